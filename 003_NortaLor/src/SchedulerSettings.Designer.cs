namespace NortaLor
{
    partial class SchedulerSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulerSettings));
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboDate = new Library.EntryPack();
            this.chkDel = new Library.EntryPack();
            this.chkDate = new Library.EntryPack();
            this.cboTime = new Library.EntryPack();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtJobTitle = new Library.EntryPack();
            this.chkSysDate = new Library.EntryPack();
            this.mrEmails = new Library.TreeRecorder();
            this.panel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboDate);
            this.panel1.Controls.Add(this.chkDel);
            this.panel1.Controls.Add(this.chkDate);
            this.panel1.Controls.Add(this.cboTime);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 20);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel1.Size = new System.Drawing.Size(533, 24);
            this.panel1.TabIndex = 10;
            // 
            // cboDate
            // 
            this.cboDate.AutoSizeBox = true;
            this.cboDate.AutoSort = false;
            this.cboDate.BackColor = System.Drawing.Color.Transparent;
            this.cboDate.Canceled = false;
            this.cboDate.CheckList = false;
            this.cboDate.Customizable = false;
            this.cboDate.DataFieldName = "";
            this.cboDate.DataFieldType = FocusFAPInterfaces.FieldType.DateTime;
            this.cboDate.DataTableName = "";
            this.cboDate.DecimalPlaces = 2;
            this.cboDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDate.EditorLeftMargin = 91;
            this.cboDate.EditorTopMargin = 15;
            this.cboDate.FieldType = InputPrompt.EntryType.FreeText;
            this.cboDate.FileFilter = "All File (*.*)|*.*";
            this.cboDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Both;
            this.cboDate.FinderCriteriaFieldNames = null;
            this.cboDate.FinderType = EventClasses.FinderPadType.Normal;
            this.cboDate.InitialFolder = "C:\\";
            this.cboDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboDate.Items = new EventClasses.Tupple[0];
            this.cboDate.Key = null;
            this.cboDate.LabelText = "";
            this.cboDate.LabelVisible = false;
            this.cboDate.ListColumnSortable = false;
            this.cboDate.ListColumnTitle = "";
            this.cboDate.ListColumnWidth = 0;
            this.cboDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDate.ListItemImage")));
            this.cboDate.ListOnlyView = false;
            this.cboDate.Location = new System.Drawing.Point(282, 2);
            this.cboDate.LookupAutoSearchFields = new string[0];
            this.cboDate.LookupCanCreate = false;
            this.cboDate.LookupField1 = "";
            this.cboDate.LookupField2 = "";
            this.cboDate.LookupFilter = "";
            this.cboDate.LookupOtherFields = null;
            this.cboDate.LookupTable = "";
            this.cboDate.MaximumLength = 50;
            this.cboDate.MultiLineText = false;
            this.cboDate.Name = "cboDate";
            this.cboDate.NumericMask = "";
            this.cboDate.NumericMaximum = ((long)(2147483647));
            this.cboDate.NumericMinimum = ((long)(-2147483647));
            this.cboDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDate.Orientation = Library.Orientation.Horizontal;
            this.cboDate.ReadOnly = false;
            this.cboDate.SelectedIndex = -1;
            this.cboDate.Size = new System.Drawing.Size(129, 22);
            this.cboDate.TabIndex = 8;
            this.cboDate.TooltipText = "";
            this.cboDate.TreeItems = null;
            this.cboDate.Value = "";
            // 
            // chkDel
            // 
            this.chkDel.AutoSizeBox = true;
            this.chkDel.AutoSort = true;
            this.chkDel.BackColor = System.Drawing.Color.Transparent;
            this.chkDel.Canceled = false;
            this.chkDel.CheckList = false;
            this.chkDel.Customizable = false;
            this.chkDel.DataFieldName = "";
            this.chkDel.DataFieldType = FocusFAPInterfaces.FieldType.DateTime;
            this.chkDel.DataTableName = "";
            this.chkDel.DecimalPlaces = 2;
            this.chkDel.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkDel.EditorLeftMargin = 91;
            this.chkDel.EditorTopMargin = 15;
            this.chkDel.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkDel.FileFilter = "All File (*.*)|*.*";
            this.chkDel.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Both;
            this.chkDel.FinderCriteriaFieldNames = null;
            this.chkDel.FinderType = EventClasses.FinderPadType.Normal;
            this.chkDel.InitialFolder = "C:\\";
            this.chkDel.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkDel.Items = new EventClasses.Tupple[0];
            this.chkDel.Key = null;
            this.chkDel.LabelText = "Delete afterwards";
            this.chkDel.LabelVisible = false;
            this.chkDel.ListColumnSortable = false;
            this.chkDel.ListColumnTitle = "";
            this.chkDel.ListColumnWidth = 0;
            this.chkDel.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkDel.ListItemImage")));
            this.chkDel.ListOnlyView = false;
            this.chkDel.Location = new System.Drawing.Point(411, 2);
            this.chkDel.LookupAutoSearchFields = new string[0];
            this.chkDel.LookupCanCreate = false;
            this.chkDel.LookupField1 = "";
            this.chkDel.LookupField2 = "";
            this.chkDel.LookupFilter = "";
            this.chkDel.LookupOtherFields = null;
            this.chkDel.LookupTable = "";
            this.chkDel.MaximumLength = 50;
            this.chkDel.MultiLineText = false;
            this.chkDel.Name = "chkDel";
            this.chkDel.NumericMask = "";
            this.chkDel.NumericMaximum = ((long)(2147483647));
            this.chkDel.NumericMinimum = ((long)(-2147483647));
            this.chkDel.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkDel.Orientation = Library.Orientation.Horizontal;
            this.chkDel.Padding = new System.Windows.Forms.Padding(3);
            this.chkDel.ReadOnly = false;
            this.chkDel.SelectedIndex = -1;
            this.chkDel.Size = new System.Drawing.Size(122, 22);
            this.chkDel.TabIndex = 9;
            this.chkDel.TooltipText = "Tick the box if you would like the system to delete this schedule after executio" +
    "n.";
            this.chkDel.TreeItems = null;
            this.chkDel.Value = "False";
            // 
            // chkDate
            // 
            this.chkDate.AutoSizeBox = true;
            this.chkDate.AutoSort = true;
            this.chkDate.BackColor = System.Drawing.Color.Transparent;
            this.chkDate.Canceled = false;
            this.chkDate.CheckList = false;
            this.chkDate.Customizable = false;
            this.chkDate.DataFieldName = "";
            this.chkDate.DataFieldType = FocusFAPInterfaces.FieldType.DateTime;
            this.chkDate.DataTableName = "";
            this.chkDate.DecimalPlaces = 2;
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkDate.EditorLeftMargin = 91;
            this.chkDate.EditorTopMargin = 15;
            this.chkDate.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkDate.FileFilter = "All File (*.*)|*.*";
            this.chkDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Both;
            this.chkDate.FinderCriteriaFieldNames = null;
            this.chkDate.FinderType = EventClasses.FinderPadType.Normal;
            this.chkDate.InitialFolder = "C:\\";
            this.chkDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkDate.Items = new EventClasses.Tupple[0];
            this.chkDate.Key = null;
            this.chkDate.LabelText = "On a specific date?";
            this.chkDate.LabelVisible = false;
            this.chkDate.ListColumnSortable = false;
            this.chkDate.ListColumnTitle = "";
            this.chkDate.ListColumnWidth = 0;
            this.chkDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkDate.ListItemImage")));
            this.chkDate.ListOnlyView = false;
            this.chkDate.Location = new System.Drawing.Point(152, 2);
            this.chkDate.LookupAutoSearchFields = new string[0];
            this.chkDate.LookupCanCreate = false;
            this.chkDate.LookupField1 = "";
            this.chkDate.LookupField2 = "";
            this.chkDate.LookupFilter = "";
            this.chkDate.LookupOtherFields = null;
            this.chkDate.LookupTable = "";
            this.chkDate.MaximumLength = 50;
            this.chkDate.MultiLineText = false;
            this.chkDate.Name = "chkDate";
            this.chkDate.NumericMask = "";
            this.chkDate.NumericMaximum = ((long)(2147483647));
            this.chkDate.NumericMinimum = ((long)(-2147483647));
            this.chkDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkDate.Orientation = Library.Orientation.Horizontal;
            this.chkDate.Padding = new System.Windows.Forms.Padding(3);
            this.chkDate.ReadOnly = false;
            this.chkDate.SelectedIndex = -1;
            this.chkDate.Size = new System.Drawing.Size(130, 22);
            this.chkDate.TabIndex = 7;
            this.chkDate.TooltipText = "";
            this.chkDate.TreeItems = null;
            this.chkDate.Value = "False";
            // 
            // cboTime
            // 
            this.cboTime.AutoSizeBox = true;
            this.cboTime.AutoSort = true;
            this.cboTime.BackColor = System.Drawing.Color.Transparent;
            this.cboTime.Canceled = false;
            this.cboTime.CheckList = false;
            this.cboTime.Customizable = false;
            this.cboTime.DataFieldName = "";
            this.cboTime.DataFieldType = FocusFAPInterfaces.FieldType.DateTime;
            this.cboTime.DataTableName = "";
            this.cboTime.DecimalPlaces = 2;
            this.cboTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboTime.EditorLeftMargin = 91;
            this.cboTime.EditorTopMargin = 15;
            this.cboTime.FieldType = InputPrompt.EntryType.FreeText;
            this.cboTime.FileFilter = "All File (*.*)|*.*";
            this.cboTime.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Both;
            this.cboTime.FinderCriteriaFieldNames = null;
            this.cboTime.FinderType = EventClasses.FinderPadType.Normal;
            this.cboTime.InitialFolder = "C:\\";
            this.cboTime.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboTime.Items = new EventClasses.Tupple[0];
            this.cboTime.Key = null;
            this.cboTime.LabelText = "Execute at Time:";
            this.cboTime.LabelVisible = true;
            this.cboTime.ListColumnSortable = false;
            this.cboTime.ListColumnTitle = "";
            this.cboTime.ListColumnWidth = 0;
            this.cboTime.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTime.ListItemImage")));
            this.cboTime.ListOnlyView = false;
            this.cboTime.Location = new System.Drawing.Point(0, 2);
            this.cboTime.LookupAutoSearchFields = new string[0];
            this.cboTime.LookupCanCreate = false;
            this.cboTime.LookupField1 = "";
            this.cboTime.LookupField2 = "";
            this.cboTime.LookupFilter = "";
            this.cboTime.LookupOtherFields = null;
            this.cboTime.LookupTable = "";
            this.cboTime.MaximumLength = 50;
            this.cboTime.MultiLineText = false;
            this.cboTime.Name = "cboTime";
            this.cboTime.NumericMask = "";
            this.cboTime.NumericMaximum = ((long)(2147483647));
            this.cboTime.NumericMinimum = ((long)(-2147483647));
            this.cboTime.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTime.Orientation = Library.Orientation.Horizontal;
            this.cboTime.ReadOnly = false;
            this.cboTime.SelectedIndex = -1;
            this.cboTime.Size = new System.Drawing.Size(152, 22);
            this.cboTime.TabIndex = 6;
            this.cboTime.TooltipText = "";
            this.cboTime.TreeItems = null;
            this.cboTime.Value = "";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(533, 44);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtJobTitle);
            this.panel2.Controls.Add(this.chkSysDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panel2.Size = new System.Drawing.Size(533, 20);
            this.panel2.TabIndex = 12;
            // 
            // txtJobTitle
            // 
            this.txtJobTitle.AutoSizeBox = false;
            this.txtJobTitle.AutoSort = true;
            this.txtJobTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtJobTitle.Canceled = false;
            this.txtJobTitle.CheckList = false;
            this.txtJobTitle.Customizable = false;
            this.txtJobTitle.DataFieldName = "";
            this.txtJobTitle.DataFieldType = FocusFAPInterfaces.FieldType.DateTime;
            this.txtJobTitle.DataTableName = "";
            this.txtJobTitle.DecimalPlaces = 2;
            this.txtJobTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJobTitle.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtJobTitle.EditorLeftMargin = 91;
            this.txtJobTitle.EditorTopMargin = 15;
            this.txtJobTitle.FieldType = InputPrompt.EntryType.Text;
            this.txtJobTitle.FileFilter = "All File (*.*)|*.*";
            this.txtJobTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Both;
            this.txtJobTitle.FinderCriteriaFieldNames = null;
            this.txtJobTitle.FinderType = EventClasses.FinderPadType.Normal;
            this.txtJobTitle.InitialFolder = "C:\\";
            this.txtJobTitle.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtJobTitle.Items = new EventClasses.Tupple[0];
            this.txtJobTitle.Key = null;
            this.txtJobTitle.LabelText = "Schedule Title:";
            this.txtJobTitle.LabelVisible = true;
            this.txtJobTitle.ListColumnSortable = false;
            this.txtJobTitle.ListColumnTitle = "";
            this.txtJobTitle.ListColumnWidth = 0;
            this.txtJobTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtJobTitle.ListItemImage")));
            this.txtJobTitle.ListOnlyView = false;
            this.txtJobTitle.Location = new System.Drawing.Point(0, 1);
            this.txtJobTitle.LookupAutoSearchFields = new string[0];
            this.txtJobTitle.LookupCanCreate = false;
            this.txtJobTitle.LookupField1 = "";
            this.txtJobTitle.LookupField2 = "";
            this.txtJobTitle.LookupFilter = "";
            this.txtJobTitle.LookupOtherFields = null;
            this.txtJobTitle.LookupTable = "";
            this.txtJobTitle.MaximumLength = 255;
            this.txtJobTitle.MultiLineText = false;
            this.txtJobTitle.Name = "txtJobTitle";
            this.txtJobTitle.NumericMask = "";
            this.txtJobTitle.NumericMaximum = ((long)(2147483647));
            this.txtJobTitle.NumericMinimum = ((long)(-2147483647));
            this.txtJobTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtJobTitle.Orientation = Library.Orientation.Horizontal;
            this.txtJobTitle.ReadOnly = false;
            this.txtJobTitle.SelectedIndex = -1;
            this.txtJobTitle.Size = new System.Drawing.Size(411, 19);
            this.txtJobTitle.TabIndex = 12;
            this.txtJobTitle.TooltipText = "";
            this.txtJobTitle.TreeItems = null;
            this.txtJobTitle.Value = "";
            // 
            // chkSysDate
            // 
            this.chkSysDate.AutoSizeBox = true;
            this.chkSysDate.AutoSort = true;
            this.chkSysDate.BackColor = System.Drawing.Color.Transparent;
            this.chkSysDate.Canceled = false;
            this.chkSysDate.CheckList = false;
            this.chkSysDate.Customizable = false;
            this.chkSysDate.DataFieldName = "";
            this.chkSysDate.DataFieldType = FocusFAPInterfaces.FieldType.DateTime;
            this.chkSysDate.DataTableName = "";
            this.chkSysDate.DecimalPlaces = 2;
            this.chkSysDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkSysDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkSysDate.EditorLeftMargin = 91;
            this.chkSysDate.EditorTopMargin = 15;
            this.chkSysDate.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkSysDate.FileFilter = "All File (*.*)|*.*";
            this.chkSysDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Both;
            this.chkSysDate.FinderCriteriaFieldNames = null;
            this.chkSysDate.FinderType = EventClasses.FinderPadType.Normal;
            this.chkSysDate.InitialFolder = "C:\\";
            this.chkSysDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkSysDate.Items = new EventClasses.Tupple[0];
            this.chkSysDate.Key = null;
            this.chkSysDate.LabelText = "Use System Date";
            this.chkSysDate.LabelVisible = false;
            this.chkSysDate.ListColumnSortable = false;
            this.chkSysDate.ListColumnTitle = "";
            this.chkSysDate.ListColumnWidth = 0;
            this.chkSysDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkSysDate.ListItemImage")));
            this.chkSysDate.ListOnlyView = false;
            this.chkSysDate.Location = new System.Drawing.Point(411, 1);
            this.chkSysDate.LookupAutoSearchFields = new string[0];
            this.chkSysDate.LookupCanCreate = false;
            this.chkSysDate.LookupField1 = "";
            this.chkSysDate.LookupField2 = "";
            this.chkSysDate.LookupFilter = "";
            this.chkSysDate.LookupOtherFields = null;
            this.chkSysDate.LookupTable = "";
            this.chkSysDate.MaximumLength = 50;
            this.chkSysDate.MultiLineText = false;
            this.chkSysDate.Name = "chkSysDate";
            this.chkSysDate.NumericMask = "";
            this.chkSysDate.NumericMaximum = ((long)(2147483647));
            this.chkSysDate.NumericMinimum = ((long)(-2147483647));
            this.chkSysDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkSysDate.Orientation = Library.Orientation.Horizontal;
            this.chkSysDate.Padding = new System.Windows.Forms.Padding(3);
            this.chkSysDate.ReadOnly = false;
            this.chkSysDate.SelectedIndex = -1;
            this.chkSysDate.Size = new System.Drawing.Size(122, 19);
            this.chkSysDate.TabIndex = 13;
            this.chkSysDate.TooltipText = "Tick the box if you would like to replace all date parameter values with the sys" +
    "tem date during execution.";
            this.chkSysDate.TreeItems = null;
            this.chkSysDate.Value = "False";
            // 
            // mrEmails
            // 
            this.mrEmails.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrEmails.BackColor = System.Drawing.Color.Transparent;
            this.mrEmails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mrEmails.BorderVisible = true;
            this.mrEmails.CancelButtonVisible = false;
            this.mrEmails.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.DateTime;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.TextEditor;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Both;
            columnHeader1.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 255;
            columnHeader1.NumericDefault = 0;
            columnHeader1.NumericMaximum = 999999999;
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Email Addresses";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 300;
            this.mrEmails.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1};
            this.mrEmails.ColumnsVisible = true;
            this.mrEmails.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrEmails.DataSource = null;
            this.mrEmails.DataTable = null;
            this.mrEmails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrEmails.DragDropEnabled = false;
            this.mrEmails.DragDropFreely = false;
            this.mrEmails.EnableRowDelete = true;
            this.mrEmails.EnableRowInsert = true;
            this.mrEmails.FooterHeight = 0;
            this.mrEmails.FooterVisible = false;
            this.mrEmails.HeaderHeight = 22;
            this.mrEmails.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrEmails.HorizontalScrollVisible = true;
            this.mrEmails.Location = new System.Drawing.Point(0, 44);
            this.mrEmails.MinimumHeight = 0;
            this.mrEmails.Name = "mrEmails";
            this.mrEmails.ParentGrandGrandKey = null;
            this.mrEmails.ParentGrandKey = null;
            this.mrEmails.ParentKey = null;
            this.mrEmails.PrimaryKey = "";
            this.mrEmails.RowCount = 0;
            this.mrEmails.RowHeight = 20;
            this.mrEmails.SecondaryKey = "";
            this.mrEmails.Size = new System.Drawing.Size(533, 363);
            this.mrEmails.TabIndex = 5;
            this.mrEmails.Title = "Send emails to addresses below when executed...";
            this.mrEmails.TitleBarVisible = true;
            this.mrEmails.UseLineEditor = false;
            this.mrEmails.VerticalScrollVisible = true;
            // 
            // SchedulerSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrEmails);
            this.Controls.Add(this.panelEx1);
            this.Name = "SchedulerSettings";
            this.Size = new System.Drawing.Size(533, 407);
            this.Load += new System.EventHandler(this.SchedulerSettings_Load);
            this.panel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Variables
        string[] days = { "Hour", "Day", "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "End of Month", "Fortnight starting from Today", "1 Month starting from Today", "2 Months starting from Today", "3 Months starting from Today", "4 Months starting from Today", "5 Months starting from Today", "6 Months starting from Today" };

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel2;
        private Library.EntryPack txtJobTitle;
        private Library.EntryPack chkDel;
        private Library.EntryPack cboDate;
        private Library.EntryPack chkDate;
        private Library.EntryPack cboTime;
        private Library.EntryPack chkSysDate;
        private Library.TreeRecorder mrEmails;
    }
}
