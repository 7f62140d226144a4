/*
 * Edits a production profile for one stock. A tree grid lists the product forms linked to the
 * stock, and each row expands into a grid of per-area budgets; the entry fields on the left are
 * loaded through an EntryProcessor keyed by Profile_ID. Setting StockCode loads the forms, and
 * ProfileID loads the profile and keys every budget read and write, so it should be set before
 * rows are expanded or edited. Form adds, deletes, cover changes and budget cells are written to
 * the database as each edit validates. Events tell the host about adds, deletes, cover type
 * changes and any value change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Database;
using EventClasses;
namespace NortaLor
{
    public class ProductionPrintRun : UserControl
    {
        #region varaibles

        /// <summary>
        /// Data helper used by every handler for lookups, inserts, updates and deletes.
        /// </summary>
        Utilities.Production prod = new Utilities.Production();
        private int profileID;
        /// <summary>
        /// Starts empty and only changes through StockCode with a non-blank value; it is the parent
        /// stock key in every grid write.
        /// </summary>
        string stock_code = "";
        /// <summary>
        /// Tracks the entry fields of this control; its EntryModified is forwarded as ValueChanged.
        /// </summary>
        EntryProcessor profiler;
        #endregion
        #region events

        internal event EventHandler<EventClasses.Tupple> ProductFormDeleted;
        internal event EventHandler<EventClasses.Tupple> ProductFormAdded;
        internal event EventHandler<EventClasses.Tupple> CoverTypeChanged;
        internal event EventHandler ValueChanged;
        #endregion
        #region constructors
        public ProductionPrintRun()
        {
            InitializeComponent();
            // Limits the stock-code lookup in column 0 to records of the current company.
            string filter = string.Format("CompanyRecNo = {0}", Database.DatabaseHandlers.CompanyCode, "Select MainStock from Stock_Forms where Stock_Forms.CompanyRecNo = Stock_Rec.CompanyRecNo", "Select RelateStock from Stock_Forms where Stock_Forms.CompanyRecNo = Stock_Rec.CompanyRecNo");
            mrForms.setLookupFilter(0, filter);
            mrForms.GetLineEditor += new EventHandler<LineExpand_Event>(mrForms_GetLineEditor);
            mrForms.DoFinderQuery += new EventHandler<Finder_Event>(mrForms_DoFinderQuery);
            mrForms.LineValidating += new EventHandler<RecLine_CancelEvent>(mrForms_LineValidating);
            mrForms.DropDownSelected += new EventHandler<RecLine_Event>(mrForms_DropDownSelected);
            mrForms.LineRemoving += new EventHandler<RecLine_CancelEvent>(mrForms_LineRemoving);
            mrForms.CellValueChanged += new EventHandler(mrForms_CellValueChanged);

            // Created after InitializeComponent, once the entry fields have been added to
            // Controls.
            profiler = new EntryProcessor(this);
            profiler.EntryModified += new EventHandler(profiler_EntryModified);

        }

        #endregion
        #region methods

        void mrForms_CellValueChanged(object sender, EventArgs e)
        {


            RaiseValueChanged();
        }

        /// <summary>
        /// A blank or whitespace value is ignored, leaving the previous stock and grid in place; a
        /// null value would throw on Trim.
        /// </summary>
        public string StockCode
        {
            get { return this.stock_code; }
            set
            {
                if (value.Trim() != "")
                {

                    this.stock_code = value;
                    mrForms.DataSource = prod.getProductForms(this.stock_code);
                    mrForms.ExpandAll();
                }
            }
        }
        /// <summary>
        /// Every set reloads the profile record by Profile_ID, even when the value is unchanged.
        /// </summary>
        internal int ProfileID
        {
            get { return profileID; }
            set
            {
                this.profileID = value;

                profiler.LoadRecord("Profile_ID", this.profileID.ToString());
            }
        }
        void profiler_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }
        /// <summary>
        /// Builds the budget sub-grid for an expanded form row: area, review and sales quantities
        /// (minimum 0) and a decimal discount from 0 to 100. Rows cannot be inserted or deleted, so
        /// the areas shown are exactly those returned by getAreaBudgetsProfile. The hidden headers
        /// supply the key fields ParentStock, StockCode, Profile_ID and CompanyRecNo.
        /// </summary>
        void mrForms_GetLineEditor(object sender, LineExpand_Event e)
        {
            EventClasses.MultipleRecorder magr = new MultipleRecorder();
            EventClasses.ColumnHeader[] cols = new EventClasses.ColumnHeader[]{
               new EventClasses.ColumnHeader("Geographical Areas", EditControl.EntryPad, 150),
               new EventClasses.ColumnHeader("Review Qty", EditControl.NumericBox, 100),
               new EventClasses.ColumnHeader("Sales Qty", EditControl.NumericBox, 100),
               new EventClasses.ColumnHeader("Disc%", EditControl.NumericBox, 70)
                };
            cols[0].DataFieldName = "Geo_Area";
            cols[0].DataFieldType = FocusFAPInterfaces.FieldType.ForeignKey;
            cols[1].NumericMinimum = 0; cols[1].DataFieldName = "Revw_Qty"; cols[1].DataFieldType = FocusFAPInterfaces.FieldType.NumericEntry;
            cols[2].NumericMinimum = 0; cols[2].DataFieldName = "Sales_Qty"; cols[2].DataFieldType = FocusFAPInterfaces.FieldType.NumericEntry;
            cols[3].NumericMaximum = 100; cols[3].NumericMinimum = 0; cols[3].HasDecimalPlaces = true; cols[3].DataFieldName = "Discount"; cols[3].DataFieldType = FocusFAPInterfaces.FieldType.NumericEntry;
            magr.ColumnHeaders = cols;
            magr.Height = 200; magr.FooterVisible = false; magr.TitleBarVisible = false; magr.UseLineEditor = false;
            magr.EnableRowDelete = false; magr.EnableRowInsert = false;
            magr.DataTable = "Prod_Profile_Forms";
            // Column 0 of the tree row holds the form's stock code.
            string formCode = mrForms.getRowValue(e.RowIndex, 0).ToString();
            magr.HiddenHeaders = new EventClasses.ColumnHeader[] {new EventClasses.ColumnHeader("ParentStock", FocusFAPInterfaces.FieldType.ForeignKey, this.stock_code),
            new EventClasses.ColumnHeader("StockCode",FocusFAPInterfaces.FieldType.ForeignKey,formCode),
            new EventClasses.ColumnHeader("Profile_ID",FocusFAPInterfaces.FieldType.NumericEntry,this.ProfileID),
            new EventClasses.ColumnHeader("CompanyRecNo",FocusFAPInterfaces.FieldType.NumericEntry,Database.DatabaseHandlers.CompanyCode)
            };
            // The form code is kept in Tag so mr_LineValidating can recover which form a budget
            // cell belongs to.
            magr.Tag = formCode;
            magr.DataSource = prod.getAreaBudgetsProfile(this.stock_code, formCode, this.ProfileID);

            magr.LineValidating += new EventHandler<RecLine_CancelEvent>(mr_LineValidating);
            e.Editor = magr;
        }

        /// <summary>
        /// Saves only columns 1 to 3 of a budget row, one cell at a time, by field name; the area
        /// column itself is never written. A failed save cancels the edit and shows a prompt.
        /// </summary>
        void mr_LineValidating(object sender, RecLine_CancelEvent e)
        {
            if (e.ColumnIndex > 0)
                if (e.ColumnIndex <= 3)
                {
                    MultipleRecorder magr = (MultipleRecorder)sender;
                    string formCode = magr.Tag.ToString();
                    // The area key is read from column 0 of the same sub-grid row.
                    string areaCode = magr.getRowValue(e.RowIndex, 0).ToString();
                    bool isSaved = prod.UpdateProfileBudgets(e.FieldName, e.ColumnValue, areaCode, this.stock_code, formCode, this.ProfileID);
                    if (!isSaved)
                    {
                        e.Cancel = true;
                        Utilities.ErrorLogger.Prompt("<b>Sorry, unable to save this value.</b>");
                    }

                }
        }
        /// <summary>
        /// A row whose key is blank is removed without any check or database call. For example, for
        /// stock "ABC" whose parent form is "XYZ", removing "abc" or "xyz" is refused, because the
        /// comparison ignores case.
        /// </summary>
        void mrForms_LineRemoving(object sender, RecLine_CancelEvent e)
        {
            if (e.ColumnValue.ToString().Trim() != "")
            {

                // When the stock has no parent form, the stock itself is treated as the parent.
                string parent_stock = prod.STOCK.getProductForm_Parent(this.stock_code);
                if (parent_stock.Trim() == "")
                    parent_stock = this.stock_code;

                if (this.stock_code.ToLowerInvariant() == e.ColumnValue.ToString().ToLowerInvariant() || parent_stock.ToLowerInvariant() == e.ColumnValue.ToString().ToLowerInvariant())
                {
                    e.Cancel = true;
                    Utilities.ErrorLogger.ShowTip("Sorry, the parent product form can not be removed.", this.mrForms);
                    return;
                }
                // The row stays if the user declines or if the delete fails.
                if (Utilities.ErrorLogger.Confirm("This action will delete this record from the database. Proceed?") == System.Windows.Forms.DialogResult.OK)
                    e.Cancel = !prod.STOCK.DeleteProductForm(this.stock_code, e.ColumnValue.ToString());
                else
                    e.Cancel = true;
                // ProductFormDeleted fires only after a confirmed, successful delete.
                if (!e.Cancel)
                    RaiseProductFormDeleted(e.ColumnValue);
            }
        }
        void RaiseProductFormDeleted(object id)
        {
            if (ProductFormDeleted != null)
                ProductFormDeleted(this, new EventClasses.Tupple(id, ""));
        }
        /// <summary>
        /// The selected value is read as an integer cover type for the form in column 0. The event
        /// and the offer to reset budgets happen only if the cover type update succeeds.
        /// </summary>
        void mrForms_DropDownSelected(object sender, RecLine_Event e)
        {
            string form_code = mrForms.getRowValue(e.RowIndex, 0).ToString();
            if (prod.UpdateCoverType(form_code,Convert.ToInt32(e.ColumnValue)))
            {
                RaiseCoverTypeChanged(Convert.ToInt32(e.ColumnValue), form_code);
                if (Utilities.ErrorLogger.ConfirmTrue("The cover type was changed...\r\nWould you like to reset the area budgets to its default values?"))
                {
                    bool isSavedAreas = prod.SaveAreaDefaults(this.stock_code, form_code, ProfileID);
                    // Removes the row's budget sub-grid after the reset, so it stops showing the
                    // old budgets.
                    mrForms.RemoveLineEditor(e.RowIndex);
                }
            }
            
        }

        void RaiseCoverTypeChanged(int coverType, string formCode)
        {
            if (CoverTypeChanged != null)
                CoverTypeChanged(this, new EventClasses.Tupple(coverType, formCode));
        }



        /// <summary>
        /// Acts on column 0 only. A successful add saves default area budgets, locks the cell so
        /// the key can't change, fills the title (column 2) and cover type (column 1) from the
        /// stock record, and then raises ProductFormAdded.
        /// </summary>
        void mrForms_LineValidating(object sender, RecLine_CancelEvent e)
        {

            if (e.ColumnIndex == 0)
            {
                if (e.ColumnValue.ToString().Trim() != "")
                {
                    if (prod.STOCK.AddProductForm(this.stock_code, e.ColumnValue.ToString()))
                    {
                        bool isSavedAreas = prod.SaveAreaDefaults(this.stock_code, e.ColumnValue.ToString(), ProfileID);
                        mrForms.disableCell(e.RowIndex, 0);
                        mrForms.setRowValue(e.RowIndex, 2, prod.STOCK.getStockTitle(e.ColumnValue.ToString()));
                        mrForms.setRowValue(e.RowIndex, 1, prod.STOCK.getCoverType(e.ColumnValue.ToString()));
                        RaiseProductFormAdded(e.ColumnValue);
                    }
                    else
                    {
                        // A cell already locked by an earlier add is left alone and not cancelled;
                        // only a new, still-editable row is cleared and rejected.
                        if (mrForms.CellIsEnabled(e.RowIndex, 0))
                        {
                            mrForms.setRowValue(e.RowIndex, 0, "");
                            e.Cancel = true;
                            Utilities.ErrorLogger.Prompt("<b>Sorry, unable to add this product form.</b> <br/>It may already exist as a parent/child product form of another stock.");
                        }
                    }
                }
            }

            
            
        }
        /// <summary>
        /// Raised both for tree grid cell changes and for edits to the profile entry fields.
        /// </summary>
        void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
        void RaiseProductFormAdded(object id)
        {
            if (ProductFormAdded != null)
                ProductFormAdded(this, new EventClasses.Tupple(id, ""));
        }
        /// <summary>
        /// Runs the finder's query string as given and returns the records to the grid.
        /// </summary>
        void mrForms_DoFinderQuery(object sender, Finder_Event e)
        {
            e.Records = prod.DATABASE.GetRecordset(e.QueryString);
        }

        #endregion
        #region functions
        /// <summary>
        /// Passes the caller's list to the profiler so it can add the profile's update queries.
        /// </summary>
        internal void FillUpdateHandler(List<QueryHandler> qhs)
        {
            profiler.FillUpdateHandler(qhs);
        }

        #endregion
        #region designer

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Three columns, in order: stock code (looked up in Stock_Rec), cover format (a drop-down
        /// list) and stock title. The handlers depend on these indexes 0, 1 and 2.
        /// </summary>
        private Library.TreeRecorder mrForms;
        private Library.EntryPack entryPack72;
        private Library.EntryPack entryPack71;
        /// <summary>
        /// Read-only, like txtReviewCopies, so only the profile load sets these two values.
        /// </summary>
        private Library.EntryPack txtPrintRun;
        private Library.EntryPack txtReviewCopies;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the forms grid fills the right side and the profile entry fields are
        /// stacked on the left, each bound to a Prod_Profile field.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionPrintRun));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            this.mrForms = new Library.TreeRecorder();
            this.entryPack72 = new Library.EntryPack();
            this.entryPack71 = new Library.EntryPack();
            this.txtPrintRun = new Library.EntryPack();
            this.txtReviewCopies = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // mrForms
            // 
            this.mrForms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mrForms.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrForms.BackColor = System.Drawing.Color.Transparent;
            this.mrForms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mrForms.BorderVisible = true;
            this.mrForms.CancelButtonVisible = false;
            this.mrForms.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.ForeignKey;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.EntryPad;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader1.FinderType = EventClasses.FinderPadType.Standard;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "Code";
            columnHeader1.Lookup_DescriptionFieldName = "BKTitle";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            columnHeader1.Lookup_TableName = "Stock_Rec";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Stock Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 100;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.ForeignKey;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.EntryPad;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader2.FinderType = EventClasses.FinderPadType.Standard;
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
            columnHeader2.Text = "Cover Format";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 120;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.ForeignKey;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.EntryPad;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader3.FinderType = EventClasses.FinderPadType.Standard;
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
            columnHeader3.Text = "Stock Title";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 150;
            this.mrForms.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3};
            this.mrForms.ColumnsVisible = true;
            this.mrForms.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrForms.DataSource = null;
            this.mrForms.DataTable = null;
            this.mrForms.DragDropEnabled = false;
            this.mrForms.DragDropFreely = false;
            this.mrForms.EnableRowDelete = false;
            this.mrForms.EnableRowInsert = false;
            this.mrForms.FooterHeight = 0;
            this.mrForms.FooterVisible = false;
            this.mrForms.HeaderHeight = 22;
            this.mrForms.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrForms.HorizontalScrollVisible = true;
            this.mrForms.Location = new System.Drawing.Point(247, 3);
            this.mrForms.MinimumHeight = 0;
            this.mrForms.MultiSelectRows = false;
            this.mrForms.Name = "mrForms";
            this.mrForms.ParentGrandGrandKey = null;
            this.mrForms.ParentGrandKey = null;
            this.mrForms.ParentKey = null;
            this.mrForms.PrimaryKey = "";
            this.mrForms.RowCount = 0;
            this.mrForms.RowHeight = 20;
            this.mrForms.SecondaryKey = "";
            this.mrForms.Size = new System.Drawing.Size(334, 546);
            this.mrForms.TabIndex = 32;
            this.mrForms.Title = "Product Forms";
            this.mrForms.TitleBarVisible = true;
            this.mrForms.UseLineEditor = true;
            this.mrForms.VerticalScrollVisible = true;
            // 
            // entryPack72
            // 
            this.entryPack72.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.entryPack72.AutoSizeBox = true;
            this.entryPack72.AutoSort = true;
            this.entryPack72.BackColor = System.Drawing.Color.Transparent;
            this.entryPack72.Canceled = false;
            this.entryPack72.CheckList = false;
            this.entryPack72.Customizable = false;
            this.entryPack72.DataFieldName = "Comment";
            this.entryPack72.DataFieldType = FocusFAPInterfaces.FieldType.ForeignKey;
            this.entryPack72.DataTableName = "Prod_Profile";
            this.entryPack72.DecimalPlaces = 2;
            this.entryPack72.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack72.DropdownItems")));
            this.entryPack72.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.entryPack72.DropDownWidth = 0;
            this.entryPack72.EditorLeftMargin = 91;
            this.entryPack72.EditorTopMargin = 15;
            this.entryPack72.FieldType = InputPrompt.EntryType.Text;
            this.entryPack72.FileFilter = "All File (*.*)|*.*";
            this.entryPack72.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.entryPack72.FinderCriteriaFieldNames = null;
            this.entryPack72.FinderType = EventClasses.FinderPadType.Standard;
            this.entryPack72.InitialFolder = "C:\\";
            this.entryPack72.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack72.Items = new EventClasses.Tupple[0];
            this.entryPack72.Key = null;
            this.entryPack72.LabelText = "Comments:";
            this.entryPack72.LabelVisible = true;
            this.entryPack72.ListColumnSortable = false;
            this.entryPack72.ListColumnTitle = "";
            this.entryPack72.ListColumnWidth = 0;
            this.entryPack72.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack72.ListItemImage")));
            this.entryPack72.ListMultiSelection = true;
            this.entryPack72.ListOnlyView = false;
            this.entryPack72.Location = new System.Drawing.Point(3, 84);
            this.entryPack72.LookupAsPopupList = false;
            this.entryPack72.LookupAutoSearchFields = new string[0];
            this.entryPack72.LookupCanCreate = false;
            this.entryPack72.LookupField1 = "";
            this.entryPack72.LookupField2 = "";
            this.entryPack72.LookupFilter = "";
            this.entryPack72.LookupOtherFields = null;
            this.entryPack72.LookupTable = "";
            this.entryPack72.MaximumLength = 255;
            this.entryPack72.MultiLineText = true;
            this.entryPack72.Name = "entryPack72";
            this.entryPack72.NumericMask = "";
            this.entryPack72.NumericMaximum = ((long)(2147483647));
            this.entryPack72.NumericMinimum = ((long)(-2147483647));
            this.entryPack72.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack72.Orientation = Library.Orientation.Vertical;
            this.entryPack72.ReadOnly = false;
            this.entryPack72.RestrictedChars = "";
            this.entryPack72.SelectedIndex = -1;
            this.entryPack72.Size = new System.Drawing.Size(238, 465);
            this.entryPack72.TabIndex = 31;
            this.entryPack72.TooltipText = "";
            this.entryPack72.TreeItems = null;
            this.entryPack72.Value = "";
            this.entryPack72.Visible_FileBox_AddButton = false;
            // 
            // entryPack71
            // 
            this.entryPack71.AutoSizeBox = true;
            this.entryPack71.AutoSort = true;
            this.entryPack71.BackColor = System.Drawing.Color.Transparent;
            this.entryPack71.Canceled = false;
            this.entryPack71.CheckList = false;
            this.entryPack71.Customizable = false;
            this.entryPack71.DataFieldName = "Reviewer";
            this.entryPack71.DataFieldType = FocusFAPInterfaces.FieldType.ForeignKey;
            this.entryPack71.DataTableName = "Prod_Profile";
            this.entryPack71.DecimalPlaces = 2;
            this.entryPack71.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack71.DropdownItems")));
            this.entryPack71.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.entryPack71.DropDownWidth = 0;
            this.entryPack71.EditorLeftMargin = 120;
            this.entryPack71.EditorTopMargin = 15;
            this.entryPack71.FieldType = InputPrompt.EntryType.Text;
            this.entryPack71.FileFilter = "All File (*.*)|*.*";
            this.entryPack71.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.entryPack71.FinderCriteriaFieldNames = null;
            this.entryPack71.FinderType = EventClasses.FinderPadType.Standard;
            this.entryPack71.InitialFolder = "C:\\";
            this.entryPack71.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack71.Items = new EventClasses.Tupple[0];
            this.entryPack71.Key = null;
            this.entryPack71.LabelText = "Reviewer Name:";
            this.entryPack71.LabelVisible = true;
            this.entryPack71.ListColumnSortable = false;
            this.entryPack71.ListColumnTitle = "";
            this.entryPack71.ListColumnWidth = 0;
            this.entryPack71.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack71.ListItemImage")));
            this.entryPack71.ListMultiSelection = true;
            this.entryPack71.ListOnlyView = false;
            this.entryPack71.Location = new System.Drawing.Point(3, 3);
            this.entryPack71.LookupAsPopupList = false;
            this.entryPack71.LookupAutoSearchFields = new string[0];
            this.entryPack71.LookupCanCreate = false;
            this.entryPack71.LookupField1 = "";
            this.entryPack71.LookupField2 = "";
            this.entryPack71.LookupFilter = "";
            this.entryPack71.LookupOtherFields = null;
            this.entryPack71.LookupTable = "";
            this.entryPack71.MaximumLength = 50;
            this.entryPack71.MultiLineText = false;
            this.entryPack71.Name = "entryPack71";
            this.entryPack71.NumericMask = "";
            this.entryPack71.NumericMaximum = ((long)(2147483647));
            this.entryPack71.NumericMinimum = ((long)(-2147483647));
            this.entryPack71.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack71.Orientation = Library.Orientation.Horizontal;
            this.entryPack71.ReadOnly = false;
            this.entryPack71.RestrictedChars = "";
            this.entryPack71.SelectedIndex = -1;
            this.entryPack71.Size = new System.Drawing.Size(238, 22);
            this.entryPack71.TabIndex = 28;
            this.entryPack71.TooltipText = "";
            this.entryPack71.TreeItems = null;
            this.entryPack71.Value = "";
            this.entryPack71.Visible_FileBox_AddButton = false;
            // 
            // txtPrintRun
            // 
            this.txtPrintRun.AutoSizeBox = true;
            this.txtPrintRun.AutoSort = true;
            this.txtPrintRun.BackColor = System.Drawing.Color.Transparent;
            this.txtPrintRun.Canceled = false;
            this.txtPrintRun.CheckList = false;
            this.txtPrintRun.Customizable = false;
            this.txtPrintRun.DataFieldName = "PrintRun";
            this.txtPrintRun.DataFieldType = FocusFAPInterfaces.FieldType.NumericEntry;
            this.txtPrintRun.DataTableName = "Prod_Profile";
            this.txtPrintRun.DecimalPlaces = 2;
            this.txtPrintRun.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPrintRun.DropdownItems")));
            this.txtPrintRun.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtPrintRun.DropDownWidth = 0;
            this.txtPrintRun.EditorLeftMargin = 120;
            this.txtPrintRun.EditorTopMargin = 15;
            this.txtPrintRun.FieldType = InputPrompt.EntryType.Text;
            this.txtPrintRun.FileFilter = "All File (*.*)|*.*";
            this.txtPrintRun.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPrintRun.FinderCriteriaFieldNames = null;
            this.txtPrintRun.FinderType = EventClasses.FinderPadType.Standard;
            this.txtPrintRun.InitialFolder = "C:\\";
            this.txtPrintRun.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtPrintRun.Items = new EventClasses.Tupple[0];
            this.txtPrintRun.Key = null;
            this.txtPrintRun.LabelText = "Print Run (Q):";
            this.txtPrintRun.LabelVisible = true;
            this.txtPrintRun.ListColumnSortable = false;
            this.txtPrintRun.ListColumnTitle = "";
            this.txtPrintRun.ListColumnWidth = 0;
            this.txtPrintRun.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPrintRun.ListItemImage")));
            this.txtPrintRun.ListMultiSelection = true;
            this.txtPrintRun.ListOnlyView = false;
            this.txtPrintRun.Location = new System.Drawing.Point(3, 57);
            this.txtPrintRun.LookupAsPopupList = false;
            this.txtPrintRun.LookupAutoSearchFields = new string[0];
            this.txtPrintRun.LookupCanCreate = false;
            this.txtPrintRun.LookupField1 = "";
            this.txtPrintRun.LookupField2 = "";
            this.txtPrintRun.LookupFilter = "";
            this.txtPrintRun.LookupOtherFields = null;
            this.txtPrintRun.LookupTable = "";
            this.txtPrintRun.MaximumLength = 50;
            this.txtPrintRun.MultiLineText = false;
            this.txtPrintRun.Name = "txtPrintRun";
            this.txtPrintRun.NumericMask = "";
            this.txtPrintRun.NumericMaximum = ((long)(2147483647));
            this.txtPrintRun.NumericMinimum = ((long)(0));
            this.txtPrintRun.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPrintRun.Orientation = Library.Orientation.Horizontal;
            this.txtPrintRun.ReadOnly = true;
            this.txtPrintRun.RestrictedChars = "";
            this.txtPrintRun.SelectedIndex = -1;
            this.txtPrintRun.Size = new System.Drawing.Size(238, 21);
            this.txtPrintRun.TabIndex = 30;
            this.txtPrintRun.TooltipText = "";
            this.txtPrintRun.TreeItems = null;
            this.txtPrintRun.Value = "0";
            this.txtPrintRun.Visible_FileBox_AddButton = false;
            // 
            // txtReviewCopies
            // 
            this.txtReviewCopies.AutoSizeBox = true;
            this.txtReviewCopies.AutoSort = true;
            this.txtReviewCopies.BackColor = System.Drawing.Color.Transparent;
            this.txtReviewCopies.Canceled = false;
            this.txtReviewCopies.CheckList = false;
            this.txtReviewCopies.Customizable = false;
            this.txtReviewCopies.DataFieldName = "Revw_Copy";
            this.txtReviewCopies.DataFieldType = FocusFAPInterfaces.FieldType.NumericEntry;
            this.txtReviewCopies.DataTableName = "Prod_Profile";
            this.txtReviewCopies.DecimalPlaces = 2;
            this.txtReviewCopies.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtReviewCopies.DropdownItems")));
            this.txtReviewCopies.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtReviewCopies.DropDownWidth = 0;
            this.txtReviewCopies.EditorLeftMargin = 120;
            this.txtReviewCopies.EditorTopMargin = 15;
            this.txtReviewCopies.FieldType = InputPrompt.EntryType.Numeric;
            this.txtReviewCopies.FileFilter = "All File (*.*)|*.*";
            this.txtReviewCopies.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtReviewCopies.FinderCriteriaFieldNames = null;
            this.txtReviewCopies.FinderType = EventClasses.FinderPadType.Standard;
            this.txtReviewCopies.InitialFolder = "C:\\";
            this.txtReviewCopies.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtReviewCopies.Items = new EventClasses.Tupple[0];
            this.txtReviewCopies.Key = null;
            this.txtReviewCopies.LabelText = "Review copies(% of Q)";
            this.txtReviewCopies.LabelVisible = true;
            this.txtReviewCopies.ListColumnSortable = false;
            this.txtReviewCopies.ListColumnTitle = "";
            this.txtReviewCopies.ListColumnWidth = 0;
            this.txtReviewCopies.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtReviewCopies.ListItemImage")));
            this.txtReviewCopies.ListMultiSelection = true;
            this.txtReviewCopies.ListOnlyView = false;
            this.txtReviewCopies.Location = new System.Drawing.Point(3, 30);
            this.txtReviewCopies.LookupAsPopupList = false;
            this.txtReviewCopies.LookupAutoSearchFields = new string[0];
            this.txtReviewCopies.LookupCanCreate = false;
            this.txtReviewCopies.LookupField1 = "";
            this.txtReviewCopies.LookupField2 = "";
            this.txtReviewCopies.LookupFilter = "";
            this.txtReviewCopies.LookupOtherFields = null;
            this.txtReviewCopies.LookupTable = "";
            this.txtReviewCopies.MaximumLength = 50;
            this.txtReviewCopies.MultiLineText = false;
            this.txtReviewCopies.Name = "txtReviewCopies";
            this.txtReviewCopies.NumericMask = "";
            this.txtReviewCopies.NumericMaximum = ((long)(100));
            this.txtReviewCopies.NumericMinimum = ((long)(0));
            this.txtReviewCopies.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtReviewCopies.Orientation = Library.Orientation.Horizontal;
            this.txtReviewCopies.ReadOnly = true;
            this.txtReviewCopies.RestrictedChars = "";
            this.txtReviewCopies.SelectedIndex = -1;
            this.txtReviewCopies.Size = new System.Drawing.Size(238, 21);
            this.txtReviewCopies.TabIndex = 29;
            this.txtReviewCopies.TooltipText = "";
            this.txtReviewCopies.TreeItems = null;
            this.txtReviewCopies.Value = "0";
            this.txtReviewCopies.Visible_FileBox_AddButton = false;
            // 
            // ProductionPrintRun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrForms);
            this.Controls.Add(this.entryPack72);
            this.Controls.Add(this.entryPack71);
            this.Controls.Add(this.txtPrintRun);
            this.Controls.Add(this.txtReviewCopies);
            this.Name = "ProductionPrintRun";
            this.Size = new System.Drawing.Size(585, 552);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
