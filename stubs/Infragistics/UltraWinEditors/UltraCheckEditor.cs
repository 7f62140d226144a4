// Stand-in for the Infragistics WinForms control suite, which can't be had here: check editor, option set and picture box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A check box with Infragistics styling properties.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = AppearanceBinding.Bind(this, new Appearance())); }
            set { appearance = AppearanceBinding.Bind(this, value); }
        }

        /// <summary>The colour behind the check box and its text (empty: the control's own back colour).</summary>
        public Color BackColorInternal
        {
            get { return backColorInternal; }
            set { backColorInternal = value; if (!value.IsEmpty) BackColor = value; }
        }

        Color backColorInternal;
        public UIElementButtonStyle ButtonStyle { get; set; }
        public object GlyphInfo { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A set of option (radio) buttons, one per item; Value is the checked item's data value.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        int checkedIndex = -1;
        int spacing = 2;

        public UltraOptionSet()
        {
            Items = new ValueListItemsCollection();
            Items.Changed = Rebuild;
        }

        public ValueListItemsCollection Items { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public int ItemSpacingVertical { get { return spacing; } set { spacing = value; Rebuild(); } }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value == checkedIndex) return;
                checkedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem { get { return checkedIndex >= 0 && checkedIndex < Items.Count ? Items[checkedIndex] : null; } }

        public object Value
        {
            get { return CheckedItem?.DataValue; }
            set { CheckedIndex = Items.IndexOfValue(value); }
        }

        public event EventHandler ValueChanged;

        void Rebuild()
        {
            Controls.Clear();
            int y = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Items[i].DisplayText, Location = new Point(0, y), AutoSize = true, Checked = i == checkedIndex };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) CheckedIndex = index; };
                Controls.Add(rb);
                y += rb.PreferredSize.Height + spacing;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A picture box whose image may come from its appearance.</summary>
    public class UltraPictureBox : PictureBox, ISupportInitialize
    {
        Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; if (value?.ImageObject != null) Image = value.ImageObject; }
        }

        /// <summary>The picture: an Image (anything else, such as a resource that holds none, shows nothing).</summary>
        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as System.Drawing.Image; }
        }

        public Color BorderShadowColor { get; set; }
        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = AppearanceBinding.ToBorder(value); }
        }

        UIElementBorderStyle borderStyle;

        public void BeginInit() { }
        public void EndInit() { }
    }
}
