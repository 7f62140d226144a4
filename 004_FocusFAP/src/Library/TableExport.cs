/*
 * Turns one table (a title, column captions and rows of display strings) into four outputs: a
 * UTF-8 CSV file, an .xlsx package assembled with System.IO.Packaging, a PDF written object by
 * object with recorded byte offsets, and a PrintDocument that spreads the rows over successive
 * print pages. Every writer takes the same headers and list of string arrays. In the PDF and
 * printed output, rows shorter than the captions get blank cells. AskFile supplies the target
 * name, and null means the dialog was not confirmed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// Writes a table (a title, column captions and rows of shown text) as CSV, as a PDF of plain text pages, as an
    /// Excel workbook (.xlsx) or to the printer. All hand-written: no outside library.
    /// </summary>
    internal static class TableExport
    {
        public static void WriteCsv(string file, string[] headers, List<string[]> rows)
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(",", headers.Select(Csv)));
            foreach (var r in rows) sb.AppendLine(string.Join(",", r.Select(Csv)));
            // UTF8Encoding(true) writes a byte-order mark, which lets spreadsheet programs
            // recognise the CSV as UTF-8.
            File.WriteAllText(file, sb.ToString(), new UTF8Encoding(true));
        }

        private static string Csv(string s)
        {
            s = s ?? "";
            // A field is quoted only when it holds a comma, quote or line break, and inner quotes
            // are doubled, so a"b,c becomes "a""b,c"; null becomes an empty field.
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        #region Excel
        public static void WriteXlsx(string file, string title, string[] headers, List<string[]> rows)
        {
            // Any existing file is removed so the package is always built from scratch.
            if (File.Exists(file)) File.Delete(file);
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            using (Package p = Package.Open(file, FileMode.Create))
            {
                var wbUri = new Uri("/xl/workbook.xml", UriKind.Relative);
                var shUri = new Uri("/xl/worksheets/sheet1.xml", UriKind.Relative);
                var wb = p.CreatePart(wbUri, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml");
                var sh = p.CreatePart(shUri, "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml");
                // The package-level relationship marks workbook.xml as the main document. The
                // workbook's own relationship links to the sheet, and its generated Id is what the
                // sheet element's r:id refers to.
                p.CreateRelationship(wbUri, TargetMode.Internal, rel + "/officeDocument");
                var r1 = wb.CreateRelationship(new Uri("worksheets/sheet1.xml", UriKind.Relative), TargetMode.Internal, rel + "/worksheet");
                // Sheet names drop the characters []:*?/\ and are cut to 31 characters. A blank
                // title, or one made only of dropped characters, falls back to Sheet1.
                string name = new string((string.IsNullOrWhiteSpace(title) ? "Sheet1" : title).Where(c => "[]:*?/\\".IndexOf(c) < 0).Take(31).ToArray());
                Write(wb, "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"" + main + "\" xmlns:r=\"" + rel
                    + "\"><sheets><sheet name=\"" + SecurityElement.Escape(name.Length == 0 ? "Sheet1" : name) + "\" sheetId=\"1\" r:id=\"" + r1.Id + "\"/></sheets></workbook>");
                var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"" + main + "\"><sheetData>");
                // Captions go in row 1 and data row i in row i + 2, because spreadsheet rows count
                // from 1.
                AppendRow(sb, 1, headers);
                for (int i = 0; i < rows.Count; i++) AppendRow(sb, i + 2, rows[i]);
                sb.Append("</sheetData></worksheet>");
                Write(sh, sb.ToString());
            }
        }

        private static void AppendRow(StringBuilder sb, int n, string[] cells)
        {
            sb.Append("<row r=\"").Append(n).Append("\">");
            for (int c = 0; c < cells.Length; c++)
            {
                string v = cells[c] ?? "", cell = ColumnName(c) + n;
                double d;
                // A cell becomes a number only if it is non-empty, shorter than 16 characters, has
                // no leading zero followed by another digit, and parses in the invariant culture.
                // So 12.5 and 0.5 are numeric, but 007 stays text. Numbers are written with "R" so
                // the parsed value round-trips exactly. All other cells are escaped inline
                // strings, and xml:space preserve keeps their leading and trailing spaces.
                if (v.Length > 0 && v.Length < 16 && !(v.Length > 1 && v[0] == '0' && char.IsDigit(v[1]))
                    && double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    sb.Append("<c r=\"").Append(cell).Append("\"><v>").Append(d.ToString("R", CultureInfo.InvariantCulture)).Append("</v></c>");
                else
                    sb.Append("<c r=\"").Append(cell).Append("\" t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(SecurityElement.Escape(v)).Append("</t></is></c>");
            }
            sb.Append("</row>");
        }

        private static string ColumnName(int i)
        {
            string s = "";
            // Converts a zero-based column index to letters in bijective base 26. For 26, i
            // becomes 27: (27-1)%26 gives A, then i becomes 1 and gives another A, so the result
            // is AA. Likewise 0 is A and 701 is ZZ.
            for (i++; i > 0; i = (i - 1) / 26) s = (char)('A' + (i - 1) % 26) + s;
            return s;
        }

        private static void Write(PackagePart part, string xml)
        {
            // UTF8Encoding(false) writes no byte-order mark ahead of the XML declaration.
            using (var w = new StreamWriter(part.GetStream(FileMode.Create), new UTF8Encoding(false))) w.Write(xml);
        }
        #endregion

        #region PDF
        /// <summary>Writes the table as landscape A4 pages of fixed-width Courier text, title and captions on each page.</summary>
        public static void WritePdf(string file, string title, string[] headers, List<string[]> rows)
        {
            // Each column is as wide as the longer of its caption and its longest cell, capped at
            // 40 characters; missing or null cells count as length 0.
            int[] widths = headers.Select((h, i) => Math.Min(40, Math.Max(h.Length, rows.Select(r => i < r.Length ? (r[i] ?? "").Length : 0).DefaultIfEmpty(0).Max()))).ToArray();
            // Cells are padded or cut to their column width and joined by two spaces, so columns
            // line up in the fixed-width font.
            Func<string[], string> line = cells => string.Join("  ", widths.Select((w, i) => Fit(i < cells.Length ? cells[i] : "", w)));
            string head = line(headers), rule = new string('-', Math.Max(1, head.Length));
            int chars = Math.Max(1, head.Length);
            // A Courier character is 0.6 of the font size wide, so the size is chosen to fit the
            // line into 780 of the page's 842 points and kept between 4 and 9. For example, a
            // 200-character line gives 780/120 = 6.5 points.
            double size = Math.Max(4, Math.Min(9, 780.0 / (chars * 0.6)));
            // Lines per page come from 500 points of height at 1.25× spacing, minus the four
            // heading lines. At 9 points that is (int)(500/11.25) = 44, minus 4, giving 40 rows.
            int perPage = Math.Max(1, (int)((560 - 60) / (size * 1.25)) - 4);
            var pages = new List<List<string>>();
            // Math.Max(1, …) makes an empty table still produce one page with the title and
            // captions.
            for (int i = 0; i < Math.Max(1, rows.Count); i += perPage)
            {
                var pg = new List<string> { title ?? "", "", head, rule };
                pg.AddRange(rows.Skip(i).Take(perPage).Select(line));
                pages.Add(pg);
            }
            var objs = new List<string>();
            // 1 catalog, 2 pages, 3 font, then content+page pairs
            objs.Add("<< /Type /Catalog /Pages 2 0 R >>");
            // Reserved for the Pages object, which is filled in once all page object numbers are
            // known.
            objs.Add(null);
            objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            var kids = new List<int>();
            foreach (var pg in pages)
            {
                // Text starts at x 30, y 565 measured from the bottom-left, and each T* moves down
                // by the leading TL, which is 1.25 × the font size.
                var sb = new StringBuilder("BT /F1 " + Num(size) + " Tf " + Num(size * 1.25) + " TL 30 565 Td\n");
                foreach (var l in pg) sb.Append('(').Append(PdfText(l)).Append(") Tj T*\n");
                sb.Append("ET");
                // The stream length is counted in Windows-1252 bytes, the encoding the file is
                // written in, so /Length matches the bytes between stream and endstream.
                objs.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(sb.ToString()) + " >>\nstream\n" + sb + "\nendstream");
                // Objects are numbered from 1, so right after the content stream is added
                // objs.Count is that stream's number; once the page is added, objs.Count is the
                // page's own number, recorded as a kid.
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objs.Count + " 0 R >>");
                kids.Add(objs.Count);
            }
            objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>";
            var enc = Encoding.GetEncoding(1252);
            using (var fs = new FileStream(file, FileMode.Create))
            {
                var offsets = new List<long>();
                Action<string> put = s => { var b = enc.GetBytes(s); fs.Write(b, 0, b.Length); };
                put("%PDF-1.4\n");
                // Each object's byte offset is taken just before it is written, for the
                // cross-reference table.
                for (int i = 0; i < objs.Count; i++) { offsets.Add(fs.Position); put((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
                long xref = fs.Position;
                // The table starts with the required free entry for object 0, followed by one
                // entry per object with a ten-digit offset.
                put("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var o in offsets) put(o.ToString("D10") + " 00000 n \n");
                // startxref gives the byte position where the xref section begins.
                put("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        private static string Num(double d) => d.ToString("0.##", CultureInfo.InvariantCulture);
        /// <summary>
        /// Line breaks inside a cell become spaces so each row stays on a single text line.
        /// </summary>
        private static string Fit(string s, int w) { s = (s ?? "").Replace('\r', ' ').Replace('\n', ' '); return s.Length > w ? s.Substring(0, w) : s.PadRight(w); }
        /// <summary>
        /// Backslashes are escaped first so the backslashes added before brackets are not doubled.
        /// </summary>
        private static string PdfText(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        #endregion

        #region Printing
        /// <summary>A document that prints the table in columns, repeating title and captions on each page.</summary>
        public static PrintDocument PrintDocument(string title, string[] headers, List<string[]> rows)
        {
            var doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(title) ? "List" : title };
            // More than five columns switch the page to landscape.
            doc.DefaultPageSettings.Landscape = headers.Length > 5;
            int next = 0;
            // next is shared by all PrintPage calls of one print run and reset at BeginPrint, so
            // printing the same document again starts from the first row.
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var g = e.Graphics;
                var b = e.MarginBounds;
                using (var font = new Font(FontFamily.GenericSansSerif, 8f))
                using (var bold = new Font(font, FontStyle.Bold))
                using (var big = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold))
                {
                    float y = b.Top, lh = font.GetHeight(g) + 2;
                    g.DrawString(title ?? "", big, Brushes.Black, b.Left, y);
                    y += big.GetHeight(g) + 6;
                    // Column widths are the widest of the bold caption and the cells of the first
                    // 200 rows, plus 8 units of padding.
                    float[] w = headers.Select((h, i) => Math.Max(g.MeasureString(h, bold).Width, rows.Take(200).Select(r => i < r.Length ? g.MeasureString(r[i] ?? "", font).Width : 0).DefaultIfEmpty(0).Max()) + 8).ToArray();
                    // Columns wider than the margins in total are all shrunk by one factor, e.g.
                    // 1000 units in an 800-unit margin gives 0.8; narrower tables keep their
                    // natural widths.
                    float scale = Math.Min(1f, b.Width / Math.Max(1f, w.Sum()));
                    Action<string[], Font> draw = (cells, f) =>
                    {
                        float x = b.Left;
                        for (int i = 0; i < w.Length; i++)
                        {
                            var rect = new RectangleF(x, y, w[i] * scale, lh);
                            // Text that doesn't fit its column is cut with an ellipsis instead of
                            // wrapping.
                            g.DrawString(i < cells.Length ? cells[i] ?? "" : "", f, Brushes.Black, rect, new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter });
                            x += w[i] * scale;
                        }
                        y += lh;
                    };
                    draw(headers, bold);
                    g.DrawLine(Pens.Black, b.Left, y, b.Right, y);
                    while (next < rows.Count && y + lh <= b.Bottom) draw(rows[next++], font);
                    // Rows are drawn while another line fits above the bottom margin; while rows
                    // remain, another page is requested, which repeats title and captions and
                    // continues from next.
                    e.HasMorePages = next < rows.Count;
                }
            };
            return doc;
        }

        /// <summary>Asks for a file name to save to; null when cancelled.</summary>
        public static string AskFile(IWin32Window owner, string title, string filter, string ext)
        {
            using (var d = new SaveFileDialog { Filter = filter, DefaultExt = ext, AddExtension = true })
            {
                // Characters not allowed in file names are replaced by underscores in the
                // suggested name, so a/b becomes a_b.
                d.FileName = new string((string.IsNullOrWhiteSpace(title) ? "List" : title).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
                return d.ShowDialog(owner) == DialogResult.OK ? d.FileName : null;
            }
        }
        #endregion
    }
}
