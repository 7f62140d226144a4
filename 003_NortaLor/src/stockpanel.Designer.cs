namespace NortaLor
{
    partial class StockPanel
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockPanel));
            this.xpPanel = new DevComponents.DotNetBar.ExplorerBar();
            this.txtCode = new Library.RecordFinder();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.customWin1 = new Library.CustomWin();
            this.ebgLedger = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem5 = new DevComponents.DotNetBar.ControlContainerItem();
            this.explorerBarGroupItem1 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.explorerBarGroupItem2 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnClear = new DevComponents.DotNetBar.ButtonItem();
            this.btnInsert = new DevComponents.DotNetBar.ButtonItem();
            this.btnDues = new DevComponents.DotNetBar.ButtonItem();
            this.btnPast = new DevComponents.DotNetBar.ButtonItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.entryPack2 = new Library.EntryPack();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.ebgDocs = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.cboDocMode = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.chkEmail = new DevComponents.DotNetBar.CheckBoxItem();
            this.ccPrinter = new DevComponents.DotNetBar.ControlContainerItem();
            this.printerBox1 = new Library.PrinterBox();
            this.btnLoadPOP = new DevComponents.DotNetBar.ButtonItem();
            this.txtPOPRef = new Library.RecordFinder();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanel)).BeginInit();
            this.xpPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOPRef)).BeginInit();
            this.SuspendLayout();
            // 
            // xpPanel
            // 
            this.xpPanel.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.xpPanel.AllowUserCustomize = false;
            this.xpPanel.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel.BackStyle.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel.BackStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.xpPanel.BackStyle.BackColorGradientAngle = 90;
            this.xpPanel.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xpPanel.Controls.Add(this.txtPOPRef);
            this.xpPanel.Controls.Add(this.txtCode);
            this.xpPanel.Controls.Add(this.txtName);
            this.xpPanel.Controls.Add(this.customWin1);
            this.xpPanel.Controls.Add(this.printerBox1);
            this.xpPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.xpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel.GroupImages = null;
            this.xpPanel.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ebgLedger,
            this.explorerBarGroupItem1,
            this.explorerBarGroupItem2,
            this.ebgDocs});
            this.xpPanel.Images = null;
            this.xpPanel.Location = new System.Drawing.Point(0, 0);
            this.xpPanel.Name = "xpPanel";
            this.xpPanel.Size = new System.Drawing.Size(321, 911);
            this.xpPanel.TabIndex = 3;
            this.xpPanel.Text = "explorerBar1";
            this.xpPanel.ThemeAware = true;
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance3;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance4;
            editorButton1.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton1);
            this.txtCode.CanCreateNew = false;
            this.txtCode.Code_Field = "Code";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 200;
            this.txtCode.DropDownList = true;
            this.txtCode.FinderType = EventClasses.FinderPadType.Standard;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(18, 55);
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
            this.txtCode.Record_Filter = null;
            this.txtCode.Size = new System.Drawing.Size(285, 21);
            this.txtCode.TabIndex = 3;
            this.txtCode.Table_Name = "Dealers";
            this.txtCode.Title_Field = "Company";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtName.Location = new System.Drawing.Point(18, 104);
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtName.Size = new System.Drawing.Size(285, 50);
            this.txtName.TabIndex = 3;
            // 
            // customWin1
            // 
            this.customWin1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customWin1.AutoScroll = true;
            this.customWin1.BackColor = System.Drawing.Color.White;
            this.customWin1.Font = new System.Drawing.Font("Calibri", 9F);
            this.customWin1.ForeColor = System.Drawing.Color.Navy;
            this.customWin1.Location = new System.Drawing.Point(9, 197);
            this.customWin1.Name = "customWin1";
            this.customWin1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.customWin1.SettingsXML = "";
            this.customWin1.Size = new System.Drawing.Size(303, 217);
            this.customWin1.TabIndex = 5;
            // 
            // ebgLedger
            // 
            this.ebgLedger.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ebgLedger.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderBottomWidth = 1;
            this.ebgLedger.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderLeftWidth = 1;
            this.ebgLedger.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderRightWidth = 1;
            this.ebgLedger.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderTopWidth = 1;
            this.ebgLedger.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgLedger.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgLedger.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ebgLedger.ExpandButtonVisible = false;
            this.ebgLedger.Expanded = true;
            this.ebgLedger.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.ebgLedger.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgLedger.HeaderExpands = false;
            this.ebgLedger.Name = "ebgLedger";
            this.ebgLedger.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem1,
            this.labelItem4,
            this.controlContainerItem5});
            this.ebgLedger.Text = "Ledger";
            this.ebgLedger.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.ebgLedger.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgLedger.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgLedger.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebgLedger.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgLedger.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "<br/>&nbsp;&nbsp;&nbsp;Account Code:";
            this.labelItem1.ThemeAware = true;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.txtCode;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.ThemeAware = true;
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "<br/>&nbsp;&nbsp;&nbsp;Account Address:";
            this.labelItem4.ThemeAware = true;
            // 
            // controlContainerItem5
            // 
            this.controlContainerItem5.AllowItemResize = false;
            this.controlContainerItem5.Control = this.txtName;
            this.controlContainerItem5.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem5.Name = "controlContainerItem5";
            this.controlContainerItem5.ThemeAware = true;
            // 
            // explorerBarGroupItem1
            // 
            this.explorerBarGroupItem1.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem1.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem1.Expanded = true;
            this.explorerBarGroupItem1.Name = "explorerBarGroupItem1";
            this.explorerBarGroupItem1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.explorerBarGroupItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem2});
            this.explorerBarGroupItem1.Text = "Options";
            this.explorerBarGroupItem1.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem1.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.explorerBarGroupItem1.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem1.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.customWin1;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            this.controlContainerItem2.ThemeAware = true;
            // 
            // explorerBarGroupItem2
            // 
            this.explorerBarGroupItem2.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem2.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupItem2.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem2.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem2.Expanded = true;
            this.explorerBarGroupItem2.Name = "explorerBarGroupItem2";
            this.explorerBarGroupItem2.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.explorerBarGroupItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLoadPOP,
            this.btnClear,
            this.btnInsert,
            this.btnDues,
            this.btnPast});
            this.explorerBarGroupItem2.Text = "Functions";
            this.explorerBarGroupItem2.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem2.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem2.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem2.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.explorerBarGroupItem2.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem2.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem2.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            // 
            // btnClear
            // 
            this.btnClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnClear.HotFontUnderline = true;
            this.btnClear.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnClear.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnClear.Image = global::NortaLor.Properties.Resources.@remove;
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsert.Enabled = false;
            this.btnInsert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnInsert.HotFontUnderline = true;
            this.btnInsert.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnInsert.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnInsert.Image = global::NortaLor.Properties.Resources.@add;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Text = "Auto-Insert Stock";
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnDues
            // 
            this.btnDues.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDues.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDues.Enabled = false;
            this.btnDues.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnDues.HotFontUnderline = true;
            this.btnDues.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnDues.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnDues.Image = global::NortaLor.Properties.Resources.data_gear;
            this.btnDues.Name = "btnDues";
            this.btnDues.Text = "Load Consignment Dues";
            this.btnDues.Visible = false;
            this.btnDues.Click += new System.EventHandler(this.btnDues_Click);
            // 
            // btnPast
            // 
            this.btnPast.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPast.Enabled = false;
            this.btnPast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnPast.HotFontUnderline = true;
            this.btnPast.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnPast.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnPast.Image = global::NortaLor.Properties.Resources.data_history;
            this.btnPast.Name = "btnPast";
            this.btnPast.Text = "Load Past Consignment";
            this.btnPast.Visible = false;
            this.btnPast.Click += new System.EventHandler(this.btnPast_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // entryPack2
            // 
            this.entryPack2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack2.AutoSizeBox = true;
            this.entryPack2.AutoSort = true;
            this.entryPack2.BackColor = System.Drawing.Color.Transparent;
            this.entryPack2.Canceled = false;
            this.entryPack2.CheckList = false;
            this.entryPack2.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack2.Customizable = false;
            this.entryPack2.DataFieldName = "";
            this.entryPack2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.entryPack2.DataTableName = "";
            this.entryPack2.DecimalPlaces = 2;
            this.entryPack2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack2.DropdownItems")));
            this.entryPack2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack2.DropDownWidth = 0;
            this.entryPack2.EditorLeftMargin = 91;
            this.entryPack2.EditorTopMargin = 15;
            this.entryPack2.FieldType = InputPrompt.EntryType.COMBO_BOX;
            this.entryPack2.FileFilter = "All File (*.*)|*.*";
            this.entryPack2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack2.FinderCriteriaFieldNames = null;
            this.entryPack2.FinderType = EventClasses.FinderPadType.Standard;
            this.entryPack2.InitialFolder = "C:\\";
            this.entryPack2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack2.Items = new EventClasses.Tupple[0];
            this.entryPack2.Key = null;
            this.entryPack2.LabelText = "Entry Field:";
            this.entryPack2.LabelVisible = false;
            this.entryPack2.ListColumnSortable = false;
            this.entryPack2.ListColumnTitle = "";
            this.entryPack2.ListColumnWidth = 0;
            this.entryPack2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack2.ListItemImage")));
            this.entryPack2.ListMultiSelection = true;
            this.entryPack2.ListOnlyView = false;
            this.entryPack2.Location = new System.Drawing.Point(19, 657);
            this.entryPack2.LookupAsPopupList = false;
            this.entryPack2.LookupAutoSearchFields = new string[0];
            this.entryPack2.LookupCanCreate = false;
            this.entryPack2.LookupField1 = "";
            this.entryPack2.LookupField2 = "";
            this.entryPack2.LookupFilter = "";
            this.entryPack2.LookupOtherFields = null;
            this.entryPack2.LookupTable = "";
            this.entryPack2.MaximumLength = 50;
            this.entryPack2.MultiLineText = false;
            this.entryPack2.Name = "entryPack2";
            this.entryPack2.NumericMask = "";
            this.entryPack2.NumericMaximum = ((long)(2147483647));
            this.entryPack2.NumericMinimum = ((long)(-2147483647));
            this.entryPack2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack2.Orientation = Library.Orientation.Horizontal;
            this.entryPack2.ReadOnly = false;
            this.entryPack2.RestrictedChars = "";
            this.entryPack2.SelectedIndex = -1;
            this.entryPack2.Size = new System.Drawing.Size(264, 21);
            this.entryPack2.TabIndex = 14;
            this.entryPack2.TooltipText = "";
            this.entryPack2.TreeItems = null;
            this.entryPack2.Value = "";
            this.entryPack2.Visible_FileBox_AddButton = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.xpPanel);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(321, 911);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // ebgDocs
            // 
            this.ebgDocs.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ebgDocs.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgDocs.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgDocs.BackStyle.BorderBottomWidth = 1;
            this.ebgDocs.BackStyle.BorderColor = System.Drawing.Color.White;
            this.ebgDocs.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgDocs.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgDocs.BackStyle.BorderLeftWidth = 1;
            this.ebgDocs.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgDocs.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgDocs.BackStyle.BorderRightWidth = 1;
            this.ebgDocs.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgDocs.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgDocs.BackStyle.BorderTopWidth = 1;
            this.ebgDocs.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgDocs.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgDocs.Expanded = true;
            this.ebgDocs.Name = "ebgDocs";
            this.ebgDocs.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.ebgDocs.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboDocMode,
            this.chkEmail,
            this.ccPrinter});
            this.ebgDocs.Text = "Transaction Document";
            this.ebgDocs.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgDocs.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.ebgDocs.TitleHotStyle.CornerDiameter = 3;
            this.ebgDocs.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgDocs.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgDocs.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgDocs.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgDocs.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgDocs.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebgDocs.TitleStyle.CornerDiameter = 3;
            this.ebgDocs.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgDocs.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgDocs.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgDocs.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ebgDocs.Visible = false;
            // 
            // cboDocMode
            // 
            this.cboDocMode.DropDownHeight = 106;
            this.cboDocMode.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cboDocMode.Name = "cboDocMode";
            this.cboDocMode.Text = "comboBoxItem1";
            this.cboDocMode.ThemeAware = true;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Do not print or email";
            this.comboItem1.Value = "0";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Email documents";
            this.comboItem2.Value = "1";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Print documents";
            this.comboItem3.Value = "2";
            // 
            // chkEmail
            // 
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Text = "Display email before sending";
            this.chkEmail.ThemeAware = true;
            // 
            // ccPrinter
            // 
            this.ccPrinter.AllowItemResize = true;
            this.ccPrinter.Control = this.printerBox1;
            this.ccPrinter.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.ccPrinter.Name = "ccPrinter";
            this.ccPrinter.Text = "controlContainerItem3";
            this.ccPrinter.ThemeAware = true;
            // 
            // printerBox1
            // 
            this.printerBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Location = new System.Drawing.Point(10, 650);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(301, 21);
            this.printerBox1.TabIndex = 7;
            this.printerBox1.VisibleButton = true;
            // 
            // btnLoadPOP
            // 
            this.btnLoadPOP.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLoadPOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadPOP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnLoadPOP.HotFontUnderline = true;
            this.btnLoadPOP.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnLoadPOP.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnLoadPOP.Image = global::NortaLor.Properties.Resources.data_into;
            this.btnLoadPOP.Name = "btnLoadPOP";
            this.btnLoadPOP.Text = "Load Purchase Order";
            this.btnLoadPOP.Visible = false;
            this.btnLoadPOP.Click += new System.EventHandler(this.btnLoadPOP_Click);
            // 
            // txtPOPRef
            // 
            this.txtPOPRef.AllowAutoHide = true;
            this.txtPOPRef.AllowAutoSearch = true;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPOPRef.Appearance = appearance1;
            this.txtPOPRef.AutoSearchFields = new string[0];
            this.txtPOPRef.AutoSize = false;
            this.txtPOPRef.BackColor = System.Drawing.SystemColors.Window;
            this.txtPOPRef.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton2.Appearance = appearance2;
            editorButton2.Width = 22;
            this.txtPOPRef.ButtonsRight.Add(editorButton2);
            this.txtPOPRef.CanCreateNew = false;
            this.txtPOPRef.Code_Field = "Ord_Ref";
            this.txtPOPRef.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtPOPRef.DropDownHeight = 300;
            this.txtPOPRef.DropDownList = false;
            this.txtPOPRef.FinderType = EventClasses.FinderPadType.Standard;
            this.txtPOPRef.IsModified = false;
            this.txtPOPRef.Location = new System.Drawing.Point(43, 677);
            this.txtPOPRef.Name = "txtPOPRef";
            this.txtPOPRef.Other_Fields = new string[] {
        "StockCode",
        "VendorCode",
        "Quantity",
        "Recvd_Qty"};
            this.txtPOPRef.Record_Filter = "VendorCode <> \'\' and WasPosted <> 0 and Location is not null and Location <> \'\' and StockCode is not null and StockCode <> \'\' and IsCanceled = 0 and ORD_Recvd = 0 ";
            this.txtPOPRef.Size = new System.Drawing.Size(87, 21);
            this.txtPOPRef.TabIndex = 0;
            this.txtPOPRef.Table_Name = "Purch_Ord_Detail";
            this.txtPOPRef.Title_Field = "BKTitle";
            this.txtPOPRef.Visible = false;
            // 
            // StockPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "StockPanel";
            this.Size = new System.Drawing.Size(321, 911);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanel)).EndInit();
            this.xpPanel.ResumeLayout(false);
            this.xpPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPOPRef)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ExplorerBar xpPanel;
        private Library.RecordFinder txtCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgLedger;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem5;
        private Library.EntryPack entryPack2;
        private System.Windows.Forms.Timer timer1;
        private Library.CustomWin customWin1;
        private DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem2;
        private DevComponents.DotNetBar.ButtonItem btnClear;
        private DevComponents.DotNetBar.ButtonItem btnInsert;
        private DevComponents.DotNetBar.ButtonItem btnDues;
        private DevComponents.DotNetBar.ButtonItem btnPast;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgDocs;
        private DevComponents.DotNetBar.ComboBoxItem cboDocMode;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.CheckBoxItem chkEmail;
        private DevComponents.DotNetBar.ControlContainerItem ccPrinter;
        private Library.PrinterBox printerBox1;
        private DevComponents.DotNetBar.ButtonItem btnLoadPOP;
        private Library.RecordFinder txtPOPRef;
    }
}
