/*
 * Implements a three-page wizard that creates a customer or supplier account, with a fourth page
 * added when the chosen type code takes subscriptions. The constructors build the controls, pick
 * sales or supplier mode through ForSales, and then attach handlers and fill the account category
 * list. On Next from the entry page, the required fields are checked and the subscription page is
 * added or removed. Finish calls SaveRecord, which validates again, inserts the account, then
 * writes addresses, preferences, contacts and subscriptions under the same code before raising
 * NewRecordCreated and closing the host form.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using System.Data;
using Utilities;
using Commons;
using InputPrompt;



namespace NortaLor
{
    internal sealed partial class DealerNewRec : UserControl, Library.NewRecorder
    {
        /// <summary>
        /// Created in the ForSales setter and used for code format, defaults, duplicate checks and
        /// saving, so it is null until ForSales has run.
        /// </summary>
        Ledger ControlLedger = null;
        private bool forSubscription = false;
        private bool forRights = false;
        private bool IsForSales = true;
        /// <summary>
        /// Holds the register shown on the extra tab; it is null when no subscription tab exists.
        /// </summary>
        Subscription_Register subscriptions = null;


        internal DealerNewRec()
            : base()
        {
            // InitializeComponent must come first because the ForSales setter writes to label1,
            // cboTypeCode, cboAcctType and prefer_Defaults_Dealers1.
            InitializeComponent();
            ForSales = true;
            // Runs after ForSales so that ControlLedger already exists for any handler the
            // category list fills or selection may trigger.
            InitializeOthers();
        }

        internal DealerNewRec(bool @forsales)
            : base()
        {
            InitializeComponent();
            ForSales = @forsales;
            InitializeOthers();
        }

        /// <summary>
        /// Backing delegate for NewRecordCreated; the custom add and remove accessors update it
        /// atomically.
        /// </summary>
        private EventHandler newRecordCreated;
        public event EventHandler NewRecordCreated
        {
            add
            {
                EventHandler handler = newRecordCreated;
                EventHandler comparand;
                // This is a lock-free subscribe. The swap succeeds only if newRecordCreated still equals the
                // copy it was combined from. Otherwise it retries with the value another thread
                // stored.
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref newRecordCreated, comparand + value, comparand);
                } while ((object)handler != (object)comparand);
            }
            remove
            {
                var handler = newRecordCreated;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    // Mirrors the add loop, but with delegate subtraction; removing a handler that
                    // is not in the list leaves the list unchanged.
                    handler = System.Threading.Interlocked.CompareExchange(ref newRecordCreated, comparand - value, comparand);
                } while ((object)handler != (object)comparand);
            }
        }

        void InitializeOthers()
        {
            // The handlers are attached before the combo is filled and set to "0", so any
            // selection event those steps raise already reaches cboAcctType_ValueChanged.
            this.cboAcctType.SelectionChanged += new EventHandler(cboAcctType_ValueChanged);
            this.txtCompany.Enter += txtCompany_Enter;
            this.cboCountry.ValueChanged += cboCountry_ValueChanged;

            SharedDialogs.PopulateCombo(SharedRoutines.getAcctCategoryList(), this.cboAcctType, false);
            this.cboAcctType.Value = "0";
            this.ultraTabControl1.SelectedTabChanged += ultraTabControl1_SelectedTabChanged;

            this.wizardEx1.FinishButtonClicked += new EventHandler(wizard1_FinishButtonClick);
            this.wizardEx1.NextButtonClicked += wizardEx1_BeforeSelectedTabChanged;
        }

        /// <summary>
        /// Handles the wizard's Next button; setting e.Cancel keeps the user on the current page.
        /// </summary>
        void wizardEx1_BeforeSelectedTabChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int TabIndex = this.ultraTabControl1.SelectedTab.Index;

            // Index 1 is the data entry page, because the tabs are in order welcome, entry,
            // preferences.
            if (TabIndex == 1)
            {
                if (this.mskCode.Value.ToString().Trim() == "")
                {
                    ErrorLogger.Prompt("Unspecified account code.");
                    e.Cancel = true;
                    return;
                }

                // The type code is required only while cboTypeCode is enabled, which ForSales
                // allows only in sales mode.
                if (this.cboTypeCode.Value.Trim() == "" && this.cboTypeCode.Enabled == true)
                {
                    ErrorLogger.Prompt("Unspecified account type.");
                    e.Cancel = true;
                    return;
                }

                if (this.txtCompany.Value.Trim() == "")
                {
                    ErrorLogger.Prompt("Unspecified account name.");
                    e.Cancel = true;
                    return;
                }

                // Re-evaluated on every Next, so changing the type code and pressing Next again
                // adds or drops the subscription tab.
                if (ControlLedger.IsSubscriptionsAcctType(cboTypeCode.Value))
                    AppendSubscriptions();
                else
                    RemoveSubscriptions();
            }
        }

        void AppendSubscriptions()
        {
            try
            {
                if (subscriptions != null)
                {
                    // A live register already has its tab, so return to avoid adding a second one.
                    // A disposed register falls through and is rebuilt on a new tab. Setting the code
                    // reloads the register, so it is set only when the code was changed.
                    if (!subscriptions.IsDisposed ) { if (subscriptions.AccountCode != this.mskCode.Value.ToString()) subscriptions.AccountCode = this.mskCode.Value.ToString(); return; }
                }
                
                    // The new tab is appended after the three designed tabs, so it sits at index
                    // 3, which RemoveSubscriptions relies on.
                    subscriptions = new Subscription_Register();
                    subscriptions.AccountCode = this.mskCode.Value.ToString();
                    subscriptions.Dock = DockStyle.Fill; 

                    UltraTab bb = this.ultraTabControl1.Tabs.Add();
                    bb.TabPage.Controls.Add(subscriptions);
            }
            catch { }
        }

        void RemoveSubscriptions()
        {
            try
            {
                if (subscriptions != null)
                {
                    // The register is disposed before its tab is removed, and the field is nulled
                    // so that the next AppendSubscriptions builds a fresh one.
                    subscriptions.Dispose();
                    this.ultraTabControl1.Tabs.RemoveAt(3);
                    subscriptions = null;
                }
            }
            catch { }
        }

        void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // When the entry page opens, focus goes to the code box if it is blank and otherwise
            // to the account name.
            if (e.Tab.Index == 1)
            {
                if (this.mskCode.Text.Trim() == "")
                { this.mskCode.Focus(); return; }

                this.txtCompany.Focus();
            }
        }

        void wizard1_FinishButtonClick(object sender, EventArgs e)
        {
            if (SaveRecord())
            {
                // The event fires before CloseForm, so subscribers run while the host form is
                // still open.
                RaiseNewRecordCreated();
                this.CloseForm();
            }
        }

        void RaiseNewRecordCreated()
        {
            // With no subscribers newRecordCreated is null. Invoking it without this check would throw.
            if (newRecordCreated != null)
            {
                this.newRecordCreated(this, EventArgs.Empty);
            }
        }

        void CloseForm()
        {
            // FindForm is null when the control is not hosted in a form, and nothing is closed in
            // that case.
            if (this.FindForm() != null) { this.FindForm().Close(); }
        }

        void cboCountry_ValueChanged(object sender, System.EventArgs e)
        {
            // Keeps the preferences page's country in step with the country chosen in the address
            // group.
            prefer_Defaults_Dealers1.Country = this.cboCountry.Value;
        }

        void wizard1_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CloseForm();
        }

        void wizard1_WizardPageChanged(object sender, DevComponents.DotNetBar.WizardPageChangeEventArgs e)
        {

        }

        /// <summary>
        /// Title and country lists are filled before Reset, so setCountry can select a value that
        /// is already in the country list.
        /// </summary>
        void DealerNewRec_Load(object sender, EventArgs e)
        {
            this.wizardEx1.MoveNext();
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(5), this.cboTitle);
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(27), this.cboCountry);
            Reset();
        }

        void txtCompany_Enter(object sender, EventArgs e)
        {
            if (txtCompany.Value.Trim() == "")
            {
                // Fills the name only while it is empty. Title "Mr", other names "" and last name
                // "Grey" give "Mr  Grey", because Trim removes only outer spaces and the inner
                // double space stays.
                this.txtCompany.Value = string.Format("{0} {1} {2}", this.cboTitle.Value
                                                                        , this.txtOther.Value
                                                                        , this.txtLast.Value).Trim();
            }
        }

        /// <summary>
        /// Takes Country from the first row of the first table of the ledger defaults; with no
        /// dataset, table or row the combo is left unchanged.
        /// </summary>
        void setCountry()
        {
            DataSet ds = ControlLedger.getDefaults();
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.cboCountry.Value = ds.Tables[0].Rows[0]["Country"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Refills the type code list for the category number held by cboAcctType; the subscription
        /// flag is passed only when SubscriptionsOnly is true.
        /// </summary>
        void cboAcctType_ValueChanged(object sender, EventArgs e)
        {

            if (forSubscription == true)
            {
                SharedDialogs.PopulateAcctTypes(cboTypeCode, (AcctTypeCategory)this.cboAcctType.IntegerValue, forSubscription);
            }
            else
            {
                SharedDialogs.PopulateAcctTypes(cboTypeCode, (AcctTypeCategory)this.cboAcctType.IntegerValue);
            }
        }

        internal bool SubscriptionsOnly
        {
            get
            {
                return this.forSubscription;
            }
            // Each true assignment appends the suffix to the heading again, and the type list is
            // then rebuilt so that it reflects the new flag.
            set
            {
                this.forSubscription = value;
                if (forSubscription == true)
                {
                    this.label1.Text = this.label1.Text + " [For Subscriptions Only]";
                }

                this.cboAcctType_ValueChanged(this.cboAcctType, EventArgs.Empty);
            }
        }

        internal bool ForRights
        {
            get
            {
                return forRights;
            }
            set
            {
                // The flag is later passed as the last argument of InsertNewAccount.
                forRights = value;
                if (ForRights == true)
                {
                    this.label1.Text = this.label1.Text + " [For Rights Only]";
                }
            }
        }

        bool ForSales
        {
            get
            {
                return this.IsForSales;
            }
            set
            {
                // A new Ledger is built for the chosen mode. In supplier mode both type combos are
                // disabled, which also makes the type checks skip them.
                IsForSales = value;
                ControlLedger = new Ledger(IsForSales);

                this.cboTypeCode.Enabled = IsForSales;
                this.cboAcctType.Enabled = IsForSales;
                prefer_Defaults_Dealers1.ForSales = IsForSales;
                // Fills the {0} placeholder in the designer heading, giving for example "Welcome
                // to the creation of a new Supplier Account." Once the placeholder is filled, a
                // later call finds no placeholder and leaves the text as it is.
                label1.Text = string.Format(label1.Text, (!IsForSales ? "Supplier" : "Customer"));
            }
        }

        public bool SaveRecord()
        {
            try
            {
                // Apostrophes and carets are stripped from the code before it is validated,
                // checked for duplicates or saved; for example, "AB'12" becomes "AB12".
                this.mskCode.Text = this.mskCode.Text.Replace("'", "").Replace("^", "");

                if (this.mskCode.Text.Trim() == "")
                {
                    ErrorLogger.Prompt("Sorry, you must specify the account code.");
                    this.mskCode.Focus();
                    return false;
                }

                if (this.txtCompany.Text.Trim() == "")
                {
                    ErrorLogger.Prompt("Sorry, you must specify the company name.");
                    this.txtCompany.Focus();
                    return false;
                }

                // The type code and the sale type are required only in sales mode; the currency is
                // required in both modes.
                if (IsForSales)
                {
                    if (this.cboTypeCode.Text.Trim() == "")
                    {
                        ErrorLogger.Prompt("Sorry, you must specify the account type.");
                        this.cboTypeCode.Focus();
                        return false;
                    }
                }

                if (!this.prefer_Defaults_Dealers1.HasCurrency)
                {
                    ErrorLogger.Prompt("Sorry, no specified account currency.");
                    return false;
                }

                if (IsForSales)
                {
                    if (!this.prefer_Defaults_Dealers1.HasSaleType)
                    {
                        ErrorLogger.Prompt("Sorry, no specified sale type.");
                        return false;
                    }
                }

                // The duplicate check runs after the field checks, so it is reached only when the
                // form is otherwise complete.
                if (ControlLedger.CodeExists_Any(this.mskCode.Text))
                {
                    ErrorLogger.Prompt("Sorry, this code already exists.");
                    this.mskCode.Focus();
                    return false;
                }

                if (subscriptions != null)
                {
                    if (!subscriptions.IsDisposed)
                    {
                        // Validation runs only for a register that has not been disposed.
                        subscriptions.ValidateEntries();
                    }
                }

                // Answering no to the confirmation returns false and writes nothing.
                if (!ErrorLogger.ConfirmTrue("About to create a new account record. Proceed?"))
                {
                    return false;
                }

                // Five empty strings fill the positions between the last name and the post code.
                if (ControlLedger.InsertNewAccount(
                                                this.mskCode.Text,
                                                this.txtCompany.Text,
                                                this.cboAcctType.IntegerValue,
                                                this.cboTypeCode.Value,
                                                this.cboTitle.Value,
                                                this.txtLast.Value,
                                                this.txtOther.Value,
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                this.txtPost.Value,
                                                this.cboCountry.Value,
                                                forRights
                                                ))
                {
                    // address labels
                    dealerAddresses1.UpdateAccount(this.mskCode.Text);

                    // The results of this and the later follow-up writes are kept but not checked;
                    // the method returns true once InsertNewAccount succeeds.
                    bool bl = this.ControlLedger.UpdateLabelAddress(this.mskCode.Text);

                    // common preferences
                    prefer_Defaults_Dealers1.UpdateAccount(this.mskCode.Text);


                    //Contacts
                    bool bz = this.ControlLedger.UpdateDealerContact
                                                                    (this.mskCode.Text,
                                                                    GenContact.MailName,
                                                                    GenContact.Phone,
                                                                    this.txtMobile.Value,
                                                                    GenContact.Fax,
                                                                    GenContact.Email,
                                                                     this.txtWebsite.Value
                                                                    );

                    if (this.subscriptions != null)
                    {
                        if (!this.subscriptions.IsDisposed)
                        {
                            bool bs = subscriptions.SaveEntries();
                        }
                    }

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                // Any exception is logged, its message is shown, and the save reports false.
                CommonRoutines.HandleError(ex, false);
                ErrorLogger.Prompt(ex.Message);
                return false;
            }
        }

        public void Reset()
        {
            SharedDialogs.ClearAllEntries(this);
            // The mask is set before the new code is written, so the code is entered under the
            // ledger's own format.
            this.mskCode.InputMask = ControlLedger.CodeFormat; ;
            this.mskCode.Text = ControlLedger.getNewAccountCode();
            setCountry();
            // Resets the category to "0", the same starting value that InitializeOthers sets.
            this.cboAcctType.Value = "0";
            dealerAddresses1.AccountCode = "";
            this.mskCode.Focus();
            prefer_Defaults_Dealers1.Reset();
        }

        private void cboAcctType_Load(object sender, EventArgs e)
        {
        }

        private void txtAddr5_Load(object sender, EventArgs e)
        {

        }

        #region NewRecorder

        string Library.NewRecorder.AccountCode
        {
            get
            {
                // Returns the masked text, which after a save has had apostrophes and carets
                // removed.
                return mskCode.Text;
            }
        }

        System.Drawing.Size Library.NewRecorder.DefaultWindowSize
        {
            get
            {
                // Fixed size of 600 by 550 for the window that hosts this control.
                return new System.Drawing.Size(600, 550);
            }
        }

        System.Windows.Forms.Form Library.NewRecorder.OwnerWindow
        {
            get
            {
                return SharedDialogs.DefaultDialogOwner;
            }
        }

        #endregion
    }
}
