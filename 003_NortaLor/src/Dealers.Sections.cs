/*
 * Builds the dealer record's section tabs on first request and keeps the record's modified flag
 * accurate while they load. DisplayControl adds a tab for a section key and creates its child
 * editor there, handing most editors the sales flag and the account code from txtCode. It wires
 * each editor's change event to set ValueModified. Later requests for the same key only reselect
 * the tab and reload the chart, the summary or an empty asset panel. The same partial checks and
 * runs the duplication of an account under a new code, passes list exports to a sheet controller
 * created on first use, derives the sales flag from the stored account type, and fills the created
 * and updated labels.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Commons;
using Utilities;

namespace NortaLor
{
    internal sealed partial class Dealers : UserControl, Library.RecordBrowser
    {
        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Shows the section identified by key and puts title in the header. A key with no case in
        /// the switch is treated as a digital-asset area.
        /// </summary>
        private void DisplayControl(String key, String title)
        {
            // The current modified flag is saved and then restored at the end. Opening a section
            // therefore leaves the flag as it was, even if a new editor raises change events while
            // it loads its account.
            var test = ValueModified;
            // Set only when this call adds the tab. The catch block then removes a half-built tab
            // but never one that already existed.
            var building = false;
            try
            {
                epTitle.TitleText = title;
                if (!tabSections.Tabs.Exists(key))
                {
                    this.Cursor = Cursors.WaitCursor;
                    building = true;
                    // The tab is keyed by the section key, so the Exists check above finds it on
                    // every later call.
                    var tab = tabSections.Tabs.Add(key);
                    switch (key)
                    {
                        case "CON":
                            dealers_ContactDetails1 = new Dealers_ContactDetails();
                            dealers_ContactDetails1.OpenNewWindow += new EventHandler<EventClasses.Tupple>(dealers_ContactDetails1_OpenNewWindow);
                            dealers_ContactDetails1.ValueChanged += new EventHandler(Dealers_ContactDetails1_ValueChanged);
                            dealers_ContactDetails1.ForSales = IsForSales;
                            dealers_ContactDetails1.AccountCode = txtCode.Value.ToString();
                            dealers_ContactDetails1.Dock = DockStyle.Fill;
                            Dealers_ContactDetails o = dealers_ContactDetails1;
                            tab.TabPage.Controls.Add(o);
                            break;
                        case "PICS":
                            acct_Images1 = new Stock_Images();
                            acct_Images1.DataController = ControlLedger;
                            acct_Images1.FixedImages = 0;
                            acct_Images1.LoadAccountImages(txtCode.Value.ToString());
                            // Any image change marks the record modified. FixedImages is set to
                            // zero before the account's images load.
                            acct_Images1.ValueChanged += (s, e) => ValueModified = true;
                            acct_Images1.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(acct_Images1);
                            break;
                        case "RGT":
                            dealers_Rights = new Dealers_RightsProfile();
                            dealers_Rights.ValueChanged += new EventHandler(dealers_Details_ValueChanged);
                            dealers_Rights.ForSales = IsForSales;
                            dealers_Rights.AccountCode = txtCode.Value.ToString();
                            dealers_Rights.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_Rights);
                            break;
                        case "DEFA":
                            dealerDefaults = new Prefer_Defaults_Dealers();
                            dealerDefaults.EntryModified += new EventHandler(dealerDefaults_EntryModified);
                            dealerDefaults.ForSales = IsForSales;
                            dealerDefaults.AccountCode = txtCode.Value.ToString();
                            dealerDefaults.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealerDefaults);
                            break;
                        case "GEN":
                            dealers_Details = new Dealers_Details();
                            dealers_Details.ValueChanged += new EventHandler(dealers_Details_ValueChanged);
                            dealers_Details.ForSales = IsForSales;
                            dealers_Details.AccountCode = txtCode.Value.ToString();
                            dealers_Details.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_Details);
                            break;
                        case "WHO":
                            dealers_AcctHolder = new Dealers_AcctHolder();
                            dealers_AcctHolder.FlagValueChanged += new EventHandler(dealers_AcctHolder_FlagValueChanged);
                            dealers_AcctHolder.ForSales = IsForSales;
                            dealers_AcctHolder.AccountCode = txtCode.Value.ToString();
                            dealers_AcctHolder.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_AcctHolder);
                            break;
                        case "DIS":
                            dealers_Commission = new Dealers_Commission();
                            dealers_Commission.ValueChanged += new EventHandler(dealers_OtherDetails_ValueChanged);
                            dealers_Commission.ForSales = IsForSales;
                            dealers_Commission.AccountCode = txtCode.Value.ToString();
                            dealers_Commission.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_Commission);
                            break;
                        case "BNK":
                            dealers_Bank = new Dealers_Bank();
                            dealers_Bank.ValueChanged += new EventHandler(dealers_OtherDetails_ValueChanged);
                            dealers_Bank.ForSales = IsForSales;
                            dealers_Bank.AccountCode = txtCode.Value.ToString();
                            dealers_Bank.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_Bank);
                            break;
                        case "BLB":
                            dealers_Blurb = new Dealers_Blurb();
                            dealers_Blurb.ValueChanged += new EventHandler(dealers_OtherDetails_ValueChanged);
                            dealers_Blurb.ForSales = IsForSales;
                            dealers_Blurb.AccountCode = txtCode.Value.ToString();
                            dealers_Blurb.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_Blurb);
                            break;
                        case "STM":
                            dealers_StmtBody = new Dealers_StmtBody();
                            dealers_StmtBody.ValueChanged += new EventHandler(dealers_OtherDetails_ValueChanged);
                            dealers_StmtBody.ForSales = IsForSales;
                            dealers_StmtBody.AccountCode = txtCode.Value.ToString();
                            dealers_StmtBody.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_StmtBody);
                            break;
                        case "MEM":
                            dealers_Memo = new Dealers_Memo();
                            dealers_Memo.ValueChanged += new EventHandler(dealers_Subjects_ValueChanged);
                            dealers_Memo.ForSales = IsForSales;
                            dealers_Memo.AccountCode = txtCode.Value.ToString();
                            dealers_Memo.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_Memo);
                            break;
                        case "SUB":
                            dealers_Subjects = new Dealers_Subjects();
                            dealers_Subjects.ValueChanged += new EventHandler(dealers_Subjects_ValueChanged);
                            dealers_Subjects.ForSales = IsForSales;
                            dealers_Subjects.AccountCode = txtCode.Value.ToString();
                            dealers_Subjects.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_Subjects);
                            break;
                        case "INT":
                            dealers_Interests = new Dealers_Interests();
                            dealers_Interests.ValueChanged += new EventHandler(dealers_Interests_ValueChanged);
                            dealers_Interests.ForSales = IsForSales;
                            dealers_Interests.AccountCode = txtCode.Value.ToString();
                            dealers_Interests.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_Interests);
                            break;
                        case "KWD":
                            dealers_Keywords = new Dealers_Keywords();
                            dealers_Keywords.ValueChanged += new EventHandler(dealers_Keywords_ValueChanged);
                            dealers_Keywords.ForSales = IsForSales;
                            dealers_Keywords.AccountCode = txtCode.Value.ToString();
                            dealers_Keywords.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_Keywords);
                            break;
                        case "MAT":
                            // The matrix gets no ForSales flag, and its panel is hidden.
                            dealers_Matrix = new Matrix();
                            dealers_Matrix.ValueChanged += new EventHandler(dealers_Matrix_ValueChanged);
                            dealers_Matrix.VisiblePanel = false;
                            dealers_Matrix.AccountCode = txtCode.Value.ToString();
                            dealers_Matrix.Dock = DockStyle.Fill;
                            tab.TabPage.Controls.Add(dealers_Matrix);
                            break;
                        case "SUBS":
                            _subscripions = new Subscription_Register();
                            _subscripions.ValueChanged += _subscripions_ValueChanged;
                            _subscripions.Dock = DockStyle.Fill;
                            _subscripions.AccountCode = txtCode.Value.ToString();
                            tab.TabPage.Controls.Add(_subscripions);
                            break;
                        case "CHT":
                            dealers_Charts = new Graphs();
                            // The chart starts with no data source. ShowSummaries_Async fills it,
                            // taking true for the chart and false for the summary grid in the SUM
                            // case.
                            dealers_Charts.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
                            dealers_Charts.DataSource = null;
                            dealers_Charts.Dock = DockStyle.Fill;
                            ShowSummaries_Async(true);
                            tab.TabPage.Controls.Add(dealers_Charts);
                            break;
                        case "SUM":
                            dealers_Summary = new Library.GridReport();
                            dealers_Summary.DataSource = null;
                            dealers_Summary.Dock = DockStyle.Fill;
                            ShowSummaries_Async(false);
                            tab.TabPage.Controls.Add(dealers_Summary);
                            break;
                        // Fallback for every unmatched key. The key becomes both AreaID and Tag,
                        // and displayAssets passes the Tag as the area to load. The panel is also
                        // kept in dam_Panels.
                        default:
                            DigitalAsset_Panel dam_Panel = null;
                            dam_Panel = new DigitalAsset_Panel();
                            dam_Panel.IgnoreFolders = true;
                            dam_Panel.ThumbnailSize = DraraNo.ThumbnailSizes.MEDIUM;
                            dam_Panel.PageCountPerDisplay = 0;
                            dam_Panel.Dock = DockStyle.Fill;
                            dam_Panel.PropertyChanged += dam_Panel_PropertyChanged;
                            dam_Panel.DontAcceptInput = true;
                            dam_Panel.AreaID = key;
                            dam_Panel.Tag = key;
                            displayAssets(dam_Panel);
                            tab.TabPage.Controls.Add(dam_Panel);
                            dam_Panels.Add(dam_Panel);
                            break;
                    }
                    tab.Selected = true;
                    // The cursor is reset here on success. The catch block resets it when building
                    // fails.
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // The tab already exists, so it is only selected. The chart and summary are
                    // reloaded on every visit so they show current data.
                    tabSections.SelectedTab = tabSections.Tabs[key];
                    if (key == "CHT") ShowSummaries_Async(true);                   
                    if (key == "SUM") ShowSummaries_Async(false);
                    // Asset panels that sit under the DAM menu node reload only when they hold no
                    // items. This covers a panel that displayAssets cleared while the code was
                    // blank.
                    if (tvMenus.getParentNodeKey(key) == "DAM")
                    {
                        DigitalAsset_Panel dam_Panel = (tabSections.SelectedTab.TabPage.Controls[0] as DigitalAsset_Panel);
                        if (dam_Panel.ItemCount == 0)
                        {
                            displayAssets(dam_Panel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Removes the tab this call just added, so a failed build can be retried by
                // requesting the key again.
                if (building && tabSections.Tabs.Exists(key)) tabSections.Tabs.Remove(tabSections.Tabs[key]);
                CommonRoutines.HandleError(ex, false);
            }
            // Runs on success and after a handled exception, restoring the flag saved at the
            // start.
            ValueModified = test;
        }
 
        /// <summary>
        /// A subscription change marks the record modified.
        /// </summary>
        void _subscripions_ValueChanged(object sender, EventArgs e)
        {
            ValueModified = true;
        }
 
        /// <summary>
        /// An asset panel property change marks the record modified.
        /// </summary>
        void dam_Panel_PropertyChanged(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        /// <summary>
        /// Clears the panel when no account code is entered. Otherwise it filters the assets by
        /// account code and starts an asynchronous load.
        /// </summary>
        private void displayAssets(DigitalAsset_Panel dam_Panel)
        {

            try
            {
                if (txtCode.Value.ToString().Trim() == "")
                {
                    dam_Panel.ClearItems();
                }
                else
                {
                    // Single quotes are doubled before the code goes into the filter text. For
                    // example, O'Neil gives AccountCode = 'O''Neil'.
                    dam_Panel.SearchFilter = string.Format("AccountCode = '{0}'", txtCode.Value.ToString().Replace("'", "''"));
                    // Tag holds the section key that DisplayControl assigned when it built the
                    // panel.
                    dam_Panel.LoadAssets_Async(dam_Panel.Tag.ToString());
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }
 
        /// <summary>
        /// Marks the record modified and pushes the account-holder flags to the other sections. The
        /// defaults and contact tabs are null until they have been opened, so each is updated only
        /// if it exists. This control's own sales enabling follows the sales-or-contra flag.
        /// </summary>
        void dealers_AcctHolder_FlagValueChanged(object sender, EventArgs e)
        {
            ValueModified = true;
            if (dealerDefaults != null)
            {
                dealerDefaults.EnableControlsForSales = dealers_AcctHolder.IsSalesOrContra;
                dealerDefaults.EnableControlsForPurchase = dealers_AcctHolder.IsPurchaseOrContra;
            }
            if (dealers_ContactDetails1 != null)
            {
                dealers_ContactDetails1.IsSponsor = dealers_AcctHolder.IsSponsor;
            }
            EnableControlsForSales = dealers_AcctHolder.IsSalesOrContra;
        }

        /// <summary>
        /// Shared by the commission, bank, blurb and statement editors; any edit marks the record
        /// modified.
        /// </summary>
        void dealers_OtherDetails_ValueChanged(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        void dealers_Matrix_ValueChanged(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        void dealers_Keywords_ValueChanged(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        void dealers_Interests_ValueChanged(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        void dealers_Subjects_ValueChanged(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        /// <summary>
        /// Also handles changes from the rights profile editor.
        /// </summary>
        void dealers_Details_ValueChanged(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        void dealerDefaults_EntryModified(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        /// <summary>
        /// After assigning the code, the setter raises the item-selection event so its handlers run
        /// for the new code. The duplicate flow below does the same.
        /// </summary>
        public string AccountCode { get { return txtCode.Value.ToString(); } set { txtCode.Value = value; txtCode.RaiseItemSelectionEvent(); } }

        internal void SetForSales(string code)
        {
            // Reads AcctType for the given code within the current company, doubling quotes in the
            // code. A null code produces an empty quoted value in the filter.
            var val = DatabaseHandler.GetValue("Dealers", "AcctType", string.Format(" Code = '{0}' and CompanyRecno = {1}", code == null ? null : code.Replace("'", "''"), Database.DatabaseHandlers.CompanyCode));
            // A missing or empty account type counts as SL, so an account with no stored type is
            // treated as sales.
            if (val == null || val.ToString() == "") val = "SL";

            // Only SL and CT mean sales. For example, a stored type of PL sets ForSales to false.
            ForSales = (val.ToString() == "SL" || val.ToString() == "CT");
        }
        /// <summary>
        /// Fires once: it focuses the code box and then disables its own timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            var v =  txtCode.Focus();
            timer1.Enabled = false;
        }

        /// <summary>
        /// Each tick runs CheckTimeUpdated.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            CheckTimeUpdated();
        }

        /// <summary>
        /// The controller is created on first access and reused afterwards. Every access refreshes
        /// its account code and printer setting, so each export uses the current record. If Value
        /// is not a string, the account code becomes null.
        /// </summary>
        private DPSheetController DataPortabilitySheet
        {
            get
            {
                if (_DPSheetController == null)
                {
                    _DPSheetController = new DPSheetController();
                }

                _DPSheetController.AccountCode = txtCode.Value as string;
                _DPSheetController.PrinterUsed = printerBox1.PrinterSetting;

                return _DPSheetController;
            }
        }

        /// <summary>
        /// Each export method fetches the sheet through the property above, so it picks up the
        /// latest code and printer before acting.
        /// </summary>
        public void Share_DataList()
        {
            var sheet = DataPortabilitySheet;
            sheet?.ShareData();
        }

        public void Print_DataList()
        {
            var sheet = DataPortabilitySheet;
            sheet?.PrintList();
        }

        public void Preview_DataList()
        {
            var sheet = DataPortabilitySheet;
            sheet?.PreviewList();
        }

        public void PDF_DataList()
        {
            var sheet = DataPortabilitySheet;
            sheet?.SaveDataToPDF();
        }

        public void Excel_DataList()
        {
            var sheet = DataPortabilitySheet;
            sheet?.SaveDataToExcel();
        }

        public void CSV_DataList()
        {
            var sheet = DataPortabilitySheet;
            sheet?.SaveDataToCSV();
        }

        /// <summary>
        /// Data-list availability follows the shared GDPR compliance setting. PrintingEnabled and
        /// PreviewEnabled both return this value.
        /// </summary>
        public bool ContainsDataList
        {
            get { return SharedRoutines.ApplyGDPRCompliance; }
        }

        private void btnMenu7_Click(object sender, EventArgs e)
        {

        }

        private void txtSponsor_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A null or DBNull value shows "..." in its label. Dates are converted with
        /// SharedRoutines.ToDateTime and shown in long date format.
        /// </summary>
        void DisplayUpdateDateTime(object createdBy, object createdDate, object updatedBy, object updateDate)
        {
            lblUser.Text = createdBy == null || createdBy == DBNull.Value ? "..." : createdBy.ToString();
            lblDate.Text = createdDate == null || createdDate == DBNull.Value ? "..." : SharedRoutines.ToDateTime(createdDate).ToLongDateString();
            lblUser2.Text = updatedBy == null || updatedBy == DBNull.Value ? "..." : updatedBy.ToString();
            lblDate2.Text = updateDate == null || updateDate == DBNull.Value ? "..." : SharedRoutines.ToDateTime(updateDate).ToLongDateString();
        }

        /// <summary>
        /// Asks the ledger for a new account code and places it in the duplicate box.
        /// </summary>
        private void btnGetCode_Click(object sender, EventArgs e)
        {
            txtDupe.Text = ControlLedger.getNewAccountCode();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each with its own prompt. There must
        /// be a source code and a target code, and they must differ after trimming, ignoring case,
        /// so "abc " against "ABC" is rejected. The source must exist and the target must not. The
        /// two existence checks pass the untrimmed text.
        /// </summary>
        bool OkToDuplicate
        {
            get
            {
                if (txtCode.Value.ToString().Trim() == "")
                {
                    ErrorLogger.Prompt("Please select the existing record to duplicate.");
                    return false;
                }

                if (txtDupe.Text.Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter the code to use for the duplicate record.");
                    return false;
                }

                if (txtDupe.Text.Trim().ToLowerInvariant() == txtCode.Value.ToString().Trim().ToLowerInvariant())
                {
                    ErrorLogger.Prompt("Please enter a different code from the specified existing record.");
                    return false;
                }

                if (!ControlLedger.CodeExists(txtCode.Value.ToString()))
                {
                    ErrorLogger.Prompt(string.Format("Please enter an existing code to duplicate because <br/> this code '{0}' does not exist.", txtCode.Value.ToString()));
                    return false;
                }

                if (ControlLedger.CodeExists(txtDupe.Text))
                {
                    ErrorLogger.Prompt(string.Format("Please enter a non-existing (new) code because <br/> this code '{0}' already exists.", txtDupe.Text));
                    return false;
                }

                return true;
            }
        }
 
        /// <summary>
        /// After validation and the user's confirmation, copies the record. On success it switches
        /// to the new code and raises the selection event so the copy loads, then clears the
        /// duplicate box. On failure it shows a tip on bar1.
        /// </summary>
        private void btnDuplicateNow_Click(object sender, EventArgs e)
        {
            if (!OkToDuplicate)
                return;

            if (ErrorLogger.ConfirmTrue(string.Format("About to duplicate this record using the code '{0}'.<br/>Proceed?", txtDupe.Text)))
            {
                this.Cursor = Cursors.WaitCursor;
                if (ControlLedger.DuplicateStock(txtCode.Value.ToString(), txtDupe.Text))
                {
                    txtCode.Value = txtDupe.Text;
                    txtCode.RaiseItemSelectionEvent();
                    txtDupe.Text = "";
                }
                else
                {
                    ErrorLogger.ShowTip("Sorry, the existing record failed to duplicate.", bar1);
                }

                this.Cursor = Cursors.Default;
            }
        }
 
        private void tvMenus_Load(object sender, EventArgs e)
        {

        }

        private void ultraGroupBox3_Click(object sender, EventArgs e)
        {

        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }

        #region RecordBrowser
        public bool PrintingEnabled
        {
            get { return ContainsDataList; }
        }

        /// <summary>
        /// Each tick reports that the current user is accessing this dealer code in the Dealers
        /// table, passing this control. A null Value is sent as a null code.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            _RecordAccess.NotifySharedAccessInfo(Database.DatabaseHandlers.USERID,
                                              AccessRecordTables.Dealers, 
                                              txtCode.Value?.ToString(),
                                              this);
        }

        public bool PreviewEnabled
        {
            get { return ContainsDataList; }
        }
 
        #endregion

        /// <summary>
        /// Disposes the designer components container when disposing, then defers to the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
