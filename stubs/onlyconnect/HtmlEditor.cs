// Stand-in for the onlyconnect HTML editor, which can't be had here: holds an HTML document and shows it as
// formatted text in a rich text box (line and paragraph breaks kept, tags dropped, entities decoded).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace onlyconnect
{
    public class HtmlEditor : RichTextBox
    {
        private readonly ComposeSettings _compose = new ComposeSettings();
        private string _documentHtml = "";
        private Font _selectionFont;

        public HtmlEditor()
        {
            _compose.Changed += new EventHandler(compose_Changed);
            DocumentEncoding = EncodingType.UTF8;
            DefaultPreamble = EncodingType.UTF8;
            IsContextMenuEnabled = true;
        }

        /// <summary>The settings applied to the document: colours, font and whether it can be edited.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComposeSettings DefaultComposeSettings
        {
            get { return _compose; }
        }

        /// <summary>The encoding of the byte-order mark written before a saved document.</summary>
        public EncodingType DefaultPreamble { get; set; }

        /// <summary>The encoding the document is held in.</summary>
        public EncodingType DocumentEncoding { get; set; }

        /// <summary>Whether embedded controls are activated; nothing is embedded in this stand-in.</summary>
        public bool IsActivationEnabled { get; set; }

        /// <summary>Whether scripts and active content run; never in this stand-in.</summary>
        public bool IsActiveContentEnabled { get; set; }

        /// <summary>Whether the editor's own context menu (copy, select all) opens on right-click.</summary>
        public bool IsContextMenuEnabled
        {
            get { return ContextMenuStrip != null; }
            set { ContextMenuStrip = value ? BuildContextMenu() : null; }
        }

        /// <summary>The font of the selection; null leaves the text in the default font.</summary>
        public new Font SelectionFont
        {
            get { return _selectionFont; }
            set
            {
                _selectionFont = value;
                if (value != null) base.SelectionFont = value;
            }
        }

        /// <summary>The colour of the selected text; Color.Empty leaves the default colour.</summary>
        public Color SelectionForeColor
        {
            get { return SelectionColor; }
            set { if (!value.IsEmpty) SelectionColor = value; }
        }

        public new Color SelectionBackColor
        {
            get { return base.SelectionBackColor; }
            set { if (!value.IsEmpty) base.SelectionBackColor = value; }
        }

        public bool SelectionBullets
        {
            get { return SelectionBullet; }
            set { SelectionBullet = value; }
        }

        /// <summary>Numbered paragraphs are shown as bulleted ones.</summary>
        public bool SelectionNumbering
        {
            get { return SelectionBullet; }
            set { if (value) SelectionBullet = true; }
        }

        /// <summary>The HTML of the document as last loaded.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DocumentHtml
        {
            get { return _documentHtml; }
        }

        /// <summary>Loads an HTML document (or fragment) and shows it.</summary>
        public void LoadDocument(string html)
        {
            _documentHtml = html ?? "";
            Text = HtmlToText(_documentHtml);
            SelectionStart = 0;
        }

        /// <summary>The document's text: block and line breaks become new lines, cells tabs, tags are dropped.</summary>
        private static string HtmlToText(string html)
        {
            string s = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</?(p|div|tr|table|h[1-6]|li|ul|ol)(\s[^>]*)?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</t[dh]\s*>", "\t", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", "");
            s = WebUtility.HtmlDecode(s);
            s = Regex.Replace(s, @"[ \t]*\n[ \t]*", "\n");
            s = Regex.Replace(s, @"\n{3,}", "\n\n");
            return s.Trim('\n', ' ').Replace("\n", Environment.NewLine);
        }

        void compose_Changed(object sender, EventArgs e)
        {
            BackColor = _compose.BackColor;
            ForeColor = _compose.ForeColor;
            if (_compose.DefaultFont != null) Font = _compose.DefaultFont;
            ReadOnly = !_compose.Enabled;
        }

        private ContextMenuStrip BuildContextMenu()
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add("Copy", null, delegate { Copy(); });
            menu.Items.Add("Select All", null, delegate { SelectAll(); });
            return menu;
        }
    }
}
