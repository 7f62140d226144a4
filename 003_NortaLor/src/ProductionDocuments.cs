using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The documents page of the production stock window.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class ProductionDocuments : UserControl
    {
        public ProductionDocuments()
        {
            this.Name = "ProductionDocuments";
        }

        internal string StockCode { get; set; }

        internal bool IsModified { get; set; }
    }
}
