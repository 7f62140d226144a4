// Stand-in for the Infragistics WinForms control suite, which can't be had here: the gauge control and its radial gauge parts.
// Keeps every setting; draws a plain dial with its needle, which the user can drag when AllowDrag is set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.UltraGauge.Resources
{
    public enum Measure { Pixels, Percent }
    public enum RadialLabelOrientation { Horizontal, Rotated }

    public abstract class BrushElement { }
    public class SolidFillBrushElement : BrushElement
    {
        public Color Color { get; set; }
        public RectangleF RelativeClipBounds { get; set; }
        public Measure RelativeClipBoundsMeasure { get; set; }
    }
    public class SimpleGradientBrushElement : BrushElement
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }
    public class RadialGradientBrushElement : BrushElement
    {
        public Color CenterColor { get; set; }
        public Color SurroundColor { get; set; }
        public PointF CenterPoint { get; set; }
        public PointF FocusScales { get; set; }
    }

    /// <summary>Something painted with brush elements (the first one's colour is used).</summary>
    public class BrushedElement
    {
        public List<BrushElement> BrushElements { get; } = new List<BrushElement>();

        internal Color FirstColor(Color fallback)
        {
            foreach (var b in BrushElements)
            {
                // Only the first brush element's colour is used, so a gradient paints as one flat
                // colour (a radial gradient as its surround colour), unlike Infragistics, which
                // paints the gradient itself.
                if (b is SolidFillBrushElement s) return s.Color;
                if (b is SimpleGradientBrushElement g) return g.StartColor;
                if (b is RadialGradientBrushElement r) return r.SurroundColor;
            }
            return fallback;
        }
    }

    public class StrokeElement : BrushedElement { public Color Color { get; set; } }
    public class Shadow : BrushedElement { public double Angle { get; set; } public int Depth { get; set; } }
    public class StrokedElement : BrushedElement { public StrokeElement StrokeElement { get; } = new StrokeElement(); }

    public class Anchor : StrokedElement
    {
        public double Radius { get; set; }
        public Measure RadiusMeasure { get; set; }
        public double SpokeDepth { get; set; }
        public double SpokeSweep { get; set; }
    }

    public class Tickmarks : StrokedElement
    {
        public double StartExtent { get; set; }
        public double EndExtent { get; set; }
        public double StartWidth { get; set; }
        public double Frequency { get; set; }
    }

    public class Labels : BrushedElement
    {
        public double Extent { get; set; }
        public Font Font { get; set; }
        public RadialLabelOrientation Orientation { get; set; }
        public Shadow Shadow { get; } = new Shadow();
        public double SpanMaximum { get; set; }
    }

    public class NumericAxis
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; } = 100;
        public double TickmarkInterval { get; set; } = 10;
    }

    /// <summary>A value marked on a scale.</summary>
    public class RadialGaugeMarker : StrokedElement
    {
        public object Value { get; set; }
        public bool AllowDrag { get; set; }
    }

    public class RadialGaugeNeedle : RadialGaugeMarker
    {
        public Anchor Anchor { get; } = new Anchor();
        public Anchor BackAnchor { get; } = new Anchor();
        public Shadow Shadow { get; } = new Shadow();
        public double StartExtent { get; set; }
        public double MidExtent { get; set; }
        public double EndExtent { get; set; }
        public double StartWidth { get; set; }
        public double MidWidth { get; set; }
        public Measure WidthMeasure { get; set; }
    }

    public class RadialGaugeRange : BrushedElement
    {
        public object StartValue { get; set; }
        public object EndValue { get; set; }
        public double OuterExtent { get; set; }
    }

    /// <summary>A scale: an axis swept from StartAngle to EndAngle, with ranges and markers.</summary>
    public class RadialGaugeScale
    {
        public List<NumericAxis> Axes { get; } = new List<NumericAxis>();
        public double StartAngle { get; set; }
        public double EndAngle { get; set; } = 360;
        public Labels Labels { get; } = new Labels();
        public Tickmarks MajorTickmarks { get; } = new Tickmarks();
        public Tickmarks MinorTickmarks { get; } = new Tickmarks();
        public List<RadialGaugeMarker> Markers { get; } = new List<RadialGaugeMarker>();
        public List<RadialGaugeRange> Ranges { get; } = new List<RadialGaugeRange>();

        internal NumericAxis Axis { get { return Axes.Count > 0 ? Axes[0] : new NumericAxis(); } }
    }

    public abstract class Gauge { }

    public class RadialGauge : Gauge
    {
        public List<RadialGaugeScale> Scales { get; } = new List<RadialGaugeScale>();
        public BrushedElement OverDial { get; } = new BrushedElement();
        public BrushedElement Dial { get; } = new BrushedElement();
    }

    public class MarkerEventArgs : EventArgs
    {
        public MarkerEventArgs(RadialGaugeMarker marker) { Marker = marker; }
        public RadialGaugeMarker Marker { get; }
    }

    public delegate void MarkerEventHandler(object sender, MarkerEventArgs e);
}

