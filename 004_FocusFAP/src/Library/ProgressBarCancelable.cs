/*
 * A progress display with a caption above a progress bar and a Cancel button. Cancel disables
 * itself after one click, so ProgressCanceled is raised at most once, and stopping the work is
 * left to the listener. SetProgress_FromThread re-queues itself onto the control's thread when
 * called from another thread, then updates maximum, value and caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A progress bar with a caption and a Cancel button that raises <see cref="ProgressCanceled"/>; safe to update from other threads.</summary>
    public class ProgressBarCancelable : UserControl
    {
        private readonly ProgressBar _bar = new ProgressBar { Dock = DockStyle.Fill };
        private readonly Label _label = new Label { Dock = DockStyle.Top, Height = 18 };
        private readonly Button _cancel = new Button { Text = "Cancel", Dock = DockStyle.Right, Width = 70 };

        public ProgressBarCancelable()
        {
            Size = new Size(300, 44);
            var row = new Panel { Dock = DockStyle.Fill };
            row.Controls.Add(_bar);
            row.Controls.Add(_cancel);
            Controls.Add(row);
            Controls.Add(_label);
            _cancel.Click += (s, e) => { _cancel.Enabled = false; ProgressCanceled?.Invoke(this, EventArgs.Empty); };
        }

        public event EventHandler ProgressCanceled;

        public int Minimum { get { return _bar.Minimum; } set { _bar.Minimum = value; } }
        public int Maximum { get { return _bar.Maximum; } set { _bar.Maximum = value; } }
        /// <summary>
        /// Values are clamped into Minimum..Maximum; for example, 150 with a maximum of 100 becomes
        /// 100, so the ProgressBar never receives an out-of-range value.
        /// </summary>
        public int Value { get { return _bar.Value; } set { _bar.Value = Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, value)); } }

        /// <summary>Sets the value, maximum and caption (from any thread).</summary>
        public void SetProgress_FromThread(int value, int maximum, string label)
        {
            // From another thread the call is queued with BeginInvoke and returns at once, without
            // waiting for the update.
            if (InvokeRequired) { BeginInvoke(new Action(() => SetProgress_FromThread(value, maximum, label))); return; }
            // A maximum not above Minimum, such as 0 with the default minimum, is ignored and the
            // previous maximum is kept.
            if (maximum > _bar.Minimum) Maximum = maximum;
            Value = value;
            _label.Text = label ?? "";
        }
    }
}
