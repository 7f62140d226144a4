// Stand-in for the Infragistics WinForms control suite, which can't be had here: the chart control and its settings.
// Keeps every setting; draws the bound table's numeric columns as plain columns (or lines), saves and prints that picture.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum AxisLabelLayoutBehaviors { None, Auto, UseCollection }
    public enum AxisTickStyle { Percentage, DataInterval, Smart }
    public enum ChartType { ColumnChart, BarChart, AreaChart, LineChart, SplineChart, PieChart, StackAreaChart, StackColumnChart, StackBarChart, StackLineChart, ScatterChart, Surface3D, ColumnChart3D, PieChart3D, DoughnutChart }
    public enum ChartTypeData { SeriesLabels, ItemLabels, XValues }
    public enum ColorModels { LinearRange, PureRandom, CustomLinear, CustomRandom, Grayscale }
    public enum LegendLocation { Top, Bottom, Left, Right }
    public enum LineDrawStyle { Solid, Dash, Dot, DashDot }
    public enum PaintElementType { None, SolidFill, Gradient, Hatch, Texture, Image }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
}

namespace Infragistics.UltraChart.Shared.Events
{
    public class ChartDataInvalidEventArgs : EventArgs
    {
        public ChartDataInvalidEventArgs(string text) { Text = text; }
        public string Text { get; set; }
    }

    public delegate void ChartDataInvalidEventHandler(object sender, ChartDataInvalidEventArgs e);
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public class GradientEffect { }

    public class EffectsCollection { public List<object> Effects { get; } = new List<object>(); }

    public class GridLinesAppearance
    {
        public byte AlphaLevel { get; set; }
        public Color Color { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class LabelsLayout { public AxisLabelLayoutBehaviors Behavior { get; set; } }

    public class AxisLabelsBase
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public LabelsLayout Layout { get; } = new LabelsLayout();
        public string FormatString { get; set; }
    }

    public class AxisLabelsAppearance : AxisLabelsBase
    {
        public string ItemFormatString { get; set; }
        public AxisLabelsBase SeriesLabels { get; } = new AxisLabelsBase();
    }

    public class AxisItem
    {
        public bool Visible { get; set; } = true;
        public AxisTickStyle TickmarkStyle { get; set; }
        public double TickmarkInterval { get; set; }
        public int LineThickness { get; set; }
        public GridLinesAppearance MajorGridLines { get; } = new GridLinesAppearance();
        public GridLinesAppearance MinorGridLines { get; } = new GridLinesAppearance();
        public AxisLabelsAppearance Labels { get; } = new AxisLabelsAppearance();
    }

    public class AxisAppearance
    {
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; }
        public AxisItem X { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem();
        public AxisItem Y2 { get; } = new AxisItem();
        public AxisItem Z2 { get; } = new AxisItem();
    }

    public class LegendAppearance
    {
        public bool Visible { get; set; }
        public LegendLocation Location { get; set; }
        public ChartTypeData DataAssociation { get; set; }
    }

    public class TitleAppearance
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color FontColor { get; set; }
    }

    public class TooltipsAppearance
    {
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }

    public class ColorAppearance
    {
        public ColorModels ModelStyle { get; set; }
        public byte AlphaLevel { get; set; }
    }

