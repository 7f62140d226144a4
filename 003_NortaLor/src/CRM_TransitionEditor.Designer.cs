using System.ComponentModel;
using System.Windows.Forms;

namespace NortaLor
{
    partial class CRM_TransitionEditor 
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRM_TransitionEditor));
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            EventClasses.Tupple tupple5 = new EventClasses.Tupple();
            EventClasses.Tupple tupple6 = new EventClasses.Tupple();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnFiles = new DevComponents.DotNetBar.ButtonX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtEmailBody = new Library.EntryPack();
            this.txtSubject1 = new Library.EntryPack();
            this.emailAttachmentList = new Library.EditorAttachmentList();
            this.transitionRecipients1 = new NortaLor.CRM_TransitionRecipients();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.transitionRecipients2 = new NortaLor.CRM_TransitionRecipients();
            this.lnkWordDoc2 = new System.Windows.Forms.LinkLabel();
            this.txtWordDoc2 = new Library.EntryPack();
            this.txtSubject2 = new Library.EntryPack();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label5 = new System.Windows.Forms.Label();
            this.cboPrinter = new Library.PrinterBox();
            this.lnkWordDoc = new System.Windows.Forms.LinkLabel();
            this.txtWordDoc = new Library.EntryPack();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cboUser = new NortaLor.CRM_Object_Dropdown();
            this.chkShare = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkUser = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkRating = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkStatus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboShare = new Library.EntryPack();
            this.cboRating = new MiscCode_ComboBox();
            this.cboStatus = new MiscCode_ComboBox();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label11 = new System.Windows.Forms.Label();
            this.chkPost = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtSubject = new Library.EntryPack();
            this.txtCustRef = new Library.EntryPack();
            this.cboCloseDays = new Library.EntryPack();
            this.cboTeam = new MiscCode_ComboBox();
            this.cboStatus3 = new MiscCode_ComboBox();
            this.cboSalesRep = new NortaLor.CRM_Object_Dropdown();
            this.txtRevenue = new Library.EntryPack();
            this.chkCloseDays = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSalesRep = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTeam = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCustRef = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkRevenue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label12 = new System.Windows.Forms.Label();
            this.chkGenerateOpportunity = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboProduct = new MiscCode_ComboBox();
            this.cboUser3 = new NortaLor.CRM_Object_Dropdown();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label4 = new System.Windows.Forms.Label();
            this.mrLines = new Library.TreeRecorder();
            this.cboAcctType = new Library.EntryPack();
            this.label13 = new System.Windows.Forms.Label();
            this.chkGenerateContract = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkShare2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkUser2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSeverity2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkStatus2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboShare2 = new Library.EntryPack();
            this.cboSeverity2 = new MiscCode_ComboBox();
            this.cboStatus2 = new MiscCode_ComboBox();
            this.cboUser2 = new NortaLor.CRM_Object_Dropdown();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label15 = new System.Windows.Forms.Label();
            this.optValidateStk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optValidateAcct = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label14 = new System.Windows.Forms.Label();
            this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.optAsRTF3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optAsPDF3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtEmailBody3 = new Library.EntryPack();
            this.transitionRecipients3 = new NortaLor.CRM_TransitionRecipients();
            this.txtCrysRep3 = new Library.EntryPack();
            this.txtSubject3 = new Library.EntryPack();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabActions = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.criteria_Pack1 = new Library.Criteria_Pack();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlExecute = new System.Windows.Forms.Panel();
            this.schedulerSettings1 = new NortaLor.SchedulerSettings();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkSched = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkExec = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtCaption = new Library.EntryPack();
            this.cboActionTypes = new Library.EntryPack();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabDetails = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblDescription = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblType = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.ultraTabControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabEditors = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.wizardEx1 = new Library.WizardEx();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ultraTabPageControl13.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.ultraTabPageControl15.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl16.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabActions)).BeginInit();
            this.tabActions.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ultraTabPageControl10.SuspendLayout();
            this.pnlExecute.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.ultraTabPageControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            this.tabDetails.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.ultraTabPageControl12.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEditors)).BeginInit();
            this.tabEditors.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.btnFiles);
            this.ultraTabPageControl3.Controls.Add(this.panel4);
            this.ultraTabPageControl3.Controls.Add(this.transitionRecipients1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(824, 334);
            // 
            // btnFiles
            // 
            this.btnFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiles.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnFiles.Image = global::NortaLor.Properties.Resources.Attach1;
            this.btnFiles.Location = new System.Drawing.Point(652, 127);
            this.btnFiles.Name = "btnFiles";
            this.btnFiles.Size = new System.Drawing.Size(22, 25);
            this.btnFiles.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnFiles.TabIndex = 24;
            this.btnFiles.Tooltip = "Attach files";
            this.btnFiles.Click += new System.EventHandler(this.btnFiles_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.panel4.Controls.Add(this.txtEmailBody);
            this.panel4.Controls.Add(this.txtSubject1);
            this.panel4.Controls.Add(this.emailAttachmentList);
            this.panel4.Location = new System.Drawing.Point(15, 127);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(634, 150);
            this.panel4.TabIndex = 23;
            // 
            // txtEmailBody
            // 
            this.txtEmailBody.AutoSizeBox = true;
            this.txtEmailBody.AutoSort = true;
            this.txtEmailBody.BackColor = System.Drawing.Color.Transparent;
            this.txtEmailBody.Canceled = false;
            this.txtEmailBody.CheckList = false;
            this.txtEmailBody.Customizable = false;
            this.txtEmailBody.DataFieldName = "";
            this.txtEmailBody.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtEmailBody.DataTableName = "";
            this.txtEmailBody.DecimalPlaces = 2;
            this.txtEmailBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailBody.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtEmailBody.DropDownWidth = 0;
            this.txtEmailBody.EditorLeftMargin = 80;
            this.txtEmailBody.EditorTopMargin = 15;
            this.txtEmailBody.FieldType = InputPrompt.EntryType.Text;
            this.txtEmailBody.FileFilter = "All File (*.*)|*.*";
            this.txtEmailBody.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtEmailBody.FinderCriteriaFieldNames = null;
            this.txtEmailBody.FinderType = EventClasses.FinderPadType.None;
            this.txtEmailBody.InitialFolder = "C:\\";
            this.txtEmailBody.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtEmailBody.Items = new EventClasses.Tupple[0];
            this.txtEmailBody.Key = null;
            this.txtEmailBody.LabelText = "Email Body:";
            this.txtEmailBody.LabelVisible = true;
            this.txtEmailBody.ListColumnSortable = false;
            this.txtEmailBody.ListColumnTitle = "";
            this.txtEmailBody.ListColumnWidth = 0;
            this.txtEmailBody.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEmailBody.ListItemImage")));
            this.txtEmailBody.ListMultiSelection = true;
            this.txtEmailBody.ListOnlyView = false;
            this.txtEmailBody.Location = new System.Drawing.Point(0, 51);
            this.txtEmailBody.LookupAsPopupList = false;
            this.txtEmailBody.LookupAutoSearchFields = new string[0];
            this.txtEmailBody.LookupCanCreate = false;
            this.txtEmailBody.LookupField1 = "";
            this.txtEmailBody.LookupField2 = "";
            this.txtEmailBody.LookupFilter = "";
            this.txtEmailBody.LookupOtherFields = null;
            this.txtEmailBody.LookupTable = "";
            this.txtEmailBody.MaximumLength = 999999999;
            this.txtEmailBody.MultiLineText = true;
            this.txtEmailBody.Name = "txtEmailBody";
            this.txtEmailBody.NumericMask = "";
            this.txtEmailBody.NumericMaximum = ((long)(2147483647));
            this.txtEmailBody.NumericMinimum = ((long)(-2147483647));
            this.txtEmailBody.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEmailBody.Orientation = Library.Orientation.Horizontal;
            this.txtEmailBody.ReadOnly = false;
            this.txtEmailBody.RestrictedChars = "";
            this.txtEmailBody.SelectedIndex = -1;
            this.txtEmailBody.Size = new System.Drawing.Size(634, 99);
            this.txtEmailBody.TabIndex = 1;
            this.txtEmailBody.TooltipText = "";
            this.txtEmailBody.TreeItems = null;
            this.txtEmailBody.Value = "";
            this.txtEmailBody.Visible_FileBox_AddButton = false;
            // 
            // txtSubject1
            // 
            this.txtSubject1.AutoSizeBox = true;
            this.txtSubject1.AutoSort = true;
            this.txtSubject1.BackColor = System.Drawing.Color.Transparent;
            this.txtSubject1.Canceled = false;
            this.txtSubject1.CheckList = false;
            this.txtSubject1.Customizable = false;
            this.txtSubject1.DataFieldName = "";
            this.txtSubject1.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtSubject1.DataTableName = "";
            this.txtSubject1.DecimalPlaces = 2;
            this.txtSubject1.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSubject1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtSubject1.DropDownWidth = 0;
            this.txtSubject1.EditorLeftMargin = 80;
            this.txtSubject1.EditorTopMargin = 15;
            this.txtSubject1.FieldType = InputPrompt.EntryType.Text;
            this.txtSubject1.FileFilter = "All File (*.*)|*.*";
            this.txtSubject1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtSubject1.FinderCriteriaFieldNames = null;
            this.txtSubject1.FinderType = EventClasses.FinderPadType.None;
            this.txtSubject1.InitialFolder = "C:\\";
            this.txtSubject1.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSubject1.Items = new EventClasses.Tupple[0];
            this.txtSubject1.Key = null;
            this.txtSubject1.LabelText = "Email Subject:";
            this.txtSubject1.LabelVisible = true;
            this.txtSubject1.ListColumnSortable = false;
            this.txtSubject1.ListColumnTitle = "";
            this.txtSubject1.ListColumnWidth = 0;
            this.txtSubject1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSubject1.ListItemImage")));
            this.txtSubject1.ListMultiSelection = true;
            this.txtSubject1.ListOnlyView = false;
            this.txtSubject1.Location = new System.Drawing.Point(0, 25);
            this.txtSubject1.LookupAsPopupList = false;
            this.txtSubject1.LookupAutoSearchFields = new string[0];
            this.txtSubject1.LookupCanCreate = false;
            this.txtSubject1.LookupField1 = "";
            this.txtSubject1.LookupField2 = "";
            this.txtSubject1.LookupFilter = "";
            this.txtSubject1.LookupOtherFields = null;
            this.txtSubject1.LookupTable = "";
            this.txtSubject1.MaximumLength = 50;
            this.txtSubject1.MultiLineText = false;
            this.txtSubject1.Name = "txtSubject1";
            this.txtSubject1.NumericMask = "";
            this.txtSubject1.NumericMaximum = ((long)(2147483647));
            this.txtSubject1.NumericMinimum = ((long)(-2147483647));
            this.txtSubject1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSubject1.Orientation = Library.Orientation.Horizontal;
            this.txtSubject1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtSubject1.ReadOnly = false;
            this.txtSubject1.RestrictedChars = "";
            this.txtSubject1.SelectedIndex = -1;
            this.txtSubject1.Size = new System.Drawing.Size(634, 26);
            this.txtSubject1.TabIndex = 1;
            this.txtSubject1.TooltipText = "";
            this.txtSubject1.TreeItems = null;
            this.txtSubject1.Value = "";
            this.txtSubject1.Visible_FileBox_AddButton = false;
            // 
            // emailAttachmentList
            // 
            this.emailAttachmentList.BackColor = System.Drawing.Color.Transparent;
            this.emailAttachmentList.Dock = System.Windows.Forms.DockStyle.Top;
            this.emailAttachmentList.FileNames = new string[0];
            this.emailAttachmentList.Location = new System.Drawing.Point(0, 0);
            this.emailAttachmentList.Name = "emailAttachmentList";
            this.emailAttachmentList.Size = new System.Drawing.Size(634, 25);
            this.emailAttachmentList.TabIndex = 22;
            this.emailAttachmentList.Visible = false;
            // 
            // transitionRecipients1
            // 
            this.transitionRecipients1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.transitionRecipients1.BackColor = System.Drawing.Color.Transparent;
            this.transitionRecipients1.EnableOtherRecipients = true;
            this.transitionRecipients1.Location = new System.Drawing.Point(15, 3);
            this.transitionRecipients1.Name = "transitionRecipients1";
            this.transitionRecipients1.Size = new System.Drawing.Size(647, 118);
            this.transitionRecipients1.TabIndex = 2;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.transitionRecipients2);
            this.ultraTabPageControl6.Controls.Add(this.lnkWordDoc2);
            this.ultraTabPageControl6.Controls.Add(this.txtWordDoc2);
            this.ultraTabPageControl6.Controls.Add(this.txtSubject2);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(824, 334);
            // 
            // transitionRecipients2
            // 
            this.transitionRecipients2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.transitionRecipients2.BackColor = System.Drawing.Color.Transparent;
            this.transitionRecipients2.EnableOtherRecipients = true;
            this.transitionRecipients2.Location = new System.Drawing.Point(16, 3);
            this.transitionRecipients2.Name = "transitionRecipients2";
            this.transitionRecipients2.Size = new System.Drawing.Size(643, 118);
            this.transitionRecipients2.TabIndex = 6;
            // 
            // lnkWordDoc2
            // 
            this.lnkWordDoc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkWordDoc2.AutoSize = true;
            this.lnkWordDoc2.Location = new System.Drawing.Point(548, 155);
            this.lnkWordDoc2.Name = "lnkWordDoc2";
            this.lnkWordDoc2.Size = new System.Drawing.Size(111, 13);
            this.lnkWordDoc2.TabIndex = 5;
            this.lnkWordDoc2.TabStop = true;
            this.lnkWordDoc2.Text = "Create new document";
            this.lnkWordDoc2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWordDoc2_LinkClicked);
            // 
            // txtWordDoc2
            // 
            this.txtWordDoc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWordDoc2.AutoSizeBox = true;
            this.txtWordDoc2.AutoSort = true;
            this.txtWordDoc2.BackColor = System.Drawing.Color.Transparent;
            this.txtWordDoc2.Canceled = false;
            this.txtWordDoc2.CheckList = false;
            this.txtWordDoc2.Customizable = false;
            this.txtWordDoc2.DataFieldName = "";
            this.txtWordDoc2.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtWordDoc2.DataTableName = "";
            this.txtWordDoc2.DecimalPlaces = 2;
            this.txtWordDoc2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtWordDoc2.DropDownWidth = 0;
            this.txtWordDoc2.EditorLeftMargin = 140;
            this.txtWordDoc2.EditorTopMargin = 15;
            this.txtWordDoc2.FieldType = InputPrompt.EntryType.File;
            this.txtWordDoc2.FileFilter = "*.doc";
            this.txtWordDoc2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtWordDoc2.FinderCriteriaFieldNames = null;
            this.txtWordDoc2.FinderType = EventClasses.FinderPadType.None;
            this.txtWordDoc2.InitialFolder = "C:\\";
            this.txtWordDoc2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtWordDoc2.Items = new EventClasses.Tupple[0];
            this.txtWordDoc2.Key = null;
            this.txtWordDoc2.LabelText = "Select a Word document:";
            this.txtWordDoc2.LabelVisible = true;
            this.txtWordDoc2.ListColumnSortable = false;
            this.txtWordDoc2.ListColumnTitle = "";
            this.txtWordDoc2.ListColumnWidth = 0;
            this.txtWordDoc2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWordDoc2.ListItemImage")));
            this.txtWordDoc2.ListMultiSelection = true;
            this.txtWordDoc2.ListOnlyView = false;
            this.txtWordDoc2.Location = new System.Drawing.Point(16, 171);
            this.txtWordDoc2.LookupAsPopupList = false;
            this.txtWordDoc2.LookupAutoSearchFields = new string[0];
            this.txtWordDoc2.LookupCanCreate = false;
            this.txtWordDoc2.LookupField1 = "";
            this.txtWordDoc2.LookupField2 = "";
            this.txtWordDoc2.LookupFilter = "";
            this.txtWordDoc2.LookupOtherFields = null;
            this.txtWordDoc2.LookupTable = "";
            this.txtWordDoc2.MaximumLength = 50;
            this.txtWordDoc2.MultiLineText = false;
            this.txtWordDoc2.Name = "txtWordDoc2";
            this.txtWordDoc2.NumericMask = "";
            this.txtWordDoc2.NumericMaximum = ((long)(2147483647));
            this.txtWordDoc2.NumericMinimum = ((long)(-2147483647));
            this.txtWordDoc2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtWordDoc2.Orientation = Library.Orientation.Horizontal;
            this.txtWordDoc2.ReadOnly = false;
            this.txtWordDoc2.RestrictedChars = "";
            this.txtWordDoc2.SelectedIndex = -1;
            this.txtWordDoc2.Size = new System.Drawing.Size(643, 21);
            this.txtWordDoc2.TabIndex = 4;
            this.txtWordDoc2.TooltipText = "";
            this.txtWordDoc2.TreeItems = null;
            this.txtWordDoc2.Value = "";
            this.txtWordDoc2.Visible_FileBox_AddButton = false;
            // 
            // txtSubject2
            // 
            this.txtSubject2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject2.AutoSizeBox = true;
            this.txtSubject2.AutoSort = true;
            this.txtSubject2.BackColor = System.Drawing.Color.Transparent;
            this.txtSubject2.Canceled = false;
            this.txtSubject2.CheckList = false;
            this.txtSubject2.Customizable = false;
            this.txtSubject2.DataFieldName = "";
            this.txtSubject2.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtSubject2.DataTableName = "";
            this.txtSubject2.DecimalPlaces = 2;
            this.txtSubject2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtSubject2.DropDownWidth = 0;
            this.txtSubject2.EditorLeftMargin = 140;
            this.txtSubject2.EditorTopMargin = 15;
            this.txtSubject2.FieldType = InputPrompt.EntryType.Text;
            this.txtSubject2.FileFilter = "All File (*.*)|*.*";
            this.txtSubject2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtSubject2.FinderCriteriaFieldNames = null;
            this.txtSubject2.FinderType = EventClasses.FinderPadType.None;
            this.txtSubject2.InitialFolder = "C:\\";
            this.txtSubject2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSubject2.Items = new EventClasses.Tupple[0];
            this.txtSubject2.Key = null;
            this.txtSubject2.LabelText = "Email Subject:";
            this.txtSubject2.LabelVisible = true;
            this.txtSubject2.ListColumnSortable = false;
            this.txtSubject2.ListColumnTitle = "";
            this.txtSubject2.ListColumnWidth = 0;
            this.txtSubject2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSubject2.ListItemImage")));
            this.txtSubject2.ListMultiSelection = true;
            this.txtSubject2.ListOnlyView = false;
            this.txtSubject2.Location = new System.Drawing.Point(16, 127);
            this.txtSubject2.LookupAsPopupList = false;
            this.txtSubject2.LookupAutoSearchFields = new string[0];
            this.txtSubject2.LookupCanCreate = false;
            this.txtSubject2.LookupField1 = "";
            this.txtSubject2.LookupField2 = "";
            this.txtSubject2.LookupFilter = "";
            this.txtSubject2.LookupOtherFields = null;
            this.txtSubject2.LookupTable = "";
            this.txtSubject2.MaximumLength = 50;
            this.txtSubject2.MultiLineText = false;
            this.txtSubject2.Name = "txtSubject2";
            this.txtSubject2.NumericMask = "";
            this.txtSubject2.NumericMaximum = ((long)(2147483647));
            this.txtSubject2.NumericMinimum = ((long)(-2147483647));
            this.txtSubject2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSubject2.Orientation = Library.Orientation.Horizontal;
            this.txtSubject2.ReadOnly = false;
            this.txtSubject2.RestrictedChars = "";
            this.txtSubject2.SelectedIndex = -1;
            this.txtSubject2.Size = new System.Drawing.Size(643, 21);
            this.txtSubject2.TabIndex = 3;
            this.txtSubject2.TooltipText = "";
            this.txtSubject2.TreeItems = null;
            this.txtSubject2.Value = "";
            this.txtSubject2.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.label5);
            this.ultraTabPageControl5.Controls.Add(this.cboPrinter);
            this.ultraTabPageControl5.Controls.Add(this.lnkWordDoc);
            this.ultraTabPageControl5.Controls.Add(this.txtWordDoc);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(824, 334);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Specify Printer:";
            // 
            // cboPrinter
            // 
            this.cboPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPrinter.BackColor = System.Drawing.Color.Transparent;
            this.cboPrinter.Location = new System.Drawing.Point(158, 59);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(499, 21);
            this.cboPrinter.TabIndex = 9;
            this.cboPrinter.VisibleButton = false;
            // 
            // lnkWordDoc
            // 
            this.lnkWordDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkWordDoc.AutoSize = true;
            this.lnkWordDoc.Location = new System.Drawing.Point(546, 16);
            this.lnkWordDoc.Name = "lnkWordDoc";
            this.lnkWordDoc.Size = new System.Drawing.Size(111, 13);
            this.lnkWordDoc.TabIndex = 7;
            this.lnkWordDoc.TabStop = true;
            this.lnkWordDoc.Text = "Create new document";
            this.lnkWordDoc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWordDoc_LinkClicked);
            // 
            // txtWordDoc
            // 
            this.txtWordDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWordDoc.AutoSizeBox = true;
            this.txtWordDoc.AutoSort = true;
            this.txtWordDoc.BackColor = System.Drawing.Color.Transparent;
            this.txtWordDoc.Canceled = false;
            this.txtWordDoc.CheckList = false;
            this.txtWordDoc.Customizable = false;
            this.txtWordDoc.DataFieldName = "";
            this.txtWordDoc.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtWordDoc.DataTableName = "";
            this.txtWordDoc.DecimalPlaces = 2;
            this.txtWordDoc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtWordDoc.DropDownWidth = 0;
            this.txtWordDoc.EditorLeftMargin = 140;
            this.txtWordDoc.EditorTopMargin = 15;
            this.txtWordDoc.FieldType = InputPrompt.EntryType.File;
            this.txtWordDoc.FileFilter = "*.doc";
            this.txtWordDoc.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtWordDoc.FinderCriteriaFieldNames = null;
            this.txtWordDoc.FinderType = EventClasses.FinderPadType.None;
            this.txtWordDoc.InitialFolder = "C:\\";
            this.txtWordDoc.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtWordDoc.Items = new EventClasses.Tupple[0];
            this.txtWordDoc.Key = null;
            this.txtWordDoc.LabelText = "Select a Word document:";
            this.txtWordDoc.LabelVisible = true;
            this.txtWordDoc.ListColumnSortable = false;
            this.txtWordDoc.ListColumnTitle = "";
            this.txtWordDoc.ListColumnWidth = 0;
            this.txtWordDoc.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWordDoc.ListItemImage")));
            this.txtWordDoc.ListMultiSelection = true;
            this.txtWordDoc.ListOnlyView = false;
            this.txtWordDoc.Location = new System.Drawing.Point(18, 32);
            this.txtWordDoc.LookupAsPopupList = false;
            this.txtWordDoc.LookupAutoSearchFields = new string[0];
            this.txtWordDoc.LookupCanCreate = false;
            this.txtWordDoc.LookupField1 = "";
            this.txtWordDoc.LookupField2 = "";
            this.txtWordDoc.LookupFilter = "";
            this.txtWordDoc.LookupOtherFields = null;
            this.txtWordDoc.LookupTable = "";
            this.txtWordDoc.MaximumLength = 50;
            this.txtWordDoc.MultiLineText = false;
            this.txtWordDoc.Name = "txtWordDoc";
            this.txtWordDoc.NumericMask = "";
            this.txtWordDoc.NumericMaximum = ((long)(2147483647));
            this.txtWordDoc.NumericMinimum = ((long)(-2147483647));
            this.txtWordDoc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtWordDoc.Orientation = Library.Orientation.Horizontal;
            this.txtWordDoc.ReadOnly = false;
            this.txtWordDoc.RestrictedChars = "";
            this.txtWordDoc.SelectedIndex = -1;
            this.txtWordDoc.Size = new System.Drawing.Size(639, 21);
            this.txtWordDoc.TabIndex = 6;
            this.txtWordDoc.TooltipText = "";
            this.txtWordDoc.TreeItems = null;
            this.txtWordDoc.Value = "";
            this.txtWordDoc.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.cboUser);
            this.ultraTabPageControl7.Controls.Add(this.chkShare);
            this.ultraTabPageControl7.Controls.Add(this.chkUser);
            this.ultraTabPageControl7.Controls.Add(this.chkRating);
            this.ultraTabPageControl7.Controls.Add(this.chkStatus);
            this.ultraTabPageControl7.Controls.Add(this.cboShare);
            this.ultraTabPageControl7.Controls.Add(this.cboRating);
            this.ultraTabPageControl7.Controls.Add(this.cboStatus);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(824, 334);
            // 
            // cboUser
            // 
            this.cboUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUser.AutoSizeBox = true;
            this.cboUser.AutoSort = true;
            this.cboUser.BackColor = System.Drawing.Color.Transparent;
            this.cboUser.Canceled = false;
            this.cboUser.CheckList = false;
            this.cboUser.ContactTypeDefault = Utilities.CRM_ContactTypes.CC_User;
            this.cboUser.ContactTypeRestricted = true;
            this.cboUser.Customizable = false;
            this.cboUser.DataFieldName = "";
            this.cboUser.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboUser.DataTableName = "";
            this.cboUser.DecimalPlaces = 2;
            this.cboUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboUser.DropdownType = Utilities.CRM_Object_DropdownTypes.cc_UserName;
            this.cboUser.DropDownWidth = 0;
            this.cboUser.EditorLeftMargin = 120;
            this.cboUser.EditorTopMargin = 15;
            this.cboUser.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboUser.FileFilter = "All File (*.*)|*.*";
            this.cboUser.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboUser.FinderCriteriaFieldNames = null;
            this.cboUser.FinderType = EventClasses.FinderPadType.None;
            this.cboUser.InitialFolder = "C:\\";
            this.cboUser.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboUser.Items = new EventClasses.Tupple[0];
            this.cboUser.Key = null;
            this.cboUser.LabelText = "";
            this.cboUser.LabelVisible = false;
            this.cboUser.ListColumnSortable = false;
            this.cboUser.ListColumnTitle = "";
            this.cboUser.ListColumnWidth = 0;
            this.cboUser.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboUser.ListItemImage")));
            this.cboUser.ListMultiSelection = true;
            this.cboUser.ListOnlyView = false;
            this.cboUser.Location = new System.Drawing.Point(183, 70);
            this.cboUser.LookupAsPopupList = false;
            this.cboUser.LookupAutoSearchFields = new string[0];
            this.cboUser.LookupCanCreate = false;
            this.cboUser.LookupField1 = "";
            this.cboUser.LookupField2 = "";
            this.cboUser.LookupFilter = "";
            this.cboUser.LookupOtherFields = null;
            this.cboUser.LookupTable = "";
            this.cboUser.MaximumLength = 50;
            this.cboUser.MultiLineText = false;
            this.cboUser.Name = "cboUser";
            this.cboUser.NumericMask = "";
            this.cboUser.NumericMaximum = ((long)(2147483647));
            this.cboUser.NumericMinimum = ((long)(-2147483647));
            this.cboUser.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboUser.Orientation = Library.Orientation.Horizontal;
            this.cboUser.ReadOnly = false;
            this.cboUser.RestrictedChars = "";
            this.cboUser.SelectedIndex = -1;
            this.cboUser.Size = new System.Drawing.Size(478, 21);
            this.cboUser.TabIndex = 5;
            this.cboUser.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboUser.TreeItems = null;
            this.cboUser.Value = "";
            this.cboUser.Visible_FileBox_AddButton = false;
            // 
            // chkShare
            // 
            this.chkShare.AutoSize = true;
            // 
            // 
            // 
            this.chkShare.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShare.Location = new System.Drawing.Point(19, 97);
            this.chkShare.Name = "chkShare";
            this.chkShare.Size = new System.Drawing.Size(132, 15);
            this.chkShare.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkShare.TabIndex = 6;
            this.chkShare.Text = "Set \"Shared Users\" to:";
            this.chkShare.CheckedChanged += new System.EventHandler(this.chkShare_CheckedChanged);
            // 
            // chkUser
            // 
            this.chkUser.AutoSize = true;
            // 
            // 
            // 
            this.chkUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUser.Location = new System.Drawing.Point(19, 70);
            this.chkUser.Name = "chkUser";
            this.chkUser.Size = new System.Drawing.Size(152, 15);
            this.chkUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkUser.TabIndex = 4;
            this.chkUser.Text = "Set \"User Responsible\" to:";
            this.chkUser.CheckedChanged += new System.EventHandler(this.chkUser_CheckedChanged);
            // 
            // chkRating
            // 
            this.chkRating.AutoSize = true;
            // 
            // 
            // 
            this.chkRating.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRating.Location = new System.Drawing.Point(19, 43);
            this.chkRating.Name = "chkRating";
            this.chkRating.Size = new System.Drawing.Size(97, 15);
            this.chkRating.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkRating.TabIndex = 2;
            this.chkRating.Text = "Set \"Rating\" to:";
            this.chkRating.CheckedChanged += new System.EventHandler(this.chkRating_CheckedChanged);
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            // 
            // 
            // 
            this.chkStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkStatus.Location = new System.Drawing.Point(19, 16);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(96, 15);
            this.chkStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkStatus.TabIndex = 0;
            this.chkStatus.Text = "Set \"Status\" to:";
            this.chkStatus.CheckedChanged += new System.EventHandler(this.chkStatus_CheckedChanged);
            // 
            // cboShare
            // 
            this.cboShare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboShare.AutoSizeBox = true;
            this.cboShare.AutoSort = true;
            this.cboShare.BackColor = System.Drawing.Color.Transparent;
            this.cboShare.Canceled = false;
            this.cboShare.CheckList = false;
            this.cboShare.Customizable = false;
            this.cboShare.DataFieldName = "";
            this.cboShare.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboShare.DataTableName = "";
            this.cboShare.DecimalPlaces = 2;
            this.cboShare.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboShare.DropDownWidth = 0;
            this.cboShare.EditorLeftMargin = 100;
            this.cboShare.EditorTopMargin = 15;
            this.cboShare.Enabled = false;
            this.cboShare.FieldType = InputPrompt.EntryType.TextArea;
            this.cboShare.FileFilter = "All File (*.*)|*.*";
            this.cboShare.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboShare.FinderCriteriaFieldNames = null;
            this.cboShare.FinderType = EventClasses.FinderPadType.None;
            this.cboShare.ForeColor = System.Drawing.Color.Navy;
            this.cboShare.InitialFolder = "C:\\";
            this.cboShare.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboShare.Items = new EventClasses.Tupple[0];
            this.cboShare.Key = null;
            this.cboShare.LabelText = "Share with:";
            this.cboShare.LabelVisible = false;
            this.cboShare.ListColumnSortable = false;
            this.cboShare.ListColumnTitle = "";
            this.cboShare.ListColumnWidth = 0;
            this.cboShare.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboShare.ListItemImage")));
            this.cboShare.ListMultiSelection = true;
            this.cboShare.ListOnlyView = false;
            this.cboShare.Location = new System.Drawing.Point(183, 97);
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
            this.cboShare.Size = new System.Drawing.Size(478, 21);
            this.cboShare.TabIndex = 7;
            this.cboShare.TooltipText = "";
            this.cboShare.TreeItems = null;
            this.cboShare.Value = "";
            this.cboShare.Visible_FileBox_AddButton = false;
            // 
            // cboRating
            // 
            this.cboRating.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRating.AutoSizeBox = true;
            this.cboRating.AutoSort = true;
            this.cboRating.BackColor = System.Drawing.Color.Transparent;
            this.cboRating.Canceled = false;
            this.cboRating.CheckList = false;
            this.cboRating.CodeType = Utilities.MiscCodeTypes.CCRT;
            this.cboRating.Customizable = false;
            this.cboRating.DataFieldName = "";
            this.cboRating.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboRating.DataTableName = "";
            this.cboRating.DecimalPlaces = 2;
            this.cboRating.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboRating.DropDownWidth = 0;
            this.cboRating.EditorLeftMargin = 100;
            this.cboRating.EditorTopMargin = 15;
            this.cboRating.Enabled = false;
            this.cboRating.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboRating.FileFilter = "All File (*.*)|*.*";
            this.cboRating.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboRating.FinderCriteriaFieldNames = null;
            this.cboRating.FinderType = EventClasses.FinderPadType.None;
            this.cboRating.InitialFolder = "C:\\";
            this.cboRating.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboRating.Items = new EventClasses.Tupple[0];
            this.cboRating.Key = null;
            this.cboRating.LabelText = "Rating:";
            this.cboRating.LabelVisible = false;
            this.cboRating.ListColumnSortable = false;
            this.cboRating.ListColumnTitle = "";
            this.cboRating.ListColumnWidth = 0;
            this.cboRating.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboRating.ListItemImage")));
            this.cboRating.ListMultiSelection = true;
            this.cboRating.ListOnlyView = false;
            this.cboRating.Location = new System.Drawing.Point(183, 43);
            this.cboRating.LookupAsPopupList = false;
            this.cboRating.LookupAutoSearchFields = new string[0];
            this.cboRating.LookupCanCreate = false;
            this.cboRating.LookupField1 = "";
            this.cboRating.LookupField2 = "";
            this.cboRating.LookupFilter = "";
            this.cboRating.LookupOtherFields = null;
            this.cboRating.LookupTable = "";
            this.cboRating.MaximumLength = 50;
            this.cboRating.MultiLineText = false;
            this.cboRating.Name = "cboRating";
            this.cboRating.NumericMask = "";
            this.cboRating.NumericMaximum = ((long)(2147483647));
            this.cboRating.NumericMinimum = ((long)(-2147483647));
            this.cboRating.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRating.Orientation = Library.Orientation.Horizontal;
            this.cboRating.ReadOnly = false;
            this.cboRating.RestrictedChars = "";
            this.cboRating.SelectedIndex = -1;
            this.cboRating.Size = new System.Drawing.Size(478, 21);
            this.cboRating.TabIndex = 3;
            this.cboRating.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboRating.TreeItems = null;
            this.cboRating.Value = "";
            this.cboRating.Visible_FileBox_AddButton = false;
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus.AutoSizeBox = true;
            this.cboStatus.AutoSort = true;
            this.cboStatus.BackColor = System.Drawing.Color.Transparent;
            this.cboStatus.Canceled = false;
            this.cboStatus.CheckList = false;
            this.cboStatus.CodeType = Utilities.MiscCodeTypes.CCSS;
            this.cboStatus.Customizable = false;
            this.cboStatus.DataFieldName = "";
            this.cboStatus.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboStatus.DataTableName = "";
            this.cboStatus.DecimalPlaces = 2;
            this.cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboStatus.DropDownWidth = 0;
            this.cboStatus.EditorLeftMargin = 100;
            this.cboStatus.EditorTopMargin = 15;
            this.cboStatus.Enabled = false;
            this.cboStatus.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboStatus.FileFilter = "All File (*.*)|*.*";
            this.cboStatus.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboStatus.FinderCriteriaFieldNames = null;
            this.cboStatus.FinderType = EventClasses.FinderPadType.None;
            this.cboStatus.InitialFolder = "C:\\";
            this.cboStatus.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboStatus.Items = new EventClasses.Tupple[0];
            this.cboStatus.Key = null;
            this.cboStatus.LabelText = "Status:";
            this.cboStatus.LabelVisible = false;
            this.cboStatus.ListColumnSortable = false;
            this.cboStatus.ListColumnTitle = "";
            this.cboStatus.ListColumnWidth = 0;
            this.cboStatus.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStatus.ListItemImage")));
            this.cboStatus.ListMultiSelection = true;
            this.cboStatus.ListOnlyView = false;
            this.cboStatus.Location = new System.Drawing.Point(183, 16);
            this.cboStatus.LookupAsPopupList = false;
            this.cboStatus.LookupAutoSearchFields = new string[0];
            this.cboStatus.LookupCanCreate = false;
            this.cboStatus.LookupField1 = "";
            this.cboStatus.LookupField2 = "";
            this.cboStatus.LookupFilter = "";
            this.cboStatus.LookupOtherFields = null;
            this.cboStatus.LookupTable = "";
            this.cboStatus.MaximumLength = 50;
            this.cboStatus.MultiLineText = false;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.NumericMask = "";
            this.cboStatus.NumericMaximum = ((long)(2147483647));
            this.cboStatus.NumericMinimum = ((long)(-2147483647));
            this.cboStatus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStatus.Orientation = Library.Orientation.Horizontal;
            this.cboStatus.ReadOnly = false;
            this.cboStatus.RestrictedChars = "";
            this.cboStatus.SelectedIndex = -1;
            this.cboStatus.Size = new System.Drawing.Size(478, 21);
            this.cboStatus.TabIndex = 1;
            this.cboStatus.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboStatus.TreeItems = null;
            this.cboStatus.Value = "";
            this.cboStatus.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.label11);
            this.ultraTabPageControl8.Controls.Add(this.chkPost);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(824, 334);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9F);
            this.label11.Location = new System.Drawing.Point(28, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(501, 42);
            this.label11.TabIndex = 14;
            this.label11.Text = resources.GetString("label11.Text");
            // 
            // chkPost
            // 
            this.chkPost.AutoSize = true;
            // 
            // 
            // 
            this.chkPost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPost.Checked = true;
            this.chkPost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPost.CheckValue = "Y";
            this.chkPost.Enabled = false;
            this.chkPost.Location = new System.Drawing.Point(18, 29);
            this.chkPost.Name = "chkPost";
            this.chkPost.Size = new System.Drawing.Size(206, 15);
            this.chkPost.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPost.TabIndex = 13;
            this.chkPost.Text = "Post the \"Potential Revenue\" amount.";
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.txtSubject);
            this.ultraTabPageControl13.Controls.Add(this.txtCustRef);
            this.ultraTabPageControl13.Controls.Add(this.cboCloseDays);
            this.ultraTabPageControl13.Controls.Add(this.cboTeam);
            this.ultraTabPageControl13.Controls.Add(this.cboStatus3);
            this.ultraTabPageControl13.Controls.Add(this.cboSalesRep);
            this.ultraTabPageControl13.Controls.Add(this.txtRevenue);
            this.ultraTabPageControl13.Controls.Add(this.chkCloseDays);
            this.ultraTabPageControl13.Controls.Add(this.chkSalesRep);
            this.ultraTabPageControl13.Controls.Add(this.chkTeam);
            this.ultraTabPageControl13.Controls.Add(this.chkCustRef);
            this.ultraTabPageControl13.Controls.Add(this.chkRevenue);
            this.ultraTabPageControl13.Controls.Add(this.label12);
            this.ultraTabPageControl13.Controls.Add(this.chkGenerateOpportunity);
            this.ultraTabPageControl13.Controls.Add(this.cboProduct);
            this.ultraTabPageControl13.Controls.Add(this.cboUser3);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(824, 334);
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.AutoSizeBox = true;
            this.txtSubject.AutoSort = true;
            this.txtSubject.BackColor = System.Drawing.Color.Transparent;
            this.txtSubject.Canceled = false;
            this.txtSubject.CheckList = false;
            this.txtSubject.Customizable = false;
            this.txtSubject.DataFieldName = "";
            this.txtSubject.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtSubject.DataTableName = "";
            this.txtSubject.DecimalPlaces = 2;
            this.txtSubject.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtSubject.DropDownWidth = 0;
            this.txtSubject.EditorLeftMargin = 144;
            this.txtSubject.EditorTopMargin = 15;
            this.txtSubject.FieldType = InputPrompt.EntryType.Text;
            this.txtSubject.FileFilter = "All File (*.*)|*.*";
            this.txtSubject.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtSubject.FinderCriteriaFieldNames = null;
            this.txtSubject.FinderType = EventClasses.FinderPadType.None;
            this.txtSubject.InitialFolder = "C:\\";
            this.txtSubject.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSubject.Items = new EventClasses.Tupple[0];
            this.txtSubject.Key = null;
            this.txtSubject.LabelText = "Subject:";
            this.txtSubject.LabelVisible = true;
            this.txtSubject.ListColumnSortable = false;
            this.txtSubject.ListColumnTitle = "";
            this.txtSubject.ListColumnWidth = 0;
            this.txtSubject.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSubject.ListItemImage")));
            this.txtSubject.ListMultiSelection = true;
            this.txtSubject.ListOnlyView = false;
            this.txtSubject.Location = new System.Drawing.Point(64, 54);
            this.txtSubject.LookupAsPopupList = false;
            this.txtSubject.LookupAutoSearchFields = new string[0];
            this.txtSubject.LookupCanCreate = false;
            this.txtSubject.LookupField1 = "";
            this.txtSubject.LookupField2 = "";
            this.txtSubject.LookupFilter = "";
            this.txtSubject.LookupOtherFields = null;
            this.txtSubject.LookupTable = "";
            this.txtSubject.MaximumLength = 255;
            this.txtSubject.MultiLineText = false;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.NumericMask = "";
            this.txtSubject.NumericMaximum = ((long)(99));
            this.txtSubject.NumericMinimum = ((long)(1));
            this.txtSubject.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSubject.Orientation = Library.Orientation.Horizontal;
            this.txtSubject.ReadOnly = false;
            this.txtSubject.RestrictedChars = "";
            this.txtSubject.SelectedIndex = -1;
            this.txtSubject.Size = new System.Drawing.Size(596, 21);
            this.txtSubject.TabIndex = 0;
            this.txtSubject.TooltipText = "";
            this.txtSubject.TreeItems = null;
            this.txtSubject.Value = "";
            this.txtSubject.Visible_FileBox_AddButton = false;
            // 
            // txtCustRef
            // 
            this.txtCustRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustRef.AutoSizeBox = true;
            this.txtCustRef.AutoSort = true;
            this.txtCustRef.BackColor = System.Drawing.Color.Transparent;
            this.txtCustRef.Canceled = false;
            this.txtCustRef.CheckList = false;
            this.txtCustRef.Customizable = false;
            this.txtCustRef.DataFieldName = "";
            this.txtCustRef.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtCustRef.DataTableName = "";
            this.txtCustRef.DecimalPlaces = 2;
            this.txtCustRef.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtCustRef.DropDownWidth = 0;
            this.txtCustRef.EditorLeftMargin = 60;
            this.txtCustRef.EditorTopMargin = 15;
            this.txtCustRef.Enabled = false;
            this.txtCustRef.FieldType = InputPrompt.EntryType.Text;
            this.txtCustRef.FileFilter = "All File (*.*)|*.*";
            this.txtCustRef.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtCustRef.FinderCriteriaFieldNames = null;
            this.txtCustRef.FinderType = EventClasses.FinderPadType.None;
            this.txtCustRef.InitialFolder = "C:\\";
            this.txtCustRef.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtCustRef.Items = new EventClasses.Tupple[0];
            this.txtCustRef.Key = null;
            this.txtCustRef.LabelText = "Cust Ref:";
            this.txtCustRef.LabelVisible = false;
            this.txtCustRef.ListColumnSortable = false;
            this.txtCustRef.ListColumnTitle = "";
            this.txtCustRef.ListColumnWidth = 0;
            this.txtCustRef.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCustRef.ListItemImage")));
            this.txtCustRef.ListMultiSelection = true;
            this.txtCustRef.ListOnlyView = false;
            this.txtCustRef.Location = new System.Drawing.Point(208, 169);
            this.txtCustRef.LookupAsPopupList = false;
            this.txtCustRef.LookupAutoSearchFields = new string[0];
            this.txtCustRef.LookupCanCreate = false;
            this.txtCustRef.LookupField1 = "";
            this.txtCustRef.LookupField2 = "";
            this.txtCustRef.LookupFilter = "";
            this.txtCustRef.LookupOtherFields = null;
            this.txtCustRef.LookupTable = "";
            this.txtCustRef.MaximumLength = 255;
            this.txtCustRef.MultiLineText = false;
            this.txtCustRef.Name = "txtCustRef";
            this.txtCustRef.NumericMask = "";
            this.txtCustRef.NumericMaximum = ((long)(2147483647));
            this.txtCustRef.NumericMinimum = ((long)(-2147483647));
            this.txtCustRef.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCustRef.Orientation = Library.Orientation.Horizontal;
            this.txtCustRef.ReadOnly = false;
            this.txtCustRef.RestrictedChars = "";
            this.txtCustRef.SelectedIndex = -1;
            this.txtCustRef.Size = new System.Drawing.Size(452, 21);
            this.txtCustRef.TabIndex = 7;
            this.txtCustRef.TooltipText = "";
            this.txtCustRef.TreeItems = null;
            this.txtCustRef.Value = "";
            this.txtCustRef.Visible_FileBox_AddButton = false;
            // 
            // cboCloseDays
            // 
            this.cboCloseDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCloseDays.AutoSizeBox = true;
            this.cboCloseDays.AutoSort = true;
            this.cboCloseDays.BackColor = System.Drawing.Color.Transparent;
            this.cboCloseDays.Canceled = false;
            this.cboCloseDays.CheckList = false;
            this.cboCloseDays.Customizable = false;
            this.cboCloseDays.DataFieldName = "";
            this.cboCloseDays.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboCloseDays.DataTableName = "";
            this.cboCloseDays.DecimalPlaces = 2;
            this.cboCloseDays.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCloseDays.DropDownWidth = 0;
            this.cboCloseDays.EditorLeftMargin = 110;
            this.cboCloseDays.EditorTopMargin = 15;
            this.cboCloseDays.Enabled = false;
            this.cboCloseDays.FieldType = InputPrompt.EntryType.Numeric;
            this.cboCloseDays.FileFilter = "All File (*.*)|*.*";
            this.cboCloseDays.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboCloseDays.FinderCriteriaFieldNames = null;
            this.cboCloseDays.FinderType = EventClasses.FinderPadType.None;
            this.cboCloseDays.InitialFolder = "C:\\";
            this.cboCloseDays.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboCloseDays.Items = new EventClasses.Tupple[0];
            this.cboCloseDays.Key = null;
            this.cboCloseDays.LabelText = "";
            this.cboCloseDays.LabelVisible = false;
            this.cboCloseDays.ListColumnSortable = false;
            this.cboCloseDays.ListColumnTitle = "";
            this.cboCloseDays.ListColumnWidth = 0;
            this.cboCloseDays.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCloseDays.ListItemImage")));
            this.cboCloseDays.ListMultiSelection = true;
            this.cboCloseDays.ListOnlyView = false;
            this.cboCloseDays.Location = new System.Drawing.Point(208, 238);
            this.cboCloseDays.LookupAsPopupList = false;
            this.cboCloseDays.LookupAutoSearchFields = new string[0];
            this.cboCloseDays.LookupCanCreate = false;
            this.cboCloseDays.LookupField1 = "";
            this.cboCloseDays.LookupField2 = "";
            this.cboCloseDays.LookupFilter = "";
            this.cboCloseDays.LookupOtherFields = null;
            this.cboCloseDays.LookupTable = "";
            this.cboCloseDays.MaximumLength = 50;
            this.cboCloseDays.MultiLineText = false;
            this.cboCloseDays.Name = "cboCloseDays";
            this.cboCloseDays.NumericMask = "nnn d\\ays from d\\ate.";
            this.cboCloseDays.NumericMaximum = ((long)(2147483647));
            this.cboCloseDays.NumericMinimum = ((long)(-2147483647));
            this.cboCloseDays.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCloseDays.Orientation = Library.Orientation.Horizontal;
            this.cboCloseDays.ReadOnly = false;
            this.cboCloseDays.RestrictedChars = "";
            this.cboCloseDays.SelectedIndex = -1;
            this.cboCloseDays.Size = new System.Drawing.Size(452, 21);
            this.cboCloseDays.TabIndex = 13;
            this.cboCloseDays.TooltipText = "";
            this.cboCloseDays.TreeItems = null;
            this.cboCloseDays.Value = "30";
            this.cboCloseDays.Visible_FileBox_AddButton = false;
            // 
            // cboTeam
            // 
            this.cboTeam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTeam.AutoSizeBox = true;
            this.cboTeam.AutoSort = true;
            this.cboTeam.BackColor = System.Drawing.Color.Transparent;
            this.cboTeam.Canceled = false;
            this.cboTeam.CheckList = false;
            this.cboTeam.CodeType = Utilities.MiscCodeTypes.OTTM;
            this.cboTeam.Customizable = false;
            this.cboTeam.DataFieldName = "";
            this.cboTeam.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboTeam.DataTableName = "";
            this.cboTeam.DecimalPlaces = 2;
            this.cboTeam.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTeam.DropDownWidth = 0;
            this.cboTeam.EditorLeftMargin = 120;
            this.cboTeam.EditorTopMargin = 15;
            this.cboTeam.Enabled = false;
            this.cboTeam.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboTeam.FileFilter = "All File (*.*)|*.*";
            this.cboTeam.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboTeam.FinderCriteriaFieldNames = null;
            this.cboTeam.FinderType = EventClasses.FinderPadType.None;
            this.cboTeam.InitialFolder = "C:\\";
            this.cboTeam.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboTeam.Items = new EventClasses.Tupple[0];
            this.cboTeam.Key = null;
            this.cboTeam.LabelText = "Assigned Team:";
            this.cboTeam.LabelVisible = false;
            this.cboTeam.ListColumnSortable = false;
            this.cboTeam.ListColumnTitle = "";
            this.cboTeam.ListColumnWidth = 0;
            this.cboTeam.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTeam.ListItemImage")));
            this.cboTeam.ListMultiSelection = true;
            this.cboTeam.ListOnlyView = false;
            this.cboTeam.Location = new System.Drawing.Point(208, 215);
            this.cboTeam.LookupAsPopupList = false;
            this.cboTeam.LookupAutoSearchFields = new string[0];
            this.cboTeam.LookupCanCreate = false;
            this.cboTeam.LookupField1 = "";
            this.cboTeam.LookupField2 = "";
            this.cboTeam.LookupFilter = "";
            this.cboTeam.LookupOtherFields = null;
            this.cboTeam.LookupTable = "";
            this.cboTeam.MaximumLength = 50;
            this.cboTeam.MultiLineText = false;
            this.cboTeam.Name = "cboTeam";
            this.cboTeam.NumericMask = "";
            this.cboTeam.NumericMaximum = ((long)(2147483647));
            this.cboTeam.NumericMinimum = ((long)(-2147483647));
            this.cboTeam.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTeam.Orientation = Library.Orientation.Horizontal;
            this.cboTeam.ReadOnly = false;
            this.cboTeam.RestrictedChars = "";
            this.cboTeam.SelectedIndex = -1;
            this.cboTeam.Size = new System.Drawing.Size(452, 21);
            this.cboTeam.TabIndex = 11;
            this.cboTeam.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboTeam.TreeItems = null;
            this.cboTeam.Value = "";
            this.cboTeam.Visible_FileBox_AddButton = false;
            // 
            // cboStatus3
            // 
            this.cboStatus3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus3.AutoSizeBox = true;
            this.cboStatus3.AutoSort = true;
            this.cboStatus3.BackColor = System.Drawing.Color.Transparent;
            this.cboStatus3.Canceled = false;
            this.cboStatus3.CheckList = false;
            this.cboStatus3.CodeType = Utilities.MiscCodeTypes.OTST;
            this.cboStatus3.Customizable = false;
            this.cboStatus3.DataFieldName = "";
            this.cboStatus3.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboStatus3.DataTableName = "";
            this.cboStatus3.DecimalPlaces = 2;
            this.cboStatus3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboStatus3.DropDownWidth = 0;
            this.cboStatus3.EditorLeftMargin = 144;
            this.cboStatus3.EditorTopMargin = 15;
            this.cboStatus3.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboStatus3.FileFilter = "All File (*.*)|*.*";
            this.cboStatus3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboStatus3.FinderCriteriaFieldNames = null;
            this.cboStatus3.FinderType = EventClasses.FinderPadType.None;
            this.cboStatus3.InitialFolder = "C:\\";
            this.cboStatus3.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboStatus3.Items = new EventClasses.Tupple[0];
            this.cboStatus3.Key = null;
            this.cboStatus3.LabelText = "Oportunity Status:";
            this.cboStatus3.LabelVisible = true;
            this.cboStatus3.ListColumnSortable = false;
            this.cboStatus3.ListColumnTitle = "";
            this.cboStatus3.ListColumnWidth = 0;
            this.cboStatus3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStatus3.ListItemImage")));
            this.cboStatus3.ListMultiSelection = true;
            this.cboStatus3.ListOnlyView = false;
            this.cboStatus3.Location = new System.Drawing.Point(64, 77);
            this.cboStatus3.LookupAsPopupList = false;
            this.cboStatus3.LookupAutoSearchFields = new string[0];
            this.cboStatus3.LookupCanCreate = false;
            this.cboStatus3.LookupField1 = "";
            this.cboStatus3.LookupField2 = "";
            this.cboStatus3.LookupFilter = "";
            this.cboStatus3.LookupOtherFields = null;
            this.cboStatus3.LookupTable = "";
            this.cboStatus3.MaximumLength = 50;
            this.cboStatus3.MultiLineText = false;
            this.cboStatus3.Name = "cboStatus3";
            this.cboStatus3.NumericMask = "";
            this.cboStatus3.NumericMaximum = ((long)(2147483647));
            this.cboStatus3.NumericMinimum = ((long)(-2147483647));
            this.cboStatus3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStatus3.Orientation = Library.Orientation.Horizontal;
            this.cboStatus3.ReadOnly = false;
            this.cboStatus3.RestrictedChars = "";
            this.cboStatus3.SelectedIndex = -1;
            this.cboStatus3.Size = new System.Drawing.Size(596, 21);
            this.cboStatus3.TabIndex = 1;
            this.cboStatus3.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboStatus3.TreeItems = null;
            this.cboStatus3.Value = "";
            this.cboStatus3.Visible_FileBox_AddButton = false;
            // 
            // cboSalesRep
            // 
            this.cboSalesRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSalesRep.AutoSizeBox = true;
            this.cboSalesRep.AutoSort = true;
            this.cboSalesRep.BackColor = System.Drawing.Color.Transparent;
            this.cboSalesRep.Canceled = false;
            this.cboSalesRep.CheckList = false;
            this.cboSalesRep.ContactTypeDefault = Utilities.CRM_ContactTypes.CC_User;
            this.cboSalesRep.ContactTypeRestricted = true;
            this.cboSalesRep.Customizable = false;
            this.cboSalesRep.DataFieldName = "";
            this.cboSalesRep.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboSalesRep.DataTableName = "";
            this.cboSalesRep.DecimalPlaces = 2;
            this.cboSalesRep.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboSalesRep.DropdownType = Utilities.CRM_Object_DropdownTypes.cc_UserName;
            this.cboSalesRep.DropDownWidth = 0;
            this.cboSalesRep.EditorLeftMargin = 120;
            this.cboSalesRep.EditorTopMargin = 15;
            this.cboSalesRep.Enabled = false;
            this.cboSalesRep.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSalesRep.FileFilter = "All File (*.*)|*.*";
            this.cboSalesRep.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboSalesRep.FinderCriteriaFieldNames = null;
            this.cboSalesRep.FinderType = EventClasses.FinderPadType.None;
            this.cboSalesRep.InitialFolder = "C:\\";
            this.cboSalesRep.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboSalesRep.Items = new EventClasses.Tupple[0];
            this.cboSalesRep.Key = null;
            this.cboSalesRep.LabelText = "Assigned Sales Rep:";
            this.cboSalesRep.LabelVisible = false;
            this.cboSalesRep.ListColumnSortable = false;
            this.cboSalesRep.ListColumnTitle = "";
            this.cboSalesRep.ListColumnWidth = 0;
            this.cboSalesRep.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSalesRep.ListItemImage")));
            this.cboSalesRep.ListMultiSelection = true;
            this.cboSalesRep.ListOnlyView = false;
            this.cboSalesRep.Location = new System.Drawing.Point(208, 192);
            this.cboSalesRep.LookupAsPopupList = false;
            this.cboSalesRep.LookupAutoSearchFields = new string[0];
            this.cboSalesRep.LookupCanCreate = false;
            this.cboSalesRep.LookupField1 = "";
            this.cboSalesRep.LookupField2 = "";
            this.cboSalesRep.LookupFilter = "";
            this.cboSalesRep.LookupOtherFields = null;
            this.cboSalesRep.LookupTable = "";
            this.cboSalesRep.MaximumLength = 50;
            this.cboSalesRep.MultiLineText = false;
            this.cboSalesRep.Name = "cboSalesRep";
            this.cboSalesRep.NumericMask = "";
            this.cboSalesRep.NumericMaximum = ((long)(2147483647));
            this.cboSalesRep.NumericMinimum = ((long)(-2147483647));
            this.cboSalesRep.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSalesRep.Orientation = Library.Orientation.Horizontal;
            this.cboSalesRep.ReadOnly = false;
            this.cboSalesRep.RestrictedChars = "";
            this.cboSalesRep.SelectedIndex = -1;
            this.cboSalesRep.Size = new System.Drawing.Size(452, 21);
            this.cboSalesRep.TabIndex = 9;
            this.cboSalesRep.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboSalesRep.TreeItems = null;
            this.cboSalesRep.Value = "";
            this.cboSalesRep.Visible_FileBox_AddButton = false;
            // 
            // txtRevenue
            // 
            this.txtRevenue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRevenue.AutoSizeBox = true;
            this.txtRevenue.AutoSort = true;
            this.txtRevenue.BackColor = System.Drawing.Color.Transparent;
            this.txtRevenue.Canceled = false;
            this.txtRevenue.CheckList = false;
            this.txtRevenue.Customizable = false;
            this.txtRevenue.DataFieldName = "";
            this.txtRevenue.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtRevenue.DataTableName = "";
            this.txtRevenue.DecimalPlaces = 2;
            this.txtRevenue.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtRevenue.DropDownWidth = 0;
            this.txtRevenue.EditorLeftMargin = 110;
            this.txtRevenue.EditorTopMargin = 15;
            this.txtRevenue.Enabled = false;
            this.txtRevenue.FieldType = InputPrompt.EntryType.Money;
            this.txtRevenue.FileFilter = "All File (*.*)|*.*";
            this.txtRevenue.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtRevenue.FinderCriteriaFieldNames = null;
            this.txtRevenue.FinderType = EventClasses.FinderPadType.None;
            this.txtRevenue.InitialFolder = "C:\\";
            this.txtRevenue.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtRevenue.Items = new EventClasses.Tupple[0];
            this.txtRevenue.Key = null;
            this.txtRevenue.LabelText = "Potential Revenue:";
            this.txtRevenue.LabelVisible = false;
            this.txtRevenue.ListColumnSortable = false;
            this.txtRevenue.ListColumnTitle = "";
            this.txtRevenue.ListColumnWidth = 0;
            this.txtRevenue.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtRevenue.ListItemImage")));
            this.txtRevenue.ListMultiSelection = true;
            this.txtRevenue.ListOnlyView = false;
            this.txtRevenue.Location = new System.Drawing.Point(208, 146);
            this.txtRevenue.LookupAsPopupList = false;
            this.txtRevenue.LookupAutoSearchFields = new string[0];
            this.txtRevenue.LookupCanCreate = false;
            this.txtRevenue.LookupField1 = "";
            this.txtRevenue.LookupField2 = "";
            this.txtRevenue.LookupFilter = "";
            this.txtRevenue.LookupOtherFields = null;
            this.txtRevenue.LookupTable = "";
            this.txtRevenue.MaximumLength = 50;
            this.txtRevenue.MultiLineText = false;
            this.txtRevenue.Name = "txtRevenue";
            this.txtRevenue.NumericMask = "";
            this.txtRevenue.NumericMaximum = ((long)(2147483647));
            this.txtRevenue.NumericMinimum = ((long)(0));
            this.txtRevenue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtRevenue.Orientation = Library.Orientation.Horizontal;
            this.txtRevenue.ReadOnly = false;
            this.txtRevenue.RestrictedChars = "";
            this.txtRevenue.SelectedIndex = -1;
            this.txtRevenue.Size = new System.Drawing.Size(452, 21);
            this.txtRevenue.TabIndex = 5;
            this.txtRevenue.TooltipText = "";
            this.txtRevenue.TreeItems = null;
            this.txtRevenue.Value = "0";
            this.txtRevenue.Visible_FileBox_AddButton = false;
            // 
            // chkCloseDays
            // 
            this.chkCloseDays.AutoSize = true;
            // 
            // 
            // 
            this.chkCloseDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCloseDays.Location = new System.Drawing.Point(43, 236);
            this.chkCloseDays.Name = "chkCloseDays";
            this.chkCloseDays.Size = new System.Drawing.Size(132, 15);
            this.chkCloseDays.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkCloseDays.TabIndex = 12;
            this.chkCloseDays.Text = "Set \"Closing dates\" to:";
            this.chkCloseDays.CheckedChanged += new System.EventHandler(this.chkCloseDays_CheckedChanged);
            // 
            // chkSalesRep
            // 
            this.chkSalesRep.AutoSize = true;
            // 
            // 
            // 
            this.chkSalesRep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSalesRep.Location = new System.Drawing.Point(43, 192);
            this.chkSalesRep.Name = "chkSalesRep";
            this.chkSalesRep.Size = new System.Drawing.Size(164, 15);
            this.chkSalesRep.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSalesRep.TabIndex = 8;
            this.chkSalesRep.Text = "Set \"Assigned Sales Rep\" to:";
            this.chkSalesRep.CheckedChanged += new System.EventHandler(this.chkSalesRep_CheckedChanged);
            // 
            // chkTeam
            // 
            this.chkTeam.AutoSize = true;
            // 
            // 
            // 
            this.chkTeam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTeam.Location = new System.Drawing.Point(43, 215);
            this.chkTeam.Name = "chkTeam";
            this.chkTeam.Size = new System.Drawing.Size(141, 15);
            this.chkTeam.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkTeam.TabIndex = 10;
            this.chkTeam.Text = "Set \"Assigned Team\" to:";
            this.chkTeam.CheckedChanged += new System.EventHandler(this.chkTeam_CheckedChanged);
            // 
            // chkCustRef
            // 
            this.chkCustRef.AutoSize = true;
            // 
            // 
            // 
            this.chkCustRef.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCustRef.Location = new System.Drawing.Point(43, 169);
            this.chkCustRef.Name = "chkCustRef";
            this.chkCustRef.Size = new System.Drawing.Size(144, 15);
            this.chkCustRef.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkCustRef.TabIndex = 6;
            this.chkCustRef.Text = "Set \"Cust. Reference\" to:";
            this.chkCustRef.CheckedChanged += new System.EventHandler(this.chkCustRef_CheckedChanged);
            // 
            // chkRevenue
            // 
            this.chkRevenue.AutoSize = true;
            // 
            // 
            // 
            this.chkRevenue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRevenue.Location = new System.Drawing.Point(43, 146);
            this.chkRevenue.Name = "chkRevenue";
            this.chkRevenue.Size = new System.Drawing.Size(155, 15);
            this.chkRevenue.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkRevenue.TabIndex = 4;
            this.chkRevenue.Text = "Set \"Potential Revenue\" to:";
            this.chkRevenue.CheckedChanged += new System.EventHandler(this.chkRevenue_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(40, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(330, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "A new opportunity record will be created for the associated contacts.";
            // 
            // chkGenerateOpportunity
            // 
            this.chkGenerateOpportunity.AutoSize = true;
            // 
            // 
            // 
            this.chkGenerateOpportunity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkGenerateOpportunity.Checked = true;
            this.chkGenerateOpportunity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGenerateOpportunity.CheckValue = "Y";
            this.chkGenerateOpportunity.Enabled = false;
            this.chkGenerateOpportunity.Location = new System.Drawing.Point(23, 13);
            this.chkGenerateOpportunity.Name = "chkGenerateOpportunity";
            this.chkGenerateOpportunity.Size = new System.Drawing.Size(128, 15);
            this.chkGenerateOpportunity.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkGenerateOpportunity.TabIndex = 0;
            this.chkGenerateOpportunity.Text = "Generate Opportunity";
            // 
            // cboProduct
            // 
            this.cboProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboProduct.AutoSizeBox = true;
            this.cboProduct.AutoSort = true;
            this.cboProduct.BackColor = System.Drawing.Color.Transparent;
            this.cboProduct.Canceled = false;
            this.cboProduct.CheckList = false;
            this.cboProduct.CodeType = Utilities.MiscCodeTypes.OTDT;
            this.cboProduct.Customizable = false;
            this.cboProduct.DataFieldName = "";
            this.cboProduct.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboProduct.DataTableName = "";
            this.cboProduct.DecimalPlaces = 2;
            this.cboProduct.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboProduct.DropDownWidth = 0;
            this.cboProduct.EditorLeftMargin = 144;
            this.cboProduct.EditorTopMargin = 15;
            this.cboProduct.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboProduct.FileFilter = "All File (*.*)|*.*";
            this.cboProduct.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboProduct.FinderCriteriaFieldNames = null;
            this.cboProduct.FinderType = EventClasses.FinderPadType.None;
            this.cboProduct.InitialFolder = "C:\\";
            this.cboProduct.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboProduct.Items = new EventClasses.Tupple[0];
            this.cboProduct.Key = null;
            this.cboProduct.LabelText = "Product:";
            this.cboProduct.LabelVisible = true;
            this.cboProduct.ListColumnSortable = false;
            this.cboProduct.ListColumnTitle = "";
            this.cboProduct.ListColumnWidth = 0;
            this.cboProduct.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboProduct.ListItemImage")));
            this.cboProduct.ListMultiSelection = true;
            this.cboProduct.ListOnlyView = false;
            this.cboProduct.Location = new System.Drawing.Point(64, 100);
            this.cboProduct.LookupAsPopupList = false;
            this.cboProduct.LookupAutoSearchFields = new string[0];
            this.cboProduct.LookupCanCreate = false;
            this.cboProduct.LookupField1 = "";
            this.cboProduct.LookupField2 = "";
            this.cboProduct.LookupFilter = "";
            this.cboProduct.LookupOtherFields = null;
            this.cboProduct.LookupTable = "";
            this.cboProduct.MaximumLength = 50;
            this.cboProduct.MultiLineText = false;
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.NumericMask = "";
            this.cboProduct.NumericMaximum = ((long)(2147483647));
            this.cboProduct.NumericMinimum = ((long)(-2147483647));
            this.cboProduct.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboProduct.Orientation = Library.Orientation.Horizontal;
            this.cboProduct.ReadOnly = false;
            this.cboProduct.RestrictedChars = "";
            this.cboProduct.SelectedIndex = -1;
            this.cboProduct.Size = new System.Drawing.Size(596, 21);
            this.cboProduct.TabIndex = 2;
            this.cboProduct.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboProduct.TreeItems = null;
            this.cboProduct.Value = "";
            this.cboProduct.Visible_FileBox_AddButton = false;
            // 
            // cboUser3
            // 
            this.cboUser3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUser3.AutoSizeBox = true;
            this.cboUser3.AutoSort = true;
            this.cboUser3.BackColor = System.Drawing.Color.Transparent;
            this.cboUser3.Canceled = false;
            this.cboUser3.CheckList = false;
            this.cboUser3.ContactTypeDefault = Utilities.CRM_ContactTypes.CC_User;
            this.cboUser3.ContactTypeRestricted = true;
            this.cboUser3.Customizable = false;
            this.cboUser3.DataFieldName = "";
            this.cboUser3.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboUser3.DataTableName = "";
            this.cboUser3.DecimalPlaces = 2;
            this.cboUser3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboUser3.DropdownType = Utilities.CRM_Object_DropdownTypes.cc_UserName;
            this.cboUser3.DropDownWidth = 0;
            this.cboUser3.EditorLeftMargin = 144;
            this.cboUser3.EditorTopMargin = 15;
            this.cboUser3.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboUser3.FileFilter = "All File (*.*)|*.*";
            this.cboUser3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboUser3.FinderCriteriaFieldNames = null;
            this.cboUser3.FinderType = EventClasses.FinderPadType.None;
            this.cboUser3.InitialFolder = "C:\\";
            this.cboUser3.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboUser3.Items = new EventClasses.Tupple[0];
            this.cboUser3.Key = null;
            this.cboUser3.LabelText = "User Responsible:";
            this.cboUser3.LabelVisible = true;
            this.cboUser3.ListColumnSortable = false;
            this.cboUser3.ListColumnTitle = "";
            this.cboUser3.ListColumnWidth = 0;
            this.cboUser3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboUser3.ListItemImage")));
            this.cboUser3.ListMultiSelection = true;
            this.cboUser3.ListOnlyView = false;
            this.cboUser3.Location = new System.Drawing.Point(64, 123);
            this.cboUser3.LookupAsPopupList = false;
            this.cboUser3.LookupAutoSearchFields = new string[0];
            this.cboUser3.LookupCanCreate = false;
            this.cboUser3.LookupField1 = "";
            this.cboUser3.LookupField2 = "";
            this.cboUser3.LookupFilter = "";
            this.cboUser3.LookupOtherFields = null;
            this.cboUser3.LookupTable = "";
            this.cboUser3.MaximumLength = 50;
            this.cboUser3.MultiLineText = false;
            this.cboUser3.Name = "cboUser3";
            this.cboUser3.NumericMask = "";
            this.cboUser3.NumericMaximum = ((long)(2147483647));
            this.cboUser3.NumericMinimum = ((long)(-2147483647));
            this.cboUser3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboUser3.Orientation = Library.Orientation.Horizontal;
            this.cboUser3.ReadOnly = false;
            this.cboUser3.RestrictedChars = "";
            this.cboUser3.SelectedIndex = -1;
            this.cboUser3.Size = new System.Drawing.Size(596, 21);
            this.cboUser3.TabIndex = 3;
            this.cboUser3.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboUser3.TreeItems = null;
            this.cboUser3.Value = "";
            this.cboUser3.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.label4);
            this.ultraTabPageControl14.Controls.Add(this.mrLines);
            this.ultraTabPageControl14.Controls.Add(this.cboAcctType);
            this.ultraTabPageControl14.Controls.Add(this.label13);
            this.ultraTabPageControl14.Controls.Add(this.chkGenerateContract);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(824, 334);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Account Address Mapping:";
            // 
            // mrLines
            // 
            this.mrLines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mrLines.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrLines.BackColor = System.Drawing.Color.Transparent;
            this.mrLines.BorderVisible = true;
            this.mrLines.CancelButtonVisible = false;
            this.mrLines.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.TextBox;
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
            columnHeader1.Text = "Sales Acct Address Line";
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
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.Code;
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
            columnHeader2.Text = "CRM Contact Address Line";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            this.mrLines.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
            this.mrLines.ColumnsVisible = true;
            this.mrLines.DataSource = null;
            this.mrLines.DataTable = null;
            this.mrLines.DragDropEnabled = false;
            this.mrLines.DragDropFreely = false;
            this.mrLines.EnableRowDelete = false;
            this.mrLines.EnableRowInsert = false;
            this.mrLines.FooterHeight = 0;
            this.mrLines.FooterVisible = false;
            this.mrLines.HeaderHeight = 21;
            this.mrLines.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrLines.HorizontalScrollVisible = true;
            this.mrLines.Location = new System.Drawing.Point(213, 108);
            this.mrLines.MinimumHeight = 0;
            this.mrLines.Name = "mrLines";
            this.mrLines.ParentGrandGrandKey = null;
            this.mrLines.ParentGrandKey = null;
            this.mrLines.ParentKey = null;
            this.mrLines.PrimaryKey = "";
            this.mrLines.RowCount = 0;
            this.mrLines.RowHeight = 20;
            this.mrLines.SecondaryKey = "";
            this.mrLines.Size = new System.Drawing.Size(457, 186);
            this.mrLines.TabIndex = 19;
            this.mrLines.Title = "";
            this.mrLines.TitleBarVisible = false;
            this.mrLines.UseLineEditor = false;
            this.mrLines.VerticalScrollVisible = true;
            // 
            // cboAcctType
            // 
            this.cboAcctType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAcctType.AutoSizeBox = true;
            this.cboAcctType.AutoSort = true;
            this.cboAcctType.BackColor = System.Drawing.Color.Transparent;
            this.cboAcctType.Canceled = false;
            this.cboAcctType.CheckList = false;
            this.cboAcctType.Customizable = false;
            this.cboAcctType.DataFieldName = "";
            this.cboAcctType.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboAcctType.DataTableName = "";
            this.cboAcctType.DecimalPlaces = 2;
            this.cboAcctType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboAcctType.DropDownWidth = 0;
            this.cboAcctType.EditorLeftMargin = 170;
            this.cboAcctType.EditorTopMargin = 15;
            this.cboAcctType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboAcctType.FileFilter = "All File (*.*)|*.*";
            this.cboAcctType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboAcctType.FinderCriteriaFieldNames = null;
            this.cboAcctType.FinderType = EventClasses.FinderPadType.None;
            this.cboAcctType.InitialFolder = "C:\\";
            this.cboAcctType.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboAcctType.Items = new EventClasses.Tupple[0];
            this.cboAcctType.Key = null;
            this.cboAcctType.LabelText = "Account Type (for new accounts)";
            this.cboAcctType.LabelVisible = true;
            this.cboAcctType.ListColumnSortable = false;
            this.cboAcctType.ListColumnTitle = "";
            this.cboAcctType.ListColumnWidth = 0;
            this.cboAcctType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAcctType.ListItemImage")));
            this.cboAcctType.ListMultiSelection = true;
            this.cboAcctType.ListOnlyView = false;
            this.cboAcctType.Location = new System.Drawing.Point(43, 81);
            this.cboAcctType.LookupAsPopupList = false;
            this.cboAcctType.LookupAutoSearchFields = new string[0];
            this.cboAcctType.LookupCanCreate = false;
            this.cboAcctType.LookupField1 = "";
            this.cboAcctType.LookupField2 = "";
            this.cboAcctType.LookupFilter = "";
            this.cboAcctType.LookupOtherFields = null;
            this.cboAcctType.LookupTable = "";
            this.cboAcctType.MaximumLength = 50;
            this.cboAcctType.MultiLineText = false;
            this.cboAcctType.Name = "cboAcctType";
            this.cboAcctType.NumericMask = "";
            this.cboAcctType.NumericMaximum = ((long)(99));
            this.cboAcctType.NumericMinimum = ((long)(1));
            this.cboAcctType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAcctType.Orientation = Library.Orientation.Horizontal;
            this.cboAcctType.ReadOnly = false;
            this.cboAcctType.RestrictedChars = "";
            this.cboAcctType.SelectedIndex = -1;
            this.cboAcctType.Size = new System.Drawing.Size(627, 21);
            this.cboAcctType.TabIndex = 17;
            this.cboAcctType.TooltipText = "";
            this.cboAcctType.TreeItems = null;
            this.cboAcctType.Value = "";
            this.cboAcctType.Visible_FileBox_AddButton = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(431, 26);
            this.label13.TabIndex = 16;
            this.label13.Text = "Any associated non-sales account will be converted to a proper sales account.\r\nAn" +
    "y unspecified account code will be replaced by an automatically created account" +
    " code.";
            // 
            // chkGenerateContract
            // 
            this.chkGenerateContract.AutoSize = true;
            // 
            // 
            // 
            this.chkGenerateContract.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkGenerateContract.Checked = true;
            this.chkGenerateContract.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGenerateContract.CheckValue = "Y";
            this.chkGenerateContract.Enabled = false;
            this.chkGenerateContract.Location = new System.Drawing.Point(19, 14);
            this.chkGenerateContract.Name = "chkGenerateContract";
            this.chkGenerateContract.Size = new System.Drawing.Size(154, 15);
            this.chkGenerateContract.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkGenerateContract.TabIndex = 15;
            this.chkGenerateContract.Text = "Generate Support Contract";
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.chkShare2);
            this.ultraTabPageControl15.Controls.Add(this.chkUser2);
            this.ultraTabPageControl15.Controls.Add(this.chkSeverity2);
            this.ultraTabPageControl15.Controls.Add(this.chkStatus2);
            this.ultraTabPageControl15.Controls.Add(this.cboShare2);
            this.ultraTabPageControl15.Controls.Add(this.cboSeverity2);
            this.ultraTabPageControl15.Controls.Add(this.cboStatus2);
            this.ultraTabPageControl15.Controls.Add(this.cboUser2);
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(824, 334);
            // 
            // chkShare2
            // 
            this.chkShare2.AutoSize = true;
            // 
            // 
            // 
            this.chkShare2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShare2.Location = new System.Drawing.Point(15, 99);
            this.chkShare2.Name = "chkShare2";
            this.chkShare2.Size = new System.Drawing.Size(132, 15);
            this.chkShare2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkShare2.TabIndex = 6;
            this.chkShare2.Text = "Set \"Shared Users\" to:";
            this.chkShare2.CheckedChanged += new System.EventHandler(this.chkShare2_CheckedChanged);
            // 
            // chkUser2
            // 
            this.chkUser2.AutoSize = true;
            // 
            // 
            // 
            this.chkUser2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUser2.Location = new System.Drawing.Point(15, 72);
            this.chkUser2.Name = "chkUser2";
            this.chkUser2.Size = new System.Drawing.Size(152, 15);
            this.chkUser2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkUser2.TabIndex = 4;
            this.chkUser2.Text = "Set \"User Responsible\" to:";
            this.chkUser2.CheckedChanged += new System.EventHandler(this.chkUser2_CheckedChanged);
            // 
            // chkSeverity2
            // 
            this.chkSeverity2.AutoSize = true;
            // 
            // 
            // 
            this.chkSeverity2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSeverity2.Location = new System.Drawing.Point(15, 45);
            this.chkSeverity2.Name = "chkSeverity2";
            this.chkSeverity2.Size = new System.Drawing.Size(105, 15);
            this.chkSeverity2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSeverity2.TabIndex = 2;
            this.chkSeverity2.Text = "Set \"Severity\" to:";
            this.chkSeverity2.CheckedChanged += new System.EventHandler(this.chkSeverity2_CheckedChanged);
            // 
            // chkStatus2
            // 
            this.chkStatus2.AutoSize = true;
            // 
            // 
            // 
            this.chkStatus2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkStatus2.Location = new System.Drawing.Point(15, 18);
            this.chkStatus2.Name = "chkStatus2";
            this.chkStatus2.Size = new System.Drawing.Size(96, 15);
            this.chkStatus2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkStatus2.TabIndex = 0;
            this.chkStatus2.Text = "Set \"Status\" to:";
            this.chkStatus2.CheckedChanged += new System.EventHandler(this.chkStatus2_CheckedChanged);
            // 
            // cboShare2
            // 
            this.cboShare2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboShare2.AutoSizeBox = true;
            this.cboShare2.AutoSort = true;
            this.cboShare2.BackColor = System.Drawing.Color.Transparent;
            this.cboShare2.Canceled = false;
            this.cboShare2.CheckList = false;
            this.cboShare2.Customizable = false;
            this.cboShare2.DataFieldName = "";
            this.cboShare2.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboShare2.DataTableName = "";
            this.cboShare2.DecimalPlaces = 2;
            this.cboShare2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboShare2.DropDownWidth = 0;
            this.cboShare2.EditorLeftMargin = 100;
            this.cboShare2.EditorTopMargin = 15;
            this.cboShare2.Enabled = false;
            this.cboShare2.FieldType = InputPrompt.EntryType.TextArea;
            this.cboShare2.FileFilter = "All File (*.*)|*.*";
            this.cboShare2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboShare2.FinderCriteriaFieldNames = null;
            this.cboShare2.FinderType = EventClasses.FinderPadType.None;
            this.cboShare2.ForeColor = System.Drawing.Color.Navy;
            this.cboShare2.InitialFolder = "C:\\";
            this.cboShare2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboShare2.Items = new EventClasses.Tupple[0];
            this.cboShare2.Key = null;
            this.cboShare2.LabelText = "Share with:";
            this.cboShare2.LabelVisible = false;
            this.cboShare2.ListColumnSortable = false;
            this.cboShare2.ListColumnTitle = "";
            this.cboShare2.ListColumnWidth = 0;
            this.cboShare2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboShare2.ListItemImage")));
            this.cboShare2.ListMultiSelection = true;
            this.cboShare2.ListOnlyView = false;
            this.cboShare2.Location = new System.Drawing.Point(179, 99);
            this.cboShare2.LookupAsPopupList = false;
            this.cboShare2.LookupAutoSearchFields = new string[0];
            this.cboShare2.LookupCanCreate = false;
            this.cboShare2.LookupField1 = "";
            this.cboShare2.LookupField2 = "";
            this.cboShare2.LookupFilter = "";
            this.cboShare2.LookupOtherFields = null;
            this.cboShare2.LookupTable = "";
            this.cboShare2.MaximumLength = 50;
            this.cboShare2.MultiLineText = false;
            this.cboShare2.Name = "cboShare2";
            this.cboShare2.NumericMask = "";
            this.cboShare2.NumericMaximum = ((long)(2147483647));
            this.cboShare2.NumericMinimum = ((long)(-2147483647));
            this.cboShare2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboShare2.Orientation = Library.Orientation.Horizontal;
            this.cboShare2.ReadOnly = false;
            this.cboShare2.RestrictedChars = "";
            this.cboShare2.SelectedIndex = -1;
            this.cboShare2.Size = new System.Drawing.Size(476, 21);
            this.cboShare2.TabIndex = 7;
            this.cboShare2.TooltipText = "";
            this.cboShare2.TreeItems = null;
            this.cboShare2.Value = "";
            this.cboShare2.Visible_FileBox_AddButton = false;
            // 
            // cboSeverity2
            // 
            this.cboSeverity2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSeverity2.AutoSizeBox = true;
            this.cboSeverity2.AutoSort = true;
            this.cboSeverity2.BackColor = System.Drawing.Color.Transparent;
            this.cboSeverity2.Canceled = false;
            this.cboSeverity2.CheckList = false;
            this.cboSeverity2.CodeType = Utilities.MiscCodeTypes.CCSy;
            this.cboSeverity2.Customizable = false;
            this.cboSeverity2.DataFieldName = "";
            this.cboSeverity2.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboSeverity2.DataTableName = "";
            this.cboSeverity2.DecimalPlaces = 2;
            this.cboSeverity2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboSeverity2.DropDownWidth = 0;
            this.cboSeverity2.EditorLeftMargin = 100;
            this.cboSeverity2.EditorTopMargin = 15;
            this.cboSeverity2.Enabled = false;
            this.cboSeverity2.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSeverity2.FileFilter = "All File (*.*)|*.*";
            this.cboSeverity2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboSeverity2.FinderCriteriaFieldNames = null;
            this.cboSeverity2.FinderType = EventClasses.FinderPadType.None;
            this.cboSeverity2.InitialFolder = "C:\\";
            this.cboSeverity2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboSeverity2.Items = new EventClasses.Tupple[0];
            this.cboSeverity2.Key = null;
            this.cboSeverity2.LabelText = "Rating:";
            this.cboSeverity2.LabelVisible = false;
            this.cboSeverity2.ListColumnSortable = false;
            this.cboSeverity2.ListColumnTitle = "";
            this.cboSeverity2.ListColumnWidth = 0;
            this.cboSeverity2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSeverity2.ListItemImage")));
            this.cboSeverity2.ListMultiSelection = true;
            this.cboSeverity2.ListOnlyView = false;
            this.cboSeverity2.Location = new System.Drawing.Point(179, 45);
            this.cboSeverity2.LookupAsPopupList = false;
            this.cboSeverity2.LookupAutoSearchFields = new string[0];
            this.cboSeverity2.LookupCanCreate = false;
            this.cboSeverity2.LookupField1 = "";
            this.cboSeverity2.LookupField2 = "";
            this.cboSeverity2.LookupFilter = "";
            this.cboSeverity2.LookupOtherFields = null;
            this.cboSeverity2.LookupTable = "";
            this.cboSeverity2.MaximumLength = 50;
            this.cboSeverity2.MultiLineText = false;
            this.cboSeverity2.Name = "cboSeverity2";
            this.cboSeverity2.NumericMask = "";
            this.cboSeverity2.NumericMaximum = ((long)(2147483647));
            this.cboSeverity2.NumericMinimum = ((long)(-2147483647));
            this.cboSeverity2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSeverity2.Orientation = Library.Orientation.Horizontal;
            this.cboSeverity2.ReadOnly = false;
            this.cboSeverity2.RestrictedChars = "";
            this.cboSeverity2.SelectedIndex = -1;
            this.cboSeverity2.Size = new System.Drawing.Size(476, 21);
            this.cboSeverity2.TabIndex = 3;
            this.cboSeverity2.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboSeverity2.TreeItems = null;
            this.cboSeverity2.Value = "";
            this.cboSeverity2.Visible_FileBox_AddButton = false;
            // 
            // cboStatus2
            // 
            this.cboStatus2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus2.AutoSizeBox = true;
            this.cboStatus2.AutoSort = true;
            this.cboStatus2.BackColor = System.Drawing.Color.Transparent;
            this.cboStatus2.Canceled = false;
            this.cboStatus2.CheckList = false;
            this.cboStatus2.CodeType = Utilities.MiscCodeTypes.CCST;
            this.cboStatus2.Customizable = false;
            this.cboStatus2.DataFieldName = "";
            this.cboStatus2.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboStatus2.DataTableName = "";
            this.cboStatus2.DecimalPlaces = 2;
            this.cboStatus2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboStatus2.DropDownWidth = 0;
            this.cboStatus2.EditorLeftMargin = 100;
            this.cboStatus2.EditorTopMargin = 15;
            this.cboStatus2.Enabled = false;
            this.cboStatus2.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboStatus2.FileFilter = "All File (*.*)|*.*";
            this.cboStatus2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboStatus2.FinderCriteriaFieldNames = null;
            this.cboStatus2.FinderType = EventClasses.FinderPadType.None;
            this.cboStatus2.InitialFolder = "C:\\";
            this.cboStatus2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboStatus2.Items = new EventClasses.Tupple[0];
            this.cboStatus2.Key = null;
            this.cboStatus2.LabelText = "Status:";
            this.cboStatus2.LabelVisible = false;
            this.cboStatus2.ListColumnSortable = false;
            this.cboStatus2.ListColumnTitle = "";
            this.cboStatus2.ListColumnWidth = 0;
            this.cboStatus2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStatus2.ListItemImage")));
            this.cboStatus2.ListMultiSelection = true;
            this.cboStatus2.ListOnlyView = false;
            this.cboStatus2.Location = new System.Drawing.Point(179, 18);
            this.cboStatus2.LookupAsPopupList = false;
            this.cboStatus2.LookupAutoSearchFields = new string[0];
            this.cboStatus2.LookupCanCreate = false;
            this.cboStatus2.LookupField1 = "";
            this.cboStatus2.LookupField2 = "";
            this.cboStatus2.LookupFilter = "";
            this.cboStatus2.LookupOtherFields = null;
            this.cboStatus2.LookupTable = "";
            this.cboStatus2.MaximumLength = 50;
            this.cboStatus2.MultiLineText = false;
            this.cboStatus2.Name = "cboStatus2";
            this.cboStatus2.NumericMask = "";
            this.cboStatus2.NumericMaximum = ((long)(2147483647));
            this.cboStatus2.NumericMinimum = ((long)(-2147483647));
            this.cboStatus2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStatus2.Orientation = Library.Orientation.Horizontal;
            this.cboStatus2.ReadOnly = false;
            this.cboStatus2.RestrictedChars = "";
            this.cboStatus2.SelectedIndex = -1;
            this.cboStatus2.Size = new System.Drawing.Size(476, 21);
            this.cboStatus2.TabIndex = 1;
            this.cboStatus2.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboStatus2.TreeItems = null;
            this.cboStatus2.Value = "";
            this.cboStatus2.Visible_FileBox_AddButton = false;
            // 
            // cboUser2
            // 
            this.cboUser2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUser2.AutoSizeBox = true;
            this.cboUser2.AutoSort = true;
            this.cboUser2.BackColor = System.Drawing.Color.Transparent;
            this.cboUser2.Canceled = false;
            this.cboUser2.CheckList = false;
            this.cboUser2.ContactTypeDefault = Utilities.CRM_ContactTypes.CC_User;
            this.cboUser2.ContactTypeRestricted = true;
            this.cboUser2.Customizable = false;
            this.cboUser2.DataFieldName = "";
            this.cboUser2.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboUser2.DataTableName = "";
            this.cboUser2.DecimalPlaces = 2;
            this.cboUser2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboUser2.DropdownType = Utilities.CRM_Object_DropdownTypes.cc_UserName;
            this.cboUser2.DropDownWidth = 0;
            this.cboUser2.EditorLeftMargin = 144;
            this.cboUser2.EditorTopMargin = 15;
            this.cboUser2.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboUser2.FileFilter = "All File (*.*)|*.*";
            this.cboUser2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboUser2.FinderCriteriaFieldNames = null;
            this.cboUser2.FinderType = EventClasses.FinderPadType.None;
            this.cboUser2.InitialFolder = "C:\\";
            this.cboUser2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboUser2.Items = new EventClasses.Tupple[0];
            this.cboUser2.Key = null;
            this.cboUser2.LabelText = "";
            this.cboUser2.LabelVisible = false;
            this.cboUser2.ListColumnSortable = false;
            this.cboUser2.ListColumnTitle = "";
            this.cboUser2.ListColumnWidth = 0;
            this.cboUser2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboUser2.ListItemImage")));
            this.cboUser2.ListMultiSelection = true;
            this.cboUser2.ListOnlyView = false;
            this.cboUser2.Location = new System.Drawing.Point(179, 72);
            this.cboUser2.LookupAsPopupList = false;
            this.cboUser2.LookupAutoSearchFields = new string[0];
            this.cboUser2.LookupCanCreate = false;
            this.cboUser2.LookupField1 = "";
            this.cboUser2.LookupField2 = "";
            this.cboUser2.LookupFilter = "";
            this.cboUser2.LookupOtherFields = null;
            this.cboUser2.LookupTable = "";
            this.cboUser2.MaximumLength = 50;
            this.cboUser2.MultiLineText = false;
            this.cboUser2.Name = "cboUser2";
            this.cboUser2.NumericMask = "";
            this.cboUser2.NumericMaximum = ((long)(2147483647));
            this.cboUser2.NumericMinimum = ((long)(-2147483647));
            this.cboUser2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboUser2.Orientation = Library.Orientation.Horizontal;
            this.cboUser2.ReadOnly = false;
            this.cboUser2.RestrictedChars = "";
            this.cboUser2.SelectedIndex = -1;
            this.cboUser2.Size = new System.Drawing.Size(476, 21);
            this.cboUser2.TabIndex = 8;
            this.cboUser2.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboUser2.TreeItems = null;
            this.cboUser2.Value = "";
            this.cboUser2.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.label15);
            this.ultraTabPageControl4.Controls.Add(this.optValidateStk);
            this.ultraTabPageControl4.Controls.Add(this.optValidateAcct);
            this.ultraTabPageControl4.Controls.Add(this.label14);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(824, 334);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label15.Location = new System.Drawing.Point(16, 107);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(548, 13);
            this.label15.TabIndex = 19;
            this.label15.Text = "If the record fails to validate, the user will be prompted to select a value from" +
    " a dropdown list.";
            // 
            // optValidateStk
            // 
            this.optValidateStk.AutoSize = true;
            // 
            // 
            // 
            this.optValidateStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optValidateStk.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optValidateStk.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.optValidateStk.Location = new System.Drawing.Point(47, 61);
            this.optValidateStk.Name = "optValidateStk";
            this.optValidateStk.Size = new System.Drawing.Size(433, 16);
            this.optValidateStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.optValidateStk.TabIndex = 18;
            this.optValidateStk.Text = "<b>Stock code:</b> validates the record if it has been assigned a stock code.";
            // 
            // optValidateAcct
            // 
            this.optValidateAcct.AutoSize = true;
            // 
            // 
            // 
            this.optValidateAcct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optValidateAcct.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optValidateAcct.Checked = true;
            this.optValidateAcct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optValidateAcct.CheckValue = "Y";
            this.optValidateAcct.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.optValidateAcct.Location = new System.Drawing.Point(47, 40);
            this.optValidateAcct.Name = "optValidateAcct";
            this.optValidateAcct.Size = new System.Drawing.Size(493, 16);
            this.optValidateAcct.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.optValidateAcct.TabIndex = 18;
            this.optValidateAcct.Text = "<b>Account code:</b> validates the record if the assigned contact has an account" +
    " code.";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label14.Location = new System.Drawing.Point(16, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(370, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "An opportunity record will be validated for the following values:";
            // 
            // ultraTabPageControl16
            // 
            this.ultraTabPageControl16.Controls.Add(this.optAsRTF3);
            this.ultraTabPageControl16.Controls.Add(this.optAsPDF3);
            this.ultraTabPageControl16.Controls.Add(this.txtEmailBody3);
            this.ultraTabPageControl16.Controls.Add(this.transitionRecipients3);
            this.ultraTabPageControl16.Controls.Add(this.txtCrysRep3);
            this.ultraTabPageControl16.Controls.Add(this.txtSubject3);
            this.ultraTabPageControl16.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ultraTabPageControl16.Size = new System.Drawing.Size(824, 334);
            // 
            // optAsRTF3
            // 
            this.optAsRTF3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.optAsRTF3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optAsRTF3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optAsRTF3.Location = new System.Drawing.Point(15, 307);
            this.optAsRTF3.Name = "optAsRTF3";
            this.optAsRTF3.Size = new System.Drawing.Size(96, 21);
            this.optAsRTF3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.optAsRTF3.TabIndex = 11;
            this.optAsRTF3.Text = "Send as RTF ";
            // 
            // optAsPDF3
            // 
            this.optAsPDF3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.optAsPDF3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optAsPDF3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optAsPDF3.Checked = true;
            this.optAsPDF3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optAsPDF3.CheckValue = "Y";
            this.optAsPDF3.Location = new System.Drawing.Point(15, 287);
            this.optAsPDF3.Name = "optAsPDF3";
            this.optAsPDF3.Size = new System.Drawing.Size(96, 19);
            this.optAsPDF3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.optAsPDF3.TabIndex = 11;
            this.optAsPDF3.Text = "Send as PDF";
            // 
            // txtEmailBody3
            // 
            this.txtEmailBody3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmailBody3.AutoSizeBox = true;
            this.txtEmailBody3.AutoSort = true;
            this.txtEmailBody3.BackColor = System.Drawing.Color.Transparent;
            this.txtEmailBody3.Canceled = false;
            this.txtEmailBody3.CheckList = false;
            this.txtEmailBody3.Customizable = false;
            this.txtEmailBody3.DataFieldName = "";
            this.txtEmailBody3.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtEmailBody3.DataTableName = "";
            this.txtEmailBody3.DecimalPlaces = 2;
            this.txtEmailBody3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtEmailBody3.DropDownWidth = 0;
            this.txtEmailBody3.EditorLeftMargin = 120;
            this.txtEmailBody3.EditorTopMargin = 15;
            this.txtEmailBody3.FieldType = InputPrompt.EntryType.Text;
            this.txtEmailBody3.FileFilter = "All File (*.*)|*.*";
            this.txtEmailBody3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtEmailBody3.FinderCriteriaFieldNames = null;
            this.txtEmailBody3.FinderType = EventClasses.FinderPadType.None;
            this.txtEmailBody3.InitialFolder = "C:\\";
            this.txtEmailBody3.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtEmailBody3.Items = new EventClasses.Tupple[0];
            this.txtEmailBody3.Key = null;
            this.txtEmailBody3.LabelText = "Email Body:";
            this.txtEmailBody3.LabelVisible = true;
            this.txtEmailBody3.ListColumnSortable = false;
            this.txtEmailBody3.ListColumnTitle = "";
            this.txtEmailBody3.ListColumnWidth = 0;
            this.txtEmailBody3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEmailBody3.ListItemImage")));
            this.txtEmailBody3.ListMultiSelection = true;
            this.txtEmailBody3.ListOnlyView = false;
            this.txtEmailBody3.Location = new System.Drawing.Point(15, 181);
            this.txtEmailBody3.LookupAsPopupList = false;
            this.txtEmailBody3.LookupAutoSearchFields = new string[0];
            this.txtEmailBody3.LookupCanCreate = false;
            this.txtEmailBody3.LookupField1 = "";
            this.txtEmailBody3.LookupField2 = "";
            this.txtEmailBody3.LookupFilter = "";
            this.txtEmailBody3.LookupOtherFields = null;
            this.txtEmailBody3.LookupTable = "";
            this.txtEmailBody3.MaximumLength = 999999999;
            this.txtEmailBody3.MultiLineText = true;
            this.txtEmailBody3.Name = "txtEmailBody3";
            this.txtEmailBody3.NumericMask = "";
            this.txtEmailBody3.NumericMaximum = ((long)(2147483647));
            this.txtEmailBody3.NumericMinimum = ((long)(-2147483647));
            this.txtEmailBody3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEmailBody3.Orientation = Library.Orientation.Horizontal;
            this.txtEmailBody3.ReadOnly = false;
            this.txtEmailBody3.RestrictedChars = "";
            this.txtEmailBody3.SelectedIndex = -1;
            this.txtEmailBody3.Size = new System.Drawing.Size(784, 147);
            this.txtEmailBody3.TabIndex = 12;
            this.txtEmailBody3.TooltipText = "";
            this.txtEmailBody3.TreeItems = null;
            this.txtEmailBody3.Value = "";
            this.txtEmailBody3.Visible_FileBox_AddButton = false;
            // 
            // transitionRecipients3
            // 
            this.transitionRecipients3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.transitionRecipients3.BackColor = System.Drawing.Color.Transparent;
            this.transitionRecipients3.EnableOtherRecipients = true;
            this.transitionRecipients3.Location = new System.Drawing.Point(15, 3);
            this.transitionRecipients3.Name = "transitionRecipients3";
            this.transitionRecipients3.Size = new System.Drawing.Size(784, 118);
            this.transitionRecipients3.TabIndex = 10;
            // 
            // txtCrysRep3
            // 
            this.txtCrysRep3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCrysRep3.AutoSizeBox = true;
            this.txtCrysRep3.AutoSort = true;
            this.txtCrysRep3.BackColor = System.Drawing.Color.Transparent;
            this.txtCrysRep3.Canceled = false;
            this.txtCrysRep3.CheckList = false;
            this.txtCrysRep3.Customizable = false;
            this.txtCrysRep3.DataFieldName = "";
            this.txtCrysRep3.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtCrysRep3.DataTableName = "";
            this.txtCrysRep3.DecimalPlaces = 2;
            this.txtCrysRep3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCrysRep3.DropDownWidth = 0;
            this.txtCrysRep3.EditorLeftMargin = 120;
            this.txtCrysRep3.EditorTopMargin = 15;
            this.txtCrysRep3.FieldType = InputPrompt.EntryType.File;
            this.txtCrysRep3.FileFilter = "*.rpt";
            this.txtCrysRep3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtCrysRep3.FinderCriteriaFieldNames = null;
            this.txtCrysRep3.FinderType = EventClasses.FinderPadType.None;
            this.txtCrysRep3.InitialFolder = "C:\\";
            this.txtCrysRep3.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtCrysRep3.Items = new EventClasses.Tupple[0];
            this.txtCrysRep3.Key = null;
            this.txtCrysRep3.LabelText = "Select a crystal report:";
            this.txtCrysRep3.LabelVisible = true;
            this.txtCrysRep3.ListColumnSortable = false;
            this.txtCrysRep3.ListColumnTitle = "";
            this.txtCrysRep3.ListColumnWidth = 0;
            this.txtCrysRep3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCrysRep3.ListItemImage")));
            this.txtCrysRep3.ListMultiSelection = true;
            this.txtCrysRep3.ListOnlyView = false;
            this.txtCrysRep3.Location = new System.Drawing.Point(15, 154);
            this.txtCrysRep3.LookupAsPopupList = false;
            this.txtCrysRep3.LookupAutoSearchFields = new string[0];
            this.txtCrysRep3.LookupCanCreate = false;
            this.txtCrysRep3.LookupField1 = "";
            this.txtCrysRep3.LookupField2 = "";
            this.txtCrysRep3.LookupFilter = "";
            this.txtCrysRep3.LookupOtherFields = null;
            this.txtCrysRep3.LookupTable = "";
            this.txtCrysRep3.MaximumLength = 50;
            this.txtCrysRep3.MultiLineText = false;
            this.txtCrysRep3.Name = "txtCrysRep3";
            this.txtCrysRep3.NumericMask = "";
            this.txtCrysRep3.NumericMaximum = ((long)(2147483647));
            this.txtCrysRep3.NumericMinimum = ((long)(-2147483647));
            this.txtCrysRep3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCrysRep3.Orientation = Library.Orientation.Horizontal;
            this.txtCrysRep3.ReadOnly = false;
            this.txtCrysRep3.RestrictedChars = "";
            this.txtCrysRep3.SelectedIndex = -1;
            this.txtCrysRep3.Size = new System.Drawing.Size(784, 21);
            this.txtCrysRep3.TabIndex = 8;
            this.txtCrysRep3.TooltipText = "";
            this.txtCrysRep3.TreeItems = null;
            this.txtCrysRep3.Value = "";
            this.txtCrysRep3.Visible_FileBox_AddButton = false;
            // 
            // txtSubject3
            // 
            this.txtSubject3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject3.AutoSizeBox = true;
            this.txtSubject3.AutoSort = true;
            this.txtSubject3.BackColor = System.Drawing.Color.Transparent;
            this.txtSubject3.Canceled = false;
            this.txtSubject3.CheckList = false;
            this.txtSubject3.Customizable = false;
            this.txtSubject3.DataFieldName = "";
            this.txtSubject3.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtSubject3.DataTableName = "";
            this.txtSubject3.DecimalPlaces = 2;
            this.txtSubject3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtSubject3.DropDownWidth = 0;
            this.txtSubject3.EditorLeftMargin = 120;
            this.txtSubject3.EditorTopMargin = 15;
            this.txtSubject3.FieldType = InputPrompt.EntryType.Text;
            this.txtSubject3.FileFilter = "All File (*.*)|*.*";
            this.txtSubject3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtSubject3.FinderCriteriaFieldNames = null;
            this.txtSubject3.FinderType = EventClasses.FinderPadType.None;
            this.txtSubject3.InitialFolder = "C:\\";
            this.txtSubject3.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSubject3.Items = new EventClasses.Tupple[0];
            this.txtSubject3.Key = null;
            this.txtSubject3.LabelText = "Email Subject:";
            this.txtSubject3.LabelVisible = true;
            this.txtSubject3.ListColumnSortable = false;
            this.txtSubject3.ListColumnTitle = "";
            this.txtSubject3.ListColumnWidth = 0;
            this.txtSubject3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSubject3.ListItemImage")));
            this.txtSubject3.ListMultiSelection = true;
            this.txtSubject3.ListOnlyView = false;
            this.txtSubject3.Location = new System.Drawing.Point(15, 127);
            this.txtSubject3.LookupAsPopupList = false;
            this.txtSubject3.LookupAutoSearchFields = new string[0];
            this.txtSubject3.LookupCanCreate = false;
            this.txtSubject3.LookupField1 = "";
            this.txtSubject3.LookupField2 = "";
            this.txtSubject3.LookupFilter = "";
            this.txtSubject3.LookupOtherFields = null;
            this.txtSubject3.LookupTable = "";
            this.txtSubject3.MaximumLength = 50;
            this.txtSubject3.MultiLineText = false;
            this.txtSubject3.Name = "txtSubject3";
            this.txtSubject3.NumericMask = "";
            this.txtSubject3.NumericMaximum = ((long)(2147483647));
            this.txtSubject3.NumericMinimum = ((long)(-2147483647));
            this.txtSubject3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSubject3.Orientation = Library.Orientation.Horizontal;
            this.txtSubject3.ReadOnly = false;
            this.txtSubject3.RestrictedChars = "";
            this.txtSubject3.SelectedIndex = -1;
            this.txtSubject3.Size = new System.Drawing.Size(784, 21);
            this.txtSubject3.TabIndex = 7;
            this.txtSubject3.TooltipText = "";
            this.txtSubject3.TreeItems = null;
            this.txtSubject3.Value = "";
            this.txtSubject3.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tabActions);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 22);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(824, 334);
            // 
            // tabActions
            // 
            this.tabActions.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabActions.Controls.Add(this.ultraTabPageControl3);
            this.tabActions.Controls.Add(this.ultraTabPageControl5);
            this.tabActions.Controls.Add(this.ultraTabPageControl6);
            this.tabActions.Controls.Add(this.ultraTabPageControl7);
            this.tabActions.Controls.Add(this.ultraTabPageControl8);
            this.tabActions.Controls.Add(this.ultraTabPageControl13);
            this.tabActions.Controls.Add(this.ultraTabPageControl14);
            this.tabActions.Controls.Add(this.ultraTabPageControl15);
            this.tabActions.Controls.Add(this.ultraTabPageControl4);
            this.tabActions.Controls.Add(this.ultraTabPageControl16);
            this.tabActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabActions.Location = new System.Drawing.Point(0, 0);
            this.tabActions.Name = "tabActions";
            this.tabActions.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabActions.Size = new System.Drawing.Size(824, 334);
            this.tabActions.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007RibbonTabStrip;
            this.tabActions.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "tab1";
            ultraTab4.TabPage = this.ultraTabPageControl6;
            ultraTab4.Text = "tab4";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "tab3";
            ultraTab5.TabPage = this.ultraTabPageControl7;
            ultraTab5.Text = "tab5";
            ultraTab6.TabPage = this.ultraTabPageControl8;
            ultraTab6.Text = "tab6";
            ultraTab7.TabPage = this.ultraTabPageControl13;
            ultraTab7.Text = "tab7";
            ultraTab8.TabPage = this.ultraTabPageControl14;
            ultraTab8.Text = "tab8";
            ultraTab9.TabPage = this.ultraTabPageControl15;
            ultraTab9.Text = "tab9";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "tab2";
            ultraTab10.TabPage = this.ultraTabPageControl16;
            ultraTab10.Text = "tab10";
            this.tabActions.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab4,
            ultraTab3,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab2,
            ultraTab10});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(824, 334);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.criteria_Pack1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(824, 334);
            // 
            // criteria_Pack1
            // 
            this.criteria_Pack1.AutoScroll = true;
            this.criteria_Pack1.BackColor = System.Drawing.Color.Transparent;
            this.criteria_Pack1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.criteria_Pack1.Location = new System.Drawing.Point(0, 0);
            this.criteria_Pack1.Name = "criteria_Pack1";
            this.criteria_Pack1.Size = new System.Drawing.Size(824, 334);
            this.criteria_Pack1.TabIndex = 0;
            this.criteria_Pack1.Value = "";
            this.criteria_Pack1.ValueXML = "<CRITERIA_PACK>\r\n</CRITERIA_PACK>\r\n";
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.label3);
            this.ultraTabPageControl9.Controls.Add(this.label2);
            this.ultraTabPageControl9.Controls.Add(this.label1);
            this.ultraTabPageControl9.Controls.Add(this.pictureBox1);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(824, 439);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(229, 337);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To continue, click Next.";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(215, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(450, 204);
            this.label2.TabIndex = 1;
            this.label2.Text = "This wizard will guide you through the process of editing the transition action o" +
    "r condition of your CRM workflow.";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(213, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(452, 66);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the CRM Transition Editor.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::NortaLor.Properties.Resources.FAP_Wiz_Image;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(207, 439);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.pnlExecute);
            this.ultraTabPageControl10.Controls.Add(this.panel1);
            this.ultraTabPageControl10.Controls.Add(this.txtCaption);
            this.ultraTabPageControl10.Controls.Add(this.cboActionTypes);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(824, 439);
            // 
            // pnlExecute
            // 
            this.pnlExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlExecute.Controls.Add(this.schedulerSettings1);
            this.pnlExecute.Controls.Add(this.panel5);
            this.pnlExecute.Location = new System.Drawing.Point(22, 152);
            this.pnlExecute.Name = "pnlExecute";
            this.pnlExecute.Size = new System.Drawing.Size(628, 248);
            this.pnlExecute.TabIndex = 2;
            // 
            // schedulerSettings1
            // 
            this.schedulerSettings1.BackColor = System.Drawing.Color.Transparent;
            this.schedulerSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerSettings1.EmailAddresses = "";
            this.schedulerSettings1.JobTitle = "";
            this.schedulerSettings1.Location = new System.Drawing.Point(0, 25);
            this.schedulerSettings1.Name = "schedulerSettings1";
            this.schedulerSettings1.ScheduledJobID = null;
            this.schedulerSettings1.ScheduleFrequency = "Every Hour";
            this.schedulerSettings1.ScheduleTime = "18:45";
            this.schedulerSettings1.Size = new System.Drawing.Size(628, 223);
            this.schedulerSettings1.TabIndex = 1;
            this.schedulerSettings1.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkSched);
            this.panel5.Controls.Add(this.chkExec);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(628, 25);
            this.panel5.TabIndex = 0;
            // 
            // chkSched
            // 
            // 
            // 
            // 
            this.chkSched.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSched.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSched.Location = new System.Drawing.Point(225, 5);
            this.chkSched.Name = "chkSched";
            this.chkSched.Size = new System.Drawing.Size(161, 17);
            this.chkSched.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSched.TabIndex = 0;
            this.chkSched.Text = "Schedule action for later";
            this.chkSched.CheckedChanged += new System.EventHandler(this.chkSched_CheckedChanged);
            // 
            // chkExec
            // 
            // 
            // 
            // 
            this.chkExec.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkExec.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkExec.Checked = true;
            this.chkExec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExec.CheckValue = "Y";
            this.chkExec.Location = new System.Drawing.Point(90, 5);
            this.chkExec.Name = "chkExec";
            this.chkExec.Size = new System.Drawing.Size(129, 17);
            this.chkExec.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkExec.TabIndex = 0;
            this.chkExec.Text = "Execute action now";
            this.chkExec.CheckedChanged += new System.EventHandler(this.chkExec_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 83);
            this.panel1.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(127, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(192, 18);
            this.label7.TabIndex = 1;
            this.label7.Text = "Specify the caption...";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(111, 83);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // txtCaption
            // 
            this.txtCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCaption.AutoSizeBox = true;
            this.txtCaption.AutoSort = true;
            this.txtCaption.BackColor = System.Drawing.Color.Transparent;
            this.txtCaption.Canceled = false;
            this.txtCaption.CheckList = false;
            this.txtCaption.Customizable = false;
            this.txtCaption.DataFieldName = "";
            this.txtCaption.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.txtCaption.DataTableName = "";
            this.txtCaption.DecimalPlaces = 2;
            this.txtCaption.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCaption.DropDownWidth = 0;
            this.txtCaption.EditorLeftMargin = 91;
            this.txtCaption.EditorTopMargin = 15;
            this.txtCaption.FieldType = InputPrompt.EntryType.Text;
            this.txtCaption.FileFilter = "All File (*.*)|*.*";
            this.txtCaption.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtCaption.FinderCriteriaFieldNames = null;
            this.txtCaption.FinderType = EventClasses.FinderPadType.None;
            this.txtCaption.InitialFolder = "C:\\";
            this.txtCaption.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtCaption.Items = new EventClasses.Tupple[0];
            this.txtCaption.Key = null;
            this.txtCaption.LabelText = "Caption/Title:";
            this.txtCaption.LabelVisible = true;
            this.txtCaption.ListColumnSortable = false;
            this.txtCaption.ListColumnTitle = "";
            this.txtCaption.ListColumnWidth = 0;
            this.txtCaption.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCaption.ListItemImage")));
            this.txtCaption.ListMultiSelection = true;
            this.txtCaption.ListOnlyView = false;
            this.txtCaption.Location = new System.Drawing.Point(22, 125);
            this.txtCaption.LookupAsPopupList = false;
            this.txtCaption.LookupAutoSearchFields = new string[0];
            this.txtCaption.LookupCanCreate = false;
            this.txtCaption.LookupField1 = "";
            this.txtCaption.LookupField2 = "";
            this.txtCaption.LookupFilter = "";
            this.txtCaption.LookupOtherFields = null;
            this.txtCaption.LookupTable = "";
            this.txtCaption.MaximumLength = 50;
            this.txtCaption.MultiLineText = false;
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.NumericMask = "";
            this.txtCaption.NumericMaximum = ((long)(2147483647));
            this.txtCaption.NumericMinimum = ((long)(-2147483647));
            this.txtCaption.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCaption.Orientation = Library.Orientation.Horizontal;
            this.txtCaption.ReadOnly = false;
            this.txtCaption.RestrictedChars = "";
            this.txtCaption.SelectedIndex = -1;
            this.txtCaption.Size = new System.Drawing.Size(629, 21);
            this.txtCaption.TabIndex = 1;
            this.txtCaption.TooltipText = "";
            this.txtCaption.TreeItems = null;
            this.txtCaption.Value = "";
            this.txtCaption.Visible_FileBox_AddButton = false;
            // 
            // cboActionTypes
            // 
            this.cboActionTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActionTypes.AutoSizeBox = true;
            this.cboActionTypes.AutoSort = true;
            this.cboActionTypes.BackColor = System.Drawing.Color.Transparent;
            this.cboActionTypes.Canceled = false;
            this.cboActionTypes.CheckList = false;
            this.cboActionTypes.Customizable = false;
            this.cboActionTypes.DataFieldName = "";
            this.cboActionTypes.DataFieldType = FocusFAPInterfaces.FieldType.Edit;
            this.cboActionTypes.DataTableName = "";
            this.cboActionTypes.DecimalPlaces = 2;
            this.cboActionTypes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboActionTypes.DropDownWidth = 0;
            this.cboActionTypes.EditorLeftMargin = 91;
            this.cboActionTypes.EditorTopMargin = 15;
            this.cboActionTypes.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboActionTypes.FileFilter = "All File (*.*)|*.*";
            this.cboActionTypes.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboActionTypes.FinderCriteriaFieldNames = null;
            this.cboActionTypes.FinderType = EventClasses.FinderPadType.None;
            this.cboActionTypes.InitialFolder = "C:\\";
            this.cboActionTypes.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Email";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Print";
            tupple3.Image = null;
            tupple3.Key = "2";
            tupple3.Tag = null;
            tupple3.Text = "Mail-Merge and Print";
            tupple4.Image = null;
            tupple4.Key = "3";
            tupple4.Tag = null;
            tupple4.Text = "Mail-Merge and Email";
            tupple5.Image = null;
            tupple5.Key = "4";
            tupple5.Tag = null;
            tupple5.Text = "Assign Field Value";
            tupple6.Image = null;
            tupple6.Key = "5";
            tupple6.Tag = null;
            tupple6.Text = "Post Sales Invoice";
            this.cboActionTypes.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3,
        tupple4,
        tupple5,
        tupple6};
            this.cboActionTypes.Key = null;
            this.cboActionTypes.LabelText = "Type of Action:";
            this.cboActionTypes.LabelVisible = true;
            this.cboActionTypes.ListColumnSortable = false;
            this.cboActionTypes.ListColumnTitle = "";
            this.cboActionTypes.ListColumnWidth = 0;
            this.cboActionTypes.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboActionTypes.ListItemImage")));
            this.cboActionTypes.ListMultiSelection = true;
            this.cboActionTypes.ListOnlyView = false;
            this.cboActionTypes.Location = new System.Drawing.Point(22, 97);
            this.cboActionTypes.LookupAsPopupList = false;
            this.cboActionTypes.LookupAutoSearchFields = new string[0];
            this.cboActionTypes.LookupCanCreate = false;
            this.cboActionTypes.LookupField1 = "";
            this.cboActionTypes.LookupField2 = "";
            this.cboActionTypes.LookupFilter = "";
            this.cboActionTypes.LookupOtherFields = null;
            this.cboActionTypes.LookupTable = "";
            this.cboActionTypes.MaximumLength = 50;
            this.cboActionTypes.MultiLineText = false;
            this.cboActionTypes.Name = "cboActionTypes";
            this.cboActionTypes.NumericMask = "";
            this.cboActionTypes.NumericMaximum = ((long)(2147483647));
            this.cboActionTypes.NumericMinimum = ((long)(-2147483647));
            this.cboActionTypes.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboActionTypes.Orientation = Library.Orientation.Horizontal;
            this.cboActionTypes.ReadOnly = false;
            this.cboActionTypes.RestrictedChars = "";
            this.cboActionTypes.SelectedIndex = -1;
            this.cboActionTypes.Size = new System.Drawing.Size(629, 21);
            this.cboActionTypes.TabIndex = 0;
            this.cboActionTypes.TooltipText = "";
            this.cboActionTypes.TreeItems = null;
            this.cboActionTypes.Value = "";
            this.cboActionTypes.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.tabDetails);
            this.ultraTabPageControl11.Controls.Add(this.panel2);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(824, 439);
            // 
            // tabDetails
            // 
            this.tabDetails.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabDetails.Controls.Add(this.ultraTabPageControl1);
            this.tabDetails.Controls.Add(this.ultraTabPageControl2);
            this.tabDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetails.Location = new System.Drawing.Point(0, 83);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabDetails.Size = new System.Drawing.Size(824, 356);
            this.tabDetails.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.HotTrackOffice2003;
            this.tabDetails.TabIndex = 0;
            ultraTab11.Key = "ACT";
            ultraTab11.TabPage = this.ultraTabPageControl1;
            ultraTab11.Text = "Actions";
            ultraTab12.Key = "CON";
            ultraTab12.TabPage = this.ultraTabPageControl2;
            ultraTab12.Text = "Conditions";
            this.tabDetails.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab11,
            ultraTab12});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(824, 334);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(824, 83);
            this.panel2.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(127, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(185, 18);
            this.label8.TabIndex = 1;
            this.label8.Text = "Specify the details...";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox3.Image = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(111, 83);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.lblDescription);
            this.ultraTabPageControl12.Controls.Add(this.panel3);
            this.ultraTabPageControl12.Controls.Add(this.lblType);
            this.ultraTabPageControl12.Controls.Add(this.label6);
            this.ultraTabPageControl12.Controls.Add(this.label10);
            this.ultraTabPageControl12.Controls.Add(this.lblCaption);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(824, 439);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDescription.Location = new System.Drawing.Point(20, 129);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(631, 235);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = ".....";
            this.lblDescription.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(824, 83);
            this.panel3.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(127, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(250, 18);
            this.label9.TabIndex = 1;
            this.label9.Text = "Finally... click on the FINISH";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox4.Image = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(111, 83);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblType.Location = new System.Drawing.Point(79, 112);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(27, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = ".....";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(17, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Caption:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(17, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Type:";
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblCaption.Location = new System.Drawing.Point(79, 95);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(27, 13);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = ".....";
            // 
            // ultraTabControl3
            // 
            this.ultraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl3.Name = "ultraTabControl3";
            this.ultraTabControl3.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.ultraTabControl3.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl3.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(196, 77);
            // 
            // tabEditors
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            this.tabEditors.Appearance = appearance6;
            this.tabEditors.Controls.Add(this.ultraTabSharedControlsPage4);
            this.tabEditors.Controls.Add(this.ultraTabPageControl9);
            this.tabEditors.Controls.Add(this.ultraTabPageControl10);
            this.tabEditors.Controls.Add(this.ultraTabPageControl11);
            this.tabEditors.Controls.Add(this.ultraTabPageControl12);
            this.tabEditors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEditors.Location = new System.Drawing.Point(0, 0);
            this.tabEditors.Name = "tabEditors";
            this.tabEditors.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.tabEditors.Size = new System.Drawing.Size(824, 439);
            this.tabEditors.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007RibbonTabStrip;
            this.tabEditors.TabIndex = 2;
            ultraTab13.TabPage = this.ultraTabPageControl9;
            ultraTab13.Text = "tab1";
            ultraTab14.TabPage = this.ultraTabPageControl10;
            ultraTab14.Text = "tab2";
            ultraTab15.TabPage = this.ultraTabPageControl11;
            ultraTab15.Text = "tab3";
            ultraTab16.TabPage = this.ultraTabPageControl12;
            ultraTab16.Text = "tab4";
            this.tabEditors.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab13,
            ultraTab14,
            ultraTab15,
            ultraTab16});
            this.tabEditors.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.MicrosoftOffice2007;
            this.tabEditors.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabEditors_SelectedTabChanged_1);
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(824, 439);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.tabEditors);
            this.panelEx1.Controls.Add(this.wizardEx1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(824, 475);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            this.panelEx1.Text = "panelEx1";
            // 
            // wizardEx1
            // 
            this.wizardEx1.BackColor = System.Drawing.Color.Transparent;
            this.wizardEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wizardEx1.FormAcceptButton = true;
            this.wizardEx1.Location = new System.Drawing.Point(0, 439);
            this.wizardEx1.Name = "wizardEx1";
            this.wizardEx1.Size = new System.Drawing.Size(824, 36);
            this.wizardEx1.TabControl = this.tabEditors;
            this.wizardEx1.TabIndex = 1;
            // 
            // CRM_TransitionEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.Name = "CRM_TransitionEditor";
            this.Size = new System.Drawing.Size(824, 475);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            this.ultraTabPageControl13.ResumeLayout(false);
            this.ultraTabPageControl13.PerformLayout();
            this.ultraTabPageControl14.ResumeLayout(false);
            this.ultraTabPageControl14.PerformLayout();
            this.ultraTabPageControl15.ResumeLayout(false);
            this.ultraTabPageControl15.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.ultraTabPageControl16.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabActions)).EndInit();
            this.tabActions.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ultraTabPageControl10.ResumeLayout(false);
            this.pnlExecute.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ultraTabPageControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            this.tabDetails.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ultraTabPageControl12.ResumeLayout(false);
            this.ultraTabPageControl12.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEditors)).EndInit();
            this.tabEditors.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
