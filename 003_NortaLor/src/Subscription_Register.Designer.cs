namespace NortaLor
{
    partial class Subscription_Register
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Subscription_Register));
            Focus.FAP.Library.EventClasses.ColumnHeader columnHeader8 = new Focus.FAP.Library.EventClasses.ColumnHeader();
            Focus.FAP.Library.EventClasses.ColumnHeader columnHeader7 = new Focus.FAP.Library.EventClasses.ColumnHeader();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cboJNType = new NortaLor.MiscCode_ComboBox();
            this.cboInsuranceRenewal = new Focus.FAP.Library.EntryPack();
            this.txtOrderQty = new Focus.FAP.Library.EntryPack();
            this.cboInsuranceStart = new Focus.FAP.Library.EntryPack();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mrMembs = new Focus.FAP.Library.TreeRecorder();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.cboJNType);
            this.groupPanel2.Controls.Add(this.cboInsuranceRenewal);
            this.groupPanel2.Controls.Add(this.txtOrderQty);
            this.groupPanel2.Controls.Add(this.cboInsuranceStart);
            this.groupPanel2.Location = new System.Drawing.Point(4, 5);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(375, 139);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 0;
            this.groupPanel2.Text = "Subscription Registration Details";
            this.groupPanel2.TitleImage = global::NortaLor.Properties.Resources.Subscriptions2_16;
            // 
            // cboJNType
            // 
            this.cboJNType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboJNType.AutoSizeBox = true;
            this.cboJNType.AutoSort = true;
            this.cboJNType.BackColor = System.Drawing.Color.Transparent;
            this.cboJNType.Canceled = false;
            this.cboJNType.CheckList = false;
            this.cboJNType.CodeType = global::Utilities.MiscCodeTypes.Dealer_Journal;
            this.cboJNType.Customizable = false;
            this.cboJNType.DataFieldName = "";
            this.cboJNType.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            this.cboJNType.DataTableName = "";
            this.cboJNType.DecimalPlaces = 2;
            this.cboJNType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboJNType.EditorLeftMargin = 120;
            this.cboJNType.EditorTopMargin = 15;
            this.cboJNType.FieldType = InputPrompt.EntryType.Combo_Box;
            this.cboJNType.FileFilter = "All File (*.*)|*.*";
            this.cboJNType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE_SELECTION;
            this.cboJNType.FinderCriteriaFieldNames = null;
            this.cboJNType.FinderType = global::Focus.FAP.Library.EventClasses.FinderPadType.None;
            this.cboJNType.InitialFolder = "C:\\";
            this.cboJNType.ISBN_Type = global::Focus.FAP.Library.ISBN_Types.ISBN_10T;
            this.cboJNType.Items = new Focus.FAP.Library.EventClasses.Tupple[0];
            this.cboJNType.Key = null;
            this.cboJNType.LabelText = "Journal Type";
            this.cboJNType.LabelVisible = true;
            this.cboJNType.ListColumnSortable = false;
            this.cboJNType.ListColumnTitle = "";
            this.cboJNType.ListColumnWidth = 0;
            this.cboJNType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboJNType.ListItemImage")));
            this.cboJNType.ListMultiSelection = true;
            this.cboJNType.ListOnlyView = false;
            this.cboJNType.Location = new System.Drawing.Point(3, 11);
            this.cboJNType.LookupAutoSearchFields = new string[0];
            this.cboJNType.LookupCanCreate = false;
            this.cboJNType.LookupField1 = "";
            this.cboJNType.LookupField2 = "";
            this.cboJNType.LookupFilter = "";
            this.cboJNType.LookupOtherFields = null;
            this.cboJNType.LookupTable = "";
            this.cboJNType.MaximumLength = 50;
            this.cboJNType.MultiLineText = false;
            this.cboJNType.Name = "cboJNType";
            this.cboJNType.NumericMask = "";
            this.cboJNType.NumericMaximum = 2147483647;
            this.cboJNType.NumericMinimum = -2147483647;
            this.cboJNType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboJNType.Orientation = global::Focus.FAP.Library.Orientation.Horizontal;
            this.cboJNType.ReadOnly = false;
            this.cboJNType.RestrictedChars = "";
            this.cboJNType.SelectedIndex = -1;
            this.cboJNType.Size = new System.Drawing.Size(363, 21);
            this.cboJNType.TabIndex = 0;
            this.cboJNType.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboJNType.TreeItems = null;
            this.cboJNType.Value = "";
            // 
            // cboInsuranceRenewal
            // 
            this.cboInsuranceRenewal.AutoSizeBox = true;
            this.cboInsuranceRenewal.AutoSort = true;
            this.cboInsuranceRenewal.BackColor = System.Drawing.Color.Transparent;
            this.cboInsuranceRenewal.Canceled = false;
            this.cboInsuranceRenewal.CheckList = false;
            this.cboInsuranceRenewal.Customizable = false;
            this.cboInsuranceRenewal.DataFieldName = "Insurance_Renew";
            this.cboInsuranceRenewal.DataFieldType = FocusFAPInterfaces.FieldType.DATE;
            this.cboInsuranceRenewal.DataTableName = "Subscribers";
            this.cboInsuranceRenewal.DecimalPlaces = 2;
            this.cboInsuranceRenewal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboInsuranceRenewal.EditorLeftMargin = 120;
            this.cboInsuranceRenewal.EditorTopMargin = 20;
            this.cboInsuranceRenewal.FieldType = InputPrompt.EntryType.DateTimePicker;
            this.cboInsuranceRenewal.FileFilter = "All File (*.*)|*.*";
            this.cboInsuranceRenewal.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE_SELECTION;
            this.cboInsuranceRenewal.FinderCriteriaFieldNames = null;
            this.cboInsuranceRenewal.FinderType = global::Focus.FAP.Library.EventClasses.FinderPadType.None;
            this.cboInsuranceRenewal.InitialFolder = "C:\\";
            this.cboInsuranceRenewal.ISBN_Type = global::Focus.FAP.Library.ISBN_Types.ISBN_10T;
            this.cboInsuranceRenewal.Items = new Focus.FAP.Library.EventClasses.Tupple[0];
            this.cboInsuranceRenewal.Key = null;
            this.cboInsuranceRenewal.LabelText = "Insurance Renewal:";
            this.cboInsuranceRenewal.LabelVisible = true;
            this.cboInsuranceRenewal.ListColumnSortable = false;
            this.cboInsuranceRenewal.ListColumnTitle = "";
            this.cboInsuranceRenewal.ListColumnWidth = 0;
            this.cboInsuranceRenewal.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboInsuranceRenewal.ListItemImage")));
            this.cboInsuranceRenewal.ListMultiSelection = true;
            this.cboInsuranceRenewal.ListOnlyView = false;
            this.cboInsuranceRenewal.Location = new System.Drawing.Point(3, 92);
            this.cboInsuranceRenewal.LookupAutoSearchFields = new string[0];
            this.cboInsuranceRenewal.LookupCanCreate = false;
            this.cboInsuranceRenewal.LookupField1 = "";
            this.cboInsuranceRenewal.LookupField2 = "";
            this.cboInsuranceRenewal.LookupFilter = "";
            this.cboInsuranceRenewal.LookupOtherFields = null;
            this.cboInsuranceRenewal.LookupTable = "";
            this.cboInsuranceRenewal.MaximumLength = 50;
            this.cboInsuranceRenewal.MultiLineText = false;
            this.cboInsuranceRenewal.Name = "cboInsuranceRenewal";
            this.cboInsuranceRenewal.NumericMask = "";
            this.cboInsuranceRenewal.NumericMaximum = 2147483647;
            this.cboInsuranceRenewal.NumericMinimum = -2147483647;
            this.cboInsuranceRenewal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboInsuranceRenewal.Orientation = global::Focus.FAP.Library.Orientation.Horizontal;
            this.cboInsuranceRenewal.ReadOnly = false;
            this.cboInsuranceRenewal.RestrictedChars = "";
            this.cboInsuranceRenewal.SelectedIndex = -1;
            this.cboInsuranceRenewal.Size = new System.Drawing.Size(363, 21);
            this.cboInsuranceRenewal.TabIndex = 3;
            this.cboInsuranceRenewal.TooltipText = "";
            this.cboInsuranceRenewal.TreeItems = null;
            this.cboInsuranceRenewal.Value = "0";
            // 
            // txtOrderQty
            // 
            this.txtOrderQty.AutoSizeBox = true;
            this.txtOrderQty.AutoSort = true;
            this.txtOrderQty.BackColor = System.Drawing.Color.Transparent;
            this.txtOrderQty.Canceled = false;
            this.txtOrderQty.CheckList = false;
            this.txtOrderQty.Customizable = false;
            this.txtOrderQty.DataFieldName = "AutoOrderQty";
            this.txtOrderQty.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC;
            this.txtOrderQty.DataTableName = "Subscribers";
            this.txtOrderQty.DecimalPlaces = 2;
            this.txtOrderQty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtOrderQty.EditorLeftMargin = 120;
            this.txtOrderQty.EditorTopMargin = 20;
            this.txtOrderQty.FieldType = InputPrompt.EntryType.Integer_Field;
            this.txtOrderQty.FileFilter = "All File (*.*)|*.*";
            this.txtOrderQty.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE_SELECTION;
            this.txtOrderQty.FinderCriteriaFieldNames = null;
            this.txtOrderQty.FinderType = global::Focus.FAP.Library.EventClasses.FinderPadType.None;
            this.txtOrderQty.InitialFolder = "C:\\";
            this.txtOrderQty.ISBN_Type = global::Focus.FAP.Library.ISBN_Types.ISBN_10T;
            this.txtOrderQty.Items = new Focus.FAP.Library.EventClasses.Tupple[0];
            this.txtOrderQty.Key = null;
            this.txtOrderQty.LabelText = "Auto-Ordering Qty: *";
            this.txtOrderQty.LabelVisible = true;
            this.txtOrderQty.ListColumnSortable = false;
            this.txtOrderQty.ListColumnTitle = "";
            this.txtOrderQty.ListColumnWidth = 0;
            this.txtOrderQty.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtOrderQty.ListItemImage")));
            this.txtOrderQty.ListMultiSelection = true;
            this.txtOrderQty.ListOnlyView = false;
            this.txtOrderQty.Location = new System.Drawing.Point(3, 38);
            this.txtOrderQty.LookupAutoSearchFields = new string[0];
            this.txtOrderQty.LookupCanCreate = false;
            this.txtOrderQty.LookupField1 = "";
            this.txtOrderQty.LookupField2 = "";
            this.txtOrderQty.LookupFilter = "";
            this.txtOrderQty.LookupOtherFields = null;
            this.txtOrderQty.LookupTable = "";
            this.txtOrderQty.MaximumLength = 50;
            this.txtOrderQty.MultiLineText = false;
            this.txtOrderQty.Name = "txtOrderQty";
            this.txtOrderQty.NumericMask = "";
            this.txtOrderQty.NumericMaximum = 9999999;
            this.txtOrderQty.NumericMinimum = 0;
            this.txtOrderQty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtOrderQty.Orientation = global::Focus.FAP.Library.Orientation.Horizontal;
            this.txtOrderQty.ReadOnly = false;
            this.txtOrderQty.RestrictedChars = "";
            this.txtOrderQty.SelectedIndex = -1;
            this.txtOrderQty.Size = new System.Drawing.Size(363, 21);
            this.txtOrderQty.TabIndex = 1;
            this.txtOrderQty.TooltipText = "";
            this.txtOrderQty.TreeItems = null;
            this.txtOrderQty.Value = "1";
            // 
            // cboInsuranceStart
            // 
            this.cboInsuranceStart.AutoSizeBox = true;
            this.cboInsuranceStart.AutoSort = true;
            this.cboInsuranceStart.BackColor = System.Drawing.Color.Transparent;
            this.cboInsuranceStart.Canceled = false;
            this.cboInsuranceStart.CheckList = false;
            this.cboInsuranceStart.Customizable = false;
            this.cboInsuranceStart.DataFieldName = "Insurance_Start";
            this.cboInsuranceStart.DataFieldType = FocusFAPInterfaces.FieldType.DATE;
            this.cboInsuranceStart.DataTableName = "Subscribers";
            this.cboInsuranceStart.DecimalPlaces = 2;
            this.cboInsuranceStart.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboInsuranceStart.EditorLeftMargin = 120;
            this.cboInsuranceStart.EditorTopMargin = 20;
            this.cboInsuranceStart.FieldType = InputPrompt.EntryType.DateTimePicker;
            this.cboInsuranceStart.FileFilter = "All File (*.*)|*.*";
            this.cboInsuranceStart.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE_SELECTION;
            this.cboInsuranceStart.FinderCriteriaFieldNames = null;
            this.cboInsuranceStart.FinderType = global::Focus.FAP.Library.EventClasses.FinderPadType.None;
            this.cboInsuranceStart.InitialFolder = "C:\\";
            this.cboInsuranceStart.ISBN_Type = global::Focus.FAP.Library.ISBN_Types.ISBN_10T;
            this.cboInsuranceStart.Items = new Focus.FAP.Library.EventClasses.Tupple[0];
            this.cboInsuranceStart.Key = null;
            this.cboInsuranceStart.LabelText = "Insurance Start:";
            this.cboInsuranceStart.LabelVisible = true;
            this.cboInsuranceStart.ListColumnSortable = false;
            this.cboInsuranceStart.ListColumnTitle = "";
            this.cboInsuranceStart.ListColumnWidth = 0;
            this.cboInsuranceStart.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboInsuranceStart.ListItemImage")));
            this.cboInsuranceStart.ListMultiSelection = true;
            this.cboInsuranceStart.ListOnlyView = false;
            this.cboInsuranceStart.Location = new System.Drawing.Point(3, 65);
            this.cboInsuranceStart.LookupAutoSearchFields = new string[0];
            this.cboInsuranceStart.LookupCanCreate = false;
            this.cboInsuranceStart.LookupField1 = "";
            this.cboInsuranceStart.LookupField2 = "";
            this.cboInsuranceStart.LookupFilter = "";
            this.cboInsuranceStart.LookupOtherFields = null;
            this.cboInsuranceStart.LookupTable = "";
            this.cboInsuranceStart.MaximumLength = 50;
            this.cboInsuranceStart.MultiLineText = false;
            this.cboInsuranceStart.Name = "cboInsuranceStart";
            this.cboInsuranceStart.NumericMask = "";
            this.cboInsuranceStart.NumericMaximum = 2147483647;
            this.cboInsuranceStart.NumericMinimum = -2147483647;
            this.cboInsuranceStart.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboInsuranceStart.Orientation = global::Focus.FAP.Library.Orientation.Horizontal;
            this.cboInsuranceStart.ReadOnly = false;
            this.cboInsuranceStart.RestrictedChars = "";
            this.cboInsuranceStart.SelectedIndex = -1;
            this.cboInsuranceStart.Size = new System.Drawing.Size(363, 21);
            this.cboInsuranceStart.TabIndex = 2;
            this.cboInsuranceStart.TooltipText = "";
            this.cboInsuranceStart.TreeItems = null;
            this.cboInsuranceStart.Value = "0";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.mrMembs);
            this.groupPanel1.Location = new System.Drawing.Point(4, 150);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.groupPanel1.Size = new System.Drawing.Size(375, 320);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            this.groupPanel1.Text = "Joint Membership Names:";
            this.groupPanel1.TitleImage = global::NortaLor.Properties.Resources.group_16;
            // 
            // mrMembs
            // 
            this.mrMembs.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrMembs.BackColor = System.Drawing.Color.Transparent;
            this.mrMembs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mrMembs.BorderVisible = true;
            this.mrMembs.CancelButtonVisible = false;
            this.mrMembs.CanHandleQuery = true;
            columnHeader8.AutoSearchFields = null;
            columnHeader8.Compulsory = false;
            columnHeader8.DataFieldName = "MemberName";
            columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            columnHeader8.DateDefault = "01/01/1900 00:00:00";
            columnHeader8.DecimalPlaces = 2;
            columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader8.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader8.Editor = global::Focus.FAP.Library.EventClasses.EditControl.EntryBox;
            columnHeader8.Enabled = true;
            columnHeader8.File_Filter = "*";
            columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE_SELECTION;
            columnHeader8.FinderType = global::Focus.FAP.Library.EventClasses.FinderPadType.None;
            columnHeader8.HasDecimalPlaces = false;
            columnHeader8.Lookup_CanCreate = false;
            columnHeader8.Lookup_CodeFieldName = "";
            columnHeader8.Lookup_DescriptionFieldName = "";
            columnHeader8.Lookup_Filter = "";
            columnHeader8.Lookup_OtherFieldNames = null;
            columnHeader8.Lookup_TableName = "";
            columnHeader8.MaximumLength = 255;
            columnHeader8.NumericDefault = 0D;
            columnHeader8.NumericMaximum = 999999999;
            columnHeader8.NumericMinimum = 0;
            columnHeader8.SelectedIndex = -1;
            columnHeader8.TabStop = true;
            columnHeader8.Text = "Full Name";
            columnHeader8.TextAlignment = global::Focus.FAP.Library.EventClasses.Alignment.Left;
            columnHeader8.TextColor = System.Drawing.Color.Maroon;
            columnHeader8.TextDefault = "";
            columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader8.UseInDeleteHandler = true;
            columnHeader8.Visible = true;
            columnHeader8.Width = 150;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.DataFieldName = "MemberEmail";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
            columnHeader7.DateDefault = "01/01/1900 00:00:00";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader7.Editor = global::Focus.FAP.Library.EventClasses.EditControl.EntryBox;
            columnHeader7.Enabled = true;
            columnHeader7.File_Filter = "*";
            columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE_SELECTION;
            columnHeader7.FinderType = global::Focus.FAP.Library.EventClasses.FinderPadType.None;
            columnHeader7.HasDecimalPlaces = false;
            columnHeader7.Lookup_CanCreate = false;
            columnHeader7.Lookup_CodeFieldName = "";
            columnHeader7.Lookup_DescriptionFieldName = "";
            columnHeader7.Lookup_Filter = "";
            columnHeader7.Lookup_OtherFieldNames = null;
            columnHeader7.Lookup_TableName = "";
            columnHeader7.MaximumLength = 255;
            columnHeader7.NumericDefault = 0D;
            columnHeader7.NumericMaximum = 999999999;
            columnHeader7.NumericMinimum = 0;
            columnHeader7.SelectedIndex = -1;
            columnHeader7.TabStop = true;
            columnHeader7.Text = "Email Address";
            columnHeader7.TextAlignment = global::Focus.FAP.Library.EventClasses.Alignment.Left;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = true;
            columnHeader7.Width = 150;
            this.mrMembs.ColumnHeaders = new Focus.FAP.Library.EventClasses.ColumnHeader[] {
        columnHeader8,
        columnHeader7};
            this.mrMembs.ColumnsVisible = true;
            this.mrMembs.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrMembs.DataSource = null;
            this.mrMembs.DataTable = "SubscriptionMembers";
            this.mrMembs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrMembs.DragDropEnabled = false;
            this.mrMembs.DragDropFreely = false;
            this.mrMembs.EnableRowDelete = true;
            this.mrMembs.EnableRowInsert = true;
            this.mrMembs.FooterHeight = 0;
            this.mrMembs.FooterVisible = false;
            this.mrMembs.HeaderHeight = 22;
            this.mrMembs.HiddenHeaders = new Focus.FAP.Library.EventClasses.ColumnHeader[0];
            this.mrMembs.HorizontalScrollVisible = true;
            this.mrMembs.Location = new System.Drawing.Point(0, 5);
            this.mrMembs.MinimumHeight = 0;
            this.mrMembs.Name = "mrMembs";
            this.mrMembs.ParentGrandGrandKey = null;
            this.mrMembs.ParentGrandKey = null;
            this.mrMembs.ParentKey = null;
            this.mrMembs.PrimaryKey = "";
            this.mrMembs.RowCount = 0;
            this.mrMembs.RowHeight = 20;
            this.mrMembs.SecondaryKey = "";
            this.mrMembs.Size = new System.Drawing.Size(369, 293);
            this.mrMembs.TabIndex = 0;
            this.mrMembs.Title = "Title Bar";
            this.mrMembs.TitleBarVisible = false;
            this.mrMembs.UseLineEditor = false;
            this.mrMembs.VerticalScrollVisible = true;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx1.Controls.Add(this.groupPanel2);
            this.panelEx1.Controls.Add(this.groupPanel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(696, 472);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // Subscription_Register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "Subscription_Register";
            this.Size = new System.Drawing.Size(696, 472);
            this.Load += new System.EventHandler(this.Subscription_Register_Load);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Focus.FAP.Library.EntryPack cboInsuranceRenewal;
        private Focus.FAP.Library.EntryPack cboInsuranceStart;
        private Focus.FAP.Library.TreeRecorder mrMembs;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Focus.FAP.Library.EntryPack txtOrderQty;
        private MiscCode_ComboBox cboJNType;
    }
}
