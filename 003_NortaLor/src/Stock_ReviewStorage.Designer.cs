namespace NortaLor

{
    partial class Stock_ReviewStorage
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stock_ReviewStorage));
            this.epBlurbs = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // epBlurbs
            // 
            this.epBlurbs.AutoSizeBox = true;
            this.epBlurbs.AutoSort = true;
            this.epBlurbs.BackColor = System.Drawing.Color.Transparent;
            this.epBlurbs.Canceled = false;
            this.epBlurbs.CheckList = false;
            this.epBlurbs.ContentOrientation = Library.Orientation.Vertical;
            this.epBlurbs.Customizable = false;
            this.epBlurbs.DataFieldName = "";
            this.epBlurbs.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.epBlurbs.DataTableName = "";
            this.epBlurbs.DecimalPlaces = 2;
            this.epBlurbs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.epBlurbs.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("epBlurbs.DropdownItems")));
            this.epBlurbs.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.epBlurbs.DropDownWidth = 0;
            this.epBlurbs.EditorLeftMargin = 91;
            this.epBlurbs.EditorTopMargin = 15;
            this.epBlurbs.FieldType = InputPrompt.EntryType.MultiLineTextField;
            this.epBlurbs.FileFilter = "All File (*.*)|*.*";
            this.epBlurbs.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.epBlurbs.FinderCriteriaFieldNames = null;
            this.epBlurbs.FinderType = EventClasses.FinderPadType.None;
            this.epBlurbs.InitialFolder = "C:\\";
            this.epBlurbs.ISBN_Type = Library.ISBN_Types.Ten;
            this.epBlurbs.Items = new EventClasses.Tupple[0];
            this.epBlurbs.Key = null;
            this.epBlurbs.LabelText = "Entry Field:";
            this.epBlurbs.LabelVisible = false;
            this.epBlurbs.ListColumnSortable = false;
            this.epBlurbs.ListColumnTitle = "";
            this.epBlurbs.ListColumnWidth = 0;
            this.epBlurbs.ListItemImage = ((System.Drawing.Image)(resources.GetObject("epBlurbs.ListItemImage")));
            this.epBlurbs.ListMultiSelection = true;
            this.epBlurbs.ListOnlyView = false;
            this.epBlurbs.Location = new System.Drawing.Point(0, 0);
            this.epBlurbs.LookupAsPopupList = false;
            this.epBlurbs.LookupAutoSearchFields = new string[] {};
            this.epBlurbs.LookupCanCreate = false;
            this.epBlurbs.LookupField1 = "";
            this.epBlurbs.LookupField2 = "";
            this.epBlurbs.LookupFilter = "";
            this.epBlurbs.LookupOtherFields = null;
            this.epBlurbs.LookupTable = "";
            this.epBlurbs.MaximumLength = 255;
            this.epBlurbs.MultiLineText = true;
            this.epBlurbs.Name = "epBlurbs";
            this.epBlurbs.NumericMask = "";
            this.epBlurbs.NumericMaximum = ((long)(2147483647));
            this.epBlurbs.NumericMinimum = ((long)(-2147483647));
            this.epBlurbs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epBlurbs.Orientation = Library.Orientation.Vertical;
            this.epBlurbs.ReadOnly = false;
            this.epBlurbs.RestrictedChars = "";
            this.epBlurbs.SelectedIndex = -1;
            this.epBlurbs.Size = new System.Drawing.Size(778, 531);
            this.epBlurbs.TabIndex = 2;
            this.epBlurbs.TooltipText = "";
            this.epBlurbs.TreeItems = null;
            this.epBlurbs.Value = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang2057{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\r\n\\viewkind4\\u" +
    "c1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.epBlurbs.Visible_FileBox_AddButton = false;
            // 
            // Stock_ReviewStorage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.epBlurbs);
            this.Name = "Stock_ReviewStorage";
            this.Size = new System.Drawing.Size(778, 531);
            this.ResumeLayout(false);

        }

        private Library.EntryPack epBlurbs;
    }
}
