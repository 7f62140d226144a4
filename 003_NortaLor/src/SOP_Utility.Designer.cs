namespace NortaLor
{
    internal sealed partial class SOP_Utility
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_Utility));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlAction = new System.Windows.Forms.Panel();
            this.chkCode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSuspend = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTitle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSponsor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDisc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPick = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radOne = new System.Windows.Forms.RadioButton();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabSOP = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkCredit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInvoice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkProforma = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditor8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pBarX = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tabUtility = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.chkFreeLock = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtCode2 = new Library.RecordFinder();
            this.txtCode = new Library.RecordFinder();
            this.txtCodeNew = new Library.EntryPack();
            this.txtCodeOld = new Library.EntryPack();
            this.cboTaxNew = new Library.EntryPack();
            this.cboTaxOld = new Library.EntryPack();
            this.txtToDate = new Library.EntryPack();
            this.txtFromDate = new Library.EntryPack();
            this.txtCritHD = new Library.EntryPack();
            this.txtCritDT = new Library.EntryPack();
            this.entryPack2 = new Library.EntryPack();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.pnlAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSOP)).BeginInit();
            this.tabSOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabUtility)).BeginInit();
            this.tabUtility.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panelEx1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(488, 289);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.ultraGroupBox3);
            this.panelEx1.Controls.Add(this.ultraGroupBox1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(488, 289);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox3.Controls.Add(this.txtCode2);
            this.ultraGroupBox3.Controls.Add(this.pnlAction);
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 62);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(482, 221);
            this.ultraGroupBox3.TabIndex = 2;
            this.ultraGroupBox3.Text = "Update Action";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // pnlAction
            // 
            this.pnlAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlAction.Controls.Add(this.chkFreeLock);
            this.pnlAction.Controls.Add(this.chkCode);
            this.pnlAction.Controls.Add(this.chkSuspend);
            this.pnlAction.Controls.Add(this.chkTitle);
            this.pnlAction.Controls.Add(this.chkSponsor);
            this.pnlAction.Controls.Add(this.chkPrice);
            this.pnlAction.Controls.Add(this.chkDisc);
            this.pnlAction.Controls.Add(this.chkPick);
            this.pnlAction.Location = new System.Drawing.Point(5, 20);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(438, 190);
            this.pnlAction.TabIndex = 9;
            // 
            // chkCode
            // 
            this.chkCode.Location = new System.Drawing.Point(9, 14);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(197, 18);
            this.chkCode.TabIndex = 1;
            this.chkCode.Text = "Replace order stock code with:";
            // 
            // chkSuspend
            // 
            this.chkSuspend.Location = new System.Drawing.Point(9, 157);
            this.chkSuspend.Name = "chkSuspend";
            this.chkSuspend.Size = new System.Drawing.Size(197, 18);
            this.chkSuspend.TabIndex = 8;
            this.chkSuspend.Text = "Suspend order lines.";
            // 
            // chkTitle
            // 
            this.chkTitle.Location = new System.Drawing.Point(9, 38);
            this.chkTitle.Name = "chkTitle";
            this.chkTitle.Size = new System.Drawing.Size(275, 18);
            this.chkTitle.TabIndex = 2;
            this.chkTitle.Text = "Replace order description with the stock title.";
            // 
            // chkSponsor
            // 
            this.chkSponsor.Location = new System.Drawing.Point(9, 134);
            this.chkSponsor.Name = "chkSponsor";
            this.chkSponsor.Size = new System.Drawing.Size(341, 18);
            this.chkSponsor.TabIndex = 7;
            this.chkSponsor.Text = "Replace order sponsors with the customer's current sponsor.";
            // 
            // chkPrice
            // 
            this.chkPrice.Location = new System.Drawing.Point(9, 62);
            this.chkPrice.Name = "chkPrice";
            this.chkPrice.Size = new System.Drawing.Size(400, 18);
            this.chkPrice.TabIndex = 3;
            this.chkPrice.Text = "Replace order price with the stock's selling price 1 (local currencies only).";
            // 
            // chkDisc
            // 
            this.chkDisc.Location = new System.Drawing.Point(9, 110);
            this.chkDisc.Name = "chkDisc";
            this.chkDisc.Size = new System.Drawing.Size(341, 18);
            this.chkDisc.TabIndex = 6;
            this.chkDisc.Text = "Replace order discounts with the customer's discount.";
            // 
            // chkPick
            // 
            this.chkPick.Location = new System.Drawing.Point(9, 86);
            this.chkPick.Name = "chkPick";
            this.chkPick.Size = new System.Drawing.Size(341, 18);
            this.chkPick.TabIndex = 4;
            this.chkPick.Text = "Reverse already picked but not yet delivered orders.";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.txtCode);
            this.ultraGroupBox1.Controls.Add(this.radOne);
            this.ultraGroupBox1.Controls.Add(this.radAll);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 9);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(482, 47);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "For Stock Records...";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // radOne
            // 
            this.radOne.AutoSize = true;
            this.radOne.Checked = true;
            this.radOne.Location = new System.Drawing.Point(131, 21);
            this.radOne.Name = "radOne";
            this.radOne.Size = new System.Drawing.Size(117, 17);
            this.radOne.TabIndex = 1;
            this.radOne.TabStop = true;
            this.radOne.Text = "One Stock Record:";
            this.radOne.UseVisualStyleBackColor = true;
            this.radOne.CheckedChanged += new System.EventHandler(this.radOne_CheckedChanged);
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Location = new System.Drawing.Point(5, 21);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(110, 17);
            this.radAll.TabIndex = 0;
            this.radAll.Text = "All Stock Records";
            this.radAll.UseVisualStyleBackColor = true;
            this.radAll.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.panelEx4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(488, 289);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.ultraGroupBox6);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(488, 289);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox6.Controls.Add(this.txtCodeNew);
            this.ultraGroupBox6.Controls.Add(this.txtCodeOld);
            this.ultraGroupBox6.Location = new System.Drawing.Point(3, 215);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(482, 71);
            this.ultraGroupBox6.TabIndex = 4;
            this.ultraGroupBox6.Text = "Transfer Orders...";
            this.ultraGroupBox6.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.panelEx6);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(488, 289);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.ultraGroupBox8);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(488, 289);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 1;
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox8.Controls.Add(this.cboTaxNew);
            this.ultraGroupBox8.Controls.Add(this.cboTaxOld);
            this.ultraGroupBox8.Controls.Add(this.ultraGroupBox9);
            this.ultraGroupBox8.Controls.Add(this.txtToDate);
            this.ultraGroupBox8.Controls.Add(this.txtFromDate);
            this.ultraGroupBox8.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(482, 280);
            this.ultraGroupBox8.TabIndex = 5;
            this.ultraGroupBox8.Text = "Change VAT codes for old INVOICE orders only ...";
            this.ultraGroupBox8.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraGroupBox9
            // 
            this.ultraGroupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox9.Location = new System.Drawing.Point(5, 57);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(467, 4);
            this.ultraGroupBox9.TabIndex = 7;
            this.ultraGroupBox9.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2000;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.tabSOP);
            this.ultraTabPageControl8.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(488, 360);
            // 
            // tabSOP
            // 
            this.tabSOP.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSOP.Controls.Add(this.ultraTabPageControl1);
            this.tabSOP.Controls.Add(this.ultraTabPageControl4);
            this.tabSOP.Controls.Add(this.ultraTabPageControl6);
            this.tabSOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSOP.Location = new System.Drawing.Point(0, 0);
            this.tabSOP.Name = "tabSOP";
            this.tabSOP.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSOP.Size = new System.Drawing.Size(488, 289);
            this.tabSOP.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabSOP.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "tab4";
            ultraTab3.TabPage = this.ultraTabPageControl6;
            ultraTab3.Text = "tab6";
            this.tabSOP.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabSOP.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(488, 289);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.txtCritHD);
            this.ultraGroupBox2.Controls.Add(this.txtCritDT);
            this.ultraGroupBox2.Controls.Add(this.chkCredit);
            this.ultraGroupBox2.Controls.Add(this.chkInvoice);
            this.ultraGroupBox2.Controls.Add(this.chkProforma);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 289);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(488, 71);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Sales orders to update...";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // chkCredit
            // 
            this.chkCredit.Location = new System.Drawing.Point(7, 53);
            this.chkCredit.Name = "chkCredit";
            this.chkCredit.Size = new System.Drawing.Size(139, 13);
            this.chkCredit.TabIndex = 2;
            this.chkCredit.Text = "Credit Note Orders";
            // 
            // chkInvoice
            // 
            this.chkInvoice.Location = new System.Drawing.Point(7, 37);
            this.chkInvoice.Name = "chkInvoice";
            this.chkInvoice.Size = new System.Drawing.Size(113, 13);
            this.chkInvoice.TabIndex = 1;
            this.chkInvoice.Text = "Invoice Orders";
            // 
            // chkProforma
            // 
            this.chkProforma.Location = new System.Drawing.Point(7, 21);
            this.chkProforma.Name = "chkProforma";
            this.chkProforma.Size = new System.Drawing.Size(119, 13);
            this.chkProforma.TabIndex = 0;
            this.chkProforma.Text = "Proforma Orders";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(381, 362);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ultraCheckEditor8
            // 
            this.ultraCheckEditor8.Location = new System.Drawing.Point(131, 21);
            this.ultraCheckEditor8.Name = "ultraCheckEditor8";
            this.ultraCheckEditor8.Size = new System.Drawing.Size(139, 16);
            this.ultraCheckEditor8.TabIndex = 2;
            this.ultraCheckEditor8.Text = "Credit Note Orders";
            // 
            // ultraCheckEditor9
            // 
            this.ultraCheckEditor9.Location = new System.Drawing.Point(7, 44);
            this.ultraCheckEditor9.Name = "ultraCheckEditor9";
            this.ultraCheckEditor9.Size = new System.Drawing.Size(113, 16);
            this.ultraCheckEditor9.TabIndex = 1;
            this.ultraCheckEditor9.Text = "Invoice Orders";
            // 
            // ultraCheckEditor10
            // 
            this.ultraCheckEditor10.Location = new System.Drawing.Point(7, 21);
            this.ultraCheckEditor10.Name = "ultraCheckEditor10";
            this.ultraCheckEditor10.Size = new System.Drawing.Size(119, 16);
            this.ultraCheckEditor10.TabIndex = 0;
            this.ultraCheckEditor10.Text = "Proforma Orders";
            // 
            // pBarX
            // 
            this.pBarX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBarX.Location = new System.Drawing.Point(0, 362);
            this.pBarX.Name = "pBarX";
            this.pBarX.Size = new System.Drawing.Size(375, 21);
            this.pBarX.TabIndex = 2;
            // 
            // tabUtility
            // 
            this.tabUtility.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabUtility.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabUtility.Controls.Add(this.ultraTabPageControl8);
            this.tabUtility.Location = new System.Drawing.Point(0, 0);
            this.tabUtility.Name = "tabUtility";
            this.tabUtility.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabUtility.Size = new System.Drawing.Size(488, 360);
            this.tabUtility.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabUtility.TabIndex = 3;
            ultraTab4.TabPage = this.ultraTabPageControl8;
            ultraTab4.Text = "tab1";
            this.tabUtility.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4});
            this.tabUtility.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(488, 360);
            // 
            // chkFreeLock
            // 
            this.chkFreeLock.Location = new System.Drawing.Point(9, 178);
            this.chkFreeLock.Name = "chkFreeLock";
            this.chkFreeLock.Size = new System.Drawing.Size(284, 18);
            this.chkFreeLock.TabIndex = 9;
            this.chkFreeLock.Text = "Free order lines locked by aborted processes.";
            // 
            // txtCode2
            // 
            this.txtCode2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode2.BackColor = System.Drawing.Color.Transparent;
            this.txtCode2.CanCreateNew = true;
            this.txtCode2.Code_Field = "Code";
            this.txtCode2.DropDownHeight = 350;
            this.txtCode2.FinderType = EventClasses.FinderPadType.Standard;
            this.txtCode2.IsModified = false;
            this.txtCode2.Location = new System.Drawing.Point(223, 32);
            this.txtCode2.Name = "txtCode2";
            this.txtCode2.Other_Fields = new string[] {
            "ISBN",
            "ISBN_10",
            "Author",
            "Sell_Price0",
            "Supplier",
            "SubTitle",
            "Editor",
            "Status",
            "CoverType",
            "Alternative",
            "ProdFormLink",
            "MainSubject",
            "Subject",
            "Series_Title",
            "Bin_No",
            "CatalogCode"};
            this.txtCode2.Record_Filter = "";
            this.txtCode2.Size = new System.Drawing.Size(254, 21);
            this.txtCode2.TabIndex = 5;
            this.txtCode2.Table_Name = "Stock_Rec";
            this.txtCode2.Title_Field = "BKTitle";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.BackColor = System.Drawing.Color.Transparent;
            this.txtCode.CanCreateNew = true;
            this.txtCode.Code_Field = "Code";
            this.txtCode.DropDownHeight = 350;
            this.txtCode.FinderType = EventClasses.FinderPadType.Standard;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(254, 21);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = new string[] {
            "ISBN",
            "ISBN_10",
            "Author",
            "Sell_Price0",
            "Supplier",
            "SubTitle",
            "Editor",
            "Status",
            "CoverType",
            "Alternative",
            "ProdFormLink",
            "MainSubject",
            "Subject",
            "Series_Title",
            "Bin_No",
            "CatalogCode"};
            this.txtCode.Record_Filter = "";
            this.txtCode.Size = new System.Drawing.Size(223, 21);
            this.txtCode.TabIndex = 2;
            this.txtCode.Table_Name = "Stock_Rec";
            this.txtCode.Title_Field = "BKTitle";
            // 
            // txtCodeNew
            // 
            this.txtCodeNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeNew.BackColor = System.Drawing.Color.Transparent;
            this.txtCodeNew.CheckList = false;
            this.txtCodeNew.Customizable = false;
            this.txtCodeNew.DataFieldName = "";
            this.txtCodeNew.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtCodeNew.DataTableName = "";
            this.txtCodeNew.DecimalPlaces = 2;
            this.txtCodeNew.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCodeNew.EditorLeftMargin = 140;
            this.txtCodeNew.EditorTopMargin = 15;
            this.txtCodeNew.FieldType = InputPrompt.EntryType.Lookup;
            this.txtCodeNew.FileFilter = "All File (*.*)|*.*";
            this.txtCodeNew.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtCodeNew.FinderCriteriaFieldNames = null;
            this.txtCodeNew.FinderType = EventClasses.FinderPadType.Standard;
            this.txtCodeNew.InitialFolder = "C:\\";
            this.txtCodeNew.Key = null;
            this.txtCodeNew.LabelText = "To New Account Code:";
            this.txtCodeNew.LabelVisible = true;
            this.txtCodeNew.ListColumnTitle = "";
            this.txtCodeNew.Location = new System.Drawing.Point(5, 45);
            this.txtCodeNew.LookupCanCreate = false;
            this.txtCodeNew.LookupField1 = "Code";
            this.txtCodeNew.LookupField2 = "Company";
            this.txtCodeNew.LookupFilter = "BizRelate<2 and (AcctType = 'SL' or AcctType = 'CT')";
            this.txtCodeNew.LookupOtherFields = new string[] {
            "SurName",
            "OtherNames",
            "Address1",
            "PostCode",
            "Email",
            "SponsoredBy",
            "SAN_No",
            "Shop_No",
            "Town",
            "Type_Code",
            "AlternativeCode",
            "Dept",
            "Country",
            "EAN_No"};
            this.txtCodeNew.LookupTable = "Dealers";
            this.txtCodeNew.MaximumLength = 50;
            this.txtCodeNew.MultiLineText = false;
            this.txtCodeNew.Name = "txtCodeNew";
            this.txtCodeNew.NumericMask = "";
            this.txtCodeNew.NumericMaximum = ((long)(2147483647));
            this.txtCodeNew.NumericMinimum = ((long)(-2147483647));
            this.txtCodeNew.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCodeNew.Orientation = Library.Orientation.Horizontal;
            this.txtCodeNew.ReadOnly = false;
            this.txtCodeNew.SelectedIndex = -1;
            this.txtCodeNew.Size = new System.Drawing.Size(472, 21);
            this.txtCodeNew.TabIndex = 4;
            this.txtCodeNew.TooltipText = "";
            this.txtCodeNew.Value = "";
            // 
            // txtCodeOld
            // 
            this.txtCodeOld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeOld.BackColor = System.Drawing.Color.Transparent;
            this.txtCodeOld.CheckList = false;
            this.txtCodeOld.Customizable = false;
            this.txtCodeOld.DataFieldName = "";
            this.txtCodeOld.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtCodeOld.DataTableName = "";
            this.txtCodeOld.DecimalPlaces = 2;
            this.txtCodeOld.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCodeOld.EditorLeftMargin = 140;
            this.txtCodeOld.EditorTopMargin = 15;
            this.txtCodeOld.FieldType = InputPrompt.EntryType.Lookup;
            this.txtCodeOld.FileFilter = "All File (*.*)|*.*";
            this.txtCodeOld.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtCodeOld.FinderCriteriaFieldNames = null;
            this.txtCodeOld.FinderType = EventClasses.FinderPadType.Standard;
            this.txtCodeOld.InitialFolder = "C:\\";
            this.txtCodeOld.Key = null;
            this.txtCodeOld.LabelText = "From Old Account Code:";
            this.txtCodeOld.LabelVisible = true;
            this.txtCodeOld.ListColumnTitle = "";
            this.txtCodeOld.Location = new System.Drawing.Point(5, 21);
            this.txtCodeOld.LookupCanCreate = false;
            this.txtCodeOld.LookupField1 = "Code";
            this.txtCodeOld.LookupField2 = "Company";
            this.txtCodeOld.LookupFilter = "BizRelate<2 and (AcctType = 'SL' or AcctType = 'CT')";
            this.txtCodeOld.LookupOtherFields = new string[] {
            "SurName",
            "OtherNames",
            "Address1",
            "PostCode",
            "Email",
            "SponsoredBy",
            "SAN_No",
            "Shop_No",
            "Town",
            "Type_Code",
            "AlternativeCode",
            "Dept",
            "Country",
            "EAN_No"};
            this.txtCodeOld.LookupTable = "Dealers";
            this.txtCodeOld.MaximumLength = 50;
            this.txtCodeOld.MultiLineText = false;
            this.txtCodeOld.Name = "txtCodeOld";
            this.txtCodeOld.NumericMask = "";
            this.txtCodeOld.NumericMaximum = ((long)(2147483647));
            this.txtCodeOld.NumericMinimum = ((long)(-2147483647));
            this.txtCodeOld.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCodeOld.Orientation = Library.Orientation.Horizontal;
            this.txtCodeOld.ReadOnly = false;
            this.txtCodeOld.SelectedIndex = -1;
            this.txtCodeOld.Size = new System.Drawing.Size(472, 21);
            this.txtCodeOld.TabIndex = 3;
            this.txtCodeOld.TooltipText = "";
            this.txtCodeOld.Value = "";
            // 
            // cboTaxNew
            // 
            this.cboTaxNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTaxNew.BackColor = System.Drawing.Color.Transparent;
            this.cboTaxNew.CheckList = false;
            this.cboTaxNew.Customizable = false;
            this.cboTaxNew.DataFieldName = "";
            this.cboTaxNew.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboTaxNew.DataTableName = "";
            this.cboTaxNew.DecimalPlaces = 2;
            this.cboTaxNew.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTaxNew.EditorLeftMargin = 150;
            this.cboTaxNew.EditorTopMargin = 15;
            this.cboTaxNew.FieldType = InputPrompt.EntryType.Combo;
            this.cboTaxNew.FileFilter = "All File (*.*)|*.*";
            this.cboTaxNew.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboTaxNew.FinderCriteriaFieldNames = null;
            this.cboTaxNew.FinderType = EventClasses.FinderPadType.Criteria;
            this.cboTaxNew.InitialFolder = "C:\\";
            this.cboTaxNew.Key = null;
            this.cboTaxNew.LabelText = "Replace with VAT Code:";
            this.cboTaxNew.LabelVisible = true;
            this.cboTaxNew.ListColumnTitle = "";
            this.cboTaxNew.Location = new System.Drawing.Point(7, 252);
            this.cboTaxNew.LookupCanCreate = false;
            this.cboTaxNew.LookupField1 = "";
            this.cboTaxNew.LookupField2 = "";
            this.cboTaxNew.LookupFilter = "";
            this.cboTaxNew.LookupOtherFields = null;
            this.cboTaxNew.LookupTable = "";
            this.cboTaxNew.MaximumLength = 50;
            this.cboTaxNew.MultiLineText = false;
            this.cboTaxNew.Name = "cboTaxNew";
            this.cboTaxNew.NumericMask = "";
            this.cboTaxNew.NumericMaximum = ((long)(2147483647));
            this.cboTaxNew.NumericMinimum = ((long)(-2147483647));
            this.cboTaxNew.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTaxNew.Orientation = Library.Orientation.Horizontal;
            this.cboTaxNew.ReadOnly = false;
            this.cboTaxNew.SelectedIndex = -1;
            this.cboTaxNew.Size = new System.Drawing.Size(465, 21);
            this.cboTaxNew.TabIndex = 9;
            this.cboTaxNew.TooltipText = "";
            this.cboTaxNew.Value = "";
            // 
            // cboTaxOld
            // 
            this.cboTaxOld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTaxOld.BackColor = System.Drawing.Color.Transparent;
            this.cboTaxOld.CheckList = false;
            this.cboTaxOld.Customizable = false;
            this.cboTaxOld.DataFieldName = "";
            this.cboTaxOld.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboTaxOld.DataTableName = "";
            this.cboTaxOld.DecimalPlaces = 2;
            this.cboTaxOld.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTaxOld.EditorLeftMargin = 150;
            this.cboTaxOld.EditorTopMargin = 15;
            this.cboTaxOld.FieldType = InputPrompt.EntryType.Combo;
            this.cboTaxOld.FileFilter = "All File (*.*)|*.*";
            this.cboTaxOld.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboTaxOld.FinderCriteriaFieldNames = null;
            this.cboTaxOld.FinderType = EventClasses.FinderPadType.Criteria;
            this.cboTaxOld.InitialFolder = "C:\\";
            this.cboTaxOld.Key = null;
            this.cboTaxOld.LabelText = "Old Standard VAT Code:";
            this.cboTaxOld.LabelVisible = true;
            this.cboTaxOld.ListColumnTitle = "";
            this.cboTaxOld.Location = new System.Drawing.Point(7, 225);
            this.cboTaxOld.LookupCanCreate = false;
            this.cboTaxOld.LookupField1 = "";
            this.cboTaxOld.LookupField2 = "";
            this.cboTaxOld.LookupFilter = "";
            this.cboTaxOld.LookupOtherFields = null;
            this.cboTaxOld.LookupTable = "";
            this.cboTaxOld.MaximumLength = 50;
            this.cboTaxOld.MultiLineText = false;
            this.cboTaxOld.Name = "cboTaxOld";
            this.cboTaxOld.NumericMask = "";
            this.cboTaxOld.NumericMaximum = ((long)(2147483647));
            this.cboTaxOld.NumericMinimum = ((long)(-2147483647));
            this.cboTaxOld.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTaxOld.Orientation = Library.Orientation.Horizontal;
            this.cboTaxOld.ReadOnly = false;
            this.cboTaxOld.SelectedIndex = -1;
            this.cboTaxOld.Size = new System.Drawing.Size(465, 21);
            this.cboTaxOld.TabIndex = 8;
            this.cboTaxOld.TooltipText = "";
            this.cboTaxOld.Value = "";
            // 
            // txtToDate
            // 
            this.txtToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToDate.BackColor = System.Drawing.Color.Transparent;
            this.txtToDate.CheckList = false;
            this.txtToDate.Customizable = false;
            this.txtToDate.DataFieldName = "";
            this.txtToDate.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtToDate.DataTableName = "";
            this.txtToDate.DecimalPlaces = 2;
            this.txtToDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtToDate.EditorLeftMargin = 91;
            this.txtToDate.EditorTopMargin = 15;
            this.txtToDate.FieldType = InputPrompt.EntryType.Date;
            this.txtToDate.FileFilter = "All File (*.*)|*.*";
            this.txtToDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtToDate.FinderCriteriaFieldNames = null;
            this.txtToDate.FinderType = EventClasses.FinderPadType.Criteria;
            this.txtToDate.InitialFolder = "C:\\";
            this.txtToDate.Key = null;
            this.txtToDate.LabelText = "To Input Date:";
            this.txtToDate.LabelVisible = true;
            this.txtToDate.ListColumnTitle = "";
            this.txtToDate.Location = new System.Drawing.Point(235, 30);
            this.txtToDate.LookupCanCreate = false;
            this.txtToDate.LookupField1 = "";
            this.txtToDate.LookupField2 = "";
            this.txtToDate.LookupFilter = "";
            this.txtToDate.LookupOtherFields = null;
            this.txtToDate.LookupTable = "";
            this.txtToDate.MaximumLength = 50;
            this.txtToDate.MultiLineText = false;
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.NumericMask = "";
            this.txtToDate.NumericMaximum = ((long)(2147483647));
            this.txtToDate.NumericMinimum = ((long)(-2147483647));
            this.txtToDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtToDate.Orientation = Library.Orientation.Horizontal;
            this.txtToDate.ReadOnly = false;
            this.txtToDate.SelectedIndex = -1;
            this.txtToDate.Size = new System.Drawing.Size(235, 21);
            this.txtToDate.TabIndex = 4;
            this.txtToDate.TooltipText = "";
            this.txtToDate.Value = "0";
            // 
            // txtFromDate
            // 
            this.txtFromDate.BackColor = System.Drawing.Color.Transparent;
            this.txtFromDate.CheckList = false;
            this.txtFromDate.Customizable = false;
            this.txtFromDate.DataFieldName = "";
            this.txtFromDate.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtFromDate.DataTableName = "";
            this.txtFromDate.DecimalPlaces = 2;
            this.txtFromDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtFromDate.EditorLeftMargin = 91;
            this.txtFromDate.EditorTopMargin = 15;
            this.txtFromDate.FieldType = InputPrompt.EntryType.Date;
            this.txtFromDate.FileFilter = "All File (*.*)|*.*";
            this.txtFromDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtFromDate.FinderCriteriaFieldNames = null;
            this.txtFromDate.FinderType = EventClasses.FinderPadType.Criteria;
            this.txtFromDate.InitialFolder = "C:\\";
            this.txtFromDate.Key = null;
            this.txtFromDate.LabelText = "From Input Date:";
            this.txtFromDate.LabelVisible = true;
            this.txtFromDate.ListColumnTitle = "";
            this.txtFromDate.Location = new System.Drawing.Point(5, 30);
            this.txtFromDate.LookupCanCreate = false;
            this.txtFromDate.LookupField1 = "";
            this.txtFromDate.LookupField2 = "";
            this.txtFromDate.LookupFilter = "";
            this.txtFromDate.LookupOtherFields = null;
            this.txtFromDate.LookupTable = "";
            this.txtFromDate.MaximumLength = 50;
            this.txtFromDate.MultiLineText = false;
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.NumericMask = "";
            this.txtFromDate.NumericMaximum = ((long)(2147483647));
            this.txtFromDate.NumericMinimum = ((long)(-2147483647));
            this.txtFromDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtFromDate.Orientation = Library.Orientation.Horizontal;
            this.txtFromDate.ReadOnly = false;
            this.txtFromDate.SelectedIndex = -1;
            this.txtFromDate.Size = new System.Drawing.Size(224, 21);
            this.txtFromDate.TabIndex = 3;
            this.txtFromDate.TooltipText = "";
            this.txtFromDate.Value = "0";
            // 
            // txtCritHD
            // 
            this.txtCritHD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCritHD.BackColor = System.Drawing.Color.Transparent;
            this.txtCritHD.CheckList = false;
            this.txtCritHD.Customizable = false;
            this.txtCritHD.DataFieldName = "";
            this.txtCritHD.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtCritHD.DataTableName = "";
            this.txtCritHD.DecimalPlaces = 2;
            this.txtCritHD.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCritHD.EditorLeftMargin = 91;
            this.txtCritHD.EditorTopMargin = 15;
            this.txtCritHD.FieldType = InputPrompt.EntryType.Lookup;
            this.txtCritHD.FileFilter = "All File (*.*)|*.*";
            this.txtCritHD.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtCritHD.FinderCriteriaFieldNames = null;
            this.txtCritHD.FinderType = EventClasses.FinderPadType.Criteria;
            this.txtCritHD.InitialFolder = "C:\\";
            this.txtCritHD.Key = null;
            this.txtCritHD.LabelText = "Header Criteria:";
            this.txtCritHD.LabelVisible = true;
            this.txtCritHD.ListColumnTitle = "";
            this.txtCritHD.Location = new System.Drawing.Point(131, 21);
            this.txtCritHD.LookupCanCreate = false;
            this.txtCritHD.LookupField1 = "";
            this.txtCritHD.LookupField2 = "";
            this.txtCritHD.LookupFilter = "";
            this.txtCritHD.LookupOtherFields = null;
            this.txtCritHD.LookupTable = "";
            this.txtCritHD.MaximumLength = 50;
            this.txtCritHD.MultiLineText = false;
            this.txtCritHD.Name = "txtCritHD";
            this.txtCritHD.NumericMask = "";
            this.txtCritHD.NumericMaximum = ((long)(2147483647));
            this.txtCritHD.NumericMinimum = ((long)(-2147483647));
            this.txtCritHD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCritHD.Orientation = Library.Orientation.Horizontal;
            this.txtCritHD.ReadOnly = false;
            this.txtCritHD.SelectedIndex = -1;
            this.txtCritHD.Size = new System.Drawing.Size(352, 21);
            this.txtCritHD.TabIndex = 3;
            this.txtCritHD.TooltipText = "";
            this.txtCritHD.Value = "";
            // 
            // txtCritDT
            // 
            this.txtCritDT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCritDT.BackColor = System.Drawing.Color.Transparent;
            this.txtCritDT.CheckList = false;
            this.txtCritDT.Customizable = false;
            this.txtCritDT.DataFieldName = "";
            this.txtCritDT.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtCritDT.DataTableName = "";
            this.txtCritDT.DecimalPlaces = 2;
            this.txtCritDT.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCritDT.EditorLeftMargin = 91;
            this.txtCritDT.EditorTopMargin = 15;
            this.txtCritDT.FieldType = InputPrompt.EntryType.Lookup;
            this.txtCritDT.FileFilter = "All File (*.*)|*.*";
            this.txtCritDT.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtCritDT.FinderCriteriaFieldNames = null;
            this.txtCritDT.FinderType = EventClasses.FinderPadType.Criteria;
            this.txtCritDT.InitialFolder = "C:\\";
            this.txtCritDT.Key = null;
            this.txtCritDT.LabelText = "Details Criteria:";
            this.txtCritDT.LabelVisible = true;
            this.txtCritDT.ListColumnTitle = "";
            this.txtCritDT.Location = new System.Drawing.Point(131, 44);
            this.txtCritDT.LookupCanCreate = false;
            this.txtCritDT.LookupField1 = "";
            this.txtCritDT.LookupField2 = "";
            this.txtCritDT.LookupFilter = "";
            this.txtCritDT.LookupOtherFields = null;
            this.txtCritDT.LookupTable = "";
            this.txtCritDT.MaximumLength = 50;
            this.txtCritDT.MultiLineText = false;
            this.txtCritDT.Name = "txtCritDT";
            this.txtCritDT.NumericMask = "";
            this.txtCritDT.NumericMaximum = ((long)(2147483647));
            this.txtCritDT.NumericMinimum = ((long)(-2147483647));
            this.txtCritDT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCritDT.Orientation = Library.Orientation.Horizontal;
            this.txtCritDT.ReadOnly = false;
            this.txtCritDT.SelectedIndex = -1;
            this.txtCritDT.Size = new System.Drawing.Size(352, 21);
            this.txtCritDT.TabIndex = 4;
            this.txtCritDT.TooltipText = "";
            this.txtCritDT.Value = "";
            // 
            // entryPack2
            // 
            this.entryPack2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack2.BackColor = System.Drawing.Color.Transparent;
            this.entryPack2.CheckList = false;
            this.entryPack2.Customizable = false;
            this.entryPack2.DataFieldName = "";
            this.entryPack2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.entryPack2.DataTableName = "";
            this.entryPack2.DecimalPlaces = 2;
            this.entryPack2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack2.EditorLeftMargin = 91;
            this.entryPack2.EditorTopMargin = 15;
            this.entryPack2.FieldType = InputPrompt.EntryType.Lookup;
            this.entryPack2.FileFilter = "All File (*.*)|*.*";
            this.entryPack2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.entryPack2.FinderCriteriaFieldNames = null;
            this.entryPack2.FinderType = EventClasses.FinderPadType.Criteria;
            this.entryPack2.InitialFolder = "C:\\";
            this.entryPack2.Key = null;
            this.entryPack2.LabelText = "Order Criteria:";
            this.entryPack2.LabelVisible = true;
            this.entryPack2.ListColumnTitle = "";
            this.entryPack2.Location = new System.Drawing.Point(131, 44);
            this.entryPack2.LookupCanCreate = false;
            this.entryPack2.LookupField1 = "";
            this.entryPack2.LookupField2 = "";
            this.entryPack2.LookupFilter = "";
            this.entryPack2.LookupOtherFields = null;
            this.entryPack2.LookupTable = "";
            this.entryPack2.MaximumLength = 50;
            this.entryPack2.MultiLineText = false;
            this.entryPack2.Name = "entryPack2";
            this.entryPack2.NumericMask = "";
            this.entryPack2.NumericMaximum = ((long)(2147483647));
            this.entryPack2.NumericMinimum = ((long)(-2147483647));
            this.entryPack2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack2.Orientation = Library.Orientation.Horizontal;
            this.entryPack2.ReadOnly = false;
            this.entryPack2.SelectedIndex = -1;
            this.entryPack2.Size = new System.Drawing.Size(335, 21);
            this.entryPack2.TabIndex = 3;
            this.entryPack2.TooltipText = "";
            this.entryPack2.Value = "";
            // 
            // SOP_Utility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabUtility);
            this.Controls.Add(this.pBarX);
            this.Controls.Add(this.btnOk);
            this.Name = "SOP_Utility";
            this.Size = new System.Drawing.Size(488, 389);
            this.Load += new System.EventHandler(this.SOP_Utility_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.pnlAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraTabPageControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSOP)).EndInit();
            this.tabSOP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabUtility)).EndInit();
            this.tabUtility.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSOP;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.RadioButton radOne;
        private System.Windows.Forms.RadioButton radAll;
        private Library.RecordFinder txtCode;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCredit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInvoice;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProforma;
        private Library.EntryPack txtCritDT;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCode;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPick;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrice;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTitle;
        private Library.RecordFinder txtCode2;
        private Library.EntryPack entryPack2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor10;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Library.EntryPack txtFromDate;
        private Library.EntryPack txtToDate;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Library.EntryPack cboTaxOld;
        private Library.EntryPack cboTaxNew;
        private Library.EntryPack txtCritHD;
        private DevComponents.DotNetBar.Controls.ProgressBarX pBarX;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabUtility;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Library.EntryPack txtCodeNew;
        private Library.EntryPack txtCodeOld;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSuspend;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSponsor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDisc;
        private System.Windows.Forms.Panel pnlAction;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFreeLock;
    }
}
