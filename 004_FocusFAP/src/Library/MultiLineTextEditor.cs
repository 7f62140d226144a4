/*
 * A text-editing panel with a docked multi-line box above a right-aligned OK/Cancel row. Both
 * buttons close whatever form hosts the control and set its DialogResult. OK raises
 * OkButtonClicked before closing, so listeners can still read EditorText.
 */
using System;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A multi-line text box with OK and Cancel; OK raises OkButtonClicked and closes the hosting window.</summary>
    public class MultiLineTextEditor : UserControl
    {
        private readonly TextBox _text = new TextBox();
        private readonly Button _ok = new Button();
        private readonly Button _cancel = new Button();

        public event EventHandler OkButtonClicked;

        public MultiLineTextEditor()
        {
            _text.Multiline = true;
            _text.AcceptsReturn = true;
            // Return and Tab are typed into the text instead of triggering the form's accept
            // button or moving focus.
            _text.AcceptsTab = true;
            _text.ScrollBars = ScrollBars.Both;
            _text.WordWrap = false;
            _text.Dock = DockStyle.Fill;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            _cancel.Text = "Cancel";
            _ok.Text = "OK";
            _cancel.Click += (s, e) => CloseHost(DialogResult.Cancel);
            _ok.Click += (s, e) =>
            {
                OkButtonClicked?.Invoke(this, EventArgs.Empty);
                CloseHost(DialogResult.OK);
            };
            buttons.Controls.Add(_cancel);
            // With RightToLeft flow, the first button added (Cancel) sits at the right edge and OK
            // sits to its left.
            buttons.Controls.Add(_ok);

            Controls.Add(_text);
            // The fill-docked box is added before the bottom panel, so the panel claims its strip
            // first and the box fills what remains.
            Controls.Add(buttons);
        }

        /// <summary>The text being edited.</summary>
        public string EditorText
        {
            get { return _text.Text; }
            set { _text.Text = value ?? string.Empty; }
        }

        private void CloseHost(DialogResult result)
        {
            Form host = FindForm();
            // Outside a form nothing happens, so the buttons close nothing.
            if (host == null) return;
            host.DialogResult = result;
            host.Close();
        }
    }
}
