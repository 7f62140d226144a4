/*
 * A user control that lists invoice lines chosen for a customer return and lets the user edit the
 * returned and authorised quantities, reason, reference and stock flag. The line data lives in one
 * DataSet. SelectedOrders builds it on first read, and Add appends rows to it. After each edit or
 * deletion the grid's entries replace the DataSet and ValidateEntries runs. ValidateEntries throws
 * one combined message, which the handlers pass to ErrorLogger.Prompt. ValidateQuantities checks
 * per-order totals against the quantity sop reports, and FillUpdateHandler then calls
 * sop.FillReturnsDetailHandler once per row of a given customer. Grid selection changes are passed
 * on as RowSelected or RowDeSelected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

using Library;
using FocusFAPInterfaces;
using InputPrompt;
using Utilities;

namespace NortaLor
{
    public class SOP_ReturnsSEL : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing store for SelectedOrders. Null means "not built yet", and the getter then builds
        /// a fresh empty table; ClearOrders relies on that. After grid edits or deletions it is
        /// replaced by gridEditor1.DataEntries.
        /// </summary>
        private System.Data.DataSet _selOrders;

        public event EventHandler RowSelected;
        public event EventHandler RowDeSelected;
        
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private GridEditor gridEditor1;

        /// <summary>
        /// Shared by the constructor (credit reason list), ValidateQuantities (remaining quantity
        /// per order) and FillUpdateHandler (detail handlers).
        /// </summary>
        SalesOrderProcess sop = new SalesOrderProcess(true);

        public SOP_ReturnsSEL()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Overrides are matched by column index, so they must follow the DataColumn order in
            // SelectedOrders: 0–4 are editable, 5 is the computed Net Value and 6–17 are display
            // only.
            GridEditorColumn[] grCols = new GridEditorColumn[]
            {
                new GridEditorColumn(0, EntryType.Integer, null, typeof(int)),  // Returned
                new GridEditorColumn(1, EntryType.Integer, null, typeof(int)),  // Authorised
                new GridEditorColumn(2, EntryType.List, sop.getCreditReasons(), typeof(string)),  // Reason
                new GridEditorColumn(3, EntryType.Text, null, typeof(string)),  // Reference
                new GridEditorColumn(4, EntryType.CheckBox, null, typeof(bool)),    // Update stock?
                new GridEditorColumn(5, EntryType.Currency, null, typeof(string)),
                new GridEditorColumn(6, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(7, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(8, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(9, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(10, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(11, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(12, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(13, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(14, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(15, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(16, EntryType.ReadOnly, null, typeof(string)),
                new GridEditorColumn(17, EntryType.ReadOnly, null, typeof(string))
            };

            grCols[0].Width = 70;
            grCols[1].Width = 70;
            grCols[2].Width = 70;
            grCols[3].Width = 90;
            grCols[4].Width = 70;
            // Net Value is always computed, either in Add or in gridEditor1_InitializeRow, so it
            // is not editable.
            grCols[5].Enabled = false;

            gridEditor1.ColumnOverrides = grCols;
            gridEditor1.DataSource = SelectedOrders;
            gridEditor1.EditorValueChanged += new EventHandler<EventClasses.RecLine_Event>(gridEditor1_EditorValueChanged);
            gridEditor1.EditorValidated += new EventHandler<EventClasses.RecLine_Event>(gridEditor1_EditorValidated);
            gridEditor1.AfterRowsDeleted += new System.EventHandler(gridEditor1_AfterRowsDeleted);
            gridEditor1.Grid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(Grid_AfterSelectChange);
            gridEditor1.Grid.AfterEnterEditMode += new EventHandler(Grid_AfterEnterEditMode);
            // Every grid event the control reacts to is wired here. gridEditor1_EditorValueChanged
            // is hooked up but has an empty body.
            gridEditor1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(gridEditor1_InitializeRow);
        }

        /// <summary>
        /// Recomputes Net Value from the row's current Authorised quantity, unit price, discount,
        /// tax code and stock, plus postage. The first value comes from Add; this keeps it current
        /// once the row changes.
        /// </summary>
        private void gridEditor1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            e.Row.Cells["Net Value"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

            // Runs only when an already shown row is re-initialised, such as after an Authorised
            // edit, not when the row first appears.
            if (e.ReInitialize == true)
            {
                // Any exception, for example from a null cell value in a ToString call, is
                // swallowed, and the previous Net Value stays.
                try
                {
                    decimal NetValue = SharedRoutines.CalculateNET(
                        e.Row.Cells["Tax Code"].Value.ToString(),
                        SharedRoutines.ToInteger(e.Row.Cells["Authorised"].Value),
                        SharedRoutines.ToDecimal(e.Row.Cells["Unit Price"].Value),
                        SharedRoutines.ToDouble(e.Row.Cells["Disc. Rate"].Value),
                        e.Row.Cells["Stock"].Value.ToString(), (string)null, false) +
                        SharedRoutines.ToDecimal(e.Row.Cells["Postage"].Value);

                    e.Row.Cells["Net Value"].Value = NetValue;
                }
                catch { }
            }

        }

        /// <summary>
        /// Entering edit mode on a cell counts as a deselection, just as the selection moving off
        /// rows does.
        /// </summary>
        private void Grid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            if (this.RowDeSelected != null)
                RowDeSelected(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Only a selection of whole rows raises RowSelected; a selection of any other element
        /// type, such as cells, raises RowDeSelected.
        /// </summary>
        private void Grid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (e.Type == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow))
            {
                if (this.RowSelected != null)
                    RowSelected(this, System.EventArgs.Empty);
            }
            else
            {
                RaiseRowDeSelected();
            }
        }

        private void RaiseRowDeSelected()
        {
            if (this.RowDeSelected != null)
                RowDeSelected(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Each item becomes one row, and the object array must follow the column order built in
        /// SelectedOrders. Returned and Authorised both start at Quantity: a quantity of 3 gives
        /// Returned 3 and Authorised 3. Reference starts empty. No validation runs here; it runs on
        /// the next edit or deletion.
        /// </summary>
        internal void Add(List<Returns_Params> items)
        {
            foreach (Returns_Params rp in items)
            {
                SelectedOrders.Tables[0].Rows.Add(
                    new Object[]
                    {
                        rp.Quantity, rp.Quantity,
                        rp.ReasonCode, "",
                        rp.UpdateStock, 
                        SharedRoutines.CalculateNET(rp.TaxCode, rp.Quantity, (decimal)rp.UnitPrice, rp.DiscountRate, rp.StockCode, rp.CustomerCode, false) + (decimal)rp.Postage,
                        rp.InvoicedQty,
                        rp.StockCode, rp.CustomerCode, rp.Location, rp.CustomerReference, rp.Description, 
                        rp.UnitPrice, rp.DiscountRate, rp.TaxCode, rp.Postage, rp.InvoiceDate, rp.OrderID
                    });
            }

            // Binds the grid again to the same DataSet so it shows the new rows, then refreshes
            // the footer totals.
            gridEditor1.DataSource = SelectedOrders;
            gridEditor1.ComputeFooterValues();
        }

        /// <summary>
        /// On first read, builds one unnamed table with 18 columns, indices 0–17. The constructor's
        /// overrides, Add's value arrays and every column name used elsewhere depend on this order
        /// and these names.
        /// </summary>
        public DataSet SelectedOrders
        {
            get
            {
                if (_selOrders == null)
                {
                    _selOrders = new System.Data.DataSet();
                    _selOrders.Tables.Add().Columns.AddRange(
                        new DataColumn[] 
                        { 
                            new System.Data.DataColumn("Returned",         typeof(int)), 
                            new System.Data.DataColumn("Authorised",       typeof(int)), 
                            new System.Data.DataColumn("Reason",           typeof(string)), 
                            new System.Data.DataColumn("Reference",        typeof(string)), 
                            new System.Data.DataColumn("Update stock?",    typeof(bool)),
                            new System.Data.DataColumn("Net Value",        typeof(double)),
                            new System.Data.DataColumn("Invoiced Qty",     typeof(int)), 
                            new System.Data.DataColumn("Stock",            typeof(string)), 
                            new System.Data.DataColumn("Customer",         typeof(string)), 
                            new System.Data.DataColumn("Location",         typeof(string)), 
                            new System.Data.DataColumn("Cust. Ref",        typeof(string)), 
                            new System.Data.DataColumn("Description",      typeof(string)), 
                            new System.Data.DataColumn("Unit Price",       typeof(double)), 
                            new System.Data.DataColumn("Disc. Rate",       typeof(double)), 
                            new System.Data.DataColumn("Tax Code",         typeof(string)), 
                            new System.Data.DataColumn("Postage",          typeof(double)), 
                            new System.Data.DataColumn("Invoice date",     typeof(DateTime)), 
                            new System.Data.DataColumn("ID",               typeof(long))
                        }
                    );
                }

                return _selOrders;
            }
        }

        /// <summary>
        /// Deletion is not undone if validation fails; the grid's remaining entries become the data
        /// and the error is only shown.
        /// </summary>
        private void gridEditor1_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                _selOrders = gridEditor1.DataEntries;
                ValidateEntries();
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message.Trim());
            }
        }

        /// <summary>
        /// After a Returned edit (column 0), the same value is copied into Authorised (column 1). A
        /// later Authorised edit can then set it lower. The grid's entries are then taken as the
        /// data and checked.
        /// </summary>
        private void gridEditor1_EditorValidated(object sender, EventClasses.RecLine_Event e)
        {
            #region
            try
            {
                if (e.ColumnIndex == 0)
                {
                    gridEditor1.SetCellValue(1, e.RowIndex, e.ColumnValue);
                }
                _selOrders = gridEditor1.DataEntries;
                ValidateEntries();
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message.Trim());
            }
            #endregion
        }

        /// <summary>
        /// Collects every problem into one string and throws once, so the caller sees all errors
        /// together. A null or table-less DataSet gives zero sums and no exception, and so does an
        /// empty table.
        /// </summary>
        public void ValidateEntries()
        {
            string Errors = "";
            long SumOfReturned = 0, SumOfAuthorised = 0;

            #region
            if (_selOrders != null)
            {
                if (_selOrders.Tables.Count > 0)
                {
                    foreach (DataRow r in _selOrders.Tables[0].Rows)
                    {
                        // A null Returned adds an error and is left out of the sum; an Authorised
                        // value is still checked for the same row.
                        if (!Convert.IsDBNull(r["Returned"]))
                        {
                            SumOfReturned += Convert.ToInt64(r["Returned"]);
                            if (Convert.ToInt64(r["Returned"]) > Convert.ToInt64(r["Invoiced Qty"]))
                            {
                                Errors += string.Format("\r\n[Order ID: {0}] On a single line, the 'Returned' quantity exceeds the Invoiced quantity.", r["ID"]);
                            }
                        }
                        else
                            Errors += string.Format("\r\n[Order ID: {0}] Line contains a null 'Returned' value.", r["ID"]);

                        if (!Convert.IsDBNull(r["Authorised"]))
                        {
                            SumOfAuthorised += Convert.ToInt64(r["Authorised"]);
                        }
                        else
                            Errors += string.Format("\r\n[Order ID: {0}] Line contains a null 'Authorised' value.", r["ID"]);
                    }
                }
            }
            #endregion

            // Compares totals over all rows, not per row. Rows with Returned 2/Authorised 3 and
            // Returned 4/Authorised 1 give sums 6 and 4, so no error is raised.
            if (SumOfReturned < SumOfAuthorised)
                Errors += "\r\nThere are more authorised quantity than the returned quantity.";

            // The messages begin with line breaks, so Trim is needed to treat a whitespace-only
            // string as "no errors".
            if (Errors.Trim() != "")
            {
                throw new Exception(Errors);
            }
        }

        private void gridEditor1_EditorValueChanged(object sender, EventClasses.RecLine_Event e)
        {

        }

        /// <summary>
        /// Sets every column to width 80, and disables columns from index 5 on, matching the
        /// read-only overrides.
        /// </summary>
        private void gridEditor1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            #region
            for (int i = 0; i < e.Layout.Bands[0].Columns.Count; i++)
            {
                e.Layout.Bands[0].Columns[i].Width = 80;

                if (i >= 5)
                {
                    e.Layout.Bands[0].Columns[i].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    e.Layout.Bands[0].Columns[i].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }
            #endregion
        }

        /// <summary>
        /// Returns each distinct ID as a string, in order of first appearance, keeping only IDs
        /// that SharedRoutines.ToLong maps above zero. Reading through SelectedOrders builds an
        /// empty table if none exists, so the list is then empty rather than null.
        /// </summary>
        private List<string> SelectedOrderIDs
        {
            get
            {
                List<string> _selectedOrderIDs = new List<string>();

                DataSet selectedOrders = this.SelectedOrders;
                if (selectedOrders != null)
                {
                    if (selectedOrders.Tables.Count > 0)
                    {
                        foreach (DataRow r in selectedOrders.Tables[0].Rows)
                        {
                            if (SharedRoutines.ToLong(r["ID"]) > 0)
                            {
                                // Duplicate lines for the same order are reduced to one ID here;
                                // totalQtyReturned adds them up again later.
                                if (_selectedOrderIDs.IndexOf(r["ID"].ToString()) < 0)
                                {
                                    _selectedOrderIDs.Add(r["ID"].ToString());
                                }
                            }
                        }
                    }
                }

                return _selectedOrderIDs;
            }
        }

        /// <summary>
        /// Returns true when at least one row's ID matches. The ID text is placed directly into a
        /// DataTable filter expression. With no DataSet or no table it returns false.
        /// </summary>
        private bool IDExists(object id)
        {
            if (_selOrders != null)
            {
                if (_selOrders.Tables.Count > 0)
                {
                    DataRow[] rows = _selOrders.Tables[0].Select("ID = " + id.ToString());
                    return rows.Length > 0;
                }
            }

            return false;
        }

        /// <summary>
        /// Per distinct order ID, compares the quantity sop reports with the sum of Returned over
        /// all rows for that ID. Remaining 5 with lines returning 3 and 4 gives 7 &gt; 5, an error.
        /// Remaining 0 is an error whatever is returned. All messages are thrown together as one
        /// exception.
        /// </summary>
        internal void ValidateQuantities()
        {
            List<string> ehIDs = this.SelectedOrderIDs;
            string Errors = "";

            foreach (string ID in ehIDs)
            {
                long QuantityRemaining = sop.getOrderDetailQuantity(ID);
                long TotalReturned = totalQtyReturned(ID);

                // The second condition keeps the zero case out of this branch, so it gets its own
                // message below.
                if (QuantityRemaining < TotalReturned && QuantityRemaining > 0)
                {
                    Errors += string.Format("\r\n[Order ID: {0}] On duplicate lines, the 'Returned' quantity exceeds the Invoiced quantity.", ID);
                }
                else if (QuantityRemaining == 0)
                {
                    Errors += string.Format("\r\n[Order ID: {0}] On this line, there is no remainder quantity to be returned.", ID);
                }
            }

            if (Errors.Trim() != "")
            {
                throw new Exception(Errors);
            }
        }

        /// <summary>
        /// Adds up Returned across every row whose ID matches, so duplicate lines for one order
        /// count together. With no DataSet or no table it returns 0.
        /// </summary>
        private long totalQtyReturned(string ID)
        {
            long _returned = 0;

            if (_selOrders != null)
            {
                if (_selOrders.Tables.Count > 0)
                {
                    DataRow[] rows = _selOrders.Tables[0].Select("ID = " + ID);
                    for (int i = 0; i < rows.Length; i++)
                    {
                        _returned += Convert.ToInt64(rows[i]["Returned"]);
                    }
                }
            }

            return _returned;
        }

        /// <summary>
        /// Selects the rows whose Customer equals acctCode and passes each one to
        /// sop.FillReturnsDetailHandler with qhs, Retn_Code and totals. Returns true only when at
        /// least one row matched, so false means nothing was passed on for this customer.
        /// </summary>
        internal bool FillUpdateHandler(List<Database.QueryHandler> qhs, string acctCode, long Retn_Code, Document_Totals totals)
        {
            // Doubling single quotes keeps a customer code with an apostrophe from breaking the
            // filter expression. A null acctCode is treated as an empty string.
            DataRow[] orderRows = _selOrders.Tables[0].Select("Customer = '" + (acctCode ?? "").Replace("'", "''") + "'");
            for (int i = 0; i < orderRows.Length; i++)
            {
                // The Authorised value is passed twice, once for the authorised quantity and once
                // for the remainder.
                sop.FillReturnsDetailHandler(
                    qhs, 
                    orderRows[i]["ID"],             // OrderID
                    Retn_Code,                      // CreditCode
                    orderRows[i]["Reason"].ToString(), // Reason
                    orderRows[i]["Reference"].ToString(), // Reference
                    Convert.ToInt32(orderRows[i]["Returned"]),   // Quantity
                    Convert.ToInt32(orderRows[i]["Authorised"]),   // Qty_Authorised
                    Convert.ToInt32(orderRows[i]["Authorised"]),   // Qty_Remainder
                    Convert.ToBoolean(orderRows[i]["Update stock?"]), // Update stock
                    orderRows[i]["Description"].ToString(),       // Description
                    orderRows[i]["Customer"].ToString(),          // CustomerCode
                    orderRows[i]["Stock"].ToString(),             // StockCode
                    Convert.ToDouble(orderRows[i]["Disc. Rate"]),       // Discount rate
                    Convert.ToDecimal(orderRows[i]["Unit Price"]),        // Unit price
                    Convert.ToInt32(orderRows[i]["Invoiced Qty"]),        // Invoiced Qty
                    orderRows[i]["Cust. Ref"].ToString(),         // CustomerReference
                    orderRows[i]["Tax Code"].ToString(),           // Tax code
                    Convert.ToDouble(orderRows[i]["Postage"]),            // Postage
                    orderRows[i]["Location"].ToString(),          // Location
                    Convert.ToDateTime(orderRows[i]["Invoice date"]),     // Invoice date
                    totals                       // Total
                );
            }

            return (orderRows.Length > 0);
        }

        /// <summary>
        /// Setting the field to null makes the SelectedOrders getter below build a new empty table,
        /// which the grid then shows. Validating an empty table never throws. RowDeSelected follows
        /// because no rows remain to be selected.
        /// </summary>
        internal void ClearOrders()
        {
            _selOrders = null;
            
            gridEditor1.DataSource = SelectedOrders;
            gridEditor1.ComputeFooterValues();
            
            ValidateEntries();
            RaiseRowDeSelected();
        }

        /// <summary>
        /// The grid does the deletion; its AfterRowsDeleted event then refreshes _selOrders and
        /// validates through gridEditor1_AfterRowsDeleted.
        /// </summary>
        internal void RemoveSelected()
        {
            gridEditor1.DeleteRows();
        }

        #region
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the designer container. base.Dispose runs in
            // both cases.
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
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Library.GridEditorColumn gridEditorColumn1 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn2 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn3 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn4 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn5 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn6 = new Library.GridEditorColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridEditor1 = new Library.GridEditor();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.gridEditor1);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(962, 603);
            this.panelEx1.TabIndex = 17;
            // 
            // gridEditor1
            // 
            this.gridEditor1.BackColor = System.Drawing.Color.Transparent;
            this.gridEditor1.CanAddNewRow = false;
            this.gridEditor1.CanDeleteRow = true;
            this.gridEditor1.ColumnHeaders = new EventClasses.ColumnHeader[0];
            gridEditorColumn1.ColumnDataSource = null;
            gridEditorColumn1.ColumnDataType = typeof(string);
            gridEditorColumn1.ColumnEntryType = InputPrompt.EntryType.ReadOnly;
            gridEditorColumn1.ColumnIndex = 5;
            gridEditorColumn1.Compulsory = false;
            gridEditorColumn1.DataField = "";
            gridEditorColumn1.DataFieldType = FocusFAPInterfaces.FieldType.ftString;
            gridEditorColumn1.DecimalPlaces = 4;
            gridEditorColumn1.DefaultValue = "";
            gridEditorColumn1.Enabled = true;
            gridEditorColumn1.Lookup_CanCreate = false;
            gridEditorColumn1.Lookup_CodeFieldName = "";
            gridEditorColumn1.Lookup_DescriptionFieldName = "";
            gridEditorColumn1.Lookup_Filter = "";
            gridEditorColumn1.Lookup_OtherFieldNames = null;
            gridEditorColumn1.Lookup_TableName = "";
            gridEditorColumn1.Maximum = 0D;
            gridEditorColumn1.Minimum = 0D;
            gridEditorColumn1.Visible = true;
            gridEditorColumn1.Width = 0;
            gridEditorColumn2.ColumnDataSource = null;
            gridEditorColumn2.ColumnDataType = typeof(string);
            gridEditorColumn2.ColumnEntryType = InputPrompt.EntryType.ReadOnly;
            gridEditorColumn2.ColumnIndex = 6;
            gridEditorColumn2.Compulsory = false;
            gridEditorColumn2.DataField = "";
            gridEditorColumn2.DataFieldType = FocusFAPInterfaces.FieldType.ftString;
            gridEditorColumn2.DecimalPlaces = 4;
            gridEditorColumn2.DefaultValue = "";
            gridEditorColumn2.Enabled = true;
            gridEditorColumn2.Lookup_CanCreate = false;
            gridEditorColumn2.Lookup_CodeFieldName = "";
            gridEditorColumn2.Lookup_DescriptionFieldName = "";
            gridEditorColumn2.Lookup_Filter = "";
            gridEditorColumn2.Lookup_OtherFieldNames = null;
            gridEditorColumn2.Lookup_TableName = "";
            gridEditorColumn2.Maximum = 0D;
            gridEditorColumn2.Minimum = 0D;
            gridEditorColumn2.Visible = true;
            gridEditorColumn2.Width = 0;
            gridEditorColumn3.ColumnDataSource = null;
            gridEditorColumn3.ColumnDataType = typeof(string);
            gridEditorColumn3.ColumnEntryType = InputPrompt.EntryType.ReadOnly;
            gridEditorColumn3.ColumnIndex = 7;
            gridEditorColumn3.Compulsory = false;
            gridEditorColumn3.DataField = "";
            gridEditorColumn3.DataFieldType = FocusFAPInterfaces.FieldType.ftString;
            gridEditorColumn3.DecimalPlaces = 4;
            gridEditorColumn3.DefaultValue = "";
            gridEditorColumn3.Enabled = true;
            gridEditorColumn3.Lookup_CanCreate = false;
            gridEditorColumn3.Lookup_CodeFieldName = "";
            gridEditorColumn3.Lookup_DescriptionFieldName = "";
            gridEditorColumn3.Lookup_Filter = "";
            gridEditorColumn3.Lookup_OtherFieldNames = null;
            gridEditorColumn3.Lookup_TableName = "";
            gridEditorColumn3.Maximum = 0D;
            gridEditorColumn3.Minimum = 0D;
            gridEditorColumn3.Visible = true;
            gridEditorColumn3.Width = 0;
            gridEditorColumn4.ColumnDataSource = null;
            gridEditorColumn4.ColumnDataType = typeof(string);
            gridEditorColumn4.ColumnEntryType = InputPrompt.EntryType.ReadOnly;
            gridEditorColumn4.ColumnIndex = 8;
            gridEditorColumn4.Compulsory = false;
            gridEditorColumn4.DataField = "";
            gridEditorColumn4.DataFieldType = FocusFAPInterfaces.FieldType.ftString;
            gridEditorColumn4.DecimalPlaces = 4;
            gridEditorColumn4.DefaultValue = "";
            gridEditorColumn4.Enabled = true;
            gridEditorColumn4.Lookup_CanCreate = false;
            gridEditorColumn4.Lookup_CodeFieldName = "";
            gridEditorColumn4.Lookup_DescriptionFieldName = "";
            gridEditorColumn4.Lookup_Filter = "";
            gridEditorColumn4.Lookup_OtherFieldNames = null;
            gridEditorColumn4.Lookup_TableName = "";
            gridEditorColumn4.Maximum = 0D;
            gridEditorColumn4.Minimum = 0D;
            gridEditorColumn4.Visible = true;
            gridEditorColumn4.Width = 0;
            gridEditorColumn5.ColumnDataSource = null;
            gridEditorColumn5.ColumnDataType = typeof(string);
            gridEditorColumn5.ColumnEntryType = InputPrompt.EntryType.ReadOnly;
            gridEditorColumn5.ColumnIndex = 9;
            gridEditorColumn5.Compulsory = false;
            gridEditorColumn5.DataField = "";
            gridEditorColumn5.DataFieldType = FocusFAPInterfaces.FieldType.ftString;
            gridEditorColumn5.DecimalPlaces = 4;
            gridEditorColumn5.DefaultValue = "";
            gridEditorColumn5.Enabled = true;
            gridEditorColumn5.Lookup_CanCreate = false;
            gridEditorColumn5.Lookup_CodeFieldName = "";
            gridEditorColumn5.Lookup_DescriptionFieldName = "";
            gridEditorColumn5.Lookup_Filter = "";
            gridEditorColumn5.Lookup_OtherFieldNames = null;
            gridEditorColumn5.Lookup_TableName = "";
            gridEditorColumn5.Maximum = 0D;
            gridEditorColumn5.Minimum = 0D;
            gridEditorColumn5.Visible = true;
            gridEditorColumn5.Width = 0;
            gridEditorColumn6.ColumnDataSource = null;
            gridEditorColumn6.ColumnDataType = typeof(string);
            gridEditorColumn6.ColumnEntryType = InputPrompt.EntryType.ReadOnly;
            gridEditorColumn6.ColumnIndex = 10;
            gridEditorColumn6.Compulsory = false;
            gridEditorColumn6.DataField = "";
            gridEditorColumn6.DataFieldType = FocusFAPInterfaces.FieldType.ftString;
            gridEditorColumn6.DecimalPlaces = 4;
            gridEditorColumn6.DefaultValue = "";
            gridEditorColumn6.Enabled = true;
            gridEditorColumn6.Lookup_CanCreate = false;
            gridEditorColumn6.Lookup_CodeFieldName = "";
            gridEditorColumn6.Lookup_DescriptionFieldName = "";
            gridEditorColumn6.Lookup_Filter = "";
            gridEditorColumn6.Lookup_OtherFieldNames = null;
            gridEditorColumn6.Lookup_TableName = "";
            gridEditorColumn6.Maximum = 0D;
            gridEditorColumn6.Minimum = 0D;
            gridEditorColumn6.Visible = true;
            gridEditorColumn6.Width = 0;
            this.gridEditor1.ColumnOverrides = new Library.GridEditorColumn[] {
        gridEditorColumn1,
        gridEditorColumn2,
        gridEditorColumn3,
        gridEditorColumn4,
        gridEditorColumn5,
        gridEditorColumn6};
            this.gridEditor1.DataSource = null;
            this.gridEditor1.DataTableName = "";
            this.gridEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEditor1.DocumentTitle = "";
            this.gridEditor1.FooterVisible = true;
            this.gridEditor1.HideHorizontalScroll = false;
            this.gridEditor1.HideVerticalScroll = false;
            this.gridEditor1.Location = new System.Drawing.Point(0, 0);
            this.gridEditor1.Name = "gridEditor1";
            this.gridEditor1.Size = new System.Drawing.Size(962, 603);
            this.gridEditor1.TabIndex = 1;
            // 
            // SOP_ReturnsSEL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "SOP_ReturnsSEL";
            this.Size = new System.Drawing.Size(962, 603);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
