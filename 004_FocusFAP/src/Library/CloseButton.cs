using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A small flat "x" button for closing a tab or panel (the owner handles Click).</summary>
    public class CloseButton : Button
    {
        public CloseButton()
        {
            Text = "\u00D7";
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            Size = new Size(20, 20);
            Font = new Font(SystemFonts.DefaultFont.FontFamily, 10f, FontStyle.Bold);
            TabStop = false;
        }
    }
}
