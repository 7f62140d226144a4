/*
 * Hosts a marketing screen with three tab pages (campaigns, search and chart analysis) whose child
 * controls are created on the first visit to each tab in tabMarket_SelectedTabChanged, which also
 * shows only that tab's ribbon bar. Ribbon buttons first select their tab and then forward the
 * command to that tab's child control. The RecordBrowser and DataList members choose their action
 * by the selected tab index. Chart-type gallery buttons built in the constructor set the chart
 * style on the graph, analysis buttons pick a CHART_ANALYSIS and query Market, and search actions
 * raise GoToMailMerge, GoToReview or GoToAccount for the host. On load, a click on Search is
 * raised, so the search tab opens first.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;

using Infragistics.UltraChart.Shared.Styles;
using EventClasses;
using Utilities;
using Library;

using DevComponents.DotNetBar;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

namespace NortaLor
{
    internal sealed partial class Marketing : UserControl, RecordBrowser
    {
        /// <summary>
        /// Shared data source for this screen: campaign lists, chart analysis data, the database
        /// used by the chart criteria finder, and account lookups.
        /// </summary>
        private Market market = new Market();
        /// <summary>
        /// These three child controls stay null until their tab is first selected; members that use
        /// them rely on that tab having been visited.
        /// </summary>
        private Graphs graphs1;
        private Marketing_Search marketing_Search1;
        private MarketCampaign marketCampaign1;

        internal Marketing()
        {
            InitializeComponent();

            // Builds one chart-type gallery button per image in imageList1, using the image index
            // as the ChartType value, so the image order must follow the enum order. For example,
            // index i gets Tag (ChartType)i and ImageIndex i.
            ChartType t;
            ButtonItem item;
            for (int i = 0; i < imageList1.Images.Count; i++)
            {
                t = (ChartType)i;

                item = new ButtonItem();
                item.ImageIndex = i;
                item.Tag = t;
                // Option group "c" makes the gallery buttons exclusive; only SplineChart starts
                // checked, matching the default chart type given to graphs1 when it is created.
                item.OptionGroup = "c";

                item.AutoCheckOnClick = true;
                item.Checked = t == ChartType.SplineChart;

                item.Tooltip = t.ToString();
                item.Click += new EventHandler(ChartType_Click);
                galleryContainer3.SubItems.Add(item);
            }

            #region Load Analysis
            // Every designer analysis button (tags "0" to "9") gets Analysis_Click as well as any
            // handler the designer wired, so clicking one always runs a chart query.
            for (int i = 0; i < galleryContainer1.SubItems.Count; i++)
            {
                galleryContainer1.SubItems[i].Click += new EventHandler(Analysis_Click);
            }
            #endregion

            #region Load DropDown
            // Fills 100 entries: index 0 is "Very Best" and index k-1 is "Best k". RunChartQuery
            // passes SelectedIndex + 1, so "Best 5" at index 4 asks for the top 5.
            for (int k = 1; k <= 100; k++)
            {
                if (k == 1)
                {
                    cboTopNo.Items.Add("Very Best");

                }
                else
                {
                    int intBest = cboTopNo.Items.Add("Best " + k.ToString());
                }
            }
            cboTopNo.SelectedIndex = 0;

            // Active and expired campaign lists come from the same Market call with true and
            // false. The selection handlers treat index 0 as no campaign chosen.
            Utilities.SharedRoutines.PopulateCombo(this.market.getCampaigns(true), cboActive);
            Utilities.SharedRoutines.PopulateCombo(this.market.getCampaigns(false), cboExpired);
            #endregion

            // Handlers are attached after the combos are filled, so any selection change made
            // while filling is not handled.
            cboActive.SelectedIndexChanged += new EventHandler(cboActive_SelectedIndexChanged);
            cboExpired.SelectedIndexChanged += new EventHandler(cboExpired_SelectedIndexChanged);
            chkParOnly.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(chkParOnly_CheckedChanged);

            // The chart criteria finder asks this control to run its lookup query.
            chartCriteria.QueryDatabase += new EventHandler<Finder_Event>(chartCriteria_QueryDatabase);
        }

        #region Events
        public event EventHandler<Tupple> AccountAccessed;

        /// <summary>
        /// GoToMailMerge and GoToReview carry the search's selection criteria; GoToAccount carries
        /// an account code and its dealer company name.
        /// </summary>
        internal event EventHandler<Tupple> GoToMailMerge;
        internal event EventHandler<Tupple> GoToReview;
        internal event EventHandler<Tupple> GoToAccount;

        public event EventHandler PropertyValueChanged;

        #endregion

        #region Methods

        void chartCriteria_QueryDatabase(object sender, Finder_Event e)
        {
            // Answers the finder by running the query string it built against market.DATABASE and
            // handing back the records.
            e.Records = market.DATABASE.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Keeps the gallery in step when the chart type changes inside Graphs: raising Click on
        /// the button at the same index checks it through AutoCheckOnClick. Values outside the
        /// gallery range are ignored.
        /// </summary>
        void graphs1_ChartTypeChanged(object sender, EventArgs e)
        {
            int x = (int)this.graphs1.ChartType;

            if (x >= 0 && x < this.galleryContainer3.SubItems.Count)
                this.galleryContainer3.SubItems[x].RaiseClick();
        }

        void marketCampaign1_CampaignSaved(object sender, EventArgs e)
        {
            // Only a newly saved campaign is added, to the expired or the active combo according
            // to IsExpired; existing campaigns are already listed.
            if (marketCampaign1.IsNewCampaign)
            {
                if (marketCampaign1.IsExpired)
                {
                    int x = this.cboExpired.Items.Add(this.marketCampaign1.CampaignTitle);
                }
                else
                {
                    int x = this.cboActive.Items.Add(this.marketCampaign1.CampaignTitle);
                }
            }
        }

        void marketCampaign1_ParentTickChanged(object sender, EventArgs e)
        {
            // For an existing campaign the Parent's Results tick is cleared and enabled only when
            // the campaign is not itself a parent.
            if (!this.marketCampaign1.IsNewCampaign)
            {
                this.chkParOnly.Checked = false;
                this.chkParOnly.Enabled = !marketCampaign1.IsParent;
            }
        }

        void chkParOnly_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            // Passes the tick state on to the campaign view, which decides which results to show.
            this.marketCampaign1.ParentResultsOnly = this.chkParOnly.Checked;
        }

        void cboExpired_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no campaign. Resetting cboActive to 0 raises its handler, but that
            // handler's > 0 check stops it, so the two combos don't trigger each other in a loop.
            if (this.cboExpired.SelectedIndex > 0)
            {
                this.cboActive.SelectedIndex = 0;
                this.tabMarket.Tabs[0].Selected = true;
                // Loading is driven by assigning the title to the campaign view; the campaigns tab
                // is selected first so the view exists.
                this.marketCampaign1.CampaignTitle = this.cboExpired.SelectedItem.ToString();
                this.btnNew.Checked = false;
                this.ResultsButtonsEnabled = true;
                this.cboExpired.Focus();
            }
        }

        void cboActive_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the expired-combo handler: clears the other combo, enables the result
            // buttons and loads the chosen campaign by title.
            if (this.cboActive.SelectedIndex > 0)
            {
                this.cboExpired.SelectedIndex = 0;
                this.ResultsButtonsEnabled = true;
                this.tabMarket.Tabs[0].Selected = true;
                this.marketCampaign1.CampaignTitle = this.cboActive.SelectedItem.ToString();
                this.btnNew.Checked = false;
                this.cboActive.Focus();
            }
        }

        private void ChartType_Click(object sender, EventArgs e)
        {
            // Switching to the chart tab first lets the tab-change handler create graphs1 before
            // its ChartType is set from the Tag stored in the constructor.
            this.tabMarket.Tabs[2].Selected = true;
            this.graphs1.ChartType = (Infragistics.UltraChart.Shared.Styles.ChartType)((ButtonItem)sender).Tag;
        }
        
        private void Analysis_Click(object sender, EventArgs e)
        {
            this.tabMarket.Tabs[2].Selected = true;
            // The designer Tags are strings such as "8" for Best Customers; Convert.ToInt32 turns
            // "8" into 8, which is cast to CHART_ANALYSIS and kept in selChart for refreshes.
            selChart = (CHART_ANALYSIS)Convert.ToInt32(((ButtonItem)sender).Tag);
            this.RunChartQuery();
        }

        /// <summary>
        /// The three Sections buttons only select tabs; tabMarket_SelectedTabChanged does the
        /// creation and ribbon switching.
        /// </summary>
        private void buttonItem4_Click(object sender, EventArgs e)
        {
            this.tabMarket.Tabs[0].Selected = true;
        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {
            this.tabMarket.Tabs[1].Selected = true;
        }

        private void buttonItem6_Click(object sender, EventArgs e)
        {
            this.tabMarket.Tabs[2].Selected = true;
        }

        private void tabQueries_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Maps tab index 0 to the Simple option and 1 to Advanced.
            switch (e.Tab.Index)
            {
                case 0:
                    this.btnSimple.Checked = true;
                    break;
                case 1:
                    this.btnAdvanced.Checked = true;
                    break;
            }
        }

        private void btnSimple_Click(object sender, EventArgs e)
        {
            // Selecting the search tab creates the search control on a tab change. The null check
            // covers the case where creation failed inside the swallowed try block.
            this.tabMarket.Tabs[1].Selected = true;

            if (this.marketing_Search1 != null) 
                this.marketing_Search1.SearchType = Marketing_Search_Types.SIMPLE;
        }

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            this.tabMarket.Tabs[1].Selected = true;

            if (this.marketing_Search1 != null) 
                this.marketing_Search1.SearchType = Marketing_Search_Types.COMPLEX;
        }

        private void btnFields_Click(object sender, EventArgs e)
        {
            this.tabMarket.Tabs[1].Selected = true;
        }
        
        private void tabMarket_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // All three context ribbons are hidden first, so exactly one is shown again by the
            // case that matches the new tab.
            this.ribAnalysis.Visible = this.ribCampaign.Visible = this.ribSearch.Visible = false; 
            
            switch (e.Tab.Index)
            {
                // Each child is created once, docked to fill its tab page, wired to this control's
                // handlers, and then kept for later visits.
                case 0:
                    if (this.marketCampaign1 == null)
                    {
                        this.marketCampaign1 = new MarketCampaign();
                        this.marketCampaign1.Dock = DockStyle.Fill;

                        this.marketCampaign1.ParentTickChanged += new EventHandler(marketCampaign1_ParentTickChanged);
                        this.marketCampaign1.CampaignSaved += new EventHandler(marketCampaign1_CampaignSaved);
                        this.tabCampaign.Controls.Add(marketCampaign1);
                    }

                    this.btnCampaign.Checked = true;
                    this.ribCampaign.Visible = true;
                    break;

                case 1:
                    if (this.marketing_Search1 == null)
                    {
                        // Any failure while building the search control is swallowed, so
                        // marketing_Search1 may stay null; the search members check for that.
                        try
                        {
                            this.marketing_Search1 = new Marketing_Search();
                            marketing_Search1.SearchTypeChanged += new EventHandler(marketing_Search1_SearchTypeChanged);

                            this.marketing_Search1.AccountOpening += new EventHandler<TuppleCancel>(this.Marketing_Search1_AccountOpening);

                            this.marketing_Search1.Dock = DockStyle.Fill;
                            this.tabSearch.Controls.Add(this.marketing_Search1);
                        }
                        catch (Exception) { }
                    }

                    // Checks the matching Sections button so the ribbon agrees with the tab even
                    // when the tab was changed from code.
                    this.btnSearch.Checked = true;
                    this.ribSearch.Visible = true;
                    break;

                case 2:
                    if (this.graphs1 == null)
                    {
                        this.graphs1 = new Graphs();
                        this.graphs1.Dock = DockStyle.Fill;
                        // The graph starts as a spline chart, matching the gallery button checked
                        // in the constructor.
                        this.graphs1.ChartType = ChartType.SplineChart;
                        this.graphs1.ChartTypeChanged += new EventHandler(graphs1_ChartTypeChanged);

                        this.tabGraph.Controls.Add(this.graphs1);
                    }
                    
                    this.btnAnalysis.Checked = true;
                    this.ribAnalysis.Visible = true;
                    break;
            }
        }

        void Marketing_Search1_AccountOpening(object sender, TuppleCancel e)
        {
            // An account opened from the search results is passed on through GoToAccount with its
            // key.
            this.RaiseGoToAccount(e.Key);
        }

        void marketing_Search1_SearchTypeChanged(object sender, EventArgs e)
        {
            // Keeps the Simple and Advanced option buttons in step when the search control changes
            // its own type.
            if (this.marketing_Search1.SearchType == Marketing_Search_Types.COMPLEX)
            {
                this.btnAdvanced.Checked = true;
            }
            else
            {
                this.btnSimple.Checked = true;
            }
        }

        private void btnRUN_Click(object sender, EventArgs e)
        {
            this.tabMarket.Tabs[1].Selected = true;
            this.RunSearchQuery();
        }

        private void RunSearchQuery()
        {
            // The query runs only when the user confirms with OK; a wait cursor is shown while the
            // search control runs it.
            if (ErrorLogger.Confirm("About to execute a new query. Proceed?") == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                                
                if (this.marketing_Search1 != null) this.marketing_Search1.RunQuery();

                this.Cursor = Cursors.Default;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The campaigns tab is selected first because the following lines use marketCampaign1,
            // which the tab-change handler creates.
            this.tabMarket.Tabs[0].Selected = true;

            this.btnNew.Checked = true;
            // Both combos go back to index 0, which their handlers ignore, and the empty title
            // sets up the campaign view for a new entry; the result buttons are disabled until an
            // existing campaign is chosen.
            this.cboExpired.SelectedIndex = 0;
            this.cboActive.SelectedIndex = 0;
            this.marketCampaign1.CampaignTitle = "";
            this.ResultsButtonsEnabled = false;
        }

        /// <summary>
        /// Write-only switch for the controls that apply only to a loaded, existing campaign.
        /// </summary>
        private bool ResultsButtonsEnabled
        {
            set
            {
                this.chkParOnly.Enabled = value;
                this.btnMails.Enabled = value;
                this.btnSumm.Enabled = value;
                this.btnTitle.Enabled = value;
                this.btnTrans.Enabled = value;
            }
        }
        #endregion

        #region RecordBrowser Members
        public void NewRecord()
        {
            // Unsupported RecordBrowser operations throw; CreatingEnabled, DeletionEnabled and
            // BrowsingEnabled report false for them.
            throw new Exception("The method or operation is not implemented.");
        }

        public void SaveRecord()
        {
            // Save means something different on each tab: save the campaign (its result is
            // ignored), save the search query, or export the chart.
            switch (this.tabMarket.SelectedTab.Index)
            {
                case 0: bool x = this.marketCampaign1.SaveCampaign();
                    break;

                case 1:
                    this.SaveSearchQuery(); 
                    break;

                case 2:
                    this.ExportChart();
                    break;
            }
        }

        void ExportChart()
        {
            this.graphs1.Export();
        }

        void SaveSearchQuery()
        {
            if (this.marketing_Search1 != null)
                this.marketing_Search1.SaveQuery();
        }

        public void ReLoadRecord()
        {
            switch (this.tabMarket.SelectedTab.Index)
            {
                case 0:
                    // Reassigning the current title sends it through the CampaignTitle setter
                    // again, which is how the campaign view is refreshed.
                    this.marketCampaign1.CampaignTitle = this.marketCampaign1.CampaignTitle;
                    break;

                case 1:
                    this.RunSearchQuery();
                    break;

                case 2:
                    this.RunChartQuery();
                    break;
            }
        }

        /// <summary>
        /// Last analysis chosen by an analysis button; before any click it holds the enum's zero
        /// value.
        /// </summary>
        CHART_ANALYSIS selChart;
        private void RunChartQuery()
        {
            // Profitability charts are gated by a user permission; when it is missing, the chart
            // data is cleared and no query runs.
            if (selChart == CHART_ANALYSIS.Best_Sales_Profitability)
            {
                if (!SharedRoutines.CanViewProfitability)
                {
                    ErrorLogger.Prompt("Sorry, user is not allowed to view profitability.");
                    this.graphs1.DataSource = null;
                    return;
                }
            }

            Cursor = Cursors.WaitCursor;

            // The title replaces underscores with spaces and appends the account year; for
            // example, Best_Sales_Profitability becomes "Best Sales Profitability for the year "
            // followed by the year.
            this.graphs1.Title = selChart.ToString().Replace('_',' ') + " for the year " + this.market.ACCOUNT.Year.ToString();
            // The query gets the analysis, the top count (combo index + 1) and the finder's text
            // as its filter.
            this.graphs1.DataSource = this.market.getChartAnalysis(selChart, this.cboTopNo.SelectedIndex + 1, this.chartCriteria.Text);
            
            Cursor = Cursors.Default;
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

        public bool BrowsingEnabled
        {
            // This screen has no record navigation, so browsing, deletion and creation are off,
            // while saving and refreshing are dispatched by tab.
            get { return false; }
        }

        public bool DeletionEnabled
        {
            get { return false; }
        }

        public bool SavingEnabled
        {
            get { return true; }
        }

        public bool CreatingEnabled
        {
            get { return false; }
        }

        public bool RefreshingEnabled
        {
            get { return true; }
        }

        public string AccountCode
        {
            // No single account belongs to this screen: the code is always empty and assignments
            // are ignored.
            get
            {
                return "";
            }
            set
            {
            }
        }

        public bool PrintingEnabled
        {
            // Printing and preview follow ContainsDataList, which is always true here.
            get { return this.ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return this.ContainsDataList; }
        }

        #endregion

        /// <summary>
        /// Selection is handled in the SelectedIndexChanged handlers wired in the constructor;
        /// these Click handlers do nothing.
        /// </summary>
        private void cboActive_Click(object sender, EventArgs e)
        {
        }

        private void cboExpired_Click(object sender, EventArgs e)
        {
        }

        private void marketCampaign1_Load(object sender, EventArgs e)
        {

        }

        private void buttonItem22_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // The four result buttons each pick a CAMPAIGN_RESULTS view and show the campaigns
            // tab: Mails sent, Transactions, Sales By Title and Summaries respectively.
            this.marketCampaign1.CampaignResult = CAMPAIGN_RESULTS.SALES_MAIL;
            this.tabMarket.Tabs[0].Selected = true;
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            this.marketCampaign1.CampaignResult = CAMPAIGN_RESULTS.SALES_TRANSACTION;
            this.tabMarket.Tabs[0].Selected = true;
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            this.marketCampaign1.CampaignResult = CAMPAIGN_RESULTS.SALES_TITLESUMMARY;
            this.tabMarket.Tabs[0].Selected = true;
        }

        private void buttonItem5_Click_1(object sender, EventArgs e)
        {
            this.marketCampaign1.CampaignResult = CAMPAIGN_RESULTS.SALES_SUMMARY;
            this.tabMarket.Tabs[0].Selected = true;
        }

        /// <summary>
        /// The tick is handled by chkParOnly_CheckedChanged; this Click handler does nothing.
        /// </summary>
        private void chkParOnly_Click(object sender, EventArgs e)
        {
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the search tab, then sends its selection criteria to the host as the first
                // Tupple value. A blank selection only prompts, and any exception is swallowed.
                this.tabMarket.Tabs[1].Selected = true;

                if (this.marketing_Search1 != null)
                {
                    string strCriteria = this.marketing_Search1.SelectionCriteria;
                
                    if (strCriteria.Trim() == "")
                    {
                        ErrorLogger.Prompt("No selected rows.");
                        return;
                    }

                    if (this.GoToMailMerge != null)
                        this.GoToMailMerge(this, new Tupple(strCriteria, ""));
                }
            }
            catch { }
        }

        private void btnRvw_Click(object sender, EventArgs e)
        {
            try
            {
                FAP_Registry registry = new FAP_Registry();
                // The review window is offered only when FAP_Registry reports the module as
                // available.
                if (!registry.IsAvailableFAPModule(11, "FAP"))
                {
                    ErrorLogger.Prompt("Sorry, but this module was not purchased.");
                    return;
                }

                this.tabMarket.Tabs[1].Selected = true;

                if (this.marketing_Search1 != null)
                {
                    string strCriteria = this.marketing_Search1.SelectionCriteria;
                    
                    if (strCriteria.Trim() == "")
                    {
                        ErrorLogger.Prompt("No selected rows.");
                        return;
                    }

                    // After confirmation, the same criteria string is sent as both Tupple values.
                    if (ErrorLogger.Confirm("About to open the book review window. Proceed?<br/><br/>Please note that only journal reviewer accounts will be used.") == DialogResult.OK)
                    {
                        if (this.GoToReview != null)
                            this.GoToReview(this, new Tupple(strCriteria, strCriteria));
                    }
                }
            }
            catch { }
        }

        private void btnAcc_Click(object sender, EventArgs e)
        {
            try
            {
                this.tabMarket.Tabs[1].Selected = true;

                if (this.marketing_Search1 != null)
                {
                    // Uses the single selected account; when none is selected the method returns
                    // without a prompt.
                    string strCriteria = this.marketing_Search1.SelectedAccount;

                    if (strCriteria.Trim() == "") return;

                    if (ErrorLogger.Confirm("About to open the account window. Proceed?") == DialogResult.OK)
                    {
                        this.RaiseGoToAccount(strCriteria);
                    }
                }
            }
            catch { }
        }

        void RaiseGoToAccount(string acctCode)
        {
            // The Tupple pairs the account code with the dealer company name looked up through
            // market.ACCOUNT.
            Tupple t = new Tupple(acctCode, this.market.ACCOUNT.getDealerCompanyName(acctCode));

            // The delegate is copied to a local first, so a handler removed between the null check
            // and the call can't leave it null.
            EventHandler<Tupple> handler = GoToAccount;
            if (handler != null)
            {
                handler(this, t);
            }
        }

        private void btnPrintChart_Click(object sender, EventArgs e)
        {
            // Selecting the chart tab first makes sure graphs1 is created on a tab change before
            // it prints.
            this.tabMarket.Tabs[2].Selected = true;
            this.graphs1.Print();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // The active combo's text is used unless it is blank, in which case the expired
            // combo's text is used.
            string strName = this.cboActive.Text.Trim() != "" ? this.cboActive.Text : this.cboExpired.Text ;

            if (strName != null)
            {
                if (strName.Trim() != "")
                {
                    // The permission check comes before the confirmation, so unauthorised users
                    // are never asked.
                    if (!SharedRoutines.CanDeleteCampaigns)
                    { ErrorLogger.Prompt("Sorry, you are not authorised to delete campaigns."); return; }

                    if (ErrorLogger.ConfirmTrue(String.Format("About to delete '{0}' campaign... Proceed?", strName)))
                    {
                        if (this.market.deleteCampaign(strName))
                        {
                            // The name is removed from both combos because either one may hold it,
                            // found by its text as the loaded items are not strings.
                            // Clicking New afterwards resets the selection and turns off the
                            // result buttons.
                            foreach (DevComponents.DotNetBar.ComboBoxItem cbo in new[] { this.cboExpired, this.cboActive })
                            {
                                int index = cbo.ComboBoxEx.FindStringExact(strName);
                                // Only indexes above 0 are removed: -1 means not found, and 0 is
                                // the slot the handlers treat as no selection.
                                if (index > 0) cbo.ComboBoxEx.Items.RemoveAt(index);
                            }
                            this.btnNew.RaiseClick();
                        }
                    }
                }
            }
        }

        #region DataList
        public void Print_DataList()
        {
            // Each data-list action goes to the current tab's child. On the chart tab, print and
            // preview go to Graphs, and every export format goes to graphs1.Export.
            switch (this.tabMarket.SelectedTab.Index)
            {
                case 0: this.marketCampaign1.Print_DataList(); break;
                case 1: this.marketing_Search1.Print_DataList(); break;
                case 2: this.graphs1.Print(); break;
            }
        }

        public void Preview_DataList()
        {
            switch (this.tabMarket.SelectedTab.Index)
            {
                case 0: this.marketCampaign1.Preview_DataList(); break;
                case 1: this.marketing_Search1.Preview_DataList(); break;
                case 2: this.graphs1.Preview(); break;
            }
        }

        public void PDF_DataList()
        {
            switch (this.tabMarket.SelectedTab.Index)
            {
                case 0: this.marketCampaign1.PDF_DataList(); break;
                case 1: this.marketing_Search1.PDF_DataList(); break;
                case 2: this.graphs1.Export(); break;
            }
        }

        public void Excel_DataList()
        {
            switch (this.tabMarket.SelectedTab.Index)
            {
                case 0: this.marketCampaign1.Excel_DataList(); break;
                case 1: this.marketing_Search1.Excel_DataList(); break;
                case 2: this.graphs1.Export(); break;
            }
        }

        public void CSV_DataList()
        {
            switch (this.tabMarket.SelectedTab.Index)
            {
                case 0: this.marketCampaign1.CSV_DataList(); break;
                case 1: this.marketing_Search1.CSV_DataList(); break;
                case 2: this.graphs1.Export(); break;
            }
        }

        public bool ContainsDataList
        {
            get { return true; }
        }
        
        public void Share_DataList()
        {
            switch (this.tabMarket.SelectedTab.Index)
            {
                case 0: this.marketCampaign1.Share_DataList(); break;
                case 1: this.marketing_Search1.Share_DataList(); break;
                case 2: this.graphs1.Export(); break;
            }
        }
        #endregion

        private void Marketing_Load(object sender, EventArgs e)
        {
            // Raising Search at load makes the search tab, and its ribbon, the first view and
            // creates the search control straight away.
            this.btnSearch.RaiseClick();
        }

        /// <summary>
        /// This designer-wired handler is empty; the chart query for these analysis buttons runs in
        /// Analysis_Click, attached in the constructor.
        /// </summary>
        private void buttonItem22_Click_1(object sender, EventArgs e)
        {

        }		        

        private void buttonItem28_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem27_Click(object sender, EventArgs e)
        {

        }
    }
}
