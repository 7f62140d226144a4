namespace NortaLor
{
    partial class SOP_Order_Header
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_Order_Header));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.Addresses = new DevComponents.DotNetBar.PanelEx();
            this.mskDateInput = new Library.EntryPack();
            this.mskDateRecvd = new Library.EntryPack();
            this.mskDateAmended = new Library.EntryPack();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cboDelvAddr = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkDelvAddr = new Library.EntryPack();
            this.txtAbout = new Library.EntryPack();
            this.txtDelvAddr = new Library.EntryPack();
            this.Account = new DevComponents.DotNetBar.PanelEx();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtDisc = new Library.EntryPack();
            this.chkAllocResv = new Library.EntryPack();
            this.chkPack = new Library.EntryPack();
            this.cboSource = new Library.EntryPack();
            this.cboStatus = new Library.EntryPack();
            this.chkDontMerge = new Library.EntryPack();
            this.chkWTPost = new Library.EntryPack();
            this.txtTrackNo = new Library.EntryPack();
            this.txtOrdRef = new Library.EntryPack();
            this.txtAcctTerms = new Library.EntryPack();
            this.txtAcctLimit = new Library.EntryPack();
            this.txtAcctBal = new Library.EntryPack();
            this.cboSaleType = new Library.EntryPack();
            this.cboAcctType = new Library.EntryPack();
            this.cboJournType = new Library.EntryPack();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.Addresses.SuspendLayout();
            this.Account.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Addresses
            // 
            this.Addresses.AutoScroll = true;
            this.Addresses.CanvasColor = System.Drawing.SystemColors.Control;
            this.Addresses.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Addresses.Controls.Add(this.mskDateInput);
            this.Addresses.Controls.Add(this.mskDateRecvd);
            this.Addresses.Controls.Add(this.mskDateAmended);
            this.Addresses.Controls.Add(this.ultraLabel6);
            this.Addresses.Controls.Add(this.ultraLabel8);
            this.Addresses.Controls.Add(this.ultraLabel9);
            this.Addresses.Controls.Add(this.ultraLabel7);
            this.Addresses.Controls.Add(this.cboDelvAddr);
            this.Addresses.Controls.Add(this.chkDelvAddr);
            this.Addresses.Controls.Add(this.txtAbout);
            this.Addresses.Controls.Add(this.txtDelvAddr);
            this.Addresses.DisabledBackColor = System.Drawing.Color.Empty;
            this.Addresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Addresses.Location = new System.Drawing.Point(379, 0);
            this.Addresses.Name = "Addresses";
            this.Addresses.Size = new System.Drawing.Size(691, 551);
            this.Addresses.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Addresses.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Addresses.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Addresses.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Addresses.Style.GradientAngle = 90;
            this.Addresses.TabIndex = 72;
            // 
            // mskDateInput
            // 
            this.mskDateInput.AutoSizeBox = true;
            this.mskDateInput.AutoSort = true;
            this.mskDateInput.BackColor = System.Drawing.Color.Transparent;
            this.mskDateInput.Canceled = false;
            this.mskDateInput.CheckList = false;
            this.mskDateInput.ContentOrientation = Library.Orientation.Horizontal;
            this.mskDateInput.Customizable = false;
            this.mskDateInput.DataFieldName = "";
            this.mskDateInput.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.mskDateInput.DataTableName = "";
            this.mskDateInput.DecimalPlaces = 2;
            this.mskDateInput.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.mskDateInput.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("mskDateInput.DropdownItems")));
            this.mskDateInput.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.mskDateInput.DropDownWidth = 0;
            this.mskDateInput.EditorLeftMargin = 136;
            this.mskDateInput.EditorTopMargin = 15;
            this.mskDateInput.Enabled = false;
            this.mskDateInput.FieldType = InputPrompt.EntryType.Date;
            this.mskDateInput.FileFilter = "All File (*.*)|*.*";
            this.mskDateInput.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.mskDateInput.FinderCriteriaFieldNames = null;
            this.mskDateInput.FinderType = EventClasses.FinderPadType.None;
            this.mskDateInput.InitialFolder = "C:\\";
            this.mskDateInput.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.mskDateInput.Items = new EventClasses.Tupple[0];
            this.mskDateInput.Key = null;
            this.mskDateInput.LabelText = "Order Input Date:";
            this.mskDateInput.LabelVisible = true;
            this.mskDateInput.ListColumnSortable = false;
            this.mskDateInput.ListColumnTitle = "";
            this.mskDateInput.ListColumnWidth = 0;
            this.mskDateInput.ListItemImage = ((System.Drawing.Image)(resources.GetObject("mskDateInput.ListItemImage")));
            this.mskDateInput.ListMultiSelection = true;
            this.mskDateInput.ListOnlyView = false;
            this.mskDateInput.Location = new System.Drawing.Point(10, 243);
            this.mskDateInput.LookupAsPopupList = false;
            this.mskDateInput.LookupAutoSearchFields = new string[0];
            this.mskDateInput.LookupCanCreate = false;
            this.mskDateInput.LookupField1 = "Code";
            this.mskDateInput.LookupField2 = "Company";
            this.mskDateInput.LookupFilter = "";
            this.mskDateInput.LookupOtherFields = new string[] {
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
            this.mskDateInput.LookupTable = "Dealers";
            this.mskDateInput.MaximumLength = 50;
            this.mskDateInput.MultiLineText = false;
            this.mskDateInput.Name = "mskDateInput";
            this.mskDateInput.NumericMask = "";
            this.mskDateInput.NumericMaximum = ((long)(2147483647));
            this.mskDateInput.NumericMinimum = ((long)(-2147483647));
            this.mskDateInput.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mskDateInput.Orientation = Library.Orientation.Horizontal;
            this.mskDateInput.ReadOnly = false;
            this.mskDateInput.RestrictedChars = "";
            this.mskDateInput.SelectedIndex = -1;
            this.mskDateInput.Size = new System.Drawing.Size(259, 21);
            this.mskDateInput.TabIndex = 61;
            this.mskDateInput.TooltipText = "";
            this.mskDateInput.TreeItems = null;
            this.mskDateInput.Value = "02/10/2008";
            this.mskDateInput.Visible_FileBox_AddButton = false;
            // 
            // mskDateRecvd
            // 
            this.mskDateRecvd.AutoSizeBox = true;
            this.mskDateRecvd.AutoSort = true;
            this.mskDateRecvd.BackColor = System.Drawing.Color.Transparent;
            this.mskDateRecvd.Canceled = false;
            this.mskDateRecvd.CheckList = false;
            this.mskDateRecvd.ContentOrientation = Library.Orientation.Horizontal;
            this.mskDateRecvd.Customizable = false;
            this.mskDateRecvd.DataFieldName = "";
            this.mskDateRecvd.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.mskDateRecvd.DataTableName = "";
            this.mskDateRecvd.DecimalPlaces = 2;
            this.mskDateRecvd.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.mskDateRecvd.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("mskDateRecvd.DropdownItems")));
            this.mskDateRecvd.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.mskDateRecvd.DropDownWidth = 0;
            this.mskDateRecvd.EditorLeftMargin = 136;
            this.mskDateRecvd.EditorTopMargin = 15;
            this.mskDateRecvd.FieldType = InputPrompt.EntryType.Date;
            this.mskDateRecvd.FileFilter = "All File (*.*)|*.*";
            this.mskDateRecvd.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.mskDateRecvd.FinderCriteriaFieldNames = null;
            this.mskDateRecvd.FinderType = EventClasses.FinderPadType.None;
            this.mskDateRecvd.InitialFolder = "C:\\";
            this.mskDateRecvd.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.mskDateRecvd.Items = new EventClasses.Tupple[0];
            this.mskDateRecvd.Key = null;
            this.mskDateRecvd.LabelText = "Order Received Date:";
            this.mskDateRecvd.LabelVisible = true;
            this.mskDateRecvd.ListColumnSortable = false;
            this.mskDateRecvd.ListColumnTitle = "";
            this.mskDateRecvd.ListColumnWidth = 0;
            this.mskDateRecvd.ListItemImage = ((System.Drawing.Image)(resources.GetObject("mskDateRecvd.ListItemImage")));
            this.mskDateRecvd.ListMultiSelection = true;
            this.mskDateRecvd.ListOnlyView = false;
            this.mskDateRecvd.Location = new System.Drawing.Point(10, 270);
            this.mskDateRecvd.LookupAsPopupList = false;
            this.mskDateRecvd.LookupAutoSearchFields = new string[0];
            this.mskDateRecvd.LookupCanCreate = false;
            this.mskDateRecvd.LookupField1 = "Code";
            this.mskDateRecvd.LookupField2 = "Company";
            this.mskDateRecvd.LookupFilter = "";
            this.mskDateRecvd.LookupOtherFields = new string[] {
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
            this.mskDateRecvd.LookupTable = "Dealers";
            this.mskDateRecvd.MaximumLength = 50;
            this.mskDateRecvd.MultiLineText = false;
            this.mskDateRecvd.Name = "mskDateRecvd";
            this.mskDateRecvd.NumericMask = "";
            this.mskDateRecvd.NumericMaximum = ((long)(2147483647));
            this.mskDateRecvd.NumericMinimum = ((long)(-2147483647));
            this.mskDateRecvd.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mskDateRecvd.Orientation = Library.Orientation.Horizontal;
            this.mskDateRecvd.ReadOnly = false;
            this.mskDateRecvd.RestrictedChars = "";
            this.mskDateRecvd.SelectedIndex = -1;
            this.mskDateRecvd.Size = new System.Drawing.Size(259, 21);
            this.mskDateRecvd.TabIndex = 63;
            this.mskDateRecvd.TooltipText = "";
            this.mskDateRecvd.TreeItems = null;
            this.mskDateRecvd.Value = "02/10/2008";
            this.mskDateRecvd.Visible_FileBox_AddButton = false;
            // 
            // mskDateAmended
            // 
            this.mskDateAmended.AutoSizeBox = true;
            this.mskDateAmended.AutoSort = true;
            this.mskDateAmended.BackColor = System.Drawing.Color.Transparent;
            this.mskDateAmended.Canceled = false;
            this.mskDateAmended.CheckList = false;
            this.mskDateAmended.ContentOrientation = Library.Orientation.Horizontal;
            this.mskDateAmended.Customizable = false;
            this.mskDateAmended.DataFieldName = "";
            this.mskDateAmended.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.mskDateAmended.DataTableName = "";
            this.mskDateAmended.DecimalPlaces = 2;
            this.mskDateAmended.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.mskDateAmended.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("mskDateAmended.DropdownItems")));
            this.mskDateAmended.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.mskDateAmended.DropDownWidth = 0;
            this.mskDateAmended.EditorLeftMargin = 136;
            this.mskDateAmended.EditorTopMargin = 15;
            this.mskDateAmended.Enabled = false;
            this.mskDateAmended.FieldType = InputPrompt.EntryType.Date;
            this.mskDateAmended.FileFilter = "All File (*.*)|*.*";
            this.mskDateAmended.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.mskDateAmended.FinderCriteriaFieldNames = null;
            this.mskDateAmended.FinderType = EventClasses.FinderPadType.None;
            this.mskDateAmended.InitialFolder = "C:\\";
            this.mskDateAmended.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.mskDateAmended.Items = new EventClasses.Tupple[0];
            this.mskDateAmended.Key = null;
            this.mskDateAmended.LabelText = "Order Amend Date:";
            this.mskDateAmended.LabelVisible = true;
            this.mskDateAmended.ListColumnSortable = false;
            this.mskDateAmended.ListColumnTitle = "";
            this.mskDateAmended.ListColumnWidth = 0;
            this.mskDateAmended.ListItemImage = ((System.Drawing.Image)(resources.GetObject("mskDateAmended.ListItemImage")));
            this.mskDateAmended.ListMultiSelection = true;
            this.mskDateAmended.ListOnlyView = false;
            this.mskDateAmended.Location = new System.Drawing.Point(10, 297);
            this.mskDateAmended.LookupAsPopupList = false;
            this.mskDateAmended.LookupAutoSearchFields = new string[0];
            this.mskDateAmended.LookupCanCreate = false;
            this.mskDateAmended.LookupField1 = "Code";
            this.mskDateAmended.LookupField2 = "Company";
            this.mskDateAmended.LookupFilter = "";
            this.mskDateAmended.LookupOtherFields = new string[] {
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
            this.mskDateAmended.LookupTable = "Dealers";
            this.mskDateAmended.MaximumLength = 50;
            this.mskDateAmended.MultiLineText = false;
            this.mskDateAmended.Name = "mskDateAmended";
            this.mskDateAmended.NumericMask = "";
            this.mskDateAmended.NumericMaximum = ((long)(2147483647));
            this.mskDateAmended.NumericMinimum = ((long)(-2147483647));
            this.mskDateAmended.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mskDateAmended.Orientation = Library.Orientation.Horizontal;
            this.mskDateAmended.ReadOnly = false;
            this.mskDateAmended.RestrictedChars = "";
            this.mskDateAmended.SelectedIndex = -1;
            this.mskDateAmended.Size = new System.Drawing.Size(259, 21);
            this.mskDateAmended.TabIndex = 62;
            this.mskDateAmended.TooltipText = "";
            this.mskDateAmended.TreeItems = null;
            this.mskDateAmended.Value = "02/10/2008";
            this.mskDateAmended.Visible_FileBox_AddButton = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(14, 17);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(62, 15);
            this.ultraLabel6.TabIndex = 67;
            this.ultraLabel6.Text = "Addresses";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(10, 218);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(37, 15);
            this.ultraLabel8.TabIndex = 66;
            this.ultraLabel8.Text = "Dates";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.DodgerBlue;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraLabel9.Appearance = appearance1;
            this.ultraLabel9.Location = new System.Drawing.Point(82, 226);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(340, 2);
            this.ultraLabel9.TabIndex = 65;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.DodgerBlue;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraLabel7.Appearance = appearance2;
            this.ultraLabel7.Location = new System.Drawing.Point(82, 25);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(594, 2);
            this.ultraLabel7.TabIndex = 66;
            // 
            // cboDelvAddr
            // 
            this.cboDelvAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDelvAddr.DisplayMember = "Text";
            this.cboDelvAddr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDelvAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDelvAddr.Enabled = false;
            this.cboDelvAddr.ItemHeight = 14;
            this.cboDelvAddr.Location = new System.Drawing.Point(10, 68);
            this.cboDelvAddr.Name = "cboDelvAddr";
            this.cboDelvAddr.Size = new System.Drawing.Size(664, 20);
            this.cboDelvAddr.TabIndex = 63;
            this.cboDelvAddr.WatermarkText = "Select Previous Delivery Address";
            // 
            // chkDelvAddr
            // 
            this.chkDelvAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDelvAddr.AutoSizeBox = true;
            this.chkDelvAddr.AutoSort = true;
            this.chkDelvAddr.BackColor = System.Drawing.Color.Transparent;
            this.chkDelvAddr.Canceled = false;
            this.chkDelvAddr.CheckList = false;
            this.chkDelvAddr.ContentOrientation = Library.Orientation.Horizontal;
            this.chkDelvAddr.Customizable = false;
            this.chkDelvAddr.DataFieldName = "";
            this.chkDelvAddr.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkDelvAddr.DataTableName = "";
            this.chkDelvAddr.DecimalPlaces = 2;
            this.chkDelvAddr.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkDelvAddr.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkDelvAddr.DropdownItems")));
            this.chkDelvAddr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkDelvAddr.DropDownWidth = 0;
            this.chkDelvAddr.EditorLeftMargin = 150;
            this.chkDelvAddr.EditorTopMargin = 15;
            this.chkDelvAddr.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkDelvAddr.FileFilter = "All File (*.*)|*.*";
            this.chkDelvAddr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkDelvAddr.FinderCriteriaFieldNames = null;
            this.chkDelvAddr.FinderType = EventClasses.FinderPadType.None;
            this.chkDelvAddr.InitialFolder = "C:\\";
            this.chkDelvAddr.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkDelvAddr.Items = new EventClasses.Tupple[0];
            this.chkDelvAddr.Key = null;
            this.chkDelvAddr.LabelText = "Delivery Address is changed";
            this.chkDelvAddr.LabelVisible = false;
            this.chkDelvAddr.ListColumnSortable = false;
            this.chkDelvAddr.ListColumnTitle = "";
            this.chkDelvAddr.ListColumnWidth = 0;
            this.chkDelvAddr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkDelvAddr.ListItemImage")));
            this.chkDelvAddr.ListMultiSelection = true;
            this.chkDelvAddr.ListOnlyView = false;
            this.chkDelvAddr.Location = new System.Drawing.Point(10, 48);
            this.chkDelvAddr.LookupAsPopupList = false;
            this.chkDelvAddr.LookupAutoSearchFields = new string[0];
            this.chkDelvAddr.LookupCanCreate = false;
            this.chkDelvAddr.LookupField1 = "Code";
            this.chkDelvAddr.LookupField2 = "Company";
            this.chkDelvAddr.LookupFilter = "";
            this.chkDelvAddr.LookupOtherFields = new string[] {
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
            this.chkDelvAddr.LookupTable = "Dealers";
            this.chkDelvAddr.MaximumLength = 255;
            this.chkDelvAddr.MultiLineText = true;
            this.chkDelvAddr.Name = "chkDelvAddr";
            this.chkDelvAddr.NumericMask = "";
            this.chkDelvAddr.NumericMaximum = ((long)(2147483647));
            this.chkDelvAddr.NumericMinimum = ((long)(-2147483647));
            this.chkDelvAddr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkDelvAddr.Orientation = Library.Orientation.Vertical;
            this.chkDelvAddr.ReadOnly = false;
            this.chkDelvAddr.RestrictedChars = "";
            this.chkDelvAddr.SelectedIndex = -1;
            this.chkDelvAddr.Size = new System.Drawing.Size(375, 14);
            this.chkDelvAddr.TabIndex = 62;
            this.chkDelvAddr.TooltipText = "";
            this.chkDelvAddr.TreeItems = null;
            this.chkDelvAddr.Value = "False";
            this.chkDelvAddr.Visible_FileBox_AddButton = false;
            // 
            // txtAbout
            // 
            this.txtAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAbout.AutoSizeBox = true;
            this.txtAbout.AutoSort = true;
            this.txtAbout.BackColor = System.Drawing.Color.Transparent;
            this.txtAbout.Canceled = false;
            this.txtAbout.CheckList = false;
            this.txtAbout.ContentOrientation = Library.Orientation.Horizontal;
            this.txtAbout.Customizable = false;
            this.txtAbout.DataFieldName = "";
            this.txtAbout.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtAbout.DataTableName = "";
            this.txtAbout.DecimalPlaces = 2;
            this.txtAbout.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtAbout.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAbout.DropdownItems")));
            this.txtAbout.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtAbout.DropDownWidth = 0;
            this.txtAbout.EditorLeftMargin = 136;
            this.txtAbout.EditorTopMargin = 20;
            this.txtAbout.FieldType = InputPrompt.EntryType.TextBox;
            this.txtAbout.FileFilter = "All File (*.*)|*.*";
            this.txtAbout.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtAbout.FinderCriteriaFieldNames = null;
            this.txtAbout.FinderType = EventClasses.FinderPadType.None;
            this.txtAbout.InitialFolder = "C:\\";
            this.txtAbout.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAbout.Items = new EventClasses.Tupple[0];
            this.txtAbout.Key = null;
            this.txtAbout.LabelText = "Information about the order:";
            this.txtAbout.LabelVisible = true;
            this.txtAbout.ListColumnSortable = false;
            this.txtAbout.ListColumnTitle = "";
            this.txtAbout.ListColumnWidth = 0;
            this.txtAbout.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAbout.ListItemImage")));
            this.txtAbout.ListMultiSelection = true;
            this.txtAbout.ListOnlyView = false;
            this.txtAbout.Location = new System.Drawing.Point(10, 351);
            this.txtAbout.LookupAsPopupList = false;
            this.txtAbout.LookupAutoSearchFields = new string[0];
            this.txtAbout.LookupCanCreate = false;
            this.txtAbout.LookupField1 = "Code";
            this.txtAbout.LookupField2 = "Company";
            this.txtAbout.LookupFilter = "";
            this.txtAbout.LookupOtherFields = new string[] {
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
            this.txtAbout.LookupTable = "Dealers";
            this.txtAbout.MaximumLength = 1000;
            this.txtAbout.MultiLineText = true;
            this.txtAbout.Name = "txtAbout";
            this.txtAbout.NumericMask = "";
            this.txtAbout.NumericMaximum = ((long)(2147483647));
            this.txtAbout.NumericMinimum = ((long)(-2147483647));
            this.txtAbout.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAbout.Orientation = Library.Orientation.Vertical;
            this.txtAbout.ReadOnly = false;
            this.txtAbout.RestrictedChars = "";
            this.txtAbout.SelectedIndex = -1;
            this.txtAbout.Size = new System.Drawing.Size(664, 193);
            this.txtAbout.TabIndex = 61;
            this.txtAbout.TooltipText = "";
            this.txtAbout.TreeItems = null;
            this.txtAbout.Value = "";
            this.txtAbout.Visible_FileBox_AddButton = false;
            // 
            // txtDelvAddr
            // 
            this.txtDelvAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDelvAddr.AutoSizeBox = true;
            this.txtDelvAddr.AutoSort = true;
            this.txtDelvAddr.BackColor = System.Drawing.Color.Transparent;
            this.txtDelvAddr.Canceled = false;
            this.txtDelvAddr.CheckList = false;
            this.txtDelvAddr.ContentOrientation = Library.Orientation.Horizontal;
            this.txtDelvAddr.Customizable = false;
            this.txtDelvAddr.DataFieldName = "";
            this.txtDelvAddr.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtDelvAddr.DataTableName = "";
            this.txtDelvAddr.DecimalPlaces = 2;
            this.txtDelvAddr.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtDelvAddr.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtDelvAddr.DropdownItems")));
            this.txtDelvAddr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtDelvAddr.DropDownWidth = 0;
            this.txtDelvAddr.EditorLeftMargin = 150;
            this.txtDelvAddr.EditorTopMargin = 15;
            this.txtDelvAddr.Enabled = false;
            this.txtDelvAddr.FieldType = InputPrompt.EntryType.TextBox;
            this.txtDelvAddr.FileFilter = "All File (*.*)|*.*";
            this.txtDelvAddr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtDelvAddr.FinderCriteriaFieldNames = null;
            this.txtDelvAddr.FinderType = EventClasses.FinderPadType.None;
            this.txtDelvAddr.InitialFolder = "C:\\";
            this.txtDelvAddr.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDelvAddr.Items = new EventClasses.Tupple[0];
            this.txtDelvAddr.Key = null;
            this.txtDelvAddr.LabelText = "Delivery Address:";
            this.txtDelvAddr.LabelVisible = false;
            this.txtDelvAddr.ListColumnSortable = false;
            this.txtDelvAddr.ListColumnTitle = "";
            this.txtDelvAddr.ListColumnWidth = 0;
            this.txtDelvAddr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDelvAddr.ListItemImage")));
            this.txtDelvAddr.ListMultiSelection = true;
            this.txtDelvAddr.ListOnlyView = false;
            this.txtDelvAddr.Location = new System.Drawing.Point(10, 92);
            this.txtDelvAddr.LookupAsPopupList = false;
            this.txtDelvAddr.LookupAutoSearchFields = new string[0];
            this.txtDelvAddr.LookupCanCreate = false;
            this.txtDelvAddr.LookupField1 = "Code";
            this.txtDelvAddr.LookupField2 = "Company";
            this.txtDelvAddr.LookupFilter = "";
            this.txtDelvAddr.LookupOtherFields = new string[] {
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
            this.txtDelvAddr.LookupTable = "Dealers";
            this.txtDelvAddr.MaximumLength = 255;
            this.txtDelvAddr.MultiLineText = true;
            this.txtDelvAddr.Name = "txtDelvAddr";
            this.txtDelvAddr.NumericMask = "";
            this.txtDelvAddr.NumericMaximum = ((long)(2147483647));
            this.txtDelvAddr.NumericMinimum = ((long)(-2147483647));
            this.txtDelvAddr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDelvAddr.Orientation = Library.Orientation.Vertical;
            this.txtDelvAddr.ReadOnly = false;
            this.txtDelvAddr.RestrictedChars = "";
            this.txtDelvAddr.SelectedIndex = -1;
            this.txtDelvAddr.Size = new System.Drawing.Size(664, 112);
            this.txtDelvAddr.TabIndex = 61;
            this.txtDelvAddr.TooltipText = "";
            this.txtDelvAddr.TreeItems = null;
            this.txtDelvAddr.Value = "";
            this.txtDelvAddr.Visible_FileBox_AddButton = false;
            // 
            // Account
            // 
            this.Account.AutoScroll = true;
            this.Account.CanvasColor = System.Drawing.SystemColors.Control;
            this.Account.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Account.Controls.Add(this.ultraLabel1);
            this.Account.Controls.Add(this.ultraLabel2);
            this.Account.Controls.Add(this.panel2);
            this.Account.Controls.Add(this.txtAcctTerms);
            this.Account.Controls.Add(this.txtAcctLimit);
            this.Account.Controls.Add(this.txtAcctBal);
            this.Account.Controls.Add(this.cboSaleType);
            this.Account.Controls.Add(this.cboAcctType);
            this.Account.Controls.Add(this.cboJournType);
            this.Account.Controls.Add(this.ultraLabel4);
            this.Account.Controls.Add(this.ultraLabel3);
            this.Account.DisabledBackColor = System.Drawing.Color.Empty;
            this.Account.Dock = System.Windows.Forms.DockStyle.Left;
            this.Account.Location = new System.Drawing.Point(0, 0);
            this.Account.Name = "Account";
            this.Account.Size = new System.Drawing.Size(379, 551);
            this.Account.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Account.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Account.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Account.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Account.Style.GradientAngle = 90;
            this.Account.TabIndex = 71;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(9, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(90, 15);
            this.ultraLabel1.TabIndex = 68;
            this.ultraLabel1.Text = "Account record";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.DodgerBlue;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(109, 25);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(253, 2);
            this.ultraLabel2.TabIndex = 67;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.txtDisc);
            this.panel2.Controls.Add(this.chkAllocResv);
            this.panel2.Controls.Add(this.chkPack);
            this.panel2.Controls.Add(this.cboSource);
            this.panel2.Controls.Add(this.cboStatus);
            this.panel2.Controls.Add(this.chkDontMerge);
            this.panel2.Controls.Add(this.chkWTPost);
            this.panel2.Controls.Add(this.txtTrackNo);
            this.panel2.Controls.Add(this.txtOrdRef);
            this.panel2.Location = new System.Drawing.Point(12, 240);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(361, 304);
            this.panel2.TabIndex = 65;
            // 
            // txtDisc
            // 
            this.txtDisc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisc.AutoSizeBox = true;
            this.txtDisc.AutoSort = true;
            this.txtDisc.BackColor = System.Drawing.Color.Transparent;
            this.txtDisc.Canceled = false;
            this.txtDisc.CheckList = false;
            this.txtDisc.ContentOrientation = Library.Orientation.Horizontal;
            this.txtDisc.Customizable = false;
            this.txtDisc.DataFieldName = "";
            this.txtDisc.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtDisc.DataTableName = "";
            this.txtDisc.DecimalPlaces = 2;
            this.txtDisc.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtDisc.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtDisc.DropdownItems")));
            this.txtDisc.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtDisc.DropDownWidth = 0;
            this.txtDisc.EditorLeftMargin = 180;
            this.txtDisc.EditorTopMargin = 15;
            this.txtDisc.FieldType = InputPrompt.EntryType.Numeric;
            this.txtDisc.FileFilter = "All File (*.*)|*.*";
            this.txtDisc.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtDisc.FinderCriteriaFieldNames = null;
            this.txtDisc.FinderType = EventClasses.FinderPadType.None;
            this.txtDisc.InitialFolder = "C:\\";
            this.txtDisc.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDisc.Items = new EventClasses.Tupple[0];
            this.txtDisc.Key = null;
            this.txtDisc.LabelText = "Implement Non-Zero Discount%:";
            this.txtDisc.LabelVisible = true;
            this.txtDisc.ListColumnSortable = false;
            this.txtDisc.ListColumnTitle = "";
            this.txtDisc.ListColumnWidth = 0;
            this.txtDisc.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDisc.ListItemImage")));
            this.txtDisc.ListMultiSelection = true;
            this.txtDisc.ListOnlyView = false;
            this.txtDisc.Location = new System.Drawing.Point(0, 192);
            this.txtDisc.LookupAsPopupList = false;
            this.txtDisc.LookupAutoSearchFields = new string[0];
            this.txtDisc.LookupCanCreate = false;
            this.txtDisc.LookupField1 = "Code";
            this.txtDisc.LookupField2 = "Company";
            this.txtDisc.LookupFilter = "";
            this.txtDisc.LookupOtherFields = new string[] {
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
            this.txtDisc.LookupTable = "Dealers";
            this.txtDisc.MaximumLength = 50;
            this.txtDisc.MultiLineText = false;
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.NumericMask = "";
            this.txtDisc.NumericMaximum = ((long)(100));
            this.txtDisc.NumericMinimum = ((long)(0));
            this.txtDisc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDisc.Orientation = Library.Orientation.Horizontal;
            this.txtDisc.ReadOnly = false;
            this.txtDisc.RestrictedChars = "";
            this.txtDisc.SelectedIndex = -1;
            this.txtDisc.Size = new System.Drawing.Size(359, 21);
            this.txtDisc.TabIndex = 79;
            this.txtDisc.TooltipText = "";
            this.txtDisc.TreeItems = null;
            this.txtDisc.Value = "0";
            this.txtDisc.Visible_FileBox_AddButton = false;
            // 
            // chkAllocResv
            // 
            this.chkAllocResv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllocResv.AutoSizeBox = true;
            this.chkAllocResv.AutoSort = true;
            this.chkAllocResv.BackColor = System.Drawing.Color.Transparent;
            this.chkAllocResv.Canceled = false;
            this.chkAllocResv.CheckList = false;
            this.chkAllocResv.ContentOrientation = Library.Orientation.Horizontal;
            this.chkAllocResv.Customizable = false;
            this.chkAllocResv.DataFieldName = "";
            this.chkAllocResv.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkAllocResv.DataTableName = "";
            this.chkAllocResv.DecimalPlaces = 2;
            this.chkAllocResv.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkAllocResv.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkAllocResv.DropdownItems")));
            this.chkAllocResv.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkAllocResv.DropDownWidth = 0;
            this.chkAllocResv.EditorLeftMargin = 150;
            this.chkAllocResv.EditorTopMargin = 15;
            this.chkAllocResv.Enabled = false;
            this.chkAllocResv.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkAllocResv.FileFilter = "All File (*.*)|*.*";
            this.chkAllocResv.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkAllocResv.FinderCriteriaFieldNames = null;
            this.chkAllocResv.FinderType = EventClasses.FinderPadType.None;
            this.chkAllocResv.InitialFolder = "C:\\";
            this.chkAllocResv.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkAllocResv.Items = new EventClasses.Tupple[0];
            this.chkAllocResv.Key = null;
            this.chkAllocResv.LabelText = "Allocate and Reserve stock qty.";
            this.chkAllocResv.LabelVisible = false;
            this.chkAllocResv.ListColumnSortable = false;
            this.chkAllocResv.ListColumnTitle = "";
            this.chkAllocResv.ListColumnWidth = 0;
            this.chkAllocResv.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkAllocResv.ListItemImage")));
            this.chkAllocResv.ListMultiSelection = true;
            this.chkAllocResv.ListOnlyView = false;
            this.chkAllocResv.Location = new System.Drawing.Point(110, 170);
            this.chkAllocResv.LookupAsPopupList = false;
            this.chkAllocResv.LookupAutoSearchFields = new string[0];
            this.chkAllocResv.LookupCanCreate = false;
            this.chkAllocResv.LookupField1 = "Code";
            this.chkAllocResv.LookupField2 = "Company";
            this.chkAllocResv.LookupFilter = "";
            this.chkAllocResv.LookupOtherFields = new string[] {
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
            this.chkAllocResv.LookupTable = "Dealers";
            this.chkAllocResv.MaximumLength = 50;
            this.chkAllocResv.MultiLineText = false;
            this.chkAllocResv.Name = "chkAllocResv";
            this.chkAllocResv.NumericMask = "";
            this.chkAllocResv.NumericMaximum = ((long)(2147483647));
            this.chkAllocResv.NumericMinimum = ((long)(-2147483647));
            this.chkAllocResv.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkAllocResv.Orientation = Library.Orientation.Horizontal;
            this.chkAllocResv.ReadOnly = false;
            this.chkAllocResv.RestrictedChars = "";
            this.chkAllocResv.SelectedIndex = -1;
            this.chkAllocResv.Size = new System.Drawing.Size(247, 16);
            this.chkAllocResv.TabIndex = 78;
            this.chkAllocResv.TooltipText = "";
            this.chkAllocResv.TreeItems = null;
            this.chkAllocResv.Value = "False";
            this.chkAllocResv.Visible_FileBox_AddButton = false;
            // 
            // chkPack
            // 
            this.chkPack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPack.AutoSizeBox = true;
            this.chkPack.AutoSort = true;
            this.chkPack.BackColor = System.Drawing.Color.Transparent;
            this.chkPack.Canceled = false;
            this.chkPack.CheckList = false;
            this.chkPack.ContentOrientation = Library.Orientation.Horizontal;
            this.chkPack.Customizable = false;
            this.chkPack.DataFieldName = "";
            this.chkPack.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkPack.DataTableName = "";
            this.chkPack.DecimalPlaces = 2;
            this.chkPack.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkPack.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkPack.DropdownItems")));
            this.chkPack.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkPack.DropDownWidth = 0;
            this.chkPack.EditorLeftMargin = 150;
            this.chkPack.EditorTopMargin = 15;
            this.chkPack.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkPack.FileFilter = "All File (*.*)|*.*";
            this.chkPack.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkPack.FinderCriteriaFieldNames = null;
            this.chkPack.FinderType = EventClasses.FinderPadType.None;
            this.chkPack.InitialFolder = "C:\\";
            this.chkPack.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkPack.Items = new EventClasses.Tupple[0];
            this.chkPack.Key = null;
            this.chkPack.LabelText = "Raise Qty to nearest Pack Qty.";
            this.chkPack.LabelVisible = false;
            this.chkPack.ListColumnSortable = false;
            this.chkPack.ListColumnTitle = "";
            this.chkPack.ListColumnWidth = 0;
            this.chkPack.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkPack.ListItemImage")));
            this.chkPack.ListMultiSelection = true;
            this.chkPack.ListOnlyView = false;
            this.chkPack.Location = new System.Drawing.Point(110, 150);
            this.chkPack.LookupAsPopupList = false;
            this.chkPack.LookupAutoSearchFields = new string[0];
            this.chkPack.LookupCanCreate = false;
            this.chkPack.LookupField1 = "Code";
            this.chkPack.LookupField2 = "Company";
            this.chkPack.LookupFilter = "";
            this.chkPack.LookupOtherFields = new string[] {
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
            this.chkPack.LookupTable = "Dealers";
            this.chkPack.MaximumLength = 50;
            this.chkPack.MultiLineText = false;
            this.chkPack.Name = "chkPack";
            this.chkPack.NumericMask = "";
            this.chkPack.NumericMaximum = ((long)(2147483647));
            this.chkPack.NumericMinimum = ((long)(-2147483647));
            this.chkPack.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkPack.Orientation = Library.Orientation.Horizontal;
            this.chkPack.ReadOnly = false;
            this.chkPack.RestrictedChars = "";
            this.chkPack.SelectedIndex = -1;
            this.chkPack.Size = new System.Drawing.Size(247, 14);
            this.chkPack.TabIndex = 77;
            this.chkPack.TooltipText = "";
            this.chkPack.TreeItems = null;
            this.chkPack.Value = "False";
            this.chkPack.Visible_FileBox_AddButton = false;
            // 
            // cboSource
            // 
            this.cboSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSource.AutoSizeBox = true;
            this.cboSource.AutoSort = true;
            this.cboSource.BackColor = System.Drawing.Color.Transparent;
            this.cboSource.Canceled = false;
            this.cboSource.CheckList = false;
            this.cboSource.ContentOrientation = Library.Orientation.Horizontal;
            this.cboSource.Customizable = false;
            this.cboSource.DataFieldName = "";
            this.cboSource.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboSource.DataTableName = "";
            this.cboSource.DecimalPlaces = 2;
            this.cboSource.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboSource.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSource.DropdownItems")));
            this.cboSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSource.DropDownWidth = 0;
            this.cboSource.EditorLeftMargin = 130;
            this.cboSource.EditorTopMargin = 15;
            this.cboSource.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSource.FileFilter = "All File (*.*)|*.*";
            this.cboSource.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboSource.FinderCriteriaFieldNames = null;
            this.cboSource.FinderType = EventClasses.FinderPadType.None;
            this.cboSource.InitialFolder = "C:\\";
            this.cboSource.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboSource.Items = new EventClasses.Tupple[0];
            this.cboSource.Key = null;
            this.cboSource.LabelText = "Source:";
            this.cboSource.LabelVisible = true;
            this.cboSource.ListColumnSortable = false;
            this.cboSource.ListColumnTitle = "";
            this.cboSource.ListColumnWidth = 0;
            this.cboSource.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSource.ListItemImage")));
            this.cboSource.ListMultiSelection = true;
            this.cboSource.ListOnlyView = false;
            this.cboSource.Location = new System.Drawing.Point(-1, 84);
            this.cboSource.LookupAsPopupList = false;
            this.cboSource.LookupAutoSearchFields = new string[0];
            this.cboSource.LookupCanCreate = false;
            this.cboSource.LookupField1 = "Code";
            this.cboSource.LookupField2 = "Company";
            this.cboSource.LookupFilter = "";
            this.cboSource.LookupOtherFields = new string[] {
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
            this.cboSource.LookupTable = "Dealers";
            this.cboSource.MaximumLength = 50;
            this.cboSource.MultiLineText = false;
            this.cboSource.Name = "cboSource";
            this.cboSource.NumericMask = "";
            this.cboSource.NumericMaximum = ((long)(2147483647));
            this.cboSource.NumericMinimum = ((long)(-2147483647));
            this.cboSource.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSource.Orientation = Library.Orientation.Horizontal;
            this.cboSource.ReadOnly = false;
            this.cboSource.RestrictedChars = "";
            this.cboSource.SelectedIndex = -1;
            this.cboSource.Size = new System.Drawing.Size(360, 21);
            this.cboSource.TabIndex = 73;
            this.cboSource.TooltipText = "";
            this.cboSource.TreeItems = null;
            this.cboSource.Value = "";
            this.cboSource.Visible_FileBox_AddButton = false;
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus.AutoSizeBox = true;
            this.cboStatus.AutoSort = true;
            this.cboStatus.BackColor = System.Drawing.Color.Transparent;
            this.cboStatus.Canceled = false;
            this.cboStatus.CheckList = false;
            this.cboStatus.ContentOrientation = Library.Orientation.Horizontal;
            this.cboStatus.Customizable = false;
            this.cboStatus.DataFieldName = "";
            this.cboStatus.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboStatus.DataTableName = "";
            this.cboStatus.DecimalPlaces = 2;
            this.cboStatus.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboStatus.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboStatus.DropdownItems")));
            this.cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboStatus.DropDownWidth = 0;
            this.cboStatus.EditorLeftMargin = 130;
            this.cboStatus.EditorTopMargin = 15;
            this.cboStatus.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboStatus.FileFilter = "All File (*.*)|*.*";
            this.cboStatus.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboStatus.FinderCriteriaFieldNames = null;
            this.cboStatus.FinderType = EventClasses.FinderPadType.None;
            this.cboStatus.InitialFolder = "C:\\";
            this.cboStatus.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "Active";
            tupple1.Tag = null;
            tupple1.Text = "Active";
            tupple2.Image = null;
            tupple2.Key = "Abort";
            tupple2.Tag = null;
            tupple2.Text = "Abort";
            tupple3.Image = null;
            tupple3.Key = "Suspend";
            tupple3.Tag = null;
            tupple3.Text = "Suspend";
            this.cboStatus.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3};
            this.cboStatus.Key = null;
            this.cboStatus.LabelText = "Status:";
            this.cboStatus.LabelVisible = true;
            this.cboStatus.ListColumnSortable = false;
            this.cboStatus.ListColumnTitle = "";
            this.cboStatus.ListColumnWidth = 0;
            this.cboStatus.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStatus.ListItemImage")));
            this.cboStatus.ListMultiSelection = true;
            this.cboStatus.ListOnlyView = false;
            this.cboStatus.Location = new System.Drawing.Point(-1, 57);
            this.cboStatus.LookupAsPopupList = false;
            this.cboStatus.LookupAutoSearchFields = new string[0];
            this.cboStatus.LookupCanCreate = false;
            this.cboStatus.LookupField1 = "Code";
            this.cboStatus.LookupField2 = "Company";
            this.cboStatus.LookupFilter = "";
            this.cboStatus.LookupOtherFields = new string[] {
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
            this.cboStatus.LookupTable = "Dealers";
            this.cboStatus.MaximumLength = 50;
            this.cboStatus.MultiLineText = false;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.NumericMask = "";
            this.cboStatus.NumericMaximum = ((long)(2147483647));
            this.cboStatus.NumericMinimum = ((long)(-2147483647));
            this.cboStatus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStatus.Orientation = Library.Orientation.Horizontal;
            this.cboStatus.ReadOnly = false;
            this.cboStatus.RestrictedChars = "";
            this.cboStatus.SelectedIndex = 1;
            this.cboStatus.Size = new System.Drawing.Size(360, 21);
            this.cboStatus.TabIndex = 72;
            this.cboStatus.TooltipText = "";
            this.cboStatus.TreeItems = null;
            this.cboStatus.Value = "Active";
            this.cboStatus.Visible_FileBox_AddButton = false;
            // 
            // chkDontMerge
            // 
            this.chkDontMerge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDontMerge.AutoSizeBox = true;
            this.chkDontMerge.AutoSort = true;
            this.chkDontMerge.BackColor = System.Drawing.Color.Transparent;
            this.chkDontMerge.Canceled = false;
            this.chkDontMerge.CheckList = false;
            this.chkDontMerge.ContentOrientation = Library.Orientation.Horizontal;
            this.chkDontMerge.Customizable = false;
            this.chkDontMerge.DataFieldName = "";
            this.chkDontMerge.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkDontMerge.DataTableName = "";
            this.chkDontMerge.DecimalPlaces = 2;
            this.chkDontMerge.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkDontMerge.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkDontMerge.DropdownItems")));
            this.chkDontMerge.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkDontMerge.DropDownWidth = 0;
            this.chkDontMerge.EditorLeftMargin = 150;
            this.chkDontMerge.EditorTopMargin = 15;
            this.chkDontMerge.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkDontMerge.FileFilter = "All File (*.*)|*.*";
            this.chkDontMerge.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkDontMerge.FinderCriteriaFieldNames = null;
            this.chkDontMerge.FinderType = EventClasses.FinderPadType.None;
            this.chkDontMerge.InitialFolder = "C:\\";
            this.chkDontMerge.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkDontMerge.Items = new EventClasses.Tupple[0];
            this.chkDontMerge.Key = null;
            this.chkDontMerge.LabelText = "Dont Merge this Order";
            this.chkDontMerge.LabelVisible = false;
            this.chkDontMerge.ListColumnSortable = false;
            this.chkDontMerge.ListColumnTitle = "";
            this.chkDontMerge.ListColumnWidth = 0;
            this.chkDontMerge.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkDontMerge.ListItemImage")));
            this.chkDontMerge.ListMultiSelection = true;
            this.chkDontMerge.ListOnlyView = false;
            this.chkDontMerge.Location = new System.Drawing.Point(110, 131);
            this.chkDontMerge.LookupAsPopupList = false;
            this.chkDontMerge.LookupAutoSearchFields = new string[0];
            this.chkDontMerge.LookupCanCreate = false;
            this.chkDontMerge.LookupField1 = "Code";
            this.chkDontMerge.LookupField2 = "Company";
            this.chkDontMerge.LookupFilter = "";
            this.chkDontMerge.LookupOtherFields = new string[] {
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
            this.chkDontMerge.LookupTable = "Dealers";
            this.chkDontMerge.MaximumLength = 50;
            this.chkDontMerge.MultiLineText = false;
            this.chkDontMerge.Name = "chkDontMerge";
            this.chkDontMerge.NumericMask = "";
            this.chkDontMerge.NumericMaximum = ((long)(2147483647));
            this.chkDontMerge.NumericMinimum = ((long)(-2147483647));
            this.chkDontMerge.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkDontMerge.Orientation = Library.Orientation.Horizontal;
            this.chkDontMerge.ReadOnly = false;
            this.chkDontMerge.RestrictedChars = "";
            this.chkDontMerge.SelectedIndex = -1;
            this.chkDontMerge.Size = new System.Drawing.Size(243, 14);
            this.chkDontMerge.TabIndex = 75;
            this.chkDontMerge.TooltipText = "";
            this.chkDontMerge.TreeItems = null;
            this.chkDontMerge.Value = "False";
            this.chkDontMerge.Visible_FileBox_AddButton = false;
            // 
            // chkWTPost
            // 
            this.chkWTPost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkWTPost.AutoSizeBox = true;
            this.chkWTPost.AutoSort = true;
            this.chkWTPost.BackColor = System.Drawing.Color.Transparent;
            this.chkWTPost.Canceled = false;
            this.chkWTPost.CheckList = false;
            this.chkWTPost.ContentOrientation = Library.Orientation.Horizontal;
            this.chkWTPost.Customizable = false;
            this.chkWTPost.DataFieldName = "";
            this.chkWTPost.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkWTPost.DataTableName = "";
            this.chkWTPost.DecimalPlaces = 2;
            this.chkWTPost.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkWTPost.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkWTPost.DropdownItems")));
            this.chkWTPost.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkWTPost.DropDownWidth = 0;
            this.chkWTPost.EditorLeftMargin = 150;
            this.chkWTPost.EditorTopMargin = 15;
            this.chkWTPost.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkWTPost.FileFilter = "All File (*.*)|*.*";
            this.chkWTPost.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkWTPost.FinderCriteriaFieldNames = null;
            this.chkWTPost.FinderType = EventClasses.FinderPadType.None;
            this.chkWTPost.InitialFolder = "C:\\";
            this.chkWTPost.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkWTPost.Items = new EventClasses.Tupple[0];
            this.chkWTPost.Key = null;
            this.chkWTPost.LabelText = "Apply Postage by Weight";
            this.chkWTPost.LabelVisible = false;
            this.chkWTPost.ListColumnSortable = false;
            this.chkWTPost.ListColumnTitle = "";
            this.chkWTPost.ListColumnWidth = 0;
            this.chkWTPost.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkWTPost.ListItemImage")));
            this.chkWTPost.ListMultiSelection = true;
            this.chkWTPost.ListOnlyView = false;
            this.chkWTPost.Location = new System.Drawing.Point(110, 111);
            this.chkWTPost.LookupAsPopupList = false;
            this.chkWTPost.LookupAutoSearchFields = new string[0];
            this.chkWTPost.LookupCanCreate = false;
            this.chkWTPost.LookupField1 = "Code";
            this.chkWTPost.LookupField2 = "Company";
            this.chkWTPost.LookupFilter = "";
            this.chkWTPost.LookupOtherFields = new string[] {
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
            this.chkWTPost.LookupTable = "Dealers";
            this.chkWTPost.MaximumLength = 50;
            this.chkWTPost.MultiLineText = false;
            this.chkWTPost.Name = "chkWTPost";
            this.chkWTPost.NumericMask = "";
            this.chkWTPost.NumericMaximum = ((long)(2147483647));
            this.chkWTPost.NumericMinimum = ((long)(-2147483647));
            this.chkWTPost.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkWTPost.Orientation = Library.Orientation.Horizontal;
            this.chkWTPost.ReadOnly = false;
            this.chkWTPost.RestrictedChars = "";
            this.chkWTPost.SelectedIndex = -1;
            this.chkWTPost.Size = new System.Drawing.Size(246, 14);
            this.chkWTPost.TabIndex = 74;
            this.chkWTPost.TooltipText = "";
            this.chkWTPost.TreeItems = null;
            this.chkWTPost.Value = "False";
            this.chkWTPost.Visible_FileBox_AddButton = false;
            // 
            // txtTrackNo
            // 
            this.txtTrackNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTrackNo.AutoSizeBox = true;
            this.txtTrackNo.AutoSort = true;
            this.txtTrackNo.BackColor = System.Drawing.Color.Transparent;
            this.txtTrackNo.Canceled = false;
            this.txtTrackNo.CheckList = false;
            this.txtTrackNo.ContentOrientation = Library.Orientation.Horizontal;
            this.txtTrackNo.Customizable = false;
            this.txtTrackNo.DataFieldName = "";
            this.txtTrackNo.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtTrackNo.DataTableName = "";
            this.txtTrackNo.DecimalPlaces = 2;
            this.txtTrackNo.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtTrackNo.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTrackNo.DropdownItems")));
            this.txtTrackNo.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtTrackNo.DropDownWidth = 0;
            this.txtTrackNo.EditorLeftMargin = 130;
            this.txtTrackNo.EditorTopMargin = 15;
            this.txtTrackNo.FieldType = InputPrompt.EntryType.TextBox;
            this.txtTrackNo.FileFilter = "All File (*.*)|*.*";
            this.txtTrackNo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtTrackNo.FinderCriteriaFieldNames = null;
            this.txtTrackNo.FinderType = EventClasses.FinderPadType.None;
            this.txtTrackNo.InitialFolder = "C:\\";
            this.txtTrackNo.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtTrackNo.Items = new EventClasses.Tupple[0];
            this.txtTrackNo.Key = null;
            this.txtTrackNo.LabelText = "Tracking No./Cust. Ref:";
            this.txtTrackNo.LabelVisible = true;
            this.txtTrackNo.ListColumnSortable = false;
            this.txtTrackNo.ListColumnTitle = "";
            this.txtTrackNo.ListColumnWidth = 0;
            this.txtTrackNo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTrackNo.ListItemImage")));
            this.txtTrackNo.ListMultiSelection = true;
            this.txtTrackNo.ListOnlyView = false;
            this.txtTrackNo.Location = new System.Drawing.Point(0, 30);
            this.txtTrackNo.LookupAsPopupList = false;
            this.txtTrackNo.LookupAutoSearchFields = new string[0];
            this.txtTrackNo.LookupCanCreate = false;
            this.txtTrackNo.LookupField1 = "Code";
            this.txtTrackNo.LookupField2 = "Company";
            this.txtTrackNo.LookupFilter = "";
            this.txtTrackNo.LookupOtherFields = new string[] {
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
            this.txtTrackNo.LookupTable = "Dealers";
            this.txtTrackNo.MaximumLength = 50;
            this.txtTrackNo.MultiLineText = false;
            this.txtTrackNo.Name = "txtTrackNo";
            this.txtTrackNo.NumericMask = "";
            this.txtTrackNo.NumericMaximum = ((long)(2147483647));
            this.txtTrackNo.NumericMinimum = ((long)(-2147483647));
            this.txtTrackNo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTrackNo.Orientation = Library.Orientation.Horizontal;
            this.txtTrackNo.ReadOnly = false;
            this.txtTrackNo.RestrictedChars = "";
            this.txtTrackNo.SelectedIndex = -1;
            this.txtTrackNo.Size = new System.Drawing.Size(359, 21);
            this.txtTrackNo.TabIndex = 71;
            this.txtTrackNo.TooltipText = "";
            this.txtTrackNo.TreeItems = null;
            this.txtTrackNo.Value = "";
            this.txtTrackNo.Visible_FileBox_AddButton = false;
            // 
            // txtOrdRef
            // 
            this.txtOrdRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrdRef.AutoSizeBox = true;
            this.txtOrdRef.AutoSort = true;
            this.txtOrdRef.BackColor = System.Drawing.Color.Transparent;
            this.txtOrdRef.Canceled = false;
            this.txtOrdRef.CheckList = false;
            this.txtOrdRef.ContentOrientation = Library.Orientation.Horizontal;
            this.txtOrdRef.Customizable = false;
            this.txtOrdRef.DataFieldName = "";
            this.txtOrdRef.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtOrdRef.DataTableName = "";
            this.txtOrdRef.DecimalPlaces = 2;
            this.txtOrdRef.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtOrdRef.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtOrdRef.DropdownItems")));
            this.txtOrdRef.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtOrdRef.DropDownWidth = 0;
            this.txtOrdRef.EditorLeftMargin = 130;
            this.txtOrdRef.EditorTopMargin = 15;
            this.txtOrdRef.FieldType = InputPrompt.EntryType.TextBox;
            this.txtOrdRef.FileFilter = "All File (*.*)|*.*";
            this.txtOrdRef.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtOrdRef.FinderCriteriaFieldNames = null;
            this.txtOrdRef.FinderType = EventClasses.FinderPadType.None;
            this.txtOrdRef.InitialFolder = "C:\\";
            this.txtOrdRef.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtOrdRef.Items = new EventClasses.Tupple[0];
            this.txtOrdRef.Key = null;
            this.txtOrdRef.LabelText = "Order Reference No:";
            this.txtOrdRef.LabelVisible = true;
            this.txtOrdRef.ListColumnSortable = false;
            this.txtOrdRef.ListColumnTitle = "";
            this.txtOrdRef.ListColumnWidth = 0;
            this.txtOrdRef.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtOrdRef.ListItemImage")));
            this.txtOrdRef.ListMultiSelection = true;
            this.txtOrdRef.ListOnlyView = false;
            this.txtOrdRef.Location = new System.Drawing.Point(0, 3);
            this.txtOrdRef.LookupAsPopupList = false;
            this.txtOrdRef.LookupAutoSearchFields = new string[0];
            this.txtOrdRef.LookupCanCreate = false;
            this.txtOrdRef.LookupField1 = "Code";
            this.txtOrdRef.LookupField2 = "Company";
            this.txtOrdRef.LookupFilter = "";
            this.txtOrdRef.LookupOtherFields = new string[] {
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
            this.txtOrdRef.LookupTable = "Dealers";
            this.txtOrdRef.MaximumLength = 50;
            this.txtOrdRef.MultiLineText = false;
            this.txtOrdRef.Name = "txtOrdRef";
            this.txtOrdRef.NumericMask = "";
            this.txtOrdRef.NumericMaximum = ((long)(2147483647));
            this.txtOrdRef.NumericMinimum = ((long)(-2147483647));
            this.txtOrdRef.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtOrdRef.Orientation = Library.Orientation.Horizontal;
            this.txtOrdRef.ReadOnly = true;
            this.txtOrdRef.RestrictedChars = "";
            this.txtOrdRef.SelectedIndex = -1;
            this.txtOrdRef.Size = new System.Drawing.Size(359, 21);
            this.txtOrdRef.TabIndex = 70;
            this.txtOrdRef.TooltipText = "";
            this.txtOrdRef.TreeItems = null;
            this.txtOrdRef.Value = "";
            this.txtOrdRef.Visible_FileBox_AddButton = false;
            // 
            // txtAcctTerms
            // 
            this.txtAcctTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcctTerms.AutoSizeBox = true;
            this.txtAcctTerms.AutoSort = true;
            this.txtAcctTerms.BackColor = System.Drawing.Color.Transparent;
            this.txtAcctTerms.Canceled = false;
            this.txtAcctTerms.CheckList = false;
            this.txtAcctTerms.ContentOrientation = Library.Orientation.Horizontal;
            this.txtAcctTerms.Customizable = false;
            this.txtAcctTerms.DataFieldName = "";
            this.txtAcctTerms.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtAcctTerms.DataTableName = "";
            this.txtAcctTerms.DecimalPlaces = 2;
            this.txtAcctTerms.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtAcctTerms.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAcctTerms.DropdownItems")));
            this.txtAcctTerms.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtAcctTerms.DropDownWidth = 0;
            this.txtAcctTerms.EditorLeftMargin = 110;
            this.txtAcctTerms.EditorTopMargin = 15;
            this.txtAcctTerms.FieldType = InputPrompt.EntryType.TextBox;
            this.txtAcctTerms.FileFilter = "All File (*.*)|*.*";
            this.txtAcctTerms.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtAcctTerms.FinderCriteriaFieldNames = null;
            this.txtAcctTerms.FinderType = EventClasses.FinderPadType.None;
            this.txtAcctTerms.InitialFolder = "C:\\";
            this.txtAcctTerms.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAcctTerms.Items = new EventClasses.Tupple[0];
            this.txtAcctTerms.Key = null;
            this.txtAcctTerms.LabelText = "Credit Terms:";
            this.txtAcctTerms.LabelVisible = true;
            this.txtAcctTerms.ListColumnSortable = false;
            this.txtAcctTerms.ListColumnTitle = "";
            this.txtAcctTerms.ListColumnWidth = 0;
            this.txtAcctTerms.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAcctTerms.ListItemImage")));
            this.txtAcctTerms.ListMultiSelection = true;
            this.txtAcctTerms.ListOnlyView = false;
            this.txtAcctTerms.Location = new System.Drawing.Point(9, 183);
            this.txtAcctTerms.LookupAsPopupList = false;
            this.txtAcctTerms.LookupAutoSearchFields = new string[0];
            this.txtAcctTerms.LookupCanCreate = false;
            this.txtAcctTerms.LookupField1 = "Code";
            this.txtAcctTerms.LookupField2 = "Company";
            this.txtAcctTerms.LookupFilter = "";
            this.txtAcctTerms.LookupOtherFields = new string[] {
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
            this.txtAcctTerms.LookupTable = "Dealers";
            this.txtAcctTerms.MaximumLength = 50;
            this.txtAcctTerms.MultiLineText = false;
            this.txtAcctTerms.Name = "txtAcctTerms";
            this.txtAcctTerms.NumericMask = "";
            this.txtAcctTerms.NumericMaximum = ((long)(2147483647));
            this.txtAcctTerms.NumericMinimum = ((long)(-2147483647));
            this.txtAcctTerms.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAcctTerms.Orientation = Library.Orientation.Horizontal;
            this.txtAcctTerms.ReadOnly = true;
            this.txtAcctTerms.RestrictedChars = "";
            this.txtAcctTerms.SelectedIndex = -1;
            this.txtAcctTerms.Size = new System.Drawing.Size(359, 21);
            this.txtAcctTerms.TabIndex = 64;
            this.txtAcctTerms.TooltipText = "";
            this.txtAcctTerms.TreeItems = null;
            this.txtAcctTerms.Value = "";
            this.txtAcctTerms.Visible_FileBox_AddButton = false;
            // 
            // txtAcctLimit
            // 
            this.txtAcctLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcctLimit.AutoSizeBox = true;
            this.txtAcctLimit.AutoSort = true;
            this.txtAcctLimit.BackColor = System.Drawing.Color.Transparent;
            this.txtAcctLimit.Canceled = false;
            this.txtAcctLimit.CheckList = false;
            this.txtAcctLimit.ContentOrientation = Library.Orientation.Horizontal;
            this.txtAcctLimit.Customizable = false;
            this.txtAcctLimit.DataFieldName = "";
            this.txtAcctLimit.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtAcctLimit.DataTableName = "";
            this.txtAcctLimit.DecimalPlaces = 2;
            this.txtAcctLimit.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtAcctLimit.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAcctLimit.DropdownItems")));
            this.txtAcctLimit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtAcctLimit.DropDownWidth = 0;
            this.txtAcctLimit.EditorLeftMargin = 110;
            this.txtAcctLimit.EditorTopMargin = 15;
            this.txtAcctLimit.FieldType = InputPrompt.EntryType.TextBox;
            this.txtAcctLimit.FileFilter = "All File (*.*)|*.*";
            this.txtAcctLimit.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtAcctLimit.FinderCriteriaFieldNames = null;
            this.txtAcctLimit.FinderType = EventClasses.FinderPadType.None;
            this.txtAcctLimit.InitialFolder = "C:\\";
            this.txtAcctLimit.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAcctLimit.Items = new EventClasses.Tupple[0];
            this.txtAcctLimit.Key = null;
            this.txtAcctLimit.LabelText = "Credit Limit:";
            this.txtAcctLimit.LabelVisible = true;
            this.txtAcctLimit.ListColumnSortable = false;
            this.txtAcctLimit.ListColumnTitle = "";
            this.txtAcctLimit.ListColumnWidth = 0;
            this.txtAcctLimit.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAcctLimit.ListItemImage")));
            this.txtAcctLimit.ListMultiSelection = true;
            this.txtAcctLimit.ListOnlyView = false;
            this.txtAcctLimit.Location = new System.Drawing.Point(9, 156);
            this.txtAcctLimit.LookupAsPopupList = false;
            this.txtAcctLimit.LookupAutoSearchFields = new string[0];
            this.txtAcctLimit.LookupCanCreate = false;
            this.txtAcctLimit.LookupField1 = "Code";
            this.txtAcctLimit.LookupField2 = "Company";
            this.txtAcctLimit.LookupFilter = "";
            this.txtAcctLimit.LookupOtherFields = new string[] {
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
            this.txtAcctLimit.LookupTable = "Dealers";
            this.txtAcctLimit.MaximumLength = 50;
            this.txtAcctLimit.MultiLineText = false;
            this.txtAcctLimit.Name = "txtAcctLimit";
            this.txtAcctLimit.NumericMask = "";
            this.txtAcctLimit.NumericMaximum = ((long)(2147483647));
            this.txtAcctLimit.NumericMinimum = ((long)(-2147483647));
            this.txtAcctLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAcctLimit.Orientation = Library.Orientation.Horizontal;
            this.txtAcctLimit.ReadOnly = true;
            this.txtAcctLimit.RestrictedChars = "";
            this.txtAcctLimit.SelectedIndex = -1;
            this.txtAcctLimit.Size = new System.Drawing.Size(359, 21);
            this.txtAcctLimit.TabIndex = 63;
            this.txtAcctLimit.TooltipText = "";
            this.txtAcctLimit.TreeItems = null;
            this.txtAcctLimit.Value = "0.00";
            this.txtAcctLimit.Visible_FileBox_AddButton = false;
            // 
            // txtAcctBal
            // 
            this.txtAcctBal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcctBal.AutoSizeBox = true;
            this.txtAcctBal.AutoSort = true;
            this.txtAcctBal.BackColor = System.Drawing.Color.Transparent;
            this.txtAcctBal.Canceled = false;
            this.txtAcctBal.CheckList = false;
            this.txtAcctBal.ContentOrientation = Library.Orientation.Horizontal;
            this.txtAcctBal.Customizable = false;
            this.txtAcctBal.DataFieldName = "";
            this.txtAcctBal.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtAcctBal.DataTableName = "";
            this.txtAcctBal.DecimalPlaces = 2;
            this.txtAcctBal.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtAcctBal.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAcctBal.DropdownItems")));
            this.txtAcctBal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtAcctBal.DropDownWidth = 0;
            this.txtAcctBal.EditorLeftMargin = 110;
            this.txtAcctBal.EditorTopMargin = 15;
            this.txtAcctBal.FieldType = InputPrompt.EntryType.TextBox;
            this.txtAcctBal.FileFilter = "All File (*.*)|*.*";
            this.txtAcctBal.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtAcctBal.FinderCriteriaFieldNames = null;
            this.txtAcctBal.FinderType = EventClasses.FinderPadType.None;
            this.txtAcctBal.InitialFolder = "C:\\";
            this.txtAcctBal.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAcctBal.Items = new EventClasses.Tupple[0];
            this.txtAcctBal.Key = null;
            this.txtAcctBal.LabelText = "Account Balance:";
            this.txtAcctBal.LabelVisible = true;
            this.txtAcctBal.ListColumnSortable = false;
            this.txtAcctBal.ListColumnTitle = "";
            this.txtAcctBal.ListColumnWidth = 0;
            this.txtAcctBal.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAcctBal.ListItemImage")));
            this.txtAcctBal.ListMultiSelection = true;
            this.txtAcctBal.ListOnlyView = false;
            this.txtAcctBal.Location = new System.Drawing.Point(9, 129);
            this.txtAcctBal.LookupAsPopupList = false;
            this.txtAcctBal.LookupAutoSearchFields = new string[0];
            this.txtAcctBal.LookupCanCreate = false;
            this.txtAcctBal.LookupField1 = "Code";
            this.txtAcctBal.LookupField2 = "Company";
            this.txtAcctBal.LookupFilter = "";
            this.txtAcctBal.LookupOtherFields = new string[] {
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
            this.txtAcctBal.LookupTable = "Dealers";
            this.txtAcctBal.MaximumLength = 50;
            this.txtAcctBal.MultiLineText = false;
            this.txtAcctBal.Name = "txtAcctBal";
            this.txtAcctBal.NumericMask = "";
            this.txtAcctBal.NumericMaximum = ((long)(2147483647));
            this.txtAcctBal.NumericMinimum = ((long)(-2147483647));
            this.txtAcctBal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAcctBal.Orientation = Library.Orientation.Horizontal;
            this.txtAcctBal.ReadOnly = true;
            this.txtAcctBal.RestrictedChars = "";
            this.txtAcctBal.SelectedIndex = -1;
            this.txtAcctBal.Size = new System.Drawing.Size(359, 21);
            this.txtAcctBal.TabIndex = 62;
            this.txtAcctBal.TooltipText = "";
            this.txtAcctBal.TreeItems = null;
            this.txtAcctBal.Value = "0.00";
            this.txtAcctBal.Visible_FileBox_AddButton = false;
            // 
            // cboSaleType
            // 
            this.cboSaleType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSaleType.AutoSizeBox = true;
            this.cboSaleType.AutoSort = true;
            this.cboSaleType.BackColor = System.Drawing.Color.Transparent;
            this.cboSaleType.Canceled = false;
            this.cboSaleType.CheckList = false;
            this.cboSaleType.ContentOrientation = Library.Orientation.Horizontal;
            this.cboSaleType.Customizable = false;
            this.cboSaleType.DataFieldName = "";
            this.cboSaleType.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboSaleType.DataTableName = "";
            this.cboSaleType.DecimalPlaces = 2;
            this.cboSaleType.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboSaleType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSaleType.DropdownItems")));
            this.cboSaleType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSaleType.DropDownWidth = 0;
            this.cboSaleType.EditorLeftMargin = 110;
            this.cboSaleType.EditorTopMargin = 15;
            this.cboSaleType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSaleType.FileFilter = "All File (*.*)|*.*";
            this.cboSaleType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboSaleType.FinderCriteriaFieldNames = null;
            this.cboSaleType.FinderType = EventClasses.FinderPadType.None;
            this.cboSaleType.InitialFolder = "C:\\";
            this.cboSaleType.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboSaleType.Items = new EventClasses.Tupple[0];
            this.cboSaleType.Key = null;
            this.cboSaleType.LabelText = "Type of Sale:";
            this.cboSaleType.LabelVisible = true;
            this.cboSaleType.ListColumnSortable = false;
            this.cboSaleType.ListColumnTitle = "";
            this.cboSaleType.ListColumnWidth = 0;
            this.cboSaleType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSaleType.ListItemImage")));
            this.cboSaleType.ListMultiSelection = true;
            this.cboSaleType.ListOnlyView = false;
            this.cboSaleType.Location = new System.Drawing.Point(9, 48);
            this.cboSaleType.LookupAsPopupList = false;
            this.cboSaleType.LookupAutoSearchFields = new string[0];
            this.cboSaleType.LookupCanCreate = false;
            this.cboSaleType.LookupField1 = "Code";
            this.cboSaleType.LookupField2 = "Company";
            this.cboSaleType.LookupFilter = "";
            this.cboSaleType.LookupOtherFields = new string[] {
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
            this.cboSaleType.LookupTable = "Dealers";
            this.cboSaleType.MaximumLength = 50;
            this.cboSaleType.MultiLineText = false;
            this.cboSaleType.Name = "cboSaleType";
            this.cboSaleType.NumericMask = "";
            this.cboSaleType.NumericMaximum = ((long)(2147483647));
            this.cboSaleType.NumericMinimum = ((long)(-2147483647));
            this.cboSaleType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSaleType.Orientation = Library.Orientation.Horizontal;
            this.cboSaleType.ReadOnly = false;
            this.cboSaleType.RestrictedChars = "";
            this.cboSaleType.SelectedIndex = -1;
            this.cboSaleType.Size = new System.Drawing.Size(359, 21);
            this.cboSaleType.TabIndex = 1;
            this.cboSaleType.TooltipText = "";
            this.cboSaleType.TreeItems = null;
            this.cboSaleType.Value = "";
            this.cboSaleType.Visible_FileBox_AddButton = false;
            // 
            // cboAcctType
            // 
            this.cboAcctType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAcctType.AutoSizeBox = true;
            this.cboAcctType.AutoSort = true;
            this.cboAcctType.BackColor = System.Drawing.Color.Transparent;
            this.cboAcctType.Canceled = false;
            this.cboAcctType.CheckList = false;
            this.cboAcctType.ContentOrientation = Library.Orientation.Horizontal;
            this.cboAcctType.Customizable = false;
            this.cboAcctType.DataFieldName = "";
            this.cboAcctType.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboAcctType.DataTableName = "";
            this.cboAcctType.DecimalPlaces = 2;
            this.cboAcctType.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboAcctType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboAcctType.DropdownItems")));
            this.cboAcctType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboAcctType.DropDownWidth = 0;
            this.cboAcctType.EditorLeftMargin = 110;
            this.cboAcctType.EditorTopMargin = 15;
            this.cboAcctType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboAcctType.FileFilter = "All File (*.*)|*.*";
            this.cboAcctType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboAcctType.FinderCriteriaFieldNames = null;
            this.cboAcctType.FinderType = EventClasses.FinderPadType.None;
            this.cboAcctType.InitialFolder = "C:\\";
            this.cboAcctType.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboAcctType.Items = new EventClasses.Tupple[0];
            this.cboAcctType.Key = null;
            this.cboAcctType.LabelText = "Account Type:";
            this.cboAcctType.LabelVisible = true;
            this.cboAcctType.ListColumnSortable = false;
            this.cboAcctType.ListColumnTitle = "";
            this.cboAcctType.ListColumnWidth = 0;
            this.cboAcctType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAcctType.ListItemImage")));
            this.cboAcctType.ListMultiSelection = true;
            this.cboAcctType.ListOnlyView = false;
            this.cboAcctType.Location = new System.Drawing.Point(9, 75);
            this.cboAcctType.LookupAsPopupList = false;
            this.cboAcctType.LookupAutoSearchFields = new string[0];
            this.cboAcctType.LookupCanCreate = false;
            this.cboAcctType.LookupField1 = "Code";
            this.cboAcctType.LookupField2 = "Company";
            this.cboAcctType.LookupFilter = "";
            this.cboAcctType.LookupOtherFields = new string[] {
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
            this.cboAcctType.LookupTable = "Dealers";
            this.cboAcctType.MaximumLength = 50;
            this.cboAcctType.MultiLineText = false;
            this.cboAcctType.Name = "cboAcctType";
            this.cboAcctType.NumericMask = "";
            this.cboAcctType.NumericMaximum = ((long)(2147483647));
            this.cboAcctType.NumericMinimum = ((long)(-2147483647));
            this.cboAcctType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAcctType.Orientation = Library.Orientation.Horizontal;
            this.cboAcctType.ReadOnly = false;
            this.cboAcctType.RestrictedChars = "";
            this.cboAcctType.SelectedIndex = -1;
            this.cboAcctType.Size = new System.Drawing.Size(359, 21);
            this.cboAcctType.TabIndex = 2;
            this.cboAcctType.TooltipText = "";
            this.cboAcctType.TreeItems = null;
            this.cboAcctType.Value = "";
            this.cboAcctType.Visible_FileBox_AddButton = false;
            // 
            // cboJournType
            // 
            this.cboJournType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboJournType.AutoSizeBox = true;
            this.cboJournType.AutoSort = true;
            this.cboJournType.BackColor = System.Drawing.Color.Transparent;
            this.cboJournType.Canceled = false;
            this.cboJournType.CheckList = false;
            this.cboJournType.ContentOrientation = Library.Orientation.Horizontal;
            this.cboJournType.Customizable = false;
            this.cboJournType.DataFieldName = "";
            this.cboJournType.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboJournType.DataTableName = "";
            this.cboJournType.DecimalPlaces = 2;
            this.cboJournType.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboJournType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboJournType.DropdownItems")));
            this.cboJournType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboJournType.DropDownWidth = 0;
            this.cboJournType.EditorLeftMargin = 110;
            this.cboJournType.EditorTopMargin = 15;
            this.cboJournType.Enabled = false;
            this.cboJournType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboJournType.FileFilter = "All File (*.*)|*.*";
            this.cboJournType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboJournType.FinderCriteriaFieldNames = null;
            this.cboJournType.FinderType = EventClasses.FinderPadType.None;
            this.cboJournType.InitialFolder = "C:\\";
            this.cboJournType.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboJournType.Items = new EventClasses.Tupple[0];
            this.cboJournType.Key = null;
            this.cboJournType.LabelText = "Subscr. Journal type";
            this.cboJournType.LabelVisible = true;
            this.cboJournType.ListColumnSortable = false;
            this.cboJournType.ListColumnTitle = "";
            this.cboJournType.ListColumnWidth = 0;
            this.cboJournType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboJournType.ListItemImage")));
            this.cboJournType.ListMultiSelection = true;
            this.cboJournType.ListOnlyView = false;
            this.cboJournType.Location = new System.Drawing.Point(9, 102);
            this.cboJournType.LookupAsPopupList = false;
            this.cboJournType.LookupAutoSearchFields = new string[0];
            this.cboJournType.LookupCanCreate = false;
            this.cboJournType.LookupField1 = "Code";
            this.cboJournType.LookupField2 = "Company";
            this.cboJournType.LookupFilter = "";
            this.cboJournType.LookupOtherFields = new string[] {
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
            this.cboJournType.LookupTable = "Dealers";
            this.cboJournType.MaximumLength = 50;
            this.cboJournType.MultiLineText = false;
            this.cboJournType.Name = "cboJournType";
            this.cboJournType.NumericMask = "";
            this.cboJournType.NumericMaximum = ((long)(2147483647));
            this.cboJournType.NumericMinimum = ((long)(-2147483647));
            this.cboJournType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboJournType.Orientation = Library.Orientation.Horizontal;
            this.cboJournType.ReadOnly = false;
            this.cboJournType.RestrictedChars = "";
            this.cboJournType.SelectedIndex = -1;
            this.cboJournType.Size = new System.Drawing.Size(359, 21);
            this.cboJournType.TabIndex = 3;
            this.cboJournType.TooltipText = "";
            this.cboJournType.TreeItems = null;
            this.cboJournType.Value = "";
            this.cboJournType.Visible_FileBox_AddButton = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.DodgerBlue;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(66, 226);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(297, 2);
            this.ultraLabel4.TabIndex = 53;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(9, 218);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(37, 15);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "Order";
            // 
            // SOP_Order_Header
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Addresses);
            this.Controls.Add(this.Account);
            this.Name = "SOP_Order_Header";
            this.Size = new System.Drawing.Size(1070, 551);
            this.Load += new System.EventHandler(this.SOP_Order_Header_Load);
            this.Addresses.ResumeLayout(false);
            this.Addresses.PerformLayout();
            this.Account.ResumeLayout(false);
            this.Account.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx Addresses;
        private Library.EntryPack mskDateInput;
        private Library.EntryPack mskDateRecvd;
        private Library.EntryPack mskDateAmended;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDelvAddr;
        private Library.EntryPack chkDelvAddr;
        private Library.EntryPack txtAbout;
        private Library.EntryPack txtDelvAddr;
        private DevComponents.DotNetBar.PanelEx Account;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel panel2;
        private Library.EntryPack txtDisc;
        private Library.EntryPack chkAllocResv;
        private Library.EntryPack chkPack;
        private Library.EntryPack cboSource;
        private Library.EntryPack cboStatus;
        private Library.EntryPack chkDontMerge;
        private Library.EntryPack chkWTPost;
        private Library.EntryPack txtTrackNo;
        private Library.EntryPack txtOrdRef;
        private Library.EntryPack txtAcctTerms;
        private Library.EntryPack txtAcctLimit;
        private Library.EntryPack txtAcctBal;
        private Library.EntryPack cboSaleType;
        private Library.EntryPack cboAcctType;
        private Library.EntryPack cboJournType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
