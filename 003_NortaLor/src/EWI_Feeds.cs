/*
 * A settings control that maps data fields to XML tags for a stock feed, shown as a grid of rows
 * with an opening tag, a field and a closing tag. Setting FeedType fills the field dropdown and
 * then replaces the rows with the default fields. LoadRecords replaces those rows with the stored
 * format, and SaveRecords writes the grid back. Picking a field in a row rewrites that row's two
 * tag cells to match the field. Only the STOCK type loads, saves or gets defaults. AUTHOR only
 * gets a dropdown; any other type ends with an empty grid.
 */
namespace NortaLor
{
    using EventClasses;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Utilities;

    public class EWI_Feeds : UserControl
    {
        /// <summary>
        /// Feed type that SetupLayout, SetupDefaults, LoadRecords and SaveRecords branch on.
        /// </summary>
        private EWI_FeedTypes _feedType;
        private EWI_Controller ewi;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel lnkDefaults;
        private Library.TreeRecorder mrSTKformat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Default field names used by SetupDefaults, one grid row each, in this order.
        /// </summary>
        private string[] _STOCK_DEFAULTS = new string[] { "Code", "BKTitle", "ISBN", "AvailDate", "Supplier", "Imprint", "Series_Title", "Edition", "Subject", "Pub_Date", "Language", "Condition", "Dimension", "Inspectable", "CoverType", "TotPages", "Sell_Price0", "On_Stop", "Published", "CONTENTS_BLURB", "AUTHOR_BLURB", "BOOK_BLURB", "REVIEW_BLURB" };      

        public EWI_Feeds()
        {
            this.InitializeComponent();
            // The controller has to exist before FeedType is set below, because SetupLayout reads
            // field lists through it.
            this.ewi = new EWI_Controller();
            this.mrSTKformat.DropDownSelected += new EventHandler<RecLine_Event>(this.mrSTKformat_DropDownSelected);
            // Setting the feed type here means a new control opens with the stock dropdown and the
            // default rows.
            this.FeedType = EWI_FeedTypes.STOCK;
        }

        /// <summary>
        /// Keeps a row's tags in step with its chosen field. For example, picking "Code" sets
        /// column 0 to "&lt;CODE&gt;" and column 2 to "&lt;/CODE&gt;".
        /// </summary>
        private void mrSTKformat_DropDownSelected(object sender, RecLine_Event e)
        {
            this.mrSTKformat.setRowValue(e.RowIndex, 0, string.Format("<{0}>", e.ColumnValue.ToString().ToUpperInvariant()));
            this.mrSTKformat.setRowValue(e.RowIndex, 2, string.Format("</{0}>", e.ColumnValue.ToString().ToUpperInvariant()));
        }

        private void lnkDefaults_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Every answer except Cancel replaces all current rows with the defaults.
            if (ErrorLogger.Confirm("About to load default stock fields. Proceed?") != DialogResult.Cancel)
            {
                this.SetupDefaults();
            }
        }

        public void LoadRecords()
        {
            if (this._feedType == EWI_FeedTypes.STOCK)
            {
                // Binding the stored records replaces whatever rows the grid shows, including the
                // defaults.
                this.mrSTKformat.DataSource = this.ewi.getStockXMLRecords();
            }
        }

        public void SaveRecords()
        {
            if (this._feedType == EWI_FeedTypes.STOCK)
            {
                // Stored formats are deleted first and rewritten from the grid. If the delete
                // fails, nothing is inserted.
                if (this.ewi.DeleteStockFormats())
                {
                    for (int i = 0; i < this.mrSTKformat.RowCount; i++)
                    {
                        string xmlTag = this.mrSTKformat.getRowValue(i, 1).ToString();
                        // Column 0 with its angle brackets removed, for example "<CODE>" becomes
                        // "CODE".
                        string dataField = this.mrSTKformat.getRowValue(i, 0).ToString().Replace("<", "").Replace(">", "").Trim();
                        // A row with no field in column 1 falls back to the bracket-free tag text.
                        // A row "<CODE>", "", "</CODE>" is stored as ("CODE", "CODE").
                        if (xmlTag.Trim() == "")
                        {
                            xmlTag = dataField;
                        }
                        bool blnOK = this.ewi.InsertStockFormat(xmlTag, dataField);
                    }
                }
            }
        }

