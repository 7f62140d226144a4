using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The built-up (component) product popup of the product screen.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class StockBuiltup : UserControl
    {
        public StockBuiltup()
        {
            this.Name = "StockBuiltup";
        }

        /// <summary>The built-up product whose components are shown.</summary>
        internal string StockCode { get; set; }
    }
}
