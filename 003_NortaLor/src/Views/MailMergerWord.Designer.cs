namespace NortaLor.Views
{
    partial class MailMergerWord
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
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 1");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailMergerWord));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lnkCreate = new System.Windows.Forms.LinkLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdAccts = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.rtfProgress = new System.Windows.Forms.RichTextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tabMerger = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.txtAttached = new Library.EntryPack();
            this.cboCampaign2 = new Library.EntryPack();
            this.cboCampaign = new Library.EntryPack();
            this.txtSubject = new Library.EntryPack();
            this.txtTemplate = new Library.EntryPack();
            this.txtBody = new Library.EntryPack();
            this.wizardEx1 = new Library.WizardEx();
            this.statusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccts)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMerger)).BeginInit();
            this.tabMerger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtAttached);
            this.ultraTabPageControl1.Controls.Add(this.cboCampaign2);
            this.ultraTabPageControl1.Controls.Add(this.cboCampaign);
            this.ultraTabPageControl1.Controls.Add(this.txtSubject);
            this.ultraTabPageControl1.Controls.Add(this.lnkCreate);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.txtTemplate);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(713, 392);
            // 
            // lnkCreate
            // 
            this.lnkCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkCreate.AutoSize = true;
            this.lnkCreate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCreate.Location = new System.Drawing.Point(624, 61);
            this.lnkCreate.Name = "lnkCreate";
            this.lnkCreate.Size = new System.Drawing.Size(63, 13);
            this.lnkCreate.TabIndex = 5;
            this.lnkCreate.TabStop = true;
            this.lnkCreate.Text = "Create New";
            this.lnkCreate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCreate_LinkClicked);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(457, 61);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(171, 14);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "You don't have any template file?";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grdAccts);
            this.ultraTabPageControl2.Controls.Add(this.txtBody);
            this.ultraTabPageControl2.Controls.Add(this.statusBar);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl2.Size = new System.Drawing.Size(713, 392);
            // 
            // grdAccts
            // 
            this.grdAccts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAccts.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.grdAccts.ItemSettings.DefaultImage = ((System.Drawing.Image)(resources.GetObject("grdAccts.ItemSettings.DefaultImage")));
            this.grdAccts.ItemSettings.HideSelection = false;
            this.grdAccts.Location = new System.Drawing.Point(5, 102);
            this.grdAccts.MainColumn.Text = "Account Code";
            this.grdAccts.MainColumn.Width = 110;
            this.grdAccts.Name = "grdAccts";
            this.grdAccts.Size = new System.Drawing.Size(703, 262);
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn1.Text = "Company";
            ultraListViewSubItemColumn1.Width = 150;
            ultraListViewSubItemColumn2.Key = "SubItemColumn 1";
            ultraListViewSubItemColumn2.Text = "Email";
            ultraListViewSubItemColumn2.Width = 150;
            this.grdAccts.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2});
            this.grdAccts.TabIndex = 20;
            this.grdAccts.Text = "ultraListView1";
            this.grdAccts.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.grdAccts.ViewSettingsDetails.AllowColumnMoving = false;
            this.grdAccts.ViewSettingsDetails.AllowColumnSorting = false;
            this.grdAccts.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.grdAccts.ViewSettingsDetails.FullRowSelect = true;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.rtfProgress);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(713, 392);
            // 
            // rtfProgress
            // 
            this.rtfProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfProgress.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtfProgress.Location = new System.Drawing.Point(19, 61);
            this.rtfProgress.Name = "rtfProgress";
            this.rtfProgress.ReadOnly = true;
            this.rtfProgress.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtfProgress.Size = new System.Drawing.Size(680, 325);
            this.rtfProgress.TabIndex = 2;
            this.rtfProgress.Text = "";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(19, 26);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(209, 29);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Mail-merging started...";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(713, 75);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Mail-merging letters ...\r\nYou can create new template letters OR...\r\n use an existing template letter to mail-merge and send emails.  --->";
            // 
            // tabMerger
            // 
            this.tabMerger.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabMerger.Controls.Add(this.ultraTabPageControl1);
            this.tabMerger.Controls.Add(this.ultraTabPageControl2);
            this.tabMerger.Controls.Add(this.ultraTabPageControl3);
            this.tabMerger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMerger.Location = new System.Drawing.Point(0, 75);
            this.tabMerger.Name = "tabMerger";
            this.tabMerger.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabMerger.Size = new System.Drawing.Size(713, 392);
            this.tabMerger.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabMerger.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "tab3";
            this.tabMerger.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabMerger.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(713, 392);
            // 
            // txtAttached
            // 
            this.txtAttached.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAttached.AutoSizeBox = true;
            this.txtAttached.AutoSort = true;
            this.txtAttached.BackColor = System.Drawing.Color.Transparent;
            this.txtAttached.Canceled = false;
            this.txtAttached.CheckList = false;
            this.txtAttached.ContentOrientation = Library.Orientation.Horizontal;
            this.txtAttached.Customizable = false;
            this.txtAttached.DataFieldName = "";
            this.txtAttached.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtAttached.DataTableName = "";
            this.txtAttached.DecimalPlaces = 2;
            this.txtAttached.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtAttached.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAttached.DropdownItems")));
            this.txtAttached.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtAttached.DropDownWidth = 0;
            this.txtAttached.EditorLeftMargin = 91;
            this.txtAttached.EditorTopMargin = 15;
            this.txtAttached.FieldType = InputPrompt.EntryType.FileBox;
            this.txtAttached.FileFilter = "PDF Files (*.pdf)|*.pdf";
            this.txtAttached.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtAttached.FinderCriteriaFieldNames = null;
            this.txtAttached.FinderType = EventClasses.FinderPadType.None;
            this.txtAttached.InitialFolder = "";
            this.txtAttached.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAttached.Items = new EventClasses.Tupple[0];
            this.txtAttached.Key = null;
            this.txtAttached.LabelText = "Select file to be attached to email:";
            this.txtAttached.LabelVisible = true;
            this.txtAttached.ListColumnSortable = false;
            this.txtAttached.ListColumnTitle = "";
            this.txtAttached.ListColumnWidth = 0;
            this.txtAttached.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAttached.ListItemImage")));
            this.txtAttached.ListMultiSelection = true;
            this.txtAttached.ListOnlyView = false;
            this.txtAttached.Location = new System.Drawing.Point(21, 239);
            this.txtAttached.LookupAsPopupList = false;
            this.txtAttached.LookupAutoSearchFields = new string[0];
            this.txtAttached.LookupCanCreate = false;
            this.txtAttached.LookupField1 = "";
            this.txtAttached.LookupField2 = "";
            this.txtAttached.LookupFilter = "";
            this.txtAttached.LookupOtherFields = null;
            this.txtAttached.LookupTable = "";
            this.txtAttached.MaximumLength = 50;
            this.txtAttached.MultiLineText = false;
            this.txtAttached.Name = "txtAttached";
            this.txtAttached.NumericMask = "";
            this.txtAttached.NumericMaximum = ((long)(2147483647));
            this.txtAttached.NumericMinimum = ((long)(-2147483647));
            this.txtAttached.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAttached.Orientation = Library.Orientation.Vertical;
            this.txtAttached.ReadOnly = false;
            this.txtAttached.RestrictedChars = "";
            this.txtAttached.SelectedIndex = -1;
            this.txtAttached.Size = new System.Drawing.Size(666, 40);
            this.txtAttached.TabIndex = 7;
            this.txtAttached.TooltipText = "";
            this.txtAttached.TreeItems = null;
            this.txtAttached.Value = "";
            this.txtAttached.Visible_FileBox_AddButton = false;
            // 
            // cboCampaign2
            // 
            this.cboCampaign2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCampaign2.AutoSizeBox = true;
            this.cboCampaign2.AutoSort = true;
            this.cboCampaign2.BackColor = System.Drawing.Color.Transparent;
            this.cboCampaign2.Canceled = false;
            this.cboCampaign2.CheckList = false;
            this.cboCampaign2.ContentOrientation = Library.Orientation.Horizontal;
            this.cboCampaign2.Customizable = false;
            this.cboCampaign2.DataFieldName = "";
            this.cboCampaign2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboCampaign2.DataTableName = "";
            this.cboCampaign2.DecimalPlaces = 2;
            this.cboCampaign2.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboCampaign2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCampaign2.DropdownItems")));
            this.cboCampaign2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCampaign2.DropDownWidth = 0;
            this.cboCampaign2.EditorLeftMargin = 91;
            this.cboCampaign2.EditorTopMargin = 15;
            this.cboCampaign2.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboCampaign2.FileFilter = "All File (*.*)|*.*";
            this.cboCampaign2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboCampaign2.FinderCriteriaFieldNames = null;
            this.cboCampaign2.FinderType = EventClasses.FinderPadType.None;
            this.cboCampaign2.InitialFolder = "C:\\";
            this.cboCampaign2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboCampaign2.Items = new EventClasses.Tupple[0];
            this.cboCampaign2.Key = null;
            this.cboCampaign2.LabelText = "Avoid Accounts Already Attached to Campaign:";
            this.cboCampaign2.LabelVisible = true;
            this.cboCampaign2.ListColumnSortable = false;
            this.cboCampaign2.ListColumnTitle = "";
            this.cboCampaign2.ListColumnWidth = 0;
            this.cboCampaign2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCampaign2.ListItemImage")));
            this.cboCampaign2.ListMultiSelection = true;
            this.cboCampaign2.ListOnlyView = false;
            this.cboCampaign2.Location = new System.Drawing.Point(21, 190);
            this.cboCampaign2.LookupAsPopupList = false;
            this.cboCampaign2.LookupAutoSearchFields = new string[0];
            this.cboCampaign2.LookupCanCreate = false;
            this.cboCampaign2.LookupField1 = "";
            this.cboCampaign2.LookupField2 = "";
            this.cboCampaign2.LookupFilter = "";
            this.cboCampaign2.LookupOtherFields = null;
            this.cboCampaign2.LookupTable = "";
            this.cboCampaign2.MaximumLength = 50;
            this.cboCampaign2.MultiLineText = false;
            this.cboCampaign2.Name = "cboCampaign2";
            this.cboCampaign2.NumericMask = "";
            this.cboCampaign2.NumericMaximum = ((long)(2147483647));
            this.cboCampaign2.NumericMinimum = ((long)(-2147483647));
            this.cboCampaign2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCampaign2.Orientation = Library.Orientation.Vertical;
            this.cboCampaign2.ReadOnly = false;
            this.cboCampaign2.RestrictedChars = "";
            this.cboCampaign2.SelectedIndex = -1;
            this.cboCampaign2.Size = new System.Drawing.Size(666, 43);
            this.cboCampaign2.TabIndex = 6;
            this.cboCampaign2.TooltipText = "";
            this.cboCampaign2.TreeItems = null;
            this.cboCampaign2.Value = "";
            this.cboCampaign2.Visible_FileBox_AddButton = false;
            // 
            // cboCampaign
            // 
            this.cboCampaign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCampaign.AutoSizeBox = true;
            this.cboCampaign.AutoSort = true;
            this.cboCampaign.BackColor = System.Drawing.Color.Transparent;
            this.cboCampaign.Canceled = false;
            this.cboCampaign.CheckList = false;
            this.cboCampaign.ContentOrientation = Library.Orientation.Horizontal;
            this.cboCampaign.Customizable = false;
            this.cboCampaign.DataFieldName = "";
            this.cboCampaign.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboCampaign.DataTableName = "";
            this.cboCampaign.DecimalPlaces = 2;
            this.cboCampaign.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboCampaign.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCampaign.DropdownItems")));
            this.cboCampaign.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCampaign.DropDownWidth = 0;
            this.cboCampaign.EditorLeftMargin = 91;
            this.cboCampaign.EditorTopMargin = 15;
            this.cboCampaign.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboCampaign.FileFilter = "All File (*.*)|*.*";
            this.cboCampaign.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboCampaign.FinderCriteriaFieldNames = null;
            this.cboCampaign.FinderType = EventClasses.FinderPadType.None;
            this.cboCampaign.InitialFolder = "C:\\";
            this.cboCampaign.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboCampaign.Items = new EventClasses.Tupple[0];
            this.cboCampaign.Key = null;
            this.cboCampaign.LabelText = "Attach Accounts to Campaign:*";
            this.cboCampaign.LabelVisible = true;
            this.cboCampaign.ListColumnSortable = false;
            this.cboCampaign.ListColumnTitle = "";
            this.cboCampaign.ListColumnWidth = 0;
            this.cboCampaign.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCampaign.ListItemImage")));
            this.cboCampaign.ListMultiSelection = true;
            this.cboCampaign.ListOnlyView = false;
            this.cboCampaign.Location = new System.Drawing.Point(21, 141);
            this.cboCampaign.LookupAsPopupList = false;
            this.cboCampaign.LookupAutoSearchFields = new string[0];
            this.cboCampaign.LookupCanCreate = false;
            this.cboCampaign.LookupField1 = "";
            this.cboCampaign.LookupField2 = "";
            this.cboCampaign.LookupFilter = "";
            this.cboCampaign.LookupOtherFields = null;
            this.cboCampaign.LookupTable = "";
            this.cboCampaign.MaximumLength = 50;
            this.cboCampaign.MultiLineText = false;
            this.cboCampaign.Name = "cboCampaign";
            this.cboCampaign.NumericMask = "";
            this.cboCampaign.NumericMaximum = ((long)(2147483647));
            this.cboCampaign.NumericMinimum = ((long)(-2147483647));
            this.cboCampaign.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCampaign.Orientation = Library.Orientation.Vertical;
            this.cboCampaign.ReadOnly = false;
            this.cboCampaign.RestrictedChars = "";
            this.cboCampaign.SelectedIndex = -1;
            this.cboCampaign.Size = new System.Drawing.Size(666, 43);
            this.cboCampaign.TabIndex = 6;
            this.cboCampaign.TooltipText = "";
            this.cboCampaign.TreeItems = null;
            this.cboCampaign.Value = "";
            this.cboCampaign.Visible_FileBox_AddButton = false;
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.AutoSizeBox = true;
            this.txtSubject.AutoSort = true;
            this.txtSubject.BackColor = System.Drawing.Color.Transparent;
            this.txtSubject.Canceled = false;
            this.txtSubject.CheckList = false;
            this.txtSubject.ContentOrientation = Library.Orientation.Horizontal;
            this.txtSubject.Customizable = false;
            this.txtSubject.DataFieldName = "";
            this.txtSubject.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtSubject.DataTableName = "";
            this.txtSubject.DecimalPlaces = 2;
            this.txtSubject.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtSubject.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtSubject.DropdownItems")));
            this.txtSubject.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtSubject.DropDownWidth = 0;
            this.txtSubject.EditorLeftMargin = 91;
            this.txtSubject.EditorTopMargin = 15;
            this.txtSubject.FieldType = InputPrompt.EntryType.TextBox;
            this.txtSubject.FileFilter = "All File (*.*)|*.*";
            this.txtSubject.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtSubject.FinderCriteriaFieldNames = null;
            this.txtSubject.FinderType = EventClasses.FinderPadType.None;
            this.txtSubject.InitialFolder = "C:\\";
            this.txtSubject.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSubject.Items = new EventClasses.Tupple[0];
            this.txtSubject.Key = null;
            this.txtSubject.LabelText = "Mail Subject Line:*";
            this.txtSubject.LabelVisible = true;
            this.txtSubject.ListColumnSortable = false;
            this.txtSubject.ListColumnTitle = "";
            this.txtSubject.ListColumnWidth = 0;
            this.txtSubject.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSubject.ListItemImage")));
            this.txtSubject.ListMultiSelection = true;
            this.txtSubject.ListOnlyView = false;
            this.txtSubject.Location = new System.Drawing.Point(21, 92);
            this.txtSubject.LookupAsPopupList = false;
            this.txtSubject.LookupAutoSearchFields = new string[0];
            this.txtSubject.LookupCanCreate = false;
            this.txtSubject.LookupField1 = "";
            this.txtSubject.LookupField2 = "";
            this.txtSubject.LookupFilter = "";
            this.txtSubject.LookupOtherFields = null;
            this.txtSubject.LookupTable = "";
            this.txtSubject.MaximumLength = 50;
            this.txtSubject.MultiLineText = false;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.NumericMask = "";
            this.txtSubject.NumericMaximum = ((long)(2147483647));
            this.txtSubject.NumericMinimum = ((long)(-2147483647));
            this.txtSubject.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSubject.Orientation = Library.Orientation.Vertical;
            this.txtSubject.ReadOnly = false;
            this.txtSubject.RestrictedChars = "";
            this.txtSubject.SelectedIndex = -1;
            this.txtSubject.Size = new System.Drawing.Size(666, 43);
            this.txtSubject.TabIndex = 6;
            this.txtSubject.TooltipText = "";
            this.txtSubject.TreeItems = null;
            this.txtSubject.Value = "";
            this.txtSubject.Visible_FileBox_AddButton = false;
            // 
            // txtTemplate
            // 
            this.txtTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTemplate.AutoSizeBox = true;
            this.txtTemplate.AutoSort = true;
            this.txtTemplate.BackColor = System.Drawing.Color.Transparent;
            this.txtTemplate.Canceled = false;
            this.txtTemplate.CheckList = false;
            this.txtTemplate.ContentOrientation = Library.Orientation.Horizontal;
            this.txtTemplate.Customizable = false;
            this.txtTemplate.DataFieldName = "";
            this.txtTemplate.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtTemplate.DataTableName = "";
            this.txtTemplate.DecimalPlaces = 2;
            this.txtTemplate.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtTemplate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTemplate.DropdownItems")));
            this.txtTemplate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtTemplate.DropDownWidth = 0;
            this.txtTemplate.EditorLeftMargin = 91;
            this.txtTemplate.EditorTopMargin = 15;
            this.txtTemplate.FieldType = InputPrompt.EntryType.FileBox;
            this.txtTemplate.FileFilter = "Word Files (*.doc)|*.doc|Crystal Reports (*.rpt)|*.rpt";
            this.txtTemplate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtTemplate.FinderCriteriaFieldNames = null;
            this.txtTemplate.FinderType = EventClasses.FinderPadType.None;
            this.txtTemplate.InitialFolder = "";
            this.txtTemplate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtTemplate.Items = new EventClasses.Tupple[0];
            this.txtTemplate.Key = null;
            this.txtTemplate.LabelText = "Select Template File:*";
            this.txtTemplate.LabelVisible = true;
            this.txtTemplate.ListColumnSortable = false;
            this.txtTemplate.ListColumnTitle = "";
            this.txtTemplate.ListColumnWidth = 0;
            this.txtTemplate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTemplate.ListItemImage")));
            this.txtTemplate.ListMultiSelection = true;
            this.txtTemplate.ListOnlyView = false;
            this.txtTemplate.Location = new System.Drawing.Point(21, 18);
            this.txtTemplate.LookupAsPopupList = false;
            this.txtTemplate.LookupAutoSearchFields = new string[0];
            this.txtTemplate.LookupCanCreate = false;
            this.txtTemplate.LookupField1 = "";
            this.txtTemplate.LookupField2 = "";
            this.txtTemplate.LookupFilter = "";
            this.txtTemplate.LookupOtherFields = null;
            this.txtTemplate.LookupTable = "";
            this.txtTemplate.MaximumLength = 50;
            this.txtTemplate.MultiLineText = false;
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.NumericMask = "";
            this.txtTemplate.NumericMaximum = ((long)(2147483647));
            this.txtTemplate.NumericMinimum = ((long)(-2147483647));
            this.txtTemplate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTemplate.Orientation = Library.Orientation.Vertical;
            this.txtTemplate.ReadOnly = false;
            this.txtTemplate.RestrictedChars = "";
            this.txtTemplate.SelectedIndex = -1;
            this.txtTemplate.Size = new System.Drawing.Size(666, 40);
            this.txtTemplate.TabIndex = 1;
            this.txtTemplate.TooltipText = "";
            this.txtTemplate.TreeItems = null;
            this.txtTemplate.Value = "";
            this.txtTemplate.Visible_FileBox_AddButton = false;
            // 
            // txtBody
            // 
            this.txtBody.AutoSizeBox = true;
            this.txtBody.AutoSort = true;
            this.txtBody.BackColor = System.Drawing.Color.Transparent;
            this.txtBody.Canceled = false;
            this.txtBody.CheckList = false;
            this.txtBody.ContentOrientation = Library.Orientation.Horizontal;
            this.txtBody.Customizable = false;
            this.txtBody.DataFieldName = "";
            this.txtBody.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtBody.DataTableName = "";
            this.txtBody.DecimalPlaces = 2;
            this.txtBody.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtBody.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBody.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtBody.DropdownItems")));
            this.txtBody.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtBody.DropDownWidth = 0;
            this.txtBody.EditorLeftMargin = 91;
            this.txtBody.EditorTopMargin = 15;
            this.txtBody.FieldType = InputPrompt.EntryType.TextBox;
            this.txtBody.FileFilter = "All File (*.*)|*.*";
            this.txtBody.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtBody.FinderCriteriaFieldNames = null;
            this.txtBody.FinderType = EventClasses.FinderPadType.None;
            this.txtBody.InitialFolder = "C:\\";
            this.txtBody.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtBody.Items = new EventClasses.Tupple[0];
            this.txtBody.Key = null;
            this.txtBody.LabelText = "Email Body:*";
            this.txtBody.LabelVisible = true;
            this.txtBody.ListColumnSortable = false;
            this.txtBody.ListColumnTitle = "";
            this.txtBody.ListColumnWidth = 0;
            this.txtBody.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtBody.ListItemImage")));
            this.txtBody.ListMultiSelection = true;
            this.txtBody.ListOnlyView = false;
            this.txtBody.Location = new System.Drawing.Point(5, 5);
            this.txtBody.LookupAsPopupList = false;
            this.txtBody.LookupAutoSearchFields = new string[0];
            this.txtBody.LookupCanCreate = false;
            this.txtBody.LookupField1 = "";
            this.txtBody.LookupField2 = "";
            this.txtBody.LookupFilter = "";
            this.txtBody.LookupOtherFields = null;
            this.txtBody.LookupTable = "";
            this.txtBody.MaximumLength = 999999999;
            this.txtBody.MultiLineText = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.NumericMask = "";
            this.txtBody.NumericMaximum = ((long)(2147483647));
            this.txtBody.NumericMinimum = ((long)(-2147483647));
            this.txtBody.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtBody.Orientation = Library.Orientation.Vertical;
            this.txtBody.ReadOnly = false;
            this.txtBody.RestrictedChars = "";
            this.txtBody.SelectedIndex = -1;
            this.txtBody.Size = new System.Drawing.Size(703, 97);
            this.txtBody.TabIndex = 21;
            this.txtBody.TooltipText = "";
            this.txtBody.TreeItems = null;
            this.txtBody.Value = "";
            this.txtBody.Visible_FileBox_AddButton = false;
            // 
            // wizardEx1
            // 
            this.wizardEx1.BackColor = System.Drawing.Color.Transparent;
            this.wizardEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wizardEx1.FormAcceptButton = true;
            this.wizardEx1.Location = new System.Drawing.Point(0, 467);
            this.wizardEx1.Name = "wizardEx1";
            this.wizardEx1.Size = new System.Drawing.Size(713, 36);
            this.wizardEx1.TabControl = this.tabMerger;
            this.wizardEx1.TabIndex = 0;
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(5, 364);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(703, 23);
            this.statusBar.TabIndex = 22;
            this.statusBar.Text = "0 Items Selected";
            // 
            // MailMergerWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabMerger);
            this.Controls.Add(this.wizardEx1);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "MailMergerWord";
            this.Size = new System.Drawing.Size(713, 503);
            this.Load += new System.EventHandler(this.MailMergerWord_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAccts)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMerger)).EndInit();
            this.tabMerger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.ResumeLayout(false);

        }

        private Library.WizardEx wizardEx1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMerger;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Library.EntryPack txtTemplate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.LinkLabel lnkCreate;
        private Library.EntryPack txtSubject;
        private Library.EntryPack cboCampaign2;
        private Library.EntryPack cboCampaign;
        private Library.EntryPack txtAttached;
        private Infragistics.Win.UltraWinListView.UltraListView grdAccts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.RichTextBox rtfProgress;
        private Library.EntryPack txtBody;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar statusBar;
    }
}
