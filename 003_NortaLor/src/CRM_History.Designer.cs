namespace NortaLor
{
    partial class CRM_History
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRM_History));
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtDetails = new Library.EntryPack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lstFiles = new Library.TreeRecorder();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.okCloseUI1 = new Library.OkCloseUI();
            this.cboDate = new Library.EntryPack();
            this.cboType = new Library.EntryPack();
            this.cboBY = new CRM_Object_Dropdown();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtDetails);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(478, 252);
            // 
            // txtDetails
            // 
            this.txtDetails.AutoSizeBox = true;
            this.txtDetails.AutoSort = true;
            this.txtDetails.BackColor = System.Drawing.Color.Transparent;
            this.txtDetails.Canceled = false;
            this.txtDetails.CheckList = false;
            this.txtDetails.Customizable = false;
            this.txtDetails.DataFieldName = "";
            this.txtDetails.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtDetails.DataTableName = "";
            this.txtDetails.DecimalPlaces = 2;
            this.txtDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDetails.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtDetails.DropdownItems")));
            this.txtDetails.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtDetails.DropDownWidth = 0;
            this.txtDetails.EditorLeftMargin = 91;
            this.txtDetails.EditorTopMargin = 15;
            this.txtDetails.FieldType = InputPrompt.EntryType.Text;
            this.txtDetails.FileFilter = "All File (*.*)|*.*";
            this.txtDetails.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtDetails.FinderCriteriaFieldNames = null;
            this.txtDetails.FinderType = EventClasses.FinderPadType.None;
            this.txtDetails.InitialFolder = "C:\\";
            this.txtDetails.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDetails.Items = new EventClasses.Tupple[0];
            this.txtDetails.Key = null;
            this.txtDetails.LabelText = "History Note:";
            this.txtDetails.LabelVisible = false;
            this.txtDetails.ListColumnSortable = false;
            this.txtDetails.ListColumnTitle = "";
            this.txtDetails.ListColumnWidth = 0;
            this.txtDetails.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDetails.ListItemImage")));
            this.txtDetails.ListMultiSelection = true;
            this.txtDetails.ListOnlyView = false;
            this.txtDetails.Location = new System.Drawing.Point(0, 0);
            this.txtDetails.LookupAsPopupList = false;
            this.txtDetails.LookupAutoSearchFields = new string[0];
            this.txtDetails.LookupCanCreate = false;
            this.txtDetails.LookupField1 = "";
            this.txtDetails.LookupField2 = "";
            this.txtDetails.LookupFilter = "";
            this.txtDetails.LookupOtherFields = null;
            this.txtDetails.LookupTable = "";
            this.txtDetails.MaximumLength = 8000;
            this.txtDetails.MultiLineText = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.NumericMask = "";
            this.txtDetails.NumericMaximum = 2147483647L;
            this.txtDetails.NumericMinimum = -2147483647L;
            this.txtDetails.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDetails.Orientation = Library.Orientation.Vertical;
            this.txtDetails.ReadOnly = false;
            this.txtDetails.RestrictedChars = "";
            this.txtDetails.SelectedIndex = -1;
            this.txtDetails.Size = new System.Drawing.Size(478, 252);
            this.txtDetails.TabIndex = 0;
            this.txtDetails.TooltipText = "";
            this.txtDetails.TreeItems = null;
            this.txtDetails.Value = "";
            this.txtDetails.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.lstFiles);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(478, 252);
            // 
            // lstFiles
            // 
            this.lstFiles.AnchorPoint = new System.Drawing.Point(0, 0);
            this.lstFiles.BackColor = System.Drawing.Color.Transparent;
            this.lstFiles.BorderVisible = true;
            this.lstFiles.CancelButtonVisible = false;
            this.lstFiles.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.FileSelector;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*.*";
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
            columnHeader1.NumericMaximum = 999999999L;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Attachment";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 380;
            this.lstFiles.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1};
            this.lstFiles.ColumnsVisible = false;
            this.lstFiles.DataSource = null;
            this.lstFiles.DataTable = null;
            this.lstFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFiles.DragDropEnabled = false;
            this.lstFiles.DragDropFreely = false;
            this.lstFiles.EnableRowDelete = true;
            this.lstFiles.EnableRowInsert = true;
            this.lstFiles.FooterHeight = 0;
            this.lstFiles.FooterVisible = false;
            this.lstFiles.HeaderHeight = 21;
            this.lstFiles.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.lstFiles.HorizontalScrollVisible = true;
            this.lstFiles.Location = new System.Drawing.Point(0, 0);
            this.lstFiles.MinimumHeight = 0;
            this.lstFiles.MultiSelectRows = false;
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.ParentGrandGrandKey = null;
            this.lstFiles.ParentGrandKey = null;
            this.lstFiles.ParentKey = null;
            this.lstFiles.PrimaryKey = "";
            this.lstFiles.RowCount = 0;
            this.lstFiles.RowHeight = 20;
            this.lstFiles.SecondaryKey = "";
            this.lstFiles.Size = new System.Drawing.Size(478, 252);
            this.lstFiles.TabIndex = 0;
            this.lstFiles.Title = "";
            this.lstFiles.TitleBarVisible = false;
            this.lstFiles.UseLineEditor = false;
            this.lstFiles.VerticalScrollVisible = true;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 91);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(480, 275);
            this.ultraTabControl1.Style = (Infragistics.Win.UltraWinTabControl.UltraTabControlStyle)13;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance1;
            this.ultraTabControl1.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Action Details";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Attachment Files";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(478, 252);
            // 
            // okCloseUI1
            // 
            this.okCloseUI1.BackColor = System.Drawing.Color.Transparent;
            this.okCloseUI1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCloseUI1.FormAcceptButton = false;
            this.okCloseUI1.Location = new System.Drawing.Point(0, 372);
            this.okCloseUI1.Name = "okCloseUI1";
            this.okCloseUI1.Size = new System.Drawing.Size(486, 31);
            this.okCloseUI1.TabIndex = 4;
            // 
            // cboDate
            // 
            this.cboDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDate.AutoSizeBox = true;
            this.cboDate.AutoSort = true;
            this.cboDate.BackColor = System.Drawing.Color.Transparent;
            this.cboDate.Canceled = false;
            this.cboDate.CheckList = false;
            this.cboDate.Customizable = false;
            this.cboDate.DataFieldName = "";
            this.cboDate.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboDate.DataTableName = "";
            this.cboDate.DecimalPlaces = 2;
            this.cboDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboDate.DropdownItems")));
            this.cboDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDate.DropDownWidth = 0;
            this.cboDate.EditorLeftMargin = 70;
            this.cboDate.EditorTopMargin = 15;
            this.cboDate.FieldType = InputPrompt.EntryType.Date;
            this.cboDate.FileFilter = "All File (*.*)|*.*";
            this.cboDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboDate.FinderCriteriaFieldNames = null;
            this.cboDate.FinderType = EventClasses.FinderPadType.None;
            this.cboDate.InitialFolder = "C:\\";
            this.cboDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboDate.Items = new EventClasses.Tupple[0];
            this.cboDate.Key = null;
            this.cboDate.LabelText = "Action Date:";
            this.cboDate.LabelVisible = true;
            this.cboDate.ListColumnSortable = false;
            this.cboDate.ListColumnTitle = "";
            this.cboDate.ListColumnWidth = 0;
            this.cboDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDate.ListItemImage")));
            this.cboDate.ListMultiSelection = true;
            this.cboDate.ListOnlyView = false;
            this.cboDate.Location = new System.Drawing.Point(3, 37);
            this.cboDate.LookupAsPopupList = false;
            this.cboDate.LookupAutoSearchFields = new string[0];
            this.cboDate.LookupCanCreate = false;
            this.cboDate.LookupField1 = "";
            this.cboDate.LookupField2 = "";
            this.cboDate.LookupFilter = "";
            this.cboDate.LookupOtherFields = null;
            this.cboDate.LookupTable = "";
            this.cboDate.MaximumLength = 50;
            this.cboDate.MultiLineText = false;
            this.cboDate.Name = "cboDate";
            this.cboDate.NumericMask = "";
            this.cboDate.NumericMaximum = 2147483647L;
            this.cboDate.NumericMinimum = -2147483647L;
            this.cboDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDate.Orientation = Library.Orientation.Horizontal;
            this.cboDate.ReadOnly = false;
            this.cboDate.RestrictedChars = "";
            this.cboDate.SelectedIndex = -1;
            this.cboDate.Size = new System.Drawing.Size(480, 21);
            this.cboDate.TabIndex = 1;
            this.cboDate.TooltipText = "";
            this.cboDate.TreeItems = null;
            this.cboDate.Value = "0";
            this.cboDate.Visible_FileBox_AddButton = false;
            // 
            // cboType
            // 
            this.cboType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboType.AutoSizeBox = true;
            this.cboType.AutoSort = true;
            this.cboType.BackColor = System.Drawing.Color.Transparent;
            this.cboType.Canceled = false;
            this.cboType.CheckList = false;
            this.cboType.Customizable = false;
            this.cboType.DataFieldName = "";
            this.cboType.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboType.DataTableName = "";
            this.cboType.DecimalPlaces = 2;
            this.cboType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboType.DropdownItems")));
            this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboType.DropDownWidth = 0;
            this.cboType.EditorLeftMargin = 70;
            this.cboType.EditorTopMargin = 15;
            this.cboType.FieldType = InputPrompt.EntryType.Dropdown;
            this.cboType.FileFilter = "All File (*.*)|*.*";
            this.cboType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboType.FinderCriteriaFieldNames = null;
            this.cboType.FinderType = EventClasses.FinderPadType.None;
            this.cboType.InitialFolder = "C:\\";
            this.cboType.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "Emails";
            tupple1.Tag = null;
            tupple1.Text = "Emails";
            tupple2.Image = null;
            tupple2.Key = "Phone Calls";
            tupple2.Tag = null;
            tupple2.Text = "Phone Calls";
            this.cboType.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2};
            this.cboType.Key = null;
            this.cboType.LabelText = "Action Type:";
            this.cboType.LabelVisible = true;
            this.cboType.ListColumnSortable = false;
            this.cboType.ListColumnTitle = "";
            this.cboType.ListColumnWidth = 0;
            this.cboType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboType.ListItemImage")));
            this.cboType.ListMultiSelection = true;
            this.cboType.ListOnlyView = false;
            this.cboType.Location = new System.Drawing.Point(3, 64);
            this.cboType.LookupAsPopupList = false;
            this.cboType.LookupAutoSearchFields = new string[0];
            this.cboType.LookupCanCreate = false;
            this.cboType.LookupField1 = "";
            this.cboType.LookupField2 = "";
            this.cboType.LookupFilter = "";
            this.cboType.LookupOtherFields = null;
            this.cboType.LookupTable = "";
            this.cboType.MaximumLength = 50;
            this.cboType.MultiLineText = false;
            this.cboType.Name = "cboType";
            this.cboType.NumericMask = "";
            this.cboType.NumericMaximum = 2147483647L;
            this.cboType.NumericMinimum = -2147483647L;
            this.cboType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboType.Orientation = Library.Orientation.Horizontal;
            this.cboType.ReadOnly = false;
            this.cboType.RestrictedChars = "";
            this.cboType.SelectedIndex = 0;
            this.cboType.Size = new System.Drawing.Size(480, 21);
            this.cboType.TabIndex = 2;
            this.cboType.TooltipText = "";
            this.cboType.TreeItems = null;
            this.cboType.Value = "Emails";
            this.cboType.Visible_FileBox_AddButton = false;
            // 
            // cboBY
            // 
            this.cboBY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBY.AutoSizeBox = true;
            this.cboBY.AutoSort = true;
            this.cboBY.BackColor = System.Drawing.Color.Transparent;
            this.cboBY.Canceled = false;
            this.cboBY.CheckList = false;
            this.cboBY.ContactTypeDefault = Utilities.CRM_ContactTypes.Staff;
            this.cboBY.ContactTypeRestricted = false;
            this.cboBY.Customizable = false;
            this.cboBY.DataFieldName = "";
            this.cboBY.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboBY.DataTableName = "";
            this.cboBY.DecimalPlaces = 2;
            this.cboBY.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboBY.DropdownItems")));
            this.cboBY.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboBY.DropdownType = Utilities.CRM_Object_DropdownTypes.Contacts;
            this.cboBY.DropDownWidth = 0;
            this.cboBY.EditorLeftMargin = 70;
            this.cboBY.EditorTopMargin = 15;
            this.cboBY.FieldType = InputPrompt.EntryType.Dropdown;
            this.cboBY.FileFilter = "All File (*.*)|*.*";
            this.cboBY.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboBY.FinderCriteriaFieldNames = null;
            this.cboBY.FinderType = EventClasses.FinderPadType.None;
            this.cboBY.InitialFolder = "C:\\";
            this.cboBY.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboBY.Items = new EventClasses.Tupple[0];
            this.cboBY.Key = null;
            this.cboBY.LabelText = "Action By:";
            this.cboBY.LabelVisible = true;
            this.cboBY.ListColumnSortable = false;
            this.cboBY.ListColumnTitle = "";
            this.cboBY.ListColumnWidth = 0;
            this.cboBY.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboBY.ListItemImage")));
            this.cboBY.ListMultiSelection = true;
            this.cboBY.ListOnlyView = false;
            this.cboBY.Location = new System.Drawing.Point(4, 10);
            this.cboBY.LookupAsPopupList = false;
            this.cboBY.LookupAutoSearchFields = new string[0];
            this.cboBY.LookupCanCreate = false;
            this.cboBY.LookupField1 = "";
            this.cboBY.LookupField2 = "";
            this.cboBY.LookupFilter = "";
            this.cboBY.LookupOtherFields = null;
            this.cboBY.LookupTable = "";
            this.cboBY.MaximumLength = 50;
            this.cboBY.MultiLineText = false;
            this.cboBY.Name = "cboBY";
            this.cboBY.NumericMask = "";
            this.cboBY.NumericMaximum = 2147483647L;
            this.cboBY.NumericMinimum = -2147483647L;
            this.cboBY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboBY.Orientation = Library.Orientation.Horizontal;
            this.cboBY.ReadOnly = false;
            this.cboBY.RestrictedChars = "";
            this.cboBY.SelectedIndex = -1;
            this.cboBY.Size = new System.Drawing.Size(479, 21);
            this.cboBY.TabIndex = 0;
            this.cboBY.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboBY.TreeItems = null;
            this.cboBY.Value = "";
            this.cboBY.Visible_FileBox_AddButton = false;
            // 
            // CRM_History
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.okCloseUI1);
            this.Controls.Add(this.cboDate);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.cboBY);
            this.Name = "CRM_History";
            this.Size = new System.Drawing.Size(486, 403);
            this.Load += new System.EventHandler(this.CRM_History_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Library.EntryPack cboType;
        private Library.EntryPack cboDate;
        private Library.TreeRecorder lstFiles;
        private Library.EntryPack txtDetails;
        private Library.OkCloseUI okCloseUI1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private CRM_Object_Dropdown cboBY;
    }
}
