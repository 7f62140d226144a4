namespace NortaLor {
    partial class Prefer_Others_SL {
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

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prefer_Others_SL));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.entryPack9 = new Library.EntryPack();
            this.cboStmt = new Library.EntryPack();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.entryPack5 = new Library.EntryPack();
            this.entryPack1 = new Library.EntryPack();
            this.entryPack6 = new Library.EntryPack();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboReceipt = new Library.EntryPack();
            this.chkReceipt = new Library.EntryPack();
            this.chkBatch = new Library.EntryPack();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabSects = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cboTerritory = new Library.EntryPack();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).BeginInit();
            this.tabSects.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(629, 413);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.entryPack9);
            this.ultraGroupBox3.Controls.Add(this.cboStmt);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 200);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(629, 213);
            this.ultraGroupBox3.TabIndex = 19;
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // entryPack9
            // 
            this.entryPack9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.entryPack9.AutoSizeBox = true;
            this.entryPack9.AutoSort = true;
            this.entryPack9.BackColor = System.Drawing.Color.Transparent;
            this.entryPack9.Canceled = false;
            this.entryPack9.CheckList = false;
            this.entryPack9.Customizable = false;
            this.entryPack9.DataFieldName = "Debtors_OB";
            this.entryPack9.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            this.entryPack9.DataTableName = "Sales_Prefers";
            this.entryPack9.DecimalPlaces = 2;
            this.entryPack9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack9.DropDownWidth = 0;
            this.entryPack9.EditorLeftMargin = 120;
            this.entryPack9.EditorTopMargin = 15;
            this.entryPack9.FieldType = InputPrompt.EntryType.Money;
            this.entryPack9.FileFilter = "All File (*.*)|*.*";
            this.entryPack9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveDialog;
            this.entryPack9.FinderCriteriaFieldNames = null;
            this.entryPack9.FinderType = EventClasses.FinderPadType.none;
            this.entryPack9.InitialFolder = "C:\\";
            this.entryPack9.ISBN_Type = Library.ISBN_Types.None;
            this.entryPack9.Items = new EventClasses.Tupple[0];
            this.entryPack9.Key = null;
            this.entryPack9.LabelText = "Opening Debtors Bal:";
            this.entryPack9.LabelVisible = true;
            this.entryPack9.ListColumnSortable = false;
            this.entryPack9.ListColumnTitle = "";
            this.entryPack9.ListColumnWidth = 0;
            this.entryPack9.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack9.ListItemImage")));
            this.entryPack9.ListMultiSelection = true;
            this.entryPack9.ListOnlyView = false;
            this.entryPack9.Location = new System.Drawing.Point(6, 48);
            this.entryPack9.LookupAutoSearchFields = new string[0];
            this.entryPack9.LookupCanCreate = false;
            this.entryPack9.LookupField1 = "";
            this.entryPack9.LookupField2 = "";
            this.entryPack9.LookupFilter = "";
            this.entryPack9.LookupOtherFields = null;
            this.entryPack9.LookupTable = "";
            this.entryPack9.MaximumLength = 50;
            this.entryPack9.MultiLineText = false;
            this.entryPack9.Name = "entryPack9";
            this.entryPack9.NumericMask = "";
            this.entryPack9.NumericMaximum = int.MaxValue;
            this.entryPack9.NumericMinimum = 0;
            this.entryPack9.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.entryPack9.Orientation = Library.Orientation.Horizontal;
            this.entryPack9.ReadOnly = false;
            this.entryPack9.RestrictedChars = "";
            this.entryPack9.SelectedIndex = -1;
            this.entryPack9.Size = new System.Drawing.Size(617, 23);
            this.entryPack9.TabIndex = 35;
            this.entryPack9.TooltipText = "";
            this.entryPack9.TreeItems = null;
            this.entryPack9.Value = "0";
            this.entryPack9.Visible_FileBox_AddButton = false;
            // 
            // cboStmt
            // 
            this.cboStmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboStmt.AutoSizeBox = true;
            this.cboStmt.AutoSort = true;
            this.cboStmt.BackColor = System.Drawing.Color.Transparent;
            this.cboStmt.Canceled = false;
            this.cboStmt.CheckList = false;
            this.cboStmt.Customizable = false;
            this.cboStmt.DataFieldName = "STMT_Doc";
            this.cboStmt.DataFieldType = FocusFAPInterfaces.FieldType.JoinKey;
            this.cboStmt.DataTableName = "Sales_Prefers";
            this.cboStmt.DecimalPlaces = 2;
            this.cboStmt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboStmt.DropDownWidth = 0;
            this.cboStmt.EditorLeftMargin = 120;
            this.cboStmt.EditorTopMargin = 15;
            this.cboStmt.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboStmt.FileFilter = "All File (*.*)|*.*";
            this.cboStmt.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveDialog;
            this.cboStmt.FinderCriteriaFieldNames = null;
            this.cboStmt.FinderType = EventClasses.FinderPadType.none;
            this.cboStmt.InitialFolder = "C:\\";
            this.cboStmt.ISBN_Type = Library.ISBN_Types.None;
            this.cboStmt.Items = new EventClasses.Tupple[0];
            this.cboStmt.Key = null;
            this.cboStmt.LabelText = "Customer Statement:";
            this.cboStmt.LabelVisible = true;
            this.cboStmt.ListColumnSortable = false;
            this.cboStmt.ListColumnTitle = "";
            this.cboStmt.ListColumnWidth = 0;
            this.cboStmt.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStmt.ListItemImage")));
            this.cboStmt.ListMultiSelection = true;
            this.cboStmt.ListOnlyView = false;
            this.cboStmt.Location = new System.Drawing.Point(6, 19);
            this.cboStmt.LookupAutoSearchFields = new string[0];
            this.cboStmt.LookupCanCreate = false;
            this.cboStmt.LookupField1 = "";
            this.cboStmt.LookupField2 = "";
            this.cboStmt.LookupFilter = "";
            this.cboStmt.LookupOtherFields = null;
            this.cboStmt.LookupTable = "";
            this.cboStmt.MaximumLength = 50;
            this.cboStmt.MultiLineText = false;
            this.cboStmt.Name = "cboStmt";
            this.cboStmt.NumericMask = "";
            this.cboStmt.NumericMaximum = int.MaxValue;
            this.cboStmt.NumericMinimum = -2147483647;


            this.cboStmt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStmt.Orientation = Library.Orientation.Horizontal;
            this.cboStmt.ReadOnly = false;
            this.cboStmt.RestrictedChars = "";
            this.cboStmt.SelectedIndex = -1;
            this.cboStmt.Size = new System.Drawing.Size(617, 23);
            this.cboStmt.TabIndex = 33;
            this.cboStmt.TooltipText = "";
            this.cboStmt.TreeItems = null;
            this.cboStmt.Value = "";
            this.cboStmt.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.entryPack5);
            this.ultraGroupBox1.Controls.Add(this.cboTerritory);
            this.ultraGroupBox1.Controls.Add(this.entryPack1);
            this.ultraGroupBox1.Controls.Add(this.entryPack6);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 119);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(629, 81);
            this.ultraGroupBox1.TabIndex = 18;
            this.ultraGroupBox1.Text = "Sales Options";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // entryPack5
            // 
            this.entryPack5.AutoSizeBox = true;
            this.entryPack5.AutoSort = true;
            this.entryPack5.BackColor = System.Drawing.Color.Transparent;
            this.entryPack5.Canceled = false;
            this.entryPack5.CheckList = false;
            this.entryPack5.Customizable = false;
            this.entryPack5.DataFieldName = "AllowBWDPost";
            this.entryPack5.DataFieldType = FocusFAPInterfaces.FieldType.DBBool;
            this.entryPack5.DataTableName = "Sales_Prefers";
            this.entryPack5.DecimalPlaces = 2;
            this.entryPack5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack5.DropDownWidth = 0;
            this.entryPack5.EditorLeftMargin = 150;
            this.entryPack5.EditorTopMargin = 15;
            this.entryPack5.FieldType = InputPrompt.EntryType.Bool;
            this.entryPack5.FileFilter = "All File (*.*)|*.*";
            this.entryPack5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveDialog;
            this.entryPack5.FinderCriteriaFieldNames = null;
            this.entryPack5.FinderType = EventClasses.FinderPadType.none;
            this.entryPack5.InitialFolder = "C:\\";
            this.entryPack5.ISBN_Type = Library.ISBN_Types.None;
            this.entryPack5.Items = new EventClasses.Tupple[0];
            this.entryPack5.Key = null;
            this.entryPack5.LabelText = "Allow backward posting";
            this.entryPack5.LabelVisible = false;
            this.entryPack5.ListColumnSortable = false;
            this.entryPack5.ListColumnTitle = "";
            this.entryPack5.ListColumnWidth = 0;
            this.entryPack5.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack5.ListItemImage")));
            this.entryPack5.ListMultiSelection = true;
            this.entryPack5.ListOnlyView = false;
            this.entryPack5.Location = new System.Drawing.Point(6, 53);
            this.entryPack5.LookupAutoSearchFields = new string[0];
            this.entryPack5.LookupCanCreate = false;
            this.entryPack5.LookupField1 = "";
            this.entryPack5.LookupField2 = "";
            this.entryPack5.LookupFilter = "";
            this.entryPack5.LookupOtherFields = null;
            this.entryPack5.LookupTable = "";
            this.entryPack5.MaximumLength = 50;
            this.entryPack5.MultiLineText = false;
            this.entryPack5.Name = "entryPack5";
            this.entryPack5.NumericMask = "";
            this.entryPack5.NumericMaximum = int.MaxValue;
            this.entryPack5.NumericMinimum = -2147483647;
            this.entryPack5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack5.Orientation = Library.Orientation.Horizontal;
            this.entryPack5.ReadOnly = false;
            this.entryPack5.RestrictedChars = "";
            this.entryPack5.SelectedIndex = -1;
            this.entryPack5.Size = new System.Drawing.Size(169, 19);
            this.entryPack5.TabIndex = 32;
            this.entryPack5.TooltipText = "";
            this.entryPack5.TreeItems = null;
            this.entryPack5.Value = "False";
            this.entryPack5.Visible_FileBox_AddButton = false;
            // 
            // entryPack1
            // 
            this.entryPack1.AutoSizeBox = true;
            this.entryPack1.AutoSort = true;
            this.entryPack1.BackColor = System.Drawing.Color.Transparent;
            this.entryPack1.Canceled = false;
            this.entryPack1.CheckList = false;
            this.entryPack1.Customizable = false;
            this.entryPack1.DataFieldName = "APPLY_EU_VAT";
            this.entryPack1.DataFieldType = FocusFAPInterfaces.FieldType.DBBool;
            this.entryPack1.DataTableName = "Sales_Prefers";
            this.entryPack1.DecimalPlaces = 2;
            this.entryPack1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack1.DropDownWidth = 0;
            this.entryPack1.EditorLeftMargin = 150;
            this.entryPack1.EditorTopMargin = 15;
            this.entryPack1.FieldType = InputPrompt.EntryType.Bool;
            this.entryPack1.FileFilter = "All File (*.*)|*.*";
            this.entryPack1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveDialog;
            this.entryPack1.FinderCriteriaFieldNames = null;
            this.entryPack1.FinderType = EventClasses.FinderPadType.none;
            this.entryPack1.InitialFolder = "C:\\";
            this.entryPack1.ISBN_Type = Library.ISBN_Types.None;
            this.entryPack1.Items = new EventClasses.Tupple[0];
            this.entryPack1.Key = null;
            this.entryPack1.LabelText = "Apply European Union (EU) VAT place of supply of services rules";
            this.entryPack1.LabelVisible = false;
            this.entryPack1.ListColumnSortable = false;
            this.entryPack1.ListColumnTitle = "";
            this.entryPack1.ListColumnWidth = 0;
            this.entryPack1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack1.ListItemImage")));
            this.entryPack1.ListMultiSelection = true;
            this.entryPack1.ListOnlyView = false;
            this.entryPack1.Location = new System.Drawing.Point(181, 28);
            this.entryPack1.LookupAutoSearchFields = new string[0];
            this.entryPack1.LookupCanCreate = false;
            this.entryPack1.LookupField1 = "";
            this.entryPack1.LookupField2 = "";
            this.entryPack1.LookupFilter = "";
            this.entryPack1.LookupOtherFields = null;
            this.entryPack1.LookupTable = "";
            this.entryPack1.MaximumLength = 50;
            this.entryPack1.MultiLineText = false;
            this.entryPack1.Name = "entryPack1";
            this.entryPack1.NumericMask = "";
            this.entryPack1.NumericMaximum = int.MaxValue;
            this.entryPack1.NumericMinimum = -2147483647;
            this.entryPack1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack1.Orientation = Library.Orientation.Horizontal;
            this.entryPack1.ReadOnly = false;
            this.entryPack1.RestrictedChars = "";
            this.entryPack1.SelectedIndex = -1;
            this.entryPack1.Size = new System.Drawing.Size(385, 19);
            this.entryPack1.TabIndex = 31;
            this.entryPack1.TooltipText = "";
            this.entryPack1.TreeItems = null;
            this.entryPack1.Value = "False";
            this.entryPack1.Visible_FileBox_AddButton = false;
            // 
            // entryPack6
            // 
            this.entryPack6.AutoSizeBox = true;
            this.entryPack6.AutoSort = true;
            this.entryPack6.BackColor = System.Drawing.Color.Transparent;
            this.entryPack6.Canceled = false;
            this.entryPack6.CheckList = false;
            this.entryPack6.Customizable = false;
            this.entryPack6.DataFieldName = "AllowFWDPost";
            this.entryPack6.DataFieldType = FocusFAPInterfaces.FieldType.DBBool;
            this.entryPack6.DataTableName = "Sales_Prefers";
            this.entryPack6.DecimalPlaces = 2;
            this.entryPack6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack6.DropDownWidth = 0;
            this.entryPack6.EditorLeftMargin = 150;
            this.entryPack6.EditorTopMargin = 15;
            this.entryPack6.FieldType = InputPrompt.EntryType.Bool;
            this.entryPack6.FileFilter = "All File (*.*)|*.*";
            this.entryPack6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveDialog;
            this.entryPack6.FinderCriteriaFieldNames = null;
            this.entryPack6.FinderType = EventClasses.FinderPadType.none;
            this.entryPack6.InitialFolder = "C:\\";
            this.entryPack6.ISBN_Type = Library.ISBN_Types.None;
            this.entryPack6.Items = new EventClasses.Tupple[0];
            this.entryPack6.Key = null;
            this.entryPack6.LabelText = "Allow forward posting";
            this.entryPack6.LabelVisible = false;
            this.entryPack6.ListColumnSortable = false;
            this.entryPack6.ListColumnTitle = "";
            this.entryPack6.ListColumnWidth = 0;
            this.entryPack6.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack6.ListItemImage")));
            this.entryPack6.ListMultiSelection = true;
            this.entryPack6.ListOnlyView = false;
            this.entryPack6.Location = new System.Drawing.Point(6, 28);
            this.entryPack6.LookupAutoSearchFields = new string[0];
            this.entryPack6.LookupCanCreate = false;
            this.entryPack6.LookupField1 = "";
            this.entryPack6.LookupField2 = "";
            this.entryPack6.LookupFilter = "";
            this.entryPack6.LookupOtherFields = null;
            this.entryPack6.LookupTable = "";
            this.entryPack6.MaximumLength = 50;
            this.entryPack6.MultiLineText = false;
            this.entryPack6.Name = "entryPack6";
            this.entryPack6.NumericMask = "";
            this.entryPack6.NumericMaximum = int.MaxValue;
            this.entryPack6.NumericMinimum = -2147483647;
            this.entryPack6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack6.Orientation = Library.Orientation.Horizontal;
            this.entryPack6.ReadOnly = false;
            this.entryPack6.RestrictedChars = "";
            this.entryPack6.SelectedIndex = -1;
            this.entryPack6.Size = new System.Drawing.Size(169, 19);
            this.entryPack6.TabIndex = 31;
            this.entryPack6.TooltipText = "";
            this.entryPack6.TreeItems = null;
            this.entryPack6.Value = "False";
            this.entryPack6.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.cboReceipt);
            this.ultraGroupBox2.Controls.Add(this.chkReceipt);
            this.ultraGroupBox2.Controls.Add(this.chkBatch);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(629, 119);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "For Payment transactions ...";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cboReceipt
            // 
            this.cboReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboReceipt.AutoSizeBox = true;
            this.cboReceipt.AutoSort = true;
            this.cboReceipt.BackColor = System.Drawing.Color.Transparent;
            this.cboReceipt.Canceled = false;
            this.cboReceipt.CheckList = false;
            this.cboReceipt.Customizable = false;
            this.cboReceipt.DataFieldName = "ReceiptDoc";
            this.cboReceipt.DataFieldType = FocusFAPInterfaces.FieldType.JoinKey;
            this.cboReceipt.DataTableName = "Sales_Prefers";
            this.cboReceipt.DecimalPlaces = 2;
            this.cboReceipt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboReceipt.DropDownWidth = 0;
            this.cboReceipt.EditorLeftMargin = 120;
            this.cboReceipt.EditorTopMargin = 15;
            this.cboReceipt.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboReceipt.FileFilter = "All File (*.*)|*.*";
            this.cboReceipt.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveDialog;
            this.cboReceipt.FinderCriteriaFieldNames = null;
            this.cboReceipt.FinderType = EventClasses.FinderPadType.none;
            this.cboReceipt.InitialFolder = "C:\\";
            this.cboReceipt.ISBN_Type = Library.ISBN_Types.None;
            this.cboReceipt.Items = new EventClasses.Tupple[0];
            this.cboReceipt.Key = null;
            this.cboReceipt.LabelText = "Receipt report file:";
            this.cboReceipt.LabelVisible = true;
            this.cboReceipt.ListColumnSortable = false;
            this.cboReceipt.ListColumnTitle = "";
            this.cboReceipt.ListColumnWidth = 0;
            this.cboReceipt.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboReceipt.ListItemImage")));
            this.cboReceipt.ListMultiSelection = true;
            this.cboReceipt.ListOnlyView = false;
            this.cboReceipt.Location = new System.Drawing.Point(6, 31);
            this.cboReceipt.LookupAutoSearchFields = new string[0];
            this.cboReceipt.LookupCanCreate = false;
            this.cboReceipt.LookupField1 = "";
            this.cboReceipt.LookupField2 = "";
            this.cboReceipt.LookupFilter = "";
            this.cboReceipt.LookupOtherFields = null;
            this.cboReceipt.LookupTable = "";
            this.cboReceipt.MaximumLength = 50;
            this.cboReceipt.MultiLineText = false;
            this.cboReceipt.Name = "cboReceipt";
            this.cboReceipt.NumericMask = "";
            this.cboReceipt.NumericMaximum = int.MaxValue;
            this.cboReceipt.NumericMinimum = -2147483647;
            this.cboReceipt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboReceipt.Orientation = Library.Orientation.Horizontal;
            this.cboReceipt.ReadOnly = false;
            this.cboReceipt.RestrictedChars = "";
            this.cboReceipt.SelectedIndex = -1;
            this.cboReceipt.Size = new System.Drawing.Size(617, 23);
            this.cboReceipt.TabIndex = 32;
            this.cboReceipt.TooltipText = "";
            this.cboReceipt.TreeItems = null;
            this.cboReceipt.Value = "";
            this.cboReceipt.Visible_FileBox_AddButton = false;
            // 
            // chkReceipt
            // 
            this.chkReceipt.AutoSizeBox = true;
            this.chkReceipt.AutoSort = true;
            this.chkReceipt.BackColor = System.Drawing.Color.Transparent;
            this.chkReceipt.Canceled = false;
            this.chkReceipt.CheckList = false;
            this.chkReceipt.Customizable = false;
            this.chkReceipt.DataFieldName = "PrintRecpt";
            this.chkReceipt.DataFieldType = FocusFAPInterfaces.FieldType.DBBool;
            this.chkReceipt.DataTableName = "Sales_Prefers";
            this.chkReceipt.DecimalPlaces = 2;
            this.chkReceipt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkReceipt.DropDownWidth = 0;
            this.chkReceipt.EditorLeftMargin = 150;
            this.chkReceipt.EditorTopMargin = 15;
            this.chkReceipt.FieldType = InputPrompt.EntryType.Bool;
            this.chkReceipt.FileFilter = "All File (*.*)|*.*";
            this.chkReceipt.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveDialog;
            this.chkReceipt.FinderCriteriaFieldNames = null;
            this.chkReceipt.FinderType = EventClasses.FinderPadType.none;
            this.chkReceipt.InitialFolder = "C:\\";
            this.chkReceipt.ISBN_Type = Library.ISBN_Types.None;
            this.chkReceipt.Items = new EventClasses.Tupple[0];
            this.chkReceipt.Key = null;
            this.chkReceipt.LabelText = "Generate Receipts after payments:";
            this.chkReceipt.LabelVisible = false;
            this.chkReceipt.ListColumnSortable = false;
            this.chkReceipt.ListColumnTitle = "";
            this.chkReceipt.ListColumnWidth = 0;
            this.chkReceipt.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkReceipt.ListItemImage")));
            this.chkReceipt.ListMultiSelection = true;
            this.chkReceipt.ListOnlyView = false;
            this.chkReceipt.Location = new System.Drawing.Point(6, 85);
            this.chkReceipt.LookupAutoSearchFields = new string[0];
            this.chkReceipt.LookupCanCreate = false;
            this.chkReceipt.LookupField1 = "";
            this.chkReceipt.LookupField2 = "";
            this.chkReceipt.LookupFilter = "";
            this.chkReceipt.LookupOtherFields = null;
            this.chkReceipt.LookupTable = "";
            this.chkReceipt.MaximumLength = 50;
            this.chkReceipt.MultiLineText = false;
            this.chkReceipt.Name = "chkReceipt";
            this.chkReceipt.NumericMask = "";
            this.chkReceipt.NumericMaximum = int.MaxValue;
            this.chkReceipt.NumericMinimum = -2147483647;
            this.chkReceipt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkReceipt.Orientation = Library.Orientation.Horizontal;
            this.chkReceipt.ReadOnly = false;
            this.chkReceipt.RestrictedChars = "";
            this.chkReceipt.SelectedIndex = -1;
            this.chkReceipt.Size = new System.Drawing.Size(226, 19);
            this.chkReceipt.TabIndex = 30;
            this.chkReceipt.TooltipText = "";
            this.chkReceipt.TreeItems = null;
            this.chkReceipt.Value = "False";
            this.chkReceipt.Visible_FileBox_AddButton = false;
            // 
            // chkBatch
            // 
            this.chkBatch.AutoSizeBox = true;
            this.chkBatch.AutoSort = true;
            this.chkBatch.BackColor = System.Drawing.Color.Transparent;
            this.chkBatch.Canceled = false;
            this.chkBatch.CheckList = false;
            this.chkBatch.Customizable = false;
            this.chkBatch.DataFieldName = "UseBatchPmt";
            this.chkBatch.DataFieldType = FocusFAPInterfaces.FieldType.DBBool;
            this.chkBatch.DataTableName = "Sales_Prefers";
            this.chkBatch.DecimalPlaces = 2;
            this.chkBatch.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkBatch.DropDownWidth = 0;
            this.chkBatch.EditorLeftMargin = 150;
            this.chkBatch.EditorTopMargin = 15;
            this.chkBatch.FieldType = InputPrompt.EntryType.Bool;
            this.chkBatch.FileFilter = "All File (*.*)|*.*";
            this.chkBatch.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveDialog;
            this.chkBatch.FinderCriteriaFieldNames = null;
            this.chkBatch.FinderType = EventClasses.FinderPadType.none;
            this.chkBatch.InitialFolder = "C:\\";
            this.chkBatch.ISBN_Type = Library.ISBN_Types.None;
            this.chkBatch.Items = new EventClasses.Tupple[0];
            this.chkBatch.Key = null;
            this.chkBatch.LabelText = "Use Payment Batch Numbers:";
            this.chkBatch.LabelVisible = false;
            this.chkBatch.ListColumnSortable = false;
            this.chkBatch.ListColumnTitle = "";
            this.chkBatch.ListColumnWidth = 0;
            this.chkBatch.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkBatch.ListItemImage")));
            this.chkBatch.ListMultiSelection = true;
            this.chkBatch.ListOnlyView = false;
            this.chkBatch.Location = new System.Drawing.Point(6, 60);
            this.chkBatch.LookupAutoSearchFields = new string[0];
            this.chkBatch.LookupCanCreate = false;
            this.chkBatch.LookupField1 = "";
            this.chkBatch.LookupField2 = "";
            this.chkBatch.LookupFilter = "";
            this.chkBatch.LookupOtherFields = null;
            this.chkBatch.LookupTable = "";
            this.chkBatch.MaximumLength = 50;
            this.chkBatch.MultiLineText = false;
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.NumericMask = "";
            this.chkBatch.NumericMaximum = int.MaxValue;
            this.chkBatch.NumericMinimum = -2147483647;
            this.chkBatch.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkBatch.Orientation = Library.Orientation.Horizontal;
            this.chkBatch.ReadOnly = false;
            this.chkBatch.RestrictedChars = "";
            this.chkBatch.SelectedIndex = -1;
            this.chkBatch.Size = new System.Drawing.Size(226, 19);
            this.chkBatch.TabIndex = 27;
            this.chkBatch.TooltipText = "";
            this.chkBatch.TreeItems = null;
            this.chkBatch.Value = "False";
            this.chkBatch.Visible_FileBox_AddButton = false;
            // 
            // ultraLabel10
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraLabel10.Appearance = appearance11;
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(629, 413);
            this.ultraLabel10.TabIndex = 1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(629, 413);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(629, 204);
            this.ultraGroupBox5.TabIndex = 21;
            this.ultraGroupBox5.Text = "Allocate Currencies to Price Numbers";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(629, 413);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(629, 413);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(629, 413);
            // 
            // tabSects
            // 
            this.tabSects.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSects.Controls.Add(this.ultraTabPageControl1);
            this.tabSects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSects.Location = new System.Drawing.Point(0, 0);
            this.tabSects.Name = "tabSects";
            this.tabSects.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel10});
            this.tabSects.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSects.Size = new System.Drawing.Size(629, 413);
            this.tabSects.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.WindowsVista;
            this.tabSects.TabIndex = 2;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            this.tabSects.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabSects.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraLabel10);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(629, 413);
            // 
            // cboTerritory
            // 
            this.cboTerritory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboTerritory.AutoSizeBox = true;
            this.cboTerritory.AutoSort = true;
            this.cboTerritory.BackColor = System.Drawing.Color.Transparent;
            this.cboTerritory.Canceled = false;
            this.cboTerritory.CheckList = false;
            this.cboTerritory.Customizable = false;
            this.cboTerritory.DataFieldName = "EU_VAT_Territory";
            this.cboTerritory.DataFieldType = FocusFAPInterfaces.FieldType.JoinKey;
            this.cboTerritory.DataTableName = "Sales_Prefers";
            this.cboTerritory.DecimalPlaces = 2;
            this.cboTerritory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboTerritory.DropDownWidth = 0;
            this.cboTerritory.EditorLeftMargin = 170;
            this.cboTerritory.EditorTopMargin = 15;
            this.cboTerritory.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboTerritory.FileFilter = "All File (*.*)|*.*";
            this.cboTerritory.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveDialog;
            this.cboTerritory.FinderCriteriaFieldNames = null;
            this.cboTerritory.FinderType = EventClasses.FinderPadType.none;
            this.cboTerritory.InitialFolder = "C:\\";
            this.cboTerritory.ISBN_Type = Library.ISBN_Types.None;
            this.cboTerritory.Items = new EventClasses.Tupple[0];
            this.cboTerritory.Key = null;
            this.cboTerritory.LabelText = "European Union VAT Territory:";
            this.cboTerritory.LabelVisible = true;
            this.cboTerritory.ListColumnSortable = false;
            this.cboTerritory.ListColumnTitle = "";
            this.cboTerritory.ListColumnWidth = 0;
            this.cboTerritory.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTerritory.ListItemImage")));
            this.cboTerritory.ListMultiSelection = true;
            this.cboTerritory.ListOnlyView = false;
            this.cboTerritory.Location = new System.Drawing.Point(181, 53);
            this.cboTerritory.LookupAutoSearchFields = new string[0];
            this.cboTerritory.LookupCanCreate = false;
            this.cboTerritory.LookupField1 = "";
            this.cboTerritory.LookupField2 = "";
            this.cboTerritory.LookupFilter = "";
            this.cboTerritory.LookupOtherFields = null;
            this.cboTerritory.LookupTable = "";
            this.cboTerritory.MaximumLength = 50;
            this.cboTerritory.MultiLineText = false;
            this.cboTerritory.Name = "cboTerritory";
            this.cboTerritory.NumericMask = "";
            this.cboTerritory.NumericMaximum = int.MaxValue;
            this.cboTerritory.NumericMinimum = -2147483647;
            this.cboTerritory.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTerritory.Orientation = Library.Orientation.Horizontal;
            this.cboTerritory.ReadOnly = false;
            this.cboTerritory.RestrictedChars = "";
            this.cboTerritory.SelectedIndex = -1;
            this.cboTerritory.Size = new System.Drawing.Size(442, 23);
            this.cboTerritory.TabIndex = 31;
            this.cboTerritory.TooltipText = "";
            this.cboTerritory.TreeItems = null;
            this.cboTerritory.Value = "";
            this.cboTerritory.Visible_FileBox_AddButton = false;
            // 
            // Prefer_Others_SL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSects);
            this.Name = "Prefer_Others_SL";
            this.Size = new System.Drawing.Size(629, 413);
            this.Load += new System.EventHandler(this.Prefer_Others_SL_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).EndInit();
            this.tabSects.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Library.EntryPack chkBatch;
        private Library.EntryPack cboReceipt;
        private Library.EntryPack chkReceipt;
        private Library.EntryPack entryPack5;
        private Library.EntryPack entryPack6;
        private Library.EntryPack entryPack9;
        private Library.EntryPack cboStmt;
        private Library.EntryPack entryPack1;
        private Library.EntryPack cboTerritory;
    }
}
