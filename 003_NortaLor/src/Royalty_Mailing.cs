/*
 * A wizard control that emails royalty statements. The user picks a batch and options, reviews a
 * checked list of statements, and edits the subject and body. Entering the last page starts
 * sending. Sending can build supplier statements, groups the checked rows into spool entries on a
 * worker thread, then sends each entry in parallel with exported PDF attachments and marks sent
 * statements in the ledger. Settings come from an XML file at load and are rewritten when sending
 * starts. A started flag blocks the host form from closing while sending runs.
 */
using Commons;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Utilities;

namespace NortaLor
{
    public partial class Royalty_Mailing : UserControl
    {
        /// <summary>
        /// True only while SendStatements runs; FormClosing reads it to cancel any close attempt,
        /// so it must be cleared before the form is closed.
        /// </summary>
        private bool _RoyaltyMailingStarted = false;

        /// <summary>
        /// Set on the UI thread before the parallel send starts, then only read by the worker calls
        /// in SendOutStatements.
        /// </summary>
        private string _mailSubject = string.Empty;

        /// <summary>
        /// Single ledger instance used for batch lookups, statement loading, repair and the
        /// sent-flag updates, including from parallel send workers.
        /// </summary>
        private StockLedger stk = new StockLedger();

        #region CTOR
        public Royalty_Mailing()
        {
            InitializeComponent();

            // Wizard navigation and batch changes are wired here rather than in the designer; the
            // checkbox handlers are wired in InitializeComponent.
            wizard1.CancelButtonClick += new CancelEventHandler(wizard1_CancelButtonClick);
            wizard1.WizardPageChanged += new WizardPageChangeEventHandler(wizard1_WizardPageChanged);
            wizard1.WizardPageChanging += new WizardCancelPageChangeEventHandler(wizard1_WizardPageChanging);
            cboBatch.ValueChanged += new EventHandler(cboBatch_ValueChanged);
        }
        #endregion

        #region FORM EVENTS
        #region Load/Close
        /// <summary>
        /// Reads the XML written by SaveSettings. A missing file, node or attribute throws into the
        /// empty catch, so fields read before the failure keep their loaded values and the rest
        /// keep designer defaults.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                XmlDocument x = new XmlDocument();
                x.Load(SettingsFile);
                XmlElement xx = x.DocumentElement;

                chkIncSupp.Checked = Convert.ToBoolean(xx.Attributes["incsuppstmt"].Value);
                // 15-Oct-2021 - MAINTAINED TO ACCOUNT FOR THE OLD RECORDS
                // IN THE spBuo.tmp_royaltyheader TABLE.
                chkIgnoreMailed.Checked = Convert.ToBoolean(xx.Attributes["ignoremailed"].Value);
                // The collate attribute is optional; it is forced off in multi-title mode because
                // collation only applies to single-title statements.
                if (xx.Attributes["collate"] != null)
                    chkCollate.Checked = UseMultiTitle ? false : xx.Attributes["collate"].Value.ToBoolean();

