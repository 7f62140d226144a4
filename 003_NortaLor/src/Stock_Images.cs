using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The images page of the product window (Stock_Main) and of the account window (Dealers).
    /// </summary>
    public class Stock_Images : UserControl
    {
        public Stock_Images()
        {
            this.Name = "Stock_Images";
        }

        /// <summary>The ledger (account or stock controller) the images are read through.</summary>
        internal object DataController { get; set; }

        /// <summary>How many fixed image slots the page shows before the free ones.</summary>
        internal int FixedImages { get; set; }

        internal bool IsModified { get; set; }

        /// <summary>The code of the account or product whose images are shown.</summary>
        internal string RecordCode { get; set; }

        internal event EventHandler ValueChanged;

        internal void LoadAccountImages(string code)
        {
            RecordCode = code;
            IsModified = false;
        }

        internal void SaveAccountImages(string code)
        {
            // This page holds no entries yet (its content comes with its module's issue), so it has nothing to save.
            IsModified = false;
        }
    }
}
