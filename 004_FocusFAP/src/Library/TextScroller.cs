/*
 * Draws its text on one line, with line breaks turned into spaces. When the text is wider than the
 * control, a timer slides it leftwards and wraps it round. Changes to the text or to visibility
 * restart or stop the timer, and painting stops it when the text fits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A line of text that scrolls from right to left when it is wider than the control (a note banner).</summary>
    public class TextScroller : Control
    {
        private readonly Timer _timer = new Timer { Interval = 40 };
        private float _offset;

        public TextScroller()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            // 2 pixels every 40 ms is about 50 pixels a second.
            _timer.Tick += (s, e) => { _offset -= 2; Invalidate(); };
        }

        /// <summary>The text shown (same as Text).</summary>
        public string Value { get { return Text; } set { Text = value; } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            _offset = 0;
            _timer.Enabled = !string.IsNullOrEmpty(Text) && Visible;
            Invalidate();
        }

        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); _timer.Enabled = Visible && !string.IsNullOrEmpty(Text); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = (Text ?? "").Replace("\r\n", "   ").Replace('\n', ' ');
            if (text.Length == 0) return;
            SizeF size = e.Graphics.MeasureString(text, Font);
            float y = (Height - size.Height) / 2;
            using (var b = new SolidBrush(ForeColor))
            {
                if (size.Width <= Width) { _timer.Enabled = false; e.Graphics.DrawString(text, Font, b, 0, y); return; }
                // Once the text's right end has passed the left edge, it restarts at the right
                // edge. For example, text 300 wide in a control 200 wide restarts at 200 once the
                // offset drops below -300.
                if (_offset < -size.Width) _offset = Width;
                e.Graphics.DrawString(text, Font, b, _offset, y);
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) _timer.Dispose(); base.Dispose(disposing); }
    }
}