namespace Infragistics.Win.UltraWinGauge
{
    /// <summary>Shows its radial gauges as a dial with needles; dragging a draggable needle changes its value.</summary>
    public class UltraGauge : Control, ISupportInitialize
    {
        RadialGaugeNeedle dragging;

        public UltraGauge() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true); }

        public List<Gauge> Gauges { get; } = new List<Gauge>();
        public event MarkerEventHandler MarkerValueChanged;

        RectangleF Dial { get { int d = Math.Min(ClientSize.Width, ClientSize.Height) - 4; return new RectangleF((ClientSize.Width - d) / 2f, (ClientSize.Height - d) / 2f, d, d); } }

        static double ToDouble(object v) { try { return Convert.ToDouble(v ?? 0); } catch (FormatException) { return 0; } }

        double AngleOf(RadialGaugeScale s, double value)
        {
            var a = s.Axis;
            double span = a.EndValue - a.StartValue;
            double f = span == 0 ? 0 : (value - a.StartValue) / span;
            return s.StartAngle + Math.Max(0, Math.Min(1, f)) * (s.EndAngle - s.StartAngle);
        }

        /// <summary>
        /// Each radial gauge is drawn as a filled circle with an outline, one arc per scale, and a
        /// 3-pixel line for each marker reaching 80% of the radius. Ranges, tickmarks, labels,
        /// anchors, shadows, OverDial and the needles' extents and widths are kept but not drawn,
        /// unlike Infragistics, which renders them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = Dial;
            if (r.Width <= 0) return;
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            foreach (var gauge in Gauges)
            {
                var rg = gauge as RadialGauge;
                if (rg == null) continue;
                using (var b = new SolidBrush(rg.Dial.FirstColor(Color.WhiteSmoke))) g.FillEllipse(b, r);
                g.DrawEllipse(Pens.Gray, r);
                var c = new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
                foreach (var s in rg.Scales)
                {
                    g.DrawArc(Pens.DimGray, r.X + 6, r.Y + 6, r.Width - 12, r.Height - 12, (float)s.StartAngle, (float)(s.EndAngle - s.StartAngle));
                    foreach (var m in s.Markers)
                    {
                        double ang = AngleOf(s, ToDouble(m.Value)) * Math.PI / 180;
                        float len = r.Width / 2 * 0.8f;
                        using (var p = new Pen(m.FirstColor(Color.DimGray), 3))
                            g.DrawLine(p, c, new PointF(c.X + (float)(Math.Cos(ang) * len), c.Y + (float)(Math.Sin(ang) * len)));
                    }
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var gauge in Gauges)
                if (gauge is RadialGauge rg)
                    foreach (var s in rg.Scales)
                        foreach (var m in s.Markers)
                            if (m is RadialGaugeNeedle n && n.AllowDrag) { dragging = n; Drag(s, e.Location); return; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging == null) return;
            foreach (var gauge in Gauges)
                if (gauge is RadialGauge rg)
                    foreach (var s in rg.Scales)
                        if (s.Markers.Contains(dragging)) Drag(s, e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragging = null; }

        /// <summary>Sets the dragged needle to the scale value at the point's angle.</summary>
        void Drag(RadialGaugeScale s, Point p)
        {
            var r = Dial;
            double ang = Math.Atan2(p.Y - (r.Y + r.Height / 2), p.X - (r.X + r.Width / 2)) * 180 / Math.PI;
            while (ang < s.StartAngle) ang += 360;
            double sweep = s.EndAngle - s.StartAngle;
            if (sweep == 0 || ang > s.EndAngle) return;
            var a = s.Axis;
            double v = Math.Round(a.StartValue + (ang - s.StartAngle) / sweep * (a.EndValue - a.StartValue));
            if (Equals(ToDouble(dragging.Value), v)) return;
            dragging.Value = v;
            Invalidate();
            MarkerValueChanged?.Invoke(this, new MarkerEventArgs(dragging));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
