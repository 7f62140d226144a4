using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using InputPrompt;
using Library;
using Utilities;

namespace NortaLor
{
    internal sealed partial class EWI_Options
    {
        #region Component Designer generated code

        /// <summary>
        /// Creates every control, then lays out the status texts, the customer import and export pages and the start
        /// of the stock export page; InitializeComponentPart2 to Part5 follow in that order, and Part5 resumes layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.chkAutoSend = new Library.EntryPack();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.ftpURL = new Library.EntryPack();
            this.ftpPwd = new Library.EntryPack();
            this.ftpUser = new Library.EntryPack();
            this.ftpFolder = new Library.EntryPack();
            this.mskMins = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.btnTest = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnAvail = new DevComponents.DotNetBar.ButtonItem();
            this.btnContrib = new DevComponents.DotNetBar.ButtonItem();
            this.btnAssoc = new DevComponents.DotNetBar.ButtonItem();
            this.btnAuthor = new DevComponents.DotNetBar.ButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ultraTabPageControl21 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lvFeeds = new System.Windows.Forms.ListView();
            this.tabFeeds = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage8 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl22 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.fileNameDefinition2 = new Library.FileNameDefinition();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fileNameDefinition1 = new Library.FileNameDefinition();
            this.ultraTabPageControl24 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtCriteriaACC = new Library.RecordFinder();
            this.radCriteriaACC = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.txtLastDateACC_OUT = new Library.EntryPack();
            this.txtLastNoACC_OUT = new Library.EntryPack();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.fileNameDefinition3 = new Library.FileNameDefinition();
            this.ultraTabPageControl25 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabStock = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtCriteriaSTK = new Library.RecordFinder();
            this.radCriteriaSTK = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.txtLastDateSTK_OUT = new Library.EntryPack();
            this.txtLastNoSTK_OUT = new Library.EntryPack();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.fileNameDefinition5 = new Library.FileNameDefinition();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mrSTKformat = new EWI_Feeds();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.ultraTabPageControl26 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.ultraTabPageControl27 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.ultraTabPageControl28 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.ultraTabPageControl29 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl30 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.tabTrack = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage5 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtCriteriaTRK = new Library.RecordFinder();
            this.radCriteriaTRK = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.txtLastDateTRK_OUT = new Library.EntryPack();
            this.txtLastNoTRK_OUT = new Library.EntryPack();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.fileNameDefinition4 = new Library.FileNameDefinition();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabStatuses = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage6 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtStatus_ORD = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtStatus_INV = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtStatus_DES = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.itemPanel2 = new DevComponents.DotNetBar.ItemPanel();
            this.btnStageACK = new DevComponents.DotNetBar.ButtonItem();
            this.btnStageINV = new DevComponents.DotNetBar.ButtonItem();
            this.btnStageDES = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSample = new DevComponents.DotNetBar.ButtonItem();
            this.chkSendTrack = new DevComponents.DotNetBar.CheckBoxItem();
            this.stockAvail = new EWI_Feeds_Options();
            this.feedCONTR = new EWI_Feeds_Options();
            this.feedASSOC = new EWI_Feeds_Options();
            this.feedAUTH = new EWI_Feeds_Options();
            this.ultraTabControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.chkDTD_IN = new Library.EntryPack();
            this.txtExt_IN = new Library.EntryPack();
            this.cboFolder_IN = new Library.EntryPack();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cboFolder_OUT = new Library.EntryPack();
            this.linkLabel2 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.Label();
            this.linkLabel5 = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.Label();
            this.linkLabel4 = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtLastNo_OUT = new Library.EntryPack();
            this.fileNameDefinition6 = new Library.FileNameDefinition();
            this.cboEncoding = new Library.EntryPack();
            this.allowedChars1 = new Onix_AllowedChars();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtBARemail = new Library.EntryPack();
            this.txtBARpwd = new Library.EntryPack();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtBARoutDate = new Library.EntryPack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.linkLabel7 = new System.Windows.Forms.Label();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.fileNameDefinition7 = new Library.FileNameDefinition();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.lnkTestCloud = new Library.EntryPack();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lstClosedDays = new System.Windows.Forms.ListBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtFromTime = new Library.EntryPack();
            this.txtToTime = new Library.EntryPack();
            this.chkPreorder = new Library.EntryPack();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtMinSpend = new Library.EntryPack();
            this.txtDiscOffer = new Library.EntryPack();
            this.cboFulfilmentType = new Library.EntryPack();
            this.chkPostagePerUnit = new Library.EntryPack();
            this.txtCourierName = new Library.EntryPack();
            this.txtCourierFee = new Library.EntryPack();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cboBARLocn = new Library.EntryPack();
            this.txtBARCriteria = new Library.EntryPack();
            this.ultraTabPageControl12.SuspendLayout();
            this.ultraTabPageControl13.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteriaACC)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteriaSTK)).BeginInit();
            this.ultraTabPageControl9.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteriaTRK)).BeginInit();
            this.ultraTabPageControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabStatuses)).BeginInit();
            this.tabStatuses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl22.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.ultraTabPageControl25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabStock)).BeginInit();
            this.tabStock.SuspendLayout();
            this.ultraTabPageControl26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTrack)).BeginInit();
            this.tabTrack.SuspendLayout();
            this.ultraTabPageControl27.SuspendLayout();
            this.ultraTabPageControl29.SuspendLayout();
            this.ultraTabPageControl28.SuspendLayout();
            this.ultraTabPageControl30.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl15.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).BeginInit();
            this.ultraTabControl3.SuspendLayout();
            this.ultraTabPageControl21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFeeds)).BeginInit();
            this.tabFeeds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl12-14: the tracking message templates (tabStatuses)
            // 
            SetPage(this.ultraTabPageControl12, "ultraTabPageControl12", new Point(1, 23), new Size(562, 223), this.txtStatus_ORD);
            SetPage(this.ultraTabPageControl13, "ultraTabPageControl13", new Point(-10000, -10000), new Size(562, 223), this.txtStatus_INV);
            SetPage(this.ultraTabPageControl14, "ultraTabPageControl14", new Point(-10000, -10000), new Size(562, 223), this.txtStatus_DES);
            SetStatusText(this.txtStatus_ORD, "txtStatus_ORD");
            SetStatusText(this.txtStatus_INV, "txtStatus_INV");
            SetStatusText(this.txtStatus_DES, "txtStatus_DES");
            // 
            // ultraTabPageControl4: customer file import
            // 
            SetPage(this.ultraTabPageControl4, "ultraTabPageControl4", new Point(1, 20), new Size(717, 441),
                this.linkLabel1, this.ultraLabel1, this.ultraLabel2, this.fileNameDefinition1);
            SetHeading(this.ultraLabel2, "ultraLabel2", new Point(7, 9), 0);
            SetFileName(this.fileNameDefinition1, "fileNameDefinition1", new Point(10, 29), false, 1);
            SetSample(this.ultraLabel1, this.linkLabel1, "ultraLabel1", "linkLabel1", 59, 2);
            // 
            // ultraTabPageControl24: customer file export
            // 
            SetPage(this.ultraTabPageControl24, "ultraTabPageControl24", new Point(-10000, -10000), new Size(719, 462),
                this.ultraGroupBox1, this.labelX2, this.linkLabel3, this.txtCriteriaACC, this.radCriteriaACC, this.radioButton1,
                this.txtLastDateACC_OUT, this.txtLastNoACC_OUT, this.ultraLabel5, this.ultraLabel6, this.fileNameDefinition3);
            SetNote(this.labelX2, "labelX2", "Customer accounts exported to the outbox data folder.", 0);
            SetHeading(this.ultraLabel6, "ultraLabel6", new Point(7, 40), 1);
            SetFileName(this.fileNameDefinition3, "fileNameDefinition3", new Point(10, 60), true, 2);
            SetSample(this.ultraLabel5, this.linkLabel3, "ultraLabel5", "linkLabel3", 90, 3);
            SetSelection(this.radioButton1, this.radCriteriaACC, this.txtCriteriaACC, "radioButton1", "radCriteriaACC", "txtCriteriaACC", "Dealers", 119, 5);
            SetLastFile(this.txtLastNoACC_OUT, this.txtLastDateACC_OUT, "txtLastNoACC_OUT", "txtLastDateACC_OUT", 182, 8);
            // 
            // ultraGroupBox1: web account numbering
            // 
            this.ultraGroupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.txtLastNo_OUT);
            this.ultraGroupBox1.Controls.Add(this.fileNameDefinition6);
            this.ultraGroupBox1.Location = new Point(10, 220);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(704, 90);
            this.ultraGroupBox1.TabIndex = 10;
            this.ultraGroupBox1.Text = "New web accounts";
            SetFileName(this.fileNameDefinition6, "fileNameDefinition6", new Point(8, 20), false, 0);
            this.fileNameDefinition6.Size = new Size(688, 26);
            this.fileNameDefinition6.VisibleExtension = false;
            SetEntry(this.txtLastNo_OUT, "txtLastNo_OUT", "Last Account No:", EntryType.Numeric, 100, new Point(8, 56), 220, 1);
            this.txtLastNo_OUT.NumericMinimum = 0L;
            this.txtLastNo_OUT.NumericMaximum = 999999999L;
            this.txtLastNo_OUT.Value = "0";
            this.txtLastNo_OUT.ValueChanged += new System.EventHandler(this.txtLastNo_OUT_ValueChanged);
            // 
            // ultraTabPageControl8: stock file export (panel2; the rest of ultraLabel10 follows in Part2)
            // 
            SetPage(this.ultraTabPageControl8, "ultraTabPageControl8", new Point(1, 20), new Size(717, 272), this.panel2);
            this.panel2.Controls.Add(this.linkLabel5);
            this.panel2.Controls.Add(this.txtCriteriaSTK);
            this.panel2.Controls.Add(this.radCriteriaSTK);
            this.panel2.Controls.Add(this.radioButton4);
            this.panel2.Controls.Add(this.txtLastDateSTK_OUT);
            this.panel2.Controls.Add(this.txtLastNoSTK_OUT);
            this.panel2.Controls.Add(this.ultraLabel9);
            this.panel2.Controls.Add(this.ultraLabel10);
            this.panel2.Controls.Add(this.fileNameDefinition5);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(717, 272);
            this.panel2.TabIndex = 1;
            SetSample(this.ultraLabel9, this.linkLabel5, "ultraLabel9", "linkLabel5", 62, 11);
            SetSelection(this.radioButton4, this.radCriteriaSTK, this.txtCriteriaSTK, "radioButton4", "radCriteriaSTK", "txtCriteriaSTK", "Stock_Rec", 91, 13);
            SetLastFile(this.txtLastNoSTK_OUT, this.txtLastDateSTK_OUT, "txtLastNoSTK_OUT", "txtLastDateSTK_OUT", 154, 16);
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.ultraLabel10.Location = new Point(7, 12);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new Size(168, 15);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        /// <summary>
        /// Follows Part2 (which stops after ftpURL): the rest of the FTP page, then the import, stock and tracking pages.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // ultraTabPageControl6: FTP transfer (ftpURL is set in Part2)
            // 
            this.btnTest.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnTest.Location = new Point(609, 32);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new Size(100, 23);
            this.btnTest.TabIndex = 1;
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            SetEntry(this.ftpFolder, "ftpFolder", "FTP Folder:", EntryType.Text, 91, new Point(10, 63), 593, 2);
            SetEntry(this.ftpUser, "ftpUser", "User Name:", EntryType.Text, 91, new Point(10, 111), 290, 3);
            SetEntry(this.ftpPwd, "ftpPwd", "Password:", EntryType.Text, 91, new Point(313, 111), 290, 4);
            this.ftpFolder.Orientation = Library.Orientation.P_top;
            this.ftpUser.Orientation = Library.Orientation.P_top;
            this.ftpPwd.Orientation = Library.Orientation.P_top;
            this.ftpFolder.Size = new Size(593, 42);
            this.ftpUser.Size = new Size(290, 42);
            this.ftpPwd.Size = new Size(290, 42);
            this.ftpUser.ValueChanged += new System.EventHandler(this.ftpUser_ValueChanged);
            SetEntry(this.chkAutoSend, "chkAutoSend", "Send and receive automatically every (minutes):", EntryType.Switch, 290, new Point(10, 165), 310, 5);
            this.mskMins.InputMask = "nnn";
            this.mskMins.Location = new Point(325, 165);
            this.mskMins.Name = "mskMins";
            this.mskMins.Size = new Size(40, 20);
            this.mskMins.TabIndex = 6;
            this.mskMins.Value = 5;
            // 
            // ultraTabPageControl22: order file import
            // 
            SetPage(this.ultraTabPageControl22, "ultraTabPageControl22", new Point(-10000, -10000), new Size(717, 441),
                this.labelX1, this.linkLabel2, this.ultraLabel4, this.ultraLabel3, this.fileNameDefinition2);
            this.ultraTabPageControl22.Paint += new PaintEventHandler(this.ultraTabPageControl22_Paint);
            SetHeading(this.ultraLabel3, "ultraLabel3", new Point(7, 9), 0);
            SetFileName(this.fileNameDefinition2, "fileNameDefinition2", new Point(10, 29), false, 1);
            SetSample(this.ultraLabel4, this.linkLabel2, "ultraLabel4", "linkLabel2", 59, 2);
            SetNote(this.labelX1, "labelX1", "Order files are read from the inbox data folder.", 4);
            this.labelX1.Dock = DockStyle.None;
            this.labelX1.Location = new Point(10, 90);
            this.labelX1.Size = new Size(700, 20);
            // 
            // ultraTabPageControl3: imports (ultraTabControl2)
            // 
            SetPage(this.ultraTabPageControl3, "ultraTabPageControl3", new Point(-10000, -10000), new Size(719, 462), this.ultraTabControl2);
            SetTabs(this.ultraTabControl2, "ultraTabControl2", this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2", new Size(717, 441),
                this.ultraTabPageControl4, "Customers", this.ultraTabPageControl22, "Orders");
            // 
            // ultraTabPageControl25: stock (tabStock)
            // 
            SetPage(this.ultraTabPageControl25, "ultraTabPageControl25", new Point(-10000, -10000), new Size(719, 462), this.tabStock, this.labelX3);
            SetNote(this.labelX3, "labelX3", "Stock records exported to the outbox data folder, in the format set on the Format tab.", 1);
            SetTabs(this.tabStock, "tabStock", this.ultraTabSharedControlsPage4, "ultraTabSharedControlsPage4", new Size(717, 272),
                this.ultraTabPageControl8, "Export", this.ultraTabPageControl9, "Format");
            this.tabStock.SelectedTabChanged += new SelectedTabChangedEventHandler(this.tabStock_SelectedTabChanged);
            // 
            // ultraTabPageControl26: order tracking (tabTrack)
            // 
            SetPage(this.ultraTabPageControl26, "ultraTabPageControl26", new Point(-10000, -10000), new Size(719, 462), this.tabTrack, this.labelX4);
            SetNote(this.labelX4, "labelX4", "Order tracking records exported to the outbox data folder, and the messages sent at each stage.", 1);
            SetTabs(this.tabTrack, "tabTrack", this.ultraTabSharedControlsPage5, "ultraTabSharedControlsPage5", new Size(717, 272),
                this.ultraTabPageControl10, "Export", this.ultraTabPageControl11, "Messages");
            this.tabStatuses.SelectedTabChanged += new SelectedTabChangedEventHandler(this.tabStatuses_SelectedTabChanged);
        }

        /// <summary>
        /// The feeds, BAR, Arlo and settings pages, then the main tab control; Part5 finishes it.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // ultraTabPageControl21: feeds (lvFeeds item i opens tabFeeds tab i; Permitted_Feeds packs their checks)
            // 
            SetPage(this.ultraTabPageControl21, "ultraTabPageControl21", new Point(-10000, -10000), new Size(719, 462), this.tabFeeds, this.lvFeeds);
            this.lvFeeds.CheckBoxes = true;
            this.lvFeeds.Dock = DockStyle.Left;
            this.lvFeeds.FullRowSelect = true;
            this.lvFeeds.HideSelection = false;
            this.lvFeeds.Items.AddRange(new ListViewItem[] {
                new ListViewItem("Stock Availability"), new ListViewItem("Contributors"),
                new ListViewItem("Associated Titles"), new ListViewItem("Authors")});
            this.lvFeeds.Location = new Point(0, 0);
            this.lvFeeds.MultiSelect = false;
            this.lvFeeds.Name = "lvFeeds";
            this.lvFeeds.Size = new Size(180, 462);
            this.lvFeeds.SmallImageList = this.imageList1;
            this.lvFeeds.TabIndex = 0;
            this.lvFeeds.View = View.List;
            SetTabs(this.tabFeeds, "tabFeeds", this.ultraTabSharedControlsPage8, "ultraTabSharedControlsPage8", new Size(537, 441),
                this.ultraTabPageControl27, "Stock Availability", this.ultraTabPageControl28, "Contributors",
                this.ultraTabPageControl29, "Associated Titles", this.ultraTabPageControl30, "Authors");
            SetPage(this.ultraTabPageControl27, "ultraTabPageControl27", new Point(1, 20), new Size(537, 441), this.labelX5);
            SetPage(this.ultraTabPageControl28, "ultraTabPageControl28", new Point(-10000, -10000), new Size(537, 441), this.labelX6);
            SetPage(this.ultraTabPageControl29, "ultraTabPageControl29", new Point(-10000, -10000), new Size(537, 441), this.labelX7);
            SetPage(this.ultraTabPageControl30, "ultraTabPageControl30", new Point(-10000, -10000), new Size(537, 441), this.labelX8);
            SetNote(this.labelX5, "labelX5", "Stock availability feed.", 0);
            SetNote(this.labelX6, "labelX6", "Contributors feed.", 0);
            SetNote(this.labelX7, "labelX7", "Associated titles feed.", 0);
            SetNote(this.labelX8, "labelX8", "Authors feed.", 0);
            SetFeedButton(this.btnAvail, "btnAvail", "Stock Availability", "0", this.btnAvail_Click);
            SetFeedButton(this.btnContrib, "btnContrib", "Contributors", "1", this.btnContrib_Click);
            SetFeedButton(this.btnAssoc, "btnAssoc", "Associated Titles", "2", this.btnAssoc_Click);
            SetFeedButton(this.btnAuthor, "btnAuthor", "Authors", "3", this.btnAuthor_Click);
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // ultraTabPageControl1: BAR retail service (panel5 and its panels are set in Part5)
            // 
            SetPage(this.ultraTabPageControl1, "ultraTabPageControl1", new Point(-10000, -10000), new Size(719, 462), this.panel1, this.panel5, this.labelX12);
            SetNote(this.labelX12, "labelX12", "BAR retail service", 2);
            this.labelX12.Size = new Size(719, 17);
            this.panel1.Controls.Add(this.ultraGroupBox4);
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Controls.Add(this.lnkTestCloud);
            this.panel1.Controls.Add(this.txtBARoutDate);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(719, 391);
            this.panel1.TabIndex = 0;
            SetEntry(this.txtBARemail, "txtBARemail", "Email Address:", EntryType.Text, 100, new Point(0, 0), 353, 0);
            SetEntry(this.txtBARpwd, "txtBARpwd", "Password:", EntryType.Text, 100, new Point(0, 26), 353, 1);
            SetEntry(this.txtBARoutDate, "txtBARoutDate", "Last Synch Date:", EntryType.Date, 100, new Point(2, 4), 353, 0);
            SetEntry(this.lnkTestCloud, "lnkTestCloud", "Test connection", EntryType.Link, 0, new Point(361, 4), 200, 1);
            this.lnkTestCloud.LabelVisible = false;
            this.ultraGroupBox3.Controls.Add(this.chkPreorder);
            this.ultraGroupBox3.Controls.Add(this.txtToTime);
            this.ultraGroupBox3.Controls.Add(this.txtFromTime);
            SetGroup(this.ultraGroupBox3, "ultraGroupBox3", "Opening hours", new Point(2, 34), new Size(353, 100), 2);
            SetEntry(this.txtFromTime, "txtFromTime", "Open From:", EntryType.Time, 100, new Point(8, 20), 220, 0);
            SetEntry(this.txtToTime, "txtToTime", "Open To:", EntryType.Time, 100, new Point(8, 45), 220, 1);
            SetEntry(this.chkPreorder, "chkPreorder", "Allow pre-orders", EntryType.Switch, 100, new Point(8, 70), 220, 2);
            this.ultraGroupBox2.Controls.Add(this.lstClosedDays);
            SetGroup(this.ultraGroupBox2, "ultraGroupBox2", "Closed days", new Point(361, 34), new Size(353, 100), 3);
            this.lstClosedDays.Dock = DockStyle.Fill;
            this.lstClosedDays.Items.AddRange(new object[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" });
            this.lstClosedDays.Name = "lstClosedDays";
            this.lstClosedDays.SelectionMode = SelectionMode.MultiSimple;
            this.lstClosedDays.TabIndex = 0;
            this.ultraGroupBox4.Controls.Add(this.txtMinSpend);
            this.ultraGroupBox4.Controls.Add(this.txtDiscOffer);
            this.ultraGroupBox4.Controls.Add(this.chkPostagePerUnit);
            this.ultraGroupBox4.Controls.Add(this.txtCourierFee);
            this.ultraGroupBox4.Controls.Add(this.txtCourierName);
            this.ultraGroupBox4.Controls.Add(this.cboFulfilmentType);
            SetGroup(this.ultraGroupBox4, "ultraGroupBox4", "Fulfilment", new Point(2, 140), new Size(712, 100), 4);
            SetEntry(this.cboFulfilmentType, "cboFulfilmentType", "Fulfilment Types:", EntryType.DropDown, 100, new Point(8, 20), 340, 0);
            SetEntry(this.txtCourierName, "txtCourierName", "Courier Name:", EntryType.Text, 100, new Point(8, 45), 340, 1);
            SetEntry(this.txtCourierFee, "txtCourierFee", "Courier Fee:", EntryType.DecimalNumber, 100, new Point(8, 70), 220, 2);
            SetEntry(this.chkPostagePerUnit, "chkPostagePerUnit", "Fee per unit", EntryType.Switch, 0, new Point(234, 70), 114, 3);
            SetEntry(this.txtDiscOffer, "txtDiscOffer", "Discount Offer:", EntryType.DecimalNumber, 110, new Point(360, 20), 340, 4);
            SetEntry(this.txtMinSpend, "txtMinSpend", "Minimum Spend:", EntryType.DecimalNumber, 110, new Point(360, 45), 340, 5);
            // 
            // ultraTabPageControl2: Arlo file naming
            // 
            SetPage(this.ultraTabPageControl2, "ultraTabPageControl2", new Point(-10000, -10000), new Size(719, 462),
                this.labelX13, this.linkLabel7, this.ultraLabel12, this.ultraLabel13, this.fileNameDefinition7);
            SetNote(this.labelX13, "labelX13", "Arlo files exported to the outbox data folder.", 0);
            SetHeading(this.ultraLabel13, "ultraLabel13", new Point(7, 40), 1);
            SetFileName(this.fileNameDefinition7, "fileNameDefinition7", new Point(10, 60), true, 2);
            SetSample(this.ultraLabel12, this.linkLabel7, "ultraLabel12", "linkLabel7", 90, 3);
            // 
            // ultraTabPageControl15: settings (panelEx3 holds ultraTabControl3: folders and FTP)
            // 
            SetPage(this.ultraTabPageControl15, "ultraTabPageControl15", new Point(1, 20), new Size(719, 462), this.panelEx3);
            this.panelEx3.Controls.Add(this.ultraTabControl3);
            this.panelEx3.Dock = DockStyle.Fill;
            this.panelEx3.Location = new Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(719, 462);
            this.panelEx3.TabIndex = 0;
            SetTabs(this.ultraTabControl3, "ultraTabControl3", this.ultraTabSharedControlsPage3, "ultraTabSharedControlsPage3", new Size(717, 441),
                this.ultraTabPageControl5, "Folders", this.ultraTabPageControl6, "FTP");
            this.ultraTabControl3.SelectedTabChanged += new SelectedTabChangedEventHandler(this.ultraTabControl3_SelectedTabChanged);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            // 
            // ultraTabControl1: the main tabs (Part5 adds its handler and shared page settings)
            // 
            this.ultraTabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            SetTabs(this.ultraTabControl1, "ultraTabControl1", this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1", new Size(719, 462),
                this.ultraTabPageControl15, "Settings", this.ultraTabPageControl3, "Import", this.ultraTabPageControl24, "Customers",
                this.ultraTabPageControl25, "Stock", this.ultraTabPageControl26, "Tracking", this.ultraTabPageControl21, "Feeds",
                this.ultraTabPageControl1, "BAR", this.ultraTabPageControl2, "Arlo");
            this.ultraTabControl1.Dock = DockStyle.None;
            this.ultraTabControl1.Location = new Point(0, 0);
            this.ultraTabControl1.Size = new Size(721, 485);
            this.ultraTabControl1.TabIndex = 0;
        }

        #endregion

        #region Layout helpers

        /// <summary>Names a tab page, places it and adds its controls.</summary>
        private static void SetPage(UltraTabPageControl page, string name, Point location, Size size, params Control[] children)
        {
            foreach (Control c in children)
                page.Controls.Add(c);
            page.Location = location;
            page.Name = name;
            page.Size = size;
        }

        /// <summary>
        /// Fills a tab control with its shared page and its pages, given as page, caption pairs; it fills its parent.
        /// </summary>
        private static void SetTabs(UltraTabControl tabs, string name, UltraTabSharedControlsPage shared, string sharedName, Size pageSize,
            params object[] pagesAndCaptions)
        {
            tabs.Controls.Add(shared);
            var list = new UltraTab[pagesAndCaptions.Length / 2];
            for (int i = 0; i < list.Length; i++)
            {
                var page = (UltraTabPageControl)pagesAndCaptions[2 * i];
                tabs.Controls.Add(page);
                list[i] = new UltraTab();
                list[i].TabPage = page;
                list[i].Text = (string)pagesAndCaptions[2 * i + 1];
            }
            tabs.Dock = DockStyle.Fill;
            tabs.Name = name;
            tabs.SharedControlsPage = shared;
            tabs.Size = new Size(pageSize.Width + 2, pageSize.Height + 21);
            tabs.TabIndex = 0;
            tabs.Tabs.AddRange(list);
            shared.Location = new Point(-10000, -10000);
            shared.Name = sharedName;
            shared.Size = pageSize;
        }

        /// <summary>An entry with its caption left of its editor.</summary>
        private static void SetEntry(EntryPack entry, string name, string label, EntryType type, int editorLeftMargin, Point location, int width, int tabIndex)
        {
            entry.BackColor = Color.Transparent;
            entry.FieldType = type;
            entry.LabelText = label;
            entry.LabelVisible = true;
            entry.Orientation = Library.Orientation.A_normal;
            entry.EditorLeftMargin = editorLeftMargin;
            entry.Location = location;
            entry.Name = name;
            entry.Size = new Size(width, 22);
            entry.TabIndex = tabIndex;
        }

        /// <summary>A file-name pattern box: prefix, sequence number and (when wanted) extension.</summary>
        private static void SetFileName(FileNameDefinition definition, string name, Point location, bool sequenced, int tabIndex)
        {
            definition.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            definition.BackColor = Color.Transparent;
            definition.Location = location;
            definition.Name = name;
            definition.OptionsBorder = true;
            definition.PrefixBoxWidth = 280;
            definition.PrefixMaximumLength = 15;
            definition.Size = new Size(704, 26);
            definition.TabIndex = tabIndex;
            definition.VisibleCalendarDate = false;
            definition.VisibleJulianDate = false;
            definition.VisibleOrdinalDate = false;
            definition.VisibleExtension = true;
            definition.VisibleSequenceNumbers = sequenced;
            definition.UseSequenceNumbers = sequenced;
        }

        /// <summary>The bold "File-Naming convention..." caption above a file-name box.</summary>
        private static void SetHeading(Infragistics.Win.Misc.UltraLabel label, string name, Point location, int tabIndex)
        {
            label.AutoSize = true;
            label.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            label.Location = location;
            label.Name = name;
            label.Size = new Size(168, 15);
            label.TabIndex = tabIndex;
            label.Text = "File-Naming convention...";
        }

        /// <summary>The "Sample File:" caption and the label beside it that shows the pattern.</summary>
        private static void SetSample(Infragistics.Win.Misc.UltraLabel caption, Label sample, string captionName, string sampleName, int top, int tabIndex)
        {
            caption.AutoSize = true;
            caption.Location = new Point(28, top);
            caption.Name = captionName;
            caption.Size = new Size(67, 14);
            caption.TabIndex = tabIndex;
            caption.Text = "Sample File:";
            sample.AutoSize = true;
            sample.Location = new Point(101, top + 1);
            sample.Name = sampleName;
            sample.Size = new Size(52, 13);
            sample.TabIndex = tabIndex + 1;
            sample.Text = "File name";
        }

        /// <summary>The "not yet processed" / "use criteria" choice and the criteria finder.</summary>
        private static void SetSelection(RadioButton all, RadioButton criteria, RecordFinder finder, string allName, string criteriaName, string finderName, string table, int top, int tabIndex)
        {
            all.AutoSize = true;
            all.Checked = true;
            all.Location = new Point(10, top);
            all.Name = allName;
            all.Size = new Size(172, 17);
            all.TabIndex = tabIndex;
            all.TabStop = true;
            all.Text = "Use records not yet processed.";
            all.UseVisualStyleBackColor = true;
            criteria.AutoSize = true;
            criteria.Location = new Point(10, top + 23);
            criteria.Name = criteriaName;
            criteria.Size = new Size(81, 17);
            criteria.TabIndex = tabIndex + 1;
            criteria.Text = "Use criteria:";
            criteria.UseVisualStyleBackColor = true;
            finder.AutoSize = false;
            finder.DropDownHeight = 400;
            finder.DropDownList = true;
            finder.FinderType = EventClasses.FinderPadType.Single_Select;
            finder.Location = new Point(87, top + 23);
            finder.Name = finderName;
            finder.ReadOnly = true;
            finder.Size = new Size(308, 19);
            finder.TabIndex = tabIndex + 2;
            finder.Table_Name = table;
        }

        /// <summary>The last file number and date of an export.</summary>
        private static void SetLastFile(EntryPack number, EntryPack date, string numberName, string dateName, int top, int tabIndex)
        {
            SetEntry(number, numberName, "Last File No:", EntryType.Numeric, 80, new Point(10, top), 167, tabIndex);
            number.NumericMinimum = 0L;
            number.NumericMaximum = 999999999L;
            number.Value = "0";
            SetEntry(date, dateName, "Last File Date:", EntryType.List, 80, new Point(183, top), 212, tabIndex + 1);
        }

        /// <summary>A multi-line tracking message template filling its status tab.</summary>
        private static void SetStatusText(DevComponents.DotNetBar.Controls.TextBoxX text, string name)
        {
            text.Dock = DockStyle.Fill;
            text.Multiline = true;
            text.Name = name;
            text.ScrollBars = ScrollBars.Vertical;
            text.TabIndex = 0;
        }

        /// <summary>A description line docked at the top of a page.</summary>
        private static void SetNote(DevComponents.DotNetBar.LabelX label, string name, string text, int tabIndex)
        {
            label.Dock = DockStyle.Top;
            label.ForeColor = Color.Maroon;
            label.Name = name;
            label.Size = new Size(719, 34);
            label.TabIndex = tabIndex;
            label.Text = text;
            label.WordWrap = true;
        }

        /// <summary>A group box across a page.</summary>
        private static void SetGroup(Infragistics.Win.Misc.UltraGroupBox group, string name, string text, Point location, Size size, int tabIndex)
        {
            group.Location = location;
            group.Name = name;
            group.Size = size;
            group.TabIndex = tabIndex;
            group.Text = text;
        }

        /// <summary>A feed button whose Tag is the tabFeeds tab it opens.</summary>
        private static void SetFeedButton(DevComponents.DotNetBar.ButtonItem button, string name, string text, string tag, System.EventHandler click)
        {
            button.Name = name;
            button.Tag = tag;
            button.Text = text;
            button.Click += click;
        }

        #endregion
    }
}
