namespace NortaLor
{
    partial class DigitalAsset_Site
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalAsset_Site));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("e1d5e9bc-b83e-451d-b884-02c3c67cb8db"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("ea559dd1-f2df-4fec-a9bf-6db6b002bd4e"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e1d5e9bc-b83e-451d-b884-02c3c67cb8db"), -1);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.crumbBar1 = new DevComponents.DotNetBar.CrumbBar();
            this.crumbBarItem1 = new DevComponents.DotNetBar.CrumbBarItem();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblSearch = new Infragistics.Win.Misc.UltraLabel();
            this.Search = new DevComponents.DotNetBar.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tvCatg = new DAM_CategoryTree();
            this.panel7 = new System.Windows.Forms.Panel();
            this.bar4 = new DevComponents.DotNetBar.Bar();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.lblScreen = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.lblItems = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.lblSel = new DevComponents.DotNetBar.LabelItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtCatgFind = new Library.SearchBox();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnLayers = new DevComponents.DotNetBar.ButtonItem();
            this.btnLayer1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnLayer2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnLayer3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnLayer4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnLayer5 = new DevComponents.DotNetBar.ButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1_Fill_Panel = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtFilter = new Library.RecordFinder();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.chkSearchAllCatg = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkIncSub = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkUseCatg = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkUseKwd = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkUseRate = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkUseDesc = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkUseAcct = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkUseStk = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkReset = new DevComponents.DotNetBar.CheckBoxItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txtAssetFind = new Library.SearchBox();
            this.tabCrumb = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.ribbonBar6 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.btnScan = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsume = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsumeFolders = new DevComponents.DotNetBar.ButtonItem();
            this.btnOnline = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar5 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.btnShare = new DevComponents.DotNetBar.ButtonItem();
            this.cboFormats = new DevComponents.DotNetBar.ComboBoxItem();
            this.itemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            this.btnUpload = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnExport = new DevComponents.DotNetBar.ButtonItem();
            this.btnExportFolders = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.mnuDisplay = new DevComponents.DotNetBar.ButtonItem();
            this.mnuMove = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer13 = new DevComponents.DotNetBar.ItemContainer();
            this.mnuDelete = new DevComponents.DotNetBar.ButtonItem();
            this.mnuDeleteFolder = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer10 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.chkUseImage = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkUsePDF = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.chkUseMultiMedia = new DevComponents.DotNetBar.CheckBoxItem();
            this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.btnPages = new DevComponents.DotNetBar.ButtonItem();
            this.btnPage1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPage2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPage3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPage10 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPage0 = new DevComponents.DotNetBar.ButtonItem();
            this.cboPages = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.btnSpread = new DevComponents.DotNetBar.ButtonItem();
            this.btnSmall = new DevComponents.DotNetBar.ButtonItem();
            this.btnMedium = new DevComponents.DotNetBar.ButtonItem();
            this.btnLarge = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.btnshowAll = new DevComponents.DotNetBar.ButtonItem();
            this.btnSelectAll = new DevComponents.DotNetBar.ButtonItem();
            this.btnShowProp = new DevComponents.DotNetBar.ButtonItem();
            this.btnShowPrev = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.btnAssets = new DevComponents.DotNetBar.ButtonItem();
            this.lblCaption = new DevComponents.DotNetBar.LabelItem();
            this.btnPreview = new DevComponents.DotNetBar.ButtonItem();
            this.btnMove = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnExport2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnShare2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnUpload2 = new DevComponents.DotNetBar.ButtonItem();
            this.lvAssets = new DigitalAsset_Panel();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._DigitalAsset_SiteUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DigitalAsset_SiteUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DigitalAsset_SiteUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DigitalAsset_SiteUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DigitalAsset_SiteAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.Search.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel1_Fill_Panel.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCrumb)).BeginInit();
            this.tabCrumb.SuspendLayout();
            this.ribbonClientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.crumbBar1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1097, 24);
            // 
            // crumbBar1
            // 
            this.crumbBar1.AutoSize = true;
            this.crumbBar1.BackColor = System.Drawing.Color.Transparent;
            this.crumbBar1.BackgroundStyle.Class = "CrumbBarBackgroundKey";
            this.crumbBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.crumbBar1.ContainerControlProcessDialogKey = true;
            this.crumbBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crumbBar1.Items.Add(this.crumbBarItem1);
            this.crumbBar1.Location = new System.Drawing.Point(0, 0);
            this.crumbBar1.Name = "crumbBar1";
            this.crumbBar1.SelectedItem = this.crumbBarItem1;
            this.crumbBar1.Size = new System.Drawing.Size(1097, 24);
            this.crumbBar1.Style = DevComponents.DotNetBar.eCrumbBarStyle.Office2007;
            this.crumbBar1.TabIndex = 1;
            this.crumbBar1.SelectedItemChanged += new DevComponents.DotNetBar.CrumBarSelectionEventHandler(this.crumbBar1_SelectedItemChanged_1);
            // 
            // crumbBarItem1
            // 
            this.crumbBarItem1.Image = global::NortaLor.Properties.Resources.folder;
            this.crumbBarItem1.Name = "crumbBarItem1";
            this.crumbBarItem1.Text = "All";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.lblSearch);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1097, 24);
            // 
            // lblSearch
            // 
            appearance1.BackColor = System.Drawing.Color.Yellow;
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.Image = global::NortaLor.Properties.Resources.Find;
            appearance1.TextVAlignAsString = "Middle";
            this.lblSearch.Appearance = appearance1;
            this.lblSearch.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearch.Location = new System.Drawing.Point(0, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(1097, 24);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Search for:";
            this.lblSearch.Click += new System.EventHandler(this.lblSearch_Click);
            // 
            // Search
            // 
            this.Search.CanvasColor = System.Drawing.SystemColors.Control;
            this.Search.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Search.Controls.Add(this.panel3);
            this.Search.Controls.Add(this.panel7);
            this.Search.Controls.Add(this.panel2);
            this.Search.Controls.Add(this.panel1);
            this.Search.Location = new System.Drawing.Point(0, 18);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(257, 486);
            this.Search.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Search.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Search.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Search.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Search.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Search.Style.GradientAngle = 90;
            this.Search.TabIndex = 16;
            this.Search.Click += new System.EventHandler(this.panelEx1_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.tvCatg);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 71);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(257, 388);
            this.panel3.TabIndex = 8;
            // 
            // tvCatg
            // 
            this.tvCatg.BackColor = System.Drawing.Color.Transparent;
            this.tvCatg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCatg.Location = new System.Drawing.Point(3, 3);
            this.tvCatg.Name = "tvCatg";
            this.tvCatg.Size = new System.Drawing.Size(251, 382);
            this.tvCatg.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.bar4);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 459);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(257, 27);
            this.panel7.TabIndex = 8;
            // 
            // bar4
            // 
            this.bar4.AntiAlias = true;
            this.bar4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar4.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            this.bar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem4,
            this.lblScreen,
            this.buttonItem4,
            this.labelItem3,
            this.lblItems,
            this.buttonItem3,
            this.labelItem5,
            this.lblSel});
            this.bar4.Location = new System.Drawing.Point(0, 0);
            this.bar4.Name = "bar4";
            this.bar4.RoundCorners = false;
            this.bar4.Size = new System.Drawing.Size(257, 25);
            this.bar4.Stretch = true;
            this.bar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar4.TabIndex = 9;
            this.bar4.TabStop = false;
            this.bar4.Text = "bar4";
            this.bar4.ItemClick += new System.EventHandler(this.bar4_ItemClick);
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "Screen";
            // 
            // lblScreen
            // 
            this.lblScreen.Name = "lblScreen";
            this.lblScreen.Text = "1/1";
            // 
            // buttonItem4
            // 
            this.buttonItem4.BeginGroup = true;
            this.buttonItem4.Enabled = false;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "    ";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "Items:";
            // 
            // lblItems
            // 
            this.lblItems.Name = "lblItems";
            this.lblItems.Text = "0";
            // 
            // buttonItem3
            // 
            this.buttonItem3.BeginGroup = true;
            this.buttonItem3.Enabled = false;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "    ";
            // 
            // labelItem5
            // 
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = "Selected:";
            // 
            // lblSel
            // 
            this.lblSel.Name = "lblSel";
            this.lblSel.Text = "0";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtCatgFind);
            this.panel2.Controls.Add(this.bar2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(257, 23);
            this.panel2.TabIndex = 8;
            // 
            // txtCatgFind
            // 
            this.txtCatgFind.BackColor = System.Drawing.Color.Transparent;
            this.txtCatgFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCatgFind.Location = new System.Drawing.Point(43, 0);
            this.txtCatgFind.Name = "txtCatgFind";
            this.txtCatgFind.Size = new System.Drawing.Size(214, 22);
            this.txtCatgFind.TabIndex = 0;
            this.txtCatgFind.ToolTip = "";
            this.txtCatgFind.WatermarkText = "Category Search";
            this.txtCatgFind.Load += new System.EventHandler(this.searchBox1_Load);
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLayers});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.Size = new System.Drawing.Size(43, 22);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 7;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // btnLayers
            // 
            this.btnLayers.AutoExpandOnClick = true;
            this.btnLayers.Image = global::NortaLor.Properties.Resources.Layers;
            this.btnLayers.Name = "btnLayers";
            this.btnLayers.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLayer1,
            this.btnLayer2,
            this.btnLayer3,
            this.btnLayer4,
            this.btnLayer5});
            this.btnLayers.Text = "Layer";
            this.btnLayers.Tooltip = "Open or close the tree up to a certain level of categories.";
            // 
            // btnLayer1
            // 
            this.btnLayer1.Image = ((System.Drawing.Image)(resources.GetObject("btnLayer1.Image")));
            this.btnLayer1.Name = "btnLayer1";
            this.btnLayer1.Text = "Layer 1";
            this.btnLayer1.Click += new System.EventHandler(this.btnLayer1_Click);
            // 
            // btnLayer2
            // 
            this.btnLayer2.Image = ((System.Drawing.Image)(resources.GetObject("btnLayer2.Image")));
            this.btnLayer2.Name = "btnLayer2";
            this.btnLayer2.Text = "Layer 2";
            this.btnLayer2.Click += new System.EventHandler(this.btnLayer2_Click);
            // 
            // btnLayer3
            // 
            this.btnLayer3.Image = ((System.Drawing.Image)(resources.GetObject("btnLayer3.Image")));
            this.btnLayer3.Name = "btnLayer3";
            this.btnLayer3.Text = "Layer 3";
            this.btnLayer3.Click += new System.EventHandler(this.btnLayer3_Click);
            // 
            // btnLayer4
            // 
            this.btnLayer4.Image = ((System.Drawing.Image)(resources.GetObject("btnLayer4.Image")));
            this.btnLayer4.Name = "btnLayer4";
            this.btnLayer4.Text = "Layer 4";
            this.btnLayer4.Click += new System.EventHandler(this.btnLayer4_Click);
            // 
            // btnLayer5
            // 
            this.btnLayer5.Image = ((System.Drawing.Image)(resources.GetObject("btnLayer5.Image")));
            this.btnLayer5.Name = "btnLayer5";
            this.btnLayer5.Text = "Layer 5";
            this.btnLayer5.Click += new System.EventHandler(this.btnLayer5_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panel1_Fill_Panel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 48);
            this.panel1.TabIndex = 7;
            // 
            // panel1_Fill_Panel
            // 
            this.panel1_Fill_Panel.Controls.Add(this.panel6);
            this.panel1_Fill_Panel.Controls.Add(this.txtAssetFind);
            this.panel1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.panel1_Fill_Panel.Name = "panel1_Fill_Panel";
            this.panel1_Fill_Panel.Padding = new System.Windows.Forms.Padding(3);
            this.panel1_Fill_Panel.Size = new System.Drawing.Size(257, 48);
            this.panel1_Fill_Panel.TabIndex = 0;
            this.panel1_Fill_Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Fill_Panel_Paint);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtFilter);
            this.panel6.Controls.Add(this.bar1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 25);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(251, 21);
            this.panel6.TabIndex = 0;
            // 
            // txtFilter
            // 
            this.txtFilter.AllowAutoHide = true;
            this.txtFilter.AllowAutoSearch = true;
            appearance2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtFilter.Appearance = appearance2;
            this.txtFilter.AutoSearchFields = new string[] {
        null};
            this.txtFilter.AutoSize = false;
            this.txtFilter.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtFilter.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance12;
            editorButton1.Width = 22;
            this.txtFilter.ButtonsRight.Add(editorButton1);
            this.txtFilter.CanCreateNew = false;
            this.txtFilter.Code_Field = null;
            this.txtFilter.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilter.DropDownHeight = 300;
            this.txtFilter.DropDownList = true;
            this.txtFilter.FinderType = EventClasses.FinderPadType.Filter;
            this.txtFilter.IsModified = true;
            this.txtFilter.Location = new System.Drawing.Point(101, 0);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Other_Fields = null;
            this.txtFilter.ReadOnly = true;
            this.txtFilter.Record_Filter = null;
            this.txtFilter.Size = new System.Drawing.Size(150, 21);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.Table_Name = "DAM_Assets";
            this.txtFilter.Title_Field = null;
            this.txtFilter.ValueChanged += new System.EventHandler(this.txtFilter_ValueChanged);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.labelItem1});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(101, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 7;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.AutoExpandOnClick = true;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkSearchAllCatg,
            this.chkIncSub,
            this.chkUseCatg,
            this.chkUseKwd,
            this.chkUseRate,
            this.chkUseDesc,
            this.chkUseAcct,
            this.chkUseStk,
            this.chkReset});
            this.buttonItem2.Text = "Options";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // chkSearchAllCatg
            // 
            this.chkSearchAllCatg.AutoCollapseOnClick = false;
            this.chkSearchAllCatg.Checked = true;
            this.chkSearchAllCatg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSearchAllCatg.Name = "chkSearchAllCatg";
            this.chkSearchAllCatg.Text = "Always search all categories";
            this.chkSearchAllCatg.Visible = false;
            this.chkSearchAllCatg.Click += new System.EventHandler(this.checkBoxItem1_Click);
            // 
            // chkIncSub
            // 
            this.chkIncSub.AutoCollapseOnClick = false;
            this.chkIncSub.Checked = true;
            this.chkIncSub.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncSub.Enabled = false;
            this.chkIncSub.Name = "chkIncSub";
            this.chkIncSub.Text = "Include sub-categories";
            this.chkIncSub.Visible = false;
            // 
            // chkUseCatg
            // 
            this.chkUseCatg.AutoCollapseOnClick = false;
            this.chkUseCatg.BeginGroup = true;
            this.chkUseCatg.Checked = true;
            this.chkUseCatg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseCatg.Name = "chkUseCatg";
            this.chkUseCatg.Text = "Search category names";
            // 
            // chkUseKwd
            // 
            this.chkUseKwd.AutoCollapseOnClick = false;
            this.chkUseKwd.Checked = true;
            this.chkUseKwd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseKwd.Name = "chkUseKwd";
            this.chkUseKwd.Text = "Search keywords";
            // 
            // chkUseRate
            // 
            this.chkUseRate.AutoCollapseOnClick = false;
            this.chkUseRate.Checked = true;
            this.chkUseRate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseRate.Name = "chkUseRate";
            this.chkUseRate.Text = "Search ratings";
            // 
            // chkUseDesc
            // 
            this.chkUseDesc.AutoCollapseOnClick = false;
            this.chkUseDesc.Name = "chkUseDesc";
            this.chkUseDesc.Text = "Search descriptions";
            // 
            // chkUseAcct
            // 
            this.chkUseAcct.AutoCollapseOnClick = false;
            this.chkUseAcct.Name = "chkUseAcct";
            this.chkUseAcct.Text = "Search account codes";
            // 
            // chkUseStk
            // 
            this.chkUseStk.AutoCollapseOnClick = false;
            this.chkUseStk.Name = "chkUseStk";
            this.chkUseStk.Text = "Search stock codes";
            // 
            // chkReset
            // 
            this.chkReset.AutoCollapseOnClick = false;
            this.chkReset.BeginGroup = true;
            this.chkReset.Name = "chkReset";
            this.chkReset.Text = "Internally reset the search";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "More:";
            // 
            // txtAssetFind
            // 
            this.txtAssetFind.BackColor = System.Drawing.Color.Transparent;
            this.txtAssetFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAssetFind.Location = new System.Drawing.Point(3, 3);
            this.txtAssetFind.Name = "txtAssetFind";
            this.txtAssetFind.Size = new System.Drawing.Size(251, 22);
            this.txtAssetFind.TabIndex = 0;
            this.txtAssetFind.ToolTip = "";
            this.txtAssetFind.WatermarkText = "Search";
            // 
            // tabCrumb
            // 
            this.tabCrumb.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabCrumb.Controls.Add(this.ultraTabPageControl3);
            this.tabCrumb.Controls.Add(this.ultraTabPageControl4);
            this.tabCrumb.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabCrumb.Location = new System.Drawing.Point(0, 64);
            this.tabCrumb.Name = "tabCrumb";
            this.tabCrumb.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabCrumb.Size = new System.Drawing.Size(1097, 24);
            this.tabCrumb.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabCrumb.TabIndex = 12;
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "tab2";
            this.tabCrumb.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabCrumb.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabCrumb_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(1097, 24);
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Controls.Add(this.ribbonBar6);
            this.ribbonClientPanel1.Controls.Add(this.ribbonBar5);
            this.ribbonClientPanel1.Controls.Add(this.ribbonBar2);
            this.ribbonClientPanel1.Controls.Add(this.ribbonBar3);
            this.ribbonClientPanel1.Controls.Add(this.ribbonBar1);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(1097, 64);
            this.ribbonClientPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ribbonClientPanel1.Style.BackColorGradientAngle = 90;
            this.ribbonClientPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ribbonClientPanel1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.ribbonClientPanel1.Style.BorderBottomWidth = 1;
            this.ribbonClientPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ribbonClientPanel1.Style.BorderLeftWidth = 1;
            this.ribbonClientPanel1.Style.BorderRightWidth = 1;
            this.ribbonClientPanel1.Style.BorderTopWidth = 1;
            this.ribbonClientPanel1.Style.Class = "";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonClientPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ribbonClientPanel1.StyleMouseDown.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.ribbonClientPanel1.StyleMouseDown.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.ribbonClientPanel1.StyleMouseDown.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.ribbonClientPanel1.StyleMouseDown.Class = "";
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.ribbonClientPanel1.StyleMouseOver.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.ribbonClientPanel1.StyleMouseOver.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.ribbonClientPanel1.StyleMouseOver.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.ribbonClientPanel1.StyleMouseOver.Class = "";
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.ribbonClientPanel1.TabIndex = 9;
            // 
            // ribbonBar6
            // 
            this.ribbonBar6.AutoOverflowEnabled = true;
            this.ribbonBar6.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar6.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.BackgroundStyle.Class = "";
            this.ribbonBar6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.ContainerControlProcessDialogKey = true;
            this.ribbonBar6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer5});
            this.ribbonBar6.Location = new System.Drawing.Point(641, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(456, 64);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar6.TabIndex = 14;
            this.ribbonBar6.TitleStyle.Class = "";
            this.ribbonBar6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleStyleMouseOver.Class = "";
            this.ribbonBar6.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleVisible = false;
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.Class = "";
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnScan,
            this.buttonItem5});
            // 
            // btnScan
            // 
            this.btnScan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnScan.Image = global::NortaLor.Properties.Resources.Scanners_Cameras1;
            this.btnScan.Name = "btnScan";
            this.btnScan.Text = "WIA Support...";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.AutoExpandOnClick = true;
            this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem5.Image = global::NortaLor.Properties.Resources.import_box_24;
            this.buttonItem5.ImagePaddingVertical = 4;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConsume,
            this.btnConsumeFolders,
            this.btnOnline});
            this.buttonItem5.Text = "Import...";
            // 
            // btnConsume
            // 
            this.btnConsume.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsume.Image = global::NortaLor.Properties.Resources.image_logo;
            this.btnConsume.ImagePaddingVertical = 0;
            this.btnConsume.Name = "btnConsume";
            this.btnConsume.RibbonWordWrap = false;
            this.btnConsume.SubItemsExpandWidth = 14;
            this.btnConsume.Text = "Files only...";
            this.btnConsume.Click += new System.EventHandler(this.btnConsume_Click);
            // 
            // btnConsumeFolders
            // 
            this.btnConsumeFolders.Image = global::NortaLor.Properties.Resources.folder_import;
            this.btnConsumeFolders.Name = "btnConsumeFolders";
            this.btnConsumeFolders.Text = "Folders && Files";
            this.btnConsumeFolders.Click += new System.EventHandler(this.btnConsume2_Click);
            // 
            // btnOnline
            // 
            this.btnOnline.Image = global::NortaLor.Properties.Resources.web_download;
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Text = "Online Resource";
            this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click);
            // 
            // ribbonBar5
            // 
            this.ribbonBar5.AutoOverflowEnabled = true;
            this.ribbonBar5.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar5.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.BackgroundStyle.Class = "";
            this.ribbonBar5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.ContainerControlProcessDialogKey = true;
            this.ribbonBar5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer6,
            this.itemContainer9,
            this.itemContainer7,
            this.itemContainer13});
            this.ribbonBar5.Location = new System.Drawing.Point(391, 0);
            this.ribbonBar5.Name = "ribbonBar5";
            this.ribbonBar5.Size = new System.Drawing.Size(250, 64);
            this.ribbonBar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar5.TabIndex = 13;
            this.ribbonBar5.Text = "Selection";
            this.ribbonBar5.TitleStyle.Class = "";
            this.ribbonBar5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.TitleStyleMouseOver.Class = "";
            this.ribbonBar5.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer6
            // 
            this.itemContainer6.BackgroundStyle.Class = "";
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnShare,
            this.cboFormats});
            // 
            // btnShare
            // 
            this.btnShare.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnShare.Enabled = false;
            this.btnShare.Image = global::NortaLor.Properties.Resources.email1;
            this.btnShare.Name = "btnShare";
            this.btnShare.Text = "Share...";
            this.btnShare.Click += new System.EventHandler(this.btnShare_Click);
            // 
            // cboFormats
            // 
            this.cboFormats.ComboWidth = 100;
            this.cboFormats.DropDownHeight = 106;
            this.cboFormats.Name = "cboFormats";
            this.cboFormats.Tooltip = "Select the image format to be used for exporting, uploading and sharing files.";
            // 
            // itemContainer9
            // 
            this.itemContainer9.BackgroundStyle.Class = "";
            this.itemContainer9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer9.Name = "itemContainer9";
            this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnUpload,
            this.buttonItem1});
            // 
            // btnUpload
            // 
            this.btnUpload.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUpload.Enabled = false;
            this.btnUpload.Image = global::NortaLor.Properties.Resources.web_upload1;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Text = "Upload...";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = global::NortaLor.Properties.Resources.data_out;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExport,
            this.btnExportFolders});
            this.buttonItem1.SubItemsExpandWidth = 14;
            this.buttonItem1.Text = "Export...";
            // 
            // btnExport
            // 
            this.btnExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExport.Enabled = false;
            this.btnExport.Image = global::NortaLor.Properties.Resources.export;
            this.btnExport.ImagePaddingVertical = 4;
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "Files";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnExportFolders
            // 
            this.btnExportFolders.Enabled = false;
            this.btnExportFolders.Image = global::NortaLor.Properties.Resources.folder_export;
            this.btnExportFolders.Name = "btnExportFolders";
            this.btnExportFolders.Text = "Folders && Files";
            this.btnExportFolders.Click += new System.EventHandler(this.btnExportFolders_Click);
            // 
            // itemContainer7
            // 
            this.itemContainer7.BackgroundStyle.Class = "";
            this.itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mnuDisplay,
            this.mnuMove});
            // 
            // mnuDisplay
            // 
            this.mnuDisplay.Enabled = false;
            this.mnuDisplay.Image = global::NortaLor.Properties.Resources.computer;
            this.mnuDisplay.Name = "mnuDisplay";
            this.mnuDisplay.Tooltip = "Preview assets.";
            this.mnuDisplay.Click += new System.EventHandler(this.mnuDisplay_Click);
            // 
            // mnuMove
            // 
            this.mnuMove.Enabled = false;
            this.mnuMove.Image = global::NortaLor.Properties.Resources.arrow;
            this.mnuMove.Name = "mnuMove";
            this.mnuMove.Tooltip = "Move to category";
            this.mnuMove.Click += new System.EventHandler(this.mnuMove_Click);
            // 
            // itemContainer13
            // 
            this.itemContainer13.BackgroundStyle.Class = "";
            this.itemContainer13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer13.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer13.Name = "itemContainer13";
            this.itemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mnuDelete,
            this.mnuDeleteFolder});
            // 
            // mnuDelete
            // 
            this.mnuDelete.Enabled = false;
            this.mnuDelete.Image = global::NortaLor.Properties.Resources.delete;
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Tooltip = "Delete selected assets";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuDeleteFolder
            // 
            this.mnuDeleteFolder.Enabled = false;
            this.mnuDeleteFolder.Image = global::NortaLor.Properties.Resources.folder_remove_16;
            this.mnuDeleteFolder.Name = "mnuDeleteFolder";
            this.mnuDeleteFolder.Tooltip = "Delete selected folders";
            this.mnuDeleteFolder.Click += new System.EventHandler(this.mnuDeleteFolder_Click);
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.AutoOverflowEnabled = true;
            this.ribbonBar2.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.BackgroundStyle.Class = "";
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer10});
            this.ribbonBar2.Location = new System.Drawing.Point(278, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(113, 64);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar2.TabIndex = 11;
            this.ribbonBar2.Text = "File Filters";
            this.ribbonBar2.TitleStyle.Class = "";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.Class = "";
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer10
            // 
            this.itemContainer10.BackgroundStyle.Class = "";
            this.itemContainer10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer10.Name = "itemContainer10";
            this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer11,
            this.itemContainer12});
            // 
            // itemContainer11
            // 
            this.itemContainer11.BackgroundStyle.Class = "";
            this.itemContainer11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer11.Name = "itemContainer11";
            this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkUseImage,
            this.chkUsePDF});
            // 
            // chkUseImage
            // 
            this.chkUseImage.Name = "chkUseImage";
            this.chkUseImage.Text = "Images";
            // 
            // chkUsePDF
            // 
            this.chkUsePDF.Name = "chkUsePDF";
            this.chkUsePDF.Text = "PDF";
            // 
            // itemContainer12
            // 
            this.itemContainer12.BackgroundStyle.Class = "";
            this.itemContainer12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer12.Name = "itemContainer12";
            this.itemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkUseMultiMedia});
            // 
            // chkUseMultiMedia
            // 
            this.chkUseMultiMedia.Name = "chkUseMultiMedia";
            this.chkUseMultiMedia.Text = "Multimedia";
            // 
            // ribbonBar3
            // 
            this.ribbonBar3.AutoOverflowEnabled = true;
            this.ribbonBar3.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.BackgroundStyle.Class = "";
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer8});
            this.ribbonBar3.Location = new System.Drawing.Point(112, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(166, 64);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar3.TabIndex = 10;
            this.ribbonBar3.Text = "Paging";
            this.ribbonBar3.TitleStyle.Class = "";
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyleMouseOver.Class = "";
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // itemContainer8
            // 
            this.itemContainer8.BackgroundStyle.Class = "";
            this.itemContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer8.Name = "itemContainer8";
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPages,
            this.cboPages});
            // 
            // btnPages
            // 
            this.btnPages.AutoExpandOnClick = true;
            this.btnPages.Image = global::NortaLor.Properties.Resources.Page_1;
            this.btnPages.Name = "btnPages";
            this.btnPages.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPage1,
            this.btnPage2,
            this.btnPage3,
            this.btnPage10,
            this.btnPage0});
            this.btnPages.Text = "pages";
            this.btnPages.Tooltip = "Define the number of pages to display at a time.";
            this.btnPages.Click += new System.EventHandler(this.buttonItem19_Click);
            // 
            // btnPage1
            // 
            this.btnPage1.Image = global::NortaLor.Properties.Resources.Page_1;
            this.btnPage1.Name = "btnPage1";
            this.btnPage1.Tag = "1";
            this.btnPage1.Text = "1 page";
            this.btnPage1.Click += new System.EventHandler(this.btnPage1_Click);
            // 
            // btnPage2
            // 
            this.btnPage2.Image = global::NortaLor.Properties.Resources.Page_2;
            this.btnPage2.Name = "btnPage2";
            this.btnPage2.Tag = "2";
            this.btnPage2.Text = "2 pages";
            this.btnPage2.Click += new System.EventHandler(this.btnPage2_Click);
            // 
            // btnPage3
            // 
            this.btnPage3.Image = global::NortaLor.Properties.Resources.Page_3;
            this.btnPage3.Name = "btnPage3";
            this.btnPage3.Tag = "3";
            this.btnPage3.Text = "3 pages";
            // 
            // btnPage10
            // 
            this.btnPage10.Image = global::NortaLor.Properties.Resources.Page_10;
            this.btnPage10.Name = "btnPage10";
            this.btnPage10.Tag = "10";
            this.btnPage10.Text = "10 pages";
            this.btnPage10.Click += new System.EventHandler(this.buttonItem15_Click);
            // 
            // btnPage0
            // 
            this.btnPage0.Image = global::NortaLor.Properties.Resources.Page_unlimited;
            this.btnPage0.Name = "btnPage0";
            this.btnPage0.Tag = "0";
            this.btnPage0.Text = "Unlimited";
            // 
            // cboPages
            // 
            this.cboPages.ComboWidth = 115;
            this.cboPages.DropDownHeight = 106;
            this.cboPages.Items.AddRange(new object[] {
            this.comboItem1});
            this.cboPages.Name = "cboPages";
            this.cboPages.Text = "Page 1";
            this.cboPages.WatermarkText = "No Page Selected";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Page 1";
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3});
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(112, 64);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 8;
            this.ribbonBar1.Text = "View";
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ItemClick += new System.EventHandler(this.ribbonBar1_ItemClick);
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.Class = "";
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer4});
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.Class = "";
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSpread,
            this.btnSmall,
            this.btnMedium,
            this.btnLarge});
            // 
            // btnSpread
            // 
            this.btnSpread.AutoCheckOnClick = true;
            this.btnSpread.Checked = true;
            this.btnSpread.Image = global::NortaLor.Properties.Resources.spread_size;
            this.btnSpread.Name = "btnSpread";
            this.btnSpread.OptionGroup = "A";
            this.btnSpread.Text = "SP";
            this.btnSpread.Tooltip = "Show as a spreadsheet";
            this.btnSpread.Click += new System.EventHandler(this.btnSpread_Click);
            // 
            // btnSmall
            // 
            this.btnSmall.AutoCheckOnClick = true;
            this.btnSmall.Image = global::NortaLor.Properties.Resources.small_sized;
            this.btnSmall.Name = "btnSmall";
            this.btnSmall.OptionGroup = "A";
            this.btnSmall.Text = "SM";
            this.btnSmall.Tooltip = "Show as small thumbnails";
            this.btnSmall.Click += new System.EventHandler(this.btnSmall_Click);
            // 
            // btnMedium
            // 
            this.btnMedium.AutoCheckOnClick = true;
            this.btnMedium.Image = global::NortaLor.Properties.Resources.medium_sized;
            this.btnMedium.Name = "btnMedium";
            this.btnMedium.OptionGroup = "A";
            this.btnMedium.Text = "ME";
            this.btnMedium.Tooltip = "Show as medium-sized thumbnails.";
            this.btnMedium.Click += new System.EventHandler(this.btnMedium_Click);
            // 
            // btnLarge
            // 
            this.btnLarge.AutoCheckOnClick = true;
            this.btnLarge.Image = global::NortaLor.Properties.Resources.large_sized;
            this.btnLarge.Name = "btnLarge";
            this.btnLarge.OptionGroup = "A";
            this.btnLarge.Text = "LG";
            this.btnLarge.Tooltip = "Show as large-sized thumbnails.";
            this.btnLarge.Click += new System.EventHandler(this.btnLarge_Click);
            // 
            // itemContainer4
            // 
            this.itemContainer4.BackgroundStyle.Class = "";
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnshowAll,
            this.btnSelectAll,
            this.btnShowProp,
            this.btnShowPrev});
            // 
            // btnshowAll
            // 
            this.btnshowAll.AutoCheckOnClick = true;
            this.btnshowAll.Image = global::NortaLor.Properties.Resources.showAll;
            this.btnshowAll.Name = "btnshowAll";
            this.btnshowAll.Tooltip = "Displays all assets through all sub-folders";
            this.btnshowAll.Click += new System.EventHandler(this.btnshowAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::NortaLor.Properties.Resources.SelectAll;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.btnSelectAll.Tooltip = "Select all currently displayed assets.";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnShowProp
            // 
            this.btnShowProp.AutoCheckOnClick = true;
            this.btnShowProp.Checked = true;
            this.btnShowProp.Image = global::NortaLor.Properties.Resources.Property;
            this.btnShowProp.Name = "btnShowProp";
            this.btnShowProp.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.btnShowProp.Tooltip = "Show/Hide the property window.";
            this.btnShowProp.Click += new System.EventHandler(this.btnShowProp_Click);
            // 
            // btnShowPrev
            // 
            this.btnShowPrev.AutoCheckOnClick = true;
            this.btnShowPrev.Checked = true;
            this.btnShowPrev.Image = global::NortaLor.Properties.Resources.picture;
            this.btnShowPrev.Name = "btnShowPrev";
            this.btnShowPrev.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.btnShowPrev.Tooltip = "Show/Hide the preview window.";
            this.btnShowPrev.Click += new System.EventHandler(this.btnShowPrev_Click);
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.Class = "";
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.Name = "itemContainer1";
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAssets});
            this.contextMenuBar1.Location = new System.Drawing.Point(99, 127);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(191, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 15;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // btnAssets
            // 
            this.btnAssets.AutoExpandOnClick = true;
            this.btnAssets.Name = "btnAssets";
            this.btnAssets.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblCaption,
            this.btnPreview,
            this.btnMove,
            this.btnDelete,
            this.btnExport2,
            this.btnShare2,
            this.btnUpload2});
            this.btnAssets.Text = "Assets";
            this.btnAssets.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.lblCaption.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblCaption.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.PaddingBottom = 1;
            this.lblCaption.PaddingLeft = 10;
            this.lblCaption.PaddingTop = 1;
            this.lblCaption.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.lblCaption.Text = "Caption";
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::NortaLor.Properties.Resources.computer;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Text = "Display ...";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnMove
            // 
            this.btnMove.BeginGroup = true;
            this.btnMove.Image = global::NortaLor.Properties.Resources.arrow;
            this.btnMove.Name = "btnMove";
            this.btnMove.Text = "Move ...";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete ...";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExport2
            // 
            this.btnExport2.BeginGroup = true;
            this.btnExport2.Image = global::NortaLor.Properties.Resources.export;
            this.btnExport2.Name = "btnExport2";
            this.btnExport2.Text = "Export ...";
            this.btnExport2.Click += new System.EventHandler(this.btnExport2_Click);
            // 
            // btnShare2
            // 
            this.btnShare2.Image = global::NortaLor.Properties.Resources.email1;
            this.btnShare2.Name = "btnShare2";
            this.btnShare2.Text = "Share ...";
            this.btnShare2.Click += new System.EventHandler(this.btnShare2_Click);
            // 
            // btnUpload2
            // 
            this.btnUpload2.Image = global::NortaLor.Properties.Resources.web_upload1;
            this.btnUpload2.Name = "btnUpload2";
            this.btnUpload2.Text = "Upload ...";
            this.btnUpload2.Click += new System.EventHandler(this.btnUpload2_Click);
            // 
            // lvAssets
            // 
            this.lvAssets.BackColor = System.Drawing.Color.Transparent;
            this.contextMenuBar1.SetContextMenuEx(this.lvAssets, this.btnAssets);
            this.lvAssets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAssets.Location = new System.Drawing.Point(0, 88);
            this.lvAssets.Name = "lvAssets";
            this.lvAssets.Size = new System.Drawing.Size(1097, 416);
            this.lvAssets.TabIndex = 19;
            this.lvAssets.ThumbnailSize = DraraNo.ThumbnailSizes.NIL;
            this.lvAssets.Load += new System.EventHandler(this.lvAssets_Load);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "FolderOpen.png");
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
            dockableControlPane1.Control = this.Search;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(3, 21, 234, 424);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Search";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(257, 504);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007Ribbon;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            // 
            // _DigitalAsset_SiteUnpinnedTabAreaLeft
            // 
            this._DigitalAsset_SiteUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._DigitalAsset_SiteUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DigitalAsset_SiteUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._DigitalAsset_SiteUnpinnedTabAreaLeft.Name = "_DigitalAsset_SiteUnpinnedTabAreaLeft";
            this._DigitalAsset_SiteUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._DigitalAsset_SiteUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 504);
            this._DigitalAsset_SiteUnpinnedTabAreaLeft.TabIndex = 17;
            // 
            // _DigitalAsset_SiteUnpinnedTabAreaRight
            // 
            this._DigitalAsset_SiteUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._DigitalAsset_SiteUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DigitalAsset_SiteUnpinnedTabAreaRight.Location = new System.Drawing.Point(1359, 0);
            this._DigitalAsset_SiteUnpinnedTabAreaRight.Name = "_DigitalAsset_SiteUnpinnedTabAreaRight";
            this._DigitalAsset_SiteUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._DigitalAsset_SiteUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 504);
            this._DigitalAsset_SiteUnpinnedTabAreaRight.TabIndex = 18;
            // 
            // _DigitalAsset_SiteUnpinnedTabAreaTop
            // 
            this._DigitalAsset_SiteUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._DigitalAsset_SiteUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DigitalAsset_SiteUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._DigitalAsset_SiteUnpinnedTabAreaTop.Name = "_DigitalAsset_SiteUnpinnedTabAreaTop";
            this._DigitalAsset_SiteUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._DigitalAsset_SiteUnpinnedTabAreaTop.Size = new System.Drawing.Size(1359, 0);
            this._DigitalAsset_SiteUnpinnedTabAreaTop.TabIndex = 19;
            // 
            // _DigitalAsset_SiteUnpinnedTabAreaBottom
            // 
            this._DigitalAsset_SiteUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._DigitalAsset_SiteUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DigitalAsset_SiteUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 504);
            this._DigitalAsset_SiteUnpinnedTabAreaBottom.Name = "_DigitalAsset_SiteUnpinnedTabAreaBottom";
            this._DigitalAsset_SiteUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._DigitalAsset_SiteUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1359, 0);
            this._DigitalAsset_SiteUnpinnedTabAreaBottom.TabIndex = 20;
            // 
            // _DigitalAsset_SiteAutoHideControl
            // 
            this._DigitalAsset_SiteAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DigitalAsset_SiteAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._DigitalAsset_SiteAutoHideControl.Name = "_DigitalAsset_SiteAutoHideControl";
            this._DigitalAsset_SiteAutoHideControl.Owner = this.ultraDockManager1;
            this._DigitalAsset_SiteAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._DigitalAsset_SiteAutoHideControl.TabIndex = 21;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(262, 504);
            this.windowDockingArea1.TabIndex = 22;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.Search);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(257, 504);
            this.dockableWindow1.TabIndex = 24;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lvAssets);
            this.panelEx1.Controls.Add(this.tabCrumb);
            this.panelEx1.Controls.Add(this.ribbonClientPanel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(262, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1097, 504);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 23;
            this.panelEx1.Text = "panelEx1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelItem2
            // 
            this.labelItem2.Image = global::NortaLor.Properties.Resources.table;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Properties";
            this.labelItem2.Click += new System.EventHandler(this.labelItem2_Click);
            // 
            // DigitalAsset_Site
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._DigitalAsset_SiteAutoHideControl);
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._DigitalAsset_SiteUnpinnedTabAreaTop);
            this.Controls.Add(this._DigitalAsset_SiteUnpinnedTabAreaBottom);
            this.Controls.Add(this._DigitalAsset_SiteUnpinnedTabAreaLeft);
            this.Controls.Add(this._DigitalAsset_SiteUnpinnedTabAreaRight);
            this.Name = "DigitalAsset_Site";
            this.Size = new System.Drawing.Size(1359, 504);
            this.Load += new System.EventHandler(this.DigitalAsset_Site_Load);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.Search.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1_Fill_Panel.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCrumb)).EndInit();
            this.tabCrumb.ResumeLayout(false);
            this.ribbonClientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel1_Fill_Panel;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.CheckBoxItem chkSearchAllCatg;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private Library.RecordFinder txtFilter;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem btnLayers;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ButtonItem btnSpread;
        private DevComponents.DotNetBar.ButtonItem btnSmall;
        private DevComponents.DotNetBar.ButtonItem btnMedium;
        private DevComponents.DotNetBar.ButtonItem btnLarge;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem btnshowAll;
        private DevComponents.DotNetBar.RibbonBar ribbonBar3;
        private DevComponents.DotNetBar.ItemContainer itemContainer8;
        private DevComponents.DotNetBar.ButtonItem btnPages;
        private DevComponents.DotNetBar.ButtonItem btnPage1;
        private DevComponents.DotNetBar.ButtonItem btnPage2;
        private DevComponents.DotNetBar.ButtonItem btnPage3;
        private DevComponents.DotNetBar.ButtonItem btnPage10;
        private DevComponents.DotNetBar.ButtonItem btnPage0;
        private DevComponents.DotNetBar.CheckBoxItem chkIncSub;
        private DevComponents.DotNetBar.CheckBoxItem chkReset;
        private DevComponents.DotNetBar.CheckBoxItem chkUseCatg;
        private DevComponents.DotNetBar.CheckBoxItem chkUseDesc;
        private DevComponents.DotNetBar.ButtonItem btnLayer1;
        private DevComponents.DotNetBar.ButtonItem btnLayer2;
        private DevComponents.DotNetBar.ButtonItem btnLayer3;
        private DevComponents.DotNetBar.ButtonItem btnLayer4;
        private DevComponents.DotNetBar.ButtonItem btnLayer5;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.CheckBoxItem chkUseImage;
        private DevComponents.DotNetBar.CheckBoxItem chkUsePDF;
        private DevComponents.DotNetBar.RibbonBar ribbonBar5;
        private Library.SearchBox txtCatgFind;
        private Library.SearchBox txtAssetFind;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.ButtonItem btnSelectAll;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabCrumb;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private DevComponents.DotNetBar.CrumbBar crumbBar1;
        private DevComponents.DotNetBar.CrumbBarItem crumbBarItem1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel lblSearch;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.ComboBoxItem cboFormats;
        private DevComponents.DotNetBar.ButtonItem btnExport;
        private DevComponents.DotNetBar.ItemContainer itemContainer9;
        private DevComponents.DotNetBar.ButtonItem btnUpload;
        private DevComponents.DotNetBar.ButtonItem btnShare;
        private DevComponents.DotNetBar.RibbonBar ribbonBar6;
        private DevComponents.DotNetBar.ButtonItem btnConsume;
        private DevComponents.DotNetBar.CheckBoxItem chkUseKwd;
        private DevComponents.DotNetBar.CheckBoxItem chkUseRate;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.Bar bar4;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.LabelItem lblItems;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.LabelItem lblSel;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.LabelItem lblScreen;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ItemContainer itemContainer10;
        private DevComponents.DotNetBar.ItemContainer itemContainer11;
        private DevComponents.DotNetBar.ItemContainer itemContainer12;
        private DevComponents.DotNetBar.CheckBoxItem chkUseMultiMedia;
        private DevComponents.DotNetBar.CheckBoxItem chkUseAcct;
        private DevComponents.DotNetBar.CheckBoxItem chkUseStk;
        private DevComponents.DotNetBar.ComboBoxItem cboPages;
        private DevComponents.Editors.ComboItem comboItem1;
        private System.Windows.Forms.ImageList imageList2;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem btnAssets;
        private DevComponents.DotNetBar.LabelItem lblCaption;
        private DevComponents.DotNetBar.ButtonItem btnPreview;
        private DevComponents.DotNetBar.ButtonItem btnMove;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnExport2;
        private DevComponents.DotNetBar.ButtonItem btnShare2;
        private DevComponents.DotNetBar.ButtonItem btnUpload2;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ButtonItem btnScan;
        private DigitalAsset_Panel lvAssets;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem btnConsumeFolders;
        private DevComponents.DotNetBar.PanelEx Search;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DigitalAsset_SiteUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DigitalAsset_SiteUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DigitalAsset_SiteUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DigitalAsset_SiteUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _DigitalAsset_SiteAutoHideControl;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonItem btnShowProp;
        private DevComponents.DotNetBar.ButtonItem btnShowPrev;
        private DAM_CategoryTree tvCatg;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btnExportFolders;
        private DevComponents.DotNetBar.ItemContainer itemContainer7;
        private DevComponents.DotNetBar.ButtonItem mnuDisplay;
        private DevComponents.DotNetBar.ButtonItem mnuMove;
        private DevComponents.DotNetBar.ItemContainer itemContainer13;
        private DevComponents.DotNetBar.ButtonItem mnuDelete;
        private DevComponents.DotNetBar.ButtonItem mnuDeleteFolder;
        private DevComponents.DotNetBar.ButtonItem btnOnline;
    }
}
