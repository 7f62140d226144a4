using System;

namespace NortaLor
{
    partial class Nominals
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nominals));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkMemo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlBank = new DevComponents.DotNetBar.PanelEx();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.entryPack19 = new Library.EntryPack();
            this.entryPack18 = new Library.EntryPack();
            this.entryPack17 = new Library.EntryPack();
            this.entryPack16 = new Library.EntryPack();
            this.entryPack15 = new Library.EntryPack();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboCountry = new Library.EntryPack();
            this.entryPack13 = new Library.EntryPack();
            this.entryPack12 = new Library.EntryPack();
            this.entryPack11 = new Library.EntryPack();
            this.entryPack10 = new Library.EntryPack();
            this.entryPack9 = new Library.EntryPack();
            this.entryPack8 = new Library.EntryPack();
            this.entryPack7 = new Library.EntryPack();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.nominalBudget1 = new NortaLor.NominalBudget();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridReport1 = new Library.GridReport();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.graphs1 = new NortaLor.Graphs();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnlNominal = new DevComponents.DotNetBar.PanelEx();
            this.cboCost = new Library.EntryPack();
            this.cboDept = new Library.EntryPack();
            this.cboAnalysis = new Library.EntryPack();
            this.cboClass = new Library.EntryPack();
            this.chkSuspend = new Library.EntryPack();
            this.txtTitle = new Library.EntryPack();
            this.tabSections = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.uneAdjust = new Library.EntryPack();
            this.cboCurrency = new Library.EntryPack();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.explorerBar1 = new DevComponents.DotNetBar.ExplorerBar();
            this.txtCode = new Library.RecordFinder();
            this.explorerBarGroupItem1 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.lblCode = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnNLA1 = new DevComponents.DotNetBar.ButtonItem();
            this.explorerBarGroupItem2 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnNLA2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnNLA3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnNLA4 = new DevComponents.DotNetBar.ButtonItem();
            this.bgSummary = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnNLA5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnNLA6 = new DevComponents.DotNetBar.ButtonItem();
            this.ultraDesktopAlert1 = new Infragistics.Win.Misc.UltraDesktopAlert(this.components);
            this.tsNotes = new Library.TextScroller();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.pnlNominal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSections)).BeginInit();
            this.tabSections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).BeginInit();
            this.explorerBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDesktopAlert1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox9);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(661, 385);
            // 
            // ultraGroupBox9
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox9.Appearance = appearance2;
            this.ultraGroupBox9.Controls.Add(this.chkMemo);
            this.ultraGroupBox9.Controls.Add(this.txtMemo);
            this.ultraGroupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox9.Location = new System.Drawing.Point(0, 61);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(661, 324);
            this.ultraGroupBox9.TabIndex = 14;
            this.ultraGroupBox9.Text = "Account Memo";
            // 
            // chkMemo
            // 
            this.chkMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMemo.BackColor = System.Drawing.Color.Transparent;
            this.chkMemo.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkMemo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007CheckBox;
            this.chkMemo.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.chkMemo.Location = new System.Drawing.Point(3, 300);
            this.chkMemo.Name = "chkMemo";
            this.chkMemo.Size = new System.Drawing.Size(655, 23);
            this.chkMemo.TabIndex = 61;
            this.chkMemo.Text = "Always show the Memo on account access.";
            // 
            // txtMemo
            // 
            this.txtMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtMemo.Location = new System.Drawing.Point(3, 16);
            this.txtMemo.MaxLength = 510;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMemo.Size = new System.Drawing.Size(655, 284);
            this.txtMemo.TabIndex = 60;
            // 
            // ultraGroupBox4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.Appearance = appearance3;
            this.ultraGroupBox4.Controls.Add(this.chkNotes);
            this.ultraGroupBox4.Controls.Add(this.txtNotes);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(661, 61);
            this.ultraGroupBox4.TabIndex = 13;
            this.ultraGroupBox4.Text = "Account Notes";
            // 
            // chkNotes
            // 
            this.chkNotes.BackColor = System.Drawing.Color.Transparent;
            this.chkNotes.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkNotes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007CheckBox;
            this.chkNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNotes.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.chkNotes.Location = new System.Drawing.Point(3, 37);
            this.chkNotes.Name = "chkNotes";
            this.chkNotes.Size = new System.Drawing.Size(655, 21);
            this.chkNotes.TabIndex = 61;
            this.chkNotes.Text = "Always show the Note on account access.";
            // 
            // txtNotes
            // 
            this.txtNotes.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtNotes.Location = new System.Drawing.Point(3, 16);
            this.txtNotes.MaxLength = 200;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(655, 21);
            this.txtNotes.TabIndex = 60;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlBank);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(661, 385);
            // 
            // pnlBank
            // 
            this.pnlBank.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBank.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlBank.Controls.Add(this.ultraGroupBox2);
            this.pnlBank.Controls.Add(this.ultraGroupBox1);
            this.pnlBank.Controls.Add(this.entryPack7);
            this.pnlBank.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBank.Location = new System.Drawing.Point(0, 0);
            this.pnlBank.Name = "pnlBank";
            this.pnlBank.Size = new System.Drawing.Size(661, 385);
            // 
            // 
            // 
            this.pnlBank.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBank.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBank.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlBank.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBank.Style.GradientAngle = 90;
            this.pnlBank.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.entryPack19);
            this.ultraGroupBox2.Controls.Add(this.entryPack18);
            this.ultraGroupBox2.Controls.Add(this.entryPack17);
            this.ultraGroupBox2.Controls.Add(this.entryPack16);
            this.ultraGroupBox2.Controls.Add(this.entryPack15);
            this.ultraGroupBox2.Location = new System.Drawing.Point(408, 166);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(250, 215);
            this.ultraGroupBox2.TabIndex = 5;
            this.ultraGroupBox2.Text = "Account details";
            // 
            // entryPack19
            // 
            this.entryPack19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack19.AutoSizeBox = true;
            this.entryPack19.AutoSort = true;
            this.entryPack19.BackColor = System.Drawing.Color.Transparent;
            this.entryPack19.Canceled = false;
            this.entryPack19.CheckList = false;
            this.entryPack19.Customizable = false;
            this.entryPack19.DataFieldName = "PrevStmtRef";
            this.entryPack19.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack19.DataTableName = "Bank_NLA";
            this.entryPack19.DecimalPlaces = 2;
            this.entryPack19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack19.DropDownWidth = 0;
            this.entryPack19.EditorLeftMargin = 91;
            this.entryPack19.EditorTopMargin = 15;
            this.entryPack19.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack19.FileFilter = "All File (*.*)|*.*";
            this.entryPack19.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack19.FinderCriteriaFieldNames = null;
            this.entryPack19.FinderType = EventClasses.FinderPadType.None;
            this.entryPack19.InitialFolder = "C:\\";
            this.entryPack19.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack19.Items = new EventClasses.Tupple[0];
            this.entryPack19.Key = null;
            this.entryPack19.LabelText = "Last Statement Reference:";
            this.entryPack19.LabelVisible = true;
            this.entryPack19.ListColumnSortable = false;
            this.entryPack19.ListColumnTitle = "";
            this.entryPack19.ListColumnWidth = 0;
            this.entryPack19.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack19.ListItemImage")));
            this.entryPack19.ListMultiSelection = true;
            this.entryPack19.ListOnlyView = false;
            this.entryPack19.Location = new System.Drawing.Point(6, 173);
            this.entryPack19.LookupAutoSearchFields = new string[0];
            this.entryPack19.LookupCanCreate = false;
            this.entryPack19.LookupField1 = "";
            this.entryPack19.LookupField2 = "";
            this.entryPack19.LookupFilter = "";
            this.entryPack19.LookupOtherFields = null;
            this.entryPack19.LookupTable = "";
            this.entryPack19.MaximumLength = 50;
            this.entryPack19.MultiLineText = false;
            this.entryPack19.Name = "entryPack19";
            this.entryPack19.NumericMask = "";
            this.entryPack19.NumericMaximum = ((long)(2147483647));
            this.entryPack19.NumericMinimum = ((long)(-2147483647));
            this.entryPack19.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack19.Orientation = Library.Orientation.Vertical;
            this.entryPack19.ReadOnly = false;
            this.entryPack19.RestrictedChars = "";
            this.entryPack19.SelectedIndex = -1;
            this.entryPack19.Size = new System.Drawing.Size(238, 40);
            this.entryPack19.TabIndex = 5;
            this.entryPack19.TooltipText = "";
            this.entryPack19.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack19.Value = "";
            this.entryPack19.Visible_FileBox_AddButton = false;
            // 
            // entryPack18
            // 
            this.entryPack18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack18.AutoSizeBox = true;
            this.entryPack18.AutoSort = true;
            this.entryPack18.BackColor = System.Drawing.Color.Transparent;
            this.entryPack18.Canceled = false;
            this.entryPack18.CheckList = false;
            this.entryPack18.Customizable = false;
            this.entryPack18.DataFieldName = "PrevStmtBal";
            this.entryPack18.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC;
            this.entryPack18.DataTableName = "Bank_NLA";
            this.entryPack18.DecimalPlaces = 2;
            this.entryPack18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack18.DropDownWidth = 0;
            this.entryPack18.EditorLeftMargin = 91;
            this.entryPack18.EditorTopMargin = 15;
            this.entryPack18.FieldType = InputPrompt.EntryType.CURRENCY_BOX;
            this.entryPack18.FileFilter = "All File (*.*)|*.*";
            this.entryPack18.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack18.FinderCriteriaFieldNames = null;
            this.entryPack18.FinderType = EventClasses.FinderPadType.None;
            this.entryPack18.InitialFolder = "C:\\";
            this.entryPack18.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack18.Items = new EventClasses.Tupple[0];
            this.entryPack18.Key = null;
            this.entryPack18.LabelText = "Last Statement Balance:";
            this.entryPack18.LabelVisible = true;
            this.entryPack18.ListColumnSortable = false;
            this.entryPack18.ListColumnTitle = "";
            this.entryPack18.ListColumnWidth = 0;
            this.entryPack18.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack18.ListItemImage")));
            this.entryPack18.ListMultiSelection = true;
            this.entryPack18.ListOnlyView = false;
            this.entryPack18.Location = new System.Drawing.Point(6, 135);
            this.entryPack18.LookupAutoSearchFields = new string[0];
            this.entryPack18.LookupCanCreate = false;
            this.entryPack18.LookupField1 = "";
            this.entryPack18.LookupField2 = "";
            this.entryPack18.LookupFilter = "";
            this.entryPack18.LookupOtherFields = null;
            this.entryPack18.LookupTable = "";
            this.entryPack18.MaximumLength = 50;
            this.entryPack18.MultiLineText = false;
            this.entryPack18.Name = "entryPack18";
            this.entryPack18.NumericMask = "";
            this.entryPack18.NumericMaximum = ((long)(2147483647));
            this.entryPack18.NumericMinimum = ((long)(-2147483647));
            this.entryPack18.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.entryPack18.Orientation = Library.Orientation.Vertical;
            this.entryPack18.ReadOnly = false;
            this.entryPack18.RestrictedChars = "";
            this.entryPack18.SelectedIndex = -1;
            this.entryPack18.Size = new System.Drawing.Size(238, 40);
            this.entryPack18.TabIndex = 4;
            this.entryPack18.TooltipText = "";
            this.entryPack18.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack18.Value = "0";
            this.entryPack18.Visible_FileBox_AddButton = false;
            // 
            // entryPack17
            // 
            this.entryPack17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack17.AutoSizeBox = true;
            this.entryPack17.AutoSort = true;
            this.entryPack17.BackColor = System.Drawing.Color.Transparent;
            this.entryPack17.Canceled = false;
            this.entryPack17.CheckList = false;
            this.entryPack17.Customizable = false;
            this.entryPack17.DataFieldName = "SortCode";
            this.entryPack17.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack17.DataTableName = "Bank_NLA";
            this.entryPack17.DecimalPlaces = 2;
            this.entryPack17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack17.DropDownWidth = 0;
            this.entryPack17.EditorLeftMargin = 91;
            this.entryPack17.EditorTopMargin = 15;
            this.entryPack17.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack17.FileFilter = "All File (*.*)|*.*";
            this.entryPack17.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack17.FinderCriteriaFieldNames = null;
            this.entryPack17.FinderType = EventClasses.FinderPadType.None;
            this.entryPack17.InitialFolder = "C:\\";
            this.entryPack17.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack17.Items = new EventClasses.Tupple[0];
            this.entryPack17.Key = null;
            this.entryPack17.LabelText = "Sort Code:";
            this.entryPack17.LabelVisible = true;
            this.entryPack17.ListColumnSortable = false;
            this.entryPack17.ListColumnTitle = "";
            this.entryPack17.ListColumnWidth = 0;
            this.entryPack17.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack17.ListItemImage")));
            this.entryPack17.ListMultiSelection = true;
            this.entryPack17.ListOnlyView = false;
            this.entryPack17.Location = new System.Drawing.Point(6, 95);
            this.entryPack17.LookupAutoSearchFields = new string[0];
            this.entryPack17.LookupCanCreate = false;
            this.entryPack17.LookupField1 = "";
            this.entryPack17.LookupField2 = "";
            this.entryPack17.LookupFilter = "";
            this.entryPack17.LookupOtherFields = null;
            this.entryPack17.LookupTable = "";
            this.entryPack17.MaximumLength = 50;
            this.entryPack17.MultiLineText = false;
            this.entryPack17.Name = "entryPack17";
            this.entryPack17.NumericMask = "";
            this.entryPack17.NumericMaximum = ((long)(2147483647));
            this.entryPack17.NumericMinimum = ((long)(-2147483647));
            this.entryPack17.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack17.Orientation = Library.Orientation.Vertical;
            this.entryPack17.ReadOnly = false;
            this.entryPack17.RestrictedChars = "";
            this.entryPack17.SelectedIndex = -1;
            this.entryPack17.Size = new System.Drawing.Size(238, 40);
            this.entryPack17.TabIndex = 3;
            this.entryPack17.TooltipText = "";
            this.entryPack17.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack17.Value = "";
            this.entryPack17.Visible_FileBox_AddButton = false;
            // 
            // entryPack16
            // 
            this.entryPack16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack16.AutoSizeBox = true;
            this.entryPack16.AutoSort = true;
            this.entryPack16.BackColor = System.Drawing.Color.Transparent;
            this.entryPack16.Canceled = false;
            this.entryPack16.CheckList = false;
            this.entryPack16.Customizable = false;
            this.entryPack16.DataFieldName = "AcctNum";
            this.entryPack16.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack16.DataTableName = "Bank_NLA";
            this.entryPack16.DecimalPlaces = 2;
            this.entryPack16.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack16.DropDownWidth = 0;
            this.entryPack16.EditorLeftMargin = 91;
            this.entryPack16.EditorTopMargin = 15;
            this.entryPack16.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack16.FileFilter = "All File (*.*)|*.*";
            this.entryPack16.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack16.FinderCriteriaFieldNames = null;
            this.entryPack16.FinderType = EventClasses.FinderPadType.None;
            this.entryPack16.InitialFolder = "C:\\";
            this.entryPack16.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack16.Items = new EventClasses.Tupple[0];
            this.entryPack16.Key = null;
            this.entryPack16.LabelText = "Account Number:";
            this.entryPack16.LabelVisible = true;
            this.entryPack16.ListColumnSortable = false;
            this.entryPack16.ListColumnTitle = "";
            this.entryPack16.ListColumnWidth = 0;
            this.entryPack16.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack16.ListItemImage")));
            this.entryPack16.ListMultiSelection = true;
            this.entryPack16.ListOnlyView = false;
            this.entryPack16.Location = new System.Drawing.Point(6, 56);
            this.entryPack16.LookupAutoSearchFields = new string[0];
            this.entryPack16.LookupCanCreate = false;
            this.entryPack16.LookupField1 = "";
            this.entryPack16.LookupField2 = "";
            this.entryPack16.LookupFilter = "";
            this.entryPack16.LookupOtherFields = null;
            this.entryPack16.LookupTable = "";
            this.entryPack16.MaximumLength = 50;
            this.entryPack16.MultiLineText = false;
            this.entryPack16.Name = "entryPack16";
            this.entryPack16.NumericMask = "";
            this.entryPack16.NumericMaximum = ((long)(2147483647));
            this.entryPack16.NumericMinimum = ((long)(-2147483647));
            this.entryPack16.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack16.Orientation = Library.Orientation.Vertical;
            this.entryPack16.ReadOnly = false;
            this.entryPack16.RestrictedChars = "";
            this.entryPack16.SelectedIndex = -1;
            this.entryPack16.Size = new System.Drawing.Size(238, 40);
            this.entryPack16.TabIndex = 2;
            this.entryPack16.TooltipText = "";
            this.entryPack16.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack16.Value = "";
            this.entryPack16.Visible_FileBox_AddButton = false;
            // 
            // entryPack15
            // 
            this.entryPack15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack15.AutoSizeBox = true;
            this.entryPack15.AutoSort = true;
            this.entryPack15.BackColor = System.Drawing.Color.Transparent;
            this.entryPack15.Canceled = false;
            this.entryPack15.CheckList = false;
            this.entryPack15.Customizable = false;
            this.entryPack15.DataFieldName = "AcctName";
            this.entryPack15.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack15.DataTableName = "Bank_NLA";
            this.entryPack15.DecimalPlaces = 2;
            this.entryPack15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack15.DropDownWidth = 0;
            this.entryPack15.EditorLeftMargin = 91;
            this.entryPack15.EditorTopMargin = 15;
            this.entryPack15.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack15.FileFilter = "All File (*.*)|*.*";
            this.entryPack15.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack15.FinderCriteriaFieldNames = null;
            this.entryPack15.FinderType = EventClasses.FinderPadType.None;
            this.entryPack15.InitialFolder = "C:\\";
            this.entryPack15.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack15.Items = new EventClasses.Tupple[0];
            this.entryPack15.Key = null;
            this.entryPack15.LabelText = "Account Name:";
            this.entryPack15.LabelVisible = true;
            this.entryPack15.ListColumnSortable = false;
            this.entryPack15.ListColumnTitle = "";
            this.entryPack15.ListColumnWidth = 0;
            this.entryPack15.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack15.ListItemImage")));
            this.entryPack15.ListMultiSelection = true;
            this.entryPack15.ListOnlyView = false;
            this.entryPack15.Location = new System.Drawing.Point(6, 18);
            this.entryPack15.LookupAutoSearchFields = new string[0];
            this.entryPack15.LookupCanCreate = false;
            this.entryPack15.LookupField1 = "";
            this.entryPack15.LookupField2 = "";
            this.entryPack15.LookupFilter = "";
            this.entryPack15.LookupOtherFields = null;
            this.entryPack15.LookupTable = "";
            this.entryPack15.MaximumLength = 50;
            this.entryPack15.MultiLineText = false;
            this.entryPack15.Name = "entryPack15";
            this.entryPack15.NumericMask = "";
            this.entryPack15.NumericMaximum = ((long)(2147483647));
            this.entryPack15.NumericMinimum = ((long)(-2147483647));
            this.entryPack15.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack15.Orientation = Library.Orientation.Vertical;
            this.entryPack15.ReadOnly = false;
            this.entryPack15.RestrictedChars = "";
            this.entryPack15.SelectedIndex = -1;
            this.entryPack15.Size = new System.Drawing.Size(238, 40);
            this.entryPack15.TabIndex = 1;
            this.entryPack15.TooltipText = "";
            this.entryPack15.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack15.Value = "";
            this.entryPack15.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance6;
            this.ultraGroupBox1.Controls.Add(this.cboCountry);
            this.ultraGroupBox1.Controls.Add(this.entryPack13);
            this.ultraGroupBox1.Controls.Add(this.entryPack12);
            this.ultraGroupBox1.Controls.Add(this.entryPack11);
            this.ultraGroupBox1.Controls.Add(this.entryPack10);
            this.ultraGroupBox1.Controls.Add(this.entryPack9);
            this.ultraGroupBox1.Controls.Add(this.entryPack8);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 166);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(399, 215);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.Text = "Address details";
            // 
            // cboCountry
            // 
            this.cboCountry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCountry.AutoSizeBox = true;
            this.cboCountry.AutoSort = true;
            this.cboCountry.BackColor = System.Drawing.Color.Transparent;
            this.cboCountry.Canceled = false;
            this.cboCountry.CheckList = false;
            this.cboCountry.Customizable = false;
            this.cboCountry.DataFieldName = "Country";
            this.cboCountry.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.cboCountry.DataTableName = "Bank_NLA";
            this.cboCountry.DecimalPlaces = 2;
            this.cboCountry.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCountry.DropDownWidth = 0;
            this.cboCountry.EditorLeftMargin = 91;
            this.cboCountry.EditorTopMargin = 15;
            this.cboCountry.FieldType = InputPrompt.EntryType.COMBO_BOX;
            this.cboCountry.FileFilter = "All File (*.*)|*.*";
            this.cboCountry.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboCountry.FinderCriteriaFieldNames = null;
            this.cboCountry.FinderType = EventClasses.FinderPadType.None;
            this.cboCountry.InitialFolder = "C:\\";
            this.cboCountry.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboCountry.Items = new EventClasses.Tupple[0];
            this.cboCountry.Key = null;
            this.cboCountry.LabelText = "Country:";
            this.cboCountry.LabelVisible = true;
            this.cboCountry.ListColumnSortable = false;
            this.cboCountry.ListColumnTitle = "";
            this.cboCountry.ListColumnWidth = 0;
            this.cboCountry.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCountry.ListItemImage")));
            this.cboCountry.ListMultiSelection = true;
            this.cboCountry.ListOnlyView = false;
            this.cboCountry.Location = new System.Drawing.Point(6, 183);
            this.cboCountry.LookupAutoSearchFields = new string[0];
            this.cboCountry.LookupCanCreate = false;
            this.cboCountry.LookupField1 = "";
            this.cboCountry.LookupField2 = "";
            this.cboCountry.LookupFilter = "";
            this.cboCountry.LookupOtherFields = null;
            this.cboCountry.LookupTable = "";
            this.cboCountry.MaximumLength = 50;
            this.cboCountry.MultiLineText = false;
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.NumericMask = "";
            this.cboCountry.NumericMaximum = ((long)(2147483647));
            this.cboCountry.NumericMinimum = ((long)(-2147483647));
            this.cboCountry.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCountry.Orientation = Library.Orientation.Horizontal;
            this.cboCountry.ReadOnly = false;
            this.cboCountry.RestrictedChars = "";
            this.cboCountry.SelectedIndex = -1;
            this.cboCountry.Size = new System.Drawing.Size(387, 21);
            this.cboCountry.TabIndex = 6;
            this.cboCountry.TooltipText = "";
            this.cboCountry.TreeItems = ((Library.CrumbItem[])(null));
            this.cboCountry.Value = "";
            this.cboCountry.Visible_FileBox_AddButton = false;
            // 
            // entryPack13
            // 
            this.entryPack13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack13.AutoSizeBox = true;
            this.entryPack13.AutoSort = true;
            this.entryPack13.BackColor = System.Drawing.Color.Transparent;
            this.entryPack13.Canceled = false;
            this.entryPack13.CheckList = false;
            this.entryPack13.Customizable = false;
            this.entryPack13.DataFieldName = "PostCode";
            this.entryPack13.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack13.DataTableName = "Bank_NLA";
            this.entryPack13.DecimalPlaces = 2;
            this.entryPack13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack13.DropDownWidth = 0;
            this.entryPack13.EditorLeftMargin = 91;
            this.entryPack13.EditorTopMargin = 15;
            this.entryPack13.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack13.FileFilter = "All File (*.*)|*.*";
            this.entryPack13.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack13.FinderCriteriaFieldNames = null;
            this.entryPack13.FinderType = EventClasses.FinderPadType.None;
            this.entryPack13.InitialFolder = "C:\\";
            this.entryPack13.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack13.Items = new EventClasses.Tupple[0];
            this.entryPack13.Key = null;
            this.entryPack13.LabelText = "Post/Zip Code:";
            this.entryPack13.LabelVisible = true;
            this.entryPack13.ListColumnSortable = false;
            this.entryPack13.ListColumnTitle = "";
            this.entryPack13.ListColumnWidth = 0;
            this.entryPack13.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack13.ListItemImage")));
            this.entryPack13.ListMultiSelection = true;
            this.entryPack13.ListOnlyView = false;
            this.entryPack13.Location = new System.Drawing.Point(6, 156);
            this.entryPack13.LookupAutoSearchFields = new string[0];
            this.entryPack13.LookupCanCreate = false;
            this.entryPack13.LookupField1 = "";
            this.entryPack13.LookupField2 = "";
            this.entryPack13.LookupFilter = "";
            this.entryPack13.LookupOtherFields = null;
            this.entryPack13.LookupTable = "";
            this.entryPack13.MaximumLength = 50;
            this.entryPack13.MultiLineText = false;
            this.entryPack13.Name = "entryPack13";
            this.entryPack13.NumericMask = "";
            this.entryPack13.NumericMaximum = ((long)(2147483647));
            this.entryPack13.NumericMinimum = ((long)(-2147483647));
            this.entryPack13.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack13.Orientation = Library.Orientation.Horizontal;
            this.entryPack13.ReadOnly = false;
            this.entryPack13.RestrictedChars = "";
            this.entryPack13.SelectedIndex = -1;
            this.entryPack13.Size = new System.Drawing.Size(387, 21);
            this.entryPack13.TabIndex = 5;
            this.entryPack13.TooltipText = "";
            this.entryPack13.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack13.Value = "";
            this.entryPack13.Visible_FileBox_AddButton = false;
            // 
            // entryPack12
            // 
            this.entryPack12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack12.AutoSizeBox = true;
            this.entryPack12.AutoSort = true;
            this.entryPack12.BackColor = System.Drawing.Color.Transparent;
            this.entryPack12.Canceled = false;
            this.entryPack12.CheckList = false;
            this.entryPack12.Customizable = false;
            this.entryPack12.DataFieldName = "Address5";
            this.entryPack12.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack12.DataTableName = "Bank_NLA";
            this.entryPack12.DecimalPlaces = 2;
            this.entryPack12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack12.DropDownWidth = 0;
            this.entryPack12.EditorLeftMargin = 91;
            this.entryPack12.EditorTopMargin = 15;
            this.entryPack12.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack12.FileFilter = "All File (*.*)|*.*";
            this.entryPack12.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack12.FinderCriteriaFieldNames = null;
            this.entryPack12.FinderType = EventClasses.FinderPadType.None;
            this.entryPack12.InitialFolder = "C:\\";
            this.entryPack12.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack12.Items = new EventClasses.Tupple[0];
            this.entryPack12.Key = null;
            this.entryPack12.LabelText = "Address 5:";
            this.entryPack12.LabelVisible = true;
            this.entryPack12.ListColumnSortable = false;
            this.entryPack12.ListColumnTitle = "";
            this.entryPack12.ListColumnWidth = 0;
            this.entryPack12.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack12.ListItemImage")));
            this.entryPack12.ListMultiSelection = true;
            this.entryPack12.ListOnlyView = false;
            this.entryPack12.Location = new System.Drawing.Point(6, 129);
            this.entryPack12.LookupAutoSearchFields = new string[0];
            this.entryPack12.LookupCanCreate = false;
            this.entryPack12.LookupField1 = "";
            this.entryPack12.LookupField2 = "";
            this.entryPack12.LookupFilter = "";
            this.entryPack12.LookupOtherFields = null;
            this.entryPack12.LookupTable = "";
            this.entryPack12.MaximumLength = 50;
            this.entryPack12.MultiLineText = false;
            this.entryPack12.Name = "entryPack12";
            this.entryPack12.NumericMask = "";
            this.entryPack12.NumericMaximum = ((long)(2147483647));
            this.entryPack12.NumericMinimum = ((long)(-2147483647));
            this.entryPack12.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack12.Orientation = Library.Orientation.Horizontal;
            this.entryPack12.ReadOnly = false;
            this.entryPack12.RestrictedChars = "";
            this.entryPack12.SelectedIndex = -1;
            this.entryPack12.Size = new System.Drawing.Size(387, 21);
            this.entryPack12.TabIndex = 4;
            this.entryPack12.TooltipText = "";
            this.entryPack12.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack12.Value = "";
            this.entryPack12.Visible_FileBox_AddButton = false;
            // 
            // entryPack11
            // 
            this.entryPack11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack11.AutoSizeBox = true;
            this.entryPack11.AutoSort = true;
            this.entryPack11.BackColor = System.Drawing.Color.Transparent;
            this.entryPack11.Canceled = false;
            this.entryPack11.CheckList = false;
            this.entryPack11.Customizable = false;
            this.entryPack11.DataFieldName = "Address4";
            this.entryPack11.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack11.DataTableName = "Bank_NLA";
            this.entryPack11.DecimalPlaces = 2;
            this.entryPack11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack11.DropDownWidth = 0;
            this.entryPack11.EditorLeftMargin = 91;
            this.entryPack11.EditorTopMargin = 15;
            this.entryPack11.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack11.FileFilter = "All File (*.*)|*.*";
            this.entryPack11.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack11.FinderCriteriaFieldNames = null;
            this.entryPack11.FinderType = EventClasses.FinderPadType.None;
            this.entryPack11.InitialFolder = "C:\\";
            this.entryPack11.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack11.Items = new EventClasses.Tupple[0];
            this.entryPack11.Key = null;
            this.entryPack11.LabelText = "Address 4:";
            this.entryPack11.LabelVisible = true;
            this.entryPack11.ListColumnSortable = false;
            this.entryPack11.ListColumnTitle = "";
            this.entryPack11.ListColumnWidth = 0;
            this.entryPack11.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack11.ListItemImage")));
            this.entryPack11.ListMultiSelection = true;
            this.entryPack11.ListOnlyView = false;
            this.entryPack11.Location = new System.Drawing.Point(6, 102);
            this.entryPack11.LookupAutoSearchFields = new string[0];
            this.entryPack11.LookupCanCreate = false;
            this.entryPack11.LookupField1 = "";
            this.entryPack11.LookupField2 = "";
            this.entryPack11.LookupFilter = "";
            this.entryPack11.LookupOtherFields = null;
            this.entryPack11.LookupTable = "";
            this.entryPack11.MaximumLength = 50;
            this.entryPack11.MultiLineText = false;
            this.entryPack11.Name = "entryPack11";
            this.entryPack11.NumericMask = "";
            this.entryPack11.NumericMaximum = ((long)(2147483647));
            this.entryPack11.NumericMinimum = ((long)(-2147483647));
            this.entryPack11.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack11.Orientation = Library.Orientation.Horizontal;
            this.entryPack11.ReadOnly = false;
            this.entryPack11.RestrictedChars = "";
            this.entryPack11.SelectedIndex = -1;
            this.entryPack11.Size = new System.Drawing.Size(387, 21);
            this.entryPack11.TabIndex = 3;
            this.entryPack11.TooltipText = "";
            this.entryPack11.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack11.Value = "";
            this.entryPack11.Visible_FileBox_AddButton = false;
            // 
            // entryPack10
            // 
            this.entryPack10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack10.AutoSizeBox = true;
            this.entryPack10.AutoSort = true;
            this.entryPack10.BackColor = System.Drawing.Color.Transparent;
            this.entryPack10.Canceled = false;
            this.entryPack10.CheckList = false;
            this.entryPack10.Customizable = false;
            this.entryPack10.DataFieldName = "Address3";
            this.entryPack10.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack10.DataTableName = "Bank_NLA";
            this.entryPack10.DecimalPlaces = 2;
            this.entryPack10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack10.DropDownWidth = 0;
            this.entryPack10.EditorLeftMargin = 91;
            this.entryPack10.EditorTopMargin = 15;
            this.entryPack10.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack10.FileFilter = "All File (*.*)|*.*";
            this.entryPack10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack10.FinderCriteriaFieldNames = null;
            this.entryPack10.FinderType = EventClasses.FinderPadType.None;
            this.entryPack10.InitialFolder = "C:\\";
            this.entryPack10.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack10.Items = new EventClasses.Tupple[0];
            this.entryPack10.Key = null;
            this.entryPack10.LabelText = "Address 3:";
            this.entryPack10.LabelVisible = true;
            this.entryPack10.ListColumnSortable = false;
            this.entryPack10.ListColumnTitle = "";
            this.entryPack10.ListColumnWidth = 0;
            this.entryPack10.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack10.ListItemImage")));
            this.entryPack10.ListMultiSelection = true;
            this.entryPack10.ListOnlyView = false;
            this.entryPack10.Location = new System.Drawing.Point(6, 75);
            this.entryPack10.LookupAutoSearchFields = new string[0];
            this.entryPack10.LookupCanCreate = false;
            this.entryPack10.LookupField1 = "";
            this.entryPack10.LookupField2 = "";
            this.entryPack10.LookupFilter = "";
            this.entryPack10.LookupOtherFields = null;
            this.entryPack10.LookupTable = "";
            this.entryPack10.MaximumLength = 50;
            this.entryPack10.MultiLineText = false;
            this.entryPack10.Name = "entryPack10";
            this.entryPack10.NumericMask = "";
            this.entryPack10.NumericMaximum = ((long)(2147483647));
            this.entryPack10.NumericMinimum = ((long)(-2147483647));
            this.entryPack10.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack10.Orientation = Library.Orientation.Horizontal;
            this.entryPack10.ReadOnly = false;
            this.entryPack10.RestrictedChars = "";
            this.entryPack10.SelectedIndex = -1;
            this.entryPack10.Size = new System.Drawing.Size(387, 21);
            this.entryPack10.TabIndex = 2;
            this.entryPack10.TooltipText = "";
            this.entryPack10.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack10.Value = "";
            this.entryPack10.Visible_FileBox_AddButton = false;
            // 
            // entryPack9
            // 
            this.entryPack9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack9.AutoSizeBox = true;
            this.entryPack9.AutoSort = true;
            this.entryPack9.BackColor = System.Drawing.Color.Transparent;
            this.entryPack9.Canceled = false;
            this.entryPack9.CheckList = false;
            this.entryPack9.Customizable = false;
            this.entryPack9.DataFieldName = "Address2";
            this.entryPack9.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack9.DataTableName = "Bank_NLA";
            this.entryPack9.DecimalPlaces = 2;
            this.entryPack9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack9.DropDownWidth = 0;
            this.entryPack9.EditorLeftMargin = 91;
            this.entryPack9.EditorTopMargin = 15;
            this.entryPack9.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack9.FileFilter = "All File (*.*)|*.*";
            this.entryPack9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack9.FinderCriteriaFieldNames = null;
            this.entryPack9.FinderType = EventClasses.FinderPadType.None;
            this.entryPack9.InitialFolder = "C:\\";
            this.entryPack9.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack9.Items = new EventClasses.Tupple[0];
            this.entryPack9.Key = null;
            this.entryPack9.LabelText = "Address 2:";
            this.entryPack9.LabelVisible = true;
            this.entryPack9.ListColumnSortable = false;
            this.entryPack9.ListColumnTitle = "";
            this.entryPack9.ListColumnWidth = 0;
            this.entryPack9.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack9.ListItemImage")));
            this.entryPack9.ListMultiSelection = true;
            this.entryPack9.ListOnlyView = false;
            this.entryPack9.Location = new System.Drawing.Point(6, 48);
            this.entryPack9.LookupAutoSearchFields = new string[0];
            this.entryPack9.LookupCanCreate = false;
            this.entryPack9.LookupField1 = "";
            this.entryPack9.LookupField2 = "";
            this.entryPack9.LookupFilter = "";
            this.entryPack9.LookupOtherFields = null;
            this.entryPack9.LookupTable = "";
            this.entryPack9.MaximumLength = 50;
            this.entryPack9.MultiLineText = false;
            this.entryPack9.Name = "entryPack9";
            this.entryPack9.NumericMask = "";
            this.entryPack9.NumericMaximum = ((long)(2147483647));
            this.entryPack9.NumericMinimum = ((long)(-2147483647));
            this.entryPack9.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack9.Orientation = Library.Orientation.Horizontal;
            this.entryPack9.ReadOnly = false;
            this.entryPack9.RestrictedChars = "";
            this.entryPack9.SelectedIndex = -1;
            this.entryPack9.Size = new System.Drawing.Size(387, 21);
            this.entryPack9.TabIndex = 1;
            this.entryPack9.TooltipText = "";
            this.entryPack9.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack9.Value = "";
            this.entryPack9.Visible_FileBox_AddButton = false;
            // 
            // entryPack8
            // 
            this.entryPack8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack8.AutoSizeBox = true;
            this.entryPack8.AutoSort = true;
            this.entryPack8.BackColor = System.Drawing.Color.Transparent;
            this.entryPack8.Canceled = false;
            this.entryPack8.CheckList = false;
            this.entryPack8.Customizable = false;
            this.entryPack8.DataFieldName = "Address1";
            this.entryPack8.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack8.DataTableName = "Bank_NLA";
            this.entryPack8.DecimalPlaces = 2;
            this.entryPack8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack8.DropDownWidth = 0;
            this.entryPack8.EditorLeftMargin = 91;
            this.entryPack8.EditorTopMargin = 15;
            this.entryPack8.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack8.FileFilter = "All File (*.*)|*.*";
            this.entryPack8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack8.FinderCriteriaFieldNames = null;
            this.entryPack8.FinderType = EventClasses.FinderPadType.None;
            this.entryPack8.InitialFolder = "C:\\";
            this.entryPack8.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack8.Items = new EventClasses.Tupple[0];
            this.entryPack8.Key = null;
            this.entryPack8.LabelText = "Address 1:";
            this.entryPack8.LabelVisible = true;
            this.entryPack8.ListColumnSortable = false;
            this.entryPack8.ListColumnTitle = "";
            this.entryPack8.ListColumnWidth = 0;
            this.entryPack8.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack8.ListItemImage")));
            this.entryPack8.ListMultiSelection = true;
            this.entryPack8.ListOnlyView = false;
            this.entryPack8.Location = new System.Drawing.Point(6, 21);
            this.entryPack8.LookupAutoSearchFields = new string[0];
            this.entryPack8.LookupCanCreate = false;
            this.entryPack8.LookupField1 = "";
            this.entryPack8.LookupField2 = "";
            this.entryPack8.LookupFilter = "";
            this.entryPack8.LookupOtherFields = null;
            this.entryPack8.LookupTable = "";
            this.entryPack8.MaximumLength = 50;
            this.entryPack8.MultiLineText = false;
            this.entryPack8.Name = "entryPack8";
            this.entryPack8.NumericMask = "";
            this.entryPack8.NumericMaximum = ((long)(2147483647));
            this.entryPack8.NumericMinimum = ((long)(-2147483647));
            this.entryPack8.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack8.Orientation = Library.Orientation.Horizontal;
            this.entryPack8.ReadOnly = false;
            this.entryPack8.RestrictedChars = "";
            this.entryPack8.SelectedIndex = -1;
            this.entryPack8.Size = new System.Drawing.Size(387, 21);
            this.entryPack8.TabIndex = 0;
            this.entryPack8.TooltipText = "";
            this.entryPack8.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack8.Value = "";
            this.entryPack8.Visible_FileBox_AddButton = false;
            // 
            // entryPack7
            // 
            this.entryPack7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack7.AutoSizeBox = true;
            this.entryPack7.AutoSort = true;
            this.entryPack7.BackColor = System.Drawing.Color.Transparent;
            this.entryPack7.Canceled = false;
            this.entryPack7.CheckList = false;
            this.entryPack7.Customizable = false;
            this.entryPack7.DataFieldName = "BankName";
            this.entryPack7.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack7.DataTableName = "Bank_NLA";
            this.entryPack7.DecimalPlaces = 2;
            this.entryPack7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack7.DropDownWidth = 0;
            this.entryPack7.EditorLeftMargin = 91;
            this.entryPack7.EditorTopMargin = 15;
            this.entryPack7.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.entryPack7.FileFilter = "All File (*.*)|*.*";
            this.entryPack7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.entryPack7.FinderCriteriaFieldNames = null;
            this.entryPack7.FinderType = EventClasses.FinderPadType.None;
            this.entryPack7.InitialFolder = "C:\\";
            this.entryPack7.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack7.Items = new EventClasses.Tupple[0];
            this.entryPack7.Key = null;
            this.entryPack7.LabelText = "Bank Name:";
            this.entryPack7.LabelVisible = true;
            this.entryPack7.ListColumnSortable = false;
            this.entryPack7.ListColumnTitle = "";
            this.entryPack7.ListColumnWidth = 0;
            this.entryPack7.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack7.ListItemImage")));
            this.entryPack7.ListMultiSelection = true;
            this.entryPack7.ListOnlyView = false;
            this.entryPack7.Location = new System.Drawing.Point(3, 92);
            this.entryPack7.LookupAutoSearchFields = new string[0];
            this.entryPack7.LookupCanCreate = false;
            this.entryPack7.LookupField1 = "";
            this.entryPack7.LookupField2 = "";
            this.entryPack7.LookupFilter = "";
            this.entryPack7.LookupOtherFields = null;
            this.entryPack7.LookupTable = "";
            this.entryPack7.MaximumLength = 100;
            this.entryPack7.MultiLineText = true;
            this.entryPack7.Name = "entryPack7";
            this.entryPack7.NumericMask = "";
            this.entryPack7.NumericMaximum = ((long)(2147483647));
            this.entryPack7.NumericMinimum = ((long)(-2147483647));
            this.entryPack7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack7.Orientation = Library.Orientation.Horizontal;
            this.entryPack7.ReadOnly = false;
            this.entryPack7.RestrictedChars = "";
            this.entryPack7.SelectedIndex = -1;
            this.entryPack7.Size = new System.Drawing.Size(649, 68);
            this.entryPack7.TabIndex = 3;
            this.entryPack7.TooltipText = "";
            this.entryPack7.TreeItems = ((Library.CrumbItem[])(null));
            this.entryPack7.Value = "";
            this.entryPack7.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(661, 385);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.nominalBudget1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(661, 385);
            // 
            // nominalBudget1
            // 
            this.nominalBudget1.AccountCode = "";
            this.nominalBudget1.BackColor = System.Drawing.Color.Transparent;
            this.nominalBudget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nominalBudget1.Location = new System.Drawing.Point(0, 0);
            this.nominalBudget1.Name = "nominalBudget1";
            this.nominalBudget1.Size = new System.Drawing.Size(661, 385);
            this.nominalBudget1.TabIndex = 0;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.gridReport1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(661, 385);
            // 
            // gridReport1
            // 
            this.gridReport1.AllowSelection = true;
            this.gridReport1.AllowSelectionDrag = false;
            this.gridReport1.AllowSorting = true;
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "Nominal Activity";
            this.gridReport1.HiddenColumns = null;
            this.gridReport1.HideColors = false;
            this.gridReport1.Location = new System.Drawing.Point(0, 0);
            this.gridReport1.MultiSelection = false;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(661, 385);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 0;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.graphs1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(661, 385);
            // 
            // graphs1
            // 
            this.graphs1.BackColor = System.Drawing.Color.Transparent;
            this.graphs1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
            this.graphs1.DataSource = null;
            this.graphs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphs1.LegendLocation = Infragistics.UltraChart.Shared.Styles.LegendLocation.Bottom;
            this.graphs1.LegendVisible = true;
            this.graphs1.Location = new System.Drawing.Point(0, 0);
            this.graphs1.Name = "graphs1";
            this.graphs1.Size = new System.Drawing.Size(661, 385);
            this.graphs1.TabIndex = 1;
            this.graphs1.Title = "";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.pnlNominal);
            this.panelEx1.Controls.Add(this.expandableSplitter1);
            this.panelEx1.Controls.Add(this.explorerBar1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(866, 503);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            this.panelEx1.Text = "+";
            // 
            // pnlNominal
            // 
            this.pnlNominal.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlNominal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlNominal.Controls.Add(this.cboCost);
            this.pnlNominal.Controls.Add(this.cboDept);
            this.pnlNominal.Controls.Add(this.cboAnalysis);
            this.pnlNominal.Controls.Add(this.cboClass);
            this.pnlNominal.Controls.Add(this.chkSuspend);
            this.pnlNominal.Controls.Add(this.txtTitle);
            this.pnlNominal.Controls.Add(this.tabSections);
            this.pnlNominal.Controls.Add(this.uneAdjust);
            this.pnlNominal.Controls.Add(this.cboCurrency);
            this.pnlNominal.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlNominal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNominal.Location = new System.Drawing.Point(199, 0);
            this.pnlNominal.Name = "pnlNominal";
            this.pnlNominal.Size = new System.Drawing.Size(667, 503);
            // 
            // 
            // 
            this.pnlNominal.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlNominal.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlNominal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlNominal.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlNominal.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlNominal.Style.GradientAngle = 90;
            this.pnlNominal.TabIndex = 45;
            // 
            // cboCost
            // 
            this.cboCost.AutoSizeBox = true;
            this.cboCost.AutoSort = true;
            this.cboCost.BackColor = System.Drawing.Color.Transparent;
            this.cboCost.Canceled = false;
            this.cboCost.CheckList = false;
            this.cboCost.Customizable = false;
            this.cboCost.DataFieldName = "CostCentre";
            this.cboCost.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.cboCost.DataTableName = "Accounts_NLA";
            this.cboCost.DecimalPlaces = 2;
            this.cboCost.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCost.DropDownWidth = 0;
            this.cboCost.EditorLeftMargin = 91;
            this.cboCost.EditorTopMargin = 15;
            this.cboCost.Enabled = false;
            this.cboCost.FieldType = InputPrompt.EntryType.COMBO_BOX;
            this.cboCost.FileFilter = "All File (*.*)|*.*";
            this.cboCost.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboCost.FinderCriteriaFieldNames = null;
            this.cboCost.FinderType = EventClasses.FinderPadType.None;
            this.cboCost.InitialFolder = "C:\\";
            this.cboCost.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboCost.Items = new EventClasses.Tupple[0];
            this.cboCost.Key = null;
            this.cboCost.LabelText = "Cost Centre";
            this.cboCost.LabelVisible = true;
            this.cboCost.ListColumnSortable = false;
            this.cboCost.ListColumnTitle = "";
            this.cboCost.ListColumnWidth = 0;
            this.cboCost.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCost.ListItemImage")));
            this.cboCost.ListMultiSelection = true;
            this.cboCost.ListOnlyView = false;
            this.cboCost.Location = new System.Drawing.Point(6, 58);
            this.cboCost.LookupAutoSearchFields = new string[0];
            this.cboCost.LookupCanCreate = false;
            this.cboCost.LookupField1 = "";
            this.cboCost.LookupField2 = "";
            this.cboCost.LookupFilter = "";
            this.cboCost.LookupOtherFields = null;
            this.cboCost.LookupTable = "";
            this.cboCost.MaximumLength = 50;
            this.cboCost.MultiLineText = false;
            this.cboCost.Name = "cboCost";
            this.cboCost.NumericMask = "";
            this.cboCost.NumericMaximum = ((long)(2147483647));
            this.cboCost.NumericMinimum = ((long)(-2147483647));
            this.cboCost.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCost.Orientation = Library.Orientation.Horizontal;
            this.cboCost.ReadOnly = true;
            this.cboCost.RestrictedChars = "";
            this.cboCost.SelectedIndex = -1;
            this.cboCost.Size = new System.Drawing.Size(246, 26);
            this.cboCost.TabIndex = 60;
            this.cboCost.TooltipText = "";
            this.cboCost.TreeItems = ((Library.CrumbItem[])(null));
            this.cboCost.Value = "";
            this.cboCost.Visible_FileBox_AddButton = false;
            // 
            // cboDept
            // 
            this.cboDept.AutoSizeBox = true;
            this.cboDept.AutoSort = true;
            this.cboDept.BackColor = System.Drawing.Color.Transparent;
            this.cboDept.Canceled = false;
            this.cboDept.CheckList = false;
            this.cboDept.Customizable = false;
            this.cboDept.DataFieldName = "Department";
            this.cboDept.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.cboDept.DataTableName = "Accounts_NLA";
            this.cboDept.DecimalPlaces = 2;
            this.cboDept.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDept.DropDownWidth = 0;
            this.cboDept.EditorLeftMargin = 91;
            this.cboDept.EditorTopMargin = 15;
            this.cboDept.Enabled = false;
            this.cboDept.FieldType = InputPrompt.EntryType.COMBO_BOX;
            this.cboDept.FileFilter = "All File (*.*)|*.*";
            this.cboDept.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboDept.FinderCriteriaFieldNames = null;
            this.cboDept.FinderType = EventClasses.FinderPadType.None;
            this.cboDept.InitialFolder = "C:\\";
            this.cboDept.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboDept.Items = new EventClasses.Tupple[0];
            this.cboDept.Key = null;
            this.cboDept.LabelText = "Department";
            this.cboDept.LabelVisible = true;
            this.cboDept.ListColumnSortable = false;
            this.cboDept.ListColumnTitle = "";
            this.cboDept.ListColumnWidth = 0;
            this.cboDept.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDept.ListItemImage")));
            this.cboDept.ListMultiSelection = true;
            this.cboDept.ListOnlyView = false;
            this.cboDept.Location = new System.Drawing.Point(6, 31);
            this.cboDept.LookupAutoSearchFields = new string[0];
            this.cboDept.LookupCanCreate = false;
            this.cboDept.LookupField1 = "";
            this.cboDept.LookupField2 = "";
            this.cboDept.LookupFilter = "";
            this.cboDept.LookupOtherFields = null;
            this.cboDept.LookupTable = "";
            this.cboDept.MaximumLength = 50;
            this.cboDept.MultiLineText = false;
            this.cboDept.Name = "cboDept";
            this.cboDept.NumericMask = "";
            this.cboDept.NumericMaximum = ((long)(2147483647));
            this.cboDept.NumericMinimum = ((long)(-2147483647));
            this.cboDept.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDept.Orientation = Library.Orientation.Horizontal;
            this.cboDept.ReadOnly = true;
            this.cboDept.RestrictedChars = "";
            this.cboDept.SelectedIndex = -1;
            this.cboDept.Size = new System.Drawing.Size(246, 21);
            this.cboDept.TabIndex = 59;
            this.cboDept.TooltipText = "";
            this.cboDept.TreeItems = ((Library.CrumbItem[])(null));
            this.cboDept.Value = "";
            this.cboDept.Visible_FileBox_AddButton = false;
            // 
            // cboAnalysis
            // 
            this.cboAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAnalysis.AutoSizeBox = true;
            this.cboAnalysis.AutoSort = true;
            this.cboAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.cboAnalysis.Canceled = false;
            this.cboAnalysis.CheckList = false;
            this.cboAnalysis.Customizable = false;
            this.cboAnalysis.DataFieldName = "";
            this.cboAnalysis.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.cboAnalysis.DataTableName = "";
            this.cboAnalysis.DecimalPlaces = 2;
            this.cboAnalysis.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboAnalysis.DropDownWidth = 0;
            this.cboAnalysis.EditorLeftMargin = 91;
            this.cboAnalysis.EditorTopMargin = 15;
            this.cboAnalysis.FieldType = InputPrompt.EntryType.COMBO_BOX;
            this.cboAnalysis.FileFilter = "All File (*.*)|*.*";
            this.cboAnalysis.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboAnalysis.FinderCriteriaFieldNames = null;
            this.cboAnalysis.FinderType = EventClasses.FinderPadType.None;
            this.cboAnalysis.InitialFolder = "C:\\";
            this.cboAnalysis.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboAnalysis.Items = new EventClasses.Tupple[0];
            this.cboAnalysis.Key = null;
            this.cboAnalysis.LabelText = "Analysis:";
            this.cboAnalysis.LabelVisible = true;
            this.cboAnalysis.ListColumnSortable = false;
            this.cboAnalysis.ListColumnTitle = "";
            this.cboAnalysis.ListColumnWidth = 0;
            this.cboAnalysis.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAnalysis.ListItemImage")));
            this.cboAnalysis.ListMultiSelection = true;
            this.cboAnalysis.ListOnlyView = false;
            this.cboAnalysis.Location = new System.Drawing.Point(461, 31);
            this.cboAnalysis.LookupAutoSearchFields = new string[0];
            this.cboAnalysis.LookupCanCreate = false;
            this.cboAnalysis.LookupField1 = "";
            this.cboAnalysis.LookupField2 = "";
            this.cboAnalysis.LookupFilter = "";
            this.cboAnalysis.LookupOtherFields = null;
            this.cboAnalysis.LookupTable = "";
            this.cboAnalysis.MaximumLength = 50;
            this.cboAnalysis.MultiLineText = false;
            this.cboAnalysis.Name = "cboAnalysis";
            this.cboAnalysis.NumericMask = "";
            this.cboAnalysis.NumericMaximum = ((long)(2147483647));
            this.cboAnalysis.NumericMinimum = ((long)(-2147483647));
            this.cboAnalysis.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAnalysis.Orientation = Library.Orientation.Horizontal;
            this.cboAnalysis.ReadOnly = false;
            this.cboAnalysis.RestrictedChars = "";
            this.cboAnalysis.SelectedIndex = -1;
            this.cboAnalysis.Size = new System.Drawing.Size(203, 21);
            this.cboAnalysis.TabIndex = 56;
            this.cboAnalysis.TooltipText = "";
            this.cboAnalysis.TreeItems = ((Library.CrumbItem[])(null));
            this.cboAnalysis.Value = "";
            this.cboAnalysis.Visible_FileBox_AddButton = false;
            // 
            // cboClass
            // 
            this.cboClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboClass.AutoSizeBox = true;
            this.cboClass.AutoSort = true;
            this.cboClass.BackColor = System.Drawing.Color.Transparent;
            this.cboClass.Canceled = false;
            this.cboClass.CheckList = false;
            this.cboClass.Customizable = false;
            this.cboClass.DataFieldName = "";
            this.cboClass.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.cboClass.DataTableName = "";
            this.cboClass.DecimalPlaces = 2;
            this.cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboClass.DropDownWidth = 0;
            this.cboClass.EditorLeftMargin = 91;
            this.cboClass.EditorTopMargin = 15;
            this.cboClass.Enabled = false;
            this.cboClass.FieldType = InputPrompt.EntryType.COMBO_BOX;
            this.cboClass.FileFilter = "All File (*.*)|*.*";
            this.cboClass.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboClass.FinderCriteriaFieldNames = null;
            this.cboClass.FinderType = EventClasses.FinderPadType.None;
            this.cboClass.InitialFolder = "C:\\";
            this.cboClass.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboClass.Items = new EventClasses.Tupple[0];
            this.cboClass.Key = null;
            this.cboClass.LabelText = "Nominal Class:";
            this.cboClass.LabelVisible = true;
            this.cboClass.ListColumnSortable = false;
            this.cboClass.ListColumnTitle = "";
            this.cboClass.ListColumnWidth = 0;
            this.cboClass.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboClass.ListItemImage")));
            this.cboClass.ListMultiSelection = true;
            this.cboClass.ListOnlyView = false;
            this.cboClass.Location = new System.Drawing.Point(258, 31);
            this.cboClass.LookupAutoSearchFields = new string[0];
            this.cboClass.LookupCanCreate = false;
            this.cboClass.LookupField1 = "";
            this.cboClass.LookupField2 = "";
            this.cboClass.LookupFilter = "";
            this.cboClass.LookupOtherFields = null;
            this.cboClass.LookupTable = "";
            this.cboClass.MaximumLength = 50;
            this.cboClass.MultiLineText = false;
            this.cboClass.Name = "cboClass";
            this.cboClass.NumericMask = "";
            this.cboClass.NumericMaximum = ((long)(2147483647));
            this.cboClass.NumericMinimum = ((long)(-2147483647));
            this.cboClass.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboClass.Orientation = Library.Orientation.Horizontal;
            this.cboClass.ReadOnly = true;
            this.cboClass.RestrictedChars = "";
            this.cboClass.SelectedIndex = -1;
            this.cboClass.Size = new System.Drawing.Size(189, 21);
            this.cboClass.TabIndex = 55;
            this.cboClass.TooltipText = "";
            this.cboClass.TreeItems = ((Library.CrumbItem[])(null));
            this.cboClass.Value = "";
            this.cboClass.Visible_FileBox_AddButton = false;
            // 
            // chkSuspend
            // 
            this.chkSuspend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSuspend.AutoSizeBox = true;
            this.chkSuspend.AutoSort = true;
            this.chkSuspend.BackColor = System.Drawing.Color.Transparent;
            this.chkSuspend.Canceled = false;
            this.chkSuspend.CheckList = false;
            this.chkSuspend.Customizable = false;
            this.chkSuspend.DataFieldName = "";
            this.chkSuspend.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.chkSuspend.DataTableName = "";
            this.chkSuspend.DecimalPlaces = 2;
            this.chkSuspend.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkSuspend.DropDownWidth = 0;
            this.chkSuspend.EditorLeftMargin = 91;
            this.chkSuspend.EditorTopMargin = 15;
            this.chkSuspend.Enabled = false;
            this.chkSuspend.FieldType = InputPrompt.EntryType.CHECK_BOX;
            this.chkSuspend.FileFilter = "All File (*.*)|*.*";
            this.chkSuspend.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.chkSuspend.FinderCriteriaFieldNames = null;
            this.chkSuspend.FinderType = EventClasses.FinderPadType.None;
            this.chkSuspend.InitialFolder = "C:\\";
            this.chkSuspend.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkSuspend.Items = new EventClasses.Tupple[0];
            this.chkSuspend.Key = null;
            this.chkSuspend.LabelText = "Suspend this Account";
            this.chkSuspend.LabelVisible = false;
            this.chkSuspend.ListColumnSortable = false;
            this.chkSuspend.ListColumnTitle = "";
            this.chkSuspend.ListColumnWidth = 0;
            this.chkSuspend.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkSuspend.ListItemImage")));
            this.chkSuspend.ListMultiSelection = true;
            this.chkSuspend.ListOnlyView = false;
            this.chkSuspend.Location = new System.Drawing.Point(461, 4);
            this.chkSuspend.LookupAutoSearchFields = new string[0];
            this.chkSuspend.LookupCanCreate = false;
            this.chkSuspend.LookupField1 = "";
            this.chkSuspend.LookupField2 = "";
            this.chkSuspend.LookupFilter = "";
            this.chkSuspend.LookupOtherFields = null;
            this.chkSuspend.LookupTable = "";
            this.chkSuspend.MaximumLength = 50;
            this.chkSuspend.MultiLineText = false;
            this.chkSuspend.Name = "chkSuspend";
            this.chkSuspend.NumericMask = "";
            this.chkSuspend.NumericMaximum = ((long)(2147483647));
            this.chkSuspend.NumericMinimum = ((long)(-2147483647));
            this.chkSuspend.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkSuspend.Orientation = Library.Orientation.Horizontal;
            this.chkSuspend.ReadOnly = false;
            this.chkSuspend.RestrictedChars = "";
            this.chkSuspend.SelectedIndex = -1;
            this.chkSuspend.Size = new System.Drawing.Size(203, 21);
            this.chkSuspend.TabIndex = 54;
            this.chkSuspend.TooltipText = "";
            this.chkSuspend.TreeItems = ((Library.CrumbItem[])(null));
            this.chkSuspend.Value = "False";
            this.chkSuspend.Visible = false;
            this.chkSuspend.Visible_FileBox_AddButton = false;
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.AutoSizeBox = true;
            this.txtTitle.AutoSort = true;
            this.txtTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtTitle.Canceled = false;
            this.txtTitle.CheckList = false;
            this.txtTitle.Customizable = false;
            this.txtTitle.DataFieldName = "";
            this.txtTitle.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.txtTitle.DataTableName = "";
            this.txtTitle.DecimalPlaces = 2;
            this.txtTitle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtTitle.DropDownWidth = 0;
            this.txtTitle.EditorLeftMargin = 91;
            this.txtTitle.EditorTopMargin = 15;
            this.txtTitle.FieldType = InputPrompt.EntryType.TEXT_BOX;
            this.txtTitle.FileFilter = "All File (*.*)|*.*";
            this.txtTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.txtTitle.FinderCriteriaFieldNames = null;
            this.txtTitle.FinderType = EventClasses.FinderPadType.None;
            this.txtTitle.InitialFolder = "C:\\";
            this.txtTitle.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtTitle.Items = new EventClasses.Tupple[0];
            this.txtTitle.Key = null;
            this.txtTitle.LabelText = "Account Name:";
            this.txtTitle.LabelVisible = true;
            this.txtTitle.ListColumnSortable = false;
            this.txtTitle.ListColumnTitle = "";
            this.txtTitle.ListColumnWidth = 0;
            this.txtTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTitle.ListItemImage")));
            this.txtTitle.ListMultiSelection = true;
            this.txtTitle.ListOnlyView = false;
            this.txtTitle.Location = new System.Drawing.Point(6, 4);
            this.txtTitle.LookupAutoSearchFields = new string[0];
            this.txtTitle.LookupCanCreate = false;
            this.txtTitle.LookupField1 = "";
            this.txtTitle.LookupField2 = "";
            this.txtTitle.LookupFilter = "";
            this.txtTitle.LookupOtherFields = null;
            this.txtTitle.LookupTable = "";
            this.txtTitle.MaximumLength = 50;
            this.txtTitle.MultiLineText = false;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.NumericMask = "";
            this.txtTitle.NumericMaximum = ((long)(2147483647));
            this.txtTitle.NumericMinimum = ((long)(-2147483647));
            this.txtTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTitle.Orientation = Library.Orientation.Horizontal;
            this.txtTitle.ReadOnly = false;
            this.txtTitle.RestrictedChars = "";
            this.txtTitle.SelectedIndex = -1;
            this.txtTitle.Size = new System.Drawing.Size(441, 21);
            this.txtTitle.TabIndex = 53;
            this.txtTitle.TooltipText = "";
            this.txtTitle.TreeItems = ((Library.CrumbItem[])(null));
            this.txtTitle.Value = "";
            this.txtTitle.Visible_FileBox_AddButton = false;
            // 
            // tabSections
            // 
            this.tabSections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            this.tabSections.Appearance = appearance7;
            this.tabSections.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSections.Controls.Add(this.ultraTabPageControl1);
            this.tabSections.Controls.Add(this.ultraTabPageControl2);
            this.tabSections.Controls.Add(this.ultraTabPageControl3);
            this.tabSections.Controls.Add(this.ultraTabPageControl4);
            this.tabSections.Controls.Add(this.ultraTabPageControl5);
            this.tabSections.Controls.Add(this.ultraTabPageControl6);
            this.tabSections.Location = new System.Drawing.Point(2, 90);
            this.tabSections.Name = "tabSections";
            this.tabSections.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSections.Size = new System.Drawing.Size(663, 408);
            this.tabSections.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.tabSections.TabHeaderAreaAppearance = appearance8;
            this.tabSections.TabIndex = 52;
            this.tabSections.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Memos && Notes";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Bank Details";
            ultraTab2.Visible = false;
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Classify Nominals";
            ultraTab3.Visible = false;
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Nominal Budgets";
            ultraTab4.Visible = false;
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Activities";
            ultraTab5.Visible = false;
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Charts";
            ultraTab6.Visible = false;
            this.tabSections.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.tabSections.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(661, 385);
            // 
            // uneAdjust
            // 
            this.uneAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uneAdjust.AutoSizeBox = true;
            this.uneAdjust.AutoSort = true;
            this.uneAdjust.BackColor = System.Drawing.Color.Transparent;
            this.uneAdjust.Canceled = false;
            this.uneAdjust.CheckList = false;
            this.uneAdjust.Customizable = false;
            this.uneAdjust.DataFieldName = "";
            this.uneAdjust.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.uneAdjust.DataTableName = "";
            this.uneAdjust.DecimalPlaces = 2;
            this.uneAdjust.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uneAdjust.DropDownWidth = 0;
            this.uneAdjust.EditorLeftMargin = 91;
            this.uneAdjust.EditorTopMargin = 15;
            this.uneAdjust.FieldType = InputPrompt.EntryType.CURRENCY_BOX;
            this.uneAdjust.FileFilter = "All File (*.*)|*.*";
            this.uneAdjust.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.uneAdjust.FinderCriteriaFieldNames = null;
            this.uneAdjust.FinderType = EventClasses.FinderPadType.None;
            this.uneAdjust.InitialFolder = "C:\\";
            this.uneAdjust.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.uneAdjust.Items = new EventClasses.Tupple[0];
            this.uneAdjust.Key = null;
            this.uneAdjust.LabelText = "Forecast Budget Adjustment";
            this.uneAdjust.LabelVisible = true;
            this.uneAdjust.ListColumnSortable = false;
            this.uneAdjust.ListColumnTitle = "";
            this.uneAdjust.ListColumnWidth = 0;
            this.uneAdjust.ListItemImage = ((System.Drawing.Image)(resources.GetObject("uneAdjust.ListItemImage")));
            this.uneAdjust.ListMultiSelection = true;
            this.uneAdjust.ListOnlyView = false;
            this.uneAdjust.Location = new System.Drawing.Point(461, 58);
            this.uneAdjust.LookupAutoSearchFields = new string[0];
            this.uneAdjust.LookupCanCreate = false;
            this.uneAdjust.LookupField1 = "";
            this.uneAdjust.LookupField2 = "";
            this.uneAdjust.LookupFilter = "";
            this.uneAdjust.LookupOtherFields = null;
            this.uneAdjust.LookupTable = "";
            this.uneAdjust.MaximumLength = 50;
            this.uneAdjust.MultiLineText = false;
            this.uneAdjust.Name = "uneAdjust";
            this.uneAdjust.NumericMask = "";
            this.uneAdjust.NumericMaximum = ((long)(2147483647));
            this.uneAdjust.NumericMinimum = ((long)(-2147483647));
            this.uneAdjust.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneAdjust.Orientation = Library.Orientation.Horizontal;
            this.uneAdjust.ReadOnly = false;
            this.uneAdjust.RestrictedChars = "";
            this.uneAdjust.SelectedIndex = -1;
            this.uneAdjust.Size = new System.Drawing.Size(203, 32);
            this.uneAdjust.TabIndex = 58;
            this.uneAdjust.TooltipText = "";
            this.uneAdjust.TreeItems = ((Library.CrumbItem[])(null));
            this.uneAdjust.Value = "0";
            this.uneAdjust.Visible_FileBox_AddButton = false;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCurrency.AutoSizeBox = true;
            this.cboCurrency.AutoSort = true;
            this.cboCurrency.BackColor = System.Drawing.Color.Transparent;
            this.cboCurrency.Canceled = false;
            this.cboCurrency.CheckList = false;
            this.cboCurrency.Customizable = false;
            this.cboCurrency.DataFieldName = "";
            this.cboCurrency.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.cboCurrency.DataTableName = "";
            this.cboCurrency.DecimalPlaces = 2;
            this.cboCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCurrency.DropDownWidth = 0;
            this.cboCurrency.EditorLeftMargin = 91;
            this.cboCurrency.EditorTopMargin = 15;
            this.cboCurrency.FieldType = InputPrompt.EntryType.COMBO_BOX;
            this.cboCurrency.FileFilter = "All File (*.*)|*.*";
            this.cboCurrency.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboCurrency.FinderCriteriaFieldNames = null;
            this.cboCurrency.FinderType = EventClasses.FinderPadType.None;
            this.cboCurrency.InitialFolder = "C:\\";
            this.cboCurrency.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboCurrency.Items = new EventClasses.Tupple[0];
            this.cboCurrency.Key = null;
            this.cboCurrency.LabelText = "Currency:";
            this.cboCurrency.LabelVisible = true;
            this.cboCurrency.ListColumnSortable = false;
            this.cboCurrency.ListColumnTitle = "";
            this.cboCurrency.ListColumnWidth = 0;
            this.cboCurrency.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCurrency.ListItemImage")));
            this.cboCurrency.ListMultiSelection = true;
            this.cboCurrency.ListOnlyView = false;
            this.cboCurrency.Location = new System.Drawing.Point(258, 58);
            this.cboCurrency.LookupAutoSearchFields = new string[0];
            this.cboCurrency.LookupCanCreate = false;
            this.cboCurrency.LookupField1 = "";
            this.cboCurrency.LookupField2 = "";
            this.cboCurrency.LookupFilter = "";
            this.cboCurrency.LookupOtherFields = null;
            this.cboCurrency.LookupTable = "";
            this.cboCurrency.MaximumLength = 50;
            this.cboCurrency.MultiLineText = false;
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.NumericMask = "";
            this.cboCurrency.NumericMaximum = ((long)(2147483647));
            this.cboCurrency.NumericMinimum = ((long)(-2147483647));
            this.cboCurrency.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCurrency.Orientation = Library.Orientation.Horizontal;
            this.cboCurrency.ReadOnly = false;
            this.cboCurrency.RestrictedChars = "";
            this.cboCurrency.SelectedIndex = -1;
            this.cboCurrency.Size = new System.Drawing.Size(189, 32);
            this.cboCurrency.TabIndex = 57;
            this.cboCurrency.TooltipText = "";
            this.cboCurrency.TreeItems = ((Library.CrumbItem[])(null));
            this.cboCurrency.Value = "";
            this.cboCurrency.Visible_FileBox_AddButton = false;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(196, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(3, 503);
            this.expandableSplitter1.TabIndex = 44;
            this.expandableSplitter1.TabStop = false;
            // 
            // explorerBar1
            // 
            this.explorerBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBar1.AllowUserCustomize = false;
            this.explorerBar1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.explorerBar1.BackStyle.BackColor = System.Drawing.Color.Transparent;
            this.explorerBar1.BackStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.explorerBar1.BackStyle.BackColorGradientAngle = 90;
            this.explorerBar1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBar1.Controls.Add(this.txtCode);
            this.explorerBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.explorerBar1.GroupImages = null;
            this.explorerBar1.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.explorerBarGroupItem1,
            this.explorerBarGroupItem2,
            this.bgSummary});
            this.explorerBar1.Images = null;
            this.explorerBar1.Location = new System.Drawing.Point(0, 0);
            this.explorerBar1.Name = "explorerBar1";
            this.explorerBar1.Size = new System.Drawing.Size(196, 503);
            this.explorerBar1.TabIndex = 43;
            this.explorerBar1.Text = "explorerBar1";
            this.explorerBar1.ThemeAware = true;
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance9;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "AcctCode"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance10;
            editorButton1.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton1);
            this.txtCode.CanCreateNew = true;
            this.txtCode.Code_Field = "AcctCode";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 270;
            this.txtCode.DropDownList = true;
            this.txtCode.FinderType = EventClasses.FinderPadType.None;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(18, 55);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = new string[] {
        "Department",
        "CostCentre",
        "AcctType",
        "FX_Currency"};
            this.txtCode.Record_Filter = "";
            this.txtCode.Size = new System.Drawing.Size(160, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.Table_Name = "Accounts_NLA";
            this.txtCode.Title_Field = "AcctName";
            // 
            // explorerBarGroupItem1
            // 
            // 
            // 
            // 
            this.explorerBarGroupItem1.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.explorerBarGroupItem1.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.BackStyle.BorderTopWidth = 1;
            this.explorerBarGroupItem1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem1.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem1.ExpandButtonVisible = false;
            this.explorerBarGroupItem1.Expanded = true;
            this.explorerBarGroupItem1.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.explorerBarGroupItem1.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem1.HeaderExpands = false;
            this.explorerBarGroupItem1.Name = "explorerBarGroupItem1";
            this.explorerBarGroupItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblCode,
            this.controlContainerItem1,
            this.btnNLA1});
            this.explorerBarGroupItem1.Text = "Master File";
            // 
            // 
            // 
            this.explorerBarGroupItem1.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem1.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            // 
            // 
            // 
            this.explorerBarGroupItem1.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.explorerBarGroupItem1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "<br/>&nbsp;&nbsp;&nbsp;Nominal Code:";
            this.lblCode.ThemeAware = true;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.txtCode;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.ThemeAware = true;
            // 
            // btnNLA1
            // 
            this.btnNLA1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNLA1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNLA1.ForeColor = System.Drawing.Color.Maroon;
            this.btnNLA1.HotFontUnderline = true;
            this.btnNLA1.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnNLA1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnNLA1.Name = "btnNLA1";
            this.btnNLA1.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnNLA1.Text = "Memos && Notes";
            // 
            // explorerBarGroupItem2
            // 
            // 
            // 
            // 
            this.explorerBarGroupItem2.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.explorerBarGroupItem2.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderTopWidth = 1;
            this.explorerBarGroupItem2.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem2.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem2.Expanded = true;
            this.explorerBarGroupItem2.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.explorerBarGroupItem2.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem2.Name = "explorerBarGroupItem2";
            this.explorerBarGroupItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNLA2,
            this.btnNLA3,
            this.btnNLA4});
            this.explorerBarGroupItem2.Text = "Sub Files";
            // 
            // 
            // 
            this.explorerBarGroupItem2.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem2.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            // 
            // 
            // 
            this.explorerBarGroupItem2.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.explorerBarGroupItem2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnNLA2
            // 
            this.btnNLA2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNLA2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNLA2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNLA2.HotFontUnderline = true;
            this.btnNLA2.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnNLA2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnNLA2.Name = "btnNLA2";
            this.btnNLA2.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnNLA2.Text = "Bank Details";
            this.btnNLA2.Visible = false;
            // 
            // btnNLA3
            // 
            this.btnNLA3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNLA3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNLA3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNLA3.HotFontUnderline = true;
            this.btnNLA3.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnNLA3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnNLA3.Name = "btnNLA3";
            this.btnNLA3.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnNLA3.Text = "Classify Nominals";
            this.btnNLA3.Click += new System.EventHandler(this.btnNLA3_Click);
            // 
            // btnNLA4
            // 
            this.btnNLA4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNLA4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNLA4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNLA4.HotFontUnderline = true;
            this.btnNLA4.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnNLA4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnNLA4.Name = "btnNLA4";
            this.btnNLA4.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnNLA4.Text = "Nominal Budgets";
            // 
            // bgSummary
            // 
            // 
            // 
            // 
            this.bgSummary.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.bgSummary.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bgSummary.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.bgSummary.BackStyle.BorderBottomWidth = 1;
            this.bgSummary.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bgSummary.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.bgSummary.BackStyle.BorderLeftWidth = 1;
            this.bgSummary.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bgSummary.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.bgSummary.BackStyle.BorderRightWidth = 1;
            this.bgSummary.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bgSummary.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.bgSummary.BackStyle.BorderTopWidth = 1;
            this.bgSummary.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bgSummary.Cursor = System.Windows.Forms.Cursors.Default;
            this.bgSummary.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.bgSummary.Expanded = true;
            this.bgSummary.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.bgSummary.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.bgSummary.Name = "bgSummary";
            this.bgSummary.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNLA5,
            this.btnNLA6});
            this.bgSummary.Text = "Analysis";
            // 
            // 
            // 
            this.bgSummary.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.bgSummary.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bgSummary.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            // 
            // 
            // 
            this.bgSummary.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.bgSummary.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bgSummary.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnNLA5
            // 
            this.btnNLA5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNLA5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNLA5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNLA5.HotFontUnderline = true;
            this.btnNLA5.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnNLA5.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnNLA5.Name = "btnNLA5";
            this.btnNLA5.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnNLA5.Text = "Activities";
            this.btnNLA5.Click += new System.EventHandler(this.btnNLA5_Click);
            // 
            // btnNLA6
            // 
            this.btnNLA6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNLA6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNLA6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNLA6.HotFontUnderline = true;
            this.btnNLA6.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnNLA6.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.btnNLA6.Name = "btnNLA6";
            this.btnNLA6.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnNLA6.Text = "Charts (Budgets)";
            this.btnNLA6.Click += new System.EventHandler(this.btnNLA6_Click);
            // 
            // ultraDesktopAlert1
            // 
            this.ultraDesktopAlert1.AutoClose = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDesktopAlert1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007CompactButtonUsingBorder;
            this.ultraDesktopAlert1.Style = Infragistics.Win.Misc.DesktopAlertStyle.Office2007;
            this.ultraDesktopAlert1.TreatCaptionAsLink = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDesktopAlert1.TreatFooterTextAsLink = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDesktopAlert1.TreatTextAsLink = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tsNotes
            // 
            this.tsNotes.BackColor = System.Drawing.Color.Transparent;
            this.tsNotes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsNotes.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsNotes.ForeColor = System.Drawing.Color.Maroon;
            this.tsNotes.Location = new System.Drawing.Point(0, 503);
            this.tsNotes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tsNotes.Name = "tsNotes";
            this.tsNotes.Size = new System.Drawing.Size(866, 20);
            this.tsNotes.TabIndex = 1;
            this.tsNotes.Value = "";
            // 
            // Nominals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.tsNotes);
            this.Name = "Nominals";
            this.Size = new System.Drawing.Size(866, 523);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlBank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.pnlNominal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSections)).EndInit();
            this.tabSections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
            this.explorerBar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDesktopAlert1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.ButtonItem SelectedMenu;

        private Library.TextScroller tsNotes;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ExplorerBar explorerBar1;
        private Library.RecordFinder txtCode;
        private DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem1;
        private DevComponents.DotNetBar.LabelItem lblCode;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ButtonItem btnNLA1;
        private DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem2;
        private DevComponents.DotNetBar.ButtonItem btnNLA2;
        private DevComponents.DotNetBar.ButtonItem btnNLA3;
        private DevComponents.DotNetBar.ButtonItem btnNLA4;
        private DevComponents.DotNetBar.ExplorerBarGroupItem bgSummary;
        private DevComponents.DotNetBar.ButtonItem btnNLA6;
        private DevComponents.DotNetBar.ButtonItem btnNLA5;

        private DevComponents.DotNetBar.PanelEx pnlNominal;
        private Library.EntryPack cboAnalysis;
        private Library.EntryPack cboClass;
        private Library.EntryPack chkSuspend;
        private Library.EntryPack txtTitle;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSections;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMemo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMemo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Graphs graphs1;
        private Library.EntryPack uneAdjust;
        private Library.EntryPack cboCurrency;
        private NominalBudget nominalBudget1;
        private Infragistics.Win.Misc.UltraDesktopAlert ultraDesktopAlert1;
        private Library.EntryPack cboDept;
        private Library.EntryPack cboCost;
        private Library.GridReport gridReport1;

    }
}
