namespace NortaLor {
    partial class SOP_Maintenance {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_Maintenance));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panel3 = new System.Windows.Forms.Panel();
            this.explorerBar1 = new DevComponents.DotNetBar.ExplorerBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.soP_Criteria1 = new NortaLor.SOP_Criteria();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboStatus = new Library.EntryPack();
            this.cboType = new Library.EntryPack();
            this.explorerBarGroupItem2 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.explorerBarGroupItem3 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnProcessPro = new DevComponents.DotNetBar.ButtonItem();
            this.btnRelPick = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelv = new DevComponents.DotNetBar.ButtonItem();
            this.btnRelDelv = new DevComponents.DotNetBar.ButtonItem();
            this.btnRelDelv_e = new DevComponents.DotNetBar.ButtonItem();
            this.btnProcessInv = new DevComponents.DotNetBar.ButtonItem();
            this.btnProcessCre = new DevComponents.DotNetBar.ButtonItem();
            this.ultraDesktopAlert1 = new Infragistics.Win.Misc.UltraDesktopAlert(this.components);
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnAddInv = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_NewOrderINV = new DevComponents.DotNetBar.Command(this.components);
            this.btnAddPro = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_NewOrderPRO = new DevComponents.DotNetBar.Command(this.components);
            this.btnAddCre = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_NewOrderCRE = new DevComponents.DotNetBar.Command(this.components);
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_EditOrder = new DevComponents.DotNetBar.Command(this.components);
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_DeleteOrder = new DevComponents.DotNetBar.Command(this.components);
            this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_CopyOrder = new DevComponents.DotNetBar.Command(this.components);
            this.btnPaste = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_PasteOrder = new DevComponents.DotNetBar.Command(this.components);
            this.btnPasteSpecial = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPasteAsInv = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_PasteOrderINV = new DevComponents.DotNetBar.Command(this.components);
            this.btnPasteAsPro = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_PasteOrderPRO = new DevComponents.DotNetBar.Command(this.components);
            this.btnPasteAsCre = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_PasteOrderCRE = new DevComponents.DotNetBar.Command(this.components);
            this.btnPasteOther = new DevComponents.DotNetBar.ButtonItem();
            this.btnPasteAsInv2 = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_PasteOrderINV2 = new DevComponents.DotNetBar.Command(this.components);
            this.btnPasteAsPro2 = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_PasteOrderPRO2 = new DevComponents.DotNetBar.Command(this.components);
            this.btnPasteAsCre2 = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_PasteOrderCRE2 = new DevComponents.DotNetBar.Command(this.components);
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnConvert = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_ConvertToINV = new DevComponents.DotNetBar.Command(this.components);
            this.btnSetReqByDate = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_ResetReqdByDate = new DevComponents.DotNetBar.Command(this.components);
            this.btnConvert2 = new DevComponents.DotNetBar.ButtonItem();
            this.txtPasteAcct = new DevComponents.DotNetBar.TextBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grdOrders = new Library.GridReport();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.txtCode = new Library.RecordFinder();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.cmd_ConvertToINVAndRelease = new DevComponents.DotNetBar.Command(this.components);
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).BeginInit();
            this.explorerBar1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDesktopAlert1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.explorerBar1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(246, 624);
            this.panel3.TabIndex = 6;
            // 
            // explorerBar1
            // 
            this.explorerBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBar1.AllowUserCustomize = false;
            this.explorerBar1.BackColor = System.Drawing.SystemColors.Control;
            this.explorerBar1.BackStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground2;
            this.explorerBar1.BackStyle.BackColorGradientAngle = 90;
            this.explorerBar1.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground;
            this.explorerBar1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBar1.Controls.Add(this.panel2);
            this.explorerBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerBar1.GroupImages = null;
            this.explorerBar1.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.explorerBarGroupItem2,
            this.explorerBarGroupItem3});
            this.explorerBar1.Images = null;
            this.explorerBar1.Location = new System.Drawing.Point(0, 0);
            this.explorerBar1.Name = "explorerBar1";
            this.explorerBar1.Size = new System.Drawing.Size(246, 624);
            this.explorerBar1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.explorerBar1.TabIndex = 0;
            this.explorerBar1.Text = "explorerBar1";
            this.explorerBar1.ThemeAware = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.soP_Criteria1);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(11, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(224, 295);
            this.panel2.TabIndex = 1;
            // 
            // soP_Criteria1
            // 
            this.soP_Criteria1.BackColor = System.Drawing.Color.White;
            this.soP_Criteria1.Cursor = System.Windows.Forms.Cursors.Default;
            this.soP_Criteria1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.soP_Criteria1.Expanded = false;
            this.soP_Criteria1.Location = new System.Drawing.Point(0, 0);
            this.soP_Criteria1.Name = "soP_Criteria1";
            this.soP_Criteria1.Option_Types = new Utilities.CRITERIA_TYPE[0];
            this.soP_Criteria1.PanelColor = System.Drawing.Color.Black;
            this.soP_Criteria1.SingleOrderOnly = false;
            this.soP_Criteria1.Size = new System.Drawing.Size(224, 241);
            this.soP_Criteria1.TabIndex = 3;
            this.soP_Criteria1.TextLink = "Click here to find an existing order...";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cboStatus);
            this.panel1.Controls.Add(this.cboType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 241);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(224, 54);
            this.panel1.TabIndex = 2;
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus.AutoSizeBox = true;
            this.cboStatus.AutoSort = true;
            this.cboStatus.BackColor = System.Drawing.Color.Transparent;
            this.cboStatus.Canceled = false;
            this.cboStatus.CheckList = false;
            this.cboStatus.ContentOrientation = Library.Orientation.Horizontal;
            this.cboStatus.Customizable = false;
            this.cboStatus.DataFieldName = "";
            this.cboStatus.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboStatus.DataTableName = "";
            this.cboStatus.DecimalPlaces = 2;
            this.cboStatus.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboStatus.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboStatus.DropdownItems")));
            this.cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboStatus.DropDownWidth = 0;
            this.cboStatus.EditorLeftMargin = 70;
            this.cboStatus.EditorTopMargin = 15;
            this.cboStatus.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboStatus.FileFilter = "All File (*.*)|*.*";
            this.cboStatus.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboStatus.FinderCriteriaFieldNames = null;
            this.cboStatus.FinderType = EventClasses.FinderPadType.Accounts;
            this.cboStatus.InitialFolder = "C:\\";
            this.cboStatus.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboStatus.Items = new EventClasses.Tupple[0];
            this.cboStatus.Key = null;
            this.cboStatus.LabelText = "Status:";
            this.cboStatus.LabelVisible = true;
            this.cboStatus.ListColumnSortable = false;
            this.cboStatus.ListColumnTitle = "";
            this.cboStatus.ListColumnWidth = 0;
            this.cboStatus.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStatus.ListItemImage")));
            this.cboStatus.ListMultiSelection = true;
            this.cboStatus.ListOnlyView = false;
            this.cboStatus.Location = new System.Drawing.Point(0, 27);
            this.cboStatus.LookupAsPopupList = false;
            this.cboStatus.LookupAutoSearchFields = new string[0];
            this.cboStatus.LookupCanCreate = false;
            this.cboStatus.LookupField1 = "";
            this.cboStatus.LookupField2 = "";
            this.cboStatus.LookupFilter = "";
            this.cboStatus.LookupOtherFields = null;
            this.cboStatus.LookupTable = "";
            this.cboStatus.MaximumLength = 50;
            this.cboStatus.MultiLineText = false;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.NumericMask = "";
            this.cboStatus.NumericMaximum = ((long)(2147483647));
            this.cboStatus.NumericMinimum = ((long)(-2147483647));
            this.cboStatus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStatus.Orientation = Library.Orientation.Horizontal;
            this.cboStatus.ReadOnly = false;
            this.cboStatus.RestrictedChars = "";
            this.cboStatus.SelectedIndex = -1;
            this.cboStatus.Size = new System.Drawing.Size(221, 22);
            this.cboStatus.TabIndex = 3;
            this.cboStatus.TooltipText = "";
            this.cboStatus.TreeItems = null;
            this.cboStatus.Value = "";
            this.cboStatus.Visible_FileBox_AddButton = false;
            // 
            // cboType
            // 
            this.cboType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboType.AutoSizeBox = true;
            this.cboType.AutoSort = true;
            this.cboType.BackColor = System.Drawing.Color.Transparent;
            this.cboType.Canceled = false;
            this.cboType.CheckList = false;
            this.cboType.ContentOrientation = Library.Orientation.Horizontal;
            this.cboType.Customizable = false;
            this.cboType.DataFieldName = "";
            this.cboType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboType.DataTableName = "";
            this.cboType.DecimalPlaces = 2;
            this.cboType.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboType.DropdownItems")));
            this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboType.DropDownWidth = 0;
            this.cboType.EditorLeftMargin = 70;
            this.cboType.EditorTopMargin = 15;
            this.cboType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboType.FileFilter = "All File (*.*)|*.*";
            this.cboType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboType.FinderCriteriaFieldNames = null;
            this.cboType.FinderType = EventClasses.FinderPadType.Accounts;
            this.cboType.InitialFolder = "C:\\";
            this.cboType.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboType.Items = new EventClasses.Tupple[0];
            this.cboType.Key = null;
            this.cboType.LabelText = "Order Type";
            this.cboType.LabelVisible = true;
            this.cboType.ListColumnSortable = false;
            this.cboType.ListColumnTitle = "";
            this.cboType.ListColumnWidth = 0;
            this.cboType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboType.ListItemImage")));
            this.cboType.ListMultiSelection = true;
            this.cboType.ListOnlyView = false;
            this.cboType.Location = new System.Drawing.Point(0, 3);
            this.cboType.LookupAsPopupList = false;
            this.cboType.LookupAutoSearchFields = new string[0];
            this.cboType.LookupCanCreate = false;
            this.cboType.LookupField1 = "";
            this.cboType.LookupField2 = "";
            this.cboType.LookupFilter = "";
            this.cboType.LookupOtherFields = null;
            this.cboType.LookupTable = "";
            this.cboType.MaximumLength = 50;
            this.cboType.MultiLineText = false;
            this.cboType.Name = "cboType";
            this.cboType.NumericMask = "";
            this.cboType.NumericMaximum = ((long)(2147483647));
            this.cboType.NumericMinimum = ((long)(-2147483647));
            this.cboType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboType.Orientation = Library.Orientation.Horizontal;
            this.cboType.ReadOnly = false;
            this.cboType.RestrictedChars = "";
            this.cboType.SelectedIndex = -1;
            this.cboType.Size = new System.Drawing.Size(221, 22);
            this.cboType.TabIndex = 3;
            this.cboType.TooltipText = "";
            this.cboType.TreeItems = null;
            this.cboType.Value = "";
            this.cboType.Visible_FileBox_AddButton = false;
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
            this.explorerBarGroupItem2.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.explorerBarGroupItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem1});
            this.explorerBarGroupItem2.Text = "Find an order...";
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
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.AutoCollapseOnClick = false;
            this.controlContainerItem1.Control = this.panel2;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.ThemeAware = true;
            // 
            // explorerBarGroupItem3
            // 
            this.explorerBarGroupItem3.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem3.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem3.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem3.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupItem3.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem3.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem3.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem3.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem3.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem3.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem3.Expanded = true;
            this.explorerBarGroupItem3.Name = "explorerBarGroupItem3";
            this.explorerBarGroupItem3.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.explorerBarGroupItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnProcessPro,
            this.btnRelPick,
            this.btnDelv,
            this.btnProcessInv,
            this.btnProcessCre});
            this.explorerBarGroupItem3.Text = "Release Selected Orders";
            this.explorerBarGroupItem3.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem3.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem3.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem3.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem3.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.explorerBarGroupItem3.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem3.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem3.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem3.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            // 
            // btnProcessPro
            // 
            this.btnProcessPro.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnProcessPro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProcessPro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnProcessPro.HotFontUnderline = true;
            this.btnProcessPro.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnProcessPro.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnProcessPro.Image = global::NortaLor.Properties.Resources.bill_of_document;
            this.btnProcessPro.Name = "btnProcessPro";
            this.btnProcessPro.Text = "Proforma";
            this.btnProcessPro.Click += new System.EventHandler(this.btnProcessPro_Click);
            // 
            // btnRelPick
            // 
            this.btnRelPick.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRelPick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelPick.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnRelPick.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnRelPick.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnRelPick.Image = global::NortaLor.Properties.Resources.forklift;
            this.btnRelPick.Name = "btnRelPick";
            this.btnRelPick.Text = "Picking Notes";
            this.btnRelPick.Click += new System.EventHandler(this.btnRelPick_Click);
            // 
            // btnDelv
            // 
            this.btnDelv.AutoExpandOnClick = true;
            this.btnDelv.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnDelv.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnDelv.Image = global::NortaLor.Properties.Resources.applications2;
            this.btnDelv.Name = "btnDelv";
            this.btnDelv.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnDelv.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRelDelv,
            this.btnRelDelv_e});
            this.btnDelv.Text = "Delivery Notes";
            // 
            // btnRelDelv
            // 
            this.btnRelDelv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnRelDelv.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnRelDelv.Image = global::NortaLor.Properties.Resources.truck;
            this.btnRelDelv.Name = "btnRelDelv";
            this.btnRelDelv.Text = "Manual Delivery";
            this.btnRelDelv.Click += new System.EventHandler(this.btnRelDelv_Click);
            // 
            // btnRelDelv_e
            // 
            this.btnRelDelv_e.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnRelDelv_e.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnRelDelv_e.Image = global::NortaLor.Properties.Resources.folder_document2;
            this.btnRelDelv_e.Name = "btnRelDelv_e";
            this.btnRelDelv_e.Text = "Electronic Delivery";
            this.btnRelDelv_e.Click += new System.EventHandler(this.btnRelDelv_e_Click);
            // 
            // btnProcessInv
            // 
            this.btnProcessInv.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnProcessInv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProcessInv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnProcessInv.HotFontUnderline = true;
            this.btnProcessInv.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnProcessInv.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnProcessInv.Image = global::NortaLor.Properties.Resources.bill2;
            this.btnProcessInv.Name = "btnProcessInv";
            this.btnProcessInv.Text = "Invoices";
            this.btnProcessInv.Click += new System.EventHandler(this.btnProcessInv_Click);
            // 
            // btnProcessCre
            // 
            this.btnProcessCre.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnProcessCre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProcessCre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btnProcessCre.HotFontUnderline = true;
            this.btnProcessCre.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnProcessCre.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnProcessCre.Image = global::NortaLor.Properties.Resources.bill_erasure;
            this.btnProcessCre.Name = "btnProcessCre";
            this.btnProcessCre.Text = "Credit Notes";
            this.btnProcessCre.Click += new System.EventHandler(this.btnProcessCre_Click);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.btnEdit,
            this.btnDelete,
            this.btnCopy,
            this.btnPaste,
            this.btnPasteSpecial,
            this.buttonItem3});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(966, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonItem1.Image = global::NortaLor.Properties.Resources.document_add;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.PopupSide = DevComponents.DotNetBar.ePopupSide.Bottom;
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAddInv,
            this.btnAddPro,
            this.btnAddCre});
            this.buttonItem1.Text = "New Order";
            // 
            // btnAddInv
            // 
            this.btnAddInv.Command = this.cmd_NewOrderINV;
            this.btnAddInv.Name = "btnAddInv";
            this.btnAddInv.Text = "Invoice Order";
            // 
            // cmd_NewOrderINV
            // 
            this.cmd_NewOrderINV.Name = "cmd_NewOrderINV";
            this.cmd_NewOrderINV.Executed += new System.EventHandler(this.cmd_NewOrderINV_Executed);
            // 
            // btnAddPro
            // 
            this.btnAddPro.Command = this.cmd_NewOrderPRO;
            this.btnAddPro.Name = "btnAddPro";
            this.btnAddPro.Text = "Proforma Order";
            // 
            // cmd_NewOrderPRO
            // 
            this.cmd_NewOrderPRO.Name = "cmd_NewOrderPRO";
            this.cmd_NewOrderPRO.Executed += new System.EventHandler(this.cmd_NewOrderPRO_Executed);
            // 
            // btnAddCre
            // 
            this.btnAddCre.Command = this.cmd_NewOrderCRE;
            this.btnAddCre.Name = "btnAddCre";
            this.btnAddCre.Text = "Credit Note Order";
            // 
            // cmd_NewOrderCRE
            // 
            this.cmd_NewOrderCRE.Name = "cmd_NewOrderCRE";
            this.cmd_NewOrderCRE.Executed += new System.EventHandler(this.cmd_NewOrderCRE_Executed);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit.Command = this.cmd_EditOrder;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEdit.Image = global::NortaLor.Properties.Resources.data_edit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit Order";
            this.btnEdit.Tooltip = "Edit Selected Order";
            // 
            // cmd_EditOrder
            // 
            this.cmd_EditOrder.Name = "cmd_EditOrder";
            this.cmd_EditOrder.Executed += new System.EventHandler(this.cmd_EditOrder_Executed);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.Command = this.cmd_DeleteOrder;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDelete.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete Order(s)";
            this.btnDelete.Tooltip = "Delete Selected Order(s)";
            // 
            // cmd_DeleteOrder
            // 
            this.cmd_DeleteOrder.Name = "cmd_DeleteOrder";
            this.cmd_DeleteOrder.Executed += new System.EventHandler(this.cmd_DeleteOrder_Executed);
            // 
            // btnCopy
            // 
            this.btnCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCopy.Command = this.cmd_CopyOrder;
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCopy.Image = global::NortaLor.Properties.Resources.copy_16;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Text = "Copy Order(s)";
            this.btnCopy.Tooltip = "Copy Selected Order(s)";
            // 
            // cmd_CopyOrder
            // 
            this.cmd_CopyOrder.Name = "cmd_CopyOrder";
            this.cmd_CopyOrder.Executed += new System.EventHandler(this.cmd_CopyOrder_Executed);
            // 
            // btnPaste
            // 
            this.btnPaste.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPaste.Command = this.cmd_PasteOrder;
            this.btnPaste.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPaste.Image = global::NortaLor.Properties.Resources.paste_16;
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Text = "Paste Order(s)";
            // 
            // cmd_PasteOrder
            // 
            this.cmd_PasteOrder.Name = "cmd_PasteOrder";
            this.cmd_PasteOrder.Executed += new System.EventHandler(this.cmd_PasteOrder_Executed);
            // 
            // btnPasteSpecial
            // 
            this.btnPasteSpecial.AutoExpandOnClick = true;
            this.btnPasteSpecial.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPasteSpecial.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPasteSpecial.Image = global::NortaLor.Properties.Resources.paste_star_16;
            this.btnPasteSpecial.Name = "btnPasteSpecial";
            this.btnPasteSpecial.PopupSide = DevComponents.DotNetBar.ePopupSide.Bottom;
            this.btnPasteSpecial.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.btnPasteOther});
            this.btnPasteSpecial.Text = "Paste Special";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPasteAsInv,
            this.btnPasteAsPro,
            this.btnPasteAsCre});
            this.buttonItem2.Text = "For same account";
            // 
            // btnPasteAsInv
            // 
            this.btnPasteAsInv.Command = this.cmd_PasteOrderINV;
            this.btnPasteAsInv.Name = "btnPasteAsInv";
            this.btnPasteAsInv.Text = "Paste as Invoice";
            // 
            // cmd_PasteOrderINV
            // 
            this.cmd_PasteOrderINV.Name = "cmd_PasteOrderINV";
            this.cmd_PasteOrderINV.Executed += new System.EventHandler(this.cmd_PasteOrderINV_Executed);
            // 
            // btnPasteAsPro
            // 
            this.btnPasteAsPro.Command = this.cmd_PasteOrderPRO;
            this.btnPasteAsPro.Name = "btnPasteAsPro";
            this.btnPasteAsPro.Text = "Paste as Proforma";
            // 
            // cmd_PasteOrderPRO
            // 
            this.cmd_PasteOrderPRO.Name = "cmd_PasteOrderPRO";
            this.cmd_PasteOrderPRO.Executed += new System.EventHandler(this.cmd_PasteOrderPRO_Executed);
            // 
            // btnPasteAsCre
            // 
            this.btnPasteAsCre.Command = this.cmd_PasteOrderCRE;
            this.btnPasteAsCre.Name = "btnPasteAsCre";
            this.btnPasteAsCre.Text = "Paste as Credit Note";
            // 
            // cmd_PasteOrderCRE
            // 
            this.cmd_PasteOrderCRE.Name = "cmd_PasteOrderCRE";
            this.cmd_PasteOrderCRE.Executed += new System.EventHandler(this.cmd_PasteOrderCRE_Executed);
            // 
            // btnPasteOther
            // 
            this.btnPasteOther.Name = "btnPasteOther";
            this.btnPasteOther.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPasteAsInv2,
            this.btnPasteAsPro2,
            this.btnPasteAsCre2});
            this.btnPasteOther.Text = "For other account";
            // 
            // btnPasteAsInv2
            // 
            this.btnPasteAsInv2.BeginGroup = true;
            this.btnPasteAsInv2.Command = this.cmd_PasteOrderINV2;
            this.btnPasteAsInv2.Name = "btnPasteAsInv2";
            this.btnPasteAsInv2.Text = "Paste as Invoice";
            // 
            // cmd_PasteOrderINV2
            // 
            this.cmd_PasteOrderINV2.Name = "cmd_PasteOrderINV2";
            this.cmd_PasteOrderINV2.Executed += new System.EventHandler(this.cmd_PasteOrderINV2_Executed);
            // 
            // btnPasteAsPro2
            // 
            this.btnPasteAsPro2.Command = this.cmd_PasteOrderPRO2;
            this.btnPasteAsPro2.Name = "btnPasteAsPro2";
            this.btnPasteAsPro2.Text = "Paste as Proforma";
            // 
            // cmd_PasteOrderPRO2
            // 
            this.cmd_PasteOrderPRO2.Name = "cmd_PasteOrderPRO2";
            this.cmd_PasteOrderPRO2.Executed += new System.EventHandler(this.cmd_PasteOrderPRO2_Executed);
            // 
            // btnPasteAsCre2
            // 
            this.btnPasteAsCre2.Command = this.cmd_PasteOrderCRE2;
            this.btnPasteAsCre2.Name = "btnPasteAsCre2";
            this.btnPasteAsCre2.Text = "Paste as Credit Note";
            // 
            // cmd_PasteOrderCRE2
            // 
            this.cmd_PasteOrderCRE2.Name = "cmd_PasteOrderCRE2";
            this.cmd_PasteOrderCRE2.Executed += new System.EventHandler(this.cmd_PasteOrderCRE2_Executed);
            // 
            // buttonItem3
            // 
            this.buttonItem3.AutoExpandOnClick = true;
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Image = global::NortaLor.Properties.Resources.tools;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConvert,
            this.btnSetReqByDate,
            this.btnConvert2});
            this.buttonItem3.Text = "Tools";
            // 
            // btnConvert
            // 
            this.btnConvert.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConvert.Command = this.cmd_ConvertToINV;
            this.btnConvert.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnConvert.Image = global::NortaLor.Properties.Resources.recycle1;
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Text = "Convert to Invoice";
            this.btnConvert.Tooltip = "Convert Proforma to Invoice";
            // 
            // cmd_ConvertToINV
            // 
            this.cmd_ConvertToINV.Name = "cmd_ConvertToINV";
            this.cmd_ConvertToINV.Executed += new System.EventHandler(this.cmd_ConvertToINV_Executed);
            // 
            // btnSetReqByDate
            // 
            this.btnSetReqByDate.Command = this.cmd_ResetReqdByDate;
            this.btnSetReqByDate.Image = global::NortaLor.Properties.Resources.calendar4;
            this.btnSetReqByDate.Name = "btnSetReqByDate";
            this.btnSetReqByDate.Text = "Reset \'Required-By\' Date";
            // 
            // cmd_ResetReqdByDate
            // 
            this.cmd_ResetReqdByDate.Name = "cmd_ResetReqdByDate";
            this.cmd_ResetReqdByDate.Executed += new System.EventHandler(this.cmd_ResetReqdByDate_Executed);
            // 
            // btnConvert2
            // 
            this.btnConvert2.Command = this.cmd_ConvertToINVAndRelease;
            this.btnConvert2.Image = global::NortaLor.Properties.Resources.recycleanduse;
            this.btnConvert2.Name = "btnConvert2";
            this.btnConvert2.Text = "Convert to Invoice and Release";
            // 
            // txtPasteAcct
            // 
            this.txtPasteAcct.Name = "txtPasteAcct";
            this.txtPasteAcct.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "comboItem1";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "comboItem2";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "comboItem3";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "comboItem4";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "comboItem5";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grdOrders);
            this.panel4.Controls.Add(this.bar1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(249, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(966, 624);
            this.panel4.TabIndex = 8;
            // 
            // grdOrders
            // 
            this.grdOrders.AllowSelection = true;
            this.grdOrders.AllowSelectionDrag = false;
            this.grdOrders.AllowSorting = true;
            this.grdOrders.BackColor = System.Drawing.Color.Transparent;
            this.grdOrders.CardCaptionFieldName = "";
            this.grdOrders.CardView = false;
            this.contextMenuBar1.SetContextMenuEx(this.grdOrders, this.buttonItem4);
            this.grdOrders.DataSource = null;
            this.grdOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrders.DocumentTitle = "List of sales orders...";
            this.grdOrders.HiddenColumns = new string[] {
        "RecNo"};
            this.grdOrders.HideColors = false;
            this.grdOrders.Location = new System.Drawing.Point(0, 25);
            this.grdOrders.MultiSelection = true;
            this.grdOrders.Name = "grdOrders";
            this.grdOrders.SelectedIndex = -1;
            this.grdOrders.Size = new System.Drawing.Size(966, 599);
            this.grdOrders.SummaryColumns = null;
            this.grdOrders.TabIndex = 0;
            this.grdOrders.Tooltip = "";
            this.grdOrders.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdOrders.Visible_ToolBar = false;
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = true;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            this.controlContainerItem2.Text = "controlContainerItem2";
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance1;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance2;
            editorButton1.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton1);
            this.txtCode.CanCreateNew = true;
            this.txtCode.Code_Field = "Code";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 400;
            this.txtCode.DropDownList = false;
            this.txtCode.FinderType = EventClasses.FinderPadType.Accounts;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(467, 302);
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
            this.txtCode.Record_Filter = "(AcctType = \'SL\' or AcctType = \'CT\') and BizRelate >= 0 and BizRelate < 2";
            this.txtCode.Size = new System.Drawing.Size(141, 21);
            this.txtCode.TabIndex = 9;
            this.txtCode.Table_Name = "Dealers";
            this.txtCode.Title_Field = "Company";
            this.txtCode.Visible = false;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(246, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 624);
            this.splitter1.TabIndex = 10;
            this.splitter1.TabStop = false;
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem4});
            this.contextMenuBar1.Location = new System.Drawing.Point(533, 245);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(174, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 11;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // buttonItem4
            // 
            this.buttonItem4.AutoExpandOnClick = true;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem5,
            this.buttonItem6,
            this.buttonItem7,
            this.buttonItem8,
            this.buttonItem9,
            this.buttonItem11});
            this.buttonItem4.Text = "Order menus";
            // 
            // buttonItem5
            // 
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem24,
            this.buttonItem23,
            this.buttonItem22});
            this.buttonItem5.Text = "New order";
            // 
            // buttonItem24
            // 
            this.buttonItem24.Command = this.cmd_NewOrderINV;
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Text = "Invoice Order";
            // 
            // buttonItem23
            // 
            this.buttonItem23.Command = this.cmd_NewOrderPRO;
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "Proforma Order";
            // 
            // buttonItem22
            // 
            this.buttonItem22.Command = this.cmd_NewOrderCRE;
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Text = "Credit Note Order";
            // 
            // buttonItem6
            // 
            this.buttonItem6.Command = this.cmd_EditOrder;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "Edit order";
            // 
            // buttonItem7
            // 
            this.buttonItem7.Command = this.cmd_DeleteOrder;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "Delete order";
            // 
            // buttonItem8
            // 
            this.buttonItem8.BeginGroup = true;
            this.buttonItem8.Command = this.cmd_CopyOrder;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Text = "Copy";
            // 
            // buttonItem9
            // 
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem10,
            this.buttonItem16,
            this.buttonItem12});
            this.buttonItem9.Text = "Paste";
            // 
            // buttonItem10
            // 
            this.buttonItem10.Command = this.cmd_PasteOrder;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "Paste as copied";
            // 
            // buttonItem16
            // 
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem17,
            this.buttonItem18,
            this.buttonItem19});
            this.buttonItem16.Text = "For same account";
            // 
            // buttonItem17
            // 
            this.buttonItem17.Command = this.cmd_PasteOrderINV;
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Text = "Paste as Invoice";
            // 
            // buttonItem18
            // 
            this.buttonItem18.Command = this.cmd_PasteOrderPRO;
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Text = "Paste as Proforma";
            // 
            // buttonItem19
            // 
            this.buttonItem19.Command = this.cmd_PasteOrderCRE;
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Text = "Paste as Credit Note";
            // 
            // buttonItem12
            // 
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem13,
            this.buttonItem14,
            this.buttonItem15});
            this.buttonItem12.Text = "For other account";
            // 
            // buttonItem13
            // 
            this.buttonItem13.BeginGroup = true;
            this.buttonItem13.Command = this.cmd_PasteOrderINV2;
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Text = "Paste as Invoice";
            // 
            // buttonItem14
            // 
            this.buttonItem14.Command = this.cmd_PasteOrderPRO2;
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Text = "Paste as Proforma";
            // 
            // buttonItem15
            // 
            this.buttonItem15.Command = this.cmd_PasteOrderCRE2;
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Text = "Paste as Credit Note";
            // 
            // buttonItem11
            // 
            this.buttonItem11.BeginGroup = true;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem21,
            this.buttonItem20,
            this.buttonItem25});
            this.buttonItem11.Text = "Tools";
            // 
            // buttonItem21
            // 
            this.buttonItem21.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem21.Command = this.cmd_ConvertToINV;
            this.buttonItem21.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonItem21.Image = global::NortaLor.Properties.Resources.recycle1;
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Text = "Convert to Invoice";
            this.buttonItem21.Tooltip = "Convert Proforma to Invoice";
            // 
            // buttonItem20
            // 
            this.buttonItem20.Command = this.cmd_ResetReqdByDate;
            this.buttonItem20.Image = global::NortaLor.Properties.Resources.calendar4;
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Text = "Reset \'Required-By\' Date";
            // 
            // buttonItem25
            // 
            this.buttonItem25.Command = this.cmd_ConvertToINVAndRelease;
            this.buttonItem25.Image = global::NortaLor.Properties.Resources.recycleanduse;
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.Text = "Convert to Invoice and Release";
            // 
            // btnFind
            // 
            this.btnFind.AutoCollapseOnClick = false;
            this.btnFind.Image = global::NortaLor.Properties.Resources.Find;
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "buttonItem8";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // cmd_ConvertToINVAndRelease
            // 
            this.cmd_ConvertToINVAndRelease.Name = "cmd_ConvertToINVAndRelease";
            this.cmd_ConvertToINVAndRelease.Executed += new System.EventHandler(this.cmd_ConvertToINVAndRelease_Executed);
            // 
            // SOP_Maintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.txtCode);
            this.Name = "SOP_Maintenance";
            this.Size = new System.Drawing.Size(1215, 624);
            this.Load += new System.EventHandler(this.SOP_Maintenance_Load_1);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
            this.explorerBar1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDesktopAlert1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraDesktopAlert ultraDesktopAlert1;
        private DevComponents.DotNetBar.ExplorerBar explorerBar1;
        private DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem3;
        private DevComponents.DotNetBar.ButtonItem btnProcessPro;
        private DevComponents.DotNetBar.ButtonItem btnProcessInv;
        private DevComponents.DotNetBar.ButtonItem btnProcessCre;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private Library.EntryPack cboStatus;
        private Library.EntryPack cboType;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonItem btnRelPick;
        private Library.GridReport grdOrders;
        private DevComponents.DotNetBar.ButtonItem btnDelv;
        private DevComponents.DotNetBar.ButtonItem btnRelDelv;
        private DevComponents.DotNetBar.ButtonItem btnRelDelv_e;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem2;
        private NortaLor.SOP_Criteria soP_Criteria1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btnAddInv;
        private DevComponents.DotNetBar.ButtonItem btnAddPro;
        private DevComponents.DotNetBar.ButtonItem btnAddCre;
        private DevComponents.DotNetBar.ButtonItem btnEdit;
        private DevComponents.DotNetBar.ButtonItem btnConvert;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private DevComponents.DotNetBar.ButtonItem btnPaste;
        private DevComponents.DotNetBar.ButtonItem btnPasteSpecial;
        private DevComponents.DotNetBar.ButtonItem btnPasteAsInv;
        private DevComponents.DotNetBar.ButtonItem btnPasteAsPro;
        private DevComponents.DotNetBar.ButtonItem btnPasteAsCre;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem btnPasteOther;
        private DevComponents.DotNetBar.ButtonItem btnPasteAsInv2;
        private DevComponents.DotNetBar.ButtonItem btnPasteAsPro2;
        private DevComponents.DotNetBar.ButtonItem btnPasteAsCre2;
        private DevComponents.DotNetBar.TextBoxItem txtPasteAcct;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private Library.RecordFinder txtCode;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem btnSetReqByDate;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;
        private DevComponents.DotNetBar.Command cmd_NewOrderINV;
        private DevComponents.DotNetBar.Command cmd_NewOrderPRO;
        private DevComponents.DotNetBar.Command cmd_NewOrderCRE;
        private DevComponents.DotNetBar.Command cmd_EditOrder;
        private DevComponents.DotNetBar.Command cmd_DeleteOrder;
        private DevComponents.DotNetBar.Command cmd_CopyOrder;
        private DevComponents.DotNetBar.Command cmd_PasteOrder;
        private DevComponents.DotNetBar.Command cmd_PasteOrderINV;
        private DevComponents.DotNetBar.Command cmd_PasteOrderPRO;
        private DevComponents.DotNetBar.Command cmd_PasteOrderCRE;
        private DevComponents.DotNetBar.Command cmd_PasteOrderINV2;
        private DevComponents.DotNetBar.Command cmd_PasteOrderPRO2;
        private DevComponents.DotNetBar.Command cmd_PasteOrderCRE2;
        private DevComponents.DotNetBar.Command cmd_ConvertToINV;
        private DevComponents.DotNetBar.Command cmd_ResetReqdByDate;
        private DevComponents.DotNetBar.ButtonItem btnConvert2;
        private DevComponents.DotNetBar.ButtonItem buttonItem25;
        private DevComponents.DotNetBar.Command cmd_ConvertToINVAndRelease;
    }
}
