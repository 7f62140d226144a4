using System;
using System.Windows.Forms;
using EventClasses;

namespace NortaLor
{
    /// <summary>
    /// The consignment dues popup of the stock transfer screen.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class StockConsignDues : UserControl
    {
        public StockConsignDues()
        {
            this.Name = "StockConsignDues";
        }

        internal string AccountCode { get; set; }

        /// <summary>Whether the account may be changed.</summary>
        internal bool EnabledAccount { get; set; }

        /// <summary>Raised with the dues chosen for transfer.</summary>
        internal event EventHandler<Tupple> DuesSelected;
    }
}
