namespace NortaLor
{
    partial class Dealers_RightsProfile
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

        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader9 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader10 = new EventClasses.ColumnHeader();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dealers_RightsProfile));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tvLanguages = new Library.TreeRecorder();
            this.tvPeople = new Library.TreeRecorder();
            this.txtComments = new Library.EntryPack();
            this.txtProfile = new Library.EntryPack();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tvTerr = new Library.TreeRecorder();
            this.tvRights = new Library.TreeRecorder();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.ultraTabControl1);
            this.panelEx1.Controls.Add(this.tvPeople);
            this.panelEx1.Controls.Add(this.txtComments);
            this.panelEx1.Controls.Add(this.txtProfile);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1172, 603);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // tvLanguages
            // 
            this.tvLanguages.AnchorPoint = new System.Drawing.Point(0, 0);
            this.tvLanguages.BackColor = System.Drawing.Color.Transparent;
            this.tvLanguages.BorderVisible = true;
            this.tvLanguages.CancelButtonVisible = false;
            this.tvLanguages.CanHandleQuery = true;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.ComboBox;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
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
            columnHeader3.Text = "Language";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 300;
            this.tvLanguages.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader3};
            this.tvLanguages.ColumnsVisible = true;
            this.tvLanguages.DataSource = null;
            this.tvLanguages.DataTable = "Rights_AcctItems";
            this.tvLanguages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLanguages.DragDropEnabled = false;
            this.tvLanguages.DragDropFreely = false;
            this.tvLanguages.EnableRowDelete = true;
            this.tvLanguages.EnableRowInsert = true;
            this.tvLanguages.FooterHeight = 0;
            this.tvLanguages.FooterVisible = false;
            this.tvLanguages.HeaderHeight = 21;
            this.tvLanguages.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.tvLanguages.HorizontalScrollVisible = true;
            this.tvLanguages.Location = new System.Drawing.Point(0, 0);
            this.tvLanguages.MinimumHeight = 0;
            this.tvLanguages.MultiSelectRows = false;
            this.tvLanguages.Name = "tvLanguages";
            this.tvLanguages.ParentGrandGrandKey = null;
            this.tvLanguages.ParentGrandKey = null;
            this.tvLanguages.ParentKey = null;
            this.tvLanguages.PrimaryKey = "";
            this.tvLanguages.RowCount = 0;
            this.tvLanguages.RowHeight = 20;
            this.tvLanguages.SecondaryKey = "";
            this.tvLanguages.Size = new System.Drawing.Size(371, 148);
            this.tvLanguages.TabIndex = 17;
            this.tvLanguages.Title = "List of Languages";
            this.tvLanguages.TitleBarVisible = false;
            this.tvLanguages.UseLineEditor = false;
            this.tvLanguages.VerticalScrollVisible = true;
            // 
            // tvPeople
            // 
            this.tvPeople.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvPeople.AnchorPoint = new System.Drawing.Point(0, 0);
            this.tvPeople.BackColor = System.Drawing.Color.Transparent;
            this.tvPeople.BorderVisible = true;
            this.tvPeople.CancelButtonVisible = false;
            this.tvPeople.CanHandleQuery = true;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.CustomEditor = null;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.ComboBox;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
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
            columnHeader4.Text = "Title";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 100;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.CustomEditor = null;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.TextBox;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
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
            columnHeader5.Text = "First Name";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 100;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = false;
            columnHeader6.CustomEditor = null;
            columnHeader6.DataFieldName = "";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl.TextBox;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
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
            columnHeader6.Text = "Last Name";
            columnHeader6.TextAlignment = EventClasses.Alignment.Left;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 100;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.CustomEditor = null;
            columnHeader7.DataFieldName = "";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader7.DateDefault = "01/01/1900 00:00:00";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
            columnHeader7.Editor = EventClasses.EditControl.ComboBox;
            columnHeader7.Enabled = true;
            columnHeader7.File_Filter = "*";
            columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader7.FinderType = EventClasses.FinderPadType.None;
            columnHeader7.HasDecimalPlaces = false;
            columnHeader7.Lookup_CanCreate = false;
            columnHeader7.Lookup_CodeFieldName = "";
            columnHeader7.Lookup_DescriptionFieldName = "";
            columnHeader7.Lookup_Filter = "";
            columnHeader7.Lookup_OtherFieldNames = null;
            columnHeader7.Lookup_TableName = "";
            columnHeader7.MaximumLength = 50;
            columnHeader7.NumericDefault = 0D;
            columnHeader7.NumericMaximum = ((long)(999999999));
            columnHeader7.NumericMinimum = ((long)(0));
            columnHeader7.SelectedIndex = -1;
            columnHeader7.TabStop = true;
            columnHeader7.Text = "Position";
            columnHeader7.TextAlignment = EventClasses.Alignment.Left;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = true;
            columnHeader7.Width = 100;
            columnHeader8.AutoSearchFields = null;
            columnHeader8.Compulsory = false;
            columnHeader8.CustomEditor = null;
            columnHeader8.DataFieldName = "";
            columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader8.DateDefault = "01/01/1900 00:00:00";
            columnHeader8.DecimalPlaces = 2;
            columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader8.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader8.DropdownValues")));
            columnHeader8.Editor = EventClasses.EditControl.TextBox;
            columnHeader8.Enabled = true;
            columnHeader8.File_Filter = "*";
            columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader8.FinderType = EventClasses.FinderPadType.None;
            columnHeader8.HasDecimalPlaces = false;
            columnHeader8.Lookup_CanCreate = false;
            columnHeader8.Lookup_CodeFieldName = "";
            columnHeader8.Lookup_DescriptionFieldName = "";
            columnHeader8.Lookup_Filter = "";
            columnHeader8.Lookup_OtherFieldNames = null;
            columnHeader8.Lookup_TableName = "";
            columnHeader8.MaximumLength = 50;
            columnHeader8.NumericDefault = 0D;
            columnHeader8.NumericMaximum = ((long)(999999999));
            columnHeader8.NumericMinimum = ((long)(0));
            columnHeader8.SelectedIndex = -1;
            columnHeader8.TabStop = true;
            columnHeader8.Text = "Email";
            columnHeader8.TextAlignment = EventClasses.Alignment.Left;
            columnHeader8.TextColor = System.Drawing.Color.Maroon;
            columnHeader8.TextDefault = "";
            columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader8.UseInDeleteHandler = true;
            columnHeader8.Visible = true;
            columnHeader8.Width = 100;
            columnHeader9.AutoSearchFields = null;
            columnHeader9.Compulsory = false;
            columnHeader9.CustomEditor = null;
            columnHeader9.DataFieldName = "";
            columnHeader9.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader9.DateDefault = "01/01/1900 00:00:00";
            columnHeader9.DecimalPlaces = 2;
            columnHeader9.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader9.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader9.DropdownValues")));
            columnHeader9.Editor = EventClasses.EditControl.TextBox;
            columnHeader9.Enabled = true;
            columnHeader9.File_Filter = "*";
            columnHeader9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader9.FinderType = EventClasses.FinderPadType.None;
            columnHeader9.HasDecimalPlaces = false;
            columnHeader9.Lookup_CanCreate = false;
            columnHeader9.Lookup_CodeFieldName = "";
            columnHeader9.Lookup_DescriptionFieldName = "";
            columnHeader9.Lookup_Filter = "";
            columnHeader9.Lookup_OtherFieldNames = null;
            columnHeader9.Lookup_TableName = "";
            columnHeader9.MaximumLength = 50;
            columnHeader9.NumericDefault = 0D;
            columnHeader9.NumericMaximum = ((long)(999999999));
            columnHeader9.NumericMinimum = ((long)(0));
            columnHeader9.SelectedIndex = -1;
            columnHeader9.TabStop = true;
            columnHeader9.Text = "Phone";
            columnHeader9.TextAlignment = EventClasses.Alignment.Left;
            columnHeader9.TextColor = System.Drawing.Color.Maroon;
            columnHeader9.TextDefault = "";
            columnHeader9.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader9.UseInDeleteHandler = true;
            columnHeader9.Visible = true;
            columnHeader9.Width = 100;
            columnHeader10.AutoSearchFields = null;
            columnHeader10.Compulsory = false;
            columnHeader10.CustomEditor = null;
            columnHeader10.DataFieldName = "";
            columnHeader10.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader10.DateDefault = "01/01/1900 00:00:00";
            columnHeader10.DecimalPlaces = 2;
            columnHeader10.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader10.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader10.DropdownValues")));
            columnHeader10.Editor = EventClasses.EditControl.TextBox;
            columnHeader10.Enabled = true;
            columnHeader10.File_Filter = "*";
            columnHeader10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader10.FinderType = EventClasses.FinderPadType.None;
            columnHeader10.HasDecimalPlaces = false;
            columnHeader10.Lookup_CanCreate = false;
            columnHeader10.Lookup_CodeFieldName = "";
            columnHeader10.Lookup_DescriptionFieldName = "";
            columnHeader10.Lookup_Filter = "";
            columnHeader10.Lookup_OtherFieldNames = null;
            columnHeader10.Lookup_TableName = "";
            columnHeader10.MaximumLength = 50;
            columnHeader10.NumericDefault = 0D;
            columnHeader10.NumericMaximum = ((long)(999999999));
            columnHeader10.NumericMinimum = ((long)(0));
            columnHeader10.SelectedIndex = -1;
            columnHeader10.TabStop = true;
            columnHeader10.Text = "Fax";
            columnHeader10.TextAlignment = EventClasses.Alignment.Left;
            columnHeader10.TextColor = System.Drawing.Color.Maroon;
            columnHeader10.TextDefault = "";
            columnHeader10.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader10.UseInDeleteHandler = true;
            columnHeader10.Visible = true;
            columnHeader10.Width = 100;
            this.tvPeople.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader4,
        columnHeader5,
        columnHeader6,
        columnHeader7,
        columnHeader8,
        columnHeader9,
        columnHeader10};
            this.tvPeople.ColumnsVisible = true;
            this.tvPeople.DataSource = null;
            this.tvPeople.DataTable = "Rights_Peoples";
            this.tvPeople.DragDropEnabled = false;
            this.tvPeople.DragDropFreely = false;
            this.tvPeople.EnableRowDelete = true;
            this.tvPeople.EnableRowInsert = true;
            this.tvPeople.FooterHeight = 0;
            this.tvPeople.FooterVisible = false;
            this.tvPeople.HeaderHeight = 21;
            this.tvPeople.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.tvPeople.HorizontalScrollVisible = true;
            this.tvPeople.Location = new System.Drawing.Point(9, 12);
            this.tvPeople.MinimumHeight = 0;
            this.tvPeople.MultiSelectRows = false;
            this.tvPeople.Name = "tvPeople";
            this.tvPeople.ParentGrandGrandKey = null;
            this.tvPeople.ParentGrandKey = null;
            this.tvPeople.ParentKey = null;
            this.tvPeople.PrimaryKey = "";
            this.tvPeople.RowCount = 0;
            this.tvPeople.RowHeight = 20;
            this.tvPeople.SecondaryKey = "";
            this.tvPeople.Size = new System.Drawing.Size(773, 175);
            this.tvPeople.TabIndex = 16;
            this.tvPeople.Title = "List of People";
            this.tvPeople.TitleBarVisible = true;
            this.tvPeople.UseLineEditor = false;
            this.tvPeople.VerticalScrollVisible = true;
            // 
            // txtComments
            // 
            this.txtComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComments.AutoSizeBox = true;
            this.txtComments.AutoSort = true;
            this.txtComments.BackColor = System.Drawing.Color.Transparent;
            this.txtComments.Canceled = false;
            this.txtComments.CheckList = false;
            this.txtComments.ContentOrientation = Library.Orientation.Horizontal;
            this.txtComments.Customizable = false;
            this.txtComments.DataFieldName = "Comments";
            this.txtComments.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtComments.DataTableName = "Dealers";
            this.txtComments.DecimalPlaces = 2;
            this.txtComments.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtComments.DropdownItems")));
            this.txtComments.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtComments.DropDownWidth = 0;
            this.txtComments.EditorLeftMargin = 91;
            this.txtComments.EditorTopMargin = 15;
            this.txtComments.FieldType = InputPrompt.EntryType.Text;
            this.txtComments.FileFilter = "All File (*.*)|*.*";
            this.txtComments.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtComments.FinderCriteriaFieldNames = null;
            this.txtComments.FinderType = EventClasses.FinderPadType.None;
            this.txtComments.InitialFolder = "C:\\";
            this.txtComments.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtComments.Items = new EventClasses.Tupple[0];
            this.txtComments.Key = null;
            this.txtComments.LabelText = "Comments";
            this.txtComments.LabelVisible = true;
            this.txtComments.ListColumnSortable = false;
            this.txtComments.ListColumnTitle = "";
            this.txtComments.ListColumnWidth = 0;
            this.txtComments.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtComments.ListItemImage")));
            this.txtComments.ListMultiSelection = true;
            this.txtComments.ListOnlyView = false;
            this.txtComments.Location = new System.Drawing.Point(788, 192);
            this.txtComments.LookupAsPopupList = false;
            this.txtComments.LookupAutoSearchFields = new string[0];
            this.txtComments.LookupCanCreate = false;
            this.txtComments.LookupField1 = "";
            this.txtComments.LookupField2 = "";
            this.txtComments.LookupFilter = "";
            this.txtComments.LookupOtherFields = null;
            this.txtComments.LookupTable = "";
            this.txtComments.MaximumLength = 255;
            this.txtComments.MultiLineText = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.NumericMask = "";
            this.txtComments.NumericMaximum = ((long)(2147483647));
            this.txtComments.NumericMinimum = ((long)(-2147483647));
            this.txtComments.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtComments.Orientation = Library.Orientation.Vertical;
            this.txtComments.ReadOnly = false;
            this.txtComments.RestrictedChars = "";
            this.txtComments.SelectedIndex = -1;
            this.txtComments.Size = new System.Drawing.Size(376, 399);
            this.txtComments.TabIndex = 15;
            this.txtComments.TooltipText = "";
            this.txtComments.TreeItems = null;
            this.txtComments.Value = "";
            this.txtComments.Visible_FileBox_AddButton = false;
            // 
            // txtProfile
            // 
            this.txtProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProfile.AutoSizeBox = true;
            this.txtProfile.AutoSort = true;
            this.txtProfile.BackColor = System.Drawing.Color.Transparent;
            this.txtProfile.Canceled = false;
            this.txtProfile.CheckList = false;
            this.txtProfile.ContentOrientation = Library.Orientation.Horizontal;
            this.txtProfile.Customizable = false;
            this.txtProfile.DataFieldName = "CompanyProfile";
            this.txtProfile.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtProfile.DataTableName = "Dealers";
            this.txtProfile.DecimalPlaces = 2;
            this.txtProfile.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtProfile.DropdownItems")));
            this.txtProfile.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtProfile.DropDownWidth = 0;
            this.txtProfile.EditorLeftMargin = 91;
            this.txtProfile.EditorTopMargin = 15;
            this.txtProfile.FieldType = InputPrompt.EntryType.Text;
            this.txtProfile.FileFilter = "All File (*.*)|*.*";
            this.txtProfile.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtProfile.FinderCriteriaFieldNames = null;
            this.txtProfile.FinderType = EventClasses.FinderPadType.None;
            this.txtProfile.InitialFolder = "C:\\";
            this.txtProfile.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtProfile.Items = new EventClasses.Tupple[0];
            this.txtProfile.Key = null;
            this.txtProfile.LabelText = "Company Profile";
            this.txtProfile.LabelVisible = true;
            this.txtProfile.ListColumnSortable = false;
            this.txtProfile.ListColumnTitle = "";
            this.txtProfile.ListColumnWidth = 0;
            this.txtProfile.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtProfile.ListItemImage")));
            this.txtProfile.ListMultiSelection = true;
            this.txtProfile.ListOnlyView = false;
            this.txtProfile.Location = new System.Drawing.Point(9, 192);
            this.txtProfile.LookupAsPopupList = false;
            this.txtProfile.LookupAutoSearchFields = new string[0];
            this.txtProfile.LookupCanCreate = false;
            this.txtProfile.LookupField1 = "";
            this.txtProfile.LookupField2 = "";
            this.txtProfile.LookupFilter = "";
            this.txtProfile.LookupOtherFields = null;
            this.txtProfile.LookupTable = "";
            this.txtProfile.MaximumLength = 255;
            this.txtProfile.MultiLineText = true;
            this.txtProfile.Name = "txtProfile";
            this.txtProfile.NumericMask = "";
            this.txtProfile.NumericMaximum = ((long)(2147483647));
            this.txtProfile.NumericMinimum = ((long)(-2147483647));
            this.txtProfile.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtProfile.Orientation = Library.Orientation.Vertical;
            this.txtProfile.ReadOnly = false;
            this.txtProfile.RestrictedChars = "";
            this.txtProfile.SelectedIndex = -1;
            this.txtProfile.Size = new System.Drawing.Size(773, 399);
            this.txtProfile.TabIndex = 15;
            this.txtProfile.TooltipText = "";
            this.txtProfile.TreeItems = null;
            this.txtProfile.Value = "";
            this.txtProfile.Visible_FileBox_AddButton = false;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Location = new System.Drawing.Point(788, 12);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(375, 174);
            this.ultraTabControl1.Style = (Infragistics.Win.UltraWinTabControl.UltraTabControlStyle)1;
            this.ultraTabControl1.TabIndex = 18;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Rights Types";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Territories";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Languages";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(371, 148);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tvRights);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(371, 148);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tvTerr);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(371, 148);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.tvLanguages);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(371, 148);
            // 
            // tvTerr
            // 
            this.tvTerr.AnchorPoint = new System.Drawing.Point(0, 0);
            this.tvTerr.BackColor = System.Drawing.Color.Transparent;
            this.tvTerr.BorderVisible = true;
            this.tvTerr.CancelButtonVisible = false;
            this.tvTerr.CanHandleQuery = true;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.ComboBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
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
            columnHeader2.Text = "Territory";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 300;
            this.tvTerr.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader2};
            this.tvTerr.ColumnsVisible = true;
            this.tvTerr.DataSource = null;
            this.tvTerr.DataTable = "Rights_AcctItems";
            this.tvTerr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTerr.DragDropEnabled = false;
            this.tvTerr.DragDropFreely = false;
            this.tvTerr.EnableRowDelete = true;
            this.tvTerr.EnableRowInsert = true;
            this.tvTerr.FooterHeight = 0;
            this.tvTerr.FooterVisible = false;
            this.tvTerr.HeaderHeight = 21;
            this.tvTerr.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.tvTerr.HorizontalScrollVisible = true;
            this.tvTerr.Location = new System.Drawing.Point(0, 0);
            this.tvTerr.MinimumHeight = 0;
            this.tvTerr.MultiSelectRows = false;
            this.tvTerr.Name = "tvTerr";
            this.tvTerr.ParentGrandGrandKey = null;
            this.tvTerr.ParentGrandKey = null;
            this.tvTerr.ParentKey = null;
            this.tvTerr.PrimaryKey = "";
            this.tvTerr.RowCount = 0;
            this.tvTerr.RowHeight = 20;
            this.tvTerr.SecondaryKey = "";
            this.tvTerr.Size = new System.Drawing.Size(371, 148);
            this.tvTerr.TabIndex = 18;
            this.tvTerr.Tag = "2";
            this.tvTerr.Title = "List of Languages";
            this.tvTerr.TitleBarVisible = false;
            this.tvTerr.UseLineEditor = false;
            this.tvTerr.VerticalScrollVisible = true;
            // 
            // tvRights
            // 
            this.tvRights.AnchorPoint = new System.Drawing.Point(0, 0);
            this.tvRights.BackColor = System.Drawing.Color.Transparent;
            this.tvRights.BorderVisible = true;
            this.tvRights.CancelButtonVisible = false;
            this.tvRights.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.ComboBox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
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
            columnHeader1.Text = "Type of Rights";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 300;
            this.tvRights.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1};
            this.tvRights.ColumnsVisible = true;
            this.tvRights.DataSource = null;
            this.tvRights.DataTable = "Rights_AcctItems";
            this.tvRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRights.DragDropEnabled = false;
            this.tvRights.DragDropFreely = false;
            this.tvRights.EnableRowDelete = true;
            this.tvRights.EnableRowInsert = true;
            this.tvRights.FooterHeight = 0;
            this.tvRights.FooterVisible = false;
            this.tvRights.HeaderHeight = 21;
            this.tvRights.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.tvRights.HorizontalScrollVisible = true;
            this.tvRights.Location = new System.Drawing.Point(0, 0);
            this.tvRights.MinimumHeight = 0;
            this.tvRights.MultiSelectRows = false;
            this.tvRights.Name = "tvRights";
            this.tvRights.ParentGrandGrandKey = null;
            this.tvRights.ParentGrandKey = null;
            this.tvRights.ParentKey = null;
            this.tvRights.PrimaryKey = "";
            this.tvRights.RowCount = 0;
            this.tvRights.RowHeight = 20;
            this.tvRights.SecondaryKey = "";
            this.tvRights.Size = new System.Drawing.Size(371, 148);
            this.tvRights.TabIndex = 19;
            this.tvRights.Tag = "1";
            this.tvRights.Title = "List of Languages";
            this.tvRights.TitleBarVisible = false;
            this.tvRights.UseLineEditor = false;
            this.tvRights.VerticalScrollVisible = true;
            // 
            // Dealers_RightsProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "Dealers_RightsProfile";
            this.Size = new System.Drawing.Size(1172, 603);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Library.EntryPack txtProfile;
        private Library.TreeRecorder tvPeople;
        private Library.EntryPack txtComments;
        private Library.TreeRecorder tvLanguages;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Library.TreeRecorder tvTerr;
        private Library.TreeRecorder tvRights;
    }
}
