namespace NortaLor
{
    partial class JournalPrepayments
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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
            this.components = new global::System.ComponentModel.Container();
            global::EventClasses.ColumnHeader columnHeader1 = new global::EventClasses.ColumnHeader();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(JournalPrepayments));
            global::EventClasses.ColumnHeader columnHeader2 = new global::EventClasses.ColumnHeader();
            global::EventClasses.ColumnHeader columnHeader3 = new global::EventClasses.ColumnHeader();
            global::EventClasses.ColumnHeader columnHeader4 = new global::EventClasses.ColumnHeader();
            global::EventClasses.ColumnHeader columnHeader5 = new global::EventClasses.ColumnHeader();
            global::EventClasses.ColumnHeader columnHeader6 = new global::EventClasses.ColumnHeader();
            global::EventClasses.ColumnHeader columnHeader7 = new global::EventClasses.ColumnHeader();
            this.jPanel = new NortaLor.JournalPanel();
            this.mrTransactions = new global::Library.TreeRecorder();
            this.navigationPane1 = new global::DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel1 = new global::DevComponents.DotNetBar.NavigationPanePanel();
            this.buttonItem1 = new global::DevComponents.DotNetBar.ButtonItem();
            this.timer1 = new global::System.Windows.Forms.Timer(this.components);
            this.navigationPane1.SuspendLayout();
            this.navigationPanePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // jPanel
            // 
            this.jPanel.BackColor = global::System.Drawing.Color.Transparent;
            this.jPanel.CurrencyEnabled = true;
            this.jPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.jPanel.JournalDescription = "Prepayments";
            this.jPanel.Location = new global::System.Drawing.Point(0, 0);
            this.jPanel.Name = "jPanel";
            this.jPanel.PeriodEnabled = false;
            this.jPanel.ReverseJournalVisible = false;
            this.jPanel.Size = new global::System.Drawing.Size(233, 520);
            this.jPanel.TabIndex = 0;
            this.jPanel.UtilityVisible = true;
            this.jPanel.Load += new global::System.EventHandler(this.jPanel_Load);
            // 
            // mrTransactions
            // 
            this.mrTransactions.AnchorPoint = new global::System.Drawing.Point(0, 0);
            this.mrTransactions.BackColor = global::System.Drawing.Color.Transparent;
            this.mrTransactions.CancelButtonVisible = false;
            this.mrTransactions.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = true;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType._StringField;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = global::Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((global::Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = global::EventClasses.EditControl.ltLookupBox;
            columnHeader1.Enabled = true;
            columnHeader1.FinderType = global::EventClasses.FinderPadType.Magnifier;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "AcctCode";
            columnHeader1.Lookup_DescriptionFieldName = "AcctName";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = new string[] {
        "AcctType",
        "FX_Currency"};
            columnHeader1.Lookup_TableName = "Accounts_NLA";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = 999999999L;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Nominal Code";
            columnHeader1.TextAlignment = global::EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType._StringField;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((global::Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = global::EventClasses.EditControl.ltUltraCombo;
            columnHeader2.Enabled = true;
            columnHeader2.FinderType = global::EventClasses.FinderPadType.Magnifier;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = 999999999L;
            columnHeader2.NumericMinimum = 0L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Analysis";
            columnHeader2.TextAlignment = global::EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = true;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType._StringField;
            columnHeader3.DateDefault = "";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = global::Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((global::Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = global::EventClasses.EditControl.ltLookupBox;
            columnHeader3.Enabled = true;
            columnHeader3.FinderType = global::EventClasses.FinderPadType.Magnifier;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "AcctCode";
            columnHeader3.Lookup_DescriptionFieldName = "AcctName";
            columnHeader3.Lookup_Filter = "PL_Item=0";
            columnHeader3.Lookup_OtherFieldNames = new string[] {
        "AcctType",
        "FX_Currency"};
            columnHeader3.Lookup_TableName = "Accounts_NLA";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = 999999999L;
            columnHeader3.NumericMinimum = 0L;
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Prepayment N/C";
            columnHeader3.TextAlignment = global::EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 150;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = true;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType._StringField;
            columnHeader4.DateDefault = "";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = global::Infragistics.Win.DropDownStyle.Default;
            columnHeader4.DropdownValues = ((global::Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = global::EventClasses.EditControl.ltTextBox;
            columnHeader4.Enabled = true;
            columnHeader4.FinderType = global::EventClasses.FinderPadType.Magnifier;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 100;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMaximum = 999999999L;
            columnHeader4.NumericMinimum = 0L;
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Details";
            columnHeader4.TextAlignment = global::EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 150;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = true;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType._StringField;
            columnHeader5.DateDefault = "";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            columnHeader5.DropdownValues = ((global::Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = global::EventClasses.EditControl.ltUltraCombo;
            columnHeader5.Enabled = true;
            columnHeader5.FinderType = global::EventClasses.FinderPadType.Magnifier;
            columnHeader5.HasDecimalPlaces = false;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = 999999999L;
            columnHeader5.NumericMinimum = 0L;
            columnHeader5.SelectedIndex = 1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "No. of Months";
            columnHeader5.TextAlignment = global::EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 150;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = true;
            columnHeader6.DataFieldName = "";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType._StringField;
            columnHeader6.DateDefault = "";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = global::Infragistics.Win.DropDownStyle.Default;
            columnHeader6.DropdownValues = ((global::Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = global::EventClasses.EditControl.ltNumberBox;
            columnHeader6.Enabled = true;
            columnHeader6.FinderType = global::EventClasses.FinderPadType.Magnifier;
            columnHeader6.HasDecimalPlaces = true;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "";
            columnHeader6.Lookup_DescriptionFieldName = "";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = null;
            columnHeader6.Lookup_TableName = "";
            columnHeader6.MaximumLength = 50;
            columnHeader6.NumericDefault = 0D;
            columnHeader6.NumericMaximum = 999999999L;
            columnHeader6.NumericMinimum = 0L;
            columnHeader6.SelectedIndex = -1;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "Total Value";
            columnHeader6.TextAlignment = global::EventClasses.Alignment.Left;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 150;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = true;
            columnHeader7.DataFieldName = "";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType._StringField;
            columnHeader7.DateDefault = "";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = global::Infragistics.Win.DropDownStyle.Default;
            columnHeader7.DropdownValues = ((global::Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
            columnHeader7.Editor = global::EventClasses.EditControl.ltNumberBox;
            columnHeader7.Enabled = true;
            columnHeader7.FinderType = global::EventClasses.FinderPadType.Magnifier;
            columnHeader7.HasDecimalPlaces = true;
            columnHeader7.Lookup_CanCreate = false;
            columnHeader7.Lookup_CodeFieldName = "";
            columnHeader7.Lookup_DescriptionFieldName = "";
            columnHeader7.Lookup_Filter = "";
            columnHeader7.Lookup_OtherFieldNames = null;
            columnHeader7.Lookup_TableName = "";
            columnHeader7.MaximumLength = 50;
            columnHeader7.NumericDefault = 0D;
            columnHeader7.NumericMaximum = 999999999L;
            columnHeader7.NumericMinimum = 0L;
            columnHeader7.SelectedIndex = -1;
            columnHeader7.TabStop = true;
            columnHeader7.Text = "Monthly Value";
            columnHeader7.TextAlignment = global::EventClasses.Alignment.Left;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = true;
            columnHeader7.Width = 150;
            this.mrTransactions.ColumnHeaders = new global::EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5,
        columnHeader6,
        columnHeader7};
            this.mrTransactions.ColumnsVisible = true;
            this.mrTransactions.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.mrTransactions.DataSource = null;
            this.mrTransactions.DataTable = null;
            this.mrTransactions.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.mrTransactions.DragDropEnabled = false;
            this.mrTransactions.EnableRowDelete = true;
            this.mrTransactions.EnableRowInsert = true;
            this.mrTransactions.FooterHeight = 0;
            this.mrTransactions.FooterVisible = false;
            this.mrTransactions.HeaderHeight = 22;
            this.mrTransactions.HiddenHeaders = new global::EventClasses.ColumnHeader[0];
            this.mrTransactions.HorizontalScrollVisible = true;
            this.mrTransactions.Location = new global::System.Drawing.Point(235, 0);
            this.mrTransactions.MinimumHeight = 0;
            this.mrTransactions.Name = "mrTransactions";
            this.mrTransactions.ParentGrandGrandKey = null;
            this.mrTransactions.ParentGrandKey = null;
            this.mrTransactions.ParentKey = null;
            this.mrTransactions.PrimaryKey = "";
            this.mrTransactions.RowCount = 0;
            this.mrTransactions.RowHeight = 20;
            this.mrTransactions.SecondaryKey = "";
            this.mrTransactions.Size = new global::System.Drawing.Size(1113, 578);
            this.mrTransactions.TabIndex = 0;
            this.mrTransactions.Title = "<b><font size=\"4\">Prepayment Posting</font></b>";
            this.mrTransactions.TitleBarVisible = true;
            this.mrTransactions.UseLineEditor = false;
            this.mrTransactions.VerticalScrollVisible = true;
            this.mrTransactions.Load += new global::System.EventHandler(this.mrTransactions_Load);
            // 
            // navigationPane1
            // 
            this.navigationPane1.CanCollapse = true;
            this.navigationPane1.ConfigureItemVisible = false;
            this.navigationPane1.Controls.Add(this.navigationPanePanel1);
            this.navigationPane1.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.navigationPane1.ItemPaddingBottom = 2;
            this.navigationPane1.ItemPaddingTop = 2;
            this.navigationPane1.Items.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.navigationPane1.Location = new global::System.Drawing.Point(0, 0);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Padding = new global::System.Windows.Forms.Padding(1);
            this.navigationPane1.Size = new global::System.Drawing.Size(235, 578);
            this.navigationPane1.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPane1.TabIndex = 2;
            // 
            // 
            // 
            this.navigationPane1.TitlePanel.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPane1.TitlePanel.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.navigationPane1.TitlePanel.Font = new global::System.Drawing.Font("Verdana", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationPane1.TitlePanel.Location = new global::System.Drawing.Point(1, 1);
            this.navigationPane1.TitlePanel.Name = "panelTitle";
            this.navigationPane1.TitlePanel.Size = new global::System.Drawing.Size(233, 24);
            // 
            // 
            // 
            this.navigationPane1.TitlePanel.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPane1.TitlePanel.Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPane1.TitlePanel.Style.Border = global::DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.navigationPane1.TitlePanel.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPane1.TitlePanel.Style.BorderSide = global::DevComponents.DotNetBar.eBorderSide.Bottom;
            this.navigationPane1.TitlePanel.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPane1.TitlePanel.Style.GradientAngle = 90;
            this.navigationPane1.TitlePanel.Style.MarginLeft = 4;
            this.navigationPane1.TitlePanel.TabIndex = 0;
            this.navigationPane1.TitlePanel.Text = "Journal Panel";
            // 
            // navigationPanePanel1
            // 
            this.navigationPanePanel1.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel1.Controls.Add(this.jPanel);
            this.navigationPanePanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel1.Location = new global::System.Drawing.Point(1, 25);
            this.navigationPanePanel1.Name = "navigationPanePanel1";
            this.navigationPanePanel1.ParentItem = this.buttonItem1;
            this.navigationPanePanel1.Size = new global::System.Drawing.Size(233, 520);
            // 
            // 
            // 
            this.navigationPanePanel1.Style.Alignment = global::System.Drawing.StringAlignment.Center;
            this.navigationPanePanel1.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.None;
            this.navigationPanePanel1.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel1.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel1.Style.GradientAngle = 90;
            this.navigationPanePanel1.TabIndex = 2;
            // 
            // buttonItem1
            // 
            this.buttonItem1.Checked = true;
            this.buttonItem1.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImageFixedSize = new global::System.Drawing.Size(16, 16);
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.OptionGroup = "navBar";
            this.buttonItem1.Text = "Journal Panel";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new global::System.EventHandler(this.timer1_Tick);
            // 
            // JournalPrepayments
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrTransactions);
            this.Controls.Add(this.navigationPane1);
            this.Name = "JournalPrepayments";
            this.Size = new global::System.Drawing.Size(1348, 578);
            this.navigationPane1.ResumeLayout(false);
            this.navigationPanePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private JournalPanel jPanel;
        private global::Library.TreeRecorder mrTransactions;
        private global::DevComponents.DotNetBar.NavigationPane navigationPane1;
        private global::DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel1;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem1;
        private global::System.Windows.Forms.Timer timer1;


    }
}
