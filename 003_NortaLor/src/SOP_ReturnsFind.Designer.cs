using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using System.Windows.Forms;

namespace NortaLor
{
	public partial class SOP_ReturnsFind : UserControl
	{
		private Utilities.SalesOrderProcess sop = new Utilities.SalesOrderProcess(true);

		public SOP_ReturnsFind()
		{
			InitializeComponent();

			// Event Hookups
			soP_Criteria1.ExecuteQuery += new System.EventHandler(soP_Criteria1_ExecuteQuery);
			grdOrders.DoubleClickRow += new System.EventHandler(grdOrders_DoubleClickRow);
            grdOrders.RowSelectionChanged += new System.EventHandler(grdOrders_RowSelectionChanged); 

            ultraDockManager1.BeforeShowFlyout += new Infragistics.Win.UltraWinDock.CancelableControlPaneEventHandler(ultraDockManager1_BeforeShowFlyout);
		}

        private void ultraDockManager1_BeforeShowFlyout(object sender, Infragistics.Win.UltraWinDock.CancelableControlPaneEventArgs e)
        {
            if (this.grdOrders.SelectedRow != null)
            {
                ShowSummaries(this.grdOrders.SelectedRow.Cells["Customer"].Value.ToString(), this.grdOrders.SelectedRow.Cells["Stock"].Value.ToString());
            }
        }

        void grdOrders_RowSelectionChanged(object sender, EventArgs e)
        {
            if (this.ultraDockManager1.ControlPanes[1].Pinned && this.grdOrders.SelectedRow != null)
            {
               ShowSummaries(this.grdOrders.SelectedRow.Cells["Customer"].Value.ToString(), this.grdOrders.SelectedRow.Cells["Stock"].Value.ToString());
            }
        }

        private void ShowSummaries(string acctCode, string stkCode)
		{
            try
            {
                this.rtbSummary.Text = "";
                DataSet ds = sop.getReturns_OrderSummary(acctCode, stkCode);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                       if (ds.Tables[0].Rows.Count > 0)
                       {
                            DataRow dr = ds.Tables[0].Rows[0];
                            this.WriteRTBox(string.Format("Stock Code: {0}\r\n", stkCode), false, false, false);
                            this.WriteRTBox(string.Format("Account Code: {0}\r\n", acctCode), false, false, false);
                            this.WriteRTBox("\r\nActivity Summary (Life)\r\n\r\n", true, true, false);
                            this.WriteRTBox("", "Qty", "Value", false, true, false);
                            this.WriteRTBox("Invoice", dr["InvoiceQty"].ToString(), dr["InvoiceAmt"].ToString(), false, false, false);
                            this.WriteRTBox("Credit Note", dr["CreditQty"].ToString(), dr["CreditAmt"].ToString(), false, false, false);
                            this.WriteRTBox("Credit Note (dues)", dr["CredDuesQty"].ToString(), dr["CredDuesAmt"].ToString(), false, true, false);
                            double qty = Convert.ToDouble(dr["InvoiceQty"]) - Math.Abs(Convert.ToDouble(dr["CreditQty"])) - Math.Abs(Convert.ToDouble(dr["CredDuesQty"]));
                            double amt = Convert.ToDouble(dr["InvoiceAmt"]) - Math.Abs(Convert.ToDouble(dr["CreditAmt"])) - Math.Abs(Convert.ToDouble(dr["CredDuesAmt"]));
                            this.WriteRTBox("NET", qty.ToString(), amt.ToString(), false, true, false);
                            this.WriteRTBox("\r\nFirst Bought", Convert.ToDateTime(dr["FirstDate"]).ToString("dd MMM yyyy"), "", false, false, false);
                            this.WriteRTBox("Last Bought", Convert.ToDateTime(dr["LastDate"]).ToString("dd MMM yyyy"), "", false, false, false);
                            this.WriteRTBox("Date Published", Convert.ToDateTime(dr["DatePublished"]).ToString("dd MMM yyyy"), "", false, false, false);

                       }
                   }
                }
            }
            catch { }
		}
        private void WriteRTBox(string column1, string column2, string column3, bool bold, bool underline, bool italic)
        {
            this.WriteRTBox(column1.PadRight(18, ' '), true, (column1.Trim() != "") ? underline : false, italic);
            this.WriteRTBox(column2.PadLeft(5, ' '), bold, underline, italic);
            this.WriteRTBox("".PadRight(1, ' '), false, false, false);
            this.WriteRTBox(column3.PadLeft(10, ' ') + "\r\n", bold, underline, italic);
        }
        private void WriteRTBox(string text, bool bold, bool underline, bool italic)
        {
            FontStyle style = (bold) ? FontStyle.Bold : FontStyle.Regular;
            if (underline) { style |= FontStyle.Underline; }
            if (italic) { style |= FontStyle.Italic; }
            this.rtbSummary.SelectionFont = new Font(this.rtbSummary.Font, style);
            this.rtbSummary.SelectedText = text;
        }

		private void grdOrders_DoubleClickRow(object sender, System.EventArgs e)
		{
			AddSelected();
		}

		private void grdOrders_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns[0].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
		}

		private void soP_Criteria1_ExecuteQuery(object sender, System.EventArgs e)
		{
			ReLoadRecord();
		}

		string UsedCriteria = "";
		public void ReLoadRecord()
		{
			this.Cursor = Cursors.WaitCursor;
			string criteria = soP_Criteria1.SQLCriteria;
			if (criteria.Trim() == "")
			{
				Utilities.ErrorLogger.Prompt("Please specify the criteria to use.");
				this.Cursor = Cursors.Default;
				return;
			}
			UsedCriteria = criteria;
			RefreshData();
			this.Cursor = Cursors.Default;
		}

		private void RefreshData()
		{
			DataSet ds;
			ds = sop.getReturns_SOD(UsedCriteria);
			grdOrders.DataSource = ds;
			if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				Utilities.ErrorLogger.ShowTip("No record found.", grdOrders);
				return;
			}
			this.grdOrders.Focus();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
            //This timer is to make sure the combo search (single orders) find the available orders
			soP_Criteria1.SelectOption(Utilities.CRITERIA_TYPE.Specific, "", "");
			timer1.Enabled = false;
		}

        internal List<Utilities.Returns_Params> SelectedItems
        {
            get {

                // CREATE A LIST OF ORDERS AND QTY

                List<Utilities.Returns_Params> lst = new List<Utilities.Returns_Params>();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdOrders.SelectedRows)                 
                { 
                    Utilities.Returns_Params p = new Utilities.Returns_Params(Convert.ToInt64(row.Cells["ID"].Value), sop.DefaultCreditReason, 1); 
                    lst.Add(p);
                }
  
                return lst;
            }
        }

        public event EventHandler AddToReturnsList;

        private void AddSelected()
        {
            try
            {
                if (AddToReturnsList != null)
                {
                    AddToReturnsList(this, System.EventArgs.Empty);
                }
                GoToNextRow();
            }
            catch
            {
            }
        }

        internal void GoToNextRow()
        {
            //  MOVE TO THE NEXT ORDER
            grdOrders.gotoNextRow();
        }

    }
}
