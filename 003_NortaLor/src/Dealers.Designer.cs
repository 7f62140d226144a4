using System;
using System.Windows.Forms;

using Utilities;
using Library;

namespace NortaLor
{
    sealed partial class Dealers : UserControl, RecordBrowser
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dealers));
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            TreeExNode treeExNode1 = new TreeExNode();
            TreeExNode treeExNode15 = new TreeExNode();
            TreeExNode treeExNode12 = new TreeExNode();
            TreeExNode treeExNode13 = new TreeExNode();
            TreeExNode treeExNode25 = new TreeExNode();
            TreeExNode treeExNode32 = new TreeExNode();
            TreeExNode treeExNode33 = new TreeExNode();
            TreeExNode treeExNode41 = new TreeExNode();
            TreeExNode treeExNode45 = new TreeExNode();
            TreeExNode treeExNode48 = new TreeExNode();
            TreeExNode treeExNode53 = new TreeExNode();
            TreeExNode treeExNode55 = new TreeExNode();
            TreeExNode treeExNode56 = new TreeExNode();
            TreeExNode treeExNode60 = new TreeExNode();
            TreeExNode treeExNode67 = new TreeExNode();
            TreeExNode treeExNode70 = new TreeExNode();
            TreeExNode treeExNode71 = new TreeExNode();
            TreeExNode treeExNode72 = new TreeExNode();
            TreeExNode treeExNode73 = new TreeExNode();
            TreeExNode treeExNode74 = new TreeExNode();
            TreeExNode treeExNode75 = new TreeExNode();
            TreeExNode treeExNode76 = new TreeExNode();
            TreeExNode treeExNode77 = new TreeExNode();
            TreeExNode treeExNode78 = new TreeExNode();
            TreeExNode treeExNode79 = new TreeExNode();
            TreeExNode treeExNode80 = new TreeExNode();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnlDealer = new DevComponents.DotNetBar.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.epTitle = new DevComponents.DotNetBar.ExpandablePanel();
            this.tabSections = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.tvMenus = new Library.TreeViewEx();
            this.cboAcctType = new Library.EntryPack();
            this.cboTypeCode = new Library.EntryPack();
            this.txtCompany = new Library.EntryPack();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboPosition = new MiscCode_ComboBox();
            this.cboSuffix = new Library.EntryPack();
            this.txtLast = new Library.EntryPack();
            this.txtOther = new Library.EntryPack();
            this.cboTitle = new Library.EntryPack();
            this.explorerBarGroupItem1 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.lblCode = new DevComponents.DotNetBar.LabelItem();
            this.btnMenu1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenu2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenu3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenu12 = new DevComponents.DotNetBar.ButtonItem();
            this.explorerBarGroupItem2 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnMenu4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenu5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenu6 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenu7 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenu8 = new DevComponents.DotNetBar.ButtonItem();
            this.bgSummary = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnMenu9 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenu10 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenu11 = new DevComponents.DotNetBar.ButtonItem();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.txtCode = new Library.RecordFinder();
            this.printerBox1 = new Library.PrinterBox();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnDuplicate = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.txtDupe = new DevComponents.DotNetBar.TextBoxItem();
            this.btnGetCode = new DevComponents.DotNetBar.ButtonItem();
            this.btnDuplicateNow = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.lblUser = new DevComponents.DotNetBar.LabelItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.lblUser2 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.lblDate2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.tsNotes = new Library.TextScroller();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.ultraTabPageControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.pnlDealer.SuspendLayout();
            this.panel3.SuspendLayout();
            this.epTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSections)).BeginInit();
            this.tabSections.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.ultraGrid2);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(861, 434);
            // 
            // ultraGrid2
            // 
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid2.DisplayLayout.Appearance = appearance21;
            this.ultraGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid2.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid2.DisplayLayout.GroupByBox.Hidden = true;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid2.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultraGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid2.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid2.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultraGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid2.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultraGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid2.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid2.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid2.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid2.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid2.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(861, 434);
            this.ultraGrid2.TabIndex = 1;
            this.ultraGrid2.Text = "ultraGrid2";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "arrow_i.gif");
            this.imageList1.Images.SetKeyName(1, "Arw05dn.ico");
            this.imageList1.Images.SetKeyName(2, "admin_star_16.png");
            this.imageList1.Images.SetKeyName(3, "house_star_16.png");
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.pnlDealer);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 30);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1131, 598);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // pnlDealer
            // 
            this.pnlDealer.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlDealer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlDealer.Controls.Add(this.panel3);
            this.pnlDealer.Controls.Add(this.cboAcctType);
            this.pnlDealer.Controls.Add(this.cboTypeCode);
            this.pnlDealer.Controls.Add(this.txtCompany);
            this.pnlDealer.Controls.Add(this.ultraGroupBox1);
            this.pnlDealer.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlDealer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDealer.Location = new System.Drawing.Point(0, 0);
            this.pnlDealer.Name = "pnlDealer";
            this.pnlDealer.Size = new System.Drawing.Size(1131, 598);
            this.pnlDealer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlDealer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlDealer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlDealer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlDealer.Style.GradientAngle = 90;
            this.pnlDealer.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.epTitle);
            this.panel3.Controls.Add(this.expandableSplitter1);
            this.panel3.Controls.Add(this.panelEx2);
            this.panel3.Location = new System.Drawing.Point(6, 121);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1120, 471);
            this.panel3.TabIndex = 5;
            // 
            // epTitle
            // 
            this.epTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.epTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epTitle.Controls.Add(this.tabSections);
            this.epTitle.DisabledBackColor = System.Drawing.Color.Empty;
            this.epTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.epTitle.ExpandButtonVisible = false;
            this.epTitle.Location = new System.Drawing.Point(200, 0);
            this.epTitle.Name = "epTitle";
            this.epTitle.Size = new System.Drawing.Size(920, 471);
            this.epTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epTitle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.epTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epTitle.Style.GradientAngle = 90;
            this.epTitle.TabIndex = 904;
            this.epTitle.TitleHeight = 17;
            this.epTitle.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.epTitle.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epTitle.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epTitle.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epTitle.TitleStyle.GradientAngle = 90;
            this.epTitle.TitleText = "  ";
            // 
            // tabSections
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BackColor2 = System.Drawing.Color.Transparent;
            this.tabSections.Appearance = appearance33;
            this.tabSections.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSections.Location = new System.Drawing.Point(0, 17);
            this.tabSections.Name = "tabSections";
            this.tabSections.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSections.Size = new System.Drawing.Size(920, 454);
            this.tabSections.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VS2005;
            this.tabSections.TabIndex = 4;
            this.tabSections.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            this.tabSections.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabSections_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(920, 454);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(196, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 471);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 902;
            this.expandableSplitter1.TabStop = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.tvMenus);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(2);
            this.panelEx2.Size = new System.Drawing.Size(196, 471);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 903;
            // 
            // tvMenus
            // 
            this.tvMenus.AllowNodeDrop = false;
            this.tvMenus.AutoBringNodeIntoView = false;
            this.tvMenus.AutoCheckChildNodes = false;
            this.tvMenus.BackColor = System.Drawing.Color.Transparent;
            this.tvMenus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMenus.Location = new System.Drawing.Point(2, 2);
            this.tvMenus.Name = "tvMenus";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode1.Image_Left = null;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "";
            treeExNode15.Enabled = true;
            treeExNode15.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode15.FileType = "*";
            treeExNode15.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode15.Image_Left = global::NortaLor.Properties.Resources.contact_card;
            treeExNode15.Image_Right = null;
            treeExNode15.Items = new EventClasses.Tupple[0];
            treeExNode15.Key = "CON";
            treeExNode15.Nodes = new Library.TreeExNode[0];
            treeExNode15.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode15.SourceFields = null;
            treeExNode15.SourceFilter = null;
            treeExNode15.SourceTable = null;
            treeExNode15.Text = "Contact Details";
            treeExNode12.Enabled = true;
            treeExNode12.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode12.FileType = "*";
            treeExNode12.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode12.Image_Left = global::NortaLor.Properties.Resources.User_normal;
            treeExNode12.Image_Right = null;
            treeExNode12.Items = new EventClasses.Tupple[0];
            treeExNode12.Key = "WHO";
            treeExNode12.Nodes = new Library.TreeExNode[0];
            treeExNode12.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode12.SourceFields = null;
            treeExNode12.SourceFilter = null;
            treeExNode12.SourceTable = null;
            treeExNode12.Text = "Account Holder";
            treeExNode13.Enabled = true;
            treeExNode13.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode13.FileType = "*";
            treeExNode13.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode13.Image_Left = global::NortaLor.Properties.Resources.briefcase_money;
            treeExNode13.Image_Right = null;
            treeExNode13.Items = new EventClasses.Tupple[0];
            treeExNode13.Key = "DEFA";
            treeExNode13.Nodes = new Library.TreeExNode[0];
            treeExNode13.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode13.SourceFields = null;
            treeExNode13.SourceFilter = null;
            treeExNode13.SourceTable = null;
            treeExNode13.Text = "Defaults";
            treeExNode1.Nodes = new Library.TreeExNode[] {
        treeExNode15,
        treeExNode12,
        treeExNode13};
            treeExNode1.NodeType = InputPrompt.EntryType.SecurityLine;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "Main";
            treeExNode25.Enabled = true;
            treeExNode25.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode25.FileType = "*";
            treeExNode25.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode25.Image_Left = null;
            treeExNode25.Image_Right = null;
            treeExNode25.Items = new EventClasses.Tupple[0];
            treeExNode25.Key = "";
            treeExNode32.Enabled = true;
            treeExNode32.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode32.FileType = "*";
            treeExNode32.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode32.Image_Left = global::NortaLor.Properties.Resources.user_card16;
            treeExNode32.Image_Right = null;
            treeExNode32.Items = new EventClasses.Tupple[0];
            treeExNode32.Key = "GEN";
            treeExNode32.Nodes = new Library.TreeExNode[0];
            treeExNode32.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode32.SourceFields = null;
            treeExNode32.SourceFilter = null;
            treeExNode32.SourceTable = null;
            treeExNode32.Text = "General";
            treeExNode33.Enabled = true;
            treeExNode33.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode33.FileType = "*";
            treeExNode33.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode33.Image_Left = global::NortaLor.Properties.Resources.truck2;
            treeExNode33.Image_Right = null;
            treeExNode33.Items = new EventClasses.Tupple[0];
            treeExNode33.Key = "DIS";
            treeExNode33.Nodes = new Library.TreeExNode[0];
            treeExNode33.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode33.SourceFields = null;
            treeExNode33.SourceFilter = null;
            treeExNode33.SourceTable = null;
            treeExNode33.Text = "Distributors\' %Commission";
            treeExNode41.Enabled = true;
            treeExNode41.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode41.FileType = "*";
            treeExNode41.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode41.Image_Left = global::NortaLor.Properties.Resources.home_user;
            treeExNode41.Image_Right = null;
            treeExNode41.Items = new EventClasses.Tupple[0];
            treeExNode41.Key = "BNK";
            treeExNode41.Nodes = new Library.TreeExNode[0];
            treeExNode41.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode41.SourceFields = null;
            treeExNode41.SourceFilter = null;
            treeExNode41.SourceTable = null;
            treeExNode41.Text = "Bank Details";
            treeExNode45.Enabled = true;
            treeExNode45.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode45.FileType = "*";
            treeExNode45.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode45.Image_Left = global::NortaLor.Properties.Resources.email;
            treeExNode45.Image_Right = null;
            treeExNode45.Items = new EventClasses.Tupple[0];
            treeExNode45.Key = "STM";
            treeExNode45.Nodes = new Library.TreeExNode[0];
            treeExNode45.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode45.SourceFields = null;
            treeExNode45.SourceFilter = null;
            treeExNode45.SourceTable = null;
            treeExNode45.Text = "Statements Email Body";
            treeExNode48.Enabled = true;
            treeExNode48.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode48.FileType = "*";
            treeExNode48.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode48.Image_Left = global::NortaLor.Properties.Resources.businessman_information;
            treeExNode48.Image_Right = null;
            treeExNode48.Items = new EventClasses.Tupple[0];
            treeExNode48.Key = "BLB";
            treeExNode48.Nodes = new Library.TreeExNode[0];
            treeExNode48.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode48.SourceFields = null;
            treeExNode48.SourceFilter = null;
            treeExNode48.SourceTable = null;
            treeExNode48.Text = "Author Blurb";
            treeExNode53.Enabled = true;
            treeExNode53.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode53.FileType = "*";
            treeExNode53.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode53.Image_Left = global::NortaLor.Properties.Resources.Subscriptions2_16;
            treeExNode53.Image_Right = null;
            treeExNode53.Items = new EventClasses.Tupple[0];
            treeExNode53.Key = "SUBS";
            treeExNode53.Nodes = new Library.TreeExNode[0];
            treeExNode53.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode53.SourceFields = null;
            treeExNode53.SourceFilter = null;
            treeExNode53.SourceTable = null;
            treeExNode53.Text = "Subscriber details";
            treeExNode55.Enabled = true;
            treeExNode55.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode55.FileType = "*";
            treeExNode55.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode55.Image_Left = global::NortaLor.Properties.Resources.picture;
            treeExNode55.Image_Right = null;
            treeExNode55.Items = new EventClasses.Tupple[0];
            treeExNode55.Key = "PICS";
            treeExNode55.Nodes = new Library.TreeExNode[0];
            treeExNode55.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode55.SourceFields = null;
            treeExNode55.SourceFilter = null;
            treeExNode55.SourceTable = null;
            treeExNode55.Text = "Contact Pictures";
            treeExNode25.Nodes = new Library.TreeExNode[] {
        treeExNode32,
        treeExNode33,
        treeExNode41,
        treeExNode45,
        treeExNode48,
        treeExNode53,
        treeExNode55};
            treeExNode25.NodeType = InputPrompt.EntryType.SecurityLine;
            treeExNode25.SourceFields = null;
            treeExNode25.SourceFilter = null;
            treeExNode25.SourceTable = null;
            treeExNode25.Text = "Details";
            treeExNode56.Enabled = true;
            treeExNode56.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode56.FileType = "*";
            treeExNode56.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode56.Image_Left = null;
            treeExNode56.Image_Right = null;
            treeExNode56.Items = new EventClasses.Tupple[0];
            treeExNode56.Key = "";
            treeExNode60.Enabled = true;
            treeExNode60.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode60.FileType = "*";
            treeExNode60.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode60.Image_Left = global::NortaLor.Properties.Resources.applications;
            treeExNode60.Image_Right = null;
            treeExNode60.Items = new EventClasses.Tupple[0];
            treeExNode60.Key = "INT";
            treeExNode60.Nodes = new Library.TreeExNode[0];
            treeExNode60.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode60.SourceFields = null;
            treeExNode60.SourceFilter = null;
            treeExNode60.SourceTable = null;
            treeExNode60.Text = "Interests";
            treeExNode67.Enabled = true;
            treeExNode67.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode67.FileType = "*";
            treeExNode67.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode67.Image_Left = global::NortaLor.Properties.Resources.applications;
            treeExNode67.Image_Right = null;
            treeExNode67.Items = new EventClasses.Tupple[0];
            treeExNode67.Key = "SUB";
            treeExNode67.Nodes = new Library.TreeExNode[0];
            treeExNode67.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode67.SourceFields = null;
            treeExNode67.SourceFilter = null;
            treeExNode67.SourceTable = null;
            treeExNode67.Text = "Subjects";
            treeExNode70.Enabled = true;
            treeExNode70.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode70.FileType = "*";
            treeExNode70.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode70.Image_Left = global::NortaLor.Properties.Resources.applications;
            treeExNode70.Image_Right = null;
            treeExNode70.Items = new EventClasses.Tupple[0];
            treeExNode70.Key = "KWD";
            treeExNode70.Nodes = new Library.TreeExNode[0];
            treeExNode70.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode70.SourceFields = null;
            treeExNode70.SourceFilter = null;
            treeExNode70.SourceTable = null;
            treeExNode70.Text = "Keywords";
            treeExNode71.Enabled = true;
            treeExNode71.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode71.FileType = "*";
            treeExNode71.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode71.Image_Left = global::NortaLor.Properties.Resources.applications;
            treeExNode71.Image_Right = null;
            treeExNode71.Items = new EventClasses.Tupple[0];
            treeExNode71.Key = "MAT";
            treeExNode71.Nodes = new Library.TreeExNode[0];
            treeExNode71.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode71.SourceFields = null;
            treeExNode71.SourceFilter = null;
            treeExNode71.SourceTable = null;
            treeExNode71.Text = "Matrix";
            treeExNode56.Nodes = new Library.TreeExNode[] {
        treeExNode60,
        treeExNode67,
        treeExNode70,
        treeExNode71};
            treeExNode56.NodeType = InputPrompt.EntryType.SecurityLine;
            treeExNode56.SourceFields = null;
            treeExNode56.SourceFilter = null;
            treeExNode56.SourceTable = null;
            treeExNode56.Text = "Classifications";
            treeExNode72.Enabled = true;
            treeExNode72.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode72.FileType = "*";
            treeExNode72.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode72.Image_Left = null;
            treeExNode72.Image_Right = null;
            treeExNode72.Items = new EventClasses.Tupple[0];
            treeExNode72.Key = "";
            treeExNode73.Enabled = true;
            treeExNode73.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode73.FileType = "*";
            treeExNode73.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode73.Image_Left = global::NortaLor.Properties.Resources.chart8;
            treeExNode73.Image_Right = null;
            treeExNode73.Items = new EventClasses.Tupple[0];
            treeExNode73.Key = "CHT";
            treeExNode73.Nodes = new Library.TreeExNode[0];
            treeExNode73.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode73.SourceFields = null;
            treeExNode73.SourceFilter = null;
            treeExNode73.SourceTable = null;
            treeExNode73.Text = "Charts";
            treeExNode74.Enabled = true;
            treeExNode74.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode74.FileType = "*";
            treeExNode74.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode74.Image_Left = global::NortaLor.Properties.Resources.table2;
            treeExNode74.Image_Right = null;
            treeExNode74.Items = new EventClasses.Tupple[0];
            treeExNode74.Key = "SUM";
            treeExNode74.Nodes = new Library.TreeExNode[0];
            treeExNode74.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode74.SourceFields = null;
            treeExNode74.SourceFilter = null;
            treeExNode74.SourceTable = null;
            treeExNode74.Text = "Summaries";
            treeExNode72.Nodes = new Library.TreeExNode[] {
        treeExNode73,
        treeExNode74};
            treeExNode72.NodeType = InputPrompt.EntryType.SecurityLine;
            treeExNode72.SourceFields = null;
            treeExNode72.SourceFilter = null;
            treeExNode72.SourceTable = null;
            treeExNode72.Text = "Analysis";
            treeExNode75.Enabled = true;
            treeExNode75.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode75.FileType = "*";
            treeExNode75.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode75.Image_Left = null;
            treeExNode75.Image_Right = null;
            treeExNode75.Items = new EventClasses.Tupple[0];
            treeExNode75.Key = "";
            treeExNode76.Enabled = true;
            treeExNode76.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode76.FileType = "*";
            treeExNode76.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode76.Image_Left = global::NortaLor.Properties.Resources.user_document;
            treeExNode76.Image_Right = null;
            treeExNode76.Items = new EventClasses.Tupple[0];
            treeExNode76.Key = "MEM";
            treeExNode76.Nodes = new Library.TreeExNode[0];
            treeExNode76.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode76.SourceFields = null;
            treeExNode76.SourceFilter = null;
            treeExNode76.SourceTable = null;
            treeExNode76.Text = "Memos and Notes";
            treeExNode75.Nodes = new Library.TreeExNode[] {
        treeExNode76};
            treeExNode75.NodeType = InputPrompt.EntryType.SecurityLine;
            treeExNode75.SourceFields = null;
            treeExNode75.SourceFilter = null;
            treeExNode75.SourceTable = null;
            treeExNode75.Text = "Memos";
            treeExNode77.Enabled = true;
            treeExNode77.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode77.FileType = "*";
            treeExNode77.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode77.Image_Left = null;
            treeExNode77.Image_Right = null;
            treeExNode77.Items = new EventClasses.Tupple[0];
            treeExNode77.Key = "";
            treeExNode78.Enabled = true;
            treeExNode78.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode78.FileType = "*";
            treeExNode78.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode78.Image_Left = global::NortaLor.Properties.Resources.user_group;
            treeExNode78.Image_Right = null;
            treeExNode78.Items = new EventClasses.Tupple[0];
            treeExNode78.Key = "RGT";
            treeExNode78.Nodes = new Library.TreeExNode[0];
            treeExNode78.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode78.SourceFields = null;
            treeExNode78.SourceFilter = null;
            treeExNode78.SourceTable = null;
            treeExNode78.Text = "Profile, People etc.";
            treeExNode77.Nodes = new Library.TreeExNode[] {
        treeExNode78};
            treeExNode77.NodeType = InputPrompt.EntryType.SecurityLine;
            treeExNode77.SourceFields = null;
            treeExNode77.SourceFilter = null;
            treeExNode77.SourceTable = null;
            treeExNode77.Text = "Rights Profile";
            treeExNode79.Enabled = true;
            treeExNode79.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode79.FileType = "*";
            treeExNode79.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode79.Image_Left = null;
            treeExNode79.Image_Right = null;
            treeExNode79.Items = new EventClasses.Tupple[0];
            treeExNode79.Key = "DAM";
            treeExNode80.Enabled = true;
            treeExNode80.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            treeExNode80.FileType = "*";
            treeExNode80.FinderType = EventClasses.FinderPadType.NoFinder;
            treeExNode80.Image_Left = global::NortaLor.Properties.Resources.Dam_16;
            treeExNode80.Image_Right = null;
            treeExNode80.Items = new EventClasses.Tupple[0];
            treeExNode80.Key = "";
            treeExNode80.Nodes = new Library.TreeExNode[0];
            treeExNode80.NodeType = InputPrompt.EntryType.SecurityLine__Tject;
            treeExNode80.SourceFields = null;
            treeExNode80.SourceFilter = null;
            treeExNode80.SourceTable = null;
            treeExNode80.Text = "Default Area";
            treeExNode79.Nodes = new Library.TreeExNode[] {
        treeExNode80};
            treeExNode79.NodeType = InputPrompt.EntryType.SecurityLine;
            treeExNode79.SourceFields = null;
            treeExNode79.SourceFilter = null;
            treeExNode79.SourceTable = null;
            treeExNode79.Text = "Digital Assets (DAM)";
            this.tvMenus.NodesEx = new Library.TreeExNode[] {
        treeExNode1,
        treeExNode25,
        treeExNode56,
        treeExNode72,
        treeExNode75,
        treeExNode77,
        treeExNode79};
            this.tvMenus.Size = new System.Drawing.Size(192, 467);
            this.tvMenus.TabIndex = 0;
            this.tvMenus.Load += new System.EventHandler(this.tvMenus_Load);
            // 
            // cboAcctType
            // 
            this.cboAcctType.AutoSizeBox = true;
            this.cboAcctType.AutoSort = true;
            this.cboAcctType.BackColor = System.Drawing.Color.Transparent;
            this.balloonTip1.SetBalloonCaption(this.cboAcctType, null);
            this.balloonTip1.SetBalloonText(this.cboAcctType, "Name Suffix");
            this.cboAcctType.Canceled = false;
            this.cboAcctType.CheckList = false;
            this.cboAcctType.ContentOrientation = Library.Orientation.Horizontal;
            this.cboAcctType.Customizable = false;
            this.cboAcctType.DataFieldName = "";
            this.cboAcctType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboAcctType.DataTableName = "";
            this.cboAcctType.DecimalPlaces = 2;
            this.cboAcctType.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboAcctType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboAcctType.DropdownItems")));
            this.cboAcctType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboAcctType.DropDownWidth = ((short)(0));
            this.cboAcctType.EditorLeftMargin = 91;
            this.cboAcctType.EditorTopMargin = 15;
            this.cboAcctType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboAcctType.FileFilter = "All File (*.*)|*.*";
            this.cboAcctType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboAcctType.FinderCriteriaFieldNames = null;
            this.cboAcctType.FinderType = EventClasses.FinderPadType.NoFinder;
            this.cboAcctType.InitialFolder = "C:\\";
            this.cboAcctType.ISBN_Type = Library.ISBN_Types.None;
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
            this.cboAcctType.Location = new System.Drawing.Point(8, 95);
            this.cboAcctType.LookupAsPopupList = false;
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
            this.cboAcctType.NumericMaximum = 2147483647;
            this.cboAcctType.NumericMinimum = -2147483647;
            this.cboAcctType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAcctType.Orientation = Library.Orientation.Horizontal;
            this.cboAcctType.ReadOnly = false;
            this.cboAcctType.RestrictedChars = "";
            this.cboAcctType.SelectedIndex = -1;
            this.cboAcctType.Size = new System.Drawing.Size(183, 22);
            this.cboAcctType.TabIndex = 1;
            this.cboAcctType.TooltipText = "Account Type Categories";
            this.cboAcctType.TreeItems = null;
            this.cboAcctType.Value = "";
            this.cboAcctType.Visible_FileBox_AddButton = false;
            // 
            // cboTypeCode
            // 
            this.cboTypeCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTypeCode.AutoSizeBox = true;
            this.cboTypeCode.AutoSort = true;
            this.cboTypeCode.BackColor = System.Drawing.Color.Transparent;
            this.balloonTip1.SetBalloonCaption(this.cboTypeCode, null);
            this.balloonTip1.SetBalloonText(this.cboTypeCode, "Name Suffix");
            this.cboTypeCode.Canceled = false;
            this.cboTypeCode.CheckList = false;
            this.cboTypeCode.ContentOrientation = Library.Orientation.Horizontal;
            this.cboTypeCode.Customizable = false;
            this.cboTypeCode.DataFieldName = "";
            this.cboTypeCode.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboTypeCode.DataTableName = "";
            this.cboTypeCode.DecimalPlaces = 2;
            this.cboTypeCode.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboTypeCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboTypeCode.DropdownItems")));
            this.cboTypeCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTypeCode.DropDownWidth = ((short)(0));
            this.cboTypeCode.EditorLeftMargin = 91;
            this.cboTypeCode.EditorTopMargin = 15;
            this.cboTypeCode.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboTypeCode.FileFilter = "All File (*.*)|*.*";
            this.cboTypeCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboTypeCode.FinderCriteriaFieldNames = null;
            this.cboTypeCode.FinderType = EventClasses.FinderPadType.NoFinder;
            this.cboTypeCode.InitialFolder = "C:\\";
            this.cboTypeCode.ISBN_Type = Library.ISBN_Types.None;
            this.cboTypeCode.Items = new EventClasses.Tupple[0];
            this.cboTypeCode.Key = null;
            this.cboTypeCode.LabelText = "Name Suffix:";
            this.cboTypeCode.LabelVisible = false;
            this.cboTypeCode.ListColumnSortable = false;
            this.cboTypeCode.ListColumnTitle = "";
            this.cboTypeCode.ListColumnWidth = 0;
            this.cboTypeCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTypeCode.ListItemImage")));
            this.cboTypeCode.ListMultiSelection = true;
            this.cboTypeCode.ListOnlyView = false;
            this.cboTypeCode.Location = new System.Drawing.Point(197, 95);
            this.cboTypeCode.LookupAsPopupList = false;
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
            this.cboTypeCode.NumericMaximum = 2147483647;
            this.cboTypeCode.NumericMinimum = -2147483647;
            this.cboTypeCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTypeCode.Orientation = Library.Orientation.Horizontal;
            this.cboTypeCode.ReadOnly = false;
            this.cboTypeCode.RestrictedChars = "";
            this.cboTypeCode.SelectedIndex = -1;
            this.cboTypeCode.Size = new System.Drawing.Size(628, 22);
            this.cboTypeCode.TabIndex = 2;
            this.cboTypeCode.TooltipText = "Account Type Codes";
            this.cboTypeCode.TreeItems = null;
            this.cboTypeCode.Value = "";
            this.cboTypeCode.Visible_FileBox_AddButton = false;
            this.cboTypeCode.Load += new System.EventHandler(this.cboTypeCode_Load);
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
            this.txtCompany.ContentOrientation = Library.Orientation.Horizontal;
            this.txtCompany.Customizable = false;
            this.txtCompany.DataFieldName = "";
            this.txtCompany.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtCompany.DataTableName = "";
            this.txtCompany.DecimalPlaces = 2;
            this.txtCompany.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtCompany.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtCompany.DropdownItems")));
            this.txtCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCompany.DropDownWidth = ((short)(0));
            this.txtCompany.EditorLeftMargin = 91;
            this.txtCompany.EditorTopMargin = 15;
            this.txtCompany.FieldType = InputPrompt.EntryType.TextBox;
            this.txtCompany.FileFilter = "All File (*.*)|*.*";
            this.txtCompany.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtCompany.FinderCriteriaFieldNames = null;
            this.txtCompany.FinderType = EventClasses.FinderPadType.NoFinder;
            this.txtCompany.InitialFolder = "C:\\";
            this.txtCompany.ISBN_Type = Library.ISBN_Types.None;
            this.txtCompany.Items = new EventClasses.Tupple[0];
            this.txtCompany.Key = null;
            this.txtCompany.LabelText = "Account Name:";
            this.txtCompany.LabelVisible = true;
            this.txtCompany.ListColumnSortable = false;
            this.txtCompany.ListColumnTitle = "";
            this.txtCompany.ListColumnWidth = 0;
            this.txtCompany.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCompany.ListItemImage")));
            this.txtCompany.ListMultiSelection = true;
            this.txtCompany.ListOnlyView = false;
            this.txtCompany.Location = new System.Drawing.Point(9, 7);
            this.txtCompany.LookupAsPopupList = false;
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
            this.txtCompany.NumericMaximum = 2147483647;
            this.txtCompany.NumericMinimum = -2147483647;
            this.txtCompany.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCompany.Orientation = Library.Orientation.Horizontal;
            this.txtCompany.ReadOnly = false;
            this.txtCompany.RestrictedChars = "";
            this.txtCompany.SelectedIndex = -1;
            this.txtCompany.Size = new System.Drawing.Size(816, 82);
            this.txtCompany.TabIndex = 0;
            this.txtCompany.TooltipText = "";
            this.txtCompany.TreeItems = null;
            this.txtCompany.Value = "";
            this.txtCompany.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance25;
            this.ultraGroupBox1.Controls.Add(this.cboPosition);
            this.ultraGroupBox1.Controls.Add(this.cboSuffix);
            this.ultraGroupBox1.Controls.Add(this.txtLast);
            this.ultraGroupBox1.Controls.Add(this.txtOther);
            this.ultraGroupBox1.Controls.Add(this.cboTitle);
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeftAngled;
            this.ultraGroupBox1.Location = new System.Drawing.Point(831, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(295, 117);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Personal Names";
            // 
            // cboPosition
            // 
            this.cboPosition.AutoSizeBox = true;
            this.cboPosition.AutoSort = true;
            this.cboPosition.BackColor = System.Drawing.Color.Transparent;
            this.cboPosition.Canceled = false;
            this.cboPosition.CheckList = false;
            this.cboPosition.CodeType = Utilities.MiscCodeTypes.JobPositionCode;
            this.cboPosition.ContentOrientation = Library.Orientation.Horizontal;
            this.cboPosition.Customizable = false;
            this.cboPosition.DataFieldName = "Position";
            this.cboPosition.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboPosition.DataTableName = "";
            this.cboPosition.DecimalPlaces = 2;
            this.cboPosition.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboPosition.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPosition.DropdownItems")));
            this.cboPosition.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboPosition.DropDownWidth = ((short)(0));
            this.cboPosition.EditorLeftMargin = 91;
            this.cboPosition.EditorTopMargin = 15;
            this.cboPosition.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboPosition.FileFilter = "All File (*.*)|*.*";
            this.cboPosition.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboPosition.FinderCriteriaFieldNames = null;
            this.cboPosition.FinderType = EventClasses.FinderPadType.NoFinder;
            this.cboPosition.InitialFolder = "C:\\";
            this.cboPosition.ISBN_Type = Library.ISBN_Types.None;
            this.cboPosition.Items = new EventClasses.Tupple[0];
            this.cboPosition.Key = null;
            this.cboPosition.LabelText = "Position:";
            this.cboPosition.LabelVisible = true;
            this.cboPosition.ListColumnSortable = false;
            this.cboPosition.ListColumnTitle = "";
            this.cboPosition.ListColumnWidth = 0;
            this.cboPosition.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPosition.ListItemImage")));
            this.cboPosition.ListMultiSelection = true;
            this.cboPosition.ListOnlyView = false;
            this.cboPosition.Location = new System.Drawing.Point(6, 92);
            this.cboPosition.LookupAsPopupList = false;
            this.cboPosition.LookupAutoSearchFields = new string[0];
            this.cboPosition.LookupCanCreate = false;
            this.cboPosition.LookupField1 = "";
            this.cboPosition.LookupField2 = "";
            this.cboPosition.LookupFilter = "";
            this.cboPosition.LookupOtherFields = null;
            this.cboPosition.LookupTable = "";
            this.cboPosition.MaximumLength = 50;
            this.cboPosition.MultiLineText = false;
            this.cboPosition.Name = "cboPosition";
            this.cboPosition.NumericMask = "";
            this.cboPosition.NumericMaximum = 2147483647;
            this.cboPosition.NumericMinimum = -2147483647;
            this.cboPosition.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboPosition.Orientation = Library.Orientation.Horizontal;
            this.cboPosition.ReadOnly = false;
            this.cboPosition.RestrictedChars = "";
            this.cboPosition.SelectedIndex = -1;
            this.cboPosition.Size = new System.Drawing.Size(268, 21);
            this.cboPosition.TabIndex = 4;
            this.cboPosition.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboPosition.TreeItems = null;
            this.cboPosition.Value = "";
            this.cboPosition.Visible_FileBox_AddButton = false;
            // 
            // cboSuffix
            // 
            this.cboSuffix.AutoSizeBox = true;
            this.cboSuffix.AutoSort = true;
            this.cboSuffix.BackColor = System.Drawing.Color.Transparent;
            this.balloonTip1.SetBalloonCaption(this.cboSuffix, null);
            this.balloonTip1.SetBalloonText(this.cboSuffix, "Name Suffix");
            this.cboSuffix.Canceled = false;
            this.cboSuffix.CheckList = false;
            this.cboSuffix.ContentOrientation = Library.Orientation.Horizontal;
            this.cboSuffix.Customizable = false;
            this.cboSuffix.DataFieldName = "";
            this.cboSuffix.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboSuffix.DataTableName = "";
            this.cboSuffix.DecimalPlaces = 2;
            this.cboSuffix.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboSuffix.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSuffix.DropdownItems")));
            this.cboSuffix.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSuffix.DropDownWidth = ((short)(0));
            this.cboSuffix.EditorLeftMargin = 91;
            this.cboSuffix.EditorTopMargin = 15;
            this.cboSuffix.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSuffix.FileFilter = "All File (*.*)|*.*";
            this.cboSuffix.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboSuffix.FinderCriteriaFieldNames = null;
            this.cboSuffix.FinderType = EventClasses.FinderPadType.NoFinder;
            this.cboSuffix.InitialFolder = "C:\\";
            this.cboSuffix.ISBN_Type = Library.ISBN_Types.None;
            this.cboSuffix.Items = new EventClasses.Tupple[0];
            this.cboSuffix.Key = null;
            this.cboSuffix.LabelText = "Name Suffix:";
            this.cboSuffix.LabelVisible = true;
            this.cboSuffix.ListColumnSortable = false;
            this.cboSuffix.ListColumnTitle = "";
            this.cboSuffix.ListColumnWidth = 0;
            this.cboSuffix.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSuffix.ListItemImage")));
            this.cboSuffix.ListMultiSelection = true;
            this.cboSuffix.ListOnlyView = false;
            this.cboSuffix.Location = new System.Drawing.Point(6, 70);
            this.cboSuffix.LookupAsPopupList = false;
            this.cboSuffix.LookupAutoSearchFields = new string[0];
            this.cboSuffix.LookupCanCreate = false;
            this.cboSuffix.LookupField1 = "";
            this.cboSuffix.LookupField2 = "";
            this.cboSuffix.LookupFilter = "";
            this.cboSuffix.LookupOtherFields = null;
            this.cboSuffix.LookupTable = "";
            this.cboSuffix.MaximumLength = 50;
            this.cboSuffix.MultiLineText = false;
            this.cboSuffix.Name = "cboSuffix";
            this.cboSuffix.NumericMask = "";
            this.cboSuffix.NumericMaximum = 2147483647;
            this.cboSuffix.NumericMinimum = -2147483647;
            this.cboSuffix.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSuffix.Orientation = Library.Orientation.Horizontal;
            this.cboSuffix.ReadOnly = false;
            this.cboSuffix.RestrictedChars = "";
            this.cboSuffix.SelectedIndex = -1;
            this.cboSuffix.Size = new System.Drawing.Size(268, 22);
            this.cboSuffix.TabIndex = 3;
            this.cboSuffix.TooltipText = "";
            this.cboSuffix.TreeItems = null;
            this.cboSuffix.Value = "";
            this.cboSuffix.Visible_FileBox_AddButton = false;
            // 
            // txtLast
            // 
            this.txtLast.AutoSizeBox = true;
            this.txtLast.AutoSort = true;
            this.txtLast.BackColor = System.Drawing.Color.Transparent;
            this.txtLast.Canceled = false;
            this.txtLast.CheckList = false;
            this.txtLast.ContentOrientation = Library.Orientation.Horizontal;
            this.txtLast.Customizable = false;
            this.txtLast.DataFieldName = "Surname";
            this.txtLast.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtLast.DataTableName = "";
            this.txtLast.DecimalPlaces = 2;
            this.txtLast.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtLast.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtLast.DropdownItems")));
            this.txtLast.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtLast.DropDownWidth = ((short)(0));
            this.txtLast.EditorLeftMargin = 91;
            this.txtLast.EditorTopMargin = 15;
            this.txtLast.FieldType = InputPrompt.EntryType.TextBox;
            this.txtLast.FileFilter = "All File (*.*)|*.*";
            this.txtLast.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtLast.FinderCriteriaFieldNames = null;
            this.txtLast.FinderType = EventClasses.FinderPadType.NoFinder;
            this.txtLast.InitialFolder = "C:\\";
            this.txtLast.ISBN_Type = Library.ISBN_Types.None;
            this.txtLast.Items = new EventClasses.Tupple[0];
            this.txtLast.Key = null;
            this.txtLast.LabelText = "Last Name:";
            this.txtLast.LabelVisible = true;
            this.txtLast.ListColumnSortable = false;
            this.txtLast.ListColumnTitle = "";
            this.txtLast.ListColumnWidth = 0;
            this.txtLast.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtLast.ListItemImage")));
            this.txtLast.ListMultiSelection = true;
            this.txtLast.ListOnlyView = false;
            this.txtLast.Location = new System.Drawing.Point(6, 48);
            this.txtLast.LookupAsPopupList = false;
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
            this.txtLast.NumericMaximum = 2147483647;
            this.txtLast.NumericMinimum = -2147483647;
            this.txtLast.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtLast.Orientation = Library.Orientation.Horizontal;
            this.txtLast.ReadOnly = false;
            this.txtLast.RestrictedChars = "";
            this.txtLast.SelectedIndex = -1;
            this.txtLast.Size = new System.Drawing.Size(268, 22);
            this.txtLast.TabIndex = 2;
            this.txtLast.TooltipText = "";
            this.txtLast.TreeItems = null;
            this.txtLast.Value = "";
            this.txtLast.Visible_FileBox_AddButton = false;
            // 
            // txtOther
            // 
            this.txtOther.AutoSizeBox = true;
            this.txtOther.AutoSort = true;
            this.txtOther.BackColor = System.Drawing.Color.Transparent;
            this.txtOther.Canceled = false;
            this.txtOther.CheckList = false;
            this.txtOther.ContentOrientation = Library.Orientation.Horizontal;
            this.txtOther.Customizable = false;
            this.txtOther.DataFieldName = "OtherNames";
            this.txtOther.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtOther.DataTableName = "";
            this.txtOther.DecimalPlaces = 2;
            this.txtOther.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtOther.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtOther.DropdownItems")));
            this.txtOther.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtOther.DropDownWidth = ((short)(0));
            this.txtOther.EditorLeftMargin = 91;
            this.txtOther.EditorTopMargin = 15;
            this.txtOther.FieldType = InputPrompt.EntryType.TextBox;
            this.txtOther.FileFilter = "All File (*.*)|*.*";
            this.txtOther.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtOther.FinderCriteriaFieldNames = null;
            this.txtOther.FinderType = EventClasses.FinderPadType.NoFinder;
            this.txtOther.InitialFolder = "C:\\";
            this.txtOther.ISBN_Type = Library.ISBN_Types.None;
            this.txtOther.Items = new EventClasses.Tupple[0];
            this.txtOther.Key = null;
            this.txtOther.LabelText = "Other Names:";
            this.txtOther.LabelVisible = true;
            this.txtOther.ListColumnSortable = false;
            this.txtOther.ListColumnTitle = "";
            this.txtOther.ListColumnWidth = 0;
            this.txtOther.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtOther.ListItemImage")));
            this.txtOther.ListMultiSelection = true;
            this.txtOther.ListOnlyView = false;
            this.txtOther.Location = new System.Drawing.Point(6, 26);
            this.txtOther.LookupAsPopupList = false;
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
            this.txtOther.NumericMaximum = 2147483647;
            this.txtOther.NumericMinimum = -2147483647;
            this.txtOther.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtOther.Orientation = Library.Orientation.Horizontal;
            this.txtOther.ReadOnly = false;
            this.txtOther.RestrictedChars = "";
            this.txtOther.SelectedIndex = -1;
            this.txtOther.Size = new System.Drawing.Size(268, 22);
            this.txtOther.TabIndex = 1;
            this.txtOther.TooltipText = "";
            this.txtOther.TreeItems = null;
            this.txtOther.Value = "";
            this.txtOther.Visible_FileBox_AddButton = false;
            // 
            // cboTitle
            // 
            this.cboTitle.AutoSizeBox = true;
            this.cboTitle.AutoSort = true;
            this.cboTitle.BackColor = System.Drawing.Color.Transparent;
            this.cboTitle.Canceled = false;
            this.cboTitle.CheckList = false;
            this.cboTitle.ContentOrientation = Library.Orientation.Horizontal;
            this.cboTitle.Customizable = false;
            this.cboTitle.DataFieldName = "Title";
            this.cboTitle.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboTitle.DataTableName = "";
            this.cboTitle.DecimalPlaces = 2;
            this.cboTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboTitle.DropdownItems")));
            this.cboTitle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboTitle.DropDownWidth = ((short)(0));
            this.cboTitle.EditorLeftMargin = 91;
            this.cboTitle.EditorTopMargin = 15;
            this.cboTitle.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboTitle.FileFilter = "All File (*.*)|*.*";
            this.cboTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboTitle.FinderCriteriaFieldNames = null;
            this.cboTitle.FinderType = EventClasses.FinderPadType.NoFinder;
            this.cboTitle.InitialFolder = "C:\\";
            this.cboTitle.ISBN_Type = Library.ISBN_Types.None;
            this.cboTitle.Items = new EventClasses.Tupple[0];
            this.cboTitle.Key = null;
            this.cboTitle.LabelText = "Title:";
            this.cboTitle.LabelVisible = true;
            this.cboTitle.ListColumnSortable = false;
            this.cboTitle.ListColumnTitle = "";
            this.cboTitle.ListColumnWidth = 0;
            this.cboTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTitle.ListItemImage")));
            this.cboTitle.ListMultiSelection = true;
            this.cboTitle.ListOnlyView = false;
            this.cboTitle.Location = new System.Drawing.Point(6, 4);
            this.cboTitle.LookupAsPopupList = false;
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
            this.cboTitle.NumericMaximum = 2147483647;
            this.cboTitle.NumericMinimum = -2147483647;
            this.cboTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTitle.Orientation = Library.Orientation.Horizontal;
            this.cboTitle.ReadOnly = false;
            this.cboTitle.RestrictedChars = "";
            this.cboTitle.SelectedIndex = -1;
            this.cboTitle.Size = new System.Drawing.Size(268, 22);
            this.cboTitle.TabIndex = 0;
            this.cboTitle.TooltipText = "";
            this.cboTitle.TreeItems = null;
            this.cboTitle.Value = "Miss";
            this.cboTitle.Visible_FileBox_AddButton = false;
            // 
            // explorerBarGroupItem1
            // 
            this.explorerBarGroupItem1.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.explorerBarGroupItem1.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.BackStyle.BorderTopWidth = 1;
            this.explorerBarGroupItem1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem1.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem1.ExpandButtonVisible = false;
            this.explorerBarGroupItem1.Expanded = true;
            this.explorerBarGroupItem1.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.explorerBarGroupItem1.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem1.HeaderExpands = false;
            this.explorerBarGroupItem1.Name = "explorerBarGroupItem1";
            this.explorerBarGroupItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblCode,
            this.btnMenu1,
            this.btnMenu2,
            this.btnMenu3,
            this.btnMenu12});
            this.explorerBarGroupItem1.Text = "Master File";
            this.explorerBarGroupItem1.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem1.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem1.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.explorerBarGroupItem1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "<br/>&nbsp;&nbsp;&nbsp;Customer Account Code:";
            // 
            // btnMenu1
            // 
            this.btnMenu1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu1.ForeColor = System.Drawing.Color.Maroon;
            this.btnMenu1.HotFontUnderline = true;
            this.btnMenu1.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu1.Name = "btnMenu1";
            this.btnMenu1.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu1.Text = "&General";
            // 
            // btnMenu2
            // 
            this.btnMenu2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu2.HotFontUnderline = true;
            this.btnMenu2.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu2.Name = "btnMenu2";
            this.btnMenu2.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu2.Text = "Defaults";
            // 
            // btnMenu3
            // 
            this.btnMenu3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu3.HotFontUnderline = true;
            this.btnMenu3.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu3.Name = "btnMenu3";
            this.btnMenu3.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu3.Text = "Details";
            // 
            // btnMenu12
            // 
            this.btnMenu12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu12.HotFontUnderline = true;
            this.btnMenu12.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu12.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu12.Name = "btnMenu12";
            this.btnMenu12.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu12.Text = "Memos && Notes";
            // 
            // explorerBarGroupItem2
            // 
            this.explorerBarGroupItem2.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.explorerBarGroupItem2.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderTopWidth = 1;
            this.explorerBarGroupItem2.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem2.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem2.Expanded = true;
            this.explorerBarGroupItem2.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.explorerBarGroupItem2.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem2.Name = "explorerBarGroupItem2";
            this.explorerBarGroupItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMenu4,
            this.btnMenu5,
            this.btnMenu6,
            this.btnMenu7,
            this.btnMenu8});
            this.explorerBarGroupItem2.Text = "Sub Files";
            this.explorerBarGroupItem2.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem2.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem2.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.explorerBarGroupItem2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnMenu4
            // 
            this.btnMenu4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu4.HotFontUnderline = true;
            this.btnMenu4.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu4.Name = "btnMenu4";
            this.btnMenu4.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu4.Text = "Subjects";
            // 
            // btnMenu5
            // 
            this.btnMenu5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu5.HotFontUnderline = true;
            this.btnMenu5.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu5.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu5.Name = "btnMenu5";
            this.btnMenu5.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu5.Text = "Interests";
            // 
            // btnMenu6
            // 
            this.btnMenu6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu6.HotFontUnderline = true;
            this.btnMenu6.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu6.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu6.Name = "btnMenu6";
            this.btnMenu6.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu6.Text = "Keywords";
            // 
            // btnMenu7
            // 
            this.btnMenu7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu7.HotFontUnderline = true;
            this.btnMenu7.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu7.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu7.Name = "btnMenu7";
            this.btnMenu7.Text = "Price && Discount Matrix";
            // 
            // btnMenu8
            // 
            this.btnMenu8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu8.HotFontUnderline = true;
            this.btnMenu8.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu8.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu8.Name = "btnMenu8";
            this.btnMenu8.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu8.Text = "Other Details";
            this.btnMenu8.Click += new System.EventHandler(this.btnMenu7_Click);
            // 
            // bgSummary
            // 
            this.bgSummary.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.bgSummary.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bgSummary.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.bgSummary.BackStyle.BorderBottomWidth = 1;
            this.bgSummary.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bgSummary.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.bgSummary.BackStyle.BorderLeftWidth = 1;
            this.bgSummary.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bgSummary.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.bgSummary.BackStyle.BorderRightWidth = 1;
            this.bgSummary.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bgSummary.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.bgSummary.BackStyle.BorderTopWidth = 1;
            this.bgSummary.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bgSummary.Cursor = System.Windows.Forms.Cursors.Default;
            this.bgSummary.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.bgSummary.Expanded = true;
            this.bgSummary.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.bgSummary.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.bgSummary.Name = "bgSummary";
            this.bgSummary.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMenu9,
            this.btnMenu10,
            this.btnMenu11});
            this.bgSummary.Text = "Analysis";
            this.bgSummary.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.bgSummary.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bgSummary.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.bgSummary.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.bgSummary.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bgSummary.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnMenu9
            // 
            this.btnMenu9.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu9.HotFontUnderline = true;
            this.btnMenu9.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu9.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu9.Name = "btnMenu9";
            this.btnMenu9.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu9.Text = "Charts";
            this.btnMenu9.Click += new System.EventHandler(this.btnMenu8_Click);
            // 
            // btnMenu10
            // 
            this.btnMenu10.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu10.HotFontUnderline = true;
            this.btnMenu10.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu10.Name = "btnMenu10";
            this.btnMenu10.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu10.Text = "Summaries";
            this.btnMenu10.Click += new System.EventHandler(this.btnMenu9_Click);
            // 
            // btnMenu11
            // 
            this.btnMenu11.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMenu11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMenu11.HotFontUnderline = true;
            this.btnMenu11.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMenu11.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnMenu11.Name = "btnMenu11";
            this.btnMenu11.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnMenu11.Text = "Usage Log";
            this.btnMenu11.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.txtCode);
            this.bar1.Controls.Add(this.printerBox1);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem1,
            this.btnDuplicate,
            this.labelItem3,
            this.lblUser,
            this.labelItem5,
            this.lblDate,
            this.labelItem7,
            this.lblUser2,
            this.labelItem8,
            this.lblDate2,
            this.controlContainerItem2});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1131, 30);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance39;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance40.Image = ((object)(resources.GetObject("appearance16.Image")));
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance40;
            editorButton1.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton1);
            this.txtCode.CanCreateNew = true;
            this.txtCode.Code_Field = "Code";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 200;
            this.txtCode.DropDownList = true;
            this.txtCode.FinderType = EventClasses.FinderPadType.NoFinder;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(102, 4);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = new string[] {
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
            this.txtCode.Record_Filter = "";
            this.txtCode.Size = new System.Drawing.Size(150, 21);
            this.txtCode.TabIndex = 5;
            this.txtCode.Table_Name = "Dealers";
            this.txtCode.Title_Field = "Company";
            // 
            // printerBox1
            // 
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Location = new System.Drawing.Point(880, 2);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(248, 25);
            this.printerBox1.TabIndex = 4;
            this.printerBox1.VisibleButton = true;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "   Account Code:  ";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.txtCode;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // btnDuplicate
            // 
            this.btnDuplicate.AutoExpandOnClick = true;
            this.btnDuplicate.Enabled = false;
            this.btnDuplicate.Name = "btnDuplicate";
            this.btnDuplicate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.itemContainer1,
            this.btnDuplicateNow});
            this.btnDuplicate.Text = "Duplicate this record";
            // 
            // labelItem2
            // 
            this.labelItem2.AutoCollapseOnClick = false;
            this.labelItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.PaddingBottom = 1;
            this.labelItem2.PaddingLeft = 10;
            this.labelItem2.PaddingTop = 1;
            this.labelItem2.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem2.Text = "Enter new account code:";
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtDupe,
            this.btnGetCode});
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // txtDupe
            // 
            this.txtDupe.Name = "txtDupe";
            this.txtDupe.TextBoxWidth = 120;
            this.txtDupe.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtDupe.WatermarkText = "code of duplicate record";
            // 
            // btnGetCode
            // 
            this.btnGetCode.AutoCollapseOnClick = false;
            this.btnGetCode.Image = global::NortaLor.Properties.Resources.file3;
            this.btnGetCode.Name = "btnGetCode";
            this.btnGetCode.Tooltip = "Generate new number.";
            this.btnGetCode.Click += new System.EventHandler(this.btnGetCode_Click);
            // 
            // btnDuplicateNow
            // 
            this.btnDuplicateNow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDuplicateNow.Image = global::NortaLor.Properties.Resources.Select;
            this.btnDuplicateNow.Name = "btnDuplicateNow";
            this.btnDuplicateNow.Text = "Click here to create...";
            this.btnDuplicateNow.Click += new System.EventHandler(this.btnDuplicateNow_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "Created by:";
            // 
            // lblUser
            // 
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = ".....";
            // 
            // labelItem5
            // 
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = " on ";
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = ".....";
            // 
            // labelItem7
            // 
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.Text = ", Updated by:";
            // 
            // lblUser2
            // 
            this.lblUser2.Name = "lblUser2";
            this.lblUser2.Text = ".....";
            // 
            // labelItem8
            // 
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = " on ";
            // 
            // lblDate2
            // 
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Stretch = true;
            this.lblDate2.Text = ".....";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.printerBox1;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // tsNotes
            // 
            this.tsNotes.BackColor = System.Drawing.Color.Transparent;
            this.tsNotes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsNotes.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsNotes.ForeColor = System.Drawing.Color.Maroon;
            this.tsNotes.Location = new System.Drawing.Point(0, 628);
            this.tsNotes.Margin = new System.Windows.Forms.Padding(4);
            this.tsNotes.Name = "tsNotes";
            this.tsNotes.Size = new System.Drawing.Size(1131, 23);
            this.tsNotes.TabIndex = 1;
            this.tsNotes.Value = "";
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 20000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // Dealers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.tsNotes);
            this.Controls.Add(this.bar1);
            this.Name = "Dealers";
            this.Size = new System.Drawing.Size(1131, 651);
            this.Load += new System.EventHandler(this.Dealers_Load);
            this.ultraTabPageControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.pnlDealer.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.epTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSections)).EndInit();
            this.tabSections.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
