namespace NortaLor
{
    partial class Rights_Interest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rights_Interest));
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtCode = new Library.EntryPack();
            this.cboRights = new Library.EntryPack();
            this.cboLang = new Library.EntryPack();
            this.cboTerr = new Library.EntryPack();
            this.cboType = new Library.EntryPack();
            this.txtDate = new Library.EntryPack();
            this.txtExpire = new Library.EntryPack();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(3, 8);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(139, 13);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Create New Rights Account";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.txtCode);
            this.flowLayoutPanel1.Controls.Add(this.cboRights);
            this.flowLayoutPanel1.Controls.Add(this.cboLang);
            this.flowLayoutPanel1.Controls.Add(this.cboTerr);
            this.flowLayoutPanel1.Controls.Add(this.cboType);
            this.flowLayoutPanel1.Controls.Add(this.txtDate);
            this.flowLayoutPanel1.Controls.Add(this.txtExpire);
            this.flowLayoutPanel1.Controls.Add(this.btnOk);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(612, 311);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // txtCode
            // 
            this.txtCode.AutoSizeBox = false;
            this.txtCode.AutoSort = true;
            this.txtCode.BackColor = System.Drawing.Color.Transparent;
            this.txtCode.Canceled = false;
            this.txtCode.CheckList = false;
            this.txtCode.Customizable = false;
            this.txtCode.DataFieldName = "";
            this.txtCode.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtCode.DataTableName = "";
            this.txtCode.DecimalPlaces = 2;
            this.txtCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCode.EditorLeftMargin = 91;
            this.txtCode.EditorTopMargin = 15;
            this.txtCode.FieldType = InputPrompt.EntryType.LookupBox;
            this.txtCode.FileFilter = "All File (*.*)|*.*";
            this.txtCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FolderSelection;
            this.txtCode.FinderCriteriaFieldNames = null;
            this.txtCode.FinderType = EventClasses.FinderPadType.BasicUnlocked;
            this.txtCode.InitialFolder = "C:\\";
            this.txtCode.ISBN_Type = Library.ISBN_Types.TwelveDigit;
            this.txtCode.Items = new EventClasses.Tupple[0];
            this.txtCode.Key = null;
            this.txtCode.LabelText = "Account Code:*";
            this.txtCode.LabelVisible = true;
            this.txtCode.ListColumnSortable = false;
            this.txtCode.ListColumnTitle = "";
            this.txtCode.ListColumnWidth = 0;
            this.txtCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCode.ListItemImage")));
            this.txtCode.ListOnlyView = false;
            this.txtCode.Location = new System.Drawing.Point(6, 6);
            this.txtCode.LookupAutoSearchFields = new string[0];
            this.txtCode.LookupCanCreate = true;
            this.txtCode.LookupField1 = "Code";
            this.txtCode.LookupField2 = "Company";
            this.txtCode.LookupFilter = "BizRelate<2 and (Accttype = \'SL\' or Accttype = \'CT\') and IsRightsAcct <> 0";
            this.txtCode.LookupOtherFields = new string[] {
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
            this.txtCode.LookupTable = "Dealers";
            this.txtCode.MaximumLength = 50;
            this.txtCode.MultiLineText = false;
            this.txtCode.Name = "txtCode";
            this.txtCode.NumericMask = "";
            this.txtCode.NumericMaximum = ((long)(2147483647));
            this.txtCode.NumericMinimum = ((long)(-2147483647));
            this.txtCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCode.Orientation = Library.Orientation.Horizontal;
            this.txtCode.ReadOnly = false;
            this.txtCode.SelectedIndex = -1;
            this.txtCode.Size = new System.Drawing.Size(236, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.TooltipText = "";
            this.txtCode.TreeItems = null;
            this.txtCode.Value = "";
            // 
            // cboRights
            // 
            this.cboRights.AutoSizeBox = true;
            this.cboRights.AutoSort = true;
            this.cboRights.BackColor = System.Drawing.Color.Transparent;
            this.cboRights.Canceled = false;
            this.cboRights.CheckList = false;
            this.cboRights.Customizable = false;
            this.cboRights.DataFieldName = "";
            this.cboRights.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboRights.DataTableName = "";
            this.cboRights.DecimalPlaces = 2;
            this.cboRights.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboRights.EditorLeftMargin = 91;
            this.cboRights.EditorTopMargin = 15;
            this.cboRights.FieldType = InputPrompt.EntryType.ReadOnlyBox;
            this.cboRights.FileFilter = "All File (*.*)|*.*";
            this.cboRights.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FolderSelection;
            this.cboRights.FinderCriteriaFieldNames = null;
            this.cboRights.FinderType = EventClasses.FinderPadType.BasicUnlocked;
            this.cboRights.InitialFolder = "C:\\";
            this.cboRights.ISBN_Type = Library.ISBN_Types.TwelveDigit;
            this.cboRights.Items = new EventClasses.Tupple[0];
            this.cboRights.Key = null;
            this.cboRights.LabelText = "Rights Code:*";
            this.cboRights.LabelVisible = true;
            this.cboRights.ListColumnSortable = false;
            this.cboRights.ListColumnTitle = "";
            this.cboRights.ListColumnWidth = 0;
            this.cboRights.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboRights.ListItemImage")));
            this.cboRights.ListOnlyView = false;
            this.cboRights.Location = new System.Drawing.Point(248, 6);
            this.cboRights.LookupAutoSearchFields = new string[0];
            this.cboRights.LookupCanCreate = false;
            this.cboRights.LookupField1 = "Code";
            this.cboRights.LookupField2 = "Company";
            this.cboRights.LookupFilter = "";
            this.cboRights.LookupOtherFields = null;
            this.cboRights.LookupTable = "Dealers";
            this.cboRights.MaximumLength = 50;
            this.cboRights.MultiLineText = false;
            this.cboRights.Name = "cboRights";
            this.cboRights.NumericMask = "";
            this.cboRights.NumericMaximum = ((long)(2147483647));
            this.cboRights.NumericMinimum = ((long)(-2147483647));
            this.cboRights.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRights.Orientation = Library.Orientation.Horizontal;
            this.cboRights.ReadOnly = false;
            this.cboRights.SelectedIndex = -1;
            this.cboRights.Size = new System.Drawing.Size(236, 21);
            this.cboRights.TabIndex = 5;
            this.cboRights.TooltipText = "";
            this.cboRights.TreeItems = null;
            this.cboRights.Value = "";
            // 
            // cboLang
            // 
            this.cboLang.AutoSizeBox = true;
            this.cboLang.AutoSort = true;
            this.cboLang.BackColor = System.Drawing.Color.Transparent;
            this.cboLang.Canceled = false;
            this.cboLang.CheckList = false;
            this.cboLang.Customizable = false;
            this.cboLang.DataFieldName = "";
            this.cboLang.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboLang.DataTableName = "";
            this.cboLang.DecimalPlaces = 2;
            this.cboLang.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboLang.EditorLeftMargin = 91;
            this.cboLang.EditorTopMargin = 15;
            this.cboLang.FieldType = InputPrompt.EntryType.ReadOnlyBox;
            this.cboLang.FileFilter = "All File (*.*)|*.*";
            this.cboLang.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FolderSelection;
            this.cboLang.FinderCriteriaFieldNames = null;
            this.cboLang.FinderType = EventClasses.FinderPadType.BasicUnlocked;
            this.cboLang.InitialFolder = "C:\\";
            this.cboLang.ISBN_Type = Library.ISBN_Types.TwelveDigit;
            this.cboLang.Items = new EventClasses.Tupple[0];
            this.cboLang.Key = null;
            this.cboLang.LabelText = "Language:*";
            this.cboLang.LabelVisible = true;
            this.cboLang.ListColumnSortable = false;
            this.cboLang.ListColumnTitle = "";
            this.cboLang.ListColumnWidth = 0;
            this.cboLang.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLang.ListItemImage")));
            this.cboLang.ListOnlyView = false;
            this.cboLang.Location = new System.Drawing.Point(6, 33);
            this.cboLang.LookupAutoSearchFields = new string[0];
            this.cboLang.LookupCanCreate = false;
            this.cboLang.LookupField1 = "Code";
            this.cboLang.LookupField2 = "Company";
            this.cboLang.LookupFilter = "";
            this.cboLang.LookupOtherFields = null;
            this.cboLang.LookupTable = "Dealers";
            this.cboLang.MaximumLength = 50;
            this.cboLang.MultiLineText = false;
            this.cboLang.Name = "cboLang";
            this.cboLang.NumericMask = "";
            this.cboLang.NumericMaximum = ((long)(2147483647));
            this.cboLang.NumericMinimum = ((long)(-2147483647));
            this.cboLang.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLang.Orientation = Library.Orientation.Horizontal;
            this.cboLang.ReadOnly = false;
            this.cboLang.SelectedIndex = -1;
            this.cboLang.Size = new System.Drawing.Size(236, 21);
            this.cboLang.TabIndex = 4;
            this.cboLang.TooltipText = "";
            this.cboLang.TreeItems = null;
            this.cboLang.Value = "";
            // 
            // cboTerr
            // 
            this.cboTerr.AutoSizeBox = true;
            this.cboTerr.AutoSort = true;
            this.cboTerr.BackColor = System.Drawing.Color.Transparent;
            this.cboTerr.Canceled = false;
            this.cboTerr.CheckList = false;
            this.cboTerr.Customizable = false;
            this.cboTerr.DataFieldName = "";
            this.cboTerr.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboTerr.DataTableName = "";
            this.cboTerr.DecimalPlaces = 2;
            this.cboTerr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTerr.EditorLeftMargin = 91;
            this.cboTerr.EditorTopMargin = 15;
            this.cboTerr.FieldType = InputPrompt.EntryType.ReadOnlyBox;
            this.cboTerr.FileFilter = "All File (*.*)|*.*";
            this.cboTerr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FolderSelection;
            this.cboTerr.FinderCriteriaFieldNames = null;
            this.cboTerr.FinderType = EventClasses.FinderPadType.BasicUnlocked;
            this.cboTerr.InitialFolder = "C:\\";
            this.cboTerr.ISBN_Type = Library.ISBN_Types.TwelveDigit;
            this.cboTerr.Items = new EventClasses.Tupple[0];
            this.cboTerr.Key = null;
            this.cboTerr.LabelText = "Territory:*";
            this.cboTerr.LabelVisible = true;
            this.cboTerr.ListColumnSortable = false;
            this.cboTerr.ListColumnTitle = "";
            this.cboTerr.ListColumnWidth = 0;
            this.cboTerr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTerr.ListItemImage")));
            this.cboTerr.ListOnlyView = false;
            this.cboTerr.Location = new System.Drawing.Point(248, 33);
            this.cboTerr.LookupAutoSearchFields = new string[0];
            this.cboTerr.LookupCanCreate = false;
            this.cboTerr.LookupField1 = "Code";
            this.cboTerr.LookupField2 = "Company";
            this.cboTerr.LookupFilter = "";
            this.cboTerr.LookupOtherFields = null;
            this.cboTerr.LookupTable = "Dealers";
            this.cboTerr.MaximumLength = 50;
            this.cboTerr.MultiLineText = false;
            this.cboTerr.Name = "cboTerr";
            this.cboTerr.NumericMask = "";
            this.cboTerr.NumericMaximum = ((long)(2147483647));
            this.cboTerr.NumericMinimum = ((long)(-2147483647));
            this.cboTerr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTerr.Orientation = Library.Orientation.Horizontal;
            this.cboTerr.ReadOnly = false;
            this.cboTerr.SelectedIndex = -1;
            this.cboTerr.Size = new System.Drawing.Size(236, 21);
            this.cboTerr.TabIndex = 3;
            this.cboTerr.TooltipText = "Exclusive Territory";
            this.cboTerr.TreeItems = null;
            this.cboTerr.Value = "";
            // 
            // cboType
            // 
            this.cboType.AutoSizeBox = true;
            this.cboType.AutoSort = true;
            this.cboType.BackColor = System.Drawing.Color.Transparent;
            this.cboType.Canceled = false;
            this.cboType.CheckList = false;
            this.cboType.Customizable = false;
            this.cboType.DataFieldName = "";
            this.cboType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboType.DataTableName = "";
            this.cboType.DecimalPlaces = 2;
            this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboType.EditorLeftMargin = 91;
            this.cboType.EditorTopMargin = 15;
            this.cboType.FieldType = InputPrompt.EntryType.ReadOnlyBox;
            this.cboType.FileFilter = "All File (*.*)|*.*";
            this.cboType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FolderSelection;
            this.cboType.FinderCriteriaFieldNames = null;
            this.cboType.FinderType = EventClasses.FinderPadType.BasicUnlocked;
            this.cboType.InitialFolder = "C:\\";
            this.cboType.ISBN_Type = Library.ISBN_Types.TwelveDigit;
            this.cboType.Items = new EventClasses.Tupple[0];
            this.cboType.Key = null;
            this.cboType.LabelText = "Type of Interest:";
            this.cboType.LabelVisible = true;
            this.cboType.ListColumnSortable = false;
            this.cboType.ListColumnTitle = "";
            this.cboType.ListColumnWidth = 0;
            this.cboType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboType.ListItemImage")));
            this.cboType.ListOnlyView = false;
            this.cboType.Location = new System.Drawing.Point(6, 60);
            this.cboType.LookupAutoSearchFields = new string[0];
            this.cboType.LookupCanCreate = false;
            this.cboType.LookupField1 = "Code";
            this.cboType.LookupField2 = "Company";
            this.cboType.LookupFilter = "";
            this.cboType.LookupOtherFields = null;
            this.cboType.LookupTable = "Dealers";
            this.cboType.MaximumLength = 50;
            this.cboType.MultiLineText = false;
            this.cboType.Name = "cboType";
            this.cboType.NumericMask = "";
            this.cboType.NumericMaximum = ((long)(2147483647));
            this.cboType.NumericMinimum = ((long)(-2147483647));
            this.cboType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboType.Orientation = Library.Orientation.Horizontal;
            this.cboType.ReadOnly = false;
            this.cboType.SelectedIndex = -1;
            this.cboType.Size = new System.Drawing.Size(236, 21);
            this.cboType.TabIndex = 6;
            this.cboType.TooltipText = "";
            this.cboType.TreeItems = null;
            this.cboType.Value = "";
            // 
            // txtDate
            // 
            this.txtDate.AutoSizeBox = true;
            this.txtDate.AutoSort = true;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Canceled = false;
            this.txtDate.CheckList = false;
            this.txtDate.Customizable = false;
            this.txtDate.DataFieldName = "";
            this.txtDate.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtDate.DataTableName = "";
            this.txtDate.DecimalPlaces = 2;
            this.txtDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtDate.EditorLeftMargin = 91;
            this.txtDate.EditorTopMargin = 15;
            this.txtDate.FieldType = InputPrompt.EntryType.DateBox;
            this.txtDate.FileFilter = "All File (*.*)|*.*";
            this.txtDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FolderSelection;
            this.txtDate.FinderCriteriaFieldNames = null;
            this.txtDate.FinderType = EventClasses.FinderPadType.BasicUnlocked;
            this.txtDate.InitialFolder = "C:\\";
            this.txtDate.ISBN_Type = Library.ISBN_Types.TwelveDigit;
            this.txtDate.Items = new EventClasses.Tupple[0];
            this.txtDate.Key = null;
            this.txtDate.LabelText = "Request Date:";
            this.txtDate.LabelVisible = true;
            this.txtDate.ListColumnSortable = false;
            this.txtDate.ListColumnTitle = "";
            this.txtDate.ListColumnWidth = 0;
            this.txtDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDate.ListItemImage")));
            this.txtDate.ListOnlyView = false;
            this.txtDate.Location = new System.Drawing.Point(248, 60);
            this.txtDate.LookupAutoSearchFields = new string[0];
            this.txtDate.LookupCanCreate = false;
            this.txtDate.LookupField1 = "Code";
            this.txtDate.LookupField2 = "Company";
            this.txtDate.LookupFilter = "";
            this.txtDate.LookupOtherFields = null;
            this.txtDate.LookupTable = "Dealers";
            this.txtDate.MaximumLength = 50;
            this.txtDate.MultiLineText = false;
            this.txtDate.Name = "txtDate";
            this.txtDate.NumericMask = "";
            this.txtDate.NumericMaximum = ((long)(2147483647));
            this.txtDate.NumericMinimum = ((long)(-2147483647));
            this.txtDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDate.Orientation = Library.Orientation.Horizontal;
            this.txtDate.ReadOnly = false;
            this.txtDate.SelectedIndex = -1;
            this.txtDate.Size = new System.Drawing.Size(236, 21);
            this.txtDate.TabIndex = 2;
            this.txtDate.TooltipText = "";
            this.txtDate.TreeItems = null;
            this.txtDate.Value = "0";
            // 
            // txtExpire
            // 
            this.txtExpire.AutoSizeBox = true;
            this.txtExpire.AutoSort = true;
            this.txtExpire.BackColor = System.Drawing.Color.Transparent;
            this.txtExpire.Canceled = false;
            this.txtExpire.CheckList = false;
            this.txtExpire.Customizable = false;
            this.txtExpire.DataFieldName = "";
            this.txtExpire.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtExpire.DataTableName = "";
            this.txtExpire.DecimalPlaces = 2;
            this.txtExpire.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtExpire.EditorLeftMargin = 91;
            this.txtExpire.EditorTopMargin = 15;
            this.txtExpire.Enabled = false;
            this.txtExpire.FieldType = InputPrompt.EntryType.NumericUpDown;
            this.txtExpire.FileFilter = "All File (*.*)|*.*";
            this.txtExpire.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FolderSelection;
            this.txtExpire.FinderCriteriaFieldNames = null;
            this.txtExpire.FinderType = EventClasses.FinderPadType.BasicUnlocked;
            this.txtExpire.InitialFolder = "C:\\";
            this.txtExpire.ISBN_Type = Library.ISBN_Types.TwelveDigit;
            this.txtExpire.Items = new EventClasses.Tupple[0];
            this.txtExpire.Key = null;
            this.txtExpire.LabelText = "Expires after";
            this.txtExpire.LabelVisible = true;
            this.txtExpire.ListColumnSortable = false;
            this.txtExpire.ListColumnTitle = "";
            this.txtExpire.ListColumnWidth = 0;
            this.txtExpire.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtExpire.ListItemImage")));
            this.txtExpire.ListOnlyView = false;
            this.txtExpire.Location = new System.Drawing.Point(6, 87);
            this.txtExpire.LookupAutoSearchFields = new string[0];
            this.txtExpire.LookupCanCreate = false;
            this.txtExpire.LookupField1 = "Code";
            this.txtExpire.LookupField2 = "Company";
            this.txtExpire.LookupFilter = "";
            this.txtExpire.LookupOtherFields = null;
            this.txtExpire.LookupTable = "Dealers";
            this.txtExpire.MaximumLength = 50;
            this.txtExpire.MultiLineText = false;
            this.txtExpire.Name = "txtExpire";
            this.txtExpire.NumericMask = "nnnnnn d\\ay(s)";
            this.txtExpire.NumericMaximum = ((long)(2147483647));
            this.txtExpire.NumericMinimum = ((long)(0));
            this.txtExpire.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtExpire.Orientation = Library.Orientation.Horizontal;
            this.txtExpire.ReadOnly = false;
            this.txtExpire.SelectedIndex = -1;
            this.txtExpire.Size = new System.Drawing.Size(326, 21);
            this.txtExpire.TabIndex = 7;
            this.txtExpire.TooltipText = "";
            this.txtExpire.TreeItems = null;
            this.txtExpire.Value = "0";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(338, 87);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(110, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "Place Interest";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.flowLayoutPanel1);
            this.panelEx1.Controls.Add(this.linkLabel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(612, 336);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // Rights_Interest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "Rights_Interest";
            this.Size = new System.Drawing.Size(612, 336);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Library.EntryPack txtCode;
        private Library.EntryPack txtDate;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Library.EntryPack cboTerr;
        private Library.EntryPack cboLang;
        private Library.EntryPack cboRights;
        private Library.EntryPack cboType;
        private Library.EntryPack txtExpire;
        private Infragistics.Win.Misc.UltraButton btnOk;
    }
}
