namespace NortaLor
{
    partial class ProductionSpineFormula
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Library.EntryPack txtMulti;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private Library.EntryPack txtDivide;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Library.EntryPack txtPlus;
        private DevComponents.DotNetBar.LabelX labelX5;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionSpineFormula));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtPlus = new Library.EntryPack();
            this.txtDivide = new Library.EntryPack();
            this.txtMulti = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(146, 13);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "( ( <b>Page Extent</b> <font color=\"#BA1419\">Multiplied By</font> ";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.Location = new System.Drawing.Point(93, 35);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 13);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "<font color=\"#BA1419\">Divided By</font> ";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.Location = new System.Drawing.Point(274, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(6, 13);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = ")";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.Location = new System.Drawing.Point(274, 35);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(6, 13);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = ")";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.Location = new System.Drawing.Point(124, 62);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(25, 13);
            this.labelX5.TabIndex = 6;
            this.labelX5.Text = "<font color=\"#BA1419\">Plus</font> ";
            // 
            // txtPlus
            // 
            this.txtPlus.BackColor = System.Drawing.Color.Transparent;
            this.txtPlus.CheckList = false;
            this.txtPlus.Customizable = false;
            this.txtPlus.DataFieldName = "";
            this.txtPlus.DataFieldType = FocusFAPInterfaces.FieldType.Double;
            this.txtPlus.DataTableName = "";
            this.txtPlus.DecimalPlaces = 2;
            this.txtPlus.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPlus.EditorLeftMargin = 91;
            this.txtPlus.EditorTopMargin = 15;
            this.txtPlus.FieldType = InputPrompt.EntryType.Numeric;
            this.txtPlus.FileFilter = "All File (*.*)|*.*";
            this.txtPlus.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtPlus.FinderCriteriaFieldNames = null;
            this.txtPlus.FinderType = EventClasses.FinderPadType.None;
            this.txtPlus.InitialFolder = "C:\\";
            this.txtPlus.Key = null;
            this.txtPlus.LabelText = "Entry Field:";
            this.txtPlus.LabelVisible = false;
            this.txtPlus.ListColumnTitle = "";
            this.txtPlus.Location = new System.Drawing.Point(155, 62);
            this.txtPlus.LookupCanCreate = false;
            this.txtPlus.LookupField1 = "";
            this.txtPlus.LookupField2 = "";
            this.txtPlus.LookupFilter = "";
            this.txtPlus.LookupOtherFields = null;
            this.txtPlus.LookupTable = "";
            this.txtPlus.MaximumLength = 50;
            this.txtPlus.MultiLineText = false;
            this.txtPlus.Name = "txtPlus";
            this.txtPlus.NumericMaximum = 2147483647L;
            this.txtPlus.NumericMinimum = -214748364L;
            this.txtPlus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPlus.Orientation = Library.Orientation.Horizontal;
            this.txtPlus.ReadOnly = false;
            this.txtPlus.SelectedIndex = -1;
            this.txtPlus.Size = new System.Drawing.Size(113, 21);
            this.txtPlus.TabIndex = 7;
            this.txtPlus.TooltipText = "";
            this.txtPlus.Value = "0";
            // 
            // txtDivide
            // 
            this.txtDivide.BackColor = System.Drawing.Color.Transparent;
            this.txtDivide.CheckList = false;
            this.txtDivide.Customizable = false;
            this.txtDivide.DataFieldName = "";
            this.txtDivide.DataFieldType = FocusFAPInterfaces.FieldType.Double;
            this.txtDivide.DataTableName = "";
            this.txtDivide.DecimalPlaces = 2;
            this.txtDivide.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtDivide.EditorLeftMargin = 91;
            this.txtDivide.EditorTopMargin = 15;
            this.txtDivide.FieldType = InputPrompt.EntryType.Numeric;
            this.txtDivide.FileFilter = "All File (*.*)|*.*";
            this.txtDivide.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtDivide.FinderCriteriaFieldNames = null;
            this.txtDivide.FinderType = EventClasses.FinderPadType.None;
            this.txtDivide.InitialFolder = "C:\\";
            this.txtDivide.Key = null;
            this.txtDivide.LabelText = "Entry Field:";
            this.txtDivide.LabelVisible = false;
            this.txtDivide.ListColumnTitle = "";
            this.txtDivide.Location = new System.Drawing.Point(155, 35);
            this.txtDivide.LookupCanCreate = false;
            this.txtDivide.LookupField1 = "";
            this.txtDivide.LookupField2 = "";
            this.txtDivide.LookupFilter = "";
            this.txtDivide.LookupOtherFields = null;
            this.txtDivide.LookupTable = "";
            this.txtDivide.MaximumLength = 50;
            this.txtDivide.MultiLineText = false;
            this.txtDivide.Name = "txtDivide";
            this.txtDivide.NumericMaximum = 2147483647L;
            this.txtDivide.NumericMinimum = 1L;
            this.txtDivide.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDivide.Orientation = Library.Orientation.Horizontal;
            this.txtDivide.ReadOnly = false;
            this.txtDivide.SelectedIndex = -1;
            this.txtDivide.Size = new System.Drawing.Size(113, 21);
            this.txtDivide.TabIndex = 4;
            this.txtDivide.TooltipText = "";
            this.txtDivide.Value = "1";
            // 
            // txtMulti
            // 
            this.txtMulti.BackColor = System.Drawing.Color.Transparent;
            this.txtMulti.CheckList = false;
            this.txtMulti.Customizable = false;
            this.txtMulti.DataFieldName = "";
            this.txtMulti.DataFieldType = FocusFAPInterfaces.FieldType.Double;
            this.txtMulti.DataTableName = "";
            this.txtMulti.DecimalPlaces = 2;
            this.txtMulti.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtMulti.EditorLeftMargin = 91;
            this.txtMulti.EditorTopMargin = 15;
            this.txtMulti.FieldType = InputPrompt.EntryType.Numeric;
            this.txtMulti.FileFilter = "All File (*.*)|*.*";
            this.txtMulti.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtMulti.FinderCriteriaFieldNames = null;
            this.txtMulti.FinderType = EventClasses.FinderPadType.None;
            this.txtMulti.InitialFolder = "C:\\";
            this.txtMulti.Key = null;
            this.txtMulti.LabelText = "Entry Field:";
            this.txtMulti.LabelVisible = false;
            this.txtMulti.ListColumnTitle = "";
            this.txtMulti.Location = new System.Drawing.Point(155, 3);
            this.txtMulti.LookupCanCreate = false;
            this.txtMulti.LookupField1 = "";
            this.txtMulti.LookupField2 = "";
            this.txtMulti.LookupFilter = "";
            this.txtMulti.LookupOtherFields = null;
            this.txtMulti.LookupTable = "";
            this.txtMulti.MaximumLength = 50;
            this.txtMulti.MultiLineText = false;
            this.txtMulti.Name = "txtMulti";
            this.txtMulti.NumericMaximum = 2147483647L;
            this.txtMulti.NumericMinimum = 0L;
            this.txtMulti.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMulti.Orientation = Library.Orientation.Horizontal;
            this.txtMulti.ReadOnly = false;
            this.txtMulti.SelectedIndex = -1;
            this.txtMulti.Size = new System.Drawing.Size(113, 21);
            this.txtMulti.TabIndex = 1;
            this.txtMulti.TooltipText = "";
            this.txtMulti.Value = "0";
            // 
            // ProductionSpineFormula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtPlus);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txtDivide);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtMulti);
            this.Controls.Add(this.labelX1);
            this.Name = "ProductionSpineFormula";
            this.Size = new System.Drawing.Size(287, 89);
            this.Load += new System.EventHandler(this.ProductionSpineFormula_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
