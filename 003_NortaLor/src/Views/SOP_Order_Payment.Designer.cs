namespace NortaLor.Views
{
	partial class SOP_Order_Payment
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_Order_Payment));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			EventClasses.Tupple tupple1 = new EventClasses.Tupple();
			EventClasses.Tupple tupple2 = new EventClasses.Tupple();
			this.Payment = new DevComponents.DotNetBar.PanelEx();
			this.chkPay = new Library.EntryPack();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cboPartPay = new Library.EntryPack();
			this.pnlPayment = new System.Windows.Forms.FlowLayoutPanel();
			this.txtPayAmt = new Library.EntryPack();
			this.cboPayMethod = new MiscCode_ComboBox();
			this.txtPayDescr = new Library.EntryPack();
			this.cboBanks = new Library.EntryPack();
			this.Payment.SuspendLayout();
			this.pnlPayment.SuspendLayout();
			this.SuspendLayout();
			// 
			// Payment
			// 
			this.Payment.AutoSize = true;
			this.Payment.CanvasColor = System.Drawing.SystemColors.Control;
			this.Payment.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Payment.Controls.Add(this.chkPay);
			this.Payment.Controls.Add(this.ultraLabel5);
			this.Payment.Controls.Add(this.cboPartPay);
			this.Payment.Controls.Add(this.pnlPayment);
			this.Payment.DisabledBackColor = System.Drawing.Color.Empty;
			this.Payment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Payment.Location = new System.Drawing.Point(0, 0);
			this.Payment.Name = "Payment";
			this.Payment.Size = new System.Drawing.Size(864, 608);
			this.Payment.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.Payment.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.Payment.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.Payment.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.Payment.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.Payment.Style.GradientAngle = 90;
			this.Payment.TabIndex = 67;
			// 
			// chkPay
			// 
			this.chkPay.AutoSizeBox = true;
			this.chkPay.AutoSort = true;
			this.chkPay.BackColor = System.Drawing.Color.Transparent;
			this.chkPay.Canceled = false;
			this.chkPay.CheckList = false;
			this.chkPay.ContentOrientation = Library.Orientation.Horizontal;
			this.chkPay.Customizable = false;
			this.chkPay.DataFieldName = "";
			this.chkPay.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.chkPay.DataTableName = "";
			this.chkPay.DecimalPlaces = 2;
			this.chkPay.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.chkPay.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkPay.DropdownItems")));
			this.chkPay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.chkPay.DropDownWidth = 0;
			this.chkPay.EditorLeftMargin = 150;
			this.chkPay.EditorTopMargin = 15;
			this.chkPay.FieldType = InputPrompt.EntryType.CheckBox;
			this.chkPay.FileFilter = "All File (*.*)|*.*";
			this.chkPay.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.chkPay.FinderCriteriaFieldNames = null;
			this.chkPay.FinderType = EventClasses.FinderPadType.None;
			this.chkPay.InitialFolder = "C:\\";
			this.chkPay.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.chkPay.Items = new EventClasses.Tupple[0];
			this.chkPay.Key = null;
			this.chkPay.LabelText = "Payment Received";
			this.chkPay.LabelVisible = false;
			this.chkPay.ListColumnSortable = false;
			this.chkPay.ListColumnTitle = "";
			this.chkPay.ListColumnWidth = 0;
			this.chkPay.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkPay.ListItemImage")));
			this.chkPay.ListMultiSelection = true;
			this.chkPay.ListOnlyView = false;
			this.chkPay.Location = new System.Drawing.Point(16, 21);
			this.chkPay.LookupAsPopupList = false;
			this.chkPay.LookupAutoSearchFields = new string[0];
			this.chkPay.LookupCanCreate = false;
			this.chkPay.LookupField1 = "Code";
			this.chkPay.LookupField2 = "Company";
			this.chkPay.LookupFilter = "";
			this.chkPay.LookupOtherFields = new string[] {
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
			this.chkPay.LookupTable = "Dealers";
			this.chkPay.MaximumLength = 255;
			this.chkPay.MultiLineText = true;
			this.chkPay.Name = "chkPay";
			this.chkPay.NumericMask = "";
			this.chkPay.NumericMaximum = 2147483647L;
			this.chkPay.NumericMinimum = -2147483647L;
			this.chkPay.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.chkPay.Orientation = Library.Orientation.Vertical;
			this.chkPay.ReadOnly = false;
			this.chkPay.RestrictedChars = "";
			this.chkPay.SelectedIndex = -1;
			this.chkPay.Size = new System.Drawing.Size(131, 16);
			this.chkPay.TabIndex = 55;
			this.chkPay.TooltipText = "";
			this.chkPay.TreeItems = null;
			this.chkPay.Value = "False";
			this.chkPay.Visible_FileBox_AddButton = false;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColor = System.Drawing.Color.DodgerBlue;
			appearance1.BackColor2 = System.Drawing.Color.Transparent;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.ultraLabel5.Appearance = appearance1;
			this.ultraLabel5.Location = new System.Drawing.Point(302, 29);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(546, 2);
			this.ultraLabel5.TabIndex = 61;
			// 
			// cboPartPay
			// 
			this.cboPartPay.AutoSizeBox = true;
			this.cboPartPay.AutoSort = true;
			this.cboPartPay.BackColor = System.Drawing.Color.Transparent;
			this.cboPartPay.Canceled = false;
			this.cboPartPay.CheckList = false;
			this.cboPartPay.ContentOrientation = Library.Orientation.Horizontal;
			this.cboPartPay.Customizable = false;
			this.cboPartPay.DataFieldName = "";
			this.cboPartPay.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.cboPartPay.DataTableName = "";
			this.cboPartPay.DecimalPlaces = 2;
			this.cboPartPay.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.cboPartPay.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPartPay.DropdownItems")));
			this.cboPartPay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboPartPay.DropDownWidth = 0;
			this.cboPartPay.EditorLeftMargin = 150;
			this.cboPartPay.EditorTopMargin = 15;
			this.cboPartPay.Enabled = false;
			this.cboPartPay.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboPartPay.FileFilter = "All File (*.*)|*.*";
			this.cboPartPay.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.cboPartPay.FinderCriteriaFieldNames = null;
			this.cboPartPay.FinderType = EventClasses.FinderPadType.None;
			this.cboPartPay.InitialFolder = "C:\\";
			this.cboPartPay.ISBN_Type = Library.ISBN_Types.ISBN13;
			tupple1.Image = null;
			tupple1.Key = "0";
			tupple1.Tag = null;
			tupple1.Text = "Part Payment";
			tupple2.Image = null;
			tupple2.Key = "1";
			tupple2.Tag = null;
			tupple2.Text = "Full Payment";
			this.cboPartPay.Items = new EventClasses.Tupple[] {
				tupple1,
				tupple2};
			this.cboPartPay.Key = null;
			this.cboPartPay.LabelText = "Payment Received";
			this.cboPartPay.LabelVisible = false;
			this.cboPartPay.ListColumnSortable = false;
			this.cboPartPay.ListColumnTitle = "";
			this.cboPartPay.ListColumnWidth = 0;
			this.cboPartPay.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPartPay.ListItemImage")));
			this.cboPartPay.ListMultiSelection = true;
			this.cboPartPay.ListOnlyView = false;
			this.cboPartPay.Location = new System.Drawing.Point(156, 21);
			this.cboPartPay.LookupAsPopupList = false;
			this.cboPartPay.LookupAutoSearchFields = new string[0];
			this.cboPartPay.LookupCanCreate = false;
			this.cboPartPay.LookupField1 = "Code";
			this.cboPartPay.LookupField2 = "Company";
			this.cboPartPay.LookupFilter = "";
			this.cboPartPay.LookupOtherFields = new string[] {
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
			this.cboPartPay.LookupTable = "Dealers";
			this.cboPartPay.MaximumLength = 255;
			this.cboPartPay.MultiLineText = true;
			this.cboPartPay.Name = "cboPartPay";
			this.cboPartPay.NumericMask = "";
			this.cboPartPay.NumericMaximum = 2147483647L;
			this.cboPartPay.NumericMinimum = -2147483647L;
			this.cboPartPay.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboPartPay.Orientation = Library.Orientation.Vertical;
			this.cboPartPay.ReadOnly = false;
			this.cboPartPay.RestrictedChars = "";
			this.cboPartPay.SelectedIndex = -1;
			this.cboPartPay.Size = new System.Drawing.Size(131, 25);
			this.cboPartPay.TabIndex = 56;
			this.cboPartPay.TooltipText = "";
			this.cboPartPay.TreeItems = null;
			this.cboPartPay.Value = "";
			this.cboPartPay.Visible_FileBox_AddButton = false;
			// 
			// pnlPayment
			// 
			this.pnlPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlPayment.Controls.Add(this.txtPayAmt);
			this.pnlPayment.Controls.Add(this.cboPayMethod);
			this.pnlPayment.Controls.Add(this.txtPayDescr);
			this.pnlPayment.Controls.Add(this.cboBanks);
			this.pnlPayment.Location = new System.Drawing.Point(16, 49);
			this.pnlPayment.Name = "pnlPayment";
			this.pnlPayment.Size = new System.Drawing.Size(832, 551);
			this.pnlPayment.TabIndex = 63;
			this.pnlPayment.Visible = false;
			// 
			// txtPayAmt
			// 
			this.txtPayAmt.AutoSizeBox = true;
			this.txtPayAmt.AutoSort = true;
			this.txtPayAmt.BackColor = System.Drawing.Color.Transparent;
			this.txtPayAmt.Canceled = false;
			this.txtPayAmt.CheckList = false;
			this.txtPayAmt.ContentOrientation = Library.Orientation.Horizontal;
			this.txtPayAmt.Customizable = false;
			this.txtPayAmt.DataFieldName = "";
			this.txtPayAmt.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtPayAmt.DataTableName = "";
			this.txtPayAmt.DecimalPlaces = 2;
			this.txtPayAmt.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtPayAmt.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPayAmt.DropdownItems")));
			this.txtPayAmt.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtPayAmt.DropDownWidth = 0;
			this.txtPayAmt.EditorLeftMargin = 136;
			this.txtPayAmt.EditorTopMargin = 15;
			this.txtPayAmt.FieldType = InputPrompt.EntryType.Numeric;
			this.txtPayAmt.FileFilter = "All File (*.*)|*.*";
			this.txtPayAmt.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtPayAmt.FinderCriteriaFieldNames = null;
			this.txtPayAmt.FinderType = EventClasses.FinderPadType.None;
			this.txtPayAmt.InitialFolder = "C:\\";
			this.txtPayAmt.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtPayAmt.Items = new EventClasses.Tupple[0];
			this.txtPayAmt.Key = null;
			this.txtPayAmt.LabelText = "Payment Amount:";
			this.txtPayAmt.LabelVisible = true;
			this.txtPayAmt.ListColumnSortable = false;
			this.txtPayAmt.ListColumnTitle = "";
			this.txtPayAmt.ListColumnWidth = 0;
			this.txtPayAmt.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPayAmt.ListItemImage")));
			this.txtPayAmt.ListMultiSelection = true;
			this.txtPayAmt.ListOnlyView = false;
			this.txtPayAmt.Location = new System.Drawing.Point(3, 3);
			this.txtPayAmt.LookupAsPopupList = false;
			this.txtPayAmt.LookupAutoSearchFields = new string[0];
			this.txtPayAmt.LookupCanCreate = false;
			this.txtPayAmt.LookupField1 = "Code";
			this.txtPayAmt.LookupField2 = "Company";
			this.txtPayAmt.LookupFilter = "";
			this.txtPayAmt.LookupOtherFields = new string[] {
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
			this.txtPayAmt.LookupTable = "Dealers";
			this.txtPayAmt.MaximumLength = 50;
			this.txtPayAmt.MultiLineText = false;
			this.txtPayAmt.Name = "txtPayAmt";
			this.txtPayAmt.NumericMask = "";
			this.txtPayAmt.NumericMaximum = 2147483647L;
			this.txtPayAmt.NumericMinimum = -2147483647L;
			this.txtPayAmt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtPayAmt.Orientation = Library.Orientation.Horizontal;
			this.txtPayAmt.ReadOnly = false;
			this.txtPayAmt.RestrictedChars = "";
			this.txtPayAmt.SelectedIndex = -1;
			this.txtPayAmt.Size = new System.Drawing.Size(288, 21);
			this.txtPayAmt.TabIndex = 57;
			this.txtPayAmt.TooltipText = "";
			this.txtPayAmt.TreeItems = null;
			this.txtPayAmt.Value = "0";
			this.txtPayAmt.Visible_FileBox_AddButton = false;
			// 
			// cboPayMethod
			// 
			this.cboPayMethod.AutoSizeBox = true;
			this.cboPayMethod.AutoSort = true;
			this.cboPayMethod.BackColor = System.Drawing.Color.Transparent;
			this.cboPayMethod.Canceled = false;
			this.cboPayMethod.CheckList = false;
			this.cboPayMethod.CodeType = Utilities.MiscCodeTypes.PaymentMethods;
			this.cboPayMethod.ContentOrientation = Library.Orientation.Horizontal;
			this.cboPayMethod.Customizable = false;
			this.cboPayMethod.DataFieldName = "";
			this.cboPayMethod.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.cboPayMethod.DataTableName = "";
			this.cboPayMethod.DecimalPlaces = 2;
			this.cboPayMethod.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.cboPayMethod.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPayMethod.DropdownItems")));
			this.cboPayMethod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboPayMethod.DropDownWidth = 0;
			this.cboPayMethod.EditorLeftMargin = 136;
			this.cboPayMethod.EditorTopMargin = 15;
			this.cboPayMethod.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboPayMethod.FileFilter = "All File (*.*)|*.*";
			this.cboPayMethod.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.cboPayMethod.FinderCriteriaFieldNames = null;
			this.cboPayMethod.FinderType = EventClasses.FinderPadType.None;
			this.cboPayMethod.InitialFolder = "C:\\";
			this.cboPayMethod.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboPayMethod.Items = new EventClasses.Tupple[0];
			this.cboPayMethod.Key = null;
			this.cboPayMethod.LabelText = "Payment Method:";
			this.cboPayMethod.LabelVisible = true;
			this.cboPayMethod.ListColumnSortable = false;
			this.cboPayMethod.ListColumnTitle = "";
			this.cboPayMethod.ListColumnWidth = 0;
			this.cboPayMethod.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPayMethod.ListItemImage")));
			this.cboPayMethod.ListMultiSelection = true;
			this.cboPayMethod.ListOnlyView = false;
			this.cboPayMethod.Location = new System.Drawing.Point(297, 3);
			this.cboPayMethod.LookupAsPopupList = false;
			this.cboPayMethod.LookupAutoSearchFields = new string[0];
			this.cboPayMethod.LookupCanCreate = false;
			this.cboPayMethod.LookupField1 = "Code";
			this.cboPayMethod.LookupField2 = "Company";
			this.cboPayMethod.LookupFilter = "";
			this.cboPayMethod.LookupOtherFields = new string[] {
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
			this.cboPayMethod.LookupTable = "Dealers";
			this.cboPayMethod.MaximumLength = 50;
			this.cboPayMethod.MultiLineText = false;
			this.cboPayMethod.Name = "cboPayMethod";
			this.cboPayMethod.NumericMask = "";
			this.cboPayMethod.NumericMaximum = 2147483647L;
			this.cboPayMethod.NumericMinimum = -2147483647L;
			this.cboPayMethod.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.cboPayMethod.Orientation = Library.Orientation.Horizontal;
			this.cboPayMethod.ReadOnly = false;
			this.cboPayMethod.RestrictedChars = "";
			this.cboPayMethod.SelectedIndex = -1;
			this.cboPayMethod.Size = new System.Drawing.Size(288, 21);
			this.cboPayMethod.TabIndex = 58;
			this.cboPayMethod.TooltipText = "To add a new code, click on the image button on the right.";
			this.cboPayMethod.TreeItems = null;
			this.cboPayMethod.Value = "";
			this.cboPayMethod.Visible_FileBox_AddButton = false;
			// 
			// txtPayDescr
			// 
			this.txtPayDescr.AutoSizeBox = true;
			this.txtPayDescr.AutoSort = true;
			this.txtPayDescr.BackColor = System.Drawing.Color.Transparent;
			this.txtPayDescr.Canceled = false;
			this.txtPayDescr.CheckList = false;
			this.txtPayDescr.ContentOrientation = Library.Orientation.Horizontal;
			this.txtPayDescr.Customizable = false;
			this.txtPayDescr.DataFieldName = "";
			this.txtPayDescr.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtPayDescr.DataTableName = "";
			this.txtPayDescr.DecimalPlaces = 2;
			this.txtPayDescr.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtPayDescr.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPayDescr.DropdownItems")));
			this.txtPayDescr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.txtPayDescr.DropDownWidth = 0;
			this.txtPayDescr.EditorLeftMargin = 136;
			this.txtPayDescr.EditorTopMargin = 15;
			this.txtPayDescr.FieldType = InputPrompt.EntryType.TextBox;
			this.txtPayDescr.FileFilter = "All File (*.*)|*.*";
			this.txtPayDescr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtPayDescr.FinderCriteriaFieldNames = null;
			this.txtPayDescr.FinderType = EventClasses.FinderPadType.None;
			this.txtPayDescr.InitialFolder = "C:\\";
			this.txtPayDescr.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtPayDescr.Items = new EventClasses.Tupple[0];
			this.txtPayDescr.Key = null;
			this.txtPayDescr.LabelText = "Payment Description:";
			this.txtPayDescr.LabelVisible = true;
			this.txtPayDescr.ListColumnSortable = false;
			this.txtPayDescr.ListColumnTitle = "";
			this.txtPayDescr.ListColumnWidth = 0;
			this.txtPayDescr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPayDescr.ListItemImage")));
			this.txtPayDescr.ListMultiSelection = true;
			this.txtPayDescr.ListOnlyView = false;
			this.txtPayDescr.Location = new System.Drawing.Point(3, 30);
			this.txtPayDescr.LookupAsPopupList = false;
			this.txtPayDescr.LookupAutoSearchFields = new string[0];
			this.txtPayDescr.LookupCanCreate = false;
			this.txtPayDescr.LookupField1 = "Code";
			this.txtPayDescr.LookupField2 = "Company";
			this.txtPayDescr.LookupFilter = "";
			this.txtPayDescr.LookupOtherFields = new string[] {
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
			this.txtPayDescr.LookupTable = "Dealers";
			this.txtPayDescr.MaximumLength = 50;
			this.txtPayDescr.MultiLineText = false;
			this.txtPayDescr.Name = "txtPayDescr";
			this.txtPayDescr.NumericMask = "";
			this.txtPayDescr.NumericMaximum = 2147483647L;
			this.txtPayDescr.NumericMinimum = -2147483647L;
			this.txtPayDescr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtPayDescr.Orientation = Library.Orientation.Horizontal;
			this.txtPayDescr.ReadOnly = false;
			this.txtPayDescr.RestrictedChars = "";
			this.txtPayDescr.SelectedIndex = -1;
			this.txtPayDescr.Size = new System.Drawing.Size(288, 21);
			this.txtPayDescr.TabIndex = 59;
			this.txtPayDescr.TooltipText = "";
			this.txtPayDescr.TreeItems = null;
			this.txtPayDescr.Value = "";
			this.txtPayDescr.Visible_FileBox_AddButton = false;
			// 
			// cboBanks
			// 
			this.cboBanks.AutoSizeBox = true;
			this.cboBanks.AutoSort = true;
			this.cboBanks.BackColor = System.Drawing.Color.Transparent;
			this.cboBanks.Canceled = false;
			this.cboBanks.CheckList = false;
			this.cboBanks.ContentOrientation = Library.Orientation.Horizontal;
			this.cboBanks.Customizable = false;
			this.cboBanks.DataFieldName = "";
			this.cboBanks.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.cboBanks.DataTableName = "";
			this.cboBanks.DecimalPlaces = 2;
			this.cboBanks.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.cboBanks.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboBanks.DropdownItems")));
			this.cboBanks.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboBanks.DropDownWidth = 0;
			this.cboBanks.EditorLeftMargin = 136;
			this.cboBanks.EditorTopMargin = 15;
			this.cboBanks.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboBanks.FileFilter = "All File (*.*)|*.*";
			this.cboBanks.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.cboBanks.FinderCriteriaFieldNames = null;
			this.cboBanks.FinderType = EventClasses.FinderPadType.None;
			this.cboBanks.InitialFolder = "C:\\";
			this.cboBanks.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboBanks.Items = new EventClasses.Tupple[0];
			this.cboBanks.Key = null;
			this.cboBanks.LabelText = "Bank Account:";
			this.cboBanks.LabelVisible = true;
			this.cboBanks.ListColumnSortable = false;
			this.cboBanks.ListColumnTitle = "";
			this.cboBanks.ListColumnWidth = 0;
			this.cboBanks.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboBanks.ListItemImage")));
			this.cboBanks.ListMultiSelection = true;
			this.cboBanks.ListOnlyView = false;
			this.cboBanks.Location = new System.Drawing.Point(297, 30);
			this.cboBanks.LookupAsPopupList = false;
			this.cboBanks.LookupAutoSearchFields = new string[0];
			this.cboBanks.LookupCanCreate = false;
			this.cboBanks.LookupField1 = "Code";
			this.cboBanks.LookupField2 = "Company";
			this.cboBanks.LookupFilter = "";
			this.cboBanks.LookupOtherFields = new string[] {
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
			this.cboBanks.LookupTable = "Dealers";
			this.cboBanks.MaximumLength = 50;
			this.cboBanks.MultiLineText = false;
			this.cboBanks.Name = "cboBanks";
			this.cboBanks.NumericMask = "";
			this.cboBanks.NumericMaximum = 2147483647L;
			this.cboBanks.NumericMinimum = -2147483647L;
			this.cboBanks.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.cboBanks.Orientation = Library.Orientation.Horizontal;
			this.cboBanks.ReadOnly = false;
			this.cboBanks.RestrictedChars = "";
			this.cboBanks.SelectedIndex = -1;
			this.cboBanks.Size = new System.Drawing.Size(288, 21);
			this.cboBanks.TabIndex = 60;
			this.cboBanks.TooltipText = "";
			this.cboBanks.TreeItems = null;
			this.cboBanks.Value = "";
			this.cboBanks.Visible_FileBox_AddButton = false;
			// 
			// SOP_Order_Payment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.Payment);
			this.Name = "SOP_Order_Payment";
			this.Size = new System.Drawing.Size(864, 608);
			this.Payment.ResumeLayout(false);
			this.pnlPayment.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevComponents.DotNetBar.PanelEx Payment;
		private Library.EntryPack chkPay;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Library.EntryPack cboPartPay;
		private System.Windows.Forms.FlowLayoutPanel pnlPayment;
		private Library.EntryPack txtPayAmt;
		private MiscCode_ComboBox cboPayMethod;
		private Library.EntryPack txtPayDescr;
		private Library.EntryPack cboBanks;
	}
}
