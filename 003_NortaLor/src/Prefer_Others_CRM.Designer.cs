namespace NortaLor
{
    partial class Prefer_Others_CRM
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

        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prefer_Others_CRM));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mapPhone = new Library.TreeRecorder();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mapEmail = new Library.TreeRecorder();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mapMailing = new Library.TreeRecorder();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox12 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboActiveProjectReport = new Library.EntryPack();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.crmClassify = new CRM_Contact_Classification();
            this.txtInterval = new Library.EntryPack();
            this.tabSects = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.chkEnforceAccount = new Library.EntryPack();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).BeginInit();
            this.ultraGroupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).BeginInit();
            this.tabSects.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.mapPhone);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(286, 308);
            // 
            // mapPhone
            // 
            this.mapPhone.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mapPhone.BackColor = System.Drawing.Color.Transparent;
            this.mapPhone.BorderVisible = true;
            this.mapPhone.CancelButtonVisible = false;
            this.mapPhone.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.ComboBox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "MS Outlook Field";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 115;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.ComboBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "CRM Phone Type";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 115;
            this.mapPhone.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
            this.mapPhone.ColumnsVisible = true;
            this.mapPhone.DataSource = null;
            this.mapPhone.DataTable = null;
            this.mapPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapPhone.DragDropEnabled = false;
            this.mapPhone.DragDropFreely = false;
            this.mapPhone.EnableRowDelete = true;
            this.mapPhone.EnableRowInsert = true;
            this.mapPhone.FooterHeight = 0;
            this.mapPhone.FooterVisible = false;
            this.mapPhone.HeaderHeight = 21;
            this.mapPhone.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mapPhone.HorizontalScrollVisible = true;
            this.mapPhone.Location = new System.Drawing.Point(0, 0);
            this.mapPhone.MinimumHeight = 0;
            this.mapPhone.MultiSelectRows = false;
            this.mapPhone.Name = "mapPhone";
            this.mapPhone.ParentGrandGrandKey = null;
            this.mapPhone.ParentGrandKey = null;
            this.mapPhone.ParentKey = null;
            this.mapPhone.PrimaryKey = "";
            this.mapPhone.RowCount = 0;
            this.mapPhone.RowHeight = 20;
            this.mapPhone.SecondaryKey = "";
            this.mapPhone.Size = new System.Drawing.Size(286, 308);
            this.mapPhone.TabIndex = 0;
            this.mapPhone.Title = "Map outlook contact fields to crm contact fields";
            this.mapPhone.TitleBarVisible = true;
            this.mapPhone.UseLineEditor = false;
            this.mapPhone.VerticalScrollVisible = true;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.mapEmail);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(286, 308);
            // 
            // mapEmail
            // 
            this.mapEmail.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mapEmail.BackColor = System.Drawing.Color.Transparent;
            this.mapEmail.BorderVisible = true;
            this.mapEmail.CancelButtonVisible = false;
            this.mapEmail.CanHandleQuery = true;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.ComboBox;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader3.FinderType = EventClasses.FinderPadType.None;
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
            columnHeader3.Text = "MS Outlook Field";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 115;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.CustomEditor = null;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.ComboBox;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader4.FinderType = EventClasses.FinderPadType.None;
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
            columnHeader4.Text = "CRM Email Type";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 115;
            this.mapEmail.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader3,
        columnHeader4};
            this.mapEmail.ColumnsVisible = true;
            this.mapEmail.DataSource = null;
            this.mapEmail.DataTable = null;
            this.mapEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapEmail.DragDropEnabled = false;
            this.mapEmail.DragDropFreely = false;
            this.mapEmail.EnableRowDelete = true;
            this.mapEmail.EnableRowInsert = true;
            this.mapEmail.FooterHeight = 0;
            this.mapEmail.FooterVisible = false;
            this.mapEmail.HeaderHeight = 21;
            this.mapEmail.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mapEmail.HorizontalScrollVisible = true;
            this.mapEmail.Location = new System.Drawing.Point(0, 0);
            this.mapEmail.MinimumHeight = 0;
            this.mapEmail.MultiSelectRows = false;
            this.mapEmail.Name = "mapEmail";
            this.mapEmail.ParentGrandGrandKey = null;
            this.mapEmail.ParentGrandKey = null;
            this.mapEmail.ParentKey = null;
            this.mapEmail.PrimaryKey = "";
            this.mapEmail.RowCount = 0;
            this.mapEmail.RowHeight = 20;
            this.mapEmail.SecondaryKey = "";
            this.mapEmail.Size = new System.Drawing.Size(286, 308);
            this.mapEmail.TabIndex = 1;
            this.mapEmail.Title = "Map outlook contact fields to crm contact fields";
            this.mapEmail.TitleBarVisible = true;
            this.mapEmail.UseLineEditor = false;
            this.mapEmail.VerticalScrollVisible = true;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.mapMailing);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(286, 308);
            // 
            // mapMailing
            // 
            this.mapMailing.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mapMailing.BackColor = System.Drawing.Color.Transparent;
            this.mapMailing.BorderVisible = true;
            this.mapMailing.CancelButtonVisible = false;
            this.mapMailing.CanHandleQuery = true;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.CustomEditor = null;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.ComboBox;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader5.FinderType = EventClasses.FinderPadType.None;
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
            columnHeader5.Text = "MS Outlook Field";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 115;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = false;
            columnHeader6.CustomEditor = null;
            columnHeader6.DataFieldName = "";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl.ComboBox;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader6.FinderType = EventClasses.FinderPadType.None;
            columnHeader6.HasDecimalPlaces = false;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "";
            columnHeader6.Lookup_DescriptionFieldName = "";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = null;
            columnHeader6.Lookup_TableName = "";
            columnHeader6.MaximumLength = 50;
            columnHeader6.NumericDefault = 0D;
            columnHeader6.NumericMaximum = ((long)(999999999));
            columnHeader6.NumericMinimum = ((long)(0));
            columnHeader6.SelectedIndex = -1;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "CRM Address Type";
            columnHeader6.TextAlignment = EventClasses.Alignment.Left;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 115;
            this.mapMailing.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader5,
        columnHeader6};
            this.mapMailing.ColumnsVisible = true;
            this.mapMailing.DataSource = null;
            this.mapMailing.DataTable = null;
            this.mapMailing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapMailing.DragDropEnabled = false;
            this.mapMailing.DragDropFreely = false;
            this.mapMailing.EnableRowDelete = true;
            this.mapMailing.EnableRowInsert = true;
            this.mapMailing.FooterHeight = 0;
            this.mapMailing.FooterVisible = false;
            this.mapMailing.HeaderHeight = 21;
            this.mapMailing.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mapMailing.HorizontalScrollVisible = true;
            this.mapMailing.Location = new System.Drawing.Point(0, 0);
            this.mapMailing.MinimumHeight = 0;
            this.mapMailing.MultiSelectRows = false;
            this.mapMailing.Name = "mapMailing";
            this.mapMailing.ParentGrandGrandKey = null;
            this.mapMailing.ParentGrandKey = null;
            this.mapMailing.ParentKey = null;
            this.mapMailing.PrimaryKey = "";
            this.mapMailing.RowCount = 0;
            this.mapMailing.RowHeight = 20;
            this.mapMailing.SecondaryKey = "";
            this.mapMailing.Size = new System.Drawing.Size(286, 308);
            this.mapMailing.TabIndex = 1;
            this.mapMailing.Title = "Map outlook contact fields to crm contact fields";
            this.mapMailing.TitleBarVisible = true;
            this.mapMailing.UseLineEditor = false;
            this.mapMailing.VerticalScrollVisible = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox12);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(659, 504);
            // 
            // ultraGroupBox12
            // 
            this.ultraGroupBox12.Controls.Add(this.chkEnforceAccount);
            this.ultraGroupBox12.Controls.Add(this.cboActiveProjectReport);
            this.ultraGroupBox12.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox12.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox12.Name = "ultraGroupBox12";
            this.ultraGroupBox12.Size = new System.Drawing.Size(659, 92);
            this.ultraGroupBox12.TabIndex = 31;
            this.ultraGroupBox12.Text = "CRM Settings";
            this.ultraGroupBox12.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // cboActiveProjectReport
            // 
            this.cboActiveProjectReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActiveProjectReport.AutoSizeBox = true;
            this.cboActiveProjectReport.AutoSort = true;
            this.cboActiveProjectReport.BackColor = System.Drawing.Color.Transparent;
            this.cboActiveProjectReport.Canceled = false;
            this.cboActiveProjectReport.CheckList = false;
            this.cboActiveProjectReport.Customizable = false;
            this.cboActiveProjectReport.DataFieldName = "ActiveProjectsReport";
            this.cboActiveProjectReport.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboActiveProjectReport.DataTableName = "SOP_Prefers";
            this.cboActiveProjectReport.DecimalPlaces = 2;
            this.cboActiveProjectReport.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboActiveProjectReport.DropdownItems")));
            this.cboActiveProjectReport.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboActiveProjectReport.DropDownWidth = 0;
            this.cboActiveProjectReport.EditorLeftMargin = 120;
            this.cboActiveProjectReport.EditorTopMargin = 15;
            this.cboActiveProjectReport.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboActiveProjectReport.FileFilter = "All File (*.*)|*.*";
            this.cboActiveProjectReport.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboActiveProjectReport.FinderCriteriaFieldNames = null;
            this.cboActiveProjectReport.FinderType = EventClasses.FinderPadType.None;
            this.cboActiveProjectReport.InitialFolder = "C:\\";
            this.cboActiveProjectReport.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboActiveProjectReport.Items = new EventClasses.Tupple[0];
            this.cboActiveProjectReport.Key = null;
            this.cboActiveProjectReport.LabelText = "Active Project Report:";
            this.cboActiveProjectReport.LabelVisible = true;
            this.cboActiveProjectReport.ListColumnSortable = false;
            this.cboActiveProjectReport.ListColumnTitle = "";
            this.cboActiveProjectReport.ListColumnWidth = 0;
            this.cboActiveProjectReport.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboActiveProjectReport.ListItemImage")));
            this.cboActiveProjectReport.ListMultiSelection = true;
            this.cboActiveProjectReport.ListOnlyView = false;
            this.cboActiveProjectReport.Location = new System.Drawing.Point(6, 30);
            this.cboActiveProjectReport.LookupAsPopupList = false;
            this.cboActiveProjectReport.LookupAutoSearchFields = new string[0];
            this.cboActiveProjectReport.LookupCanCreate = false;
            this.cboActiveProjectReport.LookupField1 = "";
            this.cboActiveProjectReport.LookupField2 = "";
            this.cboActiveProjectReport.LookupFilter = "";
            this.cboActiveProjectReport.LookupOtherFields = null;
            this.cboActiveProjectReport.LookupTable = "";
            this.cboActiveProjectReport.MaximumLength = 50;
            this.cboActiveProjectReport.MultiLineText = false;
            this.cboActiveProjectReport.Name = "cboActiveProjectReport";
            this.cboActiveProjectReport.NumericMask = "";
            this.cboActiveProjectReport.NumericMaximum = ((long)(2147483647));
            this.cboActiveProjectReport.NumericMinimum = ((long)(-2147483647));
            this.cboActiveProjectReport.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboActiveProjectReport.Orientation = Library.Orientation.Horizontal;
            this.cboActiveProjectReport.ReadOnly = false;
            this.cboActiveProjectReport.RestrictedChars = "";
            this.cboActiveProjectReport.SelectedIndex = -1;
            this.cboActiveProjectReport.Size = new System.Drawing.Size(647, 23);
            this.cboActiveProjectReport.TabIndex = 30;
            this.cboActiveProjectReport.TooltipText = "";
            this.cboActiveProjectReport.TreeItems = null;
            this.cboActiveProjectReport.Value = "";
            this.cboActiveProjectReport.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox2.Controls.Add(this.labelX1);
            this.ultraGroupBox2.Controls.Add(this.crmClassify);
            this.ultraGroupBox2.Controls.Add(this.txtInterval);
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 150);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(659, 354);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Options for synchronizing with MS Outlook";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.ultraGroupBox2.Visible = false;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Location = new System.Drawing.Point(363, 17);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl1.Size = new System.Drawing.Size(290, 334);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl1.TabIndex = 5;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Phones";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Email Addresses";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Mailing Addresses";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(286, 308);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(15, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(226, 16);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "Synchronize outlook contacts using:";
            // 
            // crmClassify
            // 
            this.crmClassify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.crmClassify.BackColor = System.Drawing.Color.Transparent;
            this.crmClassify.ContactType = Utilities.CRM_ContactTypes.Person;
            this.crmClassify.Location = new System.Drawing.Point(6, 61);
            this.crmClassify.Name = "crmClassify";
            this.crmClassify.Size = new System.Drawing.Size(357, 287);
            this.crmClassify.TabIndex = 3;
            // 
            // txtInterval
            // 
            this.txtInterval.AutoSizeBox = true;
            this.txtInterval.AutoSort = true;
            this.txtInterval.BackColor = System.Drawing.Color.Transparent;
            this.txtInterval.Canceled = false;
            this.txtInterval.CheckList = false;
            this.txtInterval.Customizable = false;
            this.txtInterval.DataFieldName = "IgnorePacking";
            this.txtInterval.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.txtInterval.DataTableName = "DISTR_Prefers";
            this.txtInterval.DecimalPlaces = 2;
            this.txtInterval.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtInterval.DropdownItems")));
            this.txtInterval.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtInterval.DropDownWidth = 0;
            this.txtInterval.EditorLeftMargin = 100;
            this.txtInterval.EditorTopMargin = 15;
            this.txtInterval.FieldType = InputPrompt.EntryType.Numeric;
            this.txtInterval.FileFilter = "All File (*.*)|*.*";
            this.txtInterval.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtInterval.FinderCriteriaFieldNames = null;
            this.txtInterval.FinderType = EventClasses.FinderPadType.None;
            this.txtInterval.InitialFolder = "C:\\";
            this.txtInterval.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtInterval.Items = new EventClasses.Tupple[0];
            this.txtInterval.Key = null;
            this.txtInterval.LabelText = "Synchronize every";
            this.txtInterval.LabelVisible = true;
            this.txtInterval.ListColumnSortable = false;
            this.txtInterval.ListColumnTitle = "";
            this.txtInterval.ListColumnWidth = 0;
            this.txtInterval.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtInterval.ListItemImage")));
            this.txtInterval.ListMultiSelection = true;
            this.txtInterval.ListOnlyView = false;
            this.txtInterval.Location = new System.Drawing.Point(15, 19);
            this.txtInterval.LookupAsPopupList = false;
            this.txtInterval.LookupAutoSearchFields = new string[0];
            this.txtInterval.LookupCanCreate = false;
            this.txtInterval.LookupField1 = "";
            this.txtInterval.LookupField2 = "";
            this.txtInterval.LookupFilter = "";
            this.txtInterval.LookupOtherFields = null;
            this.txtInterval.LookupTable = "";
            this.txtInterval.MaximumLength = 50;
            this.txtInterval.MultiLineText = false;
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.NumericMask = "nn mi\\ns";
            this.txtInterval.NumericMaximum = ((long)(2147483647));
            this.txtInterval.NumericMinimum = ((long)(-2147483647));
            this.txtInterval.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtInterval.Orientation = Library.Orientation.Horizontal;
            this.txtInterval.ReadOnly = false;
            this.txtInterval.RestrictedChars = "";
            this.txtInterval.SelectedIndex = -1;
            this.txtInterval.Size = new System.Drawing.Size(161, 17);
            this.txtInterval.TabIndex = 2;
            this.txtInterval.TooltipText = "";
            this.txtInterval.TreeItems = null;
            this.txtInterval.Value = "2";
            this.txtInterval.Visible_FileBox_AddButton = false;
            // 
            // tabSects
            // 
            this.tabSects.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSects.Controls.Add(this.ultraTabPageControl1);
            this.tabSects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSects.Location = new System.Drawing.Point(0, 0);
            this.tabSects.Name = "tabSects";
            this.tabSects.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSects.Size = new System.Drawing.Size(659, 504);
            this.tabSects.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabSects.TabIndex = 5;
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "tab1";
            this.tabSects.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4});
            this.tabSects.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(659, 504);
            // 
            // chkEnforceAccount
            // 
            this.chkEnforceAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEnforceAccount.AutoSizeBox = true;
            this.chkEnforceAccount.AutoSort = true;
            this.chkEnforceAccount.BackColor = System.Drawing.Color.Transparent;
            this.chkEnforceAccount.Canceled = false;
            this.chkEnforceAccount.CheckList = false;
            this.chkEnforceAccount.Customizable = false;
            this.chkEnforceAccount.DataFieldName = "EnforceAccount";
            this.chkEnforceAccount.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.chkEnforceAccount.DataTableName = "SOP_Prefers";
            this.chkEnforceAccount.DecimalPlaces = 2;
            this.chkEnforceAccount.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkEnforceAccount.DropdownItems")));
            this.chkEnforceAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkEnforceAccount.DropDownWidth = 0;
            this.chkEnforceAccount.EditorLeftMargin = 120;
            this.chkEnforceAccount.EditorTopMargin = 15;
            this.chkEnforceAccount.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkEnforceAccount.FileFilter = "All File (*.*)|*.*";
            this.chkEnforceAccount.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkEnforceAccount.FinderCriteriaFieldNames = null;
            this.chkEnforceAccount.FinderType = EventClasses.FinderPadType.None;
            this.chkEnforceAccount.InitialFolder = "C:\\";
            this.chkEnforceAccount.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.chkEnforceAccount.Items = new EventClasses.Tupple[0];
            this.chkEnforceAccount.Key = null;
            this.chkEnforceAccount.LabelText = "Enforce mandatory sales ledger account per contact";
            this.chkEnforceAccount.LabelVisible = false;
            this.chkEnforceAccount.ListColumnSortable = false;
            this.chkEnforceAccount.ListColumnTitle = "";
            this.chkEnforceAccount.ListColumnWidth = 0;
            this.chkEnforceAccount.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkEnforceAccount.ListItemImage")));
            this.chkEnforceAccount.ListMultiSelection = true;
            this.chkEnforceAccount.ListOnlyView = false;
            this.chkEnforceAccount.Location = new System.Drawing.Point(6, 59);
            this.chkEnforceAccount.LookupAsPopupList = false;
            this.chkEnforceAccount.LookupAutoSearchFields = new string[0];
            this.chkEnforceAccount.LookupCanCreate = false;
            this.chkEnforceAccount.LookupField1 = "";
            this.chkEnforceAccount.LookupField2 = "";
            this.chkEnforceAccount.LookupFilter = "";
            this.chkEnforceAccount.LookupOtherFields = null;
            this.chkEnforceAccount.LookupTable = "";
            this.chkEnforceAccount.MaximumLength = 50;
            this.chkEnforceAccount.MultiLineText = false;
            this.chkEnforceAccount.Name = "chkEnforceAccount";
            this.chkEnforceAccount.NumericMask = "";
            this.chkEnforceAccount.NumericMaximum = ((long)(2147483647));
            this.chkEnforceAccount.NumericMinimum = ((long)(-2147483647));
            this.chkEnforceAccount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkEnforceAccount.Orientation = Library.Orientation.Horizontal;
            this.chkEnforceAccount.ReadOnly = false;
            this.chkEnforceAccount.RestrictedChars = "";
            this.chkEnforceAccount.SelectedIndex = -1;
            this.chkEnforceAccount.Size = new System.Drawing.Size(647, 23);
            this.chkEnforceAccount.TabIndex = 30;
            this.chkEnforceAccount.TooltipText = "";
            this.chkEnforceAccount.TreeItems = null;
            this.chkEnforceAccount.Value = "False";
            this.chkEnforceAccount.Visible_FileBox_AddButton = false;
            // 
            // Prefer_Others_CRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabSects);
            this.Name = "Prefer_Others_CRM";
            this.Size = new System.Drawing.Size(659, 504);
            this.Load += new System.EventHandler(this.Prefer_Others_CRM_Load);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).EndInit();
            this.ultraGroupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).EndInit();
            this.tabSects.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private CRM_Contact_Classification crmClassify;
        private Library.EntryPack txtInterval;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Library.TreeRecorder mapPhone;
        private Library.TreeRecorder mapEmail;
        private Library.TreeRecorder mapMailing;
        private Library.EntryPack cboActiveProjectReport;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox12;
        private Library.EntryPack chkEnforceAccount;
    }
}
