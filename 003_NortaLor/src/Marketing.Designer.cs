namespace NortaLor
{
    partial class Marketing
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Marketing));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.tabCampaign = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabSearch = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabGraph = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem32 = new DevComponents.DotNetBar.ButtonItem();
            this.tabMarket = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem35 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem36 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem37 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem38 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem39 = new DevComponents.DotNetBar.ButtonItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ribAnalysis = new DevComponents.DotNetBar.RibbonBar();
            this.chartCriteria = new Library.RecordFinder();
            this.galleryContainer3 = new DevComponents.DotNetBar.GalleryContainer();
            this.galleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem27 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer13 = new DevComponents.DotNetBar.ItemContainer();
            this.btnPrintChart = new DevComponents.DotNetBar.ButtonItem();
            this.cboTopNo = new DevComponents.DotNetBar.ComboBoxItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ribSearch = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.btnSimple = new DevComponents.DotNetBar.ButtonItem();
            this.btnAdvanced = new DevComponents.DotNetBar.ButtonItem();
            this.btnRUN = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.btnMerge = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.btnRvw = new DevComponents.DotNetBar.ButtonItem();
            this.btnAcc = new DevComponents.DotNetBar.ButtonItem();
            this.ribCampaign = new DevComponents.DotNetBar.RibbonBar();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.cboActive = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.cboExpired = new DevComponents.DotNetBar.ComboBoxItem();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.chkParOnly = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer10 = new DevComponents.DotNetBar.ItemContainer();
            this.btnMails = new DevComponents.DotNetBar.ButtonItem();
            this.btnTrans = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.btnTitle = new DevComponents.DotNetBar.ButtonItem();
            this.btnSumm = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.btnSearch = new DevComponents.DotNetBar.ButtonItem();
            this.btnAnalysis = new DevComponents.DotNetBar.ButtonItem();
            this.btnCampaign = new DevComponents.DotNetBar.ButtonItem();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnOpen = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabMarket)).BeginInit();
            this.tabMarket.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ribAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCriteria)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCampaign
            // 
            this.tabCampaign.Location = new System.Drawing.Point(0, 0);
            this.tabCampaign.Name = "tabCampaign";
            this.tabCampaign.Size = new System.Drawing.Size(1281, 573);
            // 
            // tabSearch
            // 
            this.tabSearch.Location = new System.Drawing.Point(-10000, -10000);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Size = new System.Drawing.Size(1281, 573);
            // 
            // tabGraph
            // 
            this.tabGraph.Location = new System.Drawing.Point(-10000, -10000);
            this.tabGraph.Name = "tabGraph";
            this.tabGraph.Size = new System.Drawing.Size(1281, 573);
            // 
            // buttonItem20
            // 
            this.buttonItem20.ImageIndex = 0;
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Text = "buttonItem20";
            // 
            // buttonItem32
            // 
            this.buttonItem32.ImageIndex = 1;
            this.buttonItem32.Name = "buttonItem32";
            this.buttonItem32.Text = "buttonItem32";
            // 
            // tabMarket
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.tabMarket.Appearance = appearance1;
            this.tabMarket.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabMarket.Controls.Add(this.tabCampaign);
            this.tabMarket.Controls.Add(this.tabSearch);
            this.tabMarket.Controls.Add(this.tabGraph);
            this.tabMarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMarket.Location = new System.Drawing.Point(0, 89);
            this.tabMarket.Name = "tabMarket";
            this.tabMarket.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabMarket.Size = new System.Drawing.Size(1281, 573);
            this.tabMarket.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabMarket.TabIndex = 1;
            ultraTab1.TabPage = this.tabCampaign;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.tabSearch;
            ultraTab2.Text = "tab2";
            ultraTab3.TabPage = this.tabGraph;
            ultraTab3.Text = "tab3";
            this.tabMarket.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabMarket.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabMarket.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabMarket_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1281, 573);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Chart Type 1.jpg");
            this.imageList1.Images.SetKeyName(1, "Chart Type 2.jpg");
            this.imageList1.Images.SetKeyName(2, "Chart Type 3.jpg");
            this.imageList1.Images.SetKeyName(3, "Chart Type 4.jpg");
            this.imageList1.Images.SetKeyName(4, "Chart Type 5.jpg");
            this.imageList1.Images.SetKeyName(5, "Chart Type 6.jpg");
            this.imageList1.Images.SetKeyName(6, "Chart Type 7.jpg");
            this.imageList1.Images.SetKeyName(7, "Chart Type 8.jpg");
            this.imageList1.Images.SetKeyName(8, "Chart Type 9.jpg");
            this.imageList1.Images.SetKeyName(9, "Chart Type 10.jpg");
            this.imageList1.Images.SetKeyName(10, "Chart Type 11.jpg");
            this.imageList1.Images.SetKeyName(11, "Chart Type 12.jpg");
            this.imageList1.Images.SetKeyName(12, "Chart Type 13.jpg");
            this.imageList1.Images.SetKeyName(13, "Chart Type 14.jpg");
            this.imageList1.Images.SetKeyName(14, "Chart Type 15.jpg");
            this.imageList1.Images.SetKeyName(15, "Chart Type 16.jpg");
            this.imageList1.Images.SetKeyName(16, "Chart Type 17.jpg");
            this.imageList1.Images.SetKeyName(17, "Chart Type 18.jpg");
            this.imageList1.Images.SetKeyName(18, "Chart Type 19.jpg");
            this.imageList1.Images.SetKeyName(19, "Chart Type 20.jpg");
            this.imageList1.Images.SetKeyName(20, "Chart Type 21.jpg");
            this.imageList1.Images.SetKeyName(21, "Chart Type 22.jpg");
            this.imageList1.Images.SetKeyName(22, "Chart Type 23.jpg");
            this.imageList1.Images.SetKeyName(23, "Chart Type 24.jpg");
            this.imageList1.Images.SetKeyName(24, "Chart Type 25.jpg");
            this.imageList1.Images.SetKeyName(25, "Chart Type 26.jpg");
            this.imageList1.Images.SetKeyName(26, "Chart Type 27.jpg");
            this.imageList1.Images.SetKeyName(27, "Chart Type 28.jpg");
            this.imageList1.Images.SetKeyName(28, "Chart Type 29.jpg");
            this.imageList1.Images.SetKeyName(29, "Chart Type 30.jpg");
            this.imageList1.Images.SetKeyName(30, "Chart Type 31.jpg");
            this.imageList1.Images.SetKeyName(31, "Chart Type 32.jpg");
            this.imageList1.Images.SetKeyName(32, "Chart Type 33.jpg");
            this.imageList1.Images.SetKeyName(33, "Chart Type 34.jpg");
            this.imageList1.Images.SetKeyName(34, "Chart Type 35.jpg");
            this.imageList1.Images.SetKeyName(35, "Chart Type 36.jpg");
            this.imageList1.Images.SetKeyName(36, "Chart Type 37.jpg");
            this.imageList1.Images.SetKeyName(37, "Chart Type 38.jpg");
            this.imageList1.Images.SetKeyName(38, "Chart Type 39.jpg");
            this.imageList1.Images.SetKeyName(39, "Chart Type 40.jpg");
            this.imageList1.Images.SetKeyName(40, "Chart Type 41.jpg");
            this.imageList1.Images.SetKeyName(41, "Chart Type 42.jpg");
            this.imageList1.Images.SetKeyName(42, "Chart Type 43.jpg");
            this.imageList1.Images.SetKeyName(43, "Chart Type 44.jpg");
            this.imageList1.Images.SetKeyName(44, "Chart Type 45.jpg");
            this.imageList1.Images.SetKeyName(45, "Chart Type 46.jpg");
            this.imageList1.Images.SetKeyName(46, "Chart Type 47.jpg");
            this.imageList1.Images.SetKeyName(47, "Chart Type 48.jpg");
            this.imageList1.Images.SetKeyName(48, "Chart Type 49.jpg");
            this.imageList1.Images.SetKeyName(49, "Chart Type 50.jpg");
            this.imageList1.Images.SetKeyName(50, "Chart Type 51.jpg");
            this.imageList1.Images.SetKeyName(51, "Chart Type 52.jpg");
            // 
            // buttonItem33
            // 
            this.buttonItem33.ImageIndex = 2;
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.Text = "buttonItem33";
            // 
            // buttonItem34
            // 
            this.buttonItem34.ImageIndex = 3;
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.Text = "buttonItem34";
            // 
            // buttonItem35
            // 
            this.buttonItem35.ImageIndex = 4;
            this.buttonItem35.Name = "buttonItem35";
            this.buttonItem35.Text = "buttonItem35";
            // 
            // buttonItem36
            // 
            this.buttonItem36.ImageIndex = 5;
            this.buttonItem36.Name = "buttonItem36";
            this.buttonItem36.Text = "buttonItem36";
            // 
            // buttonItem37
            // 
            this.buttonItem37.ImageIndex = 6;
            this.buttonItem37.Name = "buttonItem37";
            this.buttonItem37.Text = "buttonItem37";
            // 
            // buttonItem38
            // 
            this.buttonItem38.ImageIndex = 7;
            this.buttonItem38.Name = "buttonItem38";
            this.buttonItem38.Text = "buttonItem38";
            // 
            // buttonItem39
            // 
            this.buttonItem39.ImageIndex = 8;
            this.buttonItem39.Name = "buttonItem39";
            this.buttonItem39.Text = "buttonItem39";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "target.png");
            this.imageList2.Images.SetKeyName(1, "search1.png");
            this.imageList2.Images.SetKeyName(2, "search2.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ribAnalysis);
            this.panel1.Controls.Add(this.ribSearch);
            this.panel1.Controls.Add(this.ribCampaign);
            this.panel1.Controls.Add(this.ribbonBar2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1281, 89);
            this.panel1.TabIndex = 2;
            // 
            // ribAnalysis
            // 
            this.ribAnalysis.AutoOverflowEnabled = true;
            this.ribAnalysis.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribAnalysis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribAnalysis.ContainerControlProcessDialogKey = true;
            this.ribAnalysis.Controls.Add(this.chartCriteria);
            this.ribAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribAnalysis.DragDropSupport = true;
            this.ribAnalysis.Images = this.imageList1;
            this.ribAnalysis.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.galleryContainer3,
            this.galleryContainer1,
            this.itemContainer13});
            this.ribAnalysis.Location = new System.Drawing.Point(891, 0);
            this.ribAnalysis.Name = "ribAnalysis";
            this.ribAnalysis.Size = new System.Drawing.Size(390, 89);
            this.ribAnalysis.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribAnalysis.TabIndex = 9;
            this.ribAnalysis.Text = "Analysis";
            this.ribAnalysis.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribAnalysis.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // chartCriteria
            // 
            this.chartCriteria.AllowAutoHide = true;
            this.chartCriteria.AllowAutoSearch = true;
            appearance2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.chartCriteria.Appearance = appearance2;
            this.chartCriteria.AutoSearchFields = new string[] {
        null};
            this.chartCriteria.AutoSize = false;
            this.chartCriteria.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.chartCriteria.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance3;
            editorButton1.Width = 22;
            this.chartCriteria.ButtonsRight.Add(editorButton1);
            this.chartCriteria.CanCreateNew = false;
            this.chartCriteria.Code_Field = null;
            this.chartCriteria.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.chartCriteria.DropDownHeight = 300;
            this.chartCriteria.DropDownList = true;
            this.chartCriteria.FinderType = EventClasses.FinderPadType.Custom;
            this.chartCriteria.IsModified = true;
            this.chartCriteria.Location = new System.Drawing.Point(221, 50);
            this.chartCriteria.Name = "chartCriteria";
            this.chartCriteria.Other_Fields = null;
            this.chartCriteria.ReadOnly = true;
            this.chartCriteria.Record_Filter = null;
            this.chartCriteria.Size = new System.Drawing.Size(150, 19);
            this.chartCriteria.TabIndex = 0;
            this.chartCriteria.Table_Name = "Sales_Trans";
            this.chartCriteria.Title_Field = null;
            // 
            // galleryContainer3
            // 
            this.galleryContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer3.MinimumSize = new System.Drawing.Size(58, 58);
            this.galleryContainer3.Name = "galleryContainer3";
            this.galleryContainer3.StretchGallery = true;
            this.galleryContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer1
            // 
            this.galleryContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer1.MinimumSize = new System.Drawing.Size(58, 58);
            this.galleryContainer1.Name = "galleryContainer1";
            this.galleryContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem22,
            this.buttonItem27,
            this.buttonItem28,
            this.buttonItem29,
            this.buttonItem30,
            this.buttonItem31,
            this.buttonItem23,
            this.buttonItem24,
            this.buttonItem25,
            this.buttonItem26});
            this.galleryContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem22
            // 
            this.buttonItem22.AutoCheckOnClick = true;
            this.buttonItem22.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem22.Image = global::NortaLor.Properties.Resources.data;
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.OptionGroup = "a";
            this.buttonItem22.Tag = "0";
            this.buttonItem22.Text = "Sales Trend";
            this.buttonItem22.Click += new System.EventHandler(this.buttonItem22_Click_1);
            // 
            // buttonItem27
            // 
            this.buttonItem27.AutoCheckOnClick = true;
            this.buttonItem27.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem27.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem27.Image")));
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.OptionGroup = "a";
            this.buttonItem27.Tag = "1";
            this.buttonItem27.Text = "Profitability";
            this.buttonItem27.Click += new System.EventHandler(this.buttonItem27_Click);
            // 
            // buttonItem28
            // 
            this.buttonItem28.AutoCheckOnClick = true;
            this.buttonItem28.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem28.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem28.Image")));
            this.buttonItem28.Name = "buttonItem28";
            this.buttonItem28.OptionGroup = "a";
            this.buttonItem28.Tag = "2";
            this.buttonItem28.Text = "Types of Sales (By Amount)";
            this.buttonItem28.Click += new System.EventHandler(this.buttonItem28_Click);
            // 
            // buttonItem29
            // 
            this.buttonItem29.AutoCheckOnClick = true;
            this.buttonItem29.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem29.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem29.Image")));
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.OptionGroup = "a";
            this.buttonItem29.Tag = "3";
            this.buttonItem29.Text = "Types of Sales (By Quantity)";
            // 
            // buttonItem30
            // 
            this.buttonItem30.AutoCheckOnClick = true;
            this.buttonItem30.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem30.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem30.Image")));
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.OptionGroup = "a";
            this.buttonItem30.Tag = "4";
            this.buttonItem30.Text = "Account Types (By Amount)";
            // 
            // buttonItem31
            // 
            this.buttonItem31.AutoCheckOnClick = true;
            this.buttonItem31.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem31.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem31.Image")));
            this.buttonItem31.Name = "buttonItem31";
            this.buttonItem31.OptionGroup = "a";
            this.buttonItem31.Tag = "5";
            this.buttonItem31.Text = "Account Types (By Quantity)";
            // 
            // buttonItem23
            // 
            this.buttonItem23.AutoCheckOnClick = true;
            this.buttonItem23.BeginGroup = true;
            this.buttonItem23.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem23.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem23.Image")));
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.OptionGroup = "a";
            this.buttonItem23.Tag = "6";
            this.buttonItem23.Text = "BestSellers (By Amount)";
            // 
            // buttonItem24
            // 
            this.buttonItem24.AutoCheckOnClick = true;
            this.buttonItem24.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem24.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem24.Image")));
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.OptionGroup = "a";
            this.buttonItem24.Tag = "7";
            this.buttonItem24.Text = "BestSellers (By Quantity)";
            // 
            // buttonItem25
            // 
            this.buttonItem25.AutoCheckOnClick = true;
            this.buttonItem25.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem25.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem25.Image")));
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.OptionGroup = "a";
            this.buttonItem25.Tag = "8";
            this.buttonItem25.Text = "Best Customers";
            // 
            // buttonItem26
            // 
            this.buttonItem26.AutoCheckOnClick = true;
            this.buttonItem26.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem26.Image = global::NortaLor.Properties.Resources.data;
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.OptionGroup = "a";
            this.buttonItem26.Tag = "9";
            this.buttonItem26.Text = "Best Country";
            // 
            // itemContainer13
            // 
            this.itemContainer13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer13.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer13.Name = "itemContainer13";
            this.itemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrintChart,
            this.cboTopNo,
            this.controlContainerItem1});
            this.itemContainer13.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnPrintChart
            // 
            this.btnPrintChart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrintChart.Image = global::NortaLor.Properties.Resources.printer;
            this.btnPrintChart.Name = "btnPrintChart";
            this.btnPrintChart.SubItemsExpandWidth = 14;
            this.btnPrintChart.Text = "Print Chart";
            this.btnPrintChart.Click += new System.EventHandler(this.btnPrintChart_Click);
            // 
            // cboTopNo
            // 
            this.cboTopNo.Caption = "comboBoxItem1";
            this.cboTopNo.ComboWidth = 150;
            this.cboTopNo.DropDownHeight = 106;
            this.cboTopNo.Name = "cboTopNo";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.Control = this.chartCriteria;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.Text = "controlContainerItem1";
            // 
            // ribSearch
            // 
            this.ribSearch.AutoOverflowEnabled = true;
            this.ribSearch.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribSearch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribSearch.ContainerControlProcessDialogKey = true;
            this.ribSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribSearch.DragDropSupport = true;
            this.ribSearch.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4,
            this.itemContainer2,
            this.itemContainer5});
            this.ribSearch.Location = new System.Drawing.Point(582, 0);
            this.ribSearch.Name = "ribSearch";
            this.ribSearch.Size = new System.Drawing.Size(309, 89);
            this.ribSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribSearch.TabIndex = 8;
            this.ribSearch.Text = "Search";
            this.ribSearch.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribSearch.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer4
            // 
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSimple,
            this.btnAdvanced,
            this.btnRUN});
            this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSimple
            // 
            this.btnSimple.AutoCheckOnClick = true;
            this.btnSimple.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSimple.Checked = true;
            this.btnSimple.Image = global::NortaLor.Properties.Resources.search2;
            this.btnSimple.Name = "btnSimple";
            this.btnSimple.OptionGroup = "QR";
            this.btnSimple.Text = "Simple";
            this.btnSimple.Click += new System.EventHandler(this.btnSimple_Click);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.AutoCheckOnClick = true;
            this.btnAdvanced.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdvanced.Image = global::NortaLor.Properties.Resources.search1;
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.OptionGroup = "QR";
            this.btnAdvanced.Text = "Advanced";
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnRUN
            // 
            this.btnRUN.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRUN.Image = global::NortaLor.Properties.Resources.data_run;
            this.btnRUN.Name = "btnRUN";
            this.btnRUN.Text = "Run Query";
            this.btnRUN.Click += new System.EventHandler(this.btnRUN_Click);
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMerge});
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnMerge
            // 
            this.btnMerge.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMerge.Image = global::NortaLor.Properties.Resources.web_mail_48;
            this.btnMerge.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Text = "Mail-Merge";
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRvw,
            this.btnAcc});
            this.itemContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnRvw
            // 
            this.btnRvw.Image = global::NortaLor.Properties.Resources.search_keyword_32;
            this.btnRvw.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRvw.Name = "btnRvw";
            this.btnRvw.Text = "Go to Book Review";
            this.btnRvw.Click += new System.EventHandler(this.btnRvw_Click);
            // 
            // btnAcc
            // 
            this.btnAcc.Image = global::NortaLor.Properties.Resources.businessman2_32;
            this.btnAcc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAcc.Name = "btnAcc";
            this.btnAcc.Text = "Go to Account Record";
            this.btnAcc.Click += new System.EventHandler(this.btnAcc_Click);
            // 
            // ribCampaign
            // 
            this.ribCampaign.AutoOverflowEnabled = true;
            this.ribCampaign.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribCampaign.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribCampaign.ContainerControlProcessDialogKey = true;
            this.ribCampaign.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribCampaign.DragDropSupport = true;
            this.ribCampaign.Images = this.imageList2;
            this.ribCampaign.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.itemContainer3,
            this.itemContainer6});
            this.ribCampaign.Location = new System.Drawing.Point(95, 0);
            this.ribCampaign.Name = "ribCampaign";
            this.ribCampaign.Size = new System.Drawing.Size(487, 89);
            this.ribCampaign.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribCampaign.TabIndex = 7;
            this.ribCampaign.Text = "Campaigns";
            this.ribCampaign.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribCampaign.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnNew
            // 
            this.btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNew.Checked = true;
            this.btnNew.Image = global::NortaLor.Properties.Resources.New_Target;
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Name = "btnNew";
            this.btnNew.RibbonWordWrap = false;
            this.btnNew.SubItemsExpandWidth = 14;
            this.btnNew.Text = "New Campaign";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer7,
            this.itemContainer8});
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Bottom;
            // 
            // itemContainer7
            // 
            this.itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.itemContainer12});
            this.itemContainer7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "  Active campaigns:";
            // 
            // itemContainer12
            // 
            this.itemContainer12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer12.Name = "itemContainer12";
            this.itemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboActive,
            this.btnDel});
            this.itemContainer12.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // cboActive
            // 
            this.cboActive.Caption = "comboBoxItem1";
            this.cboActive.ComboWidth = 175;
            this.cboActive.DropDownHeight = 106;
            this.cboActive.Name = "cboActive";
            this.cboActive.Stretch = true;
            // 
            // btnDel
            // 
            this.btnDel.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDel.Name = "btnDel";
            this.btnDel.Tooltip = "Delete the selected campaign.";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // itemContainer8
            // 
            this.itemContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer8.Name = "itemContainer8";
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.cboExpired});
            this.itemContainer8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "  Expired:";
            // 
            // cboExpired
            // 
            this.cboExpired.BeginGroup = true;
            this.cboExpired.Caption = "comboBoxItem1";
            this.cboExpired.ComboWidth = 149;
            this.cboExpired.DropDownHeight = 106;
            this.cboExpired.Name = "cboExpired";
            this.cboExpired.Stretch = true;
            this.cboExpired.Click += new System.EventHandler(this.cboExpired_Click);
            // 
            // itemContainer6
            // 
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkParOnly,
            this.itemContainer9});
            this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // chkParOnly
            // 
            this.chkParOnly.Enabled = false;
            this.chkParOnly.Name = "chkParOnly";
            this.chkParOnly.Text = "Parent's Results";
            this.chkParOnly.Click += new System.EventHandler(this.chkParOnly_Click);
            // 
            // itemContainer9
            // 
            this.itemContainer9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.Name = "itemContainer9";
            this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer10,
            this.itemContainer11});
            this.itemContainer9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer10
            // 
            this.itemContainer10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer10.Name = "itemContainer10";
            this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMails,
            this.btnTrans});
            this.itemContainer10.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnMails
            // 
            this.btnMails.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMails.Enabled = false;
            this.btnMails.Image = global::NortaLor.Properties.Resources.mailbox_full;
            this.btnMails.Name = "btnMails";
            this.btnMails.Text = "Mails sent";
            this.btnMails.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // btnTrans
            // 
            this.btnTrans.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTrans.Enabled = false;
            this.btnTrans.Image = global::NortaLor.Properties.Resources.payment;
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Text = "Transactions";
            this.btnTrans.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // itemContainer11
            // 
            this.itemContainer11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer11.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer11.Name = "itemContainer11";
            this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTitle,
            this.btnSumm});
            this.itemContainer11.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnTitle
            // 
            this.btnTitle.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTitle.Enabled = false;
            this.btnTitle.Image = global::NortaLor.Properties.Resources.briefcase_money;
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Text = "Sales By Title";
            this.btnTitle.Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // btnSumm
            // 
            this.btnSumm.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSumm.Enabled = false;
            this.btnSumm.Image = global::NortaLor.Properties.Resources.bill2;
            this.btnSumm.Name = "btnSumm";
            this.btnSumm.Text = "Summaries";
            this.btnSumm.Click += new System.EventHandler(this.buttonItem5_Click_1);
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.AutoOverflowEnabled = true;
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar2.DragDropSupport = true;
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.ribbonBar2.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(95, 89);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar2.TabIndex = 4;
            this.ribbonBar2.Text = "Sections";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSearch,
            this.btnAnalysis,
            this.btnCampaign});
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSearch
            // 
            this.btnSearch.AutoCheckOnClick = true;
            this.btnSearch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSearch.Image = global::NortaLor.Properties.Resources.search;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OptionGroup = "o";
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.buttonItem5_Click);
            // 
            // btnAnalysis
            // 
            this.btnAnalysis.AutoCheckOnClick = true;
            this.btnAnalysis.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAnalysis.Image = global::NortaLor.Properties.Resources.chart8;
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.OptionGroup = "o";
            this.btnAnalysis.Text = "Analysis";
            this.btnAnalysis.Click += new System.EventHandler(this.buttonItem6_Click);
            // 
            // btnCampaign
            // 
            this.btnCampaign.AutoCheckOnClick = true;
            this.btnCampaign.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCampaign.Checked = true;
            this.btnCampaign.Image = global::NortaLor.Properties.Resources.target;
            this.btnCampaign.Name = "btnCampaign";
            this.btnCampaign.OptionGroup = "o";
            this.btnCampaign.Text = "Campaigns";
            this.btnCampaign.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(370, 326);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::NortaLor.Properties.Resources.Open;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Text = "buttonItem6";
            // 
            // Marketing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabMarket);
            this.Controls.Add(this.panel1);
            this.Name = "Marketing";
            this.Size = new System.Drawing.Size(1281, 662);
            this.Load += new System.EventHandler(this.Marketing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabMarket)).EndInit();
            this.tabMarket.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ribAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartCriteria)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMarket;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabCampaign;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem32;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonItem buttonItem33;
        private DevComponents.DotNetBar.ButtonItem buttonItem34;
        private DevComponents.DotNetBar.ButtonItem buttonItem35;
        private DevComponents.DotNetBar.ButtonItem buttonItem36;
        private DevComponents.DotNetBar.ButtonItem buttonItem37;
        private DevComponents.DotNetBar.ButtonItem buttonItem38;
        private DevComponents.DotNetBar.ButtonItem buttonItem39;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ButtonItem btnCampaign;
        private DevComponents.DotNetBar.ButtonItem btnSearch;
        private DevComponents.DotNetBar.ButtonItem btnAnalysis;
        private DevComponents.DotNetBar.RibbonBar ribCampaign;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabSearch;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabGraph;
        private DevComponents.DotNetBar.RibbonBar ribSearch;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem btnSimple;
        private DevComponents.DotNetBar.ButtonItem btnAdvanced;
        private DevComponents.DotNetBar.ButtonItem btnRUN;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ButtonItem btnRvw;
        private DevComponents.DotNetBar.ButtonItem btnAcc;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ButtonItem btnMerge;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.ItemContainer itemContainer7;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ItemContainer itemContainer8;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ComboBoxItem cboExpired;
        private DevComponents.DotNetBar.CheckBoxItem chkParOnly;
        private DevComponents.DotNetBar.ItemContainer itemContainer9;
        private DevComponents.DotNetBar.ItemContainer itemContainer10;
        private DevComponents.DotNetBar.ButtonItem btnMails;
        private DevComponents.DotNetBar.ButtonItem btnTrans;
        private DevComponents.DotNetBar.ItemContainer itemContainer11;
        private DevComponents.DotNetBar.ButtonItem btnTitle;
        private DevComponents.DotNetBar.ButtonItem btnSumm;
        private DevComponents.DotNetBar.ButtonItem btnOpen;
        private DevComponents.DotNetBar.RibbonBar ribAnalysis;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer3;
        private DevComponents.DotNetBar.ItemContainer itemContainer13;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;
        private DevComponents.DotNetBar.ButtonItem buttonItem25;
        private DevComponents.DotNetBar.ButtonItem buttonItem26;
        private DevComponents.DotNetBar.ButtonItem buttonItem27;
        private DevComponents.DotNetBar.ButtonItem buttonItem28;
        private DevComponents.DotNetBar.ButtonItem buttonItem29;
        private DevComponents.DotNetBar.ButtonItem buttonItem30;
        private DevComponents.DotNetBar.ButtonItem buttonItem31;
        private DevComponents.DotNetBar.ButtonItem btnPrintChart;
        private DevComponents.DotNetBar.ComboBoxItem cboTopNo;
        private DevComponents.DotNetBar.ItemContainer itemContainer12;
        private DevComponents.DotNetBar.ComboBoxItem cboActive;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private Library.RecordFinder chartCriteria;
    }
}
