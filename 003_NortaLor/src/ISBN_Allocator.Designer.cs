namespace NortaLor
{
    partial class ISBN_Allocator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ISBN_Allocator));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
            Library.GridEditorColumn gridEditorColumn1 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn2 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn3 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn4 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn5 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn6 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn7 = new Library.GridEditorColumn();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.txtFrom = new DevComponents.DotNetBar.TextBoxItem();
            this.txtTo = new DevComponents.DotNetBar.TextBoxItem();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.pBar = new DevComponents.DotNetBar.ProgressBarItem();
            this.mrISBNs = new Library.GridEditor();
            this.cboImprint = new DevComponents.DotNetBar.ComboBoxItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboImprint,
            this.txtFrom,
            this.txtTo,
            this.btnAdd,
            this.pBar});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(713, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // txtFrom
            // 
            this.txtFrom.AlwaysShowCaption = true;
            this.txtFrom.Caption = "From";
            this.txtFrom.MaxLength = 13;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.TextBoxWidth = 90;
            this.txtFrom.Tooltip = "From ISBN-13";
            this.txtFrom.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // txtTo
            // 
            this.txtTo.AlwaysShowCaption = true;
            this.txtTo.Caption = "To";
            this.txtTo.MaxLength = 13;
            this.txtTo.Name = "txtTo";
            this.txtTo.TextBoxWidth = 90;
            this.txtTo.Tooltip = "To ISBN-13";
            this.txtTo.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.Image = global::NortaLor.Properties.Resources.Select;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add Range";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pBar
            // 
            this.pBar.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pBar.BeginGroup = true;
            this.pBar.ChunkGradientAngle = 0F;
            this.pBar.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.pBar.Name = "pBar";
            this.pBar.RecentlyUsed = false;
            this.pBar.Stretch = true;
            // 
            // mrISBNs
            // 
            this.mrISBNs.AllowRowSizing = true;
            this.mrISBNs.BackColor = System.Drawing.Color.Transparent;
            this.mrISBNs.CanAddNewRow = false;
            this.mrISBNs.CanDeleteRow = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "Imprint";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.Default;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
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
            columnHeader1.Text = "Imprint";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 100;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "ISBN_13";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.Default;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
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
            columnHeader2.Text = "ISBN-13 Value";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 120;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "AssignedTo";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.Default;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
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
            columnHeader3.Text = "Assigned To Stock";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 110;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "AssignedBy";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.Default;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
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
            columnHeader4.Text = "Assigned By";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 100;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.DataFieldName = "AssignDate";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.Default;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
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
            columnHeader5.Text = "Assigned When?";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 100;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = false;
            columnHeader6.DataFieldName = "CreatedBy";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl.Default;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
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
            columnHeader6.Text = "Created By";
            columnHeader6.TextAlignment = EventClasses.Alignment.Left;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = false;
            columnHeader6.Width = 100;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.DataFieldName = "CreatedDate";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            columnHeader7.DateDefault = "01/01/1900 00:00:00";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
            columnHeader7.Editor = EventClasses.EditControl.Default;
            columnHeader7.Enabled = true;
            columnHeader7.File_Filter = "*";
            columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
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
            columnHeader7.Text = "Created When?";
            columnHeader7.TextAlignment = EventClasses.Alignment.Left;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = false;
            columnHeader7.Width = 100;
            this.mrISBNs.ColumnHeaders = new EventClasses.ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader4,
            columnHeader5,
            columnHeader6,
            columnHeader7};
            gridEditorColumn1.ColumnDataSource = null;
            gridEditorColumn1.ColumnDataType = typeof(string);
            gridEditorColumn1.ColumnEntryType = InputPrompt.EntryType.Default;
            gridEditorColumn1.ColumnIndex = 0;
            gridEditorColumn1.Compulsory = false;
            gridEditorColumn1.DataField = "Imprint";
            gridEditorColumn1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            gridEditorColumn1.DecimalPlaces = 2;
            gridEditorColumn1.DefaultValue = "";
            gridEditorColumn1.Enabled = true;
            gridEditorColumn1.Lookup_CanCreate = false;
            gridEditorColumn1.Lookup_CodeFieldName = "";
            gridEditorColumn1.Lookup_DescriptionFieldName = "";
            gridEditorColumn1.Lookup_Filter = "";
            gridEditorColumn1.Lookup_OtherFieldNames = null;
            gridEditorColumn1.Lookup_TableName = "";
            gridEditorColumn1.Maximum = 999999999D;
            gridEditorColumn1.Minimum = 0D;
            gridEditorColumn1.Visible = true;
            gridEditorColumn1.Width = 100;
            gridEditorColumn2.ColumnDataSource = null;
            gridEditorColumn2.ColumnDataType = typeof(string);
            gridEditorColumn2.ColumnEntryType = InputPrompt.EntryType.Default;
            gridEditorColumn2.ColumnIndex = 1;
            gridEditorColumn2.Compulsory = false;
            gridEditorColumn2.DataField = "ISBN_13";
            gridEditorColumn2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            gridEditorColumn2.DecimalPlaces = 2;
            gridEditorColumn2.DefaultValue = "";
            gridEditorColumn2.Enabled = true;
            gridEditorColumn2.Lookup_CanCreate = false;
            gridEditorColumn2.Lookup_CodeFieldName = "";
            gridEditorColumn2.Lookup_DescriptionFieldName = "";
            gridEditorColumn2.Lookup_Filter = "";
            gridEditorColumn2.Lookup_OtherFieldNames = null;
            gridEditorColumn2.Lookup_TableName = "";
            gridEditorColumn2.Maximum = 999999999D;
            gridEditorColumn2.Minimum = 0D;
            gridEditorColumn2.Visible = true;
            gridEditorColumn2.Width = 120;
            gridEditorColumn3.ColumnDataSource = null;
            gridEditorColumn3.ColumnDataType = typeof(string);
            gridEditorColumn3.ColumnEntryType = InputPrompt.EntryType.Default;
            gridEditorColumn3.ColumnIndex = 2;
            gridEditorColumn3.Compulsory = false;
            gridEditorColumn3.DataField = "AssignedTo";
            gridEditorColumn3.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            gridEditorColumn3.DecimalPlaces = 2;
            gridEditorColumn3.DefaultValue = "";
            gridEditorColumn3.Enabled = true;
            gridEditorColumn3.Lookup_CanCreate = false;
            gridEditorColumn3.Lookup_CodeFieldName = "";
            gridEditorColumn3.Lookup_DescriptionFieldName = "";
            gridEditorColumn3.Lookup_Filter = "";
            gridEditorColumn3.Lookup_OtherFieldNames = null;
            gridEditorColumn3.Lookup_TableName = "";
            gridEditorColumn3.Maximum = 999999999D;
            gridEditorColumn3.Minimum = 0D;
            gridEditorColumn3.Visible = true;
            gridEditorColumn3.Width = 110;
            gridEditorColumn4.ColumnDataSource = null;
            gridEditorColumn4.ColumnDataType = typeof(string);
            gridEditorColumn4.ColumnEntryType = InputPrompt.EntryType.Default;
            gridEditorColumn4.ColumnIndex = 3;
            gridEditorColumn4.Compulsory = false;
            gridEditorColumn4.DataField = "AssignedBy";
            gridEditorColumn4.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            gridEditorColumn4.DecimalPlaces = 2;
            gridEditorColumn4.DefaultValue = "";
            gridEditorColumn4.Enabled = true;
            gridEditorColumn4.Lookup_CanCreate = false;
            gridEditorColumn4.Lookup_CodeFieldName = "";
            gridEditorColumn4.Lookup_DescriptionFieldName = "";
            gridEditorColumn4.Lookup_Filter = "";
            gridEditorColumn4.Lookup_OtherFieldNames = null;
            gridEditorColumn4.Lookup_TableName = "";
            gridEditorColumn4.Maximum = 999999999D;
            gridEditorColumn4.Minimum = 0D;
            gridEditorColumn4.Visible = true;
            gridEditorColumn4.Width = 100;
            gridEditorColumn5.ColumnDataSource = null;
            gridEditorColumn5.ColumnDataType = typeof(System.DateTime);
            gridEditorColumn5.ColumnEntryType = InputPrompt.EntryType.Default;
            gridEditorColumn5.ColumnIndex = 4;
            gridEditorColumn5.Compulsory = false;
            gridEditorColumn5.DataField = "AssignDate";
            gridEditorColumn5.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            gridEditorColumn5.DecimalPlaces = 2;
            gridEditorColumn5.DefaultValue = "";
            gridEditorColumn5.Enabled = true;
            gridEditorColumn5.Lookup_CanCreate = false;
            gridEditorColumn5.Lookup_CodeFieldName = "";
            gridEditorColumn5.Lookup_DescriptionFieldName = "";
            gridEditorColumn5.Lookup_Filter = "";
            gridEditorColumn5.Lookup_OtherFieldNames = null;
            gridEditorColumn5.Lookup_TableName = "";
            gridEditorColumn5.Maximum = 999999999D;
            gridEditorColumn5.Minimum = 0D;
            gridEditorColumn5.Visible = true;
            gridEditorColumn5.Width = 100;
            gridEditorColumn6.ColumnDataSource = null;
            gridEditorColumn6.ColumnDataType = typeof(string);
            gridEditorColumn6.ColumnEntryType = InputPrompt.EntryType.Default;
            gridEditorColumn6.ColumnIndex = 5;
            gridEditorColumn6.Compulsory = false;
            gridEditorColumn6.DataField = "CreatedBy";
            gridEditorColumn6.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            gridEditorColumn6.DecimalPlaces = 2;
            gridEditorColumn6.DefaultValue = "";
            gridEditorColumn6.Enabled = true;
            gridEditorColumn6.Lookup_CanCreate = false;
            gridEditorColumn6.Lookup_CodeFieldName = "";
            gridEditorColumn6.Lookup_DescriptionFieldName = "";
            gridEditorColumn6.Lookup_Filter = "";
            gridEditorColumn6.Lookup_OtherFieldNames = null;
            gridEditorColumn6.Lookup_TableName = "";
            gridEditorColumn6.Maximum = 999999999D;
            gridEditorColumn6.Minimum = 0D;
            gridEditorColumn6.Visible = false;
            gridEditorColumn6.Width = 100;
            gridEditorColumn7.ColumnDataSource = null;
            gridEditorColumn7.ColumnDataType = typeof(System.DateTime);
            gridEditorColumn7.ColumnEntryType = InputPrompt.EntryType.Default;
            gridEditorColumn7.ColumnIndex = 6;
            gridEditorColumn7.Compulsory = false;
            gridEditorColumn7.DataField = "CreatedDate";
            gridEditorColumn7.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            gridEditorColumn7.DecimalPlaces = 2;
            gridEditorColumn7.DefaultValue = "";
            gridEditorColumn7.Enabled = true;
            gridEditorColumn7.Lookup_CanCreate = false;
            gridEditorColumn7.Lookup_CodeFieldName = "";
            gridEditorColumn7.Lookup_DescriptionFieldName = "";
            gridEditorColumn7.Lookup_Filter = "";
            gridEditorColumn7.Lookup_OtherFieldNames = null;
            gridEditorColumn7.Lookup_TableName = "";
            gridEditorColumn7.Maximum = 999999999D;
            gridEditorColumn7.Minimum = 0D;
            gridEditorColumn7.Visible = false;
            gridEditorColumn7.Width = 100;
            this.mrISBNs.ColumnOverrides = new Library.GridEditorColumn[] {
            gridEditorColumn1,
            gridEditorColumn2,
            gridEditorColumn3,
            gridEditorColumn4,
            gridEditorColumn5,
            gridEditorColumn6,
            gridEditorColumn7};
            this.mrISBNs.DataTableName = "";
            this.mrISBNs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrISBNs.DocumentTitle = "";
            this.mrISBNs.FooterVisible = false;
            this.mrISBNs.HideHorizontalScroll = false;
            this.mrISBNs.HideVerticalScroll = false;
            this.mrISBNs.Location = new System.Drawing.Point(0, 27);
            this.mrISBNs.Name = "mrISBNs";
            this.mrISBNs.Size = new System.Drawing.Size(713, 474);
            this.mrISBNs.TabIndex = 2;
            // 
            // cboImprint
            // 
            this.cboImprint.AlwaysShowCaption = true;
            this.cboImprint.Caption = "Imprint";
            this.cboImprint.ComboWidth = 100;
            this.cboImprint.DropDownHeight = 106;
            this.cboImprint.ItemHeight = 16;
            this.cboImprint.Name = "cboImprint";
            // 
            // ISBN_Allocator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrISBNs);
            this.Controls.Add(this.bar1);
            this.Name = "ISBN_Allocator";
            this.Size = new System.Drawing.Size(713, 501);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.TextBoxItem txtFrom;
        private DevComponents.DotNetBar.TextBoxItem txtTo;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ProgressBarItem pBar;
        private Library.GridEditor mrISBNs;
        private DevComponents.DotNetBar.ComboBoxItem cboImprint;
    }
}
