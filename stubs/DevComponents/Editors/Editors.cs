// Stand-in for the DevComponents DotNetBar suite, which can't be had here: combo items and the numeric input controls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>A button shown at the right of an input control, when Visible.</summary>
    public class InputButtonSettings
    {
        private Button button;
        private bool visible;
        private Image image;
        private string text = "...";

        /// <summary>
        /// Checked, DisplayPosition and Shortcut are only stored here, so pressing the shortcut key
        /// does not click the button as it does in DotNetBar.
        /// </summary>
        public bool Checked { get; set; }
        public int DisplayPosition { get; set; }
        public eShortcut Shortcut { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (button != null) button.Visible = value;
            }
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (button != null) button.Text = value;
            }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (button != null) button.Image = value;
            }
        }

        /// <summary>Puts the button into <paramref name="host"/>; its clicks go to <paramref name="click"/>.</summary>
        internal void Attach(Control host, EventHandler click)
        {
            button = new Button { Dock = DockStyle.Right, AutoSize = true, MinimumSize = new Size(20, 0), Text = text, Visible = visible, Image = image, Cursor = Cursors.Default };
            button.Click += click;
            host.Controls.Add(button);
        }
    }

    /// <summary>An entry of a combo box: text shown, value kept.</summary>
    public class ComboItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text ?? string.Empty;
        }
    }

    /// <summary>The common part of the numeric inputs: an up-down box with an optional custom button.</summary>
    public class NumericInputBase : NumericUpDown
    {
        private bool showUpDown = true;

        public NumericInputBase()
        {
            ButtonCustom.Attach(this, (s, e) => ButtonCustomClick?.Invoke(this, e));
        }

        public event EventHandler ButtonCustomClick;

        /// <summary>
        /// BackgroundStyle, ButtonFreeText and FreeTextEntryMode change nothing here. The free-text
        /// button is never attached, so it never shows even when Visible, unlike in DotNetBar.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool FreeTextEntryMode { get; set; }

        /// <summary>Whether the up and down arrows show.</summary>
        public bool ShowUpDown
        {
            get { return showUpDown; }
            set
            {
                showUpDown = value;
                foreach (Control c in Controls)
                {
                    if (!(c is TextBoxBase) && !(c is Button)) c.Visible = value;
                }
            }
        }
    }

    /// <summary>An integer input.</summary>
    public class IntegerInput : NumericInputBase
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public int MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = value; }
        }

        public int MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = value; }
        }
    }

    /// <summary>A decimal number input.</summary>
    public class DoubleInput : NumericInputBase
    {
        public DoubleInput()
        {
            DecimalPlaces = 2;
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
        }

        public new double Value
        {
            get { return (double)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, (decimal)value)); }
        }

        public double MinValue
        {
            get { return (double)Minimum; }
            set { Minimum = (decimal)value; }
        }

        public double MaxValue
        {
            get { return (double)Maximum; }
            set { Maximum = (decimal)value; }
        }

        public new double Increment
        {
            get { return (double)base.Increment; }
            set { base.Increment = (decimal)value; }
        }
    }
}
