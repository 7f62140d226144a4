using DevComponents.DotNetBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Focus.FAP.CRM.Courses;
using FocusFAPInterfaces;
using GalaSoft.MvvmLight.Messaging;

using Microsoft.VisualBasic;
using Utilities;
using EventClasses;
using Library;
using Focus.FAP.Library;

using System.Web;
using System.Security.Policy;
using System.Security.Cryptography;
using XeroHelperApi;
using XeroIntegrationWpf;
using DevComponents.DotNetBar.SuperGrid;
using System.Xml.Serialization;

namespace NortaLor
{
    /// <summary>
    /// Summary description for ProductionStock.
    /// </summary>
    public partial class ProductionStock : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Builds six tabs and the toolbar; most EntryPacks name their Project_Rec column in
        /// DataFieldName. Layout stays suspended until every child is added; timer3 starts enabled,
        /// firing every 20 seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionStock));
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();

            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtBKTitle = new Library.EntryPack();
            this.entryPack35 = new Library.EntryPack();
            this.entryPack3 = new Library.EntryPack();
            this.chkUseOnixTitle = new Library.EntryPack();
            this.txtOnixTitle = new Library.EntryPack();
            this.txtISBNs = new Library.EntryPack();
            this.chkNoContrib = new Library.EntryPack();
            this.cboAuthStyle = new Library.EntryPack();
            this.txtAuthors = new Library.EntryPack();
            this.cboCountry = new Library.EntryPack();
            this.txtTown = new Library.EntryPack();
            this.txtRights = new Library.EntryPack();
            this.entryPack1 = new Library.EntryPack();
            this.txtEdition = new Library.EntryPack();
            this.entryPack2 = new Library.EntryPack();
            this.txtEditionNo = new Library.EntryPack();
            this.txtVolPartTitle = new MiscCode_ComboBox();
            this.uneVolNo = new Library.EntryPack();
            this.uneVolPartNo = new Library.EntryPack();
            this.cboLanguage = new MiscCode_ComboBox();
            this.cboLanguage2 = new MiscCode_ComboBox();
            this.cboLanguageT = new MiscCode_ComboBox();
            this.mskPubDate = new Library.EntryPack();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtMark = new Library.EntryPack();
            this.txtProj = new Library.EntryPack();
            this.txtProd = new Library.EntryPack();
            this.txtComm = new Library.EntryPack();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cboSubjMain = new MiscCode_ComboBox();
            this.cboGroup = new Library.EntryPack();
            this.cboSeries = new MiscCode_ComboBox();
            this.cboImprint = new MiscCode_ComboBox();
            this.lvSubjects = new Library.EntryPack();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lvClass1 = new Library.EntryPack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lvClass2 = new Library.EntryPack();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mrKeywords = new Library.TreeRecorder();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.comboBoxItem1 = new DevComponents.DotNetBar.ComboBoxItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSaveAs = new DevComponents.DotNetBar.ButtonItem();
            this.btnDuplicate = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.btnSections = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.lblStatus = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.lblCode = new DevComponents.DotNetBar.TextBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabStock = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlSection = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.ultraTabPageControl6.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabStock)).BeginInit();
            this.tabStock.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.flowLayoutPanel1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1189, 105);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.txtBKTitle);
            this.flowLayoutPanel1.Controls.Add(this.entryPack35);
            this.flowLayoutPanel1.Controls.Add(this.entryPack3);
            this.flowLayoutPanel1.Controls.Add(this.chkUseOnixTitle);
            this.flowLayoutPanel1.Controls.Add(this.txtOnixTitle);
            this.flowLayoutPanel1.Controls.Add(this.txtISBNs);
            this.flowLayoutPanel1.Controls.Add(this.chkNoContrib);
            this.flowLayoutPanel1.Controls.Add(this.cboAuthStyle);
            this.flowLayoutPanel1.Controls.Add(this.txtAuthors);
            this.flowLayoutPanel1.Controls.Add(this.cboCountry);
            this.flowLayoutPanel1.Controls.Add(this.txtTown);
            this.flowLayoutPanel1.Controls.Add(this.txtRights);
            this.flowLayoutPanel1.Controls.Add(this.entryPack1);
            this.flowLayoutPanel1.Controls.Add(this.txtEdition);
            this.flowLayoutPanel1.Controls.Add(this.entryPack2);
            this.flowLayoutPanel1.Controls.Add(this.txtEditionNo);
            this.flowLayoutPanel1.Controls.Add(this.txtVolPartTitle);
            this.flowLayoutPanel1.Controls.Add(this.uneVolNo);
            this.flowLayoutPanel1.Controls.Add(this.uneVolPartNo);
            this.flowLayoutPanel1.Controls.Add(this.cboLanguage);
            this.flowLayoutPanel1.Controls.Add(this.cboLanguage2);
            this.flowLayoutPanel1.Controls.Add(this.cboLanguageT);
            this.flowLayoutPanel1.Controls.Add(this.mskPubDate);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1189, 105);
            this.flowLayoutPanel1.TabIndex = 34;
            // 
            // txtBKTitle
            // 
            this.txtBKTitle.AutoSizeBox = true;
            this.txtBKTitle.AutoSort = true;
            this.txtBKTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtBKTitle.Canceled = false;
            this.txtBKTitle.CheckList = false;
            this.txtBKTitle.ContentOrientation = Library.Orientation.Horizontal;
            this.txtBKTitle.Customizable = false;
            this.txtBKTitle.DataFieldName = "BKTitle";
            this.txtBKTitle.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtBKTitle.DataTableName = "Project_Rec";
            this.txtBKTitle.DecimalPlaces = 2;
            this.txtBKTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtBKTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtBKTitle.DropdownItems")));
            this.txtBKTitle.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtBKTitle.DropDownWidth = 0;
            this.txtBKTitle.EditorLeftMargin = 70;
            this.txtBKTitle.EditorTopMargin = 15;
            this.txtBKTitle.FieldType = InputPrompt.EntryType.Numeric;
            this.txtBKTitle.FileFilter = "All File (*.*)|*.*";
            this.txtBKTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtBKTitle.FinderCriteriaFieldNames = null;
            this.txtBKTitle.FinderType = EventClasses.FinderPadType.General;
            this.txtBKTitle.InitialFolder = "C:\\";
            this.txtBKTitle.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtBKTitle.Items = new EventClasses.Tupple[0];
            this.txtBKTitle.Key = null;
            this.txtBKTitle.LabelText = "Stock Title:";
            this.txtBKTitle.LabelVisible = true;
            this.txtBKTitle.ListColumnSortable = false;
            this.txtBKTitle.ListColumnTitle = "";
            this.txtBKTitle.ListColumnWidth = 0;
            this.txtBKTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtBKTitle.ListItemImage")));
            this.txtBKTitle.ListMultiSelection = true;
            this.txtBKTitle.ListOnlyView = false;
            this.txtBKTitle.Location = new System.Drawing.Point(3, 3);
            this.txtBKTitle.LookupAsPopupList = false;
            this.txtBKTitle.LookupAutoSearchFields = new string[0];
            this.txtBKTitle.LookupCanCreate = false;
            this.txtBKTitle.LookupField1 = "";
            this.txtBKTitle.LookupField2 = "";
            this.txtBKTitle.LookupFilter = "";
            this.txtBKTitle.LookupOtherFields = null;
            this.txtBKTitle.LookupTable = "";
            this.txtBKTitle.MaximumLength = 150;
            this.txtBKTitle.MultiLineText = true;
            this.txtBKTitle.Name = "txtBKTitle";
            this.txtBKTitle.NumericMask = "";
            this.txtBKTitle.NumericMaximum = 2147483647L;
            this.txtBKTitle.NumericMinimum = -2147483647L;
            this.txtBKTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtBKTitle.Orientation = Library.Orientation.Horizontal;
            this.txtBKTitle.ReadOnly = false;
            this.txtBKTitle.RestrictedChars = "";
            this.txtBKTitle.SelectedIndex = -1;
            this.txtBKTitle.Size = new System.Drawing.Size(235, 41);
            this.txtBKTitle.TabIndex = 0;
            this.txtBKTitle.TooltipText = "";
            this.txtBKTitle.TreeItems = null;
            this.txtBKTitle.Value = "";
            this.txtBKTitle.Visible_FileBox_AddButton = false;
            // 
            // entryPack35
            // 
            this.entryPack35.AutoSizeBox = true;
            this.entryPack35.AutoSort = true;
            this.entryPack35.BackColor = System.Drawing.Color.Transparent;
            this.entryPack35.Canceled = false;
            this.entryPack35.CheckList = false;
            this.entryPack35.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack35.Customizable = false;
            this.entryPack35.DataFieldName = "SubTitle";
            this.entryPack35.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.entryPack35.DataTableName = "Project_Rec";
            this.entryPack35.DecimalPlaces = 2;
            this.entryPack35.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack35.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack35.DropdownItems")));
            this.entryPack35.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack35.DropDownWidth = 0;
            this.entryPack35.EditorLeftMargin = 60;
            this.entryPack35.EditorTopMargin = 15;
            this.entryPack35.FieldType = InputPrompt.EntryType.Numeric;
            this.entryPack35.FileFilter = "All File (*.*)|*.*";
            this.entryPack35.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.entryPack35.FinderCriteriaFieldNames = null;
            this.entryPack35.FinderType = EventClasses.FinderPadType.General;
            this.entryPack35.InitialFolder = "C:\\";
            this.entryPack35.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack35.Items = new EventClasses.Tupple[0];
            this.entryPack35.Key = null;
            this.entryPack35.LabelText = "Sub Title:";
            this.entryPack35.LabelVisible = true;
            this.entryPack35.ListColumnSortable = false;
            this.entryPack35.ListColumnTitle = "";
            this.entryPack35.ListColumnWidth = 0;
            this.entryPack35.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack35.ListItemImage")));
            this.entryPack35.ListMultiSelection = true;
            this.entryPack35.ListOnlyView = false;
            this.entryPack35.Location = new System.Drawing.Point(244, 3);
            this.entryPack35.LookupAsPopupList = false;
            this.entryPack35.LookupAutoSearchFields = new string[0];
            this.entryPack35.LookupCanCreate = false;
            this.entryPack35.LookupField1 = "";
            this.entryPack35.LookupField2 = "";
            this.entryPack35.LookupFilter = "";
            this.entryPack35.LookupOtherFields = null;
            this.entryPack35.LookupTable = "";
            this.entryPack35.MaximumLength = 250;
            this.entryPack35.MultiLineText = true;
            this.entryPack35.Name = "entryPack35";
            this.entryPack35.NumericMask = "";
            this.entryPack35.NumericMaximum = 2147483647L;
            this.entryPack35.NumericMinimum = -2147483647L;
            this.entryPack35.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack35.Orientation = Library.Orientation.Horizontal;
            this.entryPack35.ReadOnly = false;
            this.entryPack35.RestrictedChars = "";
            this.entryPack35.SelectedIndex = -1;
            this.entryPack35.Size = new System.Drawing.Size(218, 41);
            this.entryPack35.TabIndex = 1;
            this.entryPack35.TooltipText = "";
            this.entryPack35.TreeItems = null;
            this.entryPack35.Value = "";
            this.entryPack35.Visible_FileBox_AddButton = false;
            // 
            // entryPack3
            // 
            this.entryPack3.AutoSizeBox = true;
            this.entryPack3.AutoSort = true;
            this.entryPack3.BackColor = System.Drawing.Color.Transparent;
            this.entryPack3.Canceled = false;
            this.entryPack3.CheckList = false;
            this.entryPack3.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack3.Customizable = false;
            this.entryPack3.DataFieldName = "TitlePrefix";
            this.entryPack3.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.entryPack3.DataTableName = "Project_Rec";
            this.entryPack3.DecimalPlaces = 2;
            this.entryPack3.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack3.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack3.DropdownItems")));
            this.entryPack3.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack3.DropDownWidth = 0;
            this.entryPack3.EditorLeftMargin = 70;
            this.entryPack3.EditorTopMargin = 15;
            this.entryPack3.FieldType = InputPrompt.EntryType.Numeric;
            this.entryPack3.FileFilter = "All File (*.*)|*.*";
            this.entryPack3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.entryPack3.FinderCriteriaFieldNames = null;
            this.entryPack3.FinderType = EventClasses.FinderPadType.General;
            this.entryPack3.InitialFolder = "C:\\";
            this.entryPack3.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack3.Items = new EventClasses.Tupple[0];
            this.entryPack3.Key = null;
            this.entryPack3.LabelText = "Title Prefix:";
            this.entryPack3.LabelVisible = true;
            this.entryPack3.ListColumnSortable = false;
            this.entryPack3.ListColumnTitle = "";
            this.entryPack3.ListColumnWidth = 0;
            this.entryPack3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack3.ListItemImage")));
            this.entryPack3.ListMultiSelection = true;
            this.entryPack3.ListOnlyView = false;
            this.entryPack3.Location = new System.Drawing.Point(468, 3);
            this.entryPack3.LookupAsPopupList = false;
            this.entryPack3.LookupAutoSearchFields = new string[0];
            this.entryPack3.LookupCanCreate = false;
            this.entryPack3.LookupField1 = "";
            this.entryPack3.LookupField2 = "";
            this.entryPack3.LookupFilter = "";
            this.entryPack3.LookupOtherFields = null;
            this.entryPack3.LookupTable = "";
            this.entryPack3.MaximumLength = 50;
            this.entryPack3.MultiLineText = false;
            this.entryPack3.Name = "entryPack3";
            this.entryPack3.NumericMask = "";
            this.entryPack3.NumericMaximum = 9999L;
            this.entryPack3.NumericMinimum = 0L;
            this.entryPack3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack3.Orientation = Library.Orientation.Horizontal;
            this.entryPack3.ReadOnly = false;
            this.entryPack3.RestrictedChars = "";
            this.entryPack3.SelectedIndex = -1;
            this.entryPack3.Size = new System.Drawing.Size(170, 21);
            this.entryPack3.TabIndex = 2;
            this.entryPack3.TooltipText = "";
            this.entryPack3.TreeItems = null;
            this.entryPack3.Value = "";
            this.entryPack3.Visible_FileBox_AddButton = false;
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
            this.chkUseOnixTitle.DataFieldName = "UseOnixTitle";
            this.chkUseOnixTitle.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.chkUseOnixTitle.DataTableName = "Project_Rec";
            this.chkUseOnixTitle.DecimalPlaces = 2;
            this.chkUseOnixTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkUseOnixTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkUseOnixTitle.DropdownItems")));
            this.chkUseOnixTitle.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkUseOnixTitle.DropDownWidth = 0;
            this.chkUseOnixTitle.EditorLeftMargin = 90;
            this.chkUseOnixTitle.EditorTopMargin = 15;
            this.chkUseOnixTitle.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkUseOnixTitle.FileFilter = "All File (*.*)|*.*";
            this.chkUseOnixTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.chkUseOnixTitle.FinderCriteriaFieldNames = null;
            this.chkUseOnixTitle.FinderType = EventClasses.FinderPadType.General;
            this.chkUseOnixTitle.InitialFolder = "C:\\";
            this.chkUseOnixTitle.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.chkUseOnixTitle.Items = new EventClasses.Tupple[0];
            this.chkUseOnixTitle.Key = null;
            this.chkUseOnixTitle.LabelText = "Use other title for Onix";
            this.chkUseOnixTitle.LabelVisible = false;
            this.chkUseOnixTitle.ListColumnSortable = false;
            this.chkUseOnixTitle.ListColumnTitle = "";
            this.chkUseOnixTitle.ListColumnWidth = 0;
            this.chkUseOnixTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkUseOnixTitle.ListItemImage")));
            this.chkUseOnixTitle.ListMultiSelection = true;
            this.chkUseOnixTitle.ListOnlyView = false;
            this.chkUseOnixTitle.Location = new System.Drawing.Point(644, 3);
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
            this.chkUseOnixTitle.NumericMaximum = 2147483647L;
            this.chkUseOnixTitle.NumericMinimum = -2147483647L;
            this.chkUseOnixTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkUseOnixTitle.Orientation = Library.Orientation.Horizontal;
            this.chkUseOnixTitle.ReadOnly = false;
            this.chkUseOnixTitle.RestrictedChars = "";
            this.chkUseOnixTitle.SelectedIndex = -1;
            this.chkUseOnixTitle.Size = new System.Drawing.Size(139, 13);
            this.chkUseOnixTitle.TabIndex = 3;
            this.chkUseOnixTitle.TooltipText = "";
            this.chkUseOnixTitle.TreeItems = null;
            this.chkUseOnixTitle.Value = "False";
            this.chkUseOnixTitle.Visible_FileBox_AddButton = false;
            // 
            // txtOnixTitle
            // 
            this.txtOnixTitle.AutoSizeBox = true;
            this.txtOnixTitle.AutoSort = true;
            this.txtOnixTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtOnixTitle.Canceled = false;
            this.txtOnixTitle.CheckList = false;
            this.txtOnixTitle.ContentOrientation = Library.Orientation.Horizontal;
            this.txtOnixTitle.Customizable = false;
            this.txtOnixTitle.DataFieldName = "Onix_StockTitle";
            this.txtOnixTitle.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtOnixTitle.DataTableName = "Project_Rec";
            this.txtOnixTitle.DecimalPlaces = 2;
            this.txtOnixTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtOnixTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtOnixTitle.DropdownItems")));
            this.txtOnixTitle.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtOnixTitle.DropDownWidth = 0;
            this.txtOnixTitle.EditorLeftMargin = 80;
            this.txtOnixTitle.EditorTopMargin = 15;
            this.txtOnixTitle.Enabled = false;
            this.txtOnixTitle.FieldType = InputPrompt.EntryType.Numeric;
            this.txtOnixTitle.FileFilter = "All File (*.*)|*.*";
            this.txtOnixTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtOnixTitle.FinderCriteriaFieldNames = null;
            this.txtOnixTitle.FinderType = EventClasses.FinderPadType.General;
            this.txtOnixTitle.InitialFolder = "C:\\";
            this.txtOnixTitle.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtOnixTitle.Items = new EventClasses.Tupple[0];
            this.txtOnixTitle.Key = null;
            this.txtOnixTitle.LabelText = "Title for onix:";
            this.txtOnixTitle.LabelVisible = true;
            this.txtOnixTitle.ListColumnSortable = false;
            this.txtOnixTitle.ListColumnTitle = "";
            this.txtOnixTitle.ListColumnWidth = 0;
            this.txtOnixTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtOnixTitle.ListItemImage")));
            this.txtOnixTitle.ListMultiSelection = true;
            this.txtOnixTitle.ListOnlyView = false;
            this.txtOnixTitle.Location = new System.Drawing.Point(789, 3);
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
            this.txtOnixTitle.NumericMaximum = 2147483647L;
            this.txtOnixTitle.NumericMinimum = -2147483647L;
            this.txtOnixTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtOnixTitle.Orientation = Library.Orientation.Horizontal;
            this.txtOnixTitle.ReadOnly = false;
            this.txtOnixTitle.RestrictedChars = "";
            this.txtOnixTitle.SelectedIndex = -1;
            this.txtOnixTitle.Size = new System.Drawing.Size(235, 21);
            this.txtOnixTitle.TabIndex = 4;
            this.txtOnixTitle.TooltipText = "";
            this.txtOnixTitle.TreeItems = null;
            this.txtOnixTitle.Value = "";
            this.txtOnixTitle.Visible_FileBox_AddButton = false;
            // 
            // txtISBNs
            // 
            this.txtISBNs.AutoSizeBox = true;
            this.txtISBNs.AutoSort = true;
            this.txtISBNs.BackColor = System.Drawing.Color.Transparent;
            this.txtISBNs.Canceled = false;
            this.txtISBNs.CheckList = false;
            this.txtISBNs.ContentOrientation = Library.Orientation.Horizontal;
            this.txtISBNs.Customizable = false;
            this.txtISBNs.DataFieldName = "";
            this.txtISBNs.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtISBNs.DataTableName = "";
            this.txtISBNs.DecimalPlaces = 2;
            this.txtISBNs.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtISBNs.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtISBNs.DropdownItems")));
            this.txtISBNs.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtISBNs.DropDownWidth = 0;
            this.txtISBNs.EditorLeftMargin = 50;
            this.txtISBNs.EditorTopMargin = 15;
            this.txtISBNs.FieldType = InputPrompt.EntryType.ISBN;
            this.txtISBNs.FileFilter = "All File (*.*)|*.*";
            this.txtISBNs.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtISBNs.FinderCriteriaFieldNames = null;
            this.txtISBNs.FinderType = EventClasses.FinderPadType.General;
            this.txtISBNs.InitialFolder = "C:\\";
            this.txtISBNs.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtISBNs.Items = new EventClasses.Tupple[0];
            this.txtISBNs.Key = null;
            this.txtISBNs.LabelText = "ISBNs:";
            this.txtISBNs.LabelVisible = true;
            this.txtISBNs.ListColumnSortable = false;
            this.txtISBNs.ListColumnTitle = "";
            this.txtISBNs.ListColumnWidth = 0;
            this.txtISBNs.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtISBNs.ListItemImage")));
            this.txtISBNs.ListMultiSelection = true;
            this.txtISBNs.ListOnlyView = false;
            this.txtISBNs.Location = new System.Drawing.Point(3, 50);
            this.txtISBNs.LookupAsPopupList = false;
            this.txtISBNs.LookupAutoSearchFields = new string[0];
            this.txtISBNs.LookupCanCreate = false;
            this.txtISBNs.LookupField1 = "";
            this.txtISBNs.LookupField2 = "";
            this.txtISBNs.LookupFilter = "";
            this.txtISBNs.LookupOtherFields = null;
            this.txtISBNs.LookupTable = "";
            this.txtISBNs.MaximumLength = 250;
            this.txtISBNs.MultiLineText = true;
            this.txtISBNs.Name = "txtISBNs";
            this.txtISBNs.NumericMask = "";
            this.txtISBNs.NumericMaximum = 2147483647L;
            this.txtISBNs.NumericMinimum = -2147483647L;
            this.txtISBNs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtISBNs.Orientation = Library.Orientation.Horizontal;
            this.txtISBNs.ReadOnly = false;
            this.txtISBNs.RestrictedChars = "";
            this.txtISBNs.SelectedIndex = -1;
            this.txtISBNs.Size = new System.Drawing.Size(235, 41);
            this.txtISBNs.TabIndex = 18;
            this.txtISBNs.TooltipText = "";
            this.txtISBNs.TreeItems = null;
            this.txtISBNs.Value = "";
            this.txtISBNs.Visible_FileBox_AddButton = false;
            // 
            // chkNoContrib
            // 
            this.chkNoContrib.AutoSizeBox = true;
            this.chkNoContrib.AutoSort = true;
            this.chkNoContrib.BackColor = System.Drawing.Color.Transparent;
            this.chkNoContrib.Canceled = false;
            this.chkNoContrib.CheckList = false;
            this.chkNoContrib.ContentOrientation = Library.Orientation.Horizontal;
            this.chkNoContrib.Customizable = false;
            this.chkNoContrib.DataFieldName = "NoContributor";
            this.chkNoContrib.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.chkNoContrib.DataTableName = "Project_Rec";
            this.chkNoContrib.DecimalPlaces = 2;
            this.chkNoContrib.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkNoContrib.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkNoContrib.DropdownItems")));
            this.chkNoContrib.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkNoContrib.DropDownWidth = 0;
            this.chkNoContrib.EditorLeftMargin = 91;
            this.chkNoContrib.EditorTopMargin = 15;
            this.chkNoContrib.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkNoContrib.FileFilter = "All File (*.*)|*.*";
            this.chkNoContrib.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.chkNoContrib.FinderCriteriaFieldNames = null;
            this.chkNoContrib.FinderType = EventClasses.FinderPadType.General;
            this.chkNoContrib.InitialFolder = "C:\\";
            this.chkNoContrib.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.chkNoContrib.Items = new EventClasses.Tupple[0];
            this.chkNoContrib.Key = null;
            this.chkNoContrib.LabelText = "No contributor associated with this product.";
            this.chkNoContrib.LabelVisible = false;
            this.chkNoContrib.ListColumnSortable = false;
            this.chkNoContrib.ListColumnTitle = "";
            this.chkNoContrib.ListColumnWidth = 0;
            this.chkNoContrib.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkNoContrib.ListItemImage")));
            this.chkNoContrib.ListMultiSelection = true;
            this.chkNoContrib.ListOnlyView = false;
            this.chkNoContrib.Location = new System.Drawing.Point(244, 50);
            this.chkNoContrib.LookupAsPopupList = false;
            this.chkNoContrib.LookupAutoSearchFields = new string[0];
            this.chkNoContrib.LookupCanCreate = false;
            this.chkNoContrib.LookupField1 = "";
            this.chkNoContrib.LookupField2 = "";
            this.chkNoContrib.LookupFilter = "";
            this.chkNoContrib.LookupOtherFields = null;
            this.chkNoContrib.LookupTable = "";
            this.chkNoContrib.MaximumLength = 10;
            this.chkNoContrib.MultiLineText = false;
            this.chkNoContrib.Name = "chkNoContrib";
            this.chkNoContrib.NumericMask = "";
            this.chkNoContrib.NumericMaximum = 2147483647L;
            this.chkNoContrib.NumericMinimum = -2147483647L;
            this.chkNoContrib.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkNoContrib.Orientation = Library.Orientation.Horizontal;
            this.chkNoContrib.ReadOnly = false;
            this.chkNoContrib.RestrictedChars = "";
            this.chkNoContrib.SelectedIndex = -1;
            this.chkNoContrib.Size = new System.Drawing.Size(155, 31);
            this.chkNoContrib.TabIndex = 7;
            this.chkNoContrib.TooltipText = "";
            this.chkNoContrib.TreeItems = null;
            this.chkNoContrib.Value = "False";
            this.chkNoContrib.Visible_FileBox_AddButton = false;
            // 
            // cboAuthStyle
            // 
            this.cboAuthStyle.AutoSizeBox = true;
            this.cboAuthStyle.AutoSort = true;
            this.cboAuthStyle.BackColor = System.Drawing.Color.Transparent;
            this.cboAuthStyle.Canceled = false;
            this.cboAuthStyle.CheckList = false;
            this.cboAuthStyle.ContentOrientation = Library.Orientation.Horizontal;
            this.cboAuthStyle.Customizable = false;
            this.cboAuthStyle.DataFieldName = "AuthorStyle";
            this.cboAuthStyle.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboAuthStyle.DataTableName = "Project_Rec";
            this.cboAuthStyle.DecimalPlaces = 2;
            this.cboAuthStyle.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboAuthStyle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboAuthStyle.DropdownItems")));
            this.cboAuthStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboAuthStyle.DropDownWidth = 0;
            this.cboAuthStyle.EditorLeftMargin = 91;
            this.cboAuthStyle.EditorTopMargin = 15;
            this.cboAuthStyle.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboAuthStyle.FileFilter = "All File (*.*)|*.*";
            this.cboAuthStyle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboAuthStyle.FinderCriteriaFieldNames = null;
            this.cboAuthStyle.FinderType = EventClasses.FinderPadType.General;
            this.cboAuthStyle.InitialFolder = "C:\\";
            this.cboAuthStyle.ISBN_Type = Library.ISBN_Types.ISBN_13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Written By";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Edited By";
            tupple3.Image = null;
            tupple3.Key = "2";
            tupple3.Tag = null;
            tupple3.Text = "Compiled By";
            tupple4.Image = null;
            tupple4.Key = "3";
            tupple4.Tag = null;
            tupple4.Text = "Translated By";
            this.cboAuthStyle.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3,
        tupple4};
            this.cboAuthStyle.Key = null;
            this.cboAuthStyle.LabelText = "Authoring Style";
            this.cboAuthStyle.LabelVisible = true;
            this.cboAuthStyle.ListColumnSortable = false;
            this.cboAuthStyle.ListColumnTitle = "";
            this.cboAuthStyle.ListColumnWidth = 0;
            this.cboAuthStyle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAuthStyle.ListItemImage")));
            this.cboAuthStyle.ListMultiSelection = true;
            this.cboAuthStyle.ListOnlyView = false;
            this.cboAuthStyle.Location = new System.Drawing.Point(405, 50);
            this.cboAuthStyle.LookupAsPopupList = false;
            this.cboAuthStyle.LookupAutoSearchFields = new string[0];
            this.cboAuthStyle.LookupCanCreate = false;
            this.cboAuthStyle.LookupField1 = "";
            this.cboAuthStyle.LookupField2 = "";
            this.cboAuthStyle.LookupFilter = "";
            this.cboAuthStyle.LookupOtherFields = null;
            this.cboAuthStyle.LookupTable = "";
            this.cboAuthStyle.MaximumLength = 50;
            this.cboAuthStyle.MultiLineText = false;
            this.cboAuthStyle.Name = "cboAuthStyle";
            this.cboAuthStyle.NumericMask = "";
            this.cboAuthStyle.NumericMaximum = 2147483647L;
            this.cboAuthStyle.NumericMinimum = -2147483647L;
            this.cboAuthStyle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAuthStyle.Orientation = Library.Orientation.Horizontal;
            this.cboAuthStyle.ReadOnly = false;
            this.cboAuthStyle.RestrictedChars = "";
            this.cboAuthStyle.SelectedIndex = -1;
            this.cboAuthStyle.Size = new System.Drawing.Size(235, 21);
            this.cboAuthStyle.TabIndex = 8;
            this.cboAuthStyle.TooltipText = "";
            this.cboAuthStyle.TreeItems = null;
            this.cboAuthStyle.Value = "";
            this.cboAuthStyle.Visible_FileBox_AddButton = false;
            // 
            // txtAuthors
            // 
            this.txtAuthors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAuthors.AutoSizeBox = true;
            this.txtAuthors.AutoSort = true;
            this.txtAuthors.BackColor = System.Drawing.Color.Transparent;
            this.txtAuthors.Canceled = false;
            this.txtAuthors.CheckList = false;
            this.txtAuthors.ContentOrientation = Library.Orientation.Horizontal;
            this.txtAuthors.Customizable = false;
            this.txtAuthors.DataFieldName = "Author";
            this.txtAuthors.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtAuthors.DataTableName = "Project_Rec";
            this.txtAuthors.DecimalPlaces = 2;
            this.txtAuthors.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtAuthors.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAuthors.DropdownItems")));
            this.txtAuthors.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtAuthors.DropDownWidth = 0;
            this.txtAuthors.EditorLeftMargin = 50;
            this.txtAuthors.EditorTopMargin = 15;
            this.txtAuthors.FieldType = InputPrompt.EntryType.Numeric;
            this.txtAuthors.FileFilter = "All File (*.*)|*.*";
            this.txtAuthors.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtAuthors.FinderCriteriaFieldNames = null;
            this.txtAuthors.FinderType = EventClasses.FinderPadType.General;
            this.txtAuthors.InitialFolder = "C:\\";
            this.txtAuthors.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtAuthors.Items = new EventClasses.Tupple[0];
            this.txtAuthors.Key = null;
            this.txtAuthors.LabelText = "Authors:";
            this.txtAuthors.LabelVisible = true;
            this.txtAuthors.ListColumnSortable = false;
            this.txtAuthors.ListColumnTitle = "";
            this.txtAuthors.ListColumnWidth = 0;
            this.txtAuthors.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAuthors.ListItemImage")));
            this.txtAuthors.ListMultiSelection = true;
            this.txtAuthors.ListOnlyView = false;
            this.txtAuthors.Location = new System.Drawing.Point(646, 50);
            this.txtAuthors.LookupAsPopupList = false;
            this.txtAuthors.LookupAutoSearchFields = new string[0];
            this.txtAuthors.LookupCanCreate = false;
            this.txtAuthors.LookupField1 = "";
            this.txtAuthors.LookupField2 = "";
            this.txtAuthors.LookupFilter = "";
            this.txtAuthors.LookupOtherFields = null;
            this.txtAuthors.LookupTable = "";
            this.txtAuthors.MaximumLength = 255;
            this.txtAuthors.MultiLineText = true;
            this.txtAuthors.Name = "txtAuthors";
            this.txtAuthors.NumericMask = "";
            this.txtAuthors.NumericMaximum = 2147483647L;
            this.txtAuthors.NumericMinimum = -2147483647L;
            this.txtAuthors.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAuthors.Orientation = Library.Orientation.Horizontal;
            this.txtAuthors.ReadOnly = false;
            this.txtAuthors.RestrictedChars = "";
            this.txtAuthors.SelectedIndex = -1;
            this.txtAuthors.Size = new System.Drawing.Size(215, 41);
            this.txtAuthors.TabIndex = 9;
            this.txtAuthors.TooltipText = "";
            this.txtAuthors.TreeItems = null;
            this.txtAuthors.Value = "";
            this.txtAuthors.Visible_FileBox_AddButton = false;
            // 
            // cboCountry
            // 
            this.cboCountry.AutoSizeBox = true;
            this.cboCountry.AutoSort = true;
            this.cboCountry.BackColor = System.Drawing.Color.Transparent;
            this.cboCountry.Canceled = false;
            this.cboCountry.CheckList = false;
            this.cboCountry.ContentOrientation = Library.Orientation.Horizontal;
            this.cboCountry.Customizable = false;
            this.cboCountry.DataFieldName = "Pub_Country";
            this.cboCountry.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboCountry.DataTableName = "Project_Rec";
            this.cboCountry.DecimalPlaces = 2;
            this.cboCountry.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboCountry.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCountry.DropdownItems")));
            this.cboCountry.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCountry.DropDownWidth = 0;
            this.cboCountry.EditorLeftMargin = 100;
            this.cboCountry.EditorTopMargin = 15;
            this.cboCountry.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboCountry.FileFilter = "All File (*.*)|*.*";
            this.cboCountry.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboCountry.FinderCriteriaFieldNames = null;
            this.cboCountry.FinderType = EventClasses.FinderPadType.General;
            this.cboCountry.InitialFolder = "C:\\";
            this.cboCountry.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboCountry.Items = new EventClasses.Tupple[0];
            this.cboCountry.Key = null;
            this.cboCountry.LabelText = "Country Published:";
            this.cboCountry.LabelVisible = true;
            this.cboCountry.ListColumnSortable = false;
            this.cboCountry.ListColumnTitle = "";
            this.cboCountry.ListColumnWidth = 0;
            this.cboCountry.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCountry.ListItemImage")));
            this.cboCountry.ListMultiSelection = true;
            this.cboCountry.ListOnlyView = false;
            this.cboCountry.Location = new System.Drawing.Point(867, 50);
            this.cboCountry.LookupAsPopupList = false;
            this.cboCountry.LookupAutoSearchFields = new string[0];
            this.cboCountry.LookupCanCreate = false;
            this.cboCountry.LookupField1 = "";
            this.cboCountry.LookupField2 = "";
            this.cboCountry.LookupFilter = "";
            this.cboCountry.LookupOtherFields = null;
            this.cboCountry.LookupTable = "";
            this.cboCountry.MaximumLength = 10;
            this.cboCountry.MultiLineText = false;
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.NumericMask = "";
            this.cboCountry.NumericMaximum = 2147483647L;
            this.cboCountry.NumericMinimum = -2147483647L;
            this.cboCountry.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCountry.Orientation = Library.Orientation.Horizontal;
            this.cboCountry.ReadOnly = false;
            this.cboCountry.RestrictedChars = "";
            this.cboCountry.SelectedIndex = -1;
            this.cboCountry.Size = new System.Drawing.Size(307, 21);
            this.cboCountry.TabIndex = 15;
            this.cboCountry.TooltipText = "";
            this.cboCountry.TreeItems = null;
            this.cboCountry.Value = "";
            this.cboCountry.Visible_FileBox_AddButton = false;
            // 
            // txtTown
            // 
            this.txtTown.AutoSizeBox = true;
            this.txtTown.AutoSort = true;
            this.txtTown.BackColor = System.Drawing.Color.Transparent;
            this.txtTown.Canceled = false;
            this.txtTown.CheckList = false;
            this.txtTown.ContentOrientation = Library.Orientation.Horizontal;
            this.txtTown.Customizable = false;
            this.txtTown.DataFieldName = "Pub_Place";
            this.txtTown.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtTown.DataTableName = "Project_Rec";
            this.txtTown.DecimalPlaces = 2;
            this.txtTown.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtTown.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTown.DropdownItems")));
            this.txtTown.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtTown.DropDownWidth = 0;
            this.txtTown.EditorLeftMargin = 100;
            this.txtTown.EditorTopMargin = 15;
            this.txtTown.FieldType = InputPrompt.EntryType.Numeric;
            this.txtTown.FileFilter = "All File (*.*)|*.*";
            this.txtTown.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtTown.FinderCriteriaFieldNames = null;
            this.txtTown.FinderType = EventClasses.FinderPadType.General;
            this.txtTown.InitialFolder = "C:\\";
            this.txtTown.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtTown.Items = new EventClasses.Tupple[0];
            this.txtTown.Key = null;
            this.txtTown.LabelText = "Town Published:";
            this.txtTown.LabelVisible = true;
            this.txtTown.ListColumnSortable = false;
            this.txtTown.ListColumnTitle = "";
            this.txtTown.ListColumnWidth = 0;
            this.txtTown.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTown.ListItemImage")));
            this.txtTown.ListMultiSelection = true;
            this.txtTown.ListOnlyView = false;
            this.txtTown.Location = new System.Drawing.Point(3, 97);
            this.txtTown.LookupAsPopupList = false;
            this.txtTown.LookupAutoSearchFields = new string[0];
            this.txtTown.LookupCanCreate = false;
            this.txtTown.LookupField1 = "";
            this.txtTown.LookupField2 = "";
            this.txtTown.LookupFilter = "";
            this.txtTown.LookupOtherFields = null;
            this.txtTown.LookupTable = "";
            this.txtTown.MaximumLength = 50;
            this.txtTown.MultiLineText = false;
            this.txtTown.Name = "txtTown";
            this.txtTown.NumericMask = "";
            this.txtTown.NumericMaximum = 2147483647L;
            this.txtTown.NumericMinimum = -2147483647L;
            this.txtTown.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTown.Orientation = Library.Orientation.Horizontal;
            this.txtTown.ReadOnly = false;
            this.txtTown.RestrictedChars = "";
            this.txtTown.SelectedIndex = -1;
            this.txtTown.Size = new System.Drawing.Size(307, 21);
            this.txtTown.TabIndex = 16;
            this.txtTown.TooltipText = "";
            this.txtTown.TreeItems = null;
            this.txtTown.Value = "";
            this.txtTown.Visible_FileBox_AddButton = false;
            // 
            // txtRights
            // 
            this.txtRights.AutoSizeBox = true;
            this.txtRights.AutoSort = true;
            this.txtRights.BackColor = System.Drawing.Color.Transparent;
            this.txtRights.Canceled = false;
            this.txtRights.CheckList = false;
            this.txtRights.ContentOrientation = Library.Orientation.Horizontal;
            this.txtRights.Customizable = false;
            this.txtRights.DataFieldName = "RightsCodes";
            this.txtRights.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtRights.DataTableName = "Project_Rec";
            this.txtRights.DecimalPlaces = 2;
            this.txtRights.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtRights.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtRights.DropdownItems")));
            this.txtRights.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtRights.DropDownWidth = 0;
            this.txtRights.EditorLeftMargin = 50;
            this.txtRights.EditorTopMargin = 15;
            this.txtRights.FieldType = InputPrompt.EntryType.Numeric;
            this.txtRights.FileFilter = "All File (*.*)|*.*";
            this.txtRights.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtRights.FinderCriteriaFieldNames = null;
            this.txtRights.FinderType = EventClasses.FinderPadType.General;
            this.txtRights.InitialFolder = "C:\\";
            this.txtRights.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtRights.Items = new EventClasses.Tupple[0];
            this.txtRights.Key = null;
            this.txtRights.LabelText = "Rights:";
            this.txtRights.LabelVisible = true;
            this.txtRights.ListColumnSortable = false;
            this.txtRights.ListColumnTitle = "";
            this.txtRights.ListColumnWidth = 0;
            this.txtRights.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtRights.ListItemImage")));
            this.txtRights.ListMultiSelection = true;
            this.txtRights.ListOnlyView = false;
            this.txtRights.Location = new System.Drawing.Point(316, 97);
            this.txtRights.LookupAsPopupList = false;
            this.txtRights.LookupAutoSearchFields = new string[0];
            this.txtRights.LookupCanCreate = false;
            this.txtRights.LookupField1 = "";
            this.txtRights.LookupField2 = "";
            this.txtRights.LookupFilter = "";
            this.txtRights.LookupOtherFields = null;
            this.txtRights.LookupTable = "";
            this.txtRights.MaximumLength = 255;
            this.txtRights.MultiLineText = false;
            this.txtRights.Name = "txtRights";
            this.txtRights.NumericMask = "";
            this.txtRights.NumericMaximum = 2147483647L;
            this.txtRights.NumericMinimum = -2147483647L;
            this.txtRights.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtRights.Orientation = Library.Orientation.Horizontal;
            this.txtRights.ReadOnly = false;
            this.txtRights.RestrictedChars = "";
            this.txtRights.SelectedIndex = -1;
            this.txtRights.Size = new System.Drawing.Size(304, 22);
            this.txtRights.TabIndex = 34;
            this.txtRights.TooltipText = "";
            this.txtRights.TreeItems = null;
            this.txtRights.Value = "";
            this.txtRights.Visible_FileBox_AddButton = false;
            // 
            // entryPack1
            // 
            this.entryPack1.AutoSizeBox = true;
            this.entryPack1.AutoSort = true;
            this.entryPack1.BackColor = System.Drawing.Color.Transparent;
            this.entryPack1.Canceled = false;
            this.entryPack1.CheckList = false;
            this.entryPack1.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack1.Customizable = false;
            this.entryPack1.DataFieldName = "IsTrade";
            this.entryPack1.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.entryPack1.DataTableName = "Project_Rec";
            this.entryPack1.DecimalPlaces = 2;
            this.entryPack1.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack1.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack1.DropdownItems")));
            this.entryPack1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack1.DropDownWidth = 0;
            this.entryPack1.EditorLeftMargin = 90;
            this.entryPack1.EditorTopMargin = 15;
            this.entryPack1.FieldType = InputPrompt.EntryType.CheckBox;
            this.entryPack1.FileFilter = "All File (*.*)|*.*";
            this.entryPack1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.entryPack1.FinderCriteriaFieldNames = null;
            this.entryPack1.FinderType = EventClasses.FinderPadType.General;
            this.entryPack1.InitialFolder = "C:\\";
            this.entryPack1.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack1.Items = new EventClasses.Tupple[0];
            this.entryPack1.Key = null;
            this.entryPack1.LabelText = "Is Trade";
            this.entryPack1.LabelVisible = false;
            this.entryPack1.ListColumnSortable = false;
            this.entryPack1.ListColumnTitle = "";
            this.entryPack1.ListColumnWidth = 0;
            this.entryPack1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack1.ListItemImage")));
            this.entryPack1.ListMultiSelection = true;
            this.entryPack1.ListOnlyView = false;
            this.entryPack1.Location = new System.Drawing.Point(626, 97);
            this.entryPack1.LookupAsPopupList = false;
            this.entryPack1.LookupAutoSearchFields = new string[0];
            this.entryPack1.LookupCanCreate = false;
            this.entryPack1.LookupField1 = "";
            this.entryPack1.LookupField2 = "";
            this.entryPack1.LookupFilter = "";
            this.entryPack1.LookupOtherFields = null;
            this.entryPack1.LookupTable = "";
            this.entryPack1.MaximumLength = 10;
            this.entryPack1.MultiLineText = false;
            this.entryPack1.Name = "entryPack1";
            this.entryPack1.NumericMask = "";
            this.entryPack1.NumericMaximum = 2147483647L;
            this.entryPack1.NumericMinimum = -2147483647L;
            this.entryPack1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack1.Orientation = Library.Orientation.Horizontal;
            this.entryPack1.ReadOnly = false;
            this.entryPack1.RestrictedChars = "";
            this.entryPack1.SelectedIndex = -1;
            this.entryPack1.Size = new System.Drawing.Size(68, 13);
            this.entryPack1.TabIndex = 17;
            this.entryPack1.TooltipText = "";
            this.entryPack1.TreeItems = null;
            this.entryPack1.Value = "False";
            this.entryPack1.Visible_FileBox_AddButton = false;
            // 
            // txtEdition
            // 
            this.txtEdition.AutoSizeBox = true;
            this.txtEdition.AutoSort = true;
            this.txtEdition.BackColor = System.Drawing.Color.Transparent;
            this.txtEdition.Canceled = false;
            this.txtEdition.CheckList = false;
            this.txtEdition.ContentOrientation = Library.Orientation.Horizontal;
            this.txtEdition.Customizable = false;
            this.txtEdition.DataFieldName = "Edition";
            this.txtEdition.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtEdition.DataTableName = "Project_Rec";
            this.txtEdition.DecimalPlaces = 2;
            this.txtEdition.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtEdition.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtEdition.DropdownItems")));
            this.txtEdition.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtEdition.DropDownWidth = 0;
            this.txtEdition.EditorLeftMargin = 90;
            this.txtEdition.EditorTopMargin = 15;
            this.txtEdition.FieldType = InputPrompt.EntryType.Numeric;
            this.txtEdition.FileFilter = "All File (*.*)|*.*";
            this.txtEdition.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtEdition.FinderCriteriaFieldNames = null;
            this.txtEdition.FinderType = EventClasses.FinderPadType.General;
            this.txtEdition.InitialFolder = "C:\\";
            this.txtEdition.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtEdition.Items = new EventClasses.Tupple[0];
            this.txtEdition.Key = null;
            this.txtEdition.LabelText = "Edition (Text):";
            this.txtEdition.LabelVisible = true;
            this.txtEdition.ListColumnSortable = false;
            this.txtEdition.ListColumnTitle = "";
            this.txtEdition.ListColumnWidth = 0;
            this.txtEdition.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEdition.ListItemImage")));
            this.txtEdition.ListMultiSelection = true;
            this.txtEdition.ListOnlyView = false;
            this.txtEdition.Location = new System.Drawing.Point(700, 97);
            this.txtEdition.LookupAsPopupList = false;
            this.txtEdition.LookupAutoSearchFields = new string[0];
            this.txtEdition.LookupCanCreate = false;
            this.txtEdition.LookupField1 = "";
            this.txtEdition.LookupField2 = "";
            this.txtEdition.LookupFilter = "";
            this.txtEdition.LookupOtherFields = null;
            this.txtEdition.LookupTable = "";
            this.txtEdition.MaximumLength = 50;
            this.txtEdition.MultiLineText = false;
            this.txtEdition.Name = "txtEdition";
            this.txtEdition.NumericMask = "";
            this.txtEdition.NumericMaximum = 999999999L;
            this.txtEdition.NumericMinimum = 0L;
            this.txtEdition.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEdition.Orientation = Library.Orientation.Horizontal;
            this.txtEdition.ReadOnly = false;
            this.txtEdition.RestrictedChars = "";
            this.txtEdition.SelectedIndex = -1;
            this.txtEdition.Size = new System.Drawing.Size(223, 21);
            this.txtEdition.TabIndex = 11;
            this.txtEdition.TooltipText = "";
            this.txtEdition.TreeItems = null;
            this.txtEdition.Value = "";
            this.txtEdition.Visible_FileBox_AddButton = false;
            this.txtEdition.Load += new System.EventHandler(this.txtEdition_Load);
            // 
            // entryPack2
            // 
            this.entryPack2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack2.AutoSizeBox = true;
            this.entryPack2.AutoSort = true;
            this.entryPack2.BackColor = System.Drawing.Color.Transparent;
            this.entryPack2.Canceled = false;
            this.entryPack2.CheckList = false;
            this.entryPack2.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack2.Customizable = false;
            this.entryPack2.DataFieldName = "Edition_Date";
            this.entryPack2.DataFieldType = FocusFAPInterfaces.FieldType.DateTime;
            this.entryPack2.DataTableName = "Project_Rec";
            this.entryPack2.DecimalPlaces = 2;
            this.entryPack2.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack2.DropdownItems")));
            this.entryPack2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack2.DropDownWidth = 0;
            this.entryPack2.EditorLeftMargin = 80;
            this.entryPack2.EditorTopMargin = 15;
            this.entryPack2.FieldType = InputPrompt.EntryType.Date;
            this.entryPack2.FileFilter = "All File (*.*)|*.*";
            this.entryPack2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.entryPack2.FinderCriteriaFieldNames = null;
            this.entryPack2.FinderType = EventClasses.FinderPadType.General;
            this.entryPack2.InitialFolder = "C:\\";
            this.entryPack2.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.entryPack2.Items = new EventClasses.Tupple[0];
            this.entryPack2.Key = null;
            this.entryPack2.LabelText = "Edition Date:";
            this.entryPack2.LabelVisible = true;
            this.entryPack2.ListColumnSortable = false;
            this.entryPack2.ListColumnTitle = "";
            this.entryPack2.ListColumnWidth = 0;
            this.entryPack2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack2.ListItemImage")));
            this.entryPack2.ListMultiSelection = true;
            this.entryPack2.ListOnlyView = false;
            this.entryPack2.Location = new System.Drawing.Point(929, 97);
            this.entryPack2.LookupAsPopupList = false;
            this.entryPack2.LookupAutoSearchFields = new string[0];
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
            this.entryPack2.NumericMaximum = 2147483647L;
            this.entryPack2.NumericMinimum = -2147483647L;
            this.entryPack2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack2.Orientation = Library.Orientation.Horizontal;
            this.entryPack2.ReadOnly = false;
            this.entryPack2.RestrictedChars = "";
            this.entryPack2.SelectedIndex = -1;
            this.entryPack2.Size = new System.Drawing.Size(184, 21);
            this.entryPack2.TabIndex = 12;
            this.entryPack2.TooltipText = "";
            this.entryPack2.TreeItems = null;
            this.entryPack2.Value = "10/09/2008";
            this.entryPack2.Visible_FileBox_AddButton = false;
            // 
            // txtEditionNo
            // 
            this.txtEditionNo.AutoSizeBox = true;
            this.txtEditionNo.AutoSort = true;
            this.txtEditionNo.BackColor = System.Drawing.Color.Transparent;
            this.txtEditionNo.Canceled = false;
            this.txtEditionNo.CheckList = false;
            this.txtEditionNo.ContentOrientation = Library.Orientation.Horizontal;
            this.txtEditionNo.Customizable = false;
            this.txtEditionNo.DataFieldName = "Edition_No";
            this.txtEditionNo.DataFieldType = FocusFAPInterfaces.FieldType.Int;
            this.txtEditionNo.DataTableName = "Project_Rec";
            this.txtEditionNo.DecimalPlaces = 2;
            this.txtEditionNo.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtEditionNo.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtEditionNo.DropdownItems")));
            this.txtEditionNo.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtEditionNo.DropDownWidth = 0;
            this.txtEditionNo.EditorLeftMargin = 90;
            this.txtEditionNo.EditorTopMargin = 15;
            this.txtEditionNo.FieldType = InputPrompt.EntryType.Max;
            this.txtEditionNo.FileFilter = "All File (*.*)|*.*";
            this.txtEditionNo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtEditionNo.FinderCriteriaFieldNames = null;
            this.txtEditionNo.FinderType = EventClasses.FinderPadType.General;
            this.txtEditionNo.InitialFolder = "C:\\";
            this.txtEditionNo.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtEditionNo.Items = new EventClasses.Tupple[0];
            this.txtEditionNo.Key = null;
            this.txtEditionNo.LabelText = "Edition Number:";
            this.txtEditionNo.LabelVisible = true;
            this.txtEditionNo.ListColumnSortable = false;
            this.txtEditionNo.ListColumnTitle = "";
            this.txtEditionNo.ListColumnWidth = 0;
            this.txtEditionNo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEditionNo.ListItemImage")));
            this.txtEditionNo.ListMultiSelection = true;
            this.txtEditionNo.ListOnlyView = false;
            this.txtEditionNo.Location = new System.Drawing.Point(3, 125);
            this.txtEditionNo.LookupAsPopupList = false;
            this.txtEditionNo.LookupAutoSearchFields = new string[0];
            this.txtEditionNo.LookupCanCreate = false;
            this.txtEditionNo.LookupField1 = "";
            this.txtEditionNo.LookupField2 = "";
            this.txtEditionNo.LookupFilter = "";
            this.txtEditionNo.LookupOtherFields = null;
            this.txtEditionNo.LookupTable = "";
            this.txtEditionNo.MaximumLength = 50;
            this.txtEditionNo.MultiLineText = false;
            this.txtEditionNo.Name = "txtEditionNo";
            this.txtEditionNo.NumericMask = "";
            this.txtEditionNo.NumericMaximum = 999999999L;
            this.txtEditionNo.NumericMinimum = 0L;
            this.txtEditionNo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEditionNo.Orientation = Library.Orientation.Horizontal;
            this.txtEditionNo.ReadOnly = false;
            this.txtEditionNo.RestrictedChars = "";
            this.txtEditionNo.SelectedIndex = -1;
            this.txtEditionNo.Size = new System.Drawing.Size(177, 21);
            this.txtEditionNo.TabIndex = 10;
            this.txtEditionNo.TooltipText = "";
            this.txtEditionNo.TreeItems = null;
            this.txtEditionNo.Value = "0";
            this.txtEditionNo.Visible_FileBox_AddButton = false;
            // 
            // txtVolPartTitle
            // 
            this.txtVolPartTitle.AutoSizeBox = true;
            this.txtVolPartTitle.AutoSort = true;
            this.txtVolPartTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtVolPartTitle.Canceled = false;
            this.txtVolPartTitle.CheckList = false;
            this.txtVolPartTitle.CodeType = Utilities.MiscCodeTypes.Volume_Part_Title;
            this.txtVolPartTitle.ContentOrientation = Library.Orientation.Horizontal;
            this.txtVolPartTitle.Customizable = false;
            this.txtVolPartTitle.DataFieldName = "Vol_Part_Title";
            this.txtVolPartTitle.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtVolPartTitle.DataTableName = "Project_Rec";
            this.txtVolPartTitle.DecimalPlaces = 2;
            this.txtVolPartTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtVolPartTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtVolPartTitle.DropdownItems")));
            this.txtVolPartTitle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtVolPartTitle.DropDownWidth = 0;
            this.txtVolPartTitle.EditorLeftMargin = 91;
            this.txtVolPartTitle.EditorTopMargin = 15;
            this.txtVolPartTitle.FieldType = InputPrompt.EntryType.ComboBox;
            this.txtVolPartTitle.FileFilter = "All File (*.*)|*.*";
            this.txtVolPartTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtVolPartTitle.FinderCriteriaFieldNames = null;
            this.txtVolPartTitle.FinderType = EventClasses.FinderPadType.General;
            this.txtVolPartTitle.InitialFolder = "C:\\";
            this.txtVolPartTitle.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtVolPartTitle.Items = new EventClasses.Tupple[0];
            this.txtVolPartTitle.Key = null;
            this.txtVolPartTitle.LabelText = "Vol. Part Title:";
            this.txtVolPartTitle.LabelVisible = true;
            this.txtVolPartTitle.ListColumnSortable = false;
            this.txtVolPartTitle.ListColumnTitle = "";
            this.txtVolPartTitle.ListColumnWidth = 0;
            this.txtVolPartTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtVolPartTitle.ListItemImage")));
            this.txtVolPartTitle.ListMultiSelection = true;
            this.txtVolPartTitle.ListOnlyView = false;
            this.txtVolPartTitle.Location = new System.Drawing.Point(186, 125);
            this.txtVolPartTitle.LookupAsPopupList = false;
            this.txtVolPartTitle.LookupAutoSearchFields = new string[0];
            this.txtVolPartTitle.LookupCanCreate = false;
            this.txtVolPartTitle.LookupField1 = "";
            this.txtVolPartTitle.LookupField2 = "";
            this.txtVolPartTitle.LookupFilter = "";
            this.txtVolPartTitle.LookupOtherFields = null;
            this.txtVolPartTitle.LookupTable = "";
            this.txtVolPartTitle.MaximumLength = 50;
            this.txtVolPartTitle.MultiLineText = false;
            this.txtVolPartTitle.Name = "txtVolPartTitle";
            this.txtVolPartTitle.NumericMask = "";
            this.txtVolPartTitle.NumericMaximum = 2147483647L;
            this.txtVolPartTitle.NumericMinimum = -2147483647L;
            this.txtVolPartTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtVolPartTitle.Orientation = Library.Orientation.Horizontal;
            this.txtVolPartTitle.ReadOnly = false;
            this.txtVolPartTitle.RestrictedChars = "";
            this.txtVolPartTitle.SelectedIndex = -1;
            this.txtVolPartTitle.Size = new System.Drawing.Size(250, 22);
            this.txtVolPartTitle.TabIndex = 35;
            this.txtVolPartTitle.TooltipText = "To add a new code, click on the image button on the right.";
            this.txtVolPartTitle.TreeItems = null;
            this.txtVolPartTitle.Value = "";
            this.txtVolPartTitle.Visible_FileBox_AddButton = false;
            // 
            // uneVolNo
            // 
            this.uneVolNo.AutoSizeBox = true;
            this.uneVolNo.AutoSort = true;
            this.uneVolNo.BackColor = System.Drawing.Color.Transparent;
            this.uneVolNo.Canceled = false;
            this.uneVolNo.CheckList = false;
            this.uneVolNo.ContentOrientation = Library.Orientation.Horizontal;
            this.uneVolNo.Customizable = false;
            this.uneVolNo.DataFieldName = "Vol_No";
            this.uneVolNo.DataFieldType = FocusFAPInterfaces.FieldType.Int;
            this.uneVolNo.DataTableName = "Project_Rec";
            this.uneVolNo.DecimalPlaces = 2;
            this.uneVolNo.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.uneVolNo.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("uneVolNo.DropdownItems")));
            this.uneVolNo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uneVolNo.DropDownWidth = 0;
            this.uneVolNo.EditorLeftMargin = 91;
            this.uneVolNo.EditorTopMargin = 15;
            this.uneVolNo.FieldType = InputPrompt.EntryType.Max;
            this.uneVolNo.FileFilter = "All File (*.*)|*.*";
            this.uneVolNo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.uneVolNo.FinderCriteriaFieldNames = null;
            this.uneVolNo.FinderType = EventClasses.FinderPadType.General;
            this.uneVolNo.InitialFolder = "C:\\";
            this.uneVolNo.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.uneVolNo.Items = new EventClasses.Tupple[0];
            this.uneVolNo.Key = null;
            this.uneVolNo.LabelText = "Volume No:";
            this.uneVolNo.LabelVisible = true;
            this.uneVolNo.ListColumnSortable = false;
            this.uneVolNo.ListColumnTitle = "";
            this.uneVolNo.ListColumnWidth = 0;
            this.uneVolNo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("uneVolNo.ListItemImage")));
            this.uneVolNo.ListMultiSelection = true;
            this.uneVolNo.ListOnlyView = false;
            this.uneVolNo.Location = new System.Drawing.Point(442, 125);
            this.uneVolNo.LookupAsPopupList = false;
            this.uneVolNo.LookupAutoSearchFields = new string[0];
            this.uneVolNo.LookupCanCreate = false;
            this.uneVolNo.LookupField1 = "";
            this.uneVolNo.LookupField2 = "";
            this.uneVolNo.LookupFilter = "";
            this.uneVolNo.LookupOtherFields = null;
            this.uneVolNo.LookupTable = "";
            this.uneVolNo.MaximumLength = 50;
            this.uneVolNo.MultiLineText = false;
            this.uneVolNo.Name = "uneVolNo";
            this.uneVolNo.NumericMask = "";
            this.uneVolNo.NumericMaximum = 2147483647L;
            this.uneVolNo.NumericMinimum = 0L;
            this.uneVolNo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.uneVolNo.Orientation = Library.Orientation.Horizontal;
            this.uneVolNo.ReadOnly = false;
            this.uneVolNo.RestrictedChars = "";
            this.uneVolNo.SelectedIndex = -1;
            this.uneVolNo.Size = new System.Drawing.Size(180, 22);
            this.uneVolNo.TabIndex = 36;
            this.uneVolNo.TooltipText = "";
            this.uneVolNo.TreeItems = null;
            this.uneVolNo.Value = "0";
            this.uneVolNo.Visible_FileBox_AddButton = false;
            // 
            // uneVolPartNo
            // 
            this.uneVolPartNo.AutoSizeBox = true;
            this.uneVolPartNo.AutoSort = true;
            this.uneVolPartNo.BackColor = System.Drawing.Color.Transparent;
            this.uneVolPartNo.Canceled = false;
            this.uneVolPartNo.CheckList = false;
            this.uneVolPartNo.ContentOrientation = Library.Orientation.Horizontal;
            this.uneVolPartNo.Customizable = false;
            this.uneVolPartNo.DataFieldName = "Vol_Part_No";
            this.uneVolPartNo.DataFieldType = FocusFAPInterfaces.FieldType.Int;
            this.uneVolPartNo.DataTableName = "Project_Rec";
            this.uneVolPartNo.DecimalPlaces = 2;
            this.uneVolPartNo.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.uneVolPartNo.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("uneVolPartNo.DropdownItems")));
            this.uneVolPartNo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uneVolPartNo.DropDownWidth = 0;
            this.uneVolPartNo.EditorLeftMargin = 91;
            this.uneVolPartNo.EditorTopMargin = 15;
            this.uneVolPartNo.FieldType = InputPrompt.EntryType.Max;
            this.uneVolPartNo.FileFilter = "All File (*.*)|*.*";
            this.uneVolPartNo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.uneVolPartNo.FinderCriteriaFieldNames = null;
            this.uneVolPartNo.FinderType = EventClasses.FinderPadType.General;
            this.uneVolPartNo.InitialFolder = "C:\\";
            this.uneVolPartNo.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.uneVolPartNo.Items = new EventClasses.Tupple[0];
            this.uneVolPartNo.Key = null;
            this.uneVolPartNo.LabelText = "Volume Part No:";
            this.uneVolPartNo.LabelVisible = true;
            this.uneVolPartNo.ListColumnSortable = false;
            this.uneVolPartNo.ListColumnTitle = "";
            this.uneVolPartNo.ListColumnWidth = 0;
            this.uneVolPartNo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("uneVolPartNo.ListItemImage")));
            this.uneVolPartNo.ListMultiSelection = true;
            this.uneVolPartNo.ListOnlyView = false;
            this.uneVolPartNo.Location = new System.Drawing.Point(628, 125);
            this.uneVolPartNo.LookupAsPopupList = false;
            this.uneVolPartNo.LookupAutoSearchFields = new string[0];
            this.uneVolPartNo.LookupCanCreate = false;
            this.uneVolPartNo.LookupField1 = "";
            this.uneVolPartNo.LookupField2 = "";
            this.uneVolPartNo.LookupFilter = "";
            this.uneVolPartNo.LookupOtherFields = null;
            this.uneVolPartNo.LookupTable = "";
            this.uneVolPartNo.MaximumLength = 50;
            this.uneVolPartNo.MultiLineText = false;
            this.uneVolPartNo.Name = "uneVolPartNo";
            this.uneVolPartNo.NumericMask = "";
            this.uneVolPartNo.NumericMaximum = 2147483647L;
            this.uneVolPartNo.NumericMinimum = -2147483647L;
            this.uneVolPartNo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.uneVolPartNo.Orientation = Library.Orientation.Horizontal;
            this.uneVolPartNo.ReadOnly = false;
            this.uneVolPartNo.RestrictedChars = "";
            this.uneVolPartNo.SelectedIndex = -1;
            this.uneVolPartNo.Size = new System.Drawing.Size(181, 22);
            this.uneVolPartNo.TabIndex = 37;
            this.uneVolPartNo.TooltipText = "";
            this.uneVolPartNo.TreeItems = null;
            this.uneVolPartNo.Value = "0";
            this.uneVolPartNo.Visible_FileBox_AddButton = false;
            // 
            // cboLanguage
            // 
            this.cboLanguage.AutoSizeBox = true;
            this.cboLanguage.AutoSort = true;
            this.cboLanguage.BackColor = System.Drawing.Color.Transparent;
            this.cboLanguage.Canceled = false;
            this.cboLanguage.CheckList = false;
            this.cboLanguage.CodeType = Utilities.MiscCodeTypes.Language;
            this.cboLanguage.ContentOrientation = Library.Orientation.Horizontal;
            this.cboLanguage.Customizable = false;
            this.cboLanguage.DataFieldName = "Language";
            this.cboLanguage.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboLanguage.DataTableName = "Project_Rec";
            this.cboLanguage.DecimalPlaces = 2;
            this.cboLanguage.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboLanguage.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboLanguage.DropdownItems")));
            this.cboLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLanguage.DropDownWidth = 0;
            this.cboLanguage.EditorLeftMargin = 91;
            this.cboLanguage.EditorTopMargin = 15;
            this.cboLanguage.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboLanguage.FileFilter = "All File (*.*)|*.*";
            this.cboLanguage.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboLanguage.FinderCriteriaFieldNames = null;
            this.cboLanguage.FinderType = EventClasses.FinderPadType.General;
            this.cboLanguage.InitialFolder = "C:\\";
            this.cboLanguage.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboLanguage.Items = new EventClasses.Tupple[0];
            this.cboLanguage.Key = null;
            this.cboLanguage.LabelText = "Language Text1:";
            this.cboLanguage.LabelVisible = true;
            this.cboLanguage.ListColumnSortable = false;
            this.cboLanguage.ListColumnTitle = "";
            this.cboLanguage.ListColumnWidth = 0;
            this.cboLanguage.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLanguage.ListItemImage")));
            this.cboLanguage.ListMultiSelection = true;
            this.cboLanguage.ListOnlyView = false;
            this.cboLanguage.Location = new System.Drawing.Point(815, 125);
            this.cboLanguage.LookupAsPopupList = false;
            this.cboLanguage.LookupAutoSearchFields = new string[0];
            this.cboLanguage.LookupCanCreate = false;
            this.cboLanguage.LookupField1 = "";
            this.cboLanguage.LookupField2 = "";
            this.cboLanguage.LookupFilter = "";
            this.cboLanguage.LookupOtherFields = null;
            this.cboLanguage.LookupTable = "";
            this.cboLanguage.MaximumLength = 50;
            this.cboLanguage.MultiLineText = false;
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.NumericMask = "";
            this.cboLanguage.NumericMaximum = 2147483647L;
            this.cboLanguage.NumericMinimum = -2147483647L;
            this.cboLanguage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLanguage.Orientation = Library.Orientation.Horizontal;
            this.cboLanguage.ReadOnly = false;
            this.cboLanguage.RestrictedChars = "";
            this.cboLanguage.SelectedIndex = -1;
            this.cboLanguage.Size = new System.Drawing.Size(250, 22);
            this.cboLanguage.TabIndex = 38;
            this.cboLanguage.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboLanguage.TreeItems = null;
            this.cboLanguage.Value = "";
            this.cboLanguage.Visible_FileBox_AddButton = false;
            // 
            // cboLanguage2
            // 
            this.cboLanguage2.AutoSizeBox = true;
            this.cboLanguage2.AutoSort = true;
            this.cboLanguage2.BackColor = System.Drawing.Color.Transparent;
            this.cboLanguage2.Canceled = false;
            this.cboLanguage2.CheckList = false;
            this.cboLanguage2.CodeType = Utilities.MiscCodeTypes.Language;
            this.cboLanguage2.ContentOrientation = Library.Orientation.Horizontal;
            this.cboLanguage2.Customizable = false;
            this.cboLanguage2.DataFieldName = "Language2";
            this.cboLanguage2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboLanguage2.DataTableName = "Project_Rec";
            this.cboLanguage2.DecimalPlaces = 2;
            this.cboLanguage2.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboLanguage2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboLanguage2.DropdownItems")));
            this.cboLanguage2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLanguage2.DropDownWidth = 0;
            this.cboLanguage2.EditorLeftMargin = 91;
            this.cboLanguage2.EditorTopMargin = 15;
            this.cboLanguage2.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboLanguage2.FileFilter = "All File (*.*)|*.*";
            this.cboLanguage2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboLanguage2.FinderCriteriaFieldNames = null;
            this.cboLanguage2.FinderType = EventClasses.FinderPadType.General;
            this.cboLanguage2.InitialFolder = "C:\\";
            this.cboLanguage2.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboLanguage2.Items = new EventClasses.Tupple[0];
            this.cboLanguage2.Key = null;
            this.cboLanguage2.LabelText = "Language Text2:";
            this.cboLanguage2.LabelVisible = true;
            this.cboLanguage2.ListColumnSortable = false;
            this.cboLanguage2.ListColumnTitle = "";
            this.cboLanguage2.ListColumnWidth = 0;
            this.cboLanguage2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLanguage2.ListItemImage")));
            this.cboLanguage2.ListMultiSelection = true;
            this.cboLanguage2.ListOnlyView = false;
            this.cboLanguage2.Location = new System.Drawing.Point(3, 153);
            this.cboLanguage2.LookupAsPopupList = false;
            this.cboLanguage2.LookupAutoSearchFields = new string[0];
            this.cboLanguage2.LookupCanCreate = false;
            this.cboLanguage2.LookupField1 = "";
            this.cboLanguage2.LookupField2 = "";
            this.cboLanguage2.LookupFilter = "";
            this.cboLanguage2.LookupOtherFields = null;
            this.cboLanguage2.LookupTable = "";
            this.cboLanguage2.MaximumLength = 50;
            this.cboLanguage2.MultiLineText = false;
            this.cboLanguage2.Name = "cboLanguage2";
            this.cboLanguage2.NumericMask = "";
            this.cboLanguage2.NumericMaximum = 2147483647L;
            this.cboLanguage2.NumericMinimum = -2147483647L;
            this.cboLanguage2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLanguage2.Orientation = Library.Orientation.Horizontal;
            this.cboLanguage2.ReadOnly = false;
            this.cboLanguage2.RestrictedChars = "";
            this.cboLanguage2.SelectedIndex = -1;
            this.cboLanguage2.Size = new System.Drawing.Size(250, 22);
            this.cboLanguage2.TabIndex = 39;
            this.cboLanguage2.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboLanguage2.TreeItems = null;
            this.cboLanguage2.Value = "";
            this.cboLanguage2.Visible_FileBox_AddButton = false;
            // 
            // cboLanguageT
            // 
            this.cboLanguageT.AutoSizeBox = true;
            this.cboLanguageT.AutoSort = true;
            this.cboLanguageT.BackColor = System.Drawing.Color.Transparent;
            this.cboLanguageT.Canceled = false;
            this.cboLanguageT.CheckList = false;
            this.cboLanguageT.CodeType = Utilities.MiscCodeTypes.Language;
            this.cboLanguageT.ContentOrientation = Library.Orientation.Horizontal;
            this.cboLanguageT.Customizable = false;
            this.cboLanguageT.DataFieldName = "LanguageTranslated";
            this.cboLanguageT.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboLanguageT.DataTableName = "Project_Rec";
            this.cboLanguageT.DecimalPlaces = 2;
            this.cboLanguageT.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboLanguageT.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboLanguageT.DropdownItems")));
            this.cboLanguageT.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLanguageT.DropDownWidth = 0;
            this.cboLanguageT.EditorLeftMargin = 91;
            this.cboLanguageT.EditorTopMargin = 15;
            this.cboLanguageT.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboLanguageT.FileFilter = "All File (*.*)|*.*";
            this.cboLanguageT.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboLanguageT.FinderCriteriaFieldNames = null;
            this.cboLanguageT.FinderType = EventClasses.FinderPadType.General;
            this.cboLanguageT.InitialFolder = "C:\\";
            this.cboLanguageT.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboLanguageT.Items = new EventClasses.Tupple[0];
            this.cboLanguageT.Key = null;
            this.cboLanguageT.LabelText = "Translated From:";
            this.cboLanguageT.LabelVisible = true;
            this.cboLanguageT.ListColumnSortable = false;
            this.cboLanguageT.ListColumnTitle = "";
            this.cboLanguageT.ListColumnWidth = 0;
            this.cboLanguageT.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLanguageT.ListItemImage")));
            this.cboLanguageT.ListMultiSelection = true;
            this.cboLanguageT.ListOnlyView = false;
            this.cboLanguageT.Location = new System.Drawing.Point(259, 153);
            this.cboLanguageT.LookupAsPopupList = false;
            this.cboLanguageT.LookupAutoSearchFields = new string[0];
            this.cboLanguageT.LookupCanCreate = false;
            this.cboLanguageT.LookupField1 = "";
            this.cboLanguageT.LookupField2 = "";
            this.cboLanguageT.LookupFilter = "";
            this.cboLanguageT.LookupOtherFields = null;
            this.cboLanguageT.LookupTable = "";
            this.cboLanguageT.MaximumLength = 50;
            this.cboLanguageT.MultiLineText = false;
            this.cboLanguageT.Name = "cboLanguageT";
            this.cboLanguageT.NumericMask = "";
            this.cboLanguageT.NumericMaximum = 2147483647L;
            this.cboLanguageT.NumericMinimum = -2147483647L;
            this.cboLanguageT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLanguageT.Orientation = Library.Orientation.Horizontal;
            this.cboLanguageT.ReadOnly = false;
            this.cboLanguageT.RestrictedChars = "";
            this.cboLanguageT.SelectedIndex = -1;
            this.cboLanguageT.Size = new System.Drawing.Size(250, 22);
            this.cboLanguageT.TabIndex = 40;
            this.cboLanguageT.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboLanguageT.TreeItems = null;
            this.cboLanguageT.Value = "";
            this.cboLanguageT.Visible_FileBox_AddButton = false;
            // 
            // mskPubDate
            // 
            this.mskPubDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mskPubDate.AutoSizeBox = true;
            this.mskPubDate.AutoSort = true;
            this.mskPubDate.BackColor = System.Drawing.Color.Transparent;
            this.mskPubDate.Canceled = false;
            this.mskPubDate.CheckList = false;
            this.mskPubDate.ContentOrientation = Library.Orientation.Horizontal;
            this.mskPubDate.Customizable = false;
            this.mskPubDate.DataFieldName = "Pub_Date";
            this.mskPubDate.DataFieldType = FocusFAPInterfaces.FieldType.DateTime;
            this.mskPubDate.DataTableName = "";
            this.mskPubDate.DecimalPlaces = 2;
            this.mskPubDate.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.mskPubDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("mskPubDate.DropdownItems")));
            this.mskPubDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.mskPubDate.DropDownWidth = 0;
            this.mskPubDate.EditorLeftMargin = 90;
            this.mskPubDate.EditorTopMargin = 15;
            this.mskPubDate.FieldType = InputPrompt.EntryType.Date;
            this.mskPubDate.FileFilter = "All File (*.*)|*.*";
            this.mskPubDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.mskPubDate.FinderCriteriaFieldNames = null;
            this.mskPubDate.FinderType = EventClasses.FinderPadType.General;
            this.mskPubDate.InitialFolder = "C:\\";
            this.mskPubDate.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.mskPubDate.Items = new EventClasses.Tupple[0];
            this.mskPubDate.Key = null;
            this.mskPubDate.LabelText = "Actual Pub Date:";
            this.mskPubDate.LabelVisible = true;
            this.mskPubDate.ListColumnSortable = false;
            this.mskPubDate.ListColumnTitle = "";
            this.mskPubDate.ListColumnWidth = 0;
            this.mskPubDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("mskPubDate.ListItemImage")));
            this.mskPubDate.ListMultiSelection = true;
            this.mskPubDate.ListOnlyView = false;
            this.mskPubDate.Location = new System.Drawing.Point(515, 153);
            this.mskPubDate.LookupAsPopupList = false;
            this.mskPubDate.LookupAutoSearchFields = new string[0];
            this.mskPubDate.LookupCanCreate = false;
            this.mskPubDate.LookupField1 = "";
            this.mskPubDate.LookupField2 = "";
            this.mskPubDate.LookupFilter = "";
            this.mskPubDate.LookupOtherFields = null;
            this.mskPubDate.LookupTable = "";
            this.mskPubDate.MaximumLength = 50;
            this.mskPubDate.MultiLineText = false;
            this.mskPubDate.Name = "mskPubDate";
            this.mskPubDate.NumericMask = "";
            this.mskPubDate.NumericMaximum = 2147483647L;
            this.mskPubDate.NumericMinimum = -2147483647L;
            this.mskPubDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.mskPubDate.Orientation = Library.Orientation.Horizontal;
            this.mskPubDate.ReadOnly = true;
            this.mskPubDate.RestrictedChars = "";
            this.mskPubDate.SelectedIndex = -1;
            this.mskPubDate.Size = new System.Drawing.Size(192, 21);
            this.mskPubDate.TabIndex = 14;
            this.mskPubDate.TooltipText = "";
            this.mskPubDate.TreeItems = null;
            this.mskPubDate.Value = "10/09/2008";
            this.mskPubDate.Visible = false;
            this.mskPubDate.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.txtMark);
            this.ultraTabPageControl11.Controls.Add(this.txtProj);
            this.ultraTabPageControl11.Controls.Add(this.txtProd);
            this.ultraTabPageControl11.Controls.Add(this.txtComm);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(1189, 105);
            // 
            // txtMark
            // 
            this.txtMark.AutoSizeBox = false;
            this.txtMark.AutoSort = true;
            this.txtMark.BackColor = System.Drawing.Color.Transparent;
            this.txtMark.Canceled = false;
            this.txtMark.CheckList = false;
            this.txtMark.ContentOrientation = Library.Orientation.Horizontal;
            this.txtMark.Customizable = false;
            this.txtMark.DataFieldName = "MarketContact";
            this.txtMark.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtMark.DataTableName = "Project_Rec";
            this.txtMark.DecimalPlaces = 2;
            this.txtMark.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtMark.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtMark.DropdownItems")));
            this.txtMark.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtMark.DropDownWidth = 0;
            this.txtMark.EditorLeftMargin = 120;
            this.txtMark.EditorTopMargin = 15;
            this.txtMark.FieldType = InputPrompt.EntryType.Contact;
            this.txtMark.FileFilter = "All File (*.*)|*.*";
            this.txtMark.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtMark.FinderCriteriaFieldNames = null;
            this.txtMark.FinderType = EventClasses.FinderPadType.General;
            this.txtMark.InitialFolder = "C:\\";
            this.txtMark.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtMark.Items = new EventClasses.Tupple[0];
            this.txtMark.Key = null;
            this.txtMark.LabelText = "Marketing Contact:";
            this.txtMark.LabelVisible = true;
            this.txtMark.ListColumnSortable = false;
            this.txtMark.ListColumnTitle = "";
            this.txtMark.ListColumnWidth = 0;
            this.txtMark.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtMark.ListItemImage")));
            this.txtMark.ListMultiSelection = true;
            this.txtMark.ListOnlyView = false;
            this.txtMark.Location = new System.Drawing.Point(297, 40);
            this.txtMark.LookupAsPopupList = false;
            this.txtMark.LookupAutoSearchFields = new string[0];
            this.txtMark.LookupCanCreate = false;
            this.txtMark.LookupField1 = "Code";
            this.txtMark.LookupField2 = "Company";
            this.txtMark.LookupFilter = "IsProdnPerson <> 0 and (AcctType = \'PL\' or AcctType = \'CT\')";
            this.txtMark.LookupOtherFields = new string[] {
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
            this.txtMark.LookupTable = "Dealers";
            this.txtMark.MaximumLength = 50;
            this.txtMark.MultiLineText = false;
            this.txtMark.Name = "txtMark";
            this.txtMark.NumericMask = "";
            this.txtMark.NumericMaximum = 2147483647L;
            this.txtMark.NumericMinimum = -2147483647L;
            this.txtMark.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtMark.Orientation = Library.Orientation.Horizontal;
            this.txtMark.ReadOnly = false;
            this.txtMark.RestrictedChars = "";
            this.txtMark.SelectedIndex = -1;
            this.txtMark.Size = new System.Drawing.Size(278, 21);
            this.txtMark.TabIndex = 3;
            this.txtMark.TooltipText = "";
            this.txtMark.TreeItems = null;
            this.txtMark.Value = "";
            this.txtMark.Visible_FileBox_AddButton = false;
            // 
            // txtProj
            // 
            this.txtProj.AutoSizeBox = false;
            this.txtProj.AutoSort = true;
            this.txtProj.BackColor = System.Drawing.Color.Transparent;
            this.txtProj.Canceled = false;
            this.txtProj.CheckList = false;
            this.txtProj.ContentOrientation = Library.Orientation.Horizontal;
            this.txtProj.Customizable = false;
            this.txtProj.DataFieldName = "Editor";
            this.txtProj.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtProj.DataTableName = "Project_Rec";
            this.txtProj.DecimalPlaces = 2;
            this.txtProj.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtProj.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtProj.DropdownItems")));
            this.txtProj.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtProj.DropDownWidth = 0;
            this.txtProj.EditorLeftMargin = 120;
            this.txtProj.EditorTopMargin = 15;
            this.txtProj.FieldType = InputPrompt.EntryType.Contact;
            this.txtProj.FileFilter = "All File (*.*)|*.*";
            this.txtProj.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtProj.FinderCriteriaFieldNames = null;
            this.txtProj.FinderType = EventClasses.FinderPadType.General;
            this.txtProj.InitialFolder = "C:\\";
            this.txtProj.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtProj.Items = new EventClasses.Tupple[0];
            this.txtProj.Key = null;
            this.txtProj.LabelText = "Project Manager:";
            this.txtProj.LabelVisible = true;
            this.txtProj.ListColumnSortable = false;
            this.txtProj.ListColumnTitle = "";
            this.txtProj.ListColumnWidth = 0;
            this.txtProj.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtProj.ListItemImage")));
            this.txtProj.ListMultiSelection = true;
            this.txtProj.ListOnlyView = false;
            this.txtProj.Location = new System.Drawing.Point(297, 13);
            this.txtProj.LookupAsPopupList = false;
            this.txtProj.LookupAutoSearchFields = new string[0];
            this.txtProj.LookupCanCreate = false;
            this.txtProj.LookupField1 = "Code";
            this.txtProj.LookupField2 = "Company";
            this.txtProj.LookupFilter = "IsProdnPerson <> 0 and (AcctType = \'PL\' or AcctType = \'CT\')";
            this.txtProj.LookupOtherFields = new string[] {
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
            this.txtProj.LookupTable = "Dealers";
            this.txtProj.MaximumLength = 50;
            this.txtProj.MultiLineText = false;
            this.txtProj.Name = "txtProj";
            this.txtProj.NumericMask = "";
            this.txtProj.NumericMaximum = 2147483647L;
            this.txtProj.NumericMinimum = -2147483647L;
            this.txtProj.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtProj.Orientation = Library.Orientation.Horizontal;
            this.txtProj.ReadOnly = false;
            this.txtProj.RestrictedChars = "";
            this.txtProj.SelectedIndex = -1;
            this.txtProj.Size = new System.Drawing.Size(278, 21);
            this.txtProj.TabIndex = 2;
            this.txtProj.TooltipText = "";
            this.txtProj.TreeItems = null;
            this.txtProj.Value = "";
            this.txtProj.Visible_FileBox_AddButton = false;
            // 
            // txtProd
            // 
            this.txtProd.AutoSizeBox = false;
            this.txtProd.AutoSort = true;
            this.txtProd.BackColor = System.Drawing.Color.Transparent;
            this.txtProd.Canceled = false;
            this.txtProd.CheckList = false;
            this.txtProd.ContentOrientation = Library.Orientation.Horizontal;
            this.txtProd.Customizable = false;
            this.txtProd.DataFieldName = "ProdnContact";
            this.txtProd.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtProd.DataTableName = "Project_Rec";
            this.txtProd.DecimalPlaces = 2;
            this.txtProd.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtProd.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtProd.DropdownItems")));
            this.txtProd.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtProd.DropDownWidth = 0;
            this.txtProd.EditorLeftMargin = 120;
            this.txtProd.EditorTopMargin = 15;
            this.txtProd.FieldType = InputPrompt.EntryType.Contact;
            this.txtProd.FileFilter = "All File (*.*)|*.*";
            this.txtProd.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtProd.FinderCriteriaFieldNames = null;
            this.txtProd.FinderType = EventClasses.FinderPadType.General;
            this.txtProd.InitialFolder = "C:\\";
            this.txtProd.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtProd.Items = new EventClasses.Tupple[0];
            this.txtProd.Key = null;
            this.txtProd.LabelText = "Production Contact";
            this.txtProd.LabelVisible = true;
            this.txtProd.ListColumnSortable = false;
            this.txtProd.ListColumnTitle = "";
            this.txtProd.ListColumnWidth = 0;
            this.txtProd.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtProd.ListItemImage")));
            this.txtProd.ListMultiSelection = true;
            this.txtProd.ListOnlyView = false;
            this.txtProd.Location = new System.Drawing.Point(13, 40);
            this.txtProd.LookupAsPopupList = false;
            this.txtProd.LookupAutoSearchFields = new string[0];
            this.txtProd.LookupCanCreate = false;
            this.txtProd.LookupField1 = "Code";
            this.txtProd.LookupField2 = "Company";
            this.txtProd.LookupFilter = "IsProdnPerson <> 0 and (AcctType = \'PL\' or AcctType = \'CT\')";
            this.txtProd.LookupOtherFields = new string[] {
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
            this.txtProd.LookupTable = "Dealers";
            this.txtProd.MaximumLength = 50;
            this.txtProd.MultiLineText = false;
            this.txtProd.Name = "txtProd";
            this.txtProd.NumericMask = "";
            this.txtProd.NumericMaximum = 2147483647L;
            this.txtProd.NumericMinimum = -2147483647L;
            this.txtProd.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtProd.Orientation = Library.Orientation.Horizontal;
            this.txtProd.ReadOnly = false;
            this.txtProd.RestrictedChars = "";
            this.txtProd.SelectedIndex = -1;
            this.txtProd.Size = new System.Drawing.Size(278, 21);
            this.txtProd.TabIndex = 1;
            this.txtProd.TooltipText = "";
            this.txtProd.TreeItems = null;
            this.txtProd.Value = "";
            this.txtProd.Visible_FileBox_AddButton = false;
            // 
            // txtComm
            // 
            this.txtComm.AutoSizeBox = false;
            this.txtComm.AutoSort = true;
            this.txtComm.BackColor = System.Drawing.Color.Transparent;
            this.txtComm.Canceled = false;
            this.txtComm.CheckList = false;
            this.txtComm.ContentOrientation = Library.Orientation.Horizontal;
            this.txtComm.Customizable = false;
            this.txtComm.DataFieldName = "Comm_Editor";
            this.txtComm.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtComm.DataTableName = "Project_Rec";
            this.txtComm.DecimalPlaces = 2;
            this.txtComm.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtComm.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtComm.DropdownItems")));
            this.txtComm.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtComm.DropDownWidth = 0;
            this.txtComm.EditorLeftMargin = 120;
            this.txtComm.EditorTopMargin = 15;
            this.txtComm.FieldType = InputPrompt.EntryType.Contact;
            this.txtComm.FileFilter = "All File (*.*)|*.*";
            this.txtComm.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtComm.FinderCriteriaFieldNames = null;
            this.txtComm.FinderType = EventClasses.FinderPadType.General;
            this.txtComm.InitialFolder = "C:\\";
            this.txtComm.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtComm.Items = new EventClasses.Tupple[0];
            this.txtComm.Key = null;
            this.txtComm.LabelText = "Commission Editor:";
            this.txtComm.LabelVisible = true;
            this.txtComm.ListColumnSortable = false;
            this.txtComm.ListColumnTitle = "";
            this.txtComm.ListColumnWidth = 0;
            this.txtComm.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtComm.ListItemImage")));
            this.txtComm.ListMultiSelection = true;
            this.txtComm.ListOnlyView = false;
            this.txtComm.Location = new System.Drawing.Point(13, 13);
            this.txtComm.LookupAsPopupList = false;
            this.txtComm.LookupAutoSearchFields = new string[0];
            this.txtComm.LookupCanCreate = false;
            this.txtComm.LookupField1 = "Code";
            this.txtComm.LookupField2 = "Company";
            this.txtComm.LookupFilter = "IsProdnPerson <> 0 and (AcctType = \'PL\' or AcctType = \'CT\')";
            this.txtComm.LookupOtherFields = new string[] {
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
            this.txtComm.LookupTable = "Dealers";
            this.txtComm.MaximumLength = 50;
            this.txtComm.MultiLineText = false;
            this.txtComm.Name = "txtComm";
            this.txtComm.NumericMask = "";
            this.txtComm.NumericMaximum = 2147483647L;
            this.txtComm.NumericMinimum = -2147483647L;
            this.txtComm.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtComm.Orientation = Library.Orientation.Horizontal;
            this.txtComm.ReadOnly = false;
            this.txtComm.RestrictedChars = "";
            this.txtComm.SelectedIndex = -1;
            this.txtComm.Size = new System.Drawing.Size(278, 21);
            this.txtComm.TabIndex = 0;
            this.txtComm.TooltipText = "";
            this.txtComm.TreeItems = null;
            this.txtComm.Value = "";
            this.txtComm.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.cboSubjMain);
            this.ultraTabPageControl12.Controls.Add(this.cboGroup);
            this.ultraTabPageControl12.Controls.Add(this.cboSeries);
            this.ultraTabPageControl12.Controls.Add(this.cboImprint);
            this.ultraTabPageControl12.Controls.Add(this.lvSubjects);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(1189, 105);
            // 
            // cboSubjMain
            // 
            this.cboSubjMain.AutoSizeBox = true;
            this.cboSubjMain.AutoSort = true;
            this.cboSubjMain.BackColor = System.Drawing.Color.Transparent;
            this.cboSubjMain.Canceled = false;
            this.cboSubjMain.CheckList = false;
            this.cboSubjMain.CodeType = Utilities.MiscCodeTypes.MainSubject;
            this.cboSubjMain.ContentOrientation = Library.Orientation.Horizontal;
            this.cboSubjMain.Customizable = false;
            this.cboSubjMain.DataFieldName = "MainSubject";
            this.cboSubjMain.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboSubjMain.DataTableName = "Project_Rec";
            this.cboSubjMain.DecimalPlaces = 2;
            this.cboSubjMain.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboSubjMain.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSubjMain.DropdownItems")));
            this.cboSubjMain.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSubjMain.DropDownWidth = 0;
            this.cboSubjMain.EditorLeftMargin = 90;
            this.cboSubjMain.EditorTopMargin = 15;
            this.cboSubjMain.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSubjMain.FileFilter = "All File (*.*)|*.*";
            this.cboSubjMain.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboSubjMain.FinderCriteriaFieldNames = null;
            this.cboSubjMain.FinderType = EventClasses.FinderPadType.General;
            this.cboSubjMain.InitialFolder = "C:\\";
            this.cboSubjMain.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboSubjMain.Items = new EventClasses.Tupple[0];
            this.cboSubjMain.Key = null;
            this.cboSubjMain.LabelText = "Main Subject:";
            this.cboSubjMain.LabelVisible = true;
            this.cboSubjMain.ListColumnSortable = false;
            this.cboSubjMain.ListColumnTitle = "";
            this.cboSubjMain.ListColumnWidth = 0;
            this.cboSubjMain.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSubjMain.ListItemImage")));
            this.cboSubjMain.ListMultiSelection = true;
            this.cboSubjMain.ListOnlyView = false;
            this.cboSubjMain.Location = new System.Drawing.Point(297, 62);
            this.cboSubjMain.LookupAsPopupList = false;
            this.cboSubjMain.LookupAutoSearchFields = new string[0];
            this.cboSubjMain.LookupCanCreate = false;
            this.cboSubjMain.LookupField1 = "Code";
            this.cboSubjMain.LookupField2 = "Company";
            this.cboSubjMain.LookupFilter = "AcctType = \'PL\' or AcctType = \'CT\'";
            this.cboSubjMain.LookupOtherFields = new string[] {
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
            this.cboSubjMain.LookupTable = "Dealers";
            this.cboSubjMain.MaximumLength = 50;
            this.cboSubjMain.MultiLineText = false;
            this.cboSubjMain.Name = "cboSubjMain";
            this.cboSubjMain.NumericMask = "";
            this.cboSubjMain.NumericMaximum = 2147483647L;
            this.cboSubjMain.NumericMinimum = -2147483647L;
            this.cboSubjMain.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSubjMain.Orientation = Library.Orientation.Horizontal;
            this.cboSubjMain.ReadOnly = false;
            this.cboSubjMain.RestrictedChars = "";
            this.cboSubjMain.SelectedIndex = -1;
            this.cboSubjMain.Size = new System.Drawing.Size(278, 21);
            this.cboSubjMain.TabIndex = 3;
            this.cboSubjMain.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboSubjMain.TreeItems = null;
            this.cboSubjMain.Value = "";
            this.cboSubjMain.Visible_FileBox_AddButton = false;
            // 
            // cboGroup
            // 
            this.cboGroup.AutoSizeBox = true;
            this.cboGroup.AutoSort = true;
            this.cboGroup.BackColor = System.Drawing.Color.Transparent;
            this.cboGroup.Canceled = false;
            this.cboGroup.CheckList = false;
            this.cboGroup.ContentOrientation = Library.Orientation.Horizontal;
            this.cboGroup.Customizable = false;
            this.cboGroup.DataFieldName = "STK_Group";
            this.cboGroup.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboGroup.DataTableName = "Project_Rec";
            this.cboGroup.DecimalPlaces = 2;
            this.cboGroup.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboGroup.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboGroup.DropdownItems")));
            this.cboGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboGroup.DropDownWidth = 0;
            this.cboGroup.EditorLeftMargin = 90;
            this.cboGroup.EditorTopMargin = 15;
            this.cboGroup.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboGroup.FileFilter = "All File (*.*)|*.*";
            this.cboGroup.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboGroup.FinderCriteriaFieldNames = null;
            this.cboGroup.FinderType = EventClasses.FinderPadType.General;
            this.cboGroup.InitialFolder = "C:\\";
            this.cboGroup.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboGroup.Items = new EventClasses.Tupple[0];
            this.cboGroup.Key = null;
            this.cboGroup.LabelText = "Stock Group:";
            this.cboGroup.LabelVisible = true;
            this.cboGroup.ListColumnSortable = false;
            this.cboGroup.ListColumnTitle = "";
            this.cboGroup.ListColumnWidth = 0;
            this.cboGroup.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboGroup.ListItemImage")));
            this.cboGroup.ListMultiSelection = true;
            this.cboGroup.ListOnlyView = false;
            this.cboGroup.Location = new System.Drawing.Point(13, 62);
            this.cboGroup.LookupAsPopupList = false;
            this.cboGroup.LookupAutoSearchFields = new string[0];
            this.cboGroup.LookupCanCreate = false;
            this.cboGroup.LookupField1 = "Code";
            this.cboGroup.LookupField2 = "Company";
            this.cboGroup.LookupFilter = "AcctType = \'PL\' or AcctType = \'CT\'";
            this.cboGroup.LookupOtherFields = new string[] {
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
            this.cboGroup.LookupTable = "Dealers";
            this.cboGroup.MaximumLength = 50;
            this.cboGroup.MultiLineText = false;
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.NumericMask = "";
            this.cboGroup.NumericMaximum = 2147483647L;
            this.cboGroup.NumericMinimum = -2147483647L;
            this.cboGroup.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboGroup.Orientation = Library.Orientation.Horizontal;
            this.cboGroup.ReadOnly = false;
            this.cboGroup.RestrictedChars = "";
            this.cboGroup.SelectedIndex = -1;
            this.cboGroup.Size = new System.Drawing.Size(278, 21);
            this.cboGroup.TabIndex = 2;
            this.cboGroup.TooltipText = "";
            this.cboGroup.TreeItems = null;
            this.cboGroup.Value = "";
            this.cboGroup.Visible_FileBox_AddButton = false;
            // 
            // cboSeries
            // 
            this.cboSeries.AutoSizeBox = true;
            this.cboSeries.AutoSort = true;
            this.cboSeries.BackColor = System.Drawing.Color.Transparent;
            this.cboSeries.Canceled = false;
            this.cboSeries.CheckList = false;
            this.cboSeries.CodeType = Utilities.MiscCodeTypes.SeriesTitle;
            this.cboSeries.ContentOrientation = Library.Orientation.Horizontal;
            this.cboSeries.Customizable = false;
            this.cboSeries.DataFieldName = "Series_Title";
            this.cboSeries.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboSeries.DataTableName = "Project_Rec";
            this.cboSeries.DecimalPlaces = 2;
            this.cboSeries.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboSeries.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSeries.DropdownItems")));
            this.cboSeries.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSeries.DropDownWidth = 0;
            this.cboSeries.EditorLeftMargin = 90;
            this.cboSeries.EditorTopMargin = 15;
            this.cboSeries.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSeries.FileFilter = "All File (*.*)|*.*";
            this.cboSeries.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboSeries.FinderCriteriaFieldNames = null;
            this.cboSeries.FinderType = EventClasses.FinderPadType.General;
            this.cboSeries.InitialFolder = "C:\\";
            this.cboSeries.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboSeries.Items = new EventClasses.Tupple[0];
            this.cboSeries.Key = null;
            this.cboSeries.LabelText = "Series Title:";
            this.cboSeries.LabelVisible = true;
            this.cboSeries.ListColumnSortable = false;
            this.cboSeries.ListColumnTitle = "";
            this.cboSeries.ListColumnWidth = 0;
            this.cboSeries.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSeries.ListItemImage")));
            this.cboSeries.ListMultiSelection = true;
            this.cboSeries.ListOnlyView = false;
            this.cboSeries.Location = new System.Drawing.Point(13, 35);
            this.cboSeries.LookupAsPopupList = false;
            this.cboSeries.LookupAutoSearchFields = new string[0];
            this.cboSeries.LookupCanCreate = false;
            this.cboSeries.LookupField1 = "Code";
            this.cboSeries.LookupField2 = "Company";
            this.cboSeries.LookupFilter = "AcctType = \'PL\' or AcctType = \'CT\'";
            this.cboSeries.LookupOtherFields = new string[] {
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
            this.cboSeries.LookupTable = "Dealers";
            this.cboSeries.MaximumLength = 50;
            this.cboSeries.MultiLineText = false;
            this.cboSeries.Name = "cboSeries";
            this.cboSeries.NumericMask = "";
            this.cboSeries.NumericMaximum = 2147483647L;
            this.cboSeries.NumericMinimum = -2147483647L;
            this.cboSeries.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSeries.Orientation = Library.Orientation.Horizontal;
            this.cboSeries.ReadOnly = false;
            this.cboSeries.RestrictedChars = "";
            this.cboSeries.SelectedIndex = -1;
            this.cboSeries.Size = new System.Drawing.Size(278, 21);
            this.cboSeries.TabIndex = 1;
            this.cboSeries.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboSeries.TreeItems = null;
            this.cboSeries.Value = "";
            this.cboSeries.Visible_FileBox_AddButton = false;
            // 
            // cboImprint
            // 
            this.cboImprint.AutoSizeBox = true;
            this.cboImprint.AutoSort = true;
            this.cboImprint.BackColor = System.Drawing.Color.Transparent;
            this.cboImprint.Canceled = false;
            this.cboImprint.CheckList = false;
            this.cboImprint.CodeType = Utilities.MiscCodeTypes.Imprint;
            this.cboImprint.ContentOrientation = Library.Orientation.Horizontal;
            this.cboImprint.Customizable = false;
            this.cboImprint.DataFieldName = "Imprint";
            this.cboImprint.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboImprint.DataTableName = "Project_Rec";
            this.cboImprint.DecimalPlaces = 2;
            this.cboImprint.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboImprint.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboImprint.DropdownItems")));
            this.cboImprint.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboImprint.DropDownWidth = 0;
            this.cboImprint.EditorLeftMargin = 90;
            this.cboImprint.EditorTopMargin = 15;
            this.cboImprint.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboImprint.FileFilter = "All File (*.*)|*.*";
            this.cboImprint.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboImprint.FinderCriteriaFieldNames = null;
            this.cboImprint.FinderType = EventClasses.FinderPadType.General;
            this.cboImprint.InitialFolder = "C:\\";
            this.cboImprint.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboImprint.Items = new EventClasses.Tupple[0];
            this.cboImprint.Key = null;
            this.cboImprint.LabelText = "Imprint";
            this.cboImprint.LabelVisible = true;
            this.cboImprint.ListColumnSortable = false;
            this.cboImprint.ListColumnTitle = "";
            this.cboImprint.ListColumnWidth = 0;
            this.cboImprint.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboImprint.ListItemImage")));
            this.cboImprint.ListMultiSelection = true;
            this.cboImprint.ListOnlyView = false;
            this.cboImprint.Location = new System.Drawing.Point(13, 8);
            this.cboImprint.LookupAsPopupList = false;
            this.cboImprint.LookupAutoSearchFields = new string[0];
            this.cboImprint.LookupCanCreate = false;
            this.cboImprint.LookupField1 = "Code";
            this.cboImprint.LookupField2 = "Company";
            this.cboImprint.LookupFilter = "AcctType = \'PL\' or AcctType = \'CT\'";
            this.cboImprint.LookupOtherFields = new string[] {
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
            this.cboImprint.LookupTable = "Dealers";
            this.cboImprint.MaximumLength = 50;
            this.cboImprint.MultiLineText = false;
            this.cboImprint.Name = "cboImprint";
            this.cboImprint.NumericMask = "";
            this.cboImprint.NumericMaximum = 2147483647L;
            this.cboImprint.NumericMinimum = -2147483647L;
            this.cboImprint.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboImprint.Orientation = Library.Orientation.Horizontal;
            this.cboImprint.ReadOnly = false;
            this.cboImprint.RestrictedChars = "";
            this.cboImprint.SelectedIndex = -1;
            this.cboImprint.Size = new System.Drawing.Size(278, 21);
            this.cboImprint.TabIndex = 0;
            this.cboImprint.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboImprint.TreeItems = null;
            this.cboImprint.Value = "";
            this.cboImprint.Visible_FileBox_AddButton = false;
            // 
            // lvSubjects
            // 
            this.lvSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSubjects.AutoSizeBox = true;
            this.lvSubjects.AutoSort = true;
            this.lvSubjects.BackColor = System.Drawing.Color.Transparent;
            this.lvSubjects.Canceled = false;
            this.lvSubjects.CheckList = true;
            this.lvSubjects.ContentOrientation = Library.Orientation.Horizontal;
            this.lvSubjects.Customizable = false;
            this.lvSubjects.DataFieldName = "Subject";
            this.lvSubjects.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.lvSubjects.DataTableName = "Project_Rec";
            this.lvSubjects.DecimalPlaces = 2;
            this.lvSubjects.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.lvSubjects.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("lvSubjects.DropdownItems")));
            this.lvSubjects.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.lvSubjects.DropDownWidth = 0;
            this.lvSubjects.EditorLeftMargin = 150;
            this.lvSubjects.EditorTopMargin = 15;
            this.lvSubjects.FieldType = InputPrompt.EntryType.String;
            this.lvSubjects.FileFilter = "All File (*.*)|*.*";
            this.lvSubjects.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.lvSubjects.FinderCriteriaFieldNames = null;
            this.lvSubjects.FinderType = EventClasses.FinderPadType.General;
            this.lvSubjects.InitialFolder = "C:\\";
            this.lvSubjects.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.lvSubjects.Items = new EventClasses.Tupple[0];
            this.lvSubjects.Key = null;
            this.lvSubjects.LabelText = "Other Applicable Subjects:";
            this.lvSubjects.LabelVisible = true;
            this.lvSubjects.ListColumnSortable = false;
            this.lvSubjects.ListColumnTitle = "Description";
            this.lvSubjects.ListColumnWidth = 300;
            this.lvSubjects.ListItemImage = global::NortaLor.Properties.Resources.schoolsubject;
            this.lvSubjects.ListMultiSelection = true;
            this.lvSubjects.ListOnlyView = true;
            this.lvSubjects.Location = new System.Drawing.Point(435, 3);
            this.lvSubjects.LookupAsPopupList = false;
            this.lvSubjects.LookupAutoSearchFields = new string[0];
            this.lvSubjects.LookupCanCreate = false;
            this.lvSubjects.LookupField1 = "";
            this.lvSubjects.LookupField2 = "";
            this.lvSubjects.LookupFilter = "";
            this.lvSubjects.LookupOtherFields = null;
            this.lvSubjects.LookupTable = "";
            this.lvSubjects.MaximumLength = 10;
            this.lvSubjects.MultiLineText = false;
            this.lvSubjects.Name = "lvSubjects";
            this.lvSubjects.NumericMask = "";
            this.lvSubjects.NumericMaximum = 2147483647L;
            this.lvSubjects.NumericMinimum = -2147483647L;
            this.lvSubjects.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.lvSubjects.Orientation = Library.Orientation.Horizontal;
            this.lvSubjects.ReadOnly = false;
            this.lvSubjects.RestrictedChars = "";
            this.lvSubjects.SelectedIndex = -1;
            this.lvSubjects.Size = new System.Drawing.Size(751, 100);
            this.lvSubjects.TabIndex = 4;
            this.lvSubjects.TooltipText = "";
            this.lvSubjects.TreeItems = null;
            this.lvSubjects.Value = "";
            this.lvSubjects.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.lvClass1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1189, 105);
            // 
            // lvClass1
            // 
            this.lvClass1.AutoSizeBox = true;
            this.lvClass1.AutoSort = true;
            this.lvClass1.BackColor = System.Drawing.Color.Transparent;
            this.lvClass1.Canceled = false;
            this.lvClass1.CheckList = true;
            this.lvClass1.ContentOrientation = Library.Orientation.Horizontal;
            this.lvClass1.Customizable = false;
            this.lvClass1.DataFieldName = "Classification1";
            this.lvClass1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.lvClass1.DataTableName = "Project_Rec";
            this.lvClass1.DecimalPlaces = 2;
            this.lvClass1.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.lvClass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvClass1.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("lvClass1.DropdownItems")));
            this.lvClass1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.lvClass1.DropDownWidth = 0;
            this.lvClass1.EditorLeftMargin = 91;
            this.lvClass1.EditorTopMargin = 15;
            this.lvClass1.FieldType = InputPrompt.EntryType.String;
            this.lvClass1.FileFilter = "All File (*.*)|*.*";
            this.lvClass1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.lvClass1.FinderCriteriaFieldNames = null;
            this.lvClass1.FinderType = EventClasses.FinderPadType.General;
            this.lvClass1.InitialFolder = "C:\\";
            this.lvClass1.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.lvClass1.Items = new EventClasses.Tupple[0];
            this.lvClass1.Key = null;
            this.lvClass1.LabelText = "Other Applicable Subjects:";
            this.lvClass1.LabelVisible = false;
            this.lvClass1.ListColumnSortable = false;
            this.lvClass1.ListColumnTitle = "Description";
            this.lvClass1.ListColumnWidth = 300;
            this.lvClass1.ListItemImage = global::NortaLor.Properties.Resources.schoolsubject;
            this.lvClass1.ListMultiSelection = true;
            this.lvClass1.ListOnlyView = true;
            this.lvClass1.Location = new System.Drawing.Point(0, 0);
            this.lvClass1.LookupAsPopupList = false;
            this.lvClass1.LookupAutoSearchFields = new string[0];
            this.lvClass1.LookupCanCreate = false;
            this.lvClass1.LookupField1 = "";
            this.lvClass1.LookupField2 = "";
            this.lvClass1.LookupFilter = "";
            this.lvClass1.LookupOtherFields = null;
            this.lvClass1.LookupTable = "";
            this.lvClass1.MaximumLength = 10;
            this.lvClass1.MultiLineText = false;
            this.lvClass1.Name = "lvClass1";
            this.lvClass1.NumericMask = "";
            this.lvClass1.NumericMaximum = 2147483647L;
            this.lvClass1.NumericMinimum = -2147483647L;
            this.lvClass1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.lvClass1.Orientation = Library.Orientation.Horizontal;
            this.lvClass1.ReadOnly = false;
            this.lvClass1.RestrictedChars = "";
            this.lvClass1.SelectedIndex = -1;
            this.lvClass1.Size = new System.Drawing.Size(1189, 105);
            this.lvClass1.TabIndex = 10;
            this.lvClass1.TooltipText = "";
            this.lvClass1.TreeItems = null;
            this.lvClass1.Value = "";
            this.lvClass1.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.lvClass2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1189, 105);
            // 
            // lvClass2
            // 
            this.lvClass2.AutoSizeBox = true;
            this.lvClass2.AutoSort = true;
            this.lvClass2.BackColor = System.Drawing.Color.Transparent;
            this.lvClass2.Canceled = false;
            this.lvClass2.CheckList = true;
            this.lvClass2.ContentOrientation = Library.Orientation.Horizontal;
            this.lvClass2.Customizable = false;
            this.lvClass2.DataFieldName = "Classification2";
            this.lvClass2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.lvClass2.DataTableName = "Project_Rec";
            this.lvClass2.DecimalPlaces = 2;
            this.lvClass2.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.lvClass2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvClass2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("lvClass2.DropdownItems")));
            this.lvClass2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.lvClass2.DropDownWidth = 0;
            this.lvClass2.EditorLeftMargin = 91;
            this.lvClass2.EditorTopMargin = 15;
            this.lvClass2.FieldType = InputPrompt.EntryType.String;
            this.lvClass2.FileFilter = "All File (*.*)|*.*";
            this.lvClass2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.lvClass2.FinderCriteriaFieldNames = null;
            this.lvClass2.FinderType = EventClasses.FinderPadType.General;
            this.lvClass2.InitialFolder = "C:\\";
            this.lvClass2.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.lvClass2.Items = new EventClasses.Tupple[0];
            this.lvClass2.Key = null;
            this.lvClass2.LabelText = "Other Applicable Subjects:";
            this.lvClass2.LabelVisible = false;
            this.lvClass2.ListColumnSortable = false;
            this.lvClass2.ListColumnTitle = "Description";
            this.lvClass2.ListColumnWidth = 300;
            this.lvClass2.ListItemImage = global::NortaLor.Properties.Resources.schoolsubject;
            this.lvClass2.ListMultiSelection = true;
            this.lvClass2.ListOnlyView = true;
            this.lvClass2.Location = new System.Drawing.Point(0, 0);
            this.lvClass2.LookupAsPopupList = false;
            this.lvClass2.LookupAutoSearchFields = new string[0];
            this.lvClass2.LookupCanCreate = false;
            this.lvClass2.LookupField1 = "";
            this.lvClass2.LookupField2 = "";
            this.lvClass2.LookupFilter = "";
            this.lvClass2.LookupOtherFields = null;
            this.lvClass2.LookupTable = "";
            this.lvClass2.MaximumLength = 10;
            this.lvClass2.MultiLineText = false;
            this.lvClass2.Name = "lvClass2";
            this.lvClass2.NumericMask = "";
            this.lvClass2.NumericMaximum = 2147483647L;
            this.lvClass2.NumericMinimum = -2147483647L;
            this.lvClass2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.lvClass2.Orientation = Library.Orientation.Horizontal;
            this.lvClass2.ReadOnly = false;
            this.lvClass2.RestrictedChars = "";
            this.lvClass2.SelectedIndex = -1;
            this.lvClass2.Size = new System.Drawing.Size(1189, 105);
            this.lvClass2.TabIndex = 10;
            this.lvClass2.TooltipText = "";
            this.lvClass2.TreeItems = null;
            this.lvClass2.Value = "";
            this.lvClass2.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.mrKeywords);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1189, 105);
            // 
            // mrKeywords
            // 
            this.mrKeywords.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrKeywords.BackColor = System.Drawing.Color.Transparent;
            this.mrKeywords.BorderVisible = true;
            this.mrKeywords.CancelButtonVisible = false;
            this.mrKeywords.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "Keyword";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.TextBox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader1.FinderType = EventClasses.FinderPadType.General;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = 9999999999L;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Keywords";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 500;
            this.mrKeywords.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1};
            this.mrKeywords.ColumnsVisible = false;
            this.mrKeywords.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrKeywords.DataSource = null;
            this.mrKeywords.DataTable = "StockKwds";
            this.mrKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrKeywords.DragDropEnabled = false;
            this.mrKeywords.DragDropFreely = false;
            this.mrKeywords.EnableRowDelete = true;
            this.mrKeywords.EnableRowInsert = true;
            this.mrKeywords.FooterHeight = 0;
            this.mrKeywords.FooterVisible = false;
            this.mrKeywords.HeaderHeight = 22;
            this.mrKeywords.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrKeywords.HorizontalScrollVisible = true;
            this.mrKeywords.Location = new System.Drawing.Point(0, 0);
            this.mrKeywords.MinimumHeight = 0;
            this.mrKeywords.MultiSelectRows = false;
            this.mrKeywords.Name = "mrKeywords";
            this.mrKeywords.ParentGrandGrandKey = null;
            this.mrKeywords.ParentGrandKey = null;
            this.mrKeywords.ParentKey = null;
            this.mrKeywords.PrimaryKey = "";
            this.mrKeywords.RowCount = 0;
            this.mrKeywords.RowHeight = 20;
            this.mrKeywords.SecondaryKey = "";
            this.mrKeywords.Size = new System.Drawing.Size(1189, 105);
            this.mrKeywords.TabIndex = 34;
            this.mrKeywords.Title = "Stock Keywords";
            this.mrKeywords.TitleBarVisible = false;
            this.mrKeywords.UseLineEditor = false;
            this.mrKeywords.VerticalScrollVisible = true;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(956, 563);
            // 
            // comboBoxItem1
            // 
            this.comboBoxItem1.DropDownHeight = 106;
            this.comboBoxItem1.Name = "comboBoxItem1";
            // 
            // buttonItem6
            // 
            this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "Instruction";
            this.buttonItem6.Tooltip = "Print Instruction";
            // 
            // buttonItem7
            // 
            this.buttonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "Order";
            this.buttonItem7.Tooltip = "Purchase order";
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSaveAs,
            this.btnDuplicate,
            this.labelItem3,
            this.btnSections,
            this.labelItem1,
            this.lblStatus,
            this.labelItem2,
            this.lblCode});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(1191, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Enabled = false;
            this.btnSaveAs.Image = global::NortaLor.Properties.Resources.Save2;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Text = "Save as Template";
            this.btnSaveAs.Tooltip = "Save as Custom Template";
            this.btnSaveAs.Visible = false;
            // 
            // btnDuplicate
            // 
            this.btnDuplicate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDuplicate.Image = global::NortaLor.Properties.Resources.Copy;
            this.btnDuplicate.Name = "btnDuplicate";
            this.btnDuplicate.ShowSubItems = false;
            this.btnDuplicate.Text = "Duplicate project record";
            this.btnDuplicate.Visible = false;
            this.btnDuplicate.Click += new System.EventHandler(this.btnDuplicate_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "Section:";
            // 
            // btnSections
            // 
            this.btnSections.AutoExpandOnClick = true;
            this.btnSections.FontBold = true;
            this.btnSections.FontUnderline = true;
            this.btnSections.Name = "btnSections";
            this.btnSections.Text = "NIL";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "  Status: ";
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Maroon;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Stretch = true;
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Project code: ";
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.TextBoxWidth = 150;
            this.lblCode.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Profiles";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Blurbs";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Images";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Royalty";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Onix Product";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Memos";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Documents";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "Scheduling";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 128);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1191, 29);
            this.panel1.TabIndex = 2;
            // 
            // tabStock
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.tabStock.Appearance = appearance1;
            this.tabStock.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabStock.Controls.Add(this.ultraTabPageControl6);
            this.tabStock.Controls.Add(this.ultraTabPageControl11);
            this.tabStock.Controls.Add(this.ultraTabPageControl12);
            this.tabStock.Controls.Add(this.ultraTabPageControl1);
            this.tabStock.Controls.Add(this.ultraTabPageControl2);
            this.tabStock.Controls.Add(this.ultraTabPageControl3);
            this.tabStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStock.Location = new System.Drawing.Point(0, 0);
            this.tabStock.Name = "tabStock";
            this.tabStock.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabStock.Size = new System.Drawing.Size(1191, 128);
            this.tabStock.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2010;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.tabStock.TabHeaderAreaAppearance = appearance2;
            this.tabStock.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl6;
            ultraTab1.Text = "General";
            ultraTab2.TabPage = this.ultraTabPageControl11;
            ultraTab2.Text = "Personnel";
            ultraTab3.TabPage = this.ultraTabPageControl12;
            ultraTab3.Text = "Classifications";
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "Other Classification 1";
            ultraTab5.TabPage = this.ultraTabPageControl2;
            ultraTab5.Text = "Other Classification 2";
            ultraTab6.TabPage = this.ultraTabPageControl3;
            ultraTab6.Text = "Keywords";
            this.tabStock.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.tabStock.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(1189, 105);
            // 
            // pnlSection
            // 
            this.pnlSection.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSection.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlSection.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSection.Location = new System.Drawing.Point(0, 157);
            this.pnlSection.Name = "pnlSection";
            this.pnlSection.Size = new System.Drawing.Size(1191, 406);
            this.pnlSection.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSection.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlSection.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlSection.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlSection.Style.GradientAngle = 90;
            this.pnlSection.TabIndex = 4;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.tabStock);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1191, 128);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 20000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // ProductionStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlSection);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelEx1);
            this.Name = "ProductionStock";
            this.Size = new System.Drawing.Size(1191, 563);
            this.Load += new System.EventHandler(this.ProductionStock_Load);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.ultraTabPageControl12.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabStock)).EndInit();
            this.tabStock.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
