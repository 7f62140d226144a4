namespace NortaLor
{
    partial class Stock_Supplier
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NortaLor.Stock_Supplier));
            this.grdOrders = new Library.GridReport();
            this.txtCost_Local = new Library.EntryPack();
            this.txtFXrate = new Library.EntryPack();
            this.txtFXcode = new Library.EntryPack();
            this.txtCost_FX = new Library.EntryPack();
            this.txtDISC = new Library.EntryPack();
            this.txtVAT = new Library.EntryPack();
            this.txtRRP = new Library.EntryPack();
            this.txtSuppName = new Library.EntryPack();
            this.txtSupplier = new Library.EntryPack();
            this.chkPOD = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // grdOrders
            // 
            this.grdOrders.AllowSelection = true;
            this.grdOrders.AllowSelectionDrag = false;
            this.grdOrders.AllowSorting = true;
            this.grdOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdOrders.BackColor = System.Drawing.Color.Transparent;
            this.grdOrders.CardCaptionFieldName = "";
            this.grdOrders.CardView = false;
            this.grdOrders.DataSource = null;
            this.grdOrders.DocumentTitle = "Purchase Order History";
            this.grdOrders.HiddenColumns = null;
            this.grdOrders.Location = new System.Drawing.Point(271, 3);
            this.grdOrders.MultiSelection = false;
            this.grdOrders.Name = "grdOrders";
            this.grdOrders.SelectedIndex = -1;
            this.grdOrders.Size = new System.Drawing.Size(599, 482);
            this.grdOrders.SummaryColumns = null;
            this.grdOrders.TabIndex = 21;
            this.grdOrders.Tooltip = "";
            this.grdOrders.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdOrders.Visible_ToolBar = false;
            // 
            // txtCost_Local
            // 
            this.txtCost_Local.AutoSizeBox = true;
            this.txtCost_Local.AutoSort = true;
            this.txtCost_Local.BackColor = System.Drawing.Color.Transparent;
            this.txtCost_Local.Canceled = false;
            this.txtCost_Local.CheckList = false;
            this.txtCost_Local.Customizable = false;
            this.txtCost_Local.DataFieldName = "";
            this.txtCost_Local.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
            this.txtCost_Local.DataTableName = "";
            this.txtCost_Local.DecimalPlaces = 2;
            this.txtCost_Local.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCost_Local.EditorLeftMargin = 91;
            this.txtCost_Local.EditorTopMargin = 15;
            this.txtCost_Local.FieldType = InputPrompt.EntryType.General;
            this.txtCost_Local.FileFilter = "All File (*.*)|*.*";
            this.txtCost_Local.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
            this.txtCost_Local.FinderCriteriaFieldNames = null;
            this.txtCost_Local.FinderType = EventClasses.FinderPadType.Field;
            this.txtCost_Local.InitialFolder = "C:\\";
            this.txtCost_Local.ISBN_Type = Library.ISBN_Types.AllowAnyType;
            this.txtCost_Local.Items = new EventClasses.Tupple[] {};
            this.txtCost_Local.Key = null;
            this.txtCost_Local.LabelText = "Local Cost Price:";
            this.txtCost_Local.LabelVisible = true;
            this.txtCost_Local.ListColumnSortable = false;
            this.txtCost_Local.ListColumnTitle = "";
            this.txtCost_Local.ListColumnWidth = 0;
            this.txtCost_Local.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCost_Local.ListItemImage")));
            this.txtCost_Local.ListOnlyView = false;
            this.txtCost_Local.Location = new System.Drawing.Point(3, 252);
            this.txtCost_Local.LookupAutoSearchFields = new string[0];
            this.txtCost_Local.LookupCanCreate = false;
            this.txtCost_Local.LookupField1 = "";
            this.txtCost_Local.LookupField2 = "";
            this.txtCost_Local.LookupFilter = "";
            this.txtCost_Local.LookupOtherFields = null;
            this.txtCost_Local.LookupTable = "";
            this.txtCost_Local.MaximumLength = 50;
            this.txtCost_Local.MultiLineText = false;
            this.txtCost_Local.Name = "txtCost_Local";
            this.txtCost_Local.NumericMask = "";
            this.txtCost_Local.NumericMaximum = ((long)(2147483647));
            this.txtCost_Local.NumericMinimum = ((long)(-2147483647));
            this.txtCost_Local.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCost_Local.Orientation = Library.Orientation.Horizontal;
            this.txtCost_Local.ReadOnly = true;
            this.txtCost_Local.SelectedIndex = -1;
            this.txtCost_Local.Size = new System.Drawing.Size(262, 21);
            this.txtCost_Local.TabIndex = 20;
            this.txtCost_Local.TooltipText = "";
            this.txtCost_Local.Value = "";
            // 
            // txtFXrate
            // 
            this.txtFXrate.AutoSizeBox = true;
            this.txtFXrate.AutoSort = true;
            this.txtFXrate.BackColor = System.Drawing.Color.Transparent;
            this.txtFXrate.Canceled = false;
            this.txtFXrate.CheckList = false;
            this.txtFXrate.Customizable = false;
            this.txtFXrate.DataFieldName = "";
            this.txtFXrate.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
            this.txtFXrate.DataTableName = "";
            this.txtFXrate.DecimalPlaces = 2;
            this.txtFXrate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtFXrate.EditorLeftMargin = 91;
            this.txtFXrate.EditorTopMargin = 15;
            this.txtFXrate.FieldType = InputPrompt.EntryType.General;
            this.txtFXrate.FileFilter = "All File (*.*)|*.*";
            this.txtFXrate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
            this.txtFXrate.FinderCriteriaFieldNames = null;
            this.txtFXrate.FinderType = EventClasses.FinderPadType.Field;
            this.txtFXrate.InitialFolder = "C:\\";
            this.txtFXrate.ISBN_Type = Library.ISBN_Types.AllowAnyType;
            this.txtFXrate.Items = new EventClasses.Tupple[] {};
            this.txtFXrate.Key = null;
            this.txtFXrate.LabelText = "Supply FX Rate:";
            this.txtFXrate.LabelVisible = true;
            this.txtFXrate.ListColumnSortable = false;
            this.txtFXrate.ListColumnTitle = "";
            this.txtFXrate.ListColumnWidth = 0;
            this.txtFXrate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtFXrate.ListItemImage")));
            this.txtFXrate.ListOnlyView = false;
            this.txtFXrate.Location = new System.Drawing.Point(3, 225);
            this.txtFXrate.LookupAutoSearchFields = new string[0];
            this.txtFXrate.LookupCanCreate = false;
            this.txtFXrate.LookupField1 = "";
            this.txtFXrate.LookupField2 = "";
            this.txtFXrate.LookupFilter = "";
            this.txtFXrate.LookupOtherFields = null;
            this.txtFXrate.LookupTable = "";
            this.txtFXrate.MaximumLength = 50;
            this.txtFXrate.MultiLineText = false;
            this.txtFXrate.Name = "txtFXrate";
            this.txtFXrate.NumericMask = "";
            this.txtFXrate.NumericMaximum = ((long)(2147483647));
            this.txtFXrate.NumericMinimum = ((long)(-2147483647));
            this.txtFXrate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtFXrate.Orientation = Library.Orientation.Horizontal;
            this.txtFXrate.ReadOnly = true;
            this.txtFXrate.SelectedIndex = -1;
            this.txtFXrate.Size = new System.Drawing.Size(262, 21);
            this.txtFXrate.TabIndex = 18;
            this.txtFXrate.TooltipText = "";
            this.txtFXrate.Value = "";
            // 
            // txtFXcode
            // 
            this.txtFXcode.AutoSizeBox = true;
            this.txtFXcode.AutoSort = true;
            this.txtFXcode.BackColor = System.Drawing.Color.Transparent;
            this.txtFXcode.Canceled = false;
            this.txtFXcode.CheckList = false;
            this.txtFXcode.Customizable = false;
            this.txtFXcode.DataFieldName = "";
            this.txtFXcode.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
            this.txtFXcode.DataTableName = "";
            this.txtFXcode.DecimalPlaces = 2;
            this.txtFXcode.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtFXcode.EditorLeftMargin = 91;
            this.txtFXcode.EditorTopMargin = 15;
            this.txtFXcode.FieldType = InputPrompt.EntryType.General;
            this.txtFXcode.FileFilter = "All File (*.*)|*.*";
            this.txtFXcode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
            this.txtFXcode.FinderCriteriaFieldNames = null;
            this.txtFXcode.FinderType = EventClasses.FinderPadType.Field;
            this.txtFXcode.InitialFolder = "C:\\";
            this.txtFXcode.ISBN_Type = Library.ISBN_Types.AllowAnyType;
            this.txtFXcode.Items = new EventClasses.Tupple[] {};
            this.txtFXcode.Key = null;
            this.txtFXcode.LabelText = "Supply Currency";
            this.txtFXcode.LabelVisible = true;
            this.txtFXcode.ListColumnSortable = false;
            this.txtFXcode.ListColumnTitle = "";
            this.txtFXcode.ListColumnWidth = 0;
            this.txtFXcode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtFXcode.ListItemImage")));
            this.txtFXcode.ListOnlyView = false;
            this.txtFXcode.Location = new System.Drawing.Point(3, 198);
            this.txtFXcode.LookupAutoSearchFields = new string[0];
            this.txtFXcode.LookupCanCreate = false;
            this.txtFXcode.LookupField1 = "";
            this.txtFXcode.LookupField2 = "";
            this.txtFXcode.LookupFilter = "";
            this.txtFXcode.LookupOtherFields = null;
            this.txtFXcode.LookupTable = "";
            this.txtFXcode.MaximumLength = 50;
            this.txtFXcode.MultiLineText = false;
            this.txtFXcode.Name = "txtFXcode";
            this.txtFXcode.NumericMask = "";
            this.txtFXcode.NumericMaximum = ((long)(2147483647));
            this.txtFXcode.NumericMinimum = ((long)(-2147483647));
            this.txtFXcode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtFXcode.Orientation = Library.Orientation.Horizontal;
            this.txtFXcode.ReadOnly = true;
            this.txtFXcode.SelectedIndex = -1;
            this.txtFXcode.Size = new System.Drawing.Size(262, 21);
            this.txtFXcode.TabIndex = 17;
            this.txtFXcode.TooltipText = "";
            this.txtFXcode.Value = "";
            // 
            // txtCost_FX
            // 
            this.txtCost_FX.AutoSizeBox = true;
            this.txtCost_FX.AutoSort = true;
            this.txtCost_FX.BackColor = System.Drawing.Color.Transparent;
            this.txtCost_FX.Canceled = false;
            this.txtCost_FX.CheckList = false;
            this.txtCost_FX.Customizable = false;
            this.txtCost_FX.DataFieldName = "";
            this.txtCost_FX.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
            this.txtCost_FX.DataTableName = "";
            this.txtCost_FX.DecimalPlaces = 2;
            this.txtCost_FX.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCost_FX.EditorLeftMargin = 91;
            this.txtCost_FX.EditorTopMargin = 15;
            this.txtCost_FX.FieldType = InputPrompt.EntryType.General;
            this.txtCost_FX.FileFilter = "All File (*.*)|*.*";
            this.txtCost_FX.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
            this.txtCost_FX.FinderCriteriaFieldNames = null;
            this.txtCost_FX.FinderType = EventClasses.FinderPadType.Field;
            this.txtCost_FX.InitialFolder = "C:\\";
            this.txtCost_FX.ISBN_Type = Library.ISBN_Types.AllowAnyType;
            this.txtCost_FX.Items = new EventClasses.Tupple[] {};
            this.txtCost_FX.Key = null;
            this.txtCost_FX.LabelText = "FX Cost Price:";
            this.txtCost_FX.LabelVisible = true;
            this.txtCost_FX.ListColumnSortable = false;
            this.txtCost_FX.ListColumnTitle = "";
            this.txtCost_FX.ListColumnWidth = 0;
            this.txtCost_FX.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCost_FX.ListItemImage")));
            this.txtCost_FX.ListOnlyView = false;
            this.txtCost_FX.Location = new System.Drawing.Point(3, 171);
            this.txtCost_FX.LookupAutoSearchFields = new string[0];
            this.txtCost_FX.LookupCanCreate = false;
            this.txtCost_FX.LookupField1 = "";
            this.txtCost_FX.LookupField2 = "";
            this.txtCost_FX.LookupFilter = "";
            this.txtCost_FX.LookupOtherFields = null;
            this.txtCost_FX.LookupTable = "";
            this.txtCost_FX.MaximumLength = 50;
            this.txtCost_FX.MultiLineText = false;
            this.txtCost_FX.Name = "txtCost_FX";
            this.txtCost_FX.NumericMask = "";
            this.txtCost_FX.NumericMaximum = ((long)(2147483647));
            this.txtCost_FX.NumericMinimum = ((long)(-2147483647));
            this.txtCost_FX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCost_FX.Orientation = Library.Orientation.Horizontal;
            this.txtCost_FX.ReadOnly = true;
            this.txtCost_FX.SelectedIndex = -1;
            this.txtCost_FX.Size = new System.Drawing.Size(262, 21);
            this.txtCost_FX.TabIndex = 16;
            this.txtCost_FX.TooltipText = "";
            this.txtCost_FX.Value = "";
            // 
            // txtDISC
            // 
            this.txtDISC.AutoSizeBox = true;
            this.txtDISC.AutoSort = true;
            this.txtDISC.BackColor = System.Drawing.Color.Transparent;
            this.txtDISC.Canceled = false;
            this.txtDISC.CheckList = false;
            this.txtDISC.Customizable = false;
            this.txtDISC.DataFieldName = "";
            this.txtDISC.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
            this.txtDISC.DataTableName = "";
            this.txtDISC.DecimalPlaces = 2;
            this.txtDISC.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtDISC.EditorLeftMargin = 91;
            this.txtDISC.EditorTopMargin = 15;
            this.txtDISC.FieldType = InputPrompt.EntryType.General;
            this.txtDISC.FileFilter = "All File (*.*)|*.*";
            this.txtDISC.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
            this.txtDISC.FinderCriteriaFieldNames = null;
            this.txtDISC.FinderType = EventClasses.FinderPadType.Field;
            this.txtDISC.InitialFolder = "C:\\";
            this.txtDISC.ISBN_Type = Library.ISBN_Types.AllowAnyType;
            this.txtDISC.Items = new EventClasses.Tupple[] {};
            this.txtDISC.Key = null;
            this.txtDISC.LabelText = "Discount (%):";
            this.txtDISC.LabelVisible = true;
            this.txtDISC.ListColumnSortable = false;
            this.txtDISC.ListColumnTitle = "";
            this.txtDISC.ListColumnWidth = 0;
            this.txtDISC.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDISC.ListItemImage")));
            this.txtDISC.ListOnlyView = false;
            this.txtDISC.Location = new System.Drawing.Point(3, 144);
            this.txtDISC.LookupAutoSearchFields = new string[0];
            this.txtDISC.LookupCanCreate = false;
            this.txtDISC.LookupField1 = "";
            this.txtDISC.LookupField2 = "";
            this.txtDISC.LookupFilter = "";
            this.txtDISC.LookupOtherFields = null;
            this.txtDISC.LookupTable = "";
            this.txtDISC.MaximumLength = 50;
            this.txtDISC.MultiLineText = false;
            this.txtDISC.Name = "txtDISC";
            this.txtDISC.NumericMask = "";
            this.txtDISC.NumericMaximum = ((long)(2147483647));
            this.txtDISC.NumericMinimum = ((long)(-2147483647));
            this.txtDISC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDISC.Orientation = Library.Orientation.Horizontal;
            this.txtDISC.ReadOnly = true;
            this.txtDISC.SelectedIndex = -1;
            this.txtDISC.Size = new System.Drawing.Size(262, 21);
            this.txtDISC.TabIndex = 15;
            this.txtDISC.TooltipText = "";
            this.txtDISC.Value = "";
            // 
            // txtVAT
            // 
            this.txtVAT.AutoSizeBox = true;
            this.txtVAT.AutoSort = true;
            this.txtVAT.BackColor = System.Drawing.Color.Transparent;
            this.txtVAT.Canceled = false;
            this.txtVAT.CheckList = false;
            this.txtVAT.Customizable = false;
            this.txtVAT.DataFieldName = "";
            this.txtVAT.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
            this.txtVAT.DataTableName = "";
            this.txtVAT.DecimalPlaces = 2;
            this.txtVAT.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtVAT.EditorLeftMargin = 91;
            this.txtVAT.EditorTopMargin = 15;
            this.txtVAT.FieldType = InputPrompt.EntryType.General;
            this.txtVAT.FileFilter = "All File (*.*)|*.*";
            this.txtVAT.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
            this.txtVAT.FinderCriteriaFieldNames = null;
            this.txtVAT.FinderType = EventClasses.FinderPadType.Field;
            this.txtVAT.InitialFolder = "C:\\";
            this.txtVAT.ISBN_Type = Library.ISBN_Types.AllowAnyType;
            this.txtVAT.Items = new EventClasses.Tupple[] {};
            this.txtVAT.Key = null;
            this.txtVAT.LabelText = "VAT Element:";
            this.txtVAT.LabelVisible = true;
            this.txtVAT.ListColumnSortable = false;
            this.txtVAT.ListColumnTitle = "";
            this.txtVAT.ListColumnWidth = 0;
            this.txtVAT.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtVAT.ListItemImage")));
            this.txtVAT.ListOnlyView = false;
            this.txtVAT.Location = new System.Drawing.Point(3, 117);
            this.txtVAT.LookupAutoSearchFields = new string[0];
            this.txtVAT.LookupCanCreate = false;
            this.txtVAT.LookupField1 = "";
            this.txtVAT.LookupField2 = "";
            this.txtVAT.LookupFilter = "";
            this.txtVAT.LookupOtherFields = null;
            this.txtVAT.LookupTable = "";
            this.txtVAT.MaximumLength = 50;
            this.txtVAT.MultiLineText = false;
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.NumericMask = "";
            this.txtVAT.NumericMaximum = ((long)(2147483647));
            this.txtVAT.NumericMinimum = ((long)(-2147483647));
            this.txtVAT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtVAT.Orientation = Library.Orientation.Horizontal;
            this.txtVAT.ReadOnly = true;
            this.txtVAT.SelectedIndex = -1;
            this.txtVAT.Size = new System.Drawing.Size(262, 21);
            this.txtVAT.TabIndex = 14;
            this.txtVAT.TooltipText = "";
            this.txtVAT.Value = "";
            // 
            // txtRRP
            // 
            this.txtRRP.AutoSizeBox = true;
            this.txtRRP.AutoSort = true;
            this.txtRRP.BackColor = System.Drawing.Color.Transparent;
            this.txtRRP.Canceled = false;
            this.txtRRP.CheckList = false;
            this.txtRRP.Customizable = false;
            this.txtRRP.DataFieldName = "";
            this.txtRRP.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
            this.txtRRP.DataTableName = "";
            this.txtRRP.DecimalPlaces = 2;
            this.txtRRP.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtRRP.EditorLeftMargin = 91;
            this.txtRRP.EditorTopMargin = 15;
            this.txtRRP.FieldType = InputPrompt.EntryType.NumericUpDown;
            this.txtRRP.FileFilter = "All File (*.*)|*.*";
            this.txtRRP.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
            this.txtRRP.FinderCriteriaFieldNames = null;
            this.txtRRP.FinderType = EventClasses.FinderPadType.Field;
            this.txtRRP.InitialFolder = "C:\\";
            this.txtRRP.ISBN_Type = Library.ISBN_Types.AllowAnyType;
            this.txtRRP.Items = new EventClasses.Tupple[] {};
            this.txtRRP.Key = null;
            this.txtRRP.LabelText = "FX Unit RRP:";
            this.txtRRP.LabelVisible = true;
            this.txtRRP.ListColumnSortable = false;
            this.txtRRP.ListColumnTitle = "";
            this.txtRRP.ListColumnWidth = 0;
            this.txtRRP.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtRRP.ListItemImage")));
            this.txtRRP.ListOnlyView = false;
            this.txtRRP.Location = new System.Drawing.Point(3, 90);
            this.txtRRP.LookupAutoSearchFields = new string[0];
            this.txtRRP.LookupCanCreate = false;
            this.txtRRP.LookupField1 = "";
            this.txtRRP.LookupField2 = "";
            this.txtRRP.LookupFilter = "";
            this.txtRRP.LookupOtherFields = null;
            this.txtRRP.LookupTable = "";
            this.txtRRP.MaximumLength = 50;
            this.txtRRP.MultiLineText = false;
            this.txtRRP.Name = "txtRRP";
            this.txtRRP.NumericMask = "";
            this.txtRRP.NumericMaximum = ((long)(2147483647));
            this.txtRRP.NumericMinimum = ((long)(-2147483647));
            this.txtRRP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtRRP.Orientation = Library.Orientation.Horizontal;
            this.txtRRP.ReadOnly = false;
            this.txtRRP.SelectedIndex = -1;
            this.txtRRP.Size = new System.Drawing.Size(262, 21);
            this.txtRRP.TabIndex = 13;
            this.txtRRP.TooltipText = "";
            this.txtRRP.Value = "0";
            // 
            // txtSuppName
            // 
            this.txtSuppName.AutoSizeBox = true;
            this.txtSuppName.AutoSort = true;
            this.txtSuppName.BackColor = System.Drawing.Color.Transparent;
            this.txtSuppName.Canceled = false;
            this.txtSuppName.CheckList = false;
            this.txtSuppName.Customizable = false;
            this.txtSuppName.DataFieldName = "";
            this.txtSuppName.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
            this.txtSuppName.DataTableName = "";
            this.txtSuppName.DecimalPlaces = 2;
            this.txtSuppName.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtSuppName.EditorLeftMargin = 91;
            this.txtSuppName.EditorTopMargin = 15;
            this.txtSuppName.FieldType = InputPrompt.EntryType.General;
            this.txtSuppName.FileFilter = "All File (*.*)|*.*";
            this.txtSuppName.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
            this.txtSuppName.FinderCriteriaFieldNames = null;
            this.txtSuppName.FinderType = EventClasses.FinderPadType.Field;
            this.txtSuppName.InitialFolder = "C:\\";
            this.txtSuppName.ISBN_Type = Library.ISBN_Types.AllowAnyType;
            this.txtSuppName.Items = new EventClasses.Tupple[] {};
            this.txtSuppName.Key = null;
            this.txtSuppName.LabelText = "Supplier Name:";
            this.txtSuppName.LabelVisible = true;
            this.txtSuppName.ListColumnSortable = false;
            this.txtSuppName.ListColumnTitle = "";
            this.txtSuppName.ListColumnWidth = 0;
            this.txtSuppName.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSuppName.ListItemImage")));
            this.txtSuppName.ListOnlyView = false;
            this.txtSuppName.Location = new System.Drawing.Point(3, 63);
            this.txtSuppName.LookupAutoSearchFields = new string[0];
            this.txtSuppName.LookupCanCreate = false;
            this.txtSuppName.LookupField1 = "";
            this.txtSuppName.LookupField2 = "";
            this.txtSuppName.LookupFilter = "";
            this.txtSuppName.LookupOtherFields = null;
            this.txtSuppName.LookupTable = "";
            this.txtSuppName.MaximumLength = 50;
            this.txtSuppName.MultiLineText = false;
            this.txtSuppName.Name = "txtSuppName";
            this.txtSuppName.NumericMask = "";
            this.txtSuppName.NumericMaximum = ((long)(2147483647));
            this.txtSuppName.NumericMinimum = ((long)(-2147483647));
            this.txtSuppName.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSuppName.Orientation = Library.Orientation.Horizontal;
            this.txtSuppName.ReadOnly = true;
            this.txtSuppName.SelectedIndex = -1;
            this.txtSuppName.Size = new System.Drawing.Size(262, 21);
            this.txtSuppName.TabIndex = 12;
            this.txtSuppName.TooltipText = "";
            this.txtSuppName.Value = "";
            this.txtSuppName.Load += new System.EventHandler(this.txtSuppName_Load);
            // 
            // txtSupplier
            // 
            this.txtSupplier.AutoSizeBox = true;
            this.txtSupplier.AutoSort = true;
            this.txtSupplier.BackColor = System.Drawing.Color.Transparent;
            this.txtSupplier.Canceled = false;
            this.txtSupplier.CheckList = false;
            this.txtSupplier.Customizable = false;
            this.txtSupplier.DataFieldName = "";
            this.txtSupplier.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
            this.txtSupplier.DataTableName = "";
            this.txtSupplier.DecimalPlaces = 2;
            this.txtSupplier.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtSupplier.EditorLeftMargin = 91;
            this.txtSupplier.EditorTopMargin = 15;
            this.txtSupplier.FieldType = InputPrompt.EntryType.LookUp;
            this.txtSupplier.FileFilter = "All File (*.*)|*.*";
            this.txtSupplier.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
            this.txtSupplier.FinderCriteriaFieldNames = null;
            this.txtSupplier.FinderType = EventClasses.FinderPadType.Field;
            this.txtSupplier.InitialFolder = "C:\\";
            this.txtSupplier.ISBN_Type = Library.ISBN_Types.AllowAnyType;
            this.txtSupplier.Items = new EventClasses.Tupple[] {};
            this.txtSupplier.Key = null;
            this.txtSupplier.LabelText = "Default Supplier:";
            this.txtSupplier.LabelVisible = true;
            this.txtSupplier.ListColumnSortable = false;
            this.txtSupplier.ListColumnTitle = "";
            this.txtSupplier.ListColumnWidth = 0;
            this.txtSupplier.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSupplier.ListItemImage")));
            this.txtSupplier.ListOnlyView = false;
            this.txtSupplier.Location = new System.Drawing.Point(3, 36);
            this.txtSupplier.LookupAutoSearchFields = new string[0];
            this.txtSupplier.LookupCanCreate = false;
            this.txtSupplier.LookupField1 = "Code";
            this.txtSupplier.LookupField2 = "Company";
            this.txtSupplier.LookupFilter = "(AcctType = \'PL\' or AcctType = \'CT\')";
            this.txtSupplier.LookupOtherFields = new string[] {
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
            this.txtSupplier.LookupTable = "Dealers";
            this.txtSupplier.MaximumLength = 50;
            this.txtSupplier.MultiLineText = false;
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.NumericMask = "";
            this.txtSupplier.NumericMaximum = ((long)(2147483647));
            this.txtSupplier.NumericMinimum = ((long)(-2147483647));
            this.txtSupplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSupplier.Orientation = Library.Orientation.Horizontal;
            this.txtSupplier.ReadOnly = false;
            this.txtSupplier.SelectedIndex = -1;
            this.txtSupplier.Size = new System.Drawing.Size(262, 21);
            this.txtSupplier.TabIndex = 11;
            this.txtSupplier.TooltipText = "";
            this.txtSupplier.Value = "";
            // 
            // chkPOD
            // 
            this.chkPOD.AutoSizeBox = true;
            this.chkPOD.AutoSort = true;
            this.chkPOD.BackColor = System.Drawing.Color.Transparent;
            this.chkPOD.Canceled = false;
            this.chkPOD.CheckList = false;
            this.chkPOD.Customizable = false;
            this.chkPOD.DataFieldName = "";
            this.chkPOD.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
            this.chkPOD.DataTableName = "";
            this.chkPOD.DecimalPlaces = 2;
            this.chkPOD.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkPOD.EditorLeftMargin = 91;
            this.chkPOD.EditorTopMargin = 15;
            this.chkPOD.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkPOD.FileFilter = "All File (*.*)|*.*";
            this.chkPOD.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
            this.chkPOD.FinderCriteriaFieldNames = null;
            this.chkPOD.FinderType = EventClasses.FinderPadType.Field;
            this.chkPOD.InitialFolder = "C:\\";
            this.chkPOD.ISBN_Type = Library.ISBN_Types.AllowAnyType;
            this.chkPOD.Items = new EventClasses.Tupple[] {};
            this.chkPOD.Key = null;
            this.chkPOD.LabelText = "Activate Stock for Back-to-Back Ordering";
            this.chkPOD.LabelVisible = false;
            this.chkPOD.ListColumnSortable = false;
            this.chkPOD.ListColumnTitle = "";
            this.chkPOD.ListColumnWidth = 0;
            this.chkPOD.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkPOD.ListItemImage")));
            this.chkPOD.ListOnlyView = false;
            this.chkPOD.Location = new System.Drawing.Point(3, 3);
            this.chkPOD.LookupAutoSearchFields = new string[0];
            this.chkPOD.LookupCanCreate = false;
            this.chkPOD.LookupField1 = "";
            this.chkPOD.LookupField2 = "";
            this.chkPOD.LookupFilter = "";
            this.chkPOD.LookupOtherFields = null;
            this.chkPOD.LookupTable = "";
            this.chkPOD.MaximumLength = 10;
            this.chkPOD.MultiLineText = false;
            this.chkPOD.Name = "chkPOD";
            this.chkPOD.NumericMask = "";
            this.chkPOD.NumericMaximum = ((long)(2147483647));
            this.chkPOD.NumericMinimum = ((long)(-2147483647));
            this.chkPOD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkPOD.Orientation = Library.Orientation.Horizontal;
            this.chkPOD.ReadOnly = false;
            this.chkPOD.SelectedIndex = -1;
            this.chkPOD.Size = new System.Drawing.Size(238, 18);
            this.chkPOD.TabIndex = 22;
            this.chkPOD.TooltipText = "A supplier code must be assigned when activated.";
            this.chkPOD.Value = "False";
            // 
            // Stock_Supplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkPOD);
            this.Controls.Add(this.grdOrders);
            this.Controls.Add(this.txtCost_Local);
            this.Controls.Add(this.txtFXrate);
            this.Controls.Add(this.txtFXcode);
            this.Controls.Add(this.txtCost_FX);
            this.Controls.Add(this.txtDISC);
            this.Controls.Add(this.txtVAT);
            this.Controls.Add(this.txtRRP);
            this.Controls.Add(this.txtSuppName);
            this.Controls.Add(this.txtSupplier);
            this.Name = "Stock_Supplier";
            this.Size = new System.Drawing.Size(873, 488);
            this.ResumeLayout(false);

        }

        #endregion

        private Library.EntryPack txtCost_Local;
        private Library.EntryPack txtFXrate;
        private Library.EntryPack txtFXcode;
        private Library.EntryPack txtCost_FX;
        private Library.EntryPack txtDISC;
        private Library.EntryPack txtVAT;
        private Library.EntryPack txtRRP;
        private Library.EntryPack txtSuppName;
        private Library.EntryPack txtSupplier;
        private Library.GridReport grdOrders;
        private Library.EntryPack chkPOD;
    }
}
