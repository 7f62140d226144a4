/*
 * A preferences panel for stock settings, organised as section tabs with report combos, status
 * codes, price numbers, internal blurb types, ONIX blurb mappings, ePub extensions and ISBN
 * allocation. The constructor tags several grids with hidden company columns, wires value-change
 * and finder events, and fills the fixed dropdowns. LoadRecord then fills the grids and status
 * picker from StockLedger and ONIX2_1, loads the bound entries through the shared EntryProcessor,
 * and seeds default blurb mappings where none are stored. FillUpdateHandler turns the current
 * screen state back into an ordered list of QueryHandler objects for the caller to run.
 */
namespace NortaLor
{
    using System;
    using Infragistics.Win.UltraWinTabControl;
    using EventClasses;
    using Infragistics.Win.Misc;
    using Library;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Database;
    using FocusFAPInterfaces;
    using System.Data;
    using System.Collections.Generic;
    using Utilities;
    using ColumnHeader = EventClasses.ColumnHeader;
   

    public partial class Prefer_Others_STK : UserControl
    {
        /// <summary>
        /// Built at the end of the constructor from this control. It is shared by LoadRecord,
        /// FillUpdateHandler and the royalty nominal code lookup, so any of these used before
        /// construction finishes would find it null.
        /// </summary>
        private EntryProcessor procesor;
        private IContainer components;
        private UltraTabControl tabSects;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraGroupBox ultraGroupBox2;
        private EntryPack entryPack6;
        private UltraGroupBox ultraGroupBox1;
        private UltraGroupBox ultraGroupBox3;
        private EntryPack chkGoodsIn;
        private EntryPack txtGoodsNum;
        private EntryPack cboCryst1;
        private UltraGroupBox ultraGroupBox4;
        private EntryPack entryPack11;
        private EntryPack entryPack16;
        private EntryPack entryPack15;
        private EntryPack entryPack14;
        private UltraGroupBox ultraGroupBox5;
        private UltraGroupBox ultraGroupBox7;
        private EntryPack cboCryst5;
        private EntryPack entryPack22;
        private UltraGroupBox ultraGroupBox8;
        private TreeRecorder mrBlurbs;
        private EntryPack entryPack37;
        private EntryPack txtAcct;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraGroupBox ultraGroupBox10;
        private UltraGroupBox ultraGroupBox11;
        private TreeRecorder trMap;
        private EntryPack cboOnixType;
        private EntryPack entryPack2;
        private EntryPack cboOnixRecip;
        private EntryPack entryPack1;
        private UltraGroupBox ultraGroupBox12;
        private ISBN_Allocator isbN_Allocator1;
        private UltraGroupBox ultraGroupBox6;
        private EntryPack cboCryst4;
        private EntryPack txtRoyNomCode;
        private EntryPack entryPack18;
        private EntryPack cboCryst3;
        private EntryPack chkMultiTitle;
        private EntryPack cboCryst2;
        private TreeRecorder mrPriceNos;
        private UltraGroupBox ultraGroupBox13;
        private EntryPack entryPack4;
        private EntryPack entryPack5;
        private Stock_Statuses statuses;
        private Panel panel1;
        private UltraGroupBox ultraGroupBox9;
        private TreeRecorder trMapEpub;
        private EntryPack cboCryst6;
        private EntryPack entryPack3;        
        private UltraTabControl tabMaps;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraGroupBox ultraGroupBox14;
        private TreeRecorder trMap2;

