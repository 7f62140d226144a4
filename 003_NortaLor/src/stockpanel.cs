/*
 * Collects the header of a stock transaction and hands user actions to the hosting form through
 * its public events. The account comes from the txtCode finder, and the other fields (date,
 * reference, locations, stock-take action, consignment number, currency, shipper, discount) live
 * in customWin1, which is built from an XML string by SetupOptionsUI. The Visible_* setters
 * rebuild that XML, and the typed properties read entries back from customWin1 by name. Dealer
 * data comes from a lazily created Ledger and stock rules from a lazily created StockLedger. The
 * document mode and the email-prompt flag are saved to application settings whenever they change.
 */
using System;
using Library;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Utilities;
using EventClasses;
using Database;
using System.Data;

namespace NortaLor
{
    public partial class StockPanel : UserControl
    {
        /// <summary>
        /// Used only to run the query strings that the two record finders send through
        /// QueryDatabase.
        /// </summary>
        private DatabaseHandlers DatabaseHandler = new DatabaseHandlers();

        // publicly raised events
        public event EventHandler AccountSelected;
        public event EventHandler AccountChanged;
        public event EventHandler DateChanged;
        public event EventHandler ActionChanged;
        public event EventHandler StockLocationChanged;
        public event EventHandler ClearAllRequested;
        public event EventHandler AutoInsertRequested;
        public event EventHandler LoadDuesRequested;
        public event EventHandler LoadPastRequested;
        /// <summary>
        /// Carries the chosen purchase order's value and display text, in that order, as a Tupple.
        /// </summary>
        public event EventHandler<Tupple> LoadPOPRequested;

        /// <summary>
        /// lg and stk start null and are created on first use by ACCOUNT and ControlLedger.
        /// </summary>
        private Ledger lg;
        private StockLedger stk;
        /// <summary>
        /// Set by LoadDealer from the dealer's StockistLocation column and exposed through
        /// StockistLocation.
        /// </summary>
        private string AcctLocation = "";

        public StockPanel()
        {
            try
            {
                InitializeComponent();

                // The handlers are attached before the saved values are assigned, so setting
                // SelectedIndex runs CboDocMode_SelectedIndexChanged at once and shows or hides
                // the email and printer items to match the saved mode.
                cboDocMode.SelectedIndexChanged += new EventHandler(CboDocMode_SelectedIndexChanged);
                chkEmail.CheckedChanged += new CheckBoxChangeEventHandler(ChkEmail_CheckedChanged);

                cboDocMode.SelectedIndex = Properties.Settings.Default.StockPanel_Doc_Mode;
                chkEmail.Checked = Properties.Settings.Default.StockPanel_Doc_Prompt;

                // ACCOUNT events
                txtCode.ItemSelected += new EventHandler(this.txtCode_ItemSelected);
                txtCode.QueryDatabase += new EventHandler<Finder_Event>(txtCode_QueryDatabase);
                txtCode.ValueModified += new EventHandler(this.txtCode_TextChanged);
                txtPOPRef.ItemSelected += new EventHandler(this.TxtPOPRef_ItemSelected);
                // Both finders share this handler because it only runs whatever query string the
                // finder supplies.
                txtPOPRef.QueryDatabase += new EventHandler<Finder_Event>(txtCode_QueryDatabase);

                customWin1.ValueChanged += new EventHandler(this.customWin1_ValueChanged);
                customWin1.FillComboRequest += new EventHandler<Tupple>(this.customWin1_FillComboRequest);
                // The entry window is first built on Load through Reset, not in the constructor.
                this.Load += new EventHandler(StockPanel_Load);
            }
            catch (Exception r)
            {
                // A failure here is only shown to the user, so later wiring steps after the
                // failing one are skipped.
                ErrorLogger.Prompt(r.Message);
            }
        }

        private void TxtPOPRef_ItemSelected(object sender, EventArgs e)
        {
            // The reference is set before the event is raised, so a handler that reads
            // TransactionReference already sees "PO " followed by the order value.
            TransactionReference = $"PO {txtPOPRef.Value}";
            this.LoadPOPRequested?.Invoke(this, new Tupple(txtPOPRef.Value, txtPOPRef.Text));
        }

