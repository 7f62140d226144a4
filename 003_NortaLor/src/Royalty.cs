/*
 * Shows royalty data for one stock code and manages royalty statement batches. Choosing a code in
 * txtCode runs LoadRecords, which sends the code to the rates panel and the net-values panel.
 * SaveRecord gathers query handlers from both panels and runs them as one transaction. Create
 * opens a Royalty_Compute dialog, and its ComputeRoyalty event starts the controller's
 * asynchronous computation. The controller's Release events report back to that dialog; at the end
 * they set timerReload, and the timer tick then reloads cboBatch. Picking a batch, or switching
 * between Single-Title and Multi-Title, sets which buttons are enabled and refills the
 * paid-accounts grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Utilities;
using Database;
using EventClasses;
using Focus.FAP.Utilities.Interfaces;
using Library;
using System.Threading;

namespace NortaLor
{
    internal sealed partial class Royalty : UserControl, Library.RecordBrowser 
    {
        private const int BatchRecords = 20;
        /// <summary>
        /// Controller used for every lookup, delete and royalty computation here; its Release
        /// events are subscribed in the constructor.
        /// </summary>
        private IRoyaltyController stk = new RoyaltyController();

        /// <summary>
        /// InitializeComponent must run first, because the handlers below attach to controls that
        /// exist only after it.
        /// </summary>
        internal Royalty()
        {
            InitializeComponent(); 
            txtCode.QueryDatabase += new EventHandler<Finder_Event>(txtCode_QueryDatabase);
            txtCode.ItemSelected += new EventHandler(txtCode_ItemSelected);
            txtCode.Validated += new EventHandler(TxtCode_Validated);
            txtCode.TextChanged += new EventHandler(txtCode_TextChanged); 

            stk.ReleaseAlert += stk_ReleaseAlert;
            stk.ReleaseEnd += stk_ReleaseEnd;
            stk.ReleaseInProgress += stk_ReleaseInProgress;
            stk.ReleaseStart += stk_ReleaseStart;

            gridReport1.DoubleClickRow += new EventHandler(gridReport1_DoubleClickRow);
            cboBatch.SelectedIndexChanged += new EventHandler(cboBatch_SelectedIndexChanged);

        }

        /// <summary>
        /// Event which get triggered when account is selected. 
        /// </summary>
        public event EventHandler<Tupple> AccountAccessed;

        /// <summary>
        /// Previews the statement for the double-clicked row, using its hidden Link_ID column. Rows
        /// in child bands (band index other than 0) are ignored, and btnMulti picks between the
        /// multi-title and single-title document types.
        /// </summary>
        private void gridReport1_DoubleClickRow(object sender, EventArgs e)
        {
            if (gridReport1.SelectedRow != null)
            {
                if(gridReport1.SelectedRow.Band.Index == 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    SharedDialogs.PreviewDocuments(
                        new string[] { gridReport1.SelectedRow.Cells["Link_ID"].Text },
                        btnMulti.Checked ? DocumentTypes.RoyaltyStatMulti : DocumentTypes.RoyaltyStatSingle);
                    this.Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// Raising computingRoyalty blocks both a second Create and closing the host form until
        /// ReleaseEnd clears it.
        /// </summary>
        void stk_ReleaseStart(object sender, EventArgs e)
        {
            computingRoyalty = true;
            // The dialog reference can be null, so every call to it is null-conditional.
            _royaltyInputDlg?.RoyaltyStarted(true);
        }

        private void stk_ReleaseInProgress(object sender, ProgressEvent e)
        {

            _royaltyInputDlg?.RoyaltyProgressing(e);
        }

        private delegate void HandleProgressCallback(int val, int max, string caption);
        /// <summary>
        /// Updates the toolbar progress bar, re-entering itself through Invoke when called off the
        /// UI thread. The bar is shown and Create hidden while val is below max. For example, val 3
        /// and max 10 shows "(3/10) caption" with Create hidden, while val 10 and max 10 hides the
        /// bar and brings Create back.
        /// </summary>
        private void HandleProgress(int val, int max, string caption)
        {
            if (bar2.InvokeRequired)
            {
                HandleProgressCallback _d = new HandleProgressCallback(HandleProgress);
                this.Invoke(_d, new object[] { val, max, caption });
                return;
            }

            // A negative max is clamped to 0 so Maximum never goes below Minimum; with val at 0 or
            // more, the bar then stays hidden.
            if (max < 0) { max = 0; }

            progressBarItem1.Visible = max>val;
            btnCreate.Visible = max <= val; 
            progressBarItem1.Maximum = max;
            progressBarItem1.Minimum = 0;
            progressBarItem1.Value  = val ;
            progressBarItem1.Text = string.Format("({0}/{1}) {2}",val, max, caption);
            progressBarItem1.TextVisible = true;
            bar2.Refresh();
        }

        /// <summary>
        /// Tells the dialog the run has finished, closes it and drops the reference. It then clears
        /// the busy flag and flags a batch reload for the next timer tick.
        /// </summary>
        private void stk_ReleaseEnd(object sender, EventArgs e)
        {
            _royaltyInputDlg?.RoyaltyStarted(false);
            _royaltyInputDlg?.CloseWindow();
            _royaltyInputDlg = null;
            computingRoyalty = false;
            timerReload = true;
        }

        void stk_ReleaseAlert(object sender, Tupple e)
        {
            NotifyAlert(e.Text);
        }

        /// <summary>
        /// Shows the alert text as a balloon tip with a 60,000 ms timeout.
        /// </summary>
        private void NotifyAlert(string msg)
        {
            notifyIcon1.Visible = true;
            notifyIcon1.BalloonTipTitle = "Computing royalty statements...";
            notifyIcon1.BalloonTipText = msg;
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.ShowBalloonTip(1000 * 60);
        }

        /// <summary>
        /// Print and Preview need a batch number above 0. Delete needs a selected batch that is not
        /// yet posted. Email is enabled when no batch is chosen or the chosen batch is posted. The
        /// grid is then refilled for the new batch.
        /// </summary>
        void cboBatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnPrint.Enabled = SelectedBatchNo > 0;
            btnPreview.Enabled = SelectedBatchNo > 0;
            btnDEL.Enabled = (cboBatch.SelectedIndex >= 0 ? !stk.IsRoyaltyBatchPosted(SelectedBatchNo) : false);
            btnEmail.Enabled = SelectedBatchNo <= 0 || stk.IsRoyaltyBatchPosted(SelectedBatchNo); 
            GeneratePageNumbers();
        }

        private void cboPages_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns -1 when nothing is selected. Otherwise it strips non-digits from the item text,
        /// so "Batch 12" (the form LoadBatchesCalled writes) gives 12.
        /// </summary>
        private int SelectedBatchNo
        {
            get
            {
                if (cboBatch.SelectedIndex < 0) { return -1; }
                return Convert.ToInt32(SharedRoutines.StripOff_NonDigits(cboBatch.SelectedItem.ToString()));
            }
        }

        void TxtCode_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any edit to the code clears both panels and the title. Data comes back only when an item
        /// is selected, so a partly typed code never shows another stock's values.
        /// </summary>
        void txtCode_TextChanged(object sender, EventArgs e)
        {
            stock_Royalty1.StockCode = "";
            txtTitle.Value = "";
            royalty_NetValues1.StockCode = "";

        }

        void txtCode_ItemSelected(object sender, EventArgs e)
        {
            LoadRecords(); 
        }

        /// <summary>
        /// Gets the title for the selected code and passes the code to both panels. It then raises
        /// AccountAccessed with the code and title, if any handler is attached.
        /// </summary>
        private void LoadRecords()
        {
            // The "as" cast gives null when Value is not a string, and that null is what gets
            // passed on.
            var _code = txtCode.Value as string; 
            txtTitle.Value = stk.getStockTitle(_code);
            stock_Royalty1.StockCode = _code;
            royalty_NetValues1.StockCode = _code;

            if (AccountAccessed != null)
            {
            	AccountAccessed(this, new Tupple(_code, txtTitle.Value));
            }
        }

        /// <summary>
        /// Runs the finder's query string against the controller's database and returns the
        /// recordset to txtCode.
        /// </summary>
        void txtCode_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = stk.DATABASE.GetRecordset(e.QueryString);
        }

        #region ----------- interface routines -------------    
        public void NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Checks the permission before building any handlers. Nothing is executed when both panels
        /// add no handlers, and the success tip appears only when the transaction reports true. Any
        /// exception goes to HandleError.
        /// </summary>
        public void SaveRecord()
        {
            try
            {
                // Clearing ActiveControl and validating the form commits the focused editor's
                // pending input before the panels build their handlers.
                this.ActiveControl = null;
                bool b = this.FindForm().Validate();

                if (!SharedRoutines.CanUpdateRoyaltyRates)
                {
                    ErrorLogger.Prompt("<b>Sorry. Not authorised to update royalty rates.</b><br/>Can't Proceed.");
                    return;
                }

                List<QueryHandler> _QueryHandlers = new List<QueryHandler>();
                stock_Royalty1. FillQueryHandlers(_QueryHandlers); 
                royalty_NetValues1.FillQueryHandlers(_QueryHandlers); 

                if (_QueryHandlers.Count > 0)
                {
                    if (stk.DATABASE.ExecuteTransaction(_QueryHandlers))
                    {
                        ErrorLogger.ShowTip("DB Update Handler", "Your entries were saved successfully.", txtCode);
                    }
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Refresh reloads the current code's panels, the batch list and the grid, in that order.
        /// </summary>
        public void ReLoadRecord()
        {
            LoadRecords();
            LoadBatches();
            GeneratePageNumbers();
        }

        public void DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Record navigation is passed to txtCode, which moves through codes itself.
        /// </summary>
        public void FirstRecord()
        {
            txtCode.goFirstCode(); 
        }

        public void PreviousRecord()
        {
            txtCode.goPriorCode(); 
        }

        public void NextRecord()
        {
            txtCode.goNextCode(); 
        }

        public void LastRecord()
        {
            txtCode.goLastCode(); 
        }

        /// <summary>
        /// Browsing, saving and refreshing are on; deletion and creating are off, matching the
        /// throwing NewRecord and DeleteRecord.
        /// </summary>
        public bool BrowsingEnabled
        {
            get { return true; }
        }

        public bool DeletionEnabled
        {
            get { return false; }
        }

        public bool SavingEnabled
        {
            get { return true; }
        }

        public bool CreatingEnabled
        {
            get { return false; }
        }

        public bool RefreshingEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// The setter writes the text and then calls RaiseItemSelectionEvent, because a text change
        /// alone only clears the panels through txtCode_TextChanged.
        /// </summary>
        public string AccountCode
        {
            get { return txtCode.Text; }
            set
            {
                txtCode.Text = value;
                txtCode.RaiseItemSelectionEvent(); 
            }
        }

        /// <summary>
        /// FindForm is null when the control is not yet on a form; in that case the closing guard
        /// is not attached.
        /// </summary>
        private void Royalty_Load(object sender, EventArgs e)
        {
            LoadBatches();

            if (this.FindForm() != null)
            {
                this.FindForm().FormClosing += Royalty_FormClosing;
            }
        }

        /// <summary>
        /// Cancels closing while a computation is running, so the dialog and the Release handlers
        /// are not left without their owner.
        /// </summary>
        void Royalty_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (computingRoyalty)
            {
                ErrorLogger.Prompt("Sorry, the system is still computing royalty statements.<br/>Can't close this window.");
                e.Cancel = true;
                return; 
            }
        }

        /// <summary>
        /// Get list of all royalty batches and display in combo box 
        /// </summary>
        private void LoadBatches()
        {
            if (cboBatch.InvokeRequired)
            {
                LoadBatchesCallBack _loadBatches = new LoadBatchesCallBack(LoadBatchesCalled);
                _loadBatches();
                return;
            }

            LoadBatchesCalled();
        }

        private delegate void LoadBatchesCallBack();
        /// <summary>
        /// Rebuilds the combo from the first column of the first table, one "Batch N" item per row.
        /// A null dataset or an empty one leaves the list empty, and any exception is swallowed,
        /// possibly leaving it partly filled.
        /// </summary>
        private void LoadBatchesCalled()
        {
            try
            {
                DataSet _batches = stk.getRoyaltyBatchNos();
                cboBatch.Items.Clear(); 
                if (_batches != null)
                {
                    if (_batches.Tables.Count > 0)
                    {
                        if (_batches.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow _rw in _batches.Tables[0].Rows)
                            {
                                cboBatch.Items.Add("Batch " + _rw[0].ToString());
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Load the paid accounts of the selected batch
        /// </summary>
        private void GeneratePageNumbers()
        {
            // Runs only for a batch number above 0; otherwise the grid keeps whatever it showed
            // before. The data set bound to the grid depends on both the batch and the
            // single/multi mode.
            this.Cursor = Cursors.WaitCursor;
            if (SelectedBatchNo > 0)
            {
                stk.getRoyaltyLinkIDs(SelectedBatchNo, btnMulti.Checked);
                DataSet ds = stk.getRoyaltyPaidAccounts(btnMulti.Checked, SelectedBatchNo);
                gridReport1.DataSource = ds;
            }
            this.Cursor = Cursors.Default;
        }

        private void cboPages_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dialog is kept while a computation runs so the Release handlers can report to it;
        /// ReleaseEnd sets it back to null.
        /// </summary>
        Royalty_Compute _royaltyInputDlg; 
        bool computingRoyalty = false;
        /// <summary>
        /// Ignored while computing. The dialog gets this control and the notify icon, and it is
        /// shown as a 520x300 modal popup anchored to bar2.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if(!computingRoyalty)
            {
                _royaltyInputDlg = new Royalty_Compute();
                _royaltyInputDlg.ParentRoyalty = this;
                _royaltyInputDlg.Notifier = notifyIcon1;

                _royaltyInputDlg.ComputeRoyalty += d_ComputeRoyalty;
                var _result = SharedDialogs.displayPopupModal("Create new royalty statements ...", _royaltyInputDlg, bar2, new Size(520, 300));
            }
        }

        /// <summary>
        /// Passes every dialog parameter to the asynchronous computation; progress and completion
        /// return through the Release events.
        /// </summary>
        private void d_ComputeRoyalty(object sender, ROY_Param e)
        {
            var _result = stk.ComputeRoyaltyAsync(e.SalesCriteria, e.StockCriteria, e.GroupMode, e.GroupText, e.UpdatePurchaseLedger, e.OverrideDueDate, e.DueDate, e.SuppressValues, e.SuppressionBase);
        }
        
        /// <summary>
        /// Previews every statement in the selected batch, using the batch or multi-batch document
        /// type chosen by btnMulti.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            SharedDialogs.PreviewDocuments(new string[] { SelectedBatchNo.ToString() }, btnMulti.Checked ? DocumentTypes.RoyaltyBatchMulti : DocumentTypes.RoyaltyBatchSingle);
        }

        /// <summary>
        /// Reloads the list and selects the last item. With an empty list, Count - 1 is -1, which
        /// leaves nothing selected.
        /// </summary>
        internal void GoToLastBatch()
        {
            LoadBatches();
            cboBatch.SelectedIndex = cboBatch.Items.Count - 1;
        }

        /// <summary>
        /// btnSingle and btnMulti share option group "t" and check themselves on click, so one of
        /// them is always checked; each click reloads the grid for the new mode.
        /// </summary>
        private void btnMulti_Click(object sender, EventArgs e)
        {
            GeneratePageNumbers();
        }

        /// <summary>
        /// The batch list is reloaded only when the controller reports that the delete succeeded.
        /// </summary>
        private void btnDEL_Click(object sender, EventArgs e)
        {
            if(ErrorLogger.ConfirmTrue("Selected royalty batch will be deleted. Proceed?"))
            {
                if (stk.DeleteRoyaltyBatch(SelectedBatchNo))
                { LoadBatches();  }
            }
        }

        public void Print_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Preview_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PDF_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Excel_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CSV_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool ContainsDataList
        {
            get { return false; }
        }

        /// <summary>
        /// A null settings result stops printing before any thread is started.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrinterSettings _setting = null;
            _setting = SharedRoutines.getPrinterSetting(_setting); 
            if(_setting != null)
            {
                PrintDocs_Async(_setting);
            }
        }

        /// <summary>
        /// Prints on a background thread so the UI stays responsive; the thread does not keep the
        /// process alive. The batch number is read here on the UI thread and passed in
        /// RoyaltyPrintParam.
        /// </summary>
        private void PrintDocs_Async(PrinterSettings prnSettings)
        {
            Thread _task = new Thread(PrintDocs_Thread);
            RoyaltyPrintParam _param = new RoyaltyPrintParam(prnSettings, SelectedBatchNo, btnMulti.Checked);
            _task.IsBackground = true;
            _task.Start(_param);
        }

        private void PrintDocs_Thread(object param)
        {
            var _param = (RoyaltyPrintParam)param; 
            SharedRoutines.PrintDocuments(new string[] { _param.BatchNumber.ToString() }, this.btnMulti.Checked ? DocumentTypes.RoyaltyBatchMulti : DocumentTypes.RoyaltyBatchSingle, _param.PrinterSetting);
        }

        /// <summary>
        /// Opens the mailer with the selected batch number and mode; the number is -1 when no batch
        /// is chosen.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            Royalty_Mailing d = new Royalty_Mailing();
            d.SelectedBatchNo = SelectedBatchNo;
            d.UseMultiTitle = btnMulti.Checked;
            var _result = SharedDialogs.displayPopupModal("Royalty Mailer", d, null, new Size(590, 450), false, true);
        }

        private void btnSingle_Click(object sender, EventArgs e)
        {
            GeneratePageNumbers();
        }

        /// <summary>
        /// Set by ReleaseEnd and read by the timer, which moves the batch reload onto the UI
        /// thread's tick.
        /// </summary>
        bool timerReload = false; 

        /// <summary>
        /// timerLoader ticks every 1 ms from startup. The flag is cleared before reloading, so each
        /// finished run gives exactly one reload.
        /// </summary>
        private void timerLoader_Tick(object sender, EventArgs e)
        {
            if (timerReload)
            {
                timerReload = false;
                LoadBatches(); 
            }
        }

        public void Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Printing and preview report ContainsDataList, which is false, so they stay off like the
        /// throwing DataList methods.
        /// </summary>
        public bool PrintingEnabled
        {
            get { return ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ContainsDataList; }
        }
        #endregion
    }
} 
