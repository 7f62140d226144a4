/*
 * Lists statement batches for either the sales or the purchase ledger and lets the user create,
 * preview, print, export as CSV and email the statements in them. On load the batch combo is
 * filled from the Ledger's batch numbers, and choosing a batch loads that batch's rows into the
 * grid. Preview, print and CSV turn the grid selection into statement IDs through StatementIDs,
 * while email uses SelectedStatements. The Ledger's release events set a running flag and show
 * progress balloons on the tray icon, and that flag stops a second emailing run from starting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utilities;
using Library;
using Infragistics.Win.UltraWinGrid;

namespace NortaLor
{
	internal sealed partial class Statement : UserControl, RecordBrowser
	{
		/// <summary>
		/// Ledger behind every data call in this control; it is replaced each time ForSales is
		/// assigned.
		/// </summary>
		private Ledger lg;
        /// <summary>
        /// True between ReleaseStart and ReleaseEnd; btnEmail_Click refuses to start while it is
        /// set.
        /// </summary>
        private bool _processStarted;
        /// <summary>
        /// Text from the latest ReleaseStart, used as the label in progress balloons.
        /// </summary>
        private string _processName = "";
		#region windows manipulations
		internal Statement()
		{
			InitializeComponent();
			// The ForSales setter creates lg and attaches its release handlers.
			ForSales = true;
            // These handlers are attached after InitializeComponent because cboBatch and grdStmts
            // only exist once it has run.
            cboBatch.SelectedIndexChanged += new EventHandler(cboBatch_SelectedIndexChanged);
            grdStmts.RowSelectionChanged += new EventHandler(grdStmts_RowSelectionChanged);
		}

        private void grdStmts_RowSelectionChanged(object sender, EventArgs e)
        {
           
        }

        private void lg_ReleaseStart(object sender, EventClasses.Tupple e)
        {
            _processName = e.Text;
            _processStarted = true;
        }

        private void lg_ReleaseEnd(object sender, EventArgs e)
        {
            _processStarted = false;
        }

        private void lg_ReleaseInProgress(object sender, EventClasses.ProgressEvent e)
        {
            // The tooltip is set on every progress event so it follows the current ledger side.
            // For a release named "Send" at step 3 of 10, the balloon reads "Send (3/10)".
            notifyIcon1.Text = lg.ForSalesLedger ? "Customer Statements" : "Supplier Statements";
            notifyIcon1.ShowBalloonTip(60000, notifyIcon1.Text, String.Format("{0} ({1}/{2})", _processName, e.Value, e.Maximum), ToolTipIcon.Info);
        }

        private void lg_ReleaseAlert(object sender, EventClasses.Tupple e)
        {
            
        }

        private void cboBatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadBatchData();
        }
        private void LoadBatchData()
        {
            // Batches are shown as "Batch " plus the number, so the batch number is recovered from
            // the displayed text. A blank result becomes "0" so that Convert.ToInt32 still gets a
            // number.
            string s = SharedRoutines.StripOff_NonDigits(cboBatch.ControlText);
            if (s.Trim() == "") s = "0";
            grdStmts.DataSource = lg.getStatementBatchData(Convert.ToInt32(s));
        }
		private void Statement_Load(object sender, EventArgs e)
		{
            LoadBatches();
		}
        private void LoadBatches()
        {
            // The combo is cleared before the null checks, so a missing or empty result leaves it
            // empty. Only the first column of the first table is read as the batch number.
            DataSet ds = lg.getStatementBatchNos();
            cboBatch.Items.Clear();
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            AddBatchNo(dr[0].ToString());
                        }
                    }
                }
            }
        }
        private void AddBatchNo(string batchNo)
        {
            cboBatch.Items.Add("Batch " + batchNo);
        }
		#endregion	

		#region Record Manipulations
		internal bool ForSales
		{
			get
			{ return lg.ForSalesLedger;}
			// Every assignment builds a new Ledger. The release handlers are moved from the previous
			// instance to the new one.
			set
			{
				Ledger old = lg;
				lg = new Ledger(value);
				// On the first assignment from the constructor there is no previous Ledger. Later,
				// unsubscribing stops the discarded Ledger from changing this control's flag or
				// balloons. Delegate removal matches on target and method, so the new delegate
				// instances remove the ones added earlier.
				if (old != null)
				{
					old.ReleaseStart -= new EventHandler<EventClasses.Tupple>(lg_ReleaseStart);
					old.ReleaseEnd -= new EventHandler(lg_ReleaseEnd);
					old.ReleaseInProgress -= new EventHandler<EventClasses.ProgressEvent>(lg_ReleaseInProgress);
					old.ReleaseAlert -= new EventHandler<EventClasses.Tupple>(lg_ReleaseAlert);
				}
				lg.ReleaseStart += new EventHandler<EventClasses.Tupple>(lg_ReleaseStart);
				lg.ReleaseEnd += new EventHandler(lg_ReleaseEnd);
				lg.ReleaseInProgress += new EventHandler<EventClasses.ProgressEvent>(lg_ReleaseInProgress);
				lg.ReleaseAlert += new EventHandler<EventClasses.Tupple>(lg_ReleaseAlert);
			}
		}
        #region RecordBrowser Members
        public void NewRecord()
		{
            Statement_Add stAdd = new Statement_Add();
            // The dialog's ForSales is only changed when this control serves the purchase side.
            // The dialog result is not used; new batches arrive through NewBatchCreated.
            if (!ForSales)
                stAdd.ForSales = false;
            stAdd.NewBatchCreated += new EventHandler<EventClasses.Tupple>(d_NewBatchCreated);
			DialogResult dr = SharedDialogs.displayPopupModal("Create new statements", stAdd, this, new Size(434, 320));
		}

        private void d_NewBatchCreated(object sender, EventClasses.Tupple e)
        {
            // The new batch is appended in the same "Batch n" form as loaded batches, then the
            // last item, the one just added, is selected.
            AddBatchNo(e.Code.ToString());
            cboBatch.SelectedIndex = cboBatch.Items.Count - 1;
        }
        public void SaveRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void ReLoadRecord()
        {
            LoadBatchData();
        }
        public void DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public event EventHandler<EventClasses.Tupple> AccountAccessed;
        /// <summary>
        /// Flags that tell the host which RecordBrowser commands apply; creating and refreshing are
        /// backed by NewRecord and ReLoadRecord.
        /// </summary>
        public bool BrowsingEnabled
        {
            get { return false; }
        }

        public bool DeletionEnabled
        {
            get { return false; }
        }

        public bool SavingEnabled
        {
            get { return false; }
        }

        public bool CreatingEnabled
        {
            get { return true; }
        }
        public bool RefreshingEnabled
        {
            get { return true; }
        }
        public string AccountCode
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
		#endregion

        #endregion

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewRecord();
        }
        private void cboBatch_Click(object sender, EventArgs e)
        {
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            List<string> lstStatements = StatementIDs;
            SharedDialogs.PreviewDocuments(lstStatements, (ForSales ? DocumentTypes.StatementOfAccount : DocumentTypes.CreditorStatement));
        }
        #region Manupulations
        /// <summary>
        /// The band of the first selected row decides how every selected row is read. Band 0 rows
        /// are batches and are expanded into their statement IDs; other rows supply their own ID
        /// cell. Selecting batch 5, which holds IDs 10 and 11, together with a batch that also
        /// holds 11 yields [10, 11].
        /// </summary>
        private List<string> StatementIDs
        {
            get
            {
                List<string> lst = new List<string>();
                SelectedRowsCollection col = grdStmts.SelectedRows;
                if (col.Count > 0)
                {
                    bool RowsAreBatches = col[0].Band.Index == 0;
                    foreach (UltraGridRow row in col)
                    {
                        AddStmtNos(lst, RowsAreBatches, (RowsAreBatches ? row.Cells["Batch_No"].Value.ToString() : row.Cells["ID"].Value.ToString()));
                    }
                }
                return lst;
            }
        }
        /// <summary>
        /// Adds a statement number.
        /// </summary>
        /// <param name="lst">list of stamtNos.</param>
        /// <param name="batchSelected">true if idNo represents a batchNo instead of a statementNo.</param>
        private void AddStmtNos(List<string> lst, bool batchSelected, string idNo)
        {
            // IndexOf keeps the list free of duplicates, so a statement reached twice is printed
            // or exported once.
            if (batchSelected == false)
            {
                if (lst.IndexOf(idNo) < 0)
                    lst.Add(idNo);
                return;
            }
            // Each ID from the batch is passed back in with batchSelected false, so the recursion
            // is only one level deep and every ID goes through the duplicate check.
            foreach (DataRow dr in lg.getStatementBatch_IDs(idNo).Tables[0].Rows)
            {
                AddStmtNos(lst, false, dr["ID"].ToString());
            }
        }

        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            List<string> lstStatements = StatementIDs;
            // An empty selection stops here with a prompt. Otherwise the document type follows
            // ForSales: StatementOfAccount for sales, CreditorStatement for purchases.
            if (lstStatements.Count == 0)
            {
                ErrorLogger.Prompt("Sorry, no selected statement.");
                return;
            }
            PrintDialog pd = new PrintDialog();
            if (pd.ShowDialog() == DialogResult.OK)
            {
                SharedRoutines.PrintDocuments(lstStatements, (ForSales ? DocumentTypes.StatementOfAccount : DocumentTypes.CreditorStatement), pd.PrinterSettings);
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            List<string> lstStatements = StatementIDs;
            if (lstStatements.Count == 0)
            {
                ErrorLogger.Prompt("Sorry, no selected statement.");
                return;
            }
            if (ErrorLogger.ConfirmTrue("About to create electronic statements. Proceed?"))
            {
                // The export folder is opened only when the Ledger reports a non-blank
                // eStatementFolder after the export.
                lg.DoElectronicStatement(lstStatements);
                if (lg.eStatementFolder.Trim() != "")
                    SharedRoutines.OpenFile(lg.eStatementFolder);
            }
        }
        #region RecordBrowser Print Members

        /// <summary>
        /// The data-list members all act on grdStmts as a whole, not on the selected statements.
        /// </summary>
        public void Print_DataList()
        {
            grdStmts.PrintList();
        }

        public void Preview_DataList()
        {
            grdStmts.PreviewList();
        }

        public void PDF_DataList()
        {
            grdStmts.SaveDataToPDF();
        }

        public void Excel_DataList()
        {
            grdStmts.SaveDataToExcel();
        }

        public void CSV_DataList()
        {
            grdStmts.SaveDataToCSV();
        }

        public bool ContainsDataList
        {
            get { return true; }
        }
        public void Share_DataList()
        {
            SharedDialogs.ShareGridData(grdStmts);
        }

        #endregion

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // This uses the flag set by the release events, so only one emailing run can be in
                // progress at a time.
                if (_processStarted)
                {
                    ErrorLogger.Prompt("Sorry, another emailing process is in progess.");
                    return;
                }
                // SelectedStatements returns null when no row is selected, which is why the check
                // tests for null as well as for an empty list.
                List<string> lstStatements = SelectedStatements;
                if ((lstStatements == null) || (lstStatements.Count == 0))
                {
                    ErrorLogger.Prompt("Sorry, no selected statement.");
                    return;
                }
                // Count 0 has already returned, so this branch handles exactly one statement. Its
                // PDFs and the dealer email of its account are opened in the email form for the
                // user to send. Two or more statements are confirmed and then sent by
                // lg.EmailStatements.
                if (lstStatements.Count <= 1)
                {
                    string[] pdfStatements = lg.getPDFStatements(lstStatements);
                    if ((pdfStatements == null) || (pdfStatements.Length == 0))
                    {
                        ErrorLogger.Prompt("Sorry, no generated pdf files.");
                        return;
                    }
                    string ac = lg.getStatementAcctCode(lstStatements[0]);
                    string toAdress = lg.getDealerEmail(ac);
                    SharedDialogs.ShowEmailForm(toAdress, String.Format("Statement from {0}", SharedRoutines.CompanyName), pdfStatements, "Please see the attached file.");
                }
                else
                {
                    if (ErrorLogger.ConfirmTrue(String.Format("About to automatically send {0} pdf electronic statement(s) via email.<br/><br/>Proceed?", lstStatements.Count)))
                        lg.EmailStatements(lstStatements, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception from lookup, PDF generation or sending is passed to HandleError,
                // so the click handler itself does not throw.
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }
        /// <summary>
        /// Unlike StatementIDs, this is driven by SelectedRow. When that row is in band 1, the IDs
        /// of all selected rows are taken without removing duplicates. Otherwise only SelectedRow's
        /// batch is expanded and any other selected rows are ignored. The batch number is read from
        /// the cell's displayed Text.
        /// </summary>
        private List<string> SelectedStatements
        {
            get
            {
                if (grdStmts.SelectedRow == null)
                    return null;
                List<string> lst = new List<string>();
                if (grdStmts.SelectedRow.Band.Index == 1)
                {
                    foreach (UltraGridRow row in grdStmts.SelectedRows)
                    {
                        lst.Add(row.Cells["ID"].Value.ToString());
                    }
                }
                else
                {
                    string bNo = grdStmts.SelectedRow.Cells["Batch_No"].Text;
                    DataSet ds = lg.getStatementBatch_IDs(bNo);
                    if ((ds != null) && (ds.Tables.Count > 0))
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            lst.Add(dr["ID"].ToString());
                        }
                    }
                }
                return lst;
            }
        }
        #region PropertyValueChanged

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Printing and preview follow ContainsDataList, which always returns true.
        /// </summary>
        public bool PrintingEnabled
        {
            get
            {
                return ContainsDataList;
            }
        }

        public bool PreviewEnabled
        {
            get { return ContainsDataList; }
        }

        #endregion
	}
}
