/*
 * Provides a journal-posting screen: the user enters nominal ledger lines in a grid (nominal code,
 * analysis, details, reference, debit, credit) and posts the balanced set to the database as one
 * transaction. The side panel jPanel raises events for choosing or dropping a journal to reverse,
 * changing currency, and saving, loading or clearing a layout, and each handler edits the grid
 * mrTransactions. Saving runs in a fixed order: commit pending edits, check the currency and
 * totals, revalidate every line, run the OkToSave checks, build the inserts in FillJournalUpdates,
 * and execute them together. Layouts are stored to and read from XML files with a JOURNAL_SETTING
 * root.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Commons;
using Utilities;
using Database;
using Library;
using EventClasses;
using System.Xml;

namespace NortaLor
{
    sealed class JournalPost : UserControl, RecordBrowser
    {
        #region Declarations
        /// <summary>
        /// Grid column positions; they must match the order of ColumnHeaders in InitializeComponent
        /// (Nominal Code, Analysis, Details, Reference, Debit, Credit), so reordering the headers
        /// means changing these constants.
        /// </summary>
        const int _NOMINAL_INDEX = 0;
        const int _ANALYSIS_INDEX = 1;
        const int _DETAILS_INDEX = 2;
        const int _REFERENCE_INDEX = 3;
        const int _DEBIT_INDEX = 4;
        const int _CREDIT_INDEX = 5;

        /// <summary>
        /// Shared by the grid's finder queries and by the final posting transaction in SaveRecord.
        /// </summary>
        DatabaseHandlers DatabaseHandler = new DatabaseHandlers();

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Library.TreeRecorder mrTransactions;
        private JournalPanel jPanel;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _JournalPostAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _JournalPostUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _JournalPostUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _JournalPostUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _JournalPostUnpinnedTabAreaRight;
        private DevComponents.DotNetBar.NavigationPane navigationPane1;
        private DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        #endregion

        /// <summary>
        /// The handlers are attached after InitializeComponent because jPanel and mrTransactions
        /// only exist once it has run.
        /// </summary>
        internal JournalPost()
        {
            InitializeComponent();
            jPanel.ReferenceSelected += new EventHandler<ReferenceEvent>(jPanel_ReferenceSelected);
            jPanel.ReferenceDeSelected += new EventHandler<ReferenceEvent>(jPanel_ReferenceDeSelected);
            jPanel.CurrencyChanged += new EventHandler(jPanel_CurrencyChanged);
            jPanel.LoadLayout += new EventHandler(jPanel_LoadLayout);
            jPanel.StoreLayout += new EventHandler(jPanel_StoreLayout);
            jPanel.ClearLayout += new EventHandler(jPanel_ClearLayout);
            // Fills the Analysis column's dropdown from a shared code list, replacing whatever the
            // designer resources loaded.
            mrTransactions.setDropdownValues(_ANALYSIS_INDEX, SharedRoutines.getMiscCodeList(10));
            mrTransactions.DoFinderQuery += new EventHandler<Finder_Event>(mrTransactions_DoFinderQuery);
            mrTransactions.LineValidating += new EventHandler<RecLine_CancelEvent>(mrTransactions_LineValidating);
        }
        public event EventHandler<Tupple> AccountAccessed;
        public string AccountCode
        {
            get { throw new Exception("The method or operation is not implemented."); }
            set { throw new Exception("The method or operation is not implemented."); }
        }
        /// <summary>
        /// Runs as a grid cell is validated. On the nominal column it fills a blank Details cell
        /// with the account name and shows the account memo. On Debit or Credit, a non-zero amount
        /// zeroes the other column so each line is one-sided; for example, typing 50 in Debit on a
        /// row holding Credit 20 sets Credit to 0.
        /// </summary>
        void mrTransactions_LineValidating(object sender, RecLine_CancelEvent e)
        {
            if (e.ColumnIndex == _NOMINAL_INDEX)
            {
                string nomDetail = mrTransactions.getRowValue(e.RowIndex, _DETAILS_INDEX).ToString();//if empty

                // Only a blank Details cell is filled, so text the user typed is kept.
                if (nomDetail.Trim() == "")
                {
                    nomDetail = jPanel.ControlLedger.getNominalName(e.ColumnValue.ToString());
                    this.mrTransactions.setRowValue(e.RowIndex, _DETAILS_INDEX, nomDetail);
                }
                // The memo lookup uses the cell's displayed text, while the name lookup above uses
                // its stored value.
                jPanel.ControlLedger.ShowNominalMemo(e.ColumnText, SharedDialogs.ApplicationIcon);
            }
            else if (e.ColumnIndex == _DEBIT_INDEX)
            {
                // A zero entry leaves the opposite column alone, so clearing one side never wipes
                // the other.
                if (Convert.ToDouble(e.ColumnValue) != 0)
                {
                    this.mrTransactions.setRowValue(e.RowIndex, _CREDIT_INDEX, 0);
                }
            }
            else if (e.ColumnIndex == _CREDIT_INDEX)
            {
                if (Convert.ToDouble(e.ColumnValue) != 0)
                {
                    this.mrTransactions.setRowValue(e.RowIndex, _DEBIT_INDEX, 0);
                }
            }
        }

        /// <summary>
        /// Answers the grid's finder by running its query string against the database and handing
        /// back the recordset.
        /// </summary>
        void mrTransactions_DoFinderQuery(object sender, Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        void jPanel_ClearLayout(object sender, EventArgs e)
        {
            this.mrTransactions.ClearRows();
        }

        /// <summary>
        /// Clearing on a currency change keeps the grid from holding lines entered under the
        /// previous currency; OkToSave would reject accounts in another currency anyway.
        /// </summary>
        void jPanel_CurrencyChanged(object sender, EventArgs e)
        {
            mrTransactions.ClearRows();
        }
        /// <summary>
        /// Rows loaded by AppendJNRecords carry the journal reference as their tag, so dropping a
        /// reference removes exactly those rows; totals are then recomputed.
        /// </summary>
        void jPanel_ReferenceDeSelected(object sender, ReferenceEvent e)
        {
            this.mrTransactions.RemoveLinesWithTag(e.ReferenceNumber);
            mrTransactions.ComputeFooterValues();
        }
        /// <summary>
        /// Only JNReversal references load lines. Any other type leaves allOk false, which shows
        /// the failure tip and sets e.Cancel so the panel rejects the selection.
        /// </summary>
        void jPanel_ReferenceSelected(object sender, ReferenceEvent e)
        {
            bool allOk = false;
            switch (e.ReferenceType)
            {
                case ReferenceTypes.JNReversal:
                    allOk = AppendJNRecords(e.ReferenceNumber);
                    break;                
                default:
                    break;
            }
            if (!allOk)
            {
                ErrorLogger.ShowTip(string.Format("Sorry, failed to load any \"{0}\" transactions.", jPanel.TransactionCurrency), (Control)sender);
            }            
            else
            {
                mrTransactions.ComputeFooterValues();
                ErrorLogger.ShowTip(string.Format("Successfully loaded only \"{0}\" transactions.", jPanel.TransactionCurrency), (Control)sender);
            }
            e.Cancel = !allOk;
        }
        /// <summary>
        /// Loads the lines of journal RefNo in the current currency as reversal lines: the stored
        /// credit goes into the Debit column and the stored debit into Credit, so an original Debit
        /// of 100 on an account comes back as Credit 100. Returns true once any row has been added,
        /// even if an exception follows; errors are reported, not thrown.
        /// </summary>
        bool AppendJNRecords(string RefNo)
        {
            bool loaded = false;
            try
            {
                // Home-currency journals use the base amounts (CR_Amount/DB_Amount), others the FX
                // amounts; the comparison ignores case.
                bool homeCurrency = jPanel.TransactionCurrency.ToUpperInvariant() == SharedRoutines.DefaultCurrency.ToUpperInvariant();
                DataSet records = jPanel.ControlLedger.getJournalRecords(RefNo, jPanel.TransactionCurrency);
                if (records != null)
                    if (records.Tables.Count > 0)
                    {
                        jPanel.JournalDescription = "Journal Reversal(s)";
                        // The blank line the window leaves for typing gives way to the loaded lines.
                        mrTransactions.DeleteRows("Nominal Code", "");
                        foreach (DataRow dr in records.Tables[0].Rows)
                        {
                            // The source journal number is appended to each reference; a reference
                            // "INV1" from journal 45 becomes "INV1 [Journal: 45]".
                            string[] details = { dr["Nom_Code"].ToString(), dr["Analysis"].ToString(), dr["Details"].ToString(), dr["Reference"].ToString() + " [Journal: " + RefNo + "]", (homeCurrency ? dr["CR_Amount"].ToString() : dr["FX_Credit"].ToString()), (homeCurrency ? dr["DB_Amount"].ToString() : dr["FX_Debit"].ToString()) };
                            // RecNo becomes the row key and RefNo the tag that
                            // jPanel_ReferenceDeSelected removes by.
                            int rowIndex = mrTransactions.AddRow(details, dr["RecNo"].ToString(), RefNo);
                            loaded = true;
                        }
                    }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
            return loaded;
        }
        void jPanel_StoreLayout(object sender, EventArgs e)
        {
            StoreLayout();
        }
        /// <summary>
        /// Setting ActiveControl to null and validating the form commits any cell still being
        /// edited before totals are read. An empty file name from the save dialog means the user
        /// cancelled, and nothing is written.
        /// </summary>
        internal void StoreLayout()
        {
            ActiveControl = null;
            bool valid = FindForm().Validate();

            // Set cursor as hourglass
            FindForm().Cursor = Cursors.WaitCursor;

            try
            {
                string filename = SharedRoutines.getFileToSave(new string[] { "xml" }, SharedRoutines.JournalSettingsPath);
                if (filename.Trim() != "")
                {
                    // Totals come from the grid footer, so they reflect the last
                    // ComputeFooterValues call.
                    double totDebit = Convert.ToDouble(mrTransactions.getFooterValue(_DEBIT_INDEX));
                    double totCredit = Convert.ToDouble(mrTransactions.getFooterValue(_CREDIT_INDEX));
                    string transactions = mrTransactions.getLayoutXML(new string[] { "Nominal", "Analysis", "Details", "Reference", "Debit", "Credit" });
                    string additionalInfo = "<PERIOD>" + jPanel.TransactionPeriod.ToString() + "</PERIOD>";
                    // Keeps only the first ten characters of the date's default string form.
                    additionalInfo += "<DATE>" + jPanel.JournalDate.ToString().Substring(0, 10) + " </DATE>";
                    additionalInfo += "<DESCRIPTION><![CDATA[" + jPanel.JournalDescription + "]]></DESCRIPTION>";
                    // Balance is debit minus credit; totals of 150 and 100 store 50.
                    additionalInfo += "<BALANCE>" + System.Convert.ToString(totDebit - totCredit) + " </BALANCE>";
                    additionalInfo += "<TOTCREDIT>" + totCredit.ToString() + "</TOTCREDIT>";
                    additionalInfo += "<TOTDEBIT>" + totDebit.ToString() + "</TOTDEBIT>";
                    // The header elements come before TRANSACTIONS; LoadLayout finds its nodes by
                    // name, so this order is not required for reading.
                    string xml = "<?xml version=\"1.0\" ?><JOURNAL_SETTING>" + additionalInfo + "<TRANSACTIONS>" + transactions + "</TRANSACTIONS></JOURNAL_SETTING>";
                    SharedRoutines.SaveFileToDisk(filename, xml);
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
            // The cursor is reset after the try/catch, so it returns to normal even when saving
            // fails.
            FindForm().Cursor = Cursors.Default;
        }

        void jPanel_LoadLayout(object sender, EventArgs e)
        {
            LoadLayout();
        }
        /// <summary>
        /// Reads back only DESCRIPTION and TRANSACTIONS; the period, date, balance and totals
        /// written by StoreLayout are not restored. A file whose root is not JOURNAL_SETTING leaves
        /// the grid unchanged.
        /// </summary>
        internal void LoadLayout()
        {
            // Set cursor as hourglass
            FindForm().Cursor = Cursors.WaitCursor;

            try
            {
                string filename = SharedRoutines.getFileToOpen(new string[] { "xml" }, SharedRoutines.JournalSettingsPath);
                if (filename.Trim() != "")
                {


                    XmlDocument doc = new XmlDocument();
                    // With no resolver the document does not fetch external resources such as DTDs
                    // referenced by the file.
                    doc.XmlResolver = null;
                    doc.Load(filename);

                    // Get the configuration node
                    XmlNode nodeTop = doc.DocumentElement;
                    if (nodeTop.Name == "JOURNAL_SETTING")
                    {
                        jPanel.JournalDescription = nodeTop.SelectSingleNode("DESCRIPTION").InnerText;

                        XmlNode transNode = nodeTop.SelectSingleNode("TRANSACTIONS");
                        // The column names must be the same list StoreLayout writes with.
                        mrTransactions.LoadLayoutXML(transNode, new string[] { "Nominal", "Analysis", "Details", "Reference", "Debit", "Credit" });
                        // Revalidating runs the line checks on the loaded rows, such as filling
                        // blank details, before the totals are recomputed.
                        mrTransactions.ValidateAll();
                        mrTransactions.ComputeFooterValues();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
            FindForm().Cursor = Cursors.Default;
        }
        void RecordBrowser.NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Collects every problem across all lines into one message, shown once with line breaks
        /// turned into &lt;br/&gt;, and returns false if there is any. Debtors and creditors
        /// control postings only raise a warning prompt and never fail the check. Reading this
        /// property shows prompts, so SaveRecord reads it once.
        /// </summary>
        private bool OkToSave
        {
            get
            {
                string errors = "";
                NominalLedger ledger = new NominalLedger();
                bool earningsPosted = false;
                // First pass: finds whether any line posts to the retained-earnings control
                // account, because that changes the rule for profit-and-loss lines in the second
                // pass.
                for (int i = 0; i < mrTransactions.RowCount; i++)
                {
                    if (mrTransactions.getRowValue(i, _NOMINAL_INDEX).ToString().ToUpperInvariant() == ledger.EarningsControl.ToUpperInvariant())
                    {
                        earningsPosted = true;
                        break;
                    }
                }
                for (int i = 0; i < mrTransactions.RowCount; i++)
                {
                    string nominalCode = mrTransactions.getRowValue(i, _NOMINAL_INDEX).ToString();
                    if (mrTransactions.getRowValue(i, _DETAILS_INDEX).ToString().Trim() == "")
                    {
                        errors += string.Format("Line {0}: No specified line details or description.\r\n", i + 1);
                    }
                    if (nominalCode.Trim() == "" || !ledger.CodeExists(nominalCode))
                    {
                        errors += string.Format("Line {0}: Invalid or blank nominal code.\r\n", i + 1);
                    }
                    else
                    {
                        if (ledger.getNominalAcctType(nominalCode).Trim() == "")
                        {
                            errors += string.Format("Line {0}: Sorry, this nominal code ({1}) has no classification.\r\n", i + 1, nominalCode);
                        }
                        string nominalCurrency = ledger.getNominalCurrency(nominalCode);
                        // An account with no currency of its own counts as matching the
                        // transaction currency.
                        if (nominalCurrency.Trim() == "")
                        {
                            nominalCurrency = jPanel.TransactionCurrency;
                        }
                        if (nominalCurrency.ToUpperInvariant() != jPanel.TransactionCurrency.ToUpperInvariant())
                        {
                            errors += string.Format("Line {0}: Sorry, only {1} Nominal Accounts are allowed. To transfer money to foreign accounts, use the CashBook.\r\n", i + 1, jPanel.TransactionCurrency);
                        }
                        if (ledger.DebtorsControl.ToUpperInvariant() == nominalCode.ToUpperInvariant())
                        {
                            ErrorLogger.Prompt(string.Format("Line {0}: Posting into this Account ({1}) will not update the Sales Ledger.", i + 1, nominalCode));
                        }
                        if (ledger.CreditorsControl.ToUpperInvariant() == nominalCode.ToUpperInvariant())
                        {
                            ErrorLogger.Prompt(string.Format("Line {0}: Posting into this Account ({1}) will not update the Purchase Ledger.", i + 1, nominalCode));
                        }
                        if (ledger.isProfitnLossItem(nominalCode))
                        {
                            if (ledger.getOpeningBalance(nominalCode, nominalCode) != 0)
                            {
                                string message = "Line {0}: There is an Accounting Problem with this Nominal Code: {1}. It has been classified as a Profit and Loss Item but it contains an opening balance. Please consult your administrator.\r\n";
                                errors += string.Format(message, i + 1, nominalCode);
                            }
                            // With an earnings posting present, every profit-and-loss line becomes
                            // an error, leaving only balance-sheet accounts allowed.
                            if (earningsPosted)
                            {
                                string message = "Line {0}: Sorry, when posting into Retained Earnings Account, all nominal codes must be balance sheet items.\r\n";
                                errors += string.Format(message, i + 1);
                            }
                        }
                    }
                }
                if (errors.Trim() != "")
                {
                    errors = errors.Replace("\r\n", "<br/>");
                    ErrorLogger.Prompt(errors);
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Each check stops at its first failure with a tip. Totals must be equal and not both
        /// zero; for example, debit 100 and credit 90 stops here. Then every line is revalidated
        /// and OkToSave runs, and only after that are the inserts built and executed together. The
        /// grid is cleared only when the transaction succeeds.
        /// </summary>
        void RecordBrowser.SaveRecord()
        {
            this.ActiveControl = null;
            bool valid = this.FindForm().Validate();

            if (jPanel.TransactionCurrency.Trim() == "")
            {
                ErrorLogger.ShowTip("Please specify the transaction currency.", jPanel);
                return;
            }
            double totDebit = Convert.ToDouble(mrTransactions.getFooterValue(_DEBIT_INDEX));
            double totCredit = Convert.ToDouble(mrTransactions.getFooterValue(_CREDIT_INDEX));

            // Totals are compared as exact doubles from the footer.
            if (totCredit != totDebit)
            {
                ErrorLogger.ShowTip("Sorry, but the total credits must equal the total debits.", jPanel);
                return;
            }
            if (totCredit == 0 && totDebit == 0)
            {
                ErrorLogger.ShowTip("Sorry, there are no non-zero transactions entered.", jPanel);
                return;
            }
            mrTransactions.ValidateAll();
            if (OkToSave)
            {
                List<QueryHandler> qhs = new List<QueryHandler>();
                // Generate the Insertion TSQL statement
                FillJournalUpdates(qhs);
                // Now execute the query
                if (DatabaseHandler.ExecuteTransaction(qhs))
                {
                    ClearAll();
                    ErrorLogger.ShowTip("DB Update Handler", "Transaction(s)... Sucessfully Saved.", jPanel);
                    mrTransactions.SetFocus(0, 0);
                }
            }
        }

        /// <summary>
        /// Refreshing the journal number gives the next entry a fresh number after a successful
        /// post.
        /// </summary>
        private void ClearAll()
        {
            this.mrTransactions.ClearRows();
            jPanel.RefreshJournalNumber();
        }

        /// <summary>
        /// Converts each line to home currency by dividing by the rate, rounding the running total
        /// rather than each line so the posted amounts add up to the rounded total. At rate 3,
        /// three debits of 1.00 give 0.33, then 0.67-0.33=0.34, then 1.00-0.67=0.33, totalling 1.00
        /// where per-line rounding would give 0.99. Every line shares the journal number,
        /// description, date, period and year.
        /// </summary>
        private void FillJournalUpdates(List<QueryHandler> qhs)
        {
            long JNumber = SharedRoutines.ToLong(jPanel.JournalNumber);

            string curr = jPanel.TransactionCurrency;
            double rate = SharedRoutines.getForexRate(curr);
            // A missing rate of 0 is treated as 1, which also avoids division by zero.
            rate = rate == 0 ? 1 : rate;

            string nominalCode, analysis, details, reference;
            decimal debitAmt, creditAmt, DebitAmt, CreditAmt;
            decimal runDebit = 0, runCredit = 0, postedDebit = 0, postedCredit = 0;
            int period = jPanel.ControlLedger.Period, year = jPanel.ControlLedger.Year;
            for (int i = 0; i < this.mrTransactions.RowCount; i++)
            {
                DebitAmt = Convert.ToDecimal(this.mrTransactions.getRowValue(i, _DEBIT_INDEX));
                CreditAmt = Convert.ToDecimal(this.mrTransactions.getRowValue(i, _CREDIT_INDEX));
                runDebit += DebitAmt;
                runCredit += CreditAmt;
                debitAmt = SharedRoutines.Round(runDebit / (decimal)rate, 2) - postedDebit;
                creditAmt = SharedRoutines.Round(runCredit / (decimal)rate, 2) - postedCredit;
                postedDebit += debitAmt;
                postedCredit += creditAmt;
                nominalCode = mrTransactions.getRowValue(i, _NOMINAL_INDEX).ToString();

                analysis = mrTransactions.getRowValue(i, _ANALYSIS_INDEX).ToString();
                details = mrTransactions.getRowValue(i, _DETAILS_INDEX).ToString();
                reference = mrTransactions.getRowValue(i, _REFERENCE_INDEX).ToString();
                // Fill in with the other information
                jPanel.ControlLedger.FillNomTransInsertHandler(qhs, JNumber, jPanel.JournalDescription, jPanel.JournalDate, nominalCode, analysis, details, reference, debitAmt, creditAmt
                    , period, year, false, jPanel.Source, "", curr, DebitAmt, CreditAmt, rate, "");
            }
        }

        void RecordBrowser.ReLoadRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Of the RecordBrowser capability flags, only SavingEnabled reports true.
        /// </summary>
        bool RecordBrowser.BrowsingEnabled
        {
            get { return false; }
        }
        bool RecordBrowser.DeletionEnabled
        {
            get { return false; }
        }
        bool RecordBrowser.SavingEnabled
        {
            get { return true; }
        }
        bool RecordBrowser.CreatingEnabled
        {
            get { return false; }
        }
        bool RecordBrowser.RefreshingEnabled
        {
            get { return false; }
        }
        void RecordBrowser.Print_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.Preview_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.PDF_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.Excel_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.CSV_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        event EventHandler<Tupple> RecordBrowser.AccountAccessed
        {
            add { throw new Exception("The method or operation is not implemented."); }
            remove { throw new Exception("The method or operation is not implemented."); }
        }
        string RecordBrowser.AccountCode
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
        /// <summary>
        /// With no data list, PrintingEnabled and PreviewEnabled below also report false.
        /// </summary>
        bool RecordBrowser.ContainsDataList
        {
            get { return false; }
        }

        private void JournalPost_Load(object sender, EventArgs e)
        {
            mrTransactions.SetFocus(0, 0);
        }

        /// <summary>
        /// The timer is enabled in the designer with a 1 ms interval; its first tick moves focus to
        /// the first cell again and then disables itself, so it acts once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            mrTransactions.SetFocus(0, 0);
            timer1.Enabled=false;
        }

        private void jPanel_Load(object sender, EventArgs e)
        {

        }


        public event EventHandler PropertyValueChanged;
        public bool PrintingEnabled { get { return ((RecordBrowser)this).ContainsDataList; } }
        public bool PreviewEnabled { get { return ((RecordBrowser)this).ContainsDataList; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout: the six column headers set the grid's column order used by the index
        /// constants. The nominal column is a lookup on Accounts_NLA by AcctCode/AcctName, Nominal
        /// Code and Details are compulsory, and Debit and Credit are numeric with decimal places.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JournalPost));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.mrTransactions = new Library.TreeRecorder();
            this.navigationPane1 = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel1 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.jPanel = new JournalPanel();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._JournalPostUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._JournalPostUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._JournalPostUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._JournalPostUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._JournalPostAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.panelEx1.SuspendLayout();
            this.navigationPane1.SuspendLayout();
            this.navigationPanePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.mrTransactions);
            this.panelEx1.Controls.Add(this.navigationPane1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1243, 595);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // mrTransactions
            // 
            this.mrTransactions.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrTransactions.BackColor = System.Drawing.Color.Transparent;
            this.mrTransactions.BorderVisible = true;
            this.mrTransactions.CancelButtonVisible = false;
            this.mrTransactions.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = true;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.Lookup;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = true;
            columnHeader1.Lookup_CodeFieldName = "AcctCode";
            columnHeader1.Lookup_DescriptionFieldName = "AcctName";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = new string[] { "AcctType", "FX_Currency" };
            columnHeader1.Lookup_TableName = "Accounts_NLA";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Nominal Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.ComboBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMinimum = 0L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Analysis";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = true;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.TextBox;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader3.FinderType = EventClasses.FinderPadType.None;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 100;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMinimum = 0L;
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Details";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 150;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.CustomEditor = null;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.TextBox;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader4.FinderType = EventClasses.FinderPadType.None;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMinimum = 0L;
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Reference";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 150;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.CustomEditor = null;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.Numeric;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader5.FinderType = EventClasses.FinderPadType.None;
            columnHeader5.HasDecimalPlaces = true;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMinimum = 0L;
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Debit";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 150;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = false;
            columnHeader6.CustomEditor = null;
            columnHeader6.DataFieldName = "";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl.Numeric;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader6.FinderType = EventClasses.FinderPadType.None;
            columnHeader6.HasDecimalPlaces = true;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "";
            columnHeader6.Lookup_DescriptionFieldName = "";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = null;
            columnHeader6.Lookup_TableName = "";
            columnHeader6.MaximumLength = 50;
            columnHeader6.NumericDefault = 0D;
            columnHeader6.NumericMinimum = 0L;
            columnHeader6.SelectedIndex = -1;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "Credit";
            columnHeader6.TextAlignment = EventClasses.Alignment.Left;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 150;
            this.mrTransactions.ColumnHeaders = new EventClasses.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6 };
            this.mrTransactions.ColumnsVisible = true;
            this.mrTransactions.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrTransactions.DataSource = null;
            this.mrTransactions.DataTable = null;
            this.mrTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrTransactions.DragDropEnabled = false;
            this.mrTransactions.DragDropFreely = false;
            this.mrTransactions.EnableRowDelete = true;
            this.mrTransactions.EnableRowInsert = true;
            this.mrTransactions.FooterHeight = 0;
            this.mrTransactions.FooterVisible = true;
            this.mrTransactions.HeaderHeight = 22;
            this.mrTransactions.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrTransactions.HorizontalScrollVisible = true;
            this.mrTransactions.Location = new System.Drawing.Point(241, 0);
            this.mrTransactions.MinimumHeight = 0;
            this.mrTransactions.MultiSelectRows = false;
            this.mrTransactions.Name = "mrTransactions";
            this.mrTransactions.ParentGrandGrandKey = null;
            this.mrTransactions.ParentGrandKey = null;
            this.mrTransactions.ParentKey = null;
            this.mrTransactions.PrimaryKey = "";
            this.mrTransactions.RowCount = 0;
            this.mrTransactions.RowHeight = 20;
            this.mrTransactions.SecondaryKey = "";
            this.mrTransactions.Size = new System.Drawing.Size(1002, 595);
            this.mrTransactions.TabIndex = 0;
            this.mrTransactions.Title = "<b>Journal Posting</b>";
            this.mrTransactions.TitleBarVisible = true;
            this.mrTransactions.UseLineEditor = false;
            this.mrTransactions.VerticalScrollVisible = true;
            // 
            // navigationPane1
            // 
            this.navigationPane1.CanCollapse = true;
            this.navigationPane1.ConfigureItemVisible = false;
            this.navigationPane1.Controls.Add(this.navigationPanePanel1);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navigationPane1.ItemPaddingBottom = 2;
            this.navigationPane1.ItemPaddingTop = 2;
            this.navigationPane1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem1 });
            this.navigationPane1.Location = new System.Drawing.Point(0, 0);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.NavigationBarHeight = 33;
            this.navigationPane1.Padding = new System.Windows.Forms.Padding(1);
            this.navigationPane1.Size = new System.Drawing.Size(241, 595);
            this.navigationPane1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.navigationPane1.TabIndex = 1;
            // 
            // navigationPane1.TitlePanel
            // 
            this.navigationPane1.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPane1.TitlePanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.navigationPane1.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigationPane1.TitlePanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.navigationPane1.TitlePanel.Location = new System.Drawing.Point(1, 1);
            this.navigationPane1.TitlePanel.Name = "panelTitle";
            this.navigationPane1.TitlePanel.Size = new System.Drawing.Size(239, 24);
            this.navigationPane1.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPane1.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPane1.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.navigationPane1.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPane1.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.navigationPane1.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPane1.TitlePanel.Style.GradientAngle = 90;
            this.navigationPane1.TitlePanel.Style.MarginLeft = 4;
            this.navigationPane1.TitlePanel.TabIndex = 0;
            this.navigationPane1.TitlePanel.Text = "Journal Panel";
            // 
            // navigationPanePanel1
            // 
            this.navigationPanePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel1.Controls.Add(this.jPanel);
            this.navigationPanePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.navigationPanePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel1.Location = new System.Drawing.Point(1, 25);
            this.navigationPanePanel1.Name = "navigationPanePanel1";
            this.navigationPanePanel1.ParentItem = this.buttonItem1;
            this.navigationPanePanel1.Size = new System.Drawing.Size(239, 536);
            this.navigationPanePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel1.Style.GradientAngle = 90;
            this.navigationPanePanel1.TabIndex = 2;
            // 
            // jPanel
            // 
            this.jPanel.BackColor = System.Drawing.Color.Transparent;
            this.jPanel.CurrencyEnabled = true;
            this.jPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jPanel.JournalDescription = "";
            this.jPanel.Location = new System.Drawing.Point(0, 0);
            this.jPanel.Name = "jPanel";
            this.jPanel.PeriodEnabled = true;
            this.jPanel.ReverseJournalVisible = true;
            this.jPanel.Size = new System.Drawing.Size(239, 536);
            this.jPanel.TabIndex = 0;
            this.jPanel.UtilityVisible = true;
            this.jPanel.Load += new System.EventHandler(this.jPanel_Load);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Checked = true;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.OptionGroup = "navBar";
            this.buttonItem1.Text = "Journal Panel";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.WindowsVista;
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.WindowsVista;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.WindowsVista;
            // 
            // _JournalPostUnpinnedTabAreaLeft
            // 
            this._JournalPostUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._JournalPostUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._JournalPostUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._JournalPostUnpinnedTabAreaLeft.Name = "_JournalPostUnpinnedTabAreaLeft";
            this._JournalPostUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._JournalPostUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 595);
            this._JournalPostUnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _JournalPostUnpinnedTabAreaRight
            // 
            this._JournalPostUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._JournalPostUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._JournalPostUnpinnedTabAreaRight.Location = new System.Drawing.Point(1243, 0);
            this._JournalPostUnpinnedTabAreaRight.Name = "_JournalPostUnpinnedTabAreaRight";
            this._JournalPostUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._JournalPostUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 595);
            this._JournalPostUnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _JournalPostUnpinnedTabAreaTop
            // 
            this._JournalPostUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._JournalPostUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._JournalPostUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._JournalPostUnpinnedTabAreaTop.Name = "_JournalPostUnpinnedTabAreaTop";
            this._JournalPostUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._JournalPostUnpinnedTabAreaTop.Size = new System.Drawing.Size(1243, 0);
            this._JournalPostUnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _JournalPostUnpinnedTabAreaBottom
            // 
            this._JournalPostUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._JournalPostUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._JournalPostUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 595);
            this._JournalPostUnpinnedTabAreaBottom.Name = "_JournalPostUnpinnedTabAreaBottom";
            this._JournalPostUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._JournalPostUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1243, 0);
            this._JournalPostUnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _JournalPostAutoHideControl
            // 
            this._JournalPostAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._JournalPostAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._JournalPostAutoHideControl.Name = "_JournalPostAutoHideControl";
            this._JournalPostAutoHideControl.Owner = this.ultraDockManager1;
            this._JournalPostAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._JournalPostAutoHideControl.TabIndex = 5;
            // 
            // JournalPost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._JournalPostAutoHideControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this._JournalPostUnpinnedTabAreaTop);
            this.Controls.Add(this._JournalPostUnpinnedTabAreaBottom);
            this.Controls.Add(this._JournalPostUnpinnedTabAreaLeft);
            this.Controls.Add(this._JournalPostUnpinnedTabAreaRight);
            this.Name = "JournalPost";
            this.Size = new System.Drawing.Size(1243, 595);
            this.Load += new System.EventHandler(this.JournalPost_Load);
            this.panelEx1.ResumeLayout(false);
            this.navigationPane1.ResumeLayout(false);
            this.navigationPanePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
