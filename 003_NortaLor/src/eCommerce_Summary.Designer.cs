namespace NortaLor
{
    partial class eCommerce_Summary
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblDate;
        private Library.LineEx line1;
        private System.Windows.Forms.Label lblTitle;
        private Library.TreeRecorder mrRows;
        private System.Windows.Forms.Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NortaLor.eCommerce_Summary));
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.mrRows = new Library.TreeRecorder();
            this.line1 = new Library.LineEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(15, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(123, 19);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "dd MMMM yyyy";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.lblTitle.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(16, 54);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(259, 16);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Visible = false;
            // 
            // mrRows
            // 
            this.mrRows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.mrRows.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrRows.BackColor = System.Drawing.Color.Transparent;
            this.mrRows.BorderVisible = false;
            this.mrRows.CancelButtonVisible = false;
            this.mrRows.CanHandleQuery = true;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.CHARACTER;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.Link;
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
            columnHeader3.Text = "";
            columnHeader3.TextAlignment = EventClasses.Alignment.None;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 170;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.CHARACTER;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.Text;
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
            columnHeader4.Text = "";
            columnHeader4.TextAlignment = EventClasses.Alignment.None;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 50;
            this.mrRows.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader3,
        columnHeader4};
            this.mrRows.ColumnsVisible = false;
            this.mrRows.DataSource = null;
            this.mrRows.DataTable = null;
            this.mrRows.DragDropEnabled = false;
            this.mrRows.DragDropFreely = false;
            this.mrRows.EnableRowDelete = false;
            this.mrRows.EnableRowInsert = false;
            this.mrRows.FooterHeight = 0;
            this.mrRows.FooterVisible = false;
            this.mrRows.HeaderHeight = 21;
            this.mrRows.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrRows.HorizontalScrollVisible = true;
            this.mrRows.Location = new System.Drawing.Point(19, 73);
            this.mrRows.MinimumHeight = 0;
            this.mrRows.Name = "mrRows";
            this.mrRows.ParentGrandGrandKey = null;
            this.mrRows.ParentGrandKey = null;
            this.mrRows.ParentKey = null;
            this.mrRows.PrimaryKey = "";
            this.mrRows.RowCount = 0;
            this.mrRows.RowHeight = 20;
            this.mrRows.SecondaryKey = "";
            this.mrRows.Size = new System.Drawing.Size(256, 236);
            this.mrRows.TabIndex = 3;
            this.mrRows.Title = "";
            this.mrRows.TitleBarVisible = false;
            this.mrRows.UseLineEditor = false;
            this.mrRows.VerticalScrollVisible = true;
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.BackColor = System.Drawing.Color.White;
            this.line1.LineColor = System.Drawing.Color.Silver;
            this.line1.LineOrientation = Library.Orientation.Horizontal;
            this.line1.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.line1.Location = new System.Drawing.Point(0, 35);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(595, 1);
            this.line1.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // eCommerce_Summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrRows);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.lblDate);
            this.Name = "eCommerce_Summary";
            this.Size = new System.Drawing.Size(591, 312);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
