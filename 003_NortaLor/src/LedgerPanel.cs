using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ReferenceTypes = Utilities.ReferenceTypes;
using Utilities;
using EventClasses;

namespace NortaLor
{
    /// <summary>
    /// Ledger panel control
    /// </summary>
    /// <remarks></remarks>
    public partial class LedgerPanel : UserControl
    {
        /// <summary>
        /// Declare a sales ledger
        /// </summary>
        /// <remarks></remarks>
        private Utilities.Ledger myLedger;
        /// <summary>
        /// Check if sales ledger is used
        /// </summary>
        /// <remarks></remarks>
        private bool IsForSales = true;
        /// <summary>
        /// Check if transaction date falls within a forward period
        /// </summary>
        /// <remarks></remarks>
        private bool isFWDTrans;
        /// <summary>
        /// Check if transaction date falls within a backward period
        /// </summary>
        /// <remarks></remarks>
        private bool isBWDTrans;
        /// <summary>
        /// Declare the financial year
        /// </summary>
        /// <remarks></remarks>
        private Int32 Year;
        /// <summary>
        /// Collection of references
        /// </summary>
        /// <remarks></remarks>
        private List<string> References = new List<string>();

        private Database.DatabaseHandlers DatabaseHandler = new Database.DatabaseHandlers();

        /// <summary>
        /// Initialize the component and automatically load all ledger information
        /// </summary>
        /// <remarks></remarks>
        public LedgerPanel()
        {
            InitializeComponent();

            // Any failure while filling currency, period or date is swallowed; the finally block
            // still wires every handler and sets the finder filters.
            try
            {
                ControlLedger.PopulateCurrency(cboCurrency);
                cboCurrency.Value = Utilities.SharedRoutines.DefaultCurrency;
                cboPeriod.SelectedIndex = ControlLedger.Period - 1;
                // cboDate's ValueChanged and Validating handlers are only attached in
                // LedgerPanel_Load, so this assignment runs no date check and raises no
                // DateChanged.
                cboDate.Value = ControlLedger.TransactionDate;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                this.Load += new System.EventHandler(this.LedgerPanel_Load);
                txtCode.ItemSelected += new System.EventHandler(this.txtCode_ItemSelected);
                txtCode.QueryDatabase += new System.EventHandler<Finder_Event>(this.txtCode_QueryDatabase);
                // Any edit of the code runs txtCode_TextChanged, which blanks the name and
                // currency until RefreshRecords fills them again.
                txtCode.ValueModified += new System.EventHandler(this.txtCode_TextChanged);
                txtCode.Validated += new System.EventHandler(this.txtCode_Validated);

                // {0} is the company record number, {1} the DocType and {2} the Type. Invoices use
                // DocType 1 and payments DocType 3, both Type 1; for company 5 the invoice filter
                // becomes " DocType = 1 and Type = 1 and CompanyRecNo = 5".
                string filter = " DocType = {1} and Type = {2} and CompanyRecNo = {0}";
                txtInvNo.Record_Filter = string.Format(filter, Database.DatabaseHandlers.CompanyCode, 1, 1);
                txtPMTNo.Record_Filter = string.Format(filter, Database.DatabaseHandlers.CompanyCode, 3, 1);
                // Replaces the {0} placeholder from the designer; afterwards the filter holds no
                // placeholder.
                txtPOPNo.Record_Filter = string.Format(txtPOPNo.Record_Filter, Database.DatabaseHandlers.CompanyCode);

                // All four finders share one query handler; they differ only in their table,
                // fields and filter.
                txtInvNo.QueryDatabase += new System.EventHandler<Finder_Event>(this.txtCode_QueryDatabase);
                txtInvNo.ItemSelected += new System.EventHandler(this.txtInvNo_ItemSelected);
                txtPMTNo.QueryDatabase += new System.EventHandler<Finder_Event>(this.txtCode_QueryDatabase);
                txtPMTNo.ItemSelected += new System.EventHandler(this.txtPMTNo_ItemSelected);
                txtPOPNo.QueryDatabase += new System.EventHandler<Finder_Event>(this.txtCode_QueryDatabase);
                txtPOPNo.ItemSelected += new System.EventHandler(this.txtPOPNo_ItemSelected);

                foreach (DevComponents.DotNetBar.ExplorerBarGroupItem ebg in this.xpPanel.Groups)
                {
                    ebg.ExpandChange += new System.EventHandler(this.ebg_ExpandChange);
                }

                // Subscribed last, after the default currency was set above, so construction
                // raises no CurrencyChanged.
                cboCurrency.ValueChanged += new System.EventHandler(this.cboCurrency_ValueChanged);
            }
        }

