using Infragistics.Win.UltraWinTabControl;
using DevComponents.DotNetBar;
using EventClasses;
namespace NortaLor
{
    partial class MarketCampaign
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UltraTabControl tabCampaigns;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private PanelEx pnlRecord;
        private Library.EntryPack txtTitle;
        private ExpandableSplitter expandableSplitter1;
        private Library.EntryPack entryPack2;
        private Library.EntryPack cboEndDate;
        private Library.EntryPack cboStartDate;
        private Library.EntryPack entryPack5;
        private Library.EntryPack entryPack6;
        private Library.EntryPack entryPack7;
        private Library.EntryPack entryPack8;
        private Library.EntryPack chkParent;
        private Library.EntryPack txtPromo;
        private Library.EntryPack txtParent;
        private Library.EntryPack entryPack12;
        private Library.GridReport gridReport1;
        private Library.GridEditor mrCosts;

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
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketCampaign));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.mrStockList = new Library.TreeRecorder();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.cboCodes = new Library.EntryPack();
            this.cboTypes = new DevComponents.DotNetBar.ComboBoxItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnAttach = new DevComponents.DotNetBar.ButtonItem();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.mrCosts = new Library.GridEditor();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.gridReport1 = new Library.GridReport();
            this.tabCampaigns = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.pnlRecord = new PanelEx();
            this.entryPack12 = new Library.EntryPack();
            this.txtPromo = new Library.EntryPack();
            this.txtParent = new Library.EntryPack();
            this.chkParent = new Library.EntryPack();
            this.entryPack8 = new Library.EntryPack();
            this.entryPack7 = new Library.EntryPack();
            this.entryPack6 = new Library.EntryPack();
            this.entryPack5 = new Library.EntryPack();
            this.cboEndDate = new Library.EntryPack();
            this.cboStartDate = new Library.EntryPack();
            this.entryPack2 = new Library.EntryPack();
            this.txtTitle = new Library.EntryPack();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCampaigns)).BeginInit();
            this.tabCampaigns.SuspendLayout();
            this.pnlRecord.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.mrStockList);
            this.ultraTabPageControl1.Controls.Add(this.bar1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(621, 492);
            // 
            // mrStockList
            // 
            this.mrStockList.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrStockList.BackColor = System.Drawing.Color.Transparent;
            this.mrStockList.BorderVisible = true;
            this.mrStockList.CancelButtonVisible = false;
            this.mrStockList.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.EditBox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader1.FinderType = EventClasses.FinderPadType.SearchBox;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = ((long)(0));
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Stock Code";
            columnHeader1.TextAlignment = Alignment.LEFT;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 100;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.EditBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader2.FinderType = EventClasses.FinderPadType.SearchBox;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = ((long)(0));
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Stock Title";
            columnHeader2.TextAlignment = Alignment.LEFT;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 200;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.NumericBox;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader3.FinderType = EventClasses.FinderPadType.SearchBox;
            columnHeader3.HasDecimalPlaces = true;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = ((long)(0));
            columnHeader3.NumericMaximum = ((long)(999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Campaign Price";
            columnHeader3.TextAlignment = Alignment.LEFT;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 150;
            this.mrStockList.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3};
            this.mrStockList.ColumnsVisible = true;
            this.mrStockList.DataSource = null;
            this.mrStockList.DataTable = null;
            this.mrStockList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrStockList.DragDropEnabled = false;
            this.mrStockList.DragDropFreely = false;
            this.mrStockList.EnableRowDelete = true;
            this.mrStockList.EnableRowInsert = false;
            this.mrStockList.FooterHeight = 0;
            this.mrStockList.FooterVisible = false;
            this.mrStockList.HeaderHeight = 21;
            this.mrStockList.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrStockList.HorizontalScrollVisible = true;
            this.mrStockList.Location = new System.Drawing.Point(0, 28);
            this.mrStockList.MinimumHeight = 0;
            this.mrStockList.MultiSelectRows = false;
            this.mrStockList.Name = "mrStockList";
            this.mrStockList.ParentGrandGrandKey = null;
            this.mrStockList.ParentGrandKey = null;
            this.mrStockList.ParentKey = null;
            this.mrStockList.PrimaryKey = "";
            this.mrStockList.RowCount = 0;
            this.mrStockList.RowHeight = 20;
            this.mrStockList.SecondaryKey = "";
            this.mrStockList.Size = new System.Drawing.Size(621, 464);
            this.mrStockList.TabIndex = 2;
            this.mrStockList.Title = "";
            this.mrStockList.TitleBarVisible = false;
            this.mrStockList.UseLineEditor = false;
            this.mrStockList.VerticalScrollVisible = true;
            // 
            // bar1
            // 
            this.bar1.Controls.Add(this.cboCodes);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
        this.cboTypes,
        this.controlContainerItem1,
        this.btnAttach});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(621, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // cboCodes
            // 
            this.cboCodes.AutoSizeBox = false;
            this.cboCodes.AutoSort = true;
            this.cboCodes.BackColor = System.Drawing.Color.Transparent;
            this.cboCodes.Canceled = false;
            this.cboCodes.CheckList = false;
            this.cboCodes.ContentOrientation = Library.Orientation.Horizontal;
            this.cboCodes.Customizable = false;
            this.cboCodes.DataFieldName = "";
            this.cboCodes.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            this.cboCodes.DataTableName = "";
            this.cboCodes.DecimalPlaces = 2;
            this.cboCodes.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboCodes.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCodes.DropdownItems")));
            this.cboCodes.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboCodes.DropDownWidth = 0;
            this.cboCodes.EditorLeftMargin = 91;
            this.cboCodes.EditorTopMargin = 15;
            this.cboCodes.FieldType = InputPrompt.EntryType.SEARCH_BOX;
            this.cboCodes.FileFilter = "All File (*.*)|*.*";
            this.cboCodes.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboCodes.FinderCriteriaFieldNames = null;
            this.cboCodes.FinderType = EventClasses.FinderPadType.SearchBox;
            this.cboCodes.InitialFolder = "C:\\";
            this.cboCodes.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.cboCodes.Items = new EventClasses.Tupple[0];
            this.cboCodes.Key = null;
            this.cboCodes.LabelText = "";
            this.cboCodes.LabelVisible = false;
            this.cboCodes.ListColumnSortable = false;
            this.cboCodes.ListColumnTitle = "";
            this.cboCodes.ListColumnWidth = 0;
            this.cboCodes.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCodes.ListItemImage")));
            this.cboCodes.ListMultiSelection = true;
            this.cboCodes.ListOnlyView = false;
            this.cboCodes.Location = new System.Drawing.Point(117, 3);
            this.cboCodes.LookupAsPopupList = false;
            this.cboCodes.LookupAutoSearchFields = new string[0];
            this.cboCodes.LookupCanCreate = false;
            this.cboCodes.LookupField1 = "";
            this.cboCodes.LookupField2 = "";
            this.cboCodes.LookupFilter = "";
            this.cboCodes.LookupOtherFields = null;
            this.cboCodes.LookupTable = "";
            this.cboCodes.MaximumLength = 50;
            this.cboCodes.MultiLineText = false;
            this.cboCodes.Name = "cboCodes";
            this.cboCodes.NumericMask = "";
            this.cboCodes.NumericMaximum = ((long)(2147483647));
            this.cboCodes.NumericMinimum = ((long)(-2147483647));
            this.cboCodes.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCodes.Orientation = Library.Orientation.Horizontal;
            this.cboCodes.ReadOnly = false;
            this.cboCodes.RestrictedChars = "";
            this.cboCodes.SelectedIndex = -1;
            this.cboCodes.Size = new System.Drawing.Size(366, 22);
            this.cboCodes.TabIndex = 12;
            this.cboCodes.TooltipText = "";
            this.cboCodes.TreeItems = null;
            this.cboCodes.Value = "";
            this.cboCodes.Visible_FileBox_AddButton = false;
            // 
            // cboTypes
            // 
            this.cboTypes.ComboWidth = 110;
            this.cboTypes.DropDownHeight = 106;
            this.cboTypes.DropDownWidth = 242;
            this.cboTypes.ItemHeight = 17;
            this.cboTypes.Name = "cboTypes";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.cboCodes;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // btnAttach
            // 
            this.btnAttach.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAttach.Image = global::NortaLor.Properties.Resources.Attach;
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Text = "Attach Stock";
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.mrCosts);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(621, 492);
            // 
            // mrCosts
            // 
            this.mrCosts.AllowRowSizing = true;
            this.mrCosts.BackColor = System.Drawing.Color.Transparent;
            this.mrCosts.CanAddNewRow = true;
            this.mrCosts.CanDeleteRow = true;
            this.mrCosts.ColumnHeaders = new EventClasses.ColumnHeader[0];
            this.mrCosts.ColumnOverrides = new Library.GridEditorColumn[0];
            this.mrCosts.DataSource = null;
            this.mrCosts.DataTableName = "";
            this.mrCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrCosts.DocumentTitle = "";
            this.mrCosts.FooterVisible = false;
            this.mrCosts.HideHorizontalScroll = false;
            this.mrCosts.HideVerticalScroll = false;
            this.mrCosts.Location = new System.Drawing.Point(0, 0);
            this.mrCosts.Name = "mrCosts";
            this.mrCosts.Size = new System.Drawing.Size(621, 492);
            this.mrCosts.TabIndex = 2;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gridReport1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(621, 492);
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
            this.gridReport1.Location = new System.Drawing.Point(0, 0);
            this.gridReport1.MultiSelection = false;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(621, 492);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 1;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // tabCampaigns
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.tabCampaigns.Appearance = appearance1;
            this.tabCampaigns.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabCampaigns.Controls.Add(this.ultraTabPageControl1);
            this.tabCampaigns.Controls.Add(this.ultraTabPageControl2);
            this.tabCampaigns.Controls.Add(this.ultraTabPageControl3);
            this.tabCampaigns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCampaigns.Location = new System.Drawing.Point(328, 0);
            this.tabCampaigns.Name = "tabCampaigns";
            this.tabCampaigns.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabCampaigns.Size = new System.Drawing.Size(625, 518);
            this.tabCampaigns.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Default;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.tabCampaigns.TabHeaderAreaAppearance = appearance2;
            this.tabCampaigns.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Campaign Stock";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Campaign Costs";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Campaign Results";
            this.tabCampaigns.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabCampaigns.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            this.tabCampaigns.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabCampaigns_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(621, 492);
            // 
            // pnlRecord
            // 
            this.pnlRecord.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRecord.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlRecord.Controls.Add(this.entryPack12);
            this.pnlRecord.Controls.Add(this.txtPromo);
            this.pnlRecord.Controls.Add(this.txtParent);
            this.pnlRecord.Controls.Add(this.chkParent);
            this.pnlRecord.Controls.Add(this.entryPack8);
            this.pnlRecord.Controls.Add(this.entryPack7);
            this.pnlRecord.Controls.Add(this.entryPack6);
            this.pnlRecord.Controls.Add(this.entryPack5);
            this.pnlRecord.Controls.Add(this.cboEndDate);
            this.pnlRecord.Controls.Add(this.cboStartDate);
            this.pnlRecord.Controls.Add(this.entryPack2);
            this.pnlRecord.Controls.Add(this.txtTitle);
            this.pnlRecord.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlRecord.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlRecord.Location = new System.Drawing.Point(0, 0);
            this.pnlRecord.Name = "pnlRecord";
            this.pnlRecord.Size = new System.Drawing.Size(324, 518);
            this.pnlRecord.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlRecord.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlRecord.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlRecord.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlRecord.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlRecord.Style.GradientAngle = 90;
            this.pnlRecord.TabIndex = 1;
            // 
            // entryPack12
            // 
            this.entryPack12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack12.AutoSizeBox = true;
            this.entryPack12.AutoSort = true;
            this.entryPack12.BackColor = System.Drawing.Color.Transparent;
            this.entryPack12.Canceled = false;
            this.entryPack12.CheckList = false;
            this.entryPack12.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack12.Customizable = false;
            this.entryPack12.DataFieldName = "Notes";
            this.entryPack12.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            this.entryPack12.DataTableName = "";
            this.entryPack12.DecimalPlaces = 2;
            this.entryPack12.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack12.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack12.DropdownItems")));
            this.entryPack12.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack12.DropDownWidth = 0;
            this.entryPack12.EditorLeftMargin = 91;
            this.entryPack12.EditorTopMargin = 15;
            this.entryPack12.FieldType = InputPrompt.EntryType.EDIT_BOX;
            this.entryPack12.FileFilter = "All File (*.*)|*.*";
            this.entryPack12.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack12.FinderCriteriaFieldNames = null;
            this.entryPack12.FinderType = EventClasses.FinderPadType.SearchBox;
            this.entryPack12.InitialFolder = "C:\\";
            this.entryPack12.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.entryPack12.Items = new EventClasses.Tupple[0];
            this.entryPack12.Key = null;
            this.entryPack12.LabelText = "Campaign Notes";
            this.entryPack12.LabelVisible = true;
            this.entryPack12.ListColumnSortable = false;
            this.entryPack12.ListColumnTitle = "";
            this.entryPack12.ListColumnWidth = 0;
            this.entryPack12.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack12.ListItemImage")));
            this.entryPack12.ListMultiSelection = true;
            this.entryPack12.ListOnlyView = false;
            this.entryPack12.Location = new System.Drawing.Point(3, 307);
            this.entryPack12.LookupAsPopupList = false;
            this.entryPack12.LookupAutoSearchFields = new string[0];
            this.entryPack12.LookupCanCreate = false;
            this.entryPack12.LookupField1 = "";
            this.entryPack12.LookupField2 = "";
            this.entryPack12.LookupFilter = "";
            this.entryPack12.LookupOtherFields = null;
            this.entryPack12.LookupTable = "";
            this.entryPack12.MaximumLength = 1000;
            this.entryPack12.MultiLineText = true;
            this.entryPack12.Name = "entryPack12";
            this.entryPack12.NumericMask = "";
            this.entryPack12.NumericMaximum = ((long)(2147483647));
            this.entryPack12.NumericMinimum = ((long)(0));
            this.entryPack12.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack12.Orientation = Library.Orientation.Horizontal;
            this.entryPack12.ReadOnly = false;
            this.entryPack12.RestrictedChars = "";
            this.entryPack12.SelectedIndex = -1;
            this.entryPack12.Size = new System.Drawing.Size(315, 208);
            this.entryPack12.TabIndex = 11;
            this.entryPack12.TooltipText = "";
            this.entryPack12.TreeItems = null;
            this.entryPack12.Value = "";
            this.entryPack12.Visible_FileBox_AddButton = false;
            // 
            // txtPromo
            // 
            this.txtPromo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPromo.AutoSizeBox = true;
            this.txtPromo.AutoSort = true;
            this.txtPromo.BackColor = System.Drawing.Color.Transparent;
            this.txtPromo.Canceled = false;
            this.txtPromo.CheckList = false;
            this.txtPromo.ContentOrientation = Library.Orientation.Horizontal;
            this.txtPromo.Customizable = false;
            this.txtPromo.DataFieldName = "Promo_Title";
            this.txtPromo.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            this.txtPromo.DataTableName = "";
            this.txtPromo.DecimalPlaces = 2;
            this.txtPromo.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtPromo.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPromo.DropdownItems")));
            this.txtPromo.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPromo.DropDownWidth = 0;
            this.txtPromo.EditorLeftMargin = 91;
            this.txtPromo.EditorTopMargin = 15;
            this.txtPromo.Enabled = false;
            this.txtPromo.FieldType = InputPrompt.EntryType.EDIT_BOX;
            this.txtPromo.FileFilter = "All File (*.*)|*.*";
            this.txtPromo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtPromo.FinderCriteriaFieldNames = null;
            this.txtPromo.FinderType = EventClasses.FinderPadType.SearchBox;
            this.txtPromo.InitialFolder = "C:\\";
            this.txtPromo.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.txtPromo.Items = new EventClasses.Tupple[0];
            this.txtPromo.Key = null;
            this.txtPromo.LabelText = "Promotional Price Name:";
            this.txtPromo.LabelVisible = true;
            this.txtPromo.ListColumnSortable = false;
            this.txtPromo.ListColumnTitle = "";
            this.txtPromo.ListColumnWidth = 0;
            this.txtPromo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPromo.ListItemImage")));
            this.txtPromo.ListMultiSelection = true;
            this.txtPromo.ListOnlyView = false;
            this.txtPromo.Location = new System.Drawing.Point(3, 277);
            this.txtPromo.LookupAsPopupList = false;
            this.txtPromo.LookupAutoSearchFields = new string[0];
            this.txtPromo.LookupCanCreate = false;
            this.txtPromo.LookupField1 = "";
            this.txtPromo.LookupField2 = "";
            this.txtPromo.LookupFilter = "";
            this.txtPromo.LookupOtherFields = null;
            this.txtPromo.LookupTable = "";
            this.txtPromo.MaximumLength = 50;
            this.txtPromo.MultiLineText = false;
            this.txtPromo.Name = "txtPromo";
            this.txtPromo.NumericMask = "";
            this.txtPromo.NumericMaximum = ((long)(2147483647));
            this.txtPromo.NumericMinimum = ((long)(0));
            this.txtPromo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPromo.Orientation = Library.Orientation.Horizontal;
            this.txtPromo.ReadOnly = false;
            this.txtPromo.RestrictedChars = "";
            this.txtPromo.SelectedIndex = -1;
            this.txtPromo.Size = new System.Drawing.Size(315, 34);
            this.txtPromo.TabIndex = 10;
            this.txtPromo.TooltipText = "";
            this.txtPromo.TreeItems = null;
            this.txtPromo.Value = "";
            this.txtPromo.Visible_FileBox_AddButton = false;
            // 
            // txtParent
            // 
            this.txtParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParent.AutoSizeBox = true;
            this.txtParent.AutoSort = true;
            this.txtParent.BackColor = System.Drawing.Color.Transparent;
            this.txtParent.Canceled = false;
            this.txtParent.CheckList = false;
            this.txtParent.ContentOrientation = Library.Orientation.Horizontal;
            this.txtParent.Customizable = false;
            this.txtParent.DataFieldName = "Par_Campaign";
            this.txtParent.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            this.txtParent.DataTableName = "";
            this.txtParent.DecimalPlaces = 2;
            this.txtParent.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtParent.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtParent.DropdownItems")));
            this.txtParent.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtParent.DropDownWidth = 0;
            this.txtParent.EditorLeftMargin = 91;
            this.txtParent.EditorTopMargin = 15;
            this.txtParent.FieldType = InputPrompt.EntryType.COMBO_BOX;
            this.txtParent.FileFilter = "All File (*.*)|*.*";
            this.txtParent.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtParent.FinderCriteriaFieldNames = null;
            this.txtParent.FinderType = EventClasses.FinderPadType.SearchBox;
            this.txtParent.InitialFolder = "C:\\";
            this.txtParent.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.txtParent.Items = new EventClasses.Tupple[0];
            this.txtParent.Key = null;
            this.txtParent.LabelText = "Parent campaign";
            this.txtParent.LabelVisible = true;
            this.txtParent.ListColumnSortable = false;
            this.txtParent.ListColumnTitle = "";
            this.txtParent.ListColumnWidth = 0;
            this.txtParent.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtParent.ListItemImage")));
            this.txtParent.ListMultiSelection = true;
            this.txtParent.ListOnlyView = false;
            this.txtParent.Location = new System.Drawing.Point(3, 252);
            this.txtParent.LookupAsPopupList = false;
            this.txtParent.LookupAutoSearchFields = new string[0];
            this.txtParent.LookupCanCreate = false;
            this.txtParent.LookupField1 = "";
            this.txtParent.LookupField2 = "";
            this.txtParent.LookupFilter = "";
            this.txtParent.LookupOtherFields = null;
            this.txtParent.LookupTable = "";
            this.txtParent.MaximumLength = 50;
            this.txtParent.MultiLineText = false;
            this.txtParent.Name = "txtParent";
            this.txtParent.NumericMask = "";
            this.txtParent.NumericMaximum = ((long)(2147483647));
            this.txtParent.NumericMinimum = ((long)(0));
            this.txtParent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtParent.Orientation = Library.Orientation.Horizontal;
            this.txtParent.ReadOnly = false;
            this.txtParent.RestrictedChars = "";
            this.txtParent.SelectedIndex = -1;
            this.txtParent.Size = new System.Drawing.Size(315, 21);
            this.txtParent.TabIndex = 9;
            this.txtParent.TooltipText = "";
            this.txtParent.TreeItems = null;
            this.txtParent.Value = "";
            this.txtParent.Visible_FileBox_AddButton = false;
            // 
            // chkParent
            // 
            this.chkParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkParent.AutoSizeBox = true;
            this.chkParent.AutoSort = true;
            this.chkParent.BackColor = System.Drawing.Color.Transparent;
            this.chkParent.Canceled = false;
            this.chkParent.CheckList = false;
            this.chkParent.ContentOrientation = Library.Orientation.Horizontal;
            this.chkParent.Customizable = false;
            this.chkParent.DataFieldName = "IsParent";
            this.chkParent.DataFieldType = FocusFAPInterfaces.FieldType.LOGICAL_FIELD;
            this.chkParent.DataTableName = "";
            this.chkParent.DecimalPlaces = 2;
            this.chkParent.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkParent.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkParent.DropdownItems")));
            this.chkParent.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkParent.DropDownWidth = 0;
            this.chkParent.EditorLeftMargin = 91;
            this.chkParent.EditorTopMargin = 15;
            this.chkParent.FieldType = InputPrompt.EntryType.CHECK_BOX;
            this.chkParent.FileFilter = "All File (*.*)|*.*";
            this.chkParent.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkParent.FinderCriteriaFieldNames = null;
            this.chkParent.FinderType = EventClasses.FinderPadType.SearchBox;
            this.chkParent.InitialFolder = "C:\\";
            this.chkParent.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.chkParent.Items = new EventClasses.Tupple[0];
            this.chkParent.Key = null;
            this.chkParent.LabelText = "This is a Parent Campaign";
            this.chkParent.LabelVisible = false;
            this.chkParent.ListColumnSortable = false;
            this.chkParent.ListColumnTitle = "";
            this.chkParent.ListColumnWidth = 0;
            this.chkParent.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkParent.ListItemImage")));
            this.chkParent.ListMultiSelection = true;
            this.chkParent.ListOnlyView = false;
            this.chkParent.Location = new System.Drawing.Point(95, 229);
            this.chkParent.LookupAsPopupList = false;
            this.chkParent.LookupAutoSearchFields = new string[0];
            this.chkParent.LookupCanCreate = false;
            this.chkParent.LookupField1 = "";
            this.chkParent.LookupField2 = "";
            this.chkParent.LookupFilter = "";
            this.chkParent.LookupOtherFields = null;
            this.chkParent.LookupTable = "";
            this.chkParent.MaximumLength = 50;
            this.chkParent.MultiLineText = false;
            this.chkParent.Name = "chkParent";
            this.chkParent.NumericMask = "";
            this.chkParent.NumericMaximum = ((long)(2147483647));
            this.chkParent.NumericMinimum = ((long)(0));
            this.chkParent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkParent.Orientation = Library.Orientation.Horizontal;
            this.chkParent.ReadOnly = false;
            this.chkParent.RestrictedChars = "";
            this.chkParent.SelectedIndex = -1;
            this.chkParent.Size = new System.Drawing.Size(223, 21);
            this.chkParent.TabIndex = 8;
            this.chkParent.TooltipText = "";
            this.chkParent.TreeItems = null;
            this.chkParent.Value = "False";
            this.chkParent.Visible_FileBox_AddButton = false;
            // 
            // entryPack8
            // 
            this.entryPack8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack8.AutoSizeBox = true;
            this.entryPack8.AutoSort = true;
            this.entryPack8.BackColor = System.Drawing.Color.Transparent;
            this.entryPack8.Canceled = false;
            this.entryPack8.CheckList = false;
            this.entryPack8.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack8.Customizable = false;
            this.entryPack8.DataFieldName = "RRP_Price";
            this.entryPack8.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC_FIELD;
            this.entryPack8.DataTableName = "";
            this.entryPack8.DecimalPlaces = 2;
            this.entryPack8.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack8.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack8.DropdownItems")));
            this.entryPack8.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack8.DropDownWidth = 0;
            this.entryPack8.EditorLeftMargin = 91;
            this.entryPack8.EditorTopMargin = 15;
            this.entryPack8.FieldType = InputPrompt.EntryType.NUMERIC_BOX;
            this.entryPack8.FileFilter = "All File (*.*)|*.*";
            this.entryPack8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack8.FinderCriteriaFieldNames = null;
            this.entryPack8.FinderType = EventClasses.FinderPadType.SearchBox;
            this.entryPack8.InitialFolder = "C:\\";
            this.entryPack8.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.entryPack8.Items = new EventClasses.Tupple[0];
            this.entryPack8.Key = null;
            this.entryPack8.LabelText = "Recommended Retail Price (RRP)";
            this.entryPack8.LabelVisible = true;
            this.entryPack8.ListColumnSortable = false;
            this.entryPack8.ListColumnTitle = "";
            this.entryPack8.ListColumnWidth = 0;
            this.entryPack8.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack8.ListItemImage")));
            this.entryPack8.ListMultiSelection = true;
            this.entryPack8.ListOnlyView = false;
            this.entryPack8.Location = new System.Drawing.Point(3, 187);
            this.entryPack8.LookupAsPopupList = false;
            this.entryPack8.LookupAutoSearchFields = new string[0];
            this.entryPack8.LookupCanCreate = false;
            this.entryPack8.LookupField1 = "";
            this.entryPack8.LookupField2 = "";
            this.entryPack8.LookupFilter = "";
            this.entryPack8.LookupOtherFields = null;
            this.entryPack8.LookupTable = "";
            this.entryPack8.MaximumLength = 50;
            this.entryPack8.MultiLineText = false;
            this.entryPack8.Name = "entryPack8";
            this.entryPack8.NumericMask = "";
            this.entryPack8.NumericMaximum = ((long)(2147483647));
            this.entryPack8.NumericMinimum = ((long)(0));
            this.entryPack8.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.entryPack8.Orientation = Library.Orientation.Horizontal;
            this.entryPack8.ReadOnly = false;
            this.entryPack8.RestrictedChars = "";
            this.entryPack8.SelectedIndex = -1;
            this.entryPack8.Size = new System.Drawing.Size(315, 39);
            this.entryPack8.TabIndex = 7;
            this.entryPack8.TooltipText = "";
            this.entryPack8.TreeItems = null;
            this.entryPack8.Value = "0";
            this.entryPack8.Visible_FileBox_AddButton = false;
            // 
            // entryPack7
            // 
            this.entryPack7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack7.AutoSizeBox = true;
            this.entryPack7.AutoSort = true;
            this.entryPack7.BackColor = System.Drawing.Color.Transparent;
            this.entryPack7.Canceled = false;
            this.entryPack7.CheckList = false;
            this.entryPack7.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack7.Customizable = false;
            this.entryPack7.DataFieldName = "Discount";
            this.entryPack7.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC_FIELD;
            this.entryPack7.DataTableName = "";
            this.entryPack7.DecimalPlaces = 4;
            this.entryPack7.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack7.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack7.DropdownItems")));
            this.entryPack7.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack7.DropDownWidth = 0;
            this.entryPack7.EditorLeftMargin = 91;
            this.entryPack7.EditorTopMargin = 15;
            this.entryPack7.FieldType = InputPrompt.EntryType.NUMERIC_BOX;
            this.entryPack7.FileFilter = "All File (*.*)|*.*";
            this.entryPack7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack7.FinderCriteriaFieldNames = null;
            this.entryPack7.FinderType = EventClasses.FinderPadType.SearchBox;
            this.entryPack7.InitialFolder = "C:\\";
            this.entryPack7.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.entryPack7.Items = new EventClasses.Tupple[0];
            this.entryPack7.Key = null;
            this.entryPack7.LabelText = "Discount%";
            this.entryPack7.LabelVisible = true;
            this.entryPack7.ListColumnSortable = false;
            this.entryPack7.ListColumnTitle = "";
            this.entryPack7.ListColumnWidth = 0;
            this.entryPack7.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack7.ListItemImage")));
            this.entryPack7.ListMultiSelection = true;
            this.entryPack7.ListOnlyView = false;
            this.entryPack7.Location = new System.Drawing.Point(3, 162);
            this.entryPack7.LookupAsPopupList = false;
            this.entryPack7.LookupAutoSearchFields = new string[0];
            this.entryPack7.LookupCanCreate = false;
            this.entryPack7.LookupField1 = "";
            this.entryPack7.LookupField2 = "";
            this.entryPack7.LookupFilter = "";
            this.entryPack7.LookupOtherFields = null;
            this.entryPack7.LookupTable = "";
            this.entryPack7.MaximumLength = 50;
            this.entryPack7.MultiLineText = false;
            this.entryPack7.Name = "entryPack7";
            this.entryPack7.NumericMask = "";
            this.entryPack7.NumericMaximum = ((long)(100));
            this.entryPack7.NumericMinimum = ((long)(0));
            this.entryPack7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.entryPack7.Orientation = Library.Orientation.Horizontal;
            this.entryPack7.ReadOnly = false;
            this.entryPack7.RestrictedChars = "";
            this.entryPack7.SelectedIndex = -1;
            this.entryPack7.Size = new System.Drawing.Size(315, 21);
            this.entryPack7.TabIndex = 6;
            this.entryPack7.TooltipText = "";
            this.entryPack7.TreeItems = null;
            this.entryPack7.Value = "0";
            this.entryPack7.Visible_FileBox_AddButton = false;
            // 
            // entryPack6
            // 
            this.entryPack6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack6.AutoSizeBox = true;
            this.entryPack6.AutoSort = true;
            this.entryPack6.BackColor = System.Drawing.Color.Transparent;
            this.entryPack6.Canceled = false;
            this.entryPack6.CheckList = false;
            this.entryPack6.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack6.Customizable = false;
            this.entryPack6.DataFieldName = "More_Mails";
            this.entryPack6.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC_FIELD;
            this.entryPack6.DataTableName = "";
            this.entryPack6.DecimalPlaces = 2;
            this.entryPack6.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack6.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack6.DropdownItems")));
            this.entryPack6.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack6.DropDownWidth = 0;
            this.entryPack6.EditorLeftMargin = 91;
            this.entryPack6.EditorTopMargin = 15;
            this.entryPack6.FieldType = InputPrompt.EntryType.NUMERIC_BOX;
            this.entryPack6.FileFilter = "All File (*.*)|*.*";
            this.entryPack6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack6.FinderCriteriaFieldNames = null;
            this.entryPack6.FinderType = EventClasses.FinderPadType.SearchBox;
            this.entryPack6.InitialFolder = "C:\\";
            this.entryPack6.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.entryPack6.Items = new EventClasses.Tupple[0];
            this.entryPack6.Key = null;
            this.entryPack6.LabelText = "Additional Mails";
            this.entryPack6.LabelVisible = true;
            this.entryPack6.ListColumnSortable = false;
            this.entryPack6.ListColumnTitle = "";
            this.entryPack6.ListColumnWidth = 0;
            this.entryPack6.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack6.ListItemImage")));
            this.entryPack6.ListMultiSelection = true;
            this.entryPack6.ListOnlyView = false;
            this.entryPack6.Location = new System.Drawing.Point(3, 137);
            this.entryPack6.LookupAsPopupList = false;
            this.entryPack6.LookupAutoSearchFields = new string[0];
            this.entryPack6.LookupCanCreate = false;
            this.entryPack6.LookupField1 = "";
            this.entryPack6.LookupField2 = "";
            this.entryPack6.LookupFilter = "";
            this.entryPack6.LookupOtherFields = null;
            this.entryPack6.LookupTable = "";
            this.entryPack6.MaximumLength = 50;
            this.entryPack6.MultiLineText = false;
            this.entryPack6.Name = "entryPack6";
            this.entryPack6.NumericMask = "";
            this.entryPack6.NumericMaximum = ((long)(2147483647));
            this.entryPack6.NumericMinimum = ((long)(0));
            this.entryPack6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack6.Orientation = Library.Orientation.Horizontal;
            this.entryPack6.ReadOnly = false;
            this.entryPack6.RestrictedChars = "";
            this.entryPack6.SelectedIndex = -1;
            this.entryPack6.Size = new System.Drawing.Size(315, 21);
            this.entryPack6.TabIndex = 5;
            this.entryPack6.TooltipText = "";
            this.entryPack6.TreeItems = null;
            this.entryPack6.Value = "0";
            this.entryPack6.Visible_FileBox_AddButton = false;
            // 
            // entryPack5
            // 
            this.entryPack5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack5.AutoSizeBox = true;
            this.entryPack5.AutoSort = true;
            this.entryPack5.BackColor = System.Drawing.Color.Transparent;
            this.entryPack5.Canceled = false;
            this.entryPack5.CheckList = false;
            this.entryPack5.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack5.Customizable = false;
            this.entryPack5.DataFieldName = "Tot_Broch";
            this.entryPack5.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC_FIELD;
            this.entryPack5.DataTableName = "";
            this.entryPack5.DecimalPlaces = 2;
            this.entryPack5.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack5.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack5.DropdownItems")));
            this.entryPack5.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack5.DropDownWidth = 0;
            this.entryPack5.EditorLeftMargin = 91;
            this.entryPack5.EditorTopMargin = 15;
            this.entryPack5.FieldType = InputPrompt.EntryType.NUMERIC_BOX;
            this.entryPack5.FileFilter = "All File (*.*)|*.*";
            this.entryPack5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack5.FinderCriteriaFieldNames = null;
            this.entryPack5.FinderType = EventClasses.FinderPadType.SearchBox;
            this.entryPack5.InitialFolder = "C:\\";
            this.entryPack5.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.entryPack5.Items = new EventClasses.Tupple[0];
            this.entryPack5.Key = null;
            this.entryPack5.LabelText = "Total Brochures";
            this.entryPack5.LabelVisible = true;
            this.entryPack5.ListColumnSortable = false;
            this.entryPack5.ListColumnTitle = "";
            this.entryPack5.ListColumnWidth = 0;
            this.entryPack5.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack5.ListItemImage")));
            this.entryPack5.ListMultiSelection = true;
            this.entryPack5.ListOnlyView = false;
            this.entryPack5.Location = new System.Drawing.Point(3, 112);
            this.entryPack5.LookupAsPopupList = false;
            this.entryPack5.LookupAutoSearchFields = new string[0];
            this.entryPack5.LookupCanCreate = false;
            this.entryPack5.LookupField1 = "";
            this.entryPack5.LookupField2 = "";
            this.entryPack5.LookupFilter = "";
            this.entryPack5.LookupOtherFields = null;
            this.entryPack5.LookupTable = "";
            this.entryPack5.MaximumLength = 50;
            this.entryPack5.MultiLineText = false;
            this.entryPack5.Name = "entryPack5";
            this.entryPack5.NumericMask = "";
            this.entryPack5.NumericMaximum = ((long)(2147483647));
            this.entryPack5.NumericMinimum = ((long)(0));
            this.entryPack5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack5.Orientation = Library.Orientation.Horizontal;
            this.entryPack5.ReadOnly = false;
            this.entryPack5.RestrictedChars = "";
            this.entryPack5.SelectedIndex = -1;
            this.entryPack5.Size = new System.Drawing.Size(315, 21);
            this.entryPack5.TabIndex = 4;
            this.entryPack5.TooltipText = "";
            this.entryPack5.TreeItems = null;
            this.entryPack5.Value = "0";
            this.entryPack5.Visible_FileBox_AddButton = false;
            // 
            // cboEndDate
            // 
            this.cboEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEndDate.AutoSizeBox = true;
            this.cboEndDate.AutoSort = true;
            this.cboEndDate.BackColor = System.Drawing.Color.Transparent;
            this.cboEndDate.Canceled = false;
            this.cboEndDate.CheckList = false;
            this.cboEndDate.ContentOrientation = Library.Orientation.Horizontal;
            this.cboEndDate.Customizable = false;
            this.cboEndDate.DataFieldName = "End_Date";
            this.cboEndDate.DataFieldType = FocusFAPInterfaces.FieldType.DATE_FIELD;
            this.cboEndDate.DataTableName = "";
            this.cboEndDate.DecimalPlaces = 2;
            this.cboEndDate.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboEndDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboEndDate.DropdownItems")));
            this.cboEndDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboEndDate.DropDownWidth = 0;
            this.cboEndDate.EditorLeftMargin = 91;
            this.cboEndDate.EditorTopMargin = 15;
            this.cboEndDate.FieldType = InputPrompt.EntryType.DATE_BOX;
            this.cboEndDate.FileFilter = "All File (*.*)|*.*";
            this.cboEndDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboEndDate.FinderCriteriaFieldNames = null;
            this.cboEndDate.FinderType = EventClasses.FinderPadType.SearchBox;
            this.cboEndDate.InitialFolder = "C:\\";
            this.cboEndDate.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.cboEndDate.Items = new EventClasses.Tupple[0];
            this.cboEndDate.Key = null;
            this.cboEndDate.LabelText = "Ending Date:";
            this.cboEndDate.LabelVisible = true;
            this.cboEndDate.ListColumnSortable = false;
            this.cboEndDate.ListColumnTitle = "";
            this.cboEndDate.ListColumnWidth = 0;
            this.cboEndDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboEndDate.ListItemImage")));
            this.cboEndDate.ListMultiSelection = true;
            this.cboEndDate.ListOnlyView = false;
            this.cboEndDate.Location = new System.Drawing.Point(3, 87);
            this.cboEndDate.LookupAsPopupList = false;
            this.cboEndDate.LookupAutoSearchFields = new string[0];
            this.cboEndDate.LookupCanCreate = false;
            this.cboEndDate.LookupField1 = "";
            this.cboEndDate.LookupField2 = "";
            this.cboEndDate.LookupFilter = "";
            this.cboEndDate.LookupOtherFields = null;
            this.cboEndDate.LookupTable = "";
            this.cboEndDate.MaximumLength = 50;
            this.cboEndDate.MultiLineText = false;
            this.cboEndDate.Name = "cboEndDate";
            this.cboEndDate.NumericMask = "";
            this.cboEndDate.NumericMaximum = ((long)(2147483647));
            this.cboEndDate.NumericMinimum = ((long)(-2147483647));
            this.cboEndDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboEndDate.Orientation = Library.Orientation.Horizontal;
            this.cboEndDate.ReadOnly = false;
            this.cboEndDate.RestrictedChars = "";
            this.cboEndDate.SelectedIndex = -1;
            this.cboEndDate.Size = new System.Drawing.Size(315, 21);
            this.cboEndDate.TabIndex = 3;
            this.cboEndDate.TooltipText = "";
            this.cboEndDate.TreeItems = null;
            this.cboEndDate.Value = "18/09/2008";
            this.cboEndDate.Visible_FileBox_AddButton = false;
            // 
            // cboStartDate
            // 
            this.cboStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStartDate.AutoSizeBox = true;
            this.cboStartDate.AutoSort = true;
            this.cboStartDate.BackColor = System.Drawing.Color.Transparent;
            this.cboStartDate.Canceled = false;
            this.cboStartDate.CheckList = false;
            this.cboStartDate.ContentOrientation = Library.Orientation.Horizontal;
            this.cboStartDate.Customizable = false;
            this.cboStartDate.DataFieldName = "Start_Date";
            this.cboStartDate.DataFieldType = FocusFAPInterfaces.FieldType.DATE_FIELD;
            this.cboStartDate.DataTableName = "";
            this.cboStartDate.DecimalPlaces = 2;
            this.cboStartDate.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboStartDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboStartDate.DropdownItems")));
            this.cboStartDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboStartDate.DropDownWidth = 0;
            this.cboStartDate.EditorLeftMargin = 91;
            this.cboStartDate.EditorTopMargin = 15;
            this.cboStartDate.FieldType = InputPrompt.EntryType.DATE_BOX;
            this.cboStartDate.FileFilter = "All File (*.*)|*.*";
            this.cboStartDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboStartDate.FinderCriteriaFieldNames = null;
            this.cboStartDate.FinderType = EventClasses.FinderPadType.SearchBox;
            this.cboStartDate.InitialFolder = "C:\\";
            this.cboStartDate.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.cboStartDate.Items = new EventClasses.Tupple[0];
            this.cboStartDate.Key = null;
            this.cboStartDate.LabelText = "Starting Date:";
            this.cboStartDate.LabelVisible = true;
            this.cboStartDate.ListColumnSortable = false;
            this.cboStartDate.ListColumnTitle = "";
            this.cboStartDate.ListColumnWidth = 0;
            this.cboStartDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStartDate.ListItemImage")));
            this.cboStartDate.ListMultiSelection = true;
            this.cboStartDate.ListOnlyView = false;
            this.cboStartDate.Location = new System.Drawing.Point(3, 62);
            this.cboStartDate.LookupAsPopupList = false;
            this.cboStartDate.LookupAutoSearchFields = new string[0];
            this.cboStartDate.LookupCanCreate = false;
            this.cboStartDate.LookupField1 = "";
            this.cboStartDate.LookupField2 = "";
            this.cboStartDate.LookupFilter = "";
            this.cboStartDate.LookupOtherFields = null;
            this.cboStartDate.LookupTable = "";
            this.cboStartDate.MaximumLength = 50;
            this.cboStartDate.MultiLineText = false;
            this.cboStartDate.Name = "cboStartDate";
            this.cboStartDate.NumericMask = "";
            this.cboStartDate.NumericMaximum = ((long)(2147483647));
            this.cboStartDate.NumericMinimum = ((long)(-2147483647));
            this.cboStartDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStartDate.Orientation = Library.Orientation.Horizontal;
            this.cboStartDate.ReadOnly = false;
            this.cboStartDate.RestrictedChars = "";
            this.cboStartDate.SelectedIndex = -1;
            this.cboStartDate.Size = new System.Drawing.Size(315, 21);
            this.cboStartDate.TabIndex = 2;
            this.cboStartDate.TooltipText = "";
            this.cboStartDate.TreeItems = null;
            this.cboStartDate.Value = "18/09/2008";
            this.cboStartDate.Visible_FileBox_AddButton = false;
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
            this.entryPack2.DataFieldName = "Name";
            this.entryPack2.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            this.entryPack2.DataTableName = "";
            this.entryPack2.DecimalPlaces = 2;
            this.entryPack2.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack2.DropdownItems")));
            this.entryPack2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack2.DropDownWidth = 0;
            this.entryPack2.EditorLeftMargin = 91;
            this.entryPack2.EditorTopMargin = 15;
            this.entryPack2.FieldType = InputPrompt.EntryType.EDIT_BOX;
            this.entryPack2.FileFilter = "All File (*.*)|*.*";
            this.entryPack2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack2.FinderCriteriaFieldNames = null;
            this.entryPack2.FinderType = EventClasses.FinderPadType.SearchBox;
            this.entryPack2.InitialFolder = "C:\\";
            this.entryPack2.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.entryPack2.Items = new EventClasses.Tupple[0];
            this.entryPack2.Key = null;
            this.entryPack2.LabelText = "Full Name:";
            this.entryPack2.LabelVisible = true;
            this.entryPack2.ListColumnSortable = false;
            this.entryPack2.ListColumnTitle = "";
            this.entryPack2.ListColumnWidth = 0;
            this.entryPack2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack2.ListItemImage")));
            this.entryPack2.ListMultiSelection = true;
            this.entryPack2.ListOnlyView = false;
            this.entryPack2.Location = new System.Drawing.Point(3, 37);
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
            this.entryPack2.Size = new System.Drawing.Size(315, 21);
            this.entryPack2.TabIndex = 1;
            this.entryPack2.TooltipText = "";
            this.entryPack2.TreeItems = null;
            this.entryPack2.Value = "";
            this.entryPack2.Visible_FileBox_AddButton = false;
            this.entryPack2.Load += new System.EventHandler(this.entryPack2_Load);
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.AutoSizeBox = true;
            this.txtTitle.AutoSort = true;
            this.txtTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtTitle.Canceled = false;
            this.txtTitle.CheckList = false;
            this.txtTitle.ContentOrientation = Library.Orientation.Horizontal;
            this.txtTitle.Customizable = false;
            this.txtTitle.DataFieldName = "Title";
            this.txtTitle.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            this.txtTitle.DataTableName = "";
            this.txtTitle.DecimalPlaces = 2;
            this.txtTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTitle.DropdownItems")));
            this.txtTitle.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtTitle.DropDownWidth = 0;
            this.txtTitle.EditorLeftMargin = 91;
            this.txtTitle.EditorTopMargin = 15;
            this.txtTitle.FieldType = InputPrompt.EntryType.EDIT_BOX;
            this.txtTitle.FileFilter = "All File (*.*)|*.*";
            this.txtTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtTitle.FinderCriteriaFieldNames = null;
            this.txtTitle.FinderType = EventClasses.FinderPadType.SearchBox;
            this.txtTitle.InitialFolder = "C:\\";
            this.txtTitle.ISBN_Type = Library.ISBN_Types.ISBN_13_Type;
            this.txtTitle.Items = new EventClasses.Tupple[0];
            this.txtTitle.Key = null;
            this.txtTitle.LabelText = "Campaign Code:";
            this.txtTitle.LabelVisible = true;
            this.txtTitle.ListColumnSortable = false;
            this.txtTitle.ListColumnTitle = "";
            this.txtTitle.ListColumnWidth = 0;
            this.txtTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTitle.ListItemImage")));
            this.txtTitle.ListMultiSelection = true;
            this.txtTitle.ListOnlyView = false;
            this.txtTitle.Location = new System.Drawing.Point(3, 12);
            this.txtTitle.LookupAsPopupList = false;
            this.txtTitle.LookupAutoSearchFields = new string[0];
            this.txtTitle.LookupCanCreate = false;
            this.txtTitle.LookupField1 = "";
            this.txtTitle.LookupField2 = "";
            this.txtTitle.LookupFilter = "";
            this.txtTitle.LookupOtherFields = null;
            this.txtTitle.LookupTable = "";
            this.txtTitle.MaximumLength = 15;
            this.txtTitle.MultiLineText = false;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.NumericMask = "";
            this.txtTitle.NumericMaximum = ((long)(2147483647));
            this.txtTitle.NumericMinimum = ((long)(-2147483647));
            this.txtTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTitle.Orientation = Library.Orientation.Horizontal;
            this.txtTitle.ReadOnly = false;
            this.txtTitle.RestrictedChars = "";
            this.txtTitle.SelectedIndex = -1;
            this.txtTitle.Size = new System.Drawing.Size(315, 21);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.TooltipText = "";
            this.txtTitle.TreeItems = null;
            this.txtTitle.Value = "";
            this.txtTitle.Visible_FileBox_AddButton = false;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(324, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 518);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 2;
            this.expandableSplitter1.TabStop = false;
            // 
            // MarketCampaign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabCampaigns);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.pnlRecord);
            this.Name = "MarketCampaign";
            this.Size = new System.Drawing.Size(953, 518);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCampaigns)).EndInit();
            this.tabCampaigns.ResumeLayout(false);
            this.pnlRecord.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Library.TreeRecorder mrStockList;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ComboBoxItem cboTypes;
        private DevComponents.DotNetBar.ButtonItem btnAttach;
        private Library.EntryPack cboCodes;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
    }
}
