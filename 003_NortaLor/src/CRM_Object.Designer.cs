namespace NortaLor
{
    partial class CRM_Object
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRM_Object));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlSpecial = new System.Windows.Forms.Panel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.cboCompany = new MiscCode_ComboBox();
            this.cboUsers = new CRM_Object_Dropdown();
            this.cboShare = new Library.EntryPack();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.lblCreated = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.icUsers = new DevComponents.DotNetBar.ItemContainer();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.lblUpdated = new DevComponents.DotNetBar.LabelItem();
            this.txtTags = new DevComponents.DotNetBar.TextBoxItem();
            this.icShare = new DevComponents.DotNetBar.ItemContainer();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.rbInvites = new DevComponents.DotNetBar.RibbonBar();
            this.btnInvite = new DevComponents.DotNetBar.ButtonItem();
            this.rbCalendar = new DevComponents.DotNetBar.RibbonBar();
            this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
            this.btnRecurr = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnSaveClose = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.btnSaveAppt = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelAppt = new DevComponents.DotNetBar.ButtonItem();
            this.columnHeader1 = new DevComponents.AdvTree.ColumnHeader();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.btnForward = new DevComponents.DotNetBar.ButtonItem();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.v_ContactPanel1 = new Focus.FAP.CRM.Courses.Views.V_ContactPanel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonBar3.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlSpecial);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(840, 384);
            // 
            // pnlSpecial
            // 
            this.pnlSpecial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpecial.Location = new System.Drawing.Point(0, 0);
            this.pnlSpecial.Name = "pnlSpecial";
            this.pnlSpecial.Size = new System.Drawing.Size(840, 384);
            this.pnlSpecial.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(840, 384);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(840, 384);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(840, 384);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(840, 384);
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(840, 384);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraTabControl1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(842, 501);
            this.panel2.TabIndex = 1;
            // 
            // ultraTabControl1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Appearance = appearance1;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl9);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 94);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(842, 407);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance2;
            this.ultraTabControl1.TabIndex = 1;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.Key = "Operation";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Operation";
            ultraTab2.Key = "Classification";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Classification";
            ultraTab2.Visible = false;
            ultraTab3.Key = "Details";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Details";
            ultraTab3.Visible = false;
            ultraTab4.Key = "Opportunities";
            ultraTab4.TabPage = this.ultraTabPageControl8;
            ultraTab4.Text = "Opportunities";
            ultraTab5.Key = "Follow-up";
            ultraTab5.TabPage = this.ultraTabPageControl4;
            ultraTab5.Text = "Follow-up";
            ultraTab5.Visible = false;
            ultraTab6.Key = "Sales";
            ultraTab6.TabPage = this.ultraTabPageControl9;
            ultraTab6.Text = "Sales";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(840, 384);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ribbonPanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(842, 94);
            this.panel3.TabIndex = 0;
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel1.Controls.Add(this.ribbonBar3);
            this.ribbonPanel1.Controls.Add(this.rbInvites);
            this.ribbonPanel1.Controls.Add(this.rbCalendar);
            this.ribbonPanel1.Controls.Add(this.ribbonBar1);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(842, 94);
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 4;
            // 
            // ribbonBar3
            // 
            this.ribbonBar3.AutoOverflowEnabled = true;
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.Controls.Add(this.cboCompany);
            this.ribbonBar3.Controls.Add(this.cboUsers);
            this.ribbonBar3.Controls.Add(this.cboShare);
            this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar3.DragDropSupport = true;
            this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer3});
            this.ribbonBar3.Location = new System.Drawing.Point(328, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(455, 91);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar3.TabIndex = 5;
            this.ribbonBar3.Text = "General";
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // cboCompany
            // 
            this.cboCompany.AutoSizeBox = true;
            this.cboCompany.AutoSort = true;
            this.cboCompany.BackColor = System.Drawing.Color.Transparent;
            this.cboCompany.Canceled = false;
            this.cboCompany.CheckList = false;
            this.cboCompany.CodeType = Utilities.MiscCodeTypes.CRM_Company;
            this.cboCompany.Customizable = false;
            this.cboCompany.DataFieldName = "";
            this.cboCompany.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboCompany.DataTableName = "";
            this.cboCompany.DecimalPlaces = 2;
            this.cboCompany.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCompany.DropdownItems")));
            this.cboCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCompany.DropDownWidth = 0;
            this.cboCompany.EditorLeftMargin = 70;
            this.cboCompany.EditorTopMargin = 15;
            this.cboCompany.FieldType = InputPrompt.EntryType.DropDown;
            this.cboCompany.FileFilter = "All File (*.*)|*.*";
            this.cboCompany.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboCompany.FinderCriteriaFieldNames = null;
            this.cboCompany.FinderType = EventClasses.FinderPadType.None;
            this.cboCompany.ForeColor = System.Drawing.Color.Navy;
            this.cboCompany.InitialFolder = "C:\\";
            this.cboCompany.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboCompany.Items = new EventClasses.Tupple[0];
            this.cboCompany.Key = null;
            this.cboCompany.LabelText = " Company:";
            this.cboCompany.LabelVisible = true;
            this.cboCompany.ListColumnSortable = false;
            this.cboCompany.ListColumnTitle = "";
            this.cboCompany.ListColumnWidth = 0;
            this.cboCompany.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCompany.ListItemImage")));
            this.cboCompany.ListMultiSelection = true;
            this.cboCompany.ListOnlyView = false;
            this.cboCompany.Location = new System.Drawing.Point(6, 17);
            this.cboCompany.LookupAsPopupList = false;
            this.cboCompany.LookupAutoSearchFields = new string[0];
            this.cboCompany.LookupCanCreate = false;
            this.cboCompany.LookupField1 = "";
            this.cboCompany.LookupField2 = "";
            this.cboCompany.LookupFilter = "";
            this.cboCompany.LookupOtherFields = null;
            this.cboCompany.LookupTable = "";
            this.cboCompany.MaximumLength = 50;
            this.cboCompany.MultiLineText = false;
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.NumericMask = "";
            this.cboCompany.NumericMaximum = ((long)(2147483647));
            this.cboCompany.NumericMinimum = ((long)(-2147483647));
            this.cboCompany.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCompany.Orientation = Library.Orientation.Horizontal;
            this.cboCompany.ReadOnly = false;
            this.cboCompany.RestrictedChars = "";
            this.cboCompany.SelectedIndex = -1;
            this.cboCompany.Size = new System.Drawing.Size(213, 21);
            this.cboCompany.TabIndex = 0;
            this.cboCompany.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboCompany.TreeItems = null;
            this.cboCompany.Value = "";
            this.cboCompany.Visible_FileBox_AddButton = false;
            // 
            // cboUsers
            // 
            this.cboUsers.AutoSizeBox = true;
            this.cboUsers.AutoSort = true;
            this.cboUsers.BackColor = System.Drawing.Color.Transparent;
            this.cboUsers.Canceled = false;
            this.cboUsers.CheckList = false;
            this.cboUsers.ContactTypeDefault = Utilities.CRM_ContactTypes.employee;
            this.cboUsers.ContactTypeRestricted = true;
            this.cboUsers.Customizable = false;
            this.cboUsers.DataFieldName = "";
            this.cboUsers.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboUsers.DataTableName = "";
            this.cboUsers.DecimalPlaces = 2;
            this.cboUsers.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboUsers.DropdownItems")));
            this.cboUsers.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboUsers.DropdownType = Utilities.CRM_Object_DropdownTypes.contacts;
            this.cboUsers.DropDownWidth = 200;
            this.cboUsers.EditorLeftMargin = 70;
            this.cboUsers.EditorTopMargin = 15;
            this.cboUsers.FieldType = InputPrompt.EntryType.DropDown;
            this.cboUsers.FileFilter = "All File (*.*)|*.*";
            this.cboUsers.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboUsers.FinderCriteriaFieldNames = null;
            this.cboUsers.FinderType = EventClasses.FinderPadType.None;
            this.cboUsers.ForeColor = System.Drawing.Color.Navy;
            this.cboUsers.InitialFolder = "C:\\";
            this.cboUsers.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboUsers.Items = new EventClasses.Tupple[0];
            this.cboUsers.Key = null;
            this.cboUsers.LabelText = "Responsible";
            this.cboUsers.LabelVisible = true;
            this.cboUsers.ListColumnSortable = false;
            this.cboUsers.ListColumnTitle = "";
            this.cboUsers.ListColumnWidth = 0;
            this.cboUsers.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboUsers.ListItemImage")));
            this.cboUsers.ListMultiSelection = true;
            this.cboUsers.ListOnlyView = false;
            this.cboUsers.Location = new System.Drawing.Point(6, 41);
            this.cboUsers.LookupAsPopupList = false;
            this.cboUsers.LookupAutoSearchFields = new string[0];
            this.cboUsers.LookupCanCreate = false;
            this.cboUsers.LookupField1 = "";
            this.cboUsers.LookupField2 = "";
            this.cboUsers.LookupFilter = "";
            this.cboUsers.LookupOtherFields = null;
            this.cboUsers.LookupTable = "";
            this.cboUsers.MaximumLength = 50;
            this.cboUsers.MultiLineText = false;
            this.cboUsers.Name = "cboUsers";
            this.cboUsers.NumericMask = "";
            this.cboUsers.NumericMaximum = ((long)(2147483647));
            this.cboUsers.NumericMinimum = ((long)(-2147483647));
            this.cboUsers.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboUsers.Orientation = Library.Orientation.Horizontal;
            this.cboUsers.ReadOnly = false;
            this.cboUsers.RestrictedChars = "";
            this.cboUsers.SelectedIndex = -1;
            this.cboUsers.Size = new System.Drawing.Size(213, 21);
            this.cboUsers.TabIndex = 2;
            this.cboUsers.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboUsers.TreeItems = null;
            this.cboUsers.Value = "";
            this.cboUsers.Visible_FileBox_AddButton = false;
            // 
            // cboShare
            // 
            this.cboShare.AutoSizeBox = true;
            this.cboShare.AutoSort = true;
            this.cboShare.BackColor = System.Drawing.Color.Transparent;
            this.cboShare.Canceled = false;
            this.cboShare.CheckList = false;
            this.cboShare.Customizable = false;
            this.cboShare.DataFieldName = "";
            this.cboShare.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboShare.DataTableName = "";
            this.cboShare.DecimalPlaces = 2;
            this.cboShare.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboShare.DropdownItems")));
            this.cboShare.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboShare.DropDownWidth = 300;
            this.cboShare.EditorLeftMargin = 38;
            this.cboShare.EditorTopMargin = 15;
            this.cboShare.FieldType = InputPrompt.EntryType.MultiSelectList;
            this.cboShare.FileFilter = "All File (*.*)|*.*";
            this.cboShare.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboShare.FinderCriteriaFieldNames = null;
            this.cboShare.FinderType = EventClasses.FinderPadType.None;
            this.cboShare.ForeColor = System.Drawing.Color.Navy;
            this.cboShare.InitialFolder = "C:\\";
            this.cboShare.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboShare.Items = new EventClasses.Tupple[0];
            this.cboShare.Key = null;
            this.cboShare.LabelText = "Share";
            this.cboShare.LabelVisible = true;
            this.cboShare.ListColumnSortable = false;
            this.cboShare.ListColumnTitle = "";
            this.cboShare.ListColumnWidth = 0;
            this.cboShare.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboShare.ListItemImage")));
            this.cboShare.ListMultiSelection = true;
            this.cboShare.ListOnlyView = false;
            this.cboShare.Location = new System.Drawing.Point(224, 39);
            this.cboShare.LookupAsPopupList = false;
            this.cboShare.LookupAutoSearchFields = new string[0];
            this.cboShare.LookupCanCreate = false;
            this.cboShare.LookupField1 = "";
            this.cboShare.LookupField2 = "";
            this.cboShare.LookupFilter = "";
            this.cboShare.LookupOtherFields = null;
            this.cboShare.LookupTable = "";
            this.cboShare.MaximumLength = 50;
            this.cboShare.MultiLineText = false;
            this.cboShare.Name = "cboShare";
            this.cboShare.NumericMask = "";
            this.cboShare.NumericMaximum = ((long)(2147483647));
            this.cboShare.NumericMinimum = ((long)(-2147483647));
            this.cboShare.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboShare.Orientation = Library.Orientation.Horizontal;
            this.cboShare.ReadOnly = false;
            this.cboShare.RestrictedChars = "";
            this.cboShare.SelectedIndex = -1;
            this.cboShare.Size = new System.Drawing.Size(215, 21);
            this.cboShare.TabIndex = 0;
            this.cboShare.TooltipText = "";
            this.cboShare.TreeItems = null;
            this.cboShare.Value = "";
            this.cboShare.Visible_FileBox_AddButton = false;
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblCreated,
            this.controlContainerItem1,
            this.icUsers});
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // lblCreated
            // 
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Text = "...";
            this.lblCreated.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.Control = this.cboCompany;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.Text = "controlContainerItem1";
            // 
            // icUsers
            // 
            this.icUsers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.icUsers.Name = "icUsers";
            this.icUsers.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem3});
            this.icUsers.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.cboUsers;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MultiLine = true;
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblUpdated,
            this.txtTags,
            this.icShare});
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // lblUpdated
            // 
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Text = "...";
            this.lblUpdated.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtTags
            // 
            this.txtTags.AlwaysShowCaption = true;
            this.txtTags.Caption = "Tags:";
            this.txtTags.MaxLength = 255;
            this.txtTags.Name = "txtTags";
            this.txtTags.Stretch = true;
            this.txtTags.TextBoxWidth = 180;
            this.txtTags.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // icShare
            // 
            this.icShare.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.icShare.Name = "icShare";
            this.icShare.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem2});
            this.icShare.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = true;
            this.controlContainerItem2.Control = this.cboShare;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            this.controlContainerItem2.Text = "controlContainerItem2";
            // 
            // rbInvites
            // 
            this.rbInvites.AutoOverflowEnabled = true;
            this.rbInvites.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbInvites.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbInvites.ContainerControlProcessDialogKey = true;
            this.rbInvites.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbInvites.DragDropSupport = true;
            this.rbInvites.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInvite});
            this.rbInvites.Location = new System.Drawing.Point(258, 0);
            this.rbInvites.Name = "rbInvites";
            this.rbInvites.Size = new System.Drawing.Size(70, 91);
            this.rbInvites.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbInvites.TabIndex = 6;
            this.rbInvites.Text = "Invites";
            this.rbInvites.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbInvites.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbInvites.Visible = false;
            // 
            // btnInvite
            // 
            this.btnInvite.AutoCheckOnClick = true;
            this.btnInvite.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInvite.Image = global::NortaLor.Properties.Resources.partner2;
            this.btnInvite.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInvite.Name = "btnInvite";
            this.btnInvite.SubItemsExpandWidth = 14;
            this.btnInvite.Text = "Invite Attendees";
            this.btnInvite.Click += new System.EventHandler(this.btnInvite_Click);
            // 
            // rbCalendar
            // 
            this.rbCalendar.AutoOverflowEnabled = true;
            this.rbCalendar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCalendar.ContainerControlProcessDialogKey = true;
            this.rbCalendar.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbCalendar.DragDropSupport = true;
            this.rbCalendar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCopy,
            this.btnRecurr});
            this.rbCalendar.Location = new System.Drawing.Point(120, 0);
            this.rbCalendar.Name = "rbCalendar";
            this.rbCalendar.Size = new System.Drawing.Size(138, 91);
            this.rbCalendar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbCalendar.TabIndex = 4;
            this.rbCalendar.Text = "Calendar";
            this.rbCalendar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCalendar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCalendar.Visible = false;
            // 
            // btnCopy
            // 
            this.btnCopy.AutoExpandOnClick = true;
            this.btnCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCopy.Image = global::NortaLor.Properties.Resources.CalendarCopy_32;
            this.btnCopy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.RibbonWordWrap = false;
            this.btnCopy.SubItemsExpandWidth = 14;
            this.btnCopy.Text = "Copy to ...";
            this.btnCopy.Tooltip = "Save and Copy to Calendar";
            // 
            // btnRecurr
            // 
            this.btnRecurr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRecurr.Image = global::NortaLor.Properties.Resources.Recurrence_32;
            this.btnRecurr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRecurr.Name = "btnRecurr";
            this.btnRecurr.SubItemsExpandWidth = 14;
            this.btnRecurr.Text = "Recurrence";
            this.btnRecurr.Tooltip = "Make this item recurring or edit the recurrence pattern.";
            this.btnRecurr.Click += new System.EventHandler(this.btnRecurr_Click);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.DragDropSupport = true;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSaveClose,
            this.itemContainer1});
            this.ribbonBar1.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(117, 91);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 3;
            this.ribbonBar1.Text = "Operation";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveClose.Image = global::NortaLor.Properties.Resources.Save_32;
            this.btnSaveClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSaveClose.SubItemsExpandWidth = 14;
            this.btnSaveClose.Text = "Save && Close";
            this.btnSaveClose.Tooltip = "Save && Close";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSaveAppt,
            this.btnClose,
            this.btnDelAppt});
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSaveAppt
            // 
            this.btnSaveAppt.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveAppt.Image = global::NortaLor.Properties.Resources.Save;
            this.btnSaveAppt.ImagePaddingVertical = 3;
            this.btnSaveAppt.Name = "btnSaveAppt";
            this.btnSaveAppt.Text = "Save";
            this.btnSaveAppt.Click += new System.EventHandler(this.btnSaveAppt_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose.Image = global::NortaLor.Properties.Resources.remove;
            this.btnClose.ImagePaddingVertical = 3;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Tooltip = "Close window";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelAppt
            // 
            this.btnDelAppt.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelAppt.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDelAppt.ImagePaddingVertical = 3;
            this.btnDelAppt.Name = "btnDelAppt";
            this.btnDelAppt.Text = "Delete";
            this.btnDelAppt.Tooltip = "Delete appointment";
            this.btnDelAppt.Click += new System.EventHandler(this.btnDelAppt_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Name = "columnHeader1";
            this.columnHeader1.Text = "Users to share with...";
            this.columnHeader1.Width.Absolute = 150;
            this.columnHeader1.Width.AutoSize = true;
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnForward});
            this.itemContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnForward
            // 
            this.btnForward.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnForward.Enabled = false;
            this.btnForward.Image = global::NortaLor.Properties.Resources.Forward;
            this.btnForward.Name = "btnForward";
            this.btnForward.Text = "Forward";
            this.btnForward.Tooltip = "Forward this item to someone else as an iCalendar.";
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.LeftToRight;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.elementHost1);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.expandablePanel1.ExpandOnTitleClick = true;
            this.expandablePanel1.HideControlsWhenCollapsed = true;
            this.expandablePanel1.Location = new System.Drawing.Point(845, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(204, 501);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 2;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Contact Panel";
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 26);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(204, 475);
            this.elementHost1.TabIndex = 13;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.v_ContactPanel1;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(842, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 501);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // CRM_Object
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.expandablePanel1);
            this.Name = "CRM_Object";
            this.Size = new System.Drawing.Size(1049, 501);
            this.Load += new System.EventHandler(this.CRM_Object_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonBar3.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ButtonItem btnForward;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar3;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.RibbonBar rbCalendar;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private DevComponents.DotNetBar.ButtonItem btnRecurr;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnSaveClose;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ButtonItem btnClose;
        private DevComponents.DotNetBar.ButtonItem btnDelAppt;
        private DevComponents.DotNetBar.LabelItem lblCreated;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.LabelItem lblUpdated;
        private DevComponents.DotNetBar.TextBoxItem txtTags;
        private DevComponents.DotNetBar.ButtonItem btnSaveAppt;
        private System.Windows.Forms.Panel pnlSpecial;
        private DevComponents.DotNetBar.RibbonBar rbInvites;
        private DevComponents.DotNetBar.ButtonItem btnInvite;
        private MiscCode_ComboBox cboCompany;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.AdvTree.ColumnHeader columnHeader1;
        private DevComponents.DotNetBar.ItemContainer icShare;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private Library.EntryPack cboShare;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private CRM_Object_Dropdown cboUsers;
        private DevComponents.DotNetBar.ItemContainer icUsers;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private Focus.FAP.CRM.Courses.Views.V_ContactPanel v_ContactPanel1;
        private System.Windows.Forms.Splitter splitter1;
    }
}
