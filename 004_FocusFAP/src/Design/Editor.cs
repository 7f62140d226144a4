/*
 * A WinForms user control that lays out an e-mail form: a toolbar, a two-column grid of labelled
 * header fields, and a body text box that shows the HTML source directly. The public properties
 * read and write the child controls' Text, Items and flags. BodyText converts between plain text
 * and the HTML held in the body box. Send only raises RequestedSend for the host to act on; Save
 * writes BodyHtml to a file the user picks; Attach appends chosen file paths, skipping ones
 * already listed. FontName and FontSize both go through ApplyFont.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Design
{
    /// <summary>
    /// E-mail composer: sender, To/Cc/Bc, subject, attachments and an HTML body (edited as its source).
    /// Send raises RequestedSend; Save writes the body to an .htm file.
    /// </summary>
    public class Editor : UserControl
    {
        private readonly ToolStrip _tools = new ToolStrip();
        private readonly ToolStripButton _btnSend = new ToolStripButton("Send");
        private readonly ToolStripButton _btnSave = new ToolStripButton("Save");
        private readonly ToolStripButton _btnAttach = new ToolStripButton("Attach...");
        private readonly TableLayoutPanel _header = new TableLayoutPanel();
        private readonly ComboBox _cboFrom = new ComboBox();
        private readonly TextBox _txtTo = new TextBox();
        private readonly TextBox _txtCc = new TextBox();
        private readonly TextBox _txtBc = new TextBox();
        private readonly TextBox _txtSubject = new TextBox();
        private readonly ListBox _lstAttachments = new ListBox();
        private readonly TextBox _txtBody = new TextBox();
        private string[] _emailAddresses;
        /// <summary>
        /// ApplyFont is not called in the constructor, so the body keeps its inherited font until
        /// FontName or FontSize is first set.
        /// </summary>
        private FontSize _fontSize = FontSize.Three;
        private string _fontName;

        /// <summary>Raised when the user presses Send.</summary>
        public event EventHandler RequestedSend;

        public Editor()
        {
            // The null check skips raising when nobody subscribed; the sender passed is the
            // Editor, not the button.
            _btnSend.Click += (s, e) => { if (RequestedSend != null) RequestedSend(this, EventArgs.Empty); };
            _btnSave.Click += (s, e) => SaveBody();
            _btnAttach.Click += (s, e) => AddAttachments();
            _tools.Items.AddRange(new ToolStripItem[] { _btnSend, _btnSave, _btnAttach });
            _tools.Dock = DockStyle.Top;

            _header.Dock = DockStyle.Top;
            _header.AutoSize = true;
            _header.ColumnCount = 2;
            _header.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            _header.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            AddRow("From:", _cboFrom);
            AddRow("To:", _txtTo);
            AddRow("Cc:", _txtCc);
            AddRow("Bc:", _txtBc);
            AddRow("Subject:", _txtSubject);
            AddRow("Attached:", _lstAttachments);
            _lstAttachments.Height = 40;
            // The guard is needed because SelectedIndex is -1 when nothing is selected, and
            // RemoveAt(-1) would throw.
            _lstAttachments.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && _lstAttachments.SelectedIndex >= 0)
                    _lstAttachments.Items.RemoveAt(_lstAttachments.SelectedIndex);
            };

            _txtBody.Multiline = true;
            _txtBody.ScrollBars = ScrollBars.Both;
            _txtBody.AcceptsReturn = true;
            _txtBody.AcceptsTab = true;
            // The body starts read-only; it becomes editable only when InDesignMode is set to
            // true.
            _txtBody.ReadOnly = true;
            _txtBody.Dock = DockStyle.Fill;

            // Docking follows reverse add order, so the Fill body is added first and docks last.
            // The toolbar and header stack at the top, and the body takes only the space left
            // below them.
            Controls.Add(_txtBody);
            Controls.Add(_header);
            Controls.Add(_tools);
        }

        /// <summary>
        /// The grid fills left to right across its two columns, so each call puts the label in
        /// column 0 and the field in column 1 of a new row; calls must always add a pair.
        /// </summary>
        private void AddRow(string caption, Control field)
        {
            field.Dock = DockStyle.Fill;
            _header.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            _header.Controls.Add(field);
        }

        #region E-mail fields

        /// <summary>
        /// These setters turn null into an empty string, so the getters never return null.
        /// </summary>
        public string EmailFrom { get { return _cboFrom.Text; } set { _cboFrom.Text = value ?? string.Empty; } }

        public string EmailTo { get { return _txtTo.Text; } set { _txtTo.Text = value ?? string.Empty; } }

        public string EmailCc { get { return _txtCc.Text; } set { _txtCc.Text = value ?? string.Empty; } }

        public string EmailBc { get { return _txtBc.Text; } set { _txtBc.Text = value ?? string.Empty; } }

        public string EmailSubject { get { return _txtSubject.Text; } set { _txtSubject.Text = value ?? string.Empty; } }

        /// <summary>Whether the subject may be edited.</summary>
        public bool EnableSubject { get { return _txtSubject.Enabled; } set { _txtSubject.Enabled = value; } }

        /// <summary>The sender addresses offered in the From list.</summary>
        public string[] SenderAddressList
        {
            get { return _cboFrom.Items.Cast<object>().Select(x => x.ToString()).ToArray(); }
            set
            {
                // Clearing Items can reset the combo's Text, so the typed or chosen sender is
                // saved and put back after the list is replaced.
                string current = _cboFrom.Text;
                _cboFrom.Items.Clear();
                if (value != null) _cboFrom.Items.AddRange(value);
                _cboFrom.Text = current;
            }
        }

        /// <summary>Known recipient addresses, offered as completions in To, Cc and Bc.</summary>
        public string[] EmailAddresses
        {
            get { return _emailAddresses; }
            set
            {
                // The array reference is kept as given and returned by the getter. Each of the
                // three boxes gets its own completion collection, and null leaves them with an
                // empty one.
                _emailAddresses = value;
                foreach (TextBox box in new[] { _txtTo, _txtCc, _txtBc })
                {
                    var source = new AutoCompleteStringCollection();
                    if (value != null) source.AddRange(value);
                    box.AutoCompleteCustomSource = source;
                    box.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                }
            }
        }

        /// <summary>Full paths of the files sent with the message.</summary>
        public string[] AttachedFiles
        {
            get { return _lstAttachments.Items.Cast<object>().Select(x => x.ToString()).ToArray(); }
            set
            {
                // Unlike AddAttachments, this setter does not remove duplicates; null just empties
                // the list.
                _lstAttachments.Items.Clear();
                if (value != null) _lstAttachments.Items.AddRange(value);
            }
        }

        #endregion

        #region Body

        /// <summary>The message body as HTML.</summary>
        public string BodyHtml { get { return _txtBody.Text; } set { _txtBody.Text = value ?? string.Empty; } }

        /// <summary>The message body as plain text (tags removed); setting it encodes the text as HTML.</summary>
        public string BodyText
        {
            // Line-break tags become newlines first, then all remaining tags are removed, then
            // entities are decoded: "<p>x &amp; y</p>" becomes "<p>x &amp; y" plus a newline, then
            // "x &amp; y" plus a newline, then "x & y" plus a newline.
            get { return System.Net.WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(BodyHtml, @"<br\s*/?>|</p>", Environment.NewLine, RegexOptions.IgnoreCase), "<[^>]*>", string.Empty)); }
            // Encoding runs before the newline swap, so the inserted <br/> tags are not escaped:
            // "a & b", a newline, then "c" becomes "a &amp; b<br/>c". A null value reaches
            // BodyHtml, which stores an empty string.
            set { BodyHtml = value == null ? null : System.Net.WebUtility.HtmlEncode(value).Replace(Environment.NewLine, "<br/>"); }
        }

        /// <summary>The whole HTML document, same as BodyHtml here.</summary>
        public string DocumentText { get { return BodyHtml; } set { BodyHtml = value; } }

        /// <summary>Whether the body may be edited.</summary>
        public bool InDesignMode { get { return !_txtBody.ReadOnly; } set { _txtBody.ReadOnly = !value; } }

        public Color EditorBackColor { get { return _txtBody.BackColor; } set { _txtBody.BackColor = value; } }

        public Color EditorForeColor { get { return _txtBody.ForeColor; } set { _txtBody.ForeColor = value; } }

        /// <summary>Font family for the body (null: the control's font).</summary>
        public string FontName
        {
            get { return _fontName; }
            set { _fontName = value; ApplyFont(); }
        }

        /// <summary>HTML font size (1-7) for the body.</summary>
        public FontSize FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; ApplyFont(); }
        }

        /// <summary>
        /// Index 0 repeats 10pt so that a size value of 0 still finds a font size. The enum's
        /// integer is clamped to 0..7: 3 picks 12pt, and 9 clamps to 7 and picks 36pt.
        /// </summary>
        private void ApplyFont()
        {
            // HTML sizes 1..7 in points.
            float[] points = { 10f, 7.5f, 10f, 12f, 13.5f, 18f, 24f, 36f };
            // A null or empty FontName falls back to the family of this control's own Font.
            string family = string.IsNullOrEmpty(_fontName) ? Font.FontFamily.Name : _fontName;
            _txtBody.Font = new Font(family, points[Math.Max(0, Math.Min(7, (int)_fontSize))]);
        }

        public bool VisibleSaveButton { get { return _btnSave.Visible; } set { _btnSave.Visible = value; } }

        #endregion

        private void SaveBody()
        {
            // The suggested file name is the current subject. File.WriteAllText replaces any
            // existing content of the chosen file.
            using (var dlg = new SaveFileDialog { Filter = "HTML files (*.htm)|*.htm|All files (*.*)|*.*", FileName = EmailSubject })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllText(dlg.FileName, BodyHtml);
            }
        }

        private void AddAttachments()
        {
            using (var dlg = new OpenFileDialog { Multiselect = true })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    _lstAttachments.Items.AddRange(dlg.FileNames.Where(f => !_lstAttachments.Items.Contains(f)).ToArray());
            }
        }
    }
}
