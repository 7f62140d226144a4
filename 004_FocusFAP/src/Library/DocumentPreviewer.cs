/*
 * Lays out and paints a document page from the XML held in XMLDataValues. RefreshReport parses the
 * XML into _doc, LayoutPage sizes the white page panel inside this scrolling control, and the
 * panel's Paint handler draws the page. The drawing order is logo and name, header items, detail
 * rows and footer items. Every size scales by one unit, a hundredth of the page width, so the page
 * is laid out again to fit on every resize. RefreshReport has to run after XMLDataValues changes;
 * a blank string draws only the heading.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Library
{
    /// <summary>
    /// Draws a document (order, invoice...) described by XML as a page: &lt;PREVIEWER&gt; with a &lt;HEADER height&gt;
    /// and a &lt;FOOTER height&gt; of positioned &lt;ITEM left top width height border bold underline text&gt; (left and
    /// width in percent of the page width, top and height in the same units), and &lt;DETAILS&gt; of &lt;LINE&gt;s of
    /// &lt;ITEM width&gt; cells. The company logo and the document name head the page.
    /// </summary>
    public class DocumentPreviewer : UserControl
    {
        private readonly Panel _page = new Panel { BackColor = Color.White };
        private XmlDocument _doc;

        public DocumentPreviewer()
        {
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(_page);
            _page.Paint += (s, e) => Draw(e.Graphics);
            Resize += (s, e) => LayoutPage();
        }

        public string DocumentName { get; set; } = "";
        public string CompanyLogoFile { get; set; } = "";
        public string CurrencySymbol { get; set; } = "";
        public string XMLDataValues { get; set; } = "";
        public int HeaderHeight { get; set; } = 70;
        public int FooterHeight { get; set; } = 50;
        public bool LandScape { get; set; }

        /// <summary>Reads <see cref="XMLDataValues"/> again and redraws the page.</summary>
        public void RefreshReport()
        {
            _doc = null;
            if (!string.IsNullOrWhiteSpace(XMLDataValues))
            {
                _doc = new XmlDocument();
                _doc.LoadXml(XMLDataValues);
            }
            LayoutPage();
            _page.Invalidate();
        }

        /// <summary>
        /// Example: a page 800 pixels wide gives 8 pixels a unit.
        /// </summary>
        private float Unit => _page.Width / 100f;

        private void LayoutPage()
        {
            // Leaves a 20-pixel margin each side and never makes the page narrower than 300.
            int w = Math.Max(300, ClientSize.Width - 40);
            int lines = _doc?.SelectNodes("//DETAILS/LINE").Count ?? 0;
            float u = w / 100f;
            // An estimate of the content height: header and footer in units, halved again; 60 for
            // the heading; 22 for each detail line; 40 to spare.
            int h = (int)(u * (Section("HEADER", HeaderHeight) + Section("FOOTER", FooterHeight)) / 2f + 60 + lines * 22 + 40);
            // Child positions in an AutoScroll control are relative to the scrolled view, so
            // subtracting the scroll values keeps the page at 20,20 of the content. The height is
            // at least 1.414 times the width, or 0.707 times in landscape: 800 wide in portrait
            // gives at least 1131.
            _page.SetBounds(20 - HorizontalScroll.Value, 20 - VerticalScroll.Value, w, Math.Max(h, (int)(w * (LandScape ? 0.707 : 1.414))));
        }

        private float Section(string name, int fallback)
        {
            var n = _doc?.SelectSingleNode("//" + name) as XmlElement;
            float v;
            // A section's height attribute counts half, so height="100" gives 50. Without the
            // element or attribute, HeaderHeight or FooterHeight is returned as it is.
            return n != null && float.TryParse(n.GetAttribute("height"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v) ? v / 2f : fallback;
        }

        private static float Num(XmlElement e, string a)
        {
            float v;
            // A missing or unreadable attribute counts as 0. Invariant culture means "12.5" parses
            // whatever the user's decimal separator is.
            return float.TryParse(e.GetAttribute(a), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v) ? v : 0f;
        }

        /// <summary>
        /// A non-empty text attribute wins over the element's inner text.
        /// </summary>
        private static string TextOf(XmlElement e) => e.GetAttribute("text").Length > 0 ? e.GetAttribute("text") : e.InnerText;

        private Font FontOf(XmlElement e, Font f)
        {
            var st = FontStyle.Regular;
            // Only the exact lower-case "true" turns a style on.
            if (e.GetAttribute("bold") == "true") st |= FontStyle.Bold;
            if (e.GetAttribute("underline") == "true") st |= FontStyle.Underline;
            return new Font(f, st);
        }

        private void Draw(Graphics g)
        {
            float u = Unit, y = 10;
            using (var title = new Font(Font.FontFamily, 14f, FontStyle.Bold))
            {
                // The logo's bytes are read whole and the image is built from a memory stream, so
                // no file handle stays open while drawing. Both are disposed at the end of the
                // block.
                if (!string.IsNullOrEmpty(CompanyLogoFile) && File.Exists(CompanyLogoFile))
                    using (var ms = new MemoryStream(File.ReadAllBytes(CompanyLogoFile))) using (var logo = Image.FromStream(ms))
                    {
                        // Scales the logo to fit both 40 pixels of height and a quarter of the
                        // page width. Example: a 200x100 logo with u 8 gives min(0.4, 1.0) = 0.4,
                        // drawn 80x40.
                        float k = Math.Min(40f / logo.Height, 25 * u / logo.Width);
                        g.DrawImage(logo, 10, y, logo.Width * k, logo.Height * k);
                    }
                // The document name is right-aligned with a 10-pixel margin, level with the logo.
                g.DrawString(DocumentName, title, Brushes.Black, _page.Width - g.MeasureString(DocumentName, title).Width - 10, y);
            }
            // The content starts 50 pixels below the heading.
            y += 50;
            if (_doc == null) return;
            var header = _doc.SelectSingleNode("//HEADER") as XmlElement;
            // Example: HEADER height="100" on an 800-wide page moves the rows down 50 × 8 / 2 =
            // 200 pixels.
            if (header != null) { DrawPositioned(g, header, y); y += Section("HEADER", HeaderHeight) * u / 2f; }
            foreach (XmlElement line in _doc.SelectNodes("//DETAILS/LINE"))
            {
                // Each detail line starts 5 units in, and each cell takes 90% of its width in
                // units.
                float x = 5 * u, rowH = 20;
                var cells = line.SelectNodes("ITEM").Cast<XmlElement>().ToList();
                // The row is as tall as its tallest wrapped cell plus 4, and at least 20. The
                // measuring width is kept at 1 or more, so a cell without a width still measures.
                foreach (var c in cells) rowH = Math.Max(rowH, g.MeasureString(TextOf(c), Font, (int)Math.Max(1, Num(c, "width") * u * 0.9f)).Height + 4);
                foreach (var c in cells)
                {
                    float w = Num(c, "width") * u * 0.9f;
                    var r = new RectangleF(x, y, w, rowH);
                    if (c.GetAttribute("border") == "true") g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                    // The text sits 2 pixels inside the cell rectangle on every side.
                    using (var f = FontOf(c, Font)) g.DrawString(TextOf(c), f, Brushes.Black, new RectangleF(r.X + 2, r.Y + 2, r.Width - 4, r.Height - 4));
                    x += w;
                }
                y += rowH;
            }
            var footer = _doc.SelectSingleNode("//FOOTER") as XmlElement;
            // The footer starts 10 pixels below the last detail row, so it follows the content
            // instead of a fixed page position.
            if (footer != null) DrawPositioned(g, footer, y + 10);
        }

        private void DrawPositioned(Graphics g, XmlElement section, float top)
        {
            float u = Unit;
            foreach (XmlElement item in section.SelectNodes("ITEM"))
            {
                // Left and width scale by the unit; top and height by half a unit. Width and
                // height are at least one pixel.
                var r = new RectangleF(Num(item, "left") * u, top + Num(item, "top") * u / 2f, Math.Max(1, Num(item, "width") * u), Math.Max(1, Num(item, "height") * u / 2f));
                if (item.GetAttribute("border") == "true") g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                using (var f = FontOf(item, Font)) g.DrawString(TextOf(item), f, Brushes.Black, r);
            }
        }
    }
}
