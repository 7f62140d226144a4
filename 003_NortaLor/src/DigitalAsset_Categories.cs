/*
 * Edits a tree of digital-asset categories and their permissions, building nested editors only
 * when a row is expanded. Load calls Reset to fill the top-level tree; expanding a row shows a
 * small panel of "Permissions" and/or "Categories" or "Sub-Categories" entries, and expanding one
 * of those opens a permissions grid or a cloned category list tied to that row's key. The chkSame
 * flag decides which entries each panel offers, and changing it drops open editors so they are
 * rebuilt. New rows get GUID keys, and Ok runs the tree's insert queries in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace NortaLor
{
    using EventClasses;
    using Database;
    using FocusFAPInterfaces;
    using Utilities;

    public class DigitalAsset_Categories : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private Library.TreeRecorder mrList;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Library.EntryPack chkSame;

        /// <summary>
        /// The same controller both loads the grids' data and supplies the database that runs the
        /// save transaction.
        /// </summary>
        private DAM_Controller dam = new DAM_Controller();
        
        public DigitalAsset_Categories()
        {
            InitializeComponent();

            // Top-level rows are saved with no parent key value and the current company code.
            mrList.HiddenHeaders = new ColumnHeader[] { new ColumnHeader("Parent_Item", FieldType.AggregateObject, ""), 
                                                        new ColumnHeader("CompanyRecNo", FieldType.UnsignedNumeric, DatabaseHandlers.CompanyCode)};
            mrList.AfterNewLineAdded += new EventHandler<LineAdded_Event>(mrList_AfterNewLineAdded);
            mrList.GetLineEditor += new EventHandler<LineExpand_Event>(mrList_GetLineEditor);
            mrList.LineValidating += new EventHandler<RecLine_CancelEvent>(mrList_LineValidating);
            mrList.LineRemoving += new EventHandler<RecLine_CancelEvent>(mrList_LineRemoving);
            chkSame.ValueChanged += new EventHandler(chkSame_ValueChanged);
        }

        // drop the open line editors when this value changes.
        private void chkSame_ValueChanged(object sender, EventArgs e)
        {
            // Starting at 1 leaves row 0's editor in place; RowCount is read again on each pass.
            int i=1;
            while (i < mrList.RowCount)
            {
                mrList.RemoveLineEditor(i);
                i++;
            }
        }

        private void mrList_GetLineEditor(object sender, LineExpand_Event e)
        {
            e.Editor = getFunctionPanel("Categories", e.RowKey);
        }
        
        /// <summary>
        /// Each path entry becomes one label row whose key is its first letter ("Permissions" gives
        /// "P", "Categories" gives "C", "Sub-Categories" gives "S"), which mr_GetLineEditor
        /// switches on.
        /// </summary>
        private MultipleRecorder  getFunctionPanel(string title, object parentKey)
        {
            MultipleRecorder mr = new MultipleRecorder();
            mr.ColumnHeaders = new ColumnHeader[] { new ColumnHeader("Action", EditControl.Label, 100)};
            mr.EnableRowDelete = false;
            mr.EnableRowInsert = false;
            mr.UseLineEditor = true;
            mr.ParentKey = parentKey;
            mr.ColumnsVisible = false;

            string[] path;
            // Example: with chkSame off and title "Categories" the rows are Permissions and
            // Categories; with it on, only Permissions, because that area shares categories.
            // "Sub-Categories" always gets both rows.
            if (chkSame.BooleanValue == false || title.ToUpperInvariant() == "Sub-Categories".ToUpperInvariant() )
                path = new string[] { "Permissions", title};
            else
                path = new string[] { "Permissions"};

            // The "[ASSETS]" row overrides the choice above and shows only the title row, with no
            // Permissions entry.
            if (parentKey.ToString() == "[ASSETS]")
                path = new string[] { title};

            foreach (string line in path)
            {
                int lgk = mr.AddRow(new string[] { line }, line.Substring(0,1));
            }

            mr.GetLineEditor +=new EventHandler<LineExpand_Event>(mr_GetLineEditor);
            return mr;
        }


        private void mr_GetLineEditor(object sender, LineExpand_Event e)
        {
            // user clicks on line to expand
            MultipleRecorder mr = (MultipleRecorder)sender;
            // ParentKey here is the key of the category row that was expanded, so the new editor
            // is bound to that row. A key other than P, C or S leaves e.Editor unset.
            object companyCode = mr.ParentKey;
            switch (e.RowKey.ToString())
            {
                case "P":
                    e.Editor = getPermissionsEditor(companyCode);
                    break;
                case "C":
                    e.Editor = getCategoryEditor("Category Name", companyCode);
                    break;
                case "S":
                    e.Editor = getCategoryEditor("Sub-Category Name", companyCode);
                    break;
            }
        }


        /// <summary>
        /// Builds the permission grid for one category: each row pairs a user level with a
        /// permission type, has a hidden Item_ID column at index 1, and is saved in DAM_Permissions
        /// with Parent_Item set to the category key.
        /// </summary>
        private MultipleRecorder getPermissionsEditor(object parentKey)
        {
            MultipleRecorder mr = new MultipleRecorder();

            ColumnHeader[] ch = { new ColumnHeader("User Level", 
                                    EventClasses.EditControl.ComboList, 150, "PwdLevel", 
                                    FieldType.AggregateObject, "", Infragistics.Win.DropDownStyle.DropDownList,
                                    SharedRoutines.getPwdLevelTitles()),
                              new ColumnHeader("ID", EventClasses.EditControl.Label, 100, "Item_ID",FieldType.AggregateObject,""),
                              new ColumnHeader("Permission", EventClasses.EditControl.ComboList, 150, "Permission", 
                                    FieldType.AggregateObject, "", Infragistics.Win.DropDownStyle.DropDownList,
                                    dam.getPermissionsTypes())};
            ch[1].Visible = false;
            mr.ColumnHeaders = ch;
            mr.PrimaryKey = "Item_ID";
            mr.ParentKey = parentKey;
            mr.EnableRowDelete = true;
            mr.EnableRowInsert = true;
            mr.UseLineEditor = false;
            mr.DataTable = "DAM_Permissions";
            mr.HiddenHeaders = new ColumnHeader[] { new ColumnHeader("Parent_Item", FieldType.AggregateObject, parentKey),
                                                    new ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.UnsignedNumeric, DatabaseHandlers.CompanyCode)};
            mr.DataSource = dam.getPermissions(parentKey.ToString());
            mr.AfterNewLineAdded +=new EventHandler<LineAdded_Event>(mrList_AfterNewLineAdded);
            return mr;
        }

        /// <summary>
        /// Cloning mrList reuses its columns, table and key setup, so child categories are edited
        /// the same way; expanding a child opens a Sub-Categories panel, and nesting can go as deep
        /// as the user expands.
        /// </summary>
        private MultipleRecorder getCategoryEditor(string title, object parentKey)
        {
            MultipleRecorder mr = mrList.Clone();
            mr.SetColumnTitle(0,title);

            mr.ParentKey = parentKey;
            mr.HiddenHeaders = new ColumnHeader[] { new ColumnHeader("Parent_Item", FieldType.AggregateObject, parentKey), new ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.UnsignedNumeric, DatabaseHandlers.CompanyCode) };
            mr.DataSource = dam.getCategories(parentKey.ToString(), "", false);
            mr.AfterNewLineAdded +=new EventHandler<LineAdded_Event>(mrList_AfterNewLineAdded);
            mr.GetLineEditor +=new EventHandler<LineExpand_Event>(mr_GetSubCategoryEditor);
            return mr;
        }

        private void mr_GetSubCategoryEditor(object sender, LineExpand_Event e)
        {
            e.Editor = getFunctionPanel("Sub-Categories", e.RowKey);
        }

        private void mrList_LineRemoving(object sender, RecLine_CancelEvent e)
        {
            // A row with a null key can be deleted; only the "[ASSETS]" row is blocked from
            // removal.
            if (e.RowKey != null)
            {
                if (e.RowKey.ToString() == "[ASSETS]")
                    e.Cancel = true;
            }
        }

        private void mrList_LineValidating(object sender, RecLine_CancelEvent e)
        {
            // Slashes are stripped from the typed text, so "A/B" is stored as "AB".
            e.ColumnValue = e.ColumnText.Replace("/","");
        }

        /// <summary>
        /// Shared by the tree, category and permission grids; in each of them column 1 holds
        /// Item_ID, so the new GUID becomes both the row's key and its stored ID.
        /// </summary>
        private void mrList_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            // GUID line key
            MultipleRecorder mr;
            mr = (MultipleRecorder)sender;
            string n = Guid.NewGuid().ToString();
            e.OriginatorKey = n;
            mr.setRowValue(e.OriginatorIndex, 1, n);
        }
        
        private void btnOk_Click(object sender, EventArgs e)
        {
            List<QueryHandler> qhs = new List<QueryHandler>();
            FillInsertHandlers(qhs);

            // The form is closed only when the transaction reports success; on failure the control
            // stays open with its edits.
            if (dam.DATABASE.ExecuteTransaction(qhs) == true) 
                if (FindForm() != null) FindForm().Close();
            
        }

        internal void FillInsertHandlers(List<QueryHandler> qhs)
        {
            // Ok uses this to fill its own query list, so it returns the tree's queries without
            // running them.
            mrList.FillInsertHandlers(qhs,true);
        }

        internal bool UseSameCategory
        {
            get { return chkSame.BooleanValue;}
            // The flag is stored as the string "True" or "False", matching the designer's default
            // of "False".
            set { chkSame.Value = value.ToString();}
        }

        internal void Reset()
        {
            // An empty parent key loads the top-level categories; cell (0,0) is then disabled so
            // the first row's name cannot be edited.
            mrList.DataSource = dam.getCategories("", "", false);
            mrList.EnableCell(0, 0, false);
        }

        private void DigitalAssetCategories_Load(object sender, EventArgs e)
        {
            Reset();
        }
        /// <summary>
        /// Hiding this panel removes the Ok button, so nothing is saved unless another caller uses
        /// FillInsertHandlers.
        /// </summary>
        public bool Visible_OK
        {
            get { return panel1.Visible; }
            set { panel1.Visible = value; }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalAsset_Categories));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.mrList = new Library.TreeRecorder();
            this.chkSame = new Library.EntryPack();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 335);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(516, 35);
            this.panel1.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(407, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(102, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // mrList
            // 
            this.mrList.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrList.BackColor = System.Drawing.Color.Transparent;
            this.mrList.BorderVisible = true;
            this.mrList.CancelButtonVisible = false;
            this.mrList.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "Item_Name";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.AggregateObject;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.Text;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.none;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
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
            columnHeader1.Text = "Area (or Site) Name";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 250;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "Item_ID";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.AggregateObject;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.Label;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.none;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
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
            columnHeader2.Text = "ID";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = false;
            columnHeader2.Width = 150;
            this.mrList.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
            this.mrList.ColumnsVisible = true;
            this.mrList.DataSource = null;
            this.mrList.DataTable = "DAM_Categories";
            this.mrList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrList.DragDropEnabled = false;
            this.mrList.DragDropFreely = false;
            this.mrList.EnableRowDelete = true;
            this.mrList.EnableRowInsert = true;
            this.mrList.FooterHeight = 0;
            this.mrList.FooterVisible = false;
            this.mrList.HeaderHeight = 21;
            this.mrList.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrList.HorizontalScrollVisible = true;
            this.mrList.Location = new System.Drawing.Point(0, 22);
            this.mrList.MinimumHeight = 0;
            this.mrList.Name = "mrList";
            this.mrList.ParentGrandGrandKey = null;
            this.mrList.ParentGrandKey = null;
            this.mrList.ParentKey = null;
            this.mrList.PrimaryKey = "Item_ID";
            this.mrList.RowCount = 0;
            this.mrList.RowHeight = 20;
            this.mrList.SecondaryKey = "";
            this.mrList.Size = new System.Drawing.Size(516, 313);
            this.mrList.TabIndex = 3;
            this.mrList.Title = "";
            this.mrList.TitleBarVisible = false;
            this.mrList.UseLineEditor = true;
            this.mrList.VerticalScrollVisible = true;
            // 
            // chkSame
            // 
            this.chkSame.AutoSizeBox = true;
            this.chkSame.AutoSort = true;
            this.chkSame.BackColor = System.Drawing.Color.Transparent;
            this.chkSame.Canceled = false;
            this.chkSame.CheckList = false;
            this.chkSame.Customizable = false;
            this.chkSame.DataFieldName = "";
            this.chkSame.DataFieldType = FocusFAPInterfaces.FieldType.AggregateObject;
            this.chkSame.DataTableName = "";
            this.chkSame.DecimalPlaces = 2;
            this.chkSame.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkSame.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkSame.EditorLeftMargin = 91;
            this.chkSame.EditorTopMargin = 15;
            this.chkSame.FieldType = InputPrompt.EntryType.Flag;
            this.chkSame.FileFilter = "All File (*.*)|*.*";
            this.chkSame.FileSelectionType = FocusFAPInterfaces.FileSelectorType.none;
            this.chkSame.FinderCriteriaFieldNames = null;
            this.chkSame.FinderType = EventClasses.FinderPadType.None;
            this.chkSame.InitialFolder = "C:\\";
            this.chkSame.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.chkSame.Items = new EventClasses.Tupple[0];
            this.chkSame.Key = null;
            this.chkSame.LabelText = "Use Same Categories for all Areas (or Sites)";
            this.chkSame.LabelVisible = false;
            this.chkSame.ListColumnSortable = false;
            this.chkSame.ListColumnTitle = "";
            this.chkSame.ListColumnWidth = 0;
            this.chkSame.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkSame.ListItemImage")));
            this.chkSame.ListOnlyView = false;
            this.chkSame.Location = new System.Drawing.Point(0, 0);
            this.chkSame.LookupAutoSearchFields = new string[0];
            this.chkSame.LookupCanCreate = false;
            this.chkSame.LookupField1 = "";
            this.chkSame.LookupField2 = "";
            this.chkSame.LookupFilter = "";
            this.chkSame.LookupOtherFields = null;
            this.chkSame.LookupTable = "";
            this.chkSame.MaximumLength = 50;
            this.chkSame.MultiLineText = false;
            this.chkSame.Name = "chkSame";
            this.chkSame.NumericMask = "";
            this.chkSame.NumericMaximum = ((long)(2147483647));
            this.chkSame.NumericMinimum = ((long)(-2147483647));
            this.chkSame.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkSame.Orientation = Library.Orientation.Vertical;
            this.chkSame.ReadOnly = false;
            this.chkSame.SelectedIndex = -1;
            this.chkSame.Size = new System.Drawing.Size(516, 22);
            this.chkSame.TabIndex = 5;
            this.chkSame.TooltipText = "";
            this.chkSame.TreeItems = null;
            this.chkSame.Value = "False";
            // 
            // DigitalAsset_Categories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrList);
            this.Controls.Add(this.chkSame);
            this.Controls.Add(this.panel1);
            this.Name = "DigitalAsset_Categories";
            this.Size = new System.Drawing.Size(516, 370);
            this.Load += new System.EventHandler(this.DigitalAssetCategories_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
