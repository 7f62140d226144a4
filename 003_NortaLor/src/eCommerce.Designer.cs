namespace NortaLor
{
    partial class eCommerce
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(eCommerce));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.eSummary = new eCommerce_Summary();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.eUnit = new eCommerce_Unit();
            this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnEmail = new DevComponents.DotNetBar.ButtonItem();
            this.btnOUT = new DevComponents.DotNetBar.ButtonItem();
            this.btnIN = new DevComponents.DotNetBar.ButtonItem();
            this.btnSR = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsume = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsumeM = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintHTM = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintTXT = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.mnuSR = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSendSects = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem27 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem39 = new DevComponents.DotNetBar.ButtonItem();
            this.btnOutSects = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.btnInSects = new DevComponents.DotNetBar.ButtonItem();
            this.btnEmail2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.comboBoxItem2 = new DevComponents.DotNetBar.ComboBoxItem();
            this.buttonItem36 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem37 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem38 = new DevComponents.DotNetBar.ButtonItem();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblAnchor = new Infragistics.Win.Misc.UltraLabel();
            this.tmSendReceive = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.tabFolder = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RCV = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.SND = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.IN = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.OUT = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.lblItems = new System.Windows.Forms.Label();
            this.eItems = new eCommerce_Items();
            this.tmEnableOUT = new System.Windows.Forms.Timer(this.components);
            this.tmEnableIN = new System.Windows.Forms.Timer(this.components);
            this.tmEnableSR = new System.Windows.Forms.Timer(this.components);
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.dockSite7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFolder)).BeginInit();
            this.tabFolder.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.eSummary);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(804, 487);
            // 
            // eSummary
            // 
            this.eSummary.BackColor = System.Drawing.Color.White;
            this.eSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eSummary.Location = new System.Drawing.Point(0, 0);
            this.eSummary.Name = "eSummary";
            this.eSummary.Size = new System.Drawing.Size(804, 487);
            this.eSummary.TabIndex = 0;
            this.eSummary.Load += new System.EventHandler(this.eSummary_Load);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.eUnit);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(804, 487);
            // 
            // eUnit
            // 
            this.eUnit.BackColor = System.Drawing.Color.Transparent;
            this.eUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eUnit.Location = new System.Drawing.Point(0, 0);
            this.eUnit.Name = "eUnit";
            this.eUnit.Size = new System.Drawing.Size(804, 487);
            this.eUnit.TabIndex = 17;
            // 
            // dotNetBarManager1
            // 
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager1.BottomDockSite = this.dockSite4;
            this.dotNetBarManager1.DispatchShortcuts = true;
            this.dotNetBarManager1.EnableFullSizeDock = false;
            this.dotNetBarManager1.LeftDockSite = this.dockSite1;
            this.dotNetBarManager1.ParentForm = null;
            this.dotNetBarManager1.ParentUserControl = this;
            this.dotNetBarManager1.RightDockSite = this.dockSite2;
            this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dotNetBarManager1.ToolbarBottomDockSite = this.dockSite8;
            this.dotNetBarManager1.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManager1.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManager1.ToolbarTopDockSite = this.dockSite7;
            this.dotNetBarManager1.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(0, 538);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(993, 0);
            this.dockSite4.TabIndex = 8;
            this.dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite1.Location = new System.Drawing.Point(0, 51);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 487);
            this.dockSite1.TabIndex = 5;
            this.dockSite1.TabStop = false;
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(993, 51);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 487);
            this.dockSite2.TabIndex = 6;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 538);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(993, 0);
            this.dockSite8.TabIndex = 12;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 51);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 487);
            this.dockSite5.TabIndex = 9;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(993, 51);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 487);
            this.dockSite6.TabIndex = 10;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Controls.Add(this.bar2);
            this.dockSite7.Controls.Add(this.bar1);
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 0);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(993, 51);
            this.dockSite7.TabIndex = 11;
            this.dockSite7.TabStop = false;
            // 
            // bar2
            // 
            this.bar2.AccessibleDescription = "DotNetBar Bar (bar2)";
            this.bar2.AccessibleName = "DotNetBar Bar";
            this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Office2003;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrint,
            this.btnEmail,
            this.btnOUT,
            this.btnIN,
            this.btnSR});
            this.bar2.Location = new System.Drawing.Point(0, 24);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(993, 25);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar2.TabIndex = 1;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::NortaLor.Properties.Resources.printer;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Print content";
            this.btnPrint.Tooltip = "Print displayed content";
            this.btnPrint.Click += new System.EventHandler(this.buttonItem9_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEmail.Enabled = false;
            this.btnEmail.Image = global::NortaLor.Properties.Resources.Forward;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Text = "Email selection";
            this.btnEmail.Tooltip = "Send selected messages to email address";
            this.btnEmail.Click += new System.EventHandler(this.buttonItem11_Click);
            // 
            // btnOUT
            // 
            this.btnOUT.BeginGroup = true;
            this.btnOUT.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOUT.Image = global::NortaLor.Properties.Resources.data_out;
            this.btnOUT.Name = "btnOUT";
            this.btnOUT.Text = "Create outbox files";
            this.btnOUT.Tooltip = "F8";
            this.btnOUT.Click += new System.EventHandler(this.buttonItem13_Click);
            // 
            // btnIN
            // 
            this.btnIN.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnIN.Image = global::NortaLor.Properties.Resources.data_run;
            this.btnIN.Name = "btnIN";
            this.btnIN.Text = "Process inbox files";
            this.btnIN.Tooltip = "F7";
            this.btnIN.Click += new System.EventHandler(this.buttonItem5_Click);
            // 
            // btnSR
            // 
            this.btnSR.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSR.Image = global::NortaLor.Properties.Resources.SendReceive1;
            this.btnSR.Name = "btnSR";
            this.btnSR.Text = "Send/Receive All";
            this.btnSR.Tooltip = "F9";
            this.btnSR.Click += new System.EventHandler(this.buttonItem12_Click);
            // 
            // bar1
            // 
            this.bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            this.bar1.AccessibleName = "DotNetBar Bar";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.bar1.AlwaysDisplayKeyAccelerators = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockLine = 1;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem19,
            this.btnEdit,
            this.buttonItem3});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.MenuBar = true;
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(993, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            this.bar1.ItemClick += new System.EventHandler(this.bar1_ItemClick);
            // 
            // buttonItem19
            // 
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConsume,
            this.btnConsumeM,
            this.buttonItem1,
            this.btnPrintHTM,
            this.btnPrintTXT,
            this.buttonItem23});
            this.buttonItem19.Text = "&File";
            // 
            // btnConsume
            // 
            this.btnConsume.Image = global::NortaLor.Properties.Resources.file1;
            this.btnConsume.Name = "btnConsume";
            this.btnConsume.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            this.btnConsume.Text = "Consume File (Single Database)";
            this.btnConsume.Click += new System.EventHandler(this.btnConsume_Click);
            // 
            // btnConsumeM
            // 
            this.btnConsumeM.Image = global::NortaLor.Properties.Resources.file1;
            this.btnConsumeM.Name = "btnConsumeM";
            this.btnConsumeM.Text = "Consume File (Multi-Database)";
            this.btnConsumeM.Click += new System.EventHandler(this.btnConsumeM_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = global::NortaLor.Properties.Resources.folder_file;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftE);
            this.buttonItem1.Text = "New Folder";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click_1);
            // 
            // btnPrintHTM
            // 
            this.btnPrintHTM.Enabled = false;
            this.btnPrintHTM.Image = global::NortaLor.Properties.Resources.printer;
            this.btnPrintHTM.Name = "btnPrintHTM";
            this.btnPrintHTM.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnPrintHTM.Text = "Print HTML Display";
            this.btnPrintHTM.Click += new System.EventHandler(this.buttonItem21_Click);
            // 
            // btnPrintTXT
            // 
            this.btnPrintTXT.Enabled = false;
            this.btnPrintTXT.Name = "btnPrintTXT";
            this.btnPrintTXT.Text = "Print Text Display";
            this.btnPrintTXT.Click += new System.EventHandler(this.buttonItem22_Click);
            // 
            // buttonItem23
            // 
            this.buttonItem23.BeginGroup = true;
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "Close window";
            this.buttonItem23.Click += new System.EventHandler(this.buttonItem23_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem10,
            this.buttonItem8});
            this.btnEdit.Text = "&Edit";
            // 
            // buttonItem10
            // 
            this.buttonItem10.BeginGroup = true;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "Select All";
            this.buttonItem10.Click += new System.EventHandler(this.buttonItem10_Click_1);
            // 
            // buttonItem8
            // 
            this.buttonItem8.BeginGroup = true;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.buttonItem8.Text = "Delete";
            this.buttonItem8.Click += new System.EventHandler(this.buttonItem8_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mnuSR,
            this.buttonItem27,
            this.buttonItem6,
            this.btnEmail2,
            this.buttonItem29,
            this.buttonItem4});
            this.buttonItem3.Text = "&Tools";
            // 
            // mnuSR
            // 
            this.mnuSR.Name = "mnuSR";
            this.mnuSR.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem31,
            this.btnSendSects});
            this.mnuSR.Text = "Send/Receive";
            // 
            // buttonItem31
            // 
            this.buttonItem31.Name = "buttonItem31";
            this.buttonItem31.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem30,
            this.buttonItem33,
            this.buttonItem34});
            this.buttonItem31.Text = "ALL";
            // 
            // buttonItem30
            // 
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F9);
            this.buttonItem30.Text = "Send/Receive";
            this.buttonItem30.Click += new System.EventHandler(this.buttonItem30_Click);
            // 
            // buttonItem33
            // 
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.Text = "Send Only";
            this.buttonItem33.Click += new System.EventHandler(this.buttonItem33_Click);
            // 
            // buttonItem34
            // 
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.Text = "Receive Only";
            this.buttonItem34.Click += new System.EventHandler(this.buttonItem34_Click);
            // 
            // btnSendSects
            // 
            this.btnSendSects.Name = "btnSendSects";
            this.btnSendSects.Text = "By Sections";
            // 
            // buttonItem27
            // 
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem39,
            this.btnOutSects});
            this.buttonItem27.Text = "Create Outbox files";
            // 
            // buttonItem39
            // 
            this.buttonItem39.Name = "buttonItem39";
            this.buttonItem39.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.buttonItem39.Text = "ALL";
            this.buttonItem39.Click += new System.EventHandler(this.buttonItem39_Click);
            // 
            // btnOutSects
            // 
            this.btnOutSects.Name = "btnOutSects";
            this.btnOutSects.Text = "By Sections";
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem7,
            this.btnInSects});
            this.buttonItem6.Text = "Process Inbox Files";
            // 
            // buttonItem7
            // 
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.buttonItem7.Text = "ALL";
            this.buttonItem7.Click += new System.EventHandler(this.buttonItem7_Click);
            // 
            // btnInSects
            // 
            this.btnInSects.Name = "btnInSects";
            this.btnInSects.Text = "By Sections";
            // 
            // btnEmail2
            // 
            this.btnEmail2.Enabled = false;
            this.btnEmail2.Name = "btnEmail2";
            this.btnEmail2.Text = "&Forward To";
            this.btnEmail2.Click += new System.EventHandler(this.buttonItem28_Click);
            // 
            // buttonItem29
            // 
            this.buttonItem29.BeginGroup = true;
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlT);
            this.buttonItem29.Text = "Op&tions...";
            this.buttonItem29.Click += new System.EventHandler(this.buttonItem29_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlU);
            this.buttonItem4.Text = "Sched&ule...";
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(0, 51);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(993, 0);
            this.dockSite3.TabIndex = 7;
            this.dockSite3.TabStop = false;
            // 
            // buttonItem15
            // 
            this.buttonItem15.Name = "buttonItem15";
            // 
            // buttonItem16
            // 
            this.buttonItem16.AutoCheckOnClick = true;
            this.buttonItem16.Checked = true;
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Stretch = true;
            this.buttonItem16.Text = "Newest on top";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Arranged By: Date";
            // 
            // comboBoxItem2
            // 
            this.comboBoxItem2.DropDownHeight = 106;
            this.comboBoxItem2.Name = "comboBoxItem2";
            // 
            // buttonItem36
            // 
            this.buttonItem36.Name = "buttonItem36";
            this.buttonItem36.Text = "Send/Receive";
            // 
            // buttonItem37
            // 
            this.buttonItem37.Name = "buttonItem37";
            this.buttonItem37.Text = "Send Only";
            // 
            // buttonItem38
            // 
            this.buttonItem38.Name = "buttonItem38";
            this.buttonItem38.Text = "Receive Only";
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(530, 488);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(925, 511);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.splitter1.Location = new System.Drawing.Point(185, 51);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 487);
            this.splitter1.TabIndex = 14;
            this.splitter1.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "web folder.png");
            this.imageList1.Images.SetKeyName(1, "mail new.png");
            // 
            // lblAnchor
            // 
            this.lblAnchor.Location = new System.Drawing.Point(65, 2);
            this.lblAnchor.Name = "lblAnchor";
            this.lblAnchor.Size = new System.Drawing.Size(29, 19);
            this.lblAnchor.TabIndex = 15;
            this.lblAnchor.Text = "Anchor";
            // 
            // tmSendReceive
            // 
            this.tmSendReceive.Interval = 60000;
            this.tmSendReceive.Tick += new System.EventHandler(this.tmSendReceive_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "E-Commerce";
            this.notifyIcon1.Visible = true;
            // 
            // tabFolder
            // 
            this.tabFolder.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabFolder.Controls.Add(this.ultraTabPageControl2);
            this.tabFolder.Controls.Add(this.ultraTabPageControl3);
            this.tabFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFolder.Location = new System.Drawing.Point(189, 51);
            this.tabFolder.Name = "tabFolder";
            this.tabFolder.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabFolder.Size = new System.Drawing.Size(804, 487);
            this.tabFolder.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabFolder.TabIndex = 19;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "tab2";
            this.tabFolder.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(804, 487);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.lblItems);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 538);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(1);
            this.panelEx1.Size = new System.Drawing.Size(993, 24);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 22;
            this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RCV);
            this.panel1.Controls.Add(this.SND);
            this.panel1.Controls.Add(this.IN);
            this.panel1.Controls.Add(this.OUT);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(81, 1);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel1.Size = new System.Drawing.Size(911, 22);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // RCV
            // 
            this.RCV.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RCV.Dock = System.Windows.Forms.DockStyle.Right;
            appearance1.BackColor = System.Drawing.Color.Indigo;
            this.RCV.FillAppearance = appearance1;
            this.RCV.Location = new System.Drawing.Point(483, 2);
            this.RCV.Name = "RCV";
            this.RCV.Size = new System.Drawing.Size(107, 18);
            this.RCV.TabIndex = 3;
            this.RCV.Text = "Receive [Formatted]";
            this.RCV.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // SND
            // 
            this.SND.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.SND.Dock = System.Windows.Forms.DockStyle.Right;
            appearance2.BackColor = System.Drawing.Color.Olive;
            this.SND.FillAppearance = appearance2;
            this.SND.Location = new System.Drawing.Point(590, 2);
            this.SND.Name = "SND";
            this.SND.Size = new System.Drawing.Size(107, 18);
            this.SND.TabIndex = 2;
            this.SND.Text = "Send [Formatted]";
            this.SND.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.SND.ValueChanged += new System.EventHandler(this.SR_ValueChanged);
            // 
            // IN
            // 
            this.IN.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.IN.Dock = System.Windows.Forms.DockStyle.Right;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.IN.FillAppearance = appearance3;
            this.IN.Location = new System.Drawing.Point(697, 2);
            this.IN.Name = "IN";
            this.IN.Size = new System.Drawing.Size(107, 18);
            this.IN.TabIndex = 1;
            this.IN.Text = "Inbox [Formatted]";
            this.IN.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // OUT
            // 
            this.OUT.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OUT.Dock = System.Windows.Forms.DockStyle.Right;
            appearance4.BackColor = System.Drawing.Color.Navy;
            this.OUT.FillAppearance = appearance4;
            this.OUT.Location = new System.Drawing.Point(804, 2);
            this.OUT.Name = "OUT";
            this.OUT.Size = new System.Drawing.Size(107, 18);
            this.OUT.TabIndex = 0;
            this.OUT.Text = "Outbox [Formatted]";
            this.OUT.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.OUT.ValueChanged += new System.EventHandler(this.ultraProgressBar1_ValueChanged);
            // 
            // lblItems
            // 
            this.lblItems.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblItems.Location = new System.Drawing.Point(1, 1);
            this.lblItems.Name = "lblItems";
            this.lblItems.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblItems.Size = new System.Drawing.Size(80, 22);
            this.lblItems.TabIndex = 0;
            this.lblItems.Text = "0 Items";
            this.lblItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // eItems
            // 
            this.eItems.BackColor = System.Drawing.Color.Transparent;
            this.eItems.Dock = System.Windows.Forms.DockStyle.Left;
            this.eItems.Location = new System.Drawing.Point(0, 51);
            this.eItems.Name = "eItems";
            this.eItems.Size = new System.Drawing.Size(185, 487);
            this.eItems.TabIndex = 18;
            // 
            // tmEnableOUT
            // 
            this.tmEnableOUT.Interval = 5000;
            this.tmEnableOUT.Tick += new System.EventHandler(this.tmEnableOUT_Tick);
            // 
            // tmEnableIN
            // 
            this.tmEnableIN.Interval = 5000;
            this.tmEnableIN.Tick += new System.EventHandler(this.tmEnableIN_Tick);
            // 
            // tmEnableSR
            // 
            this.tmEnableSR.Interval = 5000;
            this.tmEnableSR.Tick += new System.EventHandler(this.tmEnableSR_Tick);
            // 
            // eCommerce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabFolder);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.eItems);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.Controls.Add(this.lblAnchor);
            this.Controls.Add(this.panelEx1);
            this.Name = "eCommerce";
            this.Size = new System.Drawing.Size(993, 562);
            this.Load += new System.EventHandler(this.eCommerce_Load);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.dockSite7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFolder)).EndInit();
            this.tabFolder.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnEmail;
        private DevComponents.DotNetBar.ButtonItem btnSR;
        private DevComponents.DotNetBar.ButtonItem btnOUT;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ComboBoxItem comboBoxItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem btnPrintHTM;
        private DevComponents.DotNetBar.ButtonItem btnPrintTXT;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem mnuSR;
        private DevComponents.DotNetBar.ButtonItem buttonItem27;
        private DevComponents.DotNetBar.ButtonItem btnEmail2;
        private DevComponents.DotNetBar.ButtonItem buttonItem29;
        private DevComponents.DotNetBar.ButtonItem buttonItem31;
        private DevComponents.DotNetBar.ButtonItem buttonItem30;
        private DevComponents.DotNetBar.ButtonItem buttonItem33;
        private DevComponents.DotNetBar.ButtonItem buttonItem34;
        private DevComponents.DotNetBar.ButtonItem btnSendSects;
        private DevComponents.DotNetBar.ButtonItem buttonItem36;
        private DevComponents.DotNetBar.ButtonItem buttonItem37;
        private DevComponents.DotNetBar.ButtonItem buttonItem38;
        private DevComponents.DotNetBar.ButtonItem buttonItem39;
        private DevComponents.DotNetBar.ButtonItem btnOutSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonItem btnIN;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem btnInSects;
        private Infragistics.Win.Misc.UltraLabel lblAnchor;
        private System.Windows.Forms.Timer tmSendReceive;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btnEdit;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem btnConsume;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private eCommerce_Unit eUnit;
        private eCommerce_Items eItems;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabFolder;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private eCommerce_Summary eSummary;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblItems;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar OUT;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar IN;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar SND;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar RCV;
        private System.Windows.Forms.Timer tmEnableOUT;
        private System.Windows.Forms.Timer tmEnableIN;
        private System.Windows.Forms.Timer tmEnableSR;
        private DevComponents.DotNetBar.ButtonItem btnConsumeM;
    }
}
