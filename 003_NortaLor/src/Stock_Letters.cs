using System;
using System.Windows.Forms;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The letters page of the product window (Stock_Main): the review letters sent for the product (journal, campaign,
    /// date), a double-click previewing the letter.
    /// </summary>
    public class Stock_Letters : UserControl
    {
        private readonly GridReport grdLetters = new GridReport { Dock = DockStyle.Fill };
        private string Stock_Code = "";

        public Stock_Letters()
        {
            this.Name = "Stock_Letters";
            grdLetters.DoubleClickRow += new EventHandler(grdLetters_DoubleClickRow);
            Controls.Add(grdLetters);
        }

        /// <summary>The product whose letters are listed.</summary>
        internal string StockCode
        {
            get { return Stock_Code; }
            set
            {
                Stock_Code = value ?? "";
                grdLetters.DataSource = new StockLedger().getReviewLetters(Stock_Code);
            }
        }

        void grdLetters_DoubleClickRow(object sender, EventArgs e)
        {
            if (grdLetters.SelectedRow != null)
                SharedDialogs.PreviewDocuments(new string[] { grdLetters.SelectedRow.Cells[0].Text }, DocumentTypes.ReviewQueue);
        }
    }
}
