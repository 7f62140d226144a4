namespace NortaLor
{
    partial class Royalty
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Royalty));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("1dcd8faf-6e75-4b81-a4ce-2df71a79bde9"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d3d0cb1a-1e40-41cc-b44c-d81add18f08b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("1dcd8faf-6e75-4b81-a4ce-2df71a79bde9"), 0);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.stock_Royalty1 = new NortaLor.Royalty_Rates();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.royalty_NetValues1 = new NortaLor.Royalty_NetValues();
            this.pnlRoyalty = new DevComponents.DotNetBar.PanelEx();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCode = new Library.RecordFinder();
            this.txtTitle = new Library.EntryPack();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.gridReport1 = new Library.GridReport();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSingle = new DevComponents.DotNetBar.ButtonItem();
            this.btnMulti = new DevComponents.DotNetBar.ButtonItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnCreate = new DevComponents.DotNetBar.ButtonItem();
            this.progressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
            this.cboBatch = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnEmail = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnPreview = new DevComponents.DotNetBar.ButtonItem();
            this.btnDEL = new DevComponents.DotNetBar.ButtonItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._RoyaltyUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RoyaltyUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RoyaltyUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RoyaltyUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RoyaltyAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.timerLoader = new System.Windows.Forms.Timer(this.components);
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlRoyalty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.stock_Royalty1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(957, 280);
            // 
            // stock_Royalty1
            // 
            this.stock_Royalty1.BackColor = System.Drawing.Color.Transparent;
            this.stock_Royalty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stock_Royalty1.Location = new System.Drawing.Point(0, 0);
            this.stock_Royalty1.Name = "stock_Royalty1";
            this.stock_Royalty1.Size = new System.Drawing.Size(957, 280);
            this.stock_Royalty1.StockCode = "";
            this.stock_Royalty1.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.royalty_NetValues1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(957, 280);
            // 
            // royalty_NetValues1
            // 
            this.royalty_NetValues1.BackColor = System.Drawing.Color.Transparent;
            this.royalty_NetValues1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.royalty_NetValues1.Location = new System.Drawing.Point(0, 0);
            this.royalty_NetValues1.Name = "royalty_NetValues1";
            this.royalty_NetValues1.Size = new System.Drawing.Size(957, 280);
            this.royalty_NetValues1.StockCode = "";
            this.royalty_NetValues1.TabIndex = 0;
            // 
            // pnlRoyalty
            // 
            this.pnlRoyalty.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRoyalty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlRoyalty.Controls.Add(this.ultraTabControl1);
            this.pnlRoyalty.Controls.Add(this.panelEx4);
            this.pnlRoyalty.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlRoyalty.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRoyalty.Location = new System.Drawing.Point(0, 18);
            this.pnlRoyalty.Name = "pnlRoyalty";
            this.pnlRoyalty.Size = new System.Drawing.Size(959, 330);
            // 
            // 
            // 
            this.pnlRoyalty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlRoyalty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlRoyalty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlRoyalty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlRoyalty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlRoyalty.Style.GradientAngle = 90;
            this.pnlRoyalty.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Appearance = appearance5;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 27);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(959, 303);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance8;
            this.ultraTabControl1.TabIndex = 1;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Royalty Rates";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Net Values";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(957, 280);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.ultraLabel1);
            this.panelEx4.Controls.Add(this.txtCode);
            this.panelEx4.Controls.Add(this.txtTitle);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(959, 27);
            // 
            // 
            // 
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 14);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Stock Code:";
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance11;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance4;
            editorButton1.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton1);
            this.txtCode.CanCreateNew = false;
            this.txtCode.Code_Field = "Code";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 350;
            this.txtCode.DropDownList = true;
            this.txtCode.FinderType = EventClasses.FinderPadType.None;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(77, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            this.txtCode.Record_Filter = "";
            this.txtCode.Size = new System.Drawing.Size(151, 20);
            this.txtCode.TabIndex = 0;
            this.txtCode.Table_Name = "Stock_Rec";
            this.txtCode.Title_Field = "BKTitle";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTitle.AutoSizeBox = true;
            this.txtTitle.AutoSort = true;
            this.txtTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtTitle.Canceled = false;
            this.txtTitle.CheckList = false;
            this.txtTitle.ContentOrientation = Library.Orientation.Horizontal;
            this.txtTitle.Customizable = false;
            this.txtTitle.DataFieldName = "";
            this.txtTitle.DataFieldType = FocusFAPInterfaces.FieldType.TextArea;
            this.txtTitle.DataTableName = "";
            this.txtTitle.DecimalPlaces = 2;
            this.txtTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTitle.DropdownItems")));
            this.txtTitle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtTitle.DropDownWidth = 0;
            this.txtTitle.EditorLeftMargin = 91;
            this.txtTitle.EditorTopMargin = 15;
            this.txtTitle.FieldType = InputPrompt.EntryType.general;
            this.txtTitle.FileFilter = "All File (*.*)|*.*";
            this.txtTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtTitle.FinderCriteriaFieldNames = null;
            this.txtTitle.FinderType = EventClasses.FinderPadType.None;
            this.txtTitle.InitialFolder = "C:\\";
            this.txtTitle.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtTitle.Items = new EventClasses.Tupple[0];
            this.txtTitle.Key = null;
            this.txtTitle.LabelText = "";
            this.txtTitle.LabelVisible = false;
            this.txtTitle.ListColumnSortable = false;
            this.txtTitle.ListColumnTitle = "";
            this.txtTitle.ListColumnWidth = 0;
            this.txtTitle.ListItemImage = ((global::System.Drawing.Image)(resources.GetObject("txtTitle.ListItemImage")));
            this.txtTitle.ListMultiSelection = true;
            this.txtTitle.ListOnlyView = false;
            this.txtTitle.Location = new System.Drawing.Point(234, 3);
            this.txtTitle.LookupAsPopupList = false;
            this.txtTitle.LookupAutoSearchFields = new string[0];
            this.txtTitle.LookupCanCreate = false;
            this.txtTitle.LookupField1 = "";
            this.txtTitle.LookupField2 = "";
            this.txtTitle.LookupFilter = "";
            this.txtTitle.LookupOtherFields = null;
            this.txtTitle.LookupTable = "";
            this.txtTitle.MaximumLength = 50;
            this.txtTitle.MultiLineText = false;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.NumericMask = "";
            this.txtTitle.NumericMaximum = ((long)(2147483647));
            this.txtTitle.NumericMinimum = ((long)(-2147483647));
            this.txtTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTitle.Orientation = Library.Orientation.Horizontal;
            this.txtTitle.ReadOnly = true;
            this.txtTitle.RestrictedChars = "";
            this.txtTitle.SelectedIndex = -1;
            this.txtTitle.Size = new System.Drawing.Size(722, 20);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.TooltipText = "";
            this.txtTitle.TreeItems = null;
            this.txtTitle.Value = "";
            this.txtTitle.Visible_FileBox_AddButton = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(959, 343);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.gridReport1);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 52);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(959, 291);
            // 
            // 
            // 
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 7;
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
            this.gridReport1.HiddenColumns = new string[] {
        "Link_ID"};
            this.gridReport1.HideColors = false;
            this.gridReport1.Location = new System.Drawing.Point(0, 0);
            this.gridReport1.MultiSelection = false;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(959, 291);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 0;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(959, 25);
            this.panel1.TabIndex = 1;
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSingle,
            this.btnMulti});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(959, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnSingle
            // 
            this.btnSingle.AutoCheckOnClick = true;
            this.btnSingle.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSingle.Checked = true;
            this.btnSingle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSingle.Image = global::NortaLor.Properties.Resources.book1;
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.OptionGroup = "t";
            this.btnSingle.Text = "Single-Title";
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            // 
            // btnMulti
            // 
            this.btnMulti.AutoCheckOnClick = true;
            this.btnMulti.BeginGroup = true;
            this.btnMulti.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMulti.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMulti.Image = global::NortaLor.Properties.Resources.books12;
            this.btnMulti.Name = "btnMulti";
            this.btnMulti.OptionGroup = "t";
            this.btnMulti.Text = "Multi-Title";
            this.btnMulti.Tooltip = "Toggle b/w single-title and multi-title royalties. It is Multi-title when checked" +
    ".";
            this.btnMulti.Click += new System.EventHandler(this.btnMulti_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bar2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(959, 27);
            this.panel2.TabIndex = 8;
            // 
            // bar2
            // 
            this.bar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCreate,
            this.progressBarItem1,
            this.cboBatch,
            this.btnEmail,
            this.btnPrint,
            this.btnPreview,
            this.btnDEL});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.Size = new System.Drawing.Size(959, 28);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar2.TabIndex = 1;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // btnCreate
            // 
            this.btnCreate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCreate.Image = global::NortaLor.Properties.Resources.balance2;
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Text = "Create";
            this.btnCreate.Tooltip = "Create new royalty statement batch.";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // progressBarItem1
            // 
            this.progressBarItem1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.progressBarItem1.ChunkGradientAngle = 0F;
            this.progressBarItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.progressBarItem1.Name = "progressBarItem1";
            this.progressBarItem1.RecentlyUsed = false;
            this.progressBarItem1.TextVisible = true;
            this.progressBarItem1.Visible = false;
            this.progressBarItem1.Width = 100;
            // 
            // cboBatch
            // 
            this.cboBatch.BeginGroup = true;
            this.cboBatch.DropDownHeight = 106;
            this.cboBatch.ItemHeight = 17;
            this.cboBatch.Name = "cboBatch";
            this.cboBatch.Stretch = true;
            this.cboBatch.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBatch.WatermarkText = "Select Batch Number";
            // 
            // btnEmail
            // 
            this.btnEmail.Enabled = false;
            this.btnEmail.Image = global::NortaLor.Properties.Resources.email2;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Text = "Email";
            this.btnEmail.Tooltip = "Send statements in the batch as email attachments";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::NortaLor.Properties.Resources.printer;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "p";
            this.btnPrint.Tooltip = "Print statements in the batch";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Enabled = false;
            this.btnPreview.Image = global::NortaLor.Properties.Resources.printer_view;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Text = "buttonItem11";
            this.btnPreview.Tooltip = "Preview and Print All documents in the Batch";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnDEL
            // 
            this.btnDEL.Enabled = false;
            this.btnDEL.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDEL.Name = "btnDEL";
            this.btnDEL.Text = "d";
            this.btnDEL.Tooltip = "Delete selected batch.";
            this.btnDEL.Click += new System.EventHandler(this.btnDEL_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "desktopAlert";
            this.notifyIcon1.BalloonTipTitle = "desktopAlert";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Author Royalty";
            this.notifyIcon1.Visible = true;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio2005;
            dockableControlPane3.Control = this.pnlRoyalty;
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(376, 0, 583, 696);
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            dockableControlPane3.Text = "Royalty Rates";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane3});
            dockAreaPane2.Size = new System.Drawing.Size(959, 348);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane2});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.SettingsKey = "Royalty";
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Excel;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.BoldWithoutClose;
            // 
            // _RoyaltyUnpinnedTabAreaLeft
            // 
            this._RoyaltyUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._RoyaltyUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RoyaltyUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._RoyaltyUnpinnedTabAreaLeft.Name = "_RoyaltyUnpinnedTabAreaLeft";
            this._RoyaltyUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._RoyaltyUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 696);
            this._RoyaltyUnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _RoyaltyUnpinnedTabAreaRight
            // 
            this._RoyaltyUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._RoyaltyUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RoyaltyUnpinnedTabAreaRight.Location = new System.Drawing.Point(959, 0);
            this._RoyaltyUnpinnedTabAreaRight.Name = "_RoyaltyUnpinnedTabAreaRight";
            this._RoyaltyUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._RoyaltyUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 696);
            this._RoyaltyUnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _RoyaltyUnpinnedTabAreaTop
            // 
            this._RoyaltyUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._RoyaltyUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RoyaltyUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._RoyaltyUnpinnedTabAreaTop.Name = "_RoyaltyUnpinnedTabAreaTop";
            this._RoyaltyUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._RoyaltyUnpinnedTabAreaTop.Size = new System.Drawing.Size(959, 0);
            this._RoyaltyUnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _RoyaltyUnpinnedTabAreaBottom
            // 
            this._RoyaltyUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._RoyaltyUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RoyaltyUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 696);
            this._RoyaltyUnpinnedTabAreaBottom.Name = "_RoyaltyUnpinnedTabAreaBottom";
            this._RoyaltyUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._RoyaltyUnpinnedTabAreaBottom.Size = new System.Drawing.Size(959, 0);
            this._RoyaltyUnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _RoyaltyAutoHideControl
            // 
            this._RoyaltyAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RoyaltyAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._RoyaltyAutoHideControl.Name = "_RoyaltyAutoHideControl";
            this._RoyaltyAutoHideControl.Owner = this.ultraDockManager1;
            this._RoyaltyAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._RoyaltyAutoHideControl.TabIndex = 5;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.pnlRoyalty);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(959, 348);
            this.dockableWindow1.TabIndex = 8;
            // 
            // timerLoader
            // 
            this.timerLoader.Enabled = true;
            this.timerLoader.Interval = 1;
            this.timerLoader.Tick += new System.EventHandler(this.timerLoader_Tick);
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 343);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(959, 353);
            this.windowDockingArea2.TabIndex = 7;
            // 
            // Royalty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._RoyaltyAutoHideControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._RoyaltyUnpinnedTabAreaTop);
            this.Controls.Add(this._RoyaltyUnpinnedTabAreaBottom);
            this.Controls.Add(this._RoyaltyUnpinnedTabAreaLeft);
            this.Controls.Add(this._RoyaltyUnpinnedTabAreaRight);
            this.Name = "Royalty";
            this.Size = new System.Drawing.Size(959, 696);
            this.Load += new System.EventHandler(this.Royalty_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlRoyalty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnMulti;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx pnlRoyalty;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Royalty_Rates stock_Royalty1;
        private Library.EntryPack txtTitle;
        private Library.RecordFinder txtCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Royalty_NetValues royalty_NetValues1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem btnCreate;
        private DevComponents.DotNetBar.ComboBoxItem cboBatch;
        private DevComponents.DotNetBar.ButtonItem btnPreview;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _RoyaltyAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RoyaltyUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RoyaltyUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RoyaltyUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RoyaltyUnpinnedTabAreaRight;
        private DevComponents.DotNetBar.ProgressBarItem progressBarItem1;
        private DevComponents.DotNetBar.ButtonItem btnDEL;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnEmail;
        private Library.GridReport gridReport1;
        private DevComponents.DotNetBar.ButtonItem btnSingle;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private System.Windows.Forms.Timer timerLoader;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
    }
}
