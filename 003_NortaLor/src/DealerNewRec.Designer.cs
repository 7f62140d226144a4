namespace NortaLor
{
    partial class DealerNewRec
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealerNewRec));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mskCode = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.dealerAddresses1 = new CustomFieldsLIVE();
            this.cboCountry = new Library.EntryPack();
            this.txtPost = new Library.EntryPack();
            this.txtMobile = new Library.EntryPack();
            this.txtWebsite = new Library.EntryPack();
            this.txtLast = new Library.EntryPack();
            this.cboTypeCode = new Library.EntryPack();
            this.cboTitle = new Library.EntryPack();
            this.cboAcctType = new Library.EntryPack();
            this.txtCompany = new Library.EntryPack();
            this.txtOther = new Library.EntryPack();
            this.GenContact = new DealerContact();
            this.prefer_Defaults_Dealers1 = new Prefer_Defaults_Dealers();
            this.wizardEx1 = new Library.WizardEx();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panelEx1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(685, 443);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.pictureBox1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(685, 443);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(212, 415);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To continue, click Next.";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(214, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(459, 187);
            this.label2.TabIndex = 1;
            this.label2.Text = "This wizard will guide you through the process of creating a new account.\r\n\r\nYou will be required to enter a non-existing account code.\r\nYou must also provide the account name and the account type.";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(212, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(461, 109);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the creation of a new {0} Account.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::NortaLor.Properties.Resources.FAP_Wiz_Image;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(203, 443);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panelEx2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(685, 443);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.ultraGroupBox2);
            this.panelEx2.Controls.Add(this.ultraLabel1);
            this.panelEx2.Controls.Add(this.txtMobile);
            this.panelEx2.Controls.Add(this.txtWebsite);
            this.panelEx2.Controls.Add(this.txtLast);
            this.panelEx2.Controls.Add(this.cboTypeCode);
            this.panelEx2.Controls.Add(this.cboTitle);
            this.panelEx2.Controls.Add(this.ultraLabel2);
            this.panelEx2.Controls.Add(this.mskCode);
            this.panelEx2.Controls.Add(this.cboAcctType);
            this.panelEx2.Controls.Add(this.txtCompany);
            this.panelEx2.Controls.Add(this.txtOther);
            this.panelEx2.Controls.Add(this.GenContact);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(685, 443);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox2.Controls.Add(this.panel1);
            this.ultraGroupBox2.Controls.Add(this.cboCountry);
            this.ultraGroupBox2.Controls.Add(this.txtPost);
            this.ultraGroupBox2.Location = new System.Drawing.Point(8, 255);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(668, 182);
            this.ultraGroupBox2.TabIndex = 10;
            this.ultraGroupBox2.Text = "Address";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.dealerAddresses1);
            this.panel1.Location = new System.Drawing.Point(2, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(664, 124);
            this.panel1.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(89, 14);
            this.ultraLabel1.TabIndex = 42;
            this.ultraLabel1.Text = "New Acct Code *";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 49);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(91, 14);
            this.ultraLabel2.TabIndex = 44;
            this.ultraLabel2.Text = "Personal Names:";
            // 
            // mskCode
            // 
            this.mskCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.mskCode.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.mskCode.Location = new System.Drawing.Point(99, 7);
            this.mskCode.Name = "mskCode";
            this.mskCode.Size = new System.Drawing.Size(577, 20);
            this.mskCode.TabIndex = 0;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panelEx3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(685, 443);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.prefer_Defaults_Dealers1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(685, 443);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(685, 443);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.ultraTabControl1.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "tab3";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(685, 443);
            // 
            // dealerAddresses1
            // 
            this.dealerAddresses1.AccountCode = null;
            this.dealerAddresses1.AutoScroll = true;
            this.dealerAddresses1.BackColor = System.Drawing.Color.Transparent;
            this.dealerAddresses1.CustomFieldType = Utilities.CustomFieldTypes.ADDRESS_FIELDS;
            this.dealerAddresses1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dealerAddresses1.Location = new System.Drawing.Point(0, 0);
            this.dealerAddresses1.Name = "dealerAddresses1";
            this.dealerAddresses1.Size = new System.Drawing.Size(664, 124);
            this.dealerAddresses1.TabIndex = 0;
            // 
            // cboCountry
            // 
            this.cboCountry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCountry.AutoSizeBox = true;
            this.cboCountry.AutoSort = true;
            this.cboCountry.BackColor = System.Drawing.Color.Transparent;
            this.cboCountry.Canceled = false;
            this.cboCountry.CheckList = false;
            this.cboCountry.Customizable = false;
            this.cboCountry.DataFieldName = "Country";
            this.cboCountry.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboCountry.DataTableName = "";
            this.cboCountry.DecimalPlaces = 2;
            this.cboCountry.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCountry.EditorLeftMargin = 91;
            this.cboCountry.EditorTopMargin = 15;
            this.cboCountry.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboCountry.FileFilter = "All File (*.*)|*.*";
            this.cboCountry.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboCountry.FinderCriteriaFieldNames = null;
            this.cboCountry.FinderType = EventClasses.FinderPadType.None;
            this.cboCountry.InitialFolder = "C:\\";
            this.cboCountry.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboCountry.Items = new EventClasses.Tupple[0];
            this.cboCountry.Key = null;
            this.cboCountry.LabelText = "Country:";
            this.cboCountry.LabelVisible = true;
            this.cboCountry.ListColumnSortable = false;
            this.cboCountry.ListColumnTitle = "";
            this.cboCountry.ListColumnWidth = 0;
            this.cboCountry.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCountry.ListItemImage")));
            this.cboCountry.ListOnlyView = false;
            this.cboCountry.Location = new System.Drawing.Point(274, 149);
            this.cboCountry.LookupAutoSearchFields = new string[0];
            this.cboCountry.LookupCanCreate = false;
            this.cboCountry.LookupField1 = "";
            this.cboCountry.LookupField2 = "";
            this.cboCountry.LookupFilter = "";
            this.cboCountry.LookupOtherFields = null;
            this.cboCountry.LookupTable = "";
            this.cboCountry.MaximumLength = 50;
            this.cboCountry.MultiLineText = false;
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.NumericMask = "";
            this.cboCountry.NumericMaximum = ((long)(2147483647));
            this.cboCountry.NumericMinimum = ((long)(-2147483647));
            this.cboCountry.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCountry.Orientation = Library.Orientation.Horizontal;
            this.cboCountry.ReadOnly = false;
            this.cboCountry.SelectedIndex = -1;
            this.cboCountry.Size = new System.Drawing.Size(385, 21);
            this.cboCountry.TabIndex = 2;
            this.cboCountry.TooltipText = "";
            this.cboCountry.TreeItems = null;
            this.cboCountry.Value = "";
            // 
            // txtPost
            // 
            this.txtPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPost.AutoSizeBox = true;
            this.txtPost.AutoSort = true;
            this.txtPost.BackColor = System.Drawing.Color.Transparent;
            this.txtPost.Canceled = false;
            this.txtPost.CheckList = false;
            this.txtPost.Customizable = false;
            this.txtPost.DataFieldName = "PostCode";
            this.txtPost.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtPost.DataTableName = "";
            this.txtPost.DecimalPlaces = 2;
            this.txtPost.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtPost.EditorLeftMargin = 91;
            this.txtPost.EditorTopMargin = 15;
            this.txtPost.FieldType = InputPrompt.EntryType.TextBox;
            this.txtPost.FileFilter = "All File (*.*)|*.*";
            this.txtPost.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtPost.FinderCriteriaFieldNames = null;
            this.txtPost.FinderType = EventClasses.FinderPadType.None;
            this.txtPost.InitialFolder = "C:\\";
            this.txtPost.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtPost.Items = new EventClasses.Tupple[0];
            this.txtPost.Key = null;
            this.txtPost.LabelText = "Post Code:";
            this.txtPost.LabelVisible = true;
            this.txtPost.ListColumnSortable = false;
            this.txtPost.ListColumnTitle = "";
            this.txtPost.ListColumnWidth = 0;
            this.txtPost.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPost.ListItemImage")));
            this.txtPost.ListOnlyView = false;
            this.txtPost.Location = new System.Drawing.Point(6, 149);
            this.txtPost.LookupAutoSearchFields = new string[0];
            this.txtPost.LookupCanCreate = false;
            this.txtPost.LookupField1 = "";
            this.txtPost.LookupField2 = "";
            this.txtPost.LookupFilter = "";
            this.txtPost.LookupOtherFields = null;
            this.txtPost.LookupTable = "";
            this.txtPost.MaximumLength = 50;
            this.txtPost.MultiLineText = false;
            this.txtPost.Name = "txtPost";
            this.txtPost.NumericMask = "";
            this.txtPost.NumericMaximum = ((long)(2147483647));
            this.txtPost.NumericMinimum = ((long)(-2147483647));
            this.txtPost.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPost.Orientation = Library.Orientation.Horizontal;
            this.txtPost.ReadOnly = false;
            this.txtPost.SelectedIndex = -1;
            this.txtPost.Size = new System.Drawing.Size(262, 21);
            this.txtPost.TabIndex = 1;
            this.txtPost.TooltipText = "";
            this.txtPost.TreeItems = null;
            this.txtPost.Value = "";
            // 
            // txtMobile
            // 
            this.txtMobile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobile.AutoSizeBox = true;
            this.txtMobile.AutoSort = true;
            this.txtMobile.BackColor = System.Drawing.Color.Transparent;
            this.txtMobile.Canceled = false;
            this.txtMobile.CheckList = false;
            this.txtMobile.Customizable = false;
            this.txtMobile.DataFieldName = "";
            this.txtMobile.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtMobile.DataTableName = "";
            this.txtMobile.DecimalPlaces = 2;
            this.txtMobile.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtMobile.EditorLeftMargin = 91;
            this.txtMobile.EditorTopMargin = 15;
            this.txtMobile.FieldType = InputPrompt.EntryType.TextBox;
            this.txtMobile.FileFilter = "All File (*.*)|*.*";
            this.txtMobile.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtMobile.FinderCriteriaFieldNames = null;
            this.txtMobile.FinderType = EventClasses.FinderPadType.None;
            this.txtMobile.InitialFolder = "C:\\";
            this.txtMobile.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtMobile.Items = new EventClasses.Tupple[0];
            this.txtMobile.Key = null;
            this.txtMobile.LabelText = "Mobile Phone:";
            this.txtMobile.LabelVisible = true;
            this.txtMobile.ListColumnSortable = false;
            this.txtMobile.ListColumnTitle = "";
            this.txtMobile.ListColumnWidth = 0;
            this.txtMobile.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtMobile.ListItemImage")));
            this.txtMobile.ListOnlyView = false;
            this.txtMobile.Location = new System.Drawing.Point(355, 216);
            this.txtMobile.LookupAutoSearchFields = new string[0];
            this.txtMobile.LookupCanCreate = false;
            this.txtMobile.LookupField1 = "";
            this.txtMobile.LookupField2 = "";
            this.txtMobile.LookupFilter = "";
            this.txtMobile.LookupOtherFields = null;
            this.txtMobile.LookupTable = "";
            this.txtMobile.MaximumLength = 50;
            this.txtMobile.MultiLineText = false;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.NumericMask = "";
            this.txtMobile.NumericMaximum = ((long)(2147483647));
            this.txtMobile.NumericMinimum = ((long)(-2147483647));
            this.txtMobile.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtMobile.Orientation = Library.Orientation.Vertical;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.SelectedIndex = -1;
            this.txtMobile.Size = new System.Drawing.Size(321, 40);
            this.txtMobile.TabIndex = 9;
            this.txtMobile.TooltipText = "";
            this.txtMobile.TreeItems = null;
            this.txtMobile.Value = "";
            // 
            // txtWebsite
            // 
            this.txtWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWebsite.AutoSizeBox = true;
            this.txtWebsite.AutoSort = true;
            this.txtWebsite.BackColor = System.Drawing.Color.Transparent;
            this.txtWebsite.Canceled = false;
            this.txtWebsite.CheckList = false;
            this.txtWebsite.Customizable = false;
            this.txtWebsite.DataFieldName = "";
            this.txtWebsite.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtWebsite.DataTableName = "";
            this.txtWebsite.DecimalPlaces = 2;
            this.txtWebsite.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtWebsite.EditorLeftMargin = 91;
            this.txtWebsite.EditorTopMargin = 15;
            this.txtWebsite.FieldType = InputPrompt.EntryType.TextBox;
            this.txtWebsite.FileFilter = "All File (*.*)|*.*";
            this.txtWebsite.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtWebsite.FinderCriteriaFieldNames = null;
            this.txtWebsite.FinderType = EventClasses.FinderPadType.None;
            this.txtWebsite.InitialFolder = "C:\\";
            this.txtWebsite.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtWebsite.Items = new EventClasses.Tupple[0];
            this.txtWebsite.Key = null;
            this.txtWebsite.LabelText = "General Website";
            this.txtWebsite.LabelVisible = true;
            this.txtWebsite.ListColumnSortable = false;
            this.txtWebsite.ListColumnTitle = "";
            this.txtWebsite.ListColumnWidth = 0;
            this.txtWebsite.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWebsite.ListItemImage")));
            this.txtWebsite.ListOnlyView = false;
            this.txtWebsite.Location = new System.Drawing.Point(355, 160);
            this.txtWebsite.LookupAutoSearchFields = new string[0];
            this.txtWebsite.LookupCanCreate = false;
            this.txtWebsite.LookupField1 = "";
            this.txtWebsite.LookupField2 = "";
            this.txtWebsite.LookupFilter = "";
            this.txtWebsite.LookupOtherFields = null;
            this.txtWebsite.LookupTable = "";
            this.txtWebsite.MaximumLength = 50;
            this.txtWebsite.MultiLineText = false;
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.NumericMask = "";
            this.txtWebsite.NumericMaximum = ((long)(2147483647));
            this.txtWebsite.NumericMinimum = ((long)(-2147483647));
            this.txtWebsite.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtWebsite.Orientation = Library.Orientation.Vertical;
            this.txtWebsite.ReadOnly = false;
            this.txtWebsite.SelectedIndex = -1;
            this.txtWebsite.Size = new System.Drawing.Size(321, 39);
            this.txtWebsite.TabIndex = 8;
            this.txtWebsite.TooltipText = "";
            this.txtWebsite.TreeItems = null;
            this.txtWebsite.Value = "";
            // 
            // txtLast
            // 
            this.txtLast.AutoSizeBox = true;
            this.txtLast.AutoSort = true;
            this.txtLast.BackColor = System.Drawing.Color.Transparent;
            this.txtLast.Canceled = false;
            this.txtLast.CheckList = false;
            this.txtLast.Customizable = false;
            this.txtLast.DataFieldName = "Surname";
            this.txtLast.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtLast.DataTableName = "";
            this.txtLast.DecimalPlaces = 2;
            this.txtLast.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtLast.EditorLeftMargin = 91;
            this.txtLast.EditorTopMargin = 15;
            this.txtLast.FieldType = InputPrompt.EntryType.TextBox;
            this.txtLast.FileFilter = "All File (*.*)|*.*";
            this.txtLast.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtLast.FinderCriteriaFieldNames = null;
            this.txtLast.FinderType = EventClasses.FinderPadType.None;
            this.txtLast.InitialFolder = "C:\\";
            this.txtLast.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtLast.Items = new EventClasses.Tupple[0];
            this.txtLast.Key = null;
            this.txtLast.LabelText = "Last Name:";
            this.txtLast.LabelVisible = true;
            this.txtLast.ListColumnSortable = false;
            this.txtLast.ListColumnTitle = "";
            this.txtLast.ListColumnWidth = 0;
            this.txtLast.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtLast.ListItemImage")));
            this.txtLast.ListOnlyView = false;
            this.txtLast.Location = new System.Drawing.Point(215, 33);
            this.txtLast.LookupAutoSearchFields = new string[0];
            this.txtLast.LookupCanCreate = false;
            this.txtLast.LookupField1 = "";
            this.txtLast.LookupField2 = "";
            this.txtLast.LookupFilter = "";
            this.txtLast.LookupOtherFields = null;
            this.txtLast.LookupTable = "";
            this.txtLast.MaximumLength = 50;
            this.txtLast.MultiLineText = false;
            this.txtLast.Name = "txtLast";
            this.txtLast.NumericMask = "";
            this.txtLast.NumericMaximum = ((long)(2147483647));
            this.txtLast.NumericMinimum = ((long)(-2147483647));
            this.txtLast.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtLast.Orientation = Library.Orientation.Vertical;
            this.txtLast.ReadOnly = false;
            this.txtLast.SelectedIndex = -1;
            this.txtLast.Size = new System.Drawing.Size(134, 38);
            this.txtLast.TabIndex = 2;
            this.txtLast.TooltipText = "";
            this.txtLast.TreeItems = null;
            this.txtLast.Value = "";
            // 
            // cboTypeCode
            // 
            this.cboTypeCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTypeCode.AutoSizeBox = true;
            this.cboTypeCode.AutoSort = true;
            this.cboTypeCode.BackColor = System.Drawing.Color.Transparent;
            this.cboTypeCode.Canceled = false;
            this.cboTypeCode.CheckList = false;
            this.cboTypeCode.Customizable = false;
            this.cboTypeCode.DataFieldName = "";
            this.cboTypeCode.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboTypeCode.DataTableName = "";
            this.cboTypeCode.DecimalPlaces = 2;
            this.cboTypeCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTypeCode.EditorLeftMargin = 91;
            this.cboTypeCode.EditorTopMargin = 15;
            this.cboTypeCode.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboTypeCode.FileFilter = "All File (*.*)|*.*";
            this.cboTypeCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboTypeCode.FinderCriteriaFieldNames = null;
            this.cboTypeCode.FinderType = EventClasses.FinderPadType.None;
            this.cboTypeCode.InitialFolder = "C:\\";
            this.cboTypeCode.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboTypeCode.Items = new EventClasses.Tupple[0];
            this.cboTypeCode.Key = null;
            this.cboTypeCode.LabelText = "Name Suffix:";
            this.cboTypeCode.LabelVisible = false;
            this.cboTypeCode.ListColumnSortable = false;
            this.cboTypeCode.ListColumnTitle = "";
            this.cboTypeCode.ListColumnWidth = 0;
            this.cboTypeCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTypeCode.ListItemImage")));
            this.cboTypeCode.ListOnlyView = false;
            this.cboTypeCode.Location = new System.Drawing.Point(215, 129);
            this.cboTypeCode.LookupAutoSearchFields = new string[0];
            this.cboTypeCode.LookupCanCreate = false;
            this.cboTypeCode.LookupField1 = "";
            this.cboTypeCode.LookupField2 = "";
            this.cboTypeCode.LookupFilter = "";
            this.cboTypeCode.LookupOtherFields = null;
            this.cboTypeCode.LookupTable = "";
            this.cboTypeCode.MaximumLength = 50;
            this.cboTypeCode.MultiLineText = false;
            this.cboTypeCode.Name = "cboTypeCode";
            this.cboTypeCode.NumericMask = "";
            this.cboTypeCode.NumericMaximum = ((long)(2147483647));
            this.cboTypeCode.NumericMinimum = ((long)(-2147483647));
            this.cboTypeCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTypeCode.Orientation = Library.Orientation.Horizontal;
            this.cboTypeCode.ReadOnly = false;
            this.cboTypeCode.SelectedIndex = -1;
            this.cboTypeCode.Size = new System.Drawing.Size(461, 22);
            this.cboTypeCode.TabIndex = 6;
            this.cboTypeCode.TooltipText = "Account Type Codes";
            this.cboTypeCode.TreeItems = null;
            this.cboTypeCode.Value = "";
            // 
            // cboTitle
            // 
            this.cboTitle.AutoSizeBox = true;
            this.cboTitle.AutoSort = true;
            this.cboTitle.BackColor = System.Drawing.Color.Transparent;
            this.cboTitle.Canceled = false;
            this.cboTitle.CheckList = false;
            this.cboTitle.Customizable = false;
            this.cboTitle.DataFieldName = "Title";
            this.cboTitle.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboTitle.DataTableName = "";
            this.cboTitle.DecimalPlaces = 2;
            this.cboTitle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboTitle.EditorLeftMargin = 91;
            this.cboTitle.EditorTopMargin = 15;
            this.cboTitle.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboTitle.FileFilter = "All File (*.*)|*.*";
            this.cboTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboTitle.FinderCriteriaFieldNames = null;
            this.cboTitle.FinderType = EventClasses.FinderPadType.None;
            this.cboTitle.InitialFolder = "C:\\";
            this.cboTitle.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboTitle.Items = new EventClasses.Tupple[0];
            this.cboTitle.Key = null;
            this.cboTitle.LabelText = "Title:";
            this.cboTitle.LabelVisible = true;
            this.cboTitle.ListColumnSortable = false;
            this.cboTitle.ListColumnTitle = "";
            this.cboTitle.ListColumnWidth = 0;
            this.cboTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTitle.ListItemImage")));
            this.cboTitle.ListOnlyView = false;
            this.cboTitle.Location = new System.Drawing.Point(99, 33);
            this.cboTitle.LookupAutoSearchFields = new string[0];
            this.cboTitle.LookupCanCreate = false;
            this.cboTitle.LookupField1 = "";
            this.cboTitle.LookupField2 = "";
            this.cboTitle.LookupFilter = "";
            this.cboTitle.LookupOtherFields = null;
            this.cboTitle.LookupTable = "";
            this.cboTitle.MaximumLength = 50;
            this.cboTitle.MultiLineText = false;
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.NumericMask = "";
            this.cboTitle.NumericMaximum = ((long)(2147483647));
            this.cboTitle.NumericMinimum = ((long)(-2147483647));
            this.cboTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTitle.Orientation = Library.Orientation.Vertical;
            this.cboTitle.ReadOnly = false;
            this.cboTitle.SelectedIndex = -1;
            this.cboTitle.Size = new System.Drawing.Size(110, 38);
            this.cboTitle.TabIndex = 1;
            this.cboTitle.TooltipText = "";
            this.cboTitle.TreeItems = null;
            this.cboTitle.Value = "Miss";
            // 
            // cboAcctType
            // 
            this.cboAcctType.AutoSizeBox = true;
            this.cboAcctType.AutoSort = true;
            this.cboAcctType.BackColor = System.Drawing.Color.Transparent;
            this.cboAcctType.Canceled = false;
            this.cboAcctType.CheckList = false;
            this.cboAcctType.Customizable = false;
            this.cboAcctType.DataFieldName = "";
            this.cboAcctType.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboAcctType.DataTableName = "";
            this.cboAcctType.DecimalPlaces = 2;
            this.cboAcctType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboAcctType.EditorLeftMargin = 91;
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
            this.cboAcctType.LabelText = "Account Type: *";
            this.cboAcctType.LabelVisible = true;
            this.cboAcctType.ListColumnSortable = false;
            this.cboAcctType.ListColumnTitle = "";
            this.cboAcctType.ListColumnWidth = 0;
            this.cboAcctType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAcctType.ListItemImage")));
            this.cboAcctType.ListOnlyView = false;
            this.cboAcctType.Location = new System.Drawing.Point(8, 129);
            this.cboAcctType.LookupAutoSearchFields = new string[0];
            this.cboAcctType.LookupCanCreate = false;
            this.cboAcctType.LookupField1 = "";
            this.cboAcctType.LookupField2 = "";
            this.cboAcctType.LookupFilter = "";
            this.cboAcctType.LookupOtherFields = null;
            this.cboAcctType.LookupTable = "";
            this.cboAcctType.MaximumLength = 50;
            this.cboAcctType.MultiLineText = false;
            this.cboAcctType.Name = "cboAcctType";
            this.cboAcctType.NumericMask = "";
            this.cboAcctType.NumericMaximum = ((long)(2147483647));
            this.cboAcctType.NumericMinimum = ((long)(-2147483647));
            this.cboAcctType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAcctType.Orientation = Library.Orientation.Horizontal;
            this.cboAcctType.ReadOnly = false;
            this.cboAcctType.SelectedIndex = -1;
            this.cboAcctType.Size = new System.Drawing.Size(201, 22);
            this.cboAcctType.TabIndex = 5;
            this.cboAcctType.TooltipText = "Account Type Categories";
            this.cboAcctType.TreeItems = null;
            this.cboAcctType.Value = "";
            this.cboAcctType.Load += new System.EventHandler(this.cboAcctType_Load);
            // 
            // txtCompany
            // 
            this.txtCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompany.AutoSizeBox = true;
            this.txtCompany.AutoSort = true;
            this.txtCompany.BackColor = System.Drawing.Color.Transparent;
            this.txtCompany.Canceled = false;
            this.txtCompany.CheckList = false;
            this.txtCompany.Customizable = false;
            this.txtCompany.DataFieldName = "";
            this.txtCompany.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtCompany.DataTableName = "";
            this.txtCompany.DecimalPlaces = 2;
            this.txtCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCompany.EditorLeftMargin = 91;
            this.txtCompany.EditorTopMargin = 15;
            this.txtCompany.FieldType = InputPrompt.EntryType.TextBox;
            this.txtCompany.FileFilter = "All File (*.*)|*.*";
            this.txtCompany.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtCompany.FinderCriteriaFieldNames = null;
            this.txtCompany.FinderType = EventClasses.FinderPadType.None;
            this.txtCompany.InitialFolder = "C:\\";
            this.txtCompany.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtCompany.Items = new EventClasses.Tupple[0];
            this.txtCompany.Key = null;
            this.txtCompany.LabelText = "Account Name*";
            this.txtCompany.LabelVisible = true;
            this.txtCompany.ListColumnSortable = false;
            this.txtCompany.ListColumnTitle = "";
            this.txtCompany.ListColumnWidth = 0;
            this.txtCompany.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCompany.ListItemImage")));
            this.txtCompany.ListOnlyView = false;
            this.txtCompany.Location = new System.Drawing.Point(8, 73);
            this.txtCompany.LookupAutoSearchFields = new string[0];
            this.txtCompany.LookupCanCreate = false;
            this.txtCompany.LookupField1 = "";
            this.txtCompany.LookupField2 = "";
            this.txtCompany.LookupFilter = "";
            this.txtCompany.LookupOtherFields = null;
            this.txtCompany.LookupTable = "";
            this.txtCompany.MaximumLength = 200;
            this.txtCompany.MultiLineText = true;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.NumericMask = "";
            this.txtCompany.NumericMaximum = ((long)(2147483647));
            this.txtCompany.NumericMinimum = ((long)(-2147483647));
            this.txtCompany.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCompany.Orientation = Library.Orientation.Horizontal;
            this.txtCompany.ReadOnly = false;
            this.txtCompany.SelectedIndex = -1;
            this.txtCompany.Size = new System.Drawing.Size(668, 50);
            this.txtCompany.TabIndex = 4;
            this.txtCompany.TooltipText = "";
            this.txtCompany.TreeItems = null;
            this.txtCompany.Value = "";
            // 
            // txtOther
            // 
            this.txtOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOther.AutoSizeBox = true;
            this.txtOther.AutoSort = true;
            this.txtOther.BackColor = System.Drawing.Color.Transparent;
            this.txtOther.Canceled = false;
            this.txtOther.CheckList = false;
            this.txtOther.Customizable = false;
            this.txtOther.DataFieldName = "OtherNames";
            this.txtOther.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtOther.DataTableName = "";
            this.txtOther.DecimalPlaces = 2;
            this.txtOther.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtOther.EditorLeftMargin = 91;
            this.txtOther.EditorTopMargin = 15;
            this.txtOther.FieldType = InputPrompt.EntryType.TextBox;
            this.txtOther.FileFilter = "All File (*.*)|*.*";
            this.txtOther.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtOther.FinderCriteriaFieldNames = null;
            this.txtOther.FinderType = EventClasses.FinderPadType.None;
            this.txtOther.InitialFolder = "C:\\";
            this.txtOther.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtOther.Items = new EventClasses.Tupple[0];
            this.txtOther.Key = null;
            this.txtOther.LabelText = "Other Names:";
            this.txtOther.LabelVisible = true;
            this.txtOther.ListColumnSortable = false;
            this.txtOther.ListColumnTitle = "";
            this.txtOther.ListColumnWidth = 0;
            this.txtOther.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtOther.ListItemImage")));
            this.txtOther.ListOnlyView = false;
            this.txtOther.Location = new System.Drawing.Point(355, 33);
            this.txtOther.LookupAutoSearchFields = new string[0];
            this.txtOther.LookupCanCreate = false;
            this.txtOther.LookupField1 = "";
            this.txtOther.LookupField2 = "";
            this.txtOther.LookupFilter = "";
            this.txtOther.LookupOtherFields = null;
            this.txtOther.LookupTable = "";
            this.txtOther.MaximumLength = 50;
            this.txtOther.MultiLineText = false;
            this.txtOther.Name = "txtOther";
            this.txtOther.NumericMask = "";
            this.txtOther.NumericMaximum = ((long)(2147483647));
            this.txtOther.NumericMinimum = ((long)(-2147483647));
            this.txtOther.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtOther.Orientation = Library.Orientation.Vertical;
            this.txtOther.ReadOnly = false;
            this.txtOther.SelectedIndex = -1;
            this.txtOther.Size = new System.Drawing.Size(321, 38);
            this.txtOther.TabIndex = 3;
            this.txtOther.TooltipText = "";
            this.txtOther.TreeItems = null;
            this.txtOther.Value = "";
            // 
            // GenContact
            // 
            this.GenContact.BackColor = System.Drawing.Color.Transparent;
            this.GenContact.Email = "";
            this.GenContact.Fax = "";
            this.GenContact.Location = new System.Drawing.Point(8, 147);
            this.GenContact.MailName = "";
            this.GenContact.Name = "GenContact";
            this.GenContact.Phone = "";
            this.GenContact.Size = new System.Drawing.Size(341, 110);
            this.GenContact.TabIndex = 7;
            // 
            // prefer_Defaults_Dealers1
            // 
            this.prefer_Defaults_Dealers1.AccountCode = "";
            this.prefer_Defaults_Dealers1.BackColor = System.Drawing.Color.Transparent;
            this.prefer_Defaults_Dealers1.CountryEnabled = false;
            this.prefer_Defaults_Dealers1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prefer_Defaults_Dealers1.ForSales = true;
            this.prefer_Defaults_Dealers1.Location = new System.Drawing.Point(0, 0);
            this.prefer_Defaults_Dealers1.Name = "prefer_Defaults_Dealers1";
            this.prefer_Defaults_Dealers1.Size = new System.Drawing.Size(685, 443);
            this.prefer_Defaults_Dealers1.TabIndex = 0;
            // 
            // wizardEx1
            // 
            this.wizardEx1.BackColor = System.Drawing.Color.Transparent;
            this.wizardEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wizardEx1.FormAcceptButton = true;
            this.wizardEx1.Location = new System.Drawing.Point(0, 443);
            this.wizardEx1.Name = "wizardEx1";
            this.wizardEx1.Size = new System.Drawing.Size(685, 36);
            this.wizardEx1.TabControl = this.ultraTabControl1;
            this.wizardEx1.TabIndex = 0;
            // 
            // DealerNewRec
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.wizardEx1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.Name = "DealerNewRec";
            this.Size = new System.Drawing.Size(685, 479);
            this.Load += new System.EventHandler(this.DealerNewRec_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mskCode;
        private Library.EntryPack cboAcctType;
        private Library.EntryPack cboTypeCode;
        private Library.EntryPack txtCompany;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Library.EntryPack txtLast;
        private Library.EntryPack txtOther;
        private Library.EntryPack cboTitle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Library.EntryPack cboCountry;
        private Library.EntryPack txtPost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Prefer_Defaults_Dealers prefer_Defaults_Dealers1;
        private Library.EntryPack txtMobile;
        private DealerContact GenContact;
        private Library.EntryPack txtWebsite;
        private CustomFieldsLIVE dealerAddresses1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Library.WizardEx wizardEx1;
    }
}
