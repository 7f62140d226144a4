namespace NortaLor
{
	partial class DataManager_Query
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.Editors.ComboItem comboItem3;
		private Library.GridReport gridReport1;
		private DevComponents.DotNetBar.PanelEx Tables;
		private DevComponents.DotNetBar.PanelEx Criteria;
		private DevComponents.DotNetBar.PanelEx Fields;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinDock.AutoHideControl _DataManagerAutoHideControl;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DataManagerUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DataManagerUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DataManagerUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DataManagerUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private DevComponents.DotNetBar.PanelEx Sort_Fields;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
		private DevComponents.DotNetBar.PanelEx Sub_Totals;
		private Library.Criteria_Tables dataManager_Tables1;
		private Library.Criteria_Pack criteria_Pack1;
		private DataManager_Fields dataManager_Fields1;
		private DataManager_SortBy dataManager_SortBy1;
		private DataManager_GroupBy dataManager_SubTotal1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow6;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Library.TreeRecorder mrUpdates;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataManager_Query));
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("e8f61257-aca8-4281-a53f-8e54bce1f019"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("9ad37a60-6b0a-4dfa-ac7f-e2869afc9c5b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e8f61257-aca8-4281-a53f-8e54bce1f019"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("60b6ed32-5d1f-43dc-805e-c6381ffe88f6"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e8f61257-aca8-4281-a53f-8e54bce1f019"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6d826638-1418-41f5-976e-78a229eed2c0"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e8f61257-aca8-4281-a53f-8e54bce1f019"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f52b615f-056b-436b-9518-9fb76022df82"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e8f61257-aca8-4281-a53f-8e54bce1f019"), -1);
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("eb512357-f811-45ca-aa70-4ca9995b820c"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("98f10b66-2132-4246-b5f2-2d92bb48354a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("eb512357-f811-45ca-aa70-4ca9995b820c"), -1);
			Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab tab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.Tables = new DevComponents.DotNetBar.PanelEx();
			this.dataManager_Tables1 = new Library.Criteria_Tables();
			this.Criteria = new DevComponents.DotNetBar.PanelEx();
			this.criteria_Pack1 = new Library.Criteria_Pack();
			this.Fields = new DevComponents.DotNetBar.PanelEx();
			this.dataManager_Fields1 = new NortaLor.DataManager_Fields();
			this.Sort_Fields = new DevComponents.DotNetBar.PanelEx();
			this.dataManager_SortBy1 = new NortaLor.DataManager_SortBy();
			this.Sub_Totals = new DevComponents.DotNetBar.PanelEx();
			this.dataManager_SubTotal1 = new NortaLor.DataManager_GroupBy();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridReport1 = new Library.GridReport();
			this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mrUpdates = new Library.TreeRecorder();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.comboItem1 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.comboItem3 = new DevComponents.Editors.ComboItem();
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._DataManagerUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._DataManagerUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._DataManagerUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._DataManagerUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._DataManagerAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow6 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.Tables.SuspendLayout();
			this.Criteria.SuspendLayout();
			this.Fields.SuspendLayout();
			this.Sort_Fields.SuspendLayout();
			this.Sub_Totals.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			this._DataManagerAutoHideControl.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.dockableWindow4.SuspendLayout();
			this.dockableWindow5.SuspendLayout();
			this.dockableWindow6.SuspendLayout();
			this.windowDockingArea2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Tables
			// 
			this.Tables.CanvasColor = System.Drawing.SystemColors.Control;
			this.Tables.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Tables.Controls.Add(this.dataManager_Tables1);
			this.Tables.DisabledBackColor = System.Drawing.Color.Empty;
			this.Tables.Location = new System.Drawing.Point(0, 18);
			this.Tables.Name = "Tables";
			this.Tables.Size = new System.Drawing.Size(519, 65);
			this.Tables.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.Tables.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.Tables.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.Tables.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.Tables.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.Tables.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.Tables.Style.GradientAngle = 90;
			this.Tables.TabIndex = 2;
			// 
			// dataManager_Tables1
			// 
			this.dataManager_Tables1.BackColor = System.Drawing.Color.Transparent;
			this.dataManager_Tables1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataManager_Tables1.Location = new System.Drawing.Point(0, 0);
			this.dataManager_Tables1.Name = "dataManager_Tables1";
			this.dataManager_Tables1.Size = new System.Drawing.Size(519, 65);
			this.dataManager_Tables1.SingleTableOnly = false;
			this.dataManager_Tables1.TabIndex = 0;
			this.dataManager_Tables1.ValueXML = "<TABLE_PACK></TABLE_PACK>";
			// 
			// Criteria
			// 
			this.Criteria.CanvasColor = System.Drawing.SystemColors.Control;
			this.Criteria.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Criteria.Controls.Add(this.criteria_Pack1);
			this.Criteria.DisabledBackColor = System.Drawing.Color.Empty;
			this.Criteria.Location = new System.Drawing.Point(0, 18);
			this.Criteria.Name = "Criteria";
			this.Criteria.Size = new System.Drawing.Size(519, 86);
			this.Criteria.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.Criteria.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.Criteria.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.Criteria.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.Criteria.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.Criteria.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.Criteria.Style.GradientAngle = 90;
			this.Criteria.TabIndex = 3;
			// 
			// criteria_Pack1
			// 
			this.criteria_Pack1.AutoScroll = true;
			this.criteria_Pack1.BackColor = System.Drawing.Color.Transparent;
			this.criteria_Pack1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.criteria_Pack1.Location = new System.Drawing.Point(0, 0);
			this.criteria_Pack1.Name = "criteria_Pack1";
			this.criteria_Pack1.Size = new System.Drawing.Size(519, 86);
			this.criteria_Pack1.TabIndex = 1;
			this.criteria_Pack1.Value = "";
			this.criteria_Pack1.ValueXML = "<CRITERIA_PACK>\r\n</CRITERIA_PACK>\r\n";
			// 
			// Fields
			// 
			this.Fields.CanvasColor = System.Drawing.SystemColors.Control;
			this.Fields.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Fields.Controls.Add(this.dataManager_Fields1);
			this.Fields.DisabledBackColor = System.Drawing.Color.Empty;
			this.Fields.Location = new System.Drawing.Point(0, 18);
			this.Fields.Name = "Fields";
			this.Fields.Size = new System.Drawing.Size(519, 82);
			this.Fields.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.Fields.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.Fields.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.Fields.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.Fields.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.Fields.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.Fields.Style.GradientAngle = 90;
			this.Fields.TabIndex = 4;
			// 
			// dataManager_Fields1
			// 
			this.dataManager_Fields1.BackColor = System.Drawing.Color.Transparent;
			this.dataManager_Fields1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataManager_Fields1.Location = new System.Drawing.Point(0, 0);
			this.dataManager_Fields1.Name = "dataManager_Fields1";
			this.dataManager_Fields1.Size = new System.Drawing.Size(519, 82);
			this.dataManager_Fields1.SourceTables = ((System.Collections.Generic.List<string>)(resources.GetObject("dataManager_Fields1.SourceTables")));
			this.dataManager_Fields1.SubQueryExpressions = ((System.Collections.Generic.List<string>)(resources.GetObject("dataManager_Fields1.SubQueryExpressions")));
			this.dataManager_Fields1.TabIndex = 0;
			this.dataManager_Fields1.ValueXML = "<FIELD_PACK></FIELD_PACK>";
			// 
			// Sort_Fields
			// 
			this.Sort_Fields.CanvasColor = System.Drawing.SystemColors.Control;
			this.Sort_Fields.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Sort_Fields.Controls.Add(this.dataManager_SortBy1);
			this.Sort_Fields.DisabledBackColor = System.Drawing.Color.Empty;
			this.Sort_Fields.Location = new System.Drawing.Point(0, 18);
			this.Sort_Fields.Name = "Sort_Fields";
			this.Sort_Fields.Size = new System.Drawing.Size(519, 260);
			this.Sort_Fields.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.Sort_Fields.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.Sort_Fields.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.Sort_Fields.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.Sort_Fields.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.Sort_Fields.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.Sort_Fields.Style.GradientAngle = 90;
			this.Sort_Fields.TabIndex = 13;
			// 
			// dataManager_SortBy1
			// 
			this.dataManager_SortBy1.BackColor = System.Drawing.Color.Transparent;
			this.dataManager_SortBy1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataManager_SortBy1.Location = new System.Drawing.Point(0, 0);
			this.dataManager_SortBy1.Name = "dataManager_SortBy1";
			this.dataManager_SortBy1.Size = new System.Drawing.Size(519, 260);
			this.dataManager_SortBy1.SourceTables = ((System.Collections.Generic.List<string>)(resources.GetObject("dataManager_SortBy1.SourceTables")));
			this.dataManager_SortBy1.TabIndex = 0;
			this.dataManager_SortBy1.ValueXML = "<SORT_PACK></SORT_PACK>";
			// 
			// Sub_Totals
			// 
			this.Sub_Totals.CanvasColor = System.Drawing.SystemColors.Control;
			this.Sub_Totals.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Sub_Totals.Controls.Add(this.dataManager_SubTotal1);
			this.Sub_Totals.DisabledBackColor = System.Drawing.Color.Empty;
			this.Sub_Totals.Location = new System.Drawing.Point(0, 18);
			this.Sub_Totals.Name = "Sub_Totals";
			this.Sub_Totals.Size = new System.Drawing.Size(519, 86);
			this.Sub_Totals.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.Sub_Totals.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.Sub_Totals.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.Sub_Totals.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.Sub_Totals.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.Sub_Totals.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.Sub_Totals.Style.GradientAngle = 90;
			this.Sub_Totals.TabIndex = 15;
			// 
			// dataManager_SubTotal1
			// 
			this.dataManager_SubTotal1.BackColor = System.Drawing.Color.Transparent;
			this.dataManager_SubTotal1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataManager_SubTotal1.Location = new System.Drawing.Point(0, 0);
			this.dataManager_SubTotal1.Name = "dataManager_SubTotal1";
			this.dataManager_SubTotal1.Size = new System.Drawing.Size(519, 86);
			this.dataManager_SubTotal1.SourceTables = ((System.Collections.Generic.List<string>)(resources.GetObject("dataManager_SubTotal1.SourceTables")));
			this.dataManager_SubTotal1.TabIndex = 0;
			this.dataManager_SubTotal1.ValueXML = "<GROUP_PACK fields=\"\" having=\"\" drill=\"False\"></GROUP_PACK>";
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.gridReport1);
			this.ultraTabPageControl1.Controls.Add(this.ultraStatusBar1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(600, 580);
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
			this.gridReport1.DocumentTitle = "Advanced Data Manager";
			this.gridReport1.HiddenColumns = null;
			this.gridReport1.HideColors = false;
			this.gridReport1.Location = new System.Drawing.Point(0, 0);
			this.gridReport1.MultiSelection = false;
			this.gridReport1.Name = "gridReport1";
			this.gridReport1.SelectedIndex = -1;
			this.gridReport1.Size = new System.Drawing.Size(600, 559);
			this.gridReport1.SummaryColumns = null;
			this.gridReport1.TabIndex = 1;
			this.gridReport1.Tooltip = "";
			this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
			this.gridReport1.Visible_ToolBar = false;
			this.gridReport1.Load += new System.EventHandler(this.gridReport1_Load);
			// 
			// ultraStatusBar1
			// 
			this.ultraStatusBar1.Location = new System.Drawing.Point(0, 559);
			this.ultraStatusBar1.Name = "ultraStatusBar1";
			ultraStatusPanel1.Text = "Records: 0";
			this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
			this.ultraStatusBar1.Size = new System.Drawing.Size(600, 21);
			this.ultraStatusBar1.TabIndex = 2;
			this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Trakker2005;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.mrUpdates);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(600, 580);
			// 
			// mrUpdates
			// 
			this.mrUpdates.AnchorPoint = new System.Drawing.Point(0, 0);
			this.mrUpdates.BackColor = System.Drawing.Color.Transparent;
			this.mrUpdates.BorderVisible = true;
			this.mrUpdates.CancelButtonVisible = false;
			this.mrUpdates.CanHandleQuery = true;
			columnHeader1.AutoSearchFields = null;
			columnHeader1.Compulsory = false;
			columnHeader1.CustomEditor = null;
			columnHeader1.DataFieldName = "";
			columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType._Text;
			columnHeader1.DateDefault = "01/01/1900 00:00:00";
			columnHeader1.DecimalPlaces = 2;
			columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
			columnHeader1.Editor = EventClasses.EditControl.Text;
			columnHeader1.Enabled = true;
			columnHeader1.File_Filter = "*";
			columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SingleFile;
			columnHeader1.FinderType = EventClasses.FinderPadType.AllowEmpty;
			columnHeader1.HasDecimalPlaces = false;
			columnHeader1.Lookup_CanCreate = false;
			columnHeader1.Lookup_CodeFieldName = "";
			columnHeader1.Lookup_DescriptionFieldName = "";
			columnHeader1.Lookup_Filter = "";
			columnHeader1.Lookup_OtherFieldNames = null;
			columnHeader1.Lookup_TableName = "";
			columnHeader1.MaximumLength = 50;
			columnHeader1.NumericDefault = 0D;
			columnHeader1.NumericMaximum = ((long)(999999999));
			columnHeader1.NumericMinimum = ((long)(0));
			columnHeader1.SelectedIndex = -1;
			columnHeader1.TabStop = true;
			columnHeader1.Text = "Database Fields";
			columnHeader1.TextAlignment = EventClasses.Alignment.Left;
			columnHeader1.TextColor = System.Drawing.Color.Maroon;
			columnHeader1.TextDefault = "";
			columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader1.UseInDeleteHandler = true;
			columnHeader1.Visible = true;
			columnHeader1.Width = 150;
			columnHeader2.AutoSearchFields = null;
			columnHeader2.Compulsory = false;
			columnHeader2.CustomEditor = null;
			columnHeader2.DataFieldName = "";
			columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType._Text;
			columnHeader2.DateDefault = "01/01/1900 00:00:00";
			columnHeader2.DecimalPlaces = 2;
			columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
			columnHeader2.Editor = EventClasses.EditControl.Text;
			columnHeader2.Enabled = true;
			columnHeader2.File_Filter = "*";
			columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SingleFile;
			columnHeader2.FinderType = EventClasses.FinderPadType.AllowEmpty;
			columnHeader2.HasDecimalPlaces = false;
			columnHeader2.Lookup_CanCreate = false;
			columnHeader2.Lookup_CodeFieldName = "";
			columnHeader2.Lookup_DescriptionFieldName = "";
			columnHeader2.Lookup_Filter = "";
			columnHeader2.Lookup_OtherFieldNames = null;
			columnHeader2.Lookup_TableName = "";
			columnHeader2.MaximumLength = 50;
			columnHeader2.NumericDefault = 0D;
			columnHeader2.NumericMaximum = ((long)(999999999));
			columnHeader2.NumericMinimum = ((long)(0));
			columnHeader2.SelectedIndex = -1;
			columnHeader2.TabStop = true;
			columnHeader2.Text = "Value";
			columnHeader2.TextAlignment = EventClasses.Alignment.Left;
			columnHeader2.TextColor = System.Drawing.Color.Maroon;
			columnHeader2.TextDefault = "";
			columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader2.UseInDeleteHandler = true;
			columnHeader2.Visible = true;
			columnHeader2.Width = 250;
			this.mrUpdates.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
			this.mrUpdates.ColumnsVisible = true;
			this.mrUpdates.DataSource = null;
			this.mrUpdates.DataTable = null;
			this.mrUpdates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mrUpdates.DragDropEnabled = false;
			this.mrUpdates.DragDropFreely = false;
			this.mrUpdates.EnableRowDelete = true;
			this.mrUpdates.EnableRowInsert = true;
			this.mrUpdates.FooterHeight = 0;
			this.mrUpdates.FooterVisible = false;
			this.mrUpdates.HeaderHeight = 21;
			this.mrUpdates.HiddenHeaders = new EventClasses.ColumnHeader[0];
			this.mrUpdates.HorizontalScrollVisible = true;
			this.mrUpdates.Location = new System.Drawing.Point(0, 0);
			this.mrUpdates.MinimumHeight = 0;
			this.mrUpdates.MultiSelectRows = false;
			this.mrUpdates.Name = "mrUpdates";
			this.mrUpdates.ParentGrandGrandKey = null;
			this.mrUpdates.ParentGrandKey = null;
			this.mrUpdates.ParentKey = null;
			this.mrUpdates.PrimaryKey = "";
			this.mrUpdates.RowCount = 0;
			this.mrUpdates.RowHeight = 20;
			this.mrUpdates.SecondaryKey = "";
			this.mrUpdates.Size = new System.Drawing.Size(600, 580);
			this.mrUpdates.TabIndex = 0;
			this.mrUpdates.Title = "";
			this.mrUpdates.TitleBarVisible = false;
			this.mrUpdates.UseLineEditor = false;
			this.mrUpdates.VerticalScrollVisible = true;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(600, 580);
			// 
			// comboItem1
			// 
			this.comboItem1.Text = "Select Records";
			// 
			// comboItem2
			// 
			this.comboItem2.Text = "Update Records";
			// 
			// comboItem3
			// 
			this.comboItem3.Text = "Delete Records";
			// 
			// ultraDockManager1
			// 
			this.ultraDockManager1.AutoHideDelay = 0;
			this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Left;
			dockAreaPane1.DockedBefore = new System.Guid("eb512357-f811-45ca-aa70-4ca9995b820c");
			dockableControlPane1.Control = this.Tables;
			dockableControlPane1.FlyoutSize = new System.Drawing.Size(-1, 147);
			dockableControlPane1.Key = "Tables";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(3, 226, 360, 137);
			dockableControlPane1.Size = new System.Drawing.Size(100, 73);
			dockableControlPane1.Text = "Tables";
			dockableControlPane2.Control = this.Criteria;
			dockableControlPane2.FlyoutSize = new System.Drawing.Size(-1, 167);
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(445, 154, 360, 137);
			dockableControlPane2.Size = new System.Drawing.Size(100, 71);
			dockableControlPane2.Text = "Criteria";
			dockableControlPane3.Control = this.Fields;
			dockableControlPane3.FlyoutSize = new System.Drawing.Size(-1, 151);
			dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(272, 250, 360, 137);
			dockableControlPane3.Size = new System.Drawing.Size(100, 197);
			dockableControlPane3.Text = "Fields";
			dockableControlPane4.Control = this.Sort_Fields;
			dockableControlPane4.FlyoutSize = new System.Drawing.Size(-1, 163);
			dockableControlPane4.Key = "Sort_Fields";
			dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(272, 250, 360, 137);
			dockableControlPane4.Size = new System.Drawing.Size(100, 59);
			dockableControlPane4.Text = "Sort_Fields";
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3,
            dockableControlPane4});
			dockAreaPane1.SelectedTabIndex = 3;
			dockAreaPane1.Size = new System.Drawing.Size(519, 580);
			dockableControlPane5.Control = this.Sub_Totals;
			dockableControlPane5.FlyoutSize = new System.Drawing.Size(-1, 171);
			dockableControlPane5.Key = "Group_Fields";
			dockableControlPane5.OriginalControlBounds = new System.Drawing.Rectangle(272, 171, 360, 137);
			dockableControlPane5.Pinned = false;
			dockableControlPane5.Size = new System.Drawing.Size(100, 100);
			dockableControlPane5.Text = "Group_Fields";
			dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane5});
			dockAreaPane2.Size = new System.Drawing.Size(905, 139);
			this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
			this.ultraDockManager1.HostControl = this;
			this.ultraDockManager1.SettingsKey = "DataManager_Select";
			this.ultraDockManager1.ShowCloseButton = false;
			this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Flyout;
			// 
			// _DataManagerUnpinnedTabAreaLeft
			// 
			this._DataManagerUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._DataManagerUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._DataManagerUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
			this._DataManagerUnpinnedTabAreaLeft.Name = "_DataManagerUnpinnedTabAreaLeft";
			this._DataManagerUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
			this._DataManagerUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 601);
			this._DataManagerUnpinnedTabAreaLeft.TabIndex = 5;
			// 
			// _DataManagerUnpinnedTabAreaRight
			// 
			this._DataManagerUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._DataManagerUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._DataManagerUnpinnedTabAreaRight.Location = new System.Drawing.Point(1124, 0);
			this._DataManagerUnpinnedTabAreaRight.Name = "_DataManagerUnpinnedTabAreaRight";
			this._DataManagerUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
			this._DataManagerUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 601);
			this._DataManagerUnpinnedTabAreaRight.TabIndex = 6;
			// 
			// _DataManagerUnpinnedTabAreaTop
			// 
			this._DataManagerUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._DataManagerUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._DataManagerUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
			this._DataManagerUnpinnedTabAreaTop.Name = "_DataManagerUnpinnedTabAreaTop";
			this._DataManagerUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
			this._DataManagerUnpinnedTabAreaTop.Size = new System.Drawing.Size(1124, 0);
			this._DataManagerUnpinnedTabAreaTop.TabIndex = 7;
			// 
			// _DataManagerUnpinnedTabAreaBottom
			// 
			this._DataManagerUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._DataManagerUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._DataManagerUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 580);
			this._DataManagerUnpinnedTabAreaBottom.Name = "_DataManagerUnpinnedTabAreaBottom";
			this._DataManagerUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
			this._DataManagerUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1124, 21);
			this._DataManagerUnpinnedTabAreaBottom.TabIndex = 8;
			// 
			// _DataManagerAutoHideControl
			// 
			this._DataManagerAutoHideControl.Controls.Add(this.dockableWindow6);
			this._DataManagerAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._DataManagerAutoHideControl.Location = new System.Drawing.Point(0, 412);
			this._DataManagerAutoHideControl.Name = "_DataManagerAutoHideControl";
			this._DataManagerAutoHideControl.Owner = this.ultraDockManager1;
			this._DataManagerAutoHideControl.Size = new System.Drawing.Size(1124, 168);
			this._DataManagerAutoHideControl.TabIndex = 9;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.Tables);
			this.dockableWindow2.Location = new System.Drawing.Point(5, 0);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.ultraDockManager1;
			this.dockableWindow2.Size = new System.Drawing.Size(519, 104);
			this.dockableWindow2.TabIndex = 20;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.Criteria);
			this.dockableWindow3.Location = new System.Drawing.Point(5, 109);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.ultraDockManager1;
			this.dockableWindow3.Size = new System.Drawing.Size(519, 100);
			this.dockableWindow3.TabIndex = 21;
			// 
			// dockableWindow4
			// 
			this.dockableWindow4.Controls.Add(this.Fields);
			this.dockableWindow4.Location = new System.Drawing.Point(5, 214);
			this.dockableWindow4.Name = "dockableWindow4";
			this.dockableWindow4.Owner = this.ultraDockManager1;
			this.dockableWindow4.Size = new System.Drawing.Size(519, 278);
			this.dockableWindow4.TabIndex = 22;
			// 
			// dockableWindow5
			// 
			this.dockableWindow5.Controls.Add(this.Sort_Fields);
			this.dockableWindow5.Location = new System.Drawing.Point(5, 497);
			this.dockableWindow5.Name = "dockableWindow5";
			this.dockableWindow5.Owner = this.ultraDockManager1;
			this.dockableWindow5.Size = new System.Drawing.Size(519, 83);
			this.dockableWindow5.TabIndex = 23;
			// 
			// dockableWindow6
			// 
			this.dockableWindow6.Controls.Add(this.Sub_Totals);
			this.dockableWindow6.Location = new System.Drawing.Point(5, 497);
			this.dockableWindow6.Name = "dockableWindow6";
			this.dockableWindow6.Owner = this.ultraDockManager1;
			this.dockableWindow6.Size = new System.Drawing.Size(519, 83);
			this.dockableWindow6.TabIndex = 24;
			// 
			// windowDockingArea2
			// 
			this.windowDockingArea2.Controls.Add(this.dockableWindow5);
			this.windowDockingArea2.Controls.Add(this.dockableWindow4);
			this.windowDockingArea2.Controls.Add(this.dockableWindow3);
			this.windowDockingArea2.Controls.Add(this.dockableWindow2);
			this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Right;
			this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.windowDockingArea2.Location = new System.Drawing.Point(600, 0);
			this.windowDockingArea2.Name = "windowDockingArea2";
			this.windowDockingArea2.Owner = this.ultraDockManager1;
			this.windowDockingArea2.Size = new System.Drawing.Size(524, 580);
			this.windowDockingArea2.TabIndex = 18;
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(600, 580);
			this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
			this.ultraTabControl1.TabIndex = 19;
			tab1.TabPage = this.ultraTabPageControl1;
			tab1.Text = "tab1";
			tab2.TabPage = this.ultraTabPageControl2;
			tab2.Text = "tab2";
			tab3.TabPage = this.ultraTabPageControl3;
			tab3.Text = "tab3";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tab1,
            tab2,
            tab3});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(600, 580);
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 193);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.ultraDockManager1;
			this.windowDockingArea1.Size = new System.Drawing.Size(905, 144);
			this.windowDockingArea1.TabIndex = 10;
			// 
			// DataManager_Query
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this._DataManagerAutoHideControl);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this.windowDockingArea2);
			this.Controls.Add(this._DataManagerUnpinnedTabAreaTop);
			this.Controls.Add(this._DataManagerUnpinnedTabAreaBottom);
			this.Controls.Add(this._DataManagerUnpinnedTabAreaLeft);
			this.Controls.Add(this._DataManagerUnpinnedTabAreaRight);
			this.Name = "DataManager_Query";
			this.Size = new System.Drawing.Size(1124, 601);
			this.Tables.ResumeLayout(false);
			this.Criteria.ResumeLayout(false);
			this.Fields.ResumeLayout(false);
			this.Sort_Fields.ResumeLayout(false);
			this.Sub_Totals.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			this._DataManagerAutoHideControl.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.dockableWindow4.ResumeLayout(false);
			this.dockableWindow5.ResumeLayout(false);
			this.dockableWindow6.ResumeLayout(false);
			this.windowDockingArea2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion
    }
}
