namespace NortaLor
    {
    partial class ProductionStageUnit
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionStageUnit));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.chkQueued = new Library.EntryPack();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.epMemo = new Library.EntryPack();
            this.epUsers = new Library.EntryPack();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.dtExec = new Library.EntryPack();
            this.chkExec = new Library.EntryPack();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.chkQueued2 = new Library.EntryPack();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.tabGen = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.epDescr = new Library.EntryPack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.epMilestones = new Library.EntryPack();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.geEquiv = new Library.TreeRecorder();
            this.ultraTabPageControl4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGen)).BeginInit();
            this.tabGen.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.panelEx3);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(476, 283);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.chkQueued);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(476, 283);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            // 
            // chkQueued
            // 
            this.chkQueued.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkQueued.AutoSizeBox = true;
            this.chkQueued.AutoSort = true;
            this.chkQueued.BackColor = System.Drawing.Color.Transparent;
            this.chkQueued.Canceled = false;
            this.chkQueued.CheckList = false;
            this.chkQueued.Customizable = false;
            this.chkQueued.DataFieldName = "queued";
            this.chkQueued.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkQueued.DataTableName = "";
            this.chkQueued.DecimalPlaces = 2;
            this.chkQueued.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkQueued.EditorLeftMargin = 91;
            this.chkQueued.EditorTopMargin = 15;
            this.chkQueued.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkQueued.FileFilter = "All File (*.*)|*.*";
            this.chkQueued.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkQueued.FinderCriteriaFieldNames = null;
            this.chkQueued.FinderType = EventClasses.FinderPadType.None;
            this.chkQueued.InitialFolder = "C:\\";
            this.chkQueued.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkQueued.Items = new EventClasses.Tupple[0];
            this.chkQueued.Key = null;
            this.chkQueued.LabelText = "Perform only if previous stage is done.";
            this.chkQueued.LabelVisible = false;
            this.chkQueued.ListColumnSortable = false;
            this.chkQueued.ListColumnTitle = "";
            this.chkQueued.Location = new System.Drawing.Point(3, 7);
            this.chkQueued.LookupAutoSearchFields = new string[0];
            this.chkQueued.LookupCanCreate = false;
            this.chkQueued.LookupField1 = "";
            this.chkQueued.LookupField2 = "";
            this.chkQueued.LookupFilter = "";
            this.chkQueued.LookupOtherFields = null;
            this.chkQueued.LookupTable = "";
            this.chkQueued.MaximumLength = 50;
            this.chkQueued.MultiLineText = false;
            this.chkQueued.Name = "chkQueued";
            this.chkQueued.NumericMask = "";
            this.chkQueued.NumericMaximum = ((long)(2147483647));
            this.chkQueued.NumericMinimum = ((long)(-2147483647));
            this.chkQueued.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkQueued.Orientation = Library.Orientation.Horizontal;
            this.chkQueued.ReadOnly = false;
            this.chkQueued.SelectedIndex = -1;
            this.chkQueued.Size = new System.Drawing.Size(462, 21);
            this.chkQueued.TabIndex = 1;
            this.chkQueued.TooltipText = "";
            this.chkQueued.Value = "False";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.panelEx4);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(476, 283);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.epMemo);
            this.panelEx4.Controls.Add(this.epUsers);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(476, 283);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // epMemo
            // 
            this.epMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.epMemo.AutoSizeBox = true;
            this.epMemo.AutoSort = true;
            this.epMemo.BackColor = System.Drawing.Color.Transparent;
            this.epMemo.Canceled = false;
            this.epMemo.CheckList = false;
            this.epMemo.Customizable = false;
            this.epMemo.DataFieldName = "memo";
            this.epMemo.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.epMemo.DataTableName = "";
            this.epMemo.DecimalPlaces = 2;
            this.epMemo.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.epMemo.EditorLeftMargin = 91;
            this.epMemo.EditorTopMargin = 15;
            this.epMemo.FieldType = InputPrompt.EntryType.Text;
            this.epMemo.FileFilter = "All File (*.*)|*.*";
            this.epMemo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.epMemo.FinderCriteriaFieldNames = null;
            this.epMemo.FinderType = EventClasses.FinderPadType.None;
            this.epMemo.InitialFolder = "C:\\";
            this.epMemo.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.epMemo.Items = new EventClasses.Tupple[0];
            this.epMemo.Key = null;
            this.epMemo.LabelText = "Task Memo:";
            this.epMemo.LabelVisible = true;
            this.epMemo.ListColumnSortable = false;
            this.epMemo.ListColumnTitle = "";
            this.epMemo.Location = new System.Drawing.Point(3, 34);
            this.epMemo.LookupAutoSearchFields = new string[0];
            this.epMemo.LookupCanCreate = false;
            this.epMemo.LookupField1 = "";
            this.epMemo.LookupField2 = "";
            this.epMemo.LookupFilter = "";
            this.epMemo.LookupOtherFields = null;
            this.epMemo.LookupTable = "";
            this.epMemo.MaximumLength = 255;
            this.epMemo.MultiLineText = true;
            this.epMemo.Name = "epMemo";
            this.epMemo.NumericMask = "";
            this.epMemo.NumericMaximum = ((long)(2147483647));
            this.epMemo.NumericMinimum = ((long)(-2147483647));
            this.epMemo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epMemo.Orientation = Library.Orientation.Horizontal;
            this.epMemo.ReadOnly = false;
            this.epMemo.SelectedIndex = -1;
            this.epMemo.Size = new System.Drawing.Size(470, 250);
            this.epMemo.TabIndex = 2;
            this.epMemo.TooltipText = "";
            this.epMemo.Value = "";
            // 
            // epUsers
            // 
            this.epUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.epUsers.AutoSizeBox = true;
            this.epUsers.AutoSort = true;
            this.epUsers.BackColor = System.Drawing.Color.Transparent;
            this.epUsers.Canceled = false;
            this.epUsers.CheckList = false;
            this.epUsers.Customizable = false;
            this.epUsers.DataFieldName = "users";
            this.epUsers.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.epUsers.DataTableName = "";
            this.epUsers.DecimalPlaces = 2;
            this.epUsers.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.epUsers.EditorLeftMargin = 91;
            this.epUsers.EditorTopMargin = 15;
            this.epUsers.FieldType = InputPrompt.EntryType.ComboBox;
            this.epUsers.FileFilter = "All File (*.*)|*.*";
            this.epUsers.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.epUsers.FinderCriteriaFieldNames = null;
            this.epUsers.FinderType = EventClasses.FinderPadType.None;
            this.epUsers.InitialFolder = "C:\\";
            this.epUsers.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.epUsers.Items = new EventClasses.Tupple[0];
            this.epUsers.Key = null;
            this.epUsers.LabelText = "Authorized users";
            this.epUsers.LabelVisible = true;
            this.epUsers.ListColumnSortable = false;
            this.epUsers.ListColumnTitle = "";
            this.epUsers.Location = new System.Drawing.Point(3, 7);
            this.epUsers.LookupAutoSearchFields = new string[0];
            this.epUsers.LookupCanCreate = false;
            this.epUsers.LookupField1 = "";
            this.epUsers.LookupField2 = "";
            this.epUsers.LookupFilter = "";
            this.epUsers.LookupOtherFields = null;
            this.epUsers.LookupTable = "";
            this.epUsers.MaximumLength = 50;
            this.epUsers.MultiLineText = false;
            this.epUsers.Name = "epUsers";
            this.epUsers.NumericMask = "";
            this.epUsers.NumericMaximum = ((long)(2147483647));
            this.epUsers.NumericMinimum = ((long)(-2147483647));
            this.epUsers.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epUsers.Orientation = Library.Orientation.Horizontal;
            this.epUsers.ReadOnly = false;
            this.epUsers.SelectedIndex = -1;
            this.epUsers.Size = new System.Drawing.Size(470, 21);
            this.epUsers.TabIndex = 1;
            this.epUsers.TooltipText = "";
            this.epUsers.Value = "";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.panelEx5);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(476, 283);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.dtExec);
            this.panelEx5.Controls.Add(this.chkExec);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(476, 283);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 1;
            // 
            // dtExec
            // 
            this.dtExec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtExec.AutoSizeBox = true;
            this.dtExec.AutoSort = true;
            this.dtExec.BackColor = System.Drawing.Color.Transparent;
            this.dtExec.Canceled = false;
            this.dtExec.CheckList = false;
            this.dtExec.Customizable = false;
            this.dtExec.DataFieldName = "date";
            this.dtExec.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.dtExec.DataTableName = "";
            this.dtExec.DecimalPlaces = 2;
            this.dtExec.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.dtExec.EditorLeftMargin = 91;
            this.dtExec.EditorTopMargin = 15;
            this.dtExec.Enabled = false;
            this.dtExec.FieldType = InputPrompt.EntryType.Date;
            this.dtExec.FileFilter = "All File (*.*)|*.*";
            this.dtExec.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.dtExec.FinderCriteriaFieldNames = null;
            this.dtExec.FinderType = EventClasses.FinderPadType.None;
            this.dtExec.InitialFolder = "C:\\";
            this.dtExec.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.dtExec.Items = new EventClasses.Tupple[0];
            this.dtExec.Key = null;
            this.dtExec.LabelText = "Date executed:";
            this.dtExec.LabelVisible = true;
            this.dtExec.ListColumnSortable = false;
            this.dtExec.ListColumnTitle = "";
            this.dtExec.Location = new System.Drawing.Point(3, 34);
            this.dtExec.LookupAutoSearchFields = new string[0];
            this.dtExec.LookupCanCreate = false;
            this.dtExec.LookupField1 = "";
            this.dtExec.LookupField2 = "";
            this.dtExec.LookupFilter = "";
            this.dtExec.LookupOtherFields = null;
            this.dtExec.LookupTable = "";
            this.dtExec.MaximumLength = 50;
            this.dtExec.MultiLineText = false;
            this.dtExec.Name = "dtExec";
            this.dtExec.NumericMask = "";
            this.dtExec.NumericMaximum = ((long)(2147483647));
            this.dtExec.NumericMinimum = ((long)(-2147483647));
            this.dtExec.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.dtExec.Orientation = Library.Orientation.Horizontal;
            this.dtExec.ReadOnly = false;
            this.dtExec.SelectedIndex = -1;
            this.dtExec.Size = new System.Drawing.Size(470, 21);
            this.dtExec.TabIndex = 2;
            this.dtExec.TooltipText = "";
            this.dtExec.Value = "0";
            // 
            // chkExec
            // 
            this.chkExec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExec.AutoSizeBox = true;
            this.chkExec.AutoSort = true;
            this.chkExec.BackColor = System.Drawing.Color.Transparent;
            this.chkExec.Canceled = false;
            this.chkExec.CheckList = false;
            this.chkExec.Customizable = false;
            this.chkExec.DataFieldName = "done";
            this.chkExec.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkExec.DataTableName = "";
            this.chkExec.DecimalPlaces = 2;
            this.chkExec.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkExec.EditorLeftMargin = 91;
            this.chkExec.EditorTopMargin = 15;
            this.chkExec.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkExec.FileFilter = "All File (*.*)|*.*";
            this.chkExec.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkExec.FinderCriteriaFieldNames = null;
            this.chkExec.FinderType = EventClasses.FinderPadType.None;
            this.chkExec.InitialFolder = "C:\\";
            this.chkExec.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkExec.Items = new EventClasses.Tupple[0];
            this.chkExec.Key = null;
            this.chkExec.LabelText = "Task was executed:";
            this.chkExec.LabelVisible = false;
            this.chkExec.ListColumnSortable = false;
            this.chkExec.ListColumnTitle = "";
            this.chkExec.Location = new System.Drawing.Point(3, 7);
            this.chkExec.LookupAutoSearchFields = new string[0];
            this.chkExec.LookupCanCreate = false;
            this.chkExec.LookupField1 = "";
            this.chkExec.LookupField2 = "";
            this.chkExec.LookupFilter = "";
            this.chkExec.LookupOtherFields = null;
            this.chkExec.LookupTable = "";
            this.chkExec.MaximumLength = 50;
            this.chkExec.MultiLineText = false;
            this.chkExec.Name = "chkExec";
            this.chkExec.NumericMask = "";
            this.chkExec.NumericMaximum = ((long)(2147483647));
            this.chkExec.NumericMinimum = ((long)(-2147483647));
            this.chkExec.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkExec.Orientation = Library.Orientation.Horizontal;
            this.chkExec.ReadOnly = true;
            this.chkExec.SelectedIndex = -1;
            this.chkExec.Size = new System.Drawing.Size(462, 21);
            this.chkExec.TabIndex = 1;
            this.chkExec.TooltipText = "";
            this.chkExec.Value = "False";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.panelEx6);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(476, 283);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.chkQueued2);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(476, 283);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 1;
            // 
            // chkQueued2
            // 
            this.chkQueued2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkQueued2.AutoSizeBox = true;
            this.chkQueued2.AutoSort = true;
            this.chkQueued2.BackColor = System.Drawing.Color.Transparent;
            this.chkQueued2.Canceled = false;
            this.chkQueued2.CheckList = false;
            this.chkQueued2.Customizable = false;
            this.chkQueued2.DataFieldName = "";
            this.chkQueued2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkQueued2.DataTableName = "";
            this.chkQueued2.DecimalPlaces = 2;
            this.chkQueued2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkQueued2.EditorLeftMargin = 91;
            this.chkQueued2.EditorTopMargin = 15;
            this.chkQueued2.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkQueued2.FileFilter = "All File (*.*)|*.*";
            this.chkQueued2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkQueued2.FinderCriteriaFieldNames = null;
            this.chkQueued2.FinderType = EventClasses.FinderPadType.None;
            this.chkQueued2.InitialFolder = "C:\\";
            this.chkQueued2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkQueued2.Items = new EventClasses.Tupple[0];
            this.chkQueued2.Key = null;
            this.chkQueued2.LabelText = "Perform only if previous stage is done.";
            this.chkQueued2.LabelVisible = false;
            this.chkQueued2.ListColumnSortable = false;
            this.chkQueued2.ListColumnTitle = "";
            this.chkQueued2.Location = new System.Drawing.Point(3, 7);
            this.chkQueued2.LookupAutoSearchFields = new string[0];
            this.chkQueued2.LookupCanCreate = false;
            this.chkQueued2.LookupField1 = "";
            this.chkQueued2.LookupField2 = "";
            this.chkQueued2.LookupFilter = "";
            this.chkQueued2.LookupOtherFields = null;
            this.chkQueued2.LookupTable = "";
            this.chkQueued2.MaximumLength = 50;
            this.chkQueued2.MultiLineText = false;
            this.chkQueued2.Name = "chkQueued2";
            this.chkQueued2.NumericMask = "";
            this.chkQueued2.NumericMaximum = ((long)(2147483647));
            this.chkQueued2.NumericMinimum = ((long)(-2147483647));
            this.chkQueued2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkQueued2.Orientation = Library.Orientation.Horizontal;
            this.chkQueued2.ReadOnly = true;
            this.chkQueued2.SelectedIndex = -1;
            this.chkQueued2.Size = new System.Drawing.Size(462, 21);
            this.chkQueued2.TabIndex = 1;
            this.chkQueued2.TooltipText = "";
            this.chkQueued2.Value = "False";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panelEx2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(485, 345);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.tabGen);
            this.panelEx2.Controls.Add(this.epDescr);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(485, 345);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // tabGen
            // 
            this.tabGen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabGen.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabGen.Controls.Add(this.ultraTabPageControl4);
            this.tabGen.Controls.Add(this.ultraTabPageControl5);
            this.tabGen.Controls.Add(this.ultraTabPageControl6);
            this.tabGen.Controls.Add(this.ultraTabPageControl7);
            this.tabGen.Location = new System.Drawing.Point(3, 59);
            this.tabGen.Name = "tabGen";
            this.tabGen.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabGen.Size = new System.Drawing.Size(476, 283);
            this.tabGen.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabGen.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl5;
            ultraTab2.Text = "tab2";
            ultraTab3.TabPage = this.ultraTabPageControl6;
            ultraTab3.Text = "tab3";
            ultraTab4.TabPage = this.ultraTabPageControl7;
            ultraTab4.Text = "tab4";
            this.tabGen.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tabGen.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(476, 283);
            // 
            // epDescr
            // 
            this.epDescr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.epDescr.AutoSizeBox = true;
            this.epDescr.AutoSort = true;
            this.epDescr.BackColor = System.Drawing.Color.Transparent;
            this.epDescr.Canceled = false;
            this.epDescr.CheckList = false;
            this.epDescr.Customizable = false;
            this.epDescr.DataFieldName = "title";
            this.epDescr.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.epDescr.DataTableName = "";
            this.epDescr.DecimalPlaces = 2;
            this.epDescr.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.epDescr.EditorLeftMargin = 91;
            this.epDescr.EditorTopMargin = 15;
            this.epDescr.FieldType = InputPrompt.EntryType.Text;
            this.epDescr.FileFilter = "All File (*.*)|*.*";
            this.epDescr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.epDescr.FinderCriteriaFieldNames = null;
            this.epDescr.FinderType = EventClasses.FinderPadType.None;
            this.epDescr.InitialFolder = "C:\\";
            this.epDescr.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.epDescr.Items = new EventClasses.Tupple[0];
            this.epDescr.Key = null;
            this.epDescr.LabelText = "Description";
            this.epDescr.LabelVisible = true;
            this.epDescr.ListColumnSortable = false;
            this.epDescr.ListColumnTitle = "";
            this.epDescr.Location = new System.Drawing.Point(6, 6);
            this.epDescr.LookupAutoSearchFields = new string[0];
            this.epDescr.LookupCanCreate = false;
            this.epDescr.LookupField1 = "";
            this.epDescr.LookupField2 = "";
            this.epDescr.LookupFilter = "";
            this.epDescr.LookupOtherFields = null;
            this.epDescr.LookupTable = "";
            this.epDescr.MaximumLength = 255;
            this.epDescr.MultiLineText = true;
            this.epDescr.Name = "epDescr";
            this.epDescr.NumericMask = "";
            this.epDescr.NumericMaximum = ((long)(2147483647));
            this.epDescr.NumericMinimum = ((long)(-2147483647));
            this.epDescr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epDescr.Orientation = Library.Orientation.Horizontal;
            this.epDescr.ReadOnly = false;
            this.epDescr.SelectedIndex = -1;
            this.epDescr.Size = new System.Drawing.Size(470, 52);
            this.epDescr.TabIndex = 0;
            this.epDescr.TooltipText = "";
            this.epDescr.Value = "";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panelEx1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(485, 345);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.epMilestones);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(485, 345);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // epMilestones
            // 
            this.epMilestones.AutoSizeBox = true;
            this.epMilestones.AutoSort = true;
            this.epMilestones.BackColor = System.Drawing.Color.Transparent;
            this.epMilestones.Canceled = false;
            this.epMilestones.CheckList = true;
            this.epMilestones.Customizable = false;
            this.epMilestones.DataFieldName = "track";
            this.epMilestones.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.epMilestones.DataTableName = "";
            this.epMilestones.DecimalPlaces = 2;
            this.epMilestones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.epMilestones.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.epMilestones.EditorLeftMargin = 91;
            this.epMilestones.EditorTopMargin = 15;
            this.epMilestones.FieldType = InputPrompt.EntryType.ListBox;
            this.epMilestones.FileFilter = "All File (*.*)|*.*";
            this.epMilestones.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.epMilestones.FinderCriteriaFieldNames = null;
            this.epMilestones.FinderType = EventClasses.FinderPadType.None;
            this.epMilestones.InitialFolder = "C:\\";
            this.epMilestones.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.epMilestones.Items = new EventClasses.Tupple[0];
            this.epMilestones.Key = null;
            this.epMilestones.LabelText = "Entry Field:";
            this.epMilestones.LabelVisible = false;
            this.epMilestones.ListColumnSortable = false;
            this.epMilestones.ListColumnTitle = "Milestones";
            this.epMilestones.Location = new System.Drawing.Point(0, 0);
            this.epMilestones.LookupAutoSearchFields = new string[0];
            this.epMilestones.LookupCanCreate = false;
            this.epMilestones.LookupField1 = "";
            this.epMilestones.LookupField2 = "";
            this.epMilestones.LookupFilter = "";
            this.epMilestones.LookupOtherFields = null;
            this.epMilestones.LookupTable = "";
            this.epMilestones.MaximumLength = 50;
            this.epMilestones.MultiLineText = false;
            this.epMilestones.Name = "epMilestones";
            this.epMilestones.NumericMask = "";
            this.epMilestones.NumericMaximum = ((long)(2147483647));
            this.epMilestones.NumericMinimum = ((long)(-2147483647));
            this.epMilestones.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epMilestones.Orientation = Library.Orientation.Horizontal;
            this.epMilestones.ReadOnly = false;
            this.epMilestones.SelectedIndex = -1;
            this.epMilestones.Size = new System.Drawing.Size(485, 345);
            this.epMilestones.TabIndex = 0;
            this.epMilestones.TooltipText = "";
            this.epMilestones.Value = "";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.geEquiv);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(485, 345);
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
            this.ultraTabControl1.Size = new System.Drawing.Size(487, 368);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.ultraTabControl1.TabIndex = 7;
            ultraTab5.TabPage = this.ultraTabPageControl1;
            ultraTab5.Text = "General";
            ultraTab6.TabPage = this.ultraTabPageControl2;
            ultraTab6.Text = "Milestones";
            ultraTab7.TabPage = this.ultraTabPageControl3;
            ultraTab7.Text = "Equivalent Tasks";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(485, 345);
            // 
            // geEquiv
            // 
            this.geEquiv.AnchorPoint = new System.Drawing.Point(0, 0);
            this.geEquiv.BackColor = System.Drawing.Color.Transparent;
            this.geEquiv.CancelButtonVisible = false;
            this.geEquiv.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.ComboBox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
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
            columnHeader1.Text = "Schedule";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.ComboBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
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
            columnHeader2.Text = "Task";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            this.geEquiv.ColumnHeaders = new EventClasses.ColumnHeader[] {
            columnHeader1,
            columnHeader2};
            this.geEquiv.ColumnsVisible = true;
            this.geEquiv.Cursor = System.Windows.Forms.Cursors.Default;
            this.geEquiv.DataSource = null;
            this.geEquiv.DataTable = "Prod_Areas";
            this.geEquiv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geEquiv.DragDropEnabled = false;
            this.geEquiv.DragDropFreely = false;
            this.geEquiv.EnableRowDelete = false;
            this.geEquiv.EnableRowInsert = false;
            this.geEquiv.FooterHeight = 0;
            this.geEquiv.FooterVisible = false;
            this.geEquiv.HeaderHeight = 22;
            this.geEquiv.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.geEquiv.HorizontalScrollVisible = true;
            this.geEquiv.Location = new System.Drawing.Point(0, 0);
            this.geEquiv.MinimumHeight = 0;
            this.geEquiv.Name = "geEquiv";
            this.geEquiv.ParentGrandGrandKey = null;
            this.geEquiv.ParentGrandKey = null;
            this.geEquiv.ParentKey = null;
            this.geEquiv.PrimaryKey = "";
            this.geEquiv.RowCount = 1;
            this.geEquiv.RowHeight = 20;
            this.geEquiv.SecondaryKey = "";
            this.geEquiv.Size = new System.Drawing.Size(485, 345);
            this.geEquiv.TabIndex = 3;
            this.geEquiv.Title = "Title Bar";
            this.geEquiv.TitleBarVisible = false;
            this.geEquiv.UseLineEditor = false;
            this.geEquiv.VerticalScrollVisible = true;
            // 
            // ProductionStageUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraTabControl1);
            this.Name = "ProductionStageUnit";
            this.Size = new System.Drawing.Size(487, 368);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGen)).EndInit();
            this.tabGen.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

            }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Library.EntryPack epDescr;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabGen;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Library.EntryPack chkQueued;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Library.EntryPack epUsers;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Library.EntryPack epMemo;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private Library.EntryPack dtExec;
        private Library.EntryPack chkExec;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private Library.EntryPack chkQueued2;
        private Library.EntryPack epMilestones;
        private Library.TreeRecorder geEquiv;
        }
    }
