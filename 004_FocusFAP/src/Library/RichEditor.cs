/*
 * A rich text editor with bold, italic and underline toggles and alignment buttons on a toolbar
 * above a RichTextBox. Value reads the content as RTF and, when set, loads it as RTF or as plain
 * text depending on how the string begins. The _loading flag keeps such loads from raising
 * ValueModified, which otherwise follows every TextChanged. Text, AppendText and InsertTextAtTop
 * work on the plain text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A formatted-text editor: a toolbar (bold, italic, underline, alignment) over a rich text box; <see cref="Value"/> is the RTF.</summary>
    public class RichEditor : UserControl
    {
        private readonly RichTextBox _box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
        private readonly ToolStrip _tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        /// <summary>
        /// Kept as a field so Justify_Enabled can show or hide it.
        /// </summary>
        private readonly ToolStripButton _justify;
        private bool _loading;

        public RichEditor()
        {
            Size = new Size(300, 150);
            Controls.Add(_box);
            Controls.Add(_tools);
            _tools.Items.Add(Toggle("B", FontStyle.Bold));
            _tools.Items.Add(Toggle("I", FontStyle.Italic));
            _tools.Items.Add(Toggle("U", FontStyle.Underline));
            _tools.Items.Add(new ToolStripSeparator());
            _tools.Items.Add("Left", null, (s, e) => _box.SelectionAlignment = HorizontalAlignment.Left);
            _tools.Items.Add("Centre", null, (s, e) => _box.SelectionAlignment = HorizontalAlignment.Center);
            _justify = new ToolStripButton("Right", null, (s, e) => _box.SelectionAlignment = HorizontalAlignment.Right);
            _tools.Items.Add(_justify);
            _box.TextChanged += (s, e) => { if (!_loading) ValueModified?.Invoke(this, EventArgs.Empty); };
        }

        private ToolStripButton Toggle(string text, FontStyle style)
        {
            // Each toggle's own caption is drawn in the style it applies.
            var b = new ToolStripButton(text) { Font = new Font(SystemFonts.DefaultFont, style) };
            b.Click += (s, e) =>
            {
                // SelectionFont is null when the selection mixes fonts, so the box's base font is
                // used instead.
                var f = _box.SelectionFont ?? _box.Font;
                // XOR flips only this style and keeps the others; for example, toggling Bold on
                // Bold|Italic gives Italic.
                _box.SelectionFont = new Font(f, f.Style ^ style);
            };
            return b;
        }

        public event EventHandler ValueModified;

        /// <summary>Shows the alignment buttons.</summary>
        public bool Justify_Enabled { get { return _justify.Visible; } set { _justify.Visible = value; } }

        /// <summary>The text as RTF (plain text is accepted when set).</summary>
        public string Value
        {
            get { return _box.Rtf; }
            set
            {
                _loading = true;
                string v = value ?? "";
                // Text counts as RTF only when it starts with {\rtf after leading whitespace;
                // anything else, including empty, goes in as plain text.
                if (v.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal)) _box.Rtf = v; else _box.Text = v;
                _loading = false;
            }
        }

        /// <summary>The plain text.</summary>
        public override string Text { get { return _box.Text; } set { _box.Text = value; } }

        public void AppendText(string text) { _box.AppendText(text); }

        public void InsertTextAtTop(string text)
        {
            // Putting the caret at the start with an empty selection makes SelectedText insert
            // before the existing content instead of replacing any of it.
            _box.SelectionStart = 0;
            _box.SelectionLength = 0;
            _box.SelectedText = text;
        }

        /// <summary>
        /// Focus given to the control is passed on to the box so typing goes straight into it.
        /// </summary>
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); _box.Focus(); }
    }
}
