/*
 * Builds the panel's controls: an explorer bar docked inside a panel, with seven groups hosting
 * record finders, a date picker, period and currency combos, and layout buttons. The constructor
 * in the other half of this partial class calls InitializeComponent before it fills the currency
 * list and wires the finder and combo events. Dispose releases the component container that owns
 * the image list and timer.
 */
namespace NortaLor
{
    partial class LedgerPanel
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
            // The image list and timer were created with this container, so disposing it releases
            // them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base control always gets its cleanup.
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerPanel));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.xpPanel = new DevComponents.DotNetBar.ExplorerBar();
            this.txtCode = new Library.RecordFinder();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cboPeriod = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtInvNo = new Library.RecordFinder();
            this.txtPOPNo = new Library.RecordFinder();
            this.txtPMTNo = new Library.RecordFinder();
            this.ebgLedger = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem5 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ebgTrans = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem8 = new DevComponents.DotNetBar.ControlContainerItem();
            this.lblPeriod = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem9 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem10 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ebgUtility = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnLoad = new DevComponents.DotNetBar.ButtonItem();
            this.btnStore = new DevComponents.DotNetBar.ButtonItem();
            this.btnClear = new DevComponents.DotNetBar.ButtonItem();
            this.ebgPastInv = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem11 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ebgPastOrd = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ebgPastPayment = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem7 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ebgGUpdate = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnUpdateSortKey5 = new DevComponents.DotNetBar.ButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.controlContainerItem6 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanel)).BeginInit();
            this.xpPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOPNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPMTNo)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xpPanel
            // 
            this.xpPanel.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.xpPanel.AllowUserCustomize = false;
            this.xpPanel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.xpPanel.BackStyle.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel.BackStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.xpPanel.BackStyle.BackColorGradientAngle = 90;
            this.xpPanel.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xpPanel.Controls.Add(this.txtCode);
            this.xpPanel.Controls.Add(this.txtName);
            this.xpPanel.Controls.Add(this.cboDate);
            this.xpPanel.Controls.Add(this.cboPeriod);
            this.xpPanel.Controls.Add(this.cboCurrency);
            this.xpPanel.Controls.Add(this.txtInvNo);
            this.xpPanel.Controls.Add(this.txtPOPNo);
            this.xpPanel.Controls.Add(this.txtPMTNo);
            this.xpPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.xpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel.GroupImages = null;
            this.xpPanel.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ebgLedger,
            this.ebgTrans,
            this.ebgUtility,
            this.ebgPastInv,
            this.ebgPastOrd,
            this.ebgPastPayment,
            this.ebgGUpdate});
            this.xpPanel.Images = this.imageList1;
            this.xpPanel.Location = new System.Drawing.Point(0, 0);
            this.xpPanel.Name = "xpPanel";
            this.xpPanel.Size = new System.Drawing.Size(258, 855);
            this.xpPanel.TabIndex = 2;
            this.xpPanel.Text = "explorerBar1";
            this.xpPanel.ThemeAware = true;
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance2;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance3;
            editorButton1.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton1);
            this.txtCode.CanCreateNew = true;
            this.txtCode.Code_Field = "Code";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 200;
            this.txtCode.DropDownList = true;
            this.txtCode.FinderType = EventClasses.FinderPadType.Accounts;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(18, 55);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = new string[] {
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
            this.txtCode.Record_Filter = null;
            this.txtCode.Size = new System.Drawing.Size(222, 21);
            this.txtCode.TabIndex = 3;
            this.txtCode.Table_Name = "Dealers";
            this.txtCode.Title_Field = "Company";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtName.Location = new System.Drawing.Point(18, 104);
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtName.Size = new System.Drawing.Size(222, 39);
            this.txtName.TabIndex = 3;
            // 
            // cboDate
            // 
            this.cboDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonAnimated;
            this.cboDate.DateButtons.Add(dateButton1);
            this.cboDate.Location = new System.Drawing.Point(18, 212);
            this.cboDate.Name = "cboDate";
            this.cboDate.NonAutoSizeHeight = 21;
            this.cboDate.Size = new System.Drawing.Size(222, 21);
            this.cboDate.TabIndex = 7;
            this.cboDate.Value = new System.DateTime(2008, 2, 14, 0, 0, 0, 0);
            // 
            // cboPeriod
            // 
            this.cboPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPeriod.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboPeriod.Enabled = false;
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "Period 1";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "Period 2";
            valueListItem3.DataValue = "3";
            valueListItem3.DisplayText = "Period 3";
            valueListItem4.DataValue = "4";
            valueListItem4.DisplayText = "Period 4";
            valueListItem5.DataValue = "5";
            valueListItem5.DisplayText = "Period 5";
            valueListItem6.DataValue = "6";
            valueListItem6.DisplayText = "Period 6";
            valueListItem7.DataValue = "7";
            valueListItem7.DisplayText = "Period 7";
            valueListItem8.DataValue = "8";
            valueListItem8.DisplayText = "Period 8";
            valueListItem9.DataValue = "9";
            valueListItem9.DisplayText = "Period 9";
            valueListItem10.DataValue = "10";
            valueListItem10.DisplayText = "Period 10";
            valueListItem11.DataValue = "11";
            valueListItem11.DisplayText = "Period 11";
            valueListItem12.DataValue = "12";
            valueListItem12.DisplayText = "Period 12";
            this.cboPeriod.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.cboPeriod.Location = new System.Drawing.Point(18, 261);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.Size = new System.Drawing.Size(222, 21);
            this.cboPeriod.TabIndex = 28;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCurrency.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCurrency.Location = new System.Drawing.Point(18, 310);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(222, 21);
            this.cboCurrency.TabIndex = 29;
            // 
            // txtInvNo
            // 
            this.txtInvNo.AllowAutoHide = true;
            this.txtInvNo.AllowAutoSearch = true;
            this.txtInvNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.txtInvNo.Appearance = appearance4;
            this.txtInvNo.AutoSearchFields = new string[] {
        null,
        "Doc_Ref"};
            this.txtInvNo.AutoSize = false;
            this.txtInvNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtInvNo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton2.Appearance = appearance5;
            editorButton2.Width = 22;
            this.txtInvNo.ButtonsRight.Add(editorButton2);
            this.txtInvNo.CanCreateNew = false;
            this.txtInvNo.Code_Field = "Doc_Ref";
            this.txtInvNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtInvNo.DropDownHeight = 200;
            this.txtInvNo.DropDownList = true;
            this.txtInvNo.FinderType = EventClasses.FinderPadType.Accounts;
            this.txtInvNo.IsModified = false;
            this.txtInvNo.Location = new System.Drawing.Point(18, 507);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Other_Fields = new string[] {
        "Doc_Description",
        "Date"};
            this.txtInvNo.Record_Filter = null;
            this.txtInvNo.Size = new System.Drawing.Size(222, 20);
            this.txtInvNo.TabIndex = 4;
            this.txtInvNo.Table_Name = "";
            this.txtInvNo.Title_Field = "Account";
            // 
            // txtPOPNo
            // 
            this.txtPOPNo.AllowAutoHide = true;
            this.txtPOPNo.AllowAutoSearch = true;
            this.txtPOPNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.txtPOPNo.Appearance = appearance6;
            this.txtPOPNo.AutoSearchFields = new string[] {
        null,
        "Ord_Ref"};
            this.txtPOPNo.AutoSize = false;
            this.txtPOPNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtPOPNo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton3.Appearance = appearance7;
            editorButton3.Width = 22;
            this.txtPOPNo.ButtonsRight.Add(editorButton3);
            this.txtPOPNo.CanCreateNew = false;
            this.txtPOPNo.Code_Field = "Ord_Ref";
            this.txtPOPNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtPOPNo.DropDownHeight = 200;
            this.txtPOPNo.DropDownList = true;
            this.txtPOPNo.FinderType = EventClasses.FinderPadType.Accounts;
            this.txtPOPNo.IsModified = false;
            this.txtPOPNo.Location = new System.Drawing.Point(18, 596);
            this.txtPOPNo.Name = "txtPOPNo";
            this.txtPOPNo.Other_Fields = new string[] {
        "Quantity",
        "Invoiced_Qty",
        "VendorCode",
        "BKTitle",
        "ISBN",
        "CostCode"};
            this.txtPOPNo.Record_Filter = "CompanyRecNo = {0} and INV_Recvd = 0";
            this.txtPOPNo.Size = new System.Drawing.Size(222, 20);
            this.txtPOPNo.TabIndex = 2;
            this.txtPOPNo.Table_Name = "Purch_Ord_Detail";
            this.txtPOPNo.Title_Field = "StockCode";
            // 
            // txtPMTNo
            // 
            this.txtPMTNo.AllowAutoHide = true;
            this.txtPMTNo.AllowAutoSearch = true;
            this.txtPMTNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.txtPMTNo.Appearance = appearance8;
            this.txtPMTNo.AutoSearchFields = new string[] {
        null,
        "Doc_Ref"};
            this.txtPMTNo.AutoSize = false;
            this.txtPMTNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtPMTNo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton4.Appearance = appearance9;
            editorButton4.Width = 22;
            this.txtPMTNo.ButtonsRight.Add(editorButton4);
            this.txtPMTNo.CanCreateNew = false;
            this.txtPMTNo.Code_Field = "Doc_Ref";
            this.txtPMTNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtPMTNo.DropDownHeight = 200;
            this.txtPMTNo.DropDownList = true;
            this.txtPMTNo.FinderType = EventClasses.FinderPadType.Accounts;
            this.txtPMTNo.IsModified = false;
            this.txtPMTNo.Location = new System.Drawing.Point(18, 685);
            this.txtPMTNo.Name = "txtPMTNo";
            this.txtPMTNo.Other_Fields = new string[] {
        "Doc_Description",
        "Date",
        "UnAllocated",
        "UnAllocated_FX"};
            this.txtPMTNo.Record_Filter = null;
            this.txtPMTNo.Size = new System.Drawing.Size(222, 20);
            this.txtPMTNo.TabIndex = 3;
            this.txtPMTNo.Table_Name = "";
            this.txtPMTNo.Title_Field = "Account";
            // 
            // ebgLedger
            // 
            this.ebgLedger.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ebgLedger.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderBottomWidth = 1;
            this.ebgLedger.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderLeftWidth = 1;
            this.ebgLedger.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderRightWidth = 1;
            this.ebgLedger.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderTopWidth = 1;
            this.ebgLedger.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgLedger.CanCustomize = false;
            this.ebgLedger.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgLedger.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ebgLedger.ExpandButtonVisible = false;
            this.ebgLedger.Expanded = true;
            this.ebgLedger.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.ebgLedger.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgLedger.HeaderExpands = false;
            this.ebgLedger.Name = "ebgLedger";
            this.ebgLedger.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem1,
            this.labelItem4,
            this.controlContainerItem5});
            this.ebgLedger.Text = "Ledger";
            this.ebgLedger.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.ebgLedger.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgLedger.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgLedger.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebgLedger.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgLedger.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "<br/>&nbsp;&nbsp;&nbsp;Account Code:";
            this.labelItem1.ThemeAware = true;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.txtCode;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.ThemeAware = true;
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "<br/>&nbsp;&nbsp;&nbsp;Account Name:";
            this.labelItem4.ThemeAware = true;
            // 
            // controlContainerItem5
            // 
            this.controlContainerItem5.AllowItemResize = false;
            this.controlContainerItem5.Control = this.txtName;
            this.controlContainerItem5.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem5.Name = "controlContainerItem5";
            this.controlContainerItem5.ThemeAware = true;
            // 
            // ebgTrans
            // 
            this.ebgTrans.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ebgTrans.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgTrans.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgTrans.BackStyle.BorderBottomWidth = 1;
            this.ebgTrans.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgTrans.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgTrans.BackStyle.BorderLeftWidth = 1;
            this.ebgTrans.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgTrans.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgTrans.BackStyle.BorderRightWidth = 1;
            this.ebgTrans.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgTrans.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgTrans.BackStyle.BorderTopWidth = 1;
            this.ebgTrans.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgTrans.CanCustomize = false;
            this.ebgTrans.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgTrans.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.ebgTrans.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ebgTrans.Expanded = true;
            this.ebgTrans.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.ebgTrans.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.ebgTrans.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgTrans.Name = "ebgTrans";
            this.ebgTrans.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblDate,
            this.controlContainerItem8,
            this.lblPeriod,
            this.controlContainerItem9,
            this.labelItem8,
            this.controlContainerItem10});
            this.ebgTrans.Text = "Transaction";
            this.ebgTrans.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgTrans.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.ebgTrans.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgTrans.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgTrans.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgTrans.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebgTrans.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgTrans.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = " <br/>&nbsp;&nbsp;&nbsp;Date:";
            this.lblDate.ThemeAware = true;
            // 
            // controlContainerItem8
            // 
            this.controlContainerItem8.AllowItemResize = false;
            this.controlContainerItem8.Control = this.cboDate;
            this.controlContainerItem8.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem8.Name = "controlContainerItem8";
            this.controlContainerItem8.ThemeAware = true;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = " <br/>&nbsp;&nbsp;&nbsp;Financial Period:";
            this.lblPeriod.ThemeAware = true;
            // 
            // controlContainerItem9
            // 
            this.controlContainerItem9.AllowItemResize = false;
            this.controlContainerItem9.Control = this.cboPeriod;
            this.controlContainerItem9.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem9.Name = "controlContainerItem9";
            this.controlContainerItem9.ThemeAware = true;
            // 
            // labelItem8
            // 
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = " <br/>&nbsp;&nbsp;&nbsp;Transaction Currency:";
            this.labelItem8.ThemeAware = true;
            // 
            // controlContainerItem10
            // 
            this.controlContainerItem10.AllowItemResize = false;
            this.controlContainerItem10.Control = this.cboCurrency;
            this.controlContainerItem10.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem10.Name = "controlContainerItem10";
            this.controlContainerItem10.ThemeAware = true;
            // 
            // ebgUtility
            // 
            this.ebgUtility.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ebgUtility.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgUtility.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgUtility.BackStyle.BorderBottomWidth = 1;
            this.ebgUtility.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgUtility.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgUtility.BackStyle.BorderLeftWidth = 1;
            this.ebgUtility.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgUtility.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgUtility.BackStyle.BorderRightWidth = 1;
            this.ebgUtility.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgUtility.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgUtility.BackStyle.BorderTopWidth = 1;
            this.ebgUtility.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgUtility.CanCustomize = false;
            this.ebgUtility.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgUtility.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.ebgUtility.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ebgUtility.Expanded = true;
            this.ebgUtility.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.ebgUtility.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.ebgUtility.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgUtility.Name = "ebgUtility";
            this.ebgUtility.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLoad,
            this.btnStore,
            this.btnClear});
            this.ebgUtility.Text = "Utilities";
            this.ebgUtility.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgUtility.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.ebgUtility.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgUtility.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgUtility.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgUtility.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebgUtility.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgUtility.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnLoad.HotFontUnderline = true;
            this.btnLoad.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnLoad.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnLoad.ImageIndex = 0;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnLoad.Text = "Load Layout";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnStore
            // 
            this.btnStore.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStore.HotFontUnderline = true;
            this.btnStore.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnStore.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnStore.ImageIndex = 2;
            this.btnStore.Name = "btnStore";
            this.btnStore.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnStore.Text = "Store Layout";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClear.HotFontUnderline = true;
            this.btnClear.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnClear.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnClear.ImageIndex = 1;
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ebgPastInv
            // 
            this.ebgPastInv.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ebgPastInv.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastInv.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgPastInv.BackStyle.BorderBottomWidth = 1;
            this.ebgPastInv.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastInv.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgPastInv.BackStyle.BorderLeftWidth = 1;
            this.ebgPastInv.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastInv.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgPastInv.BackStyle.BorderRightWidth = 1;
            this.ebgPastInv.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastInv.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgPastInv.BackStyle.BorderTopWidth = 1;
            this.ebgPastInv.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgPastInv.CanCustomize = false;
            this.ebgPastInv.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgPastInv.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.ebgPastInv.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ebgPastInv.Expanded = true;
            this.ebgPastInv.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.ebgPastInv.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.ebgPastInv.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgPastInv.Name = "ebgPastInv";
            this.ebgPastInv.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.controlContainerItem11});
            this.ebgPastInv.Text = "Search Past Invoice";
            this.ebgPastInv.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgPastInv.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.ebgPastInv.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgPastInv.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgPastInv.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgPastInv.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebgPastInv.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgPastInv.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "<br/>&nbsp;&nbsp;&nbsp;Find Invoice Number:";
            this.labelItem2.ThemeAware = true;
            // 
            // controlContainerItem11
            // 
            this.controlContainerItem11.AllowItemResize = false;
            this.controlContainerItem11.Control = this.txtInvNo;
            this.controlContainerItem11.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem11.Name = "controlContainerItem11";
            this.controlContainerItem11.ThemeAware = true;
            // 
            // ebgPastOrd
            // 
            this.ebgPastOrd.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ebgPastOrd.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastOrd.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgPastOrd.BackStyle.BorderBottomWidth = 1;
            this.ebgPastOrd.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastOrd.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgPastOrd.BackStyle.BorderLeftWidth = 1;
            this.ebgPastOrd.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastOrd.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgPastOrd.BackStyle.BorderRightWidth = 1;
            this.ebgPastOrd.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastOrd.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgPastOrd.BackStyle.BorderTopWidth = 1;
            this.ebgPastOrd.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgPastOrd.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgPastOrd.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.ebgPastOrd.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ebgPastOrd.Expanded = true;
            this.ebgPastOrd.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.ebgPastOrd.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.ebgPastOrd.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgPastOrd.Name = "ebgPastOrd";
            this.ebgPastOrd.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.controlContainerItem3});
            this.ebgPastOrd.Text = "Search Purchase Order";
            this.ebgPastOrd.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgPastOrd.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.ebgPastOrd.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgPastOrd.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgPastOrd.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgPastOrd.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebgPastOrd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgPastOrd.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "<br/>&nbsp;&nbsp;&nbsp;Find Order Reference:";
            this.labelItem3.ThemeAware = true;
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.txtPOPNo;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            this.controlContainerItem3.ThemeAware = true;
            // 
            // ebgPastPayment
            // 
            this.ebgPastPayment.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ebgPastPayment.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastPayment.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgPastPayment.BackStyle.BorderBottomWidth = 1;
            this.ebgPastPayment.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastPayment.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgPastPayment.BackStyle.BorderLeftWidth = 1;
            this.ebgPastPayment.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastPayment.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgPastPayment.BackStyle.BorderRightWidth = 1;
            this.ebgPastPayment.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgPastPayment.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgPastPayment.BackStyle.BorderTopWidth = 1;
            this.ebgPastPayment.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgPastPayment.CanCustomize = false;
            this.ebgPastPayment.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgPastPayment.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.ebgPastPayment.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ebgPastPayment.Expanded = true;
            this.ebgPastPayment.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.ebgPastPayment.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.ebgPastPayment.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgPastPayment.Name = "ebgPastPayment";
            this.ebgPastPayment.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem5,
            this.controlContainerItem7});
            this.ebgPastPayment.Text = "Search Past Payments";
            this.ebgPastPayment.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgPastPayment.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.ebgPastPayment.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgPastPayment.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgPastPayment.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgPastPayment.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebgPastPayment.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgPastPayment.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // labelItem5
            // 
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = "<br/>&nbsp;&nbsp;&nbsp;Find Payment Reference:";
            this.labelItem5.ThemeAware = true;
            // 
            // controlContainerItem7
            // 
            this.controlContainerItem7.AllowItemResize = false;
            this.controlContainerItem7.Control = this.txtPMTNo;
            this.controlContainerItem7.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem7.Name = "controlContainerItem7";
            this.controlContainerItem7.ThemeAware = true;
            // 
            // ebgGUpdate
            // 
            this.ebgGUpdate.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ebgGUpdate.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgGUpdate.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgGUpdate.BackStyle.BorderBottomWidth = 1;
            this.ebgGUpdate.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgGUpdate.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgGUpdate.BackStyle.BorderLeftWidth = 1;
            this.ebgGUpdate.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgGUpdate.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgGUpdate.BackStyle.BorderRightWidth = 1;
            this.ebgGUpdate.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgGUpdate.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgGUpdate.BackStyle.BorderTopWidth = 1;
            this.ebgGUpdate.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgGUpdate.CanCustomize = false;
            this.ebgGUpdate.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgGUpdate.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.ebgGUpdate.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ebgGUpdate.Expanded = true;
            this.ebgGUpdate.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.ebgGUpdate.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.ebgGUpdate.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgGUpdate.Name = "ebgGUpdate";
            this.ebgGUpdate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnUpdateSortKey5});
            this.ebgGUpdate.Text = "Global Update";
            this.ebgGUpdate.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.ebgGUpdate.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ebgGUpdate.TitleHotStyle.CornerDiameter = 3;
            this.ebgGUpdate.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgGUpdate.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgGUpdate.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgGUpdate.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.ebgGUpdate.TitleStyle.BackColor = System.Drawing.Color.White;
            this.ebgGUpdate.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ebgGUpdate.TitleStyle.CornerDiameter = 3;
            this.ebgGUpdate.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgGUpdate.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgGUpdate.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgGUpdate.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ebgGUpdate.Visible = false;
            // 
            // btnUpdateSortKey5
            // 
            this.btnUpdateSortKey5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUpdateSortKey5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateSortKey5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUpdateSortKey5.HotFontUnderline = true;
            this.btnUpdateSortKey5.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnUpdateSortKey5.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnUpdateSortKey5.ImageIndex = 3;
            this.btnUpdateSortKey5.Name = "btnUpdateSortKey5";
            this.btnUpdateSortKey5.Text = "Update \'SortKey 5\' Accounts";
            this.btnUpdateSortKey5.Click += new System.EventHandler(this.btnUpdateSortKey5_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "document_reload_16.png");
            this.imageList1.Images.SetKeyName(1, "document_remove_16.png");
            this.imageList1.Images.SetKeyName(2, "document_save_16.png");
            this.imageList1.Images.SetKeyName(3, "applications.png");
            // 
            // controlContainerItem6
            // 
            this.controlContainerItem6.AllowItemResize = false;
            this.controlContainerItem6.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem6.Name = "controlContainerItem6";
            this.controlContainerItem6.ThemeAware = true;
            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            this.controlContainerItem4.ThemeAware = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.xpPanel);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(258, 855);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // LedgerPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "LedgerPanel";
            this.Size = new System.Drawing.Size(258, 855);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanel)).EndInit();
            this.xpPanel.ResumeLayout(false);
            this.xpPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOPNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPMTNo)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.ExplorerBar xpPanel;
        /// <summary>
        /// Its designer Record_Filter keeps a {0} placeholder that the constructor replaces with
        /// the company code.
        /// </summary>
        private Library.RecordFinder txtPOPNo;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgLedger;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgUtility;
        private DevComponents.DotNetBar.ButtonItem btnLoad;
        private DevComponents.DotNetBar.ButtonItem btnStore;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgPastInv;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgPastOrd;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem5;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgPastPayment;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem6;
        private Library.RecordFinder txtPMTNo;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem7;
        /// <summary>
        /// The date picker's designer value is overwritten by the ledger's transaction date in both
        /// the constructor and the Load handler.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cboDate;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem8;
        /// <summary>
        /// Account finder over the Dealers table; its Record_Filter starts null and is set only
        /// when ForSales is assigned.
        /// </summary>
        private Library.RecordFinder txtCode;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.LabelItem lblDate;
        private DevComponents.DotNetBar.LabelItem lblPeriod;
        /// <summary>
        /// Holds period items with data values "1" to "12"; code selects by SelectedIndex = Period
        /// - 1, so period 12 maps to index 11.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPeriod;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem9;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCurrency;
        /// <summary>
        /// TransactionCurrencyVisible toggles this item and labelItem8 together.
        /// </summary>
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem10;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgTrans;
        private Library.RecordFinder txtInvNo;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem11;
        private DevComponents.DotNetBar.ButtonItem btnClear;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Enabled with a 1000 ms interval; its first tick focuses txtCode and then disables the
        /// timer, so it fires once.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// Hidden by the designer; GlobalUpdateVisible shows it.
        /// </summary>
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgGUpdate;
        private DevComponents.DotNetBar.ButtonItem btnUpdateSortKey5;

    }
}
