namespace NortaLor.Views
{
    partial class SOP_Order_WeightPostage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_Order_WeightPostage));
            this.Weight_Postage_Panel = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lvBands = new DevComponents.DotNetBar.ItemPanel();
            this.btnDetect = new DevComponents.DotNetBar.ButtonX();
            this.txtPostalWT = new Library.EntryPack();
            this.cboCarriers = new Library.EntryPack();
            this.txtWTpostage = new Library.EntryPack();
            this.cboAreas = new Library.EntryPack();
            this.Weight_Postage_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Weight_Postage_Panel
            // 
            this.Weight_Postage_Panel.CanvasColor = System.Drawing.SystemColors.Control;
            this.Weight_Postage_Panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Weight_Postage_Panel.Controls.Add(this.labelX1);
            this.Weight_Postage_Panel.Controls.Add(this.lvBands);
            this.Weight_Postage_Panel.Controls.Add(this.btnDetect);
            this.Weight_Postage_Panel.Controls.Add(this.txtPostalWT);
            this.Weight_Postage_Panel.Controls.Add(this.cboCarriers);
            this.Weight_Postage_Panel.Controls.Add(this.txtWTpostage);
            this.Weight_Postage_Panel.Controls.Add(this.cboAreas);
            this.Weight_Postage_Panel.DisabledBackColor = System.Drawing.Color.Empty;
            this.Weight_Postage_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Weight_Postage_Panel.Location = new System.Drawing.Point(0, 0);
            this.Weight_Postage_Panel.Name = "Weight_Postage_Panel";
            this.Weight_Postage_Panel.Size = new System.Drawing.Size(862, 560);
            this.Weight_Postage_Panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Weight_Postage_Panel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Weight_Postage_Panel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Weight_Postage_Panel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Weight_Postage_Panel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Weight_Postage_Panel.Style.GradientAngle = 90;
            this.Weight_Postage_Panel.TabIndex = 65;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(298, 29);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(92, 33);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "Weight bands:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.WordWrap = true;
            // 
            // lvBands
            // 
            this.lvBands.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.lvBands.BackgroundStyle.BackColorGradientAngle = 90;
            this.lvBands.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lvBands.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lvBands.BackgroundStyle.BorderBottomWidth = 1;
            this.lvBands.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lvBands.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lvBands.BackgroundStyle.BorderLeftWidth = 1;
            this.lvBands.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lvBands.BackgroundStyle.BorderRightWidth = 1;
            this.lvBands.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lvBands.BackgroundStyle.BorderTopWidth = 1;
            this.lvBands.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvBands.ContainerControlProcessDialogKey = true;
            this.lvBands.DragDropSupport = true;
            this.lvBands.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.lvBands.Location = new System.Drawing.Point(396, 29);
            this.lvBands.Name = "lvBands";
            this.lvBands.Size = new System.Drawing.Size(151, 138);
            this.lvBands.TabIndex = 4;
            // 
            // btnDetect
            // 
            this.btnDetect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDetect.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDetect.Image = global::NortaLor.Properties.Resources.carrier1;
            this.btnDetect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDetect.Location = new System.Drawing.Point(298, 83);
            this.btnDetect.Name = "btnDetect";
            this.btnDetect.Size = new System.Drawing.Size(92, 84);
            this.btnDetect.TabIndex = 1;
            this.btnDetect.Text = "Detect the Courier with the Lowest Charge";
            // 
            // txtPostalWT
            // 
            this.txtPostalWT.AutoSizeBox = true;
            this.txtPostalWT.AutoSort = true;
            this.txtPostalWT.BackColor = System.Drawing.Color.Transparent;
            this.txtPostalWT.Canceled = false;
            this.txtPostalWT.CheckList = false;
            this.txtPostalWT.ContentOrientation = Library.Orientation.Horizontal;
            this.txtPostalWT.Customizable = false;
            this.txtPostalWT.DataFieldName = "";
            this.txtPostalWT.DataFieldType = FocusFAPInterfaces.FieldType.Double;
            this.txtPostalWT.DataTableName = "";
            this.txtPostalWT.DecimalPlaces = 2;
            this.txtPostalWT.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtPostalWT.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPostalWT.DropdownItems")));
            this.txtPostalWT.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtPostalWT.DropDownWidth = 0;
            this.txtPostalWT.EditorLeftMargin = 100;
            this.txtPostalWT.EditorTopMargin = 18;
            this.txtPostalWT.FieldType = InputPrompt.EntryType.Numeric;
            this.txtPostalWT.FileFilter = "All File (*.*)|*.*";
            this.txtPostalWT.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.txtPostalWT.FinderCriteriaFieldNames = null;
            this.txtPostalWT.FinderType = EventClasses.FinderPadType.None;
            this.txtPostalWT.InitialFolder = "C:\\";
            this.txtPostalWT.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtPostalWT.Items = new EventClasses.Tupple[0];
            this.txtPostalWT.Key = null;
            this.txtPostalWT.LabelText = "Total order weight:";
            this.txtPostalWT.LabelVisible = true;
            this.txtPostalWT.ListColumnSortable = false;
            this.txtPostalWT.ListColumnTitle = "";
            this.txtPostalWT.ListColumnWidth = 0;
            this.txtPostalWT.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPostalWT.ListItemImage")));
            this.txtPostalWT.ListMultiSelection = true;
            this.txtPostalWT.ListOnlyView = false;
            this.txtPostalWT.Location = new System.Drawing.Point(15, 29);
            this.txtPostalWT.LookupAsPopupList = false;
            this.txtPostalWT.LookupAutoSearchFields = new string[0];
            this.txtPostalWT.LookupCanCreate = false;
            this.txtPostalWT.LookupField1 = "";
            this.txtPostalWT.LookupField2 = "";
            this.txtPostalWT.LookupFilter = "";
            this.txtPostalWT.LookupOtherFields = null;
            this.txtPostalWT.LookupTable = "";
            this.txtPostalWT.MaximumLength = 50;
            this.txtPostalWT.MultiLineText = false;
            this.txtPostalWT.Name = "txtPostalWT";
            this.txtPostalWT.NumericMask = "";
            this.txtPostalWT.NumericMaximum = ((long)(2147483647));
            this.txtPostalWT.NumericMinimum = ((long)(-2147483647));
            this.txtPostalWT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPostalWT.Orientation = Library.Orientation.Horizontal;
            this.txtPostalWT.ReadOnly = true;
            this.txtPostalWT.RestrictedChars = "";
            this.txtPostalWT.SelectedIndex = -1;
            this.txtPostalWT.Size = new System.Drawing.Size(277, 21);
            this.txtPostalWT.TabIndex = 3;
            this.txtPostalWT.TooltipText = "";
            this.txtPostalWT.TreeItems = null;
            this.txtPostalWT.Value = "0";
            this.txtPostalWT.Visible_FileBox_AddButton = false;
            // 
            // cboCarriers
            // 
            this.cboCarriers.AutoSizeBox = true;
            this.cboCarriers.AutoSort = true;
            this.cboCarriers.BackColor = System.Drawing.Color.Transparent;
            this.cboCarriers.Canceled = false;
            this.cboCarriers.CheckList = false;
            this.cboCarriers.ContentOrientation = Library.Orientation.Horizontal;
            this.cboCarriers.Customizable = false;
            this.cboCarriers.DataFieldName = "";
            this.cboCarriers.DataFieldType = FocusFAPInterfaces.FieldType.Double;
            this.cboCarriers.DataTableName = "";
            this.cboCarriers.DecimalPlaces = 2;
            this.cboCarriers.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboCarriers.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboCarriers.DropdownItems")));
            this.cboCarriers.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCarriers.DropDownWidth = 0;
            this.cboCarriers.EditorLeftMargin = 100;
            this.cboCarriers.EditorTopMargin = 15;
            this.cboCarriers.FieldType = InputPrompt.EntryType.Text;
            this.cboCarriers.FileFilter = "All File (*.*)|*.*";
            this.cboCarriers.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboCarriers.FinderCriteriaFieldNames = null;
            this.cboCarriers.FinderType = EventClasses.FinderPadType.None;
            this.cboCarriers.InitialFolder = "C:\\";
            this.cboCarriers.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboCarriers.Items = new EventClasses.Tupple[0];
            this.cboCarriers.Key = null;
            this.cboCarriers.LabelText = "Couriers in area:";
            this.cboCarriers.LabelVisible = true;
            this.cboCarriers.ListColumnSortable = false;
            this.cboCarriers.ListColumnTitle = "";
            this.cboCarriers.ListColumnWidth = 0;
            this.cboCarriers.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCarriers.ListItemImage")));
            this.cboCarriers.ListMultiSelection = true;
            this.cboCarriers.ListOnlyView = false;
            this.cboCarriers.Location = new System.Drawing.Point(15, 83);
            this.cboCarriers.LookupAsPopupList = false;
            this.cboCarriers.LookupAutoSearchFields = new string[0];
            this.cboCarriers.LookupCanCreate = false;
            this.cboCarriers.LookupField1 = "";
            this.cboCarriers.LookupField2 = "";
            this.cboCarriers.LookupFilter = "";
            this.cboCarriers.LookupOtherFields = null;
            this.cboCarriers.LookupTable = "";
            this.cboCarriers.MaximumLength = 50;
            this.cboCarriers.MultiLineText = false;
            this.cboCarriers.Name = "cboCarriers";
            this.cboCarriers.NumericMask = "";
            this.cboCarriers.NumericMaximum = ((long)(2147483647));
            this.cboCarriers.NumericMinimum = ((long)(-2147483647));
            this.cboCarriers.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCarriers.Orientation = Library.Orientation.Horizontal;
            this.cboCarriers.ReadOnly = false;
            this.cboCarriers.RestrictedChars = "";
            this.cboCarriers.SelectedIndex = -1;
            this.cboCarriers.Size = new System.Drawing.Size(277, 21);
            this.cboCarriers.TabIndex = 0;
            this.cboCarriers.TooltipText = "";
            this.cboCarriers.TreeItems = null;
            this.cboCarriers.Value = "";
            this.cboCarriers.Visible_FileBox_AddButton = false;
            // 
            // txtWTpostage
            // 
            this.txtWTpostage.AutoSizeBox = true;
            this.txtWTpostage.AutoSort = true;
            this.txtWTpostage.BackColor = System.Drawing.Color.Transparent;
            this.txtWTpostage.Canceled = false;
            this.txtWTpostage.CheckList = false;
            this.txtWTpostage.ContentOrientation = Library.Orientation.Horizontal;
            this.txtWTpostage.Customizable = false;
            this.txtWTpostage.DataFieldName = "";
            this.txtWTpostage.DataFieldType = FocusFAPInterfaces.FieldType.Double;
            this.txtWTpostage.DataTableName = "";
            this.txtWTpostage.DecimalPlaces = 2;
            this.txtWTpostage.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtWTpostage.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtWTpostage.DropdownItems")));
            this.txtWTpostage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtWTpostage.DropDownWidth = 0;
            this.txtWTpostage.EditorLeftMargin = 100;
            this.txtWTpostage.EditorTopMargin = 18;
            this.txtWTpostage.FieldType = InputPrompt.EntryType.Numeric;
            this.txtWTpostage.FileFilter = "All File (*.*)|*.*";
            this.txtWTpostage.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.txtWTpostage.FinderCriteriaFieldNames = null;
            this.txtWTpostage.FinderType = EventClasses.FinderPadType.None;
            this.txtWTpostage.InitialFolder = "C:\\";
            this.txtWTpostage.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtWTpostage.Items = new EventClasses.Tupple[0];
            this.txtWTpostage.Key = null;
            this.txtWTpostage.LabelText = "Courier Charge:";
            this.txtWTpostage.LabelVisible = true;
            this.txtWTpostage.ListColumnSortable = false;
            this.txtWTpostage.ListColumnTitle = "";
            this.txtWTpostage.ListColumnWidth = 0;
            this.txtWTpostage.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWTpostage.ListItemImage")));
            this.txtWTpostage.ListMultiSelection = true;
            this.txtWTpostage.ListOnlyView = false;
            this.txtWTpostage.Location = new System.Drawing.Point(15, 146);
            this.txtWTpostage.LookupAsPopupList = false;
            this.txtWTpostage.LookupAutoSearchFields = new string[0];
            this.txtWTpostage.LookupCanCreate = false;
            this.txtWTpostage.LookupField1 = "";
            this.txtWTpostage.LookupField2 = "";
            this.txtWTpostage.LookupFilter = "";
            this.txtWTpostage.LookupOtherFields = null;
            this.txtWTpostage.LookupTable = "";
            this.txtWTpostage.MaximumLength = 50;
            this.txtWTpostage.MultiLineText = false;
            this.txtWTpostage.Name = "txtWTpostage";
            this.txtWTpostage.NumericMask = "";
            this.txtWTpostage.NumericMaximum = ((long)(2147483647));
            this.txtWTpostage.NumericMinimum = ((long)(-2147483647));
            this.txtWTpostage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtWTpostage.Orientation = Library.Orientation.Horizontal;
            this.txtWTpostage.ReadOnly = false;
            this.txtWTpostage.RestrictedChars = "";
            this.txtWTpostage.SelectedIndex = -1;
            this.txtWTpostage.Size = new System.Drawing.Size(277, 21);
            this.txtWTpostage.TabIndex = 2;
            this.txtWTpostage.TooltipText = "";
            this.txtWTpostage.TreeItems = null;
            this.txtWTpostage.Value = "0";
            this.txtWTpostage.Visible_FileBox_AddButton = false;
            // 
            // cboAreas
            // 
            this.cboAreas.AutoSizeBox = true;
            this.cboAreas.AutoSort = true;
            this.cboAreas.BackColor = System.Drawing.Color.Transparent;
            this.cboAreas.Canceled = false;
            this.cboAreas.CheckList = false;
            this.cboAreas.ContentOrientation = Library.Orientation.Horizontal;
            this.cboAreas.Customizable = false;
            this.cboAreas.DataFieldName = "";
            this.cboAreas.DataFieldType = FocusFAPInterfaces.FieldType.Double;
            this.cboAreas.DataTableName = "";
            this.cboAreas.DecimalPlaces = 2;
            this.cboAreas.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboAreas.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboAreas.DropdownItems")));
            this.cboAreas.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboAreas.DropDownWidth = 0;
            this.cboAreas.EditorLeftMargin = 100;
            this.cboAreas.EditorTopMargin = 15;
            this.cboAreas.FieldType = InputPrompt.EntryType.Text;
            this.cboAreas.FileFilter = "All File (*.*)|*.*";
            this.cboAreas.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboAreas.FinderCriteriaFieldNames = null;
            this.cboAreas.FinderType = EventClasses.FinderPadType.None;
            this.cboAreas.InitialFolder = "C:\\";
            this.cboAreas.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboAreas.Items = new EventClasses.Tupple[0];
            this.cboAreas.Key = null;
            this.cboAreas.LabelText = "Postal Area:";
            this.cboAreas.LabelVisible = true;
            this.cboAreas.ListColumnSortable = false;
            this.cboAreas.ListColumnTitle = "";
            this.cboAreas.ListColumnWidth = 0;
            this.cboAreas.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAreas.ListItemImage")));
            this.cboAreas.ListMultiSelection = true;
            this.cboAreas.ListOnlyView = false;
            this.cboAreas.Location = new System.Drawing.Point(15, 56);
            this.cboAreas.LookupAsPopupList = false;
            this.cboAreas.LookupAutoSearchFields = new string[0];
            this.cboAreas.LookupCanCreate = false;
            this.cboAreas.LookupField1 = "";
            this.cboAreas.LookupField2 = "";
            this.cboAreas.LookupFilter = "";
            this.cboAreas.LookupOtherFields = null;
            this.cboAreas.LookupTable = "";
            this.cboAreas.MaximumLength = 50;
            this.cboAreas.MultiLineText = false;
            this.cboAreas.Name = "cboAreas";
            this.cboAreas.NumericMask = "";
            this.cboAreas.NumericMaximum = ((long)(2147483647));
            this.cboAreas.NumericMinimum = ((long)(-2147483647));
            this.cboAreas.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAreas.Orientation = Library.Orientation.Horizontal;
            this.cboAreas.ReadOnly = false;
            this.cboAreas.RestrictedChars = "";
            this.cboAreas.SelectedIndex = -1;
            this.cboAreas.Size = new System.Drawing.Size(277, 21);
            this.cboAreas.TabIndex = 0;
            this.cboAreas.TooltipText = "";
            this.cboAreas.TreeItems = null;
            this.cboAreas.Value = "";
            this.cboAreas.Visible_FileBox_AddButton = false;
            // 
            // SOP_Order_WeightPostage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Weight_Postage_Panel);
            this.Name = "SOP_Order_WeightPostage";
            this.Size = new System.Drawing.Size(862, 560);
            this.Weight_Postage_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx Weight_Postage_Panel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ItemPanel lvBands;
        private DevComponents.DotNetBar.ButtonX btnDetect;
        private Library.EntryPack txtPostalWT;
        private Library.EntryPack cboCarriers;
        private Library.EntryPack txtWTpostage;
        private Library.EntryPack cboAreas;
    }
}
