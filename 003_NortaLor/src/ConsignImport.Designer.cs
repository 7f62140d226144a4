namespace NortaLor
{
    partial class ConsignImport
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsignImport));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tvData = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.rtfRemarks = new System.Windows.Forms.RichTextBox();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.printerBox1 = new Library.PrinterBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkPrompt = new Library.EntryPack();
            this.tabData = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.cboTaxCode = new Library.EntryPack();
            this.txtAcctDetails = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.tabSend = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cboSend = new Library.EntryPack();
            this.txtCode = new Library.EntryPack();
            this.chkAdd = new Library.EntryPack();
            this.cboLocation = new Library.EntryPack();
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.fileListBox1 = new Library.FileListBox();
            this.cboFolder = new Library.EntryPack();
            this.wizardPage4 = new DevComponents.DotNetBar.WizardPage();
            this.progressBarX2 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.ultraTabPageControl3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvData)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabData)).BeginInit();
            this.tabData.SuspendLayout();
            this.wizard1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSend)).BeginInit();
            this.tabSend.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.wizardPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panelEx1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(700, 279);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.tvData);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(700, 279);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // tvData
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.tvData.Appearance = appearance1;
            this.tvData.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.tvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvData.Location = new System.Drawing.Point(0, 0);
            this.tvData.Name = "tvData";
            override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.tvData.Override = override1;
            this.tvData.Size = new System.Drawing.Size(700, 260);
            this.tvData.TabIndex = 0;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.rtfRemarks);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(700, 279);
            // 
            // rtfRemarks
            // 
            this.rtfRemarks.BackColor = System.Drawing.SystemColors.Info;
            this.rtfRemarks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfRemarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfRemarks.Location = new System.Drawing.Point(0, 0);
            this.rtfRemarks.Name = "rtfRemarks";
            this.rtfRemarks.ReadOnly = true;
            this.rtfRemarks.Size = new System.Drawing.Size(700, 279);
            this.rtfRemarks.TabIndex = 1;
            this.rtfRemarks.Text = "";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.printerBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(492, 26);
            // 
            // printerBox1
            // 
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.printerBox1.Location = new System.Drawing.Point(0, 0);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(492, 21);
            this.printerBox1.TabIndex = 0;
            this.printerBox1.VisibleButton = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.chkPrompt);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(492, 26);
            // 
            // chkPrompt
            // 
            this.chkPrompt.AutoSizeBox = true;
            this.chkPrompt.AutoSort = true;
            this.chkPrompt.BackColor = System.Drawing.Color.Transparent;
            this.chkPrompt.Canceled = false;
            this.chkPrompt.CheckList = false;
            this.chkPrompt.ContentOrientation = Library.Orientation.Horizontal;
            this.chkPrompt.Customizable = false;
            this.chkPrompt.DataFieldName = "";
            this.chkPrompt.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.chkPrompt.DataTableName = "";
            this.chkPrompt.DecimalPlaces = 2;
            this.chkPrompt.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkPrompt.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkPrompt.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkPrompt.DropdownItems")));
            this.chkPrompt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.chkPrompt.DropDownWidth = 0;
            this.chkPrompt.EditorLeftMargin = 110;
            this.chkPrompt.EditorTopMargin = 15;
            this.chkPrompt.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkPrompt.FileFilter = "All File (*.*)|*.*";
            this.chkPrompt.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkPrompt.FinderCriteriaFieldNames = null;
            this.chkPrompt.FinderType = EventClasses.FinderPadType.Standard;
            this.chkPrompt.InitialFolder = "C:\\";
            this.chkPrompt.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkPrompt.Items = new EventClasses.Tupple[0];
            this.chkPrompt.Key = null;
            this.chkPrompt.LabelText = "Send email without prompting...";
            this.chkPrompt.LabelVisible = false;
            this.chkPrompt.ListColumnSortable = false;
            this.chkPrompt.ListColumnTitle = "";
            this.chkPrompt.ListColumnWidth = 0;
            this.chkPrompt.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkPrompt.ListItemImage")));
            this.chkPrompt.ListMultiSelection = true;
            this.chkPrompt.ListOnlyView = false;
            this.chkPrompt.Location = new System.Drawing.Point(0, 0);
            this.chkPrompt.LookupAsPopupList = false;
            this.chkPrompt.LookupAutoSearchFields = new string[0];
            this.chkPrompt.LookupCanCreate = false;
            this.chkPrompt.LookupField1 = "";
            this.chkPrompt.LookupField2 = "";
            this.chkPrompt.LookupFilter = " ";
            this.chkPrompt.LookupOtherFields = null;
            this.chkPrompt.LookupTable = "";
            this.chkPrompt.MaximumLength = 50;
            this.chkPrompt.MultiLineText = false;
            this.chkPrompt.Name = "chkPrompt";
            this.chkPrompt.NumericMask = "";
            this.chkPrompt.NumericMaximum = ((long)(2147483647));
            this.chkPrompt.NumericMinimum = ((long)(-2147483647));
            this.chkPrompt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkPrompt.Orientation = Library.Orientation.Horizontal;
            this.chkPrompt.ReadOnly = false;
            this.chkPrompt.RestrictedChars = "";
            this.chkPrompt.SelectedIndex = -1;
            this.chkPrompt.Size = new System.Drawing.Size(492, 21);
            this.chkPrompt.TabIndex = 31;
            this.chkPrompt.TooltipText = "";
            this.chkPrompt.TreeItems = null;
            this.chkPrompt.Value = "False";
            this.chkPrompt.Visible_FileBox_AddButton = false;
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabData.Controls.Add(this.ultraTabPageControl3);
            this.tabData.Controls.Add(this.ultraTabPageControl4);
            this.tabData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabData.Location = new System.Drawing.Point(0, 0);
            this.tabData.Name = "tabData";
            this.tabData.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabData.Size = new System.Drawing.Size(702, 302);
            this.tabData.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.tabData.TabIndex = 5;
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Consignment Data";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Remarks";
            this.tabData.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabData.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(700, 279);
            // 
            // wizard1
            // 
            this.wizard1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(229)))), ((int)(((byte)(253)))));
            this.wizard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizard1.BackgroundImage")));
            this.wizard1.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard1.CancelButtonText = "Cancel";
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.HeaderDescriptionIndent = 125;
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderHeight = 90;
            this.wizard1.HeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wizard1.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(111, 55);
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HeaderTitleIndent = 125;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(716, 480);
            this.wizard1.TabIndex = 33;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage4});
            // 
            // wizardPage1
            // 
            this.wizardPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage1.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage1.Controls.Add(this.ultraPictureBox2);
            this.wizardPage1.Controls.Add(this.label3);
            this.wizardPage1.Controls.Add(this.label2);
            this.wizardPage1.Controls.Add(this.label5);
            this.wizardPage1.InteriorPage = false;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(716, 434);
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.TabIndex = 7;
            // 
            // ultraPictureBox2
            // 
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraPictureBox2.Appearance = appearance2;
            this.ultraPictureBox2.AutoSize = true;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            this.ultraPictureBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(200, 309);
            this.ultraPictureBox2.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label3.Location = new System.Drawing.Point(210, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(492, 66);
            this.label3.TabIndex = 0;
            this.label3.Text = "Welcome to Electronic Consignment Sales Import";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(491, 302);
            this.label2.TabIndex = 1;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(210, 411);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "To continue, click Next.";
            // 
            // wizardPage2
            // 
            this.wizardPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage2.AntiAlias = false;
            this.wizardPage2.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage2.Controls.Add(this.cboTaxCode);
            this.wizardPage2.Controls.Add(this.txtAcctDetails);
            this.wizardPage2.Controls.Add(this.tabSend);
            this.wizardPage2.Controls.Add(this.cboSend);
            this.wizardPage2.Controls.Add(this.txtCode);
            this.wizardPage2.Controls.Add(this.chkAdd);
            this.wizardPage2.Controls.Add(this.cboLocation);
            this.wizardPage2.Location = new System.Drawing.Point(7, 102);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageTitle = "Consignee record...";
            this.wizardPage2.Size = new System.Drawing.Size(702, 320);
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.TabIndex = 34;
            // 
            // cboTaxCode
            // 
            this.cboTaxCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTaxCode.AutoSizeBox = true;
            this.cboTaxCode.AutoSort = true;
            this.cboTaxCode.BackColor = System.Drawing.Color.Transparent;
            this.cboTaxCode.Canceled = false;
            this.cboTaxCode.CheckList = false;
            this.cboTaxCode.ContentOrientation = Library.Orientation.Horizontal;
            this.cboTaxCode.Customizable = false;
            this.cboTaxCode.DataFieldName = "";
            this.cboTaxCode.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboTaxCode.DataTableName = "";
            this.cboTaxCode.DecimalPlaces = 2;
            this.cboTaxCode.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboTaxCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboTaxCode.DropdownItems")));
            this.cboTaxCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTaxCode.DropDownWidth = 0;
            this.cboTaxCode.EditorLeftMargin = 110;
            this.cboTaxCode.EditorTopMargin = 15;
            this.cboTaxCode.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboTaxCode.FileFilter = "All File (*.*)|*.*";
            this.cboTaxCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboTaxCode.FinderCriteriaFieldNames = null;
            this.cboTaxCode.FinderType = EventClasses.FinderPadType.Standard;
            this.cboTaxCode.InitialFolder = "C:\\";
            this.cboTaxCode.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboTaxCode.Items = new EventClasses.Tupple[0];
            this.cboTaxCode.Key = null;
            this.cboTaxCode.LabelText = "Apply Tax Code:";
            this.cboTaxCode.LabelVisible = true;
            this.cboTaxCode.ListColumnSortable = false;
            this.cboTaxCode.ListColumnTitle = "";
            this.cboTaxCode.ListColumnWidth = 0;
            this.cboTaxCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTaxCode.ListItemImage")));
            this.cboTaxCode.ListMultiSelection = true;
            this.cboTaxCode.ListOnlyView = false;
            this.cboTaxCode.Location = new System.Drawing.Point(315, 269);
            this.cboTaxCode.LookupAsPopupList = false;
            this.cboTaxCode.LookupAutoSearchFields = new string[0];
            this.cboTaxCode.LookupCanCreate = false;
            this.cboTaxCode.LookupField1 = "";
            this.cboTaxCode.LookupField2 = "";
            this.cboTaxCode.LookupFilter = " ";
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
            this.cboTaxCode.Size = new System.Drawing.Size(372, 21);
            this.cboTaxCode.TabIndex = 33;
            this.cboTaxCode.TooltipText = "";
            this.cboTaxCode.TreeItems = null;
            this.cboTaxCode.Value = "";
            this.cboTaxCode.Visible_FileBox_AddButton = false;
            // 
            // txtAcctDetails
            // 
            this.txtAcctDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BorderColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor2 = System.Drawing.Color.Transparent;
            appearance3.FontData.Name = "Verdana";
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.txtAcctDetails.Appearance = appearance3;
            this.txtAcctDetails.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtAcctDetails.Location = new System.Drawing.Point(17, 30);
            this.txtAcctDetails.Name = "txtAcctDetails";
            this.txtAcctDetails.ReadOnly = true;
            this.txtAcctDetails.Size = new System.Drawing.Size(670, 206);
            this.txtAcctDetails.TabIndex = 30;
            this.txtAcctDetails.Value = "";
            // 
            // tabSend
            // 
            this.tabSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSend.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSend.Controls.Add(this.ultraTabPageControl1);
            this.tabSend.Controls.Add(this.ultraTabPageControl2);
            this.tabSend.Location = new System.Drawing.Point(195, 296);
            this.tabSend.Name = "tabSend";
            this.tabSend.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSend.Size = new System.Drawing.Size(492, 26);
            this.tabSend.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabSend.TabIndex = 33;
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "tab1";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "tab2";
            this.tabSend.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(492, 26);
            // 
            // cboSend
            // 
            this.cboSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboSend.AutoSizeBox = true;
            this.cboSend.AutoSort = true;
            this.cboSend.BackColor = System.Drawing.Color.Transparent;
            this.cboSend.Canceled = false;
            this.cboSend.CheckList = false;
            this.cboSend.ContentOrientation = Library.Orientation.Horizontal;
            this.cboSend.Customizable = false;
            this.cboSend.DataFieldName = "";
            this.cboSend.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboSend.DataTableName = "";
            this.cboSend.DecimalPlaces = 2;
            this.cboSend.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboSend.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSend.DropdownItems")));
            this.cboSend.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboSend.DropDownWidth = 0;
            this.cboSend.EditorLeftMargin = 110;
            this.cboSend.EditorTopMargin = 15;
            this.cboSend.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSend.FileFilter = "All File (*.*)|*.*";
            this.cboSend.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboSend.FinderCriteriaFieldNames = null;
            this.cboSend.FinderType = EventClasses.FinderPadType.Standard;
            this.cboSend.InitialFolder = "C:\\";
            this.cboSend.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Printer";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Email";
            this.cboSend.Items = new EventClasses.Tupple[] {
            tupple1,
            tupple2};
            this.cboSend.Key = null;
            this.cboSend.LabelText = "Send document to";
            this.cboSend.LabelVisible = true;
            this.cboSend.ListColumnSortable = false;
            this.cboSend.ListColumnTitle = "";
            this.cboSend.ListColumnWidth = 0;
            this.cboSend.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSend.ListItemImage")));
            this.cboSend.ListMultiSelection = true;
            this.cboSend.ListOnlyView = false;
            this.cboSend.Location = new System.Drawing.Point(17, 296);
            this.cboSend.LookupAsPopupList = false;
            this.cboSend.LookupAutoSearchFields = new string[0];
            this.cboSend.LookupCanCreate = false;
            this.cboSend.LookupField1 = "";
            this.cboSend.LookupField2 = "";
            this.cboSend.LookupFilter = " ";
            this.cboSend.LookupOtherFields = null;
            this.cboSend.LookupTable = "";
            this.cboSend.MaximumLength = 50;
            this.cboSend.MultiLineText = false;
            this.cboSend.Name = "cboSend";
            this.cboSend.NumericMask = "";
            this.cboSend.NumericMaximum = ((long)(2147483647));
            this.cboSend.NumericMinimum = ((long)(-2147483647));
            this.cboSend.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSend.Orientation = Library.Orientation.Horizontal;
            this.cboSend.ReadOnly = false;
            this.cboSend.RestrictedChars = "";
            this.cboSend.SelectedIndex = 1;
            this.cboSend.Size = new System.Drawing.Size(172, 21);
            this.cboSend.TabIndex = 32;
            this.cboSend.TooltipText = "";
            this.cboSend.TreeItems = null;
            this.cboSend.Value = "0";
            this.cboSend.Visible_FileBox_AddButton = false;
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
            this.txtCode.ContentOrientation = Library.Orientation.Horizontal;
            this.txtCode.Customizable = false;
            this.txtCode.DataFieldName = "";
            this.txtCode.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtCode.DataTableName = "";
            this.txtCode.DecimalPlaces = 2;
            this.txtCode.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtCode.DropdownItems")));
            this.txtCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCode.DropDownWidth = 0;
            this.txtCode.EditorLeftMargin = 110;
            this.txtCode.EditorTopMargin = 15;
            this.txtCode.FieldType = InputPrompt.EntryType.Finder;
            this.txtCode.FileFilter = "All File (*.*)|*.*";
            this.txtCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtCode.FinderCriteriaFieldNames = null;
            this.txtCode.FinderType = EventClasses.FinderPadType.Standard;
            this.txtCode.InitialFolder = "C:\\";
            this.txtCode.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtCode.Items = new EventClasses.Tupple[0];
            this.txtCode.Key = null;
            this.txtCode.LabelText = "Account code:";
            this.txtCode.LabelVisible = true;
            this.txtCode.ListColumnSortable = false;
            this.txtCode.ListColumnTitle = "";
            this.txtCode.ListColumnWidth = 0;
            this.txtCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCode.ListItemImage")));
            this.txtCode.ListMultiSelection = true;
            this.txtCode.ListOnlyView = false;
            this.txtCode.Location = new System.Drawing.Point(17, 3);
            this.txtCode.LookupAsPopupList = false;
            this.txtCode.LookupAutoSearchFields = new string[0];
            this.txtCode.LookupCanCreate = false;
            this.txtCode.LookupField1 = "Code";
            this.txtCode.LookupField2 = "Company";
            this.txtCode.LookupFilter = "Stockist <> 0 and (AcctType = 'CT' or AcctType = 'SL') and BizRelate<2";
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
            this.txtCode.RestrictedChars = "";
            this.txtCode.SelectedIndex = -1;
            this.txtCode.Size = new System.Drawing.Size(670, 21);
            this.txtCode.TabIndex = 29;
            this.txtCode.TooltipText = "";
            this.txtCode.TreeItems = null;
            this.txtCode.Value = "";
            this.txtCode.Visible_FileBox_AddButton = false;
            // 
            // chkAdd
            // 
            this.chkAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAdd.AutoSizeBox = true;
            this.chkAdd.AutoSort = true;
            this.chkAdd.BackColor = System.Drawing.Color.Transparent;
            this.chkAdd.Canceled = false;
            this.chkAdd.CheckList = false;
            this.chkAdd.ContentOrientation = Library.Orientation.Horizontal;
            this.chkAdd.Customizable = false;
            this.chkAdd.DataFieldName = "";
            this.chkAdd.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.chkAdd.DataTableName = "";
            this.chkAdd.DecimalPlaces = 2;
            this.chkAdd.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkAdd.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkAdd.DropdownItems")));
            this.chkAdd.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.chkAdd.DropDownWidth = 0;
            this.chkAdd.EditorLeftMargin = 110;
            this.chkAdd.EditorTopMargin = 15;
            this.chkAdd.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkAdd.FileFilter = "All File (*.*)|*.*";
            this.chkAdd.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkAdd.FinderCriteriaFieldNames = null;
            this.chkAdd.FinderType = EventClasses.FinderPadType.Standard;
            this.chkAdd.InitialFolder = "C:\\";
            this.chkAdd.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkAdd.Items = new EventClasses.Tupple[0];
            this.chkAdd.Key = null;
            this.chkAdd.LabelText = "Add Credit Qty back to Stock.";
            this.chkAdd.LabelVisible = false;
            this.chkAdd.ListColumnSortable = false;
            this.chkAdd.ListColumnTitle = "";
            this.chkAdd.ListColumnWidth = 0;
            this.chkAdd.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkAdd.ListItemImage")));
            this.chkAdd.ListMultiSelection = true;
            this.chkAdd.ListOnlyView = false;
            this.chkAdd.Location = new System.Drawing.Point(130, 269);
            this.chkAdd.LookupAsPopupList = false;
            this.chkAdd.LookupAutoSearchFields = new string[0];
            this.chkAdd.LookupCanCreate = false;
            this.chkAdd.LookupField1 = "";
            this.chkAdd.LookupField2 = "";
            this.chkAdd.LookupFilter = " ";
            this.chkAdd.LookupOtherFields = null;
            this.chkAdd.LookupTable = "";
            this.chkAdd.MaximumLength = 50;
            this.chkAdd.MultiLineText = false;
            this.chkAdd.Name = "chkAdd";
            this.chkAdd.NumericMask = "";
            this.chkAdd.NumericMaximum = ((long)(2147483647));
            this.chkAdd.NumericMinimum = ((long)(-2147483647));
            this.chkAdd.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkAdd.Orientation = Library.Orientation.Horizontal;
            this.chkAdd.ReadOnly = false;
            this.chkAdd.RestrictedChars = "";
            this.chkAdd.SelectedIndex = -1;
            this.chkAdd.Size = new System.Drawing.Size(170, 15);
            this.chkAdd.TabIndex = 32;
            this.chkAdd.TooltipText = "";
            this.chkAdd.TreeItems = null;
            this.chkAdd.Value = "True";
            this.chkAdd.Visible_FileBox_AddButton = false;
            // 
            // cboLocation
            // 
            this.cboLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLocation.AutoSizeBox = true;
            this.cboLocation.AutoSort = true;
            this.cboLocation.BackColor = System.Drawing.Color.Transparent;
            this.cboLocation.Canceled = false;
            this.cboLocation.CheckList = false;
            this.cboLocation.ContentOrientation = Library.Orientation.Horizontal;
            this.cboLocation.Customizable = false;
            this.cboLocation.DataFieldName = "";
            this.cboLocation.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboLocation.DataTableName = "";
            this.cboLocation.DecimalPlaces = 2;
            this.cboLocation.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboLocation.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboLocation.DropdownItems")));
            this.cboLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboLocation.DropDownWidth = 0;
            this.cboLocation.EditorLeftMargin = 110;
            this.cboLocation.EditorTopMargin = 15;
            this.cboLocation.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboLocation.FileFilter = "All File (*.*)|*.*";
            this.cboLocation.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboLocation.FinderCriteriaFieldNames = null;
            this.cboLocation.FinderType = EventClasses.FinderPadType.Standard;
            this.cboLocation.InitialFolder = "C:\\";
            this.cboLocation.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboLocation.Items = new EventClasses.Tupple[0];
            this.cboLocation.Key = null;
            this.cboLocation.LabelText = "Consignee Location:";
            this.cboLocation.LabelVisible = true;
            this.cboLocation.ListColumnSortable = false;
            this.cboLocation.ListColumnTitle = "";
            this.cboLocation.ListColumnWidth = 0;
            this.cboLocation.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLocation.ListItemImage")));
            this.cboLocation.ListMultiSelection = true;
            this.cboLocation.ListOnlyView = false;
            this.cboLocation.Location = new System.Drawing.Point(17, 242);
            this.cboLocation.LookupAsPopupList = false;
            this.cboLocation.LookupAutoSearchFields = new string[0];
            this.cboLocation.LookupCanCreate = false;
            this.cboLocation.LookupField1 = "";
            this.cboLocation.LookupField2 = "";
            this.cboLocation.LookupFilter = " ";
            this.cboLocation.LookupOtherFields = null;
            this.cboLocation.LookupTable = "";
            this.cboLocation.MaximumLength = 50;
            this.cboLocation.MultiLineText = false;
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.NumericMask = "";
            this.cboLocation.NumericMaximum = ((long)(2147483647));
            this.cboLocation.NumericMinimum = ((long)(-2147483647));
            this.cboLocation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLocation.Orientation = Library.Orientation.Horizontal;
            this.cboLocation.ReadOnly = false;
            this.cboLocation.RestrictedChars = "";
            this.cboLocation.SelectedIndex = -1;
            this.cboLocation.Size = new System.Drawing.Size(670, 21);
            this.cboLocation.TabIndex = 31;
            this.cboLocation.TooltipText = "";
            this.cboLocation.TreeItems = null;
            this.cboLocation.Value = "";
            this.cboLocation.Visible_FileBox_AddButton = false;
            this.cboLocation.ValueChanged += new System.EventHandler(this.cboLocation_ValueChanged);
            // 
            // wizardPage3
            // 
            this.wizardPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage3.AntiAlias = false;
            this.wizardPage3.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage3.Controls.Add(this.progressBarX1);
            this.wizardPage3.Controls.Add(this.fileListBox1);
            this.wizardPage3.Controls.Add(this.cboFolder);
            this.wizardPage3.Location = new System.Drawing.Point(7, 102);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.PageTitle = "Consignment files...";
            this.wizardPage3.Size = new System.Drawing.Size(702, 320);
            this.wizardPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.TabIndex = 9;
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarX1.Location = new System.Drawing.Point(0, 302);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(702, 18);
            this.progressBarX1.TabIndex = 33;
            this.progressBarX1.TextVisible = true;
            // 
            // fileListBox1
            // 
            this.fileListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileListBox1.BackColor = System.Drawing.Color.Transparent;
            this.fileListBox1.FileDirectory = "C:\\";
            this.fileListBox1.FileExtension = "*.csv";
            this.fileListBox1.Location = new System.Drawing.Point(17, 28);
            this.fileListBox1.Name = "fileListBox1";
            this.fileListBox1.Size = new System.Drawing.Size(670, 269);
            this.fileListBox1.TabIndex = 0;
            // 
            // cboFolder
            // 
            this.cboFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFolder.AutoSizeBox = true;
            this.cboFolder.AutoSort = true;
            this.cboFolder.BackColor = System.Drawing.Color.Transparent;
            this.cboFolder.Canceled = false;
            this.cboFolder.CheckList = false;
            this.cboFolder.ContentOrientation = Library.Orientation.Horizontal;
            this.cboFolder.Customizable = false;
            this.cboFolder.DataFieldName = "";
            this.cboFolder.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboFolder.DataTableName = "";
            this.cboFolder.DecimalPlaces = 2;
            this.cboFolder.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboFolder.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboFolder.DropdownItems")));
            this.cboFolder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboFolder.DropDownWidth = 0;
            this.cboFolder.EditorLeftMargin = 56;
            this.cboFolder.EditorTopMargin = 15;
            this.cboFolder.FieldType = InputPrompt.EntryType.Folder;
            this.cboFolder.FileFilter = "All File (*.*)|*.*";
            this.cboFolder.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboFolder.FinderCriteriaFieldNames = null;
            this.cboFolder.FinderType = EventClasses.FinderPadType.Standard;
            this.cboFolder.InitialFolder = "C:\\";
            this.cboFolder.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboFolder.Items = new EventClasses.Tupple[0];
            this.cboFolder.Key = null;
            this.cboFolder.LabelText = "Folder";
            this.cboFolder.LabelVisible = true;
            this.cboFolder.ListColumnSortable = false;
            this.cboFolder.ListColumnTitle = "";
            this.cboFolder.ListColumnWidth = 0;
            this.cboFolder.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboFolder.ListItemImage")));
            this.cboFolder.ListMultiSelection = true;
            this.cboFolder.ListOnlyView = false;
            this.cboFolder.Location = new System.Drawing.Point(17, 3);
            this.cboFolder.LookupAsPopupList = false;
            this.cboFolder.LookupAutoSearchFields = new string[0];
            this.cboFolder.LookupCanCreate = false;
            this.cboFolder.LookupField1 = "";
            this.cboFolder.LookupField2 = "";
            this.cboFolder.LookupFilter = "";
            this.cboFolder.LookupOtherFields = null;
            this.cboFolder.LookupTable = "";
            this.cboFolder.MaximumLength = 50;
            this.cboFolder.MultiLineText = false;
            this.cboFolder.Name = "cboFolder";
            this.cboFolder.NumericMask = "";
            this.cboFolder.NumericMaximum = ((long)(2147483647));
            this.cboFolder.NumericMinimum = ((long)(-2147483647));
            this.cboFolder.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboFolder.Orientation = Library.Orientation.Horizontal;
            this.cboFolder.ReadOnly = false;
            this.cboFolder.RestrictedChars = "";
            this.cboFolder.SelectedIndex = -1;
            this.cboFolder.Size = new System.Drawing.Size(670, 21);
            this.cboFolder.TabIndex = 32;
            this.cboFolder.TooltipText = "";
            this.cboFolder.TreeItems = null;
            this.cboFolder.Value = "C:\\";
            this.cboFolder.Visible_FileBox_AddButton = false;
            // 
            // wizardPage4
            // 
            this.wizardPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage4.AntiAlias = false;
            this.wizardPage4.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage4.Controls.Add(this.tabData);
            this.wizardPage4.Controls.Add(this.progressBarX2);
            this.wizardPage4.Location = new System.Drawing.Point(7, 102);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.PageTitle = "Finally...";
            this.wizardPage4.Size = new System.Drawing.Size(702, 320);
            this.wizardPage4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.TabIndex = 10;
            // 
            // progressBarX2
            // 
            this.progressBarX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarX2.Location = new System.Drawing.Point(0, 302);
            this.progressBarX2.Name = "progressBarX2";
            this.progressBarX2.Size = new System.Drawing.Size(702, 18);
            this.progressBarX2.TabIndex = 34;
            this.progressBarX2.TextVisible = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTotal);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 260);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(700, 19);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total Amount:";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(76, 3);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(32, 13);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "0.00";
            // 
            // ConsignImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.wizard1);
            this.Name = "ConsignImport";
            this.Size = new System.Drawing.Size(716, 480);
            this.Load += new System.EventHandler(this.ConsignImport_Load);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvData)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabData)).EndInit();
            this.tabData.ResumeLayout(false);
            this.wizard1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSend)).EndInit();
            this.tabSend.ResumeLayout(false);
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Library.FileListBox fileListBox1;
        private Library.EntryPack txtCode;
        private Library.EntryPack cboLocation;
        private System.Windows.Forms.RichTextBox rtfRemarks;
        private Infragistics.Win.UltraWinTree.UltraTree tvData;
        private Library.EntryPack cboFolder;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabData;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Library.EntryPack chkAdd;
        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private DevComponents.DotNetBar.WizardPage wizardPage3;
        private DevComponents.DotNetBar.WizardPage wizardPage4;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX2;
        private Library.EntryPack cboSend;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSend;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Library.PrinterBox printerBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Library.EntryPack chkPrompt;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor txtAcctDetails;
        private Library.EntryPack cboTaxCode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label1;
    }
}
