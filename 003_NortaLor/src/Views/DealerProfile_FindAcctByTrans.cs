/*
 * Lets the user find an account from sales or purchase transactions through a two-page wizard: the
 * first tab holds a criteria pack, the second a grid of matching transactions. Next checks that
 * criteria were entered and fills the grid from the ledger's account search. Finish reads the
 * first cell of the chosen row, hands it to the caller's callback and closes the hosting form.
 * ForSales picks the criteria source table and title, and the ledger also answers the criteria
 * pack's dropdown lookups.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using FocusFAPInterfaces;
using Focus.FAP.Library;

namespace NortaLor.Views
{
    public class DealerProfile_FindAcctByTrans : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        private Library.WizardEx wizardEx1;
        private Infragistics.Win.Misc.UltraLabel lblTitle;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSelections;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Library.Criteria_Pack criteriaPack;
        private GridReport gridReport1;

        #region Fields

        private bool _ForSales;
        private Utilities.Ledger _Ledger = null;
        /// <summary>
        /// Called once on Finish with the string value of the selected row's first column; if null,
        /// nothing is called but the form still closes.
        /// </summary>
        private readonly Action<string> _onAccountSelection;

        #endregion

        //
        //=================================================================================================[CLASS CONSTRUCTORS...]
        //
        //
        public DealerProfile_FindAcctByTrans(Action<string> onAccountSelection, bool forSales = false)
	    {
            // Must come first: the controls wired up below, and the criteria pack changed by the
            // ForSales setter, are created here.
            InitializeComponent();

            _onAccountSelection = onAccountSelection;

            // The designer leaves TabControl null, so the wizard is linked to the tab pages here
            // before any of its buttons are used.
            wizardEx1.TabControl = this.tabSelections;
            wizardEx1.NextButtonClicked += WizardEx1_NextButtonClicked;
            wizardEx1.FinishButtonClicked += WizardEx1_FinishButtonClick;

            criteriaPack.DropDownDataRequest += CriteriaPack_DropDownDataRequest;

            this.ForSales = forSales;
	    }

        //-------------------------------------------------------------[WizardEx1_NextButtonClicked...]
        private void WizardEx1_NextButtonClicked(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(criteriaPack.Value))
            {
                Utilities.ErrorLogger.Prompt("Please specify your criteria.");
                // Cancels the Next event and returns before any search runs.
                e.Cancel = true;
                return;
            }

            using (new Library.Library.WaitCursor_WinForm(this.FindForm()))
            {
                // Runs the search with the criteria text and binds the result straight to the
                // grid, replacing any earlier result.
                gridReport1.DataSource = this.ControlLedger.GetAccountSearchTransactions(criteriaPack.Value);
            }
        }

        //-------------------------------------------------------------[WizardEx1_FinishButtonClick...]
        private void WizardEx1_FinishButtonClick(object sender, EventArgs e)
        {
            var selectedRow = gridReport1.SelectedRow;
            if (selectedRow == null)
            {
                Utilities.ErrorLogger.Prompt("Please select a record.");
                return;
            }

            // Column 0 of the selected row supplies the value passed back.
            var transNumber = selectedRow.Cells[0].Value.ToString();
            _onAccountSelection?.Invoke(transNumber);

            this.FindForm().Close();
        }

        private void CriteriaPack_DropDownDataRequest(object sender, EventClasses.Finder_Event e)
        {
            // Answers the criteria pack's dropdown lookups by running its query string on the
            // ledger database and returning the rows through the event.
            e.Records = this.ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }

        internal bool ForSales
        {
            get { return _ForSales; }
            set
            {
                _ForSales = value;

                // Cleared first so only one of the two transaction tables is ever a source.
                criteriaPack.ClearSourceTables();

                if (ForSales)
                {
                    this.lblTitle.Text = "Find Account By Sales Transactions";
                    criteriaPack.AddSourceTable("Sales_Trans");
                }
                else
                {
                    this.lblTitle.Text = "Find Account By Purchase Transactions";
                    criteriaPack.AddSourceTable("Purch_Trans");
                }
            }
        }

        private Utilities.Ledger ControlLedger
        {
            // Created on first use with the ForSales value at that moment and then reused; a later
            // ForSales change alters the title and source table but not this ledger.
            get { return _Ledger ?? (_Ledger = new Utilities.Ledger(this.ForSales)); }
        }

        //-------------------------------------------------------------[Dispose...]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.criteriaPack = new Focus.FAP.Library.Criteria_Pack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridReport1 = new Focus.FAP.Library.GridReport();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.tabSelections = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.wizardEx1 = new Focus.FAP.Library.WizardEx();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSelections)).BeginInit();
            this.tabSelections.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.criteriaPack);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(691, 370);
            // 
            // criteriaPack
            // 
            this.criteriaPack.AutoScroll = true;
            this.criteriaPack.BackColor = System.Drawing.Color.Transparent;
            this.criteriaPack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.criteriaPack.Location = new System.Drawing.Point(0, 0);
            this.criteriaPack.Name = "criteriaPack";
            this.criteriaPack.Size = new System.Drawing.Size(691, 370);
            this.criteriaPack.TabIndex = 0;
            this.criteriaPack.Value = "";
            this.criteriaPack.ValueXML = "<CRITERIA_PACK>\r\n</CRITERIA_PACK>\r\n";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridReport1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(691, 370);
            // 
            // gridReport1
            // 
            this.gridReport1.AllowSelection = true;
            this.gridReport1.AllowSelectionDrag = false;
            this.gridReport1.AllowSorting = true;
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "";
            this.gridReport1.HiddenColumns = null;
            this.gridReport1.HideColors = false;
            this.gridReport1.Location = new System.Drawing.Point(0, 0);
            this.gridReport1.MultiSelection = false;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(691, 370);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 0;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // lblTitle
            // 
            appearance1.ForeColor = System.Drawing.Color.Navy;
            this.lblTitle.Appearance = appearance1;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Drawing.Size(10, 0);
            this.lblTitle.Size = new System.Drawing.Size(691, 30);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Find Account By Transaction...";
            // 
            // tabSelections
            // 
            this.tabSelections.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.None;
            this.tabSelections.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSelections.Controls.Add(this.ultraTabPageControl1);
            this.tabSelections.Controls.Add(this.ultraTabPageControl2);
            this.tabSelections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSelections.Location = new System.Drawing.Point(0, 30);
            this.tabSelections.Name = "tabSelections";
            this.tabSelections.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSelections.Size = new System.Drawing.Size(691, 370);
            this.tabSelections.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.tabSelections.TabIndex = 2;
            ultraTab7.TabPage = this.ultraTabPageControl1;
            ultraTab7.Text = "tab1";
            ultraTab8.TabPage = this.ultraTabPageControl2;
            ultraTab8.Text = "tab2";
            this.tabSelections.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab7,
            ultraTab8});
            this.tabSelections.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(691, 370);
            // 
            // wizardEx1
            // 
            this.wizardEx1.BackColor = System.Drawing.Color.Transparent;
            this.wizardEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wizardEx1.FormAcceptButton = true;
            this.wizardEx1.Location = new System.Drawing.Point(0, 400);
            this.wizardEx1.Name = "wizardEx1";
            this.wizardEx1.Size = new System.Drawing.Size(691, 36);
            this.wizardEx1.TabControl = null;
            this.wizardEx1.TabIndex = 0;
            // 
            // DealerProfile_FindAcctByTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabSelections);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.wizardEx1);
            this.Name = "DealerProfile_FindAcctByTrans";
            this.Size = new System.Drawing.Size(691, 436);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSelections)).EndInit();
            this.tabSelections.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
