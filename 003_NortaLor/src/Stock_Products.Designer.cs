namespace NortaLor
{
    partial class Stock_Products
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stock_Products));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            this.mrAssociated = new Library.TreeRecorder();
            this.txtAlternativeSTK = new Library.EntryPack();
            this.txtSupercededSTK = new Library.EntryPack();
            this.lnkFillBuiltup = new Library.EntryPack();
            this.chkBuiltUp = new Library.EntryPack();
            this.mrComponents = new Library.TreeRecorder();
            this.mrForms = new NortaLor.Views.Product_Forms();
            this.SuspendLayout();
            // 
            // mrAssociated
            // 
            this.mrAssociated.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mrAssociated.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrAssociated.BackColor = System.Drawing.Color.Transparent;
            this.mrAssociated.BorderVisible = true;
            this.mrAssociated.CancelButtonVisible = false;
            this.mrAssociated.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "RelateStock";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.CodeListQuery;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.All;
            columnHeader1.FinderType = EventClasses.FinderPadType.CodeList;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "Code";
            columnHeader1.Lookup_DescriptionFieldName = "BKTitle";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            columnHeader1.Lookup_TableName = "Stock_Rec";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(9999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Stock Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.All;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 120;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.Textbox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.All;
            columnHeader2.FinderType = EventClasses.FinderPadType.CodeList;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(9999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Stock Title";
            columnHeader2.TextAlignment = EventClasses.Alignment.All;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 170;
            this.mrAssociated.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
            this.mrAssociated.ColumnsVisible = true;
            this.mrAssociated.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrAssociated.DataSource = null;
            this.mrAssociated.DataTable = "RelatedStock";
            this.mrAssociated.DragDropEnabled = false;
            this.mrAssociated.DragDropFreely = false;
            this.mrAssociated.EnableRowDelete = true;
            this.mrAssociated.EnableRowInsert = true;
            this.mrAssociated.FooterHeight = 0;
            this.mrAssociated.FooterVisible = false;
            this.mrAssociated.HeaderHeight = 22;
            this.mrAssociated.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrAssociated.HorizontalScrollVisible = true;
            this.mrAssociated.Location = new System.Drawing.Point(268, 50);
            this.mrAssociated.MinimumHeight = 0;
            this.mrAssociated.Name = "mrAssociated";
            this.mrAssociated.ParentGrandGrandKey = null;
            this.mrAssociated.ParentGrandKey = null;
            this.mrAssociated.ParentKey = null;
            this.mrAssociated.PrimaryKey = "";
            this.mrAssociated.RowCount = 0;
            this.mrAssociated.RowHeight = 20;
            this.mrAssociated.SecondaryKey = "";
            this.mrAssociated.Size = new System.Drawing.Size(352, 357);
            this.mrAssociated.TabIndex = 5;
            this.mrAssociated.Title = "Associated/Related Titles";
            this.mrAssociated.TitleBarVisible = true;
            this.mrAssociated.UseLineEditor = false;
            this.mrAssociated.VerticalScrollVisible = true;
            // 
            // txtAlternativeSTK
            // 
            this.txtAlternativeSTK.AutoSizeBox = true;
            this.txtAlternativeSTK.AutoSort = true;
            this.txtAlternativeSTK.BackColor = System.Drawing.Color.Transparent;
            this.txtAlternativeSTK.Canceled = false;
            this.txtAlternativeSTK.CheckList = false;
            this.txtAlternativeSTK.Customizable = false;
            this.txtAlternativeSTK.DataFieldName = "";
            this.txtAlternativeSTK.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtAlternativeSTK.DataTableName = "";
            this.txtAlternativeSTK.DecimalPlaces = 2;
            this.txtAlternativeSTK.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtAlternativeSTK.DropDownWidth = 0;
            this.txtAlternativeSTK.EditorLeftMargin = 91;
            this.txtAlternativeSTK.EditorTopMargin = 15;
            this.txtAlternativeSTK.FieldType = InputPrompt.EntryType.MemoList;
            this.txtAlternativeSTK.FileFilter = "All File (*.*)|*.*";
            this.txtAlternativeSTK.FileSelectionType = FocusFAPInterfaces.FileSelectorType.All;
            this.txtAlternativeSTK.FinderCriteriaFieldNames = null;
            this.txtAlternativeSTK.FinderType = EventClasses.FinderPadType.CodeList;
            this.txtAlternativeSTK.InitialFolder = "C:\\";
            this.txtAlternativeSTK.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAlternativeSTK.Items = new EventClasses.Tupple[0];
            this.txtAlternativeSTK.Key = null;
            this.txtAlternativeSTK.LabelText = "Alternative Stock";
            this.txtAlternativeSTK.LabelVisible = true;
            this.txtAlternativeSTK.ListColumnSortable = false;
            this.txtAlternativeSTK.ListColumnTitle = "";
            this.txtAlternativeSTK.ListColumnWidth = 0;
            this.txtAlternativeSTK.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAlternativeSTK.ListItemImage")));
            this.txtAlternativeSTK.ListMultiSelection = true;
            this.txtAlternativeSTK.ListOnlyView = false;
            this.txtAlternativeSTK.Location = new System.Drawing.Point(268, 27);
            this.txtAlternativeSTK.LookupAsPopupList = false;
            this.txtAlternativeSTK.LookupAutoSearchFields = new string[0];
            this.txtAlternativeSTK.LookupCanCreate = false;
            this.txtAlternativeSTK.LookupField1 = "Code";
            this.txtAlternativeSTK.LookupField2 = "BKTitle";
            this.txtAlternativeSTK.LookupFilter = "";
            this.txtAlternativeSTK.LookupOtherFields = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            this.txtAlternativeSTK.LookupTable = "Stock_Rec";
            this.txtAlternativeSTK.MaximumLength = 10;
            this.txtAlternativeSTK.MultiLineText = false;
            this.txtAlternativeSTK.Name = "txtAlternativeSTK";
            this.txtAlternativeSTK.NumericMask = "";
            this.txtAlternativeSTK.NumericMaximum = 2147483647L;
            this.txtAlternativeSTK.NumericMinimum = -2147483647L;
            this.txtAlternativeSTK.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAlternativeSTK.Orientation = Library.Orientation.Horizontal;
            this.txtAlternativeSTK.ReadOnly = false;
            this.txtAlternativeSTK.RestrictedChars = "";
            this.txtAlternativeSTK.SelectedIndex = -1;
            this.txtAlternativeSTK.Size = new System.Drawing.Size(352, 17);
            this.txtAlternativeSTK.TabIndex = 3;
            this.txtAlternativeSTK.TooltipText = "";
            this.txtAlternativeSTK.TreeItems = null;
            this.txtAlternativeSTK.Value = "";
            this.txtAlternativeSTK.Visible_FileBox_AddButton = false;
            // 
            // txtSupercededSTK
            // 
            this.txtSupercededSTK.AutoSizeBox = true;
            this.txtSupercededSTK.AutoSort = true;
            this.txtSupercededSTK.BackColor = System.Drawing.Color.Transparent;
            this.txtSupercededSTK.Canceled = false;
            this.txtSupercededSTK.CheckList = false;
            this.txtSupercededSTK.Customizable = false;
            this.txtSupercededSTK.DataFieldName = "";
            this.txtSupercededSTK.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtSupercededSTK.DataTableName = "";
            this.txtSupercededSTK.DecimalPlaces = 2;
            this.txtSupercededSTK.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtSupercededSTK.DropDownWidth = 0;
            this.txtSupercededSTK.EditorLeftMargin = 91;
            this.txtSupercededSTK.EditorTopMargin = 15;
            this.txtSupercededSTK.FieldType = InputPrompt.EntryType.MemoList;
            this.txtSupercededSTK.FileFilter = "All File (*.*)|*.*";
            this.txtSupercededSTK.FileSelectionType = FocusFAPInterfaces.FileSelectorType.All;
            this.txtSupercededSTK.FinderCriteriaFieldNames = null;
            this.txtSupercededSTK.FinderType = EventClasses.FinderPadType.CodeList;
            this.txtSupercededSTK.InitialFolder = "C:\\";
            this.txtSupercededSTK.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSupercededSTK.Items = new EventClasses.Tupple[0];
            this.txtSupercededSTK.Key = null;
            this.txtSupercededSTK.LabelText = "Superceded By:";
            this.txtSupercededSTK.LabelVisible = true;
            this.txtSupercededSTK.ListColumnSortable = false;
            this.txtSupercededSTK.ListColumnTitle = "";
            this.txtSupercededSTK.ListColumnWidth = 0;
            this.txtSupercededSTK.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSupercededSTK.ListItemImage")));
            this.txtSupercededSTK.ListMultiSelection = true;
            this.txtSupercededSTK.ListOnlyView = false;
            this.txtSupercededSTK.Location = new System.Drawing.Point(268, 3);
            this.txtSupercededSTK.LookupAsPopupList = false;
            this.txtSupercededSTK.LookupAutoSearchFields = new string[0];
            this.txtSupercededSTK.LookupCanCreate = false;
            this.txtSupercededSTK.LookupField1 = "Code";
            this.txtSupercededSTK.LookupField2 = "BKTitle";
            this.txtSupercededSTK.LookupFilter = "";
            this.txtSupercededSTK.LookupOtherFields = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            this.txtSupercededSTK.LookupTable = "Stock_Rec";
            this.txtSupercededSTK.MaximumLength = 10;
            this.txtSupercededSTK.MultiLineText = false;
            this.txtSupercededSTK.Name = "txtSupercededSTK";
            this.txtSupercededSTK.NumericMask = "";
            this.txtSupercededSTK.NumericMaximum = 2147483647L;
            this.txtSupercededSTK.NumericMinimum = -2147483647L;
            this.txtSupercededSTK.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSupercededSTK.Orientation = Library.Orientation.Horizontal;
            this.txtSupercededSTK.ReadOnly = false;
            this.txtSupercededSTK.RestrictedChars = "";
            this.txtSupercededSTK.SelectedIndex = -1;
            this.txtSupercededSTK.Size = new System.Drawing.Size(352, 21);
            this.txtSupercededSTK.TabIndex = 2;
            this.txtSupercededSTK.TooltipText = "";
            this.txtSupercededSTK.TreeItems = null;
            this.txtSupercededSTK.Value = "";
            this.txtSupercededSTK.Visible_FileBox_AddButton = false;
            // 
            // lnkFillBuiltup
            // 
            this.lnkFillBuiltup.AutoSizeBox = true;
            this.lnkFillBuiltup.AutoSort = true;
            this.lnkFillBuiltup.BackColor = System.Drawing.Color.Transparent;
            this.lnkFillBuiltup.Canceled = false;
            this.lnkFillBuiltup.CheckList = false;
            this.lnkFillBuiltup.Customizable = false;
            this.lnkFillBuiltup.DataFieldName = "";
            this.lnkFillBuiltup.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.lnkFillBuiltup.DataTableName = "";
            this.lnkFillBuiltup.DecimalPlaces = 2;
            this.lnkFillBuiltup.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.lnkFillBuiltup.DropDownWidth = 0;
            this.lnkFillBuiltup.EditorLeftMargin = 91;
            this.lnkFillBuiltup.EditorTopMargin = 15;
            this.lnkFillBuiltup.Enabled = false;
            this.lnkFillBuiltup.FieldType = InputPrompt.EntryType.Link;
            this.lnkFillBuiltup.FileFilter = "All File (*.*)|*.*";
            this.lnkFillBuiltup.FileSelectionType = FocusFAPInterfaces.FileSelectorType.All;
            this.lnkFillBuiltup.FinderCriteriaFieldNames = null;
            this.lnkFillBuiltup.FinderType = EventClasses.FinderPadType.CodeList;
            this.lnkFillBuiltup.InitialFolder = "C:\\";
            this.lnkFillBuiltup.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.lnkFillBuiltup.Items = new EventClasses.Tupple[0];
            this.lnkFillBuiltup.Key = null;
            this.lnkFillBuiltup.LabelText = "Create Assemblies or Sets";
            this.lnkFillBuiltup.LabelVisible = false;
            this.lnkFillBuiltup.ListColumnSortable = false;
            this.lnkFillBuiltup.ListColumnTitle = "";
            this.lnkFillBuiltup.ListColumnWidth = 0;
            this.lnkFillBuiltup.ListItemImage = ((System.Drawing.Image)(resources.GetObject("lnkFillBuiltup.ListItemImage")));
            this.lnkFillBuiltup.ListMultiSelection = true;
            this.lnkFillBuiltup.ListOnlyView = false;
            this.lnkFillBuiltup.Location = new System.Drawing.Point(22, 23);
            this.lnkFillBuiltup.LookupAsPopupList = false;
            this.lnkFillBuiltup.LookupAutoSearchFields = new string[0];
            this.lnkFillBuiltup.LookupCanCreate = false;
            this.lnkFillBuiltup.LookupField1 = "";
            this.lnkFillBuiltup.LookupField2 = "";
            this.lnkFillBuiltup.LookupFilter = "";
            this.lnkFillBuiltup.LookupOtherFields = null;
            this.lnkFillBuiltup.LookupTable = "";
            this.lnkFillBuiltup.MaximumLength = 50;
            this.lnkFillBuiltup.MultiLineText = false;
            this.lnkFillBuiltup.Name = "lnkFillBuiltup";
            this.lnkFillBuiltup.NumericMask = "";
            this.lnkFillBuiltup.NumericMaximum = 2147483647L;
            this.lnkFillBuiltup.NumericMinimum = -2147483647L;
            this.lnkFillBuiltup.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.lnkFillBuiltup.Orientation = Library.Orientation.Horizontal;
            this.lnkFillBuiltup.ReadOnly = false;
            this.lnkFillBuiltup.RestrictedChars = "";
            this.lnkFillBuiltup.SelectedIndex = -1;
            this.lnkFillBuiltup.Size = new System.Drawing.Size(200, 17);
            this.lnkFillBuiltup.TabIndex = 1;
            this.lnkFillBuiltup.TooltipText = "";
            this.lnkFillBuiltup.TreeItems = null;
            this.lnkFillBuiltup.Value = "Create Assemblies or Sets";
            this.lnkFillBuiltup.Visible_FileBox_AddButton = false;
            // 
            // chkBuiltUp
            // 
            this.chkBuiltUp.AutoSizeBox = true;
            this.chkBuiltUp.AutoSort = true;
            this.chkBuiltUp.BackColor = System.Drawing.Color.Transparent;
            this.chkBuiltUp.Canceled = false;
            this.chkBuiltUp.CheckList = false;
            this.chkBuiltUp.Customizable = false;
            this.chkBuiltUp.DataFieldName = "";
            this.chkBuiltUp.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkBuiltUp.DataTableName = "";
            this.chkBuiltUp.DecimalPlaces = 2;
            this.chkBuiltUp.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkBuiltUp.DropDownWidth = 0;
            this.chkBuiltUp.EditorLeftMargin = 91;
            this.chkBuiltUp.EditorTopMargin = 15;
            this.chkBuiltUp.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkBuiltUp.FileFilter = "All File (*.*)|*.*";
            this.chkBuiltUp.FileSelectionType = FocusFAPInterfaces.FileSelectorType.All;
            this.chkBuiltUp.FinderCriteriaFieldNames = null;
            this.chkBuiltUp.FinderType = EventClasses.FinderPadType.CodeList;
            this.chkBuiltUp.InitialFolder = "C:\\";
            this.chkBuiltUp.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkBuiltUp.Items = new EventClasses.Tupple[0];
            this.chkBuiltUp.Key = null;
            this.chkBuiltUp.LabelText = "Is a Built-up/Assembled Product";
            this.chkBuiltUp.LabelVisible = false;
            this.chkBuiltUp.ListColumnSortable = false;
            this.chkBuiltUp.ListColumnTitle = "";
            this.chkBuiltUp.ListColumnWidth = 0;
            this.chkBuiltUp.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkBuiltUp.ListItemImage")));
            this.chkBuiltUp.ListMultiSelection = true;
            this.chkBuiltUp.ListOnlyView = false;
            this.chkBuiltUp.Location = new System.Drawing.Point(3, 3);
            this.chkBuiltUp.LookupAsPopupList = false;
            this.chkBuiltUp.LookupAutoSearchFields = new string[0];
            this.chkBuiltUp.LookupCanCreate = false;
            this.chkBuiltUp.LookupField1 = "";
            this.chkBuiltUp.LookupField2 = "";
            this.chkBuiltUp.LookupFilter = "";
            this.chkBuiltUp.LookupOtherFields = null;
            this.chkBuiltUp.LookupTable = "";
            this.chkBuiltUp.MaximumLength = 10;
            this.chkBuiltUp.MultiLineText = false;
            this.chkBuiltUp.Name = "chkBuiltUp";
            this.chkBuiltUp.NumericMask = "";
            this.chkBuiltUp.NumericMaximum = 2147483647L;
            this.chkBuiltUp.NumericMinimum = -2147483647L;
            this.chkBuiltUp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkBuiltUp.Orientation = Library.Orientation.Horizontal;
            this.chkBuiltUp.ReadOnly = false;
            this.chkBuiltUp.RestrictedChars = "";
            this.chkBuiltUp.SelectedIndex = -1;
            this.chkBuiltUp.Size = new System.Drawing.Size(195, 18);
            this.chkBuiltUp.TabIndex = 0;
            this.chkBuiltUp.TooltipText = "";
            this.chkBuiltUp.TreeItems = null;
            this.chkBuiltUp.Value = "False";
            this.chkBuiltUp.Visible_FileBox_AddButton = false;
            // 
            // mrComponents
            // 
            this.mrComponents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mrComponents.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrComponents.BackColor = System.Drawing.Color.Transparent;
            this.mrComponents.BorderVisible = true;
            this.mrComponents.CancelButtonVisible = false;
            this.mrComponents.CanHandleQuery = true;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "Component";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.CodeListQuery;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.All;
            columnHeader3.FinderType = EventClasses.FinderPadType.CodeList;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "Code";
            columnHeader3.Lookup_DescriptionFieldName = "BKTitle";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            columnHeader3.Lookup_TableName = "Stock_Rec";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = ((long)(9999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Component Code";
            columnHeader3.TextAlignment = EventClasses.Alignment.All;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 130;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "InvQty";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.Integer;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.Numeric;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.All;
            columnHeader4.FinderType = EventClasses.FinderPadType.CodeList;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 1D;
            columnHeader4.NumericMaximum = ((long)(9999999999));
            columnHeader4.NumericMinimum = ((long)(1));
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Invoice Qty";
            columnHeader4.TextAlignment = EventClasses.Alignment.All;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 70;
            this.mrComponents.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader3,
        columnHeader4};
            this.mrComponents.ColumnsVisible = true;
            this.mrComponents.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrComponents.DataSource = null;
            this.mrComponents.DataTable = "Components";
            this.mrComponents.DragDropEnabled = false;
            this.mrComponents.DragDropFreely = false;
            this.mrComponents.EnableRowDelete = true;
            this.mrComponents.EnableRowInsert = true;
            this.mrComponents.FooterHeight = 0;
            this.mrComponents.FooterVisible = false;
            this.mrComponents.HeaderHeight = 22;
            this.mrComponents.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrComponents.HorizontalScrollVisible = true;
            this.mrComponents.Location = new System.Drawing.Point(3, 50);
            this.mrComponents.MinimumHeight = 0;
            this.mrComponents.Name = "mrComponents";
            this.mrComponents.ParentGrandGrandKey = null;
            this.mrComponents.ParentGrandKey = null;
            this.mrComponents.ParentKey = null;
            this.mrComponents.PrimaryKey = "";
            this.mrComponents.RowCount = 0;
            this.mrComponents.RowHeight = 20;
            this.mrComponents.SecondaryKey = "";
            this.mrComponents.Size = new System.Drawing.Size(259, 357);
            this.mrComponents.TabIndex = 4;
            this.mrComponents.Title = "Stock Components";
            this.mrComponents.TitleBarVisible = true;
            this.mrComponents.UseLineEditor = false;
            this.mrComponents.VerticalScrollVisible = true;
            // 
            // mrForms
            // 
            this.mrForms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mrForms.BackColor = System.Drawing.Color.Transparent;
            this.mrForms.HasParentForm = false;
            this.mrForms.IsHorizontal = false;
            this.mrForms.IsModified = false;
            this.mrForms.Location = new System.Drawing.Point(626, 50);
            this.mrForms.Name = "mrForms";
            this.mrForms.Size = new System.Drawing.Size(400, 357);
            this.mrForms.TabIndex = 7;
            // 
            // Stock_Products
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrForms);
            this.Controls.Add(this.mrAssociated);
            this.Controls.Add(this.txtAlternativeSTK);
            this.Controls.Add(this.txtSupercededSTK);
            this.Controls.Add(this.lnkFillBuiltup);
            this.Controls.Add(this.chkBuiltUp);
            this.Controls.Add(this.mrComponents);
            this.Name = "Stock_Products";
            this.Size = new System.Drawing.Size(1029, 410);
            this.ResumeLayout(false);

        }

        #endregion

        private Library.TreeRecorder mrComponents;
        private Library.TreeRecorder mrAssociated;
        
        private Library.EntryPack lnkFillBuiltup;
        private Library.EntryPack chkBuiltUp;
        private Library.EntryPack txtAlternativeSTK;
        private Library.EntryPack txtSupercededSTK;
        private NortaLor.Views.Product_Forms mrForms;
    }
}
