namespace NortaLor
{
    partial class MatrixEntry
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
            if ( disposing && (components != null) )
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatrixEntry));
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabMatrix = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.epDisc = new Library.EntryPack();
            this.epPrice = new Library.EntryPack();
            this.mrQty = new Library.TreeRecorder();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMatrix)).BeginInit();
            this.tabMatrix.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panelEx1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(410, 255);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.epDisc);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(410, 255);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panelEx2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(410, 255);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.epPrice);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(410, 255);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.mrQty);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(410, 255);
            // 
            // tabMatrix
            // 
            this.tabMatrix.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabMatrix.Controls.Add(this.ultraTabPageControl1);
            this.tabMatrix.Controls.Add(this.ultraTabPageControl2);
            this.tabMatrix.Controls.Add(this.ultraTabPageControl3);
            this.tabMatrix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMatrix.Location = new System.Drawing.Point(0, 0);
            this.tabMatrix.Name = "tabMatrix";
            this.tabMatrix.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabMatrix.Size = new System.Drawing.Size(410, 255);
            this.tabMatrix.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            this.tabMatrix.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "tab3";
            this.tabMatrix.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabMatrix.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabMatrix.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabMatrix_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(410, 255);
            // 
            // epDisc
            // 
            this.epDisc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.epDisc.BackColor = System.Drawing.Color.Transparent;
            this.epDisc.CheckList = false;
            this.epDisc.Customizable = false;
            this.epDisc.DataFieldName = "Amount";
            this.epDisc.DataFieldType = FocusFAPInterfaces.FieldType.INT;
            this.epDisc.DataTableName = "Matrix";
            this.epDisc.DecimalPlaces = 2;
            this.epDisc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.epDisc.EditorLeftMargin = 91;
            this.epDisc.EditorTopMargin = 15;
            this.epDisc.FieldType = InputPrompt.EntryType.Number;
            this.epDisc.FileFilter = "All File (*.*)|*.*";
            this.epDisc.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Unknown;
            this.epDisc.FinderCriteriaFieldNames = null;
            this.epDisc.FinderType = EventClasses.FinderPadType.NONE;
            this.epDisc.InitialFolder = "C:\\";
            this.epDisc.Key = null;
            this.epDisc.LabelText = "Discount%:";
            this.epDisc.LabelVisible = true;
            this.epDisc.ListColumnTitle = "";
            this.epDisc.Location = new System.Drawing.Point(14, 13);
            this.epDisc.LookupCanCreate = false;
            this.epDisc.LookupField1 = "";
            this.epDisc.LookupField2 = "";
            this.epDisc.LookupFilter = "";
            this.epDisc.LookupOtherFields = null;
            this.epDisc.LookupTable = "";
            this.epDisc.MaximumLength = 50;
            this.epDisc.MultiLineText = false;
            this.epDisc.Name = "epDisc";
            this.epDisc.NumericMask = "";
            this.epDisc.NumericMaximum = ((long)(100));
            this.epDisc.NumericMinimum = ((long)(0));
            this.epDisc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epDisc.Orientation = Library.Orientation.Horizontal;
            this.epDisc.ReadOnly = false;
            this.epDisc.SelectedIndex = -1;
            this.epDisc.Size = new System.Drawing.Size(381, 24);
            this.epDisc.TabIndex = 0;
            this.epDisc.TooltipText = "";
            this.epDisc.Value = "0";
            // 
            // epPrice
            // 
            this.epPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.epPrice.BackColor = System.Drawing.Color.Transparent;
            this.epPrice.CheckList = false;
            this.epPrice.Customizable = false;
            this.epPrice.DataFieldName = "Amount";
            this.epPrice.DataFieldType = FocusFAPInterfaces.FieldType.INT;
            this.epPrice.DataTableName = "Matrix";
            this.epPrice.DecimalPlaces = 2;
            this.epPrice.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.epPrice.EditorLeftMargin = 91;
            this.epPrice.EditorTopMargin = 15;
            this.epPrice.FieldType = InputPrompt.EntryType.Number;
            this.epPrice.FileFilter = "All File (*.*)|*.*";
            this.epPrice.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Unknown;
            this.epPrice.FinderCriteriaFieldNames = null;
            this.epPrice.FinderType = EventClasses.FinderPadType.NONE;
            this.epPrice.InitialFolder = "C:\\";
            this.epPrice.Key = null;
            this.epPrice.LabelText = "Price Amount:";
            this.epPrice.LabelVisible = true;
            this.epPrice.ListColumnTitle = "";
            this.epPrice.Location = new System.Drawing.Point(14, 13);
            this.epPrice.LookupCanCreate = false;
            this.epPrice.LookupField1 = "";
            this.epPrice.LookupField2 = "";
            this.epPrice.LookupFilter = "";
            this.epPrice.LookupOtherFields = null;
            this.epPrice.LookupTable = "";
            this.epPrice.MaximumLength = 50;
            this.epPrice.MultiLineText = false;
            this.epPrice.Name = "epPrice";
            this.epPrice.NumericMask = "";
            this.epPrice.NumericMaximum = ((long)(99999999));
            this.epPrice.NumericMinimum = ((long)(0));
            this.epPrice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epPrice.Orientation = Library.Orientation.Horizontal;
            this.epPrice.ReadOnly = false;
            this.epPrice.SelectedIndex = -1;
            this.epPrice.Size = new System.Drawing.Size(381, 24);
            this.epPrice.TabIndex = 0;
            this.epPrice.TooltipText = "";
            this.epPrice.Value = "0";
            // 
            // mrQty
            // 
            this.mrQty.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrQty.BackColor = System.Drawing.Color.Transparent;
            this.mrQty.CancelButtonVisible = false;
            this.mrQty.CanHandleQuery = true;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "FroQty";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.INT;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.NumericBox;
            columnHeader1.Enabled = true;
            columnHeader1.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0;
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "From Qty";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 82;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "ToQty";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.INT;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.NumericBox;
            columnHeader2.Enabled = true;
            columnHeader2.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0;
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "To Qty";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 87;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "Price";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            columnHeader3.DateDefault = "";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.NumericBox;
            columnHeader3.Enabled = true;
            columnHeader3.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader3.HasDecimalPlaces = true;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0;
            columnHeader3.NumericMaximum = ((long)(999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Price";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 106;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "Discount";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            columnHeader4.DateDefault = "";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.NumericBox;
            columnHeader4.Enabled = true;
            columnHeader4.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader4.HasDecimalPlaces = true;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0;
            columnHeader4.NumericMaximum = ((long)(100));
            columnHeader4.NumericMinimum = ((long)(0));
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Discount%";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 77;
            this.mrQty.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4};
            this.mrQty.ColumnsVisible = true;
            this.mrQty.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrQty.DataTable = "Matrix_Qty";
            this.mrQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrQty.EnableRowDelete = true;
            this.mrQty.EnableRowInsert = true;
            this.mrQty.FooterHeight = 22;
            this.mrQty.FooterVisible = false;
            this.mrQty.HeaderHeight = 22;
            this.mrQty.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrQty.HorizontalScrollVisible = true;
            this.mrQty.Location = new System.Drawing.Point(0, 0);
            this.mrQty.MinimumHeight = 0;
            this.mrQty.Name = "mrQty";
            this.mrQty.PrimaryKey = "RecNo";
            this.mrQty.RowCount = 1;
            this.mrQty.RowHeight = 20;
            this.mrQty.SecondaryKey = "";
            this.mrQty.Size = new System.Drawing.Size(410, 255);
            this.mrQty.TabIndex = 1;
            this.mrQty.Title = "Title Bar";
            this.mrQty.TitleBarVisible = false;
            this.mrQty.UseLineEditor = false;
            this.mrQty.VerticalScrollVisible = true;
            // 
            // MatrixEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabMatrix);
            this.Name = "MatrixEntry";
            this.Size = new System.Drawing.Size(410, 255);
            this.Load += new System.EventHandler(this.MatrixEntry_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMatrix)).EndInit();
            this.tabMatrix.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMatrix;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Library.TreeRecorder mrQty;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Library.EntryPack epDisc;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Library.EntryPack epPrice;
    }
}
