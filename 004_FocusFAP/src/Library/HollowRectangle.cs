/*
 * Draws a one-pixel outline on top of a host control by hooking the host's Paint event, so the
 * frame is redrawn whenever the host repaints. The handler reads the colour, dash style and bounds
 * at paint time, and setting Bounds or Visible invalidates the host so the change shows on the
 * next paint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A dashed frame drawn over a control (a crop or selection area); move or size it through <see cref="Bounds"/>.</summary>
    public class HollowRectangle
    {
        private readonly Control _host;
        private Rectangle _bounds;
        private bool _visible = true;

        public HollowRectangle(Control host, Rectangle bounds)
        {
            _host = host;
            _bounds = bounds;
            _host.Paint += (s, e) =>
            {
                if (!_visible) return;
                // Width and Height are reduced by one because DrawRectangle with a one-pixel pen
                // covers Width+1 pixels; a 10×10 bounds thus paints pixels 0 through 9.
                using (var p = new Pen(Color, 1) { DashStyle = Style }) e.Graphics.DrawRectangle(p, _bounds.X, _bounds.Y, _bounds.Width - 1, _bounds.Height - 1);
            };
            _host.Invalidate();
        }

        public Control Host => _host;
        public Color Color { get; set; } = Color.Black;
        public DashStyle Style { get; set; } = DashStyle.Solid;

        public Rectangle Bounds
        {
            get { return _bounds; }
            set { _bounds = value; _host.Invalidate(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; _host.Invalidate(); }
        }
    }
}
