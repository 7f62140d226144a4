using System;
using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>Draws the user's attention to a window by flashing its title (the caption alternates) a number of times.</summary>
    public static class FlashWindow
    {
        /// <summary>Flashes the form's title; false when the form is the active one (nothing to do).</summary>
        public static bool Flash(Control control, int count)
        {
            Form form = control as Form ?? control?.FindForm();
            if (form == null || form.IsDisposed || Form.ActiveForm == form) return false;
            string title = form.Text;
            int ticks = Math.Max(1, count) * 2;
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                if (form.IsDisposed || --ticks <= 0 || Form.ActiveForm == form)
                {
                    timer.Dispose();
                    if (!form.IsDisposed) form.Text = title;
                    return;
                }
                form.Text = ticks % 2 == 0 ? title : "* " + title + " *";
            };
            timer.Start();
            return true;
        }
    }
}
