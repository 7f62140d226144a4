namespace NortaLor
{
    partial class EDI_Partner_Record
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EDI_Partner_Record));
            Library.MenuButtonItem menuButtonItem1 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem2 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem3 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem4 = new Library.MenuButtonItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.txtCode = new Library.EntryPack();
            this.entryPack10 = new Library.EntryPack();
            this.entryPack5 = new Library.EntryPack();
            this.entryPack4 = new Library.EntryPack();
            this.entryPack3 = new Library.EntryPack();
            this.entryPack2 = new Library.EntryPack();
            this.entryPack1 = new Library.EntryPack();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.edI_Segment_Numbers2 = new EDI_Segment_Numbers();
            this.edI_Segment_Numbers1 = new EDI_Segment_Numbers();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.edI_MessageToSend1 = new EDI_MessageToSend();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.menuButton1 = new Library.MenuButton();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnCreate = new Infragistics.Win.Misc.UltraButton();
            this.cboFGN = new Library.EntryPack();
            this.entryPack6 = new Library.EntryPack();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(446, 441);
            this.panel2.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.bar1);
            this.panel3.Location = new System.Drawing.Point(326, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(119, 23);
            this.panel3.TabIndex = 5;
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnDelete});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(119, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.Image = global::NortaLor.Properties.Resources.Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Tooltip = "Save the partner record";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Tooltip = "Delete the partner record";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraExpandableGroupBox1);
            this.panel1.Controls.Add(this.ultraExpandableGroupBox2);
            this.panel1.Controls.Add(this.ultraExpandableGroupBox3);
            this.panel1.Controls.Add(this.ultraExpandableGroupBox4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(446, 441);
            this.panel1.TabIndex = 3;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(446, 363);
            this.ultraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(446, 363);
            this.ultraExpandableGroupBox1.TabIndex = 0;
            this.ultraExpandableGroupBox1.Text = "General Settings";
            this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtCode);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.entryPack10);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.entryPack5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.entryPack6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.entryPack4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.entryPack3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.entryPack2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.entryPack1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 20);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(440, 340);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.AutoSizeBox = true;
            this.txtCode.AutoSort = true;
            this.txtCode.BackColor = System.Drawing.Color.Transparent;
            this.txtCode.Canceled = false;
            this.txtCode.CheckList = false;
            this.txtCode.Customizable = false;
            this.txtCode.DataFieldName = "";
            this.txtCode.DataFieldType = FocusFAPInterfaces.FieldType.NonDataField;
            this.txtCode.DataTableName = "";
            this.txtCode.DecimalPlaces = 2;
            this.txtCode.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCode.DropDownWidth = 0;
            this.txtCode.EditorLeftMargin = 177;
            this.txtCode.EditorTopMargin = 15;
            this.txtCode.Enabled = false;
            this.txtCode.FieldType = InputPrompt.EntryType.Word;
            this.txtCode.FileFilter = "All File (*.*)|*.*";
            this.txtCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.txtCode.FinderCriteriaFieldNames = null;
            this.txtCode.FinderType = EventClasses.FinderPadType.None;
            this.txtCode.InitialFolder = "C:\\";
            this.txtCode.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtCode.Items = new EventClasses.Tupple[0];
            this.txtCode.Key = null;
            this.txtCode.LabelText = "Partner\'s Account Code:";
            this.txtCode.LabelVisible = true;
            this.txtCode.ListColumnSortable = false;
            this.txtCode.ListColumnTitle = "";
            this.txtCode.ListColumnWidth = 0;
            this.txtCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCode.ListItemImage")));
            this.txtCode.ListMultiSelection = true;
            this.txtCode.ListOnlyView = false;
            this.txtCode.Location = new System.Drawing.Point(3, 14);
            this.txtCode.LookupAutoSearchFields = new string[0];
            this.txtCode.LookupCanCreate = false;
            this.txtCode.LookupField1 = "";
            this.txtCode.LookupField2 = "";
            this.txtCode.LookupFilter = "";
            this.txtCode.LookupOtherFields = null;
            this.txtCode.LookupTable = "";
            this.txtCode.MaximumLength = 20;
            this.txtCode.MultiLineText = false;
            this.txtCode.Name = "txtCode";
            this.txtCode.NumericMask = "";
            this.txtCode.NumericMaximum = ((long)(2147483647));
            this.txtCode.NumericMinimum = ((long)(-2147483647));
            this.txtCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCode.Orientation = Library.Orientation.Beside;
            this.txtCode.ReadOnly = false;
            this.txtCode.RestrictedChars = "";
            this.txtCode.SelectedIndex = -1;
            this.txtCode.Size = new System.Drawing.Size(434, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.TooltipText = "";
            this.txtCode.TreeItems = null;
            this.txtCode.Value = "";
            this.txtCode.Visible_FileBox_AddButton = false;
            // 
            // entryPack10
            // 
            this.entryPack10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack10.AutoSizeBox = true;
            this.entryPack10.AutoSort = true;
            this.entryPack10.BackColor = System.Drawing.Color.Transparent;
            this.entryPack10.Canceled = false;
            this.entryPack10.CheckList = false;
            this.entryPack10.Customizable = false;
            this.entryPack10.DataFieldName = "IgnoreSubstitutes";
            this.entryPack10.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.entryPack10.DataTableName = "EDI_Partners";
            this.entryPack10.DecimalPlaces = 2;
            this.entryPack10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack10.DropDownWidth = 0;
            this.entryPack10.EditorLeftMargin = 95;
            this.entryPack10.EditorTopMargin = 15;
            this.entryPack10.FieldType = InputPrompt.EntryType.CheckBox;
            this.entryPack10.FileFilter = "All File (*.*)|*.*";
            this.entryPack10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack10.FinderCriteriaFieldNames = null;
            this.entryPack10.FinderType = EventClasses.FinderPadType.None;
            this.entryPack10.InitialFolder = "C:\\";
            this.entryPack10.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack10.Items = new EventClasses.Tupple[0];
            this.entryPack10.Key = null;
            this.entryPack10.LabelText = "Do not automatically substitute superceded titles.";
            this.entryPack10.LabelVisible = false;
            this.entryPack10.ListColumnSortable = false;
            this.entryPack10.ListColumnTitle = "";
            this.entryPack10.ListColumnWidth = 0;
            this.entryPack10.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack10.ListItemImage")));
            this.entryPack10.ListMultiSelection = true;
            this.entryPack10.ListOnlyView = false;
            this.entryPack10.Location = new System.Drawing.Point(3, 149);
            this.entryPack10.LookupAutoSearchFields = new string[0];
            this.entryPack10.LookupCanCreate = false;
            this.entryPack10.LookupField1 = "";
            this.entryPack10.LookupField2 = "";
            this.entryPack10.LookupFilter = "";
            this.entryPack10.LookupOtherFields = null;
            this.entryPack10.LookupTable = "";
            this.entryPack10.MaximumLength = 50;
            this.entryPack10.MultiLineText = false;
            this.entryPack10.Name = "entryPack10";
            this.entryPack10.NumericMask = "";
            this.entryPack10.NumericMaximum = ((long)(2147483647));
            this.entryPack10.NumericMinimum = ((long)(-2147483647));
            this.entryPack10.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack10.Orientation = Library.Orientation.Beside;
            this.entryPack10.ReadOnly = false;
            this.entryPack10.RestrictedChars = "";
            this.entryPack10.SelectedIndex = -1;
            this.entryPack10.Size = new System.Drawing.Size(433, 22);
            this.entryPack10.TabIndex = 5;
            this.entryPack10.TooltipText = "";
            this.entryPack10.TreeItems = null;
            this.entryPack10.Value = "False";
            this.entryPack10.Visible_FileBox_AddButton = false;
            // 
            // entryPack5
            // 
            this.entryPack5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack5.AutoSizeBox = true;
            this.entryPack5.AutoSort = true;
            this.entryPack5.BackColor = System.Drawing.Color.Transparent;
            this.entryPack5.Canceled = false;
            this.entryPack5.CheckList = false;
            this.entryPack5.Customizable = false;
            this.entryPack5.DataFieldName = "Trans_No";
            this.entryPack5.DataFieldType = FocusFAPInterfaces.FieldType.NumericField;
            this.entryPack5.DataTableName = "EDI_Partners";
            this.entryPack5.DecimalPlaces = 2;
            this.entryPack5.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack5.DropDownWidth = 0;
            this.entryPack5.EditorLeftMargin = 177;
            this.entryPack5.EditorTopMargin = 15;
            this.entryPack5.FieldType = InputPrompt.EntryType.Number;
            this.entryPack5.FileFilter = "All File (*.*)|*.*";
            this.entryPack5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack5.FinderCriteriaFieldNames = null;
            this.entryPack5.FinderType = EventClasses.FinderPadType.None;
            this.entryPack5.InitialFolder = "C:\\";
            this.entryPack5.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack5.Items = new EventClasses.Tupple[0];
            this.entryPack5.Key = null;
            this.entryPack5.LabelText = "Transmission Reference Last No.:";
            this.entryPack5.LabelVisible = true;
            this.entryPack5.ListColumnSortable = false;
            this.entryPack5.ListColumnTitle = "";
            this.entryPack5.ListColumnWidth = 0;
            this.entryPack5.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack5.ListItemImage")));
            this.entryPack5.ListMultiSelection = true;
            this.entryPack5.ListOnlyView = false;
            this.entryPack5.Location = new System.Drawing.Point(3, 122);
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
            this.entryPack5.NumericMaximum = ((long)(999999999));
            this.entryPack5.NumericMinimum = ((long)(0));
            this.entryPack5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack5.Orientation = Library.Orientation.Beside;
            this.entryPack5.ReadOnly = false;
            this.entryPack5.RestrictedChars = "";
            this.entryPack5.SelectedIndex = -1;
            this.entryPack5.Size = new System.Drawing.Size(434, 21);
            this.entryPack5.TabIndex = 4;
            this.entryPack5.TooltipText = "";
            this.entryPack5.TreeItems = null;
            this.entryPack5.Value = "0";
            this.entryPack5.Visible_FileBox_AddButton = false;
            // 
            // entryPack4
            // 
            this.entryPack4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack4.AutoSizeBox = true;
            this.entryPack4.AutoSort = true;
            this.entryPack4.BackColor = System.Drawing.Color.Transparent;
            this.entryPack4.Canceled = false;
            this.entryPack4.CheckList = false;
            this.entryPack4.Customizable = false;
            this.entryPack4.DataFieldName = "SENDER_REF";
            this.entryPack4.DataFieldType = FocusFAPInterfaces.FieldType.NonDataField;
            this.entryPack4.DataTableName = "EDI_Partners";
            this.entryPack4.DecimalPlaces = 2;
            this.entryPack4.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack4.DropDownWidth = 0;
            this.entryPack4.EditorLeftMargin = 177;
            this.entryPack4.EditorTopMargin = 15;
            this.entryPack4.FieldType = InputPrompt.EntryType.Word;
            this.entryPack4.FileFilter = "All File (*.*)|*.*";
            this.entryPack4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack4.FinderCriteriaFieldNames = null;
            this.entryPack4.FinderType = EventClasses.FinderPadType.None;
            this.entryPack4.InitialFolder = "C:\\";
            this.entryPack4.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack4.Items = new EventClasses.Tupple[0];
            this.entryPack4.Key = null;
            this.entryPack4.LabelText = "Transmission Reference Prefix:";
            this.entryPack4.LabelVisible = true;
            this.entryPack4.ListColumnSortable = false;
            this.entryPack4.ListColumnTitle = "";
            this.entryPack4.ListColumnWidth = 0;
            this.entryPack4.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack4.ListItemImage")));
            this.entryPack4.ListMultiSelection = true;
            this.entryPack4.ListOnlyView = false;
            this.entryPack4.Location = new System.Drawing.Point(3, 95);
            this.entryPack4.LookupAutoSearchFields = new string[0];
            this.entryPack4.LookupCanCreate = false;
            this.entryPack4.LookupField1 = "";
            this.entryPack4.LookupField2 = "";
            this.entryPack4.LookupFilter = "";
            this.entryPack4.LookupOtherFields = null;
            this.entryPack4.LookupTable = "";
            this.entryPack4.MaximumLength = 10;
            this.entryPack4.MultiLineText = false;
            this.entryPack4.Name = "entryPack4";
            this.entryPack4.NumericMask = "";
            this.entryPack4.NumericMaximum = ((long)(2147483647));
            this.entryPack4.NumericMinimum = ((long)(-2147483647));
            this.entryPack4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack4.Orientation = Library.Orientation.Beside;
            this.entryPack4.ReadOnly = false;
            this.entryPack4.RestrictedChars = "";
            this.entryPack4.SelectedIndex = -1;
            this.entryPack4.Size = new System.Drawing.Size(434, 21);
            this.entryPack4.TabIndex = 3;
            this.entryPack4.TooltipText = "";
            this.entryPack4.TreeItems = null;
            this.entryPack4.Value = "";
            this.entryPack4.Visible_FileBox_AddButton = false;
            // 
            // entryPack3
            // 
            this.entryPack3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack3.AutoSizeBox = true;
            this.entryPack3.AutoSort = true;
            this.entryPack3.BackColor = System.Drawing.Color.Transparent;
            this.entryPack3.Canceled = false;
            this.entryPack3.CheckList = false;
            this.entryPack3.Customizable = false;
            this.entryPack3.DataFieldName = "Trans_Med";
            this.entryPack3.DataFieldType = FocusFAPInterfaces.FieldType.NonDataField;
            this.entryPack3.DataTableName = "EDI_Partners";
            this.entryPack3.DecimalPlaces = 2;
            this.entryPack3.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack3.DropDownWidth = 0;
            this.entryPack3.EditorLeftMargin = 177;
            this.entryPack3.EditorTopMargin = 15;
            this.entryPack3.FieldType = InputPrompt.EntryType.Word;
            this.entryPack3.FileFilter = "All File (*.*)|*.*";
            this.entryPack3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack3.FinderCriteriaFieldNames = null;
            this.entryPack3.FinderType = EventClasses.FinderPadType.None;
            this.entryPack3.InitialFolder = "C:\\";
            this.entryPack3.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack3.Items = new EventClasses.Tupple[0];
            this.entryPack3.Key = null;
            this.entryPack3.LabelText = "Transmission Medium:";
            this.entryPack3.LabelVisible = true;
            this.entryPack3.ListColumnSortable = false;
            this.entryPack3.ListColumnTitle = "";
            this.entryPack3.ListColumnWidth = 0;
            this.entryPack3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack3.ListItemImage")));
            this.entryPack3.ListMultiSelection = true;
            this.entryPack3.ListOnlyView = false;
            this.entryPack3.Location = new System.Drawing.Point(3, 68);
            this.entryPack3.LookupAutoSearchFields = new string[0];
            this.entryPack3.LookupCanCreate = false;
            this.entryPack3.LookupField1 = "";
            this.entryPack3.LookupField2 = "";
            this.entryPack3.LookupFilter = "";
            this.entryPack3.LookupOtherFields = null;
            this.entryPack3.LookupTable = "";
            this.entryPack3.MaximumLength = 50;
            this.entryPack3.MultiLineText = false;
            this.entryPack3.Name = "entryPack3";
            this.entryPack3.NumericMask = "";
            this.entryPack3.NumericMaximum = ((long)(2147483647));
            this.entryPack3.NumericMinimum = ((long)(-2147483647));
            this.entryPack3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack3.Orientation = Library.Orientation.Beside;
            this.entryPack3.ReadOnly = false;
            this.entryPack3.RestrictedChars = "";
            this.entryPack3.SelectedIndex = -1;
            this.entryPack3.Size = new System.Drawing.Size(434, 21);
            this.entryPack3.TabIndex = 2;
            this.entryPack3.TooltipText = "";
            this.entryPack3.TreeItems = null;
            this.entryPack3.Value = "";
            this.entryPack3.Visible_FileBox_AddButton = false;
            // 
            // entryPack2
            // 
            this.entryPack2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack2.AutoSizeBox = true;
            this.entryPack2.AutoSort = true;
            this.entryPack2.BackColor = System.Drawing.Color.Transparent;
            this.entryPack2.Canceled = false;
            this.entryPack2.CheckList = false;
            this.entryPack2.Customizable = false;
            this.entryPack2.DataFieldName = "ID_No";
            this.entryPack2.DataFieldType = FocusFAPInterfaces.FieldType.NonDataField;
            this.entryPack2.DataTableName = "EDI_Partners";
            this.entryPack2.DecimalPlaces = 2;
            this.entryPack2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack2.DropDownWidth = 0;
            this.entryPack2.EditorLeftMargin = 177;
            this.entryPack2.EditorTopMargin = 15;
            this.entryPack2.FieldType = InputPrompt.EntryType.Word;
            this.entryPack2.FileFilter = "All File (*.*)|*.*";
            this.entryPack2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack2.FinderCriteriaFieldNames = null;
            this.entryPack2.FinderType = EventClasses.FinderPadType.None;
            this.entryPack2.InitialFolder = "C:\\";
            this.entryPack2.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack2.Items = new EventClasses.Tupple[0];
            this.entryPack2.Key = null;
            this.entryPack2.LabelText = "Supplier\'s ID from Customer:";
            this.entryPack2.LabelVisible = true;
            this.entryPack2.ListColumnSortable = false;
            this.entryPack2.ListColumnTitle = "";
            this.entryPack2.ListColumnWidth = 0;
            this.entryPack2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack2.ListItemImage")));
            this.entryPack2.ListMultiSelection = true;
            this.entryPack2.ListOnlyView = false;
            this.entryPack2.Location = new System.Drawing.Point(3, 41);
            this.entryPack2.LookupAutoSearchFields = new string[0];
            this.entryPack2.LookupCanCreate = false;
            this.entryPack2.LookupField1 = "";
            this.entryPack2.LookupField2 = "";
            this.entryPack2.LookupFilter = "";
            this.entryPack2.LookupOtherFields = null;
            this.entryPack2.LookupTable = "";
            this.entryPack2.MaximumLength = 20;
            this.entryPack2.MultiLineText = false;
            this.entryPack2.Name = "entryPack2";
            this.entryPack2.NumericMask = "";
            this.entryPack2.NumericMaximum = ((long)(2147483647));
            this.entryPack2.NumericMinimum = ((long)(-2147483647));
            this.entryPack2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack2.Orientation = Library.Orientation.Beside;
            this.entryPack2.ReadOnly = false;
            this.entryPack2.RestrictedChars = "";
            this.entryPack2.SelectedIndex = -1;
            this.entryPack2.Size = new System.Drawing.Size(434, 21);
            this.entryPack2.TabIndex = 1;
            this.entryPack2.TooltipText = "";
            this.entryPack2.TreeItems = null;
            this.entryPack2.Value = "";
            this.entryPack2.Visible_FileBox_AddButton = false;
            // 
            // entryPack1
            // 
            this.entryPack1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack1.AutoSizeBox = true;
            this.entryPack1.AutoSort = true;
            this.entryPack1.BackColor = System.Drawing.Color.Transparent;
            this.entryPack1.Canceled = false;
            this.entryPack1.CheckList = false;
            this.entryPack1.Customizable = false;
            this.entryPack1.DataFieldName = "OnTest";
            this.entryPack1.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.entryPack1.DataTableName = "EDI_Partners";
            this.entryPack1.DecimalPlaces = 2;
            this.entryPack1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack1.DropDownWidth = 0;
            this.entryPack1.EditorLeftMargin = 91;
            this.entryPack1.EditorTopMargin = 15;
            this.entryPack1.FieldType = InputPrompt.EntryType.CheckBox;
            this.entryPack1.FileFilter = "All File (*.*)|*.*";
            this.entryPack1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack1.FinderCriteriaFieldNames = null;
            this.entryPack1.FinderType = EventClasses.FinderPadType.None;
            this.entryPack1.InitialFolder = "C:\\";
            this.entryPack1.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack1.Items = new EventClasses.Tupple[0];
            this.entryPack1.Key = null;
            this.entryPack1.LabelText = "Set Partner to Test Mode";
            this.entryPack1.LabelVisible = false;
            this.entryPack1.ListColumnSortable = false;
            this.entryPack1.ListColumnTitle = "";
            this.entryPack1.ListColumnWidth = 0;
            this.entryPack1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack1.ListItemImage")));
            this.entryPack1.ListMultiSelection = true;
            this.entryPack1.ListOnlyView = false;
            this.entryPack1.Location = new System.Drawing.Point(3, 177);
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
            this.entryPack1.NumericMaximum = ((long)(2147483647));
            this.entryPack1.NumericMinimum = ((long)(-2147483647));
            this.entryPack1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack1.Orientation = Library.Orientation.Beside;
            this.entryPack1.ReadOnly = false;
            this.entryPack1.RestrictedChars = "";
            this.entryPack1.SelectedIndex = -1;
            this.entryPack1.Size = new System.Drawing.Size(433, 21);
            this.entryPack1.TabIndex = 6;
            this.entryPack1.TooltipText = "";
            this.entryPack1.TreeItems = null;
            this.entryPack1.Value = "False";
            this.entryPack1.Visible_FileBox_AddButton = false;
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraExpandableGroupBox2.Expanded = false;
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(446, 328);
            this.ultraExpandableGroupBox2.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(0, 363);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(446, 26);
            this.ultraExpandableGroupBox2.TabIndex = 1;
            this.ultraExpandableGroupBox2.Text = "EAN && ID Numbers";
            this.ultraExpandableGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.edI_Segment_Numbers2);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.edI_Segment_Numbers1);
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(443, 305);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel2.Visible = false;
            // 
            // edI_Segment_Numbers2
            // 
            this.edI_Segment_Numbers2.AccountCode = "";
            this.edI_Segment_Numbers2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edI_Segment_Numbers2.BackColor = System.Drawing.Color.Transparent;
            this.edI_Segment_Numbers2.Location = new System.Drawing.Point(3, 143);
            this.edI_Segment_Numbers2.Name = "edI_Segment_Numbers2";
            this.edI_Segment_Numbers2.SectionType = Utilities.EDISectionTypes.OUT_DEL;
            this.edI_Segment_Numbers2.Size = new System.Drawing.Size(436, 134);
            this.edI_Segment_Numbers2.TabIndex = 3;
            // 
            // edI_Segment_Numbers1
            // 
            this.edI_Segment_Numbers1.AccountCode = "";
            this.edI_Segment_Numbers1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edI_Segment_Numbers1.BackColor = System.Drawing.Color.Transparent;
            this.edI_Segment_Numbers1.Location = new System.Drawing.Point(3, 3);
            this.edI_Segment_Numbers1.Name = "edI_Segment_Numbers1";
            this.edI_Segment_Numbers1.SectionType = Utilities.EDISectionTypes.OUT_INV;
            this.edI_Segment_Numbers1.Size = new System.Drawing.Size(436, 134);
            this.edI_Segment_Numbers1.TabIndex = 2;
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraExpandableGroupBox3.Expanded = false;
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(446, 199);
            this.ultraExpandableGroupBox3.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(0, 389);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(446, 26);
            this.ultraExpandableGroupBox3.TabIndex = 2;
            this.ultraExpandableGroupBox3.Text = "Specify Types of EDI Messages to send...";
            this.ultraExpandableGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.edI_MessageToSend1);
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(440, 176);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel3.Visible = false;
            // 
            // edI_MessageToSend1
            // 
            this.edI_MessageToSend1.AccountCode = "";
            this.edI_MessageToSend1.BackColor = System.Drawing.Color.Transparent;
            this.edI_MessageToSend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edI_MessageToSend1.Location = new System.Drawing.Point(0, 0);
            this.edI_MessageToSend1.Name = "edI_MessageToSend1";
            this.edI_MessageToSend1.Size = new System.Drawing.Size(440, 176);
            this.edI_MessageToSend1.TabIndex = 0;
            // 
            // ultraExpandableGroupBox4
            // 
            this.ultraExpandableGroupBox4.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraExpandableGroupBox4.Expanded = false;
            this.ultraExpandableGroupBox4.ExpandedSize = new System.Drawing.Size(446, 199);
            this.ultraExpandableGroupBox4.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point(0, 415);
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size(446, 26);
            this.ultraExpandableGroupBox4.TabIndex = 3;
            this.ultraExpandableGroupBox4.Text = "Re-Create Outbox files...";
            this.ultraExpandableGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.menuButton1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.groupPanel1);
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(440, 176);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel4.Visible = false;
            // 
            // menuButton1
            // 
            this.menuButton1.AllowEditFromIndex = 0;
            this.menuButton1.AllowUserEdit = false;
            this.menuButton1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.menuButton1.BackColor = System.Drawing.Color.Transparent;
            this.menuButton1.Caption = "";
            this.menuButton1.ControlContainer = null;
            this.menuButton1.Location = new System.Drawing.Point(121, 15);
            menuButtonItem1.MainControl = null;
            menuButtonItem1.MenuName = "0";
            menuButtonItem1.MenuTitle = "Re-Create EDI Invoice Files";
            menuButtonItem2.MainControl = null;
            menuButtonItem2.MenuName = "1";
            menuButtonItem2.MenuTitle = "Re-Create EDI Credit Note Files";
            menuButtonItem3.MainControl = null;
            menuButtonItem3.MenuName = "2";
            menuButtonItem3.MenuTitle = "Re-Create EDI Delivery Files";
            menuButtonItem4.MainControl = null;
            menuButtonItem4.MenuName = "3";
            menuButtonItem4.MenuTitle = "Re-Create Acknowledgment Files";
            this.menuButton1.MenuItems = new Library.MenuButtonItem[] {
        menuButtonItem1,
        menuButtonItem2,
        menuButtonItem3,
        menuButtonItem4};
            this.menuButton1.Name = "menuButton1";
            this.menuButton1.SelectedIndex = -1;
            this.menuButton1.SelectedName = "";
            this.menuButton1.Size = new System.Drawing.Size(202, 22);
            this.menuButton1.TabIndex = 0;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.progressBarX1);
            this.groupPanel1.Controls.Add(this.btnCreate);
            this.groupPanel1.Controls.Add(this.cboFGN);
            // 
            // 
            // 
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(108, 26);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(228, 127);
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // progressBarX1
            // 
            // 
            // 
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarX1.Location = new System.Drawing.Point(0, 104);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(222, 17);
            this.progressBarX1.TabIndex = 4;
            this.progressBarX1.Text = "progressBarX1";
            // 
            // btnCreate
            // 
            this.btnCreate.Enabled = false;
            this.btnCreate.Location = new System.Drawing.Point(110, 80);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(108, 23);
            this.btnCreate.TabIndex = 3;
            this.btnCreate.Text = "Re-Create File";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // cboFGN
            // 
            this.cboFGN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFGN.AutoSizeBox = true;
            this.cboFGN.AutoSort = true;
            this.cboFGN.BackColor = System.Drawing.Color.Transparent;
            this.cboFGN.Canceled = false;
            this.cboFGN.CheckList = false;
            this.cboFGN.Customizable = false;
            this.cboFGN.DataFieldName = "";
            this.cboFGN.DataFieldType = FocusFAPInterfaces.FieldType.NonDataField;
            this.cboFGN.DataTableName = "";
            this.cboFGN.DecimalPlaces = 2;
            this.cboFGN.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboFGN.DropDownWidth = 0;
            this.cboFGN.EditorLeftMargin = 177;
            this.cboFGN.EditorTopMargin = 15;
            this.cboFGN.Enabled = false;
            this.cboFGN.FieldType = InputPrompt.EntryType.Combo;
            this.cboFGN.FileFilter = "All File (*.*)|*.*";
            this.cboFGN.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboFGN.FinderCriteriaFieldNames = null;
            this.cboFGN.FinderType = EventClasses.FinderPadType.None;
            this.cboFGN.InitialFolder = "C:\\";
            this.cboFGN.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboFGN.Items = new EventClasses.Tupple[0];
            this.cboFGN.Key = null;
            this.cboFGN.LabelText = "Select File Generation Number:";
            this.cboFGN.LabelVisible = true;
            this.cboFGN.ListColumnSortable = false;
            this.cboFGN.ListColumnTitle = "";
            this.cboFGN.ListColumnWidth = 0;
            this.cboFGN.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboFGN.ListItemImage")));
            this.cboFGN.ListMultiSelection = true;
            this.cboFGN.ListOnlyView = false;
            this.cboFGN.Location = new System.Drawing.Point(3, 23);
            this.cboFGN.LookupAutoSearchFields = new string[0];
            this.cboFGN.LookupCanCreate = false;
            this.cboFGN.LookupField1 = "";
            this.cboFGN.LookupField2 = "";
            this.cboFGN.LookupFilter = "";
            this.cboFGN.LookupOtherFields = null;
            this.cboFGN.LookupTable = "";
            this.cboFGN.MaximumLength = 20;
            this.cboFGN.MultiLineText = false;
            this.cboFGN.Name = "cboFGN";
            this.cboFGN.NumericMask = "";
            this.cboFGN.NumericMaximum = ((long)(2147483647));
            this.cboFGN.NumericMinimum = ((long)(-2147483647));
            this.cboFGN.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboFGN.Orientation = Library.Orientation.Below;
            this.cboFGN.ReadOnly = false;
            this.cboFGN.RestrictedChars = "";
            this.cboFGN.SelectedIndex = -1;
            this.cboFGN.Size = new System.Drawing.Size(216, 38);
            this.cboFGN.TabIndex = 2;
            this.cboFGN.TooltipText = "";
            this.cboFGN.TreeItems = null;
            this.cboFGN.Value = "";
            this.cboFGN.Visible_FileBox_AddButton = false;
            // 
            // entryPack6
            // 
            this.entryPack6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack6.AutoSizeBox = true;
            this.entryPack6.AutoSort = true;
            this.entryPack6.BackColor = System.Drawing.Color.Transparent;
            this.entryPack6.Canceled = false;
            this.entryPack6.CheckList = false;
            this.entryPack6.Customizable = false;
            this.entryPack6.DataFieldName = "SubFolderName";
            this.entryPack6.DataFieldType = FocusFAPInterfaces.FieldType.NonDataField;
            this.entryPack6.DataTableName = "EDI_Partners";
            this.entryPack6.DecimalPlaces = 2;
            this.entryPack6.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack6.DropDownWidth = 0;
            this.entryPack6.EditorLeftMargin = 177;
            this.entryPack6.EditorTopMargin = 15;
            this.entryPack6.FieldType = InputPrompt.EntryType.Word;
            this.entryPack6.FileFilter = "All File (*.*)|*.*";
            this.entryPack6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack6.FinderCriteriaFieldNames = null;
            this.entryPack6.FinderType = EventClasses.FinderPadType.None;
            this.entryPack6.InitialFolder = "C:\\";
            this.entryPack6.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack6.Items = new EventClasses.Tupple[0];
            this.entryPack6.Key = null;
            this.entryPack6.LabelText = "Output Sub-Folder Name:";
            this.entryPack6.LabelVisible = true;
            this.entryPack6.ListColumnSortable = false;
            this.entryPack6.ListColumnTitle = "";
            this.entryPack6.ListColumnWidth = 0;
            this.entryPack6.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack6.ListItemImage")));
            this.entryPack6.ListMultiSelection = true;
            this.entryPack6.ListOnlyView = false;
            this.entryPack6.Location = new System.Drawing.Point(3, 204);
            this.entryPack6.LookupAutoSearchFields = new string[0];
            this.entryPack6.LookupCanCreate = false;
            this.entryPack6.LookupField1 = "";
            this.entryPack6.LookupField2 = "";
            this.entryPack6.LookupFilter = "";
            this.entryPack6.LookupOtherFields = null;
            this.entryPack6.LookupTable = "";
            this.entryPack6.MaximumLength = 10;
            this.entryPack6.MultiLineText = false;
            this.entryPack6.Name = "entryPack6";
            this.entryPack6.NumericMask = "";
            this.entryPack6.NumericMaximum = ((long)(2147483647));
            this.entryPack6.NumericMinimum = ((long)(-2147483647));
            this.entryPack6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack6.Orientation = Library.Orientation.Beside;
            this.entryPack6.ReadOnly = false;
            this.entryPack6.RestrictedChars = "";
            this.entryPack6.SelectedIndex = -1;
            this.entryPack6.Size = new System.Drawing.Size(434, 21);
            this.entryPack6.TabIndex = 7;
            this.entryPack6.TooltipText = "";
            this.entryPack6.TreeItems = null;
            this.entryPack6.Value = "";
            this.entryPack6.Visible_FileBox_AddButton = false;
            // 
            // EDI_Partner_Record
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Name = "EDI_Partner_Record";
            this.Size = new System.Drawing.Size(446, 441);
            this.Load += new System.EventHandler(this.EDI_Partner_Record_Load);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).EndInit();
            this.ultraExpandableGroupBox4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Library.EntryPack entryPack5;
        private Library.EntryPack entryPack4;
        private Library.EntryPack entryPack3;
        private Library.EntryPack entryPack2;
        private Library.EntryPack entryPack1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private EDI_Segment_Numbers edI_Segment_Numbers2;
        private EDI_Segment_Numbers edI_Segment_Numbers1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private EDI_MessageToSend edI_MessageToSend1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox4;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private Library.MenuButton menuButton1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Infragistics.Win.Misc.UltraButton btnCreate;
        private Library.EntryPack cboFGN;
        private Library.EntryPack entryPack10;
        private Library.EntryPack txtCode;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private Library.EntryPack entryPack6;

    }
}
