/*
 * Edits one marketing campaign through a left panel of entry fields, a stock grid, a cost grid and
 * a results report tab. Setting CampaignTitle loads a record, after first offering to save any
 * pending edits. SaveCampaign collects query handlers in a fixed order and runs them in one
 * transaction: the campaign add or update, then delete-and-reinsert sets for stock, special
 * discounts and costs. Every value-change handler sets isModified, and that flag drives the save
 * prompt. Whether the record is new is read from txtTitle.Enabled, which LoadCampaign enables only
 * when the title is blank.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Commons;
using EventClasses;
using FocusFAPInterfaces;
using InputPrompt;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Database;
using Library;
using Utilities;

namespace NortaLor
{
    public partial class MarketCampaign : UserControl
    {
        /// <summary>
        /// Lazy caches for the stock, group, series and subject lists, filled by the
        /// get...ValueList methods on first use.
        /// </summary>
        private DataSet stk = null;
        private DataSet grp = null;
        private DataSet ser = null;
        private DataSet subj = null;
        /// <summary>
        /// Set by every grid and field change handler and cleared after a load or a successful
        /// save; LoadCampaign reads it to decide whether to ask about saving.
        /// </summary>
        private bool isModified;
        /// <summary>
        /// Results category last requested; the CampaignResult setter uses it to fetch the report.
        /// </summary>
        private CAMPAIGN_RESULTS campRes = CAMPAIGN_RESULTS.Overall;
        /// <summary>
        /// Passed to getCampaignResults, so it must be set before CampaignResult is assigned to
        /// take effect.
        /// </summary>
        private bool parResOnly;
        private Market market = new Market();
        /// <summary>
        /// Title of the loaded campaign; blank means a new, unsaved campaign.
        /// </summary>
        private string campTitle = "";
        public MarketCampaign()
        {
            InitializeComponent();

            // The results tab stays hidden until a saved campaign is loaded.
            tabCampaigns.Tabs[2].Visible = false;
            SharedDialogs.PopulateCombo(market.getCampaigns("Name"),txtParent);

            chkParent.ValueChanged += new EventHandler(chkParent_ValueChanged);


            GridEditorColumn[] cols = new GridEditorColumn[]{ new GridEditorColumn(0, EntryType.COMBO_BOX, getStockValueList(), typeof(string)),
                                                                 new GridEditorColumn(1, EntryType.NUMERIC_BOX, null, FieldType.NUMERIC_FIELD, 0d, 99999999d, "", false, 2)};
           
            // Rows are added in table order, so each cboTypes index lines up with the switch in
            // cboTypes_SelectedIndexChanged and the STOCK_CATEGORY cast in AttachSelection.
            var typesList = getTypesValueList();
            if (typesList != null)
            {
                if (typesList.Tables.Count > 0)
                {
                    foreach (DataRow row in typesList.Tables[0].Rows)
                        cboTypes.Items.Add(row[0].ToString());
                }
            }

            mrStockList.LineValueChanged += new EventHandler<RecLine_Event>(MrStockList_LineValueChanged);

            // Column positions 0 to 5 must match r[0]..r[5] in FillCostHandlers: cost type, three
            // numeric amounts, supplier and remark.
            mrCosts.ColumnOverrides = new GridEditorColumn[]{ new GridEditorColumn(0, EntryType.COMBO_BOX , SharedRoutines.getMiscCodeList(9) , typeof(string)),
                                                             new GridEditorColumn(1, EntryType.NUMERIC_BOX, null, typeof(double)),
                                                             new GridEditorColumn(2 , EntryType.NUMERIC_BOX , null , typeof(double)),
                                                             new GridEditorColumn(3, EntryType.NUMERIC_BOX, null, typeof(double)),
                                                             new GridEditorColumn(4, EntryType.COMBO_BOX, market.getSuppliers(), typeof(string)),
                                                             new GridEditorColumn(5, EntryType.EDIT_BOX, null, typeof(string))};
            // Every control in pnlRecord must be an EntryPack, because this loop casts each one.
            // LoadCampaign, ClearAll and CampaignHandler walk the panel the same way.
            foreach (EntryPack ep in pnlRecord.Controls)
            {
                ep.ValueChanged += new EventHandler(ep_ValueChanged);
            }

            mrCosts.EditorValueChanged += new EventHandler<RecLine_Event>(mrCosts_EditorValueChanged);

            txtTitle.ValueChanged += new EventHandler(txtTitle_ValueChanged);

            cboStartDate.ValueChanged += new EventHandler(cboStartDate_ValueChanged);
            cboEndDate.ValueChanged += new EventHandler(cboEndDate_ValueChanged);
            // The handler is attached before the index is set, so selecting index 0 runs it and
            // puts cboCodes into search-box mode.
            cboTypes.SelectedIndexChanged += new EventHandler(cboTypes_SelectedIndexChanged);
            if (cboTypes.Items.Count > 0) cboTypes.SelectedIndex = 0;
            cboCodes.FieldType = EntryType.SEARCH_BOX;
            cboCodes.FinderType = FinderPadType.SearchBox;
            cboCodes.DropDownStyle = DropDownStyle.DropDown;
            cboCodes.LookupAutoSearchFields = new string[] { "Code" };
            cboCodes.LookupTable = "Stock_Rec";
            cboCodes.LookupField1 = "Code";
            cboCodes.LookupField2 = "BKTitle";
            // Extra stock columns returned with each lookup match.
            cboCodes.LookupOtherFields = new string[]{"ISBN" ,"ISBN_10", "Author","Sell_Price0", "Supplier", "SubTitle", "Editor","Status", "CoverType", "Alternative", "ProdFormLink" , 
                                                      "MainSubject" , "Subject" , "Series_Title" , "Bin_No" , "CatalogCode" };

            cboCodes.LookupFilter = "";
            cboCodes.QueryDatabase += new EventHandler<Finder_Event>(cboCodes_QueryDatabase);
            cboCodes.ItemSelected += new EventHandler(cboCodes_ItemSelected);
            // Starts the control in a blank state with the cost grid bound and all fields empty.
            ClearAll();
        }
        #region Show or Close related events

        /// <summary>
        /// Raised after the parent tick box changes, once txtParent has been enabled or disabled
        /// and cleared.
        /// </summary>
        public event EventHandler ParentTickChanged;

        /// <summary>
        /// Raised only when the save transaction succeeds, before a new campaign form is reset.
        /// </summary>
        public event EventHandler CampaignSaved;
        #endregion

        private void MrStockList_LineValueChanged(object sender, RecLine_Event e)
        {
            isModified = true;
        }

        private void cboCodes_ItemSelected(object sender, EventArgs e)
        {
            AttachSelection();
        }

        private void cboCodes_QueryDatabase(object sender, Finder_Event e)
        {
            // Runs the finder's query text directly against the database and hands the rows back
            // to the search box.
            e.Records = market.DATABASE.GetRecordset(e.QueryString);
        }

        private void gridValueLists_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns[0].CellActivation = Activation.NoEdit;
        }

        private void cboTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switches to a combo first, so cases 1 to 3 show the list they populate. Case 0
            // switches back to a search box. Any other index leaves a combo holding its previous
            // items.
            cboCodes.FieldType = EntryType.COMBO_BOX;
            switch (cboTypes.SelectedIndex)
            {
                case 0: cboCodes.FieldType = EntryType.SEARCH_BOX; break;
                case 1: SharedDialogs.PopulateCombo(getGroupValueList() , cboCodes); break;
                case 2: SharedDialogs.PopulateCombo(getSeriesValueList(), cboCodes); break;
                case 3: SharedDialogs.PopulateCombo(getSubjectValueList(), cboCodes); break;
            }
        }

        private void cboStartDate_ValueChanged(object sender, EventArgs e)
        {
            // Keeps start no later than end. For example, start set to the 20th while end is the
            // 18th moves end to the 20th. The mirrored handler then finds the condition false, so
            // the two handlers do not loop.
            if (cboStartDate.DateValue > cboEndDate.DateValue) cboEndDate.Value = cboStartDate.Value;
        }

        private void cboEndDate_ValueChanged(object sender, EventArgs e)
        {
            if (cboStartDate.DateValue > cboEndDate.DateValue) cboStartDate.Value = cboEndDate.Value;
        }

        /// <summary>
        /// Auto update promo name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTitle_ValueChanged(object sender, EventArgs e)
        {
            // txtPromo is disabled in the designer, so its value comes only from the title.
            txtPromo.Value = txtTitle.Value;
        }

        private void mrCosts_EditorValueChanged(object sender, RecLine_Event e)
        {
            isModified = true;
        }

        private void ep_ValueChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void gridValueLists_EditorValueChanged(object sender, RecLine_Event e)
        {
            isModified = true;
        }

        /// <summary>
        /// The first call queries and stores the result, and later calls reuse it. A null result is
        /// queried again on the next call.
        /// </summary>
        private DataSet getSubjectValueList()
        { return subj != null ? subj : subj = this.market.STOCK.getSubjects(); }

        private DataSet getSeriesValueList()
        { return ser != null ? ser : ser = this.market.STOCK.getSeriesTitles(); }

        private DataSet getGroupValueList()
        { return grp != null ? grp : grp = this.market.STOCK.getStockGroups(); }

        private DataSet getStockValueList()
        { return stk != null ? stk : stk = this.market.STOCK.getStockTitles(); }

        private DataSet getTypesValueList()
        {
            // Builds an in-memory table with code and title columns holding the same four labels.
            // Their order defines the category indexes.
            DataSet ret = new DataSet();
            DataTable dtt = ret.Tables.Add();
            DataColumn dc = dtt.Columns.Add("code");
            dtt.Columns.Add("title");
            DataRow dr = dtt.Rows.Add(new object[] { "Stock Code", "Stock Code" });
            dtt.Rows.Add(new object[] { "Stock Group", "Stock Group" });
            dtt.Rows.Add(new object[] { "Series Title", "Series Title" });
            dr = dtt.Rows.Add(new object[] { "Subject", "Subject" });
            return ret;
        }

        private void chkParent_ValueChanged(object sender, EventArgs e)
        {
            // Ticking the box disables the parent-campaign field, and any change clears its value.
            txtParent.Enabled = !chkParent.BooleanValue;
            txtParent.Value = "";
            if (ParentTickChanged != null) ParentTickChanged(this, EventArgs.Empty);
        }

        #region Public properties
        /// <summary>
        /// True only while the title is editable, which LoadCampaign allows only for a blank title.
        /// </summary>
        public bool IsNewCampaign { get { return txtTitle.Enabled; } }

        public bool IsParent { get { return chkParent.BooleanValue; } }

        /// <summary>
        /// A campaign ending today is not yet expired, because the comparison is strictly before
        /// today.
        /// </summary>
        public bool IsExpired { get { return cboEndDate.DateValue < DateTime.Today; } }

        public string CampaignTitle
        {
            get { return campTitle; }
            // Assigning reloads every time, even when the title is unchanged, and may prompt to
            // save first.
            set { campTitle = value; LoadCampaign(); }
        }

        public CAMPAIGN_RESULTS CampaignResult
        {
            get { return campRes; }
            set 
            {
                campRes = value;
                // The report uses the current campTitle and parResOnly. The document title shows
                // the category with underscores turned into spaces, for example "[X] Overall".
                gridReport1.DataSource = market.getCampaignResults(campTitle, campRes, parResOnly);
                gridReport1.DocumentTitle = string.Format("[{0}] {1}", campTitle, this.campRes.ToString().Replace('_' , ' '));
                // Shows the results tab once the report is bound.
                tabCampaigns.Tabs[2].Selected = true;
            }
        }

        public bool ParentResultsOnly
        {
            get { return parResOnly; }
            set { parResOnly = value; }
        }
        
        #endregion

        private void LoadCampaign()
        {
            try
            {
                if (isModified)
                {
                    // Asks only if there is a title to save under.
                    if (!string.IsNullOrEmpty(txtTitle.Value) && ErrorLogger.Confirm("Entries were modified... Would you like to save?") == DialogResult.OK)
                    {
                        // SaveCampaign can change campTitle, and on a new campaign it reloads
                        // blank, so the requested title is kept and restored. A failed save
                        // abandons the load and leaves the current entries on screen.
                        string requested = campTitle;
                        if (!SaveCampaign()) return;
                        campTitle = requested;
                    }
                }

                // ClearAll fires field change events; isModified is reset at the end for that
                // reason.
                ClearAll();
                txtTitle.Value = campTitle;
                tabCampaigns.Tabs[2].Visible = campTitle.Trim() != "";
                txtTitle.Enabled = campTitle.Trim() == "";
                if (campTitle.Trim() != "")
                {
                    DataSet ret = this.market.getCampaignRecord(campTitle);
                    if (ret != null && ret.Tables.Count > 0 && ret.Tables[0].Rows.Count > 0)
                    {
                        // Each field takes the first row's column named by its DataFieldName.
                        foreach (EntryPack ep in pnlRecord.Controls) ep.Value = ret.Tables[0].Rows[0][ep.DataFieldName].ToString();
                        // Re-syncs the promo name after the panel loop has overwritten it from the
                        // record.
                        txtPromo.Value = txtTitle.Value;
                        mrStockList.DataSource = this.market.getCampaignTitles(campTitle);
                        mrCosts.DataSource = this.market.getCampaignCosts(campTitle);
                    }
                    else
                        CampaignTitle = "";
                }
                bool t = txtTitle.Focus();
            }
            catch (Exception err)
            {
                CommonRoutines.HandleError(err, false);
            }
            // Runs after errors too, but not after the early return when a prompted save fails.
            isModified = false;
        }

        /// <summary>
        /// Save Campaign
        /// </summary>
        /// <returns></returns>
        public bool SaveCampaign()
        {
            // A new campaign needs a non-blank title that does not already exist; it is stored in
            // campTitle before the handlers are built.
            if (txtTitle.Enabled)
            {
                if (txtTitle.Value.Trim() == "")
                { ErrorLogger.Prompt("Please enter the campaign title."); return false; }
                if (this.market.CampaignExists(txtTitle.Value))
                { ErrorLogger.Prompt("Sorry, this campaign title already exists."); return false; }
                campTitle = txtTitle.Value;
            }

            // Order matters: the campaign row first, then stock and discounts, then costs. All of
            // them commit or fail together in ExecuteTransaction. On failure isModified stays set.
            List<QueryHandler> qhs = new List<QueryHandler>();
            qhs.Add(CampaignHandler);
            FillStockHandlers(qhs);
            FillCostHandlers(qhs);
            if (this.market.DATABASE.ExecuteTransaction(qhs) == true)
            {
                if (CampaignSaved != null) CampaignSaved(this, EventArgs.Empty);
                isModified = false;
                // After saving a new campaign the form resets to a blank new entry through the
                // CampaignTitle setter.
                if (txtTitle.Enabled) CampaignTitle = "";
                return true;
            }
            return false;
        }

        private void FillStockHandlers(List<QueryHandler> qhs)
        {
            // Deletes this company's rows for the campaign and then re-adds one row per grid line,
            // so rows removed from the grid disappear from the table.
            QueryHandler qh = new QueryHandler("Camp_Stock", QueryType.Delete);
            qh.AddWhereClause(Relation.NONE, Brackets.None, "CompanyRecNo", Condition.Equals_To, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.NUMERIC_FIELD);
            qh.AddWhereClause(Relation.AND, Brackets.None, "Campaign", Condition.Equals_To, txtTitle.Value, Brackets.None, FieldType.TEXT_FIELD);
            qhs.Add(qh);

            qh = new QueryHandler("Special_Disc", QueryType.Delete);
            qh.AddWhereClause(Relation.NONE, Brackets.None, "CompanyRecNo", Condition.Equals_To, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.NUMERIC_FIELD);
            qh.AddWhereClause(Relation.AND, Brackets.None, "Title", Condition.Equals_To, txtTitle.Value, Brackets.None, FieldType.TEXT_FIELD);
            qhs.Add(qh);

            foreach (DataRow r in mrStockList.DataEntries.Tables[0].Rows)
            {
                qh = new QueryHandler("Camp_Stock", QueryType.Add);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.NUMERIC_FIELD);
                qh.AddParameter("Campaign", txtTitle.Value, FieldType.TEXT_FIELD);
                qh.AddParameter("Stock", r[0], FieldType.TEXT_FIELD);
                qhs.Add(qh);

                if (r[2].ToString().Trim() != "")
                    if (Convert.ToDouble(r[2]) != 0)
                    {
                        qh = new QueryHandler("Special_Disc", QueryType.Add);
                        qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.NUMERIC_FIELD);
                        qh.AddParameter("Title", txtTitle.Value, FieldType.TEXT_FIELD);
                        qh.AddParameter("StockCode", r[0], FieldType.TEXT_FIELD);
                        qh.AddParameter("Discount", r[2], FieldType.TEXT_FIELD);
                        qhs.Add(qh);
                    }
            }
        }

        private void FillCostHandlers(List<QueryHandler> qhs)
        {
            // Same delete-then-reinsert pattern for costs, keyed by company and campaign title.
            QueryHandler qh = new QueryHandler("Campaign_Cost", QueryType.Delete);
            qh.AddWhereClause(Relation.NONE, Brackets.None, "CompanyRecNo", Condition.Equals_To, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.NUMERIC_FIELD);
            qh.AddWhereClause(Relation.AND, Brackets.None, "Title", Condition.Equals_To, txtTitle.Value, Brackets.None, FieldType.TEXT_FIELD);
            qhs.Add(qh);
            foreach (DataRow r in mrCosts.DataEntries.Tables[0].Rows)
            {
                qh = new QueryHandler("Campaign_Cost", QueryType.Add);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.NUMERIC_FIELD);
                qh.AddParameter("Title", txtTitle.Value, FieldType.TEXT_FIELD);
                qh.AddParameter("CostType", r[0], FieldType.TEXT_FIELD);
                qh.AddParameter("Actual", r[1], FieldType.NUMERIC_FIELD);
                qh.AddParameter("Budget", r[2], FieldType.NUMERIC_FIELD);
                qh.AddParameter("VAT", r[3], FieldType.NUMERIC_FIELD);
                qh.AddParameter("Supplier", r[4], FieldType.TEXT_FIELD);
                qh.AddParameter("Remark", r[5], FieldType.TEXT_FIELD);
                qhs.Add(qh);
            }
        }

        /// <summary>
        /// Built fresh on each read. A new campaign is an Add carrying CompanyRecNo; an existing
        /// one is an Update filtered by company and title.
        /// </summary>
        private Database.QueryHandler CampaignHandler
        {
            get
            {
                QueryHandler qh;
                if (txtTitle.Enabled)
                {
                    qh = new QueryHandler("Campaign", QueryType.Add);
                    qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.NUMERIC_FIELD);
                }
                else
                {
                    qh = new QueryHandler("Campaign", QueryType.Update);
                    qh.AddWhereClause(Relation.NONE, Brackets.None, "CompanyRecNo", Condition.Equals_To, DatabaseHandlers.CompanyCode, Brackets.None,
                          FieldType.NUMERIC_FIELD);
                    qh.AddWhereClause(Relation.AND, Brackets.None, "Title", Condition.Equals_To, txtTitle.Value, Brackets.None, FieldType.TEXT_FIELD);
                }

                // Reading this property has a side effect. A campaign that is not a parent and has
                // no parent named gets ticked as a parent, which fires chkParent_ValueChanged and
                // ParentTickChanged.
                if (!chkParent.BooleanValue)
                    if (txtParent.Value.Trim() == "") chkParent.Value = "true";

                foreach (EntryPack ep in pnlRecord.Controls)
                {
                    // Notes are split into four 250-character pieces stored as Notes_1 to Notes_4,
                    // starting at offsets 0, 250, 500 and 750. For example, 600 characters fill
                    // the first two pieces fully and the third with 100.
                    if (ep.DataFieldName == "Notes")
                        for (int i = 1; i <= 4; i++) 
                            qh.AddParameter("Notes_" + i.ToString(), SharedRoutines.Mid(ep.Value, (i - 1) * 250, 250), FieldType.TEXT_FIELD);
                    else
                        qh.AddParameter(ep.DataFieldName, ep.Value, ep.DataFieldType);
                }
                return qh;
            }
        }

        private void ClearAll()
        {
            // Rebinds the cost grid through the cost query with a blank title rather than setting
            // its source to null.
            mrCosts.DataSource = this.market.getCampaignCosts("");
            mrStockList.ClearRows();
            gridReport1.DataSource = null;
            // These assignments raise ep_ValueChanged, so callers reset isModified afterwards.
            foreach (EntryPack ep in pnlRecord.Controls) ep.Value = "";
        }

        private void entryPack2_Load(object sender, EventArgs e)
        {

        }

        private void tabCampaigns_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {

        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            AttachSelection();
        }

        private void AttachSelection()
        {
            // A value is required; the message names the chosen category, such as "Stock Group".
            if (string.IsNullOrWhiteSpace(cboCodes.Value))
            {
                ErrorLogger.Prompt(string.Format("Sorry, you must select the {0}",cboTypes.Text));
                bool t = cboCodes.Focus();
                return;
            }
            if (!ErrorLogger.ConfirmTrue(string.Format("About to attach stock titles by their {0}s. Proceed?",cboTypes.Text))) return;
            // The category index is cast directly to STOCK_CATEGORY, so its order must match
            // getTypesValueList.
            DataSet ret = this.market.getStockCodes((STOCK_CATEGORY)cboTypes.SelectedIndex, cboCodes.Value);
            DataSet def = mrStockList.DataEntries;
            // An empty grid simply takes the query result as it is.
            if (def == null || def.Tables.Count == 0 || def.Tables[0].Rows.Count == 0)
                def = ret;
            else
            {
                foreach (DataRow r in ret.Tables[0].Rows)
                {
                    // Adds only codes not already in column 0, with quotes doubled for the filter;
                    // for example O'Neil becomes 'O''Neil'. New rows start with a price of 0.
                    DataRow[] drs = def.Tables[0].Select(string.Format("[{0}] = '{1}'", def.Tables[0].Columns[0].ColumnName, r[0].ToString().Replace("'", "''")));
                    if (drs.Length == 0) def.Tables[0].Rows.Add(new object[] { r[0], r[1], 0 });
                }
            }
            // Rebinding shows the merged rows. The search box is then cleared for the next
            // selection.
            mrStockList.DataSource = def;
            cboCodes.Value = "";
        }

        #region Report Functions
        /// <summary>
        /// The output actions all work on the results report grid, not on the stock or cost grids.
        /// </summary>
        internal void Print_DataList()
        { gridReport1.PrintList(); }

        internal void Preview_DataList()
        { gridReport1.PreviewList(); }

        internal void PDF_DataList()
        { gridReport1.SaveDataToPDF(); }

        internal void Excel_DataList()
        { gridReport1.SaveDataToExcel(); }

        internal void CSV_DataList()
        { gridReport1.SaveDataToCSV(); }

        internal void Share_DataList()
        {
            SharedDialogs.ShareGridData(gridReport1);
        }

        #endregion Report Functions
    }
}
