namespace NortaLor
{
    partial class ReportViewer_Crystal_Scheduler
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewer_Crystal_Scheduler));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            EventClasses.Tupple tupple5 = new EventClasses.Tupple();
            EventClasses.Tupple tupple6 = new EventClasses.Tupple();
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.mrReport = new Library.TreeRecorder();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtBody = new Library.EntryPack();
            this.cboAttach = new Library.EntryPack();
            this.taskSchedule1 = new Library.TaskSchedule();
            this.chkZip = new Library.EntryPack();
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.schedulerSettings1 = new NortaLor.SchedulerSettings();
            this.wizard1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(229)))), ((int)(((byte)(253)))));
            this.wizard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizard1.BackgroundImage")));
            this.wizard1.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.FooterStyle.Class = "";
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderHeight = 90;
            this.wizard1.HeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wizard1.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(111, 55);
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.Class = "";
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HeaderTitleIndent = 125;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(652, 498);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3});
            // 
            // wizardPage1
            // 
            this.wizardPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage1.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage1.Controls.Add(this.ultraPictureBox2);
            this.wizardPage1.Controls.Add(this.label1);
            this.wizardPage1.Controls.Add(this.label2);
            this.wizardPage1.Controls.Add(this.label3);
            this.wizardPage1.InteriorPage = false;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(652, 452);
            this.wizardPage1.Style.Class = "";
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseDown.Class = "";
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseOver.Class = "";
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.TabIndex = 7;
            // 
            // ultraPictureBox2
            // 
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraPictureBox2.Appearance = appearance1;
            this.ultraPictureBox2.AutoSize = true;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            this.ultraPictureBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(200, 309);
            this.ultraPictureBox2.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(210, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(428, 66);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the Crystal Report Scheduler...";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(427, 320);
            this.label2.TabIndex = 1;
            this.label2.Text = "This wizard will guide you through the scheduling of your crystal report for it to be run at a later time and emailed to specified recipients as pdf file attachments.";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(210, 429);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To continue, click Next.";
            // 
            // wizardPage2
            // 
            this.wizardPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage2.AntiAlias = false;
            this.wizardPage2.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage2.Controls.Add(this.mrReport);
            this.wizardPage2.Controls.Add(this.panel1);
            this.wizardPage2.Location = new System.Drawing.Point(7, 102);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageDescription = "< Wizard step description >";
            this.wizardPage2.PageTitle = "Parameters, email recipients and message...";
            this.wizardPage2.Size = new System.Drawing.Size(638, 338);
            this.wizardPage2.Style.Class = "";
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.Class = "";
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.Class = "";
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.TabIndex = 8;
            // 
            // mrReport
            // 
            this.mrReport.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrReport.BackColor = System.Drawing.Color.Transparent;
            this.mrReport.BorderVisible = true;
            this.mrReport.CancelButtonVisible = false;
            this.mrReport.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.Label;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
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
            columnHeader1.Text = "Instance of Report";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "Instance Name";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 300;
            this.mrReport.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1};
            this.mrReport.ColumnsVisible = true;
            this.mrReport.DataSource = null;
            this.mrReport.DataTable = null;
            this.mrReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrReport.DragDropEnabled = false;
            this.mrReport.DragDropFreely = false;
            this.mrReport.EnableRowDelete = false;
            this.mrReport.EnableRowInsert = false;
            this.mrReport.FooterHeight = 0;
            this.mrReport.FooterVisible = false;
            this.mrReport.HeaderHeight = 21;
            this.mrReport.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrReport.HorizontalScrollVisible = true;
            this.mrReport.Location = new System.Drawing.Point(0, 0);
            this.mrReport.MinimumHeight = 0;
            this.mrReport.Name = "mrReport";
            this.mrReport.ParentGrandGrandKey = null;
            this.mrReport.ParentGrandKey = null;
            this.mrReport.ParentKey = null;
            this.mrReport.PrimaryKey = "";
            this.mrReport.RowCount = 0;
            this.mrReport.RowHeight = 20;
            this.mrReport.SecondaryKey = "";
            this.mrReport.Size = new System.Drawing.Size(403, 338);
            this.mrReport.TabIndex = 0;
            this.mrReport.Title = "";
            this.mrReport.TitleBarVisible = false;
            this.mrReport.UseLineEditor = true;
            this.mrReport.VerticalScrollVisible = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtBody);
            this.panel1.Controls.Add(this.cboAttach);
            this.panel1.Controls.Add(this.taskSchedule1);
            this.panel1.Controls.Add(this.chkZip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(403, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(235, 338);
            this.panel1.TabIndex = 2;
            // 
            // txtBody
            // 
            this.txtBody.AutoSizeBox = true;
            this.txtBody.AutoSort = true;
            this.txtBody.BackColor = System.Drawing.Color.Transparent;
            this.txtBody.Canceled = false;
            this.txtBody.CheckList = false;
            this.txtBody.Customizable = false;
            this.txtBody.DataFieldName = "";
            this.txtBody.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtBody.DataTableName = "";
            this.txtBody.DecimalPlaces = 2;
            this.txtBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBody.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtBody.EditorLeftMargin = 91;
            this.txtBody.EditorTopMargin = 15;
            this.txtBody.FieldType = InputPrompt.EntryType.TextBox;
            this.txtBody.FileFilter = "All File (*.*)|*.*";
            this.txtBody.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtBody.FinderCriteriaFieldNames = null;
            this.txtBody.FinderType = EventClasses.FinderPadType.None;
            this.txtBody.InitialFolder = "C:\\";
            this.txtBody.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtBody.Items = new EventClasses.Tupple[0];
            this.txtBody.Key = null;
            this.txtBody.LabelText = "Email message body:";
            this.txtBody.LabelVisible = true;
            this.txtBody.ListColumnSortable = false;
            this.txtBody.ListColumnTitle = "";
            this.txtBody.ListColumnWidth = 0;
            this.txtBody.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtBody.ListItemImage")));
            this.txtBody.ListOnlyView = false;
            this.txtBody.Location = new System.Drawing.Point(3, 110);
            this.txtBody.LookupAutoSearchFields = new string[0];
            this.txtBody.LookupCanCreate = false;
            this.txtBody.LookupField1 = "";
            this.txtBody.LookupField2 = "";
            this.txtBody.LookupFilter = "";
            this.txtBody.LookupOtherFields = null;
            this.txtBody.LookupTable = "";
            this.txtBody.MaximumLength = 999999999;
            this.txtBody.MultiLineText = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.NumericMask = "";
            this.txtBody.NumericMaximum = ((long)(2147483647));
            this.txtBody.NumericMinimum = ((long)(-2147483647));
            this.txtBody.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtBody.Orientation = Library.Orientation.Vertical;
            this.txtBody.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtBody.ReadOnly = false;
            this.txtBody.SelectedIndex = -1;
            this.txtBody.Size = new System.Drawing.Size(232, 176);
            this.txtBody.TabIndex = 2;
            this.txtBody.TooltipText = "";
            this.txtBody.TreeItems = null;
            this.txtBody.Value = "Please see attached file(s).";
            // 
            // cboAttach
            // 
            this.cboAttach.AutoSizeBox = true;
            this.cboAttach.AutoSort = true;
            this.cboAttach.BackColor = System.Drawing.Color.Transparent;
            this.cboAttach.Canceled = false;
            this.cboAttach.CheckList = false;
            this.cboAttach.Customizable = false;
            this.cboAttach.DataFieldName = "";
            this.cboAttach.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboAttach.DataTableName = "";
            this.cboAttach.DecimalPlaces = 2;
            this.cboAttach.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cboAttach.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboAttach.EditorLeftMargin = 91;
            this.cboAttach.EditorTopMargin = 15;
            this.cboAttach.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboAttach.FileFilter = "All File (*.*)|*.*";
            this.cboAttach.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboAttach.FinderCriteriaFieldNames = null;
            this.cboAttach.FinderType = EventClasses.FinderPadType.None;
            this.cboAttach.InitialFolder = "C:\\";
            this.cboAttach.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "PDF";
            tupple1.Tag = null;
            tupple1.Text = "PDF report file";
            tupple2.Image = null;
            tupple2.Key = "XLS";
            tupple2.Tag = null;
            tupple2.Text = "Excel sheet";
            tupple3.Image = null;
            tupple3.Key = "XLR";
            tupple3.Tag = null;
            tupple3.Text = "Excel (data only)";
            tupple4.Image = null;
            tupple4.Key = "RTF";
            tupple4.Tag = null;
            tupple4.Text = "Rich Text file";
            tupple5.Image = null;
            tupple5.Key = "HTM";
            tupple5.Tag = null;
            tupple5.Text = "HTML file (large)";
            this.cboAttach.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3,
        tupple4,
        tupple5};
            this.cboAttach.Key = null;
            this.cboAttach.LabelText = "Attach report as:";
            this.cboAttach.LabelVisible = true;
            this.cboAttach.ListColumnSortable = false;
            this.cboAttach.ListColumnTitle = "";
            this.cboAttach.ListColumnWidth = 0;
            this.cboAttach.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAttach.ListItemImage")));
            this.cboAttach.ListOnlyView = false;
            this.cboAttach.Location = new System.Drawing.Point(3, 286);
            this.cboAttach.LookupAutoSearchFields = new string[0];
            this.cboAttach.LookupCanCreate = false;
            this.cboAttach.LookupField1 = "";
            this.cboAttach.LookupField2 = "";
            this.cboAttach.LookupFilter = "";
            this.cboAttach.LookupOtherFields = null;
            this.cboAttach.LookupTable = "";
            this.cboAttach.MaximumLength = 50;
            this.cboAttach.MultiLineText = false;
            this.cboAttach.Name = "cboAttach";
            this.cboAttach.NumericMask = "";
            this.cboAttach.NumericMaximum = ((long)(2147483647));
            this.cboAttach.NumericMinimum = ((long)(-2147483647));
            this.cboAttach.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAttach.Orientation = Library.Orientation.Horizontal;
            this.cboAttach.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.cboAttach.ReadOnly = false;
            this.cboAttach.SelectedIndex = 3;
            this.cboAttach.Size = new System.Drawing.Size(232, 29);
            this.cboAttach.TabIndex = 3;
            this.cboAttach.TooltipText = "";
            this.cboAttach.TreeItems = null;
            this.cboAttach.Value = "PDF";
            // 
            // taskSchedule1
            // 
            this.taskSchedule1.AllowDeletion = true;
            this.taskSchedule1.AllowDrag = false;
            this.taskSchedule1.AllowInsert = false;
            this.taskSchedule1.BackColor = System.Drawing.Color.Transparent;
            this.taskSchedule1.BooleanImage = null;
            this.taskSchedule1.BooleanImageDataField = "";
            this.taskSchedule1.DefaultGroupCode = "";
            this.taskSchedule1.DefaultGroupTitle = "Send Report to email address list:";
            this.taskSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
            this.taskSchedule1.GroupField = null;
            this.taskSchedule1.GroupIcon = null;
            this.taskSchedule1.GroupLabelFont = null;
            tupple6.Image = null;
            tupple6.Key = "Send Report to email address list:";
            tupple6.Tag = null;
            tupple6.Text = "Send Report to email address list:";
            this.taskSchedule1.Groups = new EventClasses.Tupple[] {
        tupple6};
            this.taskSchedule1.ImageCount = 0;
            this.taskSchedule1.InsertionLabel = "Enter recipient\'s email address";
            this.taskSchedule1.Location = new System.Drawing.Point(3, 0);
            this.taskSchedule1.MultiSelect = false;
            this.taskSchedule1.Name = "taskSchedule1";
            this.taskSchedule1.Padding = new System.Windows.Forms.Padding(3);
            this.taskSchedule1.SelectedTasks = new EventClasses.Tupple[0];
            this.taskSchedule1.ShowNodeTips = false;
            this.taskSchedule1.Size = new System.Drawing.Size(232, 110);
            this.taskSchedule1.TabIndex = 1;
            this.taskSchedule1.TaskFont = null;
            this.taskSchedule1.VisibleMenu_Mark = false;
            // 
            // chkZip
            // 
            this.chkZip.AutoSizeBox = true;
            this.chkZip.AutoSort = true;
            this.chkZip.BackColor = System.Drawing.Color.Transparent;
            this.chkZip.Canceled = false;
            this.chkZip.CheckList = false;
            this.chkZip.Customizable = false;
            this.chkZip.DataFieldName = "";
            this.chkZip.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkZip.DataTableName = "";
            this.chkZip.DecimalPlaces = 2;
            this.chkZip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkZip.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkZip.EditorLeftMargin = 91;
            this.chkZip.EditorTopMargin = 15;
            this.chkZip.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkZip.FileFilter = "All File (*.*)|*.*";
            this.chkZip.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkZip.FinderCriteriaFieldNames = null;
            this.chkZip.FinderType = EventClasses.FinderPadType.None;
            this.chkZip.InitialFolder = "C:\\";
            this.chkZip.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkZip.Items = new EventClasses.Tupple[0];
            this.chkZip.Key = null;
            this.chkZip.LabelText = "Compress and send only the zipped file.";
            this.chkZip.LabelVisible = false;
            this.chkZip.ListColumnSortable = false;
            this.chkZip.ListColumnTitle = "";
            this.chkZip.ListColumnWidth = 0;
            this.chkZip.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkZip.ListItemImage")));
            this.chkZip.ListOnlyView = false;
            this.chkZip.Location = new System.Drawing.Point(3, 315);
            this.chkZip.LookupAutoSearchFields = new string[0];
            this.chkZip.LookupCanCreate = false;
            this.chkZip.LookupField1 = "";
            this.chkZip.LookupField2 = "";
            this.chkZip.LookupFilter = "";
            this.chkZip.LookupOtherFields = null;
            this.chkZip.LookupTable = "";
            this.chkZip.MaximumLength = 50;
            this.chkZip.MultiLineText = false;
            this.chkZip.Name = "chkZip";
            this.chkZip.NumericMask = "";
            this.chkZip.NumericMaximum = ((long)(2147483647));
            this.chkZip.NumericMinimum = ((long)(-2147483647));
            this.chkZip.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkZip.Orientation = Library.Orientation.Horizontal;
            this.chkZip.Padding = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.chkZip.ReadOnly = false;
            this.chkZip.SelectedIndex = -1;
            this.chkZip.Size = new System.Drawing.Size(232, 23);
            this.chkZip.TabIndex = 4;
            this.chkZip.TooltipText = "";
            this.chkZip.TreeItems = null;
            this.chkZip.Value = "False";
            // 
            // wizardPage3
            // 
            this.wizardPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage3.AntiAlias = false;
            this.wizardPage3.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage3.Controls.Add(this.schedulerSettings1);
            this.wizardPage3.Location = new System.Drawing.Point(7, 102);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.PageDescription = " ";
            this.wizardPage3.PageTitle = "Scheduler settings...";
            this.wizardPage3.Size = new System.Drawing.Size(638, 338);
            this.wizardPage3.Style.Class = "";
            this.wizardPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseDown.Class = "";
            this.wizardPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseOver.Class = "";
            this.wizardPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.TabIndex = 9;
            // 
            // schedulerSettings1
            // 
            this.schedulerSettings1.BackColor = System.Drawing.Color.Transparent;
            this.schedulerSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerSettings1.EmailAddresses = "";
            this.schedulerSettings1.JobTitle = "Crystal Report Schedule";
            this.schedulerSettings1.Location = new System.Drawing.Point(0, 0);
            this.schedulerSettings1.Name = "schedulerSettings1";
            this.schedulerSettings1.ScheduledJobID = null;
            this.schedulerSettings1.ScheduleFrequency = "Every Hour";
            this.schedulerSettings1.ScheduleTime = "00:00";
            this.schedulerSettings1.Size = new System.Drawing.Size(638, 338);
            this.schedulerSettings1.TabIndex = 0;
            // 
            // ReportViewer_Crystal_Scheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.wizard1);
            this.Name = "ReportViewer_Crystal_Scheduler";
            this.Size = new System.Drawing.Size(652, 498);
            this.wizard1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.wizardPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.wizardPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private Library.TreeRecorder mrReport;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private DevComponents.DotNetBar.WizardPage wizardPage3;
        private SchedulerSettings schedulerSettings1;
        private Library.TaskSchedule taskSchedule1;
        private System.Windows.Forms.Panel panel1;
        private Library.EntryPack txtBody;
        private Library.EntryPack cboAttach;
        private Library.EntryPack chkZip;
    }
}
