/*
 * A Windows Forms user control for browsing and editing nominal ledger accounts, exposing record
 * operations such as new, save, delete, reload, first/previous/next/last, and list export. The
 * code finder txtCode drives the control. Picking a code runs loadAccount, which fills the header
 * entries, memo and notes from ControlLedger.getNominalRecord and, in bank mode, also fills the
 * bank panel through bankProcessor. Saving collects the account query, the budget queries from
 * nominalBudget1 and, in bank mode, the bank queries, then runs them all in one transaction.
 * Explorer-bar buttons show one tab at a time through NLAmenu_Click and ShowTab, which work out
 * the tab index from each button's name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Database;
using EventClasses;
using Library;
using Commons;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using FocusFAPInterfaces;
using Utilities;
using DevComponents.DotNetBar;

namespace NortaLor
{
    internal sealed partial class Nominals : UserControl, RecordBrowser
    {
        /// <summary>
        /// Raised after every code selection, once loadAccount has run, carrying the code and the
        /// account title as they stand afterwards.
        /// </summary>
        public event System.EventHandler<EventClasses.Tupple> AccountAccessed;

        /// <summary>
        /// IndexOf returns -1 when a band has no Source column, so only bands that have one get it
        /// hidden.
        /// </summary>
        private void gridReport1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            for (int i = 0; i < e.Layout.Bands.Count; i++)
            {
                if (e.Layout.Bands[i].Columns.IndexOf("Source") >= 0)
                {
                    e.Layout.Bands[i].Columns["Source"].Hidden = true;    
                }
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because it creates every field subscribed below.
        /// SelectedMenu starts at btnNLA1 to match Memos &amp; Notes, the only tab visible at
        /// design time. btnNLA3 is not routed here; it only opens a popup. btnNLA5 and btnNLA6 get
        /// NLAmenu_Click in addition to their designer handlers, so one click both loads their data
        /// and shows their tab.
        /// </summary>
        internal Nominals()
        {
            InitializeComponent();

            this.SelectedMenu = btnNLA1;
            btnNLA1.Click += new EventHandler(NLAmenu_Click);
            btnNLA2.Click += new EventHandler(NLAmenu_Click);
            btnNLA4.Click += new EventHandler(NLAmenu_Click);
            btnNLA5.Click += new EventHandler(NLAmenu_Click);
            btnNLA6.Click += new EventHandler(NLAmenu_Click);

            txtCode.ItemSelected += new EventHandler(txtCode_ItemSelected);
            txtCode.QueryDatabase += new EventHandler<Finder_Event>(txtCode_QueryDatabase);
            txtCode.ValueModified += new EventHandler(txtCode_TextChanged);

            this.Load += new EventHandler(Nominals_Load);
            this.gridReport1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridReport1_InitializeLayout);
            // The country list is filled once at construction from misc code list 27, unlike the
            // other combos, which are filled on Load.
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(27), cboCountry);
        }
        public string AccountCode
        {
            get
            {
                return txtCode.Value.ToString();
            }
            // Raising the selection event makes a programmatic code change load the account
            // exactly as a user pick would; DeleteRecord relies on this to reset the control.
            set
            {
                txtCode.Value = value;
                txtCode.RaiseItemSelectionEvent();
            }
        }
        /// <summary>
        /// Fills the currency, class, analysis, cost-centre and department combos each time Load
        /// fires.
        /// </summary>
        void Nominals_Load(object sender, EventArgs e)
        {
            SharedDialogs.PopulateCurrency(cboCurrency);
            SharedDialogs.PopulateTopClass(cboClass);
            SharedDialogs.PopulateAnalysis(cboAnalysis);

            SharedDialogs.PopulateCombo(ControlLedger.getCostCentres(), cboCost);
            SharedDialogs.PopulateCombo(ControlLedger.getDepartments(), cboDept);
        }

        /// <summary>
        /// Any edit to the code clears the entries in pnlNominal and the scrolling note, so values
        /// from the previous account never sit beside a new code.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            SharedDialogs.ClearAllEntries(pnlNominal);
            tsNotes.Text = "";
        }

        /// <summary>
        /// The finder builds the query text itself; this handler only runs it through the shared
        /// DatabaseHandler and passes the records back on the event args.
        /// </summary>
        private void txtCode_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        private void txtCode_ItemSelected(object sender, EventArgs e)
        {
            loadAccount(txtCode.Value.ToString());
            if (AccountAccessed != null)
            {
                AccountAccessed(this, new EventClasses.Tupple(txtCode.Value.ToString(), txtTitle.Text));
            }
        }

        /// <summary>
        /// Hides the previous button's tab, shows the clicked one, and colours the current button
        /// maroon and the old one black. Clicking the already selected button does nothing, so
        /// re-clicking never hides a tab.
        /// </summary>
        private void NLAmenu_Click(object sender, EventArgs e)
        {
            ButtonItem bi = (ButtonItem)sender;
            if (SelectedMenu != bi)
            {
                if (SelectedMenu != null)
                {
                    ShowTab(SelectedMenu, false);
                    SelectedMenu.ForeColor = Color.Black;
                }
                ShowTab(bi, true);
                SelectedMenu = bi;
                SelectedMenu.ForeColor = Color.Maroon;
            }
        }

        private void ShowTab(ButtonItem bi, bool flag)
        {
            if (bi == null)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // For example, "btnNLA4" lowercases to "btnnla4", removing "btnnla" leaves "4", and
            // subtracting 1 gives tab index 3, Nominal Budgets. Buttons must keep the btnNLAn
            // naming, and tabs their order.
            int i = Convert.ToInt32(bi.Name.ToLowerInvariant().Replace("btnnla", "")) - 1;
            tabSections.Tabs[i].Visible = flag;
            this.Cursor = Cursors.Default;
        }

        bool ForBanks;
        /// <summary>
        /// Created on first use by ControlLedger.
        /// </summary>
        NominalLedger nomLedger;
        /// <summary>
        /// Reset to null on every account load.
        /// </summary>
        DataSet SummaryDS;
        /// <summary>
        /// Created only by the ForBanksOnly setter; it binds the entry controls inside pnlBank.
        /// </summary>
        EntryProcessor bankProcessor;
        /// <summary>
        /// The setter shows or hides the Bank Details button, creates a fresh EntryProcessor over
        /// pnlBank, and rebuilds the finder filter for the current company. When true, it also
        /// limits codes to the range from FromBankCode to ToBankCode in that company's ControlAccts
        /// row.
        /// </summary>
        internal bool ForBanksOnly
        {
            get { return ForBanks; }
            set
            {
                btnNLA2.Visible = value;
                ForBanks = value;
                bankProcessor = new EntryProcessor(pnlBank);
                txtCode.Record_Filter = " CompanyRecNo = " + DatabaseHandlers.CompanyCode;

                if (value)
                {
                    txtCode.Record_Filter += " and AcctCode >= (Select top 1 FromBankCode from ControlAccts where ControlAccts.CompanyRecNo = Accounts_NLA.CompanyRecNo)";
                    txtCode.Record_Filter += " and AcctCode <= (Select top 1 ToBankCode from ControlAccts where ControlAccts.CompanyRecNo = Accounts_NLA.CompanyRecNo)";
                }
            }
        }

        #region Get MethodHandler (for updating)
        /// <summary>
        /// Returns an UPDATE keyed on AcctCode and CompanyRecNo when the code already exists,
        /// otherwise an INSERT that supplies those two values. The remaining parameters are shared
        /// by both cases.
        /// </summary>
        QueryHandler NominalUpdateHandler
        {
            get
            {
                QueryHandler h;
                string memo = "";
                string memo2 = "";
                // Memo text is split across two columns at 255 characters. For example, 300
                // characters put the first 255 into Memo and the remaining 45 into Memo2.
                // loadAccount joins them back together, and the 510-character limit on txtMemo
                // fits exactly two parts.
                if (txtMemo.Text.Length > 255)
                {
                    memo = txtMemo.Text.Substring(0, 255);
                    memo2 = txtMemo.Text.Substring(255, (txtMemo.Text.Length - 255));
                }
                else { memo = txtMemo.Text;}
                
                
                if (ControlLedger.CodeExists(txtCode.Value.ToString())) 
                {
                    h = new QueryHandler("Accounts_NLA", QueryType.UPDATE);
                    h.AddWhereClause(Relation.None, Brackets.None, "AcctCode", Condition.EQUAL_TO, txtCode.Value.ToString(), Brackets.None, FieldType.STRING);
                    h.AddWhereClause(Relation.AND, Brackets.None, "CompanyRecNo", Condition.EQUAL_TO, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.NUMERIC);
                }
                else 
                { 
                    h = new QueryHandler("Accounts_NLA", QueryType.INSERT);
                    h.AddParameter("AcctCode", txtCode.Value.ToString(), FieldType.STRING);
                    h.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.NUMERIC);    
                }
                h.AddParameter("AcctName", txtTitle.Text, FieldType.STRING);
                h.AddParameter("AcctType", cboClass.Value, FieldType.STRING);
                h.AddParameter("Department", cboDept.Value, FieldType.STRING);
                h.AddParameter("CostCentre", cboCost.Value, FieldType.STRING);
                h.AddParameter("Suspended", chkSuspend.Value, FieldType.BOOLEAN);
                h.AddParameter("Budg_Adj", uneAdjust.Value, FieldType.NUMERIC);    
                h.AddParameter("Analysis", cboAnalysis.Value, FieldType.STRING);    
                h.AddParameter("FX_Currency", cboCurrency.Value, FieldType.STRING);
                // PL_Item is 1 only for the classes H_TUR, H_COS and H_ADM, and 0 for every other
                // value, including an empty class.
                if (cboClass.Value == "H_TUR" || cboClass.Value == "H_COS" || cboClass.Value == "H_ADM") 
                {   h.AddParameter("PL_Item", 1, FieldType.NUMERIC);   }
                else
                {  h.AddParameter("PL_Item", 0, FieldType.NUMERIC); }
                h.AddParameter("Memo", memo, FieldType.STRING);    
                h.AddParameter("Memo2", memo2, FieldType.STRING);    
                // Cut to 200 characters, the same limit as txtNotes.
                h.AddParameter("Notes", SharedRoutines.Left(txtNotes.Text, 200),FieldType.STRING);    
                h.AddParameter("ShowMemos", chkMemo.Checked, FieldType.BOOLEAN);    
                h.AddParameter("ScrollNotes", chkNotes.Checked, FieldType.BOOLEAN);
                
                return h;
            }
        }
        #endregion        

        #region Control Class Object
        /// <summary>
        /// Creates one NominalLedger on first access and reuses it afterwards.
        /// </summary>
        NominalLedger ControlLedger
        {
            get
            {
                if (nomLedger == null)
                {
                    nomLedger = new NominalLedger();
                }
                return nomLedger;
            }
        }
        #endregion

        #region To load an account in to the control
        private void loadAccount(string code)
        {
            try
            {
                if (SelectedMenu != null)
                {
                    // If an Analysis-group tab (Activities or Charts) is selected, switches back
                    // to Memos & Notes, because those tabs load only when their buttons are
                    // clicked and would still show the previous code's data.
                    if (SelectedMenu.Parent.Name == "bgSummary") { NLAmenu_Click(btnNLA1, EventArgs.Empty); }
                }
                this.Cursor = Cursors.WaitCursor;
                SummaryDS = null;

                DataSet ds = ControlLedger.getNominalRecord(code);
                if (ds.Tables.Count > 0)
                {
                    switch (ds.Tables[0].Rows.Count)
                    {
                        // When no row matches, no field is filled.
                        case 0: break;
                        default:
                            DataRow r = ds.Tables[0].Rows[0];

                            txtTitle.Text = r["AcctName"].ToString();
                            cboClass.Value = r["AcctType"].ToString();
                            cboCurrency.Value = r["FX_Currency"].ToString();
                            cboDept.Value = r["Department"].ToString();
                            cboCost.Value = r["CostCentre"].ToString();
                            cboAnalysis.Value = r["Analysis"].ToString();
                            chkSuspend.Value = r["Suspended"].ToString();
                            uneAdjust.Value = r["Budg_Adj"].ToString();

                            nominalBudget1.AccountCode = code;
                            txtMemo.Text = r["Memo"].ToString() + r["Memo2"].ToString();
                            txtNotes.Text = r["Notes"].ToString();

                            // Converts the column's string form with Convert.ToBoolean, so the
                            // text must read "True" or "False". Any other text throws and is
                            // passed to HandleError below.
                            chkMemo.Checked = Convert.ToBoolean(r["ShowMemos"].ToString());
                            chkNotes.Checked = Convert.ToBoolean(r["ScrollNotes"].ToString());
                            if (chkNotes.Checked) { tsNotes.Text = txtNotes.Text; }

                            // The memo pops up only when ShowMemos is set and the memo is not
                            // blank.
                            if (chkMemo.Checked)
                            {
                                if (txtMemo.Text.Trim() != "") { SharedRoutines.DisplayMemo("Memo on " + code, txtMemo.Text , SharedDialogs.ApplicationIcon); }
                            }
                            break;
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonRoutines.HandleError(Ex);
            }
            finally
            {
                // Runs even after an error or an empty result, so in bank mode the bank panel
                // always follows the selected code. The cursor is restored on every path.
                if (ForBanks)
                {
                    bool b = bankProcessor.LoadRecord("Code", code, null);
                }
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Opens the finder's new-code pad.
        /// </summary>
        public void NewRecord()
        {
            txtCode.ShowNewRecordPad();
        }
        public void SaveRecord()
        {
            try
            {
                // Clearing the active control and validating the form commits any pending edit, so
                // the values read below are current.
                this.ActiveControl = null;
                this.FindForm().Validate();
                if (txtCode.Value.ToString().Trim() == "")
                {
                    ErrorLogger.ShowTip("Please enter the Nominal Code.", txtCode);
                    return;
                }
                if (txtTitle.Text.Trim() == "")
                {
                    ErrorLogger.ShowTip("Please enter the Nominal Title.", txtTitle);
                    return;
                }
                // Queries run in this order: account row, then budgets, then bank details, all in
                // one transaction.
                List<QueryHandler> hs = new List<QueryHandler>();

                hs.Add(NominalUpdateHandler);
                nominalBudget1.FillUpdateHandler(hs);
                if (ForBanks)
                {
                    bankProcessor.FillUpdateHandler(hs, null);
                }
                if (DatabaseHandler.ExecuteTransaction(hs))
                {
                    // The scrolling note is updated only after a successful save, to match the
                    // saved ScrollNotes flag.
                    if (chkNotes.Checked) { tsNotes.Text = txtNotes.Text; }
                    else { tsNotes.Text = ""; }

                    ErrorLogger.ShowTip("DB Update Handler", "Record has been Sucessfully Saved.", txtCode);
                }
            }
            catch (Exception Ex)
            {
                CommonRoutines.HandleError(Ex);
            }
        }
        public void ReLoadRecord()
        {
            loadAccount(txtCode.Value.ToString());
        }
        /// <summary>
        /// Runs only for a non-empty code and after the user confirms. A successful delete sets
        /// AccountCode to "", which raises selection and reloads with an empty code.
        /// </summary>
        public void DeleteRecord()
        {
            if (txtCode.Value.ToString().Trim() != "")
            {
                if (ControlLedger != null)
                {
                    if (ErrorLogger.ConfirmTrue("About to delete nominal record. Proceed?"))
                    {
                        if(ControlLedger.DeleteNominal(txtCode.Value.ToString())){AccountCode = "";}
                    }
                }
            }
        }
        /// <summary>
        /// Navigation goes through the finder, which raises its selection event and so loads the
        /// account.
        /// </summary>
        public void FirstRecord()
        {
            txtCode.goFirstCode();
        }
        public void PreviousRecord()
        {
            txtCode.goPriorCode();
        }
        public void NextRecord()
        {
            txtCode.goNextCode();
        }
        public void LastRecord()
        {
            txtCode.goLastCode();
        }
        internal void RecentCodes()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Every capability flag here is a constant true.
        /// </summary>
        public bool BrowsingEnabled
        {
            get { return true; }
        }
        public bool DeletionEnabled
        {
            get { return true; }
        }
        public bool SavingEnabled
        {
            get { return true; }
        }
        public bool CreatingEnabled
        {
            get { return true; }
        }
        public bool RefreshingEnabled
        {
            get { return true; }
        }
        private void btnNLA3_Click(object sender, EventArgs e)
        {
            SharedDialogs.displayPopupModal("Edit Nominal Classes...", new NominalLayout(), this.tabSections, new System.Drawing.Size(700, 500));
        }
        /// <summary>
        /// Charts the period budgets for the current code; NLAmenu_Click, also attached, shows the
        /// Charts tab.
        /// </summary>
        private void btnNLA6_Click(object sender, EventArgs e)
        {
            graphs1.DataSource = ControlLedger.getPeriodBudgets(txtCode.Value.ToString());
        }
        private void btnNLA5_Click(object sender, EventArgs e)
        {
            // Single quotes in the code are doubled before filtering. For example, O'1 becomes
            // Nom_Code='O''1'.
            gridReport1.DataSource = ControlLedger.getActivity(NominalActivityGroups.Nominals, FinancialYears.All, string.Format("Nom_Code='{0}'",txtCode.Value.ToString().Replace("'", "''")));
            gridReport1.DocumentTitle = string.Format("Nominal Activity ({0})",txtCode.Value.ToString());
        }
        /// <summary>
        /// Each list operation acts on gridReport1, so it prints or exports whatever activity was
        /// last loaded there.
        /// </summary>
        public void Print_DataList()
        {
            gridReport1.PrintList();
        }
        public void Preview_DataList()
        {
            gridReport1.PreviewList();
        }
        public void PDF_DataList()
        {
            gridReport1.SaveDataToPDF();
        }
        public void Excel_DataList()
        {
            gridReport1.SaveDataToExcel();
        }
        public void CSV_DataList()
        {
            gridReport1.SaveDataToCSV();
        }
        public bool ContainsDataList
        {
            get { return true;}
        }
        public void Share_DataList()
        {
            SharedDialogs.ShareGridData(gridReport1);
        }

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Printing and preview follow ContainsDataList, which is always true.
        /// </summary>
        public bool PrintingEnabled
        {
            get { return ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ContainsDataList; }
        }
    }
}
