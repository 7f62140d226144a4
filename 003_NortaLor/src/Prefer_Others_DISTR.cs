/*
 * A settings panel that edits the DISTR_Prefers fields through five entry controls and a
 * D_FulfillmentRules grid, mrRules. When the control loads, LoadRecord has the EntryProcessor fill
 * the entry controls. It then binds the grid to the rules returned by a Distribution object and
 * locks or unlocks each row according to its "Move orders to" value. FillUpdateHandler appends to
 * the caller's list the queries that save the entry fields and insert the grid rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EventClasses;
using Utilities;
using System.Collections.Generic;
using Database;


namespace NortaLor {
	public class Prefer_Others_DISTR : System.Windows.Forms.UserControl {
		private EntryProcessor processor;
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Library.EntryPack entryPack1;
        private Library.EntryPack entryPack2;
        private Library.EntryPack entryPack3;
        private Library.EntryPack entryPack5;
        private Library.EntryPack entryPack4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Library.TreeRecorder mrRules;
        private Utilities.Distribution distr = new Utilities.Distribution();

		public Prefer_Others_DISTR() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // mrRules exists only after InitializeComponent, so the subscription must follow it.
            mrRules.DropDownSelected += new EventHandler<RecLine_Event>(mrRules_DropDownSelected);
            processor = new EntryProcessor(this);
		}

        private void mrRules_DropDownSelected(object sender, RecLine_Event e)
        {
            // Column 4 is the fifth header, "Move orders to" (MoveToStage); picks in other columns
            // are ignored.
            if ( e.ColumnIndex == 4 ) {
                // Exact, case-sensitive match: any other value, including the default
                // Awaiting_Stock, unlocks the row.
                bool awaitDate = (e.ColumnText == "Awaiting_Date");
                HandleRuleAction(e.RowIndex, awaitDate);
            }
        }

        /// <summary>
        /// Columns 0 to 3 are From/To Fulfillment% and From/To Waiting days. Awaiting_Date writes
        /// 0, 100, 0 and 0 into them and disables them, while any other action only re-enables
        /// them. Note that setRowValue takes the row first, but EnableCell takes the column first.
        /// </summary>
        private void HandleRuleAction(int rowIndex, bool awaitDate)
        {
            if (awaitDate) {
                mrRules.setRowValue(rowIndex, 0, 0);
                mrRules.setRowValue(rowIndex, 1, 100);
                mrRules.setRowValue(rowIndex, 2, 0);
                mrRules.setRowValue(rowIndex, 3, 0);
            }
            mrRules.EnableCell(0, rowIndex, awaitDate == false);
            mrRules.EnableCell(1, rowIndex, awaitDate == false);
            mrRules.EnableCell(2, rowIndex, awaitDate == false);
            mrRules.EnableCell(3, rowIndex, awaitDate == false);
        }
		
		public int SectionCount { get { return this.tabSects.Tabs.Count; } }
		public int SectionIndex {
			// The index is 1-based and is 0 when no tab is selected. The setter ignores values
			// outside 1..SectionCount, so with the single tab only 1 selects it.
			get { return (this.tabSects.SelectedTab == null) ? 0 : this.tabSects.SelectedTab.Index + 1; }
			set { if (value > 0 && value <= SectionCount) this.tabSects.Tabs[value - 1].Selected = true; }
		}
        #region Processing Handlers
        internal void FillUpdateHandler(List<QueryHandler> qhs)
        {
            FillDISTR_Preferences(qhs);
            // Adds a hidden CompanyRecNo column, valued from DatabaseHandlers.CompanyCode, before
            // the grid's insert handlers are built.
            mrRules.HiddenHeaders = new EventClasses.ColumnHeader[] { new EventClasses.ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.Numeric, DatabaseHandlers.CompanyCode) };
            mrRules.FillInsertHandlers(qhs, true);
        }

        private void FillDISTR_Preferences(List<QueryHandler> qhs)
        {
            processor.FillUpdateHandler(qhs, null);
        }
        #endregion Processing Handlers

        #region Data Presentation
        internal void LoadRecord()
        {
            this.processor.LoadRecord();
            mrRules.DataSource = distr.getFulfillmentRules();
            // initialize the look and feel of the Awaiting Date rule action
            for (int i = 0; i < mrRules.RowCount; i++) {
                string action = mrRules.getRowValue(i, 4).ToString();
                HandleRuleAction(i, action == "Awaiting_Date");
            }
        }

        #endregion

        private void Prefer_Others_DISTR_Load(object sender, System.EventArgs e)
        {
            LoadRecord();
        }


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) 
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prefer_Others_DISTR));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabSects = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mrRules = new Library.TreeRecorder();
            this.entryPack5 = new Library.EntryPack();
            this.entryPack4 = new Library.EntryPack();
            this.entryPack3 = new Library.EntryPack();
            this.entryPack2 = new Library.EntryPack();
            this.entryPack1 = new Library.EntryPack();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).BeginInit();
            this.tabSects.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(600, 478);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.mrRules);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 143);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(600, 335);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "Orders Processing Rules";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.entryPack5);
            this.ultraGroupBox2.Controls.Add(this.entryPack4);
            this.ultraGroupBox2.Controls.Add(this.entryPack3);
            this.ultraGroupBox2.Controls.Add(this.entryPack2);
            this.ultraGroupBox2.Controls.Add(this.entryPack1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(600, 143);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Orders Fulfillment Console";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel10
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraLabel10.Appearance = appearance1;
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(600, 478);
            this.ultraLabel10.TabIndex = 1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(600, 478);
            // 
            // tabSects
            // 
            this.tabSects.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSects.Controls.Add(this.ultraTabPageControl1);
            this.tabSects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSects.Location = new System.Drawing.Point(0, 0);
            this.tabSects.Name = "tabSects";
            this.tabSects.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel10});
            this.tabSects.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSects.Size = new System.Drawing.Size(600, 478);
            this.tabSects.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.tabSects.TabIndex = 4;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            this.tabSects.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabSects.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraLabel10);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(600, 478);
            // 
            // mrRules
            // 
            this.mrRules.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrRules.BackColor = System.Drawing.Color.Transparent;
            this.mrRules.CancelButtonVisible = false;
            this.mrRules.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "From_Fulfill";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.NumericBox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            columnHeader1.FinderType = EventClasses.FinderPadType.Default;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(100));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "From Fulfillment%";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 100;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "To_Fulfill";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.NumericBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            columnHeader2.FinderType = EventClasses.FinderPadType.Default;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(100));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "To Fulfillment%";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 100;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "From_Days";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            columnHeader3.DateDefault = "";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.NumericBox;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            columnHeader3.FinderType = EventClasses.FinderPadType.Default;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = ((long)(999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "From Waiting days";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 100;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "To_Days";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            columnHeader4.DateDefault = "";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.NumericBox;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            columnHeader4.FinderType = EventClasses.FinderPadType.Default;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMaximum = ((long)(999999999));
            columnHeader4.NumericMinimum = ((long)(0));
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "To Waiting days";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 100;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.DataFieldName = "MoveToStage";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.Varying;
            columnHeader5.DateDefault = "";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.TextBox;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            columnHeader5.FinderType = EventClasses.FinderPadType.Default;
            columnHeader5.HasDecimalPlaces = false;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = ((long)(999999999));
            columnHeader5.NumericMinimum = ((long)(0));
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Move orders to";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "Awaiting_Stock";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 100;
            this.mrRules.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5};
            this.mrRules.ColumnsVisible = true;
            this.mrRules.DataSource = null;
            this.mrRules.DataTable = "D_FulfillmentRules";
            this.mrRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrRules.DragDropEnabled = true;
            this.mrRules.DragDropFreely = false;
            this.mrRules.EnableRowDelete = true;
            this.mrRules.EnableRowInsert = true;
            this.mrRules.FooterHeight = 0;
            this.mrRules.FooterVisible = false;
            this.mrRules.HeaderHeight = 21;
            this.mrRules.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrRules.HorizontalScrollVisible = true;
            this.mrRules.Location = new System.Drawing.Point(3, 16);
            this.mrRules.MinimumHeight = 0;
            this.mrRules.Name = "mrRules";
            this.mrRules.ParentGrandGrandKey = null;
            this.mrRules.ParentGrandKey = null;
            this.mrRules.ParentKey = null;
            this.mrRules.PrimaryKey = "";
            this.mrRules.RowCount = 0;
            this.mrRules.RowHeight = 20;
            this.mrRules.SecondaryKey = "";
            this.mrRules.Size = new System.Drawing.Size(594, 316);
            this.mrRules.TabIndex = 0;
            this.mrRules.Title = "";
            this.mrRules.TitleBarVisible = false;
            this.mrRules.UseLineEditor = false;
            this.mrRules.VerticalScrollVisible = true;
            // 
            // entryPack5
            // 
            this.entryPack5.AutoSizeBox = true;
            this.entryPack5.AutoSort = true;
            this.entryPack5.BackColor = System.Drawing.Color.Transparent;
            this.entryPack5.Canceled = false;
            this.entryPack5.CheckList = false;
            this.entryPack5.Customizable = false;
            this.entryPack5.DataFieldName = "ShippingCourierLabel";
            this.entryPack5.DataFieldType = FocusFAPInterfaces.FieldType.Varying;
            this.entryPack5.DataTableName = "DISTR_Prefers";
            this.entryPack5.DecimalPlaces = 2;
            this.entryPack5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack5.EditorLeftMargin = 160;
            this.entryPack5.EditorTopMargin = 15;
            this.entryPack5.FieldType = InputPrompt.EntryType.Document;
            this.entryPack5.FileFilter = "DOC File (*.doc)|*.doc|DOCX File (*.docx)|*.docx|RTF File (*.rtf)|*.rtf";
            this.entryPack5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            this.entryPack5.FinderCriteriaFieldNames = null;
            this.entryPack5.FinderType = EventClasses.FinderPadType.Default;
            this.entryPack5.InitialFolder = "C:\\";
            this.entryPack5.Items = new EventClasses.Tupple[0];
            this.entryPack5.Key = null;
            this.entryPack5.LabelText = "Shipping: Courier Label:";
            this.entryPack5.LabelVisible = true;
            this.entryPack5.ListColumnSortable = false;
            this.entryPack5.ListColumnTitle = "";
            this.entryPack5.Location = new System.Drawing.Point(6, 106);
            this.entryPack5.LookupAutoSearchFields = new string[0];
            this.entryPack5.LookupCanCreate = false;
            this.entryPack5.LookupField1 = "";
            this.entryPack5.LookupField2 = "";
            this.entryPack5.LookupFilter = "";
            this.entryPack5.LookupOtherFields = null;
            this.entryPack5.LookupTable = "";
            this.entryPack5.MaximumLength = 50;
            this.entryPack5.MultiLineText = false;
            this.entryPack5.Name = "entryPack5";
            this.entryPack5.NumericMask = "";
            this.entryPack5.NumericMaximum = ((long)(2147483647));
            this.entryPack5.NumericMinimum = ((long)(-2147483647));
            this.entryPack5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.FloatingPoint;
            this.entryPack5.Orientation = Library.Orientation.Horizontal;
            this.entryPack5.ReadOnly = false;
            this.entryPack5.SelectedIndex = -1;
            this.entryPack5.Size = new System.Drawing.Size(588, 20);
            this.entryPack5.TabIndex = 5;
            this.entryPack5.TooltipText = "";
            this.entryPack5.Value = "";
            // 
            // entryPack4
            // 
            this.entryPack4.AutoSizeBox = true;
            this.entryPack4.AutoSort = true;
            this.entryPack4.BackColor = System.Drawing.Color.Transparent;
            this.entryPack4.Canceled = false;
            this.entryPack4.CheckList = false;
            this.entryPack4.Customizable = false;
            this.entryPack4.DataFieldName = "LargeBoxingLabel";
            this.entryPack4.DataFieldType = FocusFAPInterfaces.FieldType.Varying;
            this.entryPack4.DataTableName = "DISTR_Prefers";
            this.entryPack4.DecimalPlaces = 2;
            this.entryPack4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack4.EditorLeftMargin = 160;
            this.entryPack4.EditorTopMargin = 15;
            this.entryPack4.FieldType = InputPrompt.EntryType.Document;
            this.entryPack4.FileFilter = "DOC File (*.doc)|*.doc|DOCX File (*.docx)|*.docx|RTF File (*.rtf)|*.rtf";
            this.entryPack4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            this.entryPack4.FinderCriteriaFieldNames = null;
            this.entryPack4.FinderType = EventClasses.FinderPadType.Default;
            this.entryPack4.InitialFolder = "C:\\";
            this.entryPack4.Items = new EventClasses.Tupple[0];
            this.entryPack4.Key = null;
            this.entryPack4.LabelText = "Packing: Large Boxing Label:";
            this.entryPack4.LabelVisible = true;
            this.entryPack4.ListColumnSortable = false;
            this.entryPack4.ListColumnTitle = "";
            this.entryPack4.Location = new System.Drawing.Point(6, 80);
            this.entryPack4.LookupAutoSearchFields = new string[0];
            this.entryPack4.LookupCanCreate = false;
            this.entryPack4.LookupField1 = "";
            this.entryPack4.LookupField2 = "";
            this.entryPack4.LookupFilter = "";
            this.entryPack4.LookupOtherFields = null;
            this.entryPack4.LookupTable = "";
            this.entryPack4.MaximumLength = 50;
            this.entryPack4.MultiLineText = false;
            this.entryPack4.Name = "entryPack4";
            this.entryPack4.NumericMask = "";
            this.entryPack4.NumericMaximum = ((long)(2147483647));
            this.entryPack4.NumericMinimum = ((long)(-2147483647));
            this.entryPack4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.FloatingPoint;
            this.entryPack4.Orientation = Library.Orientation.Horizontal;
            this.entryPack4.ReadOnly = false;
            this.entryPack4.SelectedIndex = -1;
            this.entryPack4.Size = new System.Drawing.Size(588, 20);
            this.entryPack4.TabIndex = 4;
            this.entryPack4.TooltipText = "";
            this.entryPack4.Value = "";
            // 
            // entryPack3
            // 
            this.entryPack3.AutoSizeBox = true;
            this.entryPack3.AutoSort = true;
            this.entryPack3.BackColor = System.Drawing.Color.Transparent;
            this.entryPack3.Canceled = false;
            this.entryPack3.CheckList = false;
            this.entryPack3.Customizable = false;
            this.entryPack3.DataFieldName = "SmallAddressLabel";
            this.entryPack3.DataFieldType = FocusFAPInterfaces.FieldType.Varying;
            this.entryPack3.DataTableName = "DISTR_Prefers";
            this.entryPack3.DecimalPlaces = 2;
            this.entryPack3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack3.EditorLeftMargin = 160;
            this.entryPack3.EditorTopMargin = 15;
            this.entryPack3.FieldType = InputPrompt.EntryType.Document;
            this.entryPack3.FileFilter = "DOC File (*.doc)|*.doc|DOCX File (*.docx)|*.docx|RTF File (*.rtf)|*.rtf";
            this.entryPack3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            this.entryPack3.FinderCriteriaFieldNames = null;
            this.entryPack3.FinderType = EventClasses.FinderPadType.Default;
            this.entryPack3.InitialFolder = "C:\\";
            this.entryPack3.Items = new EventClasses.Tupple[0];
            this.entryPack3.Key = null;
            this.entryPack3.LabelText = "Packing: Small Address Label:";
            this.entryPack3.LabelVisible = true;
            this.entryPack3.ListColumnSortable = false;
            this.entryPack3.ListColumnTitle = "";
            this.entryPack3.Location = new System.Drawing.Point(6, 54);
            this.entryPack3.LookupAutoSearchFields = new string[0];
            this.entryPack3.LookupCanCreate = false;
            this.entryPack3.LookupField1 = "";
            this.entryPack3.LookupField2 = "";
            this.entryPack3.LookupFilter = "";
            this.entryPack3.LookupOtherFields = null;
            this.entryPack3.LookupTable = "";
            this.entryPack3.MaximumLength = 50;
            this.entryPack3.MultiLineText = false;
            this.entryPack3.Name = "entryPack3";
            this.entryPack3.NumericMask = "";
            this.entryPack3.NumericMaximum = ((long)(2147483647));
            this.entryPack3.NumericMinimum = ((long)(-2147483647));
            this.entryPack3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.FloatingPoint;
            this.entryPack3.Orientation = Library.Orientation.Horizontal;
            this.entryPack3.ReadOnly = false;
            this.entryPack3.SelectedIndex = -1;
            this.entryPack3.Size = new System.Drawing.Size(588, 20);
            this.entryPack3.TabIndex = 3;
            this.entryPack3.TooltipText = "";
            this.entryPack3.Value = "";
            // 
            // entryPack2
            // 
            this.entryPack2.AutoSizeBox = true;
            this.entryPack2.AutoSort = true;
            this.entryPack2.BackColor = System.Drawing.Color.Transparent;
            this.entryPack2.Canceled = false;
            this.entryPack2.CheckList = false;
            this.entryPack2.Customizable = false;
            this.entryPack2.DataFieldName = "IgnorePacking";
            this.entryPack2.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.entryPack2.DataTableName = "DISTR_Prefers";
            this.entryPack2.DecimalPlaces = 2;
            this.entryPack2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack2.EditorLeftMargin = 91;
            this.entryPack2.EditorTopMargin = 15;
            this.entryPack2.FieldType = InputPrompt.EntryType.CheckBox;
            this.entryPack2.FileFilter = "All File (*.*)|*.*";
            this.entryPack2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            this.entryPack2.FinderCriteriaFieldNames = null;
            this.entryPack2.FinderType = EventClasses.FinderPadType.Default;
            this.entryPack2.InitialFolder = "C:\\";
            this.entryPack2.Items = new EventClasses.Tupple[0];
            this.entryPack2.Key = null;
            this.entryPack2.LabelText = "Ignore Packing Stage";
            this.entryPack2.LabelVisible = false;
            this.entryPack2.ListColumnSortable = false;
            this.entryPack2.ListColumnTitle = "";
            this.entryPack2.Location = new System.Drawing.Point(338, 24);
            this.entryPack2.LookupAutoSearchFields = new string[0];
            this.entryPack2.LookupCanCreate = false;
            this.entryPack2.LookupField1 = "";
            this.entryPack2.LookupField2 = "";
            this.entryPack2.LookupFilter = "";
            this.entryPack2.LookupOtherFields = null;
            this.entryPack2.LookupTable = "";
            this.entryPack2.MaximumLength = 50;
            this.entryPack2.MultiLineText = false;
            this.entryPack2.Name = "entryPack2";
            this.entryPack2.NumericMask = "";
            this.entryPack2.NumericMaximum = ((long)(2147483647));
            this.entryPack2.NumericMinimum = ((long)(-2147483647));
            this.entryPack2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.FloatingPoint;
            this.entryPack2.Orientation = Library.Orientation.Horizontal;
            this.entryPack2.ReadOnly = false;
            this.entryPack2.SelectedIndex = -1;
            this.entryPack2.Size = new System.Drawing.Size(171, 24);
            this.entryPack2.TabIndex = 2;
            this.entryPack2.TooltipText = "";
            this.entryPack2.Value = "False";
            // 
            // entryPack1
            // 
            this.entryPack1.AutoSizeBox = true;
            this.entryPack1.AutoSort = true;
            this.entryPack1.BackColor = System.Drawing.Color.Transparent;
            this.entryPack1.Canceled = false;
            this.entryPack1.CheckList = false;
            this.entryPack1.Customizable = false;
            this.entryPack1.DataFieldName = "InvoicingPosition";
            this.entryPack1.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            this.entryPack1.DataTableName = "DISTR_Prefers";
            this.entryPack1.DecimalPlaces = 2;
            this.entryPack1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.entryPack1.EditorLeftMargin = 160;
            this.entryPack1.EditorTopMargin = 15;
            this.entryPack1.FieldType = InputPrompt.EntryType.Listbox;
            this.entryPack1.FileFilter = "All File (*.*)|*.*";
            this.entryPack1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            this.entryPack1.FinderCriteriaFieldNames = null;
            this.entryPack1.FinderType = EventClasses.FinderPadType.Default;
            this.entryPack1.InitialFolder = "C:\\";
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Do Invoicing After Picking";
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Do Invoicing After Shipping";
            this.entryPack1.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2};
            this.entryPack1.Key = null;
            this.entryPack1.LabelText = "Position of the Invoicing Stage:";
            this.entryPack1.LabelVisible = true;
            this.entryPack1.ListColumnSortable = false;
            this.entryPack1.ListColumnTitle = "";
            this.entryPack1.Location = new System.Drawing.Point(6, 24);
            this.entryPack1.LookupAutoSearchFields = new string[0];
            this.entryPack1.LookupCanCreate = false;
            this.entryPack1.LookupField1 = "";
            this.entryPack1.LookupField2 = "";
            this.entryPack1.LookupFilter = "";
            this.entryPack1.LookupOtherFields = null;
            this.entryPack1.LookupTable = "";
            this.entryPack1.MaximumLength = 50;
            this.entryPack1.MultiLineText = false;
            this.entryPack1.Name = "entryPack1";
            this.entryPack1.NumericMask = "";
            this.entryPack1.NumericMaximum = ((long)(2147483647));
            this.entryPack1.NumericMinimum = ((long)(-2147483647));
            this.entryPack1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.FloatingPoint;
            this.entryPack1.Orientation = Library.Orientation.Horizontal;
            this.entryPack1.ReadOnly = false;
            this.entryPack1.SelectedIndex = 0;
            this.entryPack1.Size = new System.Drawing.Size(326, 24);
            this.entryPack1.TabIndex = 1;
            this.entryPack1.TooltipText = "";
            this.entryPack1.Value = "0";
            // 
            // Prefer_Others_DISTR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabSects);
            this.Name = "Prefer_Others_DISTR";
            this.Size = new System.Drawing.Size(600, 478);
            this.Load += new System.EventHandler(this.Prefer_Others_DISTR_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).EndInit();
            this.tabSects.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