        private void ChkEmail_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            Properties.Settings.Default.StockPanel_Doc_Prompt = chkEmail.Checked;
            Properties.Settings.Default.Save();
        }

        private void CboDocMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides both items, 1 shows only the email checkbox and 2 shows only the
            // printer box; these indexes match comboItem1 to comboItem3.
            chkEmail.Visible = cboDocMode.SelectedIndex == 1; // email mode
            ccPrinter.Visible = cboDocMode.SelectedIndex == 2; // print mode

            // Refresh makes the explorer bar redraw after items change visibility.
            this.xpPanel.Refresh();
            Properties.Settings.Default.StockPanel_Doc_Mode = cboDocMode.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void customWin1_FillComboRequest(object sender, Tupple e)
        {
            // Entries are told apart by the names given in the SettingsXML, and a name not listed
            // below gets no items.
            EntryPack win = (EntryPack)sender;
            switch (win.Name)
            {
                case "cboFrom":
                case "cboLocation":
                    // The source location and the stock location share one list from the stock
                    // ledger.
                    SharedDialogs.PopulateCombo(ControlLedger.getLocationNames(), win);
                    break;
                case "cboShipper":
                    SharedDialogs.PopulateShippers(win);
                    break;
                case "cboCurrency":
                    SharedDialogs.PopulateCurrency(win);
                    break;
                case "cboAction":
                    // StockTakeAction turns this entry's value into an integer and casts it to
                    // QTY_TYPE.
                    win.AddItem(0, "Update Physical Qty");
                    win.AddItem(1, "Update Reserved Qty");
                    win.AddItem(2, "Update On-Order Qty");
                    break;
            }
        }

        private void customWin1_ValueChanged(object sender, EventArgs e)
        {
            EntryPack win = (EntryPack)sender;
            // Only these three entries forward changes; the rest are read on demand through the
            // properties.
            switch (win.Name)
            {
                case "cboDate":
                    cboDate_ValueChanged(win, EventArgs.Empty);
                    break;
                case "cboLocation":
                    cboLocation_ValueChanged(win, EventArgs.Empty);
                    break;
                case "cboAction":
                    cboAction_ValueChanged(win, EventArgs.Empty);
                    break;
            }
        }

        public bool Visible_POP_Funcs
        {
            // Shows only the button; txtPOPRef stays hidden and is opened as a dropdown by
            // btnLoadPOP_Click.
            get => btnLoadPOP.Visible;
            set => btnLoadPOP.Visible = value;
        }
        public bool Visible_Documents
        {
            get => ebgDocs.Visible;
            set => ebgDocs.Visible = value;
        }

        /// <summary>
        /// All three option flags start true, and each setter reruns SetupOptionsUI, so setting
        /// several in a row rebuilds customWin1 each time.
        /// </summary>
        private bool _Visible_StockTake = true;

        public bool Visible_StockTake
        {
            get { return _Visible_StockTake; }
            set
            {
                _Visible_StockTake = value;
                SetupOptionsUI();
            }
        }

        private bool _Visible_Consignment = true;

        public bool Visible_Consignment
        {
            get { return _Visible_Consignment; }
            set
            {
                // Both filters accept BizRelate 0 or 1 and the current company; the consignment
                // filter also needs a stockist of type CT or SL, while the other accepts PL or CT.
                // The {0} is filled with DatabaseHandlers.CompanyCode.
                string strFilter = "";
                if (value)
                    strFilter = "Stockist <> 0 and (AcctType = 'CT' or AcctType = 'SL') and BizRelate >= 0 and BizRelate<2" +
                    " and CompanyRecNo = {0}";
                else
                    strFilter = " (AcctType = 'PL' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2" +
                        " and CompanyRecNo = {0}";

                this.txtCode.Record_Filter = string.Format(strFilter, DatabaseHandlers.CompanyCode);
                _Visible_Consignment = value;
                SetupOptionsUI();
            }
        }

        private bool _Visible_FromLocation = true;

        public bool Visible_FromLocation
        {
            get => _Visible_FromLocation;
            set
            {
                _Visible_FromLocation = value;
                SetupOptionsUI();
            }
        }

