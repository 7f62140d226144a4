using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Library;
using InputPrompt;
using System.IO;
using System.Diagnostics;

namespace NortaLor
{
    internal sealed partial class Stock_Main
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stock_Main));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Library.TreeExNode treeExNode1 = new Library.TreeExNode();
            Library.TreeExNode treeExNode2 = new Library.TreeExNode();
            Library.TreeExNode treeExNode3 = new Library.TreeExNode();
            Library.TreeExNode treeExNode4 = new Library.TreeExNode();
            Library.TreeExNode treeExNode5 = new Library.TreeExNode();
            Library.TreeExNode treeExNode6 = new Library.TreeExNode();
            Library.TreeExNode treeExNode7 = new Library.TreeExNode();
            Library.TreeExNode treeExNode8 = new Library.TreeExNode();
            Library.TreeExNode treeExNode9 = new Library.TreeExNode();
            Library.TreeExNode treeExNode10 = new Library.TreeExNode();
            Library.TreeExNode treeExNode11 = new Library.TreeExNode();
            Library.TreeExNode treeExNode12 = new Library.TreeExNode();
            Library.TreeExNode treeExNode13 = new Library.TreeExNode();
            Library.TreeExNode treeExNode14 = new Library.TreeExNode();
            Library.TreeExNode treeExNode15 = new Library.TreeExNode();
            Library.TreeExNode treeExNode16 = new Library.TreeExNode();
            Library.TreeExNode treeExNode17 = new Library.TreeExNode();
            Library.TreeExNode treeExNode18 = new Library.TreeExNode();
            Library.TreeExNode treeExNode19 = new Library.TreeExNode();
            Library.TreeExNode treeExNode20 = new Library.TreeExNode();
            Library.TreeExNode treeExNode21 = new Library.TreeExNode();
            Library.TreeExNode treeExNode24 = new Library.TreeExNode();
            Library.TreeExNode treeExNode25 = new Library.TreeExNode();
            Library.TreeExNode treeExNode26 = new Library.TreeExNode();
            Library.TreeExNode treeExNode27 = new Library.TreeExNode();
            Library.TreeExNode treeExNode28 = new Library.TreeExNode();
            Library.TreeExNode treeExNode29 = new Library.TreeExNode();
            Library.TreeExNode treeExNode30 = new Library.TreeExNode();
            Library.TreeExNode treeExNode31 = new Library.TreeExNode();
            Library.TreeExNode treeExNode32 = new Library.TreeExNode();
            Library.TreeExNode treeExNode33 = new Library.TreeExNode();
            Library.TreeExNode treeExNode34 = new Library.TreeExNode();
            Library.TreeExNode treeExNode36 = new Library.TreeExNode();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnlStock = new DevComponents.DotNetBar.PanelEx();
            this.pnlPublishing = new System.Windows.Forms.Panel();
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this.lblCoverText = new System.Windows.Forms.Label();
            this.txtISBN13 = new Library.EntryPack();
            this.txtEpubFormat = new Library.EntryPack();
            this.txtEpubType = new Library.EntryPack();
            this.cboForm = new Library.EntryPack();
            this.txtOnixTitle = new Library.EntryPack();
            this.txtISBN10 = new Library.EntryPack();
            this.chkUseOnixTitle = new Library.EntryPack();
            this.txtTitlePrefix = new Library.EntryPack();
            this.txtCatalogCode = new Library.EntryPack();
            this.txtTitle = new Library.EntryPack();
            this.panel3 = new System.Windows.Forms.Panel();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.tabSections = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.tvMenus = new Library.TreeViewEx();
            this.explorerBarGroupItem1 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.lblCode = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.txtCode = new Library.RecordFinder();
            this.btnSTK1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK4 = new DevComponents.DotNetBar.ButtonItem();
            this.explorerBarGroupItem2 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnSTK5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK6 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK7 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK8 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK9 = new DevComponents.DotNetBar.ButtonItem();
            this.bgSummary = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnSTK10 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK11 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK12 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSTK13 = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.printerBox1 = new Library.PrinterBox();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnDuplicate = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.txtDupe = new DevComponents.DotNetBar.TextBoxItem();
            this.btnGetCode = new DevComponents.DotNetBar.ButtonItem();
            this.btnDuplicateNow = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.lblUser = new DevComponents.DotNetBar.LabelItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.lblUser2 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.lblDate2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem5 = new DevComponents.DotNetBar.ControlContainerItem();
            this.tsNotes = new Library.TextScroller();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.panelEx1.SuspendLayout();
            this.pnlStock.SuspendLayout();
            this.pnlPublishing.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSections)).BeginInit();
            this.tabSections.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx1.Controls.Add(this.pnlStock);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 27);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1291, 680);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
            // 
            // pnlStock
            // 
            this.pnlStock.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlStock.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.pnlStock.Controls.Add(this.pnlPublishing);
            this.pnlStock.Controls.Add(this.txtTitlePrefix);
            this.pnlStock.Controls.Add(this.txtCatalogCode);
            this.pnlStock.Controls.Add(this.txtTitle);
            this.pnlStock.Controls.Add(this.panel3);
            this.pnlStock.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStock.Location = new System.Drawing.Point(0, 0);
            this.pnlStock.Name = "pnlStock";
            this.pnlStock.Size = new System.Drawing.Size(1291, 680);
            this.pnlStock.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlStock.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlStock.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlStock.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlStock.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlStock.Style.GradientAngle = 90;
            this.pnlStock.TabIndex = 43;
            // 
            // pnlPublishing
            // 
            this.pnlPublishing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPublishing.Controls.Add(this.panel1);
            this.pnlPublishing.Controls.Add(this.txtISBN13);
            this.pnlPublishing.Controls.Add(this.txtEpubFormat);
            this.pnlPublishing.Controls.Add(this.txtEpubType);
            this.pnlPublishing.Controls.Add(this.cboForm);
            this.pnlPublishing.Controls.Add(this.txtOnixTitle);
            this.pnlPublishing.Controls.Add(this.txtISBN10);
            this.pnlPublishing.Controls.Add(this.chkUseOnixTitle);
            this.pnlPublishing.Location = new System.Drawing.Point(420, 2);
            this.pnlPublishing.Name = "pnlPublishing";
            this.pnlPublishing.Size = new System.Drawing.Size(870, 74);
            this.pnlPublishing.TabIndex = 902;
            // 
            // panel1
            // 
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel1.Controls.Add(this.lblCoverText);
            this.panel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel1.Location = new System.Drawing.Point(250, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(155, 64);
            this.panel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel1.Style.BorderColor.Color = System.Drawing.Color.SteelBlue;
            this.panel1.Style.CornerDiameter = 10;
            this.panel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.panel1.TabIndex = 10;
            // 
            // lblCoverText
            // 
            this.lblCoverText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCoverText.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoverText.Location = new System.Drawing.Point(0, 0);
            this.lblCoverText.Name = "lblCoverText";
            this.lblCoverText.Padding = new System.Windows.Forms.Padding(5);
            this.lblCoverText.Size = new System.Drawing.Size(155, 64);
            this.lblCoverText.TabIndex = 0;
            this.lblCoverText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtISBN13
            // 
            this.txtISBN13.AutoSizeBox = false;
            this.txtISBN13.AutoSort = true;
            this.txtISBN13.BackColor = System.Drawing.Color.Transparent;
            this.txtISBN13.Canceled = false;
            this.txtISBN13.CheckList = false;
            this.txtISBN13.ContentOrientation = Library.Orientation.Horizontal;
            this.txtISBN13.Customizable = false;
            this.txtISBN13.DataFieldName = "";
            this.txtISBN13.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtISBN13.DataTableName = "";
            this.txtISBN13.DecimalPlaces = 2;
            this.txtISBN13.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtISBN13.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtISBN13.DropdownItems")));
            this.txtISBN13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtISBN13.DropDownWidth = 0;
            this.txtISBN13.EditorLeftMargin = 91;
            this.txtISBN13.EditorTopMargin = 15;
            this.txtISBN13.FieldType = InputPrompt.EntryType.ISBN;
            this.txtISBN13.FileFilter = "All File (*.*)|*.*";
            this.txtISBN13.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Folder;
            this.txtISBN13.FinderCriteriaFieldNames = null;
            this.txtISBN13.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.txtISBN13.InitialFolder = "C:\\";
            this.txtISBN13.ISBN_Type = Library.ISBN_Types.ISBN13_000;
            this.txtISBN13.Items = new EventClasses.Tupple[0];
            this.txtISBN13.Key = null;
            this.txtISBN13.LabelText = "ISBN (13 Digits):";
            this.txtISBN13.LabelVisible = true;
            this.txtISBN13.ListColumnSortable = false;
            this.txtISBN13.ListColumnTitle = "";
            this.txtISBN13.ListColumnWidth = 0;
            this.txtISBN13.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtISBN13.ListItemImage")));
            this.txtISBN13.ListMultiSelection = true;
            this.txtISBN13.ListOnlyView = false;
            this.txtISBN13.Location = new System.Drawing.Point(1, 3);
            this.txtISBN13.LookupAsPopupList = false;
            this.txtISBN13.LookupAutoSearchFields = new string[0];
            this.txtISBN13.LookupCanCreate = false;
            this.txtISBN13.LookupField1 = "";
            this.txtISBN13.LookupField2 = "";
            this.txtISBN13.LookupFilter = "";
            this.txtISBN13.LookupOtherFields = null;
            this.txtISBN13.LookupTable = "";
            this.txtISBN13.MaximumLength = 13;
            this.txtISBN13.MultiLineText = false;
            this.txtISBN13.Name = "txtISBN13";
            this.txtISBN13.NumericMask = "";
            this.txtISBN13.NumericMaximum = 2147483647;
            this.txtISBN13.NumericMinimum = -2147483647;
            this.txtISBN13.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtISBN13.Orientation = Library.Orientation.Horizontal;
            this.txtISBN13.ReadOnly = false;
            this.txtISBN13.RestrictedChars = "";
            this.txtISBN13.SelectedIndex = -1;
            this.txtISBN13.Size = new System.Drawing.Size(243, 21);
            this.txtISBN13.TabIndex = 3;
            this.txtISBN13.TooltipText = "";
            this.txtISBN13.TreeItems = null;
            this.txtISBN13.Value = "";
            this.txtISBN13.Visible_FileBox_AddButton = false;
            this.txtISBN13.Load += new System.EventHandler(this.txtISBN13_Load);
            // 
            // txtEpubFormat
            // 
            this.txtEpubFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEpubFormat.AutoSizeBox = true;
            this.txtEpubFormat.AutoSort = true;
            this.txtEpubFormat.BackColor = System.Drawing.Color.Transparent;
            this.txtEpubFormat.Canceled = false;
            this.txtEpubFormat.CheckList = false;
            this.txtEpubFormat.ContentOrientation = Library.Orientation.Horizontal;
            this.txtEpubFormat.Customizable = false;
            this.txtEpubFormat.DataFieldName = "";
            this.txtEpubFormat.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtEpubFormat.DataTableName = "";
            this.txtEpubFormat.DecimalPlaces = 2;
            this.txtEpubFormat.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtEpubFormat.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtEpubFormat.DropdownItems")));
            this.txtEpubFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtEpubFormat.DropDownWidth = 0;
            this.txtEpubFormat.EditorLeftMargin = 120;
            this.txtEpubFormat.EditorTopMargin = 15;
            this.txtEpubFormat.Enabled = false;
            this.txtEpubFormat.FieldType = InputPrompt.EntryType.Text;
            this.txtEpubFormat.FileFilter = "All File (*.*)|*.*";
            this.txtEpubFormat.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Folder;
            this.txtEpubFormat.FinderCriteriaFieldNames = null;
            this.txtEpubFormat.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.txtEpubFormat.InitialFolder = "C:\\";
            this.txtEpubFormat.ISBN_Type = Library.ISBN_Types.ISBN13_000;
            this.txtEpubFormat.Items = new EventClasses.Tupple[0];
            this.txtEpubFormat.Key = null;
            this.txtEpubFormat.LabelText = "e-Publication Format:";
            this.txtEpubFormat.LabelVisible = true;
            this.txtEpubFormat.ListColumnSortable = false;
            this.txtEpubFormat.ListColumnTitle = "";
            this.txtEpubFormat.ListColumnWidth = 0;
            this.txtEpubFormat.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEpubFormat.ListItemImage")));
            this.txtEpubFormat.ListMultiSelection = true;
            this.txtEpubFormat.ListOnlyView = false;
            this.txtEpubFormat.Location = new System.Drawing.Point(411, 51);
            this.txtEpubFormat.LookupAsPopupList = false;
            this.txtEpubFormat.LookupAutoSearchFields = new string[0];
            this.txtEpubFormat.LookupCanCreate = false;
            this.txtEpubFormat.LookupField1 = "";
            this.txtEpubFormat.LookupField2 = "";
            this.txtEpubFormat.LookupFilter = "";
            this.txtEpubFormat.LookupOtherFields = null;
            this.txtEpubFormat.LookupTable = "";
            this.txtEpubFormat.MaximumLength = 10;
            this.txtEpubFormat.MultiLineText = false;
            this.txtEpubFormat.Name = "txtEpubFormat";
            this.txtEpubFormat.NumericMask = "";
            this.txtEpubFormat.NumericMaximum = 2147483647;
            this.txtEpubFormat.NumericMinimum = -2147483647;
            this.txtEpubFormat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEpubFormat.Orientation = Library.Orientation.Horizontal;
            this.txtEpubFormat.ReadOnly = false;
            this.txtEpubFormat.RestrictedChars = "";
            this.txtEpubFormat.SelectedIndex = -1;
            this.txtEpubFormat.Size = new System.Drawing.Size(452, 21);
            this.txtEpubFormat.TabIndex = 9;
            this.txtEpubFormat.TooltipText = "";
            this.txtEpubFormat.TreeItems = null;
            this.txtEpubFormat.Value = "";
            this.txtEpubFormat.Visible_FileBox_AddButton = false;
            // 
            // txtEpubType
            // 
            this.txtEpubType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEpubType.AutoSizeBox = true;
            this.txtEpubType.AutoSort = true;
            this.txtEpubType.BackColor = System.Drawing.Color.Transparent;
            this.txtEpubType.Canceled = false;
            this.txtEpubType.CheckList = false;
            this.txtEpubType.ContentOrientation = Library.Orientation.Horizontal;
            this.txtEpubType.Customizable = false;
            this.txtEpubType.DataFieldName = "";
            this.txtEpubType.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtEpubType.DataTableName = "";
            this.txtEpubType.DecimalPlaces = 2;
            this.txtEpubType.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtEpubType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtEpubType.DropdownItems")));
            this.txtEpubType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtEpubType.DropDownWidth = 0;
            this.txtEpubType.EditorLeftMargin = 120;
            this.txtEpubType.EditorTopMargin = 15;
            this.txtEpubType.Enabled = false;
            this.txtEpubType.FieldType = InputPrompt.EntryType.Text;
            this.txtEpubType.FileFilter = "All File (*.*)|*.*";
            this.txtEpubType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Folder;
            this.txtEpubType.FinderCriteriaFieldNames = null;
            this.txtEpubType.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.txtEpubType.InitialFolder = "C:\\";
            this.txtEpubType.ISBN_Type = Library.ISBN_Types.ISBN13_000;
            this.txtEpubType.Items = new EventClasses.Tupple[0];
            this.txtEpubType.Key = null;
            this.txtEpubType.LabelText = "e-Publication Type:";
            this.txtEpubType.LabelVisible = true;
            this.txtEpubType.ListColumnSortable = false;
            this.txtEpubType.ListColumnTitle = "";
            this.txtEpubType.ListColumnWidth = 0;
            this.txtEpubType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEpubType.ListItemImage")));
            this.txtEpubType.ListMultiSelection = true;
            this.txtEpubType.ListOnlyView = false;
            this.txtEpubType.Location = new System.Drawing.Point(411, 27);
            this.txtEpubType.LookupAsPopupList = false;
            this.txtEpubType.LookupAutoSearchFields = new string[0];
            this.txtEpubType.LookupCanCreate = false;
            this.txtEpubType.LookupField1 = "";
            this.txtEpubType.LookupField2 = "";
            this.txtEpubType.LookupFilter = "";
            this.txtEpubType.LookupOtherFields = null;
            this.txtEpubType.LookupTable = "";
            this.txtEpubType.MaximumLength = 10;
            this.txtEpubType.MultiLineText = false;
            this.txtEpubType.Name = "txtEpubType";
            this.txtEpubType.NumericMask = "";
            this.txtEpubType.NumericMaximum = 2147483647;
            this.txtEpubType.NumericMinimum = -2147483647;
            this.txtEpubType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEpubType.Orientation = Library.Orientation.Horizontal;
            this.txtEpubType.ReadOnly = false;
            this.txtEpubType.RestrictedChars = "";
            this.txtEpubType.SelectedIndex = -1;
            this.txtEpubType.Size = new System.Drawing.Size(452, 21);
            this.txtEpubType.TabIndex = 8;
            this.txtEpubType.TooltipText = "";
            this.txtEpubType.TreeItems = null;
            this.txtEpubType.Value = "";
            this.txtEpubType.Visible_FileBox_AddButton = false;
            // 
            // cboForm
            // 
            this.cboForm.AutoSizeBox = true;
            this.cboForm.AutoSort = true;
            this.cboForm.BackColor = System.Drawing.Color.Transparent;
            this.cboForm.Canceled = false;
            this.cboForm.CheckList = false;
            this.cboForm.ContentOrientation = Library.Orientation.Horizontal;
            this.cboForm.Customizable = false;
            this.cboForm.DataFieldName = "";
            this.cboForm.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboForm.DataTableName = "";
            this.cboForm.DecimalPlaces = 2;
            this.cboForm.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboForm.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboForm.DropdownItems")));
            this.cboForm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboForm.DropDownWidth = 243;
            this.cboForm.EditorLeftMargin = 91;
            this.cboForm.EditorTopMargin = 15;
            this.cboForm.FieldType = InputPrompt.EntryType.Text;
            this.cboForm.FileFilter = "All File (*.*)|*.*";
            this.cboForm.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Folder;
            this.cboForm.FinderCriteriaFieldNames = null;
            this.cboForm.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.cboForm.InitialFolder = "C:\\";
            this.cboForm.ISBN_Type = Library.ISBN_Types.ISBN13_000;
            this.cboForm.Items = new EventClasses.Tupple[0];
            this.cboForm.Key = null;
            this.cboForm.LabelText = "Stock Form:";
            this.cboForm.LabelVisible = true;
            this.cboForm.ListColumnSortable = false;
            this.cboForm.ListColumnTitle = "";
            this.cboForm.ListColumnWidth = 0;
            this.cboForm.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboForm.ListItemImage")));
            this.cboForm.ListMultiSelection = true;
            this.cboForm.ListOnlyView = false;
            this.cboForm.Location = new System.Drawing.Point(1, 51);
            this.cboForm.LookupAsPopupList = false;
            this.cboForm.LookupAutoSearchFields = new string[0];
            this.cboForm.LookupCanCreate = false;
            this.cboForm.LookupField1 = "";
            this.cboForm.LookupField2 = "";
            this.cboForm.LookupFilter = "";
            this.cboForm.LookupOtherFields = null;
            this.cboForm.LookupTable = "";
            this.cboForm.MaximumLength = 10;
            this.cboForm.MultiLineText = false;
            this.cboForm.Name = "cboForm";
            this.cboForm.NumericMask = "";
            this.cboForm.NumericMaximum = 2147483647;
            this.cboForm.NumericMinimum = -2147483647;
            this.cboForm.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboForm.Orientation = Library.Orientation.Horizontal;
            this.cboForm.ReadOnly = false;
            this.cboForm.RestrictedChars = "";
            this.cboForm.SelectedIndex = -1;
            this.cboForm.Size = new System.Drawing.Size(243, 21);
            this.cboForm.TabIndex = 5;
            this.cboForm.TooltipText = "";
            this.cboForm.TreeItems = null;
            this.cboForm.Value = "";
            this.cboForm.Visible_FileBox_AddButton = false;
            // 
            // txtOnixTitle
            // 
            this.txtOnixTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOnixTitle.AutoSizeBox = true;
            this.txtOnixTitle.AutoSort = true;
            this.txtOnixTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtOnixTitle.Canceled = false;
            this.txtOnixTitle.CheckList = false;
            this.txtOnixTitle.ContentOrientation = Library.Orientation.Horizontal;
            this.txtOnixTitle.Customizable = false;
            this.txtOnixTitle.DataFieldName = "";
            this.txtOnixTitle.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtOnixTitle.DataTableName = "";
            this.txtOnixTitle.DecimalPlaces = 2;
            this.txtOnixTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtOnixTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtOnixTitle.DropdownItems")));
            this.txtOnixTitle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtOnixTitle.DropDownWidth = 0;
            this.txtOnixTitle.EditorLeftMargin = 91;
            this.txtOnixTitle.EditorTopMargin = 15;
            this.txtOnixTitle.Enabled = false;
            this.txtOnixTitle.FieldType = InputPrompt.EntryType.String;
            this.txtOnixTitle.FileFilter = "All File (*.*)|*.*";
            this.txtOnixTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Folder;
            this.txtOnixTitle.FinderCriteriaFieldNames = null;
            this.txtOnixTitle.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.txtOnixTitle.InitialFolder = "C:\\";
            this.txtOnixTitle.ISBN_Type = Library.ISBN_Types.ISBN13_000;
            this.txtOnixTitle.Items = new EventClasses.Tupple[0];
            this.txtOnixTitle.Key = null;
            this.txtOnixTitle.LabelText = "";
            this.txtOnixTitle.LabelVisible = false;
            this.txtOnixTitle.ListColumnSortable = false;
            this.txtOnixTitle.ListColumnTitle = "";
            this.txtOnixTitle.ListColumnWidth = 0;
            this.txtOnixTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtOnixTitle.ListItemImage")));
            this.txtOnixTitle.ListMultiSelection = true;
            this.txtOnixTitle.ListOnlyView = false;
            this.txtOnixTitle.Location = new System.Drawing.Point(568, 3);
            this.txtOnixTitle.LookupAsPopupList = false;
            this.txtOnixTitle.LookupAutoSearchFields = new string[0];
            this.txtOnixTitle.LookupCanCreate = false;
            this.txtOnixTitle.LookupField1 = "";
            this.txtOnixTitle.LookupField2 = "";
            this.txtOnixTitle.LookupFilter = "";
            this.txtOnixTitle.LookupOtherFields = null;
            this.txtOnixTitle.LookupTable = "";
            this.txtOnixTitle.MaximumLength = 150;
            this.txtOnixTitle.MultiLineText = false;
            this.txtOnixTitle.Name = "txtOnixTitle";
            this.txtOnixTitle.NumericMask = "";
            this.txtOnixTitle.NumericMaximum = 2147483647;
            this.txtOnixTitle.NumericMinimum = -2147483647;
            this.txtOnixTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtOnixTitle.Orientation = Library.Orientation.Horizontal;
            this.txtOnixTitle.ReadOnly = false;
            this.txtOnixTitle.RestrictedChars = "";
            this.txtOnixTitle.SelectedIndex = -1;
            this.txtOnixTitle.Size = new System.Drawing.Size(295, 21);
            this.txtOnixTitle.TabIndex = 7;
            this.txtOnixTitle.TooltipText = "";
            this.txtOnixTitle.TreeItems = null;
            this.txtOnixTitle.Value = "";
            this.txtOnixTitle.Visible_FileBox_AddButton = false;
            // 
            // txtISBN10
            // 
            this.txtISBN10.AutoSizeBox = false;
            this.txtISBN10.AutoSort = true;
            this.txtISBN10.BackColor = System.Drawing.Color.Transparent;
            this.txtISBN10.Canceled = false;
            this.txtISBN10.CheckList = false;
            this.txtISBN10.ContentOrientation = Library.Orientation.Horizontal;
            this.txtISBN10.Customizable = false;
            this.txtISBN10.DataFieldName = "";
            this.txtISBN10.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtISBN10.DataTableName = "";
            this.txtISBN10.DecimalPlaces = 2;
            this.txtISBN10.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtISBN10.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtISBN10.DropdownItems")));
            this.txtISBN10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtISBN10.DropDownWidth = 0;
            this.txtISBN10.EditorLeftMargin = 91;
            this.txtISBN10.EditorTopMargin = 15;
            this.txtISBN10.FieldType = InputPrompt.EntryType.ISBN;
            this.txtISBN10.FileFilter = "All File (*.*)|*.*";
            this.txtISBN10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Folder;
            this.txtISBN10.FinderCriteriaFieldNames = null;
            this.txtISBN10.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.txtISBN10.InitialFolder = "C:\\";
            this.txtISBN10.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtISBN10.Items = new EventClasses.Tupple[0];
            this.txtISBN10.Key = null;
            this.txtISBN10.LabelText = "ISBN (10 Digits):";
            this.txtISBN10.LabelVisible = true;
            this.txtISBN10.ListColumnSortable = false;
            this.txtISBN10.ListColumnTitle = "";
            this.txtISBN10.ListColumnWidth = 0;
            this.txtISBN10.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtISBN10.ListItemImage")));
            this.txtISBN10.ListMultiSelection = true;
            this.txtISBN10.ListOnlyView = false;
            this.txtISBN10.Location = new System.Drawing.Point(1, 27);
            this.txtISBN10.LookupAsPopupList = false;
            this.txtISBN10.LookupAutoSearchFields = new string[0];
            this.txtISBN10.LookupCanCreate = false;
            this.txtISBN10.LookupField1 = "";
            this.txtISBN10.LookupField2 = "";
            this.txtISBN10.LookupFilter = "";
            this.txtISBN10.LookupOtherFields = null;
            this.txtISBN10.LookupTable = "";
            this.txtISBN10.MaximumLength = 10;
            this.txtISBN10.MultiLineText = false;
            this.txtISBN10.Name = "txtISBN10";
            this.txtISBN10.NumericMask = "";
            this.txtISBN10.NumericMaximum = 2147483647;
            this.txtISBN10.NumericMinimum = -2147483647;
            this.txtISBN10.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtISBN10.Orientation = Library.Orientation.Horizontal;
            this.txtISBN10.ReadOnly = false;
            this.txtISBN10.RestrictedChars = "";
            this.txtISBN10.SelectedIndex = -1;
            this.txtISBN10.Size = new System.Drawing.Size(243, 21);
            this.txtISBN10.TabIndex = 4;
            this.txtISBN10.TooltipText = "";
            this.txtISBN10.TreeItems = null;
            this.txtISBN10.Value = "";
            this.txtISBN10.Visible_FileBox_AddButton = false;
            // 
            // chkUseOnixTitle
            // 
            this.chkUseOnixTitle.AutoSizeBox = true;
            this.chkUseOnixTitle.AutoSort = true;
            this.chkUseOnixTitle.BackColor = System.Drawing.Color.Transparent;
            this.chkUseOnixTitle.Canceled = false;
            this.chkUseOnixTitle.CheckList = false;
            this.chkUseOnixTitle.ContentOrientation = Library.Orientation.Horizontal;
            this.chkUseOnixTitle.Customizable = false;
            this.chkUseOnixTitle.DataFieldName = "";
            this.chkUseOnixTitle.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkUseOnixTitle.DataTableName = "";
            this.chkUseOnixTitle.DecimalPlaces = 2;
            this.chkUseOnixTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkUseOnixTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkUseOnixTitle.DropdownItems")));
            this.chkUseOnixTitle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkUseOnixTitle.DropDownWidth = 0;
            this.chkUseOnixTitle.EditorLeftMargin = 91;
            this.chkUseOnixTitle.EditorTopMargin = 15;
            this.chkUseOnixTitle.FieldType = InputPrompt.EntryType.Logic;
            this.chkUseOnixTitle.FileFilter = "All File (*.*)|*.*";
            this.chkUseOnixTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Folder;
            this.chkUseOnixTitle.FinderCriteriaFieldNames = null;
            this.chkUseOnixTitle.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.chkUseOnixTitle.InitialFolder = "C:\\";
            this.chkUseOnixTitle.ISBN_Type = Library.ISBN_Types.ISBN13_000;
            this.chkUseOnixTitle.Items = new EventClasses.Tupple[0];
            this.chkUseOnixTitle.Key = null;
            this.chkUseOnixTitle.LabelText = "Use this Title in Onix files";
            this.chkUseOnixTitle.LabelVisible = false;
            this.chkUseOnixTitle.ListColumnSortable = false;
            this.chkUseOnixTitle.ListColumnTitle = "";
            this.chkUseOnixTitle.ListColumnWidth = 0;
            this.chkUseOnixTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkUseOnixTitle.ListItemImage")));
            this.chkUseOnixTitle.ListMultiSelection = true;
            this.chkUseOnixTitle.ListOnlyView = false;
            this.chkUseOnixTitle.Location = new System.Drawing.Point(411, 7);
            this.chkUseOnixTitle.LookupAsPopupList = false;
            this.chkUseOnixTitle.LookupAutoSearchFields = new string[0];
            this.chkUseOnixTitle.LookupCanCreate = false;
            this.chkUseOnixTitle.LookupField1 = "";
            this.chkUseOnixTitle.LookupField2 = "";
            this.chkUseOnixTitle.LookupFilter = "";
            this.chkUseOnixTitle.LookupOtherFields = null;
            this.chkUseOnixTitle.LookupTable = "";
            this.chkUseOnixTitle.MaximumLength = 10;
            this.chkUseOnixTitle.MultiLineText = false;
            this.chkUseOnixTitle.Name = "chkUseOnixTitle";
            this.chkUseOnixTitle.NumericMask = "";
            this.chkUseOnixTitle.NumericMaximum = 2147483647;
            this.chkUseOnixTitle.NumericMinimum = -2147483647;
            this.chkUseOnixTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkUseOnixTitle.Orientation = Library.Orientation.Horizontal;
            this.chkUseOnixTitle.ReadOnly = false;
            this.chkUseOnixTitle.RestrictedChars = "";
            this.chkUseOnixTitle.SelectedIndex = -1;
            this.chkUseOnixTitle.Size = new System.Drawing.Size(155, 17);
            this.chkUseOnixTitle.TabIndex = 6;
            this.chkUseOnixTitle.TooltipText = "";
            this.chkUseOnixTitle.TreeItems = null;
            this.chkUseOnixTitle.Value = "False";
            this.chkUseOnixTitle.Visible_FileBox_AddButton = false;
            // 
            // txtTitlePrefix
            // 
            this.txtTitlePrefix.AutoSizeBox = true;
            this.txtTitlePrefix.AutoSort = true;
            this.txtTitlePrefix.BackColor = System.Drawing.Color.Transparent;
            this.txtTitlePrefix.Canceled = false;
            this.txtTitlePrefix.CheckList = false;
            this.txtTitlePrefix.ContentOrientation = Library.Orientation.Horizontal;
            this.txtTitlePrefix.Customizable = false;
            this.txtTitlePrefix.DataFieldName = "";
            this.txtTitlePrefix.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtTitlePrefix.DataTableName = "";
            this.txtTitlePrefix.DecimalPlaces = 2;
            this.txtTitlePrefix.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtTitlePrefix.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTitlePrefix.DropdownItems")));
            this.txtTitlePrefix.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtTitlePrefix.DropDownWidth = 0;
            this.txtTitlePrefix.EditorLeftMargin = 91;
            this.txtTitlePrefix.EditorTopMargin = 15;
            this.txtTitlePrefix.FieldType = InputPrompt.EntryType.String;
            this.txtTitlePrefix.FileFilter = "All File (*.*)|*.*";
            this.txtTitlePrefix.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Folder;
            this.txtTitlePrefix.FinderCriteriaFieldNames = null;
            this.txtTitlePrefix.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.txtTitlePrefix.InitialFolder = "C:\\";
            this.txtTitlePrefix.ISBN_Type = Library.ISBN_Types.ISBN13_000;
            this.txtTitlePrefix.Items = new EventClasses.Tupple[0];
            this.txtTitlePrefix.Key = null;
            this.txtTitlePrefix.LabelText = "Title Prefix:";
            this.txtTitlePrefix.LabelVisible = true;
            this.txtTitlePrefix.ListColumnSortable = false;
            this.txtTitlePrefix.ListColumnTitle = "";
            this.txtTitlePrefix.ListColumnWidth = 0;
            this.txtTitlePrefix.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTitlePrefix.ListItemImage")));
            this.txtTitlePrefix.ListMultiSelection = true;
            this.txtTitlePrefix.ListOnlyView = false;
            this.txtTitlePrefix.Location = new System.Drawing.Point(6, 53);
            this.txtTitlePrefix.LookupAsPopupList = false;
            this.txtTitlePrefix.LookupAutoSearchFields = new string[0];
            this.txtTitlePrefix.LookupCanCreate = false;
            this.txtTitlePrefix.LookupField1 = "";
            this.txtTitlePrefix.LookupField2 = "";
            this.txtTitlePrefix.LookupFilter = "";
            this.txtTitlePrefix.LookupOtherFields = null;
            this.txtTitlePrefix.LookupTable = "";
            this.txtTitlePrefix.MaximumLength = 50;
            this.txtTitlePrefix.MultiLineText = false;
            this.txtTitlePrefix.Name = "txtTitlePrefix";
            this.txtTitlePrefix.NumericMask = "";
            this.txtTitlePrefix.NumericMaximum = 2147483647;
            this.txtTitlePrefix.NumericMinimum = -2147483647;
            this.txtTitlePrefix.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTitlePrefix.Orientation = Library.Orientation.Horizontal;
            this.txtTitlePrefix.ReadOnly = false;
            this.txtTitlePrefix.RestrictedChars = "";
            this.txtTitlePrefix.SelectedIndex = -1;
            this.txtTitlePrefix.Size = new System.Drawing.Size(203, 21);
            this.txtTitlePrefix.TabIndex = 2;
            this.txtTitlePrefix.TooltipText = "";
            this.txtTitlePrefix.TreeItems = null;
            this.txtTitlePrefix.Value = "";
            this.txtTitlePrefix.Visible_FileBox_AddButton = false;
            // 
            // txtCatalogCode
            // 
            this.txtCatalogCode.AutoSizeBox = true;
            this.txtCatalogCode.AutoSort = true;
            this.txtCatalogCode.BackColor = System.Drawing.Color.Transparent;
            this.txtCatalogCode.Canceled = false;
            this.txtCatalogCode.CheckList = false;
            this.txtCatalogCode.ContentOrientation = Library.Orientation.Horizontal;
            this.txtCatalogCode.Customizable = false;
            this.txtCatalogCode.DataFieldName = "";
            this.txtCatalogCode.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtCatalogCode.DataTableName = "";
            this.txtCatalogCode.DecimalPlaces = 2;
            this.txtCatalogCode.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtCatalogCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtCatalogCode.DropdownItems")));
            this.txtCatalogCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCatalogCode.DropDownWidth = 0;
            this.txtCatalogCode.EditorLeftMargin = 80;
            this.txtCatalogCode.EditorTopMargin = 15;
            this.txtCatalogCode.FieldType = InputPrompt.EntryType.String;
            this.txtCatalogCode.FileFilter = "All File (*.*)|*.*";
            this.txtCatalogCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Folder;
            this.txtCatalogCode.FinderCriteriaFieldNames = null;
            this.txtCatalogCode.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.txtCatalogCode.InitialFolder = "C:\\";
            this.txtCatalogCode.ISBN_Type = Library.ISBN_Types.ISBN13_000;
            this.txtCatalogCode.Items = new EventClasses.Tupple[0];
            this.txtCatalogCode.Key = null;
            this.txtCatalogCode.LabelText = "Catalog Code:";
            this.txtCatalogCode.LabelVisible = true;
            this.txtCatalogCode.ListColumnSortable = false;
            this.txtCatalogCode.ListColumnTitle = "";
            this.txtCatalogCode.ListColumnWidth = 0;
            this.txtCatalogCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCatalogCode.ListItemImage")));
            this.txtCatalogCode.ListMultiSelection = true;
            this.txtCatalogCode.ListOnlyView = false;
            this.txtCatalogCode.Location = new System.Drawing.Point(215, 53);
            this.txtCatalogCode.LookupAsPopupList = false;
            this.txtCatalogCode.LookupAutoSearchFields = new string[0];
            this.txtCatalogCode.LookupCanCreate = false;
            this.txtCatalogCode.LookupField1 = "";
            this.txtCatalogCode.LookupField2 = "";
            this.txtCatalogCode.LookupFilter = "";
            this.txtCatalogCode.LookupOtherFields = null;
            this.txtCatalogCode.LookupTable = "";
            this.txtCatalogCode.MaximumLength = 50;
            this.txtCatalogCode.MultiLineText = false;
            this.txtCatalogCode.Name = "txtCatalogCode";
            this.txtCatalogCode.NumericMask = "";
            this.txtCatalogCode.NumericMaximum = 2147483647;
            this.txtCatalogCode.NumericMinimum = -2147483647;
            this.txtCatalogCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCatalogCode.Orientation = Library.Orientation.Horizontal;
            this.txtCatalogCode.ReadOnly = false;
            this.txtCatalogCode.RestrictedChars = "";
            this.txtCatalogCode.SelectedIndex = -1;
            this.txtCatalogCode.Size = new System.Drawing.Size(200, 21);
            this.txtCatalogCode.TabIndex = 3;
            this.txtCatalogCode.TooltipText = "";
            this.txtCatalogCode.TreeItems = null;
            this.txtCatalogCode.Value = "";
            this.txtCatalogCode.Visible_FileBox_AddButton = false;
            // 
            // txtTitle
            // 
            this.txtTitle.AutoSizeBox = true;
            this.txtTitle.AutoSort = true;
            this.txtTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtTitle.Canceled = false;
            this.txtTitle.CheckList = false;
            this.txtTitle.ContentOrientation = Library.Orientation.Horizontal;
            this.txtTitle.Customizable = false;
            this.txtTitle.DataFieldName = "";
            this.txtTitle.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtTitle.DataTableName = "";
            this.txtTitle.DecimalPlaces = 2;
            this.txtTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTitle.DropdownItems")));
            this.txtTitle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtTitle.DropDownWidth = 0;
            this.txtTitle.EditorLeftMargin = 91;
            this.txtTitle.EditorTopMargin = 15;
            this.txtTitle.FieldType = InputPrompt.EntryType.String;
            this.txtTitle.FileFilter = "All File (*.*)|*.*";
            this.txtTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Folder;
            this.txtTitle.FinderCriteriaFieldNames = null;
            this.txtTitle.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.txtTitle.InitialFolder = "C:\\";
            this.txtTitle.ISBN_Type = Library.ISBN_Types.ISBN13_000;
            this.txtTitle.Items = new EventClasses.Tupple[0];
            this.txtTitle.Key = null;
            this.txtTitle.LabelText = "Title:";
            this.txtTitle.LabelVisible = true;
            this.txtTitle.ListColumnSortable = false;
            this.txtTitle.ListColumnTitle = "";
            this.txtTitle.ListColumnWidth = 0;
            this.txtTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTitle.ListItemImage")));
            this.txtTitle.ListMultiSelection = true;
            this.txtTitle.ListOnlyView = false;
            this.txtTitle.Location = new System.Drawing.Point(6, 5);
            this.txtTitle.LookupAsPopupList = false;
            this.txtTitle.LookupAutoSearchFields = new string[0];
            this.txtTitle.LookupCanCreate = false;
            this.txtTitle.LookupField1 = "";
            this.txtTitle.LookupField2 = "";
            this.txtTitle.LookupFilter = "";
            this.txtTitle.LookupOtherFields = null;
            this.txtTitle.LookupTable = "";
            this.txtTitle.MaximumLength = 500;
            this.txtTitle.MultiLineText = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.NumericMask = "";
            this.txtTitle.NumericMaximum = 2147483647;
            this.txtTitle.NumericMinimum = -2147483647;
            this.txtTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTitle.Orientation = Library.Orientation.Horizontal;
            this.txtTitle.ReadOnly = false;
            this.txtTitle.RestrictedChars = "";
            this.txtTitle.SelectedIndex = -1;
            this.txtTitle.Size = new System.Drawing.Size(409, 45);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.TooltipText = "";
            this.txtTitle.TreeItems = null;
            this.txtTitle.Value = "";
            this.txtTitle.Visible_FileBox_AddButton = false;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.expandablePanel1);
            this.panel3.Controls.Add(this.expandableSplitter1);
            this.panel3.Controls.Add(this.panelEx2);
            this.panel3.Location = new System.Drawing.Point(6, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1277, 601);
            this.panel3.TabIndex = 901;
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.tabSections);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Location = new System.Drawing.Point(230, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(1047, 601);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 902;
            this.expandablePanel1.TitleHeight = 17;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "  ";
            // 
            // tabSections
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.tabSections.Appearance = appearance1;
            this.tabSections.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSections.Location = new System.Drawing.Point(0, 17);
            this.tabSections.Name = "tabSections";
            this.tabSections.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSections.Size = new System.Drawing.Size(1047, 584);
            this.tabSections.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.tabSections.TabIndex = 3;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1047, 584);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(226, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 601);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 1;
            this.expandableSplitter1.TabStop = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.tvMenus);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(2);
            this.panelEx2.Size = new System.Drawing.Size(226, 601);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 901;
            // 
            // tvMenus
            // 
            this.tvMenus.AllowNodeDrop = false;
            this.tvMenus.AutoBringNodeIntoView = false;
            this.tvMenus.AutoCheckChildNodes = false;
            this.tvMenus.BackColor = System.Drawing.Color.Transparent;
            this.tvMenus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMenus.Location = new System.Drawing.Point(2, 2);
            this.tvMenus.Name = "tvMenus";
            treeExNode36.Enabled = true;
            treeExNode36.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode36.FileType = "*";
            treeExNode36.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode36.Image_Left = null;
            treeExNode36.Image_Right = null;
            treeExNode36.Items = new EventClasses.Tupple[0];
            treeExNode36.Key = "";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode1.Image_Left = global::NortaLor.Properties.Resources.computer;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "GEN";
            treeExNode1.Nodes = new Library.TreeExNode[0];
            treeExNode1.NodeType = InputPrompt.EntryType.Title;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "General";
            treeExNode2.Enabled = true;
            treeExNode2.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode2.FileType = "*";
            treeExNode2.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode2.Image_Left = global::NortaLor.Properties.Resources.Book;
            treeExNode2.Image_Right = null;
            treeExNode2.Items = new EventClasses.Tupple[0];
            treeExNode2.Key = "DET";
            treeExNode2.Nodes = new Library.TreeExNode[0];
            treeExNode2.NodeType = InputPrompt.EntryType.Title;
            treeExNode2.SourceFields = null;
            treeExNode2.SourceFilter = null;
            treeExNode2.SourceTable = null;
            treeExNode2.Text = "Publishing Details";
            treeExNode3.Enabled = true;
            treeExNode3.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode3.FileType = "*";
            treeExNode3.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode3.Image_Left = global::NortaLor.Properties.Resources.briefcase_money;
            treeExNode3.Image_Right = null;
            treeExNode3.Items = new EventClasses.Tupple[0];
            treeExNode3.Key = "SPD";
            treeExNode3.Nodes = new Library.TreeExNode[0];
            treeExNode3.NodeType = InputPrompt.EntryType.Title;
            treeExNode3.SourceFields = null;
            treeExNode3.SourceFilter = null;
            treeExNode3.SourceTable = null;
            treeExNode3.Text = "Sales Details";
            treeExNode4.Enabled = true;
            treeExNode4.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode4.FileType = "*";
            treeExNode4.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode4.Image_Left = global::NortaLor.Properties.Resources.box_full;
            treeExNode4.Image_Right = null;
            treeExNode4.Items = new EventClasses.Tupple[0];
            treeExNode4.Key = "REL";
            treeExNode4.Nodes = new Library.TreeExNode[0];
            treeExNode4.NodeType = InputPrompt.EntryType.Title;
            treeExNode4.SourceFields = null;
            treeExNode4.SourceFilter = null;
            treeExNode4.SourceTable = null;
            treeExNode4.Text = "Assemblies/Related products";
            treeExNode5.Enabled = true;
            treeExNode5.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode5.FileType = "*";
            treeExNode5.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode5.Image_Left = global::NortaLor.Properties.Resources.table2;
            treeExNode5.Image_Right = null;
            treeExNode5.Items = new EventClasses.Tupple[0];
            treeExNode5.Key = "USE";
            treeExNode5.Nodes = new Library.TreeExNode[0];
            treeExNode5.NodeType = InputPrompt.EntryType.Title;
            treeExNode5.SourceFields = null;
            treeExNode5.SourceFilter = null;
            treeExNode5.SourceTable = null;
            treeExNode5.Text = "User-Defined Entries";
            treeExNode6.Enabled = true;
            treeExNode6.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode6.FileType = "*";
            treeExNode6.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode6.Image_Left = global::NortaLor.Properties.Resources.atom1;
            treeExNode6.Image_Right = null;
            treeExNode6.Items = new EventClasses.Tupple[0];
            treeExNode6.Key = "LNK";
            treeExNode6.Nodes = new Library.TreeExNode[0];
            treeExNode6.NodeType = InputPrompt.EntryType.Title;
            treeExNode6.SourceFields = null;
            treeExNode6.SourceFilter = null;
            treeExNode6.SourceTable = null;
            treeExNode6.Text = "Product Links";
            treeExNode36.Nodes = new Library.TreeExNode[] {
        treeExNode1,
        treeExNode2,
        treeExNode3,
        treeExNode4,
        treeExNode5,
        treeExNode6};
            treeExNode36.NodeType = InputPrompt.EntryType.Folder;
            treeExNode36.SourceFields = null;
            treeExNode36.SourceFilter = null;
            treeExNode36.SourceTable = null;
            treeExNode36.Text = "General";
            treeExNode7.Enabled = true;
            treeExNode7.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode7.FileType = "*";
            treeExNode7.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode7.Image_Left = null;
            treeExNode7.Image_Right = null;
            treeExNode7.Items = new EventClasses.Tupple[0];
            treeExNode7.Key = "";
            treeExNode8.Enabled = true;
            treeExNode8.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode8.FileType = "*";
            treeExNode8.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode8.Image_Left = global::NortaLor.Properties.Resources.Writer2;
            treeExNode8.Image_Right = null;
            treeExNode8.Items = new EventClasses.Tupple[0];
            treeExNode8.Key = "BLB";
            treeExNode8.Nodes = new Library.TreeExNode[0];
            treeExNode8.NodeType = InputPrompt.EntryType.Title;
            treeExNode8.SourceFields = null;
            treeExNode8.SourceFilter = null;
            treeExNode8.SourceTable = null;
            treeExNode8.Text = "Stock Blurbs";
            treeExNode9.Enabled = true;
            treeExNode9.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode9.FileType = "*";
            treeExNode9.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode9.Image_Left = global::NortaLor.Properties.Resources.report_write;
            treeExNode9.Image_Right = null;
            treeExNode9.Items = new EventClasses.Tupple[0];
            treeExNode9.Key = "BLBI";
            treeExNode9.Nodes = new Library.TreeExNode[0];
            treeExNode9.NodeType = InputPrompt.EntryType.Title;
            treeExNode9.SourceFields = null;
            treeExNode9.SourceFilter = null;
            treeExNode9.SourceTable = null;
            treeExNode9.Text = "Internal Blurbs";
            treeExNode10.Enabled = true;
            treeExNode10.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode10.FileType = "*";
            treeExNode10.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode10.Image_Left = global::NortaLor.Properties.Resources.picture;
            treeExNode10.Image_Right = null;
            treeExNode10.Items = new EventClasses.Tupple[0];
            treeExNode10.Key = "IMG";
            treeExNode10.Nodes = new Library.TreeExNode[0];
            treeExNode10.NodeType = InputPrompt.EntryType.Title;
            treeExNode10.SourceFields = null;
            treeExNode10.SourceFilter = null;
            treeExNode10.SourceTable = null;
            treeExNode10.Text = "Stock Images";
            treeExNode11.Enabled = true;
            treeExNode11.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode11.FileType = "*";
            treeExNode11.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode11.Image_Left = global::NortaLor.Properties.Resources.Writer1;
            treeExNode11.Image_Right = null;
            treeExNode11.Items = new EventClasses.Tupple[0];
            treeExNode11.Key = "MEM";
            treeExNode11.Nodes = new Library.TreeExNode[0];
            treeExNode11.NodeType = InputPrompt.EntryType.Title;
            treeExNode11.SourceFields = null;
            treeExNode11.SourceFilter = null;
            treeExNode11.SourceTable = null;
            treeExNode11.Text = "Memos & Notes";
            treeExNode12.Enabled = true;
            treeExNode12.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode12.FileType = "*";
            treeExNode12.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode12.Image_Left = global::NortaLor.Properties.Resources.data_history;
            treeExNode12.Image_Right = null;
            treeExNode12.Items = new EventClasses.Tupple[0];
            treeExNode12.Key = "RVWST";
            treeExNode12.Nodes = new Library.TreeExNode[0];
            treeExNode12.NodeType = InputPrompt.EntryType.Title;
            treeExNode12.SourceFields = null;
            treeExNode12.SourceFilter = null;
            treeExNode12.SourceTable = null;
            treeExNode12.Text = "Book Review Storage";
            treeExNode7.Nodes = new Library.TreeExNode[] {
        treeExNode8,
        treeExNode9,
        treeExNode10,
        treeExNode11,
        treeExNode12};
            treeExNode7.NodeType = InputPrompt.EntryType.Folder;
            treeExNode7.SourceFields = null;
            treeExNode7.SourceFilter = null;
            treeExNode7.SourceTable = null;
            treeExNode7.Text = "Description & Images";
            treeExNode24.Enabled = true;
            treeExNode24.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode24.FileType = "*";
            treeExNode24.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode24.Image_Left = null;
            treeExNode24.Image_Right = null;
            treeExNode24.Items = new EventClasses.Tupple[0];
            treeExNode24.Key = "";
            treeExNode13.Enabled = true;
            treeExNode13.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode13.FileType = "*";
            treeExNode13.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode13.Image_Left = global::NortaLor.Properties.Resources.applications1;
            treeExNode13.Image_Right = null;
            treeExNode13.Items = new EventClasses.Tupple[0];
            treeExNode13.Key = "GR";
            treeExNode13.Nodes = new Library.TreeExNode[0];
            treeExNode13.NodeType = InputPrompt.EntryType.Title;
            treeExNode13.SourceFields = null;
            treeExNode13.SourceFilter = null;
            treeExNode13.SourceTable = null;
            treeExNode13.Text = "Goods Received";
            treeExNode14.Enabled = true;
            treeExNode14.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode14.FileType = "*";
            treeExNode14.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode14.Image_Left = global::NortaLor.Properties.Resources.applications1;
            treeExNode14.Image_Right = null;
            treeExNode14.Items = new EventClasses.Tupple[0];
            treeExNode14.Key = "PO";
            treeExNode14.Nodes = new Library.TreeExNode[0];
            treeExNode14.NodeType = InputPrompt.EntryType.Title;
            treeExNode14.SourceFields = null;
            treeExNode14.SourceFilter = null;
            treeExNode14.SourceTable = null;
            treeExNode14.Text = "Purchase Orders";
            treeExNode15.Enabled = true;
            treeExNode15.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode15.FileType = "*";
            treeExNode15.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode15.Image_Left = global::NortaLor.Properties.Resources.applications1;
            treeExNode15.Image_Right = null;
            treeExNode15.Items = new EventClasses.Tupple[0];
            treeExNode15.Key = "POR";
            treeExNode15.Nodes = new Library.TreeExNode[0];
            treeExNode15.NodeType = InputPrompt.EntryType.Title;
            treeExNode15.SourceFields = null;
            treeExNode15.SourceFilter = null;
            treeExNode15.SourceTable = null;
            treeExNode15.Text = "Purchase Orders Received";
            treeExNode16.Enabled = true;
            treeExNode16.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode16.FileType = "*";
            treeExNode16.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode16.Image_Left = global::NortaLor.Properties.Resources.applications1;
            treeExNode16.Image_Right = null;
            treeExNode16.Items = new EventClasses.Tupple[0];
            treeExNode16.Key = "ADJ";
            treeExNode16.Nodes = new Library.TreeExNode[0];
            treeExNode16.NodeType = InputPrompt.EntryType.Title;
            treeExNode16.SourceFields = null;
            treeExNode16.SourceFilter = null;
            treeExNode16.SourceTable = null;
            treeExNode16.Text = "Stock Adjustments";
            treeExNode17.Enabled = true;
            treeExNode17.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode17.FileType = "*";
            treeExNode17.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode17.Image_Left = global::NortaLor.Properties.Resources.applications1;
            treeExNode17.Image_Right = null;
            treeExNode17.Items = new EventClasses.Tupple[0];
            treeExNode17.Key = "ISS";
            treeExNode17.Nodes = new Library.TreeExNode[0];
            treeExNode17.NodeType = InputPrompt.EntryType.Title;
            treeExNode17.SourceFields = null;
            treeExNode17.SourceFilter = null;
            treeExNode17.SourceTable = null;
            treeExNode17.Text = "Stock Issues";
            treeExNode18.Enabled = true;
            treeExNode18.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode18.FileType = "*";
            treeExNode18.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode18.Image_Left = global::NortaLor.Properties.Resources.applications1;
            treeExNode18.Image_Right = null;
            treeExNode18.Items = new EventClasses.Tupple[0];
            treeExNode18.Key = "RES";
            treeExNode18.Nodes = new Library.TreeExNode[0];
            treeExNode18.NodeType = InputPrompt.EntryType.Title;
            treeExNode18.SourceFields = null;
            treeExNode18.SourceFilter = null;
            treeExNode18.SourceTable = null;
            treeExNode18.Text = "Stock Reservations";
            treeExNode19.Enabled = true;
            treeExNode19.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode19.FileType = "*";
            treeExNode19.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode19.Image_Left = global::NortaLor.Properties.Resources.applications1;
            treeExNode19.Image_Right = null;
            treeExNode19.Items = new EventClasses.Tupple[0];
            treeExNode19.Key = "TRF";
            treeExNode19.Nodes = new Library.TreeExNode[0];
            treeExNode19.NodeType = InputPrompt.EntryType.Title;
            treeExNode19.SourceFields = null;
            treeExNode19.SourceFilter = null;
            treeExNode19.SourceTable = null;
            treeExNode19.Text = "Stock Transfers";
            treeExNode20.Enabled = true;
            treeExNode20.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode20.FileType = "*";
            treeExNode20.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode20.Image_Left = global::NortaLor.Properties.Resources.chart8;
            treeExNode20.Image_Right = null;
            treeExNode20.Items = new EventClasses.Tupple[0];
            treeExNode20.Key = "CHART";
            treeExNode20.Nodes = new Library.TreeExNode[0];
            treeExNode20.NodeType = InputPrompt.EntryType.Title;
            treeExNode20.SourceFields = null;
            treeExNode20.SourceFilter = null;
            treeExNode20.SourceTable = null;
            treeExNode20.Text = "Sales Analysis";
            treeExNode21.Enabled = true;
            treeExNode21.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode21.FileType = "*";
            treeExNode21.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode21.Image_Left = global::NortaLor.Properties.Resources.mail_out;
            treeExNode21.Image_Right = null;
            treeExNode21.Items = new EventClasses.Tupple[0];
            treeExNode21.Key = "RVWLETT";
            treeExNode21.Nodes = new Library.TreeExNode[0];
            treeExNode21.NodeType = InputPrompt.EntryType.Title;
            treeExNode21.SourceFields = null;
            treeExNode21.SourceFilter = null;
            treeExNode21.SourceTable = null;
            treeExNode21.Text = "Book Review Letters";
            treeExNode24.Nodes = new Library.TreeExNode[] {
        treeExNode13,
        treeExNode14,
        treeExNode15,
        treeExNode16,
        treeExNode17,
        treeExNode18,
        treeExNode19,
        treeExNode20,
        treeExNode21};
            treeExNode24.NodeType = InputPrompt.EntryType.Folder;
            treeExNode24.SourceFields = null;
            treeExNode24.SourceFilter = null;
            treeExNode24.SourceTable = null;
            treeExNode24.Text = "Activity";
            treeExNode25.Enabled = true;
            treeExNode25.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode25.FileType = "*";
            treeExNode25.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode25.Image_Left = null;
            treeExNode25.Image_Right = null;
            treeExNode25.Items = new EventClasses.Tupple[0];
            treeExNode25.Key = "";
            treeExNode26.Enabled = true;
            treeExNode26.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode26.FileType = "*";
            treeExNode26.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode26.Image_Left = global::NortaLor.Properties.Resources.businessman2;
            treeExNode26.Image_Right = null;
            treeExNode26.Items = new EventClasses.Tupple[0];
            treeExNode26.Key = "SUP";
            treeExNode26.Nodes = new Library.TreeExNode[0];
            treeExNode26.NodeType = InputPrompt.EntryType.Title;
            treeExNode26.SourceFields = null;
            treeExNode26.SourceFilter = null;
            treeExNode26.SourceTable = null;
            treeExNode26.Text = "Supplier";
            treeExNode27.Enabled = true;
            treeExNode27.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode27.FileType = "*";
            treeExNode27.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode27.Image_Left = global::NortaLor.Properties.Resources.money7;
            treeExNode27.Image_Right = null;
            treeExNode27.Items = new EventClasses.Tupple[0];
            treeExNode27.Key = "SPE";
            treeExNode27.Nodes = new Library.TreeExNode[0];
            treeExNode27.NodeType = InputPrompt.EntryType.Title;
            treeExNode27.SourceFields = null;
            treeExNode27.SourceFilter = null;
            treeExNode27.SourceTable = null;
            treeExNode27.Text = "Special Prices";
            treeExNode25.Nodes = new Library.TreeExNode[] {
        treeExNode26,
        treeExNode27};
            treeExNode25.NodeType = InputPrompt.EntryType.Folder;
            treeExNode25.SourceFields = null;
            treeExNode25.SourceFilter = null;
            treeExNode25.SourceTable = null;
            treeExNode25.Text = "Supplies & Distribution";
            treeExNode28.Enabled = true;
            treeExNode28.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode28.FileType = "*";
            treeExNode28.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode28.Image_Left = null;
            treeExNode28.Image_Right = null;
            treeExNode28.Items = new EventClasses.Tupple[0];
            treeExNode28.Key = "ROY_";
            treeExNode29.Enabled = true;
            treeExNode29.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode29.FileType = "*";
            treeExNode29.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode29.Image_Left = global::NortaLor.Properties.Resources.balance2;
            treeExNode29.Image_Right = null;
            treeExNode29.Items = new EventClasses.Tupple[0];
            treeExNode29.Key = "ROY";
            treeExNode29.Nodes = new Library.TreeExNode[0];
            treeExNode29.NodeType = InputPrompt.EntryType.Title;
            treeExNode29.SourceFields = null;
            treeExNode29.SourceFilter = null;
            treeExNode29.SourceTable = null;
            treeExNode29.Text = "Royalty Records";
            treeExNode28.Nodes = new Library.TreeExNode[] {
        treeExNode29};
            treeExNode28.NodeType = InputPrompt.EntryType.Folder;
            treeExNode28.SourceFields = null;
            treeExNode28.SourceFilter = null;
            treeExNode28.SourceTable = null;
            treeExNode28.Text = "Royalty Settings";
            treeExNode30.Enabled = true;
            treeExNode30.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode30.FileType = "*";
            treeExNode30.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode30.Image_Left = null;
            treeExNode30.Image_Right = null;
            treeExNode30.Items = new EventClasses.Tupple[0];
            treeExNode30.Key = "ONX_";
            treeExNode31.Enabled = true;
            treeExNode31.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode31.FileType = "*";
            treeExNode31.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode31.Image_Left = global::NortaLor.Properties.Resources.XML;
            treeExNode31.Image_Right = null;
            treeExNode31.Items = new EventClasses.Tupple[0];
            treeExNode31.Key = "ONX";
            treeExNode31.Nodes = new Library.TreeExNode[0];
            treeExNode31.NodeType = InputPrompt.EntryType.Title;
            treeExNode31.SourceFields = null;
            treeExNode31.SourceFilter = null;
            treeExNode31.SourceTable = null;
            treeExNode31.Text = "Onix Records";
            treeExNode30.Nodes = new Library.TreeExNode[] {
        treeExNode31};
            treeExNode30.NodeType = InputPrompt.EntryType.Folder;
            treeExNode30.SourceFields = null;
            treeExNode30.SourceFilter = null;
            treeExNode30.SourceTable = null;
            treeExNode30.Text = "Onix Product";
            treeExNode32.Enabled = true;
            treeExNode32.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode32.FileType = "*";
            treeExNode32.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode32.Image_Left = null;
            treeExNode32.Image_Right = null;
            treeExNode32.Items = new EventClasses.Tupple[0];
            treeExNode32.Key = "RGT";
            treeExNode33.Enabled = true;
            treeExNode33.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode33.FileType = "*";
            treeExNode33.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode33.Image_Left = global::NortaLor.Properties.Resources.EditStock;
            treeExNode33.Image_Right = null;
            treeExNode33.Items = new EventClasses.Tupple[0];
            treeExNode33.Key = "RGT_A";
            treeExNode33.Nodes = new Library.TreeExNode[0];
            treeExNode33.NodeType = InputPrompt.EntryType.Title;
            treeExNode33.SourceFields = null;
            treeExNode33.SourceFilter = null;
            treeExNode33.SourceTable = null;
            treeExNode33.Text = "Rights Allowed";
            treeExNode32.Nodes = new Library.TreeExNode[] {
        treeExNode33};
            treeExNode32.NodeType = InputPrompt.EntryType.Folder;
            treeExNode32.SourceFields = null;
            treeExNode32.SourceFilter = null;
            treeExNode32.SourceTable = null;
            treeExNode32.Text = "Sales Rights";
            treeExNode34.Enabled = true;
            treeExNode34.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Folder;
            treeExNode34.FileType = "*";
            treeExNode34.FinderType = EventClasses.FinderPadType.default_Lookup;
            treeExNode34.Image_Left = null;
            treeExNode34.Image_Right = null;
            treeExNode34.Items = new EventClasses.Tupple[0];
            treeExNode34.Key = "DAM";
            treeExNode34.Nodes = new Library.TreeExNode[0];
            treeExNode34.NodeType = InputPrompt.EntryType.Folder;
            treeExNode34.SourceFields = null;
            treeExNode34.SourceFilter = null;
            treeExNode34.SourceTable = null;
            treeExNode34.Text = "eLibrary Chapters";
            this.tvMenus.NodesEx = new Library.TreeExNode[] {
        treeExNode36,
        treeExNode7,
        treeExNode24,
        treeExNode25,
        treeExNode28,
        treeExNode30,
        treeExNode32,
        treeExNode34};
            this.tvMenus.Size = new System.Drawing.Size(222, 597);
            this.tvMenus.TabIndex = 0;
            // 
            // explorerBarGroupItem1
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
            this.explorerBarGroupItem1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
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
            this.btnSTK1,
            this.btnSTK2,
            this.btnSTK3,
            this.btnSTK4});
            this.explorerBarGroupItem1.Text = "Master File";
            this.explorerBarGroupItem1.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem1.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem1.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem1.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.explorerBarGroupItem1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "<br/>&nbsp;&nbsp;&nbsp;Stock Code:";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.txtCode;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance2;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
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
            this.txtCode.FinderType = EventClasses.FinderPadType.default_Lookup;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(67, 17);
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
            this.txtCode.Size = new System.Drawing.Size(167, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.Table_Name = "Stock_Rec";
            this.txtCode.Title_Field = "BKTitle";
            // 
            // btnSTK1
            // 
            this.btnSTK1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK1.ForeColor = System.Drawing.Color.Maroon;
            this.btnSTK1.HotFontUnderline = true;
            this.btnSTK1.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK1.Name = "btnSTK1";
            this.btnSTK1.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK1.Text = "&General";
            // 
            // btnSTK2
            // 
            this.btnSTK2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK2.HotFontUnderline = true;
            this.btnSTK2.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK2.Name = "btnSTK2";
            this.btnSTK2.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK2.Text = "Details";
            // 
            // btnSTK3
            // 
            this.btnSTK3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK3.HotFontUnderline = true;
            this.btnSTK3.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK3.Name = "btnSTK3";
            this.btnSTK3.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK3.Text = "Supplier";
            // 
            // btnSTK4
            // 
            this.btnSTK4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK4.HotFontUnderline = true;
            this.btnSTK4.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK4.Name = "btnSTK4";
            this.btnSTK4.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK4.Text = "Memos && Notes";
            // 
            // explorerBarGroupItem2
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
            this.explorerBarGroupItem2.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem2.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem2.Expanded = true;
            this.explorerBarGroupItem2.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.explorerBarGroupItem2.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem2.Name = "explorerBarGroupItem2";
            this.explorerBarGroupItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSTK5,
            this.btnSTK6,
            this.btnSTK7,
            this.btnSTK8,
            this.btnSTK9});
            this.explorerBarGroupItem2.Text = "Sub Files";
            this.explorerBarGroupItem2.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem2.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem2.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.explorerBarGroupItem2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnSTK5
            // 
            this.btnSTK5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK5.HotFontUnderline = true;
            this.btnSTK5.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK5.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK5.Name = "btnSTK5";
            this.btnSTK5.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK5.Text = "Catalogue";
            // 
            // btnSTK6
            // 
            this.btnSTK6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK6.HotFontUnderline = true;
            this.btnSTK6.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK6.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK6.Name = "btnSTK6";
            this.btnSTK6.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK6.Text = "Royalty Settings";
            // 
            // btnSTK7
            // 
            this.btnSTK7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK7.HotFontUnderline = true;
            this.btnSTK7.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK7.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK7.Name = "btnSTK7";
            this.btnSTK7.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK7.Text = "Related Titles";
            // 
            // btnSTK8
            // 
            this.btnSTK8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK8.HotFontUnderline = true;
            this.btnSTK8.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK8.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK8.Name = "btnSTK8";
            this.btnSTK8.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK8.Text = "ONIX Product";
            // 
            // btnSTK9
            // 
            this.btnSTK9.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK9.HotFontUnderline = true;
            this.btnSTK9.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK9.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK9.Name = "btnSTK9";
            this.btnSTK9.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK9.Text = "Special Prices";
            // 
            // bgSummary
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
            this.bgSummary.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.bgSummary.Cursor = System.Windows.Forms.Cursors.Default;
            this.bgSummary.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.bgSummary.Expanded = true;
            this.bgSummary.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.bgSummary.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.bgSummary.Name = "bgSummary";
            this.bgSummary.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSTK10,
            this.btnSTK11,
            this.btnSTK12,
            this.btnSTK13});
            this.bgSummary.Text = "Analysis";
            this.bgSummary.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.bgSummary.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.bgSummary.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.bgSummary.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.bgSummary.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.bgSummary.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.bgSummary.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnSTK10
            // 
            this.btnSTK10.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK10.HotFontUnderline = true;
            this.btnSTK10.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK10.Name = "btnSTK10";
            this.btnSTK10.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK10.Text = "Charts";
            this.btnSTK10.Visible = false;
            // 
            // btnSTK11
            // 
            this.btnSTK11.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK11.HotFontUnderline = true;
            this.btnSTK11.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK11.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK11.Name = "btnSTK11";
            this.btnSTK11.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK11.Text = "Summaries";
            this.btnSTK11.Visible = false;
            // 
            // btnSTK12
            // 
            this.btnSTK12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK12.HotFontUnderline = true;
            this.btnSTK12.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK12.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK12.Name = "btnSTK12";
            this.btnSTK12.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK12.Text = "Activity";
            // 
            // btnSTK13
            // 
            this.btnSTK13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSTK13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSTK13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSTK13.HotFontUnderline = true;
            this.btnSTK13.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSTK13.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnSTK13.Name = "btnSTK13";
            this.btnSTK13.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSTK13.Text = "Usage Log";
            this.btnSTK13.Visible = false;
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            this.controlContainerItem2.ThemeAware = true;
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = true;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            this.controlContainerItem3.Text = "controlContainerItem3";
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(317, 216);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.printerBox1);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem4,
            this.btnDuplicate,
            this.labelItem3,
            this.lblUser,
            this.labelItem5,
            this.lblDate,
            this.labelItem7,
            this.lblUser2,
            this.labelItem8,
            this.lblDate2,
            this.controlContainerItem5});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1291, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // printerBox1
            // 
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Location = new System.Drawing.Point(1075, 2);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(213, 22);
            this.printerBox1.TabIndex = 1;
            this.printerBox1.VisibleButton = true;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "   Product Code:";
            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // 
            // btnDuplicate
            // 
            this.btnDuplicate.AutoExpandOnClick = true;
            this.btnDuplicate.Name = "btnDuplicate";
            this.btnDuplicate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.itemContainer1,
            this.btnDuplicateNow});
            this.btnDuplicate.Text = "Duplicate this record";
            // 
            // labelItem2
            // 
            this.labelItem2.AutoCollapseOnClick = false;
            this.labelItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.PaddingBottom = 1;
            this.labelItem2.PaddingLeft = 10;
            this.labelItem2.PaddingTop = 1;
            this.labelItem2.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem2.Text = "Enter new stock code:";
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtDupe,
            this.btnGetCode});
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // txtDupe
            // 
            this.txtDupe.Name = "txtDupe";
            this.txtDupe.TextBoxWidth = 120;
            this.txtDupe.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtDupe.WatermarkText = "code of duplicate record";
            // 
            // btnGetCode
            // 
            this.btnGetCode.AutoCollapseOnClick = false;
            this.btnGetCode.Image = global::NortaLor.Properties.Resources.file3;
            this.btnGetCode.Name = "btnGetCode";
            this.btnGetCode.Tooltip = "Generate new number.";
            this.btnGetCode.Click += new System.EventHandler(this.btnGetCode_Click);
            // 
            // btnDuplicateNow
            // 
            this.btnDuplicateNow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDuplicateNow.Image = global::NortaLor.Properties.Resources.Select;
            this.btnDuplicateNow.Name = "btnDuplicateNow";
            this.btnDuplicateNow.Text = "Click here to create...";
            this.btnDuplicateNow.Click += new System.EventHandler(this.btnDuplicateNow_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "Created by:";
            // 
            // lblUser
            // 
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = ".....";
            // 
            // labelItem5
            // 
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = " on ";
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = ".....";
            // 
            // labelItem7
            // 
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.Text = ", Updated by:";
            // 
            // lblUser2
            // 
            this.lblUser2.Name = "lblUser2";
            this.lblUser2.Text = ".....";
            // 
            // labelItem8
            // 
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = " on ";
            // 
            // lblDate2
            // 
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Text = ".....";
            // 
            // controlContainerItem5
            // 
            this.controlContainerItem5.AllowItemResize = false;
            this.controlContainerItem5.Control = this.printerBox1;
            this.controlContainerItem5.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.controlContainerItem5.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem5.Name = "controlContainerItem5";
            // 
            // tsNotes
            // 
            this.tsNotes.BackColor = System.Drawing.Color.Transparent;
            this.tsNotes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsNotes.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsNotes.ForeColor = System.Drawing.Color.Maroon;
            this.tsNotes.Location = new System.Drawing.Point(0, 707);
            this.tsNotes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tsNotes.Name = "tsNotes";
            this.tsNotes.Size = new System.Drawing.Size(1291, 20);
            this.tsNotes.TabIndex = 0;
            this.tsNotes.Value = "";
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 20000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // Stock_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.tsNotes);
            this.Controls.Add(this.bar1);
            this.Name = "Stock_Main";
            this.Size = new System.Drawing.Size(1291, 727);
            this.Load += new System.EventHandler(this.Stock_Main_Load);
            this.panelEx1.ResumeLayout(false);
            this.pnlStock.ResumeLayout(false);
            this.pnlPublishing.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSections)).EndInit();
            this.tabSections.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
