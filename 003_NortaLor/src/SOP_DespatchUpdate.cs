/*
 * A user control that collects despatch details for one or more sales documents and writes them to
 * the Invoice_Head table. On load it fills the carrier, country and service combos from code lists
 * and, when a document number is set, pre-fills every entry from that document's first row. The Ok
 * button checks the required entries, builds one update per numeric document number, runs them all
 * in one transaction, raises UserEntriesSaved and closes the host form with OK. SelectedDocuments
 * and DocType should be set before the control loads so that the pre-fill can find the document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Utilities;
using Database;
using Commons;
using InputPrompt;
using Library;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using FocusFAPInterfaces;
using EventClasses;
using DevComponents.DotNetBar;

namespace NortaLor
{
	internal sealed class SOP_DespatchUpdate : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private Library.EntryPack cboDocType;
		private Library.EntryPack txtDocs;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private Library.EntryPack entryPack8;
		private Library.EntryPack entryPack7;
		private Library.EntryPack cboCountry;
		private Library.EntryPack cboService;
		private Library.EntryPack cboCarrier;
		private Library.EntryPack cboDate;
		private Library.EntryPack txtWT;
		private Library.EntryPack txtRef;
		private DevComponents.DotNetBar.ButtonX btnUpdate;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlDoc;

		#region Class Constructor ...
		internal SOP_DespatchUpdate()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}
		#endregion
		#region Class Events ...
		#region UserEntriesSaved ...
		/// <summary>
		/// Occurs when a user chooses to update the document(s) with new despatch data
		/// </summary>
		public event EventHandler UserEntriesSaved;
		#endregion
		#endregion
		#region Class Properties ...
		#region SelectedDocuments ...
		internal string SelectedDocuments
		{
			get { return txtDocs.Text; }
			set { txtDocs.Text = value; }
		}
		#endregion
		#region DocType ...
		/// <summary>
		/// The combo holds string keys "0", "4" and "7" for invoice, consignment and picking
		/// documents; this property converts them to and from int.
		/// </summary>
		internal int DocType
		{
			get { return Convert.ToInt32(cboDocType.Value); }
			set 
			{	
				cboDocType.Value = value.ToString();
				// If the assignment leaves the value null or blank, the setter falls back to "0",
				// the invoice key.
				if (cboDocType.Value == null || cboDocType.Value.Trim() == "")
					cboDocType.Value = "0";
			}
		}
		#endregion
		#region DespatchCarrier ...
		internal string DespatchCarrier
		{
			get { return cboCarrier.Value; }
		}
		#endregion
		#region DocNosVisible ...
		/// <summary>
		/// Hiding the document panel also clears the group title, so only the despatch entries
		/// remain on show.
		/// </summary>
		internal bool DocNosVisible
		{
			get { return pnlDoc.Visible; }
			set 
			{ 
				this.pnlDoc.Visible = value;
				this.groupPanel1.Text = value ? "Despatch entries ..." : "";
			}
		}
		#endregion
		#endregion
		#region Class Methods ...
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent ...
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtWT = new Library.EntryPack();
            this.txtRef = new Library.EntryPack();
            this.entryPack8 = new Library.EntryPack();
            this.entryPack7 = new Library.EntryPack();
            this.cboCountry = new Library.EntryPack();
            this.cboService = new Library.EntryPack();
            this.cboCarrier = new Library.EntryPack();
            this.cboDate = new Library.EntryPack();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlDoc = new System.Windows.Forms.Panel();
            this.cboDocType = new Library.EntryPack();
            this.txtDocs = new Library.EntryPack();
            groupPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlDoc.SuspendLayout();
            this.SuspendLayout();
            // groupPanel1
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(this.txtWT);
            groupPanel1.Controls.Add(this.txtRef);
            groupPanel1.Controls.Add(this.entryPack8);
            groupPanel1.Controls.Add(this.entryPack7);
            groupPanel1.Controls.Add(this.cboCountry);
            groupPanel1.Controls.Add(this.cboService);
            groupPanel1.Controls.Add(this.cboCarrier);
            groupPanel1.Controls.Add(this.cboDate);
            groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupPanel1.IsShadowEnabled = true;
            groupPanel1.Location = new System.Drawing.Point(0, 54);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            groupPanel1.Size = new System.Drawing.Size(423, 252);
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.Class = "";
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.Class = "";
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.StyleMouseOver.Class = "";
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.TabIndex = 2;
            groupPanel1.Text = "Despatch entries ...";
            // txtWT
            this.txtWT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWT.AutoSizeBox = true;
            this.txtWT.AutoSort = true;
            this.txtWT.BackColor = System.Drawing.Color.Transparent;
            this.txtWT.Canceled = false;
            this.txtWT.CheckList = false;
            this.txtWT.Customizable = false;
            this.txtWT.DataFieldName = "Desp_Weight";
            this.txtWT.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            this.txtWT.DataTableName = "";
            this.txtWT.DecimalPlaces = 2;
            this.txtWT.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtWT.EditorLeftMargin = 100;
            this.txtWT.EditorTopMargin = 15;
            this.txtWT.FieldType = InputPrompt.EntryType.Numeric;
            this.txtWT.FileFilter = "All File (*.*)|*.*";
            this.txtWT.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileOpen;
            this.txtWT.FinderCriteriaFieldNames = null;
            this.txtWT.FinderType = EventClasses.FinderPadType.SingleColumn;
            this.txtWT.InitialFolder = "C:\\";
            this.txtWT.Items = new EventClasses.Tupple[0];
            this.txtWT.Key = null;
            this.txtWT.LabelText = "Parcel Weight:*";
            this.txtWT.LabelVisible = true;
            this.txtWT.ListColumnSortable = false;
            this.txtWT.ListColumnTitle = "";
            this.txtWT.Location = new System.Drawing.Point(11, 203);
            this.txtWT.LookupAutoSearchFields = new string[0];
            this.txtWT.LookupCanCreate = false;
            this.txtWT.LookupField1 = "";
            this.txtWT.LookupField2 = "";
            this.txtWT.LookupFilter = "";
            this.txtWT.LookupOtherFields = null;
            this.txtWT.LookupTable = "";
            this.txtWT.MaximumLength = 50;
            this.txtWT.MultiLineText = false;
            this.txtWT.Name = "txtWT";
            this.txtWT.NumericMask = "";
            this.txtWT.NumericMaximum = ((long)(2147483647));
            this.txtWT.NumericMinimum = ((long)(-2147483647));
            this.txtWT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtWT.Orientation = Library.Orientation.Horizontal;
            this.txtWT.ReadOnly = false;
            this.txtWT.SelectedIndex = -1;
            this.txtWT.Size = new System.Drawing.Size(404, 21);
            this.txtWT.TabIndex = 8;
            this.txtWT.TooltipText = "";
            this.txtWT.Value = "0";
            // txtRef
            this.txtRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRef.AutoSizeBox = true;
            this.txtRef.AutoSort = true;
            this.txtRef.BackColor = System.Drawing.Color.Transparent;
            this.txtRef.Canceled = false;
            this.txtRef.CheckList = false;
            this.txtRef.Customizable = false;
            this.txtRef.DataFieldName = "Desp_ParcelRef";
            this.txtRef.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtRef.DataTableName = "";
            this.txtRef.DecimalPlaces = 2;
            this.txtRef.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtRef.EditorLeftMargin = 100;
            this.txtRef.EditorTopMargin = 15;
            this.txtRef.FieldType = InputPrompt.EntryType.Text;
            this.txtRef.FileFilter = "All File (*.*)|*.*";
            this.txtRef.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileOpen;
            this.txtRef.FinderCriteriaFieldNames = null;
            this.txtRef.FinderType = EventClasses.FinderPadType.SingleColumn;
            this.txtRef.InitialFolder = "C:\\";
            this.txtRef.Items = new EventClasses.Tupple[0];
            this.txtRef.Key = null;
            this.txtRef.LabelText = "Parcel Reference:*";
            this.txtRef.LabelVisible = true;
            this.txtRef.ListColumnSortable = false;
            this.txtRef.ListColumnTitle = "";
            this.txtRef.Location = new System.Drawing.Point(11, 176);
            this.txtRef.LookupAutoSearchFields = new string[0];
            this.txtRef.LookupCanCreate = false;
            this.txtRef.LookupField1 = "";
            this.txtRef.LookupField2 = "";
            this.txtRef.LookupFilter = "";
            this.txtRef.LookupOtherFields = null;
            this.txtRef.LookupTable = "";
            this.txtRef.MaximumLength = 50;
            this.txtRef.MultiLineText = false;
            this.txtRef.Name = "txtRef";
            this.txtRef.NumericMask = "";
            this.txtRef.NumericMaximum = ((long)(2147483647));
            this.txtRef.NumericMinimum = ((long)(-2147483647));
            this.txtRef.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtRef.Orientation = Library.Orientation.Horizontal;
            this.txtRef.ReadOnly = false;
            this.txtRef.SelectedIndex = -1;
            this.txtRef.Size = new System.Drawing.Size(404, 21);
            this.txtRef.TabIndex = 7;
            this.txtRef.TooltipText = "";
            this.txtRef.Value = "";
            // entryPack8
            this.entryPack8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack8.AutoSizeBox = true;
            this.entryPack8.AutoSort = true;
            this.entryPack8.BackColor = System.Drawing.Color.Transparent;
            this.entryPack8.Canceled = false;
            this.entryPack8.CheckList = false;
            this.entryPack8.Customizable = false;
            this.entryPack8.DataFieldName = "Desp_ParcelNos";
            this.entryPack8.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.entryPack8.DataTableName = "";
            this.entryPack8.DecimalPlaces = 2;
            this.entryPack8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.entryPack8.EditorLeftMargin = 100;
            this.entryPack8.EditorTopMargin = 15;
            this.entryPack8.FieldType = InputPrompt.EntryType.Text;
            this.entryPack8.FileFilter = "All File (*.*)|*.*";
            this.entryPack8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileOpen;
            this.entryPack8.FinderCriteriaFieldNames = null;
            this.entryPack8.FinderType = EventClasses.FinderPadType.SingleColumn;
            this.entryPack8.InitialFolder = "C:\\";
            this.entryPack8.Items = new EventClasses.Tupple[0];
            this.entryPack8.Key = null;
            this.entryPack8.LabelText = "Parcel Numbers:";
            this.entryPack8.LabelVisible = true;
            this.entryPack8.ListColumnSortable = false;
            this.entryPack8.ListColumnTitle = "";
            this.entryPack8.Location = new System.Drawing.Point(11, 149);
            this.entryPack8.LookupAutoSearchFields = new string[0];
            this.entryPack8.LookupCanCreate = false;
            this.entryPack8.LookupField1 = "";
            this.entryPack8.LookupField2 = "";
            this.entryPack8.LookupFilter = "";
            this.entryPack8.LookupOtherFields = null;
            this.entryPack8.LookupTable = "";
            this.entryPack8.MaximumLength = 255;
            this.entryPack8.MultiLineText = false;
            this.entryPack8.Name = "entryPack8";
            this.entryPack8.NumericMask = "";
            this.entryPack8.NumericMaximum = ((long)(2147483647));
            this.entryPack8.NumericMinimum = ((long)(-2147483647));
            this.entryPack8.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack8.Orientation = Library.Orientation.Horizontal;
            this.entryPack8.ReadOnly = false;
            this.entryPack8.SelectedIndex = -1;
            this.entryPack8.Size = new System.Drawing.Size(404, 21);
            this.entryPack8.TabIndex = 6;
            this.entryPack8.TooltipText = "";
            this.entryPack8.Value = "";
            // entryPack7
            this.entryPack7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack7.AutoSizeBox = true;
            this.entryPack7.AutoSort = true;
            this.entryPack7.BackColor = System.Drawing.Color.Transparent;
            this.entryPack7.Canceled = false;
            this.entryPack7.CheckList = false;
            this.entryPack7.Customizable = false;
            this.entryPack7.DataFieldName = "Desp_TotParcels";
            this.entryPack7.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            this.entryPack7.DataTableName = "";
            this.entryPack7.DecimalPlaces = 2;
            this.entryPack7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.entryPack7.EditorLeftMargin = 100;
            this.entryPack7.EditorTopMargin = 15;
            this.entryPack7.FieldType = InputPrompt.EntryType.Numeric;
            this.entryPack7.FileFilter = "All File (*.*)|*.*";
            this.entryPack7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileOpen;
            this.entryPack7.FinderCriteriaFieldNames = null;
            this.entryPack7.FinderType = EventClasses.FinderPadType.SingleColumn;
            this.entryPack7.InitialFolder = "C:\\";
            this.entryPack7.Items = new EventClasses.Tupple[0];
            this.entryPack7.Key = null;
            this.entryPack7.LabelText = "Total Parcels:";
            this.entryPack7.LabelVisible = true;
            this.entryPack7.ListColumnSortable = false;
            this.entryPack7.ListColumnTitle = "";
            this.entryPack7.Location = new System.Drawing.Point(11, 122);
            this.entryPack7.LookupAutoSearchFields = new string[0];
            this.entryPack7.LookupCanCreate = false;
            this.entryPack7.LookupField1 = "";
            this.entryPack7.LookupField2 = "";
            this.entryPack7.LookupFilter = "";
            this.entryPack7.LookupOtherFields = null;
            this.entryPack7.LookupTable = "";
            this.entryPack7.MaximumLength = 50;
            this.entryPack7.MultiLineText = false;
            this.entryPack7.Name = "entryPack7";
            this.entryPack7.NumericMask = "";
            this.entryPack7.NumericMaximum = ((long)(2147483647));
            this.entryPack7.NumericMinimum = ((long)(-2147483647));
            this.entryPack7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack7.Orientation = Library.Orientation.Horizontal;
            this.entryPack7.ReadOnly = false;
            this.entryPack7.SelectedIndex = -1;
            this.entryPack7.Size = new System.Drawing.Size(404, 21);
            this.entryPack7.TabIndex = 5;
            this.entryPack7.TooltipText = "";
            this.entryPack7.Value = "0";
            // cboCountry
            this.cboCountry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCountry.AutoSizeBox = true;
            this.cboCountry.AutoSort = true;
            this.cboCountry.BackColor = System.Drawing.Color.Transparent;
            this.cboCountry.Canceled = false;
            this.cboCountry.CheckList = false;
            this.cboCountry.Customizable = false;
            this.cboCountry.DataFieldName = "Desp_Country";
            this.cboCountry.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboCountry.DataTableName = "";
            this.cboCountry.DecimalPlaces = 2;
            this.cboCountry.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCountry.EditorLeftMargin = 100;
            this.cboCountry.EditorTopMargin = 15;
            this.cboCountry.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboCountry.FileFilter = "All File (*.*)|*.*";
            this.cboCountry.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileOpen;
            this.cboCountry.FinderCriteriaFieldNames = null;
            this.cboCountry.FinderType = EventClasses.FinderPadType.SingleColumn;
            this.cboCountry.InitialFolder = "C:\\";
            this.cboCountry.Items = new EventClasses.Tupple[0];
            this.cboCountry.Key = null;
            this.cboCountry.LabelText = "Despatch Country";
            this.cboCountry.LabelVisible = true;
            this.cboCountry.ListColumnSortable = false;
            this.cboCountry.ListColumnTitle = "";
            this.cboCountry.Location = new System.Drawing.Point(11, 95);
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
            this.cboCountry.SelectedIndex = -1;
            this.cboCountry.Size = new System.Drawing.Size(404, 21);
            this.cboCountry.TabIndex = 4;
            this.cboCountry.TooltipText = "";
            this.cboCountry.Value = "";
            // cboService
            this.cboService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboService.AutoSizeBox = true;
            this.cboService.AutoSort = true;
            this.cboService.BackColor = System.Drawing.Color.Transparent;
            this.cboService.Canceled = false;
            this.cboService.CheckList = false;
            this.cboService.Customizable = false;
            this.cboService.DataFieldName = "Desp_Service";
            this.cboService.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboService.DataTableName = "";
            this.cboService.DecimalPlaces = 2;
            this.cboService.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboService.EditorLeftMargin = 100;
            this.cboService.EditorTopMargin = 15;
            this.cboService.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboService.FileFilter = "All File (*.*)|*.*";
            this.cboService.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileOpen;
            this.cboService.FinderCriteriaFieldNames = null;
            this.cboService.FinderType = EventClasses.FinderPadType.SingleColumn;
            this.cboService.InitialFolder = "C:\\";
            this.cboService.Items = new EventClasses.Tupple[0];
            this.cboService.Key = null;
            this.cboService.LabelText = "Despatch Service:";
            this.cboService.LabelVisible = true;
            this.cboService.ListColumnSortable = false;
            this.cboService.ListColumnTitle = "";
            this.cboService.Location = new System.Drawing.Point(11, 68);
            this.cboService.LookupAutoSearchFields = new string[0];
            this.cboService.LookupCanCreate = false;
            this.cboService.LookupField1 = "";
            this.cboService.LookupField2 = "";
            this.cboService.LookupFilter = "";
            this.cboService.LookupOtherFields = null;
            this.cboService.LookupTable = "";
            this.cboService.MaximumLength = 50;
            this.cboService.MultiLineText = false;
            this.cboService.Name = "cboService";
            this.cboService.NumericMask = "";
            this.cboService.NumericMaximum = ((long)(2147483647));
            this.cboService.NumericMinimum = ((long)(-2147483647));
            this.cboService.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboService.Orientation = Library.Orientation.Horizontal;
            this.cboService.ReadOnly = false;
            this.cboService.SelectedIndex = -1;
            this.cboService.Size = new System.Drawing.Size(404, 21);
            this.cboService.TabIndex = 3;
            this.cboService.TooltipText = "";
            this.cboService.Value = "";
            // cboCarrier
            this.cboCarrier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCarrier.AutoSizeBox = true;
            this.cboCarrier.AutoSort = true;
            this.cboCarrier.BackColor = System.Drawing.Color.Transparent;
            this.cboCarrier.Canceled = false;
            this.cboCarrier.CheckList = false;
            this.cboCarrier.Customizable = false;
            this.cboCarrier.DataFieldName = "Desp_Carrier";
            this.cboCarrier.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboCarrier.DataTableName = "";
            this.cboCarrier.DecimalPlaces = 2;
            this.cboCarrier.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCarrier.EditorLeftMargin = 100;
            this.cboCarrier.EditorTopMargin = 15;
            this.cboCarrier.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboCarrier.FileFilter = "All File (*.*)|*.*";
            this.cboCarrier.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileOpen;
            this.cboCarrier.FinderCriteriaFieldNames = null;
            this.cboCarrier.FinderType = EventClasses.FinderPadType.SingleColumn;
            this.cboCarrier.InitialFolder = "C:\\";
            this.cboCarrier.Items = new EventClasses.Tupple[0];
            this.cboCarrier.Key = null;
            this.cboCarrier.LabelText = "Despatch Carrier: *";
            this.cboCarrier.LabelVisible = true;
            this.cboCarrier.ListColumnSortable = false;
            this.cboCarrier.ListColumnTitle = "";
            this.cboCarrier.Location = new System.Drawing.Point(11, 41);
            this.cboCarrier.LookupAutoSearchFields = new string[0];
            this.cboCarrier.LookupCanCreate = false;
            this.cboCarrier.LookupField1 = "";
            this.cboCarrier.LookupField2 = "";
            this.cboCarrier.LookupFilter = "";
            this.cboCarrier.LookupOtherFields = null;
            this.cboCarrier.LookupTable = "";
            this.cboCarrier.MaximumLength = 50;
            this.cboCarrier.MultiLineText = false;
            this.cboCarrier.Name = "cboCarrier";
            this.cboCarrier.NumericMask = "";
            this.cboCarrier.NumericMaximum = ((long)(2147483647));
            this.cboCarrier.NumericMinimum = ((long)(-2147483647));
            this.cboCarrier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCarrier.Orientation = Library.Orientation.Horizontal;
            this.cboCarrier.ReadOnly = false;
            this.cboCarrier.SelectedIndex = -1;
            this.cboCarrier.Size = new System.Drawing.Size(404, 21);
            this.cboCarrier.TabIndex = 2;
            this.cboCarrier.TooltipText = "";
            this.cboCarrier.Value = "";
            // cboDate
            this.cboDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDate.AutoSizeBox = true;
            this.cboDate.AutoSort = true;
            this.cboDate.BackColor = System.Drawing.Color.Transparent;
            this.cboDate.Canceled = false;
            this.cboDate.CheckList = false;
            this.cboDate.Customizable = false;
            this.cboDate.DataFieldName = "Desp_Date";
            this.cboDate.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.cboDate.DataTableName = "";
            this.cboDate.DecimalPlaces = 2;
            this.cboDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDate.EditorLeftMargin = 100;
            this.cboDate.EditorTopMargin = 15;
            this.cboDate.FieldType = InputPrompt.EntryType.Date;
            this.cboDate.FileFilter = "All File (*.*)|*.*";
            this.cboDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileOpen;
            this.cboDate.FinderCriteriaFieldNames = null;
            this.cboDate.FinderType = EventClasses.FinderPadType.SingleColumn;
            this.cboDate.InitialFolder = "C:\\";
            this.cboDate.Items = new EventClasses.Tupple[0];
            this.cboDate.Key = null;
            this.cboDate.LabelText = "Despatch Date: *";
            this.cboDate.LabelVisible = true;
            this.cboDate.ListColumnSortable = false;
            this.cboDate.ListColumnTitle = "";
            this.cboDate.Location = new System.Drawing.Point(11, 14);
            this.cboDate.LookupAutoSearchFields = new string[0];
            this.cboDate.LookupCanCreate = false;
            this.cboDate.LookupField1 = "";
            this.cboDate.LookupField2 = "";
            this.cboDate.LookupFilter = "";
            this.cboDate.LookupOtherFields = null;
            this.cboDate.LookupTable = "";
            this.cboDate.MaximumLength = 50;
            this.cboDate.MultiLineText = false;
            this.cboDate.Name = "cboDate";
            this.cboDate.NumericMask = "";
            this.cboDate.NumericMaximum = ((long)(2147483647));
            this.cboDate.NumericMinimum = ((long)(-2147483647));
            this.cboDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDate.Orientation = Library.Orientation.Horizontal;
            this.cboDate.ReadOnly = false;
            this.cboDate.SelectedIndex = -1;
            this.cboDate.Size = new System.Drawing.Size(404, 21);
            this.cboDate.TabIndex = 1;
            this.cboDate.TooltipText = "";
            this.cboDate.Value = "17/06/2008";
            // btnUpdate
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.Mac;
            this.btnUpdate.Location = new System.Drawing.Point(318, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(102, 22);
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.Text = "Ok";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // panel1
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 306);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(423, 30);
            this.panel1.TabIndex = 4;
            // pnlDoc
            this.pnlDoc.Controls.Add(this.cboDocType);
            this.pnlDoc.Controls.Add(this.txtDocs);
            this.pnlDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDoc.Location = new System.Drawing.Point(0, 0);
            this.pnlDoc.Name = "pnlDoc";
            this.pnlDoc.Size = new System.Drawing.Size(423, 54);
            this.pnlDoc.TabIndex = 9;
            // cboDocType
            this.cboDocType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDocType.AutoSizeBox = true;
            this.cboDocType.AutoSort = true;
            this.cboDocType.BackColor = System.Drawing.Color.Transparent;
            this.cboDocType.Canceled = false;
            this.cboDocType.CheckList = false;
            this.cboDocType.Customizable = false;
            this.cboDocType.DataFieldName = "";
            this.cboDocType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboDocType.DataTableName = "";
            this.cboDocType.DecimalPlaces = 2;
            this.cboDocType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDocType.EditorLeftMargin = 120;
            this.cboDocType.EditorTopMargin = 15;
            this.cboDocType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboDocType.FileFilter = "All File (*.*)|*.*";
            this.cboDocType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileOpen;
            this.cboDocType.FinderCriteriaFieldNames = null;
            this.cboDocType.FinderType = EventClasses.FinderPadType.SingleColumn;
            this.cboDocType.InitialFolder = "C:\\";
            this.cboDocType.Items = new EventClasses.Tupple[] {
                new EventClasses.Tupple { Key = "0", Tag = null, Text = "Invoice documents" },
                new EventClasses.Tupple { Key = "4", Tag = null, Text = "Consignment documents" },
                new EventClasses.Tupple { Key = "7", Tag = null, Text = "Picking documents" }};
            this.cboDocType.Key = null;
            this.cboDocType.LabelText = "Type of Document:";
            this.cboDocType.LabelVisible = true;
            this.cboDocType.ListColumnSortable = false;
            this.cboDocType.ListColumnTitle = "";
            this.cboDocType.Location = new System.Drawing.Point(3, 3);
            this.cboDocType.LookupAutoSearchFields = new string[0];
            this.cboDocType.LookupCanCreate = false;
            this.cboDocType.LookupField1 = "";
            this.cboDocType.LookupField2 = "";
            this.cboDocType.LookupFilter = "";
            this.cboDocType.LookupOtherFields = null;
            this.cboDocType.LookupTable = "";
            this.cboDocType.MaximumLength = 50;
            this.cboDocType.MultiLineText = false;
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.NumericMask = "";
            this.cboDocType.NumericMaximum = ((long)(2147483647));
            this.cboDocType.NumericMinimum = ((long)(-2147483647));
            this.cboDocType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDocType.Orientation = Library.Orientation.Horizontal;
            this.cboDocType.ReadOnly = false;
            this.cboDocType.SelectedIndex = 1;
            this.cboDocType.Size = new System.Drawing.Size(417, 21);
            this.cboDocType.TabIndex = 0;
            this.cboDocType.TooltipText = "";
            this.cboDocType.Value = "0";
            // txtDocs
            this.txtDocs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocs.AutoSizeBox = true;
            this.txtDocs.AutoSort = true;
            this.txtDocs.BackColor = System.Drawing.Color.Transparent;
            this.txtDocs.Canceled = false;
            this.txtDocs.CheckList = false;
            this.txtDocs.Customizable = false;
            this.txtDocs.DataFieldName = "";
            this.txtDocs.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtDocs.DataTableName = "";
            this.txtDocs.DecimalPlaces = 2;
            this.txtDocs.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtDocs.EditorLeftMargin = 120;
            this.txtDocs.EditorTopMargin = 15;
            this.txtDocs.FieldType = InputPrompt.EntryType.Text;
            this.txtDocs.FileFilter = "All File (*.*)|*.*";
            this.txtDocs.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileOpen;
            this.txtDocs.FinderCriteriaFieldNames = null;
            this.txtDocs.FinderType = EventClasses.FinderPadType.SingleColumn;
            this.txtDocs.InitialFolder = "C:\\";
            this.txtDocs.Items = new EventClasses.Tupple[0];
            this.txtDocs.Key = null;
            this.txtDocs.LabelText = "Document Number(s):";
            this.txtDocs.LabelVisible = true;
            this.txtDocs.ListColumnSortable = false;
            this.txtDocs.ListColumnTitle = "";
            this.txtDocs.Location = new System.Drawing.Point(3, 29);
            this.txtDocs.LookupAutoSearchFields = new string[0];
            this.txtDocs.LookupCanCreate = false;
            this.txtDocs.LookupField1 = "";
            this.txtDocs.LookupField2 = "";
            this.txtDocs.LookupFilter = "";
            this.txtDocs.LookupOtherFields = null;
            this.txtDocs.LookupTable = "";
            this.txtDocs.MaximumLength = 50;
            this.txtDocs.MultiLineText = false;
            this.txtDocs.Name = "txtDocs";
            this.txtDocs.NumericMask = "";
            this.txtDocs.NumericMaximum = ((long)(2147483647));
            this.txtDocs.NumericMinimum = ((long)(-2147483647));
            this.txtDocs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDocs.Orientation = Library.Orientation.Horizontal;
            this.txtDocs.ReadOnly = false;
            this.txtDocs.SelectedIndex = -1;
            this.txtDocs.Size = new System.Drawing.Size(417, 21);
            this.txtDocs.TabIndex = 1;
            this.txtDocs.TooltipText = "";
            this.txtDocs.Value = "";
            // SOP_DespatchUpdate
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(groupPanel1);
            this.Controls.Add(this.pnlDoc);
            this.Controls.Add(this.panel1);
            this.Name = "SOP_DespatchUpdate";
            this.Size = new System.Drawing.Size(423, 336);
            this.Load += new System.EventHandler(this.SOP_DespatchUpdate_Load);
            groupPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlDoc.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		#region SOP_DespatchUpdate_Load ...
		private void SOP_DespatchUpdate_Load(object sender, System.EventArgs e)
		{
			SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(0), cboCarrier);
			SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(27), cboCountry);
			SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(26), cboService);

			// Splitting happens only when a ';' appears after index 0. For "1001;1002", the lookup
			// number is whatever StripText returns. ";1001" or "1001" is used unchanged.
			string docNo = (SelectedDocuments.IndexOf(';') > 0 ? SharedRoutines.StripText(SelectedDocuments, ";", false, false) : SelectedDocuments);
			if (docNo.Trim() != "")
			{
				DataSet ds = new SalesOrderProcess(true).getSalesDocument(docNo, DocType);
				if (ds != null)
					if (ds.Tables.Count > 0)
						if (ds.Tables[0].Rows.Count > 0)
						{
							DataRow dr = ds.Tables[0].Rows[0];
							// Every control in groupPanel1 is cast to EntryPack and read by its
							// DataFieldName column. A control of another type, or a field name
							// with no column in the row, throws here and again in getQueryHandler.
							foreach (EntryPack ep in groupPanel1.Controls)
								ep.Value = dr[ep.DataFieldName].ToString();
						}
			}
		}
		#endregion
		#region btnUpdate_Click ...
		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!this.OkToSave())
					return;

				// Parts that are not numeric are skipped. "1001;;x;1002" yields two updates.
				string[] docNos = this.SelectedDocuments.Split(';');
				List<QueryHandler> updates = new List<QueryHandler>();
				for (int i = 0; i < docNos.Length; i++)
					if (SharedRoutines.IsNumeric(docNos[i]))
					{
						QueryHandler query = getQueryHandler(docNos[i], this.cboDocType.IntegerValue);
						if (query != null)
							updates.Add(query);
					}
				var dbh = new DatabaseHandlers();
				// If the transaction reports failure, no event is raised and the form stays open.
				if (dbh.ExecuteTransaction(updates))
				{
					this.RaiseUserEntriesSaved();
					this.FindForm().DialogResult = DialogResult.OK;
				}
			}
			catch (System.Exception err) { CommonRoutines.HandleError(err, false); }
		}
		#endregion
		#region OkToSave ...
		private bool OkToSave()
		{
			// The checks run in order. The first one that fails shows its prompt and blocks the
			// save. Weight must be above zero, so the default "0" fails.
			if (this.cboDate.DateValue <= SharedRoutines.ZeroDate)
			{
				ErrorLogger.Prompt("Please enter the despatch date.");
				return false;
			}
			if (this.cboCarrier.Value.Trim() == "")
			{
				ErrorLogger.Prompt("Please enter the despatch carrier.");
				return false;
			}
			if (this.txtRef.Value.Trim() == "")
			{
				ErrorLogger.Prompt("Please enter the parcel reference.");
				return false;
			}
			if (this.txtWT.NumericValue <= 0)
			{
				ErrorLogger.Prompt("Please enter the parcel weight.");
				return false;
			}
			return true;
		}
		#endregion
		#region RaiseUserEntriesSaved ...
		private void RaiseUserEntriesSaved()
		{
			// The null check avoids a call when no handler is attached.
			if (this.UserEntriesSaved != null)
				this.UserEntriesSaved(this, System.EventArgs.Empty);
		}
		#endregion
		internal QueryHandler getQueryHandler(string docNo, int docType)
		{
			// Each update matches on the current company, the document number and the document
			// type. Every group-panel entry becomes a SET parameter under its DataFieldName and
			// DataFieldType.
			QueryHandler query = new QueryHandler("Invoice_Head", QueryType.Update);
			query.AddWhereClause(Relation.FIRST, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.Number);
			query.AddWhereClause(Relation.AND, Brackets.NONE, "Inv_No", Condition.EQUAL_TO, docNo, Brackets.NONE, FieldType.Number);
			query.AddWhereClause(Relation.AND, Brackets.NONE, "DocType", Condition.EQUAL_TO, docType, Brackets.NONE, FieldType.Number);
			foreach (EntryPack ep in groupPanel1.Controls)
				query.AddParameter(ep.DataFieldName, ep.Value, ep.DataFieldType);
			return query;
		}
		#endregion
	}
}
