/*
 * Lays out a wrapping row of flat buttons: one for digits, then one per letter A to Z. A click
 * first records the button's text as SelectedText, with the digits button recording an empty
 * string, and only then raises AlphaButtonClicked. Handlers can therefore read SelectedText inside
 * the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A strip of letter buttons (A-Z, 0-9); a click sets <see cref="SelectedText"/> and raises <see cref="AlphaButtonClicked"/>.</summary>
    public class Alphabets : UserControl
    {
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true };

        public Alphabets()
        {
            Size = new Size(600, 26);
            Controls.Add(_panel);
            foreach (var t in new[] { "0-9" }) Add(t);
            for (char c = 'A'; c <= 'Z'; c++) Add(c.ToString());
        }

        private void Add(string text)
        {
            // 36 pixels fits the three-character digits label; single letters get 22.
            var b = new Button { Text = text, Width = text.Length > 1 ? 36 : 22, Height = 22, FlatStyle = FlatStyle.Flat, Margin = new Padding(1) };
            b.Click += (s, e) => { SelectedText = text == "0-9" ? "" : text; AlphaButtonClicked?.Invoke(this, EventArgs.Empty); };
            _panel.Controls.Add(b);
        }

        public event EventHandler AlphaButtonClicked;

        /// <summary>The letter clicked last ("" for the digits button).</summary>
        public string SelectedText { get; private set; } = "";

        /// <summary>
        /// Hiding the panel hides every button but leaves the control's own size and space in
        /// place.
        /// </summary>
        public bool ShowAlphabets { get { return _panel.Visible; } set { _panel.Visible = value; } }
    }
}
