namespace NortaLor
{
    sealed partial class TaxControl
    {
	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	    protected override void Dispose(bool disposing)
	    {
		    if (disposing && (components != null))
			    components.Dispose();
		    base.Dispose(disposing);
	    }
      #region "Component Designer generated code"
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxControl));
	        EventClasses.Tupple labelTuple1 = new EventClasses.Tupple();
	        EventClasses.Tupple labelTuple2 = new EventClasses.Tupple();
	        EventClasses.Tupple labelTuple3 = new EventClasses.Tupple();
	        EventClasses.Tupple labelTuple4 = new EventClasses.Tupple();
	        EventClasses.Tupple labelTuple5 = new EventClasses.Tupple();
	        EventClasses.Tupple labelTuple6 = new EventClasses.Tupple();
	        Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
	        Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
	        this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
	        this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
	        this.cboYear2 = new Library.EntryPack();
	        this.cboYear = new Library.EntryPack();
	        this.cboPeriod2 = new Library.EntryPack();
	        this.cboPeriod1 = new Library.EntryPack();
	        this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
	        this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
	        this.cboDate2 = new Library.EntryPack();
	        this.cboDate1 = new Library.EntryPack();
	        this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
	        this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
	        this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
	        this.btnMTD = new DevComponents.DotNetBar.ButtonItem();
	        this.btnMTDhistory = new DevComponents.DotNetBar.ButtonItem();
	        this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
	        this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
	        this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
	        this.chkAll = new DevComponents.DotNetBar.CheckBoxItem();
	        this.chkNonEU = new DevComponents.DotNetBar.CheckBoxItem();
	        this.chkEU = new DevComponents.DotNetBar.CheckBoxItem();
	        this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
	        this.chkEC = new DevComponents.DotNetBar.CheckBoxItem();
	        this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
	        this.chkDrill = new DevComponents.DotNetBar.CheckBoxItem();
	        this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
	        this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
	        this.tabRange = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
	        this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
	        this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
	        this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
	        this.cboRange = new DevComponents.DotNetBar.ComboBoxItem();
	        this.comboItem1 = new DevComponents.Editors.ComboItem();
	        this.comboItem2 = new DevComponents.Editors.ComboItem();
	        this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
	        this.gridReport1 = new Library.GridReport();
	        this.ultraTabPageControl1.SuspendLayout();
	        this.panelEx2.SuspendLayout();
	        this.ultraTabPageControl2.SuspendLayout();
	        this.panelEx3.SuspendLayout();
	        this.panelEx1.SuspendLayout();
	        this.ribbonBar1.SuspendLayout();
	        this.ribbonClientPanel1.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.tabRange)).BeginInit();
	        this.tabRange.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // ultraTabPageControl1
	        // 
	        this.ultraTabPageControl1.Controls.Add(this.panelEx2);
	        this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
	        this.ultraTabPageControl1.Name = "ultraTabPageControl1";
	        this.ultraTabPageControl1.Size = new System.Drawing.Size(228, 53);
	        // 
	        // panelEx2
	        // 
	        this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
	        this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.panelEx2.Controls.Add(this.cboYear2);
	        this.panelEx2.Controls.Add(this.cboYear);
	        this.panelEx2.Controls.Add(this.cboPeriod2);
	        this.panelEx2.Controls.Add(this.cboPeriod1);
	        this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
	        this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.panelEx2.Location = new System.Drawing.Point(0, 0);
	        this.panelEx2.Name = "panelEx2";
	        this.panelEx2.Size = new System.Drawing.Size(228, 53);
	        this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
	        this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
	        this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.panelEx2.Style.GradientAngle = 90;
	        this.panelEx2.TabIndex = 1;
	        // 
	        // cboYear2
	        // 
	        this.cboYear2.AutoSizeBox = true;
	        this.cboYear2.AutoSort = true;
	        this.cboYear2.BackColor = System.Drawing.Color.Transparent;
	        this.cboYear2.Canceled = false;
	        this.cboYear2.CheckList = false;
	        this.cboYear2.ContentOrientation = Library.Orientation.Horizontal;
	        this.cboYear2.Customizable = false;
	        this.cboYear2.DataFieldName = "";
	        this.cboYear2.DataFieldType = FocusFAPInterfaces.FieldType.IntegerField;
	        this.cboYear2.DataTableName = "";
	        this.cboYear2.DecimalPlaces = 2;
	        this.cboYear2.DefaultControlSize = new System.Drawing.Size(476, 172);
	        this.cboYear2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboYear2.DropdownItems")));
	        this.cboYear2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
	        this.cboYear2.DropDownWidth = 0;
	        this.cboYear2.EditorLeftMargin = 40;
	        this.cboYear2.EditorTopMargin = 15;
	        this.cboYear2.FieldType = InputPrompt.EntryType.ComboSelect;
	        this.cboYear2.FileFilter = "All File (*.*)|*.*";
	        this.cboYear2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.LoadFile;
	        this.cboYear2.FinderCriteriaFieldNames = null;
	        this.cboYear2.FinderType = EventClasses.FinderPadType.Account;
	        this.cboYear2.InitialFolder = "C:\\";
	        this.cboYear2.ISBN_Type = Library.ISBN_Types.ISBN_13;
	        labelTuple1.Image = null;
	        labelTuple1.Key = "0";
	        labelTuple1.Tag = null;
	        labelTuple1.Text = "Current Year";
	        labelTuple2.Image = null;
	        labelTuple2.Key = "-1";
	        labelTuple2.Tag = null;
	        labelTuple2.Text = "Last Year";
	        labelTuple3.Image = null;
	        labelTuple3.Key = "-2";
	        labelTuple3.Tag = null;
	        labelTuple3.Text = "Previous Year";
	        this.cboYear2.Items = new EventClasses.Tupple[] {
		        labelTuple1,
		        labelTuple2,
		        labelTuple3};
	        this.cboYear2.Key = null;
	        this.cboYear2.LabelText = "Year:";
	        this.cboYear2.LabelVisible = false;
	        this.cboYear2.ListColumnSortable = false;
	        this.cboYear2.ListColumnTitle = "";
	        this.cboYear2.ListColumnWidth = 0;
	        this.cboYear2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboYear2.ListItemImage")));
	        this.cboYear2.ListMultiSelection = true;
	        this.cboYear2.ListOnlyView = false;
	        this.cboYear2.Location = new System.Drawing.Point(125, 28);
	        this.cboYear2.LookupAsPopupList = false;
	        this.cboYear2.LookupAutoSearchFields = new string[0];
	        this.cboYear2.LookupCanCreate = false;
	        this.cboYear2.LookupField1 = "";
	        this.cboYear2.LookupField2 = "";
	        this.cboYear2.LookupFilter = "";
	        this.cboYear2.LookupOtherFields = null;
	        this.cboYear2.LookupTable = "";
	        this.cboYear2.MaximumLength = 50;
	        this.cboYear2.MultiLineText = false;
	        this.cboYear2.Name = "cboYear2";
	        this.cboYear2.NumericMask = "";
	        this.cboYear2.NumericMaximum = ((long)(2147483647));
	        this.cboYear2.NumericMinimum = ((long)(-2147483647));
	        this.cboYear2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
	        this.cboYear2.Orientation = Library.Orientation.Horizontal;
	        this.cboYear2.ReadOnly = false;
	        this.cboYear2.RestrictedChars = "";
	        this.cboYear2.SelectedIndex = 0;
	        this.cboYear2.Size = new System.Drawing.Size(97, 22);
	        this.cboYear2.TabIndex = 3;
	        this.cboYear2.TooltipText = "";
	        this.cboYear2.TreeItems = null;
	        this.cboYear2.Value = "0";
	        this.cboYear2.Visible_FileBox_AddButton = false;
	        // 
	        // cboYear
	        // 
	        this.cboYear.AutoSizeBox = true;
	        this.cboYear.AutoSort = true;
	        this.cboYear.BackColor = System.Drawing.Color.Transparent;
	        this.cboYear.Canceled = false;
	        this.cboYear.CheckList = false;
	        this.cboYear.ContentOrientation = Library.Orientation.Horizontal;
	        this.cboYear.Customizable = false;
	        this.cboYear.DataFieldName = "";
	        this.cboYear.DataFieldType = FocusFAPInterfaces.FieldType.IntegerField;
	        this.cboYear.DataTableName = "";
	        this.cboYear.DecimalPlaces = 2;
	        this.cboYear.DefaultControlSize = new System.Drawing.Size(476, 172);
	        this.cboYear.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboYear.DropdownItems")));
	        this.cboYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
	        this.cboYear.DropDownWidth = 0;
	        this.cboYear.EditorLeftMargin = 40;
	        this.cboYear.EditorTopMargin = 15;
	        this.cboYear.FieldType = InputPrompt.EntryType.ComboSelect;
	        this.cboYear.FileFilter = "All File (*.*)|*.*";
	        this.cboYear.FileSelectionType = FocusFAPInterfaces.FileSelectorType.LoadFile;
	        this.cboYear.FinderCriteriaFieldNames = null;
	        this.cboYear.FinderType = EventClasses.FinderPadType.Account;
	        this.cboYear.InitialFolder = "C:\\";
	        this.cboYear.ISBN_Type = Library.ISBN_Types.ISBN_13;
	        labelTuple4.Image = null;
	        labelTuple4.Key = "0";
	        labelTuple4.Tag = null;
	        labelTuple4.Text = "Current Year";
	        labelTuple5.Image = null;
	        labelTuple5.Key = "-1";
	        labelTuple5.Tag = null;
	        labelTuple5.Text = "Last Year";
	        labelTuple6.Image = null;
	        labelTuple6.Key = "-2";
	        labelTuple6.Tag = null;
	        labelTuple6.Text = "Previous Year";
	        this.cboYear.Items = new EventClasses.Tupple[] {
		        labelTuple4,
		        labelTuple5,
		        labelTuple6};
	        this.cboYear.Key = null;
	        this.cboYear.LabelText = "Year:";
	        this.cboYear.LabelVisible = false;
	        this.cboYear.ListColumnSortable = false;
	        this.cboYear.ListColumnTitle = "";
	        this.cboYear.ListColumnWidth = 0;
	        this.cboYear.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboYear.ListItemImage")));
	        this.cboYear.ListMultiSelection = true;
	        this.cboYear.ListOnlyView = false;
	        this.cboYear.Location = new System.Drawing.Point(125, 5);
	        this.cboYear.LookupAsPopupList = false;
	        this.cboYear.LookupAutoSearchFields = new string[0];
	        this.cboYear.LookupCanCreate = false;
	        this.cboYear.LookupField1 = "";
	        this.cboYear.LookupField2 = "";
	        this.cboYear.LookupFilter = "";
	        this.cboYear.LookupOtherFields = null;
	        this.cboYear.LookupTable = "";
	        this.cboYear.MaximumLength = 50;
	        this.cboYear.MultiLineText = false;
	        this.cboYear.Name = "cboYear";
	        this.cboYear.NumericMask = "";
	        this.cboYear.NumericMaximum = ((long)(2147483647));
	        this.cboYear.NumericMinimum = ((long)(-2147483647));
	        this.cboYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
	        this.cboYear.Orientation = Library.Orientation.Horizontal;
	        this.cboYear.ReadOnly = false;
	        this.cboYear.RestrictedChars = "";
	        this.cboYear.SelectedIndex = 0;
	        this.cboYear.Size = new System.Drawing.Size(97, 22);
	        this.cboYear.TabIndex = 3;
	        this.cboYear.TooltipText = "";
	        this.cboYear.TreeItems = null;
	        this.cboYear.Value = "0";
	        this.cboYear.Visible_FileBox_AddButton = false;
	        // 
	        // cboPeriod2
	        // 
	        this.cboPeriod2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
	        this.cboPeriod2.AutoSizeBox = true;
	        this.cboPeriod2.AutoSort = true;
	        this.cboPeriod2.BackColor = System.Drawing.Color.Transparent;
	        this.cboPeriod2.Canceled = false;
	        this.cboPeriod2.CheckList = false;
	        this.cboPeriod2.ContentOrientation = Library.Orientation.Horizontal;
	        this.cboPeriod2.Customizable = false;
	        this.cboPeriod2.DataFieldName = "";
	        this.cboPeriod2.DataFieldType = FocusFAPInterfaces.FieldType.IntegerField;
	        this.cboPeriod2.DataTableName = "";
	        this.cboPeriod2.DecimalPlaces = 2;
	        this.cboPeriod2.DefaultControlSize = new System.Drawing.Size(476, 172);
	        this.cboPeriod2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPeriod2.DropdownItems")));
	        this.cboPeriod2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
	        this.cboPeriod2.DropDownWidth = 0;
	        this.cboPeriod2.EditorLeftMargin = 40;
	        this.cboPeriod2.EditorTopMargin = 15;
	        this.cboPeriod2.FieldType = InputPrompt.EntryType.ComboSelect;
	        this.cboPeriod2.FileFilter = "All File (*.*)|*.*";
	        this.cboPeriod2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.LoadFile;
	        this.cboPeriod2.FinderCriteriaFieldNames = null;
	        this.cboPeriod2.FinderType = EventClasses.FinderPadType.Account;
	        this.cboPeriod2.InitialFolder = "C:\\";
	        this.cboPeriod2.ISBN_Type = Library.ISBN_Types.ISBN_13;
	        this.cboPeriod2.Items = new EventClasses.Tupple[0];
	        this.cboPeriod2.Key = null;
	        this.cboPeriod2.LabelText = "To:";
	        this.cboPeriod2.LabelVisible = true;
	        this.cboPeriod2.ListColumnSortable = false;
	        this.cboPeriod2.ListColumnTitle = "";
	        this.cboPeriod2.ListColumnWidth = 0;
	        this.cboPeriod2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPeriod2.ListItemImage")));
	        this.cboPeriod2.ListMultiSelection = true;
	        this.cboPeriod2.ListOnlyView = false;
	        this.cboPeriod2.Location = new System.Drawing.Point(3, 28);
	        this.cboPeriod2.LookupAsPopupList = false;
	        this.cboPeriod2.LookupAutoSearchFields = new string[0];
	        this.cboPeriod2.LookupCanCreate = false;
	        this.cboPeriod2.LookupField1 = "";
	        this.cboPeriod2.LookupField2 = "";
	        this.cboPeriod2.LookupFilter = "";
	        this.cboPeriod2.LookupOtherFields = null;
	        this.cboPeriod2.LookupTable = "";
	        this.cboPeriod2.MaximumLength = 50;
	        this.cboPeriod2.MultiLineText = false;
	        this.cboPeriod2.Name = "cboPeriod2";
	        this.cboPeriod2.NumericMask = "";
	        this.cboPeriod2.NumericMaximum = ((long)(2147483647));
	        this.cboPeriod2.NumericMinimum = ((long)(-2147483647));
	        this.cboPeriod2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
	        this.cboPeriod2.Orientation = Library.Orientation.Horizontal;
	        this.cboPeriod2.ReadOnly = false;
	        this.cboPeriod2.RestrictedChars = "";
	        this.cboPeriod2.SelectedIndex = -1;
	        this.cboPeriod2.Size = new System.Drawing.Size(116, 22);
	        this.cboPeriod2.TabIndex = 2;
	        this.cboPeriod2.TooltipText = "";
	        this.cboPeriod2.TreeItems = null;
	        this.cboPeriod2.Value = "";
	        this.cboPeriod2.Visible_FileBox_AddButton = false;
	        // 
	        // cboPeriod1
	        // 
	        this.cboPeriod1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
	        this.cboPeriod1.AutoSizeBox = true;
	        this.cboPeriod1.AutoSort = true;
	        this.cboPeriod1.BackColor = System.Drawing.Color.Transparent;
	        this.cboPeriod1.Canceled = false;
	        this.cboPeriod1.CheckList = false;
	        this.cboPeriod1.ContentOrientation = Library.Orientation.Horizontal;
	        this.cboPeriod1.Customizable = false;
	        this.cboPeriod1.DataFieldName = "";
	        this.cboPeriod1.DataFieldType = FocusFAPInterfaces.FieldType.IntegerField;
	        this.cboPeriod1.DataTableName = "";
	        this.cboPeriod1.DecimalPlaces = 2;
	        this.cboPeriod1.DefaultControlSize = new System.Drawing.Size(476, 172);
	        this.cboPeriod1.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPeriod1.DropdownItems")));
	        this.cboPeriod1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
	        this.cboPeriod1.DropDownWidth = 0;
	        this.cboPeriod1.EditorLeftMargin = 40;
	        this.cboPeriod1.EditorTopMargin = 15;
	        this.cboPeriod1.FieldType = InputPrompt.EntryType.ComboSelect;
	        this.cboPeriod1.FileFilter = "All File (*.*)|*.*";
	        this.cboPeriod1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.LoadFile;
	        this.cboPeriod1.FinderCriteriaFieldNames = null;
	        this.cboPeriod1.FinderType = EventClasses.FinderPadType.Account;
	        this.cboPeriod1.InitialFolder = "C:\\";
	        this.cboPeriod1.ISBN_Type = Library.ISBN_Types.ISBN_13;
	        this.cboPeriod1.Items = new EventClasses.Tupple[0];
	        this.cboPeriod1.Key = null;
	        this.cboPeriod1.LabelText = "From:";
	        this.cboPeriod1.LabelVisible = true;
	        this.cboPeriod1.ListColumnSortable = false;
	        this.cboPeriod1.ListColumnTitle = "";
	        this.cboPeriod1.ListColumnWidth = 0;
	        this.cboPeriod1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPeriod1.ListItemImage")));
	        this.cboPeriod1.ListMultiSelection = true;
	        this.cboPeriod1.ListOnlyView = false;
	        this.cboPeriod1.Location = new System.Drawing.Point(3, 5);
	        this.cboPeriod1.LookupAsPopupList = false;
	        this.cboPeriod1.LookupAutoSearchFields = new string[0];
	        this.cboPeriod1.LookupCanCreate = false;
	        this.cboPeriod1.LookupField1 = "";
	        this.cboPeriod1.LookupField2 = "";
	        this.cboPeriod1.LookupFilter = "";
	        this.cboPeriod1.LookupOtherFields = null;
	        this.cboPeriod1.LookupTable = "";
	        this.cboPeriod1.MaximumLength = 50;
	        this.cboPeriod1.MultiLineText = false;
	        this.cboPeriod1.Name = "cboPeriod1";
	        this.cboPeriod1.NumericMask = "";
	        this.cboPeriod1.NumericMaximum = ((long)(2147483647));
	        this.cboPeriod1.NumericMinimum = ((long)(-2147483647));
	        this.cboPeriod1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
	        this.cboPeriod1.Orientation = Library.Orientation.Horizontal;
	        this.cboPeriod1.ReadOnly = false;
	        this.cboPeriod1.RestrictedChars = "";
	        this.cboPeriod1.SelectedIndex = -1;
	        this.cboPeriod1.Size = new System.Drawing.Size(116, 22);
	        this.cboPeriod1.TabIndex = 1;
	        this.cboPeriod1.TooltipText = "";
	        this.cboPeriod1.TreeItems = null;
	        this.cboPeriod1.Value = "";
	        this.cboPeriod1.Visible_FileBox_AddButton = false;
	        // 
	        // ultraTabPageControl2
	        // 
	        this.ultraTabPageControl2.Controls.Add(this.panelEx3);
	        this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
	        this.ultraTabPageControl2.Name = "ultraTabPageControl2";
	        this.ultraTabPageControl2.Size = new System.Drawing.Size(228, 53);
	        // 
	        // panelEx3
	        // 
	        this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
	        this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.panelEx3.Controls.Add(this.cboDate2);
	        this.panelEx3.Controls.Add(this.cboDate1);
	        this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
	        this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.panelEx3.Location = new System.Drawing.Point(0, 0);
	        this.panelEx3.Name = "panelEx3";
	        this.panelEx3.Size = new System.Drawing.Size(228, 53);
	        this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
	        this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
	        this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.panelEx3.Style.GradientAngle = 90;
	        this.panelEx3.TabIndex = 2;
	        // 
	        // cboDate2
	        // 
	        this.cboDate2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
	        this.cboDate2.AutoSizeBox = true;
	        this.cboDate2.AutoSort = true;
	        this.cboDate2.BackColor = System.Drawing.Color.Transparent;
	        this.cboDate2.Canceled = false;
	        this.cboDate2.CheckList = false;
	        this.cboDate2.ContentOrientation = Library.Orientation.Horizontal;
	        this.cboDate2.Customizable = false;
	        this.cboDate2.DataFieldName = "";
	        this.cboDate2.DataFieldType = FocusFAPInterfaces.FieldType.IntegerField;
	        this.cboDate2.DataTableName = "";
	        this.cboDate2.DecimalPlaces = 2;
	        this.cboDate2.DefaultControlSize = new System.Drawing.Size(476, 172);
	        this.cboDate2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboDate2.DropdownItems")));
	        this.cboDate2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
	        this.cboDate2.DropDownWidth = 0;
	        this.cboDate2.EditorLeftMargin = 40;
	        this.cboDate2.EditorTopMargin = 15;
	        this.cboDate2.FieldType = InputPrompt.EntryType.Calendar;
	        this.cboDate2.FileFilter = "All File (*.*)|*.*";
	        this.cboDate2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.LoadFile;
	        this.cboDate2.FinderCriteriaFieldNames = null;
	        this.cboDate2.FinderType = EventClasses.FinderPadType.Account;
	        this.cboDate2.InitialFolder = "C:\\";
	        this.cboDate2.ISBN_Type = Library.ISBN_Types.ISBN_13;
	        this.cboDate2.Items = new EventClasses.Tupple[0];
	        this.cboDate2.Key = null;
	        this.cboDate2.LabelText = "To:";
	        this.cboDate2.LabelVisible = true;
	        this.cboDate2.ListColumnSortable = false;
	        this.cboDate2.ListColumnTitle = "";
	        this.cboDate2.ListColumnWidth = 0;
	        this.cboDate2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDate2.ListItemImage")));
	        this.cboDate2.ListMultiSelection = true;
	        this.cboDate2.ListOnlyView = false;
	        this.cboDate2.Location = new System.Drawing.Point(3, 28);
	        this.cboDate2.LookupAsPopupList = false;
	        this.cboDate2.LookupAutoSearchFields = new string[0];
	        this.cboDate2.LookupCanCreate = false;
	        this.cboDate2.LookupField1 = "";
	        this.cboDate2.LookupField2 = "";
	        this.cboDate2.LookupFilter = "";
	        this.cboDate2.LookupOtherFields = null;
	        this.cboDate2.LookupTable = "";
	        this.cboDate2.MaximumLength = 50;
	        this.cboDate2.MultiLineText = false;
	        this.cboDate2.Name = "cboDate2";
	        this.cboDate2.NumericMask = "";
	        this.cboDate2.NumericMaximum = ((long)(2147483647));
	        this.cboDate2.NumericMinimum = ((long)(-2147483647));
	        this.cboDate2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
	        this.cboDate2.Orientation = Library.Orientation.Horizontal;
	        this.cboDate2.ReadOnly = false;
	        this.cboDate2.RestrictedChars = "";
	        this.cboDate2.SelectedIndex = -1;
	        this.cboDate2.Size = new System.Drawing.Size(222, 22);
	        this.cboDate2.TabIndex = 2;
	        this.cboDate2.TooltipText = "";
	        this.cboDate2.TreeItems = null;
	        this.cboDate2.Value = "0";
	        this.cboDate2.Visible_FileBox_AddButton = false;
	        // 
	        // cboDate1
	        // 
	        this.cboDate1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
	        this.cboDate1.AutoSizeBox = true;
	        this.cboDate1.AutoSort = true;
	        this.cboDate1.BackColor = System.Drawing.Color.Transparent;
	        this.cboDate1.Canceled = false;
	        this.cboDate1.CheckList = false;
	        this.cboDate1.ContentOrientation = Library.Orientation.Horizontal;
	        this.cboDate1.Customizable = false;
	        this.cboDate1.DataFieldName = "";
	        this.cboDate1.DataFieldType = FocusFAPInterfaces.FieldType.IntegerField;
	        this.cboDate1.DataTableName = "";
	        this.cboDate1.DecimalPlaces = 2;
	        this.cboDate1.DefaultControlSize = new System.Drawing.Size(476, 172);
	        this.cboDate1.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboDate1.DropdownItems")));
	        this.cboDate1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
	        this.cboDate1.DropDownWidth = 0;
	        this.cboDate1.EditorLeftMargin = 40;
	        this.cboDate1.EditorTopMargin = 15;
	        this.cboDate1.FieldType = InputPrompt.EntryType.Calendar;
	        this.cboDate1.FileFilter = "All File (*.*)|*.*";
	        this.cboDate1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.LoadFile;
	        this.cboDate1.FinderCriteriaFieldNames = null;
	        this.cboDate1.FinderType = EventClasses.FinderPadType.Account;
	        this.cboDate1.InitialFolder = "C:\\";
	        this.cboDate1.ISBN_Type = Library.ISBN_Types.ISBN_13;
	        this.cboDate1.Items = new EventClasses.Tupple[0];
	        this.cboDate1.Key = null;
	        this.cboDate1.LabelText = "From:";
	        this.cboDate1.LabelVisible = true;
	        this.cboDate1.ListColumnSortable = false;
	        this.cboDate1.ListColumnTitle = "";
	        this.cboDate1.ListColumnWidth = 0;
	        this.cboDate1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDate1.ListItemImage")));
	        this.cboDate1.ListMultiSelection = true;
	        this.cboDate1.ListOnlyView = false;
	        this.cboDate1.Location = new System.Drawing.Point(3, 4);
	        this.cboDate1.LookupAsPopupList = false;
	        this.cboDate1.LookupAutoSearchFields = new string[0];
	        this.cboDate1.LookupCanCreate = false;
	        this.cboDate1.LookupField1 = "";
	        this.cboDate1.LookupField2 = "";
	        this.cboDate1.LookupFilter = "";
	        this.cboDate1.LookupOtherFields = null;
	        this.cboDate1.LookupTable = "";
	        this.cboDate1.MaximumLength = 50;
	        this.cboDate1.MultiLineText = false;
	        this.cboDate1.Name = "cboDate1";
	        this.cboDate1.NumericMask = "";
	        this.cboDate1.NumericMaximum = ((long)(2147483647));
	        this.cboDate1.NumericMinimum = ((long)(-2147483647));
	        this.cboDate1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
	        this.cboDate1.Orientation = Library.Orientation.Horizontal;
	        this.cboDate1.ReadOnly = false;
	        this.cboDate1.RestrictedChars = "";
	        this.cboDate1.SelectedIndex = -1;
	        this.cboDate1.Size = new System.Drawing.Size(222, 22);
	        this.cboDate1.TabIndex = 1;
	        this.cboDate1.TooltipText = "";
	        this.cboDate1.TreeItems = null;
	        this.cboDate1.Value = "0";
	        this.cboDate1.Visible_FileBox_AddButton = false;
	        // 
	        // panelEx1
	        // 
	        this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
	        this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.panelEx1.Controls.Add(this.ribbonBar3);
	        this.panelEx1.Controls.Add(this.ribbonBar2);
	        this.panelEx1.Controls.Add(this.ribbonBar1);
	        this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
	        this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
	        this.panelEx1.Location = new System.Drawing.Point(0, 0);
	        this.panelEx1.Name = "panelEx1";
	        this.panelEx1.Size = new System.Drawing.Size(925, 98);
	        this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
	        this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
	        this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.panelEx1.Style.GradientAngle = 90;
	        this.panelEx1.TabIndex = 0;
	        // 
	        // ribbonBar3
	        // 
	        this.ribbonBar3.AutoOverflowEnabled = true;
	        this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.ribbonBar3.ContainerControlProcessDialogKey = true;
	        this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
	        this.ribbonBar3.DragDropSupport = true;
	        this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this.itemContainer8});
	        this.ribbonBar3.Location = new System.Drawing.Point(589, 0);
	        this.ribbonBar3.Name = "ribbonBar3";
	        this.ribbonBar3.Size = new System.Drawing.Size(118, 98);
	        this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.ribbonBar3.TabIndex = 2;
	        this.ribbonBar3.Text = "HMRC Submission";
	        this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        // 
	        // itemContainer8
	        // 
	        this.itemContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.itemContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
	        this.itemContainer8.Name = "itemContainer8";
	        this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this.btnMTD,
		        this.btnMTDhistory});
	        this.itemContainer8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        // 
	        // btnMTD
	        // 
	        this.btnMTD.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
	        this.btnMTD.Enabled = false;
	        this.btnMTD.Image = global::NortaLor.Properties.Resources.upload1;
	        this.btnMTD.Name = "btnMTD";
	        this.btnMTD.Text = "Send Tax <br/>Digitally";
	        this.btnMTD.Click += new System.EventHandler(this.btnMTD_Click);
	        // 
	        // btnMTDhistory
	        // 
	        this.btnMTDhistory.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
	        this.btnMTDhistory.Image = global::NortaLor.Properties.Resources.file1_32;
	        this.btnMTDhistory.Name = "btnMTDhistory";
	        this.btnMTDhistory.Text = "Display <br/>History";
	        this.btnMTDhistory.Click += new System.EventHandler(this.btnMTDhistory_Click);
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
		        this.itemContainer4,
		        this.itemContainer6});
	        this.ribbonBar2.Location = new System.Drawing.Point(251, 0);
	        this.ribbonBar2.Name = "ribbonBar2";
	        this.ribbonBar2.Size = new System.Drawing.Size(338, 98);
	        this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.ribbonBar2.TabIndex = 1;
	        this.ribbonBar2.Text = "View";
	        this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        // 
	        // itemContainer4
	        // 
	        this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
	        this.itemContainer4.Name = "itemContainer4";
	        this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this.itemContainer3});
	        this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        // 
	        // itemContainer3
	        // 
	        this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
	        this.itemContainer3.Name = "itemContainer3";
	        this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this.chkAll,
		        this.chkNonEU,
		        this.chkEU});
	        this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        // 
	        // chkAll
	        // 
	        this.chkAll.Checked = true;
	        this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
	        this.chkAll.Name = "chkAll";
	        this.chkAll.Text = "Show All Taxes";
	        this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
	        // 
	        // chkNonEU
	        // 
	        this.chkNonEU.Name = "chkNonEU";
	        this.chkNonEU.Text = "Show only Non-EU Taxes";
	        // 
	        // chkEU
	        // 
	        this.chkEU.Name = "chkEU";
	        this.chkEU.Text = "Show only EU Taxes";
	        // 
	        // itemContainer6
	        // 
	        this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.itemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
	        this.itemContainer6.Name = "itemContainer6";
	        this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this.chkEC,
		        this.itemContainer7});
	        this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        // 
	        // chkEC
	        // 
	        this.chkEC.Name = "chkEC";
	        this.chkEC.Text = "Include the EC Sales List <br/>in the result set.";
	        // 
	        // itemContainer7
	        // 
	        this.itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
	        this.itemContainer7.Name = "itemContainer7";
	        this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this.chkDrill});
	        this.itemContainer7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        // 
	        // chkDrill
	        // 
	        this.chkDrill.Name = "chkDrill";
	        this.chkDrill.Text = "Add drill-down transactions <br/>into the result set.";
	        this.chkDrill.Click += new System.EventHandler(this.chkDrill_Click);
	        // 
	        // ribbonBar1
	        // 
	        this.ribbonBar1.AutoOverflowEnabled = true;
	        this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.ribbonBar1.ContainerControlProcessDialogKey = true;
	        this.ribbonBar1.Controls.Add(this.ribbonClientPanel1);
	        this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
	        this.ribbonBar1.DragDropSupport = true;
	        this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this.itemContainer1});
	        this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
	        this.ribbonBar1.Name = "ribbonBar1";
	        this.ribbonBar1.Size = new System.Drawing.Size(251, 98);
	        this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.ribbonBar1.TabIndex = 0;
	        this.ribbonBar1.Text = "Range";
	        this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        // 
	        // ribbonClientPanel1
	        // 
	        this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
	        this.ribbonClientPanel1.Controls.Add(this.tabRange);
	        this.ribbonClientPanel1.Location = new System.Drawing.Point(6, 27);
	        this.ribbonClientPanel1.Name = "ribbonClientPanel1";
	        this.ribbonClientPanel1.Size = new System.Drawing.Size(228, 53);
	        this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
	        this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.ribbonClientPanel1.TabIndex = 1;
	        this.ribbonClientPanel1.Text = "ribbonClientPanel1";
	        // 
	        // tabRange
	        // 
	        this.tabRange.Controls.Add(this.ultraTabSharedControlsPage1);
	        this.tabRange.Controls.Add(this.ultraTabPageControl1);
	        this.tabRange.Controls.Add(this.ultraTabPageControl2);
	        this.tabRange.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.tabRange.Location = new System.Drawing.Point(0, 0);
	        this.tabRange.Name = "tabRange";
	        this.tabRange.SharedControlsPage = this.ultraTabSharedControlsPage1;
	        this.tabRange.Size = new System.Drawing.Size(228, 53);
	        this.tabRange.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel2007;
	        this.tabRange.TabIndex = 1;
	        tab1.TabPage = this.ultraTabPageControl1;
	        tab1.Text = "tab1";
	        tab2.TabPage = this.ultraTabPageControl2;
	        tab2.Text = "tab2";
	        this.tabRange.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
		        tab1,
		        tab2});
	        this.tabRange.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
	        // 
	        // ultraTabSharedControlsPage1
	        // 
	        this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
	        this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
	        this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(228, 53);
	        // 
	        // itemContainer1
	        // 
	        this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
	        this.itemContainer1.Name = "itemContainer1";
	        this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this.itemContainer2,
		        this.controlContainerItem1});
	        this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        // 
	        // itemContainer2
	        // 
	        this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.itemContainer2.Name = "itemContainer2";
	        this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this.cboRange});
	        this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        // 
	        // cboRange
	        // 
	        this.cboRange.Caption = "comboBoxItem1";
	        this.cboRange.ComboWidth = 220;
	        this.cboRange.DropDownHeight = 106;
	        this.cboRange.Items.AddRange(new object[] {
		        this.comboItem1,
		        this.comboItem2});
	        this.cboRange.Name = "cboRange";
	        this.comboItem1.Text = "Accrual Based VAT";
	        this.comboItem2.Text = "Cash Based VAT";
	        // 
	        // controlContainerItem1
	        // 
	        this.controlContainerItem1.AllowItemResize = false;
	        this.controlContainerItem1.Control = this.ribbonClientPanel1;
	        this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
	        this.controlContainerItem1.Name = "controlContainerItem1";
	        // 
	        // gridReport1
	        // 
	        this.gridReport1.AllowSelection = true;
	        this.gridReport1.AllowSelectionDrag = false;
	        this.gridReport1.AllowSorting = false;
	        this.gridReport1.BackColor = System.Drawing.Color.Transparent;
	        this.gridReport1.CardCaptionFieldName = "";
	        this.gridReport1.CardView = false;
	        this.gridReport1.DataSource = null;
	        this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.gridReport1.DocumentTitle = "";
	        this.gridReport1.HiddenColumns = new string[] {"ID", "Code"};
	        this.gridReport1.HideColors = false;
	        this.gridReport1.Location = new System.Drawing.Point(0, 98);
	        this.gridReport1.MultiSelection = false;
	        this.gridReport1.Name = "gridReport1";
	        this.gridReport1.SelectedIndex = -1;
	        this.gridReport1.Size = new System.Drawing.Size(925, 358);
	        this.gridReport1.SummaryColumns = null;
	        this.gridReport1.TabIndex = 1;
	        this.gridReport1.Tooltip = "";
	        this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
	        this.gridReport1.Visible_ToolBar = true;
	        // 
	        // TaxControl
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.BackColor = System.Drawing.Color.Transparent;
	        this.Controls.Add(this.gridReport1);
	        this.Controls.Add(this.panelEx1);
	        this.Name = "TaxControl";
	        this.Size = new System.Drawing.Size(925, 456);
	        this.ultraTabPageControl1.ResumeLayout(false);
	        this.panelEx2.ResumeLayout(false);
	        this.ultraTabPageControl2.ResumeLayout(false);
	        this.panelEx3.ResumeLayout(false);
	        this.panelEx1.ResumeLayout(false);
	        this.ribbonBar1.ResumeLayout(false);
	        this.ribbonClientPanel1.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.tabRange)).EndInit();
	        this.tabRange.ResumeLayout(false);
	        this.ResumeLayout(false);

        }
		#endregion

		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private DevComponents.DotNetBar.RibbonBar ribbonBar1;
		private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
		private DevComponents.DotNetBar.ItemContainer itemContainer1;
		private DevComponents.DotNetBar.ItemContainer itemContainer2;
		private DevComponents.DotNetBar.ComboBoxItem cboRange;
		private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
		private DevComponents.DotNetBar.RibbonBar ribbonBar2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabRange;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private DevComponents.DotNetBar.ItemContainer itemContainer3;
		private DevComponents.DotNetBar.CheckBoxItem chkAll;
		private DevComponents.DotNetBar.CheckBoxItem chkNonEU;
		private DevComponents.DotNetBar.CheckBoxItem chkEU;
		private DevComponents.DotNetBar.ItemContainer itemContainer4;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private Library.EntryPack cboYear;
		private Library.EntryPack cboPeriod2;
		private Library.EntryPack cboPeriod1;
		private DevComponents.DotNetBar.PanelEx panelEx3;
		private Library.EntryPack cboDate2;
		private Library.EntryPack cboDate1;
		private Library.GridReport gridReport1;
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.DotNetBar.ItemContainer itemContainer6;
		private DevComponents.DotNetBar.CheckBoxItem chkEC;
		private DevComponents.DotNetBar.ItemContainer itemContainer7;
		private DevComponents.DotNetBar.CheckBoxItem chkDrill;
		private Library.EntryPack cboYear2;
		private DevComponents.DotNetBar.RibbonBar ribbonBar3;
		private DevComponents.DotNetBar.ItemContainer itemContainer8;
		private DevComponents.DotNetBar.ButtonItem btnMTD;
		private DevComponents.DotNetBar.ButtonItem btnMTDhistory;
    }
}
