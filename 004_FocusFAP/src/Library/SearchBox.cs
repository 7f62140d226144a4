/*
 * A search field that shows grey watermark text while empty and unfocused, and reports searches
 * through events. _showingWatermark tells the hint apart from real text, so Value is empty while
 * the hint shows. Enter or Go raises QuerySearch with the trimmed text and reveals the clear
 * button. Esc, the clear button, or searching with empty text resets the box, restores the
 * watermark and raises CanceledSearch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EventClasses;

namespace Library
{
    /// <summary>A search field: Enter (or the search button) raises <see cref="QuerySearch"/> with the text; Esc or the
    /// clear button raises <see cref="CanceledSearch"/>. An empty box shows <see cref="WatermarkText"/> in grey.</summary>
    public class SearchBox : UserControl
    {
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };
        private readonly Button _go = new Button { Text = "Go", Width = 32, Dock = DockStyle.Right };
        private readonly Button _clear = new Button { Text = "x", Width = 22, Dock = DockStyle.Right, Visible = false };
        private readonly ToolTip _tip = new ToolTip();
        private string _watermark = "";
        private bool _showingWatermark;

        public SearchBox()
        {
            Size = new Size(200, 22);
            Controls.Add(_text);
            Controls.Add(_clear);
            Controls.Add(_go);
            _go.Click += (s, e) => Search();
            _clear.Click += (s, e) => CancelSearch();
            _text.KeyDown += (s, e) =>
            {
                // SuppressKeyPress keeps the key from reaching the text box, so Enter and Esc
                // insert nothing and don't beep.
                if (e.KeyCode == Keys.Enter) { Search(); e.Handled = e.SuppressKeyPress = true; }
                else if (e.KeyCode == Keys.Escape) { CancelSearch(); e.Handled = e.SuppressKeyPress = true; }
            };
            // On focus the hint is removed, so the user types into an empty box in the normal
            // colour.
            _text.GotFocus += (s, e) => { if (_showingWatermark) { _showingWatermark = false; _text.Text = ""; _text.ForeColor = SystemColors.WindowText; } };
            _text.LostFocus += (s, e) => ShowWatermark();
        }

        public event EventHandler<Tupple> QuerySearch;
        public event EventHandler CanceledSearch;

        public string WatermarkText { get { return _watermark; } set { _watermark = value ?? ""; ShowWatermark(); } }
        public string ToolTip { get { return _tip.GetToolTip(_text); } set { _tip.SetToolTip(_text, value); } }

        /// <summary>The search text.</summary>
        public string Value { get { return _showingWatermark ? "" : _text.Text.Trim(); } set { _showingWatermark = false; _text.ForeColor = SystemColors.WindowText; _text.Text = value ?? ""; ShowWatermark(); } }

        private void ShowWatermark()
        {
            // The hint is not shown while the box has focus, while real text is present, or when
            // no watermark is set.
            if (_text.Focused || (!_showingWatermark && _text.Text.Length > 0) || _watermark.Length == 0) return;
            _showingWatermark = true;
            _text.Text = _watermark;
            _text.ForeColor = SystemColors.GrayText;
        }

        private void Search()
        {
            // Searching with empty or whitespace-only text behaves like cancelling.
            if (Value.Length == 0) { CancelSearch(); return; }
            _clear.Visible = true;
            // Both parts of the Tupple carry the same trimmed text.
            QuerySearch?.Invoke(this, new Tupple(Value, Value));
        }

        /// <summary>Clears the text and ends the search.</summary>
        public void CancelSearch()
        {
            _clear.Visible = false;
            // Clearing the flag first lets ShowWatermark see the box as empty and put the hint
            // back, unless the box is focused.
            _showingWatermark = false;
            _text.Text = "";
            ShowWatermark();
            CanceledSearch?.Invoke(this, EventArgs.Empty);
        }
    }
}
