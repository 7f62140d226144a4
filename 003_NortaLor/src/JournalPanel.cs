/*
 * Wraps a nominal ledger in a side panel of journal fields and turns edits there into ledger state
 * and outward events. The period list holds positive values 1 to 12 for the ledger's starting year
 * and negative values -1 to -12 for the year before. Period and date edits each rewrite the other
 * through the ledger: a period change sets the ledger's period and year and then reloads the date,
 * and a date change asks the ledger to check the date and then picks the matching signed period.
 * Journal numbers picked in the finder become check boxes whose toggling raises selection events
 * that subscribers may cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Utilities;
using EventClasses;
using Database;
using Library;

namespace NortaLor
{
    public partial class JournalPanel : UserControl
    {
        /// <summary>
        /// Created on first use by ControlLedger; every ledger call in this class goes through that
        /// property.
        /// </summary>
        private NominalLedger myLedger = null;
        /// <summary>
        /// Texts of the check boxes already added, so the same journal number is never added twice.
        /// </summary>
        private List<string> References = new List<string>();
        private DatabaseHandlers DatabaseHandler = new DatabaseHandlers();

        public event EventHandler<ReferenceEvent> ReferenceSelected;
        public event EventHandler<ReferenceEvent> ReferenceDeSelected;
        public event EventHandler DateChanged;
        public event EventHandler PeriodChanged;
        public event EventHandler CurrencyChanged;
        public event EventHandler StoreLayout;
        public event EventHandler LoadLayout;
        public event EventHandler ClearLayout;

        /// <summary>
        /// The event handlers are attached before the try block, so the initial currency, period
        /// and date assignments inside it already raise the change handlers below.
        /// </summary>
        public JournalPanel()
        {
            InitializeComponent();
            for (int i = 1; i <= 12; i++)
            {
                Infragistics.Win.ValueListItem vl = cboPeriod.Items.Add(i, "Period " + i.ToString());
            }
            for (int i = 1; i <= 12; i++)
            {
                Infragistics.Win.ValueListItem vl = cboPeriod.Items.Add(i * -1, "Last Period " + i.ToString());
            }
            this.RefreshJournalNumber();
            // attach events
            foreach (DevComponents.DotNetBar.ExplorerBarGroupItem ebg in this.xpPanel.Groups)
            {
                ebg.ExpandChange += new EventHandler(ebg_ExpandChange);
            }
            // Fills the designer filter's {0} placeholder with the company code, so the finder
            // searches only this company's records; after this the filter has no placeholder left.
            this.txtJournNo.Record_Filter = string.Format(this.txtJournNo.Record_Filter, DatabaseHandlers.CompanyCode);
            this.txtJournNo.QueryDatabase += new EventHandler<Finder_Event>(txtJournNo_QueryDatabase);
            this.txtJournNo.ItemSelected += new EventHandler(txtJournNo_ItemSelected);
            this.cboDate.ValueChanged += new EventHandler(cboDate_ValueChanged);
            this.cboDate.Validating += new System.ComponentModel.CancelEventHandler(this.cboDate_Validating);
            this.cboCurrency.ValueChanged += new EventHandler(cboCurrency_ValueChanged);
            this.cboPeriod.ValueChanged += new EventHandler(cboPeriod_ValueChanged);
            try
            {
                ControlLedger.PopulateCurrency(this.cboCurrency);
                this.cboCurrency.Value = SharedRoutines.DefaultCurrency;
                this.cboPeriod.Value = this.ControlLedger.Period;
                this.cboDate.Value = ControlLedger.TransactionDate;
            }
            catch (Exception ex)
            { }
        }

        void ebg_ExpandChange(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The period update sits in finally, so the ledger is updated even when raising
        /// PeriodChanged throws.
        /// </summary>
        void cboPeriod_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.PeriodChanged(this, EventArgs.Empty);
            }
            catch (Exception ex) { }
            finally
            {
                // Example: "Last Period 3" holds -3, which takes the else branch and sets Period 3
                // with Year StartingYear - 1; a null value converts to 0 and also takes that
                // branch.
                int i = Convert.ToInt32(this.cboPeriod.Value);
                if (i > 0)
                {
                    this.ControlLedger.Period = i;
                    this.ControlLedger.Year = this.ControlLedger.StartingYear;
                }
                else
                {
                    this.ControlLedger.Period = Math.Abs(i);
                    this.ControlLedger.Year = this.ControlLedger.StartingYear - 1;
                }
                // Setting the date raises cboDate_ValueChanged, which checks the date against the
                // ledger and writes the period box again.
                this.cboDate.Value = ControlLedger.TransactionDate;
            }
        }

        /// <summary>
        /// The finder text is cleared only when a new check box was added; a number already listed
        /// stays in the box.
        /// </summary>
        void txtJournNo_ItemSelected(object sender, EventArgs e)
        {
            if (this.AddCheckBox(this.ebgRevJN, this.txtJournNo.Text, ReferenceTypes.JNReversal))
            {
                this.txtJournNo.Text = "";
            }
        }

        /// <summary>
        /// Returns true after adding a check box to the group and recording its text, or false when
        /// that text is already in References.
        /// </summary>
        bool AddCheckBox(DevComponents.DotNetBar.ExplorerBarGroupItem ebg,
            string value, ReferenceTypes type)
        {
            if (this.References.IndexOf(value) < 0)
            {
                DevComponents.DotNetBar.CheckBoxItem chk = new DevComponents.DotNetBar.CheckBoxItem();
                chk.Text = value;
                chk.Tag = type;
                chk.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(chk_CheckedChanged);
                int i = ebg.SubItems.Add(chk);
                ebg.Refresh();
                this.References.Add(value);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the reference from the box's text and type tag and raises the event matching
        /// the new state; a subscriber may set Cancel, and the box is then toggled back to its old
        /// state.
        /// </summary>
        void chk_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            DevComponents.DotNetBar.CheckBoxItem chk;

            try
            {
                chk = (DevComponents.DotNetBar.CheckBoxItem)sender;
                ReferenceEvent referenceEvent = new ReferenceEvent(chk.Text, (ReferenceTypes)chk.Tag);
                if (chk.Checked)
                {
                    ReferenceSelected(this, referenceEvent);
                }
                else
                {
                    ReferenceDeSelected(this, referenceEvent);
                }
                e.Cancel = referenceEvent.Cancel;
                if (referenceEvent.Cancel)
                {
                    chk.Checked = !chk.Checked;
                }
            }
            catch (Exception ex)
            { }
        }

        void txtJournNo_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Runs the same steps as cboDate_ValueChanged, so the check also applies when the date box
        /// loses focus.
        /// </summary>
        private void cboDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The ledger returns a possibly adjusted date, its year, its period and a message;
                // a date in the year before the starting year maps to a negative period, so year
                // StartingYear - 1 with period 11 selects "Last Period 11" (-11).
                CheckDateResult checkDateResult = ControlLedger.CheckFinancialDate(Convert.ToDateTime(this.cboDate.Value));
                cboDate.Value = checkDateResult.Date;
                if (checkDateResult.Year == ControlLedger.StartingYear - 1)
                {
                    cboPeriod.Value = -1 * checkDateResult.Period;
                }
                else
                {
                    cboPeriod.Value = checkDateResult.Period;
                }
                // The tip is shown only when the ledger returned a message that is not blank.
                if (checkDateResult.Message.Trim() != "")
                {
                    ErrorLogger.ShowTip(checkDateResult.Message, (Control)sender);
                }
                this.DateChanged(this, EventArgs.Empty);
            }
            catch (Exception ex) { }
        }

        private void cboDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                CheckDateResult checkDateResult = ControlLedger.CheckFinancialDate(Convert.ToDateTime(this.cboDate.Value));
                cboDate.Value = checkDateResult.Date;
                if (checkDateResult.Year == ControlLedger.StartingYear - 1)
                {
                    cboPeriod.Value = -1 * checkDateResult.Period;
                }
                else
                {
                    cboPeriod.Value = checkDateResult.Period;
                }
                if (checkDateResult.Message.Trim() != "")
                {
                    ErrorLogger.ShowTip(checkDateResult.Message, (Control)sender);
                }
                this.DateChanged(this, EventArgs.Empty);
            }
            catch (Exception ex) { }
        }

        void cboCurrency_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CurrencyChanged(this, EventArgs.Empty);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Passes false, unlike the JournalNumber getter, which passes true.
        /// </summary>
        public void RefreshJournalNumber()
        {
            this.txtJN_No.ControlText = this.ControlLedger.NextJournalNumber(false).ToString();
        }

        internal NominalLedger ControlLedger
        {
            get
            {
                if (this.myLedger == null)
                    this.myLedger = new NominalLedger();
                return this.myLedger;
            }
        }

        public string Source
        {
            get { return ControlLedger.Source; }
        }

        /// <summary>
        /// Reading this property calls NextJournalNumber(true) and also rewrites the number shown
        /// in the panel.
        /// </summary>
        public string JournalNumber
        {
            get
            {
                this.txtJN_No.ControlText = this.ControlLedger.NextJournalNumber(true).ToString();
                return this.txtJN_No.ControlText;
            }
        }

        public string JournalDescription
        {
            get { return this.txtDescr.Text; }
            set { this.txtDescr.Text = value; }
        }

        public DateTime JournalDate
        {
            get { return Convert.ToDateTime(this.cboDate.Value); }
        }

        public int TransactionPeriod
        {
            // Drops the sign, so "Last Period 4" (-4) and "Period 4" (4) both return 4; the year
            // is held on the ledger instead.
            get { return Math.Abs(Convert.ToInt32(this.cboPeriod.Value)); }
        }

        public string TransactionCurrency
        {
            // Returns an empty string when no currency is selected.
            get { return this.cboCurrency.Value == null ? "" : this.cboCurrency.Value.ToString(); }
        }

        public bool UtilityVisible
        {
            get { return this.ebgUtility.Visible; }
            // The explorer bar is refreshed so it lays out again after a group is shown or hidden.
            set { this.ebgUtility.Visible = value; this.xpPanel.Refresh(); }
        }

        public bool CurrencyEnabled
        {
            get { return this.cboCurrency.Enabled; }
            // The label is enabled or disabled together with its combo box.
            set { this.cboCurrency.Enabled = value; this.lblCurrency.Enabled = value; }
        }

        public bool PeriodEnabled
        {
            get { return this.cboPeriod.Enabled; }
            set { this.cboPeriod.Enabled = value; this.lblPeriod.Enabled = value; }
        }


        public bool ReverseJournalVisible
        {
            get { return this.ebgRevJN.Visible; }
            set { this.ebgRevJN.Visible = value; this.xpPanel.Refresh(); }
        }

        #region Event Handlers

        void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                this.LoadLayout(this, EventArgs.Empty);
            }
            catch (Exception ex)
            { }
        }

        void btnStore_Click(object sender, EventArgs e)
        {
            try
            {
                this.StoreLayout(this, EventArgs.Empty);
            }
            catch (Exception ex)
            { }
        }

        void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // ClearLayout is raised only after the user confirms.
                if (ErrorLogger.ConfirmTrue("This action will clear all transactions on the list. Proceed?"))
                {
                    this.ClearLayout(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            { }
        }

        #endregion
    }
}