        public Prefer_Others_STK()
        {
            this.InitializeComponent();
            // Each grid gets a hidden CompanyRecNo column fixed to the current company code. trMap
            // and trMap2 also carry a fixed OnixType of 0 and 1, which keeps the rows of the two
            // mapping tabs apart when both are saved.
            this.mrBlurbs.HiddenHeaders = new ColumnHeader[] { new ColumnHeader("CompanyRecNo", FieldType.Numeric, DatabaseHandlers.CompanyCode) };
            this.trMap.HiddenHeaders = new ColumnHeader[] { new ColumnHeader("CompanyRecNo", FieldType.Numeric, DatabaseHandlers.CompanyCode), new ColumnHeader("OnixType", FieldType.Numeric, 0)};
            this.trMap2.HiddenHeaders = new ColumnHeader[] { new ColumnHeader("CompanyRecNo", FieldType.Numeric, DatabaseHandlers.CompanyCode), new ColumnHeader("OnixType", FieldType.Numeric, 1) };
            this.trMapEpub.HiddenHeaders = new ColumnHeader[] { new ColumnHeader("CompanyRecNo", FieldType.Numeric, DatabaseHandlers.CompanyCode) };
            this.chkGoodsIn.ValueChanged += new EventHandler(this.chkGoodsIn_ValueChanged);
            this.chkMultiTitle.ValueChanged += new EventHandler(this.chkMultiTitle_ValueChanged);
            this.mrBlurbs.AfterNewLineAdded += new EventHandler<LineAdded_Event>(this.mrBlurbs_AfterNewLineAdded);
            this.txtAcct.QueryDatabase += new EventHandler<Finder_Event>(this.txtAcct_QueryDatabase);
            this.cboOnixType.ValueChanged += new EventHandler(this.cboOnixType_ValueChanged);
            // The price grid's finder reuses the account lookup, so both queries go through a
            // fresh DatabaseHandlers instead of the processor's database.
            this.mrPriceNos.DoFinderQuery += new EventHandler<Finder_Event>(this.txtAcct_QueryDatabase);
            this.txtRoyNomCode.QueryDatabase += new EventHandler<Finder_Event>(this.txtRoyNomCode_QueryDatabase);

            // Column 1, read back as currency in FillPriceHandler, gets the currency codes. Column
            // 3, read back as location, gets misc code list 20.
            this.mrPriceNos.setDropdownValues(1, Utilities.SharedRoutines.getCurrencyCodes());
            this.mrPriceNos.setDropdownValues(3, Utilities.SharedRoutines.getMiscCodeList(20));
            // The report list is fetched once and the same DataSet fills all six report combos.
            DataSet crystalCodes = Utilities.SharedRoutines.getCrystalReports();
            SharedDialogs.PopulateCombo(crystalCodes, this.cboCryst1);
            SharedDialogs.PopulateCombo(crystalCodes, this.cboCryst2);
            SharedDialogs.PopulateCombo(crystalCodes, this.cboCryst3);
            SharedDialogs.PopulateCombo(crystalCodes, this.cboCryst4);
            SharedDialogs.PopulateCombo(crystalCodes, this.cboCryst5);
            SharedDialogs.PopulateCombo(crystalCodes, this.cboCryst6);
            // Created after InitializeComponent and the event wiring, so the processor sees the
            // finished set of child controls.
            this.procesor = new EntryProcessor(this);
        }

        private void txtRoyNomCode_QueryDatabase(object sender, Finder_Event e)
        {
            // Runs the finder's query string on the processor's own database object, unlike
            // txtAcct_QueryDatabase, which creates a new DatabaseHandlers per query.
            e.Records = this.procesor.DATABASE.GetRecordset(e.QueryString);
        }

        private void cboOnixType_ValueChanged(object sender, EventArgs e)
        {
            // The ONIX type value doubles as the tab index, so 0 shows the first mapping tab and 1
            // the second. The code-list refresh then targets the grid on that tab.
            this.tabMaps.SelectedTab = this.tabMaps.Tabs[cboOnixType.IntegerValue];
            this.FillOnixBlurbCodes();
        }//cboOnixType_ValueChanged

