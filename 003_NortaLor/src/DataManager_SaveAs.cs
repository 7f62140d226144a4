using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "save query as" prompt of the data manager query screen.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class DataManager_SaveAs : UserControl
    {
        public DataManager_SaveAs()
        {
            this.Name = "DataManager_SaveAs";
        }

        internal string QueryFolder { get; set; }

        internal bool QueryReadOnly { get; set; }

        /// <summary>True to save as a new query rather than over the current one.</summary>
        internal bool QuerySaveAs { get; set; }

        internal string QueryTitle { get; set; }

        internal event EventHandler ValueChanged;
    }
}
