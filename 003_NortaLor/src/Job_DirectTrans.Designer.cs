namespace NortaLor
{
	partial class Job_DirectTrans
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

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

		/// <summary>
		/// Component designer generated code
		/// </summary>
		private void InitializeComponent()
		{
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader(); 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Job_DirectTrans));
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.jPanel = new NortaLor.StockPanel();
            this.mrTransactions = new Library.TreeRecorder();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.jPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.mrTransactions);
            this.splitContainer1.Size = new System.Drawing.Size(1460, 498);
            this.splitContainer1.SplitterDistance = 224;
            this.splitContainer1.TabIndex = 3;
            // 
            // jPanel
            // 
            this.jPanel.AccountCode = "";
            this.jPanel.BackColor = System.Drawing.Color.Transparent;
            this.jPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jPanel.Header = "Stock Ledger";
            this.jPanel.Location = new System.Drawing.Point(0, 0);
            this.jPanel.Name = "jPanel";
            this.jPanel.Size = new System.Drawing.Size(224, 498);
            this.jPanel.TabIndex = 0;
            this.jPanel.TransactionCurrency = "";
            this.jPanel.TransactionDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.jPanel.TransactionReference = "";
            this.jPanel.Visible_Account = false;
            this.jPanel.Visible_Consignment = false;
            this.jPanel.Visible_Documents = false;
            this.jPanel.Visible_FromLocation = false;
            this.jPanel.Visible_POP_Funcs = false;
            this.jPanel.Visible_StockTake = false;
            // 
            // mrTransactions
            // 
            this.mrTransactions.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrTransactions.BackColor = System.Drawing.Color.Transparent;
            this.mrTransactions.BorderVisible = true;
            this.mrTransactions.CancelButtonVisible = false;
            this.mrTransactions.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = true;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "Stock_Code";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.NOSPACESTRING;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl._FINDERPAD;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SELECT_FILE;
            columnHeader1.FinderType = EventClasses.FinderPadType.STRING_FINDER;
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
            columnHeader1.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = true;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "Nominal";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.NOSPACESTRING;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl._DROPPAD;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SELECT_FILE;
            columnHeader2.FinderType = EventClasses.FinderPadType.STRING_FINDER;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "AcctCode";
            columnHeader2.Lookup_DescriptionFieldName = "AcctName";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = new string[] {
        "FX_Currency"};
            columnHeader2.Lookup_TableName = "Accounts_NLA";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(9999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Cost Code";
            columnHeader2.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 203;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = true;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "Details";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.NOSPACESTRING;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl._TEXTBOX;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SELECT_FILE;
            columnHeader3.FinderType = EventClasses.FinderPadType.STRING_FINDER;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "Code";
            columnHeader3.Lookup_DescriptionFieldName = "Description";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "Job_costs";
            columnHeader3.MaximumLength = 100;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = ((long)(9999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Details";
            columnHeader3.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 264;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.CustomEditor = null;
            columnHeader4.DataFieldName = "Quantity";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.NOSPACESTRING;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl._NUMERIC_PLUSMINUS;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SELECT_FILE;
            columnHeader4.FinderType = EventClasses.FinderPadType.STRING_FINDER;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 1D;
            columnHeader4.NumericMaximum = ((long)(999999));
            columnHeader4.NumericMinimum = ((long)(-999999));
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Quantity";
            columnHeader4.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 65;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.CustomEditor = null;
            columnHeader5.DataFieldName = "TaxCode";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.NOSPACESTRING;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 4;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl._NUMERIC_PLUSMINUS;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SELECT_FILE;
            columnHeader5.FinderType = EventClasses.FinderPadType.STRING_FINDER;
            columnHeader5.HasDecimalPlaces = true;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "Code";
            columnHeader5.Lookup_DescriptionFieldName = "Title";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = new string[] {
        "Rate"};
            columnHeader5.Lookup_TableName = "Taxes";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = ((long)(99999));
            columnHeader5.NumericMinimum = ((long)(0));
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Rate";
            columnHeader5.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = false;
            columnHeader5.Visible = true;
            columnHeader5.Width = 91;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = false;
            columnHeader6.CustomEditor = null;
            columnHeader6.DataFieldName = "Amount";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.NONSPACESTRINGDECIMAL;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 4;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl._NUMERIC_PLUSMINUS;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SELECT_FILE;
            columnHeader6.FinderType = EventClasses.FinderPadType.STRING_FINDER;
            columnHeader6.HasDecimalPlaces = true;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "";
            columnHeader6.Lookup_DescriptionFieldName = "";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = null;
            columnHeader6.Lookup_TableName = "";
            columnHeader6.MaximumLength = 50;
            columnHeader6.NumericDefault = 0D;
            columnHeader6.NumericMaximum = ((long)(999999999));
            columnHeader6.NumericMinimum = ((long)(-999999999));
            columnHeader6.SelectedIndex = -1;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "Amount";
            columnHeader6.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 121;
            this.mrTransactions.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5,
        columnHeader6};
            this.mrTransactions.ColumnsVisible = true;
            this.mrTransactions.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrTransactions.DataSource = null;
            this.mrTransactions.DataTable = null;
            this.mrTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrTransactions.DragDropEnabled = false;
            this.mrTransactions.DragDropFreely = false;
            this.mrTransactions.EnableRowDelete = true;
            this.mrTransactions.EnableRowInsert = true;
            this.mrTransactions.FooterHeight = 0;
            this.mrTransactions.FooterVisible = true;
            this.mrTransactions.HeaderHeight = 22;
            this.mrTransactions.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrTransactions.HorizontalScrollVisible = true;
            this.mrTransactions.Location = new System.Drawing.Point(0, 0);
            this.mrTransactions.MinimumHeight = 0;
            this.mrTransactions.MultiSelectRows = false;
            this.mrTransactions.Name = "mrTransactions";
            this.mrTransactions.ParentGrandGrandKey = null;
            this.mrTransactions.ParentGrandKey = null;
            this.mrTransactions.ParentKey = null;
            this.mrTransactions.PrimaryKey = "";
            this.mrTransactions.RowCount = 0;
            this.mrTransactions.RowHeight = 20;
            this.mrTransactions.SecondaryKey = "";
            this.mrTransactions.Size = new System.Drawing.Size(1232, 498);
            this.mrTransactions.TabIndex = 6;
            this.mrTransactions.Title = "Direct Job Transactions";
            this.mrTransactions.TitleBarVisible = true;
            this.mrTransactions.UseLineEditor = false;
            this.mrTransactions.VerticalScrollVisible = true;
            // 
            // Job_DirectTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Job_DirectTrans";
            this.Size = new System.Drawing.Size(1460, 498);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private Library.TreeRecorder mrTransactions;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private StockPanel jPanel;
	}
}
