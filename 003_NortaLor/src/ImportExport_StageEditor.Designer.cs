namespace NortaLor
{
    partial class ImportExport_StageEditor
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExport_StageEditor));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            Library.GridEditorColumn gridEditorColumn1 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn2 = new Library.GridEditorColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridEditor1 = new Library.GridEditor();
            this.txtTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 243);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 34);
            this.panel1.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(317, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(117, 25);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.gridEditor1);
            this.groupBox1.Location = new System.Drawing.Point(3, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 214);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Execution flow will move to next stage if conditions below are satisfied:";
            // 
            // gridEditor1
            // 
            this.gridEditor1.AllowRowSizing = true;
            this.gridEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEditor1.BackColor = System.Drawing.Color.Transparent;
            this.gridEditor1.CanAddNewRow = true;
            this.gridEditor1.CanDeleteRow = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.ComboBox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Transition From";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.ComboBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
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
            columnHeader2.Text = "Result Status";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            this.gridEditor1.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
            gridEditorColumn1.ColumnDataSource = null;
            gridEditorColumn1.ColumnDataType = typeof(string);
            gridEditorColumn1.ColumnEntryType = InputPrompt.EntryType.Text;
            gridEditorColumn1.ColumnIndex = 0;
            gridEditorColumn1.Compulsory = false;
            gridEditorColumn1.DataField = "";
            gridEditorColumn1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            gridEditorColumn1.DecimalPlaces = 2;
            gridEditorColumn1.DefaultValue = "";
            gridEditorColumn1.Enabled = true;
            gridEditorColumn1.Lookup_CanCreate = false;
            gridEditorColumn1.Lookup_CodeFieldName = "";
            gridEditorColumn1.Lookup_DescriptionFieldName = "";
            gridEditorColumn1.Lookup_Filter = "";
            gridEditorColumn1.Lookup_OtherFieldNames = null;
            gridEditorColumn1.Lookup_TableName = "";
            gridEditorColumn1.Maximum = 999999999D;
            gridEditorColumn1.Minimum = 0D;
            gridEditorColumn1.Visible = true;
            gridEditorColumn1.Width = 150;
            gridEditorColumn2.ColumnDataType = typeof(string);
            gridEditorColumn2.ColumnEntryType = InputPrompt.EntryType.Text;
            gridEditorColumn2.ColumnIndex = 1;
            gridEditorColumn2.Compulsory = false;
            gridEditorColumn2.DataField = "";
            gridEditorColumn2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            gridEditorColumn2.DecimalPlaces = 2;
            gridEditorColumn2.DefaultValue = "";
            gridEditorColumn2.Enabled = true;
            gridEditorColumn2.Lookup_CanCreate = false;
            gridEditorColumn2.Lookup_CodeFieldName = "";
            gridEditorColumn2.Lookup_DescriptionFieldName = "";
            gridEditorColumn2.Lookup_Filter = "";
            gridEditorColumn2.Lookup_OtherFieldNames = null;
            gridEditorColumn2.Lookup_TableName = "";
            gridEditorColumn2.Maximum = 999999999D;
            gridEditorColumn2.Minimum = 0D;
            gridEditorColumn2.Visible = true;
            gridEditorColumn2.Width = 150;
            this.gridEditor1.ColumnOverrides = new Library.GridEditorColumn[] {
        gridEditorColumn1,
        gridEditorColumn2};
            this.gridEditor1.DataTableName = "";
            this.gridEditor1.DocumentTitle = "";
            this.gridEditor1.FooterVisible = false;
            this.gridEditor1.HideHorizontalScroll = false;
            this.gridEditor1.HideVerticalScroll = false;
            this.gridEditor1.Location = new System.Drawing.Point(8, 19);
            this.gridEditor1.Name = "gridEditor1";
            this.gridEditor1.Size = new System.Drawing.Size(425, 189);
            this.gridEditor1.TabIndex = 0;
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.AutoSelectAll = true;
            this.txtTitle.Border.Class = "TextBoxBorder";
            this.txtTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTitle.Location = new System.Drawing.Point(81, 5);
            this.txtTitle.MaxLength = 50;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.PreventEnterBeep = true;
            this.txtTitle.Size = new System.Drawing.Size(362, 20);
            this.txtTitle.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(11, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(64, 15);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Stage Label:";
            // 
            // ImportExport_StageEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "ImportExport_StageEditor";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(446, 280);
            this.Load += new System.EventHandler(this.ImportExport_StageEditor_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Library.GridEditor gridEditor1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTitle;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnOk;
    }
}
