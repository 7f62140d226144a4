/*
 * A search panel for past invoice orders of one account, looked up by stock code or document
 * number, from which one order can be picked to load. The find button's caption is the search-mode
 * flag: its two sub-items set it, and searchItem reads it to choose the query. Double-clicking a
 * row raises the load button's click, which sends the selected row's first cell through
 * InvoiceOrderSelected. SetAccountCode supplies the account code passed to both queries, and
 * ClearEntries resets it and empties the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Library;
using Utilities;

namespace NortaLor.Views
{
    public partial class SOP_Order_LoadInvoice : UserControl
    {
        private SalesOrderProcess sop = new SalesOrderProcess(true);

        /// <summary>
        /// Null until SetAccountCode is called, and null again after ClearEntries; passed unchanged
        /// to both search queries.
        /// </summary>
        private string accountCode;

        public SOP_Order_LoadInvoice()
        {
            InitializeComponent();
            btnFindSTK.Click += new EventHandler(btnFindSTK_Click);
            btnFindDOC.Click += new EventHandler(btnFindDOC_Click);

            this.btnFind.Click += new EventHandler(btnFind_Click);
            this.btnLoad.Click += new EventHandler(btnLoad_Click);
            this.grdTrans.DoubleClickRow += new System.EventHandler(this.grdTrans_DoubleClickRow);
        }

        public event EventHandler<EventClasses.Tupple> InvoiceOrderSelected;

        #region event handling and other
        private void btnFindSTK_Click(object sender, EventArgs e)
        {
            btnFind.Text = "Find Stock";
        }

        private void btnFindDOC_Click(object sender, EventArgs e)
        {
            btnFind.Text = "Find Doc.";
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (grdTrans.SelectedRow != null)
            {
                // Only the first cell's text is sent, used as both parts of the tuple.
                string value = grdTrans.SelectedRow.Cells[0].Value.ToString();
                if (InvoiceOrderSelected != null)
                    this.InvoiceOrderSelected(this, new EventClasses.Tupple(value, value));
            }
        }

        /// <summary>
        /// Pressing Enter here does the same as clicking Load Selected.
        /// </summary>
        private void grdTrans_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnLoad_Click(this.btnLoad, System.EventArgs.Empty);
            }
        }


        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                searchItem();
            }
        }
        #endregion

        private void grdTrans_DoubleClickRow(object sender, EventArgs e)
        {
            this.btnLoad.RaiseClick();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            searchItem();
        }

        private void searchItem()
        {
            this.Cursor = Cursors.WaitCursor;

            DataSet transactions;

            // Any caption other than exactly "Find Doc.", including the initial "Find Stock",
            // searches by stock code, so these strings must match the ones set in the sub-item
            // handlers.
            if (btnFind.Text == "Find Doc.")
            {
                transactions = sop.findPastInvoiceOrdersByDocNumber(txtFind.Text, accountCode);

            }
            else
            {
                transactions = sop.findPastInvoiceOrdersByStockCode(txtFind.Text, accountCode);
            }

            this.grdTrans.DataSource = transactions;

            // The box is emptied after each search, whether or not anything was found.
            txtFind.Text = "";

            this.Cursor = Cursors.Default;
        }

        internal void ClearEntries()
        {
            accountCode = null;
            this.grdTrans.DataSource = null;
        }

        internal void SetAccountCode(string code)
        {
            accountCode = code;
        }
    }


}
