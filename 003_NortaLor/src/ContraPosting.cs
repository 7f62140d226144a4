/*
 * Offsets one dealer's sales-ledger allocations against the same dealer's purchase-ledger
 * allocations. Choosing an account in txtCode runs ReLoadRecord, which loads both allocation
 * panels and the dealer's default pay method. SaveRecord checks that both allocation balances are
 * positive and equal. It then has FillContraPost add the sales side and the purchase side to one
 * shared list of query handlers, both carrying the same journal number. The whole list is sent in
 * one ExecuteTransaction call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utilities;
using Database;
using Library;
using EventClasses;

namespace NortaLor
{
    sealed class ContraPosting : System.Windows.Forms.UserControl, RecordBrowser
    {
        #region Properties

        /// <summary>
        /// sl drives the sales side (allocation1) and also supplies the database, dealer currency
        /// and dealer details for the whole screen; pl drives only the purchase side (allocation2).
        /// </summary>
        private Ledger sl = new Ledger(true);
        private Ledger pl = new Ledger(false);
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Allocation allocation1;
        private Allocation allocation2;
        private EntryPack txtCode;
        private EntryPack cboMethod;
        private DevComponents.DotNetBar.ExpandablePanel pnlHead;

        #endregion

        #region Custom User-Controls' Initialization

        /// <summary>
        /// The pay-method list is filled before the finder events are wired, so ReLoadRecord can
        /// set cboMethod to a dealer's method from the first selection on.
        /// </summary>
        internal ContraPosting()
        {
            InitializeComponent();

            SharedDialogs.PopulatePayMethods(cboMethod);

            txtCode.QueryDatabase += new EventHandler<Finder_Event>(txtCode_QueryDatabase);
            txtCode.ItemSelected += new EventHandler(txtCode_ItemSelected);
            txtCode.ValueChanged += new EventHandler(txtCode_ValueChanged);
        }

        #endregion

        #region Event Processors

        /// <summary>
        /// Any edit to the code blanks both panels, the title and the method, so allocations from a
        /// previous account cannot be posted under a new code.
        /// </summary>
        void txtCode_ValueChanged(object sender, EventArgs e)
        {
            //in case txtCode is cleared (we've to do this)
            allocation1.AccountCode = "";
            allocation2.AccountCode = "";
            pnlHead.TitleText = "Contra Posting";
            cboMethod.Value = "";
        }

        void txtCode_ItemSelected(object sender, EventArgs e)
        {
            ReLoadRecord();
        }

        /// <summary>
        /// Finder lookups run against the sales ledger's database, whichever side they are for.
        /// </summary>
        void txtCode_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = sl.DATABASE.GetRecordset(e.QueryString);
        }

        #endregion

        #region Interface Handlers

        public void NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Every check shows a tip and returns before any reference number is drawn, so a rejected
        /// save uses up no counters.
        /// </summary>
        public void SaveRecord()
        {
            if (txtCode.Value == "")
            {
                ErrorLogger.ShowTip("Please enter the account code.", txtCode);
                return;
            }

            if (cboMethod.Value == "")
            {
                ErrorLogger.ShowTip("Please enter the payment method.", cboMethod);
                return;
            }

            // For example, balances of 150 and 150 pass; 0 on either side fails here, and 150
            // against 120 fails at the next check.
            if (allocation1.AllocationBalance <= 0 || allocation2.AllocationBalance <= 0)
            {
                ErrorLogger.ShowTip("Allocations must not have a zero (or negative) difference.", this);
                return;
            }

            if (allocation1.AllocationBalance != allocation2.AllocationBalance)
            {
                ErrorLogger.ShowTip("Allocation differences are not equal.", this);
                return;
            }

            // The contra nominal code is read fresh on each save, and a blank or all-space code
            // stops the save.
            NominalLedger nl = new NominalLedger();
            if (nl.ContraPostingControl.Trim() == "")
            {
                ErrorLogger.ShowTip("Undeclared 'Contra Posting' Nominal Code.", this);
                return;
            }

            List<QueryHandler> qhs = new List<QueryHandler>();

            // The dealer's currency and rate are looked up once and applied to both sides, so both
            // postings convert at the same rate.
            string fxCode = sl.GetDealerCurrency(txtCode.Value);
            double fxRate = SharedRoutines.getForexRate(fxCode);

            //next reference is the same for both sales and purchase ledger transactions.
            long JNo = SharedRoutines.getNextReference(Utilities.ReferenceTypes.Inv_No, true);

            // Sales handlers go into the list first, then purchase handlers; nothing touches the
            // database until the list is executed below.
            FillContraPost(qhs, txtCode.Value, fxCode, fxRate, allocation1, sl, cboMethod.Value, nl.ContraPostingControl, JNo);
            FillContraPost(qhs, txtCode.Value, fxCode, fxRate, allocation2, pl, cboMethod.Value, nl.ContraPostingControl, JNo);

            // If the transaction reports failure, no message is shown here and the screen keeps
            // its entries for another attempt.
            if (sl.DATABASE.ExecuteTransaction(qhs))
            {
                ErrorLogger.ShowTip("All transactions were successfully saved.", this);
                ReLoadRecord();
            }
        }

        /// <summary>
        /// Adds one side's allocation updates and a single "CONTRA" payment row to qhs. The row is
        /// posted to contraNC for the allocation balance, converted to local currency with fxRate.
        /// Each call draws its own transaction id, from the cb counter for sales and the cp counter
        /// for purchases, so the two rows differ in TransID but share JNo.
        /// </summary>
        void FillContraPost(List<QueryHandler> qhs, string AcctCode, string fxCode, double fxRate, Allocation alloc, Ledger ledg, string payMethod, string contraNC, long JNo)
        {
            decimal allocAmount = alloc.AllocationBalance;
            decimal mCurAmount = SharedRoutines.ConvertCurrencyTo_Local(allocAmount, fxRate);

            string TransID = "" ;
            if (ledg.ForSalesLedger)
                TransID = SharedRoutines.getNextReference(ReferenceTypes.cb, true).ToString();
            else
                TransID = SharedRoutines.getNextReference(ReferenceTypes.cp, true).ToString();

            string TransRef = alloc.AllocationReference;

            //set allocation updates

            alloc.FillAllUpdateHandlers(qhs);

            // Holds the currency code, the local amount and the original allocation amount; the
            // same value is passed in two argument positions of the insert.
            CurrencyValue amt = new CurrencyValue(fxCode, mCurAmount, allocAmount);

            ledg.FillPaymentInsertHandler(qhs, true, TransID, 
                ledg.TransactionDate, AcctCode, "CONTRA", ledg.Period, ledg.Year, ledg.getDealerAnalysis(AcctCode), 
                contraNC, "", "Contra Posting", 
                amt, null, true, JNo, true, TransRef,
                false, false, false, payMethod,
                null, null, null, null, amt, null, null, null);
        }

        /// <summary>
        /// Overwrites any pay method the user chose with the dealer's stored default.
        /// </summary>
        public void ReLoadRecord()
        {
            allocation1.AccountCode = txtCode.Value;
            allocation2.AccountCode = txtCode.Value;

            pnlHead.TitleText = "Contra Posting - " + sl.getDealerCompanyName(txtCode.Value);
            cboMethod.Value = sl.getDealerPayMethod(txtCode.Value);
        }

        public void DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public event EventHandler<Tupple> AccountAccessed;
        /// <summary>
        /// Only saving and refreshing are reported as enabled; the navigation, creation and
        /// deletion members above throw if called.
        /// </summary>
        public bool BrowsingEnabled { get { return false; } }
        public bool DeletionEnabled { get { return false; } }
        public bool SavingEnabled { get { return true; } }
        public bool CreatingEnabled { get { return false; } }
        public bool RefreshingEnabled { get { return true; } }

        public string AccountCode
        {
            get { return txtCode.Value; }
            // Raising the selection event runs ReLoadRecord at once, as a user pick in the finder
            // would.
            set
            {
                //We need this to take effect immediately (in case 'Dashboard' is the calling routine)
                //So we've to use just the Client Finder.
                txtCode.Value = value;
                txtCode.RaiseItemSelectionEvent();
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

        public bool ContainsDataList { get { return false; } }

        public void Share_DataList()
        {
        }

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Printing and preview follow ContainsDataList, which is always false here.
        /// </summary>
        public bool PrintingEnabled
        {
            get { return this.ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return this.ContainsDataList; }
        }

        #endregion

        #region Dispose, InitializeComponent

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContraPosting));
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.pnlHead = new DevComponents.DotNetBar.ExpandablePanel();
			this.allocation1 = new NortaLor.Allocation();
			this.allocation2 = new NortaLor.Allocation();
			this.txtCode = new Library.EntryPack();
			this.cboMethod = new Library.EntryPack();
			this.panelEx1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.pnlHead.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.pnlHead);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(1070, 61);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 0;
			// 
			// splitContainer1
			// 
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 61);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.allocation1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.allocation2);
			this.splitContainer1.Size = new System.Drawing.Size(1070, 458);
			this.splitContainer1.SplitterDistance = 533;
			this.splitContainer1.TabIndex = 1;
			// 
			// pnlHead
			// 
			this.pnlHead.CanvasColor = System.Drawing.SystemColors.Control;
			this.pnlHead.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.pnlHead.Controls.Add(this.txtCode);
			this.pnlHead.Controls.Add(this.cboMethod);
			this.pnlHead.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlHead.ExpandButtonVisible = false;
			this.pnlHead.Location = new System.Drawing.Point(0, 0);
			this.pnlHead.Name = "pnlHead";
			this.pnlHead.Size = new System.Drawing.Size(1070, 61);
			this.pnlHead.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.pnlHead.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.pnlHead.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.pnlHead.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.pnlHead.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.pnlHead.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.pnlHead.Style.GradientAngle = 90;
			this.pnlHead.TabIndex = 13;
			this.pnlHead.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
			this.pnlHead.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.pnlHead.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.pnlHead.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
			this.pnlHead.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.pnlHead.TitleStyle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlHead.TitleStyle.ForeColor.Color = System.Drawing.Color.Maroon;
			this.pnlHead.TitleStyle.GradientAngle = 90;
			this.pnlHead.TitleText = "Contra Posting";
			// 
			// allocation1
			// 
			this.allocation1.AccountCode = "";
			this.allocation1.AllowReversals = false;
			this.allocation1.AuxilliaryProcess = NortaLor.AuxilliaryProcessor.NIL;
			this.allocation1.BackColor = System.Drawing.Color.Transparent;
			this.allocation1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.allocation1.ForCheques = false;
			this.allocation1.ForSales = true;
			this.allocation1.Location = new System.Drawing.Point(0, 0);
			this.allocation1.Name = "allocation1";
			this.allocation1.PanelVisible = false;
			this.allocation1.Size = new System.Drawing.Size(529, 454);
			this.allocation1.TabIndex = 0;
			this.allocation1.TransactionCurrency = "";
			this.allocation1.TransactionDate = new System.DateTime(2008, 2, 14, 0, 0, 0, 0);
			// 
			// allocation2
			// 
			this.allocation2.AccountCode = "";
			this.allocation2.AllowReversals = false;
			this.allocation2.AuxilliaryProcess = NortaLor.AuxilliaryProcessor.NIL;
			this.allocation2.BackColor = System.Drawing.Color.Transparent;
			this.allocation2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.allocation2.ForCheques = false;
			this.allocation2.ForSales = false;
			this.allocation2.Location = new System.Drawing.Point(0, 0);
			this.allocation2.Name = "allocation2";
			this.allocation2.PanelVisible = false;
			this.allocation2.Size = new System.Drawing.Size(529, 454);
			this.allocation2.TabIndex = 1;
			this.allocation2.TransactionCurrency = "";
			this.allocation2.TransactionDate = new System.DateTime(2008, 2, 14, 0, 0, 0, 0);
			// 
			// txtCode
			// 
			this.txtCode.BackColor = System.Drawing.Color.Transparent;
			this.txtCode.CheckList = false;
			this.txtCode.Customizable = false;
			this.txtCode.DataFieldName = "Licensee";
			this.txtCode.DataFieldType = FocusFAPInterfaces.FieldType.Integer_Field;
			this.txtCode.DataTableName = "Rights_Permissions";
			this.txtCode.DecimalPlaces = 2;
			this.txtCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.txtCode.EditorLeftMargin = 120;
			this.txtCode.EditorTopMargin = 15;
			this.txtCode.FieldType = InputPrompt.EntryType.SALES_LEDGERACCTCODE;
			this.txtCode.FileFilter = "All File (*.*)|*.*";
			this.txtCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.AnyType;
			this.txtCode.FinderCriteriaFieldNames = null;
			this.txtCode.FinderType = EventClasses.FinderPadType.RecordsFinder1;
			this.txtCode.InitialFolder = "C:\\";
			this.txtCode.Key = null;
			this.txtCode.LabelText = "Contra Account Code:";
			this.txtCode.LabelVisible = true;
			this.txtCode.ListColumnTitle = "";
			this.txtCode.Location = new System.Drawing.Point(11, 33);
			this.txtCode.LookupCanCreate = false;
			this.txtCode.LookupField1 = "Code";
			this.txtCode.LookupField2 = "Company";
			this.txtCode.LookupFilter = "BizRelate<2 and Accttype = \'CT\'";
			this.txtCode.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
			this.txtCode.LookupTable = "Dealers";
			this.txtCode.MaximumLength = 50;
			this.txtCode.MultiLineText = false;
			this.txtCode.Name = "txtCode";
			this.txtCode.NumericMask = "";
			this.txtCode.NumericMaximum = 2147483647;
			this.txtCode.NumericMinimum = -2147483647;
			this.txtCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtCode.Orientation = Library.Orientation.LeftOfEditor;
			this.txtCode.ReadOnly = false;
			this.txtCode.SelectedIndex = -1;
			this.txtCode.Size = new System.Drawing.Size(268, 21);
			this.txtCode.TabIndex = 10;
			this.txtCode.TooltipText = "";
			this.txtCode.Value = "";
			// 
			// cboMethod
			// 
			this.cboMethod.BackColor = System.Drawing.Color.Transparent;
			this.cboMethod.CheckList = false;
			this.cboMethod.Customizable = false;
			this.cboMethod.DataFieldName = "Permit_Ref";
			this.cboMethod.DataFieldType = FocusFAPInterfaces.FieldType.Integer_Field;
			this.cboMethod.DataTableName = "Rights_Permissions";
			this.cboMethod.DecimalPlaces = 2;
			this.cboMethod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboMethod.EditorLeftMargin = 70;
			this.cboMethod.EditorTopMargin = 15;
			this.cboMethod.FieldType = InputPrompt.EntryType.GENERAL_COMBOBOX;
			this.cboMethod.FileFilter = "All File (*.*)|*.*";
			this.cboMethod.FileSelectionType = FocusFAPInterfaces.FileSelectorType.AnyType;
			this.cboMethod.FinderCriteriaFieldNames = null;
			this.cboMethod.FinderType = EventClasses.FinderPadType.RecordsFinder1;
			this.cboMethod.InitialFolder = "C:\\";
			this.cboMethod.Key = null;
			this.cboMethod.LabelText = "Pay Method:";
			this.cboMethod.LabelVisible = true;
			this.cboMethod.ListColumnTitle = "";
			this.cboMethod.Location = new System.Drawing.Point(285, 33);
			this.cboMethod.LookupCanCreate = false;
			this.cboMethod.LookupField1 = "";
			this.cboMethod.LookupField2 = "";
			this.cboMethod.LookupFilter = "";
			this.cboMethod.LookupOtherFields = null;
			this.cboMethod.LookupTable = "";
			this.cboMethod.MaximumLength = 50;
			this.cboMethod.MultiLineText = false;
			this.cboMethod.Name = "cboMethod";
			this.cboMethod.NumericMask = "";
			this.cboMethod.NumericMaximum = 2147483647;
			this.cboMethod.NumericMinimum = -2147483647;
			this.cboMethod.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboMethod.Orientation = Library.Orientation.LeftOfEditor;
			this.cboMethod.ReadOnly = false;
			this.cboMethod.SelectedIndex = -1;
			this.cboMethod.Size = new System.Drawing.Size(212, 21);
			this.cboMethod.TabIndex = 12;
			this.cboMethod.TooltipText = "";
			this.cboMethod.Value = "";
			// 
			// ContraPosting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.panelEx1);
			this.Name = "ContraPosting";
			this.Size = new System.Drawing.Size(1070, 519);
			this.panelEx1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.pnlHead.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

    }
}
