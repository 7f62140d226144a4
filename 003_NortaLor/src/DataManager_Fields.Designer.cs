namespace NortaLor
{
	partial class DataManager_Fields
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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataManager_Fields));
			EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mrFields = new Library.TreeRecorder();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.queryAdd = new DataManager_SubQuery();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.mrFields);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(613, 354);
			// 
			// mrFields
			// 
			this.mrFields.AnchorPoint = new System.Drawing.Point(0, 0);
			this.mrFields.BackColor = System.Drawing.Color.Transparent;
			this.mrFields.CancelButtonVisible = false;
			this.mrFields.CanHandleQuery = true;
			columnHeader1.AutoSearchFields = null;
			columnHeader1.Compulsory = false;
			columnHeader1.DataFieldName = "";
			columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader1.DateDefault = "";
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
			columnHeader1.Text = "Field Name";
			columnHeader1.TextAlignment = EventClasses.Alignment.Left;
			columnHeader1.TextColor = System.Drawing.Color.Maroon;
			columnHeader1.TextDefault = "";
			columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader1.UseInDeleteHandler = true;
			columnHeader1.Visible = true;
			columnHeader1.Width = 200;
			columnHeader2.AutoSearchFields = null;
			columnHeader2.Compulsory = false;
			columnHeader2.DataFieldName = "";
			columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader2.DateDefault = "";
			columnHeader2.DecimalPlaces = 2;
			columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
			columnHeader2.Editor = EventClasses.EditControl.TextBox;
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
			columnHeader2.Text = "Alias Name";
			columnHeader2.TextAlignment = EventClasses.Alignment.Left;
			columnHeader2.TextColor = System.Drawing.Color.Maroon;
			columnHeader2.TextDefault = "";
			columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader2.UseInDeleteHandler = true;
			columnHeader2.Visible = true;
			columnHeader2.Width = 150;
			this.mrFields.ColumnHeaders = new EventClasses.ColumnHeader[] {
				columnHeader1,
				columnHeader2};
			this.mrFields.ColumnsVisible = true;
			this.mrFields.DataSource = null;
			this.mrFields.DataTable = null;
			this.mrFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mrFields.DragDropEnabled = true;
			this.mrFields.DragDropFreely = false;
			this.mrFields.EnableRowDelete = true;
			this.mrFields.EnableRowInsert = true;
			this.mrFields.FooterHeight = 0;
			this.mrFields.FooterVisible = false;
			this.mrFields.HeaderHeight = 21;
			this.mrFields.HiddenHeaders = new EventClasses.ColumnHeader[0];
			this.mrFields.HorizontalScrollVisible = true;
			this.mrFields.Location = new System.Drawing.Point(0, 0);
			this.mrFields.MinimumHeight = 0;
			this.mrFields.Name = "mrFields";
			this.mrFields.ParentGrandGrandKey = null;
			this.mrFields.ParentGrandKey = null;
			this.mrFields.ParentKey = null;
			this.mrFields.PrimaryKey = "";
			this.mrFields.RowCount = 0;
			this.mrFields.RowHeight = 20;
			this.mrFields.SecondaryKey = "";
			this.mrFields.Size = new System.Drawing.Size(613, 354);
			this.mrFields.TabIndex = 1;
			this.mrFields.Title = "";
			this.mrFields.TitleBarVisible = false;
			this.mrFields.UseLineEditor = false;
			this.mrFields.VerticalScrollVisible = true;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.flowLayoutPanel1);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(613, 354);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Controls.Add(this.queryAdd);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(613, 354);
			this.flowLayoutPanel1.TabIndex = 2;
			this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
			// 
			// queryAdd
			// 
			this.queryAdd.AliasName = "";
			this.queryAdd.BackColor = System.Drawing.Color.Transparent;
			this.queryAdd.Caption = "Click to add sub-query";
			this.queryAdd.ForAddingOnly = true;
			this.queryAdd.Location = new System.Drawing.Point(3, 3);
			this.queryAdd.Name = "queryAdd";
			this.queryAdd.Size = new System.Drawing.Size(64, 64);
			this.queryAdd.SubQueryExpression = "";
			this.queryAdd.TabIndex = 0;
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(617, 380);
			this.ultraTabControl1.Style = (Infragistics.Win.UltraWinTabControl.UltraTabControlStyle)1;
			this.ultraTabControl1.TabIndex = 1;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Selected fields";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Sub-query fields";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
				ultraTab1,
				ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(613, 354);
			// 
			// DataManager_Fields
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ultraTabControl1);
			this.Name = "DataManager_Fields";
			this.Size = new System.Drawing.Size(617, 380);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private DataManager_SubQuery queryAdd;
		private Library.TreeRecorder mrFields;
	}
}
