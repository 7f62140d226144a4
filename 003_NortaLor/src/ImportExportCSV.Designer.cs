namespace NortaLor
{
    partial class ImportExportCSV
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
            this.components = new System.ComponentModel.Container();
            Library.TreeExNode treeExNode1 = new Library.TreeExNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExportCSV));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("e6169477-2b13-41ff-a2ef-3df5c09e73fc"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c1a85701-8d27-400f-99d2-065d731f2c5c"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e6169477-2b13-41ff-a2ef-3df5c09e73fc"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("374018e2-3b10-44f6-8448-18ba0cee4065"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d1aa21d3-76c8-47bf-b63e-90b420269cf5"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("374018e2-3b10-44f6-8448-18ba0cee4065"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("cb7e0928-5630-44ad-81b6-39635e373d81"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("374018e2-3b10-44f6-8448-18ba0cee4065"), -1);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ContentPanel = new Library.XmlDocEditor();
            this.grHistory = new Library.GridReport();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.logAggregator1 = new WrappedLibraryWPF.LogAggregator();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tvSEQ = new Library.TreeViewEx();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.cboAdd2 = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnAdd2 = new DevComponents.DotNetBar.ButtonItem();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridReport1 = new Library.GridReport();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.cboAdd = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.importExport_Workflow1 = new ImportExport_Workflow();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewF = new DevComponents.DotNetBar.ButtonItem();
            this.btnImport = new DevComponents.DotNetBar.ButtonItem();
            this.btnExport = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenF = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveF = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSchedExp = new DevComponents.DotNetBar.ButtonItem();
            this.btnSchedImp = new DevComponents.DotNetBar.ButtonItem();
            this.btnSequential = new DevComponents.DotNetBar.ButtonItem();
            this.btnParallel = new DevComponents.DotNetBar.ButtonItem();
            this.btnWorkflow = new DevComponents.DotNetBar.ButtonItem();
            this.btnStart = new DevComponents.DotNetBar.ButtonItem();
            this.btnStop = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpen = new DevComponents.DotNetBar.ButtonItem();
            this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
            this.img16_16_jkp_mac_doc = new System.Windows.Forms.ImageList(this.components);
            this.img14_16_custom = new System.Windows.Forms.ImageList(this.components);
            this.img15_12_blurb = new System.Windows.Forms.ImageList(this.components);
            this.img37_16_Sage = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._ImportExportCSVUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ImportExportCSVUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ImportExportCSVUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ImportExportCSVUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ImportExportCSVAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.btnImportDTF = new DevComponents.DotNetBar.ButtonItem();
            this.btnExportDTF = new DevComponents.DotNetBar.ButtonItem();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.ContentPanel.Location = new System.Drawing.Point(0, 18);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(358, 566);
            this.ContentPanel.TabIndex = 13;
            // 
            // grHistory
            // 
            this.grHistory.AllowSelection = true;
            this.grHistory.AllowSelectionDrag = false;
            this.grHistory.AllowSorting = true;
            this.grHistory.BackColor = System.Drawing.Color.Transparent;
            this.grHistory.CardCaptionFieldName = "";
            this.grHistory.CardView = false;
            this.grHistory.DataSource = null;
            this.grHistory.DocumentTitle = "";
            this.grHistory.HiddenColumns = null;
            this.grHistory.HideColors = false;
            this.grHistory.Location = new System.Drawing.Point(0, 18);
            this.grHistory.MultiSelection = false;
            this.grHistory.Name = "grHistory";
            this.grHistory.SelectedIndex = -1;
            this.grHistory.Size = new System.Drawing.Size(390, 115);
            this.grHistory.SummaryColumns = null;
            this.grHistory.TabIndex = 10;
            this.grHistory.Tooltip = "";
            this.grHistory.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grHistory.Visible_ToolBar = true;
            // 
            // elementHost1
            // 
            this.elementHost1.Location = new System.Drawing.Point(0, 18);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(385, 115);
            this.elementHost1.TabIndex = 16;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.logAggregator1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tvSEQ);
            this.ultraTabPageControl2.Controls.Add(this.bar3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(780, 421);
            // 
            // tvSEQ
            // 
            this.tvSEQ.AllowDrop = true;
            this.tvSEQ.AllowNodeDrop = false;
            this.tvSEQ.AutoBringNodeIntoView = false;
            this.tvSEQ.AutoCheckChildNodes = true;
            this.tvSEQ.BackColor = System.Drawing.Color.Transparent;
            this.tvSEQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSEQ.Location = new System.Drawing.Point(0, 28);
            this.tvSEQ.Name = "tvSEQ";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.None;
            treeExNode1.Image_Left = null;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "SEQ";
            treeExNode1.Nodes = new Library.TreeExNode[0];
            treeExNode1.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "Sequential Processor";
            this.tvSEQ.NodesEx = new Library.TreeExNode[] {
        treeExNode1};
            this.tvSEQ.Size = new System.Drawing.Size(780, 393);
            this.tvSEQ.TabIndex = 0;
            // 
            // bar3
            // 
            this.bar3.AntiAlias = true;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboAdd2,
            this.btnAdd2});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(780, 28);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 3;
            this.bar3.TabStop = false;
            this.bar3.Text = "bar3";
            // 
            // cboAdd2
            // 
            this.cboAdd2.ComboWidth = 250;
            this.cboAdd2.DropDownHeight = 106;
            this.cboAdd2.ItemHeight = 17;
            this.cboAdd2.Name = "cboAdd2";
            // 
            // btnAdd2
            // 
            this.btnAdd2.Enabled = false;
            this.btnAdd2.Image = global::NortaLor.Properties.Resources.add2;
            this.btnAdd2.Name = "btnAdd2";
            this.btnAdd2.Text = "buttonItem2";
            this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridReport1);
            this.ultraTabPageControl1.Controls.Add(this.bar2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(780, 421);
            // 
            // gridReport1
            // 
            this.gridReport1.AllowDrop = true;
            this.gridReport1.AllowSelection = true;
            this.gridReport1.AllowSelectionDrag = false;
            this.gridReport1.AllowSorting = true;
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "";
            this.gridReport1.HiddenColumns = new string[] {
        "ID"};
            this.gridReport1.HideColors = false;
            this.gridReport1.Location = new System.Drawing.Point(0, 28);
            this.gridReport1.MultiSelection = true;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(780, 393);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 1;
            this.gridReport1.Tooltip = "Double-Click on a process and view the associated csv files.";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboAdd,
            this.btnAdd});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(780, 28);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 2;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // cboAdd
            // 
            this.cboAdd.ComboWidth = 250;
            this.cboAdd.DropDownHeight = 106;
            this.cboAdd.ItemHeight = 17;
            this.cboAdd.Name = "cboAdd";
            this.cboAdd.Click += new System.EventHandler(this.cboAdd_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Image = global::NortaLor.Properties.Resources.add2;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "buttonItem2";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.importExport_Workflow1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(780, 421);
            // 
            // importExport_Workflow1
            // 
            this.importExport_Workflow1.BackColor = System.Drawing.Color.Transparent;
            this.importExport_Workflow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importExport_Workflow1.Location = new System.Drawing.Point(0, 0);
            this.importExport_Workflow1.Name = "importExport_Workflow1";
            this.importExport_Workflow1.Size = new System.Drawing.Size(780, 421);
            this.importExport_Workflow1.TabIndex = 0;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.btnSequential,
            this.btnParallel,
            this.btnWorkflow,
            this.btnStart,
            this.btnStop,
            this.btnOpen,
            this.btnCopy});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(780, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnNew
            // 
            this.btnNew.AutoExpandOnClick = true;
            this.btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNew.Image = global::NortaLor.Properties.Resources.file;
            this.btnNew.Name = "btnNew";
            this.btnNew.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNewF,
            this.btnOpenF,
            this.btnSaveF,
            this.buttonItem1,
            this.btnImportDTF,
            this.btnExportDTF});
            this.btnNew.Text = "File...";
            // 
            // btnNewF
            // 
            this.btnNewF.Image = global::NortaLor.Properties.Resources.document_add;
            this.btnNewF.Name = "btnNewF";
            this.btnNewF.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnImport,
            this.btnExport});
            this.btnNewF.Text = "New...";
            // 
            // btnImport
            // 
            this.btnImport.Image = global::NortaLor.Properties.Resources.data_into;
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "Data-Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Image = global::NortaLor.Properties.Resources.data_out;
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "Data-Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnOpenF
            // 
            this.btnOpenF.Image = global::NortaLor.Properties.Resources.open_in_browse;
            this.btnOpenF.Name = "btnOpenF";
            this.btnOpenF.Text = "Load file(s)";
            this.btnOpenF.Click += new System.EventHandler(this.btnOpenF_Click);
            // 
            // btnSaveF
            // 
            this.btnSaveF.Image = global::NortaLor.Properties.Resources.SaveAll;
            this.btnSaveF.Name = "btnSaveF";
            this.btnSaveF.Text = "Save to folder";
            this.btnSaveF.Click += new System.EventHandler(this.btnSaveF_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.BeginGroup = true;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSchedExp,
            this.btnSchedImp});
            this.buttonItem1.Text = "Schedule...";
            // 
            // btnSchedExp
            // 
            this.btnSchedExp.Name = "btnSchedExp";
            this.btnSchedExp.Text = "Data-Export";
            this.btnSchedExp.Click += new System.EventHandler(this.btnSchedExp_Click);
            // 
            // btnSchedImp
            // 
            this.btnSchedImp.Name = "btnSchedImp";
            this.btnSchedImp.Text = "Data-Import";
            this.btnSchedImp.Click += new System.EventHandler(this.btnSchedImp_Click);
            // 
            // btnSequential
            // 
            this.btnSequential.AutoCheckOnClick = true;
            this.btnSequential.BeginGroup = true;
            this.btnSequential.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSequential.Image = global::NortaLor.Properties.Resources.Sequential16;
            this.btnSequential.Name = "btnSequential";
            this.btnSequential.OptionGroup = "p";
            this.btnSequential.Text = "Sequential";
            this.btnSequential.Tooltip = "Sequential processing of files";
            this.btnSequential.Click += new System.EventHandler(this.btnSequential_Click);
            // 
            // btnParallel
            // 
            this.btnParallel.AutoCheckOnClick = true;
            this.btnParallel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnParallel.Image = global::NortaLor.Properties.Resources.Parallel16;
            this.btnParallel.Name = "btnParallel";
            this.btnParallel.OptionGroup = "p";
            this.btnParallel.Text = "Parallel";
            this.btnParallel.Tooltip = "Parallel processing of files";
            this.btnParallel.Click += new System.EventHandler(this.btnParallel_Click);
            // 
            // btnWorkflow
            // 
            this.btnWorkflow.AutoCheckOnClick = true;
            this.btnWorkflow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnWorkflow.Image = global::NortaLor.Properties.Resources.atom1;
            this.btnWorkflow.Name = "btnWorkflow";
            this.btnWorkflow.OptionGroup = "p";
            this.btnWorkflow.Text = "Workflow";
            this.btnWorkflow.Click += new System.EventHandler(this.btnWorkflow_Click);
            // 
            // btnStart
            // 
            this.btnStart.BeginGroup = true;
            this.btnStart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStart.Enabled = false;
            this.btnStart.Image = global::NortaLor.Properties.Resources.Play2;
            this.btnStart.ImageFixedSize = new System.Drawing.Size(11, 11);
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStop.Enabled = false;
            this.btnStop.Image = global::NortaLor.Properties.Resources.Stop2;
            this.btnStop.ImageFixedSize = new System.Drawing.Size(9, 9);
            this.btnStop.Name = "btnStop";
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.BeginGroup = true;
            this.btnOpen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOpen.Enabled = false;
            this.btnOpen.Image = global::NortaLor.Properties.Resources.Open;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Text = "Open input/output files";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = global::NortaLor.Properties.Resources.copy_16;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Text = "Copy Remarks";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // img16_16_jkp_mac_doc
            // 
            this.img16_16_jkp_mac_doc.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img16_16_jkp_mac_doc.ImageStream")));
            this.img16_16_jkp_mac_doc.TransparentColor = System.Drawing.Color.Transparent;
            this.img16_16_jkp_mac_doc.Images.SetKeyName(0, "jkp-logo16.gif");
            this.img16_16_jkp_mac_doc.Images.SetKeyName(1, "macmillianLogo16.gif");
            this.img16_16_jkp_mac_doc.Images.SetKeyName(2, "document_add_16.png");
            this.img16_16_jkp_mac_doc.Images.SetKeyName(3, "network link.png");
            // 
            // img14_16_custom
            // 
            this.img14_16_custom.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img14_16_custom.ImageStream")));
            this.img14_16_custom.TransparentColor = System.Drawing.Color.Transparent;
            this.img14_16_custom.Images.SetKeyName(0, "Page-unlimited.gif");
            // 
            // img15_12_blurb
            // 
            this.img15_12_blurb.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img15_12_blurb.ImageStream")));
            this.img15_12_blurb.TransparentColor = System.Drawing.Color.Transparent;
            this.img15_12_blurb.Images.SetKeyName(0, "Book.gif");
            // 
            // img37_16_Sage
            // 
            this.img37_16_Sage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img37_16_Sage.ImageStream")));
            this.img37_16_Sage.TransparentColor = System.Drawing.Color.Transparent;
            this.img37_16_Sage.Images.SetKeyName(0, "SageLogo16.gif");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "data into.png");
            this.imageList1.Images.SetKeyName(1, "data out.png");
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.AutoHideDelay = 0;
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
            dockAreaPane1.DockedBefore = new System.Guid("374018e2-3b10-44f6-8448-18ba0cee4065");
            dockableControlPane1.Control = this.ContentPanel;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 261, 544, 309);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "ContentPanel";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(358, 584);
            dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            dockableControlPane2.Control = this.grHistory;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 189, 549, 156);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "Process History";
            dockableControlPane3.Control = this.elementHost1;
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(193, 118, 404, 100);
            dockableControlPane3.Size = new System.Drawing.Size(99, 100);
            dockableControlPane3.Text = "All Remarks";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2,
            dockableControlPane3});
            dockAreaPane2.SelectedTabIndex = 1;
            dockAreaPane2.Size = new System.Drawing.Size(780, 133);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            // 
            // _ImportExportCSVUnpinnedTabAreaLeft
            // 
            this._ImportExportCSVUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ImportExportCSVUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ImportExportCSVUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._ImportExportCSVUnpinnedTabAreaLeft.Name = "_ImportExportCSVUnpinnedTabAreaLeft";
            this._ImportExportCSVUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._ImportExportCSVUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 584);
            this._ImportExportCSVUnpinnedTabAreaLeft.TabIndex = 3;
            // 
            // _ImportExportCSVUnpinnedTabAreaRight
            // 
            this._ImportExportCSVUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ImportExportCSVUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ImportExportCSVUnpinnedTabAreaRight.Location = new System.Drawing.Point(1143, 0);
            this._ImportExportCSVUnpinnedTabAreaRight.Name = "_ImportExportCSVUnpinnedTabAreaRight";
            this._ImportExportCSVUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._ImportExportCSVUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 584);
            this._ImportExportCSVUnpinnedTabAreaRight.TabIndex = 4;
            // 
            // _ImportExportCSVUnpinnedTabAreaTop
            // 
            this._ImportExportCSVUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ImportExportCSVUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ImportExportCSVUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._ImportExportCSVUnpinnedTabAreaTop.Name = "_ImportExportCSVUnpinnedTabAreaTop";
            this._ImportExportCSVUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._ImportExportCSVUnpinnedTabAreaTop.Size = new System.Drawing.Size(1143, 0);
            this._ImportExportCSVUnpinnedTabAreaTop.TabIndex = 5;
            // 
            // _ImportExportCSVUnpinnedTabAreaBottom
            // 
            this._ImportExportCSVUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ImportExportCSVUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ImportExportCSVUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 584);
            this._ImportExportCSVUnpinnedTabAreaBottom.Name = "_ImportExportCSVUnpinnedTabAreaBottom";
            this._ImportExportCSVUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._ImportExportCSVUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1143, 0);
            this._ImportExportCSVUnpinnedTabAreaBottom.TabIndex = 6;
            // 
            // _ImportExportCSVAutoHideControl
            // 
            this._ImportExportCSVAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ImportExportCSVAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._ImportExportCSVAutoHideControl.Name = "_ImportExportCSVAutoHideControl";
            this._ImportExportCSVAutoHideControl.Owner = this.ultraDockManager1;
            this._ImportExportCSVAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._ImportExportCSVAutoHideControl.TabIndex = 7;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow3);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(780, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(363, 584);
            this.windowDockingArea2.TabIndex = 11;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.ContentPanel);
            this.dockableWindow3.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.ultraDockManager1;
            this.dockableWindow3.Size = new System.Drawing.Size(358, 584);
            this.dockableWindow3.TabIndex = 16;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.grHistory);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(390, 133);
            this.dockableWindow2.TabIndex = 17;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabControl1.Controls.Add(this.ultraTabPageControl1);
            this.tabControl1.Controls.Add(this.ultraTabPageControl2);
            this.tabControl1.Controls.Add(this.ultraTabPageControl3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabControl1.Size = new System.Drawing.Size(780, 421);
            this.tabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabControl1.TabIndex = 12;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Sequential Processing";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Parallel Processing";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "tab1";
            this.tabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(780, 421);
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 446);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(780, 138);
            this.windowDockingArea1.TabIndex = 15;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.elementHost1);
            this.dockableWindow1.Location = new System.Drawing.Point(395, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(385, 133);
            this.dockableWindow1.TabIndex = 18;
            // 
            // btnImportDTF
            // 
            this.btnImportDTF.BeginGroup = true;
            this.btnImportDTF.Name = "btnImportDTF";
            this.btnImportDTF.Text = "Import DTF";
            this.btnImportDTF.Click += new System.EventHandler(this.btnImportDTF_Click);
            // 
            // btnExportDTF
            // 
            this.btnExportDTF.Name = "btnExportDTF";
            this.btnExportDTF.Text = "Export DTF";
            this.btnExportDTF.Click += new System.EventHandler(this.btnExportDTF_Click);
            // 
            // ImportExportCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._ImportExportCSVAutoHideControl);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._ImportExportCSVUnpinnedTabAreaTop);
            this.Controls.Add(this._ImportExportCSVUnpinnedTabAreaBottom);
            this.Controls.Add(this._ImportExportCSVUnpinnedTabAreaLeft);
            this.Controls.Add(this._ImportExportCSVUnpinnedTabAreaRight);
            this.Name = "ImportExportCSV";
            this.Size = new System.Drawing.Size(1143, 584);
            this.Load += new System.EventHandler(this.ImportExportCSV_Load);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Bar bar1;
        private Library.GridReport gridReport1;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnStop;
        private DevComponents.DotNetBar.ButtonItem btnStart;
        private DevComponents.DotNetBar.ButtonItem btnImport;
        private DevComponents.DotNetBar.ButtonItem btnExport;
        private System.Windows.Forms.ImageList img16_16_jkp_mac_doc;
        private System.Windows.Forms.ImageList img14_16_custom;
        private System.Windows.Forms.ImageList img15_12_blurb;
        private System.Windows.Forms.ImageList img37_16_Sage;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonItem btnOpen;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ImportExportCSVAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ImportExportCSVUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ImportExportCSVUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ImportExportCSVUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ImportExportCSVUnpinnedTabAreaRight;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private DevComponents.DotNetBar.ButtonItem btnNewF;
        private DevComponents.DotNetBar.ButtonItem btnOpenF;
        private DevComponents.DotNetBar.ButtonItem btnSaveF;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btnSchedExp;
        private DevComponents.DotNetBar.ButtonItem btnSchedImp;
        private Library.GridReport grHistory;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private System.Windows.Forms.Timer timer2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Library.TreeViewEx tvSEQ;
        private DevComponents.DotNetBar.ButtonItem btnParallel;
        private DevComponents.DotNetBar.ButtonItem btnSequential;
        private Library.XmlDocEditor ContentPanel;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private DevComponents.DotNetBar.ButtonItem btnWorkflow;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ImportExport_Workflow importExport_Workflow1;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ComboBoxItem cboAdd;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ComboBoxItem cboAdd2;
        private DevComponents.DotNetBar.ButtonItem btnAdd2;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private WrappedLibraryWPF.LogAggregator logAggregator1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private DevComponents.DotNetBar.ButtonItem btnImportDTF;
        private DevComponents.DotNetBar.ButtonItem btnExportDTF;
    }
}
