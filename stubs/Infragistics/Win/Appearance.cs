// Stand-in for the Infragistics WinForms control suite, which can't be had here: appearance objects and shared enums.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Etched, Inset, Raised, RaisedSoft, InsetSoft, Rounded1, Rounded4, TwoColor, WindowsVista }
    public enum UIElementButtonStyle { Default, Button, Button3D, ButtonAnimated, Flat, FlatBorderless, Borderless, PopupBorderless, Office2007, Office2007CheckBox, Office2007CompactButtonUsingBorder, Office2007RibbonButton, Office2007RibbonFixedSmall, Office2010Button, VisualStudio2005Button, WindowsVista, WindowsVistaButton }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Flat, FlatLight, Office2000, Office2003, Office2007, VisualStudio2005, VS2005, WindowsVista }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, VerticalSplit, GlassLight50, External }
    public enum GradientAlignment { Default, Element, Client, Form, Container }
    public enum BackHatchStyle { Default, None, Percent05, Percent10, Percent20 }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter, OnMouseEnterOrFocus, OnFocus }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum DropDownStyle { Default, DropDown, DropDownList }

    /// <summary>Font settings of an appearance.</summary>
    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }

        public string UnderlineAsString
        {
            get { return Underline.ToString(); }
            set { Underline = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }

        /// <summary>The font these settings give over a base font.</summary>
        internal Font Apply(Font baseFont)
        {
            if (baseFont == null || (Bold == DefaultableBoolean.Default && Italic == DefaultableBoolean.Default
                && Underline == DefaultableBoolean.Default && Name == null && SizeInPoints <= 0))
                return baseFont;
            FontStyle st = baseFont.Style;
            st = Flag(st, FontStyle.Bold, Bold);
            st = Flag(st, FontStyle.Italic, Italic);
            st = Flag(st, FontStyle.Underline, Underline);
            return new Font(Name ?? baseFont.FontFamily.Name, SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints, st);
        }

        static FontStyle Flag(FontStyle st, FontStyle f, DefaultableBoolean b)
        {
            return b == DefaultableBoolean.True ? st | f : b == DefaultableBoolean.False ? st & ~f : st;
        }
    }

    /// <summary>Base of appearances.</summary>
    public abstract class AppearanceBase
    {
        /// <summary>Raised when a property is set, so the owner can show it.</summary>
        public event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Colours, image, alignment and font an element is drawn with.</summary>
    public class Appearance : AppearanceBase
    {
        Color backColor, foreColor;
        object image;
        HAlign textHAlign;
        VAlign textVAlign;

        public Appearance() { FontData = new FontData(); }
        public Appearance(string key) : this() { Key = key; }

        public string Key { get; set; }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public BackHatchStyle BackHatchStyle { get; set; }
        public Cursor Cursor { get; set; }
        public FontData FontData { get; }
        /// <summary>
        /// Infragistics also accepts an image list index or key as an Appearance image and resolves
        /// it through the control's image list; this stub only stores such a value, because
        /// ImageObject casts to Image and gives null for anything else, so ApplyTo never draws it.
        /// </summary>
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        public VAlign TextVAlign { get { return textVAlign; } set { textVAlign = value; OnChanged(); } }
        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }
        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }
        public TextTrimming TextTrimming { get; set; }

        /// <summary>The image as a bitmap (an Image, or null).</summary>
        internal Image ImageObject { get { return image as Image; } }

        /// <summary>Copies the set colours, font, image and alignment onto a control.</summary>
        internal void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            Font f = FontData.Apply(c.Font);
            if (f != c.Font) c.Font = f;
            if (Cursor != null) c.Cursor = Cursor;
            var l = c as Label;
            if (l != null && ImageObject != null) l.Image = ImageObject;
            var b = c as ButtonBase;
            if (b != null && ImageObject != null) b.Image = ImageObject;
            if (l != null && (textHAlign != HAlign.Default || textVAlign != VAlign.Default)) l.TextAlign = ToContentAlignment(textHAlign, textVAlign);
            if (b != null && (textHAlign != HAlign.Default || textVAlign != VAlign.Default)) b.TextAlign = ToContentAlignment(textHAlign, textVAlign);
        }

        internal static ContentAlignment ToContentAlignment(HAlign h, VAlign v)
        {
            int col = h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : 0;
            int row = v == VAlign.Top ? 0 : v == VAlign.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        internal static HorizontalAlignment ToHorizontal(HAlign h)
        {
            return h == HAlign.Center ? HorizontalAlignment.Center : h == HAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    /// <summary>Glyph settings for check boxes.</summary>
    public static class UIElementDrawParams
    {
        public static readonly object Office2007CheckBoxGlyphInfo = new object();
    }
}
