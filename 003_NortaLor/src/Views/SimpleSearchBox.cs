/*
 * Wraps one docked text box and raises ValueChanged on every text change. Setting Value from code
 * also raises the event.
 */
using System;
using System.Windows.Forms;

namespace NortaLor.Views
{
    /// <summary>
    /// The title search box of the e-library chapter editor.
    /// </summary>
    public class SimpleSearchBox : UserControl
    {
        public SimpleSearchBox()
        {
            this.Name = "SimpleSearchBox";
            txtSearch.Dock = DockStyle.Fill;
            txtSearch.TextChanged += delegate { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
            this.Controls.Add(txtSearch);
            // The control takes the text box's height so no space is left below it.
            this.Height = txtSearch.Height;
        }

        private readonly TextBox txtSearch = new TextBox();

        /// <summary>The text searched for.</summary>
        internal string Value
        {
            get { return txtSearch.Text; }
            set { txtSearch.Text = value; }
        }

        internal event EventHandler ValueChanged;
    }
}
