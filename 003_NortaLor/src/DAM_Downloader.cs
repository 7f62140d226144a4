using System;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The online downloader of the digital asset site.
    /// </summary>
    public class DAM_Downloader : UserControl
    {
        public DAM_Downloader()
        {
            this.Name = "DAM_Downloader";
        }

        /// <summary>The asset store the downloads go into.</summary>
        internal IDAM_Interface DAM { get; set; }

        private string _categories = "";

        /// <summary>Files the downloads under these categories.</summary>
        internal void setCategory(string categoryNames)
        {
            _categories = categoryNames ?? "";
        }
    }
}
