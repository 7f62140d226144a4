namespace NortaLor
{
    partial class Royalty_Rates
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Royalty_Rates));
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.chkPay = new Library.EntryPack();
            this.txtWhy = new Library.EntryPack();
            this.mrRoyalty = new Library.TreeRecorder();
            this.cntxRightsTemplate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSaveAsTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx4.SuspendLayout();
            this.cntxRightsTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.chkPay);
            this.panelEx4.Controls.Add(this.txtWhy);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(713, 27);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // chkPay
            // 
            this.chkPay.AutoSizeBox = true;
            this.chkPay.AutoSort = true;
            this.chkPay.BackColor = System.Drawing.Color.Transparent;
            this.chkPay.Canceled = false;
            this.chkPay.CheckList = false;
            this.chkPay.ContentOrientation = Library.Orientation.Horizontal;
            this.chkPay.Customizable = false;
            this.chkPay.DataFieldName = "";
            this.chkPay.DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;
            this.chkPay.DataTableName = "";
            this.chkPay.DecimalPlaces = 2;
            this.chkPay.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkPay.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkPay.DropdownItems")));
            this.chkPay.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkPay.DropDownWidth = 0;
            this.chkPay.EditorLeftMargin = 140;
            this.chkPay.EditorTopMargin = 15;
            this.chkPay.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkPay.FileFilter = "All File (*.*)|*.*";
            this.chkPay.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.chkPay.FinderCriteriaFieldNames = null;
            this.chkPay.FinderType = EventClasses.FinderPadType.None;
            this.chkPay.ForeColor = System.Drawing.Color.Navy;
            this.chkPay.InitialFolder = "C:\\";
            this.chkPay.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkPay.Items = new EventClasses.Tupple[0];
            this.chkPay.Key = null;
            this.chkPay.LabelText = "Pay Royalty on this stock.";
            this.chkPay.LabelVisible = false;
            this.chkPay.ListColumnSortable = false;
            this.chkPay.ListColumnTitle = "";
            this.chkPay.ListColumnWidth = 0;
            this.chkPay.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkPay.ListItemImage")));
            this.chkPay.ListMultiSelection = true;
            this.chkPay.ListOnlyView = false;
            this.chkPay.Location = new System.Drawing.Point(3, 3);
            this.chkPay.LookupAsPopupList = false;
            this.chkPay.LookupAutoSearchFields = new string[0];
            this.chkPay.LookupCanCreate = false;
            this.chkPay.LookupField1 = "";
            this.chkPay.LookupField2 = "";
            this.chkPay.LookupFilter = "";
            this.chkPay.LookupOtherFields = null;
            this.chkPay.LookupTable = "";
            this.chkPay.MaximumLength = 50;
            this.chkPay.MultiLineText = false;
            this.chkPay.Name = "chkPay";
            this.chkPay.NumericMask = "";
            this.chkPay.NumericMaximum = 2147483647L;
            this.chkPay.NumericMinimum = -2147483647L;
            this.chkPay.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkPay.Orientation = Library.Orientation.Horizontal;
            this.chkPay.ReadOnly = false;
            this.chkPay.RestrictedChars = "";
            this.chkPay.SelectedIndex = -1;
            this.chkPay.Size = new System.Drawing.Size(157, 13);
            this.chkPay.TabIndex = 2;
            this.chkPay.TooltipText = "";
            this.chkPay.TreeItems = null;
            this.chkPay.Value = "False";
            this.chkPay.Visible_FileBox_AddButton = false;
            // 
            // txtWhy
            // 
            this.txtWhy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWhy.AutoSizeBox = true;
            this.txtWhy.AutoSort = true;
            this.txtWhy.BackColor = System.Drawing.Color.Transparent;
            this.txtWhy.Canceled = false;
            this.txtWhy.CheckList = false;
            this.txtWhy.ContentOrientation = Library.Orientation.Horizontal;
            this.txtWhy.Customizable = false;
            this.txtWhy.DataFieldName = "";
            this.txtWhy.DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;
            this.txtWhy.DataTableName = "";
            this.txtWhy.DecimalPlaces = 2;
            this.txtWhy.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtWhy.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtWhy.DropdownItems")));
            this.txtWhy.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtWhy.DropDownWidth = 0;
            this.txtWhy.EditorLeftMargin = 140;
            this.txtWhy.EditorTopMargin = 15;
            this.txtWhy.FieldType = InputPrompt.EntryType.TextBox;
            this.txtWhy.FileFilter = "All File (*.*)|*.*";
            this.txtWhy.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtWhy.FinderCriteriaFieldNames = null;
            this.txtWhy.FinderType = EventClasses.FinderPadType.None;
            this.txtWhy.ForeColor = System.Drawing.Color.Navy;
            this.txtWhy.InitialFolder = "C:\\";
            this.txtWhy.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtWhy.Items = new EventClasses.Tupple[0];
            this.txtWhy.Key = null;
            this.txtWhy.LabelText = "Why is Royalty not paid?";
            this.txtWhy.LabelVisible = true;
            this.txtWhy.ListColumnSortable = false;
            this.txtWhy.ListColumnTitle = "";
            this.txtWhy.ListColumnWidth = 0;
            this.txtWhy.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWhy.ListItemImage")));
            this.txtWhy.ListMultiSelection = true;
            this.txtWhy.ListOnlyView = false;
            this.txtWhy.Location = new System.Drawing.Point(166, 3);
            this.txtWhy.LookupAsPopupList = false;
            this.txtWhy.LookupAutoSearchFields = new string[0];
            this.txtWhy.LookupCanCreate = false;
            this.txtWhy.LookupField1 = "";
            this.txtWhy.LookupField2 = "";
            this.txtWhy.LookupFilter = "";
            this.txtWhy.LookupOtherFields = null;
            this.txtWhy.LookupTable = "";
            this.txtWhy.MaximumLength = 50;
            this.txtWhy.MultiLineText = false;
            this.txtWhy.Name = "txtWhy";
            this.txtWhy.NumericMask = "";
            this.txtWhy.NumericMaximum = 2147483647L;
            this.txtWhy.NumericMinimum = -2147483647L;
            this.txtWhy.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtWhy.Orientation = Library.Orientation.Horizontal;
            this.txtWhy.ReadOnly = false;
            this.txtWhy.RestrictedChars = "";
            this.txtWhy.SelectedIndex = -1;
            this.txtWhy.Size = new System.Drawing.Size(544, 20);
            this.txtWhy.TabIndex = 1;
            this.txtWhy.TooltipText = "";
            this.txtWhy.TreeItems = null;
            this.txtWhy.Value = "";
            this.txtWhy.Visible_FileBox_AddButton = false;
            // 
            // mrRoyalty
            // 
            this.mrRoyalty.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrRoyalty.BackColor = System.Drawing.Color.Transparent;
            this.mrRoyalty.BorderVisible = true;
            this.mrRoyalty.CancelButtonVisible = false;
            this.mrRoyalty.CanHandleQuery = false;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.FindRecords;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "Code";
            columnHeader1.Lookup_DescriptionFieldName = "Company";
            columnHeader1.Lookup_Filter = "(AcctType = 'PL' or AcctType = 'CT') and Author <> 0";
            columnHeader1.Lookup_OtherFieldNames = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            columnHeader1.Lookup_TableName = "Dealers";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = 999999999L;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Author Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.RegularText;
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
            columnHeader2.NumericMaximum = 999999999L;
            columnHeader2.NumericMinimum = 0L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Company Name";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.ButtonEditor;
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
            columnHeader3.NumericMaximum = 999999999L;
            columnHeader3.NumericMinimum = 0L;
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "Copy Author Rates To";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 150;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.CustomEditor = null;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.ButtonEditor;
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
            columnHeader4.NumericMaximum = 999999999L;
            columnHeader4.NumericMinimum = 0L;
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "Rights Template";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 150;
            this.mrRoyalty.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4};
            this.mrRoyalty.ColumnsVisible = true;
            this.mrRoyalty.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrRoyalty.DataSource = null;
            this.mrRoyalty.DataTable = null;
            this.mrRoyalty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrRoyalty.DragDropEnabled = true;
            this.mrRoyalty.DragDropFreely = false;
            this.mrRoyalty.EnableRowDelete = true;
            this.mrRoyalty.EnableRowInsert = true;
            this.mrRoyalty.FooterHeight = 0;
            this.mrRoyalty.FooterVisible = false;
            this.mrRoyalty.HeaderHeight = 22;
            this.mrRoyalty.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrRoyalty.HorizontalScrollVisible = true;
            this.mrRoyalty.Location = new System.Drawing.Point(0, 27);
            this.mrRoyalty.MinimumHeight = 0;
            this.mrRoyalty.MultiSelectRows = false;
            this.mrRoyalty.Name = "mrRoyalty";
            this.mrRoyalty.ParentGrandGrandKey = null;
            this.mrRoyalty.ParentGrandKey = null;
            this.mrRoyalty.ParentKey = null;
            this.mrRoyalty.PrimaryKey = "AuthorCode";
            this.mrRoyalty.RowCount = 0;
            this.mrRoyalty.RowHeight = 20;
            this.mrRoyalty.SecondaryKey = "";
            this.mrRoyalty.Size = new System.Drawing.Size(713, 240);
            this.mrRoyalty.TabIndex = 0;
            this.mrRoyalty.Title = "Royalty Rate Entries";
            this.mrRoyalty.TitleBarVisible = true;
            this.mrRoyalty.UseLineEditor = true;
            this.mrRoyalty.VerticalScrollVisible = true;
            this.mrRoyalty.Visible = false;
            // 
            // cntxRightsTemplate
            // 
            this.cntxRightsTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveAsTemplate,
            this.toolStripSeparator1});
            this.cntxRightsTemplate.Name = "contextMenuStrip1";
            this.cntxRightsTemplate.Size = new System.Drawing.Size(181, 54);
            this.cntxRightsTemplate.Opening += new System.ComponentModel.CancelEventHandler(this.cntxRightsTemplate_Opening);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuSaveAsTemplate
            // 
            this.mnuSaveAsTemplate.Image = global::NortaLor.Properties.Resources.Save;
            this.mnuSaveAsTemplate.Name = "mnuSaveAsTemplate";
            this.mnuSaveAsTemplate.Size = new System.Drawing.Size(180, 22);
            this.mnuSaveAsTemplate.Text = "Save as template";
            this.mnuSaveAsTemplate.Click += new System.EventHandler(this.mnuSaveAsTemplate_Click);
            // 
            // Royalty_Rates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrRoyalty);
            this.Controls.Add(this.panelEx4);
            this.Name = "Royalty_Rates";
            this.Size = new System.Drawing.Size(713, 267);
            this.panelEx4.ResumeLayout(false);
            this.cntxRightsTemplate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Library.TreeRecorder mrRoyalty;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Library.EntryPack txtWhy;
        private Library.EntryPack chkPay;
        private System.Windows.Forms.ContextMenuStrip cntxRightsTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAsTemplate;
    }
}
