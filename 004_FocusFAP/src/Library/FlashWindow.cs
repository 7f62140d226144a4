using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Library
{
    /// <summary>Draws the user's attention to a window by flashing its title (the caption alternates).</summary>
    public static class FlashWindow
    {
        private static readonly Dictionary<Form, Timer> Flashing = new Dictionary<Form, Timer>();

        /// <summary>Flashes the form's title a number of times; false when the form is the active one.</summary>
        public static bool Flash(Control control, int count)
        {
            Form form = control as Form ?? control?.FindForm();
            if (form == null || form.IsDisposed || Form.ActiveForm == form) return false;
            Run(form, Math.Max(1, count) * 2);
            return true;
        }

        /// <summary>Flashes the form's title until it is activated or <see cref="Stop"/> is called.</summary>
        public static void Start(Form form)
        {
            if (form != null && !form.IsDisposed) Run(form, int.MaxValue);
        }

        public static void Stop(Form form)
        {
            Timer t;
            if (form == null || !Flashing.TryGetValue(form, out t)) return;
            t.Stop();
            t.Tag = null;
            t.Dispose();
            Flashing.Remove(form);
            if (!form.IsDisposed && form.Text.StartsWith("* ") && form.Text.EndsWith(" *")) form.Text = form.Text.Substring(2, form.Text.Length - 4);
        }

        private static void Run(Form form, int ticks)
        {
            Stop(form);
            string title = form.Text;
            var timer = new Timer { Interval = 500 };
            Flashing[form] = timer;
            timer.Tick += (s, e) =>
            {
                if (form.IsDisposed || --ticks <= 0 || Form.ActiveForm == form)
                {
                    Stop(form);
                    if (!form.IsDisposed) form.Text = title;
                    return;
                }
                form.Text = ticks % 2 == 0 ? title : "* " + title + " *";
            };
            timer.Start();
        }
    }
}
