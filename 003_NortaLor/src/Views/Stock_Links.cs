using System;
using System.Windows.Forms;
using EventClasses;

namespace NortaLor.Views
{
    /// <summary>
    /// The links page of the product window.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class Stock_Links : UserControl
    {
        public Stock_Links()
        {
            this.Name = "Stock_Links";
        }

        /// <summary>Which linked product the links start from.</summary>
        internal StockLinkStartupStock StockLinkStartup { get; set; }

        /// <summary>Raised to open a linked product; Key is its stock code.</summary>
        internal event EventHandler<Tupple> StockLinkClicked;

        private string _stockCode = "";

        /// <summary>Shows the links of this product.</summary>
        internal void StartupStockLink(string stockCode)
        {
            _stockCode = stockCode ?? "";
        }
    }
}
