namespace NortaLor
{
    partial class Allocation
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkIncPeriod = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBalance = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCredit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDebit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnApply = new DevComponents.DotNetBar.ButtonX();
            this.txtDetailAmt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtHeaderAmt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lvAlloc = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.xpAllocation = new DevComponents.DotNetBar.ExpandablePanel();
            this.tabModes = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xpPanel = new LedgerPanel();
            this.reportDestination1 = new Views.ReportDestination();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderAmt)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.xpAllocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabModes)).BeginInit();
            this.tabModes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panel1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(768, 112);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.txtBalance);
            this.panel1.Controls.Add(this.txtCredit);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.txtDebit);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 112);
            this.panel1.TabIndex = 11;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.chkIncPeriod);
            this.ultraGroupBox1.Controls.Add(this.txtRef);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Location = new System.Drawing.Point(216, 1);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(549, 90);
            this.ultraGroupBox1.TabIndex = 10;
            // 
            // chkIncPeriod
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.chkIncPeriod.Appearance = appearance2;
            this.chkIncPeriod.BackColor = System.Drawing.Color.Transparent;
            this.chkIncPeriod.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIncPeriod.Location = new System.Drawing.Point(13, 56);
            this.chkIncPeriod.Name = "chkIncPeriod";
            this.chkIncPeriod.Size = new System.Drawing.Size(275, 18);
            this.chkIncPeriod.TabIndex = 7;
            this.chkIncPeriod.Text = "Include Fully Allocated Transactions in the Period";
            // 
            // txtRef
            // 
            this.txtRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRef.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.txtRef.Location = new System.Drawing.Point(131, 13);
            this.txtRef.Name = "txtRef";
            this.txtRef.ReadOnly = true;
            this.txtRef.Size = new System.Drawing.Size(412, 21);
            this.txtRef.TabIndex = 4;
            // 
            // ultraLabel5
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(13, 16);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(103, 14);
            this.ultraLabel5.TabIndex = 3;
            this.ultraLabel5.Text = "Reference Number:";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(12, 81);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(20, 22);
            this.ultraLabel3.TabIndex = 8;
            this.ultraLabel3.Text = "=";
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(12, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(14, 22);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "-";
            // 
            // txtBalance
            // 
            this.txtBalance.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.txtBalance.Location = new System.Drawing.Point(53, 81);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(157, 21);
            this.txtBalance.TabIndex = 6;
            this.txtBalance.Text = "0.0000";
            this.txtBalance.ValueChanged += new System.EventHandler(this.txtBalance_ValueChanged);
            // 
            // txtCredit
            // 
            this.txtCredit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.txtCredit.Location = new System.Drawing.Point(53, 54);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.ReadOnly = true;
            this.txtCredit.Size = new System.Drawing.Size(157, 21);
            this.txtCredit.TabIndex = 4;
            this.txtCredit.Text = "0.0000";
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(4, 57);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(38, 14);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Credit:";
            // 
            // txtDebit
            // 
            this.txtDebit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.txtDebit.Location = new System.Drawing.Point(53, 10);
            this.txtDebit.Name = "txtDebit";
            this.txtDebit.ReadOnly = true;
            this.txtDebit.Size = new System.Drawing.Size(157, 21);
            this.txtDebit.TabIndex = 2;
            this.txtDebit.Text = "0.0000";
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(4, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(34, 14);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Debit:";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.btnApply);
            this.ultraTabPageControl4.Controls.Add(this.txtDetailAmt);
            this.ultraTabPageControl4.Controls.Add(this.labelX2);
            this.ultraTabPageControl4.Controls.Add(this.txtHeaderAmt);
            this.ultraTabPageControl4.Controls.Add(this.labelX1);
            this.ultraTabPageControl4.Controls.Add(this.label1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(768, 112);
            // 
            // btnApply
            // 
            this.btnApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(668, 54);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(93, 48);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "Apply && <br/>Close";
            this.btnApply.Visible = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // txtDetailAmt
            // 
            this.txtDetailAmt.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.txtDetailAmt.Location = new System.Drawing.Point(191, 81);
            this.txtDetailAmt.Name = "txtDetailAmt";
            this.txtDetailAmt.ReadOnly = true;
            this.txtDetailAmt.Size = new System.Drawing.Size(157, 21);
            this.txtDetailAmt.TabIndex = 5;
            this.txtDetailAmt.Text = "0.0000";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(13, 84);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(170, 15);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "Total Allocation for the detail lines:";
            // 
            // txtHeaderAmt
            // 
            this.txtHeaderAmt.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.txtHeaderAmt.Location = new System.Drawing.Point(191, 54);
            this.txtHeaderAmt.Name = "txtHeaderAmt";
            this.txtHeaderAmt.ReadOnly = true;
            this.txtHeaderAmt.Size = new System.Drawing.Size(157, 21);
            this.txtHeaderAmt.TabIndex = 5;
            this.txtHeaderAmt.Text = "0.0000";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(13, 57);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(166, 15);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Current Allocation for header line:";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(382, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = "<b><u>Allocation of detail transactions:</u></b> <br/>Due to the part-allocation of the header line, you must specify which detail line and what line amounts apply for this allocation.";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lvAlloc);
            this.panelEx1.Controls.Add(this.xpAllocation);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(768, 480);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 8;
            // 
            // lvAlloc
            // 
            this.lvAlloc.BackColor = System.Drawing.Color.White;
            this.lvAlloc.Border.Class = "ListViewBorder";
            this.lvAlloc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvAlloc.CheckBoxes = true;
            this.lvAlloc.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvAlloc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAlloc.ForeColor = System.Drawing.Color.Black;
            this.lvAlloc.FullRowSelect = true;
            this.lvAlloc.GridLines = true;
            this.lvAlloc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAlloc.LabelEdit = true;
            this.lvAlloc.Location = new System.Drawing.Point(0, 138);
            this.lvAlloc.Name = "lvAlloc";
            this.lvAlloc.Size = new System.Drawing.Size(768, 342);
            this.lvAlloc.TabIndex = 1;
            this.lvAlloc.UseCompatibleStateImageBehavior = false;
            this.lvAlloc.View = System.Windows.Forms.View.Details;
            this.lvAlloc.SelectedIndexChanged += new System.EventHandler(this.listViewEx1_SelectedIndexChanged);
            // 
            // xpAllocation
            // 
            this.xpAllocation.CanvasColor = System.Drawing.SystemColors.Control;
            this.xpAllocation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.xpAllocation.Controls.Add(this.tabModes);
            this.xpAllocation.DisabledBackColor = System.Drawing.Color.Empty;
            this.xpAllocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpAllocation.Location = new System.Drawing.Point(0, 0);
            this.xpAllocation.Name = "xpAllocation";
            this.xpAllocation.Size = new System.Drawing.Size(768, 138);
            this.xpAllocation.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.xpAllocation.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.xpAllocation.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.xpAllocation.Style.GradientAngle = 90;
            this.xpAllocation.TabIndex = 0;
            this.xpAllocation.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.xpAllocation.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.xpAllocation.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.xpAllocation.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.xpAllocation.TitleStyle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpAllocation.TitleStyle.ForeColor.Color = System.Drawing.Color.Maroon;
            this.xpAllocation.TitleStyle.GradientAngle = 90;
            this.xpAllocation.TitleText = "Allocation";
            // 
            // tabModes
            // 
            this.tabModes.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.None;
            this.tabModes.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabModes.Controls.Add(this.ultraTabPageControl3);
            this.tabModes.Controls.Add(this.ultraTabPageControl4);
            this.tabModes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabModes.Location = new System.Drawing.Point(0, 26);
            this.tabModes.Name = "tabModes";
            this.tabModes.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabModes.Size = new System.Drawing.Size(768, 112);
            this.tabModes.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabModes.TabIndex = 12;
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "tab2";
            this.tabModes.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabModes.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(768, 112);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xpPanel);
            this.splitContainer1.Panel1.Controls.Add(this.reportDestination1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelEx1);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 480);
            this.splitContainer1.SplitterDistance = 234;
            this.splitContainer1.TabIndex = 9;
            // 
            // xpPanel
            // 
            this.xpPanel.AccountCode = "";
            this.xpPanel.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel.ForSales = true;
            this.xpPanel.ForTransactions = true;
            this.xpPanel.GlobalUpdateVisible = false;
            this.xpPanel.Location = new System.Drawing.Point(0, 42);
            this.xpPanel.Name = "xpPanel";
            this.xpPanel.PastInvoicesVisible = false;
            this.xpPanel.PastOrdersVisible = false;
            this.xpPanel.PastPaymentVisible = false;
            this.xpPanel.Size = new System.Drawing.Size(234, 438);
            this.xpPanel.TabIndex = 6;
            this.xpPanel.TransactionCurrency = "";
            this.xpPanel.TransactionCurrencyVisible = false;
            this.xpPanel.TransactionDate = new System.DateTime(2018, 6, 28, 0, 0, 0, 0);
            this.xpPanel.UtilityVisible = false;
            // 
            // reportDestination1
            // 
            this.reportDestination1.BackColor = System.Drawing.Color.Transparent;
            this.reportDestination1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportDestination1.Location = new System.Drawing.Point(0, 0);
            this.reportDestination1.Name = "reportDestination1";
            this.reportDestination1.Size = new System.Drawing.Size(234, 42);
            this.reportDestination1.TabIndex = 7;
            // 
            // Allocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Allocation";
            this.Size = new System.Drawing.Size(1006, 480);
            this.Load += new System.EventHandler(this.Allocation_Load_1);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderAmt)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.xpAllocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabModes)).EndInit();
            this.tabModes.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LedgerPanel xpPanel;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ExpandablePanel xpAllocation;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncPeriod;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRef;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBalance;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCredit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDebit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private DevComponents.DotNetBar.Controls.ListViewEx lvAlloc;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabModes;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private DevComponents.DotNetBar.LabelX label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDetailAmt;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHeaderAmt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnApply;
        private Views.ReportDestination reportDestination1;
    }
}
