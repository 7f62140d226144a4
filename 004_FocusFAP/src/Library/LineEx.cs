/*
 * A custom-painted control that draws one line through its centre, horizontally or vertically, in
 * the chosen colour and dash style. Each property setter invalidates the control, and ResizeRedraw
 * makes the line follow the control's size.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A separator line across (or down) the control, in the colour and dash style set.</summary>
    public class LineEx : Control
    {
        private Color _color = Color.Silver;
        private Orientation _orientation = Orientation.Horizontal;
        private DashStyle _style = DashStyle.Solid;

        public LineEx()
        {
            // UserPaint hands all drawing to OnPaint, OptimizedDoubleBuffer avoids flicker, and
            // SupportsTransparentBackColor allows a transparent BackColor behind the line.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            Size = new Size(100, 3);
        }

        public Color LineColor { get { return _color; } set { _color = value; Invalidate(); } }
        public Orientation LineOrientation { get { return _orientation; } set { _orientation = value; Invalidate(); } }
        public DashStyle LineStyle { get { return _style; } set { _style = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(_color) { DashStyle = _style })
            {
                // The line runs through the middle: for the default 100×3 horizontal control,
                // Height / 2 is 1, so it is drawn from (0,1) to (100,1).
                if (_orientation == Orientation.Vertical) e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
                else e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
            }
        }
    }
}
