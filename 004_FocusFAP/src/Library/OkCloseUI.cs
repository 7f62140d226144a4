using System;
using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>The OK and Close buttons at the foot of a dialog: OK raises <see cref="OkButtonClicked"/>, Close closes the window.</summary>
    public class OkCloseUI : UserControl
    {
        private readonly Button _ok = new Button { Text = "OK", Size = new Size(80, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private readonly Button _close = new Button { Text = "Close", Size = new Size(80, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

        public OkCloseUI()
        {
            Size = new Size(180, 32);
            Controls.Add(_ok);
            Controls.Add(_close);
            _ok.Click += (s, e) => OkButtonClicked?.Invoke(this, EventArgs.Empty);
            _close.Click += (s, e) => CloseWindow();
            Layout += (s, e) =>
            {
                _close.Location = new Point(Width - _close.Width - 4, Math.Max(0, (Height - _close.Height) / 2));
                _ok.Location = new Point(_close.Left - _ok.Width - 6, _close.Top);
            };
        }

        public event EventHandler OkButtonClicked;

        /// <summary>When true the OK button is the form's accept button (Enter) and Close its cancel button (Esc).</summary>
        public bool FormAcceptButton { get; set; }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            var f = FindForm();
            if (f != null && FormAcceptButton) { f.AcceptButton = _ok; f.CancelButton = _close; }
        }

        /// <summary>Closes the window holding the buttons (Cancel when it is still open as a dialog).</summary>
        public void CloseWindow()
        {
            var f = FindForm();
            if (f == null) return;
            if (f.Modal && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
            f.Close();
        }
    }
}