        private void SetupDefaults()
        {
            string[] fields = null;
            if (this._feedType == EWI_FeedTypes.STOCK)
            {
                fields = this._STOCK_DEFAULTS;
            }
            // Rows are cleared for every feed type, so a type without defaults leaves the grid
            // empty.
            this.mrSTKformat.ClearRows();
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    // Each name gives an upper-cased opening tag, the name itself and a closing
                    // tag, for example "<ISBN>", "ISBN", "</ISBN>".
                    int index = this.mrSTKformat.AddRow(new string[] { string.Format("<{0}>", fields[i].ToUpperInvariant()), fields[i], string.Format("</{0}>", fields[i].ToUpperInvariant()) });
                }
            }
        }

        private void SetupLayout()
        {
            try
            {
                this.mrSTKformat.ClearRows();
                // Fills the dropdown of column 1, the field column. STOCK uses the stock XML field
                // list and AUTHOR uses the field names of the Dealers table.
                if (this._feedType != EWI_FeedTypes.STOCK)
                {
                    if (this._feedType == EWI_FeedTypes.AUTHOR)
                    {
                        DataSet fieldNames = this.ewi.DATABASE.getFieldNamesOnly("Dealers");
                        this.mrSTKformat.setDropdownValues(1, fieldNames);
                    }
                }
                else
                {
                    DataSet records = this.ewi.getStockXMLFields();
                    this.mrSTKformat.setDropdownValues(1, records);
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column 0 holds the opening tag (default "&lt;&gt;"), column 1 is a fixed-list combo for
        /// the field, and column 2 holds the closing tag (default "&lt;/&gt;"). Rows can be
        /// inserted and deleted.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NortaLor.EWI_Feeds));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            this.lnkDefaults = new System.Windows.Forms.LinkLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mrSTKformat = new Library.TreeRecorder();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lnkDefaults
            // 
            this.lnkDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkDefaults.AutoSize = true;
            this.lnkDefaults.BackColor = System.Drawing.Color.Transparent;
            this.lnkDefaults.Location = new System.Drawing.Point(358, 3);
            this.lnkDefaults.Name = "lnkDefaults";
            this.lnkDefaults.Size = new System.Drawing.Size(71, 13);
            this.lnkDefaults.TabIndex = 23;
            this.lnkDefaults.TabStop = true;
            this.lnkDefaults.Text = "Load defaults";
            this.lnkDefaults.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDefaults_LinkClicked);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.ForeColor = System.Drawing.Color.Maroon;
            this.ultraLabel12.Appearance = appearance1;
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(72, 13);
            this.ultraLabel12.TabIndex = 21;
            this.ultraLabel12.Text = "</RECORD>";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.ForeColor = System.Drawing.Color.Maroon;
            this.ultraLabel11.Appearance = appearance2;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(65, 13);
            this.ultraLabel11.TabIndex = 20;
            this.ultraLabel11.Text = "<RECORD>";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.lnkDefaults);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(432, 19);
            this.panel1.TabIndex = 24;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraLabel12);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 317);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(432, 20);
            this.panel2.TabIndex = 25;
            // 
            // mrSTKformat
            // 
            this.mrSTKformat.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrSTKformat.BackColor = System.Drawing.Color.Transparent;
            this.mrSTKformat.BorderVisible = true;
            this.mrSTKformat.CancelButtonVisible = false;
            this.mrSTKformat.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.CHARACTER;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.Text;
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
            columnHeader1.Text = "";
            columnHeader1.TextAlignment = EventClasses.Alignment.None;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "<>";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 120;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.CHARACTER;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.Combo;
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
            columnHeader2.Text = "";
            columnHeader2.TextAlignment = EventClasses.Alignment.None;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.CHARACTER;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.Text;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader3.FinderType = EventClasses.FinderPadType.None;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = ((long)(999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "";
            columnHeader3.TextAlignment = EventClasses.Alignment.None;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "</>";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 120;
            this.mrSTKformat.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3};
            this.mrSTKformat.ColumnsVisible = false;
            this.mrSTKformat.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrSTKformat.DataSource = null;
            this.mrSTKformat.DataTable = "E_Comm_STK_XMLFormat";
            this.mrSTKformat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrSTKformat.DragDropEnabled = false;
            this.mrSTKformat.DragDropFreely = false;
            this.mrSTKformat.EnableRowDelete = true;
            this.mrSTKformat.EnableRowInsert = true;
            this.mrSTKformat.FooterHeight = 0;
            this.mrSTKformat.FooterVisible = false;
            this.mrSTKformat.HeaderHeight = 22;
            this.mrSTKformat.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrSTKformat.HorizontalScrollVisible = true;
            this.mrSTKformat.Location = new System.Drawing.Point(0, 19);
            this.mrSTKformat.MinimumHeight = 0;
            this.mrSTKformat.Name = "mrSTKformat";
            this.mrSTKformat.ParentGrandGrandKey = null;
            this.mrSTKformat.ParentGrandKey = null;
            this.mrSTKformat.ParentKey = null;
            this.mrSTKformat.PrimaryKey = "";
            this.mrSTKformat.RowCount = 0;
            this.mrSTKformat.RowHeight = 20;
            this.mrSTKformat.SecondaryKey = "";
            this.mrSTKformat.Size = new System.Drawing.Size(432, 298);
            this.mrSTKformat.TabIndex = 22;
            this.mrSTKformat.Title = "Title Bar";
            this.mrSTKformat.TitleBarVisible = false;
            this.mrSTKformat.UseLineEditor = false;
            this.mrSTKformat.VerticalScrollVisible = true;
            // 
            // EWI_Feeds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrSTKformat);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "EWI_Feeds";
            this.Size = new System.Drawing.Size(432, 337);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        public EWI_FeedTypes FeedType
        {
            get
            {
                return this._feedType;
            }
            set
            {
                // The dropdown must be filled before the defaults are added. Any exception in
                // either step is swallowed, but the new type has already been stored.
                try
                {
                    this._feedType = value;
                    this.SetupLayout();
                    this.SetupDefaults();
                }
                catch
                {
                }
            }
        }
    }
}
