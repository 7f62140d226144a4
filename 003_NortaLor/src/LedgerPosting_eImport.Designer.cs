namespace NortaLor {
    partial class LedgerPosting_eImport {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerPosting_eImport));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboTaxCode = new Library.EntryPack();
            this.lstFiles = new Library.EntryPack();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtNomCode = new Library.EntryPack();
            this.gbCostCode = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboCostCode = new Library.EntryPack();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkDoNot = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbCostCode)).BeginInit();
            this.gbCostCode.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNot)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cboTaxCode);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGroupBox1.Location = new System.Drawing.Point(361, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(141, 41);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Tax Code";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cboTaxCode
            // 
            this.cboTaxCode.AutoSizeBox = true;
            this.cboTaxCode.AutoSort = true;
            this.cboTaxCode.BackColor = System.Drawing.Color.Transparent;
            this.cboTaxCode.Canceled = false;
            this.cboTaxCode.CheckList = false;
            this.cboTaxCode.ContentOrientation = Library.Orientation.Horizontal;
            this.cboTaxCode.Customizable = false;
            this.cboTaxCode.DataFieldName = "";
            this.cboTaxCode.DataFieldType = FocusFAPInterfaces.FieldType.String_Field;
            this.cboTaxCode.DataTableName = "";
            this.cboTaxCode.DecimalPlaces = 2;
            this.cboTaxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTaxCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboTaxCode.DropdownItems")));
            this.cboTaxCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTaxCode.DropDownWidth = 0;
            this.cboTaxCode.EditorLeftMargin = 91;
            this.cboTaxCode.EditorTopMargin = 15;
            this.cboTaxCode.FieldType = InputPrompt.EntryType.ComboBox_Field;
            this.cboTaxCode.FileFilter = "All File (*.*)|*.*";
            this.cboTaxCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File_Input;
            this.cboTaxCode.FinderCriteriaFieldNames = null;
            this.cboTaxCode.FinderType = EventClasses.FinderPadType.Custom_Search;
            this.cboTaxCode.InitialFolder = "C:\\";
            this.cboTaxCode.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboTaxCode.Items = new EventClasses.Tupple[0];
            this.cboTaxCode.Key = null;
            this.cboTaxCode.LabelText = "";
            this.cboTaxCode.LabelVisible = false;
            this.cboTaxCode.ListColumnSortable = false;
            this.cboTaxCode.ListColumnTitle = "";
            this.cboTaxCode.ListColumnWidth = 0;
            this.cboTaxCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTaxCode.ListItemImage")));
            this.cboTaxCode.ListMultiSelection = true;
            this.cboTaxCode.ListOnlyView = false;
            this.cboTaxCode.Location = new System.Drawing.Point(2, 18);
            this.cboTaxCode.LookupAsPopupList = false;
            this.cboTaxCode.LookupAutoSearchFields = new string[0];
            this.cboTaxCode.LookupCanCreate = false;
            this.cboTaxCode.LookupField1 = "";
            this.cboTaxCode.LookupField2 = "";
            this.cboTaxCode.LookupFilter = "";
            this.cboTaxCode.LookupOtherFields = null;
            this.cboTaxCode.LookupTable = "";
            this.cboTaxCode.MaximumLength = 50;
            this.cboTaxCode.MultiLineText = false;
            this.cboTaxCode.Name = "cboTaxCode";
            this.cboTaxCode.NumericMask = "";
            this.cboTaxCode.NumericMaximum = ((long)(2147483647));
            this.cboTaxCode.NumericMinimum = ((long)(-2147483647));
            this.cboTaxCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTaxCode.Orientation = Library.Orientation.Horizontal;
            this.cboTaxCode.ReadOnly = false;
            this.cboTaxCode.RestrictedChars = "";
            this.cboTaxCode.SelectedIndex = -1;
            this.cboTaxCode.Size = new System.Drawing.Size(137, 21);
            this.cboTaxCode.TabIndex = 0;
            this.cboTaxCode.TooltipText = "";
            this.cboTaxCode.TreeItems = null;
            this.cboTaxCode.Value = "";
            this.cboTaxCode.Visible_FileBox_AddButton = false;
            // 
            // lstFiles
            // 
            this.lstFiles.AutoSizeBox = true;
            this.lstFiles.AutoSort = true;
            this.lstFiles.BackColor = System.Drawing.Color.Transparent;
            this.lstFiles.Canceled = false;
            this.lstFiles.CheckList = false;
            this.lstFiles.ContentOrientation = Library.Orientation.Horizontal;
            this.lstFiles.Customizable = false;
            this.lstFiles.DataFieldName = "";
            this.lstFiles.DataFieldType = FocusFAPInterfaces.FieldType.String_Field;
            this.lstFiles.DataTableName = "";
            this.lstFiles.DecimalPlaces = 2;
            this.lstFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstFiles.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("lstFiles.DropdownItems")));
            this.lstFiles.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.lstFiles.DropDownWidth = 0;
            this.lstFiles.EditorLeftMargin = 91;
            this.lstFiles.EditorTopMargin = 15;
            this.lstFiles.FieldType = InputPrompt.EntryType.ListBox_Field;
            this.lstFiles.FileFilter = "All File (*.*)|*.*";
            this.lstFiles.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File_Input;
            this.lstFiles.FinderCriteriaFieldNames = null;
            this.lstFiles.FinderType = EventClasses.FinderPadType.Custom_Search;
            this.lstFiles.InitialFolder = "C:\\";
            this.lstFiles.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.lstFiles.Items = new EventClasses.Tupple[0];
            this.lstFiles.Key = null;
            this.lstFiles.LabelText = "List of files to import:";
            this.lstFiles.LabelVisible = true;
            this.lstFiles.ListColumnSortable = false;
            this.lstFiles.ListColumnTitle = "Full Path of the import file";
            this.lstFiles.ListColumnWidth = 300;
            this.lstFiles.ListItemImage = ((System.Drawing.Image)(resources.GetObject("lstFiles.ListItemImage")));
            this.lstFiles.ListMultiSelection = false;
            this.lstFiles.ListOnlyView = false;
            this.lstFiles.Location = new System.Drawing.Point(3, 3);
            this.lstFiles.LookupAsPopupList = false;
            this.lstFiles.LookupAutoSearchFields = new string[0];
            this.lstFiles.LookupCanCreate = false;
            this.lstFiles.LookupField1 = "";
            this.lstFiles.LookupField2 = "";
            this.lstFiles.LookupFilter = "";
            this.lstFiles.LookupOtherFields = null;
            this.lstFiles.LookupTable = "";
            this.lstFiles.MaximumLength = 50;
            this.lstFiles.MultiLineText = false;
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.NumericMask = "";
            this.lstFiles.NumericMaximum = ((long)(2147483647));
            this.lstFiles.NumericMinimum = ((long)(-2147483647));
            this.lstFiles.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.lstFiles.Orientation = Library.Orientation.Vertical;
            this.lstFiles.ReadOnly = false;
            this.lstFiles.RestrictedChars = "";
            this.lstFiles.SelectedIndex = -1;
            this.lstFiles.Size = new System.Drawing.Size(502, 74);
            this.lstFiles.TabIndex = 1;
            this.lstFiles.TooltipText = "";
            this.lstFiles.TreeItems = null;
            this.lstFiles.Value = "";
            this.lstFiles.Visible_FileBox_AddButton = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Controls.Add(this.gbCostCode);
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(502, 41);
            this.panel1.TabIndex = 2;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.txtNomCode);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(219, 41);
            this.ultraGroupBox3.TabIndex = 0;
            this.ultraGroupBox3.Text = "Nominal Code";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // txtNomCode
            // 
            this.txtNomCode.AutoSizeBox = false;
            this.txtNomCode.AutoSort = true;
            this.txtNomCode.BackColor = System.Drawing.Color.Transparent;
            this.txtNomCode.Canceled = false;
            this.txtNomCode.CheckList = false;
            this.txtNomCode.ContentOrientation = Library.Orientation.Horizontal;
            this.txtNomCode.Customizable = false;
            this.txtNomCode.DataFieldName = "";
            this.txtNomCode.DataFieldType = FocusFAPInterfaces.FieldType.String_Field;
            this.txtNomCode.DataTableName = "";
            this.txtNomCode.DecimalPlaces = 2;
            this.txtNomCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNomCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtNomCode.DropdownItems")));
            this.txtNomCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtNomCode.DropDownWidth = 0;
            this.txtNomCode.EditorLeftMargin = 91;
            this.txtNomCode.EditorTopMargin = 15;
            this.txtNomCode.FieldType = InputPrompt.EntryType.FindBox_Field;
            this.txtNomCode.FileFilter = "All File (*.*)|*.*";
            this.txtNomCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File_Input;
            this.txtNomCode.FinderCriteriaFieldNames = null;
            this.txtNomCode.FinderType = EventClasses.FinderPadType.Custom_Search;
            this.txtNomCode.InitialFolder = "C:\\";
            this.txtNomCode.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtNomCode.Items = new EventClasses.Tupple[0];
            this.txtNomCode.Key = null;
            this.txtNomCode.LabelText = "";
            this.txtNomCode.LabelVisible = false;
            this.txtNomCode.ListColumnSortable = false;
            this.txtNomCode.ListColumnTitle = "";
            this.txtNomCode.ListColumnWidth = 0;
            this.txtNomCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtNomCode.ListItemImage")));
            this.txtNomCode.ListMultiSelection = true;
            this.txtNomCode.ListOnlyView = false;
            this.txtNomCode.Location = new System.Drawing.Point(2, 18);
            this.txtNomCode.LookupAsPopupList = false;
            this.txtNomCode.LookupAutoSearchFields = new string[0];
            this.txtNomCode.LookupCanCreate = false;
            this.txtNomCode.LookupField1 = "AcctCode";
            this.txtNomCode.LookupField2 = "AcctName";
            this.txtNomCode.LookupFilter = "";
            this.txtNomCode.LookupOtherFields = new string[] {
        "Department",
        "CostCentre",
        "AcctType",
        "FX_Currency"};
            this.txtNomCode.LookupTable = "Accounts_NLA";
            this.txtNomCode.MaximumLength = 50;
            this.txtNomCode.MultiLineText = false;
            this.txtNomCode.Name = "txtNomCode";
            this.txtNomCode.NumericMask = "";
            this.txtNomCode.NumericMaximum = ((long)(2147483647));
            this.txtNomCode.NumericMinimum = ((long)(-2147483647));
            this.txtNomCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtNomCode.Orientation = Library.Orientation.Horizontal;
            this.txtNomCode.ReadOnly = false;
            this.txtNomCode.RestrictedChars = "";
            this.txtNomCode.SelectedIndex = -1;
            this.txtNomCode.Size = new System.Drawing.Size(215, 21);
            this.txtNomCode.TabIndex = 0;
            this.txtNomCode.TooltipText = "";
            this.txtNomCode.TreeItems = null;
            this.txtNomCode.Value = "";
            this.txtNomCode.Visible_FileBox_AddButton = false;
            // 
            // gbCostCode
            // 
            this.gbCostCode.Controls.Add(this.cboCostCode);
            this.gbCostCode.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbCostCode.Location = new System.Drawing.Point(219, 0);
            this.gbCostCode.Name = "gbCostCode";
            this.gbCostCode.Size = new System.Drawing.Size(142, 41);
            this.gbCostCode.TabIndex = 0;
            this.gbCostCode.Text = "Cost Code";
            this.gbCostCode.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cboCostCode
            // 
            this.cboCostCode.AutoSizeBox = true;
            this.cboCostCode.AutoSort = true;
            this.cboCostCode.BackColor = System.Drawing.Color.Transparent;
            this.cboCostCode.Canceled = false;
            this.cboCostCode.CheckList = false;
            this.cboCostCode.ContentOrientation = Library.Orientation.Horizontal;
            this.cboCostCode.Customizable = false;
            this.cboCostCode.DataFieldName = "";
            this.cboCostCode.DataFieldType = FocusFAPInterfaces.FieldType.String_Field;
            this.cboCostCode.DataTableName = "";
            this.cboCostCode.DecimalPlaces = 2;
            this.cboCostCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCostCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCostCode.DropdownItems")));
            this.cboCostCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCostCode.DropDownWidth = 0;
            this.cboCostCode.EditorLeftMargin = 91;
            this.cboCostCode.EditorTopMargin = 15;
            this.cboCostCode.FieldType = InputPrompt.EntryType.ComboBox_Field;
            this.cboCostCode.FileFilter = "All File (*.*)|*.*";
            this.cboCostCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File_Input;
            this.cboCostCode.FinderCriteriaFieldNames = null;
            this.cboCostCode.FinderType = EventClasses.FinderPadType.Custom_Search;
            this.cboCostCode.InitialFolder = "C:\\";
            this.cboCostCode.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboCostCode.Items = new EventClasses.Tupple[0];
            this.cboCostCode.Key = null;
            this.cboCostCode.LabelText = "";
            this.cboCostCode.LabelVisible = false;
            this.cboCostCode.ListColumnSortable = false;
            this.cboCostCode.ListColumnTitle = "";
            this.cboCostCode.ListColumnWidth = 0;
            this.cboCostCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCostCode.ListItemImage")));
            this.cboCostCode.ListMultiSelection = true;
            this.cboCostCode.ListOnlyView = false;
            this.cboCostCode.Location = new System.Drawing.Point(2, 18);
            this.cboCostCode.LookupAsPopupList = false;
            this.cboCostCode.LookupAutoSearchFields = new string[0];
            this.cboCostCode.LookupCanCreate = false;
            this.cboCostCode.LookupField1 = "";
            this.cboCostCode.LookupField2 = "";
            this.cboCostCode.LookupFilter = "";
            this.cboCostCode.LookupOtherFields = null;
            this.cboCostCode.LookupTable = "";
            this.cboCostCode.MaximumLength = 50;
            this.cboCostCode.MultiLineText = false;
            this.cboCostCode.Name = "cboCostCode";
            this.cboCostCode.NumericMask = "";
            this.cboCostCode.NumericMaximum = ((long)(2147483647));
            this.cboCostCode.NumericMinimum = ((long)(-2147483647));
            this.cboCostCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCostCode.Orientation = Library.Orientation.Horizontal;
            this.cboCostCode.ReadOnly = false;
            this.cboCostCode.RestrictedChars = "";
            this.cboCostCode.SelectedIndex = -1;
            this.cboCostCode.Size = new System.Drawing.Size(138, 21);
            this.cboCostCode.TabIndex = 0;
            this.cboCostCode.TooltipText = "";
            this.cboCostCode.TreeItems = null;
            this.cboCostCode.Value = "";
            this.cboCostCode.Visible_FileBox_AddButton = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkDoNot);
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 118);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(502, 28);
            this.panel2.TabIndex = 3;
            // 
            // chkDoNot
            // 
            this.chkDoNot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDoNot.Location = new System.Drawing.Point(3, 3);
            this.chkDoNot.Name = "chkDoNot";
            this.chkDoNot.Size = new System.Drawing.Size(408, 22);
            this.chkDoNot.TabIndex = 1;
            this.chkDoNot.Text = "Do not display for next imports during this session.";
            // 
            // btnOk
            // 
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Location = new System.Drawing.Point(411, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 22);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // LedgerPosting_eImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lstFiles);
            this.Name = "LedgerPosting_eImport";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(508, 157);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbCostCode)).EndInit();
            this.gbCostCode.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNot)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Library.EntryPack cboTaxCode;
        private Library.EntryPack lstFiles;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Library.EntryPack txtNomCode;
        private Infragistics.Win.Misc.UltraGroupBox gbCostCode;
        private Library.EntryPack cboCostCode;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDoNot;
    }
}
