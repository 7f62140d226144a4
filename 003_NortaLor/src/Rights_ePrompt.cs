using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The prompt of the rights royalty-in screen.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class Rights_ePrompt : UserControl
    {
        public Rights_ePrompt()
        {
            this.Name = "Rights_ePrompt";
        }

        /// <summary>Raised with the sales files to import.</summary>
        internal event EventHandler<ePromptEvent> ImportSalesFiles;
    }
}
