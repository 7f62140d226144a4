// Stand-in for the Infragistics WinForms control suite, which can't be had here: shows an appearance on a control.
using System.Windows.Forms;

namespace Infragistics.Win
{
    internal static class AppearanceBinding
    {
        /// <summary>The WinForms border closest to an Infragistics border style.</summary>
        internal static System.Windows.Forms.BorderStyle ToBorder(UIElementBorderStyle s)
        {
            return s == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None
                : s == UIElementBorderStyle.Inset || s == UIElementBorderStyle.InsetSoft || s == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.Fixed3D
                : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        /// <summary>Applies the appearance to the control now and whenever it changes; returns it.</summary>
        internal static Appearance Bind(Control c, Appearance a)
        {
            if (a != null)
            {
                a.Changed += (s, e) => a.ApplyTo(c);
                a.ApplyTo(c);
            }
            return a;
        }
    }
}
