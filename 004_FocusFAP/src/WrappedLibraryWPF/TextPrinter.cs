/*
 * Prints a bold title and then the lines, one per font height, page by page from the PrintPage
 * handler; dismissing the dialog prints nothing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WrappedLibraryWPF
{
    /// <summary>Prints a title and lines of text on the printer the user picks (how the designers print here, where WPF does not run).</summary>
    internal static class TextPrinter
    {
        public static void Print(string title, IList<string> lines)
        {
            using (var doc = new PrintDocument { DocumentName = title })
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
            using (var font = new Font(FontFamily.GenericSansSerif, 10f))
            using (var bold = new Font(font, FontStyle.Bold))
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The value -1 stands for the title, so the first page draws it before lines[0],
                // and the counter lives across PrintPage calls, which is how later pages resume.
                int next = -1;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float height = font.GetHeight(e.Graphics);
                    for (; next < lines.Count && y + height <= e.MarginBounds.Bottom; next++, y += height)
                    {
                        e.Graphics.DrawString(next < 0 ? title : lines[next], next < 0 ? bold : font, Brushes.Black, e.MarginBounds.Left, y);
                    }
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
            }
        }
    }
}
