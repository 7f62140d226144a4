// Stand-in for the DevComponents DotNetBar suite, which can't be had here: the suite's buttons, labels, check boxes, text and combo boxes, built on the WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar
{
    /// <summary>Gives a button an elliptical outline.</summary>
    public class EllipticalShapeDescriptor
    {
    }

    /// <summary>A button that can be checked and that opens its sub items as a menu.</summary>
    public class ButtonX : Button, IItemHost
    {
        private readonly ButtonItem item = new ButtonItem();
        private EllipticalShapeDescriptor shape;

        public ButtonX()
        {
            item.OwnerHost = this;
        }

        public event DotNetBarManager.PopupOpenEventHandler PopupOpen
        {
            add { item.PopupOpen += value; }
            remove { item.PopupOpen -= value; }
        }

        public SubItemsCollection SubItems
        {
            get { return item.SubItems; }
        }

        public bool AutoCheckOnClick { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public eButtonColor ColorTable { get; set; }
        public bool EnableMarkup { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public Size ImageFixedSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public ePopupSide PopupSide { get; set; }
        public bool SplitButton { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
        public string Tooltip { get; set; }

        public bool Checked
        {
            get { return item.Checked; }
            set
            {
                item.Checked = value;
                FlatAppearance.BorderSize = value ? 2 : 1;
            }
        }

        /// <summary>The outline of the button; an elliptical shape clips it to an ellipse.</summary>
        public EllipticalShapeDescriptor Shape
        {
            get { return shape; }
            set { shape = value; ApplyShape(); }
        }

        void IItemHost.OnItemClick(BaseItem clicked)
        {
        }

        void IItemHost.RefreshItems()
        {
        }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheckOnClick) Checked = !Checked;
            base.OnClick(e);
            if (SubItems.Count > 0 && IsHandleCreated)
            {
                item.Popup(PointToScreen(PopupSide == ePopupSide.Right ? new Point(Width, 0) : new Point(0, Height)));
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyShape();
        }

        private void ApplyShape()
        {
            if (shape == null || Width <= 0 || Height <= 0) return;
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(0, 0, Width, Height);
            Region = new Region(path);
        }
    }

    /// <summary>A label with the suite's alignment settings.</summary>
    public class LabelX : Label
    {
        private StringAlignment align = StringAlignment.Near;
        private StringAlignment lineAlign = StringAlignment.Center;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eImagePosition ImagePosition { get; set; }

        /// <summary>Shown as the suite shows its text markup.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = TextMarkup.PlainText(value, Environment.NewLine); }
        }
        public eDotNetBarStyle Style { get; set; }
        public bool WordWrap { get; set; }

        public int PaddingLeft
        {
            get { return Padding.Left; }
            set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); }
        }

        public int PaddingTop
        {
            get { return Padding.Top; }
            set { Padding = new Padding(Padding.Left, value, Padding.Right, Padding.Bottom); }
        }

        public StringAlignment TextAlignment
        {
            get { return align; }
            set { align = value; Align(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return lineAlign; }
            set { lineAlign = value; Align(); }
        }

        private void Align()
        {
            int col = align == StringAlignment.Near ? 0 : align == StringAlignment.Center ? 1 : 2;
            int row = lineAlign == StringAlignment.Near ? 0 : lineAlign == StringAlignment.Center ? 1 : 2;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>The check state about to be set; setting Cancel keeps the old one.</summary>
    public class CheckBoxXChangeEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public delegate void CheckBoxXChangeEventHandler(object sender, CheckBoxXChangeEventArgs e);

    /// <summary>A check box that can also act as a radio button, with a value for its checked state.</summary>
    public class CheckBoxX : CheckBox
    {
        public event CheckBoxXChangeEventHandler CheckedChanging;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public object CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>A click asks CheckedChanging first; a radio button checks itself and unchecks its radio siblings.</summary>
        protected override void OnClick(EventArgs e)
        {
            CheckBoxXChangeEventArgs args = new CheckBoxXChangeEventArgs();
            CheckedChanging?.Invoke(this, args);
            if (args.Cancel) return;
            if (CheckBoxStyle != eCheckBoxStyle.RadioButton)
            {
                base.OnClick(e);
                return;
            }
            AutoCheck = false;
            Checked = true;
            if (Parent != null)
            {
                foreach (Control c in Parent.Controls)
                {
                    if (c != this && c is CheckBoxX x && x.CheckBoxStyle == eCheckBoxStyle.RadioButton) x.Checked = false;
                }
            }
            base.OnClick(e);
        }
    }

    /// <summary>A text box with a watermark and the suite's border settings.</summary>
    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            ButtonCustom.Attach(this, (s, e) => ButtonCustomClick?.Invoke(this, e));
            ButtonCustom2.Attach(this, (s, e) => ButtonCustom2Click?.Invoke(this, e));
        }

        public event EventHandler ButtonCustomClick;
        public event EventHandler ButtonCustom2Click;

        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public ElementStyle Border { get; } = new ElementStyle();
        public bool AutoSelectAll { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool PreventEnterBeep { get; set; }
        public string WatermarkText { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (AutoSelectAll) SelectAll();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (PreventEnterBeep && e.KeyChar == '\r') e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>A text box with buttons beside it (clear, custom).</summary>
    public class TextBoxDropDown : TextBoxX
    {
        public TextBoxDropDown()
        {
            ButtonClear.Attach(this, (s, e) =>
            {
                CancelEventArgs args = new CancelEventArgs();
                ButtonClearClick?.Invoke(this, args);
                if (!args.Cancel) Text = string.Empty;
            });
        }

        /// <summary>Raised by the clear button; unless cancelled, the text is then cleared.</summary>
        public event CancelEventHandler ButtonClearClick;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }

        /// <summary>The text box part (the control itself).</summary>
        public TextBoxX TextBox
        {
            get { return this; }
        }
    }

    /// <summary>A combo box with a watermark.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public string WatermarkText { get; set; }

        /// <summary>
        /// The chosen item. Setting it chooses the item equal to the value, else the item whose text is the value's; a
        /// value not listed leaves the choice as it is (as on Windows; Mono's combo would clear it).
        /// </summary>
        public new object SelectedItem
        {
            get { return base.SelectedItem; }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index < 0 && value != null)
                {
                    for (int i = 0; i < Items.Count && index < 0; i++)
                    {
                        if (Items[i] != null && Items[i].ToString() == value.ToString()) { index = i; }
                    }
                }
                if (value == null) { SelectedIndex = -1; }
                else if (index >= 0) { SelectedIndex = index; }
            }
        }
    }

    /// <summary>A progress bar that can run as a marquee.</summary>
    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool TextVisible { get; set; }

        public eProgressItemType ProgressType
        {
            get { return base.Style == ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard; }
            set { base.Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }
    }

    /// <summary>A label drawn with a reflection in the original; here a plain label.</summary>
    public class ReflectionLabel : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>Shown as the suite shows its text markup.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = TextMarkup.PlainText(value, Environment.NewLine); }
        }
    }

    /// <summary>A list view with the suite's border.</summary>
    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
    }

    /// <summary>A slider (track bar).</summary>
    public class Slider : TrackBar
    {
        public Slider()
        {
            AutoSize = false;
            TickStyle = TickStyle.None;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eSliderLabelPosition LabelPosition { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A combo box listing the top nodes of a tree; SelectedNode is the chosen one.</summary>
    public class ComboTree : ComboBox
    {
        public ComboTree()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Nodes = new AdvTree.NodeCollection(null, Items);
        }

        public AdvTree.NodeCollection Nodes { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public AdvTree.eSelectionStyle SelectionBoxStyle { get; set; }

        public AdvTree.Node SelectedNode
        {
            get { return SelectedIndex >= 0 && SelectedIndex < Nodes.Count ? Nodes[SelectedIndex] : null; }
            set { SelectedIndex = value == null ? -1 : Nodes.IndexOf(value); }
        }
    }
}
