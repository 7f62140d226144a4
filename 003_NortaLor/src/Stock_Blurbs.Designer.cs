using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.IO;
using Database;
using InputPrompt;
using Library;
using DevComponents.DotNetBar;
using Utilities;
using FocusFAPInterfaces;
using EventClasses;
namespace NortaLor
{
	public partial class Stock_Blurbs : System.Windows.Forms.UserControl
	{
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabBiblio;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private PanelEx panelEx1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private EntryPack lnkMenus;
        private EntryPack chkBiblioFinished;
        private EntryPack txtAdditional;
        private PanelEx panel1;
        private TextBox htmlEntryBox1;

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stock_Blurbs));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this.chkBiblioFinished = new Library.EntryPack();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lnkMenus = new Library.EntryPack();
            this.txtAdditional = new Library.EntryPack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.htmlEntryBox1 = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.tabBiblio = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.crumbMenus = new Library.CrumbBox();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabBiblio)).BeginInit();
            this.tabBiblio.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(980, 455);
            // 
            // panel1
            // 
            this.panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel1.Controls.Add(this.chkBiblioFinished);
            this.panel1.Controls.Add(this.panelEx1);
            this.panel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 455);
            this.panel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.GradientAngle = 90;
            this.panel1.TabIndex = 2;
            // 
            // chkBiblioFinished
            // 
            this.chkBiblioFinished.AutoSizeBox = true;
            this.chkBiblioFinished.AutoSort = true;
            this.chkBiblioFinished.BackColor = System.Drawing.Color.Transparent;
            this.chkBiblioFinished.Canceled = false;
            this.chkBiblioFinished.CheckList = false;
            this.chkBiblioFinished.ContentOrientation = Library.Orientation.Horizontal;
            this.chkBiblioFinished.Customizable = false;
            this.chkBiblioFinished.DataFieldName = "";
            this.chkBiblioFinished.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.chkBiblioFinished.DataTableName = "";
            this.chkBiblioFinished.DecimalPlaces = 2;
            this.chkBiblioFinished.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkBiblioFinished.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkBiblioFinished.DropdownItems")));
            this.chkBiblioFinished.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkBiblioFinished.DropDownWidth = 0;
            this.chkBiblioFinished.EditorLeftMargin = 91;
            this.chkBiblioFinished.EditorTopMargin = 15;
            this.chkBiblioFinished.FieldType = InputPrompt.EntryType.Checkbox;
            this.chkBiblioFinished.FileFilter = "All File (*.*)|*.*";
            this.chkBiblioFinished.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FOLDER;
            this.chkBiblioFinished.FinderCriteriaFieldNames = null;
            this.chkBiblioFinished.FinderType = EventClasses.FinderPadType.NONE;
            this.chkBiblioFinished.ForeColor = System.Drawing.Color.Navy;
            this.chkBiblioFinished.InitialFolder = "C:\\";
            this.chkBiblioFinished.ISBN_Type = Library.ISBN_Types.None;
            this.chkBiblioFinished.Items = new EventClasses.Tupple[0];
            this.chkBiblioFinished.Key = null;
            this.chkBiblioFinished.LabelText = "Bibliography Completed";
            this.chkBiblioFinished.LabelVisible = false;
            this.chkBiblioFinished.ListColumnSortable = false;
            this.chkBiblioFinished.ListColumnTitle = "";
            this.chkBiblioFinished.ListColumnWidth = 0;
            this.chkBiblioFinished.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkBiblioFinished.ListItemImage")));
            this.chkBiblioFinished.ListMultiSelection = true;
            this.chkBiblioFinished.ListOnlyView = false;
            this.chkBiblioFinished.Location = new System.Drawing.Point(100, 84);
            this.chkBiblioFinished.LookupAsPopupList = false;
            this.chkBiblioFinished.LookupAutoSearchFields = new string[0];
            this.chkBiblioFinished.LookupCanCreate = false;
            this.chkBiblioFinished.LookupField1 = "";
            this.chkBiblioFinished.LookupField2 = "";
            this.chkBiblioFinished.LookupFilter = "";
            this.chkBiblioFinished.LookupOtherFields = null;
            this.chkBiblioFinished.LookupTable = "";
            this.chkBiblioFinished.MaximumLength = 50;
            this.chkBiblioFinished.MultiLineText = false;
            this.chkBiblioFinished.Name = "chkBiblioFinished";
            this.chkBiblioFinished.NumericMask = "";
            this.chkBiblioFinished.NumericMaximum = 2147483647L;
            this.chkBiblioFinished.NumericMinimum = -2147483647L;
            this.chkBiblioFinished.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkBiblioFinished.Orientation = Library.Orientation.Horizontal;
            this.chkBiblioFinished.ReadOnly = false;
            this.chkBiblioFinished.RestrictedChars = "";
            this.chkBiblioFinished.SelectedIndex = -1;
            this.chkBiblioFinished.Size = new System.Drawing.Size(158, 18);
            this.chkBiblioFinished.TabIndex = 1;
            this.chkBiblioFinished.TooltipText = "";
            this.chkBiblioFinished.TreeItems = null;
            this.chkBiblioFinished.Value = "False";
            this.chkBiblioFinished.Visible_FileBox_AddButton = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.lnkMenus);
            this.panelEx1.Controls.Add(this.txtAdditional);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(980, 455);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(3, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(811, 31);
            this.label2.TabIndex = 5;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(98, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Important Links";
            // 
            // lnkMenus
            // 
            this.lnkMenus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkMenus.AutoSizeBox = true;
            this.lnkMenus.AutoSort = true;
            this.lnkMenus.BackColor = System.Drawing.Color.Transparent;
            this.lnkMenus.Canceled = false;
            this.lnkMenus.CheckList = false;
            this.lnkMenus.ContentOrientation = Library.Orientation.Vertical;
            this.lnkMenus.Customizable = false;
            this.lnkMenus.DataFieldName = "";
            this.lnkMenus.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.lnkMenus.DataTableName = "";
            this.lnkMenus.DecimalPlaces = 2;
            this.lnkMenus.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.lnkMenus.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("lnkMenus.DropdownItems")));
            this.lnkMenus.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.lnkMenus.DropDownWidth = 0;
            this.lnkMenus.EditorLeftMargin = 91;
            this.lnkMenus.EditorTopMargin = 15;
            this.lnkMenus.FieldType = InputPrompt.EntryType.TREE;
            this.lnkMenus.FileFilter = "All File (*.*)|*.*";
            this.lnkMenus.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FOLDER;
            this.lnkMenus.FinderCriteriaFieldNames = null;
            this.lnkMenus.FinderType = EventClasses.FinderPadType.NONE;
            this.lnkMenus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkMenus.InitialFolder = "C:\\";
            this.lnkMenus.ISBN_Type = Library.ISBN_Types.None;
            this.lnkMenus.Items = new EventClasses.Tupple[0];
            this.lnkMenus.Key = null;
            this.lnkMenus.LabelText = "";
            this.lnkMenus.LabelVisible = false;
            this.lnkMenus.ListColumnSortable = false;
            this.lnkMenus.ListColumnTitle = "";
            this.lnkMenus.ListColumnWidth = 0;
            this.lnkMenus.ListItemImage = ((System.Drawing.Image)(resources.GetObject("lnkMenus.ListItemImage")));
            this.lnkMenus.ListMultiSelection = true;
            this.lnkMenus.ListOnlyView = false;
            this.lnkMenus.Location = new System.Drawing.Point(101, 129);
            this.lnkMenus.LookupAsPopupList = false;
            this.lnkMenus.LookupAutoSearchFields = new string[0];
            this.lnkMenus.LookupCanCreate = false;
            this.lnkMenus.LookupField1 = "";
            this.lnkMenus.LookupField2 = "";
            this.lnkMenus.LookupFilter = "";
            this.lnkMenus.LookupOtherFields = null;
            this.lnkMenus.LookupTable = "";
            this.lnkMenus.MaximumLength = 50;
            this.lnkMenus.MultiLineText = false;
            this.lnkMenus.Name = "lnkMenus";
            this.lnkMenus.NumericMask = "";
            this.lnkMenus.NumericMaximum = 2147483647L;
            this.lnkMenus.NumericMinimum = -2147483647L;
            this.lnkMenus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.lnkMenus.Orientation = Library.Orientation.Horizontal;
            this.lnkMenus.ReadOnly = false;
            this.lnkMenus.RestrictedChars = "";
            this.lnkMenus.SelectedIndex = -1;
            this.lnkMenus.Size = new System.Drawing.Size(306, 298);
            this.lnkMenus.TabIndex = 2;
            this.lnkMenus.TooltipText = "";
            this.lnkMenus.TreeItems = null;
            this.lnkMenus.Value = "";
            this.lnkMenus.Visible_FileBox_AddButton = false;
            // 
            // txtAdditional
            // 
            this.txtAdditional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAdditional.AutoSizeBox = true;
            this.txtAdditional.AutoSort = true;
            this.txtAdditional.BackColor = System.Drawing.Color.Transparent;
            this.txtAdditional.Canceled = false;
            this.txtAdditional.CheckList = false;
            this.txtAdditional.ContentOrientation = Library.Orientation.Horizontal;
            this.txtAdditional.Customizable = false;
            this.txtAdditional.DataFieldName = "";
            this.txtAdditional.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.txtAdditional.DataTableName = "";
            this.txtAdditional.DecimalPlaces = 2;
            this.txtAdditional.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtAdditional.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAdditional.DropdownItems")));
            this.txtAdditional.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtAdditional.DropDownWidth = 0;
            this.txtAdditional.EditorLeftMargin = 100;
            this.txtAdditional.EditorTopMargin = 15;
            this.txtAdditional.FieldType = InputPrompt.EntryType.Text;
            this.txtAdditional.FileFilter = "All File (*.*)|*.*";
            this.txtAdditional.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FOLDER;
            this.txtAdditional.FinderCriteriaFieldNames = null;
            this.txtAdditional.FinderType = EventClasses.FinderPadType.NONE;
            this.txtAdditional.ForeColor = System.Drawing.Color.Navy;
            this.txtAdditional.InitialFolder = "C:\\";
            this.txtAdditional.ISBN_Type = Library.ISBN_Types.None;
            this.txtAdditional.Items = new EventClasses.Tupple[0];
            this.txtAdditional.Key = null;
            this.txtAdditional.LabelText = "Additional Data:";
            this.txtAdditional.LabelVisible = true;
            this.txtAdditional.ListColumnSortable = false;
            this.txtAdditional.ListColumnTitle = "";
            this.txtAdditional.ListColumnWidth = 0;
            this.txtAdditional.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAdditional.ListItemImage")));
            this.txtAdditional.ListMultiSelection = true;
            this.txtAdditional.ListOnlyView = false;
            this.txtAdditional.Location = new System.Drawing.Point(3, 54);
            this.txtAdditional.LookupAsPopupList = false;
            this.txtAdditional.LookupAutoSearchFields = new string[0];
            this.txtAdditional.LookupCanCreate = false;
            this.txtAdditional.LookupField1 = "";
            this.txtAdditional.LookupField2 = "";
            this.txtAdditional.LookupFilter = "";
            this.txtAdditional.LookupOtherFields = null;
            this.txtAdditional.LookupTable = "";
            this.txtAdditional.MaximumLength = 255;
            this.txtAdditional.MultiLineText = false;
            this.txtAdditional.Name = "txtAdditional";
            this.txtAdditional.NumericMask = "";
            this.txtAdditional.NumericMaximum = 2147483647L;
            this.txtAdditional.NumericMinimum = -2147483647L;
            this.txtAdditional.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAdditional.Orientation = Library.Orientation.Horizontal;
            this.txtAdditional.ReadOnly = false;
            this.txtAdditional.RestrictedChars = "";
            this.txtAdditional.SelectedIndex = -1;
            this.txtAdditional.Size = new System.Drawing.Size(974, 21);
            this.txtAdditional.TabIndex = 0;
            this.txtAdditional.TooltipText = "";
            this.txtAdditional.TreeItems = null;
            this.txtAdditional.Value = "";
            this.txtAdditional.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.htmlEntryBox1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(980, 455);
            // 
            // htmlEntryBox1
            // 
            this.htmlEntryBox1.AcceptsReturn = true;
            this.htmlEntryBox1.AcceptsTab = true;
            this.htmlEntryBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlEntryBox1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.htmlEntryBox1.Location = new System.Drawing.Point(0, 0);
            this.htmlEntryBox1.MaxLength = 999999999;
            this.htmlEntryBox1.Multiline = true;
            this.htmlEntryBox1.Name = "htmlEntryBox1";
            this.htmlEntryBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.htmlEntryBox1.Size = new System.Drawing.Size(980, 455);
            this.htmlEntryBox1.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "document_write_16.png");
            this.imageList1.Images.SetKeyName(1, "document_ok_16.png");
            this.imageList1.Images.SetKeyName(2, "document_star_16.png");
            // 
            // buttonItem7
            // 
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "Selling Point";
            // 
            // buttonItem11
            // 
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Text = "BLURB";
            // 
            // buttonItem18
            // 
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Text = "Selling Point";
            // 
            // buttonItem19
            // 
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Text = "BLURB";
            // 
            // buttonItem21
            // 
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Text = "Selling Point";
            // 
            // buttonItem22
            // 
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Text = "BLURB";
            // 
            // tabBiblio
            // 
            this.tabBiblio.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabBiblio.Controls.Add(this.ultraTabPageControl1);
            this.tabBiblio.Controls.Add(this.ultraTabPageControl2);
            this.tabBiblio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBiblio.Location = new System.Drawing.Point(0, 24);
            this.tabBiblio.Name = "tabBiblio";
            this.tabBiblio.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabBiblio.Size = new System.Drawing.Size(980, 455);
            this.tabBiblio.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.ShortcutBar;
            this.tabBiblio.TabIndex = 6;
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "tab1";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "tab2";
            this.tabBiblio.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(980, 455);
            // 
            // crumbMenus
            // 
            this.crumbMenus.BackColor = System.Drawing.Color.Transparent;
            this.crumbMenus.Dock = System.Windows.Forms.DockStyle.Top;
            this.crumbMenus.Location = new System.Drawing.Point(0, 0);
            this.crumbMenus.MultipleSelection = false;
            this.crumbMenus.MultipleSelectionsXml = "";
            this.crumbMenus.Name = "crumbMenus";
            this.crumbMenus.ParentItemCode = "crumbItem";
            this.crumbMenus.ParentItemTitle = "All";
            this.crumbMenus.SelectedValue = "/crumbItem";
            this.crumbMenus.Size = new System.Drawing.Size(980, 24);
            this.crumbMenus.SubItems = new Library.CrumbItem[0];
            this.crumbMenus.TabIndex = 5;
            // 
            // Stock_Blurbs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabBiblio);
            this.Controls.Add(this.crumbMenus);
            this.Name = "Stock_Blurbs";
            this.Size = new System.Drawing.Size(980, 479);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabBiblio)).EndInit();
            this.tabBiblio.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion

        private System.Windows.Forms.ImageList imageList1;

        private ButtonItem buttonItem7;
        private ButtonItem buttonItem11;

        private ButtonItem buttonItem18;
        private ButtonItem buttonItem19;
        private ButtonItem buttonItem21;
        private ButtonItem buttonItem22;

		private CrumbBox crumbMenus;
    }
}
