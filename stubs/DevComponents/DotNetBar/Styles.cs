// Stand-in for the DevComponents DotNetBar suite, which can't be had here: style settings kept as set, and the style manager.
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour given either directly or as a part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The look of a panel (PanelEx family): colours, border, text alignment.</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public int GradientAngle { get; set; }
        public int MarginLeft { get; set; }
        public Font Font { get; set; }
        public bool WordWrap { get; set; }
    }

    /// <summary>The look of an element (panels, bars, labels): colours, borders, corners and text placement.</summary>
    public class ElementStyle : Component
    {
        public string Class { get; set; } = string.Empty;
        public Font Font { get; set; }
        public string Name { get; set; }
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public Image BackgroundImage { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderBottomColor { get; set; }
        public Color BorderLeftColor { get; set; }
        public Color BorderRightColor { get; set; }
        public Color BorderTopColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>The colours of a style's parts; the stand-in keeps the style it was made for.</summary>
    public class ColorScheme
    {
        public ColorScheme(eDotNetBarStyle style)
        {
            Style = style;
        }

        public eDotNetBarStyle Style { get; }
    }

    /// <summary>Chooses the suite's colour style; kept as set (the stand-in controls draw with system colours).</summary>
    public class StyleManager : Component
    {
        public StyleManager()
        {
        }

        public StyleManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public static eStyle Style { get; set; }
        public static Color ColorTint { get; set; }
        public static Metro.ColorTables.MetroColorGeneratorParameters MetroColorGeneratorParameters { get; set; }

        public eStyle ManagerStyle
        {
            get { return Style; }
            set { Style = value; }
        }

        public static bool IsMetro(eStyle style)
        {
            return style == eStyle.Metro || style == eStyle.Office2013 || style == eStyle.OfficeMobile2014
                || style == eStyle.Office2016 || style == eStyle.VisualStudio2012Light || style == eStyle.VisualStudio2012Dark;
        }

        public static void ChangeStyle(eStyle style, Color tint)
        {
            Style = style;
            ColorTint = tint;
        }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    /// <summary>The two colours a Metro colour scheme is generated from.</summary>
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public static MetroColorGeneratorParameters DarkBlue
        {
            get { return new MetroColorGeneratorParameters(Color.White, Color.FromArgb(43, 87, 154)); }
        }

        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}
