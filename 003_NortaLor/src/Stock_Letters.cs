using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The letters page of the product window (Stock_Main).
    /// Its working content comes with its module's issue.
    /// </summary>
    public class Stock_Letters : UserControl
    {
        public Stock_Letters()
        {
            this.Name = "Stock_Letters";
        }

        /// <summary>The product whose letters are listed.</summary>
        internal string StockCode { get; set; }
    }
}
