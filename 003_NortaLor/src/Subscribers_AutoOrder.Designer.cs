namespace NortaLor
{
    partial class Subscribers_AutoOrder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Subscribers_AutoOrder));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wzPage1 = new DevComponents.DotNetBar.WizardPage();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wzPage2 = new DevComponents.DotNetBar.WizardPage();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkPRO = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkINV = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboReqdBy = new Library.EntryPack();
            this.txtCustRef = new Library.EntryPack();
            this.cboLocn = new Library.EntryPack();
            this.wzPage3 = new DevComponents.DotNetBar.WizardPage();
            this.mrOrder = new Library.TreeRecorder();
            this.wzPage4 = new DevComponents.DotNetBar.WizardPage();
            this.pBar = new Library.EntryPack();
            this.wizard1.SuspendLayout();
            this.wzPage1.SuspendLayout();
            this.wzPage2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.wzPage3.SuspendLayout();
            this.wzPage4.SuspendLayout();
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
            // 
            // 
            // 
            this.wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.FooterStyle.Class = "";
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.None;
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderHeight = 90;
            this.wizard1.HeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wizard1.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(111, 55);
            // 
            // 
            // 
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
            this.wizard1.Size = new System.Drawing.Size(571, 339);
            this.wizard1.TabIndex = 4;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wzPage1,
            this.wzPage2,
            this.wzPage3,
            this.wzPage4});
            // 
            // wzPage1
            // 
            this.wzPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzPage1.BackColor = System.Drawing.Color.Transparent;
            this.wzPage1.Controls.Add(this.ultraPictureBox2);
            this.wzPage1.Controls.Add(this.label1);
            this.wzPage1.Controls.Add(this.label2);
            this.wzPage1.Controls.Add(this.label3);
            this.wzPage1.InteriorPage = false;
            this.wzPage1.Location = new System.Drawing.Point(0, 0);
            this.wzPage1.Name = "wzPage1";
            // 
            // 
            // 
            this.wzPage1.Style.Class = "";
            this.wzPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage1.StyleMouseDown.Class = "";
            this.wzPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage1.StyleMouseOver.Class = "";
            this.wzPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage1.Size = new System.Drawing.Size(571, 293);
            this.wzPage1.TabIndex = 7;
            // 
            // ultraPictureBox2
            // 
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraPictureBox2.Appearance = appearance6;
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
            this.label1.Size = new System.Drawing.Size(347, 81);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the \'Subscription Ordering\' Wizard";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(346, 149);
            this.label2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(210, 270);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To continue, click Next.";
            // 
            // wzPage2
            // 
            this.wzPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzPage2.AntiAlias = false;
            this.wzPage2.BackColor = System.Drawing.Color.Transparent;
            this.wzPage2.Controls.Add(this.groupPanel1);
            this.wzPage2.Controls.Add(this.cboReqdBy);
            this.wzPage2.Controls.Add(this.txtCustRef);
            this.wzPage2.Controls.Add(this.cboLocn);
            this.wzPage2.Location = new System.Drawing.Point(7, 102);
            this.wzPage2.Name = "wzPage2";
            this.wzPage2.PageDescription = "< Wizard step description >";
            this.wzPage2.PageTitle = "Order options...";
            // 
            // 
            // 
            this.wzPage2.Style.Class = "";
            this.wzPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage2.StyleMouseDown.Class = "";
            this.wzPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage2.StyleMouseOver.Class = "";
            this.wzPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage2.Size = new System.Drawing.Size(557, 179);
            this.wzPage2.TabIndex = 11;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chkPRO);
            this.groupPanel1.Controls.Add(this.chkINV);
            this.groupPanel1.Location = new System.Drawing.Point(368, 49);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(175, 78);
            this.groupPanel1.TabIndex = 5;
            this.groupPanel1.Text = "Type of Order";
            // 
            // chkPRO
            // 
            // 
            // 
            // 
            this.chkPRO.BackgroundStyle.Class = "";
            this.chkPRO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPRO.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkPRO.Location = new System.Drawing.Point(3, 30);
            this.chkPRO.Name = "chkPRO";
            this.chkPRO.Size = new System.Drawing.Size(160, 18);
            this.chkPRO.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkPRO.TabIndex = 1;
            this.chkPRO.Text = "Create as Proforma Order";
            // 
            // chkINV
            // 
            // 
            // 
            // 
            this.chkINV.BackgroundStyle.Class = "";
            this.chkINV.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkINV.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkINV.Checked = true;
            this.chkINV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINV.CheckValue = "Y";
            this.chkINV.Location = new System.Drawing.Point(3, 6);
            this.chkINV.Name = "chkINV";
            this.chkINV.Size = new System.Drawing.Size(160, 18);
            this.chkINV.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkINV.TabIndex = 0;
            this.chkINV.Text = "Create as Invoice Order";
            // 
            // cboReqdBy
            // 
            this.cboReqdBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboReqdBy.AutoSizeBox = true;
            this.cboReqdBy.AutoSort = true;
            this.cboReqdBy.BackColor = System.Drawing.Color.Transparent;
            this.cboReqdBy.Canceled = false;
            this.cboReqdBy.CheckList = false;
            this.cboReqdBy.Customizable = false;
            this.cboReqdBy.DataFieldName = "";
            this.cboReqdBy.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboReqdBy.DataTableName = "";
            this.cboReqdBy.DecimalPlaces = 2;
            this.cboReqdBy.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboReqdBy.EditorLeftMargin = 80;
            this.cboReqdBy.EditorTopMargin = 15;
            this.cboReqdBy.FieldType = InputPrompt.EntryType.Date;
            this.cboReqdBy.FileFilter = "All File (*.*)|*.*";
            this.cboReqdBy.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None_GetFolders;
            this.cboReqdBy.FinderCriteriaFieldNames = null;
            this.cboReqdBy.FinderType = EventClasses.FinderPadType.Default;
            this.cboReqdBy.InitialFolder = "C:\\";
            this.cboReqdBy.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboReqdBy.Items = new EventClasses.Tupple[0];
            this.cboReqdBy.Key = null;
            this.cboReqdBy.LabelText = "Required By:";
            this.cboReqdBy.LabelVisible = true;
            this.cboReqdBy.ListColumnSortable = false;
            this.cboReqdBy.ListColumnTitle = "";
            this.cboReqdBy.ListColumnWidth = 0;
            this.cboReqdBy.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboReqdBy.ListItemImage")));
            this.cboReqdBy.ListMultiSelection = true;
            this.cboReqdBy.ListOnlyView = false;
            this.cboReqdBy.Location = new System.Drawing.Point(13, 105);
            this.cboReqdBy.LookupAutoSearchFields = new string[0];
            this.cboReqdBy.LookupCanCreate = false;
            this.cboReqdBy.LookupField1 = "";
            this.cboReqdBy.LookupField2 = "";
            this.cboReqdBy.LookupFilter = "";
            this.cboReqdBy.LookupOtherFields = null;
            this.cboReqdBy.LookupTable = "";
            this.cboReqdBy.MaximumLength = 50;
            this.cboReqdBy.MultiLineText = false;
            this.cboReqdBy.Name = "cboReqdBy";
            this.cboReqdBy.NumericMask = "";
            this.cboReqdBy.NumericMaximum = 2147483647L;
            this.cboReqdBy.NumericMinimum = -2147483647L;
            this.cboReqdBy.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboReqdBy.Orientation = Library.Orientation.Horizontal;
            this.cboReqdBy.ReadOnly = false;
            this.cboReqdBy.RestrictedChars = "";
            this.cboReqdBy.SelectedIndex = -1;
            this.cboReqdBy.Size = new System.Drawing.Size(348, 21);
            this.cboReqdBy.TabIndex = 4;
            this.cboReqdBy.TooltipText = "";
            this.cboReqdBy.TreeItems = null;
            this.cboReqdBy.Value = "0";
            // 
            // txtCustRef
            // 
            this.txtCustRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustRef.AutoSizeBox = true;
            this.txtCustRef.AutoSort = true;
            this.txtCustRef.BackColor = System.Drawing.Color.Transparent;
            this.txtCustRef.Canceled = false;
            this.txtCustRef.CheckList = false;
            this.txtCustRef.Customizable = false;
            this.txtCustRef.DataFieldName = "";
            this.txtCustRef.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtCustRef.DataTableName = "";
            this.txtCustRef.DecimalPlaces = 2;
            this.txtCustRef.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCustRef.EditorLeftMargin = 80;
            this.txtCustRef.EditorTopMargin = 15;
            this.txtCustRef.FieldType = InputPrompt.EntryType.Normal;
            this.txtCustRef.FileFilter = "All File (*.*)|*.*";
            this.txtCustRef.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None_GetFolders;
            this.txtCustRef.FinderCriteriaFieldNames = null;
            this.txtCustRef.FinderType = EventClasses.FinderPadType.Default;
            this.txtCustRef.InitialFolder = "C:\\";
            this.txtCustRef.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtCustRef.Items = new EventClasses.Tupple[0];
            this.txtCustRef.Key = null;
            this.txtCustRef.LabelText = "Customer Ref:";
            this.txtCustRef.LabelVisible = true;
            this.txtCustRef.ListColumnSortable = false;
            this.txtCustRef.ListColumnTitle = "";
            this.txtCustRef.ListColumnWidth = 0;
            this.txtCustRef.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCustRef.ListItemImage")));
            this.txtCustRef.ListMultiSelection = true;
            this.txtCustRef.ListOnlyView = false;
            this.txtCustRef.Location = new System.Drawing.Point(13, 78);
            this.txtCustRef.LookupAutoSearchFields = new string[0];
            this.txtCustRef.LookupCanCreate = false;
            this.txtCustRef.LookupField1 = "";
            this.txtCustRef.LookupField2 = "";
            this.txtCustRef.LookupFilter = "";
            this.txtCustRef.LookupOtherFields = null;
            this.txtCustRef.LookupTable = "";
            this.txtCustRef.MaximumLength = 50;
            this.txtCustRef.MultiLineText = false;
            this.txtCustRef.Name = "txtCustRef";
            this.txtCustRef.NumericMask = "";
            this.txtCustRef.NumericMaximum = 2147483647L;
            this.txtCustRef.NumericMinimum = -2147483647L;
            this.txtCustRef.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCustRef.Orientation = Library.Orientation.Horizontal;
            this.txtCustRef.ReadOnly = false;
            this.txtCustRef.RestrictedChars = "";
            this.txtCustRef.SelectedIndex = -1;
            this.txtCustRef.Size = new System.Drawing.Size(348, 21);
            this.txtCustRef.TabIndex = 4;
            this.txtCustRef.TooltipText = "";
            this.txtCustRef.TreeItems = null;
            this.txtCustRef.Value = "";
            // 
            // cboLocn
            // 
            this.cboLocn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLocn.AutoSizeBox = true;
            this.cboLocn.AutoSort = true;
            this.cboLocn.BackColor = System.Drawing.Color.Transparent;
            this.cboLocn.Canceled = false;
            this.cboLocn.CheckList = false;
            this.cboLocn.Customizable = false;
            this.cboLocn.DataFieldName = "";
            this.cboLocn.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboLocn.DataTableName = "";
            this.cboLocn.DecimalPlaces = 2;
            this.cboLocn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLocn.EditorLeftMargin = 80;
            this.cboLocn.EditorTopMargin = 15;
            this.cboLocn.FieldType = InputPrompt.EntryType.TagList;
            this.cboLocn.FileFilter = "All File (*.*)|*.*";
            this.cboLocn.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None_GetFolders;
            this.cboLocn.FinderCriteriaFieldNames = null;
            this.cboLocn.FinderType = EventClasses.FinderPadType.Default;
            this.cboLocn.InitialFolder = "C:\\";
            this.cboLocn.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboLocn.Items = new EventClasses.Tupple[0];
            this.cboLocn.Key = null;
            this.cboLocn.LabelText = "Location:";
            this.cboLocn.LabelVisible = true;
            this.cboLocn.ListColumnSortable = false;
            this.cboLocn.ListColumnTitle = "";
            this.cboLocn.ListColumnWidth = 0;
            this.cboLocn.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLocn.ListItemImage")));
            this.cboLocn.ListMultiSelection = true;
            this.cboLocn.ListOnlyView = false;
            this.cboLocn.Location = new System.Drawing.Point(13, 51);
            this.cboLocn.LookupAutoSearchFields = new string[0];
            this.cboLocn.LookupCanCreate = false;
            this.cboLocn.LookupField1 = "";
            this.cboLocn.LookupField2 = "";
            this.cboLocn.LookupFilter = "";
            this.cboLocn.LookupOtherFields = null;
            this.cboLocn.LookupTable = "";
            this.cboLocn.MaximumLength = 50;
            this.cboLocn.MultiLineText = false;
            this.cboLocn.Name = "cboLocn";
            this.cboLocn.NumericMask = "";
            this.cboLocn.NumericMaximum = 2147483647L;
            this.cboLocn.NumericMinimum = -2147483647L;
            this.cboLocn.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLocn.Orientation = Library.Orientation.Horizontal;
            this.cboLocn.ReadOnly = false;
            this.cboLocn.RestrictedChars = "";
            this.cboLocn.SelectedIndex = -1;
            this.cboLocn.Size = new System.Drawing.Size(348, 21);
            this.cboLocn.TabIndex = 4;
            this.cboLocn.TooltipText = "";
            this.cboLocn.TreeItems = null;
            this.cboLocn.Value = "";
            // 
            // wzPage3
            // 
            this.wzPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzPage3.AntiAlias = false;
            this.wzPage3.BackColor = System.Drawing.Color.Transparent;
            this.wzPage3.Controls.Add(this.mrOrder);
            this.wzPage3.Location = new System.Drawing.Point(7, 102);
            this.wzPage3.Name = "wzPage3";
            this.wzPage3.PageDescription = "< Wizard step description >";
            this.wzPage3.PageTitle = "Order details...";
            // 
            // 
            // 
            this.wzPage3.Style.Class = "";
            this.wzPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage3.StyleMouseDown.Class = "";
            this.wzPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage3.StyleMouseOver.Class = "";
            this.wzPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage3.Size = new System.Drawing.Size(557, 179);
            this.wzPage3.TabIndex = 8;
            // 
            // mrOrder
            // 
            this.mrOrder.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrOrder.BackColor = System.Drawing.Color.Transparent;
            this.mrOrder.BorderVisible = true;
            this.mrOrder.CancelButtonVisible = false;
            this.mrOrder.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.None;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None_GetFolders;
            columnHeader1.FinderType = EventClasses.FinderPadType.Default;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0;
            columnHeader1.NumericMaximum = 999999999L;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Account Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 100;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.None;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None_GetFolders;
            columnHeader2.FinderType = EventClasses.FinderPadType.Default;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0;
            columnHeader2.NumericMaximum = 999999999L;
            columnHeader2.NumericMinimum = 0L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Subscriber Name";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 200;
            this.mrOrder.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
            this.mrOrder.ColumnsVisible = true;
            this.mrOrder.DataSource = null;
            this.mrOrder.DataTable = null;
            this.mrOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrOrder.DragDropEnabled = false;
            this.mrOrder.DragDropFreely = false;
            this.mrOrder.EnableRowDelete = false;
            this.mrOrder.EnableRowInsert = false;
            this.mrOrder.FooterHeight = 0;
            this.mrOrder.FooterVisible = false;
            this.mrOrder.HeaderHeight = 21;
            this.mrOrder.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrOrder.HorizontalScrollVisible = true;
            this.mrOrder.Location = new System.Drawing.Point(0, 0);
            this.mrOrder.MinimumHeight = 0;
            this.mrOrder.Name = "mrOrder";
            this.mrOrder.ParentGrandGrandKey = null;
            this.mrOrder.ParentGrandKey = null;
            this.mrOrder.ParentKey = null;
            this.mrOrder.PrimaryKey = "";
            this.mrOrder.RowCount = 0;
            this.mrOrder.RowHeight = 20;
            this.mrOrder.SecondaryKey = "";
            this.mrOrder.Size = new System.Drawing.Size(557, 179);
            this.mrOrder.TabIndex = 5;
            this.mrOrder.Title = "";
            this.mrOrder.TitleBarVisible = false;
            this.mrOrder.UseLineEditor = true;
            this.mrOrder.VerticalScrollVisible = true;
            // 
            // wzPage4
            // 
            this.wzPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzPage4.AntiAlias = false;
            this.wzPage4.BackButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wzPage4.BackColor = System.Drawing.Color.Transparent;
            this.wzPage4.CancelButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wzPage4.Controls.Add(this.pBar);
            this.wzPage4.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wzPage4.Location = new System.Drawing.Point(7, 102);
            this.wzPage4.Name = "wzPage4";
            this.wzPage4.PageDescription = "< Wizard step description >";
            this.wzPage4.PageTitle = "Finally...";
            // 
            // 
            // 
            this.wzPage4.Style.Class = "";
            this.wzPage4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage4.StyleMouseDown.Class = "";
            this.wzPage4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage4.StyleMouseOver.Class = "";
            this.wzPage4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage4.Size = new System.Drawing.Size(557, 179);
            this.wzPage4.TabIndex = 9;
            // 
            // pBar
            // 
            this.pBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBar.AutoSizeBox = true;
            this.pBar.AutoSort = true;
            this.pBar.BackColor = System.Drawing.Color.Transparent;
            this.pBar.Canceled = false;
            this.pBar.CheckList = false;
            this.pBar.Customizable = false;
            this.pBar.DataFieldName = "";
            this.pBar.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.pBar.DataTableName = "";
            this.pBar.DecimalPlaces = 2;
            this.pBar.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.pBar.EditorLeftMargin = 91;
            this.pBar.EditorTopMargin = 15;
            this.pBar.FieldType = InputPrompt.EntryType.Numeric;
            this.pBar.FileFilter = "All File (*.*)|*.*";
            this.pBar.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None_GetFolders;
            this.pBar.FinderCriteriaFieldNames = null;
            this.pBar.FinderType = EventClasses.FinderPadType.Default;
            this.pBar.InitialFolder = "C:\\";
            this.pBar.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.pBar.Items = new EventClasses.Tupple[0];
            this.pBar.Key = null;
            this.pBar.LabelText = "";
            this.pBar.LabelVisible = false;
            this.pBar.ListColumnSortable = false;
            this.pBar.ListColumnTitle = "";
            this.pBar.ListColumnWidth = 0;
            this.pBar.ListItemImage = ((System.Drawing.Image)(resources.GetObject("pBar.ListItemImage")));
            this.pBar.ListMultiSelection = true;
            this.pBar.ListOnlyView = false;
            this.pBar.Location = new System.Drawing.Point(34, 72);
            this.pBar.LookupAutoSearchFields = new string[0];
            this.pBar.LookupCanCreate = false;
            this.pBar.LookupField1 = "";
            this.pBar.LookupField2 = "";
            this.pBar.LookupFilter = "";
            this.pBar.LookupOtherFields = null;
            this.pBar.LookupTable = "";
            this.pBar.MaximumLength = 50;
            this.pBar.MultiLineText = false;
            this.pBar.Name = "pBar";
            this.pBar.NumericMask = "";
            this.pBar.NumericMaximum = 2147483647L;
            this.pBar.NumericMinimum = -2147483647L;
            this.pBar.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.pBar.Orientation = Library.Orientation.Vertical;
            this.pBar.ReadOnly = false;
            this.pBar.RestrictedChars = "";
            this.pBar.SelectedIndex = -1;
            this.pBar.Size = new System.Drawing.Size(491, 64);
            this.pBar.TabIndex = 0;
            this.pBar.TooltipText = "";
            this.pBar.TreeItems = null;
            this.pBar.Value = "-2147483647";
            // 
            // Subscribers_AutoOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.wizard1);
            this.Name = "Subscribers_AutoOrder";
            this.Size = new System.Drawing.Size(571, 339);
            this.Load += new System.EventHandler(this.Subscribers_AutoOrder_Load);
            this.wizard1.ResumeLayout(false);
            this.wzPage1.ResumeLayout(false);
            this.wzPage1.PerformLayout();
            this.wzPage2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.wzPage3.ResumeLayout(false);
            this.wzPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wzPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.WizardPage wzPage3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private DevComponents.DotNetBar.WizardPage wzPage4;
        private Library.EntryPack pBar;
        private DevComponents.DotNetBar.WizardPage wzPage2;
        private Library.EntryPack cboReqdBy;
        private Library.EntryPack txtCustRef;
        private Library.EntryPack cboLocn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPRO;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkINV;
        private Library.TreeRecorder mrOrder;


    }
}
