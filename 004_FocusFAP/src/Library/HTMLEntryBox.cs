/*
 * Edits formatted text in a RichTextBox and produces an HTML form of it for a preview page.
 * ValueRTF loads RTF, HTML reduced to plain text, or plain text, with a loading flag raised so the
 * load fires no ValueChanged and clears UserModified. ValueHTML walks the text one character at a
 * time, reading each one's font style, to emit bold, italic and underline tags and line breaks.
 * The preview browser is created on the first visit to the Preview tab and reloaded from ValueHTML
 * on every visit.
 */
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// A message or blurb editor: formatted text (kept as RTF, <see cref="ValueRTF"/>) with its HTML form
    /// (<see cref="ValueHTML"/>), and a preview tab showing the HTML in a browser.
    /// </summary>
    public class HTMLEntryBox : UserControl
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 18, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly RichTextBox _box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
        private readonly TabPage _browserPage = new TabPage("Preview");
        /// <summary>
        /// Created only when the Preview tab is first opened.
        /// </summary>
        private WebBrowser _browser;
        /// <summary>
        /// True only while ValueRTF loads text, so changes made by code are not taken as user
        /// edits.
        /// </summary>
        private bool _loading;

        public HTMLEntryBox()
        {
            Size = new Size(400, 250);
            var edit = new TabPage("Edit");
            edit.Controls.Add(_box);
            _tabs.TabPages.Add(edit);
            _tabs.TabPages.Add(_browserPage);
            Controls.Add(_tabs);
            Controls.Add(_caption);
            // Every user change marks the box modified and raises ValueChanged.
            _box.TextChanged += (s, e) => { if (_loading) return; UserModified = true; ValueChanged?.Invoke(this, EventArgs.Empty); };
            _tabs.SelectedIndexChanged += (s, e) =>
            {
                if (_tabs.SelectedTab != _browserPage) return;
                if (_browser == null) { _browser = new WebBrowser { Dock = DockStyle.Fill }; _browserPage.Controls.Add(_browser); }
                // Reloaded on each visit so the preview shows edits made since the last one.
                _browser.DocumentText = ValueHTML;
            };
        }

        public event EventHandler ValueChanged;

        public string Caption { get { return _caption.Text; } set { _caption.Text = value ?? ""; } }
        public HTMLMode EditorMode { get; set; } = HTMLMode.HTML;
        /// <summary>True while the text is being edited (the edit page is shown).</summary>
        public bool InEditMode { get { return _tabs.SelectedIndex == 0; } set { if (value) _tabs.SelectedIndex = 0; } }
        public bool UserModified { get; set; }

        public bool VisibleBrowserTab
        {
            get { return _tabs.TabPages.Contains(_browserPage); }
            // Adding only when missing avoids a second Preview page; when re-added it goes at the
            // end.
            set { if (value && !VisibleBrowserTab) _tabs.TabPages.Add(_browserPage); else if (!value) _tabs.TabPages.Remove(_browserPage); }
        }

        /// <summary>The text as RTF (plain text or HTML is accepted when set).</summary>
        public string ValueRTF
        {
            get { return _box.Rtf; }
            set
            {
                _loading = true;
                string v = value ?? "";
                // RTF is recognised by a leading "{\rtf" after any whitespace.
                if (v.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal)) _box.Rtf = v;
                else if (Regex.IsMatch(v, "<(html|body|p|br|div)\\b", RegexOptions.IgnoreCase)) _box.Text = InputPrompt.InputPrompts.PlainText(v);
                else _box.Text = v;
                _loading = false;
                // A fresh load counts as unmodified.
                UserModified = false;
            }
        }

        /// <summary>The text as HTML: paragraphs of the text with bold, italic and underline kept.</summary>
        public string ValueHTML
        {
            get
            {
                var sb = new StringBuilder("<html><body style=\"font-family:" + WebUtility.HtmlEncode(_box.Font.FontFamily.Name) + "\">");
                string text = _box.Text;
                FontStyle current = FontStyle.Regular;
                for (int i = 0; i < text.Length; i++)
                {
                    // Selecting each character is how its style is read; this moves the selection,
                    // so it is put back to the start afterwards.
                    _box.Select(i, 1);
                    // A null SelectionFont counts as regular.
                    FontStyle st = _box.SelectionFont?.Style ?? FontStyle.Regular;
                    // On a style change all tags of the old style close and all of the new one
                    // open: bold "ab" then bold-italic "c" gives <b>ab</b><b><i>c</i></b>.
                    if (st != current) { sb.Append(Close(current)).Append(Open(st)); current = st; }
                    char c = text[i];
                    // A newline becomes <br/>, and any other character is HTML-encoded, so '<'
                    // becomes "&lt;".
                    sb.Append(c == '\n' ? "<br/>" : WebUtility.HtmlEncode(c.ToString()));
                }
                _box.Select(0, 0);
                // Closes the tags of the last run's style before the body ends.
                return sb.Append(Close(current)).Append("</body></html>").ToString();
            }
        }

        private static string Open(FontStyle s) => (s.HasFlag(FontStyle.Bold) ? "<b>" : "") + (s.HasFlag(FontStyle.Italic) ? "<i>" : "") + (s.HasFlag(FontStyle.Underline) ? "<u>" : "");
        /// <summary>
        /// Closes in the reverse of Open's order so the tags nest properly.
        /// </summary>
        private static string Close(FontStyle s) => (s.HasFlag(FontStyle.Underline) ? "</u>" : "") + (s.HasFlag(FontStyle.Italic) ? "</i>" : "") + (s.HasFlag(FontStyle.Bold) ? "</b>" : "");
    }
}
