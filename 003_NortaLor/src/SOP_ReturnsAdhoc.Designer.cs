namespace NortaLor
{
    partial class SOP_ReturnsAdhoc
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
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_ReturnsAdhoc));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader9 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader10 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader11 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader12 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader13 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader14 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader15 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader16 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader17 = new EventClasses.ColumnHeader();
            this.mrAdhoc = new Library.TreeRecorder();
            this.SuspendLayout();
            // 
            // mrAdhoc
            // 
            this.mrAdhoc.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrAdhoc.BackColor = System.Drawing.Color.Transparent;
            this.mrAdhoc.CancelButtonVisible = false;
            this.mrAdhoc.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = true;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.LookupBox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "Code";
            columnHeader1.Lookup_DescriptionFieldName = "Company";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = new string[] {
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
            columnHeader1.Lookup_TableName = "Dealers";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Customer Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 100;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = true;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.ComboBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Location";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 70;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = true;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.LookupBox;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader3.FinderType = EventClasses.FinderPadType.None;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "Code";
            columnHeader3.Lookup_DescriptionFieldName = "BKTitle";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = new string[] {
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
            columnHeader3.Lookup_TableName = "Stock_Rec";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = ((long)(999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Stock Code";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 70;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.TextBox;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader4.FinderType = EventClasses.FinderPadType.None;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 250;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMaximum = ((long)(999999999));
            columnHeader4.NumericMinimum = ((long)(0));
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Description";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 100;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = true;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.NumericBox;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader5.FinderType = EventClasses.FinderPadType.None;
            columnHeader5.HasDecimalPlaces = false;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = ((long)(999999999));
            columnHeader5.NumericMinimum = ((long)(0));
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Qty Returned";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 70;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = true;
            columnHeader6.DataFieldName = "";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl.ComboBox;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader6.FinderType = EventClasses.FinderPadType.None;
            columnHeader6.HasDecimalPlaces = false;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "";
            columnHeader6.Lookup_DescriptionFieldName = "";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = null;
            columnHeader6.Lookup_TableName = "";
            columnHeader6.MaximumLength = 50;
            columnHeader6.NumericDefault = 0D;
            columnHeader6.NumericMaximum = ((long)(999999999));
            columnHeader6.NumericMinimum = ((long)(0));
            columnHeader6.SelectedIndex = -1;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "Reason";
            columnHeader6.TextAlignment = EventClasses.Alignment.Left;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 70;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.DataFieldName = "";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader7.DateDefault = "01/01/1900 00:00:00";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
            columnHeader7.Editor = EventClasses.EditControl.TextBox;
            columnHeader7.Enabled = true;
            columnHeader7.File_Filter = "*";
            columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader7.FinderType = EventClasses.FinderPadType.None;
            columnHeader7.HasDecimalPlaces = false;
            columnHeader7.Lookup_CanCreate = false;
            columnHeader7.Lookup_CodeFieldName = "";
            columnHeader7.Lookup_DescriptionFieldName = "";
            columnHeader7.Lookup_Filter = "";
            columnHeader7.Lookup_OtherFieldNames = null;
            columnHeader7.Lookup_TableName = "";
            columnHeader7.MaximumLength = 50;
            columnHeader7.NumericDefault = 0D;
            columnHeader7.NumericMaximum = ((long)(999999999));
            columnHeader7.NumericMinimum = ((long)(0));
            columnHeader7.SelectedIndex = -1;
            columnHeader7.TabStop = true;
            columnHeader7.Text = "Cust. Ref";
            columnHeader7.TextAlignment = EventClasses.Alignment.Left;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = true;
            columnHeader7.Width = 70;
            columnHeader8.AutoSearchFields = null;
            columnHeader8.Compulsory = false;
            columnHeader8.DataFieldName = "";
            columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader8.DateDefault = "01/01/1900 00:00:00";
            columnHeader8.DecimalPlaces = 2;
            columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader8.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader8.DropdownValues")));
            columnHeader8.Editor = EventClasses.EditControl.NumericBox;
            columnHeader8.Enabled = true;
            columnHeader8.File_Filter = "*";
            columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader8.FinderType = EventClasses.FinderPadType.None;
            columnHeader8.HasDecimalPlaces = true;
            columnHeader8.Lookup_CanCreate = false;
            columnHeader8.Lookup_CodeFieldName = "";
            columnHeader8.Lookup_DescriptionFieldName = "";
            columnHeader8.Lookup_Filter = "";
            columnHeader8.Lookup_OtherFieldNames = null;
            columnHeader8.Lookup_TableName = "";
            columnHeader8.MaximumLength = 50;
            columnHeader8.NumericDefault = 0D;
            columnHeader8.NumericMaximum = ((long)(999999999));
            columnHeader8.NumericMinimum = ((long)(0));
            columnHeader8.SelectedIndex = -1;
            columnHeader8.TabStop = true;
            columnHeader8.Text = "Unit Price";
            columnHeader8.TextAlignment = EventClasses.Alignment.Left;
            columnHeader8.TextColor = System.Drawing.Color.Maroon;
            columnHeader8.TextDefault = "";
            columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader8.UseInDeleteHandler = true;
            columnHeader8.Visible = true;
            columnHeader8.Width = 60;
            columnHeader9.AutoSearchFields = null;
            columnHeader9.Compulsory = false;
            columnHeader9.DataFieldName = "";
            columnHeader9.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader9.DateDefault = "01/01/1900 00:00:00";
            columnHeader9.DecimalPlaces = 2;
            columnHeader9.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader9.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader9.DropdownValues")));
            columnHeader9.Editor = EventClasses.EditControl.NumericBox;
            columnHeader9.Enabled = true;
            columnHeader9.File_Filter = "*";
            columnHeader9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader9.FinderType = EventClasses.FinderPadType.None;
            columnHeader9.HasDecimalPlaces = true;
            columnHeader9.Lookup_CanCreate = false;
            columnHeader9.Lookup_CodeFieldName = "";
            columnHeader9.Lookup_DescriptionFieldName = "";
            columnHeader9.Lookup_Filter = "";
            columnHeader9.Lookup_OtherFieldNames = null;
            columnHeader9.Lookup_TableName = "";
            columnHeader9.MaximumLength = 50;
            columnHeader9.NumericDefault = 0D;
            columnHeader9.NumericMaximum = ((long)(100));
            columnHeader9.NumericMinimum = ((long)(0));
            columnHeader9.SelectedIndex = -1;
            columnHeader9.TabStop = true;
            columnHeader9.Text = "Disc%";
            columnHeader9.TextAlignment = EventClasses.Alignment.Left;
            columnHeader9.TextColor = System.Drawing.Color.Maroon;
            columnHeader9.TextDefault = "";
            columnHeader9.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader9.UseInDeleteHandler = true;
            columnHeader9.Visible = true;
            columnHeader9.Width = 50;
            columnHeader10.AutoSearchFields = null;
            columnHeader10.Compulsory = false;
            columnHeader10.DataFieldName = "";
            columnHeader10.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader10.DateDefault = "01/01/1900 00:00:00";
            columnHeader10.DecimalPlaces = 2;
            columnHeader10.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader10.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader10.DropdownValues")));
            columnHeader10.Editor = EventClasses.EditControl.ComboBox;
            columnHeader10.Enabled = true;
            columnHeader10.File_Filter = "*";
            columnHeader10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader10.FinderType = EventClasses.FinderPadType.None;
            columnHeader10.HasDecimalPlaces = false;
            columnHeader10.Lookup_CanCreate = false;
            columnHeader10.Lookup_CodeFieldName = "";
            columnHeader10.Lookup_DescriptionFieldName = "";
            columnHeader10.Lookup_Filter = "";
            columnHeader10.Lookup_OtherFieldNames = null;
            columnHeader10.Lookup_TableName = "";
            columnHeader10.MaximumLength = 50;
            columnHeader10.NumericDefault = 0D;
            columnHeader10.NumericMaximum = ((long)(999999999));
            columnHeader10.NumericMinimum = ((long)(0));
            columnHeader10.SelectedIndex = -1;
            columnHeader10.TabStop = true;
            columnHeader10.Text = "Tax Code";
            columnHeader10.TextAlignment = EventClasses.Alignment.Left;
            columnHeader10.TextColor = System.Drawing.Color.Maroon;
            columnHeader10.TextDefault = "";
            columnHeader10.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader10.UseInDeleteHandler = true;
            columnHeader10.Visible = true;
            columnHeader10.Width = 60;
            columnHeader11.AutoSearchFields = null;
            columnHeader11.Compulsory = false;
            columnHeader11.DataFieldName = "";
            columnHeader11.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader11.DateDefault = "01/01/1900 00:00:00";
            columnHeader11.DecimalPlaces = 2;
            columnHeader11.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader11.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader11.DropdownValues")));
            columnHeader11.Editor = EventClasses.EditControl.NumericBox;
            columnHeader11.Enabled = true;
            columnHeader11.File_Filter = "*";
            columnHeader11.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader11.FinderType = EventClasses.FinderPadType.None;
            columnHeader11.HasDecimalPlaces = true;
            columnHeader11.Lookup_CanCreate = false;
            columnHeader11.Lookup_CodeFieldName = "";
            columnHeader11.Lookup_DescriptionFieldName = "";
            columnHeader11.Lookup_Filter = "";
            columnHeader11.Lookup_OtherFieldNames = null;
            columnHeader11.Lookup_TableName = "";
            columnHeader11.MaximumLength = 50;
            columnHeader11.NumericDefault = 0D;
            columnHeader11.NumericMaximum = ((long)(999999999));
            columnHeader11.NumericMinimum = ((long)(0));
            columnHeader11.SelectedIndex = -1;
            columnHeader11.TabStop = true;
            columnHeader11.Text = "Inv. Postage";
            columnHeader11.TextAlignment = EventClasses.Alignment.Left;
            columnHeader11.TextColor = System.Drawing.Color.Maroon;
            columnHeader11.TextDefault = "";
            columnHeader11.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader11.UseInDeleteHandler = true;
            columnHeader11.Visible = true;
            columnHeader11.Width = 70;
            columnHeader12.AutoSearchFields = null;
            columnHeader12.Compulsory = false;
            columnHeader12.DataFieldName = "";
            columnHeader12.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader12.DateDefault = "01/01/1900 00:00:00";
            columnHeader12.DecimalPlaces = 2;
            columnHeader12.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader12.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader12.DropdownValues")));
            columnHeader12.Editor = EventClasses.EditControl.DateBox;
            columnHeader12.Enabled = true;
            columnHeader12.File_Filter = "*";
            columnHeader12.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader12.FinderType = EventClasses.FinderPadType.None;
            columnHeader12.HasDecimalPlaces = false;
            columnHeader12.Lookup_CanCreate = false;
            columnHeader12.Lookup_CodeFieldName = "";
            columnHeader12.Lookup_DescriptionFieldName = "";
            columnHeader12.Lookup_Filter = "";
            columnHeader12.Lookup_OtherFieldNames = null;
            columnHeader12.Lookup_TableName = "";
            columnHeader12.MaximumLength = 50;
            columnHeader12.NumericDefault = 0D;
            columnHeader12.NumericMaximum = ((long)(999999999));
            columnHeader12.NumericMinimum = ((long)(0));
            columnHeader12.SelectedIndex = -1;
            columnHeader12.TabStop = true;
            columnHeader12.Text = "Invoice Date";
            columnHeader12.TextAlignment = EventClasses.Alignment.Left;
            columnHeader12.TextColor = System.Drawing.Color.Maroon;
            columnHeader12.TextDefault = "";
            columnHeader12.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader12.UseInDeleteHandler = true;
            columnHeader12.Visible = true;
            columnHeader12.Width = 70;
            columnHeader13.AutoSearchFields = null;
            columnHeader13.Compulsory = false;
            columnHeader13.DataFieldName = "";
            columnHeader13.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader13.DateDefault = "01/01/1900 00:00:00";
            columnHeader13.DecimalPlaces = 2;
            columnHeader13.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader13.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader13.DropdownValues")));
            columnHeader13.Editor = EventClasses.EditControl.CheckBox;
            columnHeader13.Enabled = true;
            columnHeader13.File_Filter = "*";
            columnHeader13.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader13.FinderType = EventClasses.FinderPadType.None;
            columnHeader13.HasDecimalPlaces = false;
            columnHeader13.Lookup_CanCreate = false;
            columnHeader13.Lookup_CodeFieldName = "";
            columnHeader13.Lookup_DescriptionFieldName = "";
            columnHeader13.Lookup_Filter = "";
            columnHeader13.Lookup_OtherFieldNames = null;
            columnHeader13.Lookup_TableName = "";
            columnHeader13.MaximumLength = 50;
            columnHeader13.NumericDefault = 0D;
            columnHeader13.NumericMaximum = ((long)(999999999));
            columnHeader13.NumericMinimum = ((long)(0));
            columnHeader13.SelectedIndex = -1;
            columnHeader13.TabStop = true;
            columnHeader13.Text = "Update?";
            columnHeader13.TextAlignment = EventClasses.Alignment.Left;
            columnHeader13.TextColor = System.Drawing.Color.Maroon;
            columnHeader13.TextDefault = "1";
            columnHeader13.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader13.UseInDeleteHandler = true;
            columnHeader13.Visible = true;
            columnHeader13.Width = 50;
            columnHeader14.AutoSearchFields = null;
            columnHeader14.Compulsory = false;
            columnHeader14.DataFieldName = "";
            columnHeader14.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader14.DateDefault = "01/01/1900 00:00:00";
            columnHeader14.DecimalPlaces = 2;
            columnHeader14.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader14.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader14.DropdownValues")));
            columnHeader14.Editor = EventClasses.EditControl.Label;
            columnHeader14.Enabled = true;
            columnHeader14.File_Filter = "*";
            columnHeader14.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader14.FinderType = EventClasses.FinderPadType.None;
            columnHeader14.HasDecimalPlaces = false;
            columnHeader14.Lookup_CanCreate = false;
            columnHeader14.Lookup_CodeFieldName = "";
            columnHeader14.Lookup_DescriptionFieldName = "";
            columnHeader14.Lookup_Filter = "";
            columnHeader14.Lookup_OtherFieldNames = null;
            columnHeader14.Lookup_TableName = "";
            columnHeader14.MaximumLength = 50;
            columnHeader14.NumericDefault = 0D;
            columnHeader14.NumericMaximum = ((long)(999999999));
            columnHeader14.NumericMinimum = ((long)(0));
            columnHeader14.SelectedIndex = -1;
            columnHeader14.TabStop = true;
            columnHeader14.Text = "Line Gross";
            columnHeader14.TextAlignment = EventClasses.Alignment.Left;
            columnHeader14.TextColor = System.Drawing.Color.Maroon;
            columnHeader14.TextDefault = "0.00";
            columnHeader14.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader14.UseInDeleteHandler = true;
            columnHeader14.Visible = true;
            columnHeader14.Width = 70;
            columnHeader15.AutoSearchFields = null;
            columnHeader15.Compulsory = false;
            columnHeader15.DataFieldName = "";
            columnHeader15.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader15.DateDefault = "01/01/1900 00:00:00";
            columnHeader15.DecimalPlaces = 2;
            columnHeader15.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader15.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader15.DropdownValues")));
            columnHeader15.Editor = EventClasses.EditControl.Label;
            columnHeader15.Enabled = true;
            columnHeader15.File_Filter = "*";
            columnHeader15.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader15.FinderType = EventClasses.FinderPadType.None;
            columnHeader15.HasDecimalPlaces = false;
            columnHeader15.Lookup_CanCreate = false;
            columnHeader15.Lookup_CodeFieldName = "";
            columnHeader15.Lookup_DescriptionFieldName = "";
            columnHeader15.Lookup_Filter = "";
            columnHeader15.Lookup_OtherFieldNames = null;
            columnHeader15.Lookup_TableName = "";
            columnHeader15.MaximumLength = 50;
            columnHeader15.NumericDefault = 0D;
            columnHeader15.NumericMaximum = ((long)(999999999));
            columnHeader15.NumericMinimum = ((long)(0));
            columnHeader15.SelectedIndex = -1;
            columnHeader15.TabStop = true;
            columnHeader15.Text = "Line Disc";
            columnHeader15.TextAlignment = EventClasses.Alignment.Left;
            columnHeader15.TextColor = System.Drawing.Color.Maroon;
            columnHeader15.TextDefault = "0.00";
            columnHeader15.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader15.UseInDeleteHandler = true;
            columnHeader15.Visible = true;
            columnHeader15.Width = 60;
            columnHeader16.AutoSearchFields = null;
            columnHeader16.Compulsory = false;
            columnHeader16.DataFieldName = "";
            columnHeader16.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader16.DateDefault = "01/01/1900 00:00:00";
            columnHeader16.DecimalPlaces = 2;
            columnHeader16.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader16.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader16.DropdownValues")));
            columnHeader16.Editor = EventClasses.EditControl.Label;
            columnHeader16.Enabled = true;
            columnHeader16.File_Filter = "*";
            columnHeader16.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader16.FinderType = EventClasses.FinderPadType.None;
            columnHeader16.HasDecimalPlaces = false;
            columnHeader16.Lookup_CanCreate = false;
            columnHeader16.Lookup_CodeFieldName = "";
            columnHeader16.Lookup_DescriptionFieldName = "";
            columnHeader16.Lookup_Filter = "";
            columnHeader16.Lookup_OtherFieldNames = null;
            columnHeader16.Lookup_TableName = "";
            columnHeader16.MaximumLength = 50;
            columnHeader16.NumericDefault = 0D;
            columnHeader16.NumericMaximum = ((long)(999999999));
            columnHeader16.NumericMinimum = ((long)(0));
            columnHeader16.SelectedIndex = -1;
            columnHeader16.TabStop = true;
            columnHeader16.Text = "Line VAT";
            columnHeader16.TextAlignment = EventClasses.Alignment.Left;
            columnHeader16.TextColor = System.Drawing.Color.Maroon;
            columnHeader16.TextDefault = "0.00";
            columnHeader16.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader16.UseInDeleteHandler = true;
            columnHeader16.Visible = true;
            columnHeader16.Width = 60;
            columnHeader17.AutoSearchFields = null;
            columnHeader17.Compulsory = false;
            columnHeader17.DataFieldName = "";
            columnHeader17.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader17.DateDefault = "01/01/1900 00:00:00";
            columnHeader17.DecimalPlaces = 2;
            columnHeader17.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader17.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader17.DropdownValues")));
            columnHeader17.Editor = EventClasses.EditControl.Label;
            columnHeader17.Enabled = true;
            columnHeader17.File_Filter = "*";
            columnHeader17.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader17.FinderType = EventClasses.FinderPadType.None;
            columnHeader17.HasDecimalPlaces = false;
            columnHeader17.Lookup_CanCreate = false;
            columnHeader17.Lookup_CodeFieldName = "";
            columnHeader17.Lookup_DescriptionFieldName = "";
            columnHeader17.Lookup_Filter = "";
            columnHeader17.Lookup_OtherFieldNames = null;
            columnHeader17.Lookup_TableName = "";
            columnHeader17.MaximumLength = 50;
            columnHeader17.NumericDefault = 0D;
            columnHeader17.NumericMaximum = ((long)(999999999));
            columnHeader17.NumericMinimum = ((long)(0));
            columnHeader17.SelectedIndex = -1;
            columnHeader17.TabStop = true;
            columnHeader17.Text = "Line NET";
            columnHeader17.TextAlignment = EventClasses.Alignment.Left;
            columnHeader17.TextColor = System.Drawing.Color.Maroon;
            columnHeader17.TextDefault = "0.00";
            columnHeader17.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader17.UseInDeleteHandler = true;
            columnHeader17.Visible = true;
            columnHeader17.Width = 70;
            this.mrAdhoc.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5,
        columnHeader6,
        columnHeader7,
        columnHeader8,
        columnHeader9,
        columnHeader10,
        columnHeader11,
        columnHeader12,
        columnHeader13,
        columnHeader14,
        columnHeader15,
        columnHeader16,
        columnHeader17};
            this.mrAdhoc.ColumnsVisible = true;
            this.mrAdhoc.DataSource = null;
            this.mrAdhoc.DataTable = null;
            this.mrAdhoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrAdhoc.DragDropEnabled = false;
            this.mrAdhoc.DragDropFreely = false;
            this.mrAdhoc.EnableRowDelete = true;
            this.mrAdhoc.EnableRowInsert = true;
            this.mrAdhoc.FooterHeight = 0;
            this.mrAdhoc.FooterVisible = false;
            this.mrAdhoc.HeaderHeight = 21;
            this.mrAdhoc.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrAdhoc.HorizontalScrollVisible = true;
            this.mrAdhoc.Location = new System.Drawing.Point(0, 0);
            this.mrAdhoc.MinimumHeight = 0;
            this.mrAdhoc.Name = "mrAdhoc";
            this.mrAdhoc.ParentGrandGrandKey = null;
            this.mrAdhoc.ParentGrandKey = null;
            this.mrAdhoc.ParentKey = null;
            this.mrAdhoc.PrimaryKey = "";
            this.mrAdhoc.RowCount = 0;
            this.mrAdhoc.RowHeight = 20;
            this.mrAdhoc.SecondaryKey = "";
            this.mrAdhoc.Size = new System.Drawing.Size(1317, 439);
            this.mrAdhoc.TabIndex = 1;
            this.mrAdhoc.Title = "";
            this.mrAdhoc.TitleBarVisible = false;
            this.mrAdhoc.UseLineEditor = false;
            this.mrAdhoc.VerticalScrollVisible = true;
            // 
            // SOP_ReturnsAdhoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrAdhoc);
            this.Name = "SOP_ReturnsAdhoc";
            this.Size = new System.Drawing.Size(1317, 439);
            this.ResumeLayout(false);
        }

        private Library.TreeRecorder mrAdhoc;
    }
}
