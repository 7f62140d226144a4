// Stand-in for the DevComponents DotNetBar suite, which can't be had here: labels (their text markup shown as text), containers and the items that wrap an editing control.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.DotNetBar
{
    /// <summary>Text shown in a bar or menu.</summary>
    public class LabelItem : BaseItem
    {
        public LabelItem()
        {
        }

        public LabelItem(string name, string text) : base(name, text)
        {
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// BorderSide, BorderType, SingleLineColor and TextAlignment are kept but never read, so
        /// this stub draws no border line and leaves the text aligned as the WinForms label does,
        /// while the suite's label draws the chosen border sides and aligns its text.
        /// </summary>
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public Color SingleLineColor { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }

        protected override Control CreateView()
        {
            Label l = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 3), UseMnemonic = false };
            l.Click += delegate { RaiseClick(); };
            return l;
        }

        protected override void UpdateView()
        {
            base.UpdateView();
            Label l = (Label)View;
            l.Text = TextMarkup.PlainText(Text, Environment.NewLine);
            l.Image = Image;
            l.Padding = new Padding(PaddingLeft, PaddingTop, 0, PaddingBottom);
            if (!ForeColor.IsEmpty) l.ForeColor = ForeColor;
            if (!BackColor.IsEmpty) l.BackColor = BackColor;
            if (Font != null) l.Font = Font;
        }
    }

    /// <summary>The suite's text markup as plain text: a break as the line break given, entities as characters, no tags.</summary>
    internal static class TextMarkup
    {
        internal static string PlainText(string markup, string lineBreak)
        {
            string text = System.Text.RegularExpressions.Regex.Replace(markup ?? "", "<br\\s*/?>", lineBreak, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(text, "<[^>]+>", string.Empty));
        }
    }

    /// <summary>Lays its sub items out in a row or column.</summary>
    public class ItemContainer : BaseItem
    {
        private readonly System.Collections.Generic.List<Control> shown = new System.Collections.Generic.List<Control>();

        /// <summary>
        /// Kept but never read, like VerticalItemAlignment: this stub paints no container
        /// background and lines items up as the flow panel does, while the suite's container draws
        /// this style behind its items.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public bool MultiLine { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }

        protected override Control CreateView()
        {
            return new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(0) };
        }

        protected override void UpdateView()
        {
            FlowLayoutPanel p = (FlowLayoutPanel)View;
            p.Visible = Visible;
            p.Enabled = Enabled;
            p.FlowDirection = LayoutOrientation == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            p.WrapContents = MultiLine;
            ItemPopup.ShowViews(p, ShownSubItems(), shown);
        }

        protected virtual System.Collections.Generic.IEnumerable<BaseItem> ShownSubItems()
        {
            return SubItems;
        }

        protected internal override void OnSubItemsChanged()
        {
            RefreshView();
            base.OnSubItemsChanged();
        }
    }

    /// <summary>A container showing its items as a gallery.</summary>
    public class GalleryContainer : ItemContainer
    {
        public Size MinimumSize { get; set; }
        public bool StretchGallery { get; set; }
    }

    /// <summary>Shows any WinForms control among the items.</summary>
    public class ControlContainerItem : BaseItem
    {
        private Control control;

        public bool AllowItemResize { get; set; }

        public Size Size
        {
            get { return control == null ? Size.Empty : control.Size; }
            set { if (control != null) control.Size = value; }
        }

        public Control Control
        {
            get { return control; }
            set { control = value; View = value; }
        }

        protected override Control CreateView()
        {
            return control ?? new Panel { Size = Size.Empty };
        }

        protected override void UpdateView()
        {
            View.Visible = Visible;
            View.Enabled = Enabled;
        }

        internal override ToolStripItem CreateMenuItem()
        {
            return ItemPopup.Host(GetView());
        }
    }

    /// <summary>Arguments of a check box's CheckedChanged.</summary>
    public class CheckBoxChangeEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);

    /// <summary>A check box item.</summary>
    public class CheckBoxItem : BaseItem
    {
        private CheckState state;

        public CheckBoxItem()
        {
        }

        public CheckBoxItem(string name, string text) : base(name, text)
        {
        }

        public event CheckBoxChangeEventHandler CheckedChanging;
        public event CheckBoxChangeEventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        /// <summary>
        /// Read only on a click: the view is always a square check box, while the suite draws a
        /// round radio button for the RadioButton style.
        /// </summary>
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        public bool Checked
        {
            get { return state != CheckState.Unchecked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return state; }
            set
            {
                if (state == value) return;
                CheckBoxChangeEventArgs e = new CheckBoxChangeEventArgs();
                CheckedChanging?.Invoke(this, e);
                if (e.Cancel) return;
                state = value;
                RefreshView();
                CheckedChanged?.Invoke(this, e);
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override Control CreateView()
        {
            CheckBox c = new CheckBox { AutoSize = true, AutoCheck = false };
            c.Click += delegate { RaiseClick(); };
            return c;
        }

        protected override void OnClick()
        {
            Checked = CheckBoxStyle == eCheckBoxStyle.RadioButton || !Checked;
            base.OnClick();
        }

        protected override void UpdateView()
        {
            base.UpdateView();
            ((CheckBox)View).CheckState = state;
        }
    }

    /// <summary>An item that shows an editing control it creates at once (so its members work before it is shown).</summary>
    public abstract class EditorItem<T> : BaseItem where T : Control
    {
        protected EditorItem(T editor)
        {
            View = editor;
            editor.TextChanged += (s, e) => TextChanged?.Invoke(this, e);
            editor.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            editor.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
        }

        public event EventHandler TextChanged;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;

        /// <summary>
        /// Caption, AlwaysShowCaption and WatermarkText are kept but never passed to the editor, so
        /// no caption or watermark shows in this stub, unlike the suite's text and combo box items.
        /// </summary>
        public string Caption { get; set; }
        public bool AlwaysShowCaption { get; set; }
        public string WatermarkText { get; set; }

        protected T Editor
        {
            get { return (T)View; }
        }

        /// <summary>The text of the control (typed, or of the selected entry).</summary>
        public override string Text
        {
            get { return Editor.Text; }
            set { Editor.Text = value; }
        }

        public string ControlText
        {
            get { return Editor.Text; }
            set { Editor.Text = value; }
        }

        public void Focus()
        {
            Editor.Focus();
        }

        protected override Control CreateView()
        {
            return View;
        }

        protected override void UpdateView()
        {
            View.Visible = Visible;
            View.Enabled = Enabled;
        }

        internal override ToolStripItem CreateMenuItem()
        {
            return ItemPopup.Host(View);
        }
    }

    /// <summary>A combo box item.</summary>
    public class ComboBoxItem : EditorItem<ComboBoxEx>
    {
        public ComboBoxItem() : base(new ComboBoxEx())
        {
            Editor.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        public event EventHandler SelectedIndexChanged;

        public ComboBoxEx ComboBoxEx
        {
            get { return Editor; }
        }

        public ComboBox.ObjectCollection Items
        {
            get { return Editor.Items; }
        }

        public int ComboWidth
        {
            get { return Editor.Width; }
            set { Editor.Width = value; }
        }

        public int DropDownHeight
        {
            get { return Editor.DropDownHeight; }
            set { Editor.DropDownHeight = value; }
        }

        public int DropDownWidth
        {
            get { return Editor.DropDownWidth; }
            set { Editor.DropDownWidth = value; }
        }

        public int ItemHeight
        {
            get { return Editor.ItemHeight; }
            set { Editor.ItemHeight = value; }
        }

        public int SelectedIndex
        {
            get { return Editor.SelectedIndex; }
            set { Editor.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return Editor.SelectedItem; }
            set { Editor.SelectedItem = value; }
        }

        public Font WatermarkFont { get; set; }
    }

    /// <summary>A text box item.</summary>
    public class TextBoxItem : EditorItem<TextBoxX>
    {
        public TextBoxItem() : base(new TextBoxX { Width = 100 })
        {
        }

        public TextBoxX TextBox
        {
            get { return Editor; }
        }

        public int MaxLength
        {
            get { return Editor.MaxLength; }
            set { Editor.MaxLength = value; }
        }

        public int TextBoxWidth
        {
            get { return Editor.Width; }
            set { Editor.Width = value; }
        }

        public Color WatermarkColor { get; set; }
    }

    /// <summary>A progress bar item.</summary>
    public class ProgressBarItem : EditorItem<ProgressBar>
    {
        public ProgressBarItem() : base(new ProgressBar())
        {
        }

        public ElementStyle BackStyle { get; } = new ElementStyle();
        public float ChunkGradientAngle { get; set; }
        /// <summary>
        /// Kept but never read, so the bar shows no text, while the suite's progress item draws its
        /// Text on the bar when this is set.
        /// </summary>
        public bool TextVisible { get; set; }

        public eProgressItemType ProgressType
        {
            get { return Editor.Style == ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard; }
            set { Editor.Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }

        public int Maximum
        {
            get { return Editor.Maximum; }
            set { Editor.Maximum = value; }
        }

        public int Minimum
        {
            get { return Editor.Minimum; }
            set { Editor.Minimum = value; }
        }

        public int Value
        {
            get { return Editor.Value; }
            set { Editor.Value = Math.Max(Editor.Minimum, Math.Min(Editor.Maximum, value)); }
        }

        public int Width
        {
            get { return Editor.Width; }
            set { Editor.Width = value; }
        }
    }

    /// <summary>A slider (track bar) item.</summary>
    public class SliderItem : EditorItem<TrackBar>
    {
        public SliderItem() : base(new TrackBar { AutoSize = false, Height = 24, TickStyle = TickStyle.None })
        {
            Editor.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        public event EventHandler ValueChanged;

        public eSliderLabelPosition LabelPosition { get; set; }
        /// <summary>
        /// The label settings are kept but never read, so no label shows beside the track bar,
        /// while the suite's slider shows its Text there.
        /// </summary>
        public bool LabelVisible { get; set; }
        public int LabelWidth { get; set; }

        public int Maximum
        {
            get { return Editor.Maximum; }
            set { Editor.Maximum = value; }
        }

        public int Minimum
        {
            get { return Editor.Minimum; }
            set { Editor.Minimum = value; }
        }

        public int Step
        {
            get { return Editor.SmallChange; }
            set { Editor.SmallChange = value; }
        }

        public int Value
        {
            get { return Editor.Value; }
            set { Editor.Value = Math.Max(Editor.Minimum, Math.Min(Editor.Maximum, value)); }
        }
    }

    /// <summary>An on/off switch item; clicking it flips Value and runs its Command.</summary>
    public class SwitchButtonItem : BaseItem
    {
        private bool value;

        public event EventHandler ValueChanged;

        /// <summary>
        /// The size settings are kept but never read; the view is a push-button style check box,
        /// not the suite's sliding switch drawn to these sizes.
        /// </summary>
        public int ButtonHeight { get; set; }
        public int ButtonWidth { get; set; }
        public int SwitchWidth { get; set; }

        public bool Value
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                RefreshView();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override Control CreateView()
        {
            CheckBox c = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true };
            c.Click += delegate { RaiseClick(); };
            return c;
        }

        protected override void OnClick()
        {
            Value = !value;
            base.OnClick();
        }

        protected override void UpdateView()
        {
            base.UpdateView();
            ((CheckBox)View).Checked = value;
        }
    }
}
