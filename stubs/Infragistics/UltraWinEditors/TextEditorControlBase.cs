// Stand-in for the Infragistics WinForms control suite, which can't be had here: text, numeric and currency editors and their buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal, FloatingPoint }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>A button at the side of an editor; raises Click and the editor's EditorButtonClick.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }

        public string Key { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public event EditorButtonEventHandler Click;

        internal void RaiseClick(object editor) { Click?.Invoke(editor, new EditorButtonEventArgs(this)); }
    }

    /// <summary>The buttons of one side of an editor.</summary>
    public class EditorButtonsCollection : Collection<EditorButton>
    {
        readonly Control owner;
        readonly Action<EditorButton> clicked;

        /// <summary>Buttons shown at the right of <paramref name="owner"/>; a click calls <paramref name="clicked"/>.</summary>
        internal EditorButtonsCollection(Control owner, Action<EditorButton> clicked) { this.owner = owner; this.clicked = clicked; }

        public EditorButton this[string key] { get { foreach (var b in this) if (b.Key == key) return b; return null; } }

        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }

        /// <summary>
        /// Each button becomes a WinForms Button docked at the right inside the text box, built
        /// once from the EditorButton's settings at the time it is added. Later changes to its
        /// Text, Width, Visible or Enabled, or removing it from the collection, don't change what
        /// is shown, unlike Infragistics, whose editor buttons follow their settings.
        /// </summary>
        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            var btn = new Button
            {
                Text = string.IsNullOrEmpty(item.Text) && item.Appearance.ImageObject == null ? "..." : item.Text,
                Image = item.Appearance.ImageObject, Dock = DockStyle.Right, Width = item.Width > 0 ? item.Width : 20,
                Cursor = Cursors.Default, TabStop = false, Visible = item.Visible, Enabled = item.Enabled
            };
            btn.Click += (s, e) => { item.RaiseClick(owner); clicked?.Invoke(item); };
            owner.Controls.Add(btn);
        }
    }

    /// <summary>Shared base of the text-based editors: Value, ValueChanged, appearance and side buttons.</summary>
    public class TextEditorControlBase : TextBox, ISupportInitialize
    {
        Appearance appearance;

        public TextEditorControlBase() { ButtonsRight = new EditorButtonsCollection(this, b => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b))); }

        public EditorButtonsCollection ButtonsRight { get; }

        /// <summary>A text box can't show through its parent, so a transparent colour gives the usual text box colour.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A < 255 ? SystemColors.Window : value; }
        }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = AppearanceBinding.ToBorder(value); }
        }

        UIElementBorderStyle borderStyle;

        public DefaultableBoolean UseOsThemes { get; set; }
        public int NonAutoSizeHeight { get; set; }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = AppearanceBinding.Bind(this, new Appearance())); }
            set
            {
                appearance = AppearanceBinding.Bind(this, value);
                if (value != null && value.TextHAlign != HAlign.Default) TextAlign = Appearance.ToHorizontal(value.TextHAlign);
            }
        }

        public ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }

        /// <summary>The editor's value; text editors give their text.</summary>
        public virtual object Value
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value); }
        }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;

        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnValueChanged(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Free-text editor.</summary>
    public class UltraTextEditor : TextEditorControlBase { }

    /// <summary>Editor for numbers: accepts digits only and gives its value as the NumericType's type.</summary>
    public class UltraNumericEditor : TextEditorControlBase
    {
        NumericType numericType;

        public UltraNumericEditor() { TextAlign = HorizontalAlignment.Right; Text = "0"; }

        public NumericType NumericType { get { return numericType; } set { numericType = value; Value = Value; } }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        /// <summary>
        /// MaskInput is not enforced as an input mask here: it only sets how many digits follow the
        /// point, and typing is filtered only by OnKeyPress, unlike Infragistics, which edits
        /// through the mask.
        /// </summary>
        public string MaskInput { get; set; }
        public string FormatString { get; set; }
        public bool Nullable { get; set; }
        /// <summary>
        /// This setting is kept but no spin buttons are shown, unlike Infragistics, which draws
        /// them as the style asks.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        /// <summary>Digits after the point that MaskInput allows (e.g. "nnnnn.nn" gives 2).</summary>
        int Decimals
        {
            get
            {
                if (numericType == NumericType.Integer) return 0;
                int p = MaskInput?.IndexOf('.') ?? -1;
                return p < 0 ? -1 : MaskInput.Length - p - 1 - (MaskInput.EndsWith("%") ? 1 : 0);
            }
        }

        public override object Value
        {
            get
            {
                var t = StripSymbols(Text);
                if (t.Length == 0) return Nullable ? null : Convert(0m);
                decimal d;
                return decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? Convert(d) : (Nullable ? null : Convert(0m));
            }
            set
            {
                if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0)) { Text = Nullable ? string.Empty : "0"; return; }
                decimal d = System.Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                int dec = Decimals;
                Text = FormatString != null && FormatString.Length > 0 ? d.ToString(FormatString)
                    : dec >= 0 ? d.ToString("F" + dec) : System.Convert.ToString(Convert(d));
            }
        }

        static string StripSymbols(string t)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char c in t ?? string.Empty)
                if (char.IsDigit(c) || c == '-' || c == '.' || c == ',') sb.Append(c);
            return sb.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, string.Empty);
        }

        object Convert(decimal d)
        {
            if (MinValue != null && d < System.Convert.ToDecimal(MinValue)) d = System.Convert.ToDecimal(MinValue);
            if (MaxValue != null && d > System.Convert.ToDecimal(MaxValue)) d = System.Convert.ToDecimal(MaxValue);
            switch (numericType)
            {
                case NumericType.Integer: return (int)Math.Round(d);
                case NumericType.Decimal: return d;
                default: return (double)d;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            if (char.IsControl(c) || char.IsDigit(c) || c == '-') return;
            if ((c == '.' || c == ',') && numericType != NumericType.Integer) return;
            e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (ReadOnly || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
            decimal d = System.Convert.ToDecimal(Value ?? 0);
            Value = d + (e.KeyCode == Keys.Up ? 1 : -1);
            e.Handled = true;
        }

        protected override void OnLeave(EventArgs e)
        {
            Value = Value;
            base.OnLeave(e);
        }
    }

    /// <summary>Editor for money amounts: a numeric editor whose value is a decimal.</summary>
    public class UltraCurrencyEditor : UltraNumericEditor
    {
        public UltraCurrencyEditor() { NumericType = NumericType.Decimal; MaskInput = "nnnnnnnnn.nn"; }

        public new decimal Value
        {
            get { return System.Convert.ToDecimal(base.Value ?? 0m); }
            set { base.Value = value; }
        }
    }
}
