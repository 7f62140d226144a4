/*
 * Lets the user maintain sales representatives and their stock and account filters, and view
 * commission reports for a chosen batch. The constructor builds and hosts the batch combo, wires
 * the rep recorder's events, calls acc.UpgradeRepFilters and then ReLoadRecord to load reps and
 * batches. Each cell edit in the rep list is written to the database at once through acc.
 * Expanding a saved rep opens a nested filter recorder from getFilterBox, keyed on that rep's
 * code. Choosing a batch enables the batch buttons and shows its summary by reps in gridReport1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Library;
using EventClasses;
using FocusFAPInterfaces;
using Infragistics.Win.UltraWinEditors;
using Utilities;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Infragistics.Win.UltraWinDock;
using ColumnHeader = EventClasses.ColumnHeader;

namespace NortaLor
{
    /// <summary>
    /// Hosted as a RecordBrowser: only refreshing and the data-list export and print members are
    /// enabled, and the browsing, saving, creating and deleting flags all report false.
    /// </summary>
    internal sealed class SalesRepManager : System.Windows.Forms.UserControl , RecordBrowser
    {
        public event System.EventHandler<Tupple> AccountAccessed;

        /// <summary>
        /// One SalesRepresentative instance shared by every handler here for rep, filter, batch and
        /// report database work.
        /// </summary>
        SalesRepresentative acc = new SalesRepresentative();
        /// <summary>
        /// Used only to supply stock group and series title lists to the filter dropdowns.
        /// </summary>
        StockLedger stk = new StockLedger();
        System.ComponentModel.IContainer components;

        #region Interface Members
        #region Browsing

       
        private void cboBatch_SelectionChanged(object sender, EventArgs e)
        {
            // A null value or one of only whitespace counts as no batch, which disables all four
            // batch buttons together.
            bool GotBatches = cboBatch.Value != null && cboBatch.Value.ToString().Trim() != "";
            btnDEL.Enabled = GotBatches;
            btnACC.Enabled = GotBatches;
            btnSTK.Enabled = GotBatches;
            btnSUM.Enabled = GotBatches;
            if (GotBatches) 
            { 
                // Running the summary button's click handler shows the by-reps report as soon as a
                // batch is chosen; the three report buttons share option group "s", so one is
                // checked at a time.
                btnSUM.RaiseClick();
            }
            else
           {
               // Clears the grid so a report for a batch that is no longer selected does not stay
               // on screen.
               gridReport1.DataSource = null;
           }
        } 

        #endregion
        #region Reps
        /// <summary>
        /// Commits one cell at a time. A null RowKey means the row is not stored yet, and the only
        /// way to store it is a non-blank code typed into column 0.
        /// </summary>
        private void mrReps_LineValidating(object sender, RecLine_CancelEvent e)
        {
            if (e.RowKey == null)
            {
                if (e.ColumnIndex == 0)
                {
                    if (e.ColumnValue.ToString().Trim() != "")
                    {
                        // A duplicate code is rejected by blanking the cell, and no insert is
                        // tried.
                        if (mrReps.ValueExists(e.RowIndex, 0, e.ColumnValue))
                        {
                            ErrorLogger.Prompt("Sorry, this code already exists on the list.");
                            e.ColumnValue = "";
                            return;
                        }
                        // The rep is inserted with an empty name; on success the code cell is
                        // locked and RowKey is set, so later edits on this row take the update
                        // path below. If the insert fails the row stays keyless.
                        if (acc.InsertRepresentative(e.ColumnValue.ToString(),""))
                        {
                            mrReps.disableCell(e.RowIndex, e.ColumnIndex);
                            e.RowKey = e.ColumnValue;
                            return;
                        }
                        return;
                    }
                }
                // Reached when another column is edited before the code is stored, or when the
                // code is blank; the value is wiped and the user is told to enter the code first.
                mrReps.setRowValue(e.RowIndex, e.ColumnIndex, "");
                ErrorLogger.ShowTip("Please enter the Code.", mrReps);
                return;
            }
            // Column 1 (Name) goes through UpdateRepName; the other columns (Agency, Fee) are
            // written straight to REP_COMMISSION by field name, keyed on the Rep_Code primary key.
            if (e.ColumnIndex == 1)
            {
                bool gr = acc.UpdateRepName(e.RowKey.ToString(), e.ColumnValue.ToString());
            }
            else
            {
                acc.DATABASE.Update_DBField(mrReps.PrimaryKey, e.RowKey, "REP_COMMISSION", e.FieldName, e.ColumnValue, e.Field_Type);
            }
        }
        /// <summary>
        /// Blocks opening the filter editor for an unsaved row, since the filters are keyed on the
        /// rep code.
        /// </summary>
        private void mrReps_LineExpanding(object sender, RecLine_CancelEvent e)
        {
            if (e.RowKey == null)
            {
                ErrorLogger.ShowTip("Please enter the Code and press the ENTER key.", mrReps);
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Rows without a key are removed with no prompt and no database call; stored rows need
        /// confirmation, and removal is cancelled if DeleteRepresentative returns false.
        /// </summary>
        private void mrReps_LineRemoving(object sender, RecLine_CancelEvent e)
        {
            if (e.RowKey != null)
            {
                if (ErrorLogger.Confirm("About to delete the sales rep.") == System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = !acc.DeleteRepresentative(e.RowKey.ToString());
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        private void mrReps_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            // Focuses the code column of the new row, because LineValidating accepts nothing else
            // until a code is stored.
            mrReps.SetFocus(e.OriginatorIndex, 0);
        }
        /// <summary>
        /// Serves the Finder columns of the filter recorders: the query string from the event is
        /// run as given against acc's database.
        /// </summary>
        private void multipleRecorder1_DoFinderQuery(object sender, Finder_Event e)
        {
            e.Records = acc.DATABASE.GetRecordset(e.QueryString);
        }
        //FIlers
        private void multipleRecorder1_GetLineEditor(object sender, LineExpand_Event e)
        {
            // Called for each rep line that expands; the returned recorder becomes that line's
            // editor.
            e.Editor = getFilterBox(e.RowKey);
        }
        /// <summary>
        /// Builds a new recorder per call over table Reps_Attached, keyed on RecNo, with ParentKey
        /// set to the rep code. Its handlers cast the sender back to MultipleRecorder, so the same
        /// methods serve every open filter recorder.
        /// </summary>
        private MultipleRecorder getFilterBox(object key) 
        {
            MultipleRecorder thisrec = new MultipleRecorder();

            thisrec.ColumnsVisible = true;
            thisrec.DataTable = "Reps_Attached";
            thisrec.EnableRowDelete = true;
            thisrec.EnableRowInsert = true;
            thisrec.FooterVisible = false;
            thisrec.HiddenHeaders = new ColumnHeader[] { };
            thisrec.HorizontalScrollVisible = true;
            thisrec.PrimaryKey = "RecNo";
            thisrec.RowCount = 1;
            thisrec.TitleBarVisible = false;
            thisrec.UseLineEditor = false;
            thisrec.CancelButtonVisible = false;
            thisrec.CanHandleQuery = true;

            // Columns come in two groups of three: the field chosen in 0 or 3 decides what column
            // 1 or 4 lists, and 2 and 5 are finders over Stock_Rec and Dealers.
            ColumnHeader[] headers1 = new ColumnHeader[] 
            {
                new ColumnHeader("Stock Field" , EditControl.Combo , 110 , "StockClass" ,  FieldType.Text , "") ,
                new ColumnHeader("Stock Value" , EditControl.Combo , 150 , "StockClassValue" ,  FieldType.Text , "") 
                ,new ColumnHeader("Stock Filter" , EditControl.Finder , 150 , "StockFilter" ,  FieldType.Text , "") ,
                new ColumnHeader("Account Field" , EditControl.Combo , 110 , "AcctClass" ,  FieldType.Text , "") , 
                new ColumnHeader("Account Value" , EditControl.Combo , 150 , "AcctClassValue" ,  FieldType.Text , "") ,
                new ColumnHeader("Account Filter" , EditControl.Finder , 150 , "AcctFilter" ,  FieldType.Text , "") 
            };
               

            // DropDownList limits the field choice to the listed items, whose data values (Group,
            // Series, Analysis1, Area and so on) are what mr_DropDownDataRequest switches on.
            headers1[0].DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            headers1[2].FinderType = FinderPadType.FINDER0;
            headers1[2].Lookup_TableName = "Stock_Rec";
            headers1[3].DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            headers1[5].FinderType = FinderPadType.FINDER0;
            headers1[5].Lookup_TableName = "Dealers";
            headers1[0].DropdownValues.AddRange(new Infragistics.Win.ValueListItem[] {
                    new Infragistics.Win.ValueListItem ("Group" , "Stock Group") ,
                    new Infragistics.Win.ValueListItem ("Series" , "Series Title") ,
                    new Infragistics.Win.ValueListItem ("Analysis1" , "Analysis") 
                });
            // Each data value here is a Dealers column name, used directly as the column in the
            // value query.
            headers1[3].DropdownValues.AddRange(new Infragistics.Win.ValueListItem[] {
                    new Infragistics.Win.ValueListItem ("Area" , "Area Code") ,
                    new Infragistics.Win.ValueListItem ("County" , "County") ,
                    new Infragistics.Win.ValueListItem ("Country" , "Country") ,
                    new Infragistics.Win.ValueListItem ("SortKey2" , "Sort Key") ,
                    new Infragistics.Win.ValueListItem ("Town" , "Town") ,
                    new Infragistics.Win.ValueListItem ("Type_code" , "Account Type")
                });

            thisrec.ColumnHeaders = headers1;
            // mr_AfterNewLineAdded reads ParentKey to link each new filter row to this rep.
            thisrec.ParentKey = key;

            thisrec.DoFinderQuery += new EventHandler<Finder_Event>(multipleRecorder1_DoFinderQuery);
            // With a null key the recorder starts without data; LineExpanding normally keeps
            // keyless rows from getting here.
            if (key != null) { thisrec.DataSource = acc.getSalesRepFilters(key.ToString()); }
            
            thisrec.DropDownDataRequest += new EventHandler<DataRequest_Event>(mr_DropDownDataRequest);
            thisrec.LineValidating += new EventHandler<RecLine_CancelEvent>(mr_LineValidating);
            thisrec.AfterNewLineAdded += new EventHandler<LineAdded_Event>(mr_AfterNewLineAdded);
            thisrec.LineRemoving += new EventHandler<RecLine_CancelEvent>(mr_LineRemoving);

            return thisrec;
        }

        /// <summary>
        /// Deletes the filter row from the sending recorder's own table by its primary key;
        /// declining the prompt or a failed delete cancels the removal.
        /// </summary>
        void mr_LineRemoving(object sender, RecLine_CancelEvent e)
        {
            if (ErrorLogger.Confirm("About to delete this record.") == System.Windows.Forms.DialogResult.OK)
            {
                MultipleRecorder rec = (MultipleRecorder)sender;
                e.Cancel = !acc.DATABASE.Delete_DBRecord(rec.DataTable, rec.PrimaryKey, e.RowKey, FieldType.MONEY);
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A filter row is inserted as soon as the line is added, and the returned key becomes the
        /// row key so later cell edits update that row.
        /// </summary>
        void mr_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            MultipleRecorder rec = (MultipleRecorder)sender;
            e.OriginatorKey = acc.InsertRepFilter(rec.ParentKey.ToString());
        }

        void mr_LineValidating(object sender, RecLine_CancelEvent e)
        {
            MultipleRecorder rec = (MultipleRecorder)sender;
            // Each edit writes a single field, with the text cut to its first 255 characters by
            // Left.
            bool post = acc.DATABASE.Update_DBField(rec.PrimaryKey, e.RowKey, rec.DataTable, e.FieldName, Utilities.SharedRoutines.Left(e.ColumnValue.ToString(), 255), e.Field_Type);
        }

        /// <summary>
        /// Only the value columns 1 and 4 request data, and the field chosen in the column just
        /// before them picks the source. For example, "Group" in column 0 fills column 1 with stock
        /// groups, while "Town" in column 3 fills column 4 with distinct towns from Dealers.
        /// </summary>
        private void mr_DropDownDataRequest(object sender, DataRequest_Event e)
        {
            if (e.ColumnIndex == 1 || e.ColumnIndex == 4)
            {
                MultipleRecorder rec = (MultipleRecorder)sender;
                int typecolumn = e.ColumnIndex - 1;
                string filtertype = rec.getRowValue(e.RowIndex, typecolumn).ToString();
                switch (filtertype)
                {
                    case "Group":
                        SharedDialogs.PopulateCombo(stk.getStockGroups(), (EntryPack)e.ColumnControl);
                        break;
                    case "Series":
                        SharedDialogs.PopulateCombo(stk.getSeriesTitles(), (EntryPack)e.ColumnControl);
                        break;
                    case "Analysis1":
                        SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(10), (EntryPack)e.ColumnControl);
                        break;
                    default:
                        // A blank field choice leaves the value combo unpopulated.
                        if (filtertype.Trim() != "")
                        {
                            // Wraps the name in brackets and doubles any closing bracket so it is
                            // read as one identifier: "Town" becomes "[Town]".
                            string column = "[" + filtertype.Replace("]", "]]") + "]";
                            // Returns at most 1000 distinct values that are neither null nor
                            // empty, only from dealers of AcctType SL or CT, each used as both
                            // code and Name.
                            SharedDialogs.PopulateCombo(acc.DATABASE.GetRecordset(string.Format("Select DISTINCT top(1000) {0}, {0} as Name from Dealers where {0} IS NOT NULL and {0} <> '' and (AcctType = 'SL' or AcctType = 'CT') Order By {0}", column)), (EntryPack)e.ColumnControl);
                        }
                        break;
                }
            }
        }

        #endregion
        #endregion
        private void cboPeriod2_Click(object sender, EventArgs e)
        {
            
        }

        #region RecordBrowser Members
        public void NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void SaveRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Rebinds the rep list and locks the code cell on every row, since the code is the primary
        /// key, then refills the batch combo. Runs from the constructor and on refresh.
        /// </summary>
        public void ReLoadRecord()
        {
            mrReps.DataSource = acc.getSalesRepresentatives();
            for (int r = 0; r < mrReps.RowCount; r++)
            {
                mrReps.disableCell(r, 0);
            }
            FillBatchCombo();
        }
        private void LoadSummaries()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Cursor = System.Windows.Forms.Cursors.Default;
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
            get { return false; }
        }
        public bool DeletionEnabled
        {
            get { return false; }
        }
        public bool SavingEnabled
        {
            get { return false; }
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
            get
            {
                return "";
            }
            set
            {
                
            }
        }
        #endregion

        ItemContainer itemContainer2;
        TreeRecorder mrReps;
        GridReport gridReport1;
        UltraComboEditor cboBatch;
        UltraDockManager ultraDockManager1;
        AutoHideControl _SalesRepManagerAutoHideControl;
        UnpinnedTabArea _SalesRepManagerUnpinnedTabAreaTop;
        UnpinnedTabArea _SalesRepManagerUnpinnedTabAreaBottom;
        UnpinnedTabArea _SalesRepManagerUnpinnedTabAreaLeft;
        UnpinnedTabArea _SalesRepManagerUnpinnedTabAreaRight;
        DockableWindow dockableWindow1;
        PanelEx panelEx1;
        Panel panel2;
        Bar bar1;
        ButtonItem btnNew;
        ButtonItem btnSUM;
        ButtonItem btnACC;
        ButtonItem btnSTK;
        WindowDockingArea windowDockingArea2;
        ControlContainerItem controlContainerItem1;
        ButtonItem btnDEL;
        private LabelItem labelItem1;
        private LabelItem labelItem2;
        

        /// <summary>
        /// InitializeComponent must run first because it creates controlContainerItem1 and mrReps,
        /// which are used below; UpgradeRepFilters runs before the first load.
        /// </summary>
        internal SalesRepManager()
        {
            InitializeComponent();

            // The batch combo is built here rather than by the designer and placed in
            // controlContainerItem1 on the toolbar, with the container sized to match it.
            cboBatch = new UltraComboEditor();
            cboBatch.Font = new Font("Verdana" , 8);
            cboBatch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            cboBatch.AutoSize = false;
            cboBatch.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboBatch.Size = new Size(70, 19);
            cboBatch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            cboBatch.SelectionChanged += new EventHandler(cboBatch_SelectionChanged);
            controlContainerItem1.Stretch = false;
            controlContainerItem1.Control = cboBatch;
            controlContainerItem1.Size = new Size(cboBatch.Width, cboBatch.Height);

            //Main Recorder
            mrReps.GetLineEditor += new EventHandler<LineExpand_Event>(multipleRecorder1_GetLineEditor);
            mrReps.LineValidating += new EventHandler<RecLine_CancelEvent>(mrReps_LineValidating);
            mrReps.AfterNewLineAdded += new EventHandler<LineAdded_Event>(mrReps_AfterNewLineAdded);
            mrReps.LineRemoving += new EventHandler<RecLine_CancelEvent>(mrReps_LineRemoving);
            mrReps.LineExpanding += new EventHandler<RecLine_CancelEvent>(mrReps_LineExpanding);



            acc.UpgradeRepFilters();
            ReLoadRecord();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Validating the form first lets any pending edit in the focused control commit before
            // the modal builder opens.
            if (FindForm() != null)
            {
                bool d = this.FindForm().Validate();
            }
            SalesRepBuilder bd = new SalesRepBuilder();
            // When the builder reports a new batch, the combo is refilled and that batch is
            // selected.
            bd.NewBatchCreated += new EventHandler<Tupple>(d_NewBatchCreated);
            System.Windows.Forms.DialogResult r = SharedDialogs.displayPopupModal("Commission Builder", bd, null, new Size(602, 439));
        }
        private void d_NewBatchCreated(object sender, Tupple e)
        {
            FillBatchCombo();
            // The combo is refilled before Value is set, so the new key is among its items.
            cboBatch.Value = e.Key;
        }
        private void FillBatchCombo()
        {
            SharedRoutines.PopulateCombo(acc.getBatchIDs(), cboBatch , false);
        }
        private void btnDEL_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("You are about to delete the selected batch!<br/>Proceed?"))
            {
                // Only runs when the user confirms; the combo is refilled afterwards so the
                // deleted batch is no longer listed.
                acc.DeleteBatch(cboBatch.Value.ToString());
                FillBatchCombo();
            }
        }
        private void btnSUM_Click(object sender, EventArgs e)
        {
            // The three report buttons differ only in the SALESREP_REPORTS mode; each loads the
            // report for the current batch and expands every group.
            this.gridReport1.DataSource = acc.getCommissionReport(SALESREP_REPORTS.BY_REPS , cboBatch.Value.ToString());
            this.gridReport1.ExpandAll();
        }
        private void btnACC_Click(object sender, EventArgs e)
        {
            this.gridReport1.DataSource = acc.getCommissionReport(SALESREP_REPORTS.BY_CUSTOMERS, cboBatch.Value.ToString());
            this.gridReport1.ExpandAll();
        }
        private void btnSTK_Click(object sender, EventArgs e)
        {
            this.gridReport1.DataSource = acc.getCommissionReport(SALESREP_REPORTS.BY_STOCK, cboBatch.Value.ToString());
            this.gridReport1.ExpandAll();
        }
       #region RecordBrowser Members

        /// <summary>
        /// The data-list members all act on gridReport1, so they print or export whichever report
        /// is shown at that moment.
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
            get { return true; }
        }

        public void Share_DataList()
        {
            SharedDialogs.ShareGridData(gridReport1);
        }

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Printing and preview follow ContainsDataList, which always returns true.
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
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container's components are released only on an explicit Dispose; base.Dispose
			// runs in both cases.
			if(  disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesRepManager));
            ColumnHeader columnHeader1 = new ColumnHeader();
            ColumnHeader columnHeader2 = new ColumnHeader();
            ColumnHeader columnHeader3 = new ColumnHeader();
            ColumnHeader columnHeader4 = new ColumnHeader();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("9f37ced0-1ad4-449a-8485-4937be766017"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6981dae2-8ce7-4eae-90db-e8c1ad847a91"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9f37ced0-1ad4-449a-8485-4937be766017"), -1);
            this.mrReps = new Library.TreeRecorder();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SalesRepManagerUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesRepManagerUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesRepManagerUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesRepManagerUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesRepManagerAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridReport1 = new Library.GridReport();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnDEL = new DevComponents.DotNetBar.ButtonItem();
            this.btnSUM = new DevComponents.DotNetBar.ButtonItem();
            this.btnACC = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK = new DevComponents.DotNetBar.ButtonItem();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mrReps
            // 
            this.mrReps.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrReps.BackColor = System.Drawing.Color.Transparent;
            this.mrReps.CancelButtonVisible = false;
            this.mrReps.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "Rep_Code";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.TextBox;
            columnHeader1.Enabled = true;
            columnHeader1.FinderType = EventClasses.FinderPadType.NONE0;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0;
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 105;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "Rep_Name";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.TextBox;
            columnHeader2.Enabled = true;
            columnHeader2.FinderType = EventClasses.FinderPadType.NONE0;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0;
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Name";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 234;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "Agency";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader3.DateDefault = "";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.TextBox;
            columnHeader3.Enabled = true;
            columnHeader3.FinderType = EventClasses.FinderPadType.NONE0;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0;
            columnHeader3.NumericMaximum = ((long)(999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Agency";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 141;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "Fee";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.MONEY;
            columnHeader4.DateDefault = "";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.Money;
            columnHeader4.Enabled = true;
            columnHeader4.FinderType = EventClasses.FinderPadType.NONE0;
            columnHeader4.HasDecimalPlaces = true;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0;
            columnHeader4.NumericMaximum = ((long)(100));
            columnHeader4.NumericMinimum = ((long)(0));
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Commission";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 84;
            this.mrReps.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4};
            this.mrReps.ColumnsVisible = true;
            this.mrReps.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrReps.DataSource = null;
            this.mrReps.DataTable = "REP_COMMISSION";
            this.mrReps.EnableRowDelete = true;
            this.mrReps.EnableRowInsert = true;
            this.mrReps.FooterHeight = 0;
            this.mrReps.FooterVisible = false;
            this.mrReps.HeaderHeight = 22;
            this.mrReps.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrReps.HorizontalScrollVisible = true;
            this.mrReps.Location = new System.Drawing.Point(0, 18);
            this.mrReps.MinimumHeight = 0;
            this.mrReps.Name = "mrReps";
            this.mrReps.ParentGrandGrandKey = null;
            this.mrReps.ParentGrandKey = null;
            this.mrReps.ParentKey = null;
            this.mrReps.PrimaryKey = "Rep_Code";
            this.mrReps.RowCount = 0;
            this.mrReps.RowHeight = 20;
            this.mrReps.SecondaryKey = "";
            this.mrReps.Size = new System.Drawing.Size(842, 268);
            this.mrReps.TabIndex = 0;
            this.mrReps.Title = "Sales Representatives [Auto-Save]";
            this.mrReps.TitleBarVisible = true;
            this.mrReps.UseLineEditor = true;
            this.mrReps.VerticalScrollVisible = true;
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.Class = "";
            this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Static;
            dockableControlPane1.Control = this.mrReps;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 66, 360, 586);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Sales Representatives";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(842, 286);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.SaveSettings = true;
            this.ultraDockManager1.SettingsKey = "SalesRepManager";
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Flat;
            // 
            // _SalesRepManagerUnpinnedTabAreaLeft
            // 
            this._SalesRepManagerUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SalesRepManagerUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SalesRepManagerUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._SalesRepManagerUnpinnedTabAreaLeft.Name = "_SalesRepManagerUnpinnedTabAreaLeft";
            this._SalesRepManagerUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._SalesRepManagerUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 549);
            this._SalesRepManagerUnpinnedTabAreaLeft.TabIndex = 2;
            // 
            // _SalesRepManagerUnpinnedTabAreaRight
            // 
            this._SalesRepManagerUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SalesRepManagerUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SalesRepManagerUnpinnedTabAreaRight.Location = new System.Drawing.Point(842, 0);
            this._SalesRepManagerUnpinnedTabAreaRight.Name = "_SalesRepManagerUnpinnedTabAreaRight";
            this._SalesRepManagerUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._SalesRepManagerUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 549);
            this._SalesRepManagerUnpinnedTabAreaRight.TabIndex = 3;
            // 
            // _SalesRepManagerUnpinnedTabAreaTop
            // 
            this._SalesRepManagerUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SalesRepManagerUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SalesRepManagerUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._SalesRepManagerUnpinnedTabAreaTop.Name = "_SalesRepManagerUnpinnedTabAreaTop";
            this._SalesRepManagerUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._SalesRepManagerUnpinnedTabAreaTop.Size = new System.Drawing.Size(842, 0);
            this._SalesRepManagerUnpinnedTabAreaTop.TabIndex = 4;
            // 
            // _SalesRepManagerUnpinnedTabAreaBottom
            // 
            this._SalesRepManagerUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SalesRepManagerUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SalesRepManagerUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 549);
            this._SalesRepManagerUnpinnedTabAreaBottom.Name = "_SalesRepManagerUnpinnedTabAreaBottom";
            this._SalesRepManagerUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._SalesRepManagerUnpinnedTabAreaBottom.Size = new System.Drawing.Size(842, 0);
            this._SalesRepManagerUnpinnedTabAreaBottom.TabIndex = 5;
            // 
            // _SalesRepManagerAutoHideControl
            // 
            this._SalesRepManagerAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SalesRepManagerAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SalesRepManagerAutoHideControl.Name = "_SalesRepManagerAutoHideControl";
            this._SalesRepManagerAutoHideControl.Owner = this.ultraDockManager1;
            this._SalesRepManagerAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._SalesRepManagerAutoHideControl.TabIndex = 6;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.gridReport1);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 291);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(842, 258);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 8;
            this.panelEx1.Text = "panelEx1";
            // 
            // gridReport1
            // 
            this.gridReport1.AllowSorting = true;
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "";
            this.gridReport1.HiddenColumns = new string[] {
        "BatchID"};
            this.gridReport1.Location = new System.Drawing.Point(0, 28);
            this.gridReport1.MultiSelection = false;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(842, 230);
            this.gridReport1.TabIndex = 0;
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(842, 28);
            this.panel2.TabIndex = 1;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem1,
            this.btnNew,
            this.btnDEL,
            this.btnSUM,
            this.btnACC,
            this.btnSTK,
            this.labelItem2});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(842, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Select Batch:";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.Stretch = true;
            // 
            // btnNew
            // 
            this.btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNew.Image = global::NortaLor.Properties.Resources.data_run;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Create New Batch";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDEL
            // 
            this.btnDEL.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDEL.Enabled = false;
            this.btnDEL.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDEL.Name = "btnDEL";
            this.btnDEL.Text = "Delete Batch";
            this.btnDEL.Click += new System.EventHandler(this.btnDEL_Click);
            // 
            // btnSUM
            // 
            this.btnSUM.AutoCheckOnClick = true;
            this.btnSUM.BeginGroup = true;
            this.btnSUM.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSUM.Enabled = false;
            this.btnSUM.Image = global::NortaLor.Properties.Resources.data_storage;
            this.btnSUM.Name = "btnSUM";
            this.btnSUM.OptionGroup = "s";
            this.btnSUM.Text = "Summary By Reps";
            this.btnSUM.Click += new System.EventHandler(this.btnSUM_Click);
            // 
            // btnACC
            // 
            this.btnACC.AutoCheckOnClick = true;
            this.btnACC.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnACC.Enabled = false;
            this.btnACC.Image = global::NortaLor.Properties.Resources.businessman2;
            this.btnACC.Name = "btnACC";
            this.btnACC.OptionGroup = "s";
            this.btnACC.Text = "Summary By Customers";
            this.btnACC.Click += new System.EventHandler(this.btnACC_Click);
            // 
            // btnSTK
            // 
            this.btnSTK.AutoCheckOnClick = true;
            this.btnSTK.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK.Enabled = false;
            this.btnSTK.Image = global::NortaLor.Properties.Resources.books12;
            this.btnSTK.Name = "btnSTK";
            this.btnSTK.OptionGroup = "s";
            this.btnSTK.Text = "Summary By Stock";
            this.btnSTK.Click += new System.EventHandler(this.btnSTK_Click);
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(842, 291);
            this.windowDockingArea2.TabIndex = 9;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.mrReps);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(842, 286);
            this.dockableWindow1.TabIndex = 10;
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "       ";
            // 
            // SalesRepManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._SalesRepManagerAutoHideControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._SalesRepManagerUnpinnedTabAreaTop);
            this.Controls.Add(this._SalesRepManagerUnpinnedTabAreaBottom);
            this.Controls.Add(this._SalesRepManagerUnpinnedTabAreaLeft);
            this.Controls.Add(this._SalesRepManagerUnpinnedTabAreaRight);
            this.Name = "SalesRepManager";
            this.Size = new System.Drawing.Size(842, 549);
            ((System.Configuration.IPersistComponentSettings)(this.ultraDockManager1)).LoadComponentSettings();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		
		#endregion
    }
}