    public class DataAppearance
    {
        public bool UseRowLabelsColumn { get; set; }
        public int RowLabelsColumn { get; set; }
    }
}

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>Chart of the DataSource's table: one group per row, one column (or line point) per numeric column.</summary>
    public class UltraChart : Control, ISupportInitialize
    {
        /// <summary>
        /// Series colors always come from this fixed palette; ColorModel is stored but never read,
        /// unlike Infragistics UltraChart, where the color model chooses the colors.
        /// </summary>
        static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal, Color.Chocolate };
        ChartType chartType;
        object dataSource;

        public UltraChart() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true); BackColor = Color.White; }

        /// <summary>
        /// Axis labels, grid lines, tick marks, legend, tooltips and effects are kept but never
        /// drawn here (only Axis.BackColor is used), unlike Infragistics UltraChart, which draws
        /// all of them.
        /// </summary>
        public AxisAppearance Axis { get; } = new AxisAppearance();
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public EffectsCollection Effects { get; } = new EffectsCollection();
        public DataAppearance Data { get; } = new DataAppearance();
        public string EmptyChartText { get; set; }
        public string DataMember { get; set; }

        public ChartType ChartType { get { return chartType; } set { chartType = value; Invalidate(); } }
        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }

        public event ChartDataInvalidEventHandler InvalidDataReceived;

        public void DataBind() { Invalidate(); }

        /// <summary>A document that prints the chart as drawn at the control's size.</summary>
        public PrintDocument PrintDocument
        {
            get
            {
                var doc = new PrintDocument();
                doc.PrintPage += (s, e) =>
                {
                    using (var bmp = Picture())
                        e.Graphics.DrawImage(bmp, e.MarginBounds.X, e.MarginBounds.Y, Math.Min(e.MarginBounds.Width, bmp.Width), Math.Min(e.MarginBounds.Height, bmp.Height));
                };
                return doc;
            }
        }

        public void PrintChart(PrinterSettings printer, PageSettings page)
        {
            var doc = PrintDocument;
            doc.PrinterSettings = printer;
            doc.DefaultPageSettings = page;
            doc.Print();
        }

        public void SaveTo(string fileName, ImageFormat format)
        {
            using (var bmp = Picture()) bmp.Save(fileName, format);
        }

        Bitmap Picture()
        {
            var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (var g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
            return bmp;
        }

        DataTable Table
        {
            get
            {
                if (dataSource is DataTable t) return t;
                if (dataSource is DataView v) return v.ToTable();
                if (dataSource is DataSet ds && ds.Tables.Count > 0)
                    return !string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember) ? ds.Tables[DataMember] : ds.Tables[0];
                return null;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        void Draw(Graphics g, Rectangle r)
        {
            using (var b = new SolidBrush(Axis.BackColor.IsEmpty ? BackColor : Axis.BackColor)) g.FillRectangle(b, r);
            int top = r.Top + 4;
            if (!string.IsNullOrEmpty(TitleTop.Text))
            {
                var f = TitleTop.Font ?? Font;
                TextRenderer.DrawText(g, TitleTop.Text, f, new Rectangle(r.X, top, r.Width, f.Height + 4), TitleTop.FontColor.IsEmpty ? ForeColor : TitleTop.FontColor, TextFormatFlags.HorizontalCenter);
                top += f.Height + 6;
            }
            var table = Table;
            var numeric = new List<DataColumn>();
            if (table != null)
                foreach (DataColumn c in table.Columns)
                    if (c.Ordinal != (Data.UseRowLabelsColumn ? Data.RowLabelsColumn : -1) && IsNumeric(c.DataType)) numeric.Add(c);
            if (table == null || table.Rows.Count == 0 || numeric.Count == 0)
            {
                var args = new ChartDataInvalidEventArgs(EmptyChartText ?? "No data");
                InvalidDataReceived?.Invoke(this, args);
                TextRenderer.DrawText(g, args.Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            double max = 0;
            foreach (DataRow row in table.Rows)
                foreach (var c in numeric) if (!(row[c] is DBNull)) max = Math.Max(max, Convert.ToDouble(row[c]));
            if (max <= 0) max = 1;
            var plot = new Rectangle(r.X + 30, top, r.Width - 40, r.Bottom - top - 24);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            float groupW = plot.Width / (float)table.Rows.Count;
            // Only these line-like types become lines, and stacked types are drawn unstacked;
            // every other type, pie, bar, scatter and 3D charts included, is drawn as plain
            // upright columns, unlike Infragistics UltraChart, which draws each chart type in its
            // own form.
            bool lines = chartType == ChartType.LineChart || chartType == ChartType.SplineChart || chartType == ChartType.AreaChart || chartType == ChartType.StackAreaChart || chartType == ChartType.StackLineChart;
            var last = new PointF?[numeric.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                var row = table.Rows[i];
                for (int j = 0; j < numeric.Count; j++)
                {
                    double v = row[numeric[j]] is DBNull ? 0 : Convert.ToDouble(row[numeric[j]]);
                    float h = (float)(v / max * plot.Height);
                    var color = Palette[j % Palette.Length];
                    if (lines)
                    {
                        var p = new PointF(plot.Left + groupW * (i + 0.5f), plot.Bottom - h);
                        if (last[j].HasValue) using (var pen = new Pen(color, 2)) g.DrawLine(pen, last[j].Value, p);
                        last[j] = p;
                    }
                    else
                    {
                        float w = groupW / (numeric.Count + 1);
                        using (var b = new SolidBrush(color)) g.FillRectangle(b, plot.Left + groupW * i + w * (j + 0.5f), plot.Bottom - h, w, h);
                    }
                }
                if (Data.UseRowLabelsColumn && Data.RowLabelsColumn < table.Columns.Count)
                    TextRenderer.DrawText(g, Convert.ToString(row[Data.RowLabelsColumn]), Font, new Rectangle((int)(plot.Left + groupW * i), plot.Bottom + 2, (int)groupW, 20), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        static bool IsNumeric(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(byte);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here; each setting that calls Invalidate repaints at
        /// once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
