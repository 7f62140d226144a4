#pragma warning disable 1591

namespace NortaLor
{
    partial class Prefer_Others_PL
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboRepJob = new Library.EntryPack();
            this.cboRepSupp = new Library.EntryPack();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.entryPack5 = new Library.EntryPack();
            this.entryPack6 = new Library.EntryPack();
            this.entryPack3 = new Library.EntryPack();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.entryPack11 = new Library.EntryPack();
            this.cboPayMethod = new Library.EntryPack();
            this.cboRepRemmit = new Library.EntryPack();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabSects = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).BeginInit();
            this.tabSects.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(666, 478);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.cboRepJob);
            this.ultraGroupBox3.Controls.Add(this.cboRepSupp);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 175);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(666, 303);
            this.ultraGroupBox3.TabIndex = 22;
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cboRepJob
            // 
            this.cboRepJob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRepJob.AutoSizeBox = true;
            this.cboRepJob.AutoSort = true;
            this.cboRepJob.BackColor = System.Drawing.Color.Transparent;
            this.cboRepJob.Canceled = false;
            this.cboRepJob.CheckList = false;
            this.cboRepJob.Customizable = false;
            this.cboRepJob.DataFieldName = "JOB_Doc";
            this.cboRepJob.DataFieldType = FocusFAPInterfaces.FieldType.Alphanumeric;
            this.cboRepJob.DataTableName = "Purch_Prefers";
            this.cboRepJob.DecimalPlaces = 2;
            this.cboRepJob.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboRepJob.EditorLeftMargin = 200;
            this.cboRepJob.EditorTopMargin = 15;
            this.cboRepJob.FieldType = InputPrompt.EntryType.DropDownList;
            this.cboRepJob.FileFilter = "All File (*.*)|*.*";
            this.cboRepJob.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboRepJob.FinderCriteriaFieldNames = null;
            this.cboRepJob.FinderType = EventClasses.FinderPadType.StandardFinder;
            this.cboRepJob.InitialFolder = "C:\\";
            this.cboRepJob.ISBN_Type = Library.ISBN_Types.ISBN;
            this.cboRepJob.Items = new EventClasses.Tupple[0];
            this.cboRepJob.Key = null;
            this.cboRepJob.LabelText = "Job Statement report file:";
            this.cboRepJob.LabelVisible = true;
            this.cboRepJob.ListColumnSortable = false;
            this.cboRepJob.ListColumnTitle = "";
            this.cboRepJob.ListOnlyView = false;
            this.cboRepJob.Location = new System.Drawing.Point(6, 48);
            this.cboRepJob.LookupAutoSearchFields = new string[0];
            this.cboRepJob.LookupCanCreate = false;
            this.cboRepJob.LookupField1 = "";
            this.cboRepJob.LookupField2 = "";
            this.cboRepJob.LookupFilter = "";
            this.cboRepJob.LookupOtherFields = null;
            this.cboRepJob.LookupTable = "";
            this.cboRepJob.MaximumLength = 50;
            this.cboRepJob.MultiLineText = false;
            this.cboRepJob.Name = "cboRepJob";
            this.cboRepJob.NumericMask = "";
            this.cboRepJob.NumericMaximum = 2147483647L;
            this.cboRepJob.NumericMinimum = -2147483647L;
            this.cboRepJob.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRepJob.Orientation = Library.Orientation.Horizontal;
            this.cboRepJob.ReadOnly = false;
            this.cboRepJob.SelectedIndex = -1;
            this.cboRepJob.Size = new System.Drawing.Size(654, 23);
            this.cboRepJob.TabIndex = 32;
            this.cboRepJob.TooltipText = "";
            this.cboRepJob.Value = "";
            // 
            // cboRepSupp
            // 
            this.cboRepSupp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRepSupp.AutoSizeBox = true;
            this.cboRepSupp.AutoSort = true;
            this.cboRepSupp.BackColor = System.Drawing.Color.Transparent;
            this.cboRepSupp.Canceled = false;
            this.cboRepSupp.CheckList = false;
            this.cboRepSupp.Customizable = false;
            this.cboRepSupp.DataFieldName = "STMT_Doc";
            this.cboRepSupp.DataFieldType = FocusFAPInterfaces.FieldType.Alphanumeric;
            this.cboRepSupp.DataTableName = "Purch_Prefers";
            this.cboRepSupp.DecimalPlaces = 2;
            this.cboRepSupp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboRepSupp.EditorLeftMargin = 200;
            this.cboRepSupp.EditorTopMargin = 15;
            this.cboRepSupp.FieldType = InputPrompt.EntryType.DropDownList;
            this.cboRepSupp.FileFilter = "All File (*.*)|*.*";
            this.cboRepSupp.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboRepSupp.FinderCriteriaFieldNames = null;
            this.cboRepSupp.FinderType = EventClasses.FinderPadType.StandardFinder;
            this.cboRepSupp.InitialFolder = "C:\\";
            this.cboRepSupp.ISBN_Type = Library.ISBN_Types.ISBN;
            this.cboRepSupp.Items = new EventClasses.Tupple[0];
            this.cboRepSupp.Key = null;
            this.cboRepSupp.LabelText = "Supplier Statement report file:";
            this.cboRepSupp.LabelVisible = true;
            this.cboRepSupp.ListColumnSortable = false;
            this.cboRepSupp.ListColumnTitle = "";
            this.cboRepSupp.ListOnlyView = false;
            this.cboRepSupp.Location = new System.Drawing.Point(6, 19);
            this.cboRepSupp.LookupAutoSearchFields = new string[0];
            this.cboRepSupp.LookupCanCreate = false;
            this.cboRepSupp.LookupField1 = "";
            this.cboRepSupp.LookupField2 = "";
            this.cboRepSupp.LookupFilter = "";
            this.cboRepSupp.LookupOtherFields = null;
            this.cboRepSupp.LookupTable = "";
            this.cboRepSupp.MaximumLength = 50;
            this.cboRepSupp.MultiLineText = false;
            this.cboRepSupp.Name = "cboRepSupp";
            this.cboRepSupp.NumericMask = "";
            this.cboRepSupp.NumericMaximum = 2147483647L;
            this.cboRepSupp.NumericMinimum = -2147483647L;
            this.cboRepSupp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRepSupp.Orientation = Library.Orientation.Horizontal;
            this.cboRepSupp.ReadOnly = false;
            this.cboRepSupp.SelectedIndex = -1;
            this.cboRepSupp.Size = new System.Drawing.Size(654, 23);
            this.cboRepSupp.TabIndex = 33;
            this.cboRepSupp.TooltipText = "";
            this.cboRepSupp.Value = "";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.entryPack5);
            this.ultraGroupBox1.Controls.Add(this.entryPack6);
            this.ultraGroupBox1.Controls.Add(this.entryPack3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 107);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(666, 68);
            this.ultraGroupBox1.TabIndex = 21;
            this.ultraGroupBox1.Text = "Sales Options";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // entryPack5
            // 
            this.entryPack5.AutoSizeBox = true;
            this.entryPack5.AutoSort = true;
            this.entryPack5.BackColor = System.Drawing.Color.Transparent;
            this.entryPack5.Canceled = false;
            this.entryPack5.CheckList = false;
            this.entryPack5.Customizable = false;
            this.entryPack5.DataFieldName = "AllowBWDPost";
            this.entryPack5.DataFieldType = FocusFAPInterfaces.FieldType.Logical;
            this.entryPack5.DataTableName = "Purch_Prefers";
            this.entryPack5.DecimalPlaces = 2;
            this.entryPack5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack5.EditorLeftMargin = 150;
            this.entryPack5.EditorTopMargin = 15;
            this.entryPack5.FieldType = InputPrompt.EntryType.CheckBox;
            this.entryPack5.FileFilter = "All File (*.*)|*.*";
            this.entryPack5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack5.FinderCriteriaFieldNames = null;
            this.entryPack5.FinderType = EventClasses.FinderPadType.StandardFinder;
            this.entryPack5.InitialFolder = "C:\\";
            this.entryPack5.ISBN_Type = Library.ISBN_Types.ISBN;
            this.entryPack5.Items = new EventClasses.Tupple[0];
            this.entryPack5.Key = null;
            this.entryPack5.LabelText = "Allow backward posting";
            this.entryPack5.LabelVisible = false;
            this.entryPack5.ListColumnSortable = false;
            this.entryPack5.ListColumnTitle = "";
            this.entryPack5.ListOnlyView = false;
            this.entryPack5.Location = new System.Drawing.Point(6, 44);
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
            this.entryPack5.NumericMaximum = 2147483647L;
            this.entryPack5.NumericMinimum = -2147483647L;
            this.entryPack5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack5.Orientation = Library.Orientation.Horizontal;
            this.entryPack5.ReadOnly = false;
            this.entryPack5.SelectedIndex = -1;
            this.entryPack5.Size = new System.Drawing.Size(180, 19);
            this.entryPack5.TabIndex = 32;
            this.entryPack5.TooltipText = "";
            this.entryPack5.Value = "False";
            // 
            // entryPack6
            // 
            this.entryPack6.AutoSizeBox = true;
            this.entryPack6.AutoSort = true;
            this.entryPack6.BackColor = System.Drawing.Color.Transparent;
            this.entryPack6.Canceled = false;
            this.entryPack6.CheckList = false;
            this.entryPack6.Customizable = false;
            this.entryPack6.DataFieldName = "AllowFWDPost";
            this.entryPack6.DataFieldType = FocusFAPInterfaces.FieldType.Logical;
            this.entryPack6.DataTableName = "Purch_Prefers";
            this.entryPack6.DecimalPlaces = 2;
            this.entryPack6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack6.EditorLeftMargin = 150;
            this.entryPack6.EditorTopMargin = 15;
            this.entryPack6.FieldType = InputPrompt.EntryType.CheckBox;
            this.entryPack6.FileFilter = "All File (*.*)|*.*";
            this.entryPack6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack6.FinderCriteriaFieldNames = null;
            this.entryPack6.FinderType = EventClasses.FinderPadType.StandardFinder;
            this.entryPack6.InitialFolder = "C:\\";
            this.entryPack6.ISBN_Type = Library.ISBN_Types.ISBN;
            this.entryPack6.Items = new EventClasses.Tupple[0];
            this.entryPack6.Key = null;
            this.entryPack6.LabelText = "Allow forward posting";
            this.entryPack6.LabelVisible = false;
            this.entryPack6.ListColumnSortable = false;
            this.entryPack6.ListColumnTitle = "";
            this.entryPack6.ListOnlyView = false;
            this.entryPack6.Location = new System.Drawing.Point(6, 19);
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
            this.entryPack6.NumericMaximum = 2147483647L;
            this.entryPack6.NumericMinimum = -2147483647L;
            this.entryPack6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack6.Orientation = Library.Orientation.Horizontal;
            this.entryPack6.ReadOnly = false;
            this.entryPack6.SelectedIndex = -1;
            this.entryPack6.Size = new System.Drawing.Size(158, 19);
            this.entryPack6.TabIndex = 31;
            this.entryPack6.TooltipText = "";
            this.entryPack6.Value = "False";
            // 
            // entryPack3
            // 
            this.entryPack3.AutoSizeBox = true;
            this.entryPack3.AutoSort = true;
            this.entryPack3.BackColor = System.Drawing.Color.Transparent;
            this.entryPack3.Canceled = false;
            this.entryPack3.CheckList = false;
            this.entryPack3.Customizable = false;
            this.entryPack3.DataFieldName = "AllowJobCodes";
            this.entryPack3.DataFieldType = FocusFAPInterfaces.FieldType.Logical;
            this.entryPack3.DataTableName = "Purch_Prefers";
            this.entryPack3.DecimalPlaces = 2;
            this.entryPack3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack3.EditorLeftMargin = 150;
            this.entryPack3.EditorTopMargin = 15;
            this.entryPack3.FieldType = InputPrompt.EntryType.CheckBox;
            this.entryPack3.FileFilter = "All File (*.*)|*.*";
            this.entryPack3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack3.FinderCriteriaFieldNames = null;
            this.entryPack3.FinderType = EventClasses.FinderPadType.StandardFinder;
            this.entryPack3.InitialFolder = "C:\\";
            this.entryPack3.ISBN_Type = Library.ISBN_Types.ISBN;
            this.entryPack3.Items = new EventClasses.Tupple[0];
            this.entryPack3.Key = null;
            this.entryPack3.LabelText = "Allow the input of job cost codes on invoices & credit notes.";
            this.entryPack3.LabelVisible = false;
            this.entryPack3.ListColumnSortable = false;
            this.entryPack3.ListColumnTitle = "";
            this.entryPack3.ListOnlyView = false;
            this.entryPack3.Location = new System.Drawing.Point(206, 19);
            this.entryPack3.LookupAutoSearchFields = new string[0];
            this.entryPack3.LookupCanCreate = false;
            this.entryPack3.LookupField1 = "";
            this.entryPack3.LookupField2 = "";
            this.entryPack3.LookupFilter = "";
            this.entryPack3.LookupOtherFields = null;
            this.entryPack3.LookupTable = "";
            this.entryPack3.MaximumLength = 50;
            this.entryPack3.MultiLineText = false;
            this.entryPack3.Name = "entryPack3";
            this.entryPack3.NumericMask = "";
            this.entryPack3.NumericMaximum = 2147483647L;
            this.entryPack3.NumericMinimum = -2147483647L;
            this.entryPack3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack3.Orientation = Library.Orientation.Horizontal;
            this.entryPack3.ReadOnly = false;
            this.entryPack3.SelectedIndex = -1;
            this.entryPack3.Size = new System.Drawing.Size(392, 19);
            this.entryPack3.TabIndex = 30;
            this.entryPack3.TooltipText = "";
            this.entryPack3.Value = "False";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.entryPack11);
            this.ultraGroupBox2.Controls.Add(this.cboPayMethod);
            this.ultraGroupBox2.Controls.Add(this.cboRepRemmit);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(666, 107);
            this.ultraGroupBox2.TabIndex = 20;
            this.ultraGroupBox2.Text = "For Remittance Advice && Cheque printing ...";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // entryPack11
            // 
            this.entryPack11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack11.AutoSizeBox = true;
            this.entryPack11.AutoSort = true;
            this.entryPack11.BackColor = System.Drawing.Color.Transparent;
            this.entryPack11.Canceled = false;
            this.entryPack11.CheckList = false;
            this.entryPack11.Customizable = false;
            this.entryPack11.DataFieldName = "Use_ChqNo";
            this.entryPack11.DataFieldType = FocusFAPInterfaces.FieldType.Logical;
            this.entryPack11.DataTableName = "Purch_Prefers";
            this.entryPack11.DecimalPlaces = 2;
            this.entryPack11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack11.EditorLeftMargin = 150;
            this.entryPack11.EditorTopMargin = 15;
            this.entryPack11.FieldType = InputPrompt.EntryType.CheckBox;
            this.entryPack11.FileFilter = "All File (*.*)|*.*";
            this.entryPack11.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack11.FinderCriteriaFieldNames = null;
            this.entryPack11.FinderType = EventClasses.FinderPadType.StandardFinder;
            this.entryPack11.InitialFolder = "C:\\";
            this.entryPack11.ISBN_Type = Library.ISBN_Types.ISBN;
            this.entryPack11.Items = new EventClasses.Tupple[0];
            this.entryPack11.Key = null;
            this.entryPack11.LabelText = "Use same cheque numbering for both sales & purchase payments.";
            this.entryPack11.LabelVisible = false;
            this.entryPack11.ListColumnSortable = false;
            this.entryPack11.ListColumnTitle = "";
            this.entryPack11.ListOnlyView = false;
            this.entryPack11.Location = new System.Drawing.Point(206, 77);
            this.entryPack11.LookupAutoSearchFields = new string[0];
            this.entryPack11.LookupCanCreate = false;
            this.entryPack11.LookupField1 = "";
            this.entryPack11.LookupField2 = "";
            this.entryPack11.LookupFilter = "";
            this.entryPack11.LookupOtherFields = null;
            this.entryPack11.LookupTable = "";
            this.entryPack11.MaximumLength = 50;
            this.entryPack11.MultiLineText = false;
            this.entryPack11.Name = "entryPack11";
            this.entryPack11.NumericMask = "";
            this.entryPack11.NumericMaximum = 2147483647L;
            this.entryPack11.NumericMinimum = -2147483647L;
            this.entryPack11.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack11.Orientation = Library.Orientation.Horizontal;
            this.entryPack11.ReadOnly = false;
            this.entryPack11.SelectedIndex = -1;
            this.entryPack11.Size = new System.Drawing.Size(454, 19);
            this.entryPack11.TabIndex = 37;
            this.entryPack11.TooltipText = "";
            this.entryPack11.Value = "False";
            // 
            // cboPayMethod
            // 
            this.cboPayMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPayMethod.AutoSizeBox = true;
            this.cboPayMethod.AutoSort = true;
            this.cboPayMethod.BackColor = System.Drawing.Color.Transparent;
            this.cboPayMethod.Canceled = false;
            this.cboPayMethod.CheckList = false;
            this.cboPayMethod.Customizable = false;
            this.cboPayMethod.DataFieldName = "Chq_PayMd";
            this.cboPayMethod.DataFieldType = FocusFAPInterfaces.FieldType.Alphanumeric;
            this.cboPayMethod.DataTableName = "Purch_Prefers";
            this.cboPayMethod.DecimalPlaces = 2;
            this.cboPayMethod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboPayMethod.EditorLeftMargin = 200;
            this.cboPayMethod.EditorTopMargin = 15;
            this.cboPayMethod.FieldType = InputPrompt.EntryType.DropDownList;
            this.cboPayMethod.FileFilter = "All File (*.*)|*.*";
            this.cboPayMethod.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboPayMethod.FinderCriteriaFieldNames = null;
            this.cboPayMethod.FinderType = EventClasses.FinderPadType.StandardFinder;
            this.cboPayMethod.InitialFolder = "C:\\";
            this.cboPayMethod.ISBN_Type = Library.ISBN_Types.ISBN;
            this.cboPayMethod.Items = new EventClasses.Tupple[0];
            this.cboPayMethod.Key = null;
            this.cboPayMethod.LabelText = "Payment method:";
            this.cboPayMethod.LabelVisible = true;
            this.cboPayMethod.ListColumnSortable = false;
            this.cboPayMethod.ListColumnTitle = "";
            this.cboPayMethod.ListOnlyView = false;
            this.cboPayMethod.Location = new System.Drawing.Point(6, 48);
            this.cboPayMethod.LookupAutoSearchFields = new string[0];
            this.cboPayMethod.LookupCanCreate = false;
            this.cboPayMethod.LookupField1 = "";
            this.cboPayMethod.LookupField2 = "";
            this.cboPayMethod.LookupFilter = "";
            this.cboPayMethod.LookupOtherFields = null;
            this.cboPayMethod.LookupTable = "";
            this.cboPayMethod.MaximumLength = 50;
            this.cboPayMethod.MultiLineText = false;
            this.cboPayMethod.Name = "cboPayMethod";
            this.cboPayMethod.NumericMask = "";
            this.cboPayMethod.NumericMaximum = 2147483647L;
            this.cboPayMethod.NumericMinimum = -2147483647L;
            this.cboPayMethod.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboPayMethod.Orientation = Library.Orientation.Horizontal;
            this.cboPayMethod.ReadOnly = false;
            this.cboPayMethod.SelectedIndex = -1;
            this.cboPayMethod.Size = new System.Drawing.Size(654, 23);
            this.cboPayMethod.TabIndex = 35;
            this.cboPayMethod.TooltipText = "";
            this.cboPayMethod.Value = "";
            // 
            // cboRepRemmit
            // 
            this.cboRepRemmit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRepRemmit.AutoSizeBox = true;
            this.cboRepRemmit.AutoSort = true;
            this.cboRepRemmit.BackColor = System.Drawing.Color.Transparent;
            this.cboRepRemmit.Canceled = false;
            this.cboRepRemmit.CheckList = false;
            this.cboRepRemmit.Customizable = false;
            this.cboRepRemmit.DataFieldName = "Cheq_Doc";
            this.cboRepRemmit.DataFieldType = FocusFAPInterfaces.FieldType.Alphanumeric;
            this.cboRepRemmit.DataTableName = "Purch_Prefers";
            this.cboRepRemmit.DecimalPlaces = 2;
            this.cboRepRemmit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboRepRemmit.EditorLeftMargin = 200;
            this.cboRepRemmit.EditorTopMargin = 15;
            this.cboRepRemmit.FieldType = InputPrompt.EntryType.DropDownList;
            this.cboRepRemmit.FileFilter = "All File (*.*)|*.*";
            this.cboRepRemmit.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboRepRemmit.FinderCriteriaFieldNames = null;
            this.cboRepRemmit.FinderType = EventClasses.FinderPadType.StandardFinder;
            this.cboRepRemmit.InitialFolder = "C:\\";
            this.cboRepRemmit.ISBN_Type = Library.ISBN_Types.ISBN;
            this.cboRepRemmit.Items = new EventClasses.Tupple[0];
            this.cboRepRemmit.Key = null;
            this.cboRepRemmit.LabelText = "Report file:";
            this.cboRepRemmit.LabelVisible = true;
            this.cboRepRemmit.ListColumnSortable = false;
            this.cboRepRemmit.ListColumnTitle = "";
            this.cboRepRemmit.ListOnlyView = false;
            this.cboRepRemmit.Location = new System.Drawing.Point(6, 19);
            this.cboRepRemmit.LookupAutoSearchFields = new string[0];
            this.cboRepRemmit.LookupCanCreate = false;
            this.cboRepRemmit.LookupField1 = "";
            this.cboRepRemmit.LookupField2 = "";
            this.cboRepRemmit.LookupFilter = "";
            this.cboRepRemmit.LookupOtherFields = null;
            this.cboRepRemmit.LookupTable = "";
            this.cboRepRemmit.MaximumLength = 50;
            this.cboRepRemmit.MultiLineText = false;
            this.cboRepRemmit.Name = "cboRepRemmit";
            this.cboRepRemmit.NumericMask = "";
            this.cboRepRemmit.NumericMaximum = 2147483647L;
            this.cboRepRemmit.NumericMinimum = -2147483647L;
            this.cboRepRemmit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRepRemmit.Orientation = Library.Orientation.Horizontal;
            this.cboRepRemmit.ReadOnly = false;
            this.cboRepRemmit.SelectedIndex = -1;
            this.cboRepRemmit.Size = new System.Drawing.Size(654, 23);
            this.cboRepRemmit.TabIndex = 34;
            this.cboRepRemmit.TooltipText = "";
            this.cboRepRemmit.Value = "";
            // 
            // ultraLabel10
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraLabel10.Appearance = appearance1;
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(666, 478);
            this.ultraLabel10.TabIndex = 1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(666, 478);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(666, 204);
            this.ultraGroupBox5.TabIndex = 21;
            this.ultraGroupBox5.Text = "Allocate Currencies to Price Numbers";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(666, 478);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(666, 478);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(666, 478);
            // 
            // tabSects
            // 
            this.tabSects.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSects.Controls.Add(this.ultraTabPageControl1);
            this.tabSects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSects.Location = new System.Drawing.Point(0, 0);
            this.tabSects.Name = "tabSects";
            this.tabSects.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel10});
            this.tabSects.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSects.Size = new System.Drawing.Size(666, 478);
            this.tabSects.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2010;
            this.tabSects.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            this.tabSects.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabSects.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2010;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraLabel10);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(666, 478);
            // 
            // Prefer_Others_PL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSects);
            this.Name = "Prefer_Others_PL";
            this.Size = new System.Drawing.Size(666, 478);
            this.Load += new System.EventHandler(this.Prefer_Others_PL_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).EndInit();
            this.tabSects.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Library.EntryPack cboRepSupp;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Library.EntryPack entryPack5;
        private Library.EntryPack entryPack6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Library.EntryPack cboRepJob;
        private Library.EntryPack entryPack3;
        private Library.EntryPack cboRepRemmit;
        private Library.EntryPack entryPack11;
        private Library.EntryPack cboPayMethod;

    }
}

#pragma warning restore 1591
