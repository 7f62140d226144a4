namespace NortaLor
{
    partial class CRM_Listing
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("ea605acf-1f09-467d-8afe-17b7a2d79778"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("24683fec-f3fe-47cd-bdc2-30e3518e3e3b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("ea605acf-1f09-467d-8afe-17b7a2d79778"), 0);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("baf180af-706b-4171-bafa-85f89e650574"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fc13a6a2-fa9c-4bbf-860f-bb70b0f47957"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("baf180af-706b-4171-bafa-85f89e650574"), -1);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.simpleSearchBox1 = new NortaLor.SimpleSearchBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.criteria_Pack1 = new Library.Criteria_Pack();
            this.pnlCriteria = new System.Windows.Forms.Panel();
            this.optCriteria = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabSearch = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.optLookup = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._CRM_ListingUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CRM_ListingUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CRM_ListingUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CRM_ListingUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CRM_ListingAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.btnActions = new DevComponents.DotNetBar.ButtonItem();
            this.lblTitle = new DevComponents.DotNetBar.LabelItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridReport1 = new Library.GridReport();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.newSupportCaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newOpportunityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSearch)).BeginInit();
            this.tabSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.simpleSearchBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(767, 131);
            // 
            // simpleSearchBox1
            // 
            this.simpleSearchBox1.BackColor = System.Drawing.Color.Transparent;
            this.simpleSearchBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleSearchBox1.Location = new System.Drawing.Point(0, 0);
            this.simpleSearchBox1.Name = "simpleSearchBox1";
            this.simpleSearchBox1.Size = new System.Drawing.Size(767, 131);
            this.simpleSearchBox1.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.criteria_Pack1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(767, 131);
            // 
            // criteria_Pack1
            // 
            this.criteria_Pack1.AutoScroll = true;
            this.criteria_Pack1.BackColor = System.Drawing.Color.Transparent;
            this.criteria_Pack1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.criteria_Pack1.Location = new System.Drawing.Point(0, 0);
            this.criteria_Pack1.Name = "criteria_Pack1";
            this.criteria_Pack1.Size = new System.Drawing.Size(767, 131);
            this.criteria_Pack1.TabIndex = 8;
            this.criteria_Pack1.Value = "";
            this.criteria_Pack1.ValueXML = "<CRITERIA_PACK>\r\n</CRITERIA_PACK>\r\n";
            // 
            // pnlCriteria
            // 
            this.pnlCriteria.BackColor = System.Drawing.SystemColors.Window;
            this.pnlCriteria.Controls.Add(this.optCriteria);
            this.pnlCriteria.Controls.Add(this.tabSearch);
            this.pnlCriteria.Controls.Add(this.optLookup);
            this.pnlCriteria.Location = new System.Drawing.Point(0, 18);
            this.pnlCriteria.Name = "pnlCriteria";
            this.pnlCriteria.Size = new System.Drawing.Size(773, 162);
            this.pnlCriteria.TabIndex = 16;
            // 
            // optCriteria
            // 
            this.optCriteria.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optCriteria.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optCriteria.Location = new System.Drawing.Point(125, 3);
            this.optCriteria.Name = "optCriteria";
            this.optCriteria.Size = new System.Drawing.Size(116, 19);
            this.optCriteria.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optCriteria.TabIndex = 9;
            this.optCriteria.Text = "Use record criteria";
            this.optCriteria.CheckedChanged += new System.EventHandler(this.optCriteria_CheckedChanged);
            // 
            // tabSearch
            // 
            this.tabSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSearch.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSearch.Controls.Add(this.ultraTabPageControl2);
            this.tabSearch.Controls.Add(this.ultraTabPageControl1);
            this.tabSearch.Location = new System.Drawing.Point(3, 26);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSearch.Size = new System.Drawing.Size(767, 131);
            this.tabSearch.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabSearch.TabIndex = 10;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            this.tabSearch.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(767, 131);
            // 
            // optLookup
            // 
            this.optLookup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optLookup.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optLookup.Checked = true;
            this.optLookup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optLookup.CheckValue = "Y";
            this.optLookup.Location = new System.Drawing.Point(3, 3);
            this.optLookup.Name = "optLookup";
            this.optLookup.Size = new System.Drawing.Size(116, 19);
            this.optLookup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optLookup.TabIndex = 9;
            this.optLookup.Text = "Simple look-up";
            this.optLookup.CheckedChanged += new System.EventHandler(this.optLookup_CheckedChanged);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(0, 18);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGrid1.Size = new System.Drawing.Size(269, 232);
            this.propertyGrid1.TabIndex = 2;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.BorderStyleSplitterBars = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.WindowsVista;
            dockAreaPane1.DockedBefore = new System.Guid("baf180af-706b-4171-bafa-85f89e650574");
            dockableControlPane1.Control = this.pnlCriteria;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 665, 189);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Search for item...";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(773, 180);
            dockableControlPane2.Control = this.propertyGrid1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(578, 42, 177, 327);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "Property";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane2.Size = new System.Drawing.Size(269, 250);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.WindowsVista;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.WindowsVista;
            // 
            // _CRM_ListingUnpinnedTabAreaLeft
            // 
            this._CRM_ListingUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._CRM_ListingUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CRM_ListingUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._CRM_ListingUnpinnedTabAreaLeft.Name = "_CRM_ListingUnpinnedTabAreaLeft";
            this._CRM_ListingUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._CRM_ListingUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 435);
            this._CRM_ListingUnpinnedTabAreaLeft.TabIndex = 3;
            // 
            // _CRM_ListingUnpinnedTabAreaRight
            // 
            this._CRM_ListingUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._CRM_ListingUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CRM_ListingUnpinnedTabAreaRight.Location = new System.Drawing.Point(773, 0);
            this._CRM_ListingUnpinnedTabAreaRight.Name = "_CRM_ListingUnpinnedTabAreaRight";
            this._CRM_ListingUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._CRM_ListingUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 435);
            this._CRM_ListingUnpinnedTabAreaRight.TabIndex = 4;
            // 
            // _CRM_ListingUnpinnedTabAreaTop
            // 
            this._CRM_ListingUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._CRM_ListingUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CRM_ListingUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._CRM_ListingUnpinnedTabAreaTop.Name = "_CRM_ListingUnpinnedTabAreaTop";
            this._CRM_ListingUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._CRM_ListingUnpinnedTabAreaTop.Size = new System.Drawing.Size(773, 0);
            this._CRM_ListingUnpinnedTabAreaTop.TabIndex = 5;
            // 
            // _CRM_ListingUnpinnedTabAreaBottom
            // 
            this._CRM_ListingUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._CRM_ListingUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CRM_ListingUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 435);
            this._CRM_ListingUnpinnedTabAreaBottom.Name = "_CRM_ListingUnpinnedTabAreaBottom";
            this._CRM_ListingUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._CRM_ListingUnpinnedTabAreaBottom.Size = new System.Drawing.Size(773, 0);
            this._CRM_ListingUnpinnedTabAreaBottom.TabIndex = 6;
            // 
            // _CRM_ListingAutoHideControl
            // 
            this._CRM_ListingAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CRM_ListingAutoHideControl.Location = new System.Drawing.Point(0, 23);
            this._CRM_ListingAutoHideControl.Name = "_CRM_ListingAutoHideControl";
            this._CRM_ListingAutoHideControl.Owner = this.ultraDockManager1;
            this._CRM_ListingAutoHideControl.Size = new System.Drawing.Size(773, 126);
            this._CRM_ListingAutoHideControl.TabIndex = 7;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.btnEdit,
            this.btnRefresh,
            this.btnActions,
            this.lblTitle});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(499, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 11;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnNew
            // 
            this.btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNew.Image = global::NortaLor.Properties.Resources.document_add;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Add New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::NortaLor.Properties.Resources.document_write;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit...";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BeginGroup = true;
            this.btnRefresh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRefresh.Image = global::NortaLor.Properties.Resources.refresh;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Refresh List";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnActions
            // 
            this.btnActions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnActions.Image = global::NortaLor.Properties.Resources.applications1;
            this.btnActions.Name = "btnActions";
            this.btnActions.Text = "Actions...";
            this.btnActions.Visible = false;
            this.btnActions.Click += new System.EventHandler(this.btnActions_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BeginGroup = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "...";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridReport1);
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 185);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(499, 250);
            this.panel1.TabIndex = 12;
            // 
            // gridReport1
            // 
            this.gridReport1.AllowSelection = true;
            this.gridReport1.AllowSelectionDrag = false;
            this.gridReport1.AllowSorting = true;
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridReport1.DataSource = null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "";
            this.gridReport1.HiddenColumns = null;
            this.gridReport1.HideColors = false;
            this.gridReport1.Location = new System.Drawing.Point(0, 25);
            this.gridReport1.MultiSelection = true;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(499, 225);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 1;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.newSupportCaseToolStripMenuItem,
            this.newOpportunityToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(172, 120);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // addNewToolStripMenuItem
            // 
            this.addNewToolStripMenuItem.Name = "addNewToolStripMenuItem";
            this.addNewToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.addNewToolStripMenuItem.Text = "Add New...";
            this.addNewToolStripMenuItem.Click += new System.EventHandler(this.addNewToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.editToolStripMenuItem.Text = "Edit...";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.deleteToolStripMenuItem.Text = "Delete...";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(168, 6);
            // 
            // newSupportCaseToolStripMenuItem
            // 
            this.newSupportCaseToolStripMenuItem.Name = "newSupportCaseToolStripMenuItem";
            this.newSupportCaseToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.newSupportCaseToolStripMenuItem.Text = "New Support Case";
            this.newSupportCaseToolStripMenuItem.Click += new System.EventHandler(this.newSupportCaseToolStripMenuItem_Click);
            // 
            // newOpportunityToolStripMenuItem
            // 
            this.newOpportunityToolStripMenuItem.Name = "newOpportunityToolStripMenuItem";
            this.newOpportunityToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.newOpportunityToolStripMenuItem.Text = "New Opportunity";
            this.newOpportunityToolStripMenuItem.Click += new System.EventHandler(this.newOpportunityToolStripMenuItem_Click);
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.pnlCriteria);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(773, 180);
            this.dockableWindow2.TabIndex = 19;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(773, 185);
            this.windowDockingArea1.TabIndex = 15;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.propertyGrid1);
            this.dockableWindow1.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(269, 250);
            this.dockableWindow1.TabIndex = 20;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Controls.Add(this.dockableWindow1);
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea3.Location = new System.Drawing.Point(499, 185);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.ultraDockManager1;
            this.windowDockingArea3.Size = new System.Drawing.Size(274, 250);
            this.windowDockingArea3.TabIndex = 18;
            // 
            // CRM_Listing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._CRM_ListingAutoHideControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.windowDockingArea3);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._CRM_ListingUnpinnedTabAreaTop);
            this.Controls.Add(this._CRM_ListingUnpinnedTabAreaBottom);
            this.Controls.Add(this._CRM_ListingUnpinnedTabAreaLeft);
            this.Controls.Add(this._CRM_ListingUnpinnedTabAreaRight);
            this.Name = "CRM_Listing";
            this.Size = new System.Drawing.Size(773, 435);
            this.Load += new System.EventHandler(this.CRM_Listing_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlCriteria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSearch)).EndInit();
            this.tabSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Library.GridReport gridReport1;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _CRM_ListingUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _CRM_ListingUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _CRM_ListingUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _CRM_ListingUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _CRM_ListingAutoHideControl;
        private Library.Criteria_Pack criteria_Pack1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private DevComponents.DotNetBar.ButtonItem btnRefresh;
        private DevComponents.DotNetBar.LabelItem lblTitle;
        private DevComponents.DotNetBar.ButtonItem btnEdit;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newSupportCaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newOpportunityToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonItem btnActions;
        private System.Windows.Forms.Panel pnlCriteria;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSearch;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private DevComponents.DotNetBar.Controls.CheckBoxX optCriteria;
        private DevComponents.DotNetBar.Controls.CheckBoxX optLookup;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private SimpleSearchBox simpleSearchBox1;
    }
}
