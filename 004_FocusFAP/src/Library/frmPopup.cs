using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A plain window that hosts one control filling it; shown as a dialog, or beside an anchor control.</summary>
    public class frmPopup : Form
    {
        public frmPopup()
        {
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        /// <summary>
        /// Mono validates every control of a window that closes and keeps it open when one refuses (an empty code box on a
        /// hidden page, say); .NET does not, so the window closes unless a handler cancels.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = false;
            base.OnFormClosing(e);
        }

        /// <summary>Puts the control in the window, filling it, with the given client size.</summary>
        public void setMainControl(Control ctrl, int width, int height)
        {
            SuspendLayout();
            Controls.Clear();
            if (ctrl != null)
            {
                ctrl.Dock = DockStyle.Fill;
                Controls.Add(ctrl);
            }
            ClientSize = new Size(width, height);
            ResumeLayout();
        }

        /// <summary>Shows the window just below the anchor control (kept on its screen).</summary>
        public void ShowBalloon(Control anchor)
        {
            if (anchor != null && anchor.IsHandleCreated)
            {
                Point p = anchor.PointToScreen(new Point(0, anchor.Height));
                Rectangle area = Screen.FromControl(anchor).WorkingArea;
                p.X = System.Math.Max(area.Left, System.Math.Min(p.X, area.Right - Width));
                p.Y = System.Math.Max(area.Top, System.Math.Min(p.Y, area.Bottom - Height));
                StartPosition = FormStartPosition.Manual;
                Location = p;
                if (Owner == null) Owner = anchor.FindForm();
            }
            Show();
        }
    }
}