                XmlNode xn = xx.SelectSingleNode("EMAIL");
                txtSubject.Text = xn.Attributes["subject"].Value;
                txtBody.Value = xn.InnerText;
            }
            catch { /* Do Nothing */ }
        }
        #endregion

        #region Wizard events
        /// <summary>
        /// Runs before the page switch, so refusing the confirmation on the last page cancels
        /// navigation and SendStatements (triggered from WizardPageChanged) never starts.
        /// </summary>
        private void wizard1_WizardPageChanging(object sender, WizardCancelPageChangeEventArgs e)
        {
            if (e.NewPage == wizardPage3) // 'STATEMENTS TO INCLUDE/EXCLUDE IN THE LIST
            {
                LoadStatements();
                // Next stays disabled on an empty list, so the email page is never reached without
                // statements to choose from.
                wizardPage3.NextButtonEnabled = lvStmts.Items.Count > 0 ? eWizardButtonState.True : eWizardButtonState.False;
            }
            else if (e.NewPage == wizardPage4) // 'SUBJECT & BODY OF THE EMAIL MESSAGE
            {
                labelX1.Text = string.Format("About to send {0} royalty statement(s).", lvStmts.CheckedItems.Count);
                wizardPage4.NextButtonEnabled = lvStmts.CheckedItems.Count > 0 ? eWizardButtonState.True : eWizardButtonState.False;
            }
            else if (e.NewPage == wizardPage5) // 'LAST PAGE
            {
                if (!ErrorLogger.ConfirmTrue("About to start sending emails. Proceed?"))
                { e.Cancel = true; return; }
            }
        }

        /// <summary>
        /// Reloads only when the list is empty; changing batch-related options calls Clear, which
        /// forces a fresh query the next time page three is entered.
        /// </summary>
        private void LoadStatements()
        {
            try
            {
                if (lvStmts.Items.Count ==  0)
                {
                    // Forcing the box off first guarantees that setting it to true below raises
                    // CheckedChanged, which checks every newly loaded row even if the box was
                    // already ticked.
                    chkALL.Checked = false;
                    DataTable dt = stk.getRoyaltyHeaders(SelectedBatchNo, UseMultiTitle, chkIgnoreMailed.Checked);
                    Utilities.SharedRoutines.PopulateView(dt, lvStmts);

                    int[] widths = new int[] { 19, 89, 125, 153, 77 };
                    // Widths are applied to at most the first five columns and never beyond the
                    // columns actually produced by PopulateView.
                    for (int i = 0; i < widths.Length && i < lvStmts.Columns.Count; i++)
                        lvStmts.Columns[i].Width = widths[i];

                    // 'SELECT ALL 
                    chkALL.Checked = true;
                }
            }
            catch { }
        }
        #endregion

        #region Run settings
        // 'CHANGE OF BATCH NO
        private void cboBatch_ValueChanged(object sender, EventArgs e)
        {
            // Fills the read-only run date, user and update flag from the first row of the batch
            // record; if no row comes back, those fields keep their previous values.
            DataSet ds = stk.getRoyaltyBatchRecord(SelectedBatchNo);
            if (ds != null)
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        #region Load settings
                        DataRow dr = ds.Tables[0].Rows[0];
                        cboDate.Value = dr["Run_Date"].ToString();
                        txtUser.Value = dr["UserID"].ToString();
                        chkUpdate.Value = dr["Purch_Update"].ToString();
                        #endregion
                    }

        }

        //<summary>
        //PROPERTY TO GET/SET THE SELECTED ROYALTY BATCH NUMBER
        //</summary>
        internal int SelectedBatchNo
        {
            get { return cboBatch.IntegerValue; }
            set
            {
                // Adds an entry captioned e.g. "Batch 42" for value 42 before selecting it, so the
                // combo can show a batch that was not already listed.
                cboBatch.AddItem(value, string.Format("Batch {0}", value));
                cboBatch.Value = value.ToString();
            }
        }

        //<summary>
        //METHOD TO SPECIFY WHETHER TO HANDLE SINGLE-TITLE OR MULTI-TITLE STATEMENTS
        //</summary>
        internal bool UseMultiTitle
        {
            get { return optMulti.Checked; }
            set
            {
                // The two options behave as radio buttons, so checking one clears the other and
                // both CheckedChanged handlers run.
                if (value)
                    optMulti.Checked = true;
                else
                    optSingle.Checked = true;
            }
        }
        #endregion

        #region Wizard events
        // 'CLOSE FORM
        private void wizard1_CancelButtonClick(object sender, CancelEventArgs e)
        {
            // Closing goes through the host form, so the FormClosing handler can still refuse it
            // while mailing is in progress.
            if (FindForm() != null)
                FindForm().Close();
        }

        // 'NO FORM ACCEPT BUTTON ON THE EMAIL MESSAGE PAGE; START SENDING ON THE LAST PAGE
        private void wizard1_WizardPageChanged(object sender, WizardPageChangeEventArgs e)
        {
            // Turning off the accept button on the email page lets Enter add new lines in the
            // message body instead of moving the wizard on.
            wizard1.FormAcceptButton = e.NewPage == wizardPage4 ? eWizardFormAcceptButton.None : eWizardFormAcceptButton.FinishAndNext;

            if (e.NewPage == wizardPage5) // 'LAST PAGE
                SendStatements();
        }

        //<summary>
        //METHOD TO FORMAT THE SELECTED ACCOUNTS INTO A STRING THAT CAN BE USED FOR THE "IN" WHERE CLAUSE BELOW
        //</summary>
        private string SelectedAccounts
        {
            get
            {
                string codes = "";
                // Builds a quoted list from column 1 of every checked row, doubling embedded
                // quotes, e.g. accounts A1 and O'B give 'A1','O''B'. With nothing checked the
                // result is empty, and an account is repeated once per checked statement.
                foreach (ListViewItem item in lvStmts.CheckedItems)
                {
                    if (!string.IsNullOrEmpty(codes)) codes += ",";
                    codes += "'" + item.SubItems[1].Text.Replace("'", "''") + "'";
                }
                return codes;
            }
        }

        /// <summary>
        /// async void: exceptions inside are caught here because no caller awaits it. The finally
        /// block clears the started flag before calling Close, otherwise FormClosing would cancel
        /// the close.
        /// </summary>
        private async void SendStatements()
        {
            try
            {
                _RoyaltyMailingStarted = true;
                // Settings are saved before any sending, so the chosen options and message persist
                // even if sending later fails.
                SaveSettings();

                #region Create statements
                #region Pregeneration
                lblProgressCaption.Text = "Creating supplier statements...";
                // Returns null when supplier statements are not requested or none were created;
                // GetSpoolInfo then gives every entry a blank supplier id.
                DataSet dsSuppStmts = await GetSupplierStatements(chkIncSupp.Checked, SelectedAccounts);
                #endregion
                var body = txtBody.Value;
                _mailSubject = txtSubject.Value;
                lblProgressCaption.Text = "";
                #endregion

                var mailer = new EmailWeb();

                #region Spooling info to send out
                var spoolInfo = await GetSpoolInfo(dsSuppStmts, chkCollate.Checked);
                #endregion
                #region Begin Sending-out
                lblProgressCaption.Text = "Sending statements...";
                // The bar now counts finished spool entries, because SendOutStatements reports
                // progress with a null value, which adds one.
                pBar.NumericMaximum = spoolInfo.Keys.Count;
                pBar.Value = "0";

                StringBuilder recordsNotSent = new StringBuilder();

                // Parallel.ForEach blocks this thread until every spool entry is handled, running
                // at most 10 at once; all workers share the mailer, the body and the failure log.
                var pl = Parallel.ForEach(spoolInfo.Keys,
                    new ParallelOptions { MaxDegreeOfParallelism = 10 },
                    key => SendOutStatements(key, spoolInfo[key].Item1, spoolInfo[key].Item2, spoolInfo[key].Item3, mailer, body, false, UseMultiTitle, recordsNotSent));

                #region Final info
                StringBuilder sb = new StringBuilder("Finished sending emails...\r\n");
                // Each failure line written by SendOutStatements follows the header below: spool
                // key, address, supplier id and comma-joined document numbers.
                if (recordsNotSent.Length > 0)
                {
                    sb.AppendLine("with errors. Please see the error log for more details.");
                    sb.AppendLine("Spool Id|Email Address|Supplier Statement Id|Royalty Statement Document Numbers");
                    sb.AppendLine(recordsNotSent.ToString());
                }

                ErrorLogger.Prompt(sb.ToString());
                #endregion
                #endregion
            }
            catch (Exception exc) { CommonRoutines.HandleError(exc, false); ErrorLogger.Prompt(exc.Message); }
            finally { _RoyaltyMailingStarted = false; FindForm().Close(); }
        }

        /// <summary>
        /// Sends one spool entry: exports the royalty documents into one PDF, plus the supplier
        /// statement when an id exists, mails both, and on success flags the documents as emailed.
        /// Every failure path logs the error and appends a line to the shared failure log under a
        /// lock, because several workers append at once.
        /// </summary>
        private void SendOutStatements(string spoolKey, string emailAddress, string suppStatementId, List<string> royaltyDocNumbers, EmailWeb mailer, string mailBdy, bool isHtml, bool multiTitleMode, StringBuilder recordsNotSent)
        {
            try
            {
                string payee = emailAddress;
                if (!string.IsNullOrEmpty(payee))
                {
                    string suppPDF = suppStatementId;
                    string royaltyPDF = SharedRoutines.ExportDocuments(royaltyDocNumbers.ToArray(), multiTitleMode ? DocumentTypes.Royalty_Statement_MultiTitle : DocumentTypes.Royalty_Statement, "Royalty_Statement_");
                    // With no supplier id, an empty string still takes the second attachment slot.
                    string statementPDF = string.IsNullOrEmpty(suppPDF) ? ""
                        : SharedRoutines.ExportDocuments(new string[] { suppPDF }, DocumentTypes.SUPPLIER_STATEMENT, "Statement_of_Account_");

                    SetProgressValue(null, "Sending to " + payee + "...");
                    // Only a true result from Send marks the statements as sent; the documents are
                    // joined as A1', 'B2 with quotes doubled inside each number.
                    if (mailer.Send(payee, "", "", _mailSubject, mailBdy, isHtml, new string[] { royaltyPDF, statementPDF }))
                    {
                        // UPDATE THE ROYALTIES TABLE TO STORE THE EMAIL ADDRESS AND/OR CONFIRM THE SEND TRANSACTION
                        bool SentModeSet = stk.UpdateRoyaltyEmailSent(string.Join("', '", royaltyDocNumbers.Select(n => n.Replace("'", "''")).ToArray()), multiTitleMode, true);
                    }
                    else
                    {
                        CommonRoutines.HandleError("Failed to send statements ('" + royaltyPDF + "', '" + statementPDF + "') to " + payee + ".");
                        lock (recordsNotSent)
                            recordsNotSent.AppendLine(spoolKey + "|" + emailAddress + "|" + suppStatementId + "|" + string.Join(",", royaltyDocNumbers.ToArray()));
                    }
                }
                else
                {
                    CommonRoutines.HandleError("Failed to send statements: [" + spoolKey + "] has a blank email address.");
                    lock (recordsNotSent)
                        recordsNotSent.AppendLine(spoolKey + "|" + emailAddress + "|" + suppStatementId + "|" + string.Join(",", royaltyDocNumbers.ToArray()));
                }
            }
            catch (Exception exc)
            {
                CommonRoutines.HandleError(exc, false);
                lock (recordsNotSent)
                    recordsNotSent.AppendLine(spoolKey + "|" + emailAddress + "|" + suppStatementId + "|" + string.Join(",", royaltyDocNumbers.ToArray()));
            }
        }
        #endregion
        #endregion

        #region METHODS
        #region Statements and Documents
        //<summary>
        //SPAWNED THREAD TO GET SUPPLIER STATEMENTS
        //    include = MARK OF WHETHER TO INCLUDE SUPPLIER STATEMENTS
        //    accounts = THE SELECTED ACCOUNTS
        //</summary>
        private Task<DataSet> GetSupplierStatements(bool includeSupplierStatement, string accounts)
        {
            // The bar is reset here on the calling UI thread before the work moves to the thread
            // pool, where updates must go through SetProgressValue.
            pBar.LabelText = "";
            pBar.NumericMaximum = 100;
            pBar.Value = "0";

            return Task.Run(() =>
            {
                Ledger l = new Ledger(false);
                // CreateStatements is limited to the checked accounts and reports progress through
                // SetProgressValue; a result of 0 or below means no statement batch exists.
                int batchNumber = includeSupplierStatement ? l.CreateStatements(DateTime.Today, false, false, string.Format("Code IN ({0})", accounts), SetProgressValue) : 0;

                if (batchNumber > 0)
                    return l.getStatementBatch_IDs(batchNumber.ToString());
                else
                    return null;
            });
        }

        //<summary>
        //MEASURE FOR UPDATING THE PROGRESS BAR
        //    value = THE NEW PROGRESS BAR VALUE
        //    label = THE PROGRESSBAR CAPTION
        //</summary>
        private void SetProgressValue(int? value, string label)
        {
            // BeginInvoke queues the update on the UI thread without waiting, so worker threads
            // are not held up by progress reporting.
            if (pBar.InvokeRequired) pBar.BeginInvoke(new SetProgressValueCallback(SetProgressValueCalled), value, label);
            else SetProgressValueCalled(value, label);
        }
        private delegate void SetProgressValueCallback(int? value, string label);
        private void SetProgressValueCalled(int? value, string label)
        {
            try
            {
                // A null value adds one to the current value, e.g. 4 becomes 5; any parse or
                // control error is swallowed so progress reporting never stops a send.
                pBar.Value = value.HasValue ? value.ToString() : (pBar.Value.ToInteger() + 1).ToString();
                pBar.LabelText = label;
            }
            catch { }
        }

        //<summary>
        //RETURNS THE SELECTED ITEMS STORED ON THE UI THREAD
        //</summary>
        private IEnumerable<ListViewItem> GetItems(ListViewEx listView) =>
            InvokeRequired ?
                (IEnumerable<ListViewItem>)Invoke(new Func<ListViewEx, IEnumerable<ListViewItem>>(GetItems), listView)
                : listView.CheckedItems.OfType<ListViewItem>().ToList();

        //<summary>
        //RETRIEVES THE SPOOL INFORMATION
        //</summary>
        private Task<ConcurrentDictionary<string, Tuple<string, string, List<string>>>> GetSpoolInfo(DataSet dsSuppStmts, bool collateDocs) => Task.Run(() =>
        {
            // The group key column: 0 (the statement document number) normally, or 1 (the account
            // code) when collating, so one email carries all of that account's statements.
            int tos = collateDocs ? 1 : 0;

            string currentToAdd = string.Empty;
            List<string> titlesToBeAdded = null;
            ConcurrentDictionary<string, Tuple<string, string, List<string>>> listOfItems = new ConcurrentDictionary<string, Tuple<string, string, List<string>>>();

            string currentAccount = string.Empty, companyName = string.Empty;

            // The checked rows are copied on the UI thread through GetItems, because this body
            // runs on the thread pool and may not touch the list view directly.
            var items = GetItems(lvStmts).ToList();

            // THIS FOR-LOOP BUILDS THE INFORMATION NECESSARY FOR THE DOWNSTREAM TASK TO CONSUME
            for (int index = 0; index < items.Count; index++)
            {
                // Percent of rows processed, e.g. with 3 rows: 33, 66, then 100.
                int progressValue = (int)(((double)(index + 1) / (double)items.Count) * 100);
                SetProgressValue(progressValue, "Spooling...");

                var item = items[index];
                // A new group starts whenever the key differs from the previous row, so only
                // consecutive rows with the same key share one entry.
                if (string.IsNullOrWhiteSpace(currentToAdd) || currentToAdd != item.SubItems[tos].Text)
                {
                    if (titlesToBeAdded != null)
                    {
                        // When a group closes, currentAccount and companyName still hold the
                        // previous row's values, because they are updated only after this block;
                        // the supplier id is the first statement row matching that account.
                        var dataRows = dsSuppStmts?.Tables?.Count > 0 ? dsSuppStmts.Tables[0].Select(string.Format("AcctCode = '{0}'", currentAccount.Replace("'", "''"))) : null;
                        string suppId = dataRows?.Length > 0 ? dataRows[0]["ID"].ToString() : "";

                        // TryAdd keeps the first entry stored under a key and ignores any later
                        // group with the same key.
                        listOfItems.TryAdd(currentToAdd, Tuple.Create(companyName, suppId, titlesToBeAdded));
                    }
                    titlesToBeAdded = new List<string>();
                }
                // Column 3 is carried as the entry's first item, which SendOutStatements receives
                // as the email address.
                currentAccount = item.SubItems[1].Text;
                companyName = item.SubItems[3].Text;
                currentToAdd = item.SubItems[tos].Text;
                titlesToBeAdded.Add(item.SubItems[0].Text);
            }

            // The loop only stores a group when the key changes, so the final group is added here,
            // and only if its key is not blank.
            if (titlesToBeAdded != null)
            {
                if (!string.IsNullOrWhiteSpace(currentToAdd))
                {
                    var dataRows = dsSuppStmts?.Tables?.Count > 0 ? dsSuppStmts.Tables[0].Select(string.Format("AcctCode = '{0}'", currentAccount.Replace("'", "''"))) : null;
                    string suppId = dataRows?.Length > 0 ? dataRows[0]["ID"].ToString() : "";

                    listOfItems.TryAdd(currentToAdd, Tuple.Create(companyName, suppId, titlesToBeAdded));
                }
            }

            return listOfItems;
        });
        #endregion

        #region Settings
        /// <summary>
        /// Settings live in the shared document folder, so they persist between runs of the wizard.
        /// </summary>
        private string SettingsFile => string.Format("{0}RoyaltyMailer.xml", SharedRoutines.DocumentPath);

        private void SaveSettings()
        {
            //' save the preferences
            string f = SettingsFile;
            // Subject and body are HTML-encoded because they are inserted directly into the markup
            // string; placeholder {4} carries the collate flag, which LoadSettings treats as
            // optional.
            string doc = string.Format("<?xml version=\"1.0\"?>\r\n<ROYALTY_MAILER incsuppstmt='{0}' ignoremailed='{1}' collate='{4}'><EMAIL subject='{2}'>{3}</EMAIL></ROYALTY_MAILER>",
                                chkIncSupp.Checked.ToString(), chkIgnoreMailed.Checked.ToString(), // ignoremailed ADDED 15-Oct-2021 MERELY TO ACCOMMODATE THE REMAINING RECORDS IN THE spBuo.tmp_royaltyheader TABLE
                                Utilities.SharedRoutines.HTMLEncode(txtSubject.Value), Utilities.SharedRoutines.HTMLEncode(txtBody.Value), //' DO NOT DEL. 'ESCAPE CHARS 
                                chkCollate.Checked); // collate ADDED 11-Jan-2024 FOR COLLATED STATEMENTS
            CommonRoutines.WriteToFile(f, doc, false);
        }
        #endregion
        #endregion

        #region CHECKBOXES
        //<summary>
        //SELECT OR DESELECT ALL THE LISTED ROYALTY STATEMENTS
        //</summary>
        private void chkALL_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvStmts.Items)
                item.Checked = chkALL.Checked;
        }

        /// <summary>
        /// Also wired to the collate box; both options change which statements belong in the list,
        /// so the list is emptied and rebuilt when page three is next entered.
        /// </summary>
        private void chkIgnoreMailed_CheckedChanged(object sender, EventArgs e)
        {
            Clear();
        }

        // 'REEXTRACT ROYALTIES IF NEED BE
        private void optSingle_CheckedChanged(object sender, EventArgs e)
        {
            Clear();
            chkCollate.Checked = false;
            // Collation is turned off on every switch and can only be enabled in single-title
            // mode.
            chkCollate.Enabled = optSingle.Checked;
        }

        private void optMulti_CheckedChanged(object sender, EventArgs e)
        {
            Clear();
            chkCollate.Checked = false;
            // Uses optSingle, not optMulti, so collate stays disabled when multi-title is chosen.
            chkCollate.Enabled = optSingle.Checked;
        }

        private void Clear()
        {
           lvStmts.Items.Clear();
        }

        private void chkIncSupp_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Form events
        private void Royalty_Mailing_Load(object sender, EventArgs e)
        {
            // The repair runs before settings load, so the statement list is queried only after it
            // completes.
            stk.RepairRoyaltyStatements(); // added to synch workDbase.tmp_royaltyheader with workDb.tmp_royalty

            LoadSettings();
            // Closing is hooked on the host form rather than this control, because that is where
            // FormClosing can be cancelled.
            FindForm().FormClosing += new FormClosingEventHandler(Royalty_Mailing_FormClosing);
        }

        private void Royalty_Mailing_FormClosing(object sender, FormClosingEventArgs e) // 'CONTROL FORM CLOSURE
        {
            // Cancels every close request while sending is in progress; SendStatements clears the
            // flag before it closes the form itself.
            e.Cancel = _RoyaltyMailingStarted;
            if (e.Cancel)
                ErrorLogger.Prompt("Emailing... still in progress.");
        }

        //<summary>
        //CLEAN UP OBJECTS
        //</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
