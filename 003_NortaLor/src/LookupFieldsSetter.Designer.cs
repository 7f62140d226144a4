namespace NortaLor
{
    partial class LookupFieldsSetter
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookupFieldsSetter));
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabFinder = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cboFinder = new Library.EntryPack();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFinder)).BeginInit();
            this.tabFinder.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(531, 16);
            this.ultraLabel1.TabIndex = 13;
            this.ultraLabel1.Text = "Specify fields to display in a Lookup Search.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tabFinder);
            this.panel1.Controls.Add(this.cboFinder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(531, 411);
            this.panel1.TabIndex = 12;
            // 
            // tabFinder
            // 
            this.tabFinder.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabFinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFinder.Location = new System.Drawing.Point(0, 22);
            this.tabFinder.Name = "tabFinder";
            this.tabFinder.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabFinder.Size = new System.Drawing.Size(531, 389);
            this.tabFinder.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.tabFinder.TabIndex = 1;
            this.tabFinder.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(531, 389);
            // 
            // cboFinder
            // 
            this.cboFinder.AutoSizeBox = true;
            this.cboFinder.AutoSort = true;
            this.cboFinder.BackColor = System.Drawing.Color.Transparent;
            this.cboFinder.Canceled = false;
            this.cboFinder.CheckList = false;
            this.cboFinder.Customizable = false;
            this.cboFinder.DataFieldName = "";
            this.cboFinder.DataFieldType = FocusFAPInterfaces.FieldType.Lookup_Field;
            this.cboFinder.DataTableName = "";
            this.cboFinder.DecimalPlaces = 2;
            this.cboFinder.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFinder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboFinder.EditorLeftMargin = 91;
            this.cboFinder.EditorTopMargin = 15;
            this.cboFinder.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboFinder.FileFilter = "All File (*.*)|*.*";
            this.cboFinder.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboFinder.FinderCriteriaFieldNames = null;
            this.cboFinder.FinderType = EventClasses.FinderPadType.Standard;
            this.cboFinder.InitialFolder = "C:\\";
            this.cboFinder.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboFinder.Items = new EventClasses.Tupple[0];
            this.cboFinder.Key = null;
            this.cboFinder.LabelText = "Entry Field:";
            this.cboFinder.LabelVisible = false;
            this.cboFinder.ListColumnSortable = false;
            this.cboFinder.ListColumnTitle = "";
            this.cboFinder.ListColumnWidth = 0;
            this.cboFinder.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboFinder.ListItemImage")));
            this.cboFinder.ListOnlyView = false;
            this.cboFinder.Location = new System.Drawing.Point(0, 0);
            this.cboFinder.LookupAutoSearchFields = new string[0];
            this.cboFinder.LookupCanCreate = false;
            this.cboFinder.LookupField1 = "";
            this.cboFinder.LookupField2 = "";
            this.cboFinder.LookupFilter = "";
            this.cboFinder.LookupOtherFields = null;
            this.cboFinder.LookupTable = "";
            this.cboFinder.MaximumLength = 50;
            this.cboFinder.MultiLineText = false;
            this.cboFinder.Name = "cboFinder";
            this.cboFinder.NumericMask = "";
            this.cboFinder.NumericMaximum = ((long)(2147483647));
            this.cboFinder.NumericMinimum = ((long)(-2147483647));
            this.cboFinder.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboFinder.Orientation = Library.Orientation.Horizontal;
            this.cboFinder.ReadOnly = false;
            this.cboFinder.SelectedIndex = -1;
            this.cboFinder.Size = new System.Drawing.Size(531, 22);
            this.cboFinder.TabIndex = 2;
            this.cboFinder.TooltipText = "";
            this.cboFinder.TreeItems = null;
            this.cboFinder.Value = "";
            // 
            // LookupFieldsSetter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "LookupFieldsSetter";
            this.Size = new System.Drawing.Size(531, 427);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabFinder)).EndInit();
            this.tabFinder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabFinder;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Library.EntryPack cboFinder;
    }
}
