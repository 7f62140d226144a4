using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace NortaLor
{
    // The first commit declares Payment's designer fields (Payment.cs) but holds no designer code.
    // Layout: the header (account, date, period, batch) and the options panel sit above a tab
    // control; "Amounts" shows the transaction-currency column beside the local-currency column
    // that SetOtherAmounts fills, "Details" the analysis, reference, bank and payment method. The
    // lower split panel is left empty: VisibleAllocation puts the allocation grid there. Handlers
    // that the constructor or Payment_Load already attach are not attached here.
    partial class Payment
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pnlHeader = new DevComponents.DotNetBar.ExpandablePanel();
            this.xpOptions = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelFXback = new DevComponents.DotNetBar.PanelEx();
            this.panelFX = new DevComponents.DotNetBar.PanelEx();
            this.panelLocalback = new DevComponents.DotNetBar.PanelEx();
            this.panelLocal = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlAdvance = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.ultraGroupBox3 = new UltraGroupBox();
            this.txtCode = new Library.RecordFinder();
            this.txtStockCode = new Library.RecordFinder();
            this.lblName = new UltraTextEditor();
            this.cboDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cboPeriod = new UltraComboEditor();
            this.txtBatchNo = new UltraTextEditor();
            this.txtTotalPaid = new UltraTextEditor();
            this.chkAlloc = new UltraCheckEditor();
            this.chkAdvance = new UltraCheckEditor();
            this.reportDestination1 = new NortaLor.Views.ReportDestination();
            this.cboCurrency = new UltraComboEditor();
            this.txtAmount = new UltraNumericEditor();
            this.txtDiscount = new UltraNumericEditor();
            this.txtChargesBank = new UltraNumericEditor();
            this.txtChargesA = new UltraNumericEditor();
            this.txtChargesB = new UltraNumericEditor();
            this.txtChargesC = new UltraNumericEditor();
            this.txtFXRateNew = new UltraNumericEditor();
            this.cboAnalysis = new UltraComboEditor();
            this.txtRef = new UltraTextEditor();
            this.txtDescr = new UltraTextEditor();
            this.cboBankNC = new UltraComboEditor();
            this.cboPayMethod = new UltraComboEditor();
            this.btnSetBankCode = new DevComponents.DotNetBar.ButtonX();
            this.ultraComboEditor1 = new UltraComboEditor();
            this.ultraNumericEditor8 = new UltraNumericEditor();
            this.ultraNumericEditor9 = new UltraNumericEditor();
            this.ultraNumericEditor10 = new UltraNumericEditor();
            this.ultraNumericEditor11 = new UltraNumericEditor();
            this.ultraNumericEditor12 = new UltraNumericEditor();
            this.ultraNumericEditor13 = new UltraNumericEditor();
            this.ultraNumericEditor14 = new UltraNumericEditor();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header: account, date, period, batch
            // 
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Dock = DockStyle.Fill;
            this.panelEx2.Controls.Add(this.ultraLabel1 = DesignLabel("ultraLabel1", "Account:", 6, 6));
            DesignAt(this.txtCode, "txtCode", 110, 6, 140, this.panelEx2);
            this.txtCode.Table_Name = "Dealers";
            this.txtCode.Code_Field = "Code";
            this.txtCode.Title_Field = "Company";
            this.txtCode.DropDownList = true;
            DesignAt(this.lblName, "lblName", 256, 6, 330, this.panelEx2);
            this.lblName.ReadOnly = true;
            this.panelEx2.Controls.Add(this.ultraLabel4 = DesignLabel("ultraLabel4", "Date:", 6, 33));
            DesignAt(this.cboDate, "cboDate", 110, 33, 110, this.panelEx2);
            this.panelEx2.Controls.Add(this.ultraLabel41 = DesignLabel("ultraLabel41", "Period:", 230, 33, 50));
            DesignAt(this.cboPeriod, "cboPeriod", 284, 33, 90, this.panelEx2);
            this.cboPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            Infragistics.Win.ValueListItem[] periods = new Infragistics.Win.ValueListItem[12];
            for (int period = 1; period <= 12; period++)
            {
                periods[period - 1] = new Infragistics.Win.ValueListItem();
                periods[period - 1].DataValue = period;
                periods[period - 1].DisplayText = "Period " + period;
            }
            this.cboPeriod.Items.AddRange(periods);
            this.panelEx2.Controls.Add(this.ultraLabel3 = DesignLabel("ultraLabel3", "Batch No:", 384, 33, 70));
            DesignAt(this.txtBatchNo, "txtBatchNo", 456, 33, 130, this.panelEx2);
            this.txtBatchNo.ReadOnly = true;
            this.panelEx2.Controls.Add(this.ultraLabel5 = DesignLabel("ultraLabel5", "Total Paid:", 384, 60, 70));
            DesignAt(this.txtTotalPaid, "txtTotalPaid", 456, 60, 130, this.panelEx2);
            this.txtTotalPaid.ReadOnly = true;
            // The running total of the batch starts at nothing paid; AddToBatchTotal adds each saved payment to it.
            this.txtTotalPaid.Text = "0.00";
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.TitleText = "Sales Payment";
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Size = new Size(780, 116);
            this.pnlHeader.Controls.Add(this.panelEx2);
            // 
            // Options: allocation, royalty advance, receipt destination
            // 
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Dock = DockStyle.Fill;
            DesignAt(this.chkAlloc, "chkAlloc", 6, 6, 300, this.panelEx5);
            this.chkAlloc.Text = "Allocate the payment to outstanding transactions";
            this.chkAlloc.CheckedChanged += new System.EventHandler(this.chkAlloc_CheckedChanged);
            this.pnlAdvance.Name = "pnlAdvance";
            this.pnlAdvance.Location = new Point(6, 30);
            this.pnlAdvance.Size = new Size(580, 26);
            DesignAt(this.chkAdvance, "chkAdvance", 0, 2, 240, this.pnlAdvance);
            // A format string: the constructor puts "Project" or "Stock" in place of {0}.
            this.chkAdvance.Text = "Royalty advance against a {0} record:";
            this.chkAdvance.CheckedChanged += new System.EventHandler(this.chkAdvance_CheckedChanged);
            DesignAt(this.txtStockCode, "txtStockCode", 250, 2, 200, this.pnlAdvance);
            this.txtStockCode.Table_Name = "Stock_Rec";
            this.txtStockCode.Code_Field = "Code";
            this.txtStockCode.Title_Field = "BKTitle";
            this.txtStockCode.Enabled = false;
            this.panelEx5.Controls.Add(this.pnlAdvance);
            DesignAt(this.reportDestination1, "reportDestination1", 320, 2, 266, this.panelEx5);
            this.reportDestination1.Size = new Size(266, 28);
            this.xpOptions.Name = "xpOptions";
            this.xpOptions.TitleText = "Options";
            this.xpOptions.Dock = DockStyle.Top;
            this.xpOptions.Size = new Size(780, 90);
            this.xpOptions.Controls.Add(this.panelEx5);
            // 
            // Amounts tab: transaction currency column
            // 
            this.panelFX.Name = "panelFX";
            this.panelFX.Dock = DockStyle.Left;
            this.panelFX.Size = new Size(360, 320);
            this.panelFX.Click += new System.EventHandler(this.panelFX_Click);
            this.panelFX.Controls.Add(this.ultraLabel7 = DesignLabel("ultraLabel7", "Currency:", 6, 6));
            DesignAt(this.cboCurrency, "cboCurrency", 130, 6, 120, this.panelFX);
            this.cboCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.panelFX.Controls.Add(this.ultraLabel12 = DesignLabel("ultraLabel12", "Exchange Rate:", 6, 32));
            this.panelFX.Controls.Add(this.lblFXRate = DesignLabel("lblFXRate", "1", 130, 32, 80));
            this.panelFX.Controls.Add(this.ultraLabel13 = DesignLabel("ultraLabel13", "New Rate:", 214, 32, 60));
            DesignNumber(this.txtFXRateNew, "txtFXRateNew", 276, 32, 78, this.panelFX);
            this.panelFX.Controls.Add(this.ultraLabel6 = DesignLabel("ultraLabel6", "Amount:", 6, 58));
            DesignNumber(this.txtAmount, "txtAmount", 130, 58, 120, this.panelFX);
            this.panelFX.Controls.Add(this.ultraLabel8 = DesignLabel("ultraLabel8", "Discount:", 6, 84));
            DesignNumber(this.txtDiscount, "txtDiscount", 130, 84, 120, this.panelFX);
            this.txtDiscount.ValueChanged += new System.EventHandler(this.txtDiscount_ValueChanged_1);
            this.panelFX.Controls.Add(this.ultraLabel9 = DesignLabel("ultraLabel9", "Net Payment:", 6, 110));
            this.panelFX.Controls.Add(this.lblNetPay = DesignLabel("lblNetPay", "0.00", 130, 110, 120));
            this.panel1.Name = "panel1";
            this.panel1.Location = new Point(6, 134);
            this.panel1.Size = new Size(348, 2);
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            this.panelFX.Controls.Add(this.panel1);
            this.panelFX.Controls.Add(this.ultraLabel18 = DesignLabel("ultraLabel18", "Bank Charges:", 6, 142));
            DesignNumber(this.txtChargesBank, "txtChargesBank", 130, 142, 120, this.panelFX);
            this.panelFX.Controls.Add(this.ultraLabel19 = DesignLabel("ultraLabel19", "Other Charges A:", 6, 168));
            DesignNumber(this.txtChargesA, "txtChargesA", 130, 168, 120, this.panelFX);
            this.panelFX.Controls.Add(this.ultraLabel20 = DesignLabel("ultraLabel20", "Other Charges B:", 6, 194));
            DesignNumber(this.txtChargesB, "txtChargesB", 130, 194, 120, this.panelFX);
            this.panelFX.Controls.Add(this.ultraLabel21 = DesignLabel("ultraLabel21", "Other Charges C:", 6, 220));
            DesignNumber(this.txtChargesC, "txtChargesC", 130, 220, 120, this.panelFX);
            this.panelFX.Controls.Add(this.ultraLabel15 = DesignLabel("ultraLabel15", "Cheque Total:", 6, 246));
            this.panelFX.Controls.Add(this.lblChqTotal = DesignLabel("lblChqTotal", "0.00", 130, 246, 120));
            this.lblChqTotal.Click += new System.EventHandler(this.lblChqTotal_Click);
            this.panelFX.Controls.Add(this.ultraLabel23 = DesignLabel("ultraLabel23", "Bank Total:", 6, 272));
            this.panelFX.Controls.Add(this.lblBankTotal = DesignLabel("lblBankTotal", "0.00", 130, 272, 120));
            this.panelFX.Controls.Add(this.ultraLabel10 = DesignLabel("ultraLabel10", "Exchange Difference:", 6, 298));
            this.panelFX.Controls.Add(this.lblExchDiff = DesignLabel("lblExchDiff", "0.00", 130, 298, 120));
            this.panelFXback.Name = "panelFXback";
            this.panelFXback.Dock = DockStyle.Fill;
            this.panelFXback.Size = new Size(360, 320);
            this.panelFXback.Controls.Add(this.panelFX);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Text = "Transaction Currency";
            this.ultraGroupBox1.Dock = DockStyle.Left;
            this.ultraGroupBox1.Size = new Size(370, 340);
            this.ultraGroupBox1.Controls.Add(this.panelFXback);
            // 
            // Amounts tab: local currency column
            // 
            this.panelLocal.Name = "panelLocal";
            this.panelLocal.Dock = DockStyle.Left;
            this.panelLocal.Size = new Size(360, 320);
            this.panelLocal.Controls.Add(this.ultraLabel43 = DesignLabel("ultraLabel43", "Transaction Currency:", 6, 6));
            this.panelLocal.Controls.Add(this.lblCurrency = DesignLabel("lblCurrency", "", 130, 6, 120));
            this.lblCurrency.Click += new System.EventHandler(this.lblCurrency_Click);
            this.panelLocal.Controls.Add(this.ultraLabel44 = DesignLabel("ultraLabel44", "Exchange Rate:", 6, 32));
            this.panelLocal.Controls.Add(this.lblFXRate2 = DesignLabel("lblFXRate2", "1", 130, 32, 120));
            this.panelLocal.Controls.Add(this.ultraLabel45 = DesignLabel("ultraLabel45", "Amount:", 6, 58));
            this.panelLocal.Controls.Add(this.lblAmount2 = DesignLabel("lblAmount2", "0.00", 130, 58, 120));
            this.lblAmount2.Click += new System.EventHandler(this.lblAmount2_Click);
            this.panelLocal.Controls.Add(this.ultraLabel46 = DesignLabel("ultraLabel46", "Discount:", 6, 84));
            this.panelLocal.Controls.Add(this.lblDiscount2 = DesignLabel("lblDiscount2", "0.00", 130, 84, 120));
            this.panelLocal.Controls.Add(this.ultraLabel47 = DesignLabel("ultraLabel47", "Net Payment:", 6, 110));
            this.panelLocal.Controls.Add(this.lblNetPay2 = DesignLabel("lblNetPay2", "0.00", 130, 110, 120));
            this.panel2.Name = "panel2";
            this.panel2.Location = new Point(6, 134);
            this.panel2.Size = new Size(348, 2);
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panelLocal.Controls.Add(this.panel2);
            this.panelLocal.Controls.Add(this.ultraLabel51 = DesignLabel("ultraLabel51", "Bank Charges:", 6, 142));
            this.panelLocal.Controls.Add(this.lblChargesBank = DesignLabel("lblChargesBank", "0.00", 130, 142, 120));
            this.panelLocal.Controls.Add(this.ultraLabel54 = DesignLabel("ultraLabel54", "Other Charges A:", 6, 168));
            this.panelLocal.Controls.Add(this.lblChargesA = DesignLabel("lblChargesA", "0.00", 130, 168, 120));
            this.panelLocal.Controls.Add(this.ultraLabel56 = DesignLabel("ultraLabel56", "Other Charges B:", 6, 194));
            this.panelLocal.Controls.Add(this.lblChargesB = DesignLabel("lblChargesB", "0.00", 130, 194, 120));
            this.panelLocal.Controls.Add(this.ultraLabel57 = DesignLabel("ultraLabel57", "Other Charges C:", 6, 220));
            this.panelLocal.Controls.Add(this.lblChargesC = DesignLabel("lblChargesC", "0.00", 130, 220, 120));
            this.panelLocal.Controls.Add(this.ultraLabel58 = DesignLabel("ultraLabel58", "Cheque Total:", 6, 246));
            this.panelLocal.Controls.Add(this.lblChqTotal2 = DesignLabel("lblChqTotal2", "0.00", 130, 246, 120));
            this.panelLocal.Controls.Add(this.ultraLabel59 = DesignLabel("ultraLabel59", "Bank Total:", 6, 272));
            this.panelLocal.Controls.Add(this.lblBankTotal2 = DesignLabel("lblBankTotal2", "0.00", 130, 272, 120));
            this.panelLocal.Controls.Add(this.ultraLabel11 = DesignLabel("ultraLabel11", "Exchange Difference:", 6, 298));
            this.panelLocal.Controls.Add(this.lblExchDiff2 = DesignLabel("lblExchDiff2", "0.00", 130, 298, 120));
            this.panelLocalback.Name = "panelLocalback";
            this.panelLocalback.Dock = DockStyle.Fill;
            this.panelLocalback.Size = new Size(360, 320);
            this.panelLocalback.Controls.Add(this.panelLocal);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Text = "Local Currency";
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Controls.Add(this.panelLocalback);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            // 
            // Details tab
            // 
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Text = "Payment Details";
            this.ultraGroupBox3.Dock = DockStyle.Fill;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel60 = DesignLabel("ultraLabel60", "Analysis:", 10, 24));
            DesignAt(this.cboAnalysis, "cboAnalysis", 130, 24, 200, this.ultraGroupBox3);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel61 = DesignLabel("ultraLabel61", "Reference:", 10, 50));
            DesignAt(this.txtRef, "txtRef", 130, 50, 200, this.ultraGroupBox3);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel62 = DesignLabel("ultraLabel62", "Description:", 10, 76));
            DesignAt(this.txtDescr, "txtDescr", 130, 76, 400, this.ultraGroupBox3);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel63 = DesignLabel("ultraLabel63", "Bank Account:", 10, 102));
            DesignAt(this.cboBankNC, "cboBankNC", 130, 102, 200, this.ultraGroupBox3);
            this.cboBankNC.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            DesignAt(this.btnSetBankCode, "btnSetBankCode", 336, 102, 120, this.ultraGroupBox3);
            this.btnSetBankCode.Text = "Set as Default";
            this.btnSetBankCode.Click += new System.EventHandler(this.btnSetBankCode_Click);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel64 = DesignLabel("ultraLabel64", "Payment Method:", 10, 128));
            DesignAt(this.cboPayMethod, "cboPayMethod", 130, 128, 200, this.ultraGroupBox3);
            this.cboPayMethod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox3);
            // 
            // Controls no code reads and whose place the first commit does not show: kept
            // together on a hidden panel.
            // 
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Visible = false;
            this.panelEx3.Controls.Add(this.ultraComboEditor1);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.panelEx3.Controls.AddRange(new Control[] {
                this.ultraLabel24 = DesignLabel("ultraLabel24", "", 0, 0), this.ultraLabel25 = DesignLabel("ultraLabel25", "", 0, 0),
                this.ultraLabel26 = DesignLabel("ultraLabel26", "", 0, 0), this.ultraLabel27 = DesignLabel("ultraLabel27", "", 0, 0),
                this.ultraLabel28 = DesignLabel("ultraLabel28", "", 0, 0), this.ultraLabel29 = DesignLabel("ultraLabel29", "", 0, 0),
                this.ultraLabel30 = DesignLabel("ultraLabel30", "", 0, 0), this.ultraLabel31 = DesignLabel("ultraLabel31", "", 0, 0),
                this.ultraLabel32 = DesignLabel("ultraLabel32", "", 0, 0), this.ultraLabel33 = DesignLabel("ultraLabel33", "", 0, 0),
                this.ultraLabel34 = DesignLabel("ultraLabel34", "", 0, 0), this.ultraLabel35 = DesignLabel("ultraLabel35", "", 0, 0),
                this.ultraLabel36 = DesignLabel("ultraLabel36", "", 0, 0), this.ultraLabel37 = DesignLabel("ultraLabel37", "", 0, 0),
                this.ultraLabel38 = DesignLabel("ultraLabel38", "", 0, 0), this.ultraLabel39 = DesignLabel("ultraLabel39", "", 0, 0),
                this.ultraLabel40 = DesignLabel("ultraLabel40", "", 0, 0) });
            DesignNumber(this.ultraNumericEditor8, "ultraNumericEditor8", 0, 0, 80, this.panelEx3);
            DesignNumber(this.ultraNumericEditor9, "ultraNumericEditor9", 0, 0, 80, this.panelEx3);
            DesignNumber(this.ultraNumericEditor10, "ultraNumericEditor10", 0, 0, 80, this.panelEx3);
            DesignNumber(this.ultraNumericEditor11, "ultraNumericEditor11", 0, 0, 80, this.panelEx3);
            DesignNumber(this.ultraNumericEditor12, "ultraNumericEditor12", 0, 0, 80, this.panelEx3);
            DesignNumber(this.ultraNumericEditor13, "ultraNumericEditor13", 0, 0, 80, this.panelEx3);
            DesignNumber(this.ultraNumericEditor14, "ultraNumericEditor14", 0, 0, 80, this.panelEx3);
            this.ultraTabPageControl2.Controls.Add(this.panelEx3);
            // 
            // ultraTabControl1
            // 
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Amounts";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Details";
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.Dock = DockStyle.Fill;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // splitContainer2: entry above, allocation grid (added at run time) below
            // 
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Size = new Size(780, 760);
            this.splitContainer2.SplitterDistance = 520;
            this.splitContainer2.Panel1.Controls.Add(this.ultraTabControl1);
            this.splitContainer2.Panel1.Controls.Add(this.xpOptions);
            this.splitContainer2.Panel1.Controls.Add(this.pnlHeader);
            this.splitContainer2.SplitterMoved += new SplitterEventHandler(this.splitContainer2_SplitterMoved);
            // 
            // Payment
            // 
            this.Controls.Add(this.splitContainer2);
            this.Name = "Payment";
            this.Size = new Size(780, 760);
            this.Load += new System.EventHandler(this.Payment_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Designer helpers
        private static UltraLabel DesignLabel(string name, string text, int x, int y, int width = 120)
        {
            UltraLabel label = new UltraLabel();
            label.Name = name;
            label.Text = text;
            label.Location = new Point(x, y + 3);
            label.Size = new Size(width, 18);
            return label;
        }

        private static void DesignAt(Control control, string name, int x, int y, int width, Control parent)
        {
            control.Name = name;
            control.Location = new Point(x, y);
            control.Size = new Size(width, 21);
            parent.Controls.Add(control);
        }

        private static void DesignNumber(UltraNumericEditor editor, string name, int x, int y, int width, Control parent)
        {
            DesignAt(editor, name, x, y, width, parent);
            editor.NumericType = NumericType.Double;
            editor.Value = 0;
        }
        #endregion
    }
}
