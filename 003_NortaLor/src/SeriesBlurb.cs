using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The series blurb popup of the product details page.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class SeriesBlurb : UserControl
    {
        public SeriesBlurb()
        {
            this.Name = "SeriesBlurb";
        }

        /// <summary>Whether entries are saved as they are made.</summary>
        internal bool AutoSaveEntries { get; set; }

        internal string SeriesCode { get; set; }
    }
}
