namespace NortaLor
{
    partial class JournalReview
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
            Library.GridEditorColumn gridEditorColumn1 = new Library.GridEditorColumn();
            Library.TreeExNode treeExNode1 = new Library.TreeExNode();
            Library.TreeExNode treeExNode2 = new Library.TreeExNode();
            Library.TreeExNode treeExNode3 = new Library.TreeExNode();
            Library.TreeExNode treeExNode4 = new Library.TreeExNode();
            Library.TreeExNode treeExNode5 = new Library.TreeExNode();
            Library.TreeExNode treeExNode6 = new Library.TreeExNode();
            Library.TreeExNode treeExNode7 = new Library.TreeExNode();
            Library.TreeExNode treeExNode8 = new Library.TreeExNode();
            Library.TreeExNode treeExNode9 = new Library.TreeExNode();
            Library.TreeExNode treeExNode10 = new Library.TreeExNode();
            Library.TreeExNode treeExNode11 = new Library.TreeExNode();
            Library.TreeExNode treeExNode12 = new Library.TreeExNode();
            Library.TreeExNode treeExNode13 = new Library.TreeExNode();
            Library.TreeExNode treeExNode14 = new Library.TreeExNode();
            Library.TreeExNode treeExNode15 = new Library.TreeExNode();
            Library.TreeExNode treeExNode16 = new Library.TreeExNode();
            Library.TreeExNode treeExNode17 = new Library.TreeExNode();
            Library.TreeExNode treeExNode18 = new Library.TreeExNode();
            Library.TreeExNode treeExNode19 = new Library.TreeExNode();
            Library.TreeExNode treeExNode20 = new Library.TreeExNode();
            Library.TreeExNode treeExNode21 = new Library.TreeExNode();
            Library.TreeExNode treeExNode22 = new Library.TreeExNode();
            Library.TreeExNode treeExNode23 = new Library.TreeExNode();
            Library.TreeExNode treeExNode24 = new Library.TreeExNode();
            Library.TreeExNode treeExNode25 = new Library.TreeExNode();
            Library.TreeExNode treeExNode26 = new Library.TreeExNode();
            Library.TreeExNode treeExNode27 = new Library.TreeExNode();
            Library.TreeExNode treeExNode28 = new Library.TreeExNode();
            Library.TreeExNode treeExNode29 = new Library.TreeExNode();
            Library.TreeExNode treeExNode30 = new Library.TreeExNode();
            Library.TreeExNode treeExNode31 = new Library.TreeExNode();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mrAccts = new Library.GridEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridReport1 = new Library.GridReport();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnView = new DevComponents.DotNetBar.ButtonItem();
            this.btnFile = new DevComponents.DotNetBar.ButtonItem();
            this.btnAttach = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemove = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpen = new DevComponents.DotNetBar.ButtonItem();
            this.chkRecvd = new DevComponents.DotNetBar.CheckBoxItem();
            this.txtComment = new DevComponents.DotNetBar.TextBoxItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeViewEx1 = new Library.TreeViewEx();
            this.printerBox1 = new Library.PrinterBox();
            this.tabJNRvw = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabJNRvw)).BeginInit();
            this.tabJNRvw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.mrAccts);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(996, 550);
            // 
            // mrAccts
            // 
            this.mrAccts.AllowRowSizing = true;
            this.mrAccts.BackColor = System.Drawing.Color.Transparent;
            this.mrAccts.CanAddNewRow = false;
            this.mrAccts.CanDeleteRow = false;
            this.mrAccts.ColumnHeaders = new EventClasses.ColumnHeader[0];
            gridEditorColumn1.ColumnDataSource = null;
            gridEditorColumn1.ColumnDataType = typeof(string);
            gridEditorColumn1.ColumnEntryType = InputPrompt.EntryType.NUMBER;
            gridEditorColumn1.ColumnIndex = 0;
            gridEditorColumn1.Compulsory = false;
            gridEditorColumn1.DataField = "";
            gridEditorColumn1.DataFieldType = FocusFAPInterfaces.FieldType.CHAR_TYPE;
            gridEditorColumn1.DecimalPlaces = 4;
            gridEditorColumn1.DefaultValue = 0;
            gridEditorColumn1.Enabled = true;
            gridEditorColumn1.Lookup_CanCreate = false;
            gridEditorColumn1.Lookup_CodeFieldName = "";
            gridEditorColumn1.Lookup_DescriptionFieldName = "";
            gridEditorColumn1.Lookup_Filter = "";
            gridEditorColumn1.Lookup_OtherFieldNames = null;
            gridEditorColumn1.Lookup_TableName = "";
            gridEditorColumn1.Maximum = 999999999D;
            gridEditorColumn1.Minimum = 0D;
            gridEditorColumn1.Visible = true;
            gridEditorColumn1.Width = 0;
            this.mrAccts.ColumnOverrides = new Library.GridEditorColumn[] {
        gridEditorColumn1};
            this.mrAccts.DataSource = null;
            this.mrAccts.DataTableName = "";
            this.mrAccts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrAccts.DocumentTitle = "";
            this.mrAccts.FooterVisible = false;
            this.mrAccts.HideHorizontalScroll = false;
            this.mrAccts.HideVerticalScroll = false;
            this.mrAccts.Location = new System.Drawing.Point(0, 0);
            this.mrAccts.Name = "mrAccts";
            this.mrAccts.Size = new System.Drawing.Size(996, 550);
            this.mrAccts.TabIndex = 1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridReport1);
            this.ultraTabPageControl2.Controls.Add(this.bar1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(996, 550);
            // 
            // gridReport1
            // 
            this.gridReport1.AllowSelection = true;
            this.gridReport1.AllowSelectionDrag = false;
            this.gridReport1.AllowSorting = true;
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "";
            this.gridReport1.HiddenColumns = null;
            this.gridReport1.HideColors = false;
            this.gridReport1.Location = new System.Drawing.Point(0, 25);
            this.gridReport1.MultiSelection = true;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(996, 525);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 0;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDelete,
            this.btnView,
            this.btnFile,
            this.chkRecvd,
            this.txtComment});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(996, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Tooltip = "Delete selected document(s)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnView
            // 
            this.btnView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnView.Image = global::NortaLor.Properties.Resources.Open;
            this.btnView.Name = "btnView";
            this.btnView.Text = "View";
            this.btnView.Tooltip = "View selected document(s)";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnFile
            // 
            this.btnFile.AutoExpandOnClick = true;
            this.btnFile.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFile.Image = global::NortaLor.Properties.Resources.documents;
            this.btnFile.Name = "btnFile";
            this.btnFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAttach,
            this.btnRemove,
            this.btnOpen});
            this.btnFile.Text = "Response File";
            // 
            // btnAttach
            // 
            this.btnAttach.Image = global::NortaLor.Properties.Resources.Attach;
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Text = "Attach File";
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::NortaLor.Properties.Resources.Detach;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove File";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::NortaLor.Properties.Resources.Open;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Text = "Open File";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // chkRecvd
            // 
            this.chkRecvd.BeginGroup = true;
            this.chkRecvd.Name = "chkRecvd";
            this.chkRecvd.Text = "Is Received";
            // 
            // txtComment
            // 
            this.txtComment.AlwaysShowCaption = true;
            this.txtComment.Caption = "Comment:";
            this.txtComment.MaxLength = 255;
            this.txtComment.Name = "txtComment";
            this.txtComment.Stretch = true;
            this.txtComment.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeViewEx1);
            this.splitContainer1.Panel1.Controls.Add(this.printerBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabJNRvw);
            this.splitContainer1.Size = new System.Drawing.Size(1256, 576);
            this.splitContainer1.SplitterDistance = 252;
            this.splitContainer1.TabIndex = 0;
            // 
            // treeViewEx1
            // 
            this.treeViewEx1.AllowNodeDrop = false;
            this.treeViewEx1.AutoBringNodeIntoView = false;
            this.treeViewEx1.AutoCheckChildNodes = false;
            this.treeViewEx1.BackColor = System.Drawing.Color.Transparent;
            this.treeViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewEx1.Location = new System.Drawing.Point(0, 21);
            this.treeViewEx1.Name = "treeViewEx1";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode1.Image_Left = null;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "";
            treeExNode2.Enabled = true;
            treeExNode2.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode2.FileType = "*";
            treeExNode2.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode2.Image_Left = null;
            treeExNode2.Image_Right = null;
            treeExNode2.Items = new EventClasses.Tupple[0];
            treeExNode2.Key = "";
            treeExNode3.Enabled = true;
            treeExNode3.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode3.FileType = "*";
            treeExNode3.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode3.Image_Left = null;
            treeExNode3.Image_Right = null;
            treeExNode3.Items = new EventClasses.Tupple[0];
            treeExNode3.Key = "";
            treeExNode4.Enabled = true;
            treeExNode4.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode4.FileType = "*";
            treeExNode4.FinderType = EventClasses.FinderPadType.Common;
            treeExNode4.Image_Left = null;
            treeExNode4.Image_Right = null;
            treeExNode4.Items = new EventClasses.Tupple[0];
            treeExNode4.Key = "ACC";
            treeExNode4.Nodes = new Library.TreeExNode[0];
            treeExNode4.NodeType = InputPrompt.EntryType.R_MULTIFINDER;
            treeExNode4.SourceFields = null;
            treeExNode4.SourceFilter = null;
            treeExNode4.SourceTable = "Dealers";
            treeExNode4.Text = "";
            treeExNode3.Nodes = new Library.TreeExNode[] {
        treeExNode4};
            treeExNode3.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode3.SourceFields = null;
            treeExNode3.SourceFilter = null;
            treeExNode3.SourceTable = null;
            treeExNode3.Text = "Accounts criteria";
            treeExNode5.Enabled = true;
            treeExNode5.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode5.FileType = "*";
            treeExNode5.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode5.Image_Left = null;
            treeExNode5.Image_Right = null;
            treeExNode5.Items = new EventClasses.Tupple[0];
            treeExNode5.Key = "";
            treeExNode6.Enabled = true;
            treeExNode6.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode6.FileType = "*";
            treeExNode6.FinderType = EventClasses.FinderPadType.Common;
            treeExNode6.Image_Left = null;
            treeExNode6.Image_Right = null;
            treeExNode6.Items = new EventClasses.Tupple[0];
            treeExNode6.Key = "INT";
            treeExNode6.Nodes = new Library.TreeExNode[0];
            treeExNode6.NodeType = InputPrompt.EntryType.R_MULTIFINDER;
            treeExNode6.SourceFields = null;
            treeExNode6.SourceFilter = null;
            treeExNode6.SourceTable = "Dealer_Interests";
            treeExNode6.Text = "";
            treeExNode5.Nodes = new Library.TreeExNode[] {
        treeExNode6};
            treeExNode5.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode5.SourceFields = null;
            treeExNode5.SourceFilter = null;
            treeExNode5.SourceTable = null;
            treeExNode5.Text = "Interests criteria";
            treeExNode7.Enabled = true;
            treeExNode7.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode7.FileType = "*";
            treeExNode7.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode7.Image_Left = null;
            treeExNode7.Image_Right = null;
            treeExNode7.Items = new EventClasses.Tupple[0];
            treeExNode7.Key = "chkprevcampaign";
            treeExNode8.Enabled = true;
            treeExNode8.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode8.FileType = "*";
            treeExNode8.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode8.Image_Left = null;
            treeExNode8.Image_Right = null;
            treeExNode8.Items = new EventClasses.Tupple[0];
            treeExNode8.Key = "cboprevcampaign";
            treeExNode8.Nodes = new Library.TreeExNode[0];
            treeExNode8.NodeType = InputPrompt.EntryType.INPUT_COMBOBOX;
            treeExNode8.SourceFields = null;
            treeExNode8.SourceFilter = null;
            treeExNode8.SourceTable = null;
            treeExNode8.Text = "";
            treeExNode7.Nodes = new Library.TreeExNode[] {
        treeExNode8};
            treeExNode7.NodeType = InputPrompt.EntryType.R_CHECKBOX;
            treeExNode7.SourceFields = null;
            treeExNode7.SourceFilter = null;
            treeExNode7.SourceTable = null;
            treeExNode7.Text = "Based on previous campaign";
            treeExNode2.Nodes = new Library.TreeExNode[] {
        treeExNode3,
        treeExNode5,
        treeExNode7};
            treeExNode2.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode2.SourceFields = null;
            treeExNode2.SourceFilter = null;
            treeExNode2.SourceTable = null;
            treeExNode2.Text = "Selection Criteria";
            treeExNode9.Enabled = true;
            treeExNode9.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode9.FileType = "*";
            treeExNode9.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode9.Image_Left = global::NortaLor.Properties.Resources.search;
            treeExNode9.Image_Right = null;
            treeExNode9.Items = new EventClasses.Tupple[0];
            treeExNode9.Key = "REVIEWERS";
            treeExNode9.Nodes = new Library.TreeExNode[0];
            treeExNode9.NodeType = InputPrompt.EntryType.R_LINK_LABEL;
            treeExNode9.SourceFields = null;
            treeExNode9.SourceFilter = null;
            treeExNode9.SourceTable = null;
            treeExNode9.Text = "Search & Display";
            treeExNode10.Enabled = true;
            treeExNode10.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode10.FileType = "*";
            treeExNode10.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode10.Image_Left = null;
            treeExNode10.Image_Right = null;
            treeExNode10.Items = new EventClasses.Tupple[0];
            treeExNode10.Key = "";
            treeExNode11.Enabled = true;
            treeExNode11.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode11.FileType = "*";
            treeExNode11.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode11.Image_Left = null;
            treeExNode11.Image_Right = null;
            treeExNode11.Items = new EventClasses.Tupple[0];
            treeExNode11.Key = "";
            treeExNode12.Enabled = true;
            treeExNode12.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode12.FileType = "*";
            treeExNode12.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode12.Image_Left = null;
            treeExNode12.Image_Right = null;
            treeExNode12.Items = new EventClasses.Tupple[0];
            treeExNode12.Key = "DAT";
            treeExNode12.Nodes = new Library.TreeExNode[0];
            treeExNode12.NodeType = InputPrompt.EntryType.R_DATEPICKER;
            treeExNode12.SourceFields = null;
            treeExNode12.SourceFilter = null;
            treeExNode12.SourceTable = null;
            treeExNode12.Text = "";
            treeExNode11.Nodes = new Library.TreeExNode[] {
        treeExNode12};
            treeExNode11.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode11.SourceFields = null;
            treeExNode11.SourceFilter = null;
            treeExNode11.SourceTable = null;
            treeExNode11.Text = "Document date";
            treeExNode13.Enabled = true;
            treeExNode13.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode13.FileType = "*";
            treeExNode13.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode13.Image_Left = null;
            treeExNode13.Image_Right = null;
            treeExNode13.Items = new EventClasses.Tupple[0];
            treeExNode13.Key = "";
            treeExNode14.Enabled = true;
            treeExNode14.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode14.FileType = "*";
            treeExNode14.FinderType = EventClasses.FinderPadType.Common;
            treeExNode14.Image_Left = null;
            treeExNode14.Image_Right = null;
            treeExNode14.Items = new EventClasses.Tupple[0];
            treeExNode14.Key = "STK";
            treeExNode14.Nodes = new Library.TreeExNode[0];
            treeExNode14.NodeType = InputPrompt.EntryType.R_MULTIFINDER;
            treeExNode14.SourceFields = null;
            treeExNode14.SourceFilter = null;
            treeExNode14.SourceTable = "Stock_Rec";
            treeExNode14.Text = "";
            treeExNode13.Nodes = new Library.TreeExNode[] {
        treeExNode14};
            treeExNode13.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode13.SourceFields = null;
            treeExNode13.SourceFilter = null;
            treeExNode13.SourceTable = null;
            treeExNode13.Text = "Stock criteria";
            treeExNode15.Enabled = true;
            treeExNode15.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode15.FileType = "*";
            treeExNode15.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode15.Image_Left = null;
            treeExNode15.Image_Right = null;
            treeExNode15.Items = new EventClasses.Tupple[0];
            treeExNode15.Key = "";
            treeExNode16.Enabled = true;
            treeExNode16.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode16.FileType = "*";
            treeExNode16.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode16.Image_Left = null;
            treeExNode16.Image_Right = null;
            treeExNode16.Items = new EventClasses.Tupple[0];
            treeExNode16.Key = "LOC";
            treeExNode16.Nodes = new Library.TreeExNode[0];
            treeExNode16.NodeType = InputPrompt.EntryType.INPUT_COMBOBOX;
            treeExNode16.SourceFields = null;
            treeExNode16.SourceFilter = null;
            treeExNode16.SourceTable = null;
            treeExNode16.Text = "";
            treeExNode15.Nodes = new Library.TreeExNode[] {
        treeExNode16};
            treeExNode15.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode15.SourceFields = null;
            treeExNode15.SourceFilter = null;
            treeExNode15.SourceTable = null;
            treeExNode15.Text = "Stock location";
            treeExNode17.Enabled = true;
            treeExNode17.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode17.FileType = "*";
            treeExNode17.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode17.Image_Left = null;
            treeExNode17.Image_Right = null;
            treeExNode17.Items = new EventClasses.Tupple[0];
            treeExNode17.Key = "";
            treeExNode18.Enabled = true;
            treeExNode18.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode18.FileType = "*";
            treeExNode18.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode18.Image_Left = null;
            treeExNode18.Image_Right = null;
            treeExNode18.Items = new EventClasses.Tupple[0];
            treeExNode18.Key = "IGN";
            treeExNode18.Nodes = new Library.TreeExNode[0];
            treeExNode18.NodeType = InputPrompt.EntryType.R_CHECKBOX;
            treeExNode18.SourceFields = null;
            treeExNode18.SourceFilter = null;
            treeExNode18.SourceTable = null;
            treeExNode18.Text = "Ignore pre-mailed";
            treeExNode19.Enabled = true;
            treeExNode19.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode19.FileType = "*";
            treeExNode19.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode19.Image_Left = null;
            treeExNode19.Image_Right = null;
            treeExNode19.Items = new EventClasses.Tupple[0];
            treeExNode19.Key = "PRN";
            treeExNode19.Nodes = new Library.TreeExNode[0];
            treeExNode19.NodeType = InputPrompt.EntryType.R_CHECKBOX;
            treeExNode19.SourceFields = null;
            treeExNode19.SourceFilter = null;
            treeExNode19.SourceTable = null;
            treeExNode19.Text = "Print after building";
            treeExNode20.Enabled = true;
            treeExNode20.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode20.FileType = "*";
            treeExNode20.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode20.Image_Left = null;
            treeExNode20.Image_Right = null;
            treeExNode20.Items = new EventClasses.Tupple[0];
            treeExNode20.Key = "MMG";
            treeExNode21.Enabled = true;
            treeExNode21.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode21.FileType = "Word files|*.doc;*.rtf;*.docx;*.txt";
            treeExNode21.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode21.Image_Left = null;
            treeExNode21.Image_Right = null;
            treeExNode21.Items = new EventClasses.Tupple[0];
            treeExNode21.Key = "FIL";
            treeExNode21.Nodes = new Library.TreeExNode[0];
            treeExNode21.NodeType = InputPrompt.EntryType.INPUT_DOCUMENT;
            treeExNode21.SourceFields = null;
            treeExNode21.SourceFilter = null;
            treeExNode21.SourceTable = null;
            treeExNode21.Text = "";
            treeExNode22.Enabled = true;
            treeExNode22.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode22.FileType = "*";
            treeExNode22.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode22.Image_Left = global::NortaLor.Properties.Resources.document_new2;
            treeExNode22.Image_Right = null;
            treeExNode22.Items = new EventClasses.Tupple[0];
            treeExNode22.Key = "NEW";
            treeExNode22.Nodes = new Library.TreeExNode[0];
            treeExNode22.NodeType = InputPrompt.EntryType.R_LINK_LABEL;
            treeExNode22.SourceFields = null;
            treeExNode22.SourceFilter = null;
            treeExNode22.SourceTable = null;
            treeExNode22.Text = "Create new file";
            treeExNode20.Nodes = new Library.TreeExNode[] {
        treeExNode21,
        treeExNode22};
            treeExNode20.NodeType = InputPrompt.EntryType.R_CHECKBOX;
            treeExNode20.SourceFields = null;
            treeExNode20.SourceFilter = null;
            treeExNode20.SourceTable = null;
            treeExNode20.Text = "Mail-merge the file below.";
            treeExNode23.Enabled = true;
            treeExNode23.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode23.FileType = "*";
            treeExNode23.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode23.Image_Left = null;
            treeExNode23.Image_Right = null;
            treeExNode23.Items = new EventClasses.Tupple[0];
            treeExNode23.Key = "chkcampaign";
            treeExNode24.Enabled = true;
            treeExNode24.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode24.FileType = "*";
            treeExNode24.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode24.Image_Left = null;
            treeExNode24.Image_Right = null;
            treeExNode24.Items = new EventClasses.Tupple[0];
            treeExNode24.Key = "cbocampaign";
            treeExNode24.Nodes = new Library.TreeExNode[0];
            treeExNode24.NodeType = InputPrompt.EntryType.INPUT_COMBOBOX;
            treeExNode24.SourceFields = null;
            treeExNode24.SourceFilter = null;
            treeExNode24.SourceTable = null;
            treeExNode24.Text = "";
            treeExNode23.Nodes = new Library.TreeExNode[] {
        treeExNode24};
            treeExNode23.NodeType = InputPrompt.EntryType.R_CHECKBOX;
            treeExNode23.SourceFields = null;
            treeExNode23.SourceFilter = null;
            treeExNode23.SourceTable = null;
            treeExNode23.Text = "Attach to campaign";
            treeExNode17.Nodes = new Library.TreeExNode[] {
        treeExNode18,
        treeExNode19,
        treeExNode20,
        treeExNode23};
            treeExNode17.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode17.SourceFields = null;
            treeExNode17.SourceFilter = null;
            treeExNode17.SourceTable = null;
            treeExNode17.Text = "Options";
            treeExNode25.Enabled = true;
            treeExNode25.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode25.FileType = "*";
            treeExNode25.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode25.Image_Left = global::NortaLor.Properties.Resources.run_script;
            treeExNode25.Image_Right = null;
            treeExNode25.Items = new EventClasses.Tupple[0];
            treeExNode25.Key = "BUILD";
            treeExNode25.Nodes = new Library.TreeExNode[0];
            treeExNode25.NodeType = InputPrompt.EntryType.R_LINK_LABEL;
            treeExNode25.SourceFields = null;
            treeExNode25.SourceFilter = null;
            treeExNode25.SourceTable = null;
            treeExNode25.Text = "Build Now";
            treeExNode10.Nodes = new Library.TreeExNode[] {
        treeExNode11,
        treeExNode13,
        treeExNode15,
        treeExNode17,
        treeExNode25};
            treeExNode10.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode10.SourceFields = null;
            treeExNode10.SourceFilter = null;
            treeExNode10.SourceTable = null;
            treeExNode10.Text = "Build documents";
            treeExNode1.Nodes = new Library.TreeExNode[] {
        treeExNode2,
        treeExNode9,
        treeExNode10};
            treeExNode1.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "Book Reviewers";
            treeExNode26.Enabled = true;
            treeExNode26.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode26.FileType = "*";
            treeExNode26.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode26.Image_Left = null;
            treeExNode26.Image_Right = null;
            treeExNode26.Items = new EventClasses.Tupple[0];
            treeExNode26.Key = "";
            treeExNode27.Enabled = true;
            treeExNode27.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode27.FileType = "*";
            treeExNode27.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode27.Image_Left = null;
            treeExNode27.Image_Right = null;
            treeExNode27.Items = new EventClasses.Tupple[0];
            treeExNode27.Key = "chkonlycampaign";
            treeExNode28.Enabled = true;
            treeExNode28.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode28.FileType = "*";
            treeExNode28.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode28.Image_Left = null;
            treeExNode28.Image_Right = null;
            treeExNode28.Items = new EventClasses.Tupple[0];
            treeExNode28.Key = "cboonlycampaign";
            treeExNode28.Nodes = new Library.TreeExNode[0];
            treeExNode28.NodeType = InputPrompt.EntryType.INPUT_COMBOBOX;
            treeExNode28.SourceFields = null;
            treeExNode28.SourceFilter = null;
            treeExNode28.SourceTable = null;
            treeExNode28.Text = "";
            treeExNode27.Nodes = new Library.TreeExNode[] {
        treeExNode28};
            treeExNode27.NodeType = InputPrompt.EntryType.R_CHECKBOX;
            treeExNode27.SourceFields = null;
            treeExNode27.SourceFilter = null;
            treeExNode27.SourceTable = null;
            treeExNode27.Text = "For campaign only";
            treeExNode29.Enabled = true;
            treeExNode29.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode29.FileType = "*";
            treeExNode29.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode29.Image_Left = null;
            treeExNode29.Image_Right = null;
            treeExNode29.Items = new EventClasses.Tupple[0];
            treeExNode29.Key = "";
            treeExNode30.Enabled = true;
            treeExNode30.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode30.FileType = "*";
            treeExNode30.FinderType = EventClasses.FinderPadType.Common;
            treeExNode30.Image_Left = null;
            treeExNode30.Image_Right = null;
            treeExNode30.Items = new EventClasses.Tupple[0];
            treeExNode30.Key = "HIS";
            treeExNode30.Nodes = new Library.TreeExNode[0];
            treeExNode30.NodeType = InputPrompt.EntryType.R_MULTIFINDER;
            treeExNode30.SourceFields = null;
            treeExNode30.SourceFilter = null;
            treeExNode30.SourceTable = "Review_Head";
            treeExNode30.Text = "";
            treeExNode29.Nodes = new Library.TreeExNode[] {
        treeExNode30};
            treeExNode29.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode29.SourceFields = null;
            treeExNode29.SourceFilter = null;
            treeExNode29.SourceTable = null;
            treeExNode29.Text = "History criteria";
            treeExNode31.Enabled = true;
            treeExNode31.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
            treeExNode31.FileType = "*";
            treeExNode31.FinderType = EventClasses.FinderPadType.Simple;
            treeExNode31.Image_Left = global::NortaLor.Properties.Resources.search1;
            treeExNode31.Image_Right = null;
            treeExNode31.Items = new EventClasses.Tupple[0];
            treeExNode31.Key = "HISTORY";
            treeExNode31.Nodes = new Library.TreeExNode[0];
            treeExNode31.NodeType = InputPrompt.EntryType.R_LINK_LABEL;
            treeExNode31.SourceFields = null;
            treeExNode31.SourceFilter = null;
            treeExNode31.SourceTable = null;
            treeExNode31.Text = "Search & Display";
            treeExNode26.Nodes = new Library.TreeExNode[] {
        treeExNode27,
        treeExNode29,
        treeExNode31};
            treeExNode26.NodeType = InputPrompt.EntryType.R_CAPTION;
            treeExNode26.SourceFields = null;
            treeExNode26.SourceFilter = null;
            treeExNode26.SourceTable = null;
            treeExNode26.Text = "Reviewer history (documents)";
            this.treeViewEx1.NodesEx = new Library.TreeExNode[] {
        treeExNode1,
        treeExNode26};
            this.treeViewEx1.Size = new System.Drawing.Size(252, 555);
            this.treeViewEx1.TabIndex = 2;
            // 
            // printerBox1
            // 
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.printerBox1.Location = new System.Drawing.Point(0, 0);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(252, 21);
            this.printerBox1.TabIndex = 3;
            this.printerBox1.VisibleButton = true;
            // 
            // tabJNRvw
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            this.tabJNRvw.Appearance = appearance12;
            this.tabJNRvw.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabJNRvw.Controls.Add(this.ultraTabPageControl1);
            this.tabJNRvw.Controls.Add(this.ultraTabPageControl2);
            this.tabJNRvw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabJNRvw.Location = new System.Drawing.Point(0, 0);
            this.tabJNRvw.Name = "tabJNRvw";
            this.tabJNRvw.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabJNRvw.Size = new System.Drawing.Size(1000, 576);
            this.tabJNRvw.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            this.tabJNRvw.TabHeaderAreaAppearance = appearance19;
            this.tabJNRvw.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Book Reviewers";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Document History";
            this.tabJNRvw.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabJNRvw.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabJNRvw.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabJNRvw_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(996, 550);
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 576);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusPanel7.Text = "Items: 0";
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel7});
            this.ultraStatusBar1.Size = new System.Drawing.Size(1256, 23);
            this.ultraStatusBar1.TabIndex = 1;
            this.ultraStatusBar1.Text = "ultraStatusBar1";
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // JournalReview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ultraStatusBar1);
            this.Name = "JournalReview";
            this.Size = new System.Drawing.Size(1256, 599);
            this.Load += new System.EventHandler(this.JournalReview_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabJNRvw)).EndInit();
            this.tabJNRvw.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabJNRvw;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Library.GridReport gridReport1;
        private Library.GridEditor mrAccts;
        private Library.TreeViewEx treeViewEx1;
        private Library.PrinterBox printerBox1;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnView;
        private DevComponents.DotNetBar.ButtonItem btnFile;
        private DevComponents.DotNetBar.CheckBoxItem chkRecvd;
        private DevComponents.DotNetBar.TextBoxItem txtComment;
        private DevComponents.DotNetBar.ButtonItem btnAttach;
        private DevComponents.DotNetBar.ButtonItem btnRemove;
        private DevComponents.DotNetBar.ButtonItem btnOpen;
    }
}
