/*
 * Lets the user enter prepayment or provision lines in a grid and posts them as nominal journal
 * entries in a single database transaction. Each row holds a nominal code, an analysis code, a
 * control code, details, a number of months and a total and monthly value. LineValidating keeps
 * the total and monthly values consistent through the month count. SaveRecord checks the grid and
 * currency, then runs OkToSave. FillJournalUpdates reads each row and FillJournalPostings turns it
 * into paired debit and credit inserts, which run together. The grid can also be stored to and
 * reloaded from an XML file. Of the RecordBrowser operations, only saving is enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Commons;
using Database;
using EventClasses;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Library;
using Utilities;

namespace NortaLor
{
    internal sealed partial class JournalPrepayments : UserControl, RecordBrowser
    {
        /// <summary>
        /// Column positions in the order the designer assigns ColumnHeaders. Every row read and
        /// write, and the seven-name arrays used for the XML layout, rely on this order.
        /// </summary>
        const int _NOMINAL_INDEX = 0;
        const int _ANALYSIS_INDEX = 1;
        const int _PAYMENT_INDEX = 2;
        const int _DETAILS_INDEX = 3;
        const int _MONTHS_INDEX = 4;
        const int _TOTAL_VALUE_INDEX = 5;
        const int _MONTH_VALUE_INDEX = 6;

        /// <summary>
        /// Backing field for ForProvisions. It picks prepayment or provision behaviour in OkToSave
        /// and FillJournalPostings, and it is passed to every nominal insert.
        /// </summary>
        private bool IsProvisional;
        /// <summary>
        /// Cleared by the blank-entry handler when a compulsory cell is left empty.
        /// </summary>
        bool WellValidated = true;
        /// <summary>
        /// Shared by the finder lookups and by the single transaction executed in SaveRecord.
        /// </summary>
        DatabaseHandlers DatabaseHandler = new DatabaseHandlers();

        /// <summary>
        /// Leaves IsProvisional false without running the ForProvisions setter. The prepayment
        /// control default comes from InitialiseOthers instead.
        /// </summary>
        internal JournalPrepayments()
        {
            InitializeComponent();
            InitialiseOthers();
        }

        internal JournalPrepayments(bool provisional)
        {
            InitializeComponent();
            InitialiseOthers();
            // Runs after InitialiseOthers, so the title, description, column caption and
            // control-code default it sets replace the prepayment ones set earlier.
            ForProvisions = provisional;
        }

        public event EventHandler<Tupple> AccountAccessed;
        public string AccountCode
        {
            get { throw new Exception("The method or operation is not implemented."); }
            set { throw new Exception("The method or operation is not implemented."); }
        }

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// ContainsDataList returns false, so printing and previewing are always reported as
        /// unavailable.
        /// </summary>
        public bool PrintingEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        internal bool ForProvisions
        {
            get { return IsProvisional; }
            set
            {
                // Stores the new value and branches on it in one step. Either branch resets the
                // grid title, the journal description, the third column's caption and its default
                // control code.
                if ((IsProvisional = value) == false)
                {
                    mrTransactions.Title = "<b>Prepayment Posting</b>";
                    jPanel.JournalDescription = "Prepayments";
                    mrTransactions.SetColumnTitle(_PAYMENT_INDEX, "Prepayment N/C");
                    mrTransactions.SetColumnDefaultValue(_PAYMENT_INDEX, (new NominalLedger()).PrepaymentControl);
                }
                else
                {
                    mrTransactions.Title = "<b>Provisions Posting</b>";
                    jPanel.JournalDescription = "Provisions";
                    mrTransactions.SetColumnTitle(_PAYMENT_INDEX, "Provisions N/C");
                    mrTransactions.SetColumnDefaultValue(_PAYMENT_INDEX, (new NominalLedger()).ProvisionsControl);
                }
            }
        }

        void InitialiseOthers()
        {
            // Starts with the navigation pane holding the journal panel collapsed.
            navigationPane1.Expanded = false;

            jPanel.PeriodChanged += new EventHandler(jPanel_PeriodChanged);
            jPanel.LoadLayout += new EventHandler(jPanel_LoadLayout);
            jPanel.StoreLayout += new EventHandler(jPanel_StoreLayout);
            jPanel.ClearLayout += new EventHandler(jPanel_ClearLayout);

            // Fills the analysis column's dropdown from the shared misc code list.
            mrTransactions.setDropdownValues(_ANALYSIS_INDEX, SharedRoutines.getMiscCodeList(10));
            mrTransactions.DoFinderQuery += new EventHandler<Finder_Event>(mrTransactions_DoFinderQuery);
            mrTransactions.LineValidating += new EventHandler<RecLine_CancelEvent>(mrTransactions_LineValidating);
            mrTransactions.BlankEntryEvent += new EventHandler(mrTransactions_BlankEntryEvent);

            // Only periods 1 to 11 get a months dropdown, built with bounds 2 and 13 minus the
            // period. For period 4, the default is "9 months". Any other period sets RowCount to
            // 0.
            if (jPanel.TransactionPeriod >= 1)
            {
                if (jPanel.TransactionPeriod < 12)
                {
                    mrTransactions.setDropdownValues(_MONTHS_INDEX,
                    SharedRoutines.getIntegerDataset(2, 13 - jPanel.TransactionPeriod, "", " months"));
                    mrTransactions.SetColumnDefaultValue(_MONTHS_INDEX, Convert.ToString(13 - jPanel.TransactionPeriod) + " months");
                }
                else mrTransactions.RowCount = 0;
            }
            else mrTransactions.RowCount = 0;

            // Defaults the control-code column to the prepayment control account. ForProvisions
            // can later replace this.
            mrTransactions.SetColumnDefaultValue(_PAYMENT_INDEX, (new NominalLedger()).PrepaymentControl);
            mrTransactions.ClearRows();
        }

        /// <summary>
        /// Raised by the grid when a compulsory cell is left blank. It shows a tip next to the
        /// grid.
        /// </summary>
        void mrTransactions_BlankEntryEvent(object sender, EventArgs e)
        {
            WellValidated = false;
            ErrorLogger.ShowTip("Blank Commpulsory Entry", "You must complete this entry.", (Control)sender);
        }

        /// <summary>
        /// Recomputes dependent cells as each cell is validated. Any conversion error, such as
        /// non-numeric text, goes to CommonRoutines.HandleError instead of propagating.
        /// </summary>
        void mrTransactions_LineValidating(object sender, RecLine_CancelEvent e)
        {
            try
            {
                object value;

                switch (e.ColumnIndex)
                {
                    case _NOMINAL_INDEX:
                        // Picking a nominal code overwrites the details cell with that account's
                        // name.
                        string NomName = jPanel.ControlLedger.getNominalName(e.ColumnValue.ToString());
                        mrTransactions.setRowValue(e.RowIndex, _DETAILS_INDEX, NomName);
                        break;
                    case _TOTAL_VALUE_INDEX:
                        value = mrTransactions.getRowValue(e.RowIndex, _MONTHS_INDEX);
                        if (value != null && value.ToString().Trim() != "")
                        {
                            // The months cell holds text such as "6 months", so only its digits
                            // are kept. With a total of 1200, the monthly value is set to 1200 / 6
                            // = 200.
                            value = SharedRoutines.StripOff_NonDigits(value.ToString());
                            double mvalue = Convert.ToDouble(e.ColumnValue) / Convert.ToInt32(value);
                            mrTransactions.setRowValue(e.RowIndex, _MONTH_VALUE_INDEX, SharedRoutines.FormatAmount(mvalue));
                        }
                        break;
                    case _MONTH_VALUE_INDEX:
                        value = mrTransactions.getRowValue(e.RowIndex, _MONTHS_INDEX);
                        if (value != null)
                            if (value.ToString().Trim() != "")
                            {
                                value = SharedRoutines.StripOff_NonDigits(value.ToString());
                                // Inverse of the total case. A monthly value of 150 over "6
                                // months" sets the total to 900.
                                double mvalue2 = Convert.ToDouble(e.ColumnValue) * Convert.ToInt32(value);
                                mrTransactions.setRowValue(e.RowIndex, _TOTAL_VALUE_INDEX, SharedRoutines.FormatAmount(mvalue2));
                            }
                        break;
                }
            }
            catch (Exception error) { CommonRoutines.HandleError(error); }
        }

        void mrTransactions_DoFinderQuery(object sender, Finder_Event e)
        {
            // Answers the grid's lookup requests, such as the Accounts_NLA finders, by running the
            // query string the grid supplies.
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        void jPanel_ClearLayout(object sender, System.EventArgs e) { mrTransactions.ClearRows(); }

        void jPanel_StoreLayout(object sender, EventArgs e)
        {
            StoreLayout();
        }

        internal void StoreLayout()
        {
            // Clearing the active control before Validate commits any cell still being edited, so
            // the footers and layout include it.
            this.ActiveControl = null;
            bool valid = this.FindForm().Validate();
            this.FindForm().Cursor = Cursors.WaitCursor;
            try
            {
                // An empty path means the save dialog was cancelled, and nothing is written.
                string fpath = SharedRoutines.getFileToSave(new string[] { "xml" }, SharedRoutines.JournalSettingsPath);
                if (fpath.Trim() != "")
                {
                    // The header stores the total-value footer as TOTDEBIT and the monthly-value
                    // footer as TOTCREDIT.
                    double tdebit = Convert.ToDouble(mrTransactions.getFooterValue(_TOTAL_VALUE_INDEX));
                    double tcredit = Convert.ToDouble(mrTransactions.getFooterValue(_MONTH_VALUE_INDEX));
                    string trans = mrTransactions.getLayoutXML(new string[] { "NOMINAL", "ANALYSIS", "PROV_NC", "DETAILS", "MONTHS", "VALUE", "MTHPAY" });
                    //additional fields
                    string jperiod = "<PERIOD>" + jPanel.TransactionPeriod.ToString() + "</PERIOD>";
                    // Keeps the first ten characters of the date's culture-formatted string,
                    // followed by a space.
                    jperiod = jperiod + "<DATE>" + jPanel.JournalDate.ToString().Substring(0, 10) + " </DATE>";
                    jperiod = jperiod + "<DESCRIPTION><![CDATA[" + jPanel.JournalDescription + "]]></DESCRIPTION>";
                    jperiod += "<ANALYSIS> </ANALYSIS>";
                    jperiod = jperiod + "<TOTCREDIT>" + tcredit.ToString() + "</TOTCREDIT>";
                    jperiod = jperiod + "<TOTDEBIT>" + tdebit.ToString() + "</TOTDEBIT>";
                    string xmlstring = "<?xml version=\"1.0\" ?><JOURNAL_SETTING>" + jperiod + "<TRANSACTIONS>" + trans + "</TRANSACTIONS></JOURNAL_SETTING>";
                    SharedRoutines.SaveFileToDisk(fpath, xmlstring);
                }
            }
            catch (Exception error) { CommonRoutines.HandleError(error); }
            // Reached after the catch too, so the wait cursor is cleared even when saving fails.
            this.FindForm().Cursor = Cursors.Default;
        }

        void jPanel_LoadLayout(object sender, EventArgs e)
        {
            LoadLayout();
        }

        internal void LoadLayout()
        {
            this.FindForm().Cursor = Cursors.WaitCursor;
            try
            {
                // Files whose root element is not JOURNAL_SETTING are ignored without a message.
                string fpath = SharedRoutines.getFileToOpen(new string[] { "xml" }, SharedRoutines.JournalSettingsPath);
                if (fpath.Trim() != "")
                {
                    var docprop = new XmlDocument();
                    docprop.Load(fpath);

                    XmlNode root = docprop.DocumentElement;
                    if (root.Name == "JOURNAL_SETTING")
                    {
                        // Only the description and the transaction rows are restored. The saved
                        // period, date and totals are not read back.
                        jPanel.JournalDescription = root.SelectSingleNode("DESCRIPTION").InnerText;
                        var transnodes = root.SelectSingleNode("TRANSACTIONS");
                        mrTransactions.LoadLayoutXML(transnodes, new string[] { "NOMINAL", "ANALYSIS", "PROV_NC", "DETAILS", "MONTHS", "VALUE", "MTHPAY" });
                        // Validates the loaded rows before the footer totals are recomputed from
                        // them.
                        mrTransactions.ValidateAll();
                        mrTransactions.ComputeFooterValues();
                    }
                }
            }
            catch (Exception error) { CommonRoutines.HandleError(error); }
            this.FindForm().Cursor = Cursors.Default;
        }

        void jPanel_PeriodChanged(object sender, EventArgs e)
        {
        }

        void RecordBrowser.NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Checks every row and gathers all problems into one message, numbering lines from 1. Any
        /// message blocks saving after a single prompt. Nominal and control codes must be non-blank
        /// and exist in the nominal ledger.
        /// </summary>
        private bool OkToSave
        {
            get
            {
                string message = "";
                var NLedger = new NominalLedger();
                for (int x = 0; x < mrTransactions.RowCount; x++)
                {
                    string nominal = mrTransactions.getRowValue(x, _NOMINAL_INDEX).ToString();
                    string payment = mrTransactions.getRowValue(x, _PAYMENT_INDEX).ToString();
                    string details = mrTransactions.getRowValue(x, _DETAILS_INDEX).ToString();
                    string months = mrTransactions.getRowValue(x, _MONTHS_INDEX).ToString();
                    if (nominal.Trim() == "" || !NLedger.CodeExists(nominal))
                        message += string.Format("Line {0}: Invalid or blank nominal code.\r\n", x + 1);
                    if (payment.Trim() == "" || !NLedger.CodeExists(payment))
                        message += string.Format("Line {0}: {1} N/C.\r\n", x + 1, (IsProvisional == false ? "Prepayment" : "Provisions"));
                    if (details.Trim() == "")
                        message += string.Format("Line {0}: No specified line details or description.\r\n", x + 1);
                    if (months.Trim() == "")
                        message += string.Format("Line {0}: Unspecified number of months.\r\n", x + 1);
                }
                if (message.Trim() != "")
                {
                    ErrorLogger.Prompt(message);
                    return false;
                }
                return true;
            }
        }

        void RecordBrowser.SaveRecord()
        {
            // Commits any pending cell edit before checking. The checks run in order: compulsory
            // fields, then currency, then OkToSave. The first failure stops the save.
            this.ActiveControl = null;
            this.FindForm().Validate();
            try
            {
                mrTransactions.ValidateCompulsoryFieldsAndThrow();
            }
            catch (InvalidOperationException ex)
            {
                ErrorLogger.ShowTip(ex.Message, mrTransactions);
                return;
            }
            if (jPanel.TransactionCurrency.Trim() == "")
            {
                ErrorLogger.ShowTip("Please specify the transaction currency.", (Control)this.jPanel);
                return;
            }
            if (OkToSave)
            {
                List<QueryHandler> Qhs = new List<QueryHandler>();
                FillJournalUpdates(Qhs);
                // All rows' inserts run as one transaction. The grid is cleared only when it
                // succeeds, so rows stay for another attempt after a failure.
                if (DatabaseHandler.ExecuteTransaction(Qhs))
                {
                    mrTransactions.ClearRows();
                    ErrorLogger.ShowTip("DB Update Handler", "Transaction(s)... Sucessfully Saved.", jPanel);
                }
            }
        }

        void FillJournalUpdates(List<QueryHandler> qhs)
        {
            // Journal number, currency, rate, period and year are read once and shared by every
            // row.
            long jNumber = SharedRoutines.ToLong(jPanel.JournalNumber);
            string FXCode = jPanel.TransactionCurrency;
            double FXRate = SharedRoutines.getForexRate(FXCode);
            // A zero rate is treated as 1, so the divisions in FillJournalPostings never divide by
            // zero.
            if (FXRate == 0) FXRate = 1.0;

            string Nomin, Analy, PrepTyp, Mesg;
            int Month;
            decimal tAmount, mAmount;
            int currPeriod = jPanel.TransactionPeriod;
            int currYear = jPanel.ControlLedger.Year;
            for (int x = 0; x < mrTransactions.RowCount; x++)
            {
                Nomin = mrTransactions.getRowValue(x, _NOMINAL_INDEX).ToString();
                Analy = mrTransactions.getRowValue(x, _ANALYSIS_INDEX).ToString();
                PrepTyp = mrTransactions.getRowValue(x, _PAYMENT_INDEX).ToString();
                Mesg = mrTransactions.getRowValue(x, _DETAILS_INDEX).ToString();
                // "12 months" becomes 12 after the non-digits are stripped.
                Month = Convert.ToInt32(SharedRoutines.StripOff_NonDigits(mrTransactions.getRowValue(x, _MONTHS_INDEX).ToString()));
                tAmount = Convert.ToDecimal(mrTransactions.getRowValue(x, _TOTAL_VALUE_INDEX));
                mAmount = Convert.ToDecimal(mrTransactions.getRowValue(x, _MONTH_VALUE_INDEX));
                FillJournalPostings(qhs, jNumber, Nomin, Analy, PrepTyp, Mesg, Month, tAmount, mAmount, FXCode, FXRate, currPeriod, currYear);
            }
        }

        /// <summary>
        /// Adds the insert handlers for one row. Local amounts are the currency amounts divided by
        /// the rate and rounded to 2 places. At rate 2, a total of 1200 becomes 600 and a monthly
        /// value of 200 becomes 100. The currency amounts go in the debituss and creditfx
        /// arguments.
        /// </summary>
        void FillJournalPostings(List<QueryHandler> qhs, long JNo, string NLCode, string Analysis, string PrepmtCode, string details, int mths, decimal TotAmtFX, decimal MthAmtFX, string FXCode, double FXRate, int txPeriod, int txYear)
        {
            decimal debitloc, creditloc, debituss, creditfx; string NLAccount;
            DateTime mthdate;
            decimal l1TotalUSS = SharedRoutines.Round(TotAmtFX / (decimal)FXRate, 2);
            decimal lmTotalUSS = SharedRoutines.Round(MthAmtFX / (decimal)FXRate, 2);

            // Only prepayments get the opening pair. It debits the control code and credits the
            // nominal code with the full total. Provisions skip straight to the monthly pairs.
            if (IsProvisional == false)
            {
                debitloc = l1TotalUSS; creditloc = 0; debituss = TotAmtFX; creditfx = 0; NLAccount = PrepmtCode;
                jPanel.ControlLedger.FillNomTransInsertHandler(qhs, JNo, jPanel.JournalDescription, jPanel.JournalDate, NLAccount, Analysis, details, "",
                    debitloc, creditloc, txPeriod, txYear, IsProvisional, jPanel.Source, "",
                    FXCode, debituss, creditfx, FXRate);

                creditloc = l1TotalUSS; debitloc = 0; creditfx = TotAmtFX; debituss = 0; NLAccount = NLCode;
                jPanel.ControlLedger.FillNomTransInsertHandler(qhs, JNo, jPanel.JournalDescription, jPanel.JournalDate, NLAccount, Analysis, details, "",
                    debitloc, creditloc, txPeriod, txYear, IsProvisional, jPanel.Source, "",
                    FXCode, debituss, creditfx, FXRate);
            }

            // Each month debits the nominal code and credits the control code with the monthly
            // amount. The date is the journal date plus x months and the period is txPeriod plus
            // x.
            for (int x = 0; x < mths; x++)
            {
                mthdate = jPanel.JournalDate.AddMonths(x);
                // Returns once the period passes 12, so later months are not posted. From period
                // 10 with 6 months, only periods 10, 11 and 12 get postings.
                int mPeriod = txPeriod + x; if (mPeriod > 12) return;

                debitloc = lmTotalUSS; creditloc = 0; debituss = MthAmtFX; creditfx = 0; NLAccount = NLCode;
                jPanel.ControlLedger.FillNomTransInsertHandler(qhs, JNo, jPanel.JournalDescription, mthdate, NLAccount, Analysis, details, "",
                    debitloc, creditloc, mPeriod, txYear, IsProvisional, jPanel.Source, "",
                    FXCode, debituss, creditfx, FXRate);

                creditloc = lmTotalUSS; debitloc = 0; creditfx = MthAmtFX; debituss = 0; NLAccount = PrepmtCode;
                jPanel.ControlLedger.FillNomTransInsertHandler(qhs, JNo, jPanel.JournalDescription, mthdate, NLAccount, Analysis, details, "",
                       debitloc, creditloc, mPeriod, txYear, IsProvisional, jPanel.Source, "",
                       FXCode, debituss, creditfx, FXRate);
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
        /// Of these capability flags, only SavingEnabled is true, so only SaveRecord is offered.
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
            get { throw new Exception("The method or operation is not implemented."); }
            set { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// Returning false here also turns off PrintingEnabled and PreviewEnabled.
        /// </summary>
        bool RecordBrowser.ContainsDataList
        {
            get { return false; }
        }

        private void mrTransactions_Load(object sender, EventArgs e)
        {

        }

        private void jPanel_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer starts this timer with a 10 ms interval. Disabling it first makes the tick
        /// run once, putting focus on the first grid cell after the control is shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            mrTransactions.SetFocus(0, 0);
        }
    }
}