        /// <summary>
        /// Occurs when an account is selected
        /// </summary>
        /// <remarks></remarks>
        public event System.EventHandler AccountSelected;

        /// <summary>
        /// Occurs when the account changes
        /// </summary>
        /// <remarks></remarks>
        public event System.EventHandler AccountChanged;

        /// <summary>
        /// Occurs when a reference is selected
        /// </summary>
        /// <remarks></remarks>
        public event System.EventHandler<ReferenceEvent> ReferenceSelected;

        /// <summary>
        /// Occurs when a reference is deselected
        /// </summary>
        /// <remarks></remarks>
        public event System.EventHandler<ReferenceEvent> ReferenceDeSelected;

        /// <summary>
        /// Occurs when the transaction date changes
        /// </summary>
        /// <remarks></remarks>
        public event System.EventHandler DateChanged;

        /// <summary>
        /// Occurs when the transaction currrency changes
        /// </summary>
        /// <remarks></remarks>
        public event System.EventHandler CurrencyChanged;

        /// <summary>
        /// Occurs when layout is being saved
        /// </summary>
        /// <remarks></remarks>
        public event System.EventHandler StoreLayout;

        /// <summary>
        /// Occurs when layout is being loaded/edited
        /// </summary>
        /// <remarks></remarks>
        public event EventHandler LoadLayout;

        /// <summary>
        /// Occurs when all references is to be cleared
        /// </summary>
        /// <remarks></remarks>
        public event System.EventHandler ClearLayout;

        /// <summary>
        /// Occurs when the system's global update command was invoked
        /// </summary>
        /// <remarks></remarks>
        public event System.EventHandler UpdateSortKey5Accounts;

