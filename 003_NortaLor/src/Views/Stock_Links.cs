using System;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using Library;
using Utilities;

namespace NortaLor.Views
{
    /// <summary>
    /// The links page of the product window: the product's editions, from its parent edition (the title it is a form
    /// of by its parent link or the form map, else itself) and each product form made from it; a double-click on one
    /// opens it (StockLinkClicked).
    /// </summary>
    public class Stock_Links : UserControl
    {
        private readonly StockLedger ControlLedger = new StockLedger();
        private readonly GridReport grdLinks = new GridReport { Dock = DockStyle.Fill };

        public Stock_Links()
        {
            this.Name = "Stock_Links";
            grdLinks.DoubleClickRow += new EventHandler(grdLinks_DoubleClickRow);
            Controls.Add(grdLinks);
        }

        /// <summary>Which linked product the links start from.</summary>
        internal StockLinkStartupStock StockLinkStartup { get; set; }

        /// <summary>Raised to open a linked product; Key is its stock code.</summary>
        internal event EventHandler<Tupple> StockLinkClicked;

        private string _stockCode = "";

        /// <summary>Shows the links of this product: its parent edition first, then the parent's product forms.</summary>
        internal void StartupStockLink(string stockCode)
        {
            _stockCode = stockCode ?? "";
            string parent = ControlLedger.getRelatedForms_Parent(_stockCode);
            if (parent == "")
                parent = _stockCode;
            if (parent.Trim() == "")
            {
                grdLinks.DataSource = null;
                return;
            }
            DataSet links = ControlLedger.getProductForms(parent);
            DataRow first = links.Tables[0].NewRow();
            first.ItemArray = new object[] { parent, ControlLedger.getCoverTypeName(parent), ControlLedger.getStockTitle(parent) };
            links.Tables[0].Rows.InsertAt(first, 0);
            grdLinks.DataSource = links;
        }

        void grdLinks_DoubleClickRow(object sender, EventArgs e)
        {
            if (grdLinks.SelectedRow != null && StockLinkClicked != null)
                StockLinkClicked(this, new Tupple(grdLinks.SelectedRow.Cells[0].Text, grdLinks.SelectedRow.Cells[2].Text));
        }
    }
}
