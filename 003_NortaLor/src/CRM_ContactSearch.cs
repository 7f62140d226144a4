using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The CRM contact search popup (events and transition recipients).
    /// Its working content comes with its module's issue.
    /// </summary>
    public class CRM_ContactSearch : UserControl
    {
        public CRM_ContactSearch()
        {
            this.Name = "CRM_ContactSearch";
        }

        /// <summary>Raised when the user confirms the chosen contacts.</summary>
        internal event EventHandler OkButtonClicked;

        /// <summary>The chosen contacts, as the caller stores them.</summary>
        internal string Values { get; set; }
    }
}
