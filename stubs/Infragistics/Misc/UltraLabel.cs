// Stand-in for the Infragistics WinForms control suite, which can't be had here: label and button.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>A label whose appearance and borders can be set.</summary>
    public class UltraLabel : Label, ISupportInitialize
    {
        Appearance appearance;
        UIElementBorderStyle outer;

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = AppearanceBinding.Bind(this, new Appearance())); }
            set { appearance = AppearanceBinding.Bind(this, value); }
        }

        public UIElementBorderStyle BorderStyleOuter
        {
            get { return outer; }
            set
            {
                outer = value;
                BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? BorderStyle.None
                    : value == UIElementBorderStyle.Inset || value == UIElementBorderStyle.InsetSoft ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
            }
        }

        public UIElementBorderStyle BorderStyleInner { get; set; }

        /// <summary>The space between the border and the text: Width on the left and right, Height above and below.</summary>
        public new Size Padding
        {
            get { var p = base.Padding; return new Size(p.Left, p.Top); }
            set { base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A push button whose appearance and style can be set.</summary>
    public class UltraButton : Button, ISupportInitialize
    {
        Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = AppearanceBinding.Bind(this, new Appearance())); }
            set { appearance = AppearanceBinding.Bind(this, value); }
        }

        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public Appearance PressedAppearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
