
namespace NortaLor
{
    partial class ImportExport_Editor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExport_Editor));
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkDelete = new Library.EntryPack();
            this.txtTitle = new Library.EntryPack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mrTables = new Library.TreeRecorder();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tabEditor = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.wizardEx1 = new Library.WizardEx();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabEditor)).BeginInit();
            this.tabEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.chkDelete);
            this.ultraTabPageControl1.Controls.Add(this.txtTitle);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(627, 210);
            // 
            // chkDelete
            // 
            this.chkDelete.AutoSizeBox = true;
            this.chkDelete.AutoSort = true;
            this.chkDelete.BackColor = System.Drawing.Color.Transparent;
            this.chkDelete.Canceled = false;
            this.chkDelete.CheckList = false;
            this.chkDelete.Customizable = false;
            this.chkDelete.DataFieldName = "";
            this.chkDelete.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            this.chkDelete.DataTableName = "";
            this.chkDelete.DecimalPlaces = 2;
            this.chkDelete.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkDelete.EditorLeftMargin = 91;
            this.chkDelete.EditorTopMargin = 15;
            this.chkDelete.FieldType = InputPrompt.EntryType.CHECKBOX;
            this.chkDelete.FileFilter = "All File (*.*)|*.*";
            this.chkDelete.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OPEN;
            this.chkDelete.FinderCriteriaFieldNames = null;
            this.chkDelete.FinderType = EventClasses.FinderPadType.NONE;
            this.chkDelete.InitialFolder = "C:\\";
            this.chkDelete.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkDelete.Items = new EventClasses.Tupple[0];
            this.chkDelete.Key = null;
            this.chkDelete.LabelText = "Delete all records in selected table(s) before importing data.";
            this.chkDelete.LabelVisible = false;
            this.chkDelete.ListColumnSortable = false;
            this.chkDelete.ListColumnTitle = "";
            this.chkDelete.ListColumnWidth = 0;
            this.chkDelete.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkDelete.ListItemImage")));
            this.chkDelete.ListOnlyView = false;
            this.chkDelete.Location = new System.Drawing.Point(8, 63);
            this.chkDelete.LookupAutoSearchFields = new string[0];
            this.chkDelete.LookupCanCreate = false;
            this.chkDelete.LookupField1 = "";
            this.chkDelete.LookupField2 = "";
            this.chkDelete.LookupFilter = "";
            this.chkDelete.LookupOtherFields = null;
            this.chkDelete.LookupTable = "";
            this.chkDelete.MaximumLength = 50;
            this.chkDelete.MultiLineText = false;
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.NumericMask = "";
            this.chkDelete.NumericMaximum = 2147483647L;
            this.chkDelete.NumericMinimum = -2147483647L;
            this.chkDelete.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkDelete.Orientation = Library.Orientation.HORIZONTAL;
            this.chkDelete.ReadOnly = false;
            this.chkDelete.SelectedIndex = -1;
            this.chkDelete.Size = new System.Drawing.Size(342, 18);
            this.chkDelete.TabIndex = 2;
            this.chkDelete.TooltipText = "";
            this.chkDelete.TreeItems = null;
            this.chkDelete.Value = "False";
            // 
            // txtTitle
            // 
            this.txtTitle.AutoSizeBox = true;
            this.txtTitle.AutoSort = true;
            this.txtTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtTitle.Canceled = false;
            this.txtTitle.CheckList = false;
            this.txtTitle.Customizable = false;
            this.txtTitle.DataFieldName = "";
            this.txtTitle.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            this.txtTitle.DataTableName = "";
            this.txtTitle.DecimalPlaces = 2;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTitle.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtTitle.EditorLeftMargin = 91;
            this.txtTitle.EditorTopMargin = 23;
            this.txtTitle.FieldType = InputPrompt.EntryType.TEXT;
            this.txtTitle.FileFilter = "All File (*.*)|*.*";
            this.txtTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OPEN;
            this.txtTitle.FinderCriteriaFieldNames = null;
            this.txtTitle.FinderType = EventClasses.FinderPadType.NONE;
            this.txtTitle.InitialFolder = "C:\\";
            this.txtTitle.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtTitle.Items = new EventClasses.Tupple[0];
            this.txtTitle.Key = null;
            this.txtTitle.LabelText = "Please enter your title for this new routine:";
            this.txtTitle.LabelVisible = true;
            this.txtTitle.ListColumnSortable = false;
            this.txtTitle.ListColumnTitle = "";
            this.txtTitle.ListColumnWidth = 0;
            this.txtTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTitle.ListItemImage")));
            this.txtTitle.ListOnlyView = false;
            this.txtTitle.Location = new System.Drawing.Point(5, 5);
            this.txtTitle.LookupAutoSearchFields = new string[0];
            this.txtTitle.LookupCanCreate = false;
            this.txtTitle.LookupField1 = "";
            this.txtTitle.LookupField2 = "";
            this.txtTitle.LookupFilter = "";
            this.txtTitle.LookupOtherFields = null;
            this.txtTitle.LookupTable = "";
            this.txtTitle.MaximumLength = 50;
            this.txtTitle.MultiLineText = false;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.NumericMask = "";
            this.txtTitle.NumericMaximum = 2147483647L;
            this.txtTitle.NumericMinimum = -2147483647L;
            this.txtTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTitle.Orientation = Library.Orientation.VERTICAL;
            this.txtTitle.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtTitle.ReadOnly = false;
            this.txtTitle.SelectedIndex = -1;
            this.txtTitle.Size = new System.Drawing.Size(617, 52);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.TooltipText = "";
            this.txtTitle.TreeItems = null;
            this.txtTitle.Value = "";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.mrTables);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(627, 210);
            // 
            // mrTables
            // 
            this.mrTables.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrTables.BackColor = System.Drawing.Color.Transparent;
            this.mrTables.BorderVisible = true;
            this.mrTables.CancelButtonVisible = false;
            this.mrTables.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.DROPDOWN;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OPEN;
            columnHeader1.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = 999999999L;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Database table";
            columnHeader1.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.FILE;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "ALL Files|*.*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OPEN;
            columnHeader2.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = 999999999L;
            columnHeader2.NumericMinimum = 0L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Data file name";
            columnHeader2.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.CHECKBOX;
            columnHeader3.Enabled = false;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OPEN;
            columnHeader3.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = 999999999L;
            columnHeader3.NumericMinimum = 0L;
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "ADD";
            columnHeader3.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "1";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 40;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.FINDER;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OPEN;
            columnHeader4.FinderType = EventClasses.FinderPadType.QUERY;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMaximum = 999999999L;
            columnHeader4.NumericMinimum = 0L;
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Criteria";
            columnHeader4.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 100;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.FTP;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OPEN;
            columnHeader5.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader5.HasDecimalPlaces = false;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = 999999999L;
            columnHeader5.NumericMinimum = 0L;
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "";
            columnHeader5.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "Clear fields";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 80;
            this.mrTables.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5};
            this.mrTables.ColumnsVisible = true;
            this.mrTables.DataSource = null;
            this.mrTables.DataTable = null;
            this.mrTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrTables.DragDropEnabled = true;
            this.mrTables.DragDropFreely = false;
            this.mrTables.EnableRowDelete = true;
            this.mrTables.EnableRowInsert = true;
            this.mrTables.FooterHeight = 0;
            this.mrTables.FooterVisible = false;
            this.mrTables.HeaderHeight = 21;
            this.mrTables.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrTables.HorizontalScrollVisible = true;
            this.mrTables.Location = new System.Drawing.Point(0, 0);
            this.mrTables.MinimumHeight = 0;
            this.mrTables.Name = "mrTables";
            this.mrTables.ParentGrandGrandKey = null;
            this.mrTables.ParentGrandKey = null;
            this.mrTables.ParentKey = null;
            this.mrTables.PrimaryKey = "";
            this.mrTables.RowCount = 0;
            this.mrTables.RowHeight = 20;
            this.mrTables.SecondaryKey = "";
            this.mrTables.Size = new System.Drawing.Size(627, 210);
            this.mrTables.TabIndex = 0;
            this.mrTables.Title = "";
            this.mrTables.TitleBarVisible = false;
            this.mrTables.UseLineEditor = true;
            this.mrTables.VerticalScrollVisible = true;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(621, 212);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.tabEditor);
            this.panelEx1.Controls.Add(this.wizardEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(627, 246);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // tabEditor
            // 
            this.tabEditor.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabEditor.Controls.Add(this.ultraTabPageControl1);
            this.tabEditor.Controls.Add(this.ultraTabPageControl2);
            this.tabEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEditor.Location = new System.Drawing.Point(0, 0);
            this.tabEditor.Name = "tabEditor";
            this.tabEditor.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabEditor.Size = new System.Drawing.Size(627, 210);
            this.tabEditor.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabEditor.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            this.tabEditor.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabEditor.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabEditor_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(627, 210);
            // 
            // wizardEx1
            // 
            this.wizardEx1.BackColor = System.Drawing.Color.Transparent;
            this.wizardEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wizardEx1.FormAcceptButton = false;
            this.wizardEx1.Location = new System.Drawing.Point(0, 210);
            this.wizardEx1.Name = "wizardEx1";
            this.wizardEx1.Size = new System.Drawing.Size(627, 36);
            this.wizardEx1.TabControl = this.tabEditor;
            this.wizardEx1.TabIndex = 4;
            // 
            // ImportExport_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "ImportExport_Editor";
            this.Size = new System.Drawing.Size(627, 246);
            this.Load += new System.EventHandler(this.ImportExport_Editor_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabEditor)).EndInit();
            this.tabEditor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabEditor;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Library.TreeRecorder mrTables;
        private Library.EntryPack txtTitle;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Library.EntryPack chkDelete;
        private Library.WizardEx wizardEx1;
    }
}
