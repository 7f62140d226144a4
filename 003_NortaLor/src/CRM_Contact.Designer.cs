namespace NortaLor
{
    partial class CRM_Contact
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRM_Contact));
            this.cboAcctCode = new Library.EntryPack();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.txtAssistant = new Library.EntryPack();
            this.txtManager = new Library.EntryPack();
            this.txtOffice = new Library.EntryPack();
            this.cboFileAs = new Library.EntryPack();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.txtIM = new Library.EntryPack();
            this.txtURL = new Library.EntryPack();
            this.chkOptOutEmails = new Library.EntryPack();
            this.emailList = new Library.Menulist_Group();
            this.ultraExpandableGroupBox5 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.phoneList = new Library.Menulist_Group();
            this.chkOptOutCalls = new Library.EntryPack();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.addressList = new Library.Menulist_Group();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.chkShowAnniv = new Library.EntryPack();
            this.txtAnniversary = new Library.EntryPack();
            this.chkShowBirth = new Library.EntryPack();
            this.txtBirthdate = new Library.EntryPack();
            this.txtSpouse = new Library.EntryPack();
            this.txtSalutation = new Library.EntryPack();
            this.txtNickname = new Library.EntryPack();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblEmail = new System.Windows.Forms.LinkLabel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changePictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removePictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkInactive = new Library.EntryPack();
            this.cboContactType = new Library.EntryPack();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.cboTitle = new DevComponents.DotNetBar.ComboBoxItem();
            this.txtFirst = new DevComponents.DotNetBar.TextBoxItem();
            this.txtMiddle = new DevComponents.DotNetBar.TextBoxItem();
            this.txtLast = new DevComponents.DotNetBar.TextBoxItem();
            this.cboSuffix = new DevComponents.DotNetBar.ComboBoxItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cboCompany = new MiscCode_ComboBox();
            this.cboPryPhone = new MiscCode_ComboBox();
            this.cboPryEmail = new MiscCode_ComboBox();
            this.cboPryAddr = new MiscCode_ComboBox();
            this.txtJobTitle = new Library.EntryPack();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox5)).BeginInit();
            this.ultraExpandableGroupBox5.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboAcctCode
            // 
            this.cboAcctCode.AutoSizeBox = true;
            this.cboAcctCode.AutoSort = true;
            this.cboAcctCode.BackColor = System.Drawing.Color.Transparent;
            this.cboAcctCode.Canceled = false;
            this.cboAcctCode.CheckList = false;
            this.cboAcctCode.Customizable = false;
            this.cboAcctCode.DataFieldName = "";
            this.cboAcctCode.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboAcctCode.DataTableName = "";
            this.cboAcctCode.DecimalPlaces = 2;
            this.cboAcctCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboAcctCode.DropdownItems")));
            this.cboAcctCode.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboAcctCode.DropDownWidth = 0;
            this.cboAcctCode.EditorLeftMargin = 55;
            this.cboAcctCode.EditorTopMargin = 15;
            this.cboAcctCode.FieldType = InputPrompt.EntryType.Finder;
            this.cboAcctCode.FileFilter = "All File (*.*)|*.*";
            this.cboAcctCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboAcctCode.FinderCriteriaFieldNames = null;
            this.cboAcctCode.FinderType = EventClasses.FinderPadType.None;
            this.cboAcctCode.InitialFolder = "C:\\";
            this.cboAcctCode.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboAcctCode.Items = new EventClasses.Tupple[0];
            this.cboAcctCode.Key = null;
            this.cboAcctCode.LabelText = "Account:";
            this.cboAcctCode.LabelVisible = true;
            this.cboAcctCode.ListColumnSortable = false;
            this.cboAcctCode.ListColumnTitle = "";
            this.cboAcctCode.ListColumnWidth = 0;
            this.cboAcctCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAcctCode.ListItemImage")));
            this.cboAcctCode.ListMultiSelection = true;
            this.cboAcctCode.ListOnlyView = false;
            this.cboAcctCode.Location = new System.Drawing.Point(6, 8);
            this.cboAcctCode.LookupAsPopupList = false;
            this.cboAcctCode.LookupAutoSearchFields = new string[0];
            this.cboAcctCode.LookupCanCreate = false;
            this.cboAcctCode.LookupField1 = "Code";
            this.cboAcctCode.LookupField2 = "Company";
            this.cboAcctCode.LookupFilter = "";
            this.cboAcctCode.LookupOtherFields = new string[] {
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
            this.cboAcctCode.LookupTable = "Dealers";
            this.cboAcctCode.MaximumLength = 50;
            this.cboAcctCode.MultiLineText = false;
            this.cboAcctCode.Name = "cboAcctCode";
            this.cboAcctCode.NumericMask = "";
            this.cboAcctCode.NumericMaximum = 2147483647L;
            this.cboAcctCode.NumericMinimum = -2147483647L;
            this.cboAcctCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAcctCode.Orientation = Library.Orientation.Horizontal;
            this.cboAcctCode.ReadOnly = false;
            this.cboAcctCode.RestrictedChars = "";
            this.cboAcctCode.SelectedIndex = -1;
            this.cboAcctCode.Size = new System.Drawing.Size(239, 19);
            this.cboAcctCode.TabIndex = 4;
            this.cboAcctCode.TooltipText = "";
            this.cboAcctCode.TreeItems = null;
            this.cboAcctCode.Value = "";
            this.cboAcctCode.Visible_FileBox_AddButton = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.DisabledBackColor = System.Drawing.Color.White;
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(6, 54);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(239, 20);
            this.txtName.TabIndex = 2;
            this.txtName.WatermarkText = "Enter full name...";
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(518, 199);
            this.ultraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
            this.ultraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(507, 211);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(518, 199);
            this.ultraExpandableGroupBox1.TabIndex = 5;
            this.ultraExpandableGroupBox1.Text = "Job Information";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtJobTitle);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtAssistant);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtManager);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtOffice);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 16);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(512, 180);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // txtAssistant
            // 
            this.txtAssistant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssistant.AutoSizeBox = true;
            this.txtAssistant.AutoSort = true;
            this.txtAssistant.BackColor = System.Drawing.Color.Transparent;
            this.txtAssistant.Canceled = false;
            this.txtAssistant.CheckList = false;
            this.txtAssistant.Customizable = false;
            this.txtAssistant.DataFieldName = "";
            this.txtAssistant.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtAssistant.DataTableName = "";
            this.txtAssistant.DecimalPlaces = 2;
            this.txtAssistant.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAssistant.DropdownItems")));
            this.txtAssistant.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtAssistant.DropDownWidth = 0;
            this.txtAssistant.EditorLeftMargin = 65;
            this.txtAssistant.EditorTopMargin = 15;
            this.txtAssistant.FieldType = InputPrompt.EntryType.Text;
            this.txtAssistant.FileFilter = "All File (*.*)|*.*";
            this.txtAssistant.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtAssistant.FinderCriteriaFieldNames = null;
            this.txtAssistant.FinderType = EventClasses.FinderPadType.None;
            this.txtAssistant.InitialFolder = "C:\\";
            this.txtAssistant.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAssistant.Items = new EventClasses.Tupple[0];
            this.txtAssistant.Key = null;
            this.txtAssistant.LabelText = "Assistant:";
            this.txtAssistant.LabelVisible = true;
            this.txtAssistant.ListColumnSortable = false;
            this.txtAssistant.ListColumnTitle = "";
            this.txtAssistant.ListColumnWidth = 0;
            this.txtAssistant.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAssistant.ListItemImage")));
            this.txtAssistant.ListMultiSelection = true;
            this.txtAssistant.ListOnlyView = false;
            this.txtAssistant.Location = new System.Drawing.Point(3, 56);
            this.txtAssistant.LookupAsPopupList = false;
            this.txtAssistant.LookupAutoSearchFields = new string[0];
            this.txtAssistant.LookupCanCreate = false;
            this.txtAssistant.LookupField1 = "";
            this.txtAssistant.LookupField2 = "";
            this.txtAssistant.LookupFilter = "";
            this.txtAssistant.LookupOtherFields = null;
            this.txtAssistant.LookupTable = "";
            this.txtAssistant.MaximumLength = 255;
            this.txtAssistant.MultiLineText = false;
            this.txtAssistant.Name = "txtAssistant";
            this.txtAssistant.NumericMask = "";
            this.txtAssistant.NumericMaximum = 2147483647L;
            this.txtAssistant.NumericMinimum = -2147483647L;
            this.txtAssistant.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAssistant.Orientation = Library.Orientation.Horizontal;
            this.txtAssistant.ReadOnly = false;
            this.txtAssistant.RestrictedChars = "";
            this.txtAssistant.SelectedIndex = -1;
            this.txtAssistant.Size = new System.Drawing.Size(506, 19);
            this.txtAssistant.TabIndex = 4;
            this.txtAssistant.TooltipText = "";
            this.txtAssistant.TreeItems = null;
            this.txtAssistant.Value = "";
            this.txtAssistant.Visible_FileBox_AddButton = false;
            // 
            // txtManager
            // 
            this.txtManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManager.AutoSizeBox = true;
            this.txtManager.AutoSort = true;
            this.txtManager.BackColor = System.Drawing.Color.Transparent;
            this.txtManager.Canceled = false;
            this.txtManager.CheckList = false;
            this.txtManager.Customizable = false;
            this.txtManager.DataFieldName = "";
            this.txtManager.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtManager.DataTableName = "";
            this.txtManager.DecimalPlaces = 2;
            this.txtManager.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtManager.DropdownItems")));
            this.txtManager.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtManager.DropDownWidth = 0;
            this.txtManager.EditorLeftMargin = 65;
            this.txtManager.EditorTopMargin = 15;
            this.txtManager.FieldType = InputPrompt.EntryType.Text;
            this.txtManager.FileFilter = "All File (*.*)|*.*";
            this.txtManager.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtManager.FinderCriteriaFieldNames = null;
            this.txtManager.FinderType = EventClasses.FinderPadType.None;
            this.txtManager.InitialFolder = "C:\\";
            this.txtManager.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtManager.Items = new EventClasses.Tupple[0];
            this.txtManager.Key = null;
            this.txtManager.LabelText = "Manager:";
            this.txtManager.LabelVisible = true;
            this.txtManager.ListColumnSortable = false;
            this.txtManager.ListColumnTitle = "";
            this.txtManager.ListColumnWidth = 0;
            this.txtManager.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtManager.ListItemImage")));
            this.txtManager.ListMultiSelection = true;
            this.txtManager.ListOnlyView = false;
            this.txtManager.Location = new System.Drawing.Point(3, 31);
            this.txtManager.LookupAsPopupList = false;
            this.txtManager.LookupAutoSearchFields = new string[0];
            this.txtManager.LookupCanCreate = false;
            this.txtManager.LookupField1 = "";
            this.txtManager.LookupField2 = "";
            this.txtManager.LookupFilter = "";
            this.txtManager.LookupOtherFields = null;
            this.txtManager.LookupTable = "";
            this.txtManager.MaximumLength = 255;
            this.txtManager.MultiLineText = false;
            this.txtManager.Name = "txtManager";
            this.txtManager.NumericMask = "";
            this.txtManager.NumericMaximum = 2147483647L;
            this.txtManager.NumericMinimum = -2147483647L;
            this.txtManager.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtManager.Orientation = Library.Orientation.Horizontal;
            this.txtManager.ReadOnly = false;
            this.txtManager.RestrictedChars = "";
            this.txtManager.SelectedIndex = -1;
            this.txtManager.Size = new System.Drawing.Size(506, 19);
            this.txtManager.TabIndex = 3;
            this.txtManager.TooltipText = "";
            this.txtManager.TreeItems = null;
            this.txtManager.Value = "";
            this.txtManager.Visible_FileBox_AddButton = false;
            // 
            // txtOffice
            // 
            this.txtOffice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOffice.AutoSizeBox = true;
            this.txtOffice.AutoSort = true;
            this.txtOffice.BackColor = System.Drawing.Color.Transparent;
            this.txtOffice.Canceled = false;
            this.txtOffice.CheckList = false;
            this.txtOffice.Customizable = false;
            this.txtOffice.DataFieldName = "";
            this.txtOffice.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtOffice.DataTableName = "";
            this.txtOffice.DecimalPlaces = 2;
            this.txtOffice.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtOffice.DropdownItems")));
            this.txtOffice.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtOffice.DropDownWidth = 0;
            this.txtOffice.EditorLeftMargin = 65;
            this.txtOffice.EditorTopMargin = 15;
            this.txtOffice.FieldType = InputPrompt.EntryType.Text;
            this.txtOffice.FileFilter = "All File (*.*)|*.*";
            this.txtOffice.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtOffice.FinderCriteriaFieldNames = null;
            this.txtOffice.FinderType = EventClasses.FinderPadType.None;
            this.txtOffice.InitialFolder = "C:\\";
            this.txtOffice.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtOffice.Items = new EventClasses.Tupple[0];
            this.txtOffice.Key = null;
            this.txtOffice.LabelText = "Office:";
            this.txtOffice.LabelVisible = true;
            this.txtOffice.ListColumnSortable = false;
            this.txtOffice.ListColumnTitle = "";
            this.txtOffice.ListColumnWidth = 0;
            this.txtOffice.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtOffice.ListItemImage")));
            this.txtOffice.ListMultiSelection = true;
            this.txtOffice.ListOnlyView = false;
            this.txtOffice.Location = new System.Drawing.Point(3, 6);
            this.txtOffice.LookupAsPopupList = false;
            this.txtOffice.LookupAutoSearchFields = new string[0];
            this.txtOffice.LookupCanCreate = false;
            this.txtOffice.LookupField1 = "";
            this.txtOffice.LookupField2 = "";
            this.txtOffice.LookupFilter = "";
            this.txtOffice.LookupOtherFields = null;
            this.txtOffice.LookupTable = "";
            this.txtOffice.MaximumLength = 255;
            this.txtOffice.MultiLineText = false;
            this.txtOffice.Name = "txtOffice";
            this.txtOffice.NumericMask = "";
            this.txtOffice.NumericMaximum = 2147483647L;
            this.txtOffice.NumericMinimum = -2147483647L;
            this.txtOffice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtOffice.Orientation = Library.Orientation.Horizontal;
            this.txtOffice.ReadOnly = false;
            this.txtOffice.RestrictedChars = "";
            this.txtOffice.SelectedIndex = -1;
            this.txtOffice.Size = new System.Drawing.Size(506, 19);
            this.txtOffice.TabIndex = 2;
            this.txtOffice.TooltipText = "";
            this.txtOffice.TreeItems = null;
            this.txtOffice.Value = "";
            this.txtOffice.Visible_FileBox_AddButton = false;
            // 
            // cboFileAs
            // 
            this.cboFileAs.AutoSizeBox = true;
            this.cboFileAs.AutoSort = true;
            this.cboFileAs.BackColor = System.Drawing.Color.Transparent;
            this.cboFileAs.Canceled = false;
            this.cboFileAs.CheckList = false;
            this.cboFileAs.Customizable = false;
            this.cboFileAs.DataFieldName = "";
            this.cboFileAs.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboFileAs.DataTableName = "";
            this.cboFileAs.DecimalPlaces = 2;
            this.cboFileAs.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboFileAs.DropdownItems")));
            this.cboFileAs.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboFileAs.DropDownWidth = 0;
            this.cboFileAs.EditorLeftMargin = 55;
            this.cboFileAs.EditorTopMargin = 15;
            this.cboFileAs.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboFileAs.FileFilter = "All File (*.*)|*.*";
            this.cboFileAs.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboFileAs.FinderCriteriaFieldNames = null;
            this.cboFileAs.FinderType = EventClasses.FinderPadType.None;
            this.cboFileAs.InitialFolder = "C:\\";
            this.cboFileAs.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboFileAs.Items = new EventClasses.Tupple[0];
            this.cboFileAs.Key = null;
            this.cboFileAs.LabelText = "File as:";
            this.cboFileAs.LabelVisible = true;
            this.cboFileAs.ListColumnSortable = false;
            this.cboFileAs.ListColumnTitle = "";
            this.cboFileAs.ListColumnWidth = 0;
            this.cboFileAs.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboFileAs.ListItemImage")));
            this.cboFileAs.ListMultiSelection = true;
            this.cboFileAs.ListOnlyView = false;
            this.cboFileAs.Location = new System.Drawing.Point(6, 106);
            this.cboFileAs.LookupAsPopupList = false;
            this.cboFileAs.LookupAutoSearchFields = new string[0];
            this.cboFileAs.LookupCanCreate = false;
            this.cboFileAs.LookupField1 = "";
            this.cboFileAs.LookupField2 = "";
            this.cboFileAs.LookupFilter = "";
            this.cboFileAs.LookupOtherFields = null;
            this.cboFileAs.LookupTable = "";
            this.cboFileAs.MaximumLength = 50;
            this.cboFileAs.MultiLineText = false;
            this.cboFileAs.Name = "cboFileAs";
            this.cboFileAs.NumericMask = "";
            this.cboFileAs.NumericMaximum = 2147483647L;
            this.cboFileAs.NumericMinimum = -2147483647L;
            this.cboFileAs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboFileAs.Orientation = Library.Orientation.Horizontal;
            this.cboFileAs.ReadOnly = false;
            this.cboFileAs.RestrictedChars = "";
            this.cboFileAs.SelectedIndex = -1;
            this.cboFileAs.Size = new System.Drawing.Size(239, 21);
            this.cboFileAs.TabIndex = 5;
            this.cboFileAs.TooltipText = "";
            this.cboFileAs.TreeItems = null;
            this.cboFileAs.Value = "";
            this.cboFileAs.Visible_FileBox_AddButton = false;
            // 
            // ultraExpandableGroupBox4
            // 
            this.ultraExpandableGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraExpandableGroupBox4.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBox4.ExpandedSize = new System.Drawing.Size(774, 92);
            this.ultraExpandableGroupBox4.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
            this.ultraExpandableGroupBox4.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point(251, 413);
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size(774, 92);
            this.ultraExpandableGroupBox4.TabIndex = 9;
            this.ultraExpandableGroupBox4.Text = "Internet";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.cboPryEmail);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.txtIM);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.txtURL);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.chkOptOutEmails);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.emailList);
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(3, 16);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(768, 73);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // txtIM
            // 
            this.txtIM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIM.AutoSizeBox = true;
            this.txtIM.AutoSort = true;
            this.txtIM.BackColor = System.Drawing.Color.Transparent;
            this.txtIM.Canceled = false;
            this.txtIM.CheckList = false;
            this.txtIM.Customizable = false;
            this.txtIM.DataFieldName = "";
            this.txtIM.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtIM.DataTableName = "";
            this.txtIM.DecimalPlaces = 2;
            this.txtIM.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtIM.DropdownItems")));
            this.txtIM.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtIM.DropDownWidth = 0;
            this.txtIM.EditorLeftMargin = 80;
            this.txtIM.EditorTopMargin = 15;
            this.txtIM.FieldType = InputPrompt.EntryType.Text;
            this.txtIM.FileFilter = "All File (*.*)|*.*";
            this.txtIM.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtIM.FinderCriteriaFieldNames = null;
            this.txtIM.FinderType = EventClasses.FinderPadType.None;
            this.txtIM.InitialFolder = "C:\\";
            this.txtIM.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtIM.Items = new EventClasses.Tupple[0];
            this.txtIM.Key = null;
            this.txtIM.LabelText = "IM Address:";
            this.txtIM.LabelVisible = true;
            this.txtIM.ListColumnSortable = false;
            this.txtIM.ListColumnTitle = "";
            this.txtIM.ListColumnWidth = 0;
            this.txtIM.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtIM.ListItemImage")));
            this.txtIM.ListMultiSelection = true;
            this.txtIM.ListOnlyView = false;
            this.txtIM.Location = new System.Drawing.Point(245, 51);
            this.txtIM.LookupAsPopupList = false;
            this.txtIM.LookupAutoSearchFields = new string[0];
            this.txtIM.LookupCanCreate = false;
            this.txtIM.LookupField1 = "";
            this.txtIM.LookupField2 = "";
            this.txtIM.LookupFilter = "";
            this.txtIM.LookupOtherFields = null;
            this.txtIM.LookupTable = "";
            this.txtIM.MaximumLength = 255;
            this.txtIM.MultiLineText = false;
            this.txtIM.Name = "txtIM";
            this.txtIM.NumericMask = "";
            this.txtIM.NumericMaximum = 2147483647L;
            this.txtIM.NumericMinimum = -2147483647L;
            this.txtIM.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtIM.Orientation = Library.Orientation.Horizontal;
            this.txtIM.ReadOnly = false;
            this.txtIM.RestrictedChars = "";
            this.txtIM.SelectedIndex = -1;
            this.txtIM.Size = new System.Drawing.Size(517, 19);
            this.txtIM.TabIndex = 3;
            this.txtIM.TooltipText = "";
            this.txtIM.TreeItems = null;
            this.txtIM.Value = "";
            this.txtIM.Visible_FileBox_AddButton = false;
            // 
            // txtURL
            // 
            this.txtURL.AutoSizeBox = true;
            this.txtURL.AutoSort = true;
            this.txtURL.BackColor = System.Drawing.Color.Transparent;
            this.txtURL.Canceled = false;
            this.txtURL.CheckList = false;
            this.txtURL.Customizable = false;
            this.txtURL.DataFieldName = "";
            this.txtURL.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtURL.DataTableName = "";
            this.txtURL.DecimalPlaces = 2;
            this.txtURL.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtURL.DropdownItems")));
            this.txtURL.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtURL.DropDownWidth = 0;
            this.txtURL.EditorLeftMargin = 80;
            this.txtURL.EditorTopMargin = 15;
            this.txtURL.FieldType = InputPrompt.EntryType.Text;
            this.txtURL.FileFilter = "All File (*.*)|*.*";
            this.txtURL.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtURL.FinderCriteriaFieldNames = null;
            this.txtURL.FinderType = EventClasses.FinderPadType.None;
            this.txtURL.InitialFolder = "C:\\";
            this.txtURL.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtURL.Items = new EventClasses.Tupple[0];
            this.txtURL.Key = null;
            this.txtURL.LabelText = "Website URL:";
            this.txtURL.LabelVisible = true;
            this.txtURL.ListColumnSortable = false;
            this.txtURL.ListColumnTitle = "";
            this.txtURL.ListColumnWidth = 0;
            this.txtURL.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtURL.ListItemImage")));
            this.txtURL.ListMultiSelection = true;
            this.txtURL.ListOnlyView = false;
            this.txtURL.Location = new System.Drawing.Point(0, 51);
            this.txtURL.LookupAsPopupList = false;
            this.txtURL.LookupAutoSearchFields = new string[0];
            this.txtURL.LookupCanCreate = false;
            this.txtURL.LookupField1 = "";
            this.txtURL.LookupField2 = "";
            this.txtURL.LookupFilter = "";
            this.txtURL.LookupOtherFields = null;
            this.txtURL.LookupTable = "";
            this.txtURL.MaximumLength = 255;
            this.txtURL.MultiLineText = false;
            this.txtURL.Name = "txtURL";
            this.txtURL.NumericMask = "";
            this.txtURL.NumericMaximum = 2147483647L;
            this.txtURL.NumericMinimum = -2147483647L;
            this.txtURL.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtURL.Orientation = Library.Orientation.Horizontal;
            this.txtURL.ReadOnly = false;
            this.txtURL.RestrictedChars = "";
            this.txtURL.SelectedIndex = -1;
            this.txtURL.Size = new System.Drawing.Size(238, 19);
            this.txtURL.TabIndex = 2;
            this.txtURL.TooltipText = "";
            this.txtURL.TreeItems = null;
            this.txtURL.Value = "";
            this.txtURL.Visible_FileBox_AddButton = false;
            // 
            // chkOptOutEmails
            // 
            this.chkOptOutEmails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOptOutEmails.AutoSizeBox = true;
            this.chkOptOutEmails.AutoSort = true;
            this.chkOptOutEmails.BackColor = System.Drawing.Color.Transparent;
            this.chkOptOutEmails.Canceled = false;
            this.chkOptOutEmails.CheckList = false;
            this.chkOptOutEmails.Customizable = false;
            this.chkOptOutEmails.DataFieldName = "";
            this.chkOptOutEmails.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.chkOptOutEmails.DataTableName = "";
            this.chkOptOutEmails.DecimalPlaces = 2;
            this.chkOptOutEmails.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkOptOutEmails.DropdownItems")));
            this.chkOptOutEmails.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkOptOutEmails.DropDownWidth = 0;
            this.chkOptOutEmails.EditorLeftMargin = 65;
            this.chkOptOutEmails.EditorTopMargin = 15;
            this.chkOptOutEmails.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkOptOutEmails.FileFilter = "All File (*.*)|*.*";
            this.chkOptOutEmails.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkOptOutEmails.FinderCriteriaFieldNames = null;
            this.chkOptOutEmails.FinderType = EventClasses.FinderPadType.None;
            this.chkOptOutEmails.InitialFolder = "C:\\";
            this.chkOptOutEmails.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkOptOutEmails.Items = new EventClasses.Tupple[0];
            this.chkOptOutEmails.Key = null;
            this.chkOptOutEmails.LabelText = "Opt out of emails.";
            this.chkOptOutEmails.LabelVisible = false;
            this.chkOptOutEmails.ListColumnSortable = false;
            this.chkOptOutEmails.ListColumnTitle = "";
            this.chkOptOutEmails.ListColumnWidth = 0;
            this.chkOptOutEmails.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkOptOutEmails.ListItemImage")));
            this.chkOptOutEmails.ListMultiSelection = true;
            this.chkOptOutEmails.ListOnlyView = false;
            this.chkOptOutEmails.Location = new System.Drawing.Point(648, 26);
            this.chkOptOutEmails.LookupAsPopupList = false;
            this.chkOptOutEmails.LookupAutoSearchFields = new string[0];
            this.chkOptOutEmails.LookupCanCreate = false;
            this.chkOptOutEmails.LookupField1 = "";
            this.chkOptOutEmails.LookupField2 = "";
            this.chkOptOutEmails.LookupFilter = "";
            this.chkOptOutEmails.LookupOtherFields = null;
            this.chkOptOutEmails.LookupTable = "";
            this.chkOptOutEmails.MaximumLength = 50;
            this.chkOptOutEmails.MultiLineText = false;
            this.chkOptOutEmails.Name = "chkOptOutEmails";
            this.chkOptOutEmails.NumericMask = "";
            this.chkOptOutEmails.NumericMaximum = 2147483647L;
            this.chkOptOutEmails.NumericMinimum = -2147483647L;
            this.chkOptOutEmails.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkOptOutEmails.Orientation = Library.Orientation.Horizontal;
            this.chkOptOutEmails.ReadOnly = false;
            this.chkOptOutEmails.RestrictedChars = "";
            this.chkOptOutEmails.SelectedIndex = -1;
            this.chkOptOutEmails.Size = new System.Drawing.Size(116, 19);
            this.chkOptOutEmails.TabIndex = 1;
            this.chkOptOutEmails.TooltipText = "";
            this.chkOptOutEmails.TreeItems = null;
            this.chkOptOutEmails.Value = "False";
            this.chkOptOutEmails.Visible_FileBox_AddButton = false;
            // 
            // emailList
            // 
            this.emailList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailList.BackColor = System.Drawing.Color.Transparent;
            this.emailList.Location = new System.Drawing.Point(3, 3);
            this.emailList.Name = "emailList";
            this.emailList.Orientation = Library.Orientation.Horizontal;
            this.emailList.SingleEntry = true;
            this.emailList.Size = new System.Drawing.Size(759, 24);
            this.emailList.TabIndex = 0;
            this.emailList.ValueList = new EventClasses.Tupple[0];
            // 
            // ultraExpandableGroupBox5
            // 
            this.ultraExpandableGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraExpandableGroupBox5.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.ultraExpandableGroupBox5.ExpandedSize = new System.Drawing.Size(250, 254);
            this.ultraExpandableGroupBox5.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
            this.ultraExpandableGroupBox5.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox5.Location = new System.Drawing.Point(251, 156);
            this.ultraExpandableGroupBox5.Name = "ultraExpandableGroupBox5";
            this.ultraExpandableGroupBox5.Size = new System.Drawing.Size(250, 254);
            this.ultraExpandableGroupBox5.TabIndex = 9;
            this.ultraExpandableGroupBox5.Text = "Phone numbers";
            // 
            // ultraExpandableGroupBoxPanel5
            // 
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.phoneList);
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.chkOptOutCalls);
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.cboPryPhone);
            this.ultraExpandableGroupBoxPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel5.Location = new System.Drawing.Point(3, 16);
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.ultraExpandableGroupBoxPanel5.Size = new System.Drawing.Size(244, 235);
            this.ultraExpandableGroupBoxPanel5.TabIndex = 0;
            // 
            // phoneList
            // 
            this.phoneList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.phoneList.BackColor = System.Drawing.Color.Transparent;
            this.phoneList.Location = new System.Drawing.Point(3, 3);
            this.phoneList.Name = "phoneList";
            this.phoneList.Orientation = Library.Orientation.Horizontal;
            this.phoneList.SingleEntry = false;
            this.phoneList.Size = new System.Drawing.Size(238, 186);
            this.phoneList.TabIndex = 0;
            this.phoneList.ValueList = new EventClasses.Tupple[0];
            // 
            // chkOptOutCalls
            // 
            this.chkOptOutCalls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOptOutCalls.AutoSizeBox = true;
            this.chkOptOutCalls.AutoSort = true;
            this.chkOptOutCalls.BackColor = System.Drawing.Color.Transparent;
            this.chkOptOutCalls.Canceled = false;
            this.chkOptOutCalls.CheckList = false;
            this.chkOptOutCalls.Customizable = false;
            this.chkOptOutCalls.DataFieldName = "";
            this.chkOptOutCalls.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.chkOptOutCalls.DataTableName = "";
            this.chkOptOutCalls.DecimalPlaces = 2;
            this.chkOptOutCalls.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkOptOutCalls.DropdownItems")));
            this.chkOptOutCalls.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkOptOutCalls.DropDownWidth = 0;
            this.chkOptOutCalls.EditorLeftMargin = 65;
            this.chkOptOutCalls.EditorTopMargin = 15;
            this.chkOptOutCalls.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkOptOutCalls.FileFilter = "All File (*.*)|*.*";
            this.chkOptOutCalls.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkOptOutCalls.FinderCriteriaFieldNames = null;
            this.chkOptOutCalls.FinderType = EventClasses.FinderPadType.None;
            this.chkOptOutCalls.InitialFolder = "C:\\";
            this.chkOptOutCalls.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkOptOutCalls.Items = new EventClasses.Tupple[0];
            this.chkOptOutCalls.Key = null;
            this.chkOptOutCalls.LabelText = "Opt out of calls.";
            this.chkOptOutCalls.LabelVisible = false;
            this.chkOptOutCalls.ListColumnSortable = false;
            this.chkOptOutCalls.ListColumnTitle = "";
            this.chkOptOutCalls.ListColumnWidth = 0;
            this.chkOptOutCalls.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkOptOutCalls.ListItemImage")));
            this.chkOptOutCalls.ListMultiSelection = true;
            this.chkOptOutCalls.ListOnlyView = false;
            this.chkOptOutCalls.Location = new System.Drawing.Point(124, 195);
            this.chkOptOutCalls.LookupAsPopupList = false;
            this.chkOptOutCalls.LookupAutoSearchFields = new string[0];
            this.chkOptOutCalls.LookupCanCreate = false;
            this.chkOptOutCalls.LookupField1 = "";
            this.chkOptOutCalls.LookupField2 = "";
            this.chkOptOutCalls.LookupFilter = "";
            this.chkOptOutCalls.LookupOtherFields = null;
            this.chkOptOutCalls.LookupTable = "";
            this.chkOptOutCalls.MaximumLength = 50;
            this.chkOptOutCalls.MultiLineText = false;
            this.chkOptOutCalls.Name = "chkOptOutCalls";
            this.chkOptOutCalls.NumericMask = "";
            this.chkOptOutCalls.NumericMaximum = 2147483647L;
            this.chkOptOutCalls.NumericMinimum = -2147483647L;
            this.chkOptOutCalls.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkOptOutCalls.Orientation = Library.Orientation.Horizontal;
            this.chkOptOutCalls.ReadOnly = false;
            this.chkOptOutCalls.RestrictedChars = "";
            this.chkOptOutCalls.SelectedIndex = -1;
            this.chkOptOutCalls.Size = new System.Drawing.Size(106, 13);
            this.chkOptOutCalls.TabIndex = 1;
            this.chkOptOutCalls.TooltipText = "";
            this.chkOptOutCalls.TreeItems = null;
            this.chkOptOutCalls.Value = "False";
            this.chkOptOutCalls.Visible_FileBox_AddButton = false;
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(239, 349);
            this.ultraExpandableGroupBox3.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
            this.ultraExpandableGroupBox3.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(6, 156);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(239, 349);
            this.ultraExpandableGroupBox3.TabIndex = 7;
            this.ultraExpandableGroupBox3.Text = "Addresses";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.cboPryAddr);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.addressList);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 16);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(233, 330);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // addressList
            // 
            this.addressList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addressList.BackColor = System.Drawing.Color.Transparent;
            this.addressList.Location = new System.Drawing.Point(3, 3);
            this.addressList.Name = "addressList";
            this.addressList.Orientation = Library.Orientation.Vertical;
            this.addressList.SingleEntry = true;
            this.addressList.Size = new System.Drawing.Size(226, 281);
            this.addressList.TabIndex = 0;
            this.addressList.ValueList = new EventClasses.Tupple[0];
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(518, 199);
            this.ultraExpandableGroupBox2.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
            this.ultraExpandableGroupBox2.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(507, 6);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(518, 199);
            this.ultraExpandableGroupBox2.TabIndex = 7;
            this.ultraExpandableGroupBox2.Text = "Personal Information";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.chkShowAnniv);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtAnniversary);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.chkShowBirth);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtBirthdate);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtSpouse);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtSalutation);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtNickname);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 16);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(512, 180);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // chkShowAnniv
            // 
            this.chkShowAnniv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAnniv.AutoSizeBox = true;
            this.chkShowAnniv.AutoSort = true;
            this.chkShowAnniv.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAnniv.Canceled = false;
            this.chkShowAnniv.CheckList = false;
            this.chkShowAnniv.Customizable = false;
            this.chkShowAnniv.DataFieldName = "";
            this.chkShowAnniv.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.chkShowAnniv.DataTableName = "";
            this.chkShowAnniv.DecimalPlaces = 2;
            this.chkShowAnniv.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkShowAnniv.DropdownItems")));
            this.chkShowAnniv.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkShowAnniv.DropDownWidth = 0;
            this.chkShowAnniv.EditorLeftMargin = 65;
            this.chkShowAnniv.EditorTopMargin = 15;
            this.chkShowAnniv.Enabled = false;
            this.chkShowAnniv.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkShowAnniv.FileFilter = "All File (*.*)|*.*";
            this.chkShowAnniv.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkShowAnniv.FinderCriteriaFieldNames = null;
            this.chkShowAnniv.FinderType = EventClasses.FinderPadType.None;
            this.chkShowAnniv.InitialFolder = "C:\\";
            this.chkShowAnniv.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkShowAnniv.Items = new EventClasses.Tupple[0];
            this.chkShowAnniv.Key = null;
            this.chkShowAnniv.LabelText = "Show anniversary in calendar";
            this.chkShowAnniv.LabelVisible = false;
            this.chkShowAnniv.ListColumnSortable = false;
            this.chkShowAnniv.ListColumnTitle = "";
            this.chkShowAnniv.ListColumnWidth = 0;
            this.chkShowAnniv.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkShowAnniv.ListItemImage")));
            this.chkShowAnniv.ListMultiSelection = true;
            this.chkShowAnniv.ListOnlyView = false;
            this.chkShowAnniv.Location = new System.Drawing.Point(70, 155);
            this.chkShowAnniv.LookupAsPopupList = false;
            this.chkShowAnniv.LookupAutoSearchFields = new string[0];
            this.chkShowAnniv.LookupCanCreate = false;
            this.chkShowAnniv.LookupField1 = "";
            this.chkShowAnniv.LookupField2 = "";
            this.chkShowAnniv.LookupFilter = "";
            this.chkShowAnniv.LookupOtherFields = null;
            this.chkShowAnniv.LookupTable = "";
            this.chkShowAnniv.MaximumLength = 50;
            this.chkShowAnniv.MultiLineText = false;
            this.chkShowAnniv.Name = "chkShowAnniv";
            this.chkShowAnniv.NumericMask = "";
            this.chkShowAnniv.NumericMaximum = 2147483647L;
            this.chkShowAnniv.NumericMinimum = -2147483647L;
            this.chkShowAnniv.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkShowAnniv.Orientation = Library.Orientation.Horizontal;
            this.chkShowAnniv.ReadOnly = false;
            this.chkShowAnniv.RestrictedChars = "";
            this.chkShowAnniv.SelectedIndex = -1;
            this.chkShowAnniv.Size = new System.Drawing.Size(439, 19);
            this.chkShowAnniv.TabIndex = 5;
            this.chkShowAnniv.TooltipText = "";
            this.chkShowAnniv.TreeItems = null;
            this.chkShowAnniv.Value = "False";
            this.chkShowAnniv.Visible_FileBox_AddButton = false;
            // 
            // txtAnniversary
            // 
            this.txtAnniversary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnniversary.AutoSizeBox = true;
            this.txtAnniversary.AutoSort = true;
            this.txtAnniversary.BackColor = System.Drawing.Color.Transparent;
            this.txtAnniversary.Canceled = false;
            this.txtAnniversary.CheckList = false;
            this.txtAnniversary.Customizable = false;
            this.txtAnniversary.DataFieldName = "";
            this.txtAnniversary.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtAnniversary.DataTableName = "";
            this.txtAnniversary.DecimalPlaces = 2;
            this.txtAnniversary.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAnniversary.DropdownItems")));
            this.txtAnniversary.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtAnniversary.DropDownWidth = 0;
            this.txtAnniversary.EditorLeftMargin = 65;
            this.txtAnniversary.EditorTopMargin = 15;
            this.txtAnniversary.FieldType = InputPrompt.EntryType.Date;
            this.txtAnniversary.FileFilter = "All File (*.*)|*.*";
            this.txtAnniversary.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtAnniversary.FinderCriteriaFieldNames = null;
            this.txtAnniversary.FinderType = EventClasses.FinderPadType.None;
            this.txtAnniversary.InitialFolder = "C:\\";
            this.txtAnniversary.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAnniversary.Items = new EventClasses.Tupple[0];
            this.txtAnniversary.Key = null;
            this.txtAnniversary.LabelText = "Anniversary";
            this.txtAnniversary.LabelVisible = true;
            this.txtAnniversary.ListColumnSortable = false;
            this.txtAnniversary.ListColumnTitle = "";
            this.txtAnniversary.ListColumnWidth = 0;
            this.txtAnniversary.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAnniversary.ListItemImage")));
            this.txtAnniversary.ListMultiSelection = true;
            this.txtAnniversary.ListOnlyView = false;
            this.txtAnniversary.Location = new System.Drawing.Point(4, 130);
            this.txtAnniversary.LookupAsPopupList = false;
            this.txtAnniversary.LookupAutoSearchFields = new string[0];
            this.txtAnniversary.LookupCanCreate = false;
            this.txtAnniversary.LookupField1 = "";
            this.txtAnniversary.LookupField2 = "";
            this.txtAnniversary.LookupFilter = "";
            this.txtAnniversary.LookupOtherFields = null;
            this.txtAnniversary.LookupTable = "";
            this.txtAnniversary.MaximumLength = 50;
            this.txtAnniversary.MultiLineText = false;
            this.txtAnniversary.Name = "txtAnniversary";
            this.txtAnniversary.NumericMask = "";
            this.txtAnniversary.NumericMaximum = 2147483647L;
            this.txtAnniversary.NumericMinimum = -2147483647L;
            this.txtAnniversary.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAnniversary.Orientation = Library.Orientation.Horizontal;
            this.txtAnniversary.ReadOnly = false;
            this.txtAnniversary.RestrictedChars = "";
            this.txtAnniversary.SelectedIndex = -1;
            this.txtAnniversary.Size = new System.Drawing.Size(505, 19);
            this.txtAnniversary.TabIndex = 4;
            this.txtAnniversary.TooltipText = "";
            this.txtAnniversary.TreeItems = null;
            this.txtAnniversary.Value = "0";
            this.txtAnniversary.Visible_FileBox_AddButton = false;
            // 
            // chkShowBirth
            // 
            this.chkShowBirth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowBirth.AutoSizeBox = true;
            this.chkShowBirth.AutoSort = true;
            this.chkShowBirth.BackColor = System.Drawing.Color.Transparent;
            this.chkShowBirth.Canceled = false;
            this.chkShowBirth.CheckList = false;
            this.chkShowBirth.Customizable = false;
            this.chkShowBirth.DataFieldName = "";
            this.chkShowBirth.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.chkShowBirth.DataTableName = "";
            this.chkShowBirth.DecimalPlaces = 2;
            this.chkShowBirth.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkShowBirth.DropdownItems")));
            this.chkShowBirth.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkShowBirth.DropDownWidth = 0;
            this.chkShowBirth.EditorLeftMargin = 65;
            this.chkShowBirth.EditorTopMargin = 15;
            this.chkShowBirth.Enabled = false;
            this.chkShowBirth.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkShowBirth.FileFilter = "All File (*.*)|*.*";
            this.chkShowBirth.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkShowBirth.FinderCriteriaFieldNames = null;
            this.chkShowBirth.FinderType = EventClasses.FinderPadType.None;
            this.chkShowBirth.InitialFolder = "C:\\";
            this.chkShowBirth.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkShowBirth.Items = new EventClasses.Tupple[0];
            this.chkShowBirth.Key = null;
            this.chkShowBirth.LabelText = "Show birthdate in calendar";
            this.chkShowBirth.LabelVisible = false;
            this.chkShowBirth.ListColumnSortable = false;
            this.chkShowBirth.ListColumnTitle = "";
            this.chkShowBirth.ListColumnWidth = 0;
            this.chkShowBirth.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkShowBirth.ListItemImage")));
            this.chkShowBirth.ListMultiSelection = true;
            this.chkShowBirth.ListOnlyView = false;
            this.chkShowBirth.Location = new System.Drawing.Point(70, 105);
            this.chkShowBirth.LookupAsPopupList = false;
            this.chkShowBirth.LookupAutoSearchFields = new string[0];
            this.chkShowBirth.LookupCanCreate = false;
            this.chkShowBirth.LookupField1 = "";
            this.chkShowBirth.LookupField2 = "";
            this.chkShowBirth.LookupFilter = "";
            this.chkShowBirth.LookupOtherFields = null;
            this.chkShowBirth.LookupTable = "";
            this.chkShowBirth.MaximumLength = 50;
            this.chkShowBirth.MultiLineText = false;
            this.chkShowBirth.Name = "chkShowBirth";
            this.chkShowBirth.NumericMask = "";
            this.chkShowBirth.NumericMaximum = 2147483647L;
            this.chkShowBirth.NumericMinimum = -2147483647L;
            this.chkShowBirth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkShowBirth.Orientation = Library.Orientation.Horizontal;
            this.chkShowBirth.ReadOnly = false;
            this.chkShowBirth.RestrictedChars = "";
            this.chkShowBirth.SelectedIndex = -1;
            this.chkShowBirth.Size = new System.Drawing.Size(439, 19);
            this.chkShowBirth.TabIndex = 3;
            this.chkShowBirth.TooltipText = "";
            this.chkShowBirth.TreeItems = null;
            this.chkShowBirth.Value = "False";
            this.chkShowBirth.Visible_FileBox_AddButton = false;
            // 
            // txtBirthdate
            // 
            this.txtBirthdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBirthdate.AutoSizeBox = true;
            this.txtBirthdate.AutoSort = true;
            this.txtBirthdate.BackColor = System.Drawing.Color.Transparent;
            this.txtBirthdate.Canceled = false;
            this.txtBirthdate.CheckList = false;
            this.txtBirthdate.Customizable = false;
            this.txtBirthdate.DataFieldName = "";
            this.txtBirthdate.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtBirthdate.DataTableName = "";
            this.txtBirthdate.DecimalPlaces = 2;
            this.txtBirthdate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtBirthdate.DropdownItems")));
            this.txtBirthdate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtBirthdate.DropDownWidth = 0;
            this.txtBirthdate.EditorLeftMargin = 65;
            this.txtBirthdate.EditorTopMargin = 15;
            this.txtBirthdate.FieldType = InputPrompt.EntryType.Date;
            this.txtBirthdate.FileFilter = "All File (*.*)|*.*";
            this.txtBirthdate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtBirthdate.FinderCriteriaFieldNames = null;
            this.txtBirthdate.FinderType = EventClasses.FinderPadType.None;
            this.txtBirthdate.InitialFolder = "C:\\";
            this.txtBirthdate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtBirthdate.Items = new EventClasses.Tupple[0];
            this.txtBirthdate.Key = null;
            this.txtBirthdate.LabelText = "Birthday:";
            this.txtBirthdate.LabelVisible = true;
            this.txtBirthdate.ListColumnSortable = false;
            this.txtBirthdate.ListColumnTitle = "";
            this.txtBirthdate.ListColumnWidth = 0;
            this.txtBirthdate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtBirthdate.ListItemImage")));
            this.txtBirthdate.ListMultiSelection = true;
            this.txtBirthdate.ListOnlyView = false;
            this.txtBirthdate.Location = new System.Drawing.Point(4, 80);
            this.txtBirthdate.LookupAsPopupList = false;
            this.txtBirthdate.LookupAutoSearchFields = new string[0];
            this.txtBirthdate.LookupCanCreate = false;
            this.txtBirthdate.LookupField1 = "";
            this.txtBirthdate.LookupField2 = "";
            this.txtBirthdate.LookupFilter = "";
            this.txtBirthdate.LookupOtherFields = null;
            this.txtBirthdate.LookupTable = "";
            this.txtBirthdate.MaximumLength = 50;
            this.txtBirthdate.MultiLineText = false;
            this.txtBirthdate.Name = "txtBirthdate";
            this.txtBirthdate.NumericMask = "";
            this.txtBirthdate.NumericMaximum = 2147483647L;
            this.txtBirthdate.NumericMinimum = -2147483647L;
            this.txtBirthdate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtBirthdate.Orientation = Library.Orientation.Horizontal;
            this.txtBirthdate.ReadOnly = false;
            this.txtBirthdate.RestrictedChars = "";
            this.txtBirthdate.SelectedIndex = -1;
            this.txtBirthdate.Size = new System.Drawing.Size(505, 19);
            this.txtBirthdate.TabIndex = 2;
            this.txtBirthdate.TooltipText = "";
            this.txtBirthdate.TreeItems = null;
            this.txtBirthdate.Value = "0";
            this.txtBirthdate.Visible_FileBox_AddButton = false;
            // 
            // txtSpouse
            // 
            this.txtSpouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpouse.AutoSizeBox = true;
            this.txtSpouse.AutoSort = true;
            this.txtSpouse.BackColor = System.Drawing.Color.Transparent;
            this.txtSpouse.Canceled = false;
            this.txtSpouse.CheckList = false;
            this.txtSpouse.Customizable = false;
            this.txtSpouse.DataFieldName = "";
            this.txtSpouse.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtSpouse.DataTableName = "";
            this.txtSpouse.DecimalPlaces = 2;
            this.txtSpouse.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtSpouse.DropdownItems")));
            this.txtSpouse.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtSpouse.DropDownWidth = 0;
            this.txtSpouse.EditorLeftMargin = 65;
            this.txtSpouse.EditorTopMargin = 15;
            this.txtSpouse.FieldType = InputPrompt.EntryType.Text;
            this.txtSpouse.FileFilter = "All File (*.*)|*.*";
            this.txtSpouse.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtSpouse.FinderCriteriaFieldNames = null;
            this.txtSpouse.FinderType = EventClasses.FinderPadType.None;
            this.txtSpouse.InitialFolder = "C:\\";
            this.txtSpouse.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSpouse.Items = new EventClasses.Tupple[0];
            this.txtSpouse.Key = null;
            this.txtSpouse.LabelText = "Spouse:";
            this.txtSpouse.LabelVisible = true;
            this.txtSpouse.ListColumnSortable = false;
            this.txtSpouse.ListColumnTitle = "";
            this.txtSpouse.ListColumnWidth = 0;
            this.txtSpouse.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSpouse.ListItemImage")));
            this.txtSpouse.ListMultiSelection = true;
            this.txtSpouse.ListOnlyView = false;
            this.txtSpouse.Location = new System.Drawing.Point(4, 55);
            this.txtSpouse.LookupAsPopupList = false;
            this.txtSpouse.LookupAutoSearchFields = new string[0];
            this.txtSpouse.LookupCanCreate = false;
            this.txtSpouse.LookupField1 = "";
            this.txtSpouse.LookupField2 = "";
            this.txtSpouse.LookupFilter = "";
            this.txtSpouse.LookupOtherFields = null;
            this.txtSpouse.LookupTable = "";
            this.txtSpouse.MaximumLength = 255;
            this.txtSpouse.MultiLineText = false;
            this.txtSpouse.Name = "txtSpouse";
            this.txtSpouse.NumericMask = "";
            this.txtSpouse.NumericMaximum = 2147483647L;
            this.txtSpouse.NumericMinimum = -2147483647L;
            this.txtSpouse.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSpouse.Orientation = Library.Orientation.Horizontal;
            this.txtSpouse.ReadOnly = false;
            this.txtSpouse.RestrictedChars = "";
            this.txtSpouse.SelectedIndex = -1;
            this.txtSpouse.Size = new System.Drawing.Size(505, 19);
            this.txtSpouse.TabIndex = 1;
            this.txtSpouse.TooltipText = "";
            this.txtSpouse.TreeItems = null;
            this.txtSpouse.Value = "";
            this.txtSpouse.Visible_FileBox_AddButton = false;
            // 
            // txtSalutation
            // 
            this.txtSalutation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalutation.AutoSizeBox = true;
            this.txtSalutation.AutoSort = true;
            this.txtSalutation.BackColor = System.Drawing.Color.Transparent;
            this.txtSalutation.Canceled = false;
            this.txtSalutation.CheckList = false;
            this.txtSalutation.Customizable = false;
            this.txtSalutation.DataFieldName = "";
            this.txtSalutation.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtSalutation.DataTableName = "";
            this.txtSalutation.DecimalPlaces = 2;
            this.txtSalutation.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtSalutation.DropdownItems")));
            this.txtSalutation.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtSalutation.DropDownWidth = 0;
            this.txtSalutation.EditorLeftMargin = 65;
            this.txtSalutation.EditorTopMargin = 15;
            this.txtSalutation.FieldType = InputPrompt.EntryType.Text;
            this.txtSalutation.FileFilter = "All File (*.*)|*.*";
            this.txtSalutation.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtSalutation.FinderCriteriaFieldNames = null;
            this.txtSalutation.FinderType = EventClasses.FinderPadType.None;
            this.txtSalutation.InitialFolder = "C:\\";
            this.txtSalutation.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSalutation.Items = new EventClasses.Tupple[0];
            this.txtSalutation.Key = null;
            this.txtSalutation.LabelText = "Salutation:";
            this.txtSalutation.LabelVisible = true;
            this.txtSalutation.ListColumnSortable = false;
            this.txtSalutation.ListColumnTitle = "";
            this.txtSalutation.ListColumnWidth = 0;
            this.txtSalutation.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSalutation.ListItemImage")));
            this.txtSalutation.ListMultiSelection = true;
            this.txtSalutation.ListOnlyView = false;
            this.txtSalutation.Location = new System.Drawing.Point(4, 5);
            this.txtSalutation.LookupAsPopupList = false;
            this.txtSalutation.LookupAutoSearchFields = new string[0];
            this.txtSalutation.LookupCanCreate = false;
            this.txtSalutation.LookupField1 = "";
            this.txtSalutation.LookupField2 = "";
            this.txtSalutation.LookupFilter = "";
            this.txtSalutation.LookupOtherFields = null;
            this.txtSalutation.LookupTable = "";
            this.txtSalutation.MaximumLength = 255;
            this.txtSalutation.MultiLineText = false;
            this.txtSalutation.Name = "txtSalutation";
            this.txtSalutation.NumericMask = "";
            this.txtSalutation.NumericMaximum = 2147483647L;
            this.txtSalutation.NumericMinimum = -2147483647L;
            this.txtSalutation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSalutation.Orientation = Library.Orientation.Horizontal;
            this.txtSalutation.ReadOnly = false;
            this.txtSalutation.RestrictedChars = "";
            this.txtSalutation.SelectedIndex = -1;
            this.txtSalutation.Size = new System.Drawing.Size(505, 19);
            this.txtSalutation.TabIndex = 0;
            this.txtSalutation.TooltipText = "";
            this.txtSalutation.TreeItems = null;
            this.txtSalutation.Value = "";
            this.txtSalutation.Visible_FileBox_AddButton = false;
            // 
            // txtNickname
            // 
            this.txtNickname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNickname.AutoSizeBox = true;
            this.txtNickname.AutoSort = true;
            this.txtNickname.BackColor = System.Drawing.Color.Transparent;
            this.txtNickname.Canceled = false;
            this.txtNickname.CheckList = false;
            this.txtNickname.Customizable = false;
            this.txtNickname.DataFieldName = "";
            this.txtNickname.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtNickname.DataTableName = "";
            this.txtNickname.DecimalPlaces = 2;
            this.txtNickname.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtNickname.DropdownItems")));
            this.txtNickname.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtNickname.DropDownWidth = 0;
            this.txtNickname.EditorLeftMargin = 65;
            this.txtNickname.EditorTopMargin = 15;
            this.txtNickname.FieldType = InputPrompt.EntryType.Text;
            this.txtNickname.FileFilter = "All File (*.*)|*.*";
            this.txtNickname.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtNickname.FinderCriteriaFieldNames = null;
            this.txtNickname.FinderType = EventClasses.FinderPadType.None;
            this.txtNickname.InitialFolder = "C:\\";
            this.txtNickname.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtNickname.Items = new EventClasses.Tupple[0];
            this.txtNickname.Key = null;
            this.txtNickname.LabelText = "Nick name:";
            this.txtNickname.LabelVisible = true;
            this.txtNickname.ListColumnSortable = false;
            this.txtNickname.ListColumnTitle = "";
            this.txtNickname.ListColumnWidth = 0;
            this.txtNickname.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtNickname.ListItemImage")));
            this.txtNickname.ListMultiSelection = true;
            this.txtNickname.ListOnlyView = false;
            this.txtNickname.Location = new System.Drawing.Point(4, 30);
            this.txtNickname.LookupAsPopupList = false;
            this.txtNickname.LookupAutoSearchFields = new string[0];
            this.txtNickname.LookupCanCreate = false;
            this.txtNickname.LookupField1 = "";
            this.txtNickname.LookupField2 = "";
            this.txtNickname.LookupFilter = "";
            this.txtNickname.LookupOtherFields = null;
            this.txtNickname.LookupTable = "";
            this.txtNickname.MaximumLength = 255;
            this.txtNickname.MultiLineText = false;
            this.txtNickname.Name = "txtNickname";
            this.txtNickname.NumericMask = "";
            this.txtNickname.NumericMaximum = 2147483647L;
            this.txtNickname.NumericMinimum = -2147483647L;
            this.txtNickname.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtNickname.Orientation = Library.Orientation.Horizontal;
            this.txtNickname.ReadOnly = false;
            this.txtNickname.RestrictedChars = "";
            this.txtNickname.SelectedIndex = -1;
            this.txtNickname.Size = new System.Drawing.Size(505, 19);
            this.txtNickname.TabIndex = 0;
            this.txtNickname.TooltipText = "";
            this.txtNickname.TreeItems = null;
            this.txtNickname.Value = "";
            this.txtNickname.Visible_FileBox_AddButton = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblEmail);
            this.panel3.Controls.Add(this.lblAddress);
            this.panel3.Controls.Add(this.lblPhone);
            this.panel3.Controls.Add(this.lblCompany);
            this.panel3.Controls.Add(this.lblName);
            this.panel3.Controls.Add(this.picPhoto);
            this.panel3.Location = new System.Drawing.Point(251, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(250, 147);
            this.panel3.TabIndex = 10;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.lblEmail.Location = new System.Drawing.Point(107, 40);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(17, 13);
            this.lblEmail.TabIndex = 3;
            this.lblEmail.TabStop = true;
            this.lblEmail.Text = "@";
            // 
            // lblAddress
            // 
            this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(107, 54);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(138, 91);
            this.lblAddress.TabIndex = 2;
            // 
            // lblPhone
            // 
            this.lblPhone.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new System.Drawing.Point(107, 28);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(138, 12);
            this.lblPhone.TabIndex = 2;
            // 
            // lblCompany
            // 
            this.lblCompany.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblCompany.Location = new System.Drawing.Point(107, 16);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(138, 12);
            this.lblCompany.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(107, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(138, 12);
            this.lblName.TabIndex = 1;
            // 
            // picPhoto
            // 
            this.picPhoto.BackColor = System.Drawing.Color.White;
            this.picPhoto.ContextMenuStrip = this.contextMenuStrip1;
            this.picPhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPhoto.Location = new System.Drawing.Point(3, 4);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(101, 135);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 0;
            this.picPhoto.TabStop = false;
            this.toolTip1.SetToolTip(this.picPhoto, "Click to insert a photo.");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changePictureToolStripMenuItem,
            this.removePictureToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(165, 48);
            // 
            // changePictureToolStripMenuItem
            // 
            this.changePictureToolStripMenuItem.Name = "changePictureToolStripMenuItem";
            this.changePictureToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.changePictureToolStripMenuItem.Text = "Change Pictu&re...";
            this.changePictureToolStripMenuItem.Click += new System.EventHandler(this.changePictureToolStripMenuItem_Click);
            // 
            // removePictureToolStripMenuItem
            // 
            this.removePictureToolStripMenuItem.Name = "removePictureToolStripMenuItem";
            this.removePictureToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.removePictureToolStripMenuItem.Text = "Rem&ove Picture";
            this.removePictureToolStripMenuItem.Click += new System.EventHandler(this.removePictureToolStripMenuItem_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkInactive);
            this.panel4.Controls.Add(this.cboCompany);
            this.panel4.Controls.Add(this.cboContactType);
            this.panel4.Controls.Add(this.cboAcctCode);
            this.panel4.Controls.Add(this.ultraExpandableGroupBox5);
            this.panel4.Controls.Add(this.ultraExpandableGroupBox1);
            this.panel4.Controls.Add(this.buttonX7);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.ultraExpandableGroupBox4);
            this.panel4.Controls.Add(this.ultraExpandableGroupBox3);
            this.panel4.Controls.Add(this.ultraExpandableGroupBox2);
            this.panel4.Controls.Add(this.cboFileAs);
            this.panel4.Controls.Add(this.txtName);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1030, 511);
            this.panel4.TabIndex = 0;
            // 
            // chkInactive
            // 
            this.chkInactive.AutoSizeBox = true;
            this.chkInactive.AutoSort = true;
            this.chkInactive.BackColor = System.Drawing.Color.Transparent;
            this.chkInactive.Canceled = false;
            this.chkInactive.CheckList = false;
            this.chkInactive.Customizable = false;
            this.chkInactive.DataFieldName = "";
            this.chkInactive.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.chkInactive.DataTableName = "";
            this.chkInactive.DecimalPlaces = 2;
            this.chkInactive.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkInactive.DropdownItems")));
            this.chkInactive.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkInactive.DropDownWidth = 0;
            this.chkInactive.EditorLeftMargin = 65;
            this.chkInactive.EditorTopMargin = 15;
            this.chkInactive.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkInactive.FileFilter = "All File (*.*)|*.*";
            this.chkInactive.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkInactive.FinderCriteriaFieldNames = null;
            this.chkInactive.FinderType = EventClasses.FinderPadType.None;
            this.chkInactive.InitialFolder = "C:\\";
            this.chkInactive.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkInactive.Items = new EventClasses.Tupple[0];
            this.chkInactive.Key = null;
            this.chkInactive.LabelText = "Inactive contact?";
            this.chkInactive.LabelVisible = false;
            this.chkInactive.ListColumnSortable = false;
            this.chkInactive.ListColumnTitle = "";
            this.chkInactive.ListColumnWidth = 0;
            this.chkInactive.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkInactive.ListItemImage")));
            this.chkInactive.ListMultiSelection = true;
            this.chkInactive.ListOnlyView = false;
            this.chkInactive.Location = new System.Drawing.Point(135, 38);
            this.chkInactive.LookupAsPopupList = false;
            this.chkInactive.LookupAutoSearchFields = new string[0];
            this.chkInactive.LookupCanCreate = false;
            this.chkInactive.LookupField1 = "";
            this.chkInactive.LookupField2 = "";
            this.chkInactive.LookupFilter = "";
            this.chkInactive.LookupOtherFields = null;
            this.chkInactive.LookupTable = "";
            this.chkInactive.MaximumLength = 50;
            this.chkInactive.MultiLineText = false;
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.NumericMask = "";
            this.chkInactive.NumericMaximum = 2147483647L;
            this.chkInactive.NumericMinimum = -2147483647L;
            this.chkInactive.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkInactive.Orientation = Library.Orientation.Horizontal;
            this.chkInactive.ReadOnly = false;
            this.chkInactive.RestrictedChars = "";
            this.chkInactive.SelectedIndex = -1;
            this.chkInactive.Size = new System.Drawing.Size(110, 13);
            this.chkInactive.TabIndex = 3;
            this.chkInactive.TooltipText = "";
            this.chkInactive.TreeItems = null;
            this.chkInactive.Value = "False";
            this.chkInactive.Visible_FileBox_AddButton = false;
            // 
            // cboContactType
            // 
            this.cboContactType.AutoSizeBox = true;
            this.cboContactType.AutoSort = true;
            this.cboContactType.BackColor = System.Drawing.Color.Transparent;
            this.cboContactType.Canceled = false;
            this.cboContactType.CheckList = false;
            this.cboContactType.Customizable = false;
            this.cboContactType.DataFieldName = "";
            this.cboContactType.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboContactType.DataTableName = "";
            this.cboContactType.DecimalPlaces = 2;
            this.cboContactType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboContactType.DropdownItems")));
            this.cboContactType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboContactType.DropDownWidth = 0;
            this.cboContactType.EditorLeftMargin = 55;
            this.cboContactType.EditorTopMargin = 15;
            this.cboContactType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboContactType.FileFilter = "All File (*.*)|*.*";
            this.cboContactType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboContactType.FinderCriteriaFieldNames = null;
            this.cboContactType.FinderType = EventClasses.FinderPadType.None;
            this.cboContactType.InitialFolder = "C:\\";
            this.cboContactType.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboContactType.Items = new EventClasses.Tupple[0];
            this.cboContactType.Key = null;
            this.cboContactType.LabelText = "Type:";
            this.cboContactType.LabelVisible = true;
            this.cboContactType.ListColumnSortable = false;
            this.cboContactType.ListColumnTitle = "";
            this.cboContactType.ListColumnWidth = 0;
            this.cboContactType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboContactType.ListItemImage")));
            this.cboContactType.ListMultiSelection = true;
            this.cboContactType.ListOnlyView = false;
            this.cboContactType.Location = new System.Drawing.Point(6, 131);
            this.cboContactType.LookupAsPopupList = false;
            this.cboContactType.LookupAutoSearchFields = new string[0];
            this.cboContactType.LookupCanCreate = false;
            this.cboContactType.LookupField1 = "";
            this.cboContactType.LookupField2 = "";
            this.cboContactType.LookupFilter = "";
            this.cboContactType.LookupOtherFields = null;
            this.cboContactType.LookupTable = "";
            this.cboContactType.MaximumLength = 50;
            this.cboContactType.MultiLineText = false;
            this.cboContactType.Name = "cboContactType";
            this.cboContactType.NumericMask = "";
            this.cboContactType.NumericMaximum = 2147483647L;
            this.cboContactType.NumericMinimum = -2147483647L;
            this.cboContactType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboContactType.Orientation = Library.Orientation.Horizontal;
            this.cboContactType.ReadOnly = false;
            this.cboContactType.RestrictedChars = "";
            this.cboContactType.SelectedIndex = -1;
            this.cboContactType.Size = new System.Drawing.Size(239, 19);
            this.cboContactType.TabIndex = 6;
            this.cboContactType.TooltipText = "Select the contact type.";
            this.cboContactType.TreeItems = null;
            this.cboContactType.Value = "";
            this.cboContactType.Visible_FileBox_AddButton = false;
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.AutoExpandOnClick = true;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Location = new System.Drawing.Point(6, 31);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.PopupSide = DevComponents.DotNetBar.ePopupSide.Bottom;
            this.buttonX7.Size = new System.Drawing.Size(77, 20);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboTitle,
            this.txtFirst,
            this.txtMiddle,
            this.txtLast,
            this.cboSuffix});
            this.buttonX7.TabIndex = 1;
            this.buttonX7.Text = "Full name...";
            // 
            // cboTitle
            // 
            this.cboTitle.AlwaysShowCaption = true;
            this.cboTitle.AutoCollapseOnClick = false;
            this.cboTitle.Caption = "   Title:";
            this.cboTitle.ComboWidth = 120;
            this.cboTitle.DropDownHeight = 106;
            this.cboTitle.GlobalItem = false;
            this.cboTitle.Name = "cboTitle";
            // 
            // txtFirst
            // 
            this.txtFirst.AlwaysShowCaption = true;
            this.txtFirst.AutoCollapseOnClick = false;
            this.txtFirst.Caption = "   First:";
            this.txtFirst.GlobalItem = false;
            this.txtFirst.Name = "txtFirst";
            this.txtFirst.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // txtMiddle
            // 
            this.txtMiddle.AlwaysShowCaption = true;
            this.txtMiddle.AutoCollapseOnClick = false;
            this.txtMiddle.Caption = "Middle";
            this.txtMiddle.GlobalItem = false;
            this.txtMiddle.Name = "txtMiddle";
            this.txtMiddle.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // txtLast
            // 
            this.txtLast.AlwaysShowCaption = true;
            this.txtLast.AutoCollapseOnClick = false;
            this.txtLast.Caption = "   Last: ";
            this.txtLast.GlobalItem = false;
            this.txtLast.Name = "txtLast";
            this.txtLast.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // cboSuffix
            // 
            this.cboSuffix.AlwaysShowCaption = true;
            this.cboSuffix.AutoCollapseOnClick = false;
            this.cboSuffix.Caption = " Suffix:";
            this.cboSuffix.ComboWidth = 120;
            this.cboSuffix.DropDownHeight = 106;
            this.cboSuffix.GlobalItem = false;
            this.cboSuffix.Name = "cboSuffix";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "users.png");
            // 
            // cboCompany
            // 
            this.cboCompany.AutoSizeBox = true;
            this.cboCompany.AutoSort = true;
            this.cboCompany.BackColor = System.Drawing.Color.Transparent;
            this.cboCompany.Canceled = false;
            this.cboCompany.CheckList = false;
            this.cboCompany.CodeType = Utilities.MiscCodeTypes.ContactCmp;
            this.cboCompany.Customizable = false;
            this.cboCompany.DataFieldName = "";
            this.cboCompany.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboCompany.DataTableName = "";
            this.cboCompany.DecimalPlaces = 2;
            this.cboCompany.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCompany.DropdownItems")));
            this.cboCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCompany.DropDownWidth = 0;
            this.cboCompany.EditorLeftMargin = 55;
            this.cboCompany.EditorTopMargin = 15;
            this.cboCompany.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboCompany.FileFilter = "All File (*.*)|*.*";
            this.cboCompany.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboCompany.FinderCriteriaFieldNames = null;
            this.cboCompany.FinderType = EventClasses.FinderPadType.None;
            this.cboCompany.InitialFolder = "C:\\";
            this.cboCompany.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboCompany.Items = new EventClasses.Tupple[0];
            this.cboCompany.Key = null;
            this.cboCompany.LabelText = "Company";
            this.cboCompany.LabelVisible = true;
            this.cboCompany.ListColumnSortable = false;
            this.cboCompany.ListColumnTitle = "";
            this.cboCompany.ListColumnWidth = 0;
            this.cboCompany.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCompany.ListItemImage")));
            this.cboCompany.ListMultiSelection = true;
            this.cboCompany.ListOnlyView = false;
            this.cboCompany.Location = new System.Drawing.Point(6, 81);
            this.cboCompany.LookupAsPopupList = false;
            this.cboCompany.LookupAutoSearchFields = new string[0];
            this.cboCompany.LookupCanCreate = false;
            this.cboCompany.LookupField1 = "";
            this.cboCompany.LookupField2 = "";
            this.cboCompany.LookupFilter = "";
            this.cboCompany.LookupOtherFields = null;
            this.cboCompany.LookupTable = "";
            this.cboCompany.MaximumLength = 50;
            this.cboCompany.MultiLineText = false;
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.NumericMask = "";
            this.cboCompany.NumericMaximum = 2147483647L;
            this.cboCompany.NumericMinimum = -2147483647L;
            this.cboCompany.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCompany.Orientation = Library.Orientation.Horizontal;
            this.cboCompany.ReadOnly = false;
            this.cboCompany.RestrictedChars = "";
            this.cboCompany.SelectedIndex = -1;
            this.cboCompany.Size = new System.Drawing.Size(239, 21);
            this.cboCompany.TabIndex = 4;
            this.cboCompany.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboCompany.TreeItems = null;
            this.cboCompany.Value = "";
            this.cboCompany.Visible_FileBox_AddButton = false;
            // 
            // cboPryPhone
            // 
            this.cboPryPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPryPhone.AutoSizeBox = true;
            this.cboPryPhone.AutoSort = true;
            this.cboPryPhone.BackColor = System.Drawing.Color.Transparent;
            this.cboPryPhone.Canceled = false;
            this.cboPryPhone.CheckList = false;
            this.cboPryPhone.CodeType = Utilities.MiscCodeTypes.ContactPhone;
            this.cboPryPhone.Customizable = false;
            this.cboPryPhone.DataFieldName = "";
            this.cboPryPhone.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboPryPhone.DataTableName = "";
            this.cboPryPhone.DecimalPlaces = 2;
            this.cboPryPhone.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPryPhone.DropdownItems")));
            this.cboPryPhone.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboPryPhone.DropDownWidth = 0;
            this.cboPryPhone.EditorLeftMargin = 120;
            this.cboPryPhone.EditorTopMargin = 15;
            this.cboPryPhone.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboPryPhone.FileFilter = "All File (*.*)|*.*";
            this.cboPryPhone.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboPryPhone.FinderCriteriaFieldNames = null;
            this.cboPryPhone.FinderType = EventClasses.FinderPadType.None;
            this.cboPryPhone.InitialFolder = "C:\\";
            this.cboPryPhone.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboPryPhone.Items = new EventClasses.Tupple[0];
            this.cboPryPhone.Key = null;
            this.cboPryPhone.LabelText = "Primary Phone:";
            this.cboPryPhone.LabelVisible = true;
            this.cboPryPhone.ListColumnSortable = false;
            this.cboPryPhone.ListColumnTitle = "";
            this.cboPryPhone.ListColumnWidth = 0;
            this.cboPryPhone.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPryPhone.ListItemImage")));
            this.cboPryPhone.ListMultiSelection = true;
            this.cboPryPhone.ListOnlyView = false;
            this.cboPryPhone.Location = new System.Drawing.Point(3, 195);
            this.cboPryPhone.LookupAsPopupList = false;
            this.cboPryPhone.LookupAutoSearchFields = new string[0];
            this.cboPryPhone.LookupCanCreate = false;
            this.cboPryPhone.LookupField1 = "";
            this.cboPryPhone.LookupField2 = "";
            this.cboPryPhone.LookupFilter = "";
            this.cboPryPhone.LookupOtherFields = null;
            this.cboPryPhone.LookupTable = "";
            this.cboPryPhone.MaximumLength = 50;
            this.cboPryPhone.MultiLineText = false;
            this.cboPryPhone.Name = "cboPryPhone";
            this.cboPryPhone.NumericMask = "";
            this.cboPryPhone.NumericMaximum = 2147483647L;
            this.cboPryPhone.NumericMinimum = -2147483647L;
            this.cboPryPhone.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboPryPhone.Orientation = Library.Orientation.Vertical;
            this.cboPryPhone.ReadOnly = false;
            this.cboPryPhone.RestrictedChars = "";
            this.cboPryPhone.SelectedIndex = -1;
            this.cboPryPhone.Size = new System.Drawing.Size(235, 37);
            this.cboPryPhone.TabIndex = 2;
            this.cboPryPhone.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboPryPhone.TreeItems = null;
            this.cboPryPhone.Value = "";
            this.cboPryPhone.Visible_FileBox_AddButton = false;
            // 
            // cboPryEmail
            // 
            this.cboPryEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPryEmail.AutoSizeBox = true;
            this.cboPryEmail.AutoSort = true;
            this.cboPryEmail.BackColor = System.Drawing.Color.Transparent;
            this.cboPryEmail.Canceled = false;
            this.cboPryEmail.CheckList = false;
            this.cboPryEmail.CodeType = Utilities.MiscCodeTypes.ContactEmail;
            this.cboPryEmail.Customizable = false;
            this.cboPryEmail.DataFieldName = "";
            this.cboPryEmail.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboPryEmail.DataTableName = "";
            this.cboPryEmail.DecimalPlaces = 2;
            this.cboPryEmail.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPryEmail.DropdownItems")));
            this.cboPryEmail.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboPryEmail.DropDownWidth = 0;
            this.cboPryEmail.EditorLeftMargin = 130;
            this.cboPryEmail.EditorTopMargin = 15;
            this.cboPryEmail.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboPryEmail.FileFilter = "All File (*.*)|*.*";
            this.cboPryEmail.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboPryEmail.FinderCriteriaFieldNames = null;
            this.cboPryEmail.FinderType = EventClasses.FinderPadType.None;
            this.cboPryEmail.InitialFolder = "C:\\";
            this.cboPryEmail.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboPryEmail.Items = new EventClasses.Tupple[0];
            this.cboPryEmail.Key = null;
            this.cboPryEmail.LabelText = "Primary Email Address:";
            this.cboPryEmail.LabelVisible = true;
            this.cboPryEmail.ListColumnSortable = false;
            this.cboPryEmail.ListColumnTitle = "";
            this.cboPryEmail.ListColumnWidth = 0;
            this.cboPryEmail.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPryEmail.ListItemImage")));
            this.cboPryEmail.ListMultiSelection = true;
            this.cboPryEmail.ListOnlyView = false;
            this.cboPryEmail.Location = new System.Drawing.Point(0, 26);
            this.cboPryEmail.LookupAsPopupList = false;
            this.cboPryEmail.LookupAutoSearchFields = new string[0];
            this.cboPryEmail.LookupCanCreate = false;
            this.cboPryEmail.LookupField1 = "";
            this.cboPryEmail.LookupField2 = "";
            this.cboPryEmail.LookupFilter = "";
            this.cboPryEmail.LookupOtherFields = null;
            this.cboPryEmail.LookupTable = "";
            this.cboPryEmail.MaximumLength = 50;
            this.cboPryEmail.MultiLineText = false;
            this.cboPryEmail.Name = "cboPryEmail";
            this.cboPryEmail.NumericMask = "";
            this.cboPryEmail.NumericMaximum = 2147483647L;
            this.cboPryEmail.NumericMinimum = -2147483647L;
            this.cboPryEmail.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboPryEmail.Orientation = Library.Orientation.Horizontal;
            this.cboPryEmail.ReadOnly = false;
            this.cboPryEmail.RestrictedChars = "";
            this.cboPryEmail.SelectedIndex = -1;
            this.cboPryEmail.Size = new System.Drawing.Size(642, 21);
            this.cboPryEmail.TabIndex = 4;
            this.cboPryEmail.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboPryEmail.TreeItems = null;
            this.cboPryEmail.Value = "";
            this.cboPryEmail.Visible_FileBox_AddButton = false;
            // 
            // cboPryAddr
            // 
            this.cboPryAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPryAddr.AutoSizeBox = true;
            this.cboPryAddr.AutoSort = true;
            this.cboPryAddr.BackColor = System.Drawing.Color.Transparent;
            this.cboPryAddr.Canceled = false;
            this.cboPryAddr.CheckList = false;
            this.cboPryAddr.CodeType = Utilities.MiscCodeTypes.AddressType;
            this.cboPryAddr.Customizable = false;
            this.cboPryAddr.DataFieldName = "";
            this.cboPryAddr.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboPryAddr.DataTableName = "";
            this.cboPryAddr.DecimalPlaces = 2;
            this.cboPryAddr.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPryAddr.DropdownItems")));
            this.cboPryAddr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboPryAddr.DropDownWidth = 0;
            this.cboPryAddr.EditorLeftMargin = 120;
            this.cboPryAddr.EditorTopMargin = 15;
            this.cboPryAddr.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboPryAddr.FileFilter = "All File (*.*)|*.*";
            this.cboPryAddr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboPryAddr.FinderCriteriaFieldNames = null;
            this.cboPryAddr.FinderType = EventClasses.FinderPadType.None;
            this.cboPryAddr.InitialFolder = "C:\\";
            this.cboPryAddr.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboPryAddr.Items = new EventClasses.Tupple[0];
            this.cboPryAddr.Key = null;
            this.cboPryAddr.LabelText = "Primary Mailing Address:";
            this.cboPryAddr.LabelVisible = true;
            this.cboPryAddr.ListColumnSortable = false;
            this.cboPryAddr.ListColumnTitle = "";
            this.cboPryAddr.ListColumnWidth = 0;
            this.cboPryAddr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPryAddr.ListItemImage")));
            this.cboPryAddr.ListMultiSelection = true;
            this.cboPryAddr.ListOnlyView = false;
            this.cboPryAddr.Location = new System.Drawing.Point(4, 290);
            this.cboPryAddr.LookupAsPopupList = false;
            this.cboPryAddr.LookupAutoSearchFields = new string[0];
            this.cboPryAddr.LookupCanCreate = false;
            this.cboPryAddr.LookupField1 = "";
            this.cboPryAddr.LookupField2 = "";
            this.cboPryAddr.LookupFilter = "";
            this.cboPryAddr.LookupOtherFields = null;
            this.cboPryAddr.LookupTable = "";
            this.cboPryAddr.MaximumLength = 50;
            this.cboPryAddr.MultiLineText = false;
            this.cboPryAddr.Name = "cboPryAddr";
            this.cboPryAddr.NumericMask = "";
            this.cboPryAddr.NumericMaximum = 2147483647L;
            this.cboPryAddr.NumericMinimum = -2147483647L;
            this.cboPryAddr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboPryAddr.Orientation = Library.Orientation.Vertical;
            this.cboPryAddr.ReadOnly = false;
            this.cboPryAddr.RestrictedChars = "";
            this.cboPryAddr.SelectedIndex = -1;
            this.cboPryAddr.Size = new System.Drawing.Size(226, 37);
            this.cboPryAddr.TabIndex = 8;
            this.cboPryAddr.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboPryAddr.TreeItems = null;
            this.cboPryAddr.Value = "";
            this.cboPryAddr.Visible_FileBox_AddButton = false;
            // 
            // txtJobTitle
            // 
            this.txtJobTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJobTitle.AutoSizeBox = true;
            this.txtJobTitle.AutoSort = true;
            this.txtJobTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtJobTitle.Canceled = false;
            this.txtJobTitle.CheckList = false;
            this.txtJobTitle.Customizable = false;
            this.txtJobTitle.DataFieldName = "";
            this.txtJobTitle.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.txtJobTitle.DataTableName = "";
            this.txtJobTitle.DecimalPlaces = 2;
            this.txtJobTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtJobTitle.DropdownItems")));
            this.txtJobTitle.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtJobTitle.DropDownWidth = 0;
            this.txtJobTitle.EditorLeftMargin = 65;
            this.txtJobTitle.EditorTopMargin = 15;
            this.txtJobTitle.FieldType = InputPrompt.EntryType.Text;
            this.txtJobTitle.FileFilter = "All File (*.*)|*.*";
            this.txtJobTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtJobTitle.FinderCriteriaFieldNames = null;
            this.txtJobTitle.FinderType = EventClasses.FinderPadType.None;
            this.txtJobTitle.InitialFolder = "C:\\";
            this.txtJobTitle.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtJobTitle.Items = new EventClasses.Tupple[0];
            this.txtJobTitle.Key = null;
            this.txtJobTitle.LabelText = "Job Title:";
            this.txtJobTitle.LabelVisible = true;
            this.txtJobTitle.ListColumnSortable = false;
            this.txtJobTitle.ListColumnTitle = "";
            this.txtJobTitle.ListColumnWidth = 0;
            this.txtJobTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtJobTitle.ListItemImage")));
            this.txtJobTitle.ListMultiSelection = true;
            this.txtJobTitle.ListOnlyView = false;
            this.txtJobTitle.Location = new System.Drawing.Point(3, 81);
            this.txtJobTitle.LookupAsPopupList = false;
            this.txtJobTitle.LookupAutoSearchFields = new string[0];
            this.txtJobTitle.LookupCanCreate = false;
            this.txtJobTitle.LookupField1 = "";
            this.txtJobTitle.LookupField2 = "";
            this.txtJobTitle.LookupFilter = "";
            this.txtJobTitle.LookupOtherFields = null;
            this.txtJobTitle.LookupTable = "";
            this.txtJobTitle.MaximumLength = 50;
            this.txtJobTitle.MultiLineText = false;
            this.txtJobTitle.Name = "txtJobTitle";
            this.txtJobTitle.NumericMask = "";
            this.txtJobTitle.NumericMaximum = 2147483647L;
            this.txtJobTitle.NumericMinimum = -2147483647L;
            this.txtJobTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtJobTitle.Orientation = Library.Orientation.Horizontal;
            this.txtJobTitle.ReadOnly = false;
            this.txtJobTitle.RestrictedChars = "";
            this.txtJobTitle.SelectedIndex = -1;
            this.txtJobTitle.Size = new System.Drawing.Size(506, 19);
            this.txtJobTitle.TabIndex = 4;
            this.txtJobTitle.TooltipText = "";
            this.txtJobTitle.TreeItems = null;
            this.txtJobTitle.Value = "";
            this.txtJobTitle.Visible_FileBox_AddButton = false;
            // 
            // CRM_Contact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel4);
            this.Name = "CRM_Contact";
            this.Size = new System.Drawing.Size(1030, 511);
            this.Load += new System.EventHandler(this.CRM_Contact_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).EndInit();
            this.ultraExpandableGroupBox4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox5)).EndInit();
            this.ultraExpandableGroupBox5.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Library.EntryPack cboAcctCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Library.EntryPack cboFileAs;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox4;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private Library.EntryPack txtAssistant;
        private Library.EntryPack txtManager;
        private Library.EntryPack txtOffice;
        private Library.EntryPack chkShowAnniv;
        private Library.EntryPack txtAnniversary;
        private Library.EntryPack chkShowBirth;
        private Library.EntryPack txtBirthdate;
        private Library.EntryPack txtSpouse;
        private Library.EntryPack txtNickname;
        private Library.EntryPack txtIM;
        private Library.EntryPack txtURL;
        private Library.EntryPack chkOptOutEmails;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox5;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private Library.EntryPack chkOptOutCalls;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ImageList imageList1;
        private Library.Menulist_Group phoneList;
        private Library.Menulist_Group addressList;
        private Library.Menulist_Group emailList;
        private DevComponents.DotNetBar.ComboBoxItem cboTitle;
        private DevComponents.DotNetBar.TextBoxItem txtFirst;
        private DevComponents.DotNetBar.TextBoxItem txtMiddle;
        private DevComponents.DotNetBar.TextBoxItem txtLast;
        private DevComponents.DotNetBar.ComboBoxItem cboSuffix;
        private Library.EntryPack cboContactType;
        private Library.EntryPack txtSalutation;
        private MiscCode_ComboBox cboPryAddr;
        private MiscCode_ComboBox cboPryEmail;
        private MiscCode_ComboBox cboPryPhone;
        private MiscCode_ComboBox cboCompany;
        private System.Windows.Forms.LinkLabel lblEmail;
        private Library.EntryPack chkInactive;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem changePictureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removePictureToolStripMenuItem;
        private Library.EntryPack txtJobTitle;
    }
}