        /// <summary>
        /// Fills the dropdown in column 2 of the mapping grid for the current ONIX type: type 0
        /// loads code list 33 into trMap, and type 1 loads list 153 into trMap2. Any other value
        /// leaves both grids as they are.
        /// </summary>
        private void FillOnixBlurbCodes()
        {
            ONIX2_1 onix = new ONIX2_1();
            DataSet dsTypes = null;
            switch (this.cboOnixType.IntegerValue)
            {
                case 0:
                    dsTypes = onix.getONIXCodeList(33);
                    this.trMap.setDropdownValues(2, dsTypes);
                    break;
                case 1:
                    dsTypes = onix.getONIXCodeList(153);
                    this.trMap2.setDropdownValues(2, dsTypes);
                    break;
            }//switch onix type
        }//FillOnixBlurbCodes

        private void txtAcct_QueryDatabase(object sender, Finder_Event e)
        {
            DatabaseHandlers dh = new DatabaseHandlers();
            e.Records = dh.GetRecordset(e.QueryString);
        }//txtAcct_QueryDatabase

        /// <summary>
        /// Numbers new blurb rows in column 0. The first row starts at 2000, and every later row
        /// takes the previous row's number plus one. For example, with rows 2000 and 2001 present,
        /// a row added at index 2 gets 2002.
        /// </summary>
        private void mrBlurbs_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            if (e.OriginatorIndex == 0)
            {
                mrBlurbs.setRowValue(0, 0, 2000);
                return;
            }//return if first row
            int lastRowNo = Convert.ToInt32(this.mrBlurbs.getRowValue(e.OriginatorIndex - 1, 0));
            this.mrBlurbs.setRowValue(e.OriginatorIndex, 0, lastRowNo+1);
        }//trBlurbs_AfterNewLineAdded

        /// <summary>
        /// The report in cboCryst3 can only be picked while the multi-title option is ticked.
        /// </summary>
        private void chkMultiTitle_ValueChanged(object sender, EventArgs e)
        {
            this.cboCryst3.Enabled = this.chkMultiTitle.BooleanValue;
        }//chkMultiTitle_ValueChanged

        /// <summary>
        /// Goods-in settings only apply when goods-in is ticked, so the report combo and number
        /// field follow the tick box.
        /// </summary>
        private void chkGoodsIn_ValueChanged(object sender, EventArgs e)
        {
            this.cboCryst1.Enabled = this.chkGoodsIn.BooleanValue;
            this.txtGoodsNum.Enabled = this.chkGoodsIn.BooleanValue;
        }//chkGoodsIn_ValueChanged

