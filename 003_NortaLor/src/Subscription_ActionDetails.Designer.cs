using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Utilities;
namespace NortaLor
{
    public partial class Subscription_ActionDetails : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabActions;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Library.EntryPack txtEmailBody;
        private Library.EntryPack txtSubject;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lblTitle;
        private Library.EntryPack txtSubject2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.Label label5;
        private Library.PrinterBox cboPrinter;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private MiscCode_ComboBox cboLocn;
        private Library.EntryPack txtCustRef;
        private MailMerge_FileBox txtWordDoc;
        private MailMerge_FileBox txtWordDoc2;
        private CRM_TransitionRecipients transitionRecipients1;
        private Library.EntryPack cboOrderAs;
        private CRM_TransitionRecipients transitionRecipients2;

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

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Subscription_ActionDetails));
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label5 = new System.Windows.Forms.Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabActions = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.transitionRecipients1 = new CRM_TransitionRecipients();
            this.txtEmailBody = new Library.EntryPack();
            this.txtSubject = new Library.EntryPack();
            this.txtWordDoc2 = new MailMerge_FileBox();
            this.txtSubject2 = new Library.EntryPack();
            this.cboPrinter = new Library.PrinterBox();
            this.txtWordDoc = new MailMerge_FileBox();
            this.cboLocn = new MiscCode_ComboBox();
            this.cboOrderAs = new Library.EntryPack();
            this.txtCustRef = new Library.EntryPack();
            this.transitionRecipients2 = new CRM_TransitionRecipients();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabActions)).BeginInit();
            this.tabActions.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.transitionRecipients1);
            this.ultraTabPageControl2.Controls.Add(this.txtEmailBody);
            this.ultraTabPageControl2.Controls.Add(this.txtSubject);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(560, 324);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.label5);
            this.ultraTabPageControl4.Controls.Add(this.cboPrinter);
            this.ultraTabPageControl4.Controls.Add(this.txtWordDoc);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(560, 324);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Specify Printer:";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.transitionRecipients2);
            this.ultraTabPageControl3.Controls.Add(this.txtWordDoc2);
            this.ultraTabPageControl3.Controls.Add(this.txtSubject2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(560, 324);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.cboLocn);
            this.ultraTabPageControl7.Controls.Add(this.cboOrderAs);
            this.ultraTabPageControl7.Controls.Add(this.txtCustRef);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(560, 324);
            // 
            // tabActions
            // 
            this.tabActions.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabActions.Controls.Add(this.ultraTabPageControl2);
            this.tabActions.Controls.Add(this.ultraTabPageControl3);
            this.tabActions.Controls.Add(this.ultraTabPageControl4);
            this.tabActions.Controls.Add(this.ultraTabPageControl7);
            this.tabActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabActions.Location = new System.Drawing.Point(0, 62);
            this.tabActions.Name = "tabActions";
            this.tabActions.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabActions.Size = new System.Drawing.Size(560, 324);
            this.tabActions.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.tabActions.TabIndex = 4;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Send plain text emails...";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Mail-merge and print letters...";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Mail-merge and email letters...";
            ultraTab4.TabPage = this.ultraTabPageControl7;
            ultraTab4.Text = "Auto-Order new journals...";
            this.tabActions.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(560, 324);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.panelEx1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 62);
            this.panel1.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(120, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(75, 17);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Page Title";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 61);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(560, 1);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(111, 55);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // transitionRecipients1
            // 
            this.transitionRecipients1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.transitionRecipients1.BackColor = System.Drawing.Color.Transparent;
            this.transitionRecipients1.EnableOtherRecipients = false;
            this.transitionRecipients1.Location = new System.Drawing.Point(3, 4);
            this.transitionRecipients1.Name = "transitionRecipients1";
            this.transitionRecipients1.Size = new System.Drawing.Size(551, 88);
            this.transitionRecipients1.TabIndex = 4;
            // 
            // txtEmailBody
            // 
            this.txtEmailBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmailBody.AutoSizeBox = true;
            this.txtEmailBody.AutoSort = true;
            this.txtEmailBody.BackColor = System.Drawing.Color.Transparent;
            this.txtEmailBody.Canceled = false;
            this.txtEmailBody.CheckList = false;
            this.txtEmailBody.Customizable = false;
            this.txtEmailBody.DataFieldName = "Email_Body";
            this.txtEmailBody.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtEmailBody.DataTableName = "";
            this.txtEmailBody.DecimalPlaces = 2;
            this.txtEmailBody.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtEmailBody.EditorLeftMargin = 80;
            this.txtEmailBody.EditorTopMargin = 15;
            this.txtEmailBody.FieldType = InputPrompt.EntryType.General;
            this.txtEmailBody.FileFilter = "All File (*.*)|*.*";
            this.txtEmailBody.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.txtEmailBody.FinderCriteriaFieldNames = null;
            this.txtEmailBody.FinderType = EventClasses.FinderPadType.None;
            this.txtEmailBody.InitialFolder = "C:\\";
            this.txtEmailBody.ISBN_Type = Library.ISBN_Types.ISBN;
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
            this.txtEmailBody.Location = new System.Drawing.Point(0, 123);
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
            this.txtEmailBody.Size = new System.Drawing.Size(554, 198);
            this.txtEmailBody.TabIndex = 3;
            this.txtEmailBody.TooltipText = "";
            this.txtEmailBody.TreeItems = null;
            this.txtEmailBody.Value = "";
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
            this.txtSubject.DataFieldName = "Email_Subject";
            this.txtSubject.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtSubject.DataTableName = "";
            this.txtSubject.DecimalPlaces = 2;
            this.txtSubject.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtSubject.EditorLeftMargin = 80;
            this.txtSubject.EditorTopMargin = 15;
            this.txtSubject.FieldType = InputPrompt.EntryType.General;
            this.txtSubject.FileFilter = "All File (*.*)|*.*";
            this.txtSubject.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.txtSubject.FinderCriteriaFieldNames = null;
            this.txtSubject.FinderType = EventClasses.FinderPadType.None;
            this.txtSubject.InitialFolder = "C:\\";
            this.txtSubject.ISBN_Type = Library.ISBN_Types.ISBN;
            this.txtSubject.Items = new EventClasses.Tupple[0];
            this.txtSubject.Key = null;
            this.txtSubject.LabelText = "Email Subject:";
            this.txtSubject.LabelVisible = true;
            this.txtSubject.ListColumnSortable = false;
            this.txtSubject.ListColumnTitle = "";
            this.txtSubject.ListColumnWidth = 0;
            this.txtSubject.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSubject.ListItemImage")));
            this.txtSubject.ListMultiSelection = true;
            this.txtSubject.ListOnlyView = false;
            this.txtSubject.Location = new System.Drawing.Point(0, 96);
            this.txtSubject.LookupAutoSearchFields = new string[0];
            this.txtSubject.LookupCanCreate = false;
            this.txtSubject.LookupField1 = "";
            this.txtSubject.LookupField2 = "";
            this.txtSubject.LookupFilter = "";
            this.txtSubject.LookupOtherFields = null;
            this.txtSubject.LookupTable = "";
            this.txtSubject.MaximumLength = 50;
            this.txtSubject.MultiLineText = false;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.NumericMask = "";
            this.txtSubject.NumericMaximum = ((long)(2147483647));
            this.txtSubject.NumericMinimum = ((long)(-2147483647));
            this.txtSubject.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSubject.Orientation = Library.Orientation.Horizontal;
            this.txtSubject.ReadOnly = false;
            this.txtSubject.RestrictedChars = "";
            this.txtSubject.SelectedIndex = -1;
            this.txtSubject.Size = new System.Drawing.Size(554, 21);
            this.txtSubject.TabIndex = 2;
            this.txtSubject.TooltipText = "";
            this.txtSubject.TreeItems = null;
            this.txtSubject.Value = "";
            // 
            // txtWordDoc2
            // 
            this.txtWordDoc2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWordDoc2.AutoSizeBox = true;
            this.txtWordDoc2.AutoSort = true;
            this.txtWordDoc2.BackColor = System.Drawing.Color.Transparent;
            this.txtWordDoc2.Canceled = false;
            this.txtWordDoc2.CheckList = false;
            this.txtWordDoc2.Customizable = false;
            this.txtWordDoc2.DataFieldName = "Merge_file";
            this.txtWordDoc2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtWordDoc2.DataTableName = "";
            this.txtWordDoc2.DecimalPlaces = 2;
            this.txtWordDoc2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtWordDoc2.EditorLeftMargin = 140;
            this.txtWordDoc2.EditorTopMargin = 15;
            this.txtWordDoc2.FieldType = InputPrompt.EntryType.DocumentFilenameWrite;
            this.txtWordDoc2.FileFilter = "Word File (*.doc)|*.doc";
            this.txtWordDoc2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.txtWordDoc2.FinderCriteriaFieldNames = null;
            this.txtWordDoc2.FinderType = EventClasses.FinderPadType.None;
            this.txtWordDoc2.InitialFolder = "C:\\";
            this.txtWordDoc2.ISBN_Type = Library.ISBN_Types.ISBN;
            this.txtWordDoc2.Items = new EventClasses.Tupple[0];
            this.txtWordDoc2.Key = null;
            this.txtWordDoc2.LabelText = "Select mail-merge file:";
            this.txtWordDoc2.LabelVisible = true;
            this.txtWordDoc2.ListColumnSortable = false;
            this.txtWordDoc2.ListColumnTitle = "";
            this.txtWordDoc2.ListColumnWidth = 0;
            this.txtWordDoc2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWordDoc2.ListItemImage")));
            this.txtWordDoc2.ListMultiSelection = true;
            this.txtWordDoc2.ListOnlyView = false;
            this.txtWordDoc2.Location = new System.Drawing.Point(3, 127);
            this.txtWordDoc2.LookupAutoSearchFields = new string[0];
            this.txtWordDoc2.LookupCanCreate = false;
            this.txtWordDoc2.LookupField1 = "";
            this.txtWordDoc2.LookupField2 = "";
            this.txtWordDoc2.LookupFilter = "";
            this.txtWordDoc2.LookupOtherFields = null;
            this.txtWordDoc2.LookupTable = "";
            this.txtWordDoc2.MailmergeTable = "Dealers";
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
            this.txtWordDoc2.Size = new System.Drawing.Size(554, 21);
            this.txtWordDoc2.TabIndex = 16;
            this.txtWordDoc2.TooltipText = "";
            this.txtWordDoc2.TreeItems = null;
            this.txtWordDoc2.Value = "";
            // 
            // txtSubject2
            // 
            this.txtSubject2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject2.AutoSizeBox = true;
            this.txtSubject2.AutoSort = true;
            this.txtSubject2.BackColor = System.Drawing.Color.Transparent;
            this.txtSubject2.Canceled = false;
            this.txtSubject2.CheckList = false;
            this.txtSubject2.Customizable = false;
            this.txtSubject2.DataFieldName = "Email_Subject";
            this.txtSubject2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtSubject2.DataTableName = "";
            this.txtSubject2.DecimalPlaces = 2;
            this.txtSubject2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtSubject2.EditorLeftMargin = 140;
            this.txtSubject2.EditorTopMargin = 15;
            this.txtSubject2.FieldType = InputPrompt.EntryType.General;
            this.txtSubject2.FileFilter = "All File (*.*)|*.*";
            this.txtSubject2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.txtSubject2.FinderCriteriaFieldNames = null;
            this.txtSubject2.FinderType = EventClasses.FinderPadType.None;
            this.txtSubject2.InitialFolder = "C:\\";
            this.txtSubject2.ISBN_Type = Library.ISBN_Types.ISBN;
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
            this.txtSubject2.Location = new System.Drawing.Point(3, 100);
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
            this.txtSubject2.Size = new System.Drawing.Size(554, 21);
            this.txtSubject2.TabIndex = 6;
            this.txtSubject2.TooltipText = "";
            this.txtSubject2.TreeItems = null;
            this.txtSubject2.Value = "";
            // 
            // cboPrinter
            // 
            this.cboPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPrinter.BackColor = System.Drawing.Color.Transparent;
            this.cboPrinter.Location = new System.Drawing.Point(143, 33);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(414, 21);
            this.cboPrinter.TabIndex = 13;
            this.cboPrinter.VisibleButton = false;
            // 
            // txtWordDoc
            // 
            this.txtWordDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWordDoc.AutoSizeBox = true;
            this.txtWordDoc.AutoSort = true;
            this.txtWordDoc.BackColor = System.Drawing.Color.Transparent;
            this.txtWordDoc.Canceled = false;
            this.txtWordDoc.CheckList = false;
            this.txtWordDoc.Customizable = false;
            this.txtWordDoc.DataFieldName = "Merge_file";
            this.txtWordDoc.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtWordDoc.DataTableName = "";
            this.txtWordDoc.DecimalPlaces = 2;
            this.txtWordDoc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtWordDoc.EditorLeftMargin = 140;
            this.txtWordDoc.EditorTopMargin = 15;
            this.txtWordDoc.FieldType = InputPrompt.EntryType.DocumentFilenameWrite;
            this.txtWordDoc.FileFilter = "Word File (*.doc)|*.doc";
            this.txtWordDoc.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.txtWordDoc.FinderCriteriaFieldNames = null;
            this.txtWordDoc.FinderType = EventClasses.FinderPadType.None;
            this.txtWordDoc.InitialFolder = "C:\\";
            this.txtWordDoc.ISBN_Type = Library.ISBN_Types.ISBN;
            this.txtWordDoc.Items = new EventClasses.Tupple[0];
            this.txtWordDoc.Key = null;
            this.txtWordDoc.LabelText = "Select mail-merge file:";
            this.txtWordDoc.LabelVisible = true;
            this.txtWordDoc.ListColumnSortable = false;
            this.txtWordDoc.ListColumnTitle = "";
            this.txtWordDoc.ListColumnWidth = 0;
            this.txtWordDoc.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWordDoc.ListItemImage")));
            this.txtWordDoc.ListMultiSelection = true;
            this.txtWordDoc.ListOnlyView = false;
            this.txtWordDoc.Location = new System.Drawing.Point(3, 6);
            this.txtWordDoc.LookupAutoSearchFields = new string[0];
            this.txtWordDoc.LookupCanCreate = false;
            this.txtWordDoc.LookupField1 = "";
            this.txtWordDoc.LookupField2 = "";
            this.txtWordDoc.LookupFilter = "";
            this.txtWordDoc.LookupOtherFields = null;
            this.txtWordDoc.LookupTable = "";
            this.txtWordDoc.MailmergeTable = "Dealers";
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
            this.txtWordDoc.Size = new System.Drawing.Size(554, 21);
            this.txtWordDoc.TabIndex = 15;
            this.txtWordDoc.TooltipText = "";
            this.txtWordDoc.TreeItems = null;
            this.txtWordDoc.Value = "";
            // 
            // cboLocn
            // 
            this.cboLocn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLocn.AutoSizeBox = true;
            this.cboLocn.AutoSort = true;
            this.cboLocn.BackColor = System.Drawing.Color.Transparent;
            this.cboLocn.Canceled = false;
            this.cboLocn.CheckList = false;
            this.cboLocn.CodeType = Utilities.MiscCodeTypes.Locations;
            this.cboLocn.Customizable = false;
            this.cboLocn.DataFieldName = "Location";
            this.cboLocn.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboLocn.DataTableName = "";
            this.cboLocn.DecimalPlaces = 2;
            this.cboLocn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboLocn.EditorLeftMargin = 120;
            this.cboLocn.EditorTopMargin = 15;
            this.cboLocn.FieldType = InputPrompt.EntryType.MiscellaneousCodes;
            this.cboLocn.FileFilter = "*.doc";
            this.cboLocn.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboLocn.FinderCriteriaFieldNames = null;
            this.cboLocn.FinderType = EventClasses.FinderPadType.None;
            this.cboLocn.InitialFolder = "C:\\";
            this.cboLocn.ISBN_Type = Library.ISBN_Types.ISBN;
            this.cboLocn.Items = new EventClasses.Tupple[0];
            this.cboLocn.Key = null;
            this.cboLocn.LabelText = "Stock Location: ";
            this.cboLocn.LabelVisible = true;
            this.cboLocn.ListColumnSortable = false;
            this.cboLocn.ListColumnTitle = "";
            this.cboLocn.ListColumnWidth = 0;
            this.cboLocn.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLocn.ListItemImage")));
            this.cboLocn.ListMultiSelection = true;
            this.cboLocn.ListOnlyView = false;
            this.cboLocn.Location = new System.Drawing.Point(3, 42);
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
            this.cboLocn.NumericMaximum = ((long)(2147483647));
            this.cboLocn.NumericMinimum = ((long)(-2147483647));
            this.cboLocn.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLocn.Orientation = Library.Orientation.Horizontal;
            this.cboLocn.ReadOnly = false;
            this.cboLocn.RestrictedChars = "";
            this.cboLocn.SelectedIndex = -1;
            this.cboLocn.Size = new System.Drawing.Size(554, 21);
            this.cboLocn.TabIndex = 18;
            this.cboLocn.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboLocn.TreeItems = null;
            this.cboLocn.Value = "";
            // 
            // cboOrderAs
            // 
            this.cboOrderAs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOrderAs.AutoSizeBox = true;
            this.cboOrderAs.AutoSort = true;
            this.cboOrderAs.BackColor = System.Drawing.Color.Transparent;
            this.cboOrderAs.Canceled = false;
            this.cboOrderAs.CheckList = false;
            this.cboOrderAs.Customizable = false;
            this.cboOrderAs.DataFieldName = "OrderAs";
            this.cboOrderAs.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboOrderAs.DataTableName = "";
            this.cboOrderAs.DecimalPlaces = 2;
            this.cboOrderAs.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboOrderAs.EditorLeftMargin = 120;
            this.cboOrderAs.EditorTopMargin = 15;
            this.cboOrderAs.FieldType = InputPrompt.EntryType.MiscellaneousCodes;
            this.cboOrderAs.FileFilter = "All File (*.*)|*.*";
            this.cboOrderAs.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboOrderAs.FinderCriteriaFieldNames = null;
            this.cboOrderAs.FinderType = EventClasses.FinderPadType.None;
            this.cboOrderAs.InitialFolder = "C:\\";
            this.cboOrderAs.ISBN_Type = Library.ISBN_Types.ISBN;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Invoice";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Proforma";
            this.cboOrderAs.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2};
            this.cboOrderAs.Key = null;
            this.cboOrderAs.LabelText = "Create order as:";
            this.cboOrderAs.LabelVisible = true;
            this.cboOrderAs.ListColumnSortable = false;
            this.cboOrderAs.ListColumnTitle = "";
            this.cboOrderAs.ListColumnWidth = 0;
            this.cboOrderAs.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboOrderAs.ListItemImage")));
            this.cboOrderAs.ListMultiSelection = true;
            this.cboOrderAs.ListOnlyView = false;
            this.cboOrderAs.Location = new System.Drawing.Point(3, 69);
            this.cboOrderAs.LookupAutoSearchFields = new string[0];
            this.cboOrderAs.LookupCanCreate = false;
            this.cboOrderAs.LookupField1 = "";
            this.cboOrderAs.LookupField2 = "";
            this.cboOrderAs.LookupFilter = "";
            this.cboOrderAs.LookupOtherFields = null;
            this.cboOrderAs.LookupTable = "";
            this.cboOrderAs.MaximumLength = 50;
            this.cboOrderAs.MultiLineText = false;
            this.cboOrderAs.Name = "cboOrderAs";
            this.cboOrderAs.NumericMask = "";
            this.cboOrderAs.NumericMaximum = ((long)(2147483647));
            this.cboOrderAs.NumericMinimum = ((long)(-2147483647));
            this.cboOrderAs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboOrderAs.Orientation = Library.Orientation.Horizontal;
            this.cboOrderAs.ReadOnly = false;
            this.cboOrderAs.RestrictedChars = "";
            this.cboOrderAs.SelectedIndex = 0;
            this.cboOrderAs.Size = new System.Drawing.Size(554, 21);
            this.cboOrderAs.TabIndex = 17;
            this.cboOrderAs.TooltipText = "";
            this.cboOrderAs.TreeItems = null;
            this.cboOrderAs.Value = "0";
            // 
            // txtCustRef
            // 
            this.txtCustRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustRef.AutoSizeBox = true;
            this.txtCustRef.AutoSort = true;
            this.txtCustRef.BackColor = System.Drawing.Color.Transparent;
            this.txtCustRef.Canceled = false;
            this.txtCustRef.CheckList = false;
            this.txtCustRef.Customizable = false;
            this.txtCustRef.DataFieldName = "Reference";
            this.txtCustRef.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtCustRef.DataTableName = "";
            this.txtCustRef.DecimalPlaces = 2;
            this.txtCustRef.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCustRef.EditorLeftMargin = 120;
            this.txtCustRef.EditorTopMargin = 15;
            this.txtCustRef.FieldType = InputPrompt.EntryType.General;
            this.txtCustRef.FileFilter = "All File (*.*)|*.*";
            this.txtCustRef.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.txtCustRef.FinderCriteriaFieldNames = null;
            this.txtCustRef.FinderType = EventClasses.FinderPadType.None;
            this.txtCustRef.InitialFolder = "C:\\";
            this.txtCustRef.ISBN_Type = Library.ISBN_Types.ISBN;
            this.txtCustRef.Items = new EventClasses.Tupple[0];
            this.txtCustRef.Key = null;
            this.txtCustRef.LabelText = "Customer Reference:";
            this.txtCustRef.LabelVisible = true;
            this.txtCustRef.ListColumnSortable = false;
            this.txtCustRef.ListColumnTitle = "";
            this.txtCustRef.ListColumnWidth = 0;
            this.txtCustRef.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCustRef.ListItemImage")));
            this.txtCustRef.ListMultiSelection = true;
            this.txtCustRef.ListOnlyView = false;
            this.txtCustRef.Location = new System.Drawing.Point(3, 15);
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
            this.txtCustRef.NumericMaximum = ((long)(2147483647));
            this.txtCustRef.NumericMinimum = ((long)(-2147483647));
            this.txtCustRef.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCustRef.Orientation = Library.Orientation.Horizontal;
            this.txtCustRef.ReadOnly = false;
            this.txtCustRef.RestrictedChars = "";
            this.txtCustRef.SelectedIndex = -1;
            this.txtCustRef.Size = new System.Drawing.Size(554, 21);
            this.txtCustRef.TabIndex = 17;
            this.txtCustRef.TooltipText = "";
            this.txtCustRef.TreeItems = null;
            this.txtCustRef.Value = "";
            // 
            // transitionRecipients2
            // 
            this.transitionRecipients2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.transitionRecipients2.BackColor = System.Drawing.Color.Transparent;
            this.transitionRecipients2.EnableOtherRecipients = false;
            this.transitionRecipients2.Location = new System.Drawing.Point(6, 6);
            this.transitionRecipients2.Name = "transitionRecipients2";
            this.transitionRecipients2.Size = new System.Drawing.Size(551, 88);
            this.transitionRecipients2.TabIndex = 17;
            // 
            // Subscription_ActionDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabActions);
            this.Controls.Add(this.panel1);
            this.Name = "Subscription_ActionDetails";
            this.Size = new System.Drawing.Size(560, 386);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabActions)).EndInit();
            this.tabActions.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