        /// <summary>
        /// Occurs when the account code has been validated
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void txtCode_Validated(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Check the transaction date if it falls within a valid forward/backward period
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Cancellation type of event</param>
        /// <remarks></remarks>
        private void cboDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Convert.ToDateTime turns a null value into DateTime.MinValue before the check.
                CheckDateResult result = ControlLedger.CheckFinancialDate(Convert.ToDateTime(cboDate.Value));

                // Writes back the date returned by CheckFinancialDate. Once the Load handlers are
                // attached, a changed value here also raises cboDate's ValueChanged.
                cboDate.Value = result.Date;
                cboPeriod.SelectedIndex = result.Period - 1;
                // The forward/backward flags are set only on this path, so IsForwardTransaction
                // and IsBackwardTransaction reflect the last validation. The TransactionDate and
                // ForSales setters also run it.
                this.isFWDTrans = result.IsForwardTransaction;
                this.isBWDTrans = result.IsBackwardTransaction;
                this.Year = result.Year;

                if (DateChanged != null)
                {
                    // Invoke event
                    DateChanged(this, EventArgs.Empty);
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Check the transaction date if it falls within a valid forward/backward period
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void cboDate_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                CheckDateResult result = ControlLedger.CheckFinancialDate(Convert.ToDateTime(cboDate.Value));

                // Unlike the Validating handler, this path leaves isFWDTrans and isBWDTrans as
                // they were.
                cboDate.Value = result.Date;
                cboPeriod.SelectedIndex = result.Period - 1;
                this.Year = result.Year;
                this.DateChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Occurs when the transaction currency was changed
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void cboCurrency_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if( this.CurrencyChanged != null )
                    this.CurrencyChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Occurs when a panel is expanded or collapsed
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void ebg_ExpandChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Occurs when order finder is selected
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void txtPOPNo_ItemSelected(object sender, EventArgs e)
        {
            bool isadded = AddCheckBox(ebgPastOrd, txtPOPNo.Text, ReferenceTypes.PO_Order);
            txtPOPNo.Value = "";
        }
        /// <summary>
        /// Occurs when payment finder is selected
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void txtPMTNo_ItemSelected(object sender, EventArgs e)
        {
            bool isadded = AddCheckBox(ebgPastPayment, txtPMTNo.Text, ReferenceTypes.SO_Payment);
            txtPMTNo.Value = "";
        }
        /// <summary>
        /// Occurs when invoice finder is selected
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void txtInvNo_ItemSelected(object sender, EventArgs e)
        {
            bool isadded = AddCheckBox(ebgPastInv, txtInvNo.Text, ReferenceTypes.SO_Invoice);
            txtInvNo.Value = "";
        }

        /// <summary>
        /// creates a new checkbox on the selected group panel
        /// </summary>
        /// <param name="ebg">The selected group panel</param>
        /// <param name="value">Check box text value</param>
        /// <param name="type">The type of reference</param>
        /// <returns>TRUE, if successfully added; </returns>
        /// <remarks></remarks>
        private bool AddCheckBox(DevComponents.DotNetBar.ExplorerBarGroupItem ebg, string value, Utilities.ReferenceTypes type)
        {
            try
            {
                // References is one list shared by the invoice, order and payment groups and keyed
                // by reference type and text, so the same number picked under another group gets
                // its own box.
                if (References.IndexOf(type + ":" + value) < 0)
                {
                    // Add the check box
                    DevComponents.DotNetBar.CheckBoxItem chk = new DevComponents.DotNetBar.CheckBoxItem();
                    chk.Text = value;
                    chk.Tag = type;
                    // The handler is attached before Checked is set below, so checking a new box
                    // raises ReferenceSelected for it.
                    chk.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chk_CheckedChanged);
                    ebg.SubItems.Add(chk);
                    ebg.Refresh();

                    // The text stays in References even if a subscriber cancels the selection, so
                    // a later pick re-checks the existing box instead of adding another.
                    References.Add(type + ":" + value);

                    chk.Checked = true;

                    return true;
                }
                else
                {
                    // If references was already added. Search it and check it instead 
                    foreach (DevComponents.DotNetBar.BaseItem item in ebg.SubItems)
                    {
                        // Re-checking a box that is already checked changes nothing, so no event
                        // is raised for it.
                        if (item.Text == value) { ((DevComponents.DotNetBar.CheckBoxItem)item).Checked = true; break; }
                    }
                }
            }
            catch
            {
            }

            // Returned for a duplicate text and for any exception.
            return false;
        }
        /// <summary>
        /// Occurs when a checkbox state has changed
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void chk_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            try
            {
                DevComponents.DotNetBar.CheckBoxItem chk = (DevComponents.DotNetBar.CheckBoxItem)sender;
                // Tag holds the ReferenceTypes value stored by AddCheckBox.
                ReferenceEvent refEvent = new ReferenceEvent(chk.Text, (ReferenceTypes)chk.Tag);

                if (chk.Checked == true)
                {
                    // If we are selecting a reference
                    if (refEvent.ReferenceType == ReferenceTypes.SO_Payment)
                    {
                        // Deselect all  items because there is a possibility that user is trying to select more than one item of the same type
                        DevComponents.DotNetBar.ExplorerBarGroupItem parent = (DevComponents.DotNetBar.ExplorerBarGroupItem)chk.Parent;

                        // Starts at 2 because the first two sub-items of each past-reference group
                        // are its label and its finder container, and every later item is a
                        // CheckBoxItem. Only payments are exclusive, so at most one payment stays
                        // checked while invoices and orders can pile up.
                        for (int i = 2; i < parent.SubItems.Count; i += 1)
                        {
                            DevComponents.DotNetBar.CheckBoxItem item = (DevComponents.DotNetBar.CheckBoxItem)parent.SubItems[i];
                            // Each uncheck re-enters this handler and raises ReferenceDeSelected
                            // before ReferenceSelected is raised for the new box.
                            if (item != chk) { item.Checked = false; }
                        }

                    }
                    this.ReferenceSelected(this, refEvent);
                }
                else
                {
                    this.ReferenceDeSelected(this, refEvent);
                }

                // A subscriber refuses the change by setting Cancel on the ReferenceEvent. The
                // flag is passed to the checkbox args, and the check state is flipped back.
                e.Cancel = refEvent.Cancel;
                if (refEvent.Cancel) { chk.Checked = !chk.Checked; }

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Occurs when account code has changed
        /// </summary>
        /// <param name="sender">The control where the event occurred.</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void txtCode_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.txtName.Text = "";
                // A null currency makes TransactionCurrency return "", and the change raises
                // CurrencyChanged.
                this.cboCurrency.Value = null;
                this.AccountChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Occurs when querying the database is invoked
        /// </summary>
        /// <param name="sender">The control where the event occurred.</param>
        /// <param name="e">Finder event</param>
        /// <remarks></remarks>
        private void txtCode_QueryDatabase(object sender, Finder_Event e)
        {
            // The finder builds QueryString from its own table, fields and filter; the results go
            // back through e.Records.
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }
        /// <summary>
        /// Account code has been selected
        /// </summary>
        /// <param name="sender">The control where the event occurred.</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void txtCode_ItemSelected(object sender, EventArgs e)
        {
            this.RefreshRecords();
        }

        /// <summary>
        /// Display the selected account code data and other information about it
        /// </summary>
        /// <remarks></remarks>
        public void RefreshRecords()
        {
            try
            {
                txtCode.IsModified = false;
                this.txtName.Text = "";

                // Get account description
                if (txtCode.Value.ToString().Trim() != "")
                {
                    this.txtName.Text = ControlLedger.getDealerCompanyName(txtCode.Value.ToString());

                    // Check if the account was suspended
                    if (ControlLedger.AcctIsSuspended(txtCode.Value.ToString()))
                    {
                        string msg = "<b>This account has been suspended.</b><br/>";

                        // CanOverrideAcctOnStop decides whether the user may confirm a suspended
                        // account or is only told and refused.
                        if (SharedRoutines.CanOverrideAcctOnStop)
                        {
                            msg += "Would you like to proceed anyway?";
                            if (ErrorLogger.ConfirmTrue(msg) == false)
                            {
                                // Clearing the code and raising ValueModified runs
                                // txtCode_TextChanged, which blanks the name and currency and
                                // raises AccountChanged.
                                txtCode.Value = "";
                                txtCode.RaiseValueModified();
                                return;
                            }
                        }
                        else
                        {
                            msg += "Sorry, you can not proceed with this account.";
                            ErrorLogger.Prompt(msg);

                            txtCode.Value = "";
                            txtCode.RaiseValueModified();
                            return;
                        }
                    }


                    // Select the Dealer's currency as the default currency
                    this.cboCurrency.Value = ControlLedger.GetDealerCurrency(this.txtCode.Value.ToString());
                    
                    // Reached only when the account is not suspended or the user chose to proceed;
                    // the currency is set before the memo is shown and before AccountSelected.
                    ControlLedger.ShowDealerMemo(this.txtCode.Value.ToString(), SharedDialogs.ApplicationIcon);

                    // Issue a trigger event

                    this.AccountSelected(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Occurs when the program is first loaded
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void LedgerPanel_Load(object sender, EventArgs e)
        {
            // The date is set before the handlers below are attached, so loading raises no
            // DateChanged.
            this.cboDate.Value = ControlLedger.TransactionDate;

            this.cboDate.ValueChanged += new EventHandler(cboDate_ValueChanged);
            this.cboDate.Validating += new System.ComponentModel.CancelEventHandler(this.cboDate_Validating);
        }

        /// <summary>
        /// Gets or sets the current account code
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string AccountCode
        {
            get
            {
                // Clearing ActiveControl takes focus off the editors, so a pending edit is
                // validated before the code is read.
                this.ActiveControl = null;
                return this.txtCode.Value.ToString();
            }
            set
            {
                this.txtCode.Value = value;
                // Runs the same suspension checks as a user pick, so a suspended code can end up
                // cleared.
                this.RefreshRecords();
            }
        }

        /// <summary>
        /// gets or set the account name
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string AccountName
        {
            get { return this.txtName.Text; }
        }

        /// <summary>
        /// Gets the current ledger
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        internal Utilities.Ledger ControlLedger
        {
            // Built lazily from IsForSales at first use. The constructor's first access therefore
            // creates a sales ledger, and the ForSales setter nulls the field so the next access
            // builds one of the new type.
            get { if (myLedger == null) { myLedger = new Utilities.Ledger(IsForSales); } return myLedger; }
        }

        /// <summary>
        /// Gets or sets the selected transaction date 
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public DateTime TransactionDate
        {
            get
            {
                // Reading an empty date writes today into the picker; after Load this raises
                // ValueChanged and DateChanged.
                if (this.cboDate.Value == null) { this.cboDate.Value = DateTime.Today; }
                return Convert.ToDateTime(this.cboDate.Value);
            }
            set
            {
                this.cboDate.Value = value;
                // Revalidates so the period, year and forward/backward flags match the new date,
                // and DateChanged is raised.
                cboDate_Validating(cboDate, new System.ComponentModel.CancelEventArgs());
            }
        }

        /// <summary>
        /// Gets the period that resides with this transaction
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int TransactionPeriod
        {
            // The period items hold "1" to "12" as data values. With no selection the value is
            // null and Convert.ToInt32 returns 0.
            get { return Convert.ToInt32(this.cboPeriod.Value); }
        }

        /// <summary>
        /// Gets the fiscal year that resides with this Transaction
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int TransactionYear
        {
            get
            {
                // Year stays 0 until a date check stores one, so until then the ledger's own year
                // is used.
                if (Year <= 0) { Year = ControlLedger.Year; }
                return Year;
            }
        }

        /// <summary>
        /// Get/set a property that enables/disable the date picker
        /// </summary>
        /// <value>Boolean value TRUe if enabled</value>
        /// <returns></returns>
        /// <remarks></remarks>
        internal bool EnabledDate
        {
            get { return this.cboDate.Enabled; }
            set { this.cboDate.Enabled = value; }
        }
        /// <summary>
        /// Gets or sets the selected transaction currency
        /// </summary>
        /// <value>The transaction currency. Pass blank string if to deselect combo box</value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string TransactionCurrency
        {
            get
            {
                if (this.cboCurrency.Value == null) { return ""; }
                return this.cboCurrency.Value.ToString();
            }
            set
            {
                this.cboCurrency.Value = value;
            }
        }

        /// <summary>
        /// Makes the transaction currency field visible
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool TransactionCurrencyVisible
        {
            get { return this.controlContainerItem10.Visible; }
            set
            {
                // The label and the combo are shown or hidden together.
                this.controlContainerItem10.Visible = value;
                this.labelItem8.Visible = value;
                this.xpPanel.Refresh();
            }
        }

        /// <summary>
        /// Makes the transaction options visible or invisible
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ForTransactions
        {
            get { return this.ebgTrans.Visible; }
            set { this.ebgTrans.Visible = value; this.xpPanel.Refresh(); }
        }
        /// <summary>
        /// Gets a flag to determine if transaction date was written to a previous year that is still open;
        /// otherwise FALSE
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool IsBackwardTransaction
        {
            get { return this.isBWDTrans; }
        }
        /// <summary>
        /// Gets a flag to determine if transaction date was written to a forward year that is still open; 
        /// otherwise
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool IsForwardTransaction
        {
            get { return this.isFWDTrans; }
        }

        /// <summary>
        /// Get the source ledger
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string Source
        {
            get { return this.ControlLedger.Source; }
        }
        /// <summary>
        /// Gets/set the type of ledger to be loaded
        /// </summary>
        /// <value>True for sales ledger, false for purchase ledger</value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ForSales
        {
            get { return this.IsForSales; }
            set
            {
                // {0} is the ledger's AcctType ("SL" or "PL"), and 'CT' accounts match both
                // ledgers; only BizRelate 0 or 1 pass. For sales and company 5: " (AcctType = 'SL'
                // or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and CompanyRecNo = 5".
                string filter = " (AcctType = '{0}' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and CompanyRecNo = {1}";

                this.IsForSales = value;
                if (IsForSales)
                {
                    this.ebgLedger.Text = "Sales Ledger";
                    txtCode.Record_Filter = string.Format(filter, "SL", Database.DatabaseHandlers.CompanyCode);
                    // The invoice and payment finders get their table only here, so ForSales must
                    // be assigned before they can search.
                    txtInvNo.Table_Name = "Sales_Trans";
                    txtPMTNo.Table_Name = "Sales_Trans";
                }
                else
                {
                    this.ebgLedger.Text = "Purchase Ledger";
                    txtCode.Record_Filter = string.Format(filter, "PL", Database.DatabaseHandlers.CompanyCode);
                    txtInvNo.Table_Name = "Purch_Trans";
                    txtPMTNo.Table_Name = "Purch_Trans";
                }

                // Must come before the date line below, so ControlLedger is rebuilt for the new
                // ledger type before its TransactionDate is read.
                myLedger = null;
                cboDate.Value = ControlLedger.TransactionDate;
                // Recomputes the period, year and flags for the new ledger, and raises
                // DateChanged.
                this.cboDate_Validating(cboDate, new CancelEventArgs());

                this.xpPanel.Refresh();
            }
        }

        /// <summary>
        /// Gets/set the ledger referencing past orders
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool PastOrdersVisible
        {
            get { return this.ebgPastOrd.Visible; }
            set { this.ebgPastOrd.Visible = value; this.xpPanel.Refresh(); }
        }

        /// <summary>
        /// Gets/set the ledger referencing past invoices
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool PastInvoicesVisible
        {
            get { return this.ebgPastInv.Visible; }
            set { this.ebgPastInv.Visible = value; this.xpPanel.Refresh(); }
        }
        /// <summary>
        /// Gets/set the ledger referencing miscellaneous operations like loading, unloading, migrating layouts
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool UtilityVisible
        {
            get { return this.ebgUtility.Visible; }
            set { this.ebgUtility.Visible = value; this.xpPanel.Refresh(); }
        }

        /// <summary>
        /// gets/ set the global update panel visibility
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool GlobalUpdateVisible
        {
            get { return this.ebgGUpdate.Visible; }
            set
            {
                this.ebgGUpdate.Visible = value;
                this.xpPanel.Refresh();
            }
        }

        /// <summary>
        /// Gets/set the ledger referencing past payments
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool PastPaymentVisible
        {
            get { return this.ebgPastPayment.Visible; }
            set { this.ebgPastPayment.Visible = value; this.xpPanel.Refresh(); }
        }

        /// <summary>
        /// Loading layout from a database
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void btnLoad_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (LoadLayout != null)
                {
                    // Invoke event
                    LoadLayout(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Storing layout to a database
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void btnStore_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (StoreLayout != null)
                {
                    // Invoke event
                    StoreLayout(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clear all layout from memory
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is raised unless the user confirms. The reference checkboxes and the
                // References list are left as they are.
                if (ErrorLogger.ConfirmTrue("This action will clear all items on the list. Proceed?"))
                {
                    if (ClearLayout != null)
                    {
                        // Invoke event
                        ClearLayout(this, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Searches for the last item of the finder
        /// </summary>
        /// <remarks></remarks>
        public void goLast()
        {
            txtCode.goLastCode();
        }
        /// <summary>
        /// Searches for the next item of the finder
        /// </summary>
        /// <remarks></remarks>
        public void goNext()
        {
            txtCode.goNextCode();
        }
        /// <summary>
        /// Searches for the prior item of the finder
        /// </summary>
        /// <remarks></remarks>
        public void goPrior()
        {
            txtCode.goPriorCode();
        }
        /// <summary>
        /// Searches for the first item of the finder
        /// </summary>
        /// <remarks></remarks>
        public void goFirst()
        {
            txtCode.goFirstCode();
        }

        /// <summary>
        /// Set focus on the account finder using Timer
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs about one second after creation; disabling the timer keeps focus from being
            // forced again on later ticks.
            this.txtCode.Focus();
            timer1.Enabled = false;
        }

        /// <summary>
        /// Trigger the global event for generating sort-key 5
        /// </summary>
        /// <param name="sender">The control where the event occurred</param>
        /// <param name="e">Event type</param>
        /// <remarks></remarks>
        private void btnUpdateSortKey5_Click(object sender, EventArgs e)
        {
            if (UpdateSortKey5Accounts != null)
            {
                UpdateSortKey5Accounts(this, EventArgs.Empty);
            }
        }
    }
}
