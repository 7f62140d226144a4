namespace NortaLor
{
    partial class ProductionAppointment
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionAppointment));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.prodn_CostCode_Selector1 = new NortaLor.Prodn_CostCode_Selector();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.listDays = new System.Windows.Forms.ListBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlRecurr = new System.Windows.Forms.Panel();
            this.txtRecurr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSingle = new System.Windows.Forms.Panel();
            this.pnlAppt = new System.Windows.Forms.Panel();
            this.txtEndT = new Library.EntryPack();
            this.chkAllDay = new Library.EntryPack();
            this.txtStartT = new Library.EntryPack();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtEnd = new Library.EntryPack();
            this.txtStart = new Library.EntryPack();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.txtLocation = new Library.EntryPack();
            this.txtSubject = new Library.EntryPack();
            this.ribbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.btnRecurr = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnSaveAppt = new DevComponents.DotNetBar.ButtonItem();
            this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.btnClose = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelAppt = new DevComponents.DotNetBar.ButtonItem();
            this.btnForward = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.pnlRecurr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecurr)).BeginInit();
            this.pnlSingle.SuspendLayout();
            this.pnlAppt.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.ribbonControl1.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtDescription);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(640, 198);
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescription.Location = new System.Drawing.Point(8, 9);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(626, 182);
            this.txtDescription.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.prodn_CostCode_Selector1);
            this.ultraTabPageControl2.Controls.Add(this.btnOk);
            this.ultraTabPageControl2.Controls.Add(this.listDays);
            this.ultraTabPageControl2.Controls.Add(this.labelX5);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(640, 198);
            // 
            // prodn_CostCode_Selector1
            // 
            this.prodn_CostCode_Selector1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prodn_CostCode_Selector1.BackColor = System.Drawing.Color.Transparent;
            this.prodn_CostCode_Selector1.Location = new System.Drawing.Point(188, 1);
            this.prodn_CostCode_Selector1.Name = "prodn_CostCode_Selector1";
            this.prodn_CostCode_Selector1.Size = new System.Drawing.Size(449, 53);
            this.prodn_CostCode_Selector1.TabIndex = 9;
            this.prodn_CostCode_Selector1.Value = "";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Location = new System.Drawing.Point(190, 153);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(150, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Ok, save days completed";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // listDays
            // 
            this.listDays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listDays.FormattingEnabled = true;
            this.listDays.IntegralHeight = false;
            this.listDays.Location = new System.Drawing.Point(12, 20);
            this.listDays.Name = "listDays";
            this.listDays.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listDays.Size = new System.Drawing.Size(172, 156);
            this.listDays.TabIndex = 7;
            this.listDays.SelectedIndexChanged += new System.EventHandler(this.listDays_SelectedIndexChanged);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(12, 3);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(114, 15);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "select days completed:";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.ultraTabControl1);
            this.panelEx1.Controls.Add(this.pnlRecurr);
            this.panelEx1.Controls.Add(this.pnlSingle);
            this.panelEx1.Controls.Add(this.pnlHead);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(5, 147);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(644, 363);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 139);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(644, 224);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl1.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Description";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Action";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(640, 198);
            // 
            // pnlRecurr
            // 
            this.pnlRecurr.Controls.Add(this.txtRecurr);
            this.pnlRecurr.Controls.Add(this.ultraLabel1);
            this.pnlRecurr.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRecurr.Location = new System.Drawing.Point(0, 112);
            this.pnlRecurr.Name = "pnlRecurr";
            this.pnlRecurr.Size = new System.Drawing.Size(644, 27);
            this.pnlRecurr.TabIndex = 2;
            this.pnlRecurr.Visible = false;
            // 
            // txtRecurr
            // 
            this.txtRecurr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.txtRecurr.Appearance = appearance1;
            this.txtRecurr.AutoSize = false;
            this.txtRecurr.BackColor = System.Drawing.Color.Transparent;
            this.txtRecurr.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtRecurr.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.txtRecurr.Location = new System.Drawing.Point(75, 5);
            this.txtRecurr.Name = "txtRecurr";
            this.txtRecurr.ReadOnly = true;
            this.txtRecurr.Size = new System.Drawing.Size(563, 17);
            this.txtRecurr.TabIndex = 1;
            this.txtRecurr.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.txtRecurr.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            appearance2.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Recurrence:";
            // 
            // pnlSingle
            // 
            this.pnlSingle.Controls.Add(this.pnlAppt);
            this.pnlSingle.Controls.Add(this.panel2);
            this.pnlSingle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSingle.Location = new System.Drawing.Point(0, 59);
            this.pnlSingle.Name = "pnlSingle";
            this.pnlSingle.Size = new System.Drawing.Size(644, 53);
            this.pnlSingle.TabIndex = 1;
            // 
            // pnlAppt
            // 
            this.pnlAppt.Controls.Add(this.txtEndT);
            this.pnlAppt.Controls.Add(this.chkAllDay);
            this.pnlAppt.Controls.Add(this.txtStartT);
            this.pnlAppt.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAppt.Location = new System.Drawing.Point(261, 0);
            this.pnlAppt.Name = "pnlAppt";
            this.pnlAppt.Size = new System.Drawing.Size(181, 53);
            this.pnlAppt.TabIndex = 1;
            // 
            // txtEndT
            // 
            this.txtEndT.AutoSizeBox = true;
            this.txtEndT.AutoSort = true;
            this.txtEndT.BackColor = System.Drawing.Color.Transparent;
            this.txtEndT.Canceled = false;
            this.txtEndT.CheckList = false;
            this.txtEndT.Customizable = false;
            this.txtEndT.DataFieldName = "";
            this.txtEndT.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtEndT.DataTableName = "";
            this.txtEndT.DecimalPlaces = 2;
            this.txtEndT.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtEndT.EditorLeftMargin = 91;
            this.txtEndT.EditorTopMargin = 15;
            this.txtEndT.FieldType = InputPrompt.EntryType.Time;
            this.txtEndT.FileFilter = "All File (*.*)|*.*";
            this.txtEndT.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtEndT.FinderCriteriaFieldNames = null;
            this.txtEndT.FinderType = EventClasses.FinderPadType.None;
            this.txtEndT.ForeColor = System.Drawing.Color.Navy;
            this.txtEndT.InitialFolder = "C:\\";
            this.txtEndT.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtEndT.Items = new EventClasses.Tupple[0];
            this.txtEndT.Key = null;
            this.txtEndT.LabelText = "End Time";
            this.txtEndT.LabelVisible = false;
            this.txtEndT.ListColumnSortable = false;
            this.txtEndT.ListColumnTitle = "";
            this.txtEndT.ListColumnWidth = 0;
            this.txtEndT.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEndT.ListItemImage")));
            this.txtEndT.ListOnlyView = false;
            this.txtEndT.Location = new System.Drawing.Point(3, 27);
            this.txtEndT.LookupAutoSearchFields = new string[0];
            this.txtEndT.LookupCanCreate = false;
            this.txtEndT.LookupField1 = "";
            this.txtEndT.LookupField2 = "";
            this.txtEndT.LookupFilter = "";
            this.txtEndT.LookupOtherFields = null;
            this.txtEndT.LookupTable = "";
            this.txtEndT.MaximumLength = 5000;
            this.txtEndT.MultiLineText = false;
            this.txtEndT.Name = "txtEndT";
            this.txtEndT.NumericMask = "";
            this.txtEndT.NumericMaximum = ((long)(2147483647));
            this.txtEndT.NumericMinimum = ((long)(-2147483647));
            this.txtEndT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEndT.Orientation = Library.Orientation.Horizontal;
            this.txtEndT.ReadOnly = false;
            this.txtEndT.SelectedIndex = -1;
            this.txtEndT.Size = new System.Drawing.Size(55, 21);
            this.txtEndT.TabIndex = 1;
            this.txtEndT.TooltipText = "";
            this.txtEndT.TreeItems = null;
            this.txtEndT.Value = "17:30";
            // 
            // chkAllDay
            // 
            this.chkAllDay.AutoSizeBox = true;
            this.chkAllDay.AutoSort = true;
            this.chkAllDay.BackColor = System.Drawing.Color.Transparent;
            this.chkAllDay.Canceled = false;
            this.chkAllDay.CheckList = false;
            this.chkAllDay.Customizable = false;
            this.chkAllDay.DataFieldName = "";
            this.chkAllDay.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.chkAllDay.DataTableName = "";
            this.chkAllDay.DecimalPlaces = 2;
            this.chkAllDay.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkAllDay.EditorLeftMargin = 91;
            this.chkAllDay.EditorTopMargin = 15;
            this.chkAllDay.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkAllDay.FileFilter = "All File (*.*)|*.*";
            this.chkAllDay.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkAllDay.FinderCriteriaFieldNames = null;
            this.chkAllDay.FinderType = EventClasses.FinderPadType.None;
            this.chkAllDay.ForeColor = System.Drawing.Color.Navy;
            this.chkAllDay.InitialFolder = "C:\\";
            this.chkAllDay.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.chkAllDay.Items = new EventClasses.Tupple[0];
            this.chkAllDay.Key = null;
            this.chkAllDay.LabelText = "All day event";
            this.chkAllDay.LabelVisible = false;
            this.chkAllDay.ListColumnSortable = false;
            this.chkAllDay.ListColumnTitle = "";
            this.chkAllDay.ListColumnWidth = 0;
            this.chkAllDay.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkAllDay.ListItemImage")));
            this.chkAllDay.ListOnlyView = false;
            this.chkAllDay.Location = new System.Drawing.Point(64, 0);
            this.chkAllDay.LookupAutoSearchFields = new string[0];
            this.chkAllDay.LookupCanCreate = false;
            this.chkAllDay.LookupField1 = "";
            this.chkAllDay.LookupField2 = "";
            this.chkAllDay.LookupFilter = "";
            this.chkAllDay.LookupOtherFields = null;
            this.chkAllDay.LookupTable = "";
            this.chkAllDay.MaximumLength = 5000;
            this.chkAllDay.MultiLineText = false;
            this.chkAllDay.Name = "chkAllDay";
            this.chkAllDay.NumericMask = "";
            this.chkAllDay.NumericMaximum = ((long)(2147483647));
            this.chkAllDay.NumericMinimum = ((long)(-2147483647));
            this.chkAllDay.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkAllDay.Orientation = Library.Orientation.Horizontal;
            this.chkAllDay.ReadOnly = false;
            this.chkAllDay.SelectedIndex = -1;
            this.chkAllDay.Size = new System.Drawing.Size(108, 21);
            this.chkAllDay.TabIndex = 2;
            this.chkAllDay.TooltipText = "";
            this.chkAllDay.TreeItems = null;
            this.chkAllDay.Value = "False";
            // 
            // txtStartT
            // 
            this.txtStartT.AutoSizeBox = true;
            this.txtStartT.AutoSort = true;
            this.txtStartT.BackColor = System.Drawing.Color.Transparent;
            this.txtStartT.Canceled = false;
            this.txtStartT.CheckList = false;
            this.txtStartT.Customizable = false;
            this.txtStartT.DataFieldName = "";
            this.txtStartT.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtStartT.DataTableName = "";
            this.txtStartT.DecimalPlaces = 2;
            this.txtStartT.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtStartT.EditorLeftMargin = 91;
            this.txtStartT.EditorTopMargin = 15;
            this.txtStartT.FieldType = InputPrompt.EntryType.Time;
            this.txtStartT.FileFilter = "All File (*.*)|*.*";
            this.txtStartT.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtStartT.FinderCriteriaFieldNames = null;
            this.txtStartT.FinderType = EventClasses.FinderPadType.None;
            this.txtStartT.ForeColor = System.Drawing.Color.Navy;
            this.txtStartT.InitialFolder = "C:\\";
            this.txtStartT.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtStartT.Items = new EventClasses.Tupple[0];
            this.txtStartT.Key = null;
            this.txtStartT.LabelText = "Start Time";
            this.txtStartT.LabelVisible = false;
            this.txtStartT.ListColumnSortable = false;
            this.txtStartT.ListColumnTitle = "";
            this.txtStartT.ListColumnWidth = 0;
            this.txtStartT.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtStartT.ListItemImage")));
            this.txtStartT.ListOnlyView = false;
            this.txtStartT.Location = new System.Drawing.Point(3, 0);
            this.txtStartT.LookupAutoSearchFields = new string[0];
            this.txtStartT.LookupCanCreate = false;
            this.txtStartT.LookupField1 = "";
            this.txtStartT.LookupField2 = "";
            this.txtStartT.LookupFilter = "";
            this.txtStartT.LookupOtherFields = null;
            this.txtStartT.LookupTable = "";
            this.txtStartT.MaximumLength = 5000;
            this.txtStartT.MultiLineText = false;
            this.txtStartT.Name = "txtStartT";
            this.txtStartT.NumericMask = "";
            this.txtStartT.NumericMaximum = ((long)(2147483647));
            this.txtStartT.NumericMinimum = ((long)(-2147483647));
            this.txtStartT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtStartT.Orientation = Library.Orientation.Horizontal;
            this.txtStartT.ReadOnly = false;
            this.txtStartT.SelectedIndex = -1;
            this.txtStartT.Size = new System.Drawing.Size(55, 21);
            this.txtStartT.TabIndex = 0;
            this.txtStartT.TooltipText = "";
            this.txtStartT.TreeItems = null;
            this.txtStartT.Value = "09:00";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtEnd);
            this.panel2.Controls.Add(this.txtStart);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(261, 53);
            this.panel2.TabIndex = 0;
            // 
            // txtEnd
            // 
            this.txtEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnd.AutoSizeBox = true;
            this.txtEnd.AutoSort = true;
            this.txtEnd.BackColor = System.Drawing.Color.Transparent;
            this.txtEnd.Canceled = false;
            this.txtEnd.CheckList = false;
            this.txtEnd.Customizable = false;
            this.txtEnd.DataFieldName = "";
            this.txtEnd.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtEnd.DataTableName = "";
            this.txtEnd.DecimalPlaces = 2;
            this.txtEnd.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtEnd.EditorLeftMargin = 70;
            this.txtEnd.EditorTopMargin = 15;
            this.txtEnd.FieldType = InputPrompt.EntryType.Free;
            this.txtEnd.FileFilter = "All File (*.*)|*.*";
            this.txtEnd.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtEnd.FinderCriteriaFieldNames = null;
            this.txtEnd.FinderType = EventClasses.FinderPadType.None;
            this.txtEnd.ForeColor = System.Drawing.Color.Navy;
            this.txtEnd.InitialFolder = "C:\\";
            this.txtEnd.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtEnd.Items = new EventClasses.Tupple[0];
            this.txtEnd.Key = null;
            this.txtEnd.LabelText = "End Time";
            this.txtEnd.LabelVisible = true;
            this.txtEnd.ListColumnSortable = false;
            this.txtEnd.ListColumnTitle = "";
            this.txtEnd.ListColumnWidth = 0;
            this.txtEnd.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEnd.ListItemImage")));
            this.txtEnd.ListOnlyView = false;
            this.txtEnd.Location = new System.Drawing.Point(4, 27);
            this.txtEnd.LookupAutoSearchFields = new string[0];
            this.txtEnd.LookupCanCreate = false;
            this.txtEnd.LookupField1 = "";
            this.txtEnd.LookupField2 = "";
            this.txtEnd.LookupFilter = "";
            this.txtEnd.LookupOtherFields = null;
            this.txtEnd.LookupTable = "";
            this.txtEnd.MaximumLength = 5000;
            this.txtEnd.MultiLineText = false;
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.NumericMask = "";
            this.txtEnd.NumericMaximum = ((long)(2147483647));
            this.txtEnd.NumericMinimum = ((long)(-2147483647));
            this.txtEnd.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEnd.Orientation = Library.Orientation.Horizontal;
            this.txtEnd.ReadOnly = true;
            this.txtEnd.SelectedIndex = -1;
            this.txtEnd.Size = new System.Drawing.Size(254, 21);
            this.txtEnd.TabIndex = 1;
            this.txtEnd.TooltipText = "";
            this.txtEnd.TreeItems = null;
            this.txtEnd.Value = "";
            // 
            // txtStart
            // 
            this.txtStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStart.AutoSizeBox = true;
            this.txtStart.AutoSort = true;
            this.txtStart.BackColor = System.Drawing.Color.Transparent;
            this.txtStart.Canceled = false;
            this.txtStart.CheckList = false;
            this.txtStart.Customizable = false;
            this.txtStart.DataFieldName = "";
            this.txtStart.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtStart.DataTableName = "";
            this.txtStart.DecimalPlaces = 2;
            this.txtStart.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtStart.EditorLeftMargin = 70;
            this.txtStart.EditorTopMargin = 15;
            this.txtStart.FieldType = InputPrompt.EntryType.Free;
            this.txtStart.FileFilter = "All File (*.*)|*.*";
            this.txtStart.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtStart.FinderCriteriaFieldNames = null;
            this.txtStart.FinderType = EventClasses.FinderPadType.None;
            this.txtStart.ForeColor = System.Drawing.Color.Navy;
            this.txtStart.InitialFolder = "C:\\";
            this.txtStart.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtStart.Items = new EventClasses.Tupple[0];
            this.txtStart.Key = null;
            this.txtStart.LabelText = "Start Time";
            this.txtStart.LabelVisible = true;
            this.txtStart.ListColumnSortable = false;
            this.txtStart.ListColumnTitle = "";
            this.txtStart.ListColumnWidth = 0;
            this.txtStart.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtStart.ListItemImage")));
            this.txtStart.ListOnlyView = false;
            this.txtStart.Location = new System.Drawing.Point(3, 0);
            this.txtStart.LookupAutoSearchFields = new string[0];
            this.txtStart.LookupCanCreate = false;
            this.txtStart.LookupField1 = "";
            this.txtStart.LookupField2 = "";
            this.txtStart.LookupFilter = "";
            this.txtStart.LookupOtherFields = null;
            this.txtStart.LookupTable = "";
            this.txtStart.MaximumLength = 5000;
            this.txtStart.MultiLineText = false;
            this.txtStart.Name = "txtStart";
            this.txtStart.NumericMask = "";
            this.txtStart.NumericMaximum = ((long)(2147483647));
            this.txtStart.NumericMinimum = ((long)(-2147483647));
            this.txtStart.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtStart.Orientation = Library.Orientation.Horizontal;
            this.txtStart.ReadOnly = true;
            this.txtStart.SelectedIndex = -1;
            this.txtStart.Size = new System.Drawing.Size(255, 21);
            this.txtStart.TabIndex = 0;
            this.txtStart.TooltipText = "";
            this.txtStart.TreeItems = null;
            this.txtStart.Value = "";
            // 
            // pnlHead
            // 
            this.pnlHead.Controls.Add(this.txtLocation);
            this.pnlHead.Controls.Add(this.txtSubject);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(644, 59);
            this.pnlHead.TabIndex = 0;
            // 
            // txtLocation
            // 
            this.txtLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocation.AutoSizeBox = true;
            this.txtLocation.AutoSort = true;
            this.txtLocation.BackColor = System.Drawing.Color.Transparent;
            this.txtLocation.Canceled = false;
            this.txtLocation.CheckList = false;
            this.txtLocation.Customizable = false;
            this.txtLocation.DataFieldName = "";
            this.txtLocation.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtLocation.DataTableName = "";
            this.txtLocation.DecimalPlaces = 2;
            this.txtLocation.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtLocation.EditorLeftMargin = 70;
            this.txtLocation.EditorTopMargin = 15;
            this.txtLocation.FieldType = InputPrompt.EntryType.Free;
            this.txtLocation.FileFilter = "All File (*.*)|*.*";
            this.txtLocation.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtLocation.FinderCriteriaFieldNames = null;
            this.txtLocation.FinderType = EventClasses.FinderPadType.None;
            this.txtLocation.ForeColor = System.Drawing.Color.Navy;
            this.txtLocation.InitialFolder = "C:\\";
            this.txtLocation.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtLocation.Items = new EventClasses.Tupple[0];
            this.txtLocation.Key = null;
            this.txtLocation.LabelText = "Location";
            this.txtLocation.LabelVisible = true;
            this.txtLocation.ListColumnSortable = false;
            this.txtLocation.ListColumnTitle = "";
            this.txtLocation.ListColumnWidth = 0;
            this.txtLocation.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtLocation.ListItemImage")));
            this.txtLocation.ListOnlyView = false;
            this.txtLocation.Location = new System.Drawing.Point(4, 32);
            this.txtLocation.LookupAutoSearchFields = new string[0];
            this.txtLocation.LookupCanCreate = false;
            this.txtLocation.LookupField1 = "";
            this.txtLocation.LookupField2 = "";
            this.txtLocation.LookupFilter = "";
            this.txtLocation.LookupOtherFields = null;
            this.txtLocation.LookupTable = "";
            this.txtLocation.MaximumLength = 5000;
            this.txtLocation.MultiLineText = false;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.NumericMask = "";
            this.txtLocation.NumericMaximum = ((long)(2147483647));
            this.txtLocation.NumericMinimum = ((long)(-2147483647));
            this.txtLocation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtLocation.Orientation = Library.Orientation.Horizontal;
            this.txtLocation.ReadOnly = true;
            this.txtLocation.SelectedIndex = -1;
            this.txtLocation.Size = new System.Drawing.Size(637, 21);
            this.txtLocation.TabIndex = 1;
            this.txtLocation.TooltipText = "";
            this.txtLocation.TreeItems = null;
            this.txtLocation.Value = "";
            this.txtLocation.ValueChanged += new System.EventHandler(this.txtSubject_ValueChanged);
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.AutoSizeBox = true;
            this.txtSubject.AutoSort = true;
            this.txtSubject.BackColor = System.Drawing.Color.Transparent;
            this.txtSubject.Canceled = false;
            this.txtSubject.CheckList = false;
            this.txtSubject.Customizable = false;
            this.txtSubject.DataFieldName = "";
            this.txtSubject.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtSubject.DataTableName = "";
            this.txtSubject.DecimalPlaces = 2;
            this.txtSubject.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtSubject.EditorLeftMargin = 70;
            this.txtSubject.EditorTopMargin = 15;
            this.txtSubject.FieldType = InputPrompt.EntryType.Free;
            this.txtSubject.FileFilter = "All File (*.*)|*.*";
            this.txtSubject.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtSubject.FinderCriteriaFieldNames = null;
            this.txtSubject.FinderType = EventClasses.FinderPadType.None;
            this.txtSubject.ForeColor = System.Drawing.Color.Navy;
            this.txtSubject.InitialFolder = "C:\\";
            this.txtSubject.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtSubject.Items = new EventClasses.Tupple[0];
            this.txtSubject.Key = null;
            this.txtSubject.LabelText = "Subject";
            this.txtSubject.LabelVisible = true;
            this.txtSubject.ListColumnSortable = false;
            this.txtSubject.ListColumnTitle = "";
            this.txtSubject.ListColumnWidth = 0;
            this.txtSubject.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSubject.ListItemImage")));
            this.txtSubject.ListOnlyView = false;
            this.txtSubject.Location = new System.Drawing.Point(4, 5);
            this.txtSubject.LookupAutoSearchFields = new string[0];
            this.txtSubject.LookupCanCreate = false;
            this.txtSubject.LookupField1 = "";
            this.txtSubject.LookupField2 = "";
            this.txtSubject.LookupFilter = "";
            this.txtSubject.LookupOtherFields = null;
            this.txtSubject.LookupTable = "";
            this.txtSubject.MaximumLength = 5000;
            this.txtSubject.MultiLineText = false;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.NumericMask = "";
            this.txtSubject.NumericMaximum = ((long)(2147483647));
            this.txtSubject.NumericMinimum = ((long)(-2147483647));
            this.txtSubject.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSubject.Orientation = Library.Orientation.Horizontal;
            this.txtSubject.ReadOnly = true;
            this.txtSubject.SelectedIndex = -1;
            this.txtSubject.Size = new System.Drawing.Size(637, 21);
            this.txtSubject.TabIndex = 0;
            this.txtSubject.TooltipText = "";
            this.txtSubject.TreeItems = null;
            this.txtSubject.Value = "";
            this.txtSubject.ValueChanged += new System.EventHandler(this.txtSubject_ValueChanged);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.BackgroundStyle.Class = "";
            this.ribbonControl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl1.CanCustomize = false;
            this.ribbonControl1.CaptionVisible = true;
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItem1});
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControl1.Location = new System.Drawing.Point(5, 1);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonControl1.Size = new System.Drawing.Size(644, 146);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 1;
            this.ribbonControl1.Text = "ribbonControl1";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel1.Controls.Add(this.ribbonBar2);
            this.ribbonPanel1.Controls.Add(this.ribbonBar1);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(644, 88);
            this.ribbonPanel1.Style.Class = "";
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.Class = "";
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.Class = "";
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 1;
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.AutoOverflowEnabled = true;
            this.ribbonBar2.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.BackgroundStyle.Class = "";
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRecurr});
            this.ribbonBar2.Location = new System.Drawing.Point(193, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(76, 85);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar2.TabIndex = 1;
            this.ribbonBar2.Text = "Options";
            this.ribbonBar2.TitleStyle.Class = "";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.Class = "";
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSaveAppt,
            this.btnCopy,
            this.itemContainer5});
            this.ribbonBar1.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(190, 85);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "Actions";
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSaveAppt
            // 
            this.btnSaveAppt.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveAppt.Image = global::NortaLor.Properties.Resources.Save_32;
            this.btnSaveAppt.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSaveAppt.Name = "btnSaveAppt";
            this.btnSaveAppt.SubItemsExpandWidth = 14;
            this.btnSaveAppt.Text = "Save && Close";
            this.btnSaveAppt.Tooltip = "Save && Close";
            this.btnSaveAppt.Click += new System.EventHandler(this.btnSaveAppt_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCopy.Image = global::NortaLor.Properties.Resources.CalendarCopy_32;
            this.btnCopy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.SubItemsExpandWidth = 14;
            this.btnCopy.Text = "Copy to My Calendar";
            this.btnCopy.Tooltip = "Save and Copy to My Calendar";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.Class = "";
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnClose,
            this.btnDelAppt,
            this.btnForward});
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose.Image = global::NortaLor.Properties.Resources.remove;
            this.btnClose.ImagePaddingVertical = 5;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Tooltip = "Close window";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelAppt
            // 
            this.btnDelAppt.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelAppt.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDelAppt.ImagePaddingVertical = 5;
            this.btnDelAppt.Name = "btnDelAppt";
            this.btnDelAppt.Text = "Delete";
            this.btnDelAppt.Tooltip = "Delete appointment";
            this.btnDelAppt.Click += new System.EventHandler(this.btnDelAppt_Click);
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
            // ribbonTabItem1
            // 
            this.ribbonTabItem1.Checked = true;
            this.ribbonTabItem1.Name = "ribbonTabItem1";
            this.ribbonTabItem1.Panel = this.ribbonPanel1;
            this.ribbonTabItem1.Text = "Appointment";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Blue;
            // 
            // ProductionAppointment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 512);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ProductionAppointment";
            this.Text = "Appointment";
            this.Load += new System.EventHandler(this.ProductionAppointment_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.pnlRecurr.ResumeLayout(false);
            this.pnlRecurr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecurr)).EndInit();
            this.pnlSingle.ResumeLayout(false);
            this.pnlAppt.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.ribbonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ListBox listDays;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Prodn_CostCode_Selector prodn_CostCode_Selector1;
        private Library.EntryPack txtSubject;
        private Library.EntryPack txtLocation;
        private System.Windows.Forms.Panel pnlSingle;
        private System.Windows.Forms.Panel panel2;
        private Library.EntryPack txtStart;
        private Library.EntryPack txtEnd;
        private System.Windows.Forms.Panel pnlAppt;
        private Library.EntryPack txtEndT;
        private Library.EntryPack txtStartT;
        private Library.EntryPack chkAllDay;
        private DevComponents.DotNetBar.RibbonControl ribbonControl1;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem1;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.ButtonItem btnRecurr;
        private DevComponents.DotNetBar.ButtonItem btnSaveAppt;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ButtonItem btnClose;
        private DevComponents.DotNetBar.ButtonItem btnDelAppt;
        private DevComponents.DotNetBar.ButtonItem btnForward;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Panel pnlRecurr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRecurr;
    }
}