        public bool Visible_Account
        {
            get => ebgLedger.Visible;
            set => ebgLedger.Visible = value;
        }

        /// <summary>
        /// Set the Edit area to accomodate all interface actions
        /// </summary>
        private void SetupOptionsUI()
        {
            try
            {
                string CURRENCY = "";
                string LOCATION = "";
                long ConsNumber = 0;
                DateTime TRANS_DATE = SharedRoutines.ZeroDate;
                // The discount is looked up outside the inner try, so a failure here reaches the
                // outer catch and customWin1 is not rebuilt.
                double DEALER_DISCOUNT = ACCOUNT.getDealerDiscount(AccountCode);

                // All four lookups share one try, so when one throws, it and the ones after it
                // keep their defaults; for example, if DefaultLocation throws, LOCATION stays ""
                // and ConsNumber stays 0.
                try { TRANS_DATE = ControlLedger.TransactionDate; CURRENCY = SharedRoutines.DefaultCurrency;  LOCATION = ControlLedger.DefaultLocation; ConsNumber = SharedRoutines.getNextReference(ReferenceTypes.CONSIGNMENT, false); }
                catch { }

                // Base height is 130, raised to 175 when the consignment entries are added.
                customWin1.Height = 130;

                // The consignment buttons are hidden first and shown again only when the
                // consignment entries are added below.
                this.Visible_Cons_Funcs = false;
                string xml = string.Format("<ENTRY name='cboDate' entrytype='3' caption ='Date' value='{0}' />"
                    + "<ENTRY name='txtRef' entrytype='0' caption ='Reference No:' value='' />", TRANS_DATE);
                if (_Visible_FromLocation)
                    xml += string.Format("<ENTRY name='cboFrom' entrytype='1' caption ='From Location:' value='{0}' />", LOCATION);

                if (_Visible_StockTake)
                    xml += string.Format("<ENTRY name='cboAction' entrytype='1' caption ='Action to take:' value='{0}' />", 0)
                        + string.Format("<ENTRY name='cboLocation' entrytype='1' caption ='Stock Location:' value='{0}' />", LOCATION);

                if (_Visible_Consignment)
                {
                    // The fifth argument, 4, fills {2}, the entrytype of txtDisc, and {3} is the
                    // current account's dealer discount.
                    xml += string.Format("<ENTRY name='lblCons' entrytype='0' caption ='Consignment No:' value='{0}' readonly='true' />"
                        + "<ENTRY name='cboCurrency' entrytype='1' caption ='Currency:' value='{1}' />"
                        + "<ENTRY name='cboShipper' entrytype='1' caption ='Shipper:' value='' />"
                        + "<ENTRY name='txtDisc' entrytype='{2}' caption ='Discount:' value='{3}' />", ConsNumber, CURRENCY, 4, DEALER_DISCOUNT);

                    customWin1.Height += 45;
                    this.Visible_Cons_Funcs = true;
                }

                // Assigning SettingsXML gives customWin1 the whole entry set in one step, with the
                // default values written into the XML.
                customWin1.SettingsXML = xml;
            }
            catch (Exception r)
            {
                ErrorLogger.Prompt(r.Message);
            }
        }