        /// <summary>
        /// Steps run in a fixed order: ISBN allocations, blurb and price grids, recipient codes,
        /// then the processor's bound entries, statuses, ePub extensions and the two mapping grids.
        /// Default mappings are added last, so they are seeded only when the bound data came back
        /// empty.
        /// </summary>
        public void LoadRecord()
        {
            // Any exception here ends the load and is reported. The remaining steps are skipped,
            // so later grids and statuses can stay unfilled.
            try
            {
                this.isbN_Allocator1.LoadRecords();
                StockLedger sl = new StockLedger();
                this.mrBlurbs.DataSource = sl.getInternalBlurbTypes();
                this.mrPriceNos.DataSource = sl.getPriceNumbers();

                ONIX2_1 onix = new ONIX2_1();
                SharedDialogs.PopulateCombo(onix.getRecipientCodes(), this.cboOnixRecip);
                // The processor is asked to load with two empty strings. The rest of the load runs
                // whatever it returns.
                bool success = this.procesor.LoadRecord("", "");
                // Each status code is copied from the ledger into the picker. FillPriceHandler
                // writes the same nine values back under matching OtherPrefers column names.
                this.statuses.Status_Abandoned = sl.Abandon_Status;
                this.statuses.Status_Available = sl.AVAIL_Status;
                this.statuses.Status_NoLongerOurTitle = sl.NLT_Status;
                this.statuses.Status_NotYetPublished = sl.NYP_Status;
                this.statuses.Status_OutOfPrint = sl.OP_Status;
                this.statuses.Status_OutOfStock = sl.TOS_Status;
                this.statuses.Status_PrintOnDemand = sl.POD_Status;
                this.statuses.Status_RePrinting = sl.RP_Status;
                this.statuses.Status_ReplacedByNewEdition = sl.OR_Status;
                this.trMapEpub.DataSource = onix.getEpubExtensions();
                DataSet onixMaps = onix.getBlurbMappings(OnixScreenType.Product);
                this.trMap.DataSource = onixMaps;
                onixMaps = onix.getBlurbMappings(OnixScreenType.Product2);
                this.trMap2.DataSource = onixMaps;
                // With no stored mappings, one row is added per standard blurb, with its array
                // index as text in the first cell. For example, a three-entry list gives rows "0",
                // "1" and "2" with the matching blurb texts.
                if (this.trMap.RowCount == 0)
                {
                    String[] blurbs = ONIX2_1._STANDARD_BLURBS;
                    for (int i = 0; i < blurbs.Length; i++)
                    {
                        this.trMap.AddRow(new String[] { i.ToString(), blurbs[i] }, i);
                    }//next i
                }//no maps set yet

                // trMap2 is checked and seeded on its own, so one grid can get defaults while the
                // other keeps stored rows.
                if (this.trMap2.RowCount == 0)
                {
                    String[] blurbs = ONIX2_1._STANDARD_BLURBS;
                    for (int i = 0; i < blurbs.Length; i++)
                    {
                        this.trMap2.AddRow(new String[] { i.ToString(), blurbs[i] }, i);
                    }//next i
                }//if no maps set yet
            }//try
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex);
            }//catch
        }//LoadRecord

        /// <summary>
        /// Appends handlers to the caller's list in this order: the processor's entries, the
        /// OtherPrefers update, blurb inserts, ONIX and ePub handlers, then ISBN allocation
        /// updates.
        /// </summary>
        public void FillUpdateHandler(List<QueryHandler> qhs)
        {
            this.procesor.FillUpdateHandler(qhs);
            this.FillPriceHandler(qhs);
            this.mrBlurbs.FillInsertHandlers(qhs, true);
            this.FillOnixHandlers(qhs);
            this.isbN_Allocator1.FillUpdateHandlers(qhs);
        }//FillUpdateHandler

        /// <summary>
        /// Builds one update of OtherPrefers limited to the current company. Price rows map to
        /// numbered columns starting at 1, so row 0 writes PriceCurrency1, PriceSupplier1 and
        /// PriceLocation1. Two rows give six price parameters, plus the nine status parameters.
        /// </summary>
        private void FillPriceHandler(List<QueryHandler> qhs)
        {
            QueryHandler qhOtherPrefs = new QueryHandler("OtherPrefers", QueryType.Update);
            qhOtherPrefs.AddWhereClause(Relation.And, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Numeric);
            for (int i = 0; i < mrPriceNos.RowCount; i++)
            {
                // Columns 1, 2 and 3 hold currency, supplier and location. Each cell is converted
                // with ToString before being stored as text.
                String thisCurrency = this.mrPriceNos.getRowValue(i, 1).ToString();
                String thisSupplier = this.mrPriceNos.getRowValue(i, 2).ToString();
                String thisLocation = this.mrPriceNos.getRowValue(i, 3).ToString();
                qhOtherPrefs.AddParameter(String.Format("PriceCurrency{0}", i + 1), thisCurrency, FieldType.Text);
                qhOtherPrefs.AddParameter(String.Format("PriceSupplier{0}", i + 1), thisSupplier, FieldType.Text);
                qhOtherPrefs.AddParameter(String.Format("PriceLocation{0}", i + 1), thisLocation, FieldType.Text);                
            }//next i

            // Status columns are written from the picker, so codes changed on screen replace the
            // ledger values shown by LoadRecord.
            qhOtherPrefs.AddParameter("OutOfStk_Status", this.statuses.Status_OutOfStock, FieldType.Text);
            qhOtherPrefs.AddParameter("AvailStk_Status", this.statuses.Status_Available, FieldType.Text);
            qhOtherPrefs.AddParameter("NYP_Status", this.statuses.Status_NotYetPublished, FieldType.Text);
            qhOtherPrefs.AddParameter("POD_Status", this.statuses.Status_PrintOnDemand, FieldType.Text);
            qhOtherPrefs.AddParameter("OP_Status", this.statuses.Status_OutOfPrint, FieldType.Text);
            qhOtherPrefs.AddParameter("RP_Status", this.statuses.Status_RePrinting, FieldType.Text);
            qhOtherPrefs.AddParameter("NLT_Status", this.statuses.Status_NoLongerOurTitle, FieldType.Text);
            qhOtherPrefs.AddParameter("Abandon_Status", this.statuses.Status_Abandoned, FieldType.Text);
            qhOtherPrefs.AddParameter("OR_Status", this.statuses.Status_ReplacedByNewEdition, FieldType.Text);
            qhs.Add(qhOtherPrefs);
        }//FillPriceHandler

        /// <summary>
        /// ePub extensions are replaced as a whole. A delete of all the company's rows is queued
        /// before one insert per grid row, so the delete must stay ahead of the inserts in the
        /// list. An empty grid leaves only the delete, which clears the company's extensions.
        /// </summary>
        private void FillOnixHandlers(List<QueryHandler> qhs)
        {
            this.trMap.FillInsertHandlers(qhs, true);
            this.trMap2.FillInsertHandlers(qhs, true);
            QueryHandler qhEpubExts = new QueryHandler("EPub_Extensions", QueryType.Delete);
            qhEpubExts.AddWhereClause(Relation.And, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Numeric);
            qhs.Add(qhEpubExts);
            for (int i = 0; i < this.trMapEpub.RowCount; i++)
            {
                qhEpubExts = new QueryHandler("EPub_Extensions", QueryType.Insert);
                qhEpubExts.AddParameter("Code", this.trMapEpub.GetCellValue(i, 0), FieldType.Text);
                qhEpubExts.AddParameter("FileExtensions", this.trMapEpub.GetCellValue(i, 1), FieldType.Text);
                qhEpubExts.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Numeric);
                qhs.Add(qhEpubExts);
            }//next i
        }//FillOnixHandlers
        
        #region PROPERTIES

        /// <summary>
        /// The number of tabs in tabSects, which is the upper bound the SectionIndex setter
        /// accepts.
        /// </summary>
        public int SectionCount
        {
            get
            {
                return this.tabSects.Tabs.Count;
            }//get
        }//readonly property SectionCount

        public int SectionIndex
        {
            get
            {
                // Returns the selected tab's 1-based position, or 0 when no tab is selected.
                return (this.tabSects.SelectedTab != null) ? this.tabSects.SelectedTab.Index + 1 : 0;
            }//get

            set
            {
                // The setter is 1-based, as the getter. Values outside 1..SectionCount are
                // ignored.
                if (value <= 0)
                    return;
                if (value > this.SectionCount)
                    return;
                // Converts back to the 0-based tab collection, so a value of 2 selects Tabs[1].
                this.tabSects.Tabs[(value - 1)].Selected = true;
            }//set
        }//property SectionIndex

        #endregion

        #region UNWANTED EVENTS

        private void entryPack16_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs LoadRecord when the control raises Load, so the grids and combos fill as the panel
        /// is first shown.
        /// </summary>
        private void Prefer_Others_STK_Load(object sender, EventArgs e)
        {
            this.LoadRecord();
        }

        private void entryPack36_Load(object sender, EventArgs e)
        {
        }

        private void tabSects_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
        }

        private void treeRecorder1_Load(object sender, EventArgs e)
        {
        }

        private void ultraGroupBox9_Click(object sender, EventArgs e)
        {
        }

        private void entryPack3_ValueChanged(object sender, EventArgs e)
        {
        }

        private void ultraGroupBox13_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets UserControl release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }//Dispose
    }//Prefer_Others_STK
}//namespace
