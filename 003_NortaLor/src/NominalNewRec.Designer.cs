namespace NortaLor
{
    sealed partial class NominalNewRec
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NominalNewRec));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAcct = new Infragistics.Win.Misc.UltraLabel();
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.cboDept = new MiscCode_ComboBox();
            this.cboCurrency = new Library.EntryPack();
            this.cboClass = new Library.EntryPack();
            this.txtTitle = new Library.EntryPack();
            this.chkRemRNG = new Library.EntryPack();
            this.cboCost = new MiscCode_ComboBox();
            this.txtCode = new Library.EntryPack();
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.cboAcctSubClass = new Library.EntryPack();
            this.cboAcctClass = new Library.EntryPack();
            this.lblGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblCurrency = new Infragistics.Win.Misc.UltraLabel();
            this.lblAcctName = new Infragistics.Win.Misc.UltraLabel();
            this.lblAcctCode = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarning = new Infragistics.Win.Misc.UltraLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.wizard1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(19, 39);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(85, 18);
            this.ultraLabel1.TabIndex = 60;
            this.ultraLabel1.Text = "Full Account *";
            // 
            // lblAcct
            // 
            this.lblAcct.AutoSize = true;
            this.lblAcct.Location = new System.Drawing.Point(110, 65);
            this.lblAcct.Name = "lblAcct";
            this.lblAcct.Size = new System.Drawing.Size(14, 14);
            this.lblAcct.TabIndex = 64;
            this.lblAcct.Text = "...";
            // 
            // wizard1
            // 
            this.wizard1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(229)))), ((int)(((byte)(253)))));
            this.wizard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizard1.BackgroundImage")));
            this.wizard1.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard1.CancelButtonText = "Cancel";
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wizard1.HeaderDescriptionIndent = 125;
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderHeight = 90;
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
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.wizard1.HeaderTitleIndent = 125;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(542, 361);
            this.wizard1.TabIndex = 65;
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
            this.wizardPage1.Controls.Add(this.label1);
            this.wizardPage1.Controls.Add(this.label2);
            this.wizardPage1.Controls.Add(this.label3);
            this.wizardPage1.InteriorPage = false;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(542, 315);
            this.wizardPage1.Style.BackgroundImage = global::NortaLor.Properties.Resources.FAP_Wiz_Image;
            this.wizardPage1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Near;
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(210, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 66);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the creation of a new nominal account.";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(317, 183);
            this.label2.TabIndex = 1;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(210, 292);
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
            this.wizardPage2.Controls.Add(this.ultraLabel1);
            this.wizardPage2.Controls.Add(this.lblAcct);
            this.wizardPage2.Controls.Add(this.cboDept);
            this.wizardPage2.Controls.Add(this.cboCurrency);
            this.wizardPage2.Controls.Add(this.cboClass);
            this.wizardPage2.Controls.Add(this.txtTitle);
            this.wizardPage2.Controls.Add(this.chkRemRNG);
            this.wizardPage2.Controls.Add(this.cboCost);
            this.wizardPage2.Controls.Add(this.txtCode);
            this.wizardPage2.Location = new System.Drawing.Point(7, 102);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageHeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wizardPage2.PageTitle = "Please enter account details.";
            this.wizardPage2.Size = new System.Drawing.Size(528, 201);
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.TabIndex = 8;
            // 
            // cboDept
            // 
            this.cboDept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDept.AutoSizeBox = true;
            this.cboDept.AutoSort = true;
            this.cboDept.BackColor = System.Drawing.Color.Transparent;
            this.cboDept.Canceled = false;
            this.cboDept.CheckList = false;
            this.cboDept.CodeType = Utilities.MiscCodeTypes.Rbs5;
            this.cboDept.ContentOrientation = Library.Orientation.Horizontal;
            this.cboDept.Customizable = false;
            this.cboDept.DataFieldName = "Department";
            this.cboDept.DataFieldType = global::FocusFAPInterfaces.FieldType.Number;
            this.cboDept.DataTableName = "Accounts_NLA";
            this.cboDept.DecimalPlaces = 2;
            this.cboDept.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboDept.DropdownItems")));
            this.cboDept.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            this.cboDept.DropDownWidth = 0;
            this.cboDept.EditorLeftMargin = 91;
            this.cboDept.EditorTopMargin = 15;
            this.cboDept.FieldType = global::InputPrompt.EntryType.DropDown;
            this.cboDept.FileFilter = "All File (*.*)|*.*";
            this.cboDept.FileSelectionType = global::FocusFAPInterfaces.FileSelectorType.Any;
            this.cboDept.FinderCriteriaFieldNames = null;
            this.cboDept.FinderType = EventClasses.FinderPadType.None;
            this.cboDept.InitialFolder = "C:\\";
            this.cboDept.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.cboDept.Items = new EventClasses.Tupple[0];
            this.cboDept.Key = null;
            this.cboDept.LabelText = "Department";
            this.cboDept.LabelVisible = true;
            this.cboDept.ListColumnSortable = false;
            this.cboDept.ListColumnTitle = "";
            this.cboDept.ListColumnWidth = 0;
            this.cboDept.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDept.ListItemImage")));
            this.cboDept.ListMultiSelection = true;
            this.cboDept.ListOnlyView = false;
            this.cboDept.Location = new System.Drawing.Point(262, 23);
            this.cboDept.LookupAsPopupList = false;
            this.cboDept.LookupAutoSearchFields = new string[0];
            this.cboDept.LookupCanCreate = false;
            this.cboDept.LookupField1 = "";
            this.cboDept.LookupField2 = "";
            this.cboDept.LookupFilter = "";
            this.cboDept.LookupOtherFields = null;
            this.cboDept.LookupTable = "";
            this.cboDept.MaximumLength = 50;
            this.cboDept.MultiLineText = false;
            this.cboDept.Name = "cboDept";
            this.cboDept.NumericMask = "";
            this.cboDept.NumericMaximum = ((long)(2147483647));
            this.cboDept.NumericMinimum = ((long)(-2147483647));
            this.cboDept.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDept.Orientation = Library.Orientation.Vertical;
            this.cboDept.ReadOnly = false;
            this.cboDept.RestrictedChars = "";
            this.cboDept.SelectedIndex = -1;
            this.cboDept.Size = new System.Drawing.Size(131, 37);
            this.cboDept.TabIndex = 1;
            this.cboDept.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboDept.TreeItems = null;
            this.cboDept.Value = "";
            this.cboDept.Visible_FileBox_AddButton = false;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCurrency.AutoSizeBox = true;
            this.cboCurrency.AutoSort = true;
            this.cboCurrency.BackColor = System.Drawing.Color.Transparent;
            this.cboCurrency.Canceled = false;
            this.cboCurrency.CheckList = false;
            this.cboCurrency.ContentOrientation = Library.Orientation.Horizontal;
            this.cboCurrency.Customizable = false;
            this.cboCurrency.DataFieldName = "FX_Currency";
            this.cboCurrency.DataFieldType = global::FocusFAPInterfaces.FieldType.Number;
            this.cboCurrency.DataTableName = "Accounts_NLA";
            this.cboCurrency.DecimalPlaces = 2;
            this.cboCurrency.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCurrency.DropdownItems")));
            this.cboCurrency.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            this.cboCurrency.DropDownWidth = 0;
            this.cboCurrency.EditorLeftMargin = 91;
            this.cboCurrency.EditorTopMargin = 15;
            this.cboCurrency.FieldType = global::InputPrompt.EntryType.DropDown;
            this.cboCurrency.FileFilter = "All File (*.*)|*.*";
            this.cboCurrency.FileSelectionType = global::FocusFAPInterfaces.FileSelectorType.Any;
            this.cboCurrency.FinderCriteriaFieldNames = null;
            this.cboCurrency.FinderType = EventClasses.FinderPadType.None;
            this.cboCurrency.InitialFolder = "C:\\";
            this.cboCurrency.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.cboCurrency.Items = new EventClasses.Tupple[0];
            this.cboCurrency.Key = null;
            this.cboCurrency.LabelText = "Currency *";
            this.cboCurrency.LabelVisible = true;
            this.cboCurrency.ListColumnSortable = false;
            this.cboCurrency.ListColumnTitle = "";
            this.cboCurrency.ListColumnWidth = 0;
            this.cboCurrency.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCurrency.ListItemImage")));
            this.cboCurrency.ListMultiSelection = true;
            this.cboCurrency.ListOnlyView = false;
            this.cboCurrency.Location = new System.Drawing.Point(19, 116);
            this.cboCurrency.LookupAsPopupList = false;
            this.cboCurrency.LookupAutoSearchFields = new string[0];
            this.cboCurrency.LookupCanCreate = false;
            this.cboCurrency.LookupField1 = "";
            this.cboCurrency.LookupField2 = "";
            this.cboCurrency.LookupFilter = "";
            this.cboCurrency.LookupOtherFields = null;
            this.cboCurrency.LookupTable = "";
            this.cboCurrency.MaximumLength = 50;
            this.cboCurrency.MultiLineText = false;
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.NumericMask = "";
            this.cboCurrency.NumericMaximum = ((long)(2147483647));
            this.cboCurrency.NumericMinimum = ((long)(-2147483647));
            this.cboCurrency.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCurrency.Orientation = Library.Orientation.Horizontal;
            this.cboCurrency.ReadOnly = false;
            this.cboCurrency.RestrictedChars = "";
            this.cboCurrency.SelectedIndex = -1;
            this.cboCurrency.Size = new System.Drawing.Size(488, 25);
            this.cboCurrency.TabIndex = 4;
            this.cboCurrency.TooltipText = "";
            this.cboCurrency.TreeItems = null;
            this.cboCurrency.Value = "";
            this.cboCurrency.Visible_FileBox_AddButton = false;
            // 
            // cboClass
            // 
            this.cboClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboClass.AutoSizeBox = true;
            this.cboClass.AutoSort = true;
            this.cboClass.BackColor = System.Drawing.Color.Transparent;
            this.cboClass.Canceled = false;
            this.cboClass.CheckList = false;
            this.cboClass.ContentOrientation = Library.Orientation.Horizontal;
            this.cboClass.Customizable = false;
            this.cboClass.DataFieldName = "";
            this.cboClass.DataFieldType = global::FocusFAPInterfaces.FieldType.Number;
            this.cboClass.DataTableName = "";
            this.cboClass.DecimalPlaces = 2;
            this.cboClass.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboClass.DropdownItems")));
            this.cboClass.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            this.cboClass.DropDownWidth = 0;
            this.cboClass.EditorLeftMargin = 91;
            this.cboClass.EditorTopMargin = 15;
            this.cboClass.FieldType = global::InputPrompt.EntryType.DropDown;
            this.cboClass.FileFilter = "All File (*.*)|*.*";
            this.cboClass.FileSelectionType = global::FocusFAPInterfaces.FileSelectorType.Any;
            this.cboClass.FinderCriteriaFieldNames = null;
            this.cboClass.FinderType = EventClasses.FinderPadType.None;
            this.cboClass.InitialFolder = "C:\\";
            this.cboClass.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.cboClass.Items = new EventClasses.Tupple[0];
            this.cboClass.Key = null;
            this.cboClass.LabelText = "Account Group *";
            this.cboClass.LabelVisible = true;
            this.cboClass.ListColumnSortable = false;
            this.cboClass.ListColumnTitle = "";
            this.cboClass.ListColumnWidth = 0;
            this.cboClass.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboClass.ListItemImage")));
            this.cboClass.ListMultiSelection = true;
            this.cboClass.ListOnlyView = false;
            this.cboClass.Location = new System.Drawing.Point(19, 147);
            this.cboClass.LookupAsPopupList = false;
            this.cboClass.LookupAutoSearchFields = new string[0];
            this.cboClass.LookupCanCreate = false;
            this.cboClass.LookupField1 = "";
            this.cboClass.LookupField2 = "";
            this.cboClass.LookupFilter = "";
            this.cboClass.LookupOtherFields = null;
            this.cboClass.LookupTable = "";
            this.cboClass.MaximumLength = 50;
            this.cboClass.MultiLineText = false;
            this.cboClass.Name = "cboClass";
            this.cboClass.NumericMask = "";
            this.cboClass.NumericMaximum = ((long)(2147483647));
            this.cboClass.NumericMinimum = ((long)(-2147483647));
            this.cboClass.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboClass.Orientation = Library.Orientation.Horizontal;
            this.cboClass.ReadOnly = false;
            this.cboClass.RestrictedChars = "";
            this.cboClass.SelectedIndex = -1;
            this.cboClass.Size = new System.Drawing.Size(287, 21);
            this.cboClass.TabIndex = 5;
            this.cboClass.TooltipText = "";
            this.cboClass.TreeItems = null;
            this.cboClass.Value = "";
            this.cboClass.Visible_FileBox_AddButton = false;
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
            this.txtTitle.DataFieldName = "AcctName";
            this.txtTitle.DataFieldType = global::FocusFAPInterfaces.FieldType.Number;
            this.txtTitle.DataTableName = "Accounts_NLA";
            this.txtTitle.DecimalPlaces = 2;
            this.txtTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTitle.DropdownItems")));
            this.txtTitle.DropDownStyle = global::Infragistics.Win.DropDownStyle.Default;
            this.txtTitle.DropDownWidth = 0;
            this.txtTitle.EditorLeftMargin = 91;
            this.txtTitle.EditorTopMargin = 15;
            this.txtTitle.FieldType = global::InputPrompt.EntryType.TextBox;
            this.txtTitle.FileFilter = "All File (*.*)|*.*";
            this.txtTitle.FileSelectionType = global::FocusFAPInterfaces.FileSelectorType.Any;
            this.txtTitle.FinderCriteriaFieldNames = null;
            this.txtTitle.FinderType = EventClasses.FinderPadType.None;
            this.txtTitle.InitialFolder = "C:\\";
            this.txtTitle.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.txtTitle.Items = new EventClasses.Tupple[0];
            this.txtTitle.Key = null;
            this.txtTitle.LabelText = "Account Name *";
            this.txtTitle.LabelVisible = true;
            this.txtTitle.ListColumnSortable = false;
            this.txtTitle.ListColumnTitle = "";
            this.txtTitle.ListColumnWidth = 0;
            this.txtTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTitle.ListItemImage")));
            this.txtTitle.ListMultiSelection = true;
            this.txtTitle.ListOnlyView = false;
            this.txtTitle.Location = new System.Drawing.Point(19, 89);
            this.txtTitle.LookupAsPopupList = false;
            this.txtTitle.LookupAutoSearchFields = new string[0];
            this.txtTitle.LookupCanCreate = false;
            this.txtTitle.LookupField1 = "";
            this.txtTitle.LookupField2 = "";
            this.txtTitle.LookupFilter = "";
            this.txtTitle.LookupOtherFields = null;
            this.txtTitle.LookupTable = "";
            this.txtTitle.MaximumLength = 50;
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
            this.txtTitle.Size = new System.Drawing.Size(488, 21);
            this.txtTitle.TabIndex = 3;
            this.txtTitle.TooltipText = "";
            this.txtTitle.TreeItems = null;
            this.txtTitle.Value = "";
            this.txtTitle.Visible_FileBox_AddButton = false;
            // 
            // chkRemRNG
            // 
            this.chkRemRNG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRemRNG.AutoSizeBox = true;
            this.chkRemRNG.AutoSort = true;
            this.chkRemRNG.BackColor = System.Drawing.Color.Transparent;
            this.chkRemRNG.Canceled = false;
            this.chkRemRNG.CheckList = false;
            this.chkRemRNG.ContentOrientation = Library.Orientation.Horizontal;
            this.chkRemRNG.Customizable = false;
            this.chkRemRNG.DataFieldName = "";
            this.chkRemRNG.DataFieldType = global::FocusFAPInterfaces.FieldType.Number;
            this.chkRemRNG.DataTableName = "Accounts_NLA";
            this.chkRemRNG.DecimalPlaces = 2;
            this.chkRemRNG.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkRemRNG.DropdownItems")));
            this.chkRemRNG.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            this.chkRemRNG.DropDownWidth = 0;
            this.chkRemRNG.EditorLeftMargin = 91;
            this.chkRemRNG.EditorTopMargin = 15;
            this.chkRemRNG.FieldType = global::InputPrompt.EntryType.Boolean;
            this.chkRemRNG.FileFilter = "All File (*.*)|*.*";
            this.chkRemRNG.FileSelectionType = global::FocusFAPInterfaces.FileSelectorType.Any;
            this.chkRemRNG.FinderCriteriaFieldNames = null;
            this.chkRemRNG.FinderType = EventClasses.FinderPadType.None;
            this.chkRemRNG.InitialFolder = "C:\\";
            this.chkRemRNG.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.chkRemRNG.Items = new EventClasses.Tupple[0];
            this.chkRemRNG.Key = null;
            this.chkRemRNG.LabelText = "Remove code-range restrictions.";
            this.chkRemRNG.LabelVisible = false;
            this.chkRemRNG.ListColumnSortable = false;
            this.chkRemRNG.ListColumnTitle = "";
            this.chkRemRNG.ListColumnWidth = 0;
            this.chkRemRNG.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkRemRNG.ListItemImage")));
            this.chkRemRNG.ListMultiSelection = true;
            this.chkRemRNG.ListOnlyView = false;
            this.chkRemRNG.Location = new System.Drawing.Point(312, 147);
            this.chkRemRNG.LookupAsPopupList = false;
            this.chkRemRNG.LookupAutoSearchFields = new string[0];
            this.chkRemRNG.LookupCanCreate = false;
            this.chkRemRNG.LookupField1 = "";
            this.chkRemRNG.LookupField2 = "";
            this.chkRemRNG.LookupFilter = "";
            this.chkRemRNG.LookupOtherFields = null;
            this.chkRemRNG.LookupTable = "";
            this.chkRemRNG.MaximumLength = 50;
            this.chkRemRNG.MultiLineText = false;
            this.chkRemRNG.Name = "chkRemRNG";
            this.chkRemRNG.NumericMask = "";
            this.chkRemRNG.NumericMaximum = ((long)(2147483647));
            this.chkRemRNG.NumericMinimum = ((long)(-2147483647));
            this.chkRemRNG.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkRemRNG.Orientation = Library.Orientation.Vertical;
            this.chkRemRNG.ReadOnly = false;
            this.chkRemRNG.RestrictedChars = "";
            this.chkRemRNG.SelectedIndex = -1;
            this.chkRemRNG.Size = new System.Drawing.Size(195, 21);
            this.chkRemRNG.TabIndex = 2;
            this.chkRemRNG.TooltipText = "";
            this.chkRemRNG.TreeItems = null;
            this.chkRemRNG.Value = "False";
            this.chkRemRNG.Visible_FileBox_AddButton = false;
            // 
            // cboCost
            // 
            this.cboCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCost.AutoSizeBox = true;
            this.cboCost.AutoSort = true;
            this.cboCost.BackColor = System.Drawing.Color.Transparent;
            this.cboCost.Canceled = false;
            this.cboCost.CheckList = false;
            this.cboCost.CodeType = Utilities.MiscCodeTypes.Rbs6;
            this.cboCost.ContentOrientation = Library.Orientation.Horizontal;
            this.cboCost.Customizable = false;
            this.cboCost.DataFieldName = "CostCentre";
            this.cboCost.DataFieldType = global::FocusFAPInterfaces.FieldType.Number;
            this.cboCost.DataTableName = "Accounts_NLA";
            this.cboCost.DecimalPlaces = 2;
            this.cboCost.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCost.DropdownItems")));
            this.cboCost.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            this.cboCost.DropDownWidth = 0;
            this.cboCost.EditorLeftMargin = 91;
            this.cboCost.EditorTopMargin = 15;
            this.cboCost.FieldType = global::InputPrompt.EntryType.DropDown;
            this.cboCost.FileFilter = "All File (*.*)|*.*";
            this.cboCost.FileSelectionType = global::FocusFAPInterfaces.FileSelectorType.Any;
            this.cboCost.FinderCriteriaFieldNames = null;
            this.cboCost.FinderType = EventClasses.FinderPadType.None;
            this.cboCost.InitialFolder = "C:\\";
            this.cboCost.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.cboCost.Items = new EventClasses.Tupple[0];
            this.cboCost.Key = null;
            this.cboCost.LabelText = "Cost Centre";
            this.cboCost.LabelVisible = true;
            this.cboCost.ListColumnSortable = false;
            this.cboCost.ListColumnTitle = "";
            this.cboCost.ListColumnWidth = 0;
            this.cboCost.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCost.ListItemImage")));
            this.cboCost.ListMultiSelection = true;
            this.cboCost.ListOnlyView = false;
            this.cboCost.Location = new System.Drawing.Point(399, 23);
            this.cboCost.LookupAsPopupList = false;
            this.cboCost.LookupAutoSearchFields = new string[0];
            this.cboCost.LookupCanCreate = false;
            this.cboCost.LookupField1 = "";
            this.cboCost.LookupField2 = "";
            this.cboCost.LookupFilter = "";
            this.cboCost.LookupOtherFields = null;
            this.cboCost.LookupTable = "";
            this.cboCost.MaximumLength = 50;
            this.cboCost.MultiLineText = false;
            this.cboCost.Name = "cboCost";
            this.cboCost.NumericMask = "";
            this.cboCost.NumericMaximum = ((long)(2147483647));
            this.cboCost.NumericMinimum = ((long)(-2147483647));
            this.cboCost.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCost.Orientation = Library.Orientation.Vertical;
            this.cboCost.ReadOnly = false;
            this.cboCost.RestrictedChars = "";
            this.cboCost.SelectedIndex = -1;
            this.cboCost.Size = new System.Drawing.Size(108, 37);
            this.cboCost.TabIndex = 2;
            this.cboCost.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboCost.TreeItems = null;
            this.cboCost.Value = "";
            this.cboCost.Visible_FileBox_AddButton = false;
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.AutoSizeBox = true;
            this.txtCode.AutoSort = true;
            this.txtCode.BackColor = System.Drawing.Color.Transparent;
            this.txtCode.Canceled = false;
            this.txtCode.CheckList = false;
            this.txtCode.ContentOrientation = Library.Orientation.Horizontal;
            this.txtCode.Customizable = false;
            this.txtCode.DataFieldName = "AcctCode";
            this.txtCode.DataFieldType = global::FocusFAPInterfaces.FieldType.Number;
            this.txtCode.DataTableName = "Accounts_NLA";
            this.txtCode.DecimalPlaces = 2;
            this.txtCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtCode.DropdownItems")));
            this.txtCode.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            this.txtCode.DropDownWidth = 0;
            this.txtCode.EditorLeftMargin = 91;
            this.txtCode.EditorTopMargin = 15;
            this.txtCode.FieldType = global::InputPrompt.EntryType.NominalCode;
            this.txtCode.FileFilter = "All File (*.*)|*.*";
            this.txtCode.FileSelectionType = global::FocusFAPInterfaces.FileSelectorType.Any;
            this.txtCode.FinderCriteriaFieldNames = null;
            this.txtCode.FinderType = EventClasses.FinderPadType.None;
            this.txtCode.InitialFolder = "C:\\";
            this.txtCode.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.txtCode.Items = new EventClasses.Tupple[0];
            this.txtCode.Key = null;
            this.txtCode.LabelText = "Code Number";
            this.txtCode.LabelVisible = true;
            this.txtCode.ListColumnSortable = false;
            this.txtCode.ListColumnTitle = "";
            this.txtCode.ListColumnWidth = 0;
            this.txtCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCode.ListItemImage")));
            this.txtCode.ListMultiSelection = true;
            this.txtCode.ListOnlyView = false;
            this.txtCode.Location = new System.Drawing.Point(110, 23);
            this.txtCode.LookupAsPopupList = false;
            this.txtCode.LookupAutoSearchFields = new string[0];
            this.txtCode.LookupCanCreate = false;
            this.txtCode.LookupField1 = "";
            this.txtCode.LookupField2 = "";
            this.txtCode.LookupFilter = "";
            this.txtCode.LookupOtherFields = null;
            this.txtCode.LookupTable = "";
            this.txtCode.MaximumLength = 28;
            this.txtCode.MultiLineText = false;
            this.txtCode.Name = "txtCode";
            this.txtCode.NumericMask = "";
            this.txtCode.NumericMaximum = ((long)(2147483647));
            this.txtCode.NumericMinimum = ((long)(-2147483647));
            this.txtCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCode.Orientation = Library.Orientation.Vertical;
            this.txtCode.ReadOnly = false;
            this.txtCode.RestrictedChars = "";
            this.txtCode.SelectedIndex = -1;
            this.txtCode.Size = new System.Drawing.Size(146, 37);
            this.txtCode.TabIndex = 0;
            this.txtCode.TooltipText = "";
            this.txtCode.TreeItems = null;
            this.txtCode.Value = "0";
            this.txtCode.Visible_FileBox_AddButton = false;
            // 
            // wizardPage3
            // 
            this.wizardPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage3.AntiAlias = false;
            this.wizardPage3.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage3.Controls.Add(this.cboAcctSubClass);
            this.wizardPage3.Controls.Add(this.cboAcctClass);
            this.wizardPage3.Controls.Add(this.lblGroup);
            this.wizardPage3.Controls.Add(this.lblCurrency);
            this.wizardPage3.Controls.Add(this.lblAcctName);
            this.wizardPage3.Controls.Add(this.lblAcctCode);
            this.wizardPage3.Controls.Add(this.ultraLabel7);
            this.wizardPage3.Controls.Add(this.ultraLabel5);
            this.wizardPage3.Controls.Add(this.ultraLabel3);
            this.wizardPage3.Controls.Add(this.lblWarning);
            this.wizardPage3.Controls.Add(this.ultraLabel2);
            this.wizardPage3.Location = new System.Drawing.Point(7, 102);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.PageDescription = "< Wizard step description >";
            this.wizardPage3.PageHeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wizardPage3.PageTitle = "Finally...";
            this.wizardPage3.Size = new System.Drawing.Size(528, 201);
            this.wizardPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.TabIndex = 9;
            // 
            // cboAcctSubClass
            // 
            this.cboAcctSubClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAcctSubClass.AutoSizeBox = true;
            this.cboAcctSubClass.AutoSort = true;
            this.cboAcctSubClass.BackColor = System.Drawing.Color.Transparent;
            this.cboAcctSubClass.Canceled = false;
            this.cboAcctSubClass.CheckList = false;
            this.cboAcctSubClass.ContentOrientation = Library.Orientation.Horizontal;
            this.cboAcctSubClass.Customizable = false;
            this.cboAcctSubClass.DataFieldName = "";
            this.cboAcctSubClass.DataFieldType = global::FocusFAPInterfaces.FieldType.Number;
            this.cboAcctSubClass.DataTableName = "";
            this.cboAcctSubClass.DecimalPlaces = 2;
            this.cboAcctSubClass.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboAcctSubClass.DropdownItems")));
            this.cboAcctSubClass.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            this.cboAcctSubClass.DropDownWidth = 0;
            this.cboAcctSubClass.EditorLeftMargin = 91;
            this.cboAcctSubClass.EditorTopMargin = 15;
            this.cboAcctSubClass.FieldType = global::InputPrompt.EntryType.DropDown;
            this.cboAcctSubClass.FileFilter = "All File (*.*)|*.*";
            this.cboAcctSubClass.FileSelectionType = global::FocusFAPInterfaces.FileSelectorType.Any;
            this.cboAcctSubClass.FinderCriteriaFieldNames = null;
            this.cboAcctSubClass.FinderType = EventClasses.FinderPadType.None;
            this.cboAcctSubClass.InitialFolder = "C:\\";
            this.cboAcctSubClass.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.cboAcctSubClass.Items = new EventClasses.Tupple[0];
            this.cboAcctSubClass.Key = null;
            this.cboAcctSubClass.LabelText = "Acct SubClass *";
            this.cboAcctSubClass.LabelVisible = true;
            this.cboAcctSubClass.ListColumnSortable = false;
            this.cboAcctSubClass.ListColumnTitle = "";
            this.cboAcctSubClass.ListColumnWidth = 0;
            this.cboAcctSubClass.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAcctSubClass.ListItemImage")));
            this.cboAcctSubClass.ListMultiSelection = true;
            this.cboAcctSubClass.ListOnlyView = false;
            this.cboAcctSubClass.Location = new System.Drawing.Point(14, 131);
            this.cboAcctSubClass.LookupAsPopupList = false;
            this.cboAcctSubClass.LookupAutoSearchFields = new string[0];
            this.cboAcctSubClass.LookupCanCreate = false;
            this.cboAcctSubClass.LookupField1 = "";
            this.cboAcctSubClass.LookupField2 = "";
            this.cboAcctSubClass.LookupFilter = "";
            this.cboAcctSubClass.LookupOtherFields = null;
            this.cboAcctSubClass.LookupTable = "";
            this.cboAcctSubClass.MaximumLength = 50;
            this.cboAcctSubClass.MultiLineText = false;
            this.cboAcctSubClass.Name = "cboAcctSubClass";
            this.cboAcctSubClass.NumericMask = "";
            this.cboAcctSubClass.NumericMaximum = ((long)(2147483647));
            this.cboAcctSubClass.NumericMinimum = ((long)(-2147483647));
            this.cboAcctSubClass.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAcctSubClass.Orientation = Library.Orientation.Horizontal;
            this.cboAcctSubClass.ReadOnly = false;
            this.cboAcctSubClass.RestrictedChars = "";
            this.cboAcctSubClass.SelectedIndex = -1;
            this.cboAcctSubClass.Size = new System.Drawing.Size(500, 21);
            this.cboAcctSubClass.TabIndex = 62;
            this.cboAcctSubClass.TooltipText = "";
            this.cboAcctSubClass.TreeItems = null;
            this.cboAcctSubClass.Value = "";
            this.cboAcctSubClass.Visible_FileBox_AddButton = false;
            // 
            // cboAcctClass
            // 
            this.cboAcctClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAcctClass.AutoSizeBox = true;
            this.cboAcctClass.AutoSort = true;
            this.cboAcctClass.BackColor = System.Drawing.Color.Transparent;
            this.cboAcctClass.Canceled = false;
            this.cboAcctClass.CheckList = false;
            this.cboAcctClass.ContentOrientation = Library.Orientation.Horizontal;
            this.cboAcctClass.Customizable = false;
            this.cboAcctClass.DataFieldName = "";
            this.cboAcctClass.DataFieldType = global::FocusFAPInterfaces.FieldType.Number;
            this.cboAcctClass.DataTableName = "";
            this.cboAcctClass.DecimalPlaces = 2;
            this.cboAcctClass.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboAcctClass.DropdownItems")));
            this.cboAcctClass.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            this.cboAcctClass.DropDownWidth = 0;
            this.cboAcctClass.EditorLeftMargin = 91;
            this.cboAcctClass.EditorTopMargin = 15;
            this.cboAcctClass.FieldType = global::InputPrompt.EntryType.DropDown;
            this.cboAcctClass.FileFilter = "All File (*.*)|*.*";
            this.cboAcctClass.FileSelectionType = global::FocusFAPInterfaces.FileSelectorType.Any;
            this.cboAcctClass.FinderCriteriaFieldNames = null;
            this.cboAcctClass.FinderType = EventClasses.FinderPadType.None;
            this.cboAcctClass.InitialFolder = "C:\\";
            this.cboAcctClass.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.cboAcctClass.Items = new EventClasses.Tupple[0];
            this.cboAcctClass.Key = null;
            this.cboAcctClass.LabelText = "Account Class *";
            this.cboAcctClass.LabelVisible = true;
            this.cboAcctClass.ListColumnSortable = false;
            this.cboAcctClass.ListColumnTitle = "";
            this.cboAcctClass.ListColumnWidth = 0;
            this.cboAcctClass.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAcctClass.ListItemImage")));
            this.cboAcctClass.ListMultiSelection = true;
            this.cboAcctClass.ListOnlyView = false;
            this.cboAcctClass.Location = new System.Drawing.Point(14, 104);
            this.cboAcctClass.LookupAsPopupList = false;
            this.cboAcctClass.LookupAutoSearchFields = new string[0];
            this.cboAcctClass.LookupCanCreate = false;
            this.cboAcctClass.LookupField1 = "";
            this.cboAcctClass.LookupField2 = "";
            this.cboAcctClass.LookupFilter = "";
            this.cboAcctClass.LookupOtherFields = null;
            this.cboAcctClass.LookupTable = "";
            this.cboAcctClass.MaximumLength = 50;
            this.cboAcctClass.MultiLineText = false;
            this.cboAcctClass.Name = "cboAcctClass";
            this.cboAcctClass.NumericMask = "";
            this.cboAcctClass.NumericMaximum = ((long)(2147483647));
            this.cboAcctClass.NumericMinimum = ((long)(-2147483647));
            this.cboAcctClass.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAcctClass.Orientation = Library.Orientation.Horizontal;
            this.cboAcctClass.ReadOnly = false;
            this.cboAcctClass.RestrictedChars = "";
            this.cboAcctClass.SelectedIndex = -1;
            this.cboAcctClass.Size = new System.Drawing.Size(500, 21);
            this.cboAcctClass.TabIndex = 62;
            this.cboAcctClass.TooltipText = "";
            this.cboAcctClass.TreeItems = null;
            this.cboAcctClass.Value = "";
            this.cboAcctClass.Visible_FileBox_AddButton = false;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(105, 80);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(14, 14);
            this.lblGroup.TabIndex = 61;
            this.lblGroup.Text = "...";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(105, 56);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(14, 14);
            this.lblCurrency.TabIndex = 61;
            this.lblCurrency.Text = "...";
            // 
            // lblAcctName
            // 
            this.lblAcctName.AutoSize = true;
            this.lblAcctName.Location = new System.Drawing.Point(105, 32);
            this.lblAcctName.Name = "lblAcctName";
            this.lblAcctName.Size = new System.Drawing.Size(14, 14);
            this.lblAcctName.TabIndex = 61;
            this.lblAcctName.Text = "...";
            // 
            // lblAcctCode
            // 
            this.lblAcctCode.AutoSize = true;
            this.lblAcctCode.Location = new System.Drawing.Point(105, 8);
            this.lblAcctCode.Name = "lblAcctCode";
            this.lblAcctCode.Size = new System.Drawing.Size(14, 14);
            this.lblAcctCode.TabIndex = 61;
            this.lblAcctCode.Text = "...";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(14, 80);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(85, 18);
            this.ultraLabel7.TabIndex = 61;
            this.ultraLabel7.Text = "Account Group:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(14, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(85, 18);
            this.ultraLabel5.TabIndex = 61;
            this.ultraLabel5.Text = "Currency:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(14, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(85, 18);
            this.ultraLabel3.TabIndex = 61;
            this.ultraLabel3.Text = "Account Name:";
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Info;
            appearance1.Image = "warning_16.png";
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.lblWarning.Appearance = appearance1;
            this.lblWarning.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblWarning.ImageList = this.imageList1;
            this.lblWarning.Location = new System.Drawing.Point(14, 158);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Padding = new System.Drawing.Size(3, 3);
            this.lblWarning.Size = new System.Drawing.Size(500, 43);
            this.lblWarning.TabIndex = 61;
            this.lblWarning.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "warning_16.png");
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(14, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(85, 18);
            this.ultraLabel2.TabIndex = 61;
            this.ultraLabel2.Text = "Full Account:";
            // 
            // NominalNewRec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.wizard1);
            this.Name = "NominalNewRec";
            this.Size = new System.Drawing.Size(542, 361);
            this.Load += new System.EventHandler(this.NominalNewRec_Load);
            this.wizard1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.EntryPack txtTitle;
        private Library.EntryPack cboCurrency;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private MiscCode_ComboBox cboCost;
        private MiscCode_ComboBox cboDept;
        private Library.EntryPack txtCode;
        private Infragistics.Win.Misc.UltraLabel lblAcct;
        private Library.EntryPack cboClass;
        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private Library.EntryPack chkRemRNG;
        private DevComponents.DotNetBar.WizardPage wizardPage3;
        private Infragistics.Win.Misc.UltraLabel lblGroup;
        private Infragistics.Win.Misc.UltraLabel lblCurrency;
        private Infragistics.Win.Misc.UltraLabel lblAcctName;
        private Infragistics.Win.Misc.UltraLabel lblAcctCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Library.EntryPack cboAcctClass;
        private Library.EntryPack cboAcctSubClass;
        private Infragistics.Win.Misc.UltraLabel lblWarning;
        private System.Windows.Forms.ImageList imageList1;
    }
}
