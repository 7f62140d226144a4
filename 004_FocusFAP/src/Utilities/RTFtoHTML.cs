/*
 * Turns a stored rich text value into HTML for display. RTF markup is rendered by a RichTextBox to
 * get its plain text, and other values are used as they are. Each line is then HTML-encoded and
 * joined with <br/>.
 */
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Utilities
{
    /// <summary>Rich text to HTML.</summary>
    public static class RTFtoHTML
    {
        /// <summary>Converts one rich text value: its text, HTML-encoded, one line a &lt;br/&gt;.</summary>
        public class RTF2HTML
        {
            private readonly string _rtf;

            public RTF2HTML(string rtf)
            {
                _rtf = rtf ?? "";
            }

            public string ConvertToHtml()
            {
                string text;
                // Only a value whose first non-blank characters are {\rtf goes through the
                // RichTextBox, and anything else is used as plain text. Example: "a\r\nb<c" gives
                // "a<br/>b&lt;c".
                if (_rtf.TrimStart().StartsWith(@"{\rtf"))
                {
                    using (RichTextBox box = new RichTextBox())
                    {
                        box.Rtf = _rtf;
                        text = box.Text;
                    }
                }
                else
                {
                    text = _rtf;
                }
                StringBuilder html = new StringBuilder();
                foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
                {
                    if (html.Length > 0) { html.Append("<br/>"); }
                    html.Append(WebUtility.HtmlEncode(line));
                }
                return html.ToString();
            }
        }
    }
}
