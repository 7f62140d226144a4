/*
 * Wizard control that collects the details for a new nominal account and creates it through the
 * ledger object. The constructor fills the cost centre, department and currency lists and wires
 * handlers. Those handlers copy entries onto the summary page, rebuild the full account code in
 * lblAcct, and cascade group, then account class, then sub-class lists. That full code drives the
 * group list, the sub-class range lookup and the duplicate check. Leaving the details page for the
 * summary page is blocked until IsOkToSave passes. Finish saves, raises NewRecordCreated and
 * closes the host form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NortaLor
{
    sealed partial class NominalNewRec: UserControl,Library.NewRecorder
    {
        /// <summary>
        /// Single ledger instance used for every lookup, validation and the final account creation.
        /// </summary>
        Utilities.NominalLedger nl = new Utilities.NominalLedger();
        public event EventHandler EntryModified;
        /// <summary>
        /// Read once in the constructor; when true the full account is the code alone, and
        /// department and cost centre are hidden and not required.
        /// </summary>
        bool _DisabledStructuredAccts;
        internal NominalNewRec()
        {
            InitializeComponent();
            lblAcct.TextChanged += (s, e) => lblAcctCode.Text = lblAcct.Text;
            txtTitle.ValueChanged += (s, e) => lblAcctName.Text = txtTitle.Value;
            cboCurrency.ValueChanged += (s, e) => lblCurrency.Text = cboCurrency.Value;
            // Choosing a group refills the account classes for it, and choosing an account class
            // refills its sub-classes, so the lists only make sense when filled in that order.
            cboClass.ValueChanged += (s, e) =>
                {
                    lblGroup.Text = cboClass.Value;
                    
                    SharedDialogs.PopulateCombo (nl.getAcctClasses  (cboClass.Value), cboAcctClass);
                };
            
            // An empty or all-blank warning text hides the label, so clearing Text is enough to
            // hide it.
            lblWarning.TextChanged += (s, e) => lblWarning.Visible = lblWarning.Text.Trim() != "";
            cboAcctClass.ValueChanged += (s, e) =>
                {
                    SharedDialogs.PopulateCombo(nl.getAcctSubClasses(cboClass.Value, cboAcctClass.Value), cboAcctSubClass);
                };
            SharedDialogs.PopulateCombo(nl.getCostCentres(), cboCost);
            SharedDialogs.PopulateCombo (nl.getDepartments(), cboDept);
            SharedDialogs.PopulateCurrency (cboCurrency);
            txtCode.NumericMask = nl.CodeFormat;
            cboCurrency.Value = Utilities.SharedRoutines.DefaultCurrency;
            // Any change to code, department or cost centre rebuilds the full account code.
            cboDept.ValueChanged += new System.EventHandler(this.FullAcct_ValueChanged);
            cboCost.ValueChanged += new System.EventHandler(this.FullAcct_ValueChanged);
            txtCode.ValueChanged += new System.EventHandler(this.FullAcct_ValueChanged);

            txtCode.ValueChanged += new System.EventHandler(this.txtCode_ValueChanged);
            // The group list is refreshed when one of these fields loses focus, not on every
            // keystroke.
            this.cboDept.Validated += new System.EventHandler(this.txtCode_Validated);
            this.cboCost.Validated += new System.EventHandler(this.txtCode_Validated);
            this.txtCode.Validated += new System.EventHandler(this.txtCode_Validated);
            // The title is prefilled as "department, cost centre" (for example "Sales, North")
            // only when it is still blank and both lists show text.
            txtTitle.Enter += (s, e) =>
             {
                 if (txtTitle.Value.Trim() == "")
                     if (cboDept.Text.Trim() != "")
                         if (cboCost.Text.Trim() != "")
                             txtTitle.Value = string.Format("{0}, {1}", cboDept.Text, cboCost.Text);
                 
             };
            this.chkRemRNG.ValueChanged += new System.EventHandler(this.chkRemRNG_ValueChanged);
            this.wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_CancelButtonClick);
            this.wizard1.WizardPageChanging += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.wizard1_WizardPageChanging);
            this.wizard1.WizardPageChanged += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.wizard1_WizardPageChanged);
            this.wizard1.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_FinishButtonClick);
            // Structured parts and the composed code label are hidden when structured accounts are
            // disabled.
            _DisabledStructuredAccts =( nl.DisabledStructuredAccts);
            cboCost.Visible = !_DisabledStructuredAccts;
            cboDept.Visible = !_DisabledStructuredAccts;
            lblAcct.Visible = !_DisabledStructuredAccts;
        }

        /// <summary>
        /// Ticking or clearing the box switches the group list between all top classes and only
        /// those that apply to the current code.
        /// </summary>
        private void chkRemRNG_ValueChanged(object sender, EventArgs e)
        {
            FillClasses();
        }

        /// <summary>
        /// Nothing is raised and the form is not closed unless every step of SaveRecord succeeded.
        /// </summary>
        private void wizard1_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (SaveRecord())
            {
                RaiseNewRecordCreated();
                CloseForm();
            }
        }

        private void RaiseNewRecordCreated()
        {
            if (NewRecordCreated!=null)
                NewRecordCreated(this,EventArgs.Empty);
        }

        private void CloseForm()
        {
            // FindForm returns null when the control is not hosted in a form, so nothing is closed
            // then.
            if (this.FindForm() != null)
                this.FindForm().Close();
        }

        private void wizard1_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CloseForm();
        }

        private void wizard1_WizardPageChanged(object sender, DevComponents.DotNetBar.WizardPageChangeEventArgs e)
        {
            if (e.OldPage == wizardPage1) if(e.NewPage == wizardPage2)
                txtCode.Focus();

            // On reaching the summary page the warning is cleared and both class lists are
            // unlocked. Then the sub-class ranges for the full code and group are fetched. If any
            // row comes back, the first row's Type and SubType are applied and the lists are
            // locked; with more than one row a warning is shown as well. With no result the user
            // picks them by hand.
            if (e.OldPage == wizardPage2 && e.NewPage==wizardPage3)
            {
                DataSet ds;
                lblWarning.Text = "";
                cboAcctClass.Enabled = true;
                cboAcctSubClass.Enabled=true;
                if ((ds=nl.getAcctSubClassRanges(lblAcct.Text, cboClass.Value)) != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                             cboAcctClass.Enabled = false;
                            cboAcctSubClass.Enabled = false;
                            cboAcctClass.Value = ds.Tables[0].Rows[0]["Type"].ToString();
                            cboAcctSubClass.Value = ds.Tables[0].Rows[0]["SubType"].ToString();

                            if (ds.Tables[0].Rows.Count>1)
                                lblWarning.Text = "There are multiple sub-class records whose code ranges contain this nominal code.";
                        }
                    }
                }

                
            }
           

        }

        private void wizard1_WizardPageChanging(object sender, DevComponents.DotNetBar.WizardCancelPageChangeEventArgs e)
        {
            // Cancelling here keeps the user on the details page until the compulsory fields pass
            // and the code is unused.
            if (e.OldPage == wizardPage2 && e.NewPage == wizardPage3)
                e.Cancel=! IsOkToSave();
        }

        private void Entry_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Return key triggers a save attempt.
            if(e.KeyChar=='\r')
                SaveRecord();
        }

        private void txtCode_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtCode_Validated(object sender, EventArgs e)
        {
            // Skipped when the group was fixed through NominalClass, and when restrictions are
            // removed, since chkRemRNG_ValueChanged already loads the unrestricted list.
            if(cboClass.Enabled)
                if (!chkRemRNG.BooleanValue)
                    FillClasses();
        }

        private void FillClasses()
        {
            cboClass.ClearItems();
            SharedDialogs.PopulateCombo(chkRemRNG.BooleanValue? nl.getAllTopClasses():nl.getApplicableTopClasses(lblAcct.Text), cboClass);
            // Selects the last item; with an empty list ItemCount - 1 is -1, which leaves nothing
            // selected.
            cboClass.SelectedIndex = cboClass.ItemCount - 1;
        }

        private void FullAcct_ValueChanged(object sender, EventArgs e)
        {
            // Each part is cut to its limit: code 28 characters, department and cost centre 10.
            // Example with separator "-": code "4000", department "10", cost "20" gives
            // "4000-10-20"; when disabled it is just "4000".
            if ( _DisabledStructuredAccts)
                lblAcct.Text = string.Format("{0}", Utilities.SharedRoutines.Left(txtCode.Text, 28));
            else
                lblAcct.Text = string.Format("{0}{3}{1}{3}{2}",
                    Utilities.SharedRoutines.Left(txtCode.Text, 28),
                    Utilities.SharedRoutines.Left(cboDept.Value, 10),
                    Utilities.SharedRoutines.Left(cboCost.Value, 10),
                    nl.StructureSeparator);
        }

        private void lnkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Steps run in order and stop with false at the first failure: field checks, class and
        /// sub-class present, user confirmation, optional chart insertion, then account creation.
        /// </summary>
        private bool SaveRecord()
        {
            if (!IsOkToSave())
                return false;

            if (cboAcctClass.Value.Trim() == "" || cboAcctSubClass.Value.Trim() == "")
            {
                Utilities.ErrorLogger.Prompt ("Please select the account class and sub-class.");
                return false;
            }

            if (!Utilities.ErrorLogger.ConfirmTrue("About to create a new nominal account record. Proceed?"))
                    return false;

            if (chkRemRNG.BooleanValue)
            {
                // With range restrictions removed the code must first be placed into the chart; if
                // that fails no account is created.
                if (!nl.AutoInsertCodeIntoChart(lblAcct.Text, cboClass.Value, cboAcctClass.Value, cboAcctSubClass.Value))
                {
                    
                    Utilities.ErrorLogger.Prompt("Sorry, could not fix nominal code into the default chart layout.");
                    return false;
                }
            }

            return nl.CreateAccount(lblAcct.Text, txtCode.Value, cboDept.Value, cboCost.Value, txtTitle.Value, cboCurrency.Value, cboClass.Value, false);
        }

        private bool IsOkToSave()
        {

            // "0" counts as empty because the code field starts with that value.
            if (cboCurrency.Value.Trim() == "" || txtCode.Value.Trim() == "0" || txtCode.Value.Trim() == "" || txtTitle.Value.Trim() == "")
            {
                Utilities.ErrorLogger.Prompt("Please complete all the compulsory entries.");
                return false;
            }
            if (!_DisabledStructuredAccts)
                if (cboCost.Value.Trim() == "" || cboDept.Value.Trim() == "")
                {
                    Utilities.ErrorLogger.Prompt("Please complete all the compulsory entries.");
                    return false;
                }
            // The group is compulsory only while ValidateNominalClass is true.
            if (_validateClass)

                if (cboClass.Value.Trim() == "")
                {
                    Utilities.ErrorLogger.Prompt("Please complete all the compulsory entries.");
                    return false;
                }

            
            // Uniqueness is checked on the composed full code, not the raw code number.
            if (nl.CodeExists(lblAcct.Text))
            {
                Utilities.ErrorLogger.Prompt("The specified account number already exists.");
                return false;
            }
                
            return true;
        }

        /// <summary>
        /// Currency is cleared here rather than reset to the default currency set in the
        /// constructor.
        /// </summary>
        public void Reset()
        {
            cboCost.Value = "";
            cboCurrency.Value = "";
            cboDept.Value = "";
            txtCode.Value = "";
            txtTitle.Value = "";
            cboClass.ClearItems();
        }

        internal string NominalClass
        {
            get { return cboClass.Value; }
            // A non-blank value fixes the group to that single item and locks both the group and
            // the range checkbox. A null or blank value only unlocks them and leaves the current
            // items in place.
            set
            {
                if (value != null)
                    if (value.Trim() != "")
                    {

                        cboClass.ClearItems();
                        cboClass.AddItem(value, nl.getNominalTopClassName(value));
                        cboClass.Value = value;
                        cboClass.Enabled = false;
                        chkRemRNG.Enabled = false;
                        return;
                    }
                cboClass.Enabled = true;
                chkRemRNG.Enabled = true;
            }
        }

        bool _validateClass=true;
        public bool ValidateNominalClass
        {
            get { return _validateClass; }
            set 
            { 
                _validateClass = value;
                // Any asterisk is stripped and one is appended only when validation is on:
                // "Account Group *" stays "Account Group *", or becomes "Account Group " when off.
                cboClass.LabelText = cboClass.LabelText.Replace("*","") + (!_validateClass ? "" : "*");
            }
        }
        /// <summary>
        /// Returns the composed full code, including department and cost centre when structured
        /// accounts are enabled.
        /// </summary>
        public string AccountCode { get { return lblAcct.Text; } }

        public event EventHandler NewRecordCreated;

        #region NewRecorder Members


        public System.Drawing.Size DefaultWindowSize
        {
            get { return new Size(634, 391); }
        }

        string FullAccount = "";

        #endregion

        #region NewRecorder Members


        public Form OwnerWindow
        {
            get { return SharedDialogs.DefaultDialogOwner; }
        }

        #endregion

        private void NominalNewRec_Load(object sender, EventArgs e)
        {
            // Moves straight past the welcome page when the control loads.
            wizard1.NavigateNext();
        }

       
    }
}
