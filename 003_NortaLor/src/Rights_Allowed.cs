/*
 * A Windows Forms user control that lists and edits the rights rows held for one stock code. The
 * constructor loads rights types, languages and territories once, and uses them both as grid
 * column drop-down sources and to fill the five entry combos. Setting StockCode reloads the grid
 * and resets the combos. The add button validates and inserts a row, then sets StockCode again to
 * refresh. Grid edits are written back one field at a time, keyed on the hidden RecNo column, and
 * a row deletion runs one delete statement covering the chosen rows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using EventClasses;
using Library;
using Utilities;

namespace NortaLor {
    public class Rights_Allowed:UserControl {
        #region Variables
		private IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private EntryPack cboTerr_Exclud;
        private EntryPack cboTerr_NonExcl;
        private EntryPack cboTerr_Exclus;
        private EntryPack cboLanguage;
        private EntryPack cboRights;
        private GridEditor gridEditor1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        /// <summary>
        /// Supplies the lookup data sets, the insert call and the DATABASE handle that the grid
        /// handlers use for updates and deletes.
        /// </summary>
        private Rights rgt = new Rights();
        /// <summary>
        /// Stays empty until StockCode receives a non-blank value; the add handler passes it as the
        /// stock code of each new row.
        /// </summary>
        private string stkCode = "";

        #endregion

        #region Constructors
		public Rights_Allowed() {
			InitializeComponent();
            DataSet ds1 = rgt.getRightsTypes();
            DataSet ds2 = rgt.getLanguages();
            DataSet ds3 = rgt.getTerritories();
            // The three territory columns all draw on the same territory data set, ds3.
            gridEditor1.ColumnOverrides =
                       new GridEditorColumn[] {
                                new GridEditorColumn(0,InputPrompt.EntryType.IsString,ds1,FocusFAPInterfaces.FieldType.STRINGTYPE,0,0,"Rights", true),
                                new GridEditorColumn(1,InputPrompt.EntryType.IsString,ds2,FocusFAPInterfaces.FieldType.STRINGTYPE,0,0,"Language", true),
                                new GridEditorColumn(2,InputPrompt.EntryType.IsString,ds3,FocusFAPInterfaces.FieldType.STRINGTYPE,0,0,"Exclusive", true),
                                new GridEditorColumn(3,InputPrompt.EntryType.IsString,ds3,FocusFAPInterfaces.FieldType.STRINGTYPE,0,0,"Non_Exclusive", false),
                                new GridEditorColumn(4,InputPrompt.EntryType.IsString,ds3,FocusFAPInterfaces.FieldType.STRINGTYPE,0,0,"Excluding", false)};
            SharedDialogs.PopulateCombo(ds1, cboRights);
            SharedDialogs.PopulateCombo(ds2, cboLanguage);
            SharedDialogs.PopulateCombo(ds3, cboTerr_Exclud);
            SharedDialogs.PopulateCombo(ds3, cboTerr_Exclus);
            SharedDialogs.PopulateCombo(ds3, cboTerr_NonExcl);
            // Adds an all-languages entry at index 0 after the combo is populated and makes it the
            // default; the StockCode setter restores it.
            cboLanguage.SetItem(0, "ALL", "All Languages");
            cboLanguage.Value = "ALL";
            gridEditor1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridEditor1_InitializeLayout);
            gridEditor1.EditorValidated += new EventHandler<RecLine_Event>(gridEditor1_EditorValueChanged);
            gridEditor1.BeforeRowsDeleted += new EventHandler<TuppleCancel>(gridEditor1_BeforeRowsDeleted);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Asks for confirmation with the row count and cancels on refusal. Otherwise it joins one
        /// clause per parsable RecNo, so rows 4 and 9 give "RecNo = 4 OR RecNo = 9", scopes the
        /// delete to the current company code, and cancels the grid removal when ExecuteQuery
        /// returns false.
        /// </summary>
        void gridEditor1_BeforeRowsDeleted(object sender, TuppleCancel e) {
            Infragistics.Win.UltraWinGrid.UltraGridRow[] rss = (Infragistics.Win.UltraWinGrid.UltraGridRow[])e.Code;
            if(ErrorLogger.ConfirmTrue(string.Format("About to delete {0} row(s)... Proceed?", rss.Length)) == false) {
                e.Cancel = true;
                return;
            }
            string strg = "";
            foreach(Infragistics.Win.UltraWinGrid.UltraGridRow  rs in rss) {
                long recNo;
                if(!long.TryParse(Convert.ToString(rs.Cells["RecNo"].Value), out recNo)) { continue; }
                // The separator is added only once a clause exists, so the first clause has no
                // leading OR.
                if(strg.Trim() != "") { strg += " OR "; }
                strg += string.Format("RecNo = {0}", recNo);
            }
            strg = string.Format("Delete from Rights_Allowed where CompanyRecNo = {0} and ({1})", Database.DatabaseHandlers.CompanyCode, strg);
            e.Cancel = !rgt.DATABASE.ExecuteQuery(strg, false);
        }
        /// <summary>
        /// Writes the edited cell straight to the database, using the row's RecNo as the key and
        /// taking the table, field and type from the event.
        /// </summary>
        void gridEditor1_EditorValueChanged(object sender, RecLine_Event e) {
            object key = this.gridEditor1.GetCellValue(e.RowIndex, "RecNo");
			bool pass = this.rgt.DATABASE.Update_DBField("RecNo", key, e.TableName, e.FieldName, e.ColumnValue, e.Field_Type);

        }
        /// <summary>
        /// RecNo is hidden but stays in the data, so the edit and delete handlers can still read
        /// it; every column is fixed at width 80.
        /// </summary>
        void gridEditor1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            e.Layout.Bands[0].Columns["RecNo"].Hidden = true;
            for(int i = 0; i < e.Layout.Bands[0].Columns.Count; i++) {
                e.Layout.Bands[0].Columns[i].Width = 80;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// A null or blank value is ignored, which keeps the previous stock code and grid. Any
        /// other value reloads the grid and clears the combos, setting language back to ALL.
        /// </summary>
        public string StockCode { 
            get { return this.stkCode; }
            set {
                if(value != null) {
                    if(value.Trim() != "") {
                        this.stkCode = value;
                        this.gridEditor1.DataSource = rgt.getRightsAllowed(stkCode);
                        cboLanguage.Value = "ALL";
                        cboRights.Value = "";
                        cboTerr_Exclud.Value = "";
                        cboTerr_Exclus.Value = "";
                        cboTerr_NonExcl.Value = "";
                    }
                }
            }
        }

        #endregion

        #region Events
        private void mrAllowed_DropDownSelected(object sender, RecLine_Event e) {
        }
        private void mrAllowed_AfterNewLineAdded(object sender, LineAdded_Event e) {
            e.OriginatorKey = this.rgt.DATABASE.Insert_DBField("Rights_Allowed", "StockCode", stkCode, FocusFAPInterfaces.FieldType.STRINGTYPE, true);
        }
        private void Rights_Allowed_Load(object sender, EventArgs e) {

        }
        /// <summary>
        /// Rights, language and exclusive territory are required, matching the labels marked *;
        /// non-exclusive and excluding may stay blank. After a successful insert, assigning
        /// StockCode to itself reloads the grid and clears the entries.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e) {
            if(cboRights.Value.Trim() == "" || cboLanguage.Value.Trim() == "" || cboTerr_Exclus.Value.Trim()=="") {
                ErrorLogger.Prompt("You must fill in all entries marked *."); return;
            }
            if(ErrorLogger.ConfirmTrue("About to save the rights allowed... Proceed?") == false) { return; }
            if(rgt.InsertRightsAllowed(stkCode, cboRights.Value, cboLanguage.Value, cboTerr_Exclus.Value, cboTerr_NonExcl.Value, cboTerr_Exclud.Value) == true) {
                this.StockCode = stkCode;
            }
        }
        private void btnDel_Click(object sender, System.EventArgs e) {
            gridEditor1.DeleteRows();
        }

        #endregion

        #region Dispose
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

        /// <summary>
        /// Lays out the five combos in a top panel, the add and delete toolbar below them, and the
        /// grid filling the rest of the control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rights_Allowed));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridEditor1 = new Library.GridEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.cboTerr_Exclud = new Library.EntryPack();
            this.cboTerr_NonExcl = new Library.EntryPack();
            this.cboTerr_Exclus = new Library.EntryPack();
            this.cboLanguage = new Library.EntryPack();
            this.cboRights = new Library.EntryPack();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.gridEditor1);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(427, 405);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // gridEditor1
            // 
            this.gridEditor1.BackColor = System.Drawing.Color.Transparent;
            this.gridEditor1.CanAddNewRow = false;
            this.gridEditor1.CanDeleteRow = true;
            this.gridEditor1.ColumnHeaders = new EventClasses.ColumnHeader[0];
            this.gridEditor1.ColumnOverrides = new Library.GridEditorColumn[0];
            this.gridEditor1.DataSource = null;
            this.gridEditor1.DataTableName = "Rights_Allowed";
            this.gridEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEditor1.DocumentTitle = "";
            this.gridEditor1.FooterVisible = false;
            this.gridEditor1.HideHorizontalScroll = false;
            this.gridEditor1.HideVerticalScroll = false;
            this.gridEditor1.Location = new System.Drawing.Point(0, 131);
            this.gridEditor1.Name = "gridEditor1";
            this.gridEditor1.Size = new System.Drawing.Size(427, 274);
            this.gridEditor1.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 107);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 24);
            this.panel1.TabIndex = 6;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAdd,
            this.btnDel});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(427, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.Image = global::NortaLor.Properties.Resources.document_add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add Rights Allowed";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.cboTerr_Exclud);
            this.panelEx2.Controls.Add(this.cboTerr_NonExcl);
            this.panelEx2.Controls.Add(this.cboTerr_Exclus);
            this.panelEx2.Controls.Add(this.cboLanguage);
            this.panelEx2.Controls.Add(this.cboRights);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(427, 107);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 4;
            // 
            // cboTerr_Exclud
            // 
            this.cboTerr_Exclud.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTerr_Exclud.AutoSizeBox = true;
            this.cboTerr_Exclud.AutoSort = true;
            this.cboTerr_Exclud.BackColor = System.Drawing.Color.Transparent;
            this.cboTerr_Exclud.Canceled = false;
            this.cboTerr_Exclud.CheckList = false;
            this.cboTerr_Exclud.Customizable = false;
            this.cboTerr_Exclud.DataFieldName = "Excluded_Tertry";
            this.cboTerr_Exclud.DataFieldType = FocusFAPInterfaces.FieldType.STRINGTYPE;
            this.cboTerr_Exclud.DataTableName = "Rights_Titles";
            this.cboTerr_Exclud.DecimalPlaces = 2;
            this.cboTerr_Exclud.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTerr_Exclud.EditorLeftMargin = 91;
            this.cboTerr_Exclud.EditorTopMargin = 15;
            this.cboTerr_Exclud.FieldType = InputPrompt.EntryType.IsString;
            this.cboTerr_Exclud.FileFilter = "All File (*.*)|*.*";
            this.cboTerr_Exclud.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Selector_File;
            this.cboTerr_Exclud.FinderCriteriaFieldNames = null;
            this.cboTerr_Exclud.FinderType = EventClasses.FinderPadType.Finder_Standard;
            this.cboTerr_Exclud.InitialFolder = "C:\\";
            this.cboTerr_Exclud.ISBN_Type = Library.ISBN_Types.ISBN_13_Digit;
            this.cboTerr_Exclud.Items = new EventClasses.Tupple[0];
            this.cboTerr_Exclud.Key = null;
            this.cboTerr_Exclud.LabelText = "Excluding:";
            this.cboTerr_Exclud.LabelVisible = true;
            this.cboTerr_Exclud.ListColumnSortable = false;
            this.cboTerr_Exclud.ListColumnTitle = "";
            this.cboTerr_Exclud.ListColumnWidth = 0;
            this.cboTerr_Exclud.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTerr_Exclud.ListItemImage")));
            this.cboTerr_Exclud.ListOnlyView = false;
            this.cboTerr_Exclud.Location = new System.Drawing.Point(3, 83);
            this.cboTerr_Exclud.LookupAutoSearchFields = new string[0];
            this.cboTerr_Exclud.LookupCanCreate = false;
            this.cboTerr_Exclud.LookupField1 = "";
            this.cboTerr_Exclud.LookupField2 = "";
            this.cboTerr_Exclud.LookupFilter = "";
            this.cboTerr_Exclud.LookupOtherFields = null;
            this.cboTerr_Exclud.LookupTable = "";
            this.cboTerr_Exclud.MaximumLength = 50;
            this.cboTerr_Exclud.MultiLineText = false;
            this.cboTerr_Exclud.Name = "cboTerr_Exclud";
            this.cboTerr_Exclud.NumericMask = "";
            this.cboTerr_Exclud.NumericMaximum = ((long)(2147483647));
            this.cboTerr_Exclud.NumericMinimum = ((long)(-2147483647));
            this.cboTerr_Exclud.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTerr_Exclud.Orientation = Library.Orientation.Horizontal;
            this.cboTerr_Exclud.ReadOnly = false;
            this.cboTerr_Exclud.SelectedIndex = -1;
            this.cboTerr_Exclud.Size = new System.Drawing.Size(418, 21);
            this.cboTerr_Exclud.TabIndex = 4;
            this.cboTerr_Exclud.TooltipText = "";
            this.cboTerr_Exclud.TreeItems = null;
            this.cboTerr_Exclud.Value = "";
            // 
            // cboTerr_NonExcl
            // 
            this.cboTerr_NonExcl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTerr_NonExcl.AutoSizeBox = true;
            this.cboTerr_NonExcl.AutoSort = true;
            this.cboTerr_NonExcl.BackColor = System.Drawing.Color.Transparent;
            this.cboTerr_NonExcl.Canceled = false;
            this.cboTerr_NonExcl.CheckList = false;
            this.cboTerr_NonExcl.Customizable = false;
            this.cboTerr_NonExcl.DataFieldName = "NonExclu_Tertry";
            this.cboTerr_NonExcl.DataFieldType = FocusFAPInterfaces.FieldType.STRINGTYPE;
            this.cboTerr_NonExcl.DataTableName = "Rights_Titles";
            this.cboTerr_NonExcl.DecimalPlaces = 2;
            this.cboTerr_NonExcl.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTerr_NonExcl.EditorLeftMargin = 91;
            this.cboTerr_NonExcl.EditorTopMargin = 15;
            this.cboTerr_NonExcl.FieldType = InputPrompt.EntryType.IsString;
            this.cboTerr_NonExcl.FileFilter = "All File (*.*)|*.*";
            this.cboTerr_NonExcl.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Selector_File;
            this.cboTerr_NonExcl.FinderCriteriaFieldNames = null;
            this.cboTerr_NonExcl.FinderType = EventClasses.FinderPadType.Finder_Standard;
            this.cboTerr_NonExcl.InitialFolder = "C:\\";
            this.cboTerr_NonExcl.ISBN_Type = Library.ISBN_Types.ISBN_13_Digit;
            this.cboTerr_NonExcl.Items = new EventClasses.Tupple[0];
            this.cboTerr_NonExcl.Key = null;
            this.cboTerr_NonExcl.LabelText = "Non-Exclusive:";
            this.cboTerr_NonExcl.LabelVisible = true;
            this.cboTerr_NonExcl.ListColumnSortable = false;
            this.cboTerr_NonExcl.ListColumnTitle = "";
            this.cboTerr_NonExcl.ListColumnWidth = 0;
            this.cboTerr_NonExcl.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTerr_NonExcl.ListItemImage")));
            this.cboTerr_NonExcl.ListOnlyView = false;
            this.cboTerr_NonExcl.Location = new System.Drawing.Point(3, 63);
            this.cboTerr_NonExcl.LookupAutoSearchFields = new string[0];
            this.cboTerr_NonExcl.LookupCanCreate = false;
            this.cboTerr_NonExcl.LookupField1 = "";
            this.cboTerr_NonExcl.LookupField2 = "";
            this.cboTerr_NonExcl.LookupFilter = "";
            this.cboTerr_NonExcl.LookupOtherFields = null;
            this.cboTerr_NonExcl.LookupTable = "";
            this.cboTerr_NonExcl.MaximumLength = 50;
            this.cboTerr_NonExcl.MultiLineText = false;
            this.cboTerr_NonExcl.Name = "cboTerr_NonExcl";
            this.cboTerr_NonExcl.NumericMask = "";
            this.cboTerr_NonExcl.NumericMaximum = ((long)(2147483647));
            this.cboTerr_NonExcl.NumericMinimum = ((long)(-2147483647));
            this.cboTerr_NonExcl.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTerr_NonExcl.Orientation = Library.Orientation.Horizontal;
            this.cboTerr_NonExcl.ReadOnly = false;
            this.cboTerr_NonExcl.SelectedIndex = -1;
            this.cboTerr_NonExcl.Size = new System.Drawing.Size(418, 21);
            this.cboTerr_NonExcl.TabIndex = 3;
            this.cboTerr_NonExcl.TooltipText = "";
            this.cboTerr_NonExcl.TreeItems = null;
            this.cboTerr_NonExcl.Value = "";
            // 
            // cboTerr_Exclus
            // 
            this.cboTerr_Exclus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTerr_Exclus.AutoSizeBox = true;
            this.cboTerr_Exclus.AutoSort = true;
            this.cboTerr_Exclus.BackColor = System.Drawing.Color.Transparent;
            this.cboTerr_Exclus.Canceled = false;
            this.cboTerr_Exclus.CheckList = false;
            this.cboTerr_Exclus.Customizable = false;
            this.cboTerr_Exclus.DataFieldName = "Exclusive_Tertry";
            this.cboTerr_Exclus.DataFieldType = FocusFAPInterfaces.FieldType.STRINGTYPE;
            this.cboTerr_Exclus.DataTableName = "Rights_Titles";
            this.cboTerr_Exclus.DecimalPlaces = 2;
            this.cboTerr_Exclus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTerr_Exclus.EditorLeftMargin = 91;
            this.cboTerr_Exclus.EditorTopMargin = 15;
            this.cboTerr_Exclus.FieldType = InputPrompt.EntryType.IsString;
            this.cboTerr_Exclus.FileFilter = "All File (*.*)|*.*";
            this.cboTerr_Exclus.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Selector_File;
            this.cboTerr_Exclus.FinderCriteriaFieldNames = null;
            this.cboTerr_Exclus.FinderType = EventClasses.FinderPadType.Finder_Standard;
            this.cboTerr_Exclus.InitialFolder = "C:\\";
            this.cboTerr_Exclus.ISBN_Type = Library.ISBN_Types.ISBN_13_Digit;
            this.cboTerr_Exclus.Items = new EventClasses.Tupple[0];
            this.cboTerr_Exclus.Key = null;
            this.cboTerr_Exclus.LabelText = "Exclusive:*";
            this.cboTerr_Exclus.LabelVisible = true;
            this.cboTerr_Exclus.ListColumnSortable = false;
            this.cboTerr_Exclus.ListColumnTitle = "";
            this.cboTerr_Exclus.ListColumnWidth = 0;
            this.cboTerr_Exclus.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTerr_Exclus.ListItemImage")));
            this.cboTerr_Exclus.ListOnlyView = false;
            this.cboTerr_Exclus.Location = new System.Drawing.Point(3, 43);
            this.cboTerr_Exclus.LookupAutoSearchFields = new string[0];
            this.cboTerr_Exclus.LookupCanCreate = false;
            this.cboTerr_Exclus.LookupField1 = "";
            this.cboTerr_Exclus.LookupField2 = "";
            this.cboTerr_Exclus.LookupFilter = "";
            this.cboTerr_Exclus.LookupOtherFields = null;
            this.cboTerr_Exclus.LookupTable = "";
            this.cboTerr_Exclus.MaximumLength = 50;
            this.cboTerr_Exclus.MultiLineText = false;
            this.cboTerr_Exclus.Name = "cboTerr_Exclus";
            this.cboTerr_Exclus.NumericMask = "";
            this.cboTerr_Exclus.NumericMaximum = ((long)(2147483647));
            this.cboTerr_Exclus.NumericMinimum = ((long)(-2147483647));
            this.cboTerr_Exclus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTerr_Exclus.Orientation = Library.Orientation.Horizontal;
            this.cboTerr_Exclus.ReadOnly = false;
            this.cboTerr_Exclus.SelectedIndex = -1;
            this.cboTerr_Exclus.Size = new System.Drawing.Size(418, 21);
            this.cboTerr_Exclus.TabIndex = 2;
            this.cboTerr_Exclus.TooltipText = "";
            this.cboTerr_Exclus.TreeItems = null;
            this.cboTerr_Exclus.Value = "";
            // 
            // cboLanguage
            // 
            this.cboLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLanguage.AutoSizeBox = true;
            this.cboLanguage.AutoSort = true;
            this.cboLanguage.BackColor = System.Drawing.Color.Transparent;
            this.cboLanguage.Canceled = false;
            this.cboLanguage.CheckList = false;
            this.cboLanguage.Customizable = false;
            this.cboLanguage.DataFieldName = "Language";
            this.cboLanguage.DataFieldType = FocusFAPInterfaces.FieldType.STRINGTYPE;
            this.cboLanguage.DataTableName = "";
            this.cboLanguage.DecimalPlaces = 2;
            this.cboLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboLanguage.EditorLeftMargin = 91;
            this.cboLanguage.EditorTopMargin = 15;
            this.cboLanguage.FieldType = InputPrompt.EntryType.IsString;
            this.cboLanguage.FileFilter = "All File (*.*)|*.*";
            this.cboLanguage.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Selector_File;
            this.cboLanguage.FinderCriteriaFieldNames = null;
            this.cboLanguage.FinderType = EventClasses.FinderPadType.Finder_Standard;
            this.cboLanguage.InitialFolder = "C:\\";
            this.cboLanguage.ISBN_Type = Library.ISBN_Types.ISBN_13_Digit;
            this.cboLanguage.Items = new EventClasses.Tupple[0];
            this.cboLanguage.Key = null;
            this.cboLanguage.LabelText = "Language:*";
            this.cboLanguage.LabelVisible = true;
            this.cboLanguage.ListColumnSortable = false;
            this.cboLanguage.ListColumnTitle = "";
            this.cboLanguage.ListColumnWidth = 0;
            this.cboLanguage.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLanguage.ListItemImage")));
            this.cboLanguage.ListOnlyView = false;
            this.cboLanguage.Location = new System.Drawing.Point(3, 23);
            this.cboLanguage.LookupAutoSearchFields = new string[0];
            this.cboLanguage.LookupCanCreate = false;
            this.cboLanguage.LookupField1 = "";
            this.cboLanguage.LookupField2 = "";
            this.cboLanguage.LookupFilter = "";
            this.cboLanguage.LookupOtherFields = null;
            this.cboLanguage.LookupTable = "";
            this.cboLanguage.MaximumLength = 50;
            this.cboLanguage.MultiLineText = false;
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.NumericMask = "";
            this.cboLanguage.NumericMaximum = ((long)(2147483647));
            this.cboLanguage.NumericMinimum = ((long)(-2147483647));
            this.cboLanguage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLanguage.Orientation = Library.Orientation.Horizontal;
            this.cboLanguage.ReadOnly = false;
            this.cboLanguage.SelectedIndex = -1;
            this.cboLanguage.Size = new System.Drawing.Size(418, 21);
            this.cboLanguage.TabIndex = 1;
            this.cboLanguage.TooltipText = "";
            this.cboLanguage.TreeItems = null;
            this.cboLanguage.Value = "";
            // 
            // cboRights
            // 
            this.cboRights.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRights.AutoSizeBox = true;
            this.cboRights.AutoSort = true;
            this.cboRights.BackColor = System.Drawing.Color.Transparent;
            this.cboRights.Canceled = false;
            this.cboRights.CheckList = false;
            this.cboRights.Customizable = false;
            this.cboRights.DataFieldName = "RightsCode";
            this.cboRights.DataFieldType = FocusFAPInterfaces.FieldType.STRINGTYPE;
            this.cboRights.DataTableName = "";
            this.cboRights.DecimalPlaces = 2;
            this.cboRights.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboRights.EditorLeftMargin = 91;
            this.cboRights.EditorTopMargin = 15;
            this.cboRights.FieldType = InputPrompt.EntryType.IsString;
            this.cboRights.FileFilter = "All File (*.*)|*.*";
            this.cboRights.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Selector_File;
            this.cboRights.FinderCriteriaFieldNames = null;
            this.cboRights.FinderType = EventClasses.FinderPadType.Finder_Standard;
            this.cboRights.InitialFolder = "C:\\";
            this.cboRights.ISBN_Type = Library.ISBN_Types.ISBN_13_Digit;
            this.cboRights.Items = new EventClasses.Tupple[0];
            this.cboRights.Key = null;
            this.cboRights.LabelText = "Type of Rights:*";
            this.cboRights.LabelVisible = true;
            this.cboRights.ListColumnSortable = false;
            this.cboRights.ListColumnTitle = "";
            this.cboRights.ListColumnWidth = 0;
            this.cboRights.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboRights.ListItemImage")));
            this.cboRights.ListOnlyView = false;
            this.cboRights.Location = new System.Drawing.Point(3, 3);
            this.cboRights.LookupAutoSearchFields = new string[0];
            this.cboRights.LookupCanCreate = false;
            this.cboRights.LookupField1 = "";
            this.cboRights.LookupField2 = "";
            this.cboRights.LookupFilter = "";
            this.cboRights.LookupOtherFields = null;
            this.cboRights.LookupTable = "";
            this.cboRights.MaximumLength = 50;
            this.cboRights.MultiLineText = false;
            this.cboRights.Name = "cboRights";
            this.cboRights.NumericMask = "";
            this.cboRights.NumericMaximum = ((long)(2147483647));
            this.cboRights.NumericMinimum = ((long)(-2147483647));
            this.cboRights.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRights.Orientation = Library.Orientation.Horizontal;
            this.cboRights.ReadOnly = false;
            this.cboRights.SelectedIndex = -1;
            this.cboRights.Size = new System.Drawing.Size(418, 21);
            this.cboRights.TabIndex = 0;
            this.cboRights.TooltipText = "";
            this.cboRights.TreeItems = null;
            this.cboRights.Value = "";
            // 
            // btnDel
            // 
            this.btnDel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDel.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDel.Name = "btnDel";
            this.btnDel.Text = "Delete ";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // Rights_Allowed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "Rights_Allowed";
            this.Size = new System.Drawing.Size(427, 405);
            this.Load += new System.EventHandler(this.Rights_Allowed_Load);
            this.panelEx1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