        private void cboAction_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The event is raised without a null check, so with no subscriber the exception
                // lands in the empty catch.
                ActionChanged(this, EventArgs.Empty);
            }
            catch (Exception z) { }
        }

        private void cboLocation_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                StockLocationChanged(this, EventArgs.Empty);
            }
            catch (Exception z) { }
        }

        public void Reset()
        {
            SetupOptionsUI();
        }

        private void StockPanel_Load(object sender, EventArgs e)
        {
            try
            {
                Reset();
            }
            catch (Exception r) { }
        }

        internal System.Drawing.Printing.PrinterSettings GetPrinterSetting()
        {
            return printerBox1.PrinterSetting;
        }

        /// <summary>
        /// Blank or whitespace codes are stored without loading a dealer, and a failed dealer load
        /// is swallowed.
        /// </summary>
        public string AccountCode
        {
            get { return txtCode.Value.ToString(); }
            set
            {
                txtCode.Value = value;
                if (!String.IsNullOrWhiteSpace(value))
                {
                    try { LoadDealer(); }
                    catch (Exception r) { }
                }
            }
        }
        public string AccountName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// Control property for Consignment Number
        /// </summary>
        public long ConsignmentNumber
        {
            get
            {
                // Each read asks SharedRoutines again, passing true where SetupOptionsUI passes
                // false, and writes the result into lblCons, so read it once and keep the value.
                long Cons = SharedRoutines.getNextReference(ReferenceTypes.CONSIGNMENT, true);
                customWin1.setEntryValue("lblCons", Cons);
                return Cons;
            }
        }

        /// <summary>
        /// Stock Ledger Control
        /// </summary>
        internal StockLedger ControlLedger
        {
            get
            {
                if (stk == null)
                    stk = new StockLedger();

                return stk;
            }
        }

        /// <summary>
        /// Stock take action
        /// </summary>
        internal QTY_TYPE StockTakeAction
        {
            get => (QTY_TYPE)SharedRoutines.ToInteger(customWin1.getEntryValue("cboAction"));
        }

        /// <summary>
        /// Control property for Stock Location
        /// </summary>
        public string StockLocation
        {
            get
            {
                // When both location entries are shown, the From location wins.
                if (!Visible_FromLocation)
                    return customWin1.getEntryValue("cboLocation");
                else
                    return customWin1.getEntryValue("cboFrom");
            }
        }
        public string ShipperCode
        {
            get => customWin1.getEntryValue("cboShipper");
        }
        public double Discount
        {
            get => ((string)customWin1.getEntryValue("txtDisc")).ToDouble();
        }
        public DateTime TransactionDate
        {
            get => SharedRoutines.ToDateTime(customWin1.getEntryValue("cboDate"));
            set => customWin1.setEntryValue("cboDate", value);
        }
        public string TransactionReference
        {
            get => customWin1.getEntryValue("txtRef");
            set => customWin1.setEntryValue("txtRef", value);
        }
        public string TransactionCurrency
        {
            get => customWin1.getEntryValue("cboCurrency");
            set => customWin1.setEntryValue("cboCurrency", value);
        }

        private void cboDate_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Replaces the entered date with the one CheckFinancialDate returns and shows any
                // message as a tip on the sender.
                var dat_inf = ControlLedger.CheckFinancialDate(TransactionDate);
                TransactionDate = dat_inf.Date;
                if (dat_inf.Message.Trim() != "")
                    ErrorLogger.ShowTip(dat_inf.Message, (Control)sender);

                DateChanged(this, EventArgs.Empty);
            }
            catch (Exception r) { }
        }

        private void cboDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                var dat_inf = ControlLedger.CheckFinancialDate(Convert.ToDateTime(TransactionDate));
                if (dat_inf.Message.Trim() != "")
                {
                    // A date that is neither backward nor forward but carries a message is outside
                    // the period: the user may keep it, and declining restores dat_inf.Date.
                    // Backward or forward dates are always replaced and a tip is shown.
                    if (!dat_inf.IsBackwardTransaction && !dat_inf.IsForwardTransaction)
                    {
                        if (!ErrorLogger.ConfirmTrue($"Specified date is not within the period {dat_inf.Period}, {dat_inf.Year}.\r\nWould you like to proceed and accept this date?"))
                            TransactionDate = dat_inf.Date;
                    }
                    else
                    {
                        TransactionDate = dat_inf.Date;

                        ErrorLogger.ShowTip(dat_inf.Message, (Control)sender);
                    }
                }

                // DateChanged is raised whether or not the date was changed, unless an earlier
                // step threw.
                DateChanged(this, EventArgs.Empty);
            }
            catch (Exception r) { }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any edit to the code clears the address and disables the consignment buttons
                // until LoadDealer succeeds again.
                txtName.Text = "";
                this.Enabled_Cons_Funcs = false;

                AccountChanged(this, EventArgs.Empty);
            }
            catch (Exception r) { }
        }

        private bool Enabled_Cons_Funcs
        {
            set
            {
                btnDues.Enabled = value;
                btnInsert.Enabled = value;
                btnPast.Enabled = value;
            }

            // The three buttons are always set together, so btnDues stands for all of them.
            get => btnDues.Enabled;
        }

        private bool Visible_Cons_Funcs
        {
            set
            {
                btnDues.Visible = value;
                btnInsert.Visible = value;
                btnPast.Visible = value;
            }

            get => btnDues.Visible;
        }

        private void txtCode_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        private void txtCode_ItemSelected(object sender, EventArgs e)
        {
            try
            {
                LoadDealer();

                // Raised only after LoadDealer succeeds; if it throws, the event is skipped.
                AccountSelected(this, EventArgs.Empty);
            }
            catch (Exception r) { }
        }

        /// <summary>
        /// Get a ledger control
        /// </summary>
        internal Ledger ACCOUNT
        {
            get
            {
                if (lg == null)
                    lg = new Ledger(false);

                return lg;
            }
        }

        private void LoadDealer()
        {
            // Rows[0] throws when the code matches no dealer. The ItemSelected path and the
            // AccountCode setter both catch this.
            DataRow r = ACCOUNT.getDealerRecord(txtCode.Value.ToString()).Tables[0].Rows[0];
            txtName.Text = ACCOUNT.BuildAddress(txtCode.Value.ToString(), false);
            AcctLocation = r["StockistLocation"].ToString();
            // Currency and shipper are written only when the dealer has a non-null, non-empty
            // value, so blank dealer fields keep the current entries; the discount is always
            // written.
            if (r["CurrencyCode"] != DBNull.Value)
            {
                if (r["CurrencyCode"].ToString() != "")
                    customWin1.setEntryValue("cboCurrency", r["CurrencyCode"]);
            }
            if (r["ShipperCode"] != DBNull.Value)
            {
                if (r["ShipperCode"].ToString() != "")
                    customWin1.setEntryValue("cboShipper", r["ShipperCode"]);
            }
            customWin1.setEntryValue("txtDisc", r["Discount"]);

            // The consignment buttons become usable, though they are visible only when the
            // consignment options are shown.
            Enabled_Cons_Funcs = true;
        }

        public string StockistLocation
        {
            get => AcctLocation;
        }

        public string Header
        {
            set => ebgLedger.Text = value;
            get => ebgLedger.Text;
        }

        #region CODES FOR MINDING DOCUMENT ENGINE
        public bool MustEmail
        {
            get
            {
                // When the documents group is hidden, the saved mode is ignored and neither
                // emailing nor printing is requested.
                if (Visible_Documents)
                    return cboDocMode.SelectedIndex == 1;
                else
                    return false;
            }
        }
        public bool MustPrint
        {
            get => Visible_Documents && cboDocMode.SelectedIndex == 2;
        }
        public bool PromptB4Email
        {
            get
            {
                // The prompt flag counts only in email mode.
                if (MustEmail)
                    return chkEmail.Checked;
                else
                    return false;
            }
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer starts enabled with a one-second interval, so this puts focus on the
            // account finder once, a second after creation, and then stops.
            bool g = txtCode.Focus();
            this.timer1.Enabled = false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only an OK answer raises ClearAllRequested; any other answer does nothing.
            if (ErrorLogger.Confirm("This action will clear all rows. Proceed?") == DialogResult.OK)
                if (this.ClearAllRequested != null)
                    this.ClearAllRequested(this, EventArgs.Empty);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (this.AutoInsertRequested != null)
                this.AutoInsertRequested(this, EventArgs.Empty);
        }

        private void btnDues_Click(object sender, EventArgs e)
        {
            if (this.LoadDuesRequested != null)
                this.LoadDuesRequested(this, EventArgs.Empty);
        }

        private void btnPast_Click(object sender, EventArgs e)
        {
            if (this.LoadPastRequested != null)
                this.LoadPastRequested(this, EventArgs.Empty);
        }

        private void btnLoadPOP_Click(object sender, EventArgs e)
        {
            // The order picked from this dropdown is handled by TxtPOPRef_ItemSelected.
            txtPOPRef.OpenDropDown("", null);
        }
    }
}
