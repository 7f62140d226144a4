namespace NortaLor
{
    partial class JournalPanel
    {
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JournalPanel));
            this.xpPanel = new DevComponents.DotNetBar.ExplorerBar();
            this.txtDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cboPeriod = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtJournNo = new Library.RecordFinder();
            this.ebgLedger = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txtJN_No = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem5 = new DevComponents.DotNetBar.ControlContainerItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ebgTrans = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.lblPeriod = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem9 = new DevComponents.DotNetBar.ControlContainerItem();
            this.lblCurrency = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem10 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ebgUtility = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnLoad = new DevComponents.DotNetBar.ButtonItem();
            this.btnStore = new DevComponents.DotNetBar.ButtonItem();
            this.btnClear = new DevComponents.DotNetBar.ButtonItem();
            this.ebgRevJN = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanel)).BeginInit();
            this.xpPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournNo)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xpPanel
            // 
            this.xpPanel.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.xpPanel.AllowUserCustomize = false;
            this.xpPanel.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel.BackStyle.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel.BackStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.xpPanel.BackStyle.BackColorGradientAngle = 90;
            this.xpPanel.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xpPanel.Controls.Add(this.txtDescr);
            this.xpPanel.Controls.Add(this.cboDate);
            this.xpPanel.Controls.Add(this.cboPeriod);
            this.xpPanel.Controls.Add(this.cboCurrency);
            this.xpPanel.Controls.Add(this.txtJournNo);
            this.xpPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.xpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel.GroupImages = null;
            this.xpPanel.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ebgLedger,
            this.ebgTrans,
            this.ebgUtility,
            this.ebgRevJN});
            this.xpPanel.Images = null;
            this.xpPanel.Location = new System.Drawing.Point(0, 0);
            this.xpPanel.Name = "xpPanel";
            this.xpPanel.Size = new System.Drawing.Size(229, 630);
            this.xpPanel.TabIndex = 4;
            this.xpPanel.Text = "explorerBar1";
            this.xpPanel.ThemeAware = true;
            // 
            // txtDescr
            // 
            this.txtDescr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescr.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtDescr.Location = new System.Drawing.Point(18, 102);
            this.txtDescr.Multiline = true;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescr.Size = new System.Drawing.Size(193, 39);
            this.txtDescr.TabIndex = 3;
            // 
            // cboDate
            // 
            this.cboDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cboDate.DateButtons.Add(dateButton1);
            this.cboDate.Location = new System.Drawing.Point(18, 169);
            this.cboDate.Name = "cboDate";
            this.cboDate.NonAutoSizeHeight = 21;
            this.cboDate.Size = new System.Drawing.Size(193, 21);
            this.cboDate.TabIndex = 8;
            this.cboDate.Value = new System.DateTime(2008, 2, 14, 0, 0, 0, 0);
            // 
            // cboPeriod
            // 
            this.cboPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPeriod.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboPeriod.Location = new System.Drawing.Point(18, 259);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.Size = new System.Drawing.Size(193, 21);
            this.cboPeriod.TabIndex = 28;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCurrency.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCurrency.Location = new System.Drawing.Point(18, 308);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(193, 21);
            this.cboCurrency.TabIndex = 29;
            // 
            // txtJournNo
            // 
            this.txtJournNo.AllowAutoHide = true;
            this.txtJournNo.AllowAutoSearch = true;
            this.txtJournNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.txtJournNo.Appearance = appearance1;
            this.txtJournNo.AutoSearchFields = new string[] {
            null,
            "Journ_No"};
            this.txtJournNo.AutoSize = false;
            this.txtJournNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtJournNo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance2;
            editorButton1.Width = 22;
            this.txtJournNo.ButtonsRight.Add(editorButton1);
            this.txtJournNo.CanCreateNew = false;
            this.txtJournNo.Code_Field = "Journ_No";
            this.txtJournNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtJournNo.DropDownHeight = 200;
            this.txtJournNo.DropDownList = false;
            this.txtJournNo.FinderType = EventClasses.FinderPadType.Default;
            this.txtJournNo.IsModified = false;
            this.txtJournNo.Location = new System.Drawing.Point(18, 505);
            this.txtJournNo.Name = "txtJournNo";
            this.txtJournNo.Other_Fields = new string[] {
            "Date",
            "FX_Code"};
            this.txtJournNo.Record_Filter = "CompanyRecNo = {0}";
            this.txtJournNo.Size = new System.Drawing.Size(193, 20);
            this.txtJournNo.TabIndex = 2;
            this.txtJournNo.Table_Name = "Nom_Trans";
            this.txtJournNo.Title_Field = "Description";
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
            this.txtJN_No,
            this.labelItem4,
            this.controlContainerItem5,
            this.lblDate,
            this.controlContainerItem1});
            this.ebgLedger.Text = "Journal";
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
            this.labelItem1.Text = "<br/>&nbsp;&nbsp;&nbsp;Journal Number:";
            this.labelItem1.ThemeAware = true;
            // 
            // txtJN_No
            // 
            this.txtJN_No.Enabled = false;
            this.txtJN_No.Name = "txtJN_No";
            this.txtJN_No.Stretch = true;
            this.txtJN_No.Text = "0";
            this.txtJN_No.ThemeAware = true;
            this.txtJN_No.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "<br/>&nbsp;&nbsp;&nbsp;Journal Description:";
            this.labelItem4.ThemeAware = true;
            // 
            // controlContainerItem5
            // 
            this.controlContainerItem5.AllowItemResize = false;
            this.controlContainerItem5.Control = this.txtDescr;
            this.controlContainerItem5.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem5.Name = "controlContainerItem5";
            this.controlContainerItem5.ThemeAware = true;
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = " <br/>&nbsp;&nbsp;&nbsp;Journal Date:";
            this.lblDate.ThemeAware = true;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.cboDate;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.ThemeAware = true;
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
            this.lblPeriod,
            this.controlContainerItem9,
            this.lblCurrency,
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
            // lblCurrency
            // 
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Text = " <br/>&nbsp;&nbsp;&nbsp;Transaction Currency:";
            this.lblCurrency.ThemeAware = true;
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
            this.btnClear.Text = "Clear Transactions";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ebgRevJN
            // 
            this.ebgRevJN.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ebgRevJN.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgRevJN.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgRevJN.BackStyle.BorderBottomWidth = 1;
            this.ebgRevJN.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgRevJN.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgRevJN.BackStyle.BorderLeftWidth = 1;
            this.ebgRevJN.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgRevJN.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgRevJN.BackStyle.BorderRightWidth = 1;
            this.ebgRevJN.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgRevJN.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgRevJN.BackStyle.BorderTopWidth = 1;
            this.ebgRevJN.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgRevJN.CanCustomize = false;
            this.ebgRevJN.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgRevJN.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.ebgRevJN.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ebgRevJN.Expanded = true;
            this.ebgRevJN.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.ebgRevJN.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.ebgRevJN.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgRevJN.Name = "ebgRevJN";
            this.ebgRevJN.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.controlContainerItem3});
            this.ebgRevJN.Text = "Reverse Journals";
            this.ebgRevJN.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgRevJN.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.ebgRevJN.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgRevJN.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgRevJN.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgRevJN.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebgRevJN.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgRevJN.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "<br/>&nbsp;&nbsp;&nbsp;Find Journal Number:";
            this.labelItem3.ThemeAware = true;
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.txtJournNo;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            this.controlContainerItem3.ThemeAware = true;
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
            this.panelEx1.Size = new System.Drawing.Size(229, 630);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // JournalPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "JournalPanel";
            this.Size = new System.Drawing.Size(229, 630);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanel)).EndInit();
            this.xpPanel.ResumeLayout(false);
            this.xpPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournNo)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.ExplorerBar xpPanel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescr;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPeriod;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCurrency;
        private Library.RecordFinder txtJournNo;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgLedger;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txtJN_No;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem5;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgTrans;
        private DevComponents.DotNetBar.LabelItem lblDate;
        private DevComponents.DotNetBar.LabelItem lblPeriod;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem9;
        private DevComponents.DotNetBar.LabelItem lblCurrency;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem10;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgUtility;
        private DevComponents.DotNetBar.ButtonItem btnLoad;
        private DevComponents.DotNetBar.ButtonItem btnStore;
        private DevComponents.DotNetBar.ButtonItem btnClear;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgRevJN;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cboDate;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
    }
}
