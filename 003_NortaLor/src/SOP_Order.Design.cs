namespace NortaLor {
    
    
    internal sealed partial class SOP_Order {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_Order));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader9 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader10 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader11 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader12 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader13 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader14 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader15 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader16 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader17 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader18 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader19 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader20 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader21 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader22 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader23 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader24 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader25 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader26 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader27 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader28 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader29 = new EventClasses.ColumnHeader();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            EventClasses.ColumnHeader columnHeader30 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader31 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader32 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader33 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader34 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader35 = new EventClasses.ColumnHeader();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("86baba3d-bed5-4eec-99d0-5ad9fbd8eaba"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fb34ce9b-fa7f-4e67-ab65-c25db60f3540"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("86baba3d-bed5-4eec-99d0-5ad9fbd8eaba"), -1);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridEditor1 = new Library.TreeRecorder();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDocType = new Infragistics.Win.Misc.UltraLabel();
            this.labelInvoice = new Library.AddressLabel();
            this.mskDateReqdBy = new Library.EntryPack();
            this.labelDelivery = new Library.AddressLabel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new Library.RecordFinder();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboShipper = new Library.EntryPack();
            this.labelShipper = new Library.AddressLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboCourierType = new Library.EntryPack();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.chkClose = new Library.EntryPack();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mrVAT = new Library.TreeRecorder();
            this.lblExceed = new Infragistics.Win.Misc.UltraLabel();
            this.totalNET = new Library.EntryPack();
            this.totalVAT = new Library.EntryPack();
            this.totalGross = new Library.EntryPack();
            this.totalWeight = new Library.EntryPack();
            this.totalDisc = new Library.EntryPack();
            this.totalQty = new Library.EntryPack();
            this.chkProcess = new Library.EntryPack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.soP_OrderLineProperty1 = new global::NortaLor.Views.SOP_OrderLineProperty();
            this.btnFindSTK = new DevComponents.DotNetBar.ButtonItem();
            this.btnFindDOC = new DevComponents.DotNetBar.ButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.tabOrder = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SOP_OrderUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SOP_OrderUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SOP_OrderUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SOP_OrderUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SOP_OrderAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrder)).BeginInit();
            this.tabOrder.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridEditor1);
            this.ultraTabPageControl1.Controls.Add(this.panel3);
            this.ultraTabPageControl1.Controls.Add(this.panelEx7);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(946, 557);
            // 
            // gridEditor1
            // 
            this.gridEditor1.AnchorPoint = new System.Drawing.Point(0, 0);
            this.gridEditor1.BackColor = System.Drawing.Color.Transparent;
            this.gridEditor1.BorderVisible = true;
            this.gridEditor1.CancelButtonVisible = false;
            this.gridEditor1.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = true;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.Combobox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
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
            columnHeader1.Text = "Location";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 100;
            columnHeader2.AutoSearchFields = new string[] {
        "ISBN",
        "ISBN_10"};
            columnHeader2.Compulsory = true;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.Lookup;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = true;
            columnHeader2.Lookup_CodeFieldName = "Code";
            columnHeader2.Lookup_DescriptionFieldName = "BKTitle";
            columnHeader2.Lookup_Filter = "Obsolete = 0";
            columnHeader2.Lookup_OtherFieldNames = new string[] {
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
            columnHeader2.Lookup_TableName = "Stock_Rec";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = ((long)(0));
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Stock Code";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 100;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.StringEditor;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader3.FinderType = EventClasses.FinderPadType.None;
            columnHeader3.HasDecimalPlaces = false;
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
            columnHeader3.Text = "ISBN";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 100;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = true;
            columnHeader4.CustomEditor = null;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.NumericEditor;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader4.FinderType = EventClasses.FinderPadType.None;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = ((long)(1));
            columnHeader4.NumericMaximum = ((long)(999999999));
            columnHeader4.NumericMinimum = ((long)(1));
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Quantity";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 90;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.CustomEditor = null;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.ArbitraryEditor;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader5.FinderType = EventClasses.FinderPadType.None;
            columnHeader5.HasDecimalPlaces = false;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = ((long)(0));
            columnHeader5.NumericMaximum = ((long)(999999999));
            columnHeader5.NumericMinimum = ((long)(0));
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Line Reference";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 99;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = false;
            columnHeader6.CustomEditor = null;
            columnHeader6.DataFieldName = "";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl.ArbitraryEditor;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader6.FinderType = EventClasses.FinderPadType.None;
            columnHeader6.HasDecimalPlaces = false;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "";
            columnHeader6.Lookup_DescriptionFieldName = "";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = null;
            columnHeader6.Lookup_TableName = "";
            columnHeader6.MaximumLength = 100;
            columnHeader6.NumericDefault = ((long)(0));
            columnHeader6.NumericMaximum = ((long)(999999999));
            columnHeader6.NumericMinimum = ((long)(0));
            columnHeader6.SelectedIndex = -1;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "Description";
            columnHeader6.TextAlignment = EventClasses.Alignment.Left;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 120;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.CustomEditor = null;
            columnHeader7.DataFieldName = "";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader7.DateDefault = "01/01/1900 00:00:00";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
            columnHeader7.Editor = EventClasses.EditControl.StringEditor;
            columnHeader7.Enabled = true;
            columnHeader7.File_Filter = "*";
            columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader7.FinderType = EventClasses.FinderPadType.None;
            columnHeader7.HasDecimalPlaces = true;
            columnHeader7.Lookup_CanCreate = false;
            columnHeader7.Lookup_CodeFieldName = "";
            columnHeader7.Lookup_DescriptionFieldName = "";
            columnHeader7.Lookup_Filter = "";
            columnHeader7.Lookup_OtherFieldNames = null;
            columnHeader7.Lookup_TableName = "";
            columnHeader7.MaximumLength = 50;
            columnHeader7.NumericDefault = ((long)(0));
            columnHeader7.NumericMaximum = ((long)(999999999));
            columnHeader7.NumericMinimum = ((long)(0));
            columnHeader7.SelectedIndex = -1;
            columnHeader7.TabStop = true;
            columnHeader7.Text = "Line Price";
            columnHeader7.TextAlignment = EventClasses.Alignment.Left;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "0.00";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = true;
            columnHeader7.Width = 80;
            columnHeader8.AutoSearchFields = null;
            columnHeader8.Compulsory = false;
            columnHeader8.CustomEditor = null;
            columnHeader8.DataFieldName = "";
            columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader8.DateDefault = "01/01/1900 00:00:00";
            columnHeader8.DecimalPlaces = 2;
            columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader8.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader8.DropdownValues")));
            columnHeader8.Editor = EventClasses.EditControl.StringEditor;
            columnHeader8.Enabled = true;
            columnHeader8.File_Filter = "*";
            columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader8.FinderType = EventClasses.FinderPadType.None;
            columnHeader8.HasDecimalPlaces = true;
            columnHeader8.Lookup_CanCreate = false;
            columnHeader8.Lookup_CodeFieldName = "";
            columnHeader8.Lookup_DescriptionFieldName = "";
            columnHeader8.Lookup_Filter = "";
            columnHeader8.Lookup_OtherFieldNames = null;
            columnHeader8.Lookup_TableName = "";
            columnHeader8.MaximumLength = 50;
            columnHeader8.NumericDefault = ((long)(0));
            columnHeader8.NumericMaximum = ((long)(100));
            columnHeader8.NumericMinimum = ((long)(0));
            columnHeader8.SelectedIndex = -1;
            columnHeader8.TabStop = true;
            columnHeader8.Text = "Discount%";
            columnHeader8.TextAlignment = EventClasses.Alignment.Left;
            columnHeader8.TextColor = System.Drawing.Color.Maroon;
            columnHeader8.TextDefault = "0.00";
            columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader8.UseInDeleteHandler = true;
            columnHeader8.Visible = true;
            columnHeader8.Width = 80;
            columnHeader9.AutoSearchFields = null;
            columnHeader9.Compulsory = false;
            columnHeader9.CustomEditor = null;
            columnHeader9.DataFieldName = "";
            columnHeader9.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader9.DateDefault = "01/01/1900 00:00:00";
            columnHeader9.DecimalPlaces = 2;
            columnHeader9.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader9.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader9.DropdownValues")));
            columnHeader9.Editor = EventClasses.EditControl.NumericEditor;
            columnHeader9.Enabled = true;
            columnHeader9.File_Filter = "*";
            columnHeader9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader9.FinderType = EventClasses.FinderPadType.None;
            columnHeader9.HasDecimalPlaces = true;
            columnHeader9.Lookup_CanCreate = false;
            columnHeader9.Lookup_CodeFieldName = "";
            columnHeader9.Lookup_DescriptionFieldName = "";
            columnHeader9.Lookup_Filter = "";
            columnHeader9.Lookup_OtherFieldNames = null;
            columnHeader9.Lookup_TableName = "";
            columnHeader9.MaximumLength = 50;
            columnHeader9.NumericDefault = ((long)(0));
            columnHeader9.NumericMaximum = ((long)(999999999));
            columnHeader9.NumericMinimum = ((long)(0));
            columnHeader9.SelectedIndex = -1;
            columnHeader9.TabStop = true;
            columnHeader9.Text = "Postage";
            columnHeader9.TextAlignment = EventClasses.Alignment.Left;
            columnHeader9.TextColor = System.Drawing.Color.Maroon;
            columnHeader9.TextDefault = "";
            columnHeader9.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader9.UseInDeleteHandler = true;
            columnHeader9.Visible = false;
            columnHeader9.Width = 101;
            columnHeader10.AutoSearchFields = null;
            columnHeader10.Compulsory = true;
            columnHeader10.CustomEditor = null;
            columnHeader10.DataFieldName = "";
            columnHeader10.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader10.DateDefault = "01/01/1900 00:00:00";
            columnHeader10.DecimalPlaces = 2;
            columnHeader10.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader10.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader10.DropdownValues")));
            columnHeader10.Editor = EventClasses.EditControl.Lookup;
            columnHeader10.Enabled = true;
            columnHeader10.File_Filter = "*";
            columnHeader10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader10.FinderType = EventClasses.FinderPadType.None;
            columnHeader10.HasDecimalPlaces = false;
            columnHeader10.Lookup_CanCreate = false;
            columnHeader10.Lookup_CodeFieldName = "AcctCode";
            columnHeader10.Lookup_DescriptionFieldName = "AcctName";
            columnHeader10.Lookup_Filter = "";
            columnHeader10.Lookup_OtherFieldNames = new string[] {
        "AcctType",
        "FX_Currency"};
            columnHeader10.Lookup_TableName = "Accounts_NLA";
            columnHeader10.MaximumLength = 50;
            columnHeader10.NumericDefault = ((long)(0));
            columnHeader10.NumericMaximum = ((long)(999999999));
            columnHeader10.NumericMinimum = ((long)(0));
            columnHeader10.SelectedIndex = -1;
            columnHeader10.TabStop = true;
            columnHeader10.Text = "Nominal";
            columnHeader10.TextAlignment = EventClasses.Alignment.Left;
            columnHeader10.TextColor = System.Drawing.Color.Maroon;
            columnHeader10.TextDefault = "";
            columnHeader10.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader10.UseInDeleteHandler = true;
            columnHeader10.Visible = false;
            columnHeader10.Width = 100;
            columnHeader11.AutoSearchFields = null;
            columnHeader11.Compulsory = false;
            columnHeader11.CustomEditor = null;
            columnHeader11.DataFieldName = "";
            columnHeader11.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader11.DateDefault = "01/01/1900 00:00:00";
            columnHeader11.DecimalPlaces = 2;
            columnHeader11.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader11.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader11.DropdownValues")));
            columnHeader11.Editor = EventClasses.EditControl.Combobox;
            columnHeader11.Enabled = true;
            columnHeader11.File_Filter = "*";
            columnHeader11.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader11.FinderType = EventClasses.FinderPadType.None;
            columnHeader11.HasDecimalPlaces = false;
            columnHeader11.Lookup_CanCreate = false;
            columnHeader11.Lookup_CodeFieldName = "";
            columnHeader11.Lookup_DescriptionFieldName = "";
            columnHeader11.Lookup_Filter = "";
            columnHeader11.Lookup_OtherFieldNames = null;
            columnHeader11.Lookup_TableName = "";
            columnHeader11.MaximumLength = 50;
            columnHeader11.NumericDefault = ((long)(0));
            columnHeader11.NumericMaximum = ((long)(999999999));
            columnHeader11.NumericMinimum = ((long)(0));
            columnHeader11.SelectedIndex = -1;
            columnHeader11.TabStop = true;
            columnHeader11.Text = "Campaign";
            columnHeader11.TextAlignment = EventClasses.Alignment.Left;
            columnHeader11.TextColor = System.Drawing.Color.Maroon;
            columnHeader11.TextDefault = "";
            columnHeader11.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader11.UseInDeleteHandler = true;
            columnHeader11.Visible = true;
            columnHeader11.Width = 100;
            columnHeader12.AutoSearchFields = null;
            columnHeader12.Compulsory = true;
            columnHeader12.CustomEditor = null;
            columnHeader12.DataFieldName = "";
            columnHeader12.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader12.DateDefault = "01/01/1900 00:00:00";
            columnHeader12.DecimalPlaces = 2;
            columnHeader12.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader12.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader12.DropdownValues")));
            columnHeader12.Editor = EventClasses.EditControl.Combobox;
            columnHeader12.Enabled = true;
            columnHeader12.File_Filter = "*";
            columnHeader12.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader12.FinderType = EventClasses.FinderPadType.None;
            columnHeader12.HasDecimalPlaces = false;
            columnHeader12.Lookup_CanCreate = false;
            columnHeader12.Lookup_CodeFieldName = "";
            columnHeader12.Lookup_DescriptionFieldName = "";
            columnHeader12.Lookup_Filter = "";
            columnHeader12.Lookup_OtherFieldNames = null;
            columnHeader12.Lookup_TableName = "";
            columnHeader12.MaximumLength = 50;
            columnHeader12.NumericDefault = ((long)(0));
            columnHeader12.NumericMaximum = ((long)(999999999));
            columnHeader12.NumericMinimum = ((long)(0));
            columnHeader12.SelectedIndex = -1;
            columnHeader12.TabStop = true;
            columnHeader12.Text = "Tax Code";
            columnHeader12.TextAlignment = EventClasses.Alignment.Left;
            columnHeader12.TextColor = System.Drawing.Color.Maroon;
            columnHeader12.TextDefault = "";
            columnHeader12.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader12.UseInDeleteHandler = true;
            columnHeader12.Visible = false;
            columnHeader12.Width = 90;
            columnHeader13.AutoSearchFields = null;
            columnHeader13.Compulsory = false;
            columnHeader13.CustomEditor = null;
            columnHeader13.DataFieldName = "";
            columnHeader13.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader13.DateDefault = "01/01/1900 00:00:00";
            columnHeader13.DecimalPlaces = 2;
            columnHeader13.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader13.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader13.DropdownValues")));
            columnHeader13.Editor = EventClasses.EditControl.Combobox;
            columnHeader13.Enabled = true;
            columnHeader13.File_Filter = "*";
            columnHeader13.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader13.FinderType = EventClasses.FinderPadType.None;
            columnHeader13.HasDecimalPlaces = false;
            columnHeader13.Lookup_CanCreate = false;
            columnHeader13.Lookup_CodeFieldName = "";
            columnHeader13.Lookup_DescriptionFieldName = "";
            columnHeader13.Lookup_Filter = "";
            columnHeader13.Lookup_OtherFieldNames = null;
            columnHeader13.Lookup_TableName = "";
            columnHeader13.MaximumLength = 50;
            columnHeader13.NumericDefault = ((long)(0));
            columnHeader13.NumericMaximum = ((long)(999999999));
            columnHeader13.NumericMinimum = ((long)(0));
            columnHeader13.SelectedIndex = -1;
            columnHeader13.TabStop = true;
            columnHeader13.Text = "Credit Reason";
            columnHeader13.TextAlignment = EventClasses.Alignment.Left;
            columnHeader13.TextColor = System.Drawing.Color.Maroon;
            columnHeader13.TextDefault = "";
            columnHeader13.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader13.UseInDeleteHandler = true;
            columnHeader13.Visible = false;
            columnHeader13.Width = 100;
            columnHeader14.AutoSearchFields = null;
            columnHeader14.Compulsory = false;
            columnHeader14.CustomEditor = null;
            columnHeader14.DataFieldName = "";
            columnHeader14.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader14.DateDefault = "01/01/1900 00:00:00";
            columnHeader14.DecimalPlaces = 2;
            columnHeader14.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader14.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader14.DropdownValues")));
            columnHeader14.Editor = EventClasses.EditControl.Combobox;
            columnHeader14.Enabled = true;
            columnHeader14.File_Filter = "*";
            columnHeader14.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader14.FinderType = EventClasses.FinderPadType.None;
            columnHeader14.HasDecimalPlaces = false;
            columnHeader14.Lookup_CanCreate = false;
            columnHeader14.Lookup_CodeFieldName = "";
            columnHeader14.Lookup_DescriptionFieldName = "";
            columnHeader14.Lookup_Filter = "";
            columnHeader14.Lookup_OtherFieldNames = null;
            columnHeader14.Lookup_TableName = "";
            columnHeader14.MaximumLength = 50;
            columnHeader14.NumericDefault = ((long)(0));
            columnHeader14.NumericMaximum = ((long)(999999999));
            columnHeader14.NumericMinimum = ((long)(0));
            columnHeader14.SelectedIndex = -1;
            columnHeader14.TabStop = true;
            columnHeader14.Text = "Rights Territory";
            columnHeader14.TextAlignment = EventClasses.Alignment.Left;
            columnHeader14.TextColor = System.Drawing.Color.Maroon;
            columnHeader14.TextDefault = "";
            columnHeader14.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader14.UseInDeleteHandler = true;
            columnHeader14.Visible = false;
            columnHeader14.Width = 150;
            columnHeader15.AutoSearchFields = null;
            columnHeader15.Compulsory = false;
            columnHeader15.CustomEditor = null;
            columnHeader15.DataFieldName = "";
            columnHeader15.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader15.DateDefault = "01/01/1900 00:00:00";
            columnHeader15.DecimalPlaces = 2;
            columnHeader15.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader15.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader15.DropdownValues")));
            columnHeader15.Editor = EventClasses.EditControl.Combobox;
            columnHeader15.Enabled = true;
            columnHeader15.File_Filter = "*";
            columnHeader15.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader15.FinderType = EventClasses.FinderPadType.None;
            columnHeader15.HasDecimalPlaces = false;
            columnHeader15.Lookup_CanCreate = false;
            columnHeader15.Lookup_CodeFieldName = "";
            columnHeader15.Lookup_DescriptionFieldName = "";
            columnHeader15.Lookup_Filter = "";
            columnHeader15.Lookup_OtherFieldNames = null;
            columnHeader15.Lookup_TableName = "";
            columnHeader15.MaximumLength = 50;
            columnHeader15.NumericDefault = ((long)(0));
            columnHeader15.NumericMaximum = ((long)(999999999));
            columnHeader15.NumericMinimum = ((long)(0));
            columnHeader15.SelectedIndex = -1;
            columnHeader15.TabStop = true;
            columnHeader15.Text = "Rights Language";
            columnHeader15.TextAlignment = EventClasses.Alignment.Left;
            columnHeader15.TextColor = System.Drawing.Color.Maroon;
            columnHeader15.TextDefault = "";
            columnHeader15.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader15.UseInDeleteHandler = true;
            columnHeader15.Visible = false;
            columnHeader15.Width = 150;
            columnHeader16.AutoSearchFields = null;
            columnHeader16.Compulsory = true;
            columnHeader16.CustomEditor = null;
            columnHeader16.DataFieldName = "";
            columnHeader16.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader16.DateDefault = "01/01/1900 00:00:00";
            columnHeader16.DecimalPlaces = 2;
            columnHeader16.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader16.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader16.DropdownValues")));
            columnHeader16.Editor = EventClasses.EditControl.CheckBox;
            columnHeader16.Enabled = true;
            columnHeader16.File_Filter = "*";
            columnHeader16.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader16.FinderType = EventClasses.FinderPadType.None;
            columnHeader16.HasDecimalPlaces = false;
            columnHeader16.Lookup_CanCreate = false;
            columnHeader16.Lookup_CodeFieldName = "";
            columnHeader16.Lookup_DescriptionFieldName = "";
            columnHeader16.Lookup_Filter = "";
            columnHeader16.Lookup_OtherFieldNames = null;
            columnHeader16.Lookup_TableName = "";
            columnHeader16.MaximumLength = 50;
            columnHeader16.NumericDefault = ((long)(1));
            columnHeader16.NumericMaximum = ((long)(999999999));
            columnHeader16.NumericMinimum = ((long)(0));
            columnHeader16.SelectedIndex = 0;
            columnHeader16.TabStop = true;
            columnHeader16.Text = "Update Stock?";
            columnHeader16.TextAlignment = EventClasses.Alignment.Left;
            columnHeader16.TextColor = System.Drawing.Color.Maroon;
            columnHeader16.TextDefault = "True";
            columnHeader16.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader16.UseInDeleteHandler = true;
            columnHeader16.Visible = false;
            columnHeader16.Width = 50;
            columnHeader17.AutoSearchFields = null;
            columnHeader17.Compulsory = false;
            columnHeader17.CustomEditor = null;
            columnHeader17.DataFieldName = "";
            columnHeader17.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader17.DateDefault = "01/01/1900 00:00:00";
            columnHeader17.DecimalPlaces = 2;
            columnHeader17.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader17.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader17.DropdownValues")));
            columnHeader17.Editor = EventClasses.EditControl.NumericEditor;
            columnHeader17.Enabled = true;
            columnHeader17.File_Filter = "*";
            columnHeader17.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader17.FinderType = EventClasses.FinderPadType.None;
            columnHeader17.HasDecimalPlaces = false;
            columnHeader17.Lookup_CanCreate = false;
            columnHeader17.Lookup_CodeFieldName = "";
            columnHeader17.Lookup_DescriptionFieldName = "";
            columnHeader17.Lookup_Filter = "";
            columnHeader17.Lookup_OtherFieldNames = null;
            columnHeader17.Lookup_TableName = "";
            columnHeader17.MaximumLength = 50;
            columnHeader17.NumericDefault = ((long)(0));
            columnHeader17.NumericMaximum = ((long)(999999999));
            columnHeader17.NumericMinimum = ((long)(0));
            columnHeader17.SelectedIndex = -1;
            columnHeader17.TabStop = true;
            columnHeader17.Text = "RecNo";
            columnHeader17.TextAlignment = EventClasses.Alignment.Left;
            columnHeader17.TextColor = System.Drawing.Color.Maroon;
            columnHeader17.TextDefault = "";
            columnHeader17.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader17.UseInDeleteHandler = true;
            columnHeader17.Visible = false;
            columnHeader17.Width = 150;
            columnHeader18.AutoSearchFields = null;
            columnHeader18.Compulsory = false;
            columnHeader18.CustomEditor = null;
            columnHeader18.DataFieldName = "";
            columnHeader18.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader18.DateDefault = "01/01/1900 00:00:00";
            columnHeader18.DecimalPlaces = 2;
            columnHeader18.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader18.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader18.DropdownValues")));
            columnHeader18.Editor = EventClasses.EditControl.CheckBox;
            columnHeader18.Enabled = true;
            columnHeader18.File_Filter = "*";
            columnHeader18.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader18.FinderType = EventClasses.FinderPadType.None;
            columnHeader18.HasDecimalPlaces = false;
            columnHeader18.Lookup_CanCreate = false;
            columnHeader18.Lookup_CodeFieldName = "";
            columnHeader18.Lookup_DescriptionFieldName = "";
            columnHeader18.Lookup_Filter = "";
            columnHeader18.Lookup_OtherFieldNames = null;
            columnHeader18.Lookup_TableName = "";
            columnHeader18.MaximumLength = 50;
            columnHeader18.NumericDefault = ((long)(0));
            columnHeader18.NumericMaximum = ((long)(999999999));
            columnHeader18.NumericMinimum = ((long)(0));
            columnHeader18.SelectedIndex = -1;
            columnHeader18.TabStop = true;
            columnHeader18.Text = "Reserved";
            columnHeader18.TextAlignment = EventClasses.Alignment.Left;
            columnHeader18.TextColor = System.Drawing.Color.Maroon;
            columnHeader18.TextDefault = "false";
            columnHeader18.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader18.UseInDeleteHandler = true;
            columnHeader18.Visible = false;
            columnHeader18.Width = 70;
            columnHeader19.AutoSearchFields = null;
            columnHeader19.Compulsory = false;
            columnHeader19.CustomEditor = null;
            columnHeader19.DataFieldName = "";
            columnHeader19.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader19.DateDefault = "01/01/1900 00:00:00";
            columnHeader19.DecimalPlaces = 2;
            columnHeader19.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader19.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader19.DropdownValues")));
            columnHeader19.Editor = EventClasses.EditControl.CheckBox;
            columnHeader19.Enabled = true;
            columnHeader19.File_Filter = "*";
            columnHeader19.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader19.FinderType = EventClasses.FinderPadType.None;
            columnHeader19.HasDecimalPlaces = false;
            columnHeader19.Lookup_CanCreate = false;
            columnHeader19.Lookup_CodeFieldName = "";
            columnHeader19.Lookup_DescriptionFieldName = "";
            columnHeader19.Lookup_Filter = "";
            columnHeader19.Lookup_OtherFieldNames = null;
            columnHeader19.Lookup_TableName = "";
            columnHeader19.MaximumLength = 50;
            columnHeader19.NumericDefault = ((long)(0));
            columnHeader19.NumericMaximum = ((long)(999999999));
            columnHeader19.NumericMinimum = ((long)(0));
            columnHeader19.SelectedIndex = -1;
            columnHeader19.TabStop = true;
            columnHeader19.Text = "IsComponent";
            columnHeader19.TextAlignment = EventClasses.Alignment.Left;
            columnHeader19.TextColor = System.Drawing.Color.Maroon;
            columnHeader19.TextDefault = "false";
            columnHeader19.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader19.UseInDeleteHandler = true;
            columnHeader19.Visible = false;
            columnHeader19.Width = 100;
            columnHeader20.AutoSearchFields = null;
            columnHeader20.Compulsory = false;
            columnHeader20.CustomEditor = null;
            columnHeader20.DataFieldName = "";
            columnHeader20.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader20.DateDefault = "01/01/1900 00:00:00";
            columnHeader20.DecimalPlaces = 2;
            columnHeader20.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader20.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader20.DropdownValues")));
            columnHeader20.Editor = EventClasses.EditControl.None;
            columnHeader20.Enabled = true;
            columnHeader20.File_Filter = "*";
            columnHeader20.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader20.FinderType = EventClasses.FinderPadType.None;
            columnHeader20.HasDecimalPlaces = false;
            columnHeader20.Lookup_CanCreate = false;
            columnHeader20.Lookup_CodeFieldName = "";
            columnHeader20.Lookup_DescriptionFieldName = "";
            columnHeader20.Lookup_Filter = "";
            columnHeader20.Lookup_OtherFieldNames = null;
            columnHeader20.Lookup_TableName = "";
            columnHeader20.MaximumLength = 50;
            columnHeader20.NumericDefault = ((long)(0));
            columnHeader20.NumericMaximum = ((long)(999999999));
            columnHeader20.NumericMinimum = ((long)(0));
            columnHeader20.SelectedIndex = -1;
            columnHeader20.TabStop = true;
            columnHeader20.Text = "WithholdingTaxRate";
            columnHeader20.TextAlignment = EventClasses.Alignment.Left;
            columnHeader20.TextColor = System.Drawing.Color.Maroon;
            columnHeader20.TextDefault = "0.00";
            columnHeader20.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader20.UseInDeleteHandler = true;
            columnHeader20.Visible = false;
            columnHeader20.Width = 150;
            columnHeader21.AutoSearchFields = null;
            columnHeader21.Compulsory = false;
            columnHeader21.CustomEditor = null;
            columnHeader21.DataFieldName = "";
            columnHeader21.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader21.DateDefault = "01/01/1900 00:00:00";
            columnHeader21.DecimalPlaces = 2;
            columnHeader21.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader21.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader21.DropdownValues")));
            columnHeader21.Editor = EventClasses.EditControl.NumericEditor;
            columnHeader21.Enabled = true;
            columnHeader21.File_Filter = "*";
            columnHeader21.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader21.FinderType = EventClasses.FinderPadType.None;
            columnHeader21.HasDecimalPlaces = false;
            columnHeader21.Lookup_CanCreate = false;
            columnHeader21.Lookup_CodeFieldName = "";
            columnHeader21.Lookup_DescriptionFieldName = "";
            columnHeader21.Lookup_Filter = "";
            columnHeader21.Lookup_OtherFieldNames = null;
            columnHeader21.Lookup_TableName = "";
            columnHeader21.MaximumLength = 50;
            columnHeader21.NumericDefault = ((long)(0));
            columnHeader21.NumericMaximum = ((long)(999999999));
            columnHeader21.NumericMinimum = ((long)(0));
            columnHeader21.SelectedIndex = -1;
            columnHeader21.TabStop = true;
            columnHeader21.Text = "ReservedQty";
            columnHeader21.TextAlignment = EventClasses.Alignment.Left;
            columnHeader21.TextColor = System.Drawing.Color.Maroon;
            columnHeader21.TextDefault = "";
            columnHeader21.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader21.UseInDeleteHandler = true;
            columnHeader21.Visible = false;
            columnHeader21.Width = 100;
            columnHeader22.AutoSearchFields = null;
            columnHeader22.Compulsory = false;
            columnHeader22.CustomEditor = null;
            columnHeader22.DataFieldName = "";
            columnHeader22.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader22.DateDefault = "01/01/1900 00:00:00";
            columnHeader22.DecimalPlaces = 2;
            columnHeader22.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader22.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader22.DropdownValues")));
            columnHeader22.Editor = EventClasses.EditControl.ArbitraryEditor;
            columnHeader22.Enabled = true;
            columnHeader22.File_Filter = "*";
            columnHeader22.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader22.FinderType = EventClasses.FinderPadType.None;
            columnHeader22.HasDecimalPlaces = false;
            columnHeader22.Lookup_CanCreate = false;
            columnHeader22.Lookup_CodeFieldName = "";
            columnHeader22.Lookup_DescriptionFieldName = "";
            columnHeader22.Lookup_Filter = "";
            columnHeader22.Lookup_OtherFieldNames = null;
            columnHeader22.Lookup_TableName = "";
            columnHeader22.MaximumLength = 50;
            columnHeader22.NumericDefault = ((long)(0));
            columnHeader22.NumericMaximum = ((long)(999999999));
            columnHeader22.NumericMinimum = ((long)(0));
            columnHeader22.SelectedIndex = -1;
            columnHeader22.TabStop = true;
            columnHeader22.Text = "ReservedStock";
            columnHeader22.TextAlignment = EventClasses.Alignment.Left;
            columnHeader22.TextColor = System.Drawing.Color.Maroon;
            columnHeader22.TextDefault = "";
            columnHeader22.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader22.UseInDeleteHandler = true;
            columnHeader22.Visible = false;
            columnHeader22.Width = 100;
            columnHeader23.AutoSearchFields = null;
            columnHeader23.Compulsory = false;
            columnHeader23.CustomEditor = null;
            columnHeader23.DataFieldName = "";
            columnHeader23.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader23.DateDefault = "01/01/1900 00:00:00";
            columnHeader23.DecimalPlaces = 2;
            columnHeader23.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader23.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader23.DropdownValues")));
            columnHeader23.Editor = EventClasses.EditControl.ArbitraryEditor;
            columnHeader23.Enabled = true;
            columnHeader23.File_Filter = "*";
            columnHeader23.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader23.FinderType = EventClasses.FinderPadType.None;
            columnHeader23.HasDecimalPlaces = false;
            columnHeader23.Lookup_CanCreate = false;
            columnHeader23.Lookup_CodeFieldName = "";
            columnHeader23.Lookup_DescriptionFieldName = "";
            columnHeader23.Lookup_Filter = "";
            columnHeader23.Lookup_OtherFieldNames = null;
            columnHeader23.Lookup_TableName = "";
            columnHeader23.MaximumLength = 50;
            columnHeader23.NumericDefault = ((long)(0));
            columnHeader23.NumericMaximum = ((long)(999999999));
            columnHeader23.NumericMinimum = ((long)(0));
            columnHeader23.SelectedIndex = -1;
            columnHeader23.TabStop = true;
            columnHeader23.Text = "ReservedLocation";
            columnHeader23.TextAlignment = EventClasses.Alignment.Left;
            columnHeader23.TextColor = System.Drawing.Color.Maroon;
            columnHeader23.TextDefault = "";
            columnHeader23.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader23.UseInDeleteHandler = true;
            columnHeader23.Visible = false;
            columnHeader23.Width = 100;
            columnHeader24.AutoSearchFields = null;
            columnHeader24.Compulsory = false;
            columnHeader24.CustomEditor = null;
            columnHeader24.DataFieldName = "";
            columnHeader24.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader24.DateDefault = "01/01/1900 00:00:00";
            columnHeader24.DecimalPlaces = 2;
            columnHeader24.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader24.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader24.DropdownValues")));
            columnHeader24.Editor = EventClasses.EditControl.CheckBox;
            columnHeader24.Enabled = true;
            columnHeader24.File_Filter = "*";
            columnHeader24.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader24.FinderType = EventClasses.FinderPadType.None;
            columnHeader24.HasDecimalPlaces = false;
            columnHeader24.Lookup_CanCreate = false;
            columnHeader24.Lookup_CodeFieldName = "";
            columnHeader24.Lookup_DescriptionFieldName = "";
            columnHeader24.Lookup_Filter = "";
            columnHeader24.Lookup_OtherFieldNames = null;
            columnHeader24.Lookup_TableName = "";
            columnHeader24.MaximumLength = 50;
            columnHeader24.NumericDefault = ((long)(0));
            columnHeader24.NumericMaximum = ((long)(999999999));
            columnHeader24.NumericMinimum = ((long)(0));
            columnHeader24.SelectedIndex = -1;
            columnHeader24.TabStop = true;
            columnHeader24.Text = "Rejected";
            columnHeader24.TextAlignment = EventClasses.Alignment.Left;
            columnHeader24.TextColor = System.Drawing.Color.Maroon;
            columnHeader24.TextDefault = "false";
            columnHeader24.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader24.UseInDeleteHandler = true;
            columnHeader24.Visible = false;
            columnHeader24.Width = 70;
            columnHeader25.AutoSearchFields = null;
            columnHeader25.Compulsory = false;
            columnHeader25.CustomEditor = null;
            columnHeader25.DataFieldName = "";
            columnHeader25.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader25.DateDefault = "01/01/1900 00:00:00";
            columnHeader25.DecimalPlaces = 2;
            columnHeader25.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader25.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader25.DropdownValues")));
            columnHeader25.Editor = EventClasses.EditControl.StringEditor;
            columnHeader25.Enabled = true;
            columnHeader25.File_Filter = "*";
            columnHeader25.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader25.FinderType = EventClasses.FinderPadType.None;
            columnHeader25.HasDecimalPlaces = false;
            columnHeader25.Lookup_CanCreate = false;
            columnHeader25.Lookup_CodeFieldName = "";
            columnHeader25.Lookup_DescriptionFieldName = "";
            columnHeader25.Lookup_Filter = "";
            columnHeader25.Lookup_OtherFieldNames = null;
            columnHeader25.Lookup_TableName = "";
            columnHeader25.MaximumLength = 50;
            columnHeader25.NumericDefault = ((long)(0));
            columnHeader25.NumericMaximum = ((long)(999999999));
            columnHeader25.NumericMinimum = ((long)(0));
            columnHeader25.SelectedIndex = -1;
            columnHeader25.TabStop = true;
            columnHeader25.Text = "Disc. Amount";
            columnHeader25.TextAlignment = EventClasses.Alignment.Left;
            columnHeader25.TextColor = System.Drawing.Color.Maroon;
            columnHeader25.TextDefault = "0.00";
            columnHeader25.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader25.UseInDeleteHandler = true;
            columnHeader25.Visible = true;
            columnHeader25.Width = 80;
            columnHeader26.AutoSearchFields = null;
            columnHeader26.Compulsory = false;
            columnHeader26.CustomEditor = null;
            columnHeader26.DataFieldName = "";
            columnHeader26.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader26.DateDefault = "01/01/1900 00:00:00";
            columnHeader26.DecimalPlaces = 2;
            columnHeader26.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader26.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader26.DropdownValues")));
            columnHeader26.Editor = EventClasses.EditControl.StringEditor;
            columnHeader26.Enabled = true;
            columnHeader26.File_Filter = "*";
            columnHeader26.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader26.FinderType = EventClasses.FinderPadType.None;
            columnHeader26.HasDecimalPlaces = false;
            columnHeader26.Lookup_CanCreate = false;
            columnHeader26.Lookup_CodeFieldName = "";
            columnHeader26.Lookup_DescriptionFieldName = "";
            columnHeader26.Lookup_Filter = "";
            columnHeader26.Lookup_OtherFieldNames = null;
            columnHeader26.Lookup_TableName = "";
            columnHeader26.MaximumLength = 50;
            columnHeader26.NumericDefault = ((long)(0));
            columnHeader26.NumericMaximum = ((long)(999999999));
            columnHeader26.NumericMinimum = ((long)(0));
            columnHeader26.SelectedIndex = -1;
            columnHeader26.TabStop = true;
            columnHeader26.Text = "Line NET";
            columnHeader26.TextAlignment = EventClasses.Alignment.Left;
            columnHeader26.TextColor = System.Drawing.Color.Maroon;
            columnHeader26.TextDefault = "0.00";
            columnHeader26.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader26.UseInDeleteHandler = true;
            columnHeader26.Visible = true;
            columnHeader26.Width = 80;
            columnHeader27.AutoSearchFields = null;
            columnHeader27.Compulsory = false;
            columnHeader27.CustomEditor = null;
            columnHeader27.DataFieldName = "";
            columnHeader27.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader27.DateDefault = "01/01/1900 00:00:00";
            columnHeader27.DecimalPlaces = 2;
            columnHeader27.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader27.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader27.DropdownValues")));
            columnHeader27.Editor = EventClasses.EditControl.StringEditor;
            columnHeader27.Enabled = true;
            columnHeader27.File_Filter = "*";
            columnHeader27.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader27.FinderType = EventClasses.FinderPadType.None;
            columnHeader27.HasDecimalPlaces = false;
            columnHeader27.Lookup_CanCreate = false;
            columnHeader27.Lookup_CodeFieldName = "";
            columnHeader27.Lookup_DescriptionFieldName = "";
            columnHeader27.Lookup_Filter = "";
            columnHeader27.Lookup_OtherFieldNames = null;
            columnHeader27.Lookup_TableName = "";
            columnHeader27.MaximumLength = 50;
            columnHeader27.NumericDefault = ((long)(0));
            columnHeader27.NumericMaximum = ((long)(999999999));
            columnHeader27.NumericMinimum = ((long)(0));
            columnHeader27.SelectedIndex = -1;
            columnHeader27.TabStop = true;
            columnHeader27.Text = "Line VAT";
            columnHeader27.TextAlignment = EventClasses.Alignment.Left;
            columnHeader27.TextColor = System.Drawing.Color.Maroon;
            columnHeader27.TextDefault = "0.00";
            columnHeader27.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader27.UseInDeleteHandler = true;
            columnHeader27.Visible = true;
            columnHeader27.Width = 80;
            columnHeader28.AutoSearchFields = null;
            columnHeader28.Compulsory = false;
            columnHeader28.CustomEditor = null;
            columnHeader28.DataFieldName = "";
            columnHeader28.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader28.DateDefault = "01/01/1900 00:00:00";
            columnHeader28.DecimalPlaces = 2;
            columnHeader28.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader28.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader28.DropdownValues")));
            columnHeader28.Editor = EventClasses.EditControl.StringEditor;
            columnHeader28.Enabled = true;
            columnHeader28.File_Filter = "*";
            columnHeader28.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader28.FinderType = EventClasses.FinderPadType.None;
            columnHeader28.HasDecimalPlaces = false;
            columnHeader28.Lookup_CanCreate = false;
            columnHeader28.Lookup_CodeFieldName = "";
            columnHeader28.Lookup_DescriptionFieldName = "";
            columnHeader28.Lookup_Filter = "";
            columnHeader28.Lookup_OtherFieldNames = null;
            columnHeader28.Lookup_TableName = "";
            columnHeader28.MaximumLength = 50;
            columnHeader28.NumericDefault = ((long)(0));
            columnHeader28.NumericMaximum = ((long)(999999999));
            columnHeader28.NumericMinimum = ((long)(0));
            columnHeader28.SelectedIndex = -1;
            columnHeader28.TabStop = true;
            columnHeader28.Text = "Line Payable";
            columnHeader28.TextAlignment = EventClasses.Alignment.Left;
            columnHeader28.TextColor = System.Drawing.Color.Maroon;
            columnHeader28.TextDefault = "0.00";
            columnHeader28.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader28.UseInDeleteHandler = true;
            columnHeader28.Visible = true;
            columnHeader28.Width = 80;
            columnHeader29.AutoSearchFields = null;
            columnHeader29.Compulsory = false;
            columnHeader29.CustomEditor = null;
            columnHeader29.DataFieldName = "";
            columnHeader29.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader29.DateDefault = "01/01/1900 00:00:00";
            columnHeader29.DecimalPlaces = 2;
            columnHeader29.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader29.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader29.DropdownValues")));
            columnHeader29.Editor = EventClasses.EditControl.CheckBox;
            columnHeader29.Enabled = true;
            columnHeader29.File_Filter = "*";
            columnHeader29.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader29.FinderType = EventClasses.FinderPadType.None;
            columnHeader29.HasDecimalPlaces = false;
            columnHeader29.Lookup_CanCreate = false;
            columnHeader29.Lookup_CodeFieldName = "";
            columnHeader29.Lookup_DescriptionFieldName = "";
            columnHeader29.Lookup_Filter = "";
            columnHeader29.Lookup_OtherFieldNames = null;
            columnHeader29.Lookup_TableName = "";
            columnHeader29.MaximumLength = 50;
            columnHeader29.NumericDefault = ((long)(0));
            columnHeader29.NumericMaximum = ((long)(999999999));
            columnHeader29.NumericMinimum = ((long)(0));
            columnHeader29.SelectedIndex = -1;
            columnHeader29.TabStop = true;
            columnHeader29.Text = "Automated";
            columnHeader29.TextAlignment = EventClasses.Alignment.Left;
            columnHeader29.TextColor = System.Drawing.Color.Maroon;
            columnHeader29.TextDefault = "";
            columnHeader29.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader29.UseInDeleteHandler = true;
            columnHeader29.Visible = false;
            columnHeader29.Width = 150;
            this.gridEditor1.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5,
        columnHeader6,
        columnHeader7,
        columnHeader8,
        columnHeader9,
        columnHeader10,
        columnHeader11,
        columnHeader12,
        columnHeader13,
        columnHeader14,
        columnHeader15,
        columnHeader16,
        columnHeader17,
        columnHeader18,
        columnHeader19,
        columnHeader20,
        columnHeader21,
        columnHeader22,
        columnHeader23,
        columnHeader24,
        columnHeader25,
        columnHeader26,
        columnHeader27,
        columnHeader28,
        columnHeader29};
            this.gridEditor1.ColumnsVisible = true;
            this.gridEditor1.DataSource = null;
            this.gridEditor1.DataTable = null;
            this.gridEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEditor1.DragDropEnabled = false;
            this.gridEditor1.DragDropFreely = false;
            this.gridEditor1.EnableRowDelete = true;
            this.gridEditor1.EnableRowInsert = true;
            this.gridEditor1.FooterHeight = ((int)(0));
            this.gridEditor1.FooterVisible = false;
            this.gridEditor1.HeaderHeight = ((int)(21));
            this.gridEditor1.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.gridEditor1.HorizontalScrollVisible = true;
            this.gridEditor1.Location = new System.Drawing.Point(0, 160);
            this.gridEditor1.MinimumHeight = ((int)(0));
            this.gridEditor1.MultiSelectRows = false;
            this.gridEditor1.Name = "gridEditor1";
            this.gridEditor1.ParentGrandGrandKey = null;
            this.gridEditor1.ParentGrandKey = null;
            this.gridEditor1.ParentKey = null;
            this.gridEditor1.PrimaryKey = "";
            this.gridEditor1.RowCount = ((int)(0));
            this.gridEditor1.RowHeight = ((int)(20));
            this.gridEditor1.SecondaryKey = "";
            this.gridEditor1.Size = new System.Drawing.Size(946, 297);
            this.gridEditor1.TabIndex = 5;
            this.gridEditor1.Title = "";
            this.gridEditor1.TitleBarVisible = false;
            this.gridEditor1.UseLineEditor = false;
            this.gridEditor1.VerticalScrollVisible = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.lblDocType);
            this.panel3.Controls.Add(this.labelInvoice);
            this.panel3.Controls.Add(this.mskDateReqdBy);
            this.panel3.Controls.Add(this.labelDelivery);
            this.panel3.Controls.Add(this.lblCode);
            this.panel3.Controls.Add(this.txtCode);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(946, 160);
            this.panel3.TabIndex = 8;
            // 
            // lblDocType
            // 
            this.lblDocType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.FontData.Name = "Cooper Black";
            appearance7.FontData.SizeInPoints = 50F;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.lblDocType.Appearance = appearance7;
            this.lblDocType.Location = new System.Drawing.Point(426, 34);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(307, 122);
            this.lblDocType.TabIndex = 78;
            this.lblDocType.Text = "INVOICE";
            // 
            // labelInvoice
            // 
            this.labelInvoice.AddressBody = "";
            this.labelInvoice.AddressTitle = "Invoice Address";
            this.labelInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInvoice.BackColor = System.Drawing.Color.Transparent;
            this.labelInvoice.Location = new System.Drawing.Point(733, 31);
            this.labelInvoice.Name = "labelInvoice";
            this.labelInvoice.Size = new System.Drawing.Size(207, 126);
            this.labelInvoice.TabIndex = 9;
            // 
            // mskDateReqdBy
            // 
            this.mskDateReqdBy.AutoSizeBox = true;
            this.mskDateReqdBy.AutoSort = true;
            this.mskDateReqdBy.BackColor = System.Drawing.Color.Transparent;
            this.mskDateReqdBy.Canceled = false;
            this.mskDateReqdBy.CheckList = false;
            this.mskDateReqdBy.ContentOrientation = Library.Orientation.Horizontal;
            this.mskDateReqdBy.Customizable = false;
            this.mskDateReqdBy.DataFieldName = "";
            this.mskDateReqdBy.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.mskDateReqdBy.DataTableName = "";
            this.mskDateReqdBy.DecimalPlaces = ((int)(2));
            this.mskDateReqdBy.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.mskDateReqdBy.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("mskDateReqdBy.DropdownItems")));
            this.mskDateReqdBy.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.mskDateReqdBy.DropDownWidth = ((int)(0));
            this.mskDateReqdBy.EditorLeftMargin = ((int)(70));
            this.mskDateReqdBy.EditorTopMargin = ((int)(15));
            this.mskDateReqdBy.FieldType = InputPrompt.EntryType.DateAndTime;
            this.mskDateReqdBy.FileFilter = "All File (*.*)|*.*";
            this.mskDateReqdBy.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.mskDateReqdBy.FinderCriteriaFieldNames = null;
            this.mskDateReqdBy.FinderType = EventClasses.FinderPadType.None;
            this.mskDateReqdBy.InitialFolder = "C:\\";
            this.mskDateReqdBy.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.mskDateReqdBy.Items = new EventClasses.Tupple[0];
            this.mskDateReqdBy.Key = null;
            this.mskDateReqdBy.LabelText = "Required by";
            this.mskDateReqdBy.LabelVisible = true;
            this.mskDateReqdBy.ListColumnSortable = false;
            this.mskDateReqdBy.ListColumnTitle = "";
            this.mskDateReqdBy.ListColumnWidth = ((int)(0));
            this.mskDateReqdBy.ListItemImage = ((System.Drawing.Image)(resources.GetObject("mskDateReqdBy.ListItemImage")));
            this.mskDateReqdBy.ListMultiSelection = true;
            this.mskDateReqdBy.ListOnlyView = false;
            this.mskDateReqdBy.Location = new System.Drawing.Point(431, 7);
            this.mskDateReqdBy.LookupAsPopupList = false;
            this.mskDateReqdBy.LookupAutoSearchFields = new string[0];
            this.mskDateReqdBy.LookupCanCreate = false;
            this.mskDateReqdBy.LookupField1 = "Code";
            this.mskDateReqdBy.LookupField2 = "Company";
            this.mskDateReqdBy.LookupFilter = "";
            this.mskDateReqdBy.LookupOtherFields = new string[] {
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
            this.mskDateReqdBy.LookupTable = "Dealers";
            this.mskDateReqdBy.MaximumLength = 50;
            this.mskDateReqdBy.MultiLineText = false;
            this.mskDateReqdBy.Name = "mskDateReqdBy";
            this.mskDateReqdBy.NumericMask = "";
            this.mskDateReqdBy.NumericMaximum = ((long)(2147483647));
            this.mskDateReqdBy.NumericMinimum = ((long)(-2147483647));
            this.mskDateReqdBy.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mskDateReqdBy.Orientation = Library.Orientation.Horizontal;
            this.mskDateReqdBy.ReadOnly = false;
            this.mskDateReqdBy.RestrictedChars = "";
            this.mskDateReqdBy.SelectedIndex = -1;
            this.mskDateReqdBy.Size = new System.Drawing.Size(207, 21);
            this.mskDateReqdBy.TabIndex = 64;
            this.mskDateReqdBy.TooltipText = "";
            this.mskDateReqdBy.TreeItems = null;
            this.mskDateReqdBy.Value = "02/10/2008";
            this.mskDateReqdBy.Visible_FileBox_AddButton = false;
            this.mskDateReqdBy.Load += new System.EventHandler(this.mskDateReqdBy_Load);
            // 
            // labelDelivery
            // 
            this.labelDelivery.AddressBody = "";
            this.labelDelivery.AddressTitle = "Delivery Address";
            this.labelDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDelivery.BackColor = System.Drawing.Color.Transparent;
            this.labelDelivery.Location = new System.Drawing.Point(5, 31);
            this.labelDelivery.Name = "labelDelivery";
            this.labelDelivery.Size = new System.Drawing.Size(207, 126);
            this.labelDelivery.TabIndex = 7;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.Location = new System.Drawing.Point(5, 10);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 13);
            this.lblCode.TabIndex = 60;
            this.lblCode.Text = "Acct Code";
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance10;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance6.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton2.Appearance = appearance6;
            editorButton2.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton2);
            this.txtCode.CanCreateNew = true;
            this.txtCode.Code_Field = "Code";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 400;
            this.txtCode.DropDownList = true;
            this.txtCode.FinderType = EventClasses.FinderPadType.None;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(71, 7);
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
            this.txtCode.Size = new System.Drawing.Size(141, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.Table_Name = "Dealers";
            this.txtCode.Title_Field = "Company";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cboShipper);
            this.panel2.Controls.Add(this.labelShipper);
            this.panel2.Location = new System.Drawing.Point(211, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(214, 151);
            this.panel2.TabIndex = 79;
            // 
            // cboShipper
            // 
            this.cboShipper.AutoSizeBox = true;
            this.cboShipper.AutoSort = true;
            this.cboShipper.BackColor = System.Drawing.Color.Transparent;
            this.cboShipper.Canceled = false;
            this.cboShipper.CheckList = false;
            this.cboShipper.ContentOrientation = Library.Orientation.Horizontal;
            this.cboShipper.Customizable = false;
            this.cboShipper.DataFieldName = "";
            this.cboShipper.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.cboShipper.DataTableName = "";
            this.cboShipper.DecimalPlaces = ((int)(2));
            this.cboShipper.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboShipper.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboShipper.DropdownItems")));
            this.cboShipper.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboShipper.DropDownWidth = ((int)(0));
            this.cboShipper.EditorLeftMargin = ((int)(50));
            this.cboShipper.EditorTopMargin = ((int)(15));
            this.cboShipper.FieldType = InputPrompt.EntryType.UnSignedNumeric;
            this.cboShipper.FileFilter = "All File (*.*)|*.*";
            this.cboShipper.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboShipper.FinderCriteriaFieldNames = null;
            this.cboShipper.FinderType = EventClasses.FinderPadType.None;
            this.cboShipper.InitialFolder = "C:\\";
            this.cboShipper.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboShipper.Items = new EventClasses.Tupple[0];
            this.cboShipper.Key = null;
            this.cboShipper.LabelText = "Shipper:";
            this.cboShipper.LabelVisible = true;
            this.cboShipper.ListColumnSortable = false;
            this.cboShipper.ListColumnTitle = "";
            this.cboShipper.ListColumnWidth = ((int)(0));
            this.cboShipper.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboShipper.ListItemImage")));
            this.cboShipper.ListMultiSelection = true;
            this.cboShipper.ListOnlyView = false;
            this.cboShipper.Location = new System.Drawing.Point(3, 0);
            this.cboShipper.LookupAsPopupList = false;
            this.cboShipper.LookupAutoSearchFields = new string[0];
            this.cboShipper.LookupCanCreate = false;
            this.cboShipper.LookupField1 = "Code";
            this.cboShipper.LookupField2 = "Company";
            this.cboShipper.LookupFilter = "";
            this.cboShipper.LookupOtherFields = new string[] {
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
            this.cboShipper.LookupTable = "Dealers";
            this.cboShipper.MaximumLength = 255;
            this.cboShipper.MultiLineText = true;
            this.cboShipper.Name = "cboShipper";
            this.cboShipper.NumericMask = "";
            this.cboShipper.NumericMaximum = ((long)(2147483647));
            this.cboShipper.NumericMinimum = ((long)(-2147483647));
            this.cboShipper.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboShipper.Orientation = Library.Orientation.Horizontal;
            this.cboShipper.ReadOnly = false;
            this.cboShipper.RestrictedChars = "";
            this.cboShipper.SelectedIndex = -1;
            this.cboShipper.Size = new System.Drawing.Size(207, 21);
            this.cboShipper.TabIndex = 79;
            this.cboShipper.TooltipText = "";
            this.cboShipper.TreeItems = null;
            this.cboShipper.Value = "";
            this.cboShipper.Visible_FileBox_AddButton = false;
            // 
            // labelShipper
            // 
            this.labelShipper.AddressBody = "";
            this.labelShipper.AddressTitle = "Shipper Address";
            this.labelShipper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelShipper.BackColor = System.Drawing.Color.Transparent;
            this.labelShipper.Location = new System.Drawing.Point(3, 24);
            this.labelShipper.Name = "labelShipper";
            this.labelShipper.Size = new System.Drawing.Size(207, 126);
            this.labelShipper.TabIndex = 78;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cboCourierType);
            this.panel4.Location = new System.Drawing.Point(211, 7);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(214, 151);
            this.panel4.TabIndex = 80;
            // 
            // cboCourierType
            // 
            this.cboCourierType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCourierType.AutoSizeBox = true;
            this.cboCourierType.AutoSort = false;
            this.cboCourierType.BackColor = System.Drawing.Color.Transparent;
            this.cboCourierType.Canceled = false;
            this.cboCourierType.CheckList = false;
            this.cboCourierType.ContentOrientation = Library.Orientation.Horizontal;
            this.cboCourierType.Customizable = false;
            this.cboCourierType.DataFieldName = "";
            this.cboCourierType.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.cboCourierType.DataTableName = "";
            this.cboCourierType.DecimalPlaces = ((int)(2));
            this.cboCourierType.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboCourierType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCourierType.DropdownItems")));
            this.cboCourierType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCourierType.DropDownWidth = ((int)(0));
            this.cboCourierType.EditorLeftMargin = ((int)(80));
            this.cboCourierType.EditorTopMargin = ((int)(15));
            this.cboCourierType.FieldType = InputPrompt.EntryType.UnSignedNumeric;
            this.cboCourierType.FileFilter = "All File (*.*)|*.*";
            this.cboCourierType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboCourierType.FinderCriteriaFieldNames = null;
            this.cboCourierType.FinderType = EventClasses.FinderPadType.None;
            this.cboCourierType.InitialFolder = "C:\\";
            this.cboCourierType.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboCourierType.Items = new EventClasses.Tupple[0];
            this.cboCourierType.Key = null;
            this.cboCourierType.LabelText = "Courier Type:";
            this.cboCourierType.LabelVisible = true;
            this.cboCourierType.ListColumnSortable = false;
            this.cboCourierType.ListColumnTitle = "";
            this.cboCourierType.ListColumnWidth = ((int)(0));
            this.cboCourierType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCourierType.ListItemImage")));
            this.cboCourierType.ListMultiSelection = true;
            this.cboCourierType.ListOnlyView = false;
            this.cboCourierType.Location = new System.Drawing.Point(7, 0);
            this.cboCourierType.LookupAsPopupList = false;
            this.cboCourierType.LookupAutoSearchFields = new string[0];
            this.cboCourierType.LookupCanCreate = false;
            this.cboCourierType.LookupField1 = "Code";
            this.cboCourierType.LookupField2 = "Company";
            this.cboCourierType.LookupFilter = "";
            this.cboCourierType.LookupOtherFields = new string[] {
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
            this.cboCourierType.LookupTable = "Dealers";
            this.cboCourierType.MaximumLength = 50;
            this.cboCourierType.MultiLineText = false;
            this.cboCourierType.Name = "cboCourierType";
            this.cboCourierType.NumericMask = "";
            this.cboCourierType.NumericMaximum = ((long)(2147483647));
            this.cboCourierType.NumericMinimum = ((long)(-2147483647));
            this.cboCourierType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCourierType.Orientation = Library.Orientation.Horizontal;
            this.cboCourierType.ReadOnly = false;
            this.cboCourierType.RestrictedChars = "";
            this.cboCourierType.SelectedIndex = -1;
            this.cboCourierType.Size = new System.Drawing.Size(207, 21);
            this.cboCourierType.TabIndex = 74;
            this.cboCourierType.TooltipText = "";
            this.cboCourierType.TreeItems = null;
            this.cboCourierType.Value = "";
            this.cboCourierType.Visible_FileBox_AddButton = false;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx7.Controls.Add(this.chkClose);
            this.panelEx7.Controls.Add(this.panel1);
            this.panelEx7.Controls.Add(this.totalNET);
            this.panelEx7.Controls.Add(this.totalVAT);
            this.panelEx7.Controls.Add(this.totalGross);
            this.panelEx7.Controls.Add(this.totalWeight);
            this.panelEx7.Controls.Add(this.totalDisc);
            this.panelEx7.Controls.Add(this.totalQty);
            this.panelEx7.Controls.Add(this.chkProcess);
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx7.Location = new System.Drawing.Point(0, 457);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(946, 100);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx7.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 6;
            // 
            // chkClose
            // 
            this.chkClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkClose.AutoSizeBox = true;
            this.chkClose.AutoSort = true;
            this.chkClose.BackColor = System.Drawing.Color.Transparent;
            this.chkClose.Canceled = false;
            this.chkClose.CheckList = false;
            this.chkClose.ContentOrientation = Library.Orientation.Horizontal;
            this.chkClose.Customizable = false;
            this.chkClose.DataFieldName = "";
            this.chkClose.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.chkClose.DataTableName = "";
            this.chkClose.DecimalPlaces = ((int)(2));
            this.chkClose.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkClose.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkClose.DropdownItems")));
            this.chkClose.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkClose.DropDownWidth = ((int)(0));
            this.chkClose.EditorLeftMargin = ((int)(150));
            this.chkClose.EditorTopMargin = ((int)(15));
            this.chkClose.FieldType = InputPrompt.EntryType.BooleanType;
            this.chkClose.FileFilter = "All File (*.*)|*.*";
            this.chkClose.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.chkClose.FinderCriteriaFieldNames = null;
            this.chkClose.FinderType = EventClasses.FinderPadType.None;
            this.chkClose.InitialFolder = "C:\\";
            this.chkClose.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.chkClose.Items = new EventClasses.Tupple[0];
            this.chkClose.Key = null;
            this.chkClose.LabelText = "Close window after saving";
            this.chkClose.LabelVisible = false;
            this.chkClose.ListColumnSortable = false;
            this.chkClose.ListColumnTitle = "";
            this.chkClose.ListColumnWidth = ((int)(0));
            this.chkClose.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkClose.ListItemImage")));
            this.chkClose.ListMultiSelection = true;
            this.chkClose.ListOnlyView = false;
            this.chkClose.Location = new System.Drawing.Point(784, 77);
            this.chkClose.LookupAsPopupList = false;
            this.chkClose.LookupAutoSearchFields = new string[0];
            this.chkClose.LookupCanCreate = false;
            this.chkClose.LookupField1 = "Code";
            this.chkClose.LookupField2 = "Company";
            this.chkClose.LookupFilter = "";
            this.chkClose.LookupOtherFields = new string[] {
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
            this.chkClose.LookupTable = "Dealers";
            this.chkClose.MaximumLength = 50;
            this.chkClose.MultiLineText = false;
            this.chkClose.Name = "chkClose";
            this.chkClose.NumericMask = "";
            this.chkClose.NumericMaximum = ((long)(2147483647));
            this.chkClose.NumericMinimum = ((long)(-2147483647));
            this.chkClose.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkClose.Orientation = Library.Orientation.Horizontal;
            this.chkClose.ReadOnly = false;
            this.chkClose.RestrictedChars = "";
            this.chkClose.SelectedIndex = -1;
            this.chkClose.Size = new System.Drawing.Size(156, 17);
            this.chkClose.TabIndex = 80;
            this.chkClose.TooltipText = "";
            this.chkClose.TreeItems = null;
            this.chkClose.Value = "True";
            this.chkClose.Visible_FileBox_AddButton = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.mrVAT);
            this.panel1.Controls.Add(this.lblExceed);
            this.panel1.Location = new System.Drawing.Point(5, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(591, 91);
            this.panel1.TabIndex = 79;
            // 
            // mrVAT
            // 
            this.mrVAT.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrVAT.BackColor = System.Drawing.Color.Transparent;
            this.mrVAT.BorderVisible = true;
            this.mrVAT.CancelButtonVisible = false;
            this.mrVAT.CanHandleQuery = true;
            columnHeader30.AutoSearchFields = null;
            columnHeader30.Compulsory = false;
            columnHeader30.CustomEditor = null;
            columnHeader30.DataFieldName = "";
            columnHeader30.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader30.DateDefault = "01/01/1900 00:00:00";
            columnHeader30.DecimalPlaces = 2;
            columnHeader30.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader30.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader30.DropdownValues")));
            columnHeader30.Editor = EventClasses.EditControl.None;
            columnHeader30.Enabled = true;
            columnHeader30.File_Filter = "*";
            columnHeader30.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader30.FinderType = EventClasses.FinderPadType.None;
            columnHeader30.HasDecimalPlaces = false;
            columnHeader30.Lookup_CanCreate = false;
            columnHeader30.Lookup_CodeFieldName = "";
            columnHeader30.Lookup_DescriptionFieldName = "";
            columnHeader30.Lookup_Filter = "";
            columnHeader30.Lookup_OtherFieldNames = null;
            columnHeader30.Lookup_TableName = "";
            columnHeader30.MaximumLength = 50;
            columnHeader30.NumericDefault = ((long)(0));
            columnHeader30.NumericMaximum = ((long)(999999999));
            columnHeader30.NumericMinimum = ((long)(0));
            columnHeader30.SelectedIndex = -1;
            columnHeader30.TabStop = true;
            columnHeader30.Text = "Tax Code";
            columnHeader30.TextAlignment = EventClasses.Alignment.Left;
            columnHeader30.TextColor = System.Drawing.Color.Maroon;
            columnHeader30.TextDefault = "";
            columnHeader30.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader30.UseInDeleteHandler = true;
            columnHeader30.Visible = true;
            columnHeader30.Width = 80;
            columnHeader31.AutoSearchFields = null;
            columnHeader31.Compulsory = false;
            columnHeader31.CustomEditor = null;
            columnHeader31.DataFieldName = "";
            columnHeader31.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader31.DateDefault = "01/01/1900 00:00:00";
            columnHeader31.DecimalPlaces = 2;
            columnHeader31.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader31.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader31.DropdownValues")));
            columnHeader31.Editor = EventClasses.EditControl.None;
            columnHeader31.Enabled = true;
            columnHeader31.File_Filter = "*";
            columnHeader31.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader31.FinderType = EventClasses.FinderPadType.None;
            columnHeader31.HasDecimalPlaces = false;
            columnHeader31.Lookup_CanCreate = false;
            columnHeader31.Lookup_CodeFieldName = "";
            columnHeader31.Lookup_DescriptionFieldName = "";
            columnHeader31.Lookup_Filter = "";
            columnHeader31.Lookup_OtherFieldNames = null;
            columnHeader31.Lookup_TableName = "";
            columnHeader31.MaximumLength = 50;
            columnHeader31.NumericDefault = ((long)(0));
            columnHeader31.NumericMaximum = ((long)(999999999));
            columnHeader31.NumericMinimum = ((long)(0));
            columnHeader31.SelectedIndex = -1;
            columnHeader31.TabStop = true;
            columnHeader31.Text = "Tax Rate";
            columnHeader31.TextAlignment = EventClasses.Alignment.Left;
            columnHeader31.TextColor = System.Drawing.Color.Maroon;
            columnHeader31.TextDefault = "";
            columnHeader31.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader31.UseInDeleteHandler = true;
            columnHeader31.Visible = true;
            columnHeader31.Width = 70;
            columnHeader32.AutoSearchFields = null;
            columnHeader32.Compulsory = false;
            columnHeader32.CustomEditor = null;
            columnHeader32.DataFieldName = "";
            columnHeader32.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader32.DateDefault = "01/01/1900 00:00:00";
            columnHeader32.DecimalPlaces = 2;
            columnHeader32.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader32.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader32.DropdownValues")));
            columnHeader32.Editor = EventClasses.EditControl.None;
            columnHeader32.Enabled = true;
            columnHeader32.File_Filter = "*";
            columnHeader32.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader32.FinderType = EventClasses.FinderPadType.None;
            columnHeader32.HasDecimalPlaces = false;
            columnHeader32.Lookup_CanCreate = false;
            columnHeader32.Lookup_CodeFieldName = "";
            columnHeader32.Lookup_DescriptionFieldName = "";
            columnHeader32.Lookup_Filter = "";
            columnHeader32.Lookup_OtherFieldNames = null;
            columnHeader32.Lookup_TableName = "";
            columnHeader32.MaximumLength = 50;
            columnHeader32.NumericDefault = ((long)(0));
            columnHeader32.NumericMaximum = ((long)(999999999));
            columnHeader32.NumericMinimum = ((long)(0));
            columnHeader32.SelectedIndex = -1;
            columnHeader32.TabStop = true;
            columnHeader32.Text = "Description";
            columnHeader32.TextAlignment = EventClasses.Alignment.Left;
            columnHeader32.TextColor = System.Drawing.Color.Maroon;
            columnHeader32.TextDefault = "";
            columnHeader32.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader32.UseInDeleteHandler = true;
            columnHeader32.Visible = true;
            columnHeader32.Width = 150;
            columnHeader33.AutoSearchFields = null;
            columnHeader33.Compulsory = false;
            columnHeader33.CustomEditor = null;
            columnHeader33.DataFieldName = "";
            columnHeader33.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader33.DateDefault = "01/01/1900 00:00:00";
            columnHeader33.DecimalPlaces = 2;
            columnHeader33.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader33.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader33.DropdownValues")));
            columnHeader33.Editor = EventClasses.EditControl.None;
            columnHeader33.Enabled = true;
            columnHeader33.File_Filter = "*";
            columnHeader33.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader33.FinderType = EventClasses.FinderPadType.None;
            columnHeader33.HasDecimalPlaces = false;
            columnHeader33.Lookup_CanCreate = false;
            columnHeader33.Lookup_CodeFieldName = "";
            columnHeader33.Lookup_DescriptionFieldName = "";
            columnHeader33.Lookup_Filter = "";
            columnHeader33.Lookup_OtherFieldNames = null;
            columnHeader33.Lookup_TableName = "";
            columnHeader33.MaximumLength = 50;
            columnHeader33.NumericDefault = ((long)(0));
            columnHeader33.NumericMaximum = ((long)(999999999));
            columnHeader33.NumericMinimum = ((long)(0));
            columnHeader33.SelectedIndex = -1;
            columnHeader33.TabStop = true;
            columnHeader33.Text = "Taxable";
            columnHeader33.TextAlignment = EventClasses.Alignment.Left;
            columnHeader33.TextColor = System.Drawing.Color.Maroon;
            columnHeader33.TextDefault = "";
            columnHeader33.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader33.UseInDeleteHandler = true;
            columnHeader33.Visible = true;
            columnHeader33.Width = 70;
            columnHeader34.AutoSearchFields = null;
            columnHeader34.Compulsory = false;
            columnHeader34.CustomEditor = null;
            columnHeader34.DataFieldName = "";
            columnHeader34.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader34.DateDefault = "01/01/1900 00:00:00";
            columnHeader34.DecimalPlaces = 2;
            columnHeader34.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader34.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader34.DropdownValues")));
            columnHeader34.Editor = EventClasses.EditControl.None;
            columnHeader34.Enabled = true;
            columnHeader34.File_Filter = "*";
            columnHeader34.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader34.FinderType = EventClasses.FinderPadType.None;
            columnHeader34.HasDecimalPlaces = false;
            columnHeader34.Lookup_CanCreate = false;
            columnHeader34.Lookup_CodeFieldName = "";
            columnHeader34.Lookup_DescriptionFieldName = "";
            columnHeader34.Lookup_Filter = "";
            columnHeader34.Lookup_OtherFieldNames = null;
            columnHeader34.Lookup_TableName = "";
            columnHeader34.MaximumLength = 50;
            columnHeader34.NumericDefault = ((long)(0));
            columnHeader34.NumericMaximum = ((long)(999999999));
            columnHeader34.NumericMinimum = ((long)(0));
            columnHeader34.SelectedIndex = -1;
            columnHeader34.TabStop = true;
            columnHeader34.Text = "VAT";
            columnHeader34.TextAlignment = EventClasses.Alignment.Left;
            columnHeader34.TextColor = System.Drawing.Color.Maroon;
            columnHeader34.TextDefault = "";
            columnHeader34.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader34.UseInDeleteHandler = true;
            columnHeader34.Visible = true;
            columnHeader34.Width = 70;
            columnHeader35.AutoSearchFields = null;
            columnHeader35.Compulsory = false;
            columnHeader35.CustomEditor = null;
            columnHeader35.DataFieldName = "";
            columnHeader35.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader35.DateDefault = "01/01/1900 00:00:00";
            columnHeader35.DecimalPlaces = 2;
            columnHeader35.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader35.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader35.DropdownValues")));
            columnHeader35.Editor = EventClasses.EditControl.None;
            columnHeader35.Enabled = true;
            columnHeader35.File_Filter = "*";
            columnHeader35.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader35.FinderType = EventClasses.FinderPadType.None;
            columnHeader35.HasDecimalPlaces = false;
            columnHeader35.Lookup_CanCreate = false;
            columnHeader35.Lookup_CodeFieldName = "";
            columnHeader35.Lookup_DescriptionFieldName = "";
            columnHeader35.Lookup_Filter = "";
            columnHeader35.Lookup_OtherFieldNames = null;
            columnHeader35.Lookup_TableName = "";
            columnHeader35.MaximumLength = 50;
            columnHeader35.NumericDefault = ((long)(0));
            columnHeader35.NumericMaximum = ((long)(999999999));
            columnHeader35.NumericMinimum = ((long)(0));
            columnHeader35.SelectedIndex = -1;
            columnHeader35.TabStop = true;
            columnHeader35.Text = "Currency";
            columnHeader35.TextAlignment = EventClasses.Alignment.Left;
            columnHeader35.TextColor = System.Drawing.Color.Maroon;
            columnHeader35.TextDefault = "";
            columnHeader35.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader35.UseInDeleteHandler = true;
            columnHeader35.Visible = true;
            columnHeader35.Width = 150;
            this.mrVAT.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader30,
        columnHeader31,
        columnHeader32,
        columnHeader33,
        columnHeader34,
        columnHeader35};
            this.mrVAT.ColumnsVisible = true;
            this.mrVAT.DataSource = null;
            this.mrVAT.DataTable = null;
            this.mrVAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrVAT.DragDropEnabled = false;
            this.mrVAT.DragDropFreely = false;
            this.mrVAT.EnableRowDelete = false;
            this.mrVAT.EnableRowInsert = false;
            this.mrVAT.FooterHeight = ((int)(0));
            this.mrVAT.FooterVisible = false;
            this.mrVAT.HeaderHeight = ((int)(21));
            this.mrVAT.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrVAT.HorizontalScrollVisible = true;
            this.mrVAT.Location = new System.Drawing.Point(0, 0);
            this.mrVAT.MinimumHeight = ((int)(0));
            this.mrVAT.MultiSelectRows = false;
            this.mrVAT.Name = "mrVAT";
            this.mrVAT.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.mrVAT.ParentGrandGrandKey = null;
            this.mrVAT.ParentGrandKey = null;
            this.mrVAT.ParentKey = null;
            this.mrVAT.PrimaryKey = "";
            this.mrVAT.RowCount = ((int)(0));
            this.mrVAT.RowHeight = ((int)(20));
            this.mrVAT.SecondaryKey = "";
            this.mrVAT.Size = new System.Drawing.Size(503, 91);
            this.mrVAT.TabIndex = 78;
            this.mrVAT.Title = "";
            this.mrVAT.TitleBarVisible = false;
            this.mrVAT.UseLineEditor = false;
            this.mrVAT.VerticalScrollVisible = true;
            // 
            // lblExceed
            // 
            appearance15.BackColor = System.Drawing.Color.Red;
            appearance15.FontData.Name = "Franklin Gothic Demi";
            appearance15.FontData.SizeInPoints = 16F;
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.lblExceed.Appearance = appearance15;
            this.lblExceed.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblExceed.Location = new System.Drawing.Point(503, 0);
            this.lblExceed.Name = "lblExceed";
            this.lblExceed.Size = new System.Drawing.Size(88, 91);
            this.lblExceed.TabIndex = 79;
            this.lblExceed.Text = "Exceeds Credit Limit";
            this.lblExceed.Visible = false;
            // 
            // totalNET
            // 
            this.totalNET.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalNET.AutoSizeBox = true;
            this.totalNET.AutoSort = true;
            this.totalNET.BackColor = System.Drawing.Color.Transparent;
            this.totalNET.Canceled = false;
            this.totalNET.CheckList = false;
            this.totalNET.ContentOrientation = Library.Orientation.Horizontal;
            this.totalNET.Customizable = false;
            this.totalNET.DataFieldName = "";
            this.totalNET.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.totalNET.DataTableName = "";
            this.totalNET.DecimalPlaces = ((int)(2));
            this.totalNET.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.totalNET.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("totalNET.DropdownItems")));
            this.totalNET.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.totalNET.DropDownWidth = ((int)(0));
            this.totalNET.EditorLeftMargin = ((int)(80));
            this.totalNET.EditorTopMargin = ((int)(15));
            this.totalNET.FieldType = InputPrompt.EntryType.NumericType;
            this.totalNET.FileFilter = "All File (*.*)|*.*";
            this.totalNET.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.totalNET.FinderCriteriaFieldNames = null;
            this.totalNET.FinderType = EventClasses.FinderPadType.None;
            this.totalNET.InitialFolder = "C:\\";
            this.totalNET.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.totalNET.Items = new EventClasses.Tupple[0];
            this.totalNET.Key = null;
            this.totalNET.LabelText = "Total Payable:";
            this.totalNET.LabelVisible = true;
            this.totalNET.ListColumnSortable = false;
            this.totalNET.ListColumnTitle = "";
            this.totalNET.ListColumnWidth = ((int)(0));
            this.totalNET.ListItemImage = ((System.Drawing.Image)(resources.GetObject("totalNET.ListItemImage")));
            this.totalNET.ListMultiSelection = true;
            this.totalNET.ListOnlyView = false;
            this.totalNET.Location = new System.Drawing.Point(765, 50);
            this.totalNET.LookupAsPopupList = false;
            this.totalNET.LookupAutoSearchFields = new string[0];
            this.totalNET.LookupCanCreate = false;
            this.totalNET.LookupField1 = "Code";
            this.totalNET.LookupField2 = "Company";
            this.totalNET.LookupFilter = "";
            this.totalNET.LookupOtherFields = new string[] {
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
            this.totalNET.LookupTable = "Dealers";
            this.totalNET.MaximumLength = 50;
            this.totalNET.MultiLineText = false;
            this.totalNET.Name = "totalNET";
            this.totalNET.NumericMask = "";
            this.totalNET.NumericMaximum = ((long)(2147483647));
            this.totalNET.NumericMinimum = ((long)(-2147483647));
            this.totalNET.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.totalNET.Orientation = Library.Orientation.Horizontal;
            this.totalNET.ReadOnly = true;
            this.totalNET.RestrictedChars = "";
            this.totalNET.SelectedIndex = -1;
            this.totalNET.Size = new System.Drawing.Size(175, 21);
            this.totalNET.TabIndex = 77;
            this.totalNET.TooltipText = "";
            this.totalNET.TreeItems = null;
            this.totalNET.Value = "0.00";
            this.totalNET.Visible_FileBox_AddButton = false;
            // 
            // totalVAT
            // 
            this.totalVAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalVAT.AutoSizeBox = true;
            this.totalVAT.AutoSort = true;
            this.totalVAT.BackColor = System.Drawing.Color.Transparent;
            this.totalVAT.Canceled = false;
            this.totalVAT.CheckList = false;
            this.totalVAT.ContentOrientation = Library.Orientation.Horizontal;
            this.totalVAT.Customizable = false;
            this.totalVAT.DataFieldName = "";
            this.totalVAT.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.totalVAT.DataTableName = "";
            this.totalVAT.DecimalPlaces = ((int)(2));
            this.totalVAT.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.totalVAT.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("totalVAT.DropdownItems")));
            this.totalVAT.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.totalVAT.DropDownWidth = ((int)(0));
            this.totalVAT.EditorLeftMargin = ((int)(80));
            this.totalVAT.EditorTopMargin = ((int)(15));
            this.totalVAT.FieldType = InputPrompt.EntryType.NumericType;
            this.totalVAT.FileFilter = "All File (*.*)|*.*";
            this.totalVAT.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.totalVAT.FinderCriteriaFieldNames = null;
            this.totalVAT.FinderType = EventClasses.FinderPadType.None;
            this.totalVAT.InitialFolder = "C:\\";
            this.totalVAT.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.totalVAT.Items = new EventClasses.Tupple[0];
            this.totalVAT.Key = null;
            this.totalVAT.LabelText = "Total VAT:";
            this.totalVAT.LabelVisible = true;
            this.totalVAT.ListColumnSortable = false;
            this.totalVAT.ListColumnTitle = "";
            this.totalVAT.ListColumnWidth = ((int)(0));
            this.totalVAT.ListItemImage = ((System.Drawing.Image)(resources.GetObject("totalVAT.ListItemImage")));
            this.totalVAT.ListMultiSelection = true;
            this.totalVAT.ListOnlyView = false;
            this.totalVAT.Location = new System.Drawing.Point(765, 28);
            this.totalVAT.LookupAsPopupList = false;
            this.totalVAT.LookupAutoSearchFields = new string[0];
            this.totalVAT.LookupCanCreate = false;
            this.totalVAT.LookupField1 = "Code";
            this.totalVAT.LookupField2 = "Company";
            this.totalVAT.LookupFilter = "";
            this.totalVAT.LookupOtherFields = new string[] {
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
            this.totalVAT.LookupTable = "Dealers";
            this.totalVAT.MaximumLength = 50;
            this.totalVAT.MultiLineText = false;
            this.totalVAT.Name = "totalVAT";
            this.totalVAT.NumericMask = "";
            this.totalVAT.NumericMaximum = ((long)(2147483647));
            this.totalVAT.NumericMinimum = ((long)(-2147483647));
            this.totalVAT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.totalVAT.Orientation = Library.Orientation.Horizontal;
            this.totalVAT.ReadOnly = true;
            this.totalVAT.RestrictedChars = "";
            this.totalVAT.SelectedIndex = -1;
            this.totalVAT.Size = new System.Drawing.Size(175, 21);
            this.totalVAT.TabIndex = 76;
            this.totalVAT.TooltipText = "";
            this.totalVAT.TreeItems = null;
            this.totalVAT.Value = "0.00";
            this.totalVAT.Visible_FileBox_AddButton = false;
            // 
            // totalGross
            // 
            this.totalGross.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalGross.AutoSizeBox = true;
            this.totalGross.AutoSort = true;
            this.totalGross.BackColor = System.Drawing.Color.Transparent;
            this.totalGross.Canceled = false;
            this.totalGross.CheckList = false;
            this.totalGross.ContentOrientation = Library.Orientation.Horizontal;
            this.totalGross.Customizable = false;
            this.totalGross.DataFieldName = "";
            this.totalGross.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.totalGross.DataTableName = "";
            this.totalGross.DecimalPlaces = ((int)(2));
            this.totalGross.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.totalGross.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("totalGross.DropdownItems")));
            this.totalGross.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.totalGross.DropDownWidth = ((int)(0));
            this.totalGross.EditorLeftMargin = ((int)(80));
            this.totalGross.EditorTopMargin = ((int)(15));
            this.totalGross.FieldType = InputPrompt.EntryType.NumericType;
            this.totalGross.FileFilter = "All File (*.*)|*.*";
            this.totalGross.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.totalGross.FinderCriteriaFieldNames = null;
            this.totalGross.FinderType = EventClasses.FinderPadType.None;
            this.totalGross.InitialFolder = "C:\\";
            this.totalGross.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.totalGross.Items = new EventClasses.Tupple[0];
            this.totalGross.Key = null;
            this.totalGross.LabelText = "Total NET:";
            this.totalGross.LabelVisible = true;
            this.totalGross.ListColumnSortable = false;
            this.totalGross.ListColumnTitle = "";
            this.totalGross.ListColumnWidth = ((int)(0));
            this.totalGross.ListItemImage = ((System.Drawing.Image)(resources.GetObject("totalGross.ListItemImage")));
            this.totalGross.ListMultiSelection = true;
            this.totalGross.ListOnlyView = false;
            this.totalGross.Location = new System.Drawing.Point(765, 6);
            this.totalGross.LookupAsPopupList = false;
            this.totalGross.LookupAutoSearchFields = new string[0];
            this.totalGross.LookupCanCreate = false;
            this.totalGross.LookupField1 = "Code";
            this.totalGross.LookupField2 = "Company";
            this.totalGross.LookupFilter = "";
            this.totalGross.LookupOtherFields = new string[] {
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
            this.totalGross.LookupTable = "Dealers";
            this.totalGross.MaximumLength = 50;
            this.totalGross.MultiLineText = false;
            this.totalGross.Name = "totalGross";
            this.totalGross.NumericMask = "";
            this.totalGross.NumericMaximum = ((long)(2147483647));
            this.totalGross.NumericMinimum = ((long)(-2147483647));
            this.totalGross.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.totalGross.Orientation = Library.Orientation.Horizontal;
            this.totalGross.ReadOnly = true;
            this.totalGross.RestrictedChars = "";
            this.totalGross.SelectedIndex = -1;
            this.totalGross.Size = new System.Drawing.Size(175, 21);
            this.totalGross.TabIndex = 75;
            this.totalGross.TooltipText = "";
            this.totalGross.TreeItems = null;
            this.totalGross.Value = "0.00";
            this.totalGross.Visible_FileBox_AddButton = false;
            // 
            // totalWeight
            // 
            this.totalWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalWeight.AutoSizeBox = true;
            this.totalWeight.AutoSort = true;
            this.totalWeight.BackColor = System.Drawing.Color.Transparent;
            this.totalWeight.Canceled = false;
            this.totalWeight.CheckList = false;
            this.totalWeight.ContentOrientation = Library.Orientation.Horizontal;
            this.totalWeight.Customizable = false;
            this.totalWeight.DataFieldName = "";
            this.totalWeight.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.totalWeight.DataTableName = "";
            this.totalWeight.DecimalPlaces = ((int)(2));
            this.totalWeight.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.totalWeight.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("totalWeight.DropdownItems")));
            this.totalWeight.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.totalWeight.DropDownWidth = ((int)(0));
            this.totalWeight.EditorLeftMargin = ((int)(90));
            this.totalWeight.EditorTopMargin = ((int)(15));
            this.totalWeight.FieldType = InputPrompt.EntryType.NumericType;
            this.totalWeight.FileFilter = "All File (*.*)|*.*";
            this.totalWeight.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.totalWeight.FinderCriteriaFieldNames = null;
            this.totalWeight.FinderType = EventClasses.FinderPadType.None;
            this.totalWeight.InitialFolder = "C:\\";
            this.totalWeight.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.totalWeight.Items = new EventClasses.Tupple[0];
            this.totalWeight.Key = null;
            this.totalWeight.LabelText = "Total Weight:";
            this.totalWeight.LabelVisible = true;
            this.totalWeight.ListColumnSortable = false;
            this.totalWeight.ListColumnTitle = "";
            this.totalWeight.ListColumnWidth = ((int)(0));
            this.totalWeight.ListItemImage = ((System.Drawing.Image)(resources.GetObject("totalWeight.ListItemImage")));
            this.totalWeight.ListMultiSelection = true;
            this.totalWeight.ListOnlyView = false;
            this.totalWeight.Location = new System.Drawing.Point(602, 50);
            this.totalWeight.LookupAsPopupList = false;
            this.totalWeight.LookupAutoSearchFields = new string[0];
            this.totalWeight.LookupCanCreate = false;
            this.totalWeight.LookupField1 = "Code";
            this.totalWeight.LookupField2 = "Company";
            this.totalWeight.LookupFilter = "";
            this.totalWeight.LookupOtherFields = new string[] {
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
            this.totalWeight.LookupTable = "Dealers";
            this.totalWeight.MaximumLength = 50;
            this.totalWeight.MultiLineText = false;
            this.totalWeight.Name = "totalWeight";
            this.totalWeight.NumericMask = "";
            this.totalWeight.NumericMaximum = ((long)(2147483647));
            this.totalWeight.NumericMinimum = ((long)(-2147483647));
            this.totalWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.totalWeight.Orientation = Library.Orientation.Horizontal;
            this.totalWeight.ReadOnly = true;
            this.totalWeight.RestrictedChars = "";
            this.totalWeight.SelectedIndex = -1;
            this.totalWeight.Size = new System.Drawing.Size(157, 21);
            this.totalWeight.TabIndex = 74;
            this.totalWeight.TooltipText = "";
            this.totalWeight.TreeItems = null;
            this.totalWeight.Value = "0.00";
            this.totalWeight.Visible_FileBox_AddButton = false;
            // 
            // totalDisc
            // 
            this.totalDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalDisc.AutoSizeBox = true;
            this.totalDisc.AutoSort = true;
            this.totalDisc.BackColor = System.Drawing.Color.Transparent;
            this.totalDisc.Canceled = false;
            this.totalDisc.CheckList = false;
            this.totalDisc.ContentOrientation = Library.Orientation.Horizontal;
            this.totalDisc.Customizable = false;
            this.totalDisc.DataFieldName = "";
            this.totalDisc.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.totalDisc.DataTableName = "";
            this.totalDisc.DecimalPlaces = ((int)(2));
            this.totalDisc.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.totalDisc.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("totalDisc.DropdownItems")));
            this.totalDisc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.totalDisc.DropDownWidth = ((int)(0));
            this.totalDisc.EditorLeftMargin = ((int)(90));
            this.totalDisc.EditorTopMargin = ((int)(15));
            this.totalDisc.FieldType = InputPrompt.EntryType.NumericType;
            this.totalDisc.FileFilter = "All File (*.*)|*.*";
            this.totalDisc.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.totalDisc.FinderCriteriaFieldNames = null;
            this.totalDisc.FinderType = EventClasses.FinderPadType.None;
            this.totalDisc.InitialFolder = "C:\\";
            this.totalDisc.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.totalDisc.Items = new EventClasses.Tupple[0];
            this.totalDisc.Key = null;
            this.totalDisc.LabelText = "Total Discount:";
            this.totalDisc.LabelVisible = true;
            this.totalDisc.ListColumnSortable = false;
            this.totalDisc.ListColumnTitle = "";
            this.totalDisc.ListColumnWidth = ((int)(0));
            this.totalDisc.ListItemImage = ((System.Drawing.Image)(resources.GetObject("totalDisc.ListItemImage")));
            this.totalDisc.ListMultiSelection = true;
            this.totalDisc.ListOnlyView = false;
            this.totalDisc.Location = new System.Drawing.Point(602, 28);
            this.totalDisc.LookupAsPopupList = false;
            this.totalDisc.LookupAutoSearchFields = new string[0];
            this.totalDisc.LookupCanCreate = false;
            this.totalDisc.LookupField1 = "Code";
            this.totalDisc.LookupField2 = "Company";
            this.totalDisc.LookupFilter = "";
            this.totalDisc.LookupOtherFields = new string[] {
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
            this.totalDisc.LookupTable = "Dealers";
            this.totalDisc.MaximumLength = 50;
            this.totalDisc.MultiLineText = false;
            this.totalDisc.Name = "totalDisc";
            this.totalDisc.NumericMask = "";
            this.totalDisc.NumericMaximum = ((long)(2147483647));
            this.totalDisc.NumericMinimum = ((long)(-2147483647));
            this.totalDisc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.totalDisc.Orientation = Library.Orientation.Horizontal;
            this.totalDisc.ReadOnly = true;
            this.totalDisc.RestrictedChars = "";
            this.totalDisc.SelectedIndex = -1;
            this.totalDisc.Size = new System.Drawing.Size(157, 21);
            this.totalDisc.TabIndex = 73;
            this.totalDisc.TooltipText = "";
            this.totalDisc.TreeItems = null;
            this.totalDisc.Value = "0.00";
            this.totalDisc.Visible_FileBox_AddButton = false;
            // 
            // totalQty
            // 
            this.totalQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalQty.AutoSizeBox = true;
            this.totalQty.AutoSort = true;
            this.totalQty.BackColor = System.Drawing.Color.Transparent;
            this.totalQty.Canceled = false;
            this.totalQty.CheckList = false;
            this.totalQty.ContentOrientation = Library.Orientation.Horizontal;
            this.totalQty.Customizable = false;
            this.totalQty.DataFieldName = "";
            this.totalQty.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.totalQty.DataTableName = "";
            this.totalQty.DecimalPlaces = ((int)(2));
            this.totalQty.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.totalQty.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("totalQty.DropdownItems")));
            this.totalQty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.totalQty.DropDownWidth = ((int)(0));
            this.totalQty.EditorLeftMargin = ((int)(90));
            this.totalQty.EditorTopMargin = ((int)(15));
            this.totalQty.FieldType = InputPrompt.EntryType.NumericType;
            this.totalQty.FileFilter = "All File (*.*)|*.*";
            this.totalQty.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.totalQty.FinderCriteriaFieldNames = null;
            this.totalQty.FinderType = EventClasses.FinderPadType.None;
            this.totalQty.InitialFolder = "C:\\";
            this.totalQty.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.totalQty.Items = new EventClasses.Tupple[0];
            this.totalQty.Key = null;
            this.totalQty.LabelText = "Total Order Qty:";
            this.totalQty.LabelVisible = true;
            this.totalQty.ListColumnSortable = false;
            this.totalQty.ListColumnTitle = "";
            this.totalQty.ListColumnWidth = ((int)(0));
            this.totalQty.ListItemImage = ((System.Drawing.Image)(resources.GetObject("totalQty.ListItemImage")));
            this.totalQty.ListMultiSelection = true;
            this.totalQty.ListOnlyView = false;
            this.totalQty.Location = new System.Drawing.Point(602, 6);
            this.totalQty.LookupAsPopupList = false;
            this.totalQty.LookupAutoSearchFields = new string[0];
            this.totalQty.LookupCanCreate = false;
            this.totalQty.LookupField1 = "Code";
            this.totalQty.LookupField2 = "Company";
            this.totalQty.LookupFilter = "";
            this.totalQty.LookupOtherFields = new string[] {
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
            this.totalQty.LookupTable = "Dealers";
            this.totalQty.MaximumLength = 50;
            this.totalQty.MultiLineText = false;
            this.totalQty.Name = "totalQty";
            this.totalQty.NumericMask = "";
            this.totalQty.NumericMaximum = ((long)(2147483647));
            this.totalQty.NumericMinimum = ((long)(-2147483647));
            this.totalQty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.totalQty.Orientation = Library.Orientation.Horizontal;
            this.totalQty.ReadOnly = true;
            this.totalQty.RestrictedChars = "";
            this.totalQty.SelectedIndex = -1;
            this.totalQty.Size = new System.Drawing.Size(157, 21);
            this.totalQty.TabIndex = 72;
            this.totalQty.TooltipText = "";
            this.totalQty.TreeItems = null;
            this.totalQty.Value = "0";
            this.totalQty.Visible_FileBox_AddButton = false;
            // 
            // chkProcess
            // 
            this.chkProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkProcess.AutoSizeBox = true;
            this.chkProcess.AutoSort = true;
            this.chkProcess.BackColor = System.Drawing.Color.Transparent;
            this.chkProcess.Canceled = false;
            this.chkProcess.CheckList = false;
            this.chkProcess.ContentOrientation = Library.Orientation.Horizontal;
            this.chkProcess.Customizable = false;
            this.chkProcess.DataFieldName = "";
            this.chkProcess.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.chkProcess.DataTableName = "";
            this.chkProcess.DecimalPlaces = ((int)(2));
            this.chkProcess.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkProcess.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkProcess.DropdownItems")));
            this.chkProcess.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkProcess.DropDownWidth = ((int)(0));
            this.chkProcess.EditorLeftMargin = ((int)(150));
            this.chkProcess.EditorTopMargin = ((int)(15));
            this.chkProcess.FieldType = InputPrompt.EntryType.BooleanType;
            this.chkProcess.FileFilter = "All File (*.*)|*.*";
            this.chkProcess.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.chkProcess.FinderCriteriaFieldNames = null;
            this.chkProcess.FinderType = EventClasses.FinderPadType.None;
            this.chkProcess.InitialFolder = "C:\\";
            this.chkProcess.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.chkProcess.Items = new EventClasses.Tupple[0];
            this.chkProcess.Key = null;
            this.chkProcess.LabelText = "Release order after saving it.";
            this.chkProcess.LabelVisible = false;
            this.chkProcess.ListColumnSortable = false;
            this.chkProcess.ListColumnTitle = "";
            this.chkProcess.ListColumnWidth = ((int)(0));
            this.chkProcess.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkProcess.ListItemImage")));
            this.chkProcess.ListMultiSelection = true;
            this.chkProcess.ListOnlyView = false;
            this.chkProcess.Location = new System.Drawing.Point(602, 76);
            this.chkProcess.LookupAsPopupList = false;
            this.chkProcess.LookupAutoSearchFields = new string[0];
            this.chkProcess.LookupCanCreate = false;
            this.chkProcess.LookupField1 = "Code";
            this.chkProcess.LookupField2 = "Company";
            this.chkProcess.LookupFilter = "";
            this.chkProcess.LookupOtherFields = new string[] {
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
            this.chkProcess.LookupTable = "Dealers";
            this.chkProcess.MaximumLength = 50;
            this.chkProcess.MultiLineText = false;
            this.chkProcess.Name = "chkProcess";
            this.chkProcess.NumericMask = "";
            this.chkProcess.NumericMaximum = ((long)(2147483647));
            this.chkProcess.NumericMinimum = ((long)(-2147483647));
            this.chkProcess.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkProcess.Orientation = Library.Orientation.Horizontal;
            this.chkProcess.ReadOnly = false;
            this.chkProcess.RestrictedChars = "";
            this.chkProcess.SelectedIndex = -1;
            this.chkProcess.Size = new System.Drawing.Size(176, 17);
            this.chkProcess.TabIndex = 71;
            this.chkProcess.TooltipText = "";
            this.chkProcess.TreeItems = null;
            this.chkProcess.Value = "False";
            this.chkProcess.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(946, 557);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(946, 557);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(946, 557);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(946, 557);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(946, 557);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(946, 557);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(946, 557);
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(946, 557);
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(946, 557);
            // 
            // soP_OrderLineProperty1
            // 
            this.soP_OrderLineProperty1.Location = new System.Drawing.Point(0, 18);
            this.soP_OrderLineProperty1.Name = "soP_OrderLineProperty1";
            this.soP_OrderLineProperty1.SelectedObject = null;
            this.soP_OrderLineProperty1.Size = new System.Drawing.Size(338, 565);
            this.soP_OrderLineProperty1.TabIndex = 9;
            // 
            // btnFindSTK
            // 
            this.btnFindSTK.Image = global::NortaLor.Properties.Resources.Find;
            this.btnFindSTK.Name = "btnFindSTK";
            this.btnFindSTK.Text = "Stock Code";
            // 
            // btnFindDOC
            // 
            this.btnFindDOC.Image = global::NortaLor.Properties.Resources.Find;
            this.btnFindDOC.Name = "btnFindDOC";
            this.btnFindDOC.Text = "Document Number";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "user.png");
            this.imageList1.Images.SetKeyName(1, "printer.png");
            this.imageList1.Images.SetKeyName(2, "left green.png");
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.panelEx8);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(950, 583);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx8.Controls.Add(this.tabOrder);
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(950, 583);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 4;
            // 
            // tabOrder
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            this.tabOrder.Appearance = appearance13;
            this.tabOrder.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabOrder.Controls.Add(this.ultraTabPageControl1);
            this.tabOrder.Controls.Add(this.ultraTabPageControl2);
            this.tabOrder.Controls.Add(this.ultraTabPageControl3);
            this.tabOrder.Controls.Add(this.ultraTabPageControl4);
            this.tabOrder.Controls.Add(this.ultraTabPageControl5);
            this.tabOrder.Controls.Add(this.ultraTabPageControl6);
            this.tabOrder.Controls.Add(this.ultraTabPageControl7);
            this.tabOrder.Controls.Add(this.ultraTabPageControl8);
            this.tabOrder.Controls.Add(this.ultraTabPageControl9);
            this.tabOrder.Controls.Add(this.ultraTabPageControl10);
            this.tabOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOrder.Location = new System.Drawing.Point(0, 0);
            this.tabOrder.Name = "tabOrder";
            this.tabOrder.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabOrder.Size = new System.Drawing.Size(950, 583);
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            this.tabOrder.TabHeaderAreaAppearance = appearance14;
            this.tabOrder.TabIndex = 6;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Details";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Header";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Document Notes";
            ultraTab4.TabPage = this.ultraTabPageControl8;
            ultraTab4.Text = "Payment";
            ultraTab5.TabPage = this.ultraTabPageControl4;
            ultraTab5.Text = "Preview";
            ultraTab6.TabPage = this.ultraTabPageControl5;
            ultraTab6.Text = "Quick Ordering";
            ultraTab7.TabPage = this.ultraTabPageControl6;
            ultraTab7.Text = "Load Invoice";
            ultraTab8.Key = "wt";
            ultraTab8.TabPage = this.ultraTabPageControl7;
            ultraTab8.Text = "Weight Postage";
            ultraTab8.Visible = false;
            ultraTab9.TabPage = this.ultraTabPageControl9;
            ultraTab9.Text = "Tracking";
            ultraTab10.TabPage = this.ultraTabPageControl10;
            ultraTab10.Text = "Processing Errors";
            this.tabOrder.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10});
            this.tabOrder.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabOrder_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(946, 557);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(950, 583);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 3;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.panelEx2);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(950, 583);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CompressUnpinnedTabs = false;
            dockableControlPane2.Control = this.soP_OrderLineProperty1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(8, 168, 407, 361);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "Order Line Property";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(338, 583);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            // 
            // _SOP_OrderUnpinnedTabAreaLeft
            // 
            this._SOP_OrderUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SOP_OrderUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SOP_OrderUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._SOP_OrderUnpinnedTabAreaLeft.Name = "_SOP_OrderUnpinnedTabAreaLeft";
            this._SOP_OrderUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._SOP_OrderUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 583);
            this._SOP_OrderUnpinnedTabAreaLeft.TabIndex = 5;
            // 
            // _SOP_OrderUnpinnedTabAreaRight
            // 
            this._SOP_OrderUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SOP_OrderUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SOP_OrderUnpinnedTabAreaRight.Location = new System.Drawing.Point(1293, 0);
            this._SOP_OrderUnpinnedTabAreaRight.Name = "_SOP_OrderUnpinnedTabAreaRight";
            this._SOP_OrderUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._SOP_OrderUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 583);
            this._SOP_OrderUnpinnedTabAreaRight.TabIndex = 6;
            // 
            // _SOP_OrderUnpinnedTabAreaTop
            // 
            this._SOP_OrderUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SOP_OrderUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SOP_OrderUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._SOP_OrderUnpinnedTabAreaTop.Name = "_SOP_OrderUnpinnedTabAreaTop";
            this._SOP_OrderUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._SOP_OrderUnpinnedTabAreaTop.Size = new System.Drawing.Size(1293, 0);
            this._SOP_OrderUnpinnedTabAreaTop.TabIndex = 7;
            // 
            // _SOP_OrderUnpinnedTabAreaBottom
            // 
            this._SOP_OrderUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SOP_OrderUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SOP_OrderUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 583);
            this._SOP_OrderUnpinnedTabAreaBottom.Name = "_SOP_OrderUnpinnedTabAreaBottom";
            this._SOP_OrderUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._SOP_OrderUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1293, 0);
            this._SOP_OrderUnpinnedTabAreaBottom.TabIndex = 8;
            // 
            // _SOP_OrderAutoHideControl
            // 
            this._SOP_OrderAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SOP_OrderAutoHideControl.Location = new System.Drawing.Point(1256, 0);
            this._SOP_OrderAutoHideControl.Name = "_SOP_OrderAutoHideControl";
            this._SOP_OrderAutoHideControl.Owner = this.ultraDockManager1;
            this._SOP_OrderAutoHideControl.Size = new System.Drawing.Size(16, 583);
            this._SOP_OrderAutoHideControl.TabIndex = 9;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(950, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(343, 583);
            this.windowDockingArea1.TabIndex = 10;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.soP_OrderLineProperty1);
            this.dockableWindow1.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(338, 583);
            this.dockableWindow1.TabIndex = 11;
            // 
            // SOP_Order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._SOP_OrderAutoHideControl);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SOP_OrderUnpinnedTabAreaTop);
            this.Controls.Add(this._SOP_OrderUnpinnedTabAreaBottom);
            this.Controls.Add(this._SOP_OrderUnpinnedTabAreaLeft);
            this.Controls.Add(this._SOP_OrderUnpinnedTabAreaRight);
            this.Name = "SOP_Order";
            this.Size = new System.Drawing.Size(1293, 583);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabOrder)).EndInit();
            this.tabOrder.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
