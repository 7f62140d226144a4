namespace NortaLor
{
    partial class DAM_ScannerUI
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
            this.components = new System.ComponentModel.Container();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            EventClasses.Tupple tupple5 = new EventClasses.Tupple();
            this.btnPreview = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picResize = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtContrast = new DevComponents.Editors.IntegerInput();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBright = new DevComponents.Editors.IntegerInput();
            this.HContrast = new DevComponents.DotNetBar.Controls.Slider();
            this.HBright = new DevComponents.DotNetBar.Controls.Slider();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkCrop = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnRotate1 = new System.Windows.Forms.Button();
            this.btnRotate2 = new System.Windows.Forms.Button();
            this.btnRotate3 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.entryPack1 = new Library.EntryPack();
            this.cboPicType = new Library.EntryPack();
            this.txtDPI = new Library.EntryPack();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBright)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPreview
            // 
            this.btnPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnPreview.ForeColor = System.Drawing.Color.Navy;
            this.btnPreview.Location = new System.Drawing.Point(209, 276);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(74, 22);
            this.btnPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.btnPreview.TabIndex = 16;
            this.btnPreview.TabStop = false;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.picResize);
            this.panel1.Location = new System.Drawing.Point(345, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 315);
            this.panel1.TabIndex = 13;
            // 
            // picResize
            // 
            this.picResize.BorderShadowColor = System.Drawing.Color.Empty;
            this.picResize.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picResize.Location = new System.Drawing.Point(6, 7);
            this.picResize.Name = "picResize";
            this.picResize.Size = new System.Drawing.Size(220, 300);
            this.picResize.TabIndex = 1;
            this.picResize.Click += new System.EventHandler(this.picResize_Click);
            // 
            // txtContrast
            // 
            // 
            // 
            // 
            this.txtContrast.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtContrast.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtContrast.ButtonFreeText.Checked = true;
            this.txtContrast.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtContrast.FreeTextEntryMode = true;
            this.txtContrast.Location = new System.Drawing.Point(232, 229);
            this.txtContrast.MaxValue = 1000;
            this.txtContrast.MinValue = -1000;
            this.txtContrast.Name = "txtContrast";
            this.txtContrast.ShowUpDown = true;
            this.txtContrast.Size = new System.Drawing.Size(47, 20);
            this.txtContrast.TabIndex = 14;
            this.txtContrast.ValueChanged += new System.EventHandler(this.txtContrast_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(257, 22);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "What do you want to scan?";
            // 
            // txtBright
            // 
            // 
            // 
            // 
            this.txtBright.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBright.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBright.ButtonFreeText.Checked = true;
            this.txtBright.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBright.FreeTextEntryMode = true;
            this.txtBright.Location = new System.Drawing.Point(232, 177);
            this.txtBright.MaxValue = 1000;
            this.txtBright.MinValue = -1000;
            this.txtBright.Name = "txtBright";
            this.txtBright.ShowUpDown = true;
            this.txtBright.Size = new System.Drawing.Size(47, 20);
            this.txtBright.TabIndex = 15;
            this.txtBright.ValueChanged += new System.EventHandler(this.txtBright_ValueChanged);
            // 
            // HContrast
            // 
            // 
            // 
            // 
            this.HContrast.BackgroundStyle.Class = "";
            this.HContrast.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HContrast.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.HContrast.Location = new System.Drawing.Point(8, 210);
            this.HContrast.Maximum = 1000;
            this.HContrast.Minimum = -1000;
            this.HContrast.Name = "HContrast";
            this.HContrast.Size = new System.Drawing.Size(223, 46);
            this.HContrast.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.HContrast.TabIndex = 12;
            this.HContrast.Text = "Contrast";
            this.HContrast.Value = 0;
            this.HContrast.ValueChanged += new System.EventHandler(this.HContrast_ValueChanged);
            // 
            // HBright
            // 
            // 
            // 
            // 
            this.HBright.BackgroundStyle.Class = "";
            this.HBright.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HBright.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.HBright.Location = new System.Drawing.Point(8, 158);
            this.HBright.Maximum = 1000;
            this.HBright.Minimum = -1000;
            this.HBright.Name = "HBright";
            this.HBright.Size = new System.Drawing.Size(223, 46);
            this.HBright.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.HBright.TabIndex = 11;
            this.HBright.Text = "Brightness";
            this.HBright.Value = 0;
            this.HBright.ValueChanged += new System.EventHandler(this.HBright_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.Controls.Add(this.chkCrop);
            this.panel2.Controls.Add(this.btnPreview);
            this.panel2.Controls.Add(this.txtContrast);
            this.panel2.Controls.Add(this.txtBright);
            this.panel2.Controls.Add(this.entryPack1);
            this.panel2.Controls.Add(this.HContrast);
            this.panel2.Controls.Add(this.cboPicType);
            this.panel2.Controls.Add(this.HBright);
            this.panel2.Controls.Add(this.txtDPI);
            this.panel2.Location = new System.Drawing.Point(32, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(294, 299);
            this.panel2.TabIndex = 17;
            // 
            // chkCrop
            // 
            // 
            // 
            // 
            this.chkCrop.BackgroundStyle.Class = "";
            this.chkCrop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCrop.Checked = true;
            this.chkCrop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCrop.CheckValue = "Y";
            this.chkCrop.Location = new System.Drawing.Point(8, 263);
            this.chkCrop.Name = "chkCrop";
            this.chkCrop.Size = new System.Drawing.Size(100, 17);
            this.chkCrop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.chkCrop.TabIndex = 17;
            this.chkCrop.Text = "Crop image.";
            this.chkCrop.CheckedChanged += new System.EventHandler(this.chkCrop_CheckedChanged);
            // 
            // btnRotate1
            // 
            this.btnRotate1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRotate1.BackColor = System.Drawing.Color.Transparent;
            this.btnRotate1.FlatAppearance.BorderSize = 0;
            this.btnRotate1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRotate1.Image = global::NortaLor.Properties.Resources.Arrow_CW;
            this.btnRotate1.Location = new System.Drawing.Point(329, 38);
            this.btnRotate1.Name = "btnRotate1";
            this.btnRotate1.Size = new System.Drawing.Size(16, 16);
            this.btnRotate1.TabIndex = 18;
            this.toolTip1.SetToolTip(this.btnRotate1, "Rotate 90 clockwise");
            this.btnRotate1.UseVisualStyleBackColor = false;
            // 
            // btnRotate2
            // 
            this.btnRotate2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRotate2.BackColor = System.Drawing.Color.Transparent;
            this.btnRotate2.FlatAppearance.BorderSize = 0;
            this.btnRotate2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRotate2.Image = global::NortaLor.Properties.Resources.Arrow_CW2;
            this.btnRotate2.Location = new System.Drawing.Point(579, 368);
            this.btnRotate2.Name = "btnRotate2";
            this.btnRotate2.Size = new System.Drawing.Size(16, 16);
            this.btnRotate2.TabIndex = 18;
            this.toolTip1.SetToolTip(this.btnRotate2, "Rotate 180 clockwise");
            this.btnRotate2.UseVisualStyleBackColor = false;
            // 
            // btnRotate3
            // 
            this.btnRotate3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRotate3.BackColor = System.Drawing.Color.Transparent;
            this.btnRotate3.FlatAppearance.BorderSize = 0;
            this.btnRotate3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRotate3.Image = global::NortaLor.Properties.Resources.Arrow_CW3;
            this.btnRotate3.Location = new System.Drawing.Point(329, 368);
            this.btnRotate3.Name = "btnRotate3";
            this.btnRotate3.Size = new System.Drawing.Size(16, 16);
            this.btnRotate3.TabIndex = 18;
            this.toolTip1.SetToolTip(this.btnRotate3, "Rotate 270 clockwise");
            this.btnRotate3.UseVisualStyleBackColor = false;
            // 
            // entryPack1
            // 
            this.entryPack1.AutoSizeBox = true;
            this.entryPack1.AutoSort = true;
            this.entryPack1.BackColor = System.Drawing.Color.Transparent;
            this.entryPack1.Canceled = false;
            this.entryPack1.CheckList = false;
            this.entryPack1.Customizable = false;
            this.entryPack1.DataFieldName = "";
            this.entryPack1.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            this.entryPack1.DataTableName = "";
            this.entryPack1.DecimalPlaces = 2;
            this.entryPack1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack1.EditorLeftMargin = 91;
            this.entryPack1.EditorTopMargin = 15;
            this.entryPack1.Enabled = false;
            this.entryPack1.FieldType = InputPrompt.EntryType.eLookup;
            this.entryPack1.FileFilter = "All File (*.*)|*.*";
            this.entryPack1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.entryPack1.FinderCriteriaFieldNames = null;
            this.entryPack1.FinderType = EventClasses.FinderPadType.Standard;
            this.entryPack1.InitialFolder = "C:\\";
            this.entryPack1.ISBN_Type = Library.ISBN_Types.ISBN_10;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Flatbed";
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Document feeder";
            this.entryPack1.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2};
            this.entryPack1.Key = null;
            this.entryPack1.LabelText = "Paper Source";
            this.entryPack1.LabelVisible = true;
            this.entryPack1.ListColumnSortable = false;
            this.entryPack1.ListColumnTitle = "";
            this.entryPack1.ListOnlyView = false;
            this.entryPack1.Location = new System.Drawing.Point(8, 19);
            this.entryPack1.LookupAutoSearchFields = new string[0];
            this.entryPack1.LookupCanCreate = false;
            this.entryPack1.LookupField1 = "";
            this.entryPack1.LookupField2 = "";
            this.entryPack1.LookupFilter = "";
            this.entryPack1.LookupOtherFields = null;
            this.entryPack1.LookupTable = "";
            this.entryPack1.MaximumLength = 50;
            this.entryPack1.MultiLineText = false;
            this.entryPack1.Name = "entryPack1";
            this.entryPack1.NumericMask = "";
            this.entryPack1.NumericMaximum = ((long)(2147483647));
            this.entryPack1.NumericMinimum = ((long)(-2147483647));
            this.entryPack1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack1.Orientation = Library.Orientation.Horizontal;
            this.entryPack1.ReadOnly = false;
            this.entryPack1.SelectedIndex = 1;
            this.entryPack1.Size = new System.Drawing.Size(276, 37);
            this.entryPack1.TabIndex = 8;
            this.entryPack1.TooltipText = "";
            this.entryPack1.Value = "0";
            // 
            // cboPicType
            // 
            this.cboPicType.AutoSizeBox = true;
            this.cboPicType.AutoSort = true;
            this.cboPicType.BackColor = System.Drawing.Color.Transparent;
            this.cboPicType.Canceled = false;
            this.cboPicType.CheckList = false;
            this.cboPicType.Customizable = false;
            this.cboPicType.DataFieldName = "";
            this.cboPicType.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            this.cboPicType.DataTableName = "";
            this.cboPicType.DecimalPlaces = 2;
            this.cboPicType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboPicType.EditorLeftMargin = 91;
            this.cboPicType.EditorTopMargin = 15;
            this.cboPicType.FieldType = InputPrompt.EntryType.eLookup;
            this.cboPicType.FileFilter = "All File (*.*)|*.*";
            this.cboPicType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboPicType.FinderCriteriaFieldNames = null;
            this.cboPicType.FinderType = EventClasses.FinderPadType.Standard;
            this.cboPicType.InitialFolder = "C:\\";
            this.cboPicType.ISBN_Type = Library.ISBN_Types.ISBN_10;
            tupple3.Key = "0";
            tupple3.Tag = null;
            tupple3.Text = "Color picture";
            tupple4.Key = "1";
            tupple4.Tag = null;
            tupple4.Text = "Grayscale picture";
            tupple5.Key = "2";
            tupple5.Tag = null;
            tupple5.Text = "Black and white picture";
            this.cboPicType.Items = new EventClasses.Tupple[] {
        tupple3,
        tupple4,
        tupple5};
            this.cboPicType.Key = null;
            this.cboPicType.LabelText = "Picture type";
            this.cboPicType.LabelVisible = true;
            this.cboPicType.ListColumnSortable = false;
            this.cboPicType.ListColumnTitle = "";
            this.cboPicType.ListOnlyView = false;
            this.cboPicType.Location = new System.Drawing.Point(8, 105);
            this.cboPicType.LookupAutoSearchFields = new string[0];
            this.cboPicType.LookupCanCreate = false;
            this.cboPicType.LookupField1 = "";
            this.cboPicType.LookupField2 = "";
            this.cboPicType.LookupFilter = "";
            this.cboPicType.LookupOtherFields = null;
            this.cboPicType.LookupTable = "";
            this.cboPicType.MaximumLength = 50;
            this.cboPicType.MultiLineText = false;
            this.cboPicType.Name = "cboPicType";
            this.cboPicType.NumericMask = "";
            this.cboPicType.NumericMaximum = ((long)(2147483647));
            this.cboPicType.NumericMinimum = ((long)(-2147483647));
            this.cboPicType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboPicType.Orientation = Library.Orientation.Horizontal;
            this.cboPicType.ReadOnly = false;
            this.cboPicType.SelectedIndex = 1;
            this.cboPicType.Size = new System.Drawing.Size(276, 37);
            this.cboPicType.TabIndex = 9;
            this.cboPicType.TooltipText = "";
            this.cboPicType.Value = "0";
            // 
            // txtDPI
            // 
            this.txtDPI.AutoSizeBox = true;
            this.txtDPI.AutoSort = true;
            this.txtDPI.BackColor = System.Drawing.Color.Transparent;
            this.txtDPI.Canceled = false;
            this.txtDPI.CheckList = false;
            this.txtDPI.Customizable = false;
            this.txtDPI.DataFieldName = "";
            this.txtDPI.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            this.txtDPI.DataTableName = "";
            this.txtDPI.DecimalPlaces = 2;
            this.txtDPI.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtDPI.EditorLeftMargin = 91;
            this.txtDPI.EditorTopMargin = 15;
            this.txtDPI.FieldType = InputPrompt.EntryType.eNumeric;
            this.txtDPI.FileFilter = "All File (*.*)|*.*";
            this.txtDPI.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtDPI.FinderCriteriaFieldNames = null;
            this.txtDPI.FinderType = EventClasses.FinderPadType.Standard;
            this.txtDPI.InitialFolder = "C:\\";
            this.txtDPI.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.txtDPI.Items = new EventClasses.Tupple[0];
            this.txtDPI.Key = null;
            this.txtDPI.LabelText = "Resolution (DPI)";
            this.txtDPI.LabelVisible = true;
            this.txtDPI.ListColumnSortable = false;
            this.txtDPI.ListColumnTitle = "";
            this.txtDPI.ListOnlyView = false;
            this.txtDPI.Location = new System.Drawing.Point(8, 62);
            this.txtDPI.LookupAutoSearchFields = new string[0];
            this.txtDPI.LookupCanCreate = false;
            this.txtDPI.LookupField1 = "";
            this.txtDPI.LookupField2 = "";
            this.txtDPI.LookupFilter = "";
            this.txtDPI.LookupOtherFields = null;
            this.txtDPI.LookupTable = "";
            this.txtDPI.MaximumLength = 50;
            this.txtDPI.MultiLineText = false;
            this.txtDPI.Name = "txtDPI";
            this.txtDPI.NumericMask = "";
            this.txtDPI.NumericMaximum = ((long)(2000));
            this.txtDPI.NumericMinimum = ((long)(0));
            this.txtDPI.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDPI.Orientation = Library.Orientation.Horizontal;
            this.txtDPI.ReadOnly = false;
            this.txtDPI.SelectedIndex = -1;
            this.txtDPI.Size = new System.Drawing.Size(276, 37);
            this.txtDPI.TabIndex = 10;
            this.txtDPI.TooltipText = "";
            this.txtDPI.Value = "150";
            // 
            // DAM_ScannerUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnRotate3);
            this.Controls.Add(this.btnRotate2);
            this.Controls.Add(this.btnRotate1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraLabel2);
            this.Name = "DAM_ScannerUI";
            this.Size = new System.Drawing.Size(613, 400);
            this.Load += new System.EventHandler(this.DAM_ScannerUI_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBright)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX btnPreview;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picResize;
        private DevComponents.Editors.IntegerInput txtContrast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private DevComponents.Editors.IntegerInput txtBright;
        private Library.EntryPack entryPack1;
        private DevComponents.DotNetBar.Controls.Slider HContrast;
        private Library.EntryPack cboPicType;
        private DevComponents.DotNetBar.Controls.Slider HBright;
        private Library.EntryPack txtDPI;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnRotate1;
        private System.Windows.Forms.Button btnRotate2;
        private System.Windows.Forms.Button btnRotate3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCrop;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
