/*
 * A WinForms control that edits spine-width formulas for one production vendor in a grid. Each row
 * is a product form and each further column is a paper type. Setting VendorCode reloads the rows
 * from the database. Clicking a cell opens a modal formula editor, and its FormulaChanged event
 * writes the result back into the clicked cell. FillUpdateHandlers turns the grid into a delete of
 * the vendor's stored formulas followed by one update per row and paper-type cell.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using EventClasses;
using FocusFAPInterfaces;
using Commons;
using Database;

namespace NortaLor
{
    ///<summary>
    /// The spine formulae for Production.
    ///</summary>
    public class ProductionSpine : UserControl
    {
        Utilities.Production prod = new Utilities.Production();
        /// <summary>
        /// Vendor account that scopes both the load in PopulateFormulas and the delete in
        /// FillUpdateHandlers; it stays empty until VendorCode is set.
        /// </summary>
        string AcctCode = "";
        /// <summary>
        /// Set by any cell edit; only the IsModified setter clears it.
        /// </summary>
        bool _modified = false;
        private System.ComponentModel.IContainer components = null;
        private Library.TreeRecorder mrFormulas;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ProductionSpine()
        {
            InitializeComponent();

            // Get the papertypes and create a column for each.
            DataSet dsPaper = prod.getPaperTypes();
            if ( (dsPaper != null) && (dsPaper.Tables.Count > 0) )
            {
                foreach (DataRow r in dsPaper.Tables[0].Rows)
                {
                    // Rows with a blank code get no column. The code becomes the column's
                    // DataFieldName, which PopulateFormulas matches against PaperType and
                    // FillUpdateHandlers writes back as PaperType; the header shows the
                    // description, or the code when the description is blank.
                    if (r[0].ToString().Trim() != "")
                    {
                        EventClasses.ColumnHeader ch = new EventClasses.ColumnHeader();
                        ch.DataFieldName = r[0].ToString();
                        ch.Text = (r[1].ToString().Trim() == "") ? r[0].ToString() : r[1].ToString();
                        // The Link editor makes the cell clickable, which raises LinkClicked and
                        // opens the formula popup.
                        ch.Editor = EditControl.Link;
                        ch.TextDefault = "Formula";
                        ch.Width = 150;
                        mrFormulas.AddColumnHeader(ch);
                    }
                }
            }

            // Must re-create columns.
            mrFormulas.CreateColumns();

            // Dropdown for cover types.
            mrFormulas.setDropdownValues(0, prod.getCoverTypes() );
            
            // Subscribe to the New Row event.
            mrFormulas.AfterNewLineAdded += new EventHandler<LineAdded_Event>(mrFormulas_AfterNewLineAdded);
            mrFormulas.LinkClicked += new EventHandler<RecLine_Event>(mrFormulas_LinkClicked);
            mrFormulas.CellValueChanged += new EventHandler(mrFormulas_CellValueChanged);
        }

        private void mrFormulas_CellValueChanged(Object sender, EventArgs e)
        {
            _modified = true;
        }

        ///<summary>
        /// Set this property with the Production Vendor account code.
        ///</summary>
        public string VendorCode
        {
            get { return AcctCode; }
            // Every assignment reloads the grid, even with the same value, so unsaved edits are
            // discarded.
            set
            {
                AcctCode = value;
                PopulateFormulas();
            }
        }


        private void PopulateFormulas()
        {
            try
            {

                mrFormulas.ClearRows();

                DataSet dsForms = prod.getProductionFormulas(AcctCode);

                if ((dsForms != null) && (dsForms.Tables.Count > 0))
                {
                    string prodform = "";
                    int rownum = 0;

                    foreach (DataRow r in dsForms.Tables[0].Rows)
                    {
                        // A new row starts only when ProductForm differs, ignoring case, from the
                        // previous record's, so records for one form are merged only when they
                        // arrive next to each other.
                        if (prodform.ToLowerInvariant() != r["ProductForm"].ToString().ToLowerInvariant())
                        {
                            prodform = r["ProductForm"].ToString();
                            // A fresh row gets the default formula 1;1;0 in every paper column, so
                            // paper types with no stored record keep that default.
                            rownum = mrFormulas.AddRow(new string[] { prodform });

                            // Add the default formula for empty cells.
                            for (int i = 1; i < mrFormulas.ColumnCount; i++)
                                mrFormulas.setRowValue(rownum, i, ProductionSpineFormula.CreateFormula(1, 1, 0));

                        }

                        // Find the paper type column.
                        int col = mrFormulas.getColumnIndex(r["PaperType"].ToString());

                        string formula = r["Formula"].ToString();

                        // getColumnIndex gives a negative index for a paper type with no column,
                        // and such records are skipped.
                        if( formula.Trim() != "" && col >= 0)
                        {
                            string[] numerics = formula.Split(';');
                            if (numerics.Length >= 3)
                            {
                                mrFormulas.setRowValue(rownum, col, ProductionSpineFormula.CreateFormula(Convert.ToDouble(numerics[0]), Convert.ToDouble(numerics[1]), Convert.ToDouble(numerics[2])));
                            }
                        }
                    }
                }

            }
            catch(Exception err)
            {
                // The grid keeps whatever rows were added before the failure.
                CommonRoutines.HandleError(err, false);
            }
        }

        /// <summary>
        /// Rows the user inserts get the same 1;1;0 defaults that PopulateFormulas gives loaded
        /// rows.
        /// </summary>
        private void mrFormulas_AfterNewLineAdded(Object sender, LineAdded_Event e)
        {
            // Add the default formula for empty cells.
            for (int i = 1; i < mrFormulas.ColumnCount; i++)
                mrFormulas.setRowValue(e.OriginatorIndex, i, ProductionSpineFormula.CreateFormula(1, 1, 0));
        }

        /// <summary>
        /// Each click gets a new editor with its own FormulaChanged subscription, so
        /// p_FormulaChanged can find the editor again through the sender.
        /// </summary>
        private ProductionSpineFormula getSpineFormula()
        {
            ProductionSpineFormula f = new ProductionSpineFormula();
            f.FormulaChanged += new EventHandler(p_FormulaChanged);
            return f;
        }

        private void mrFormulas_LinkClicked(Object sender, RecLine_Event e)
        {
            DevComponents.AdvTree.Cell c = mrFormulas.getCellControl(e.RowIndex, e.ColumnIndex);

            ProductionSpineFormula f = getSpineFormula();
            f.Formula = e.ColumnText;
            // The clicked cell rides in Tag so p_FormulaChanged knows where to write the edited
            // formula.
            f.Tag = c;

            SharedDialogs.displayPopupModal("Spine Formula", f, null, new System.Drawing.Size(300, 140));
        }

        private void p_FormulaChanged(Object sender, EventArgs e)
        {
            ProductionSpineFormula f = (ProductionSpineFormula)sender;
            DevComponents.AdvTree.Cell c = (DevComponents.AdvTree.Cell)f.Tag;

            if (c != null)
            {
                // The row index comes from the index of the cell's parent node, and the column
                // index from the cell's position among that node's cells.
                int R = c.Parent.Index;
                int cI = c.Parent.Cells.IndexOf(c);
                mrFormulas.setRowValue(R, cI, f.Formula);
            }

        }




        ///<summary>
        /// Returns the Update Handlers for database updates.
        ///</summary>
        public void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            // Delete the existing formulae for this vendor/production project.
            QueryHandler qh = new QueryHandler("Prod_SpineFormula", QueryType.Delete);
            // The delete covers every formula stored for this company and vendor, and it is placed
            // first in the list, ahead of the updates that rewrite the grid's current contents.
            qh.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Integer);
            qh.AddWhereClause(Relation.AND, Brackets.None, "AcctCode", Condition.Equals, AcctCode, Brackets.None, FieldType.Char);
            qhs.Add(qh);



            // One editor is reused only as a parser: assigning Formula exposes its multiplier,
            // divisor and adder, and the editor is disposed after the loops.
            ProductionSpineFormula f = new ProductionSpineFormula();

            // Add each row in the records.
            for (int i = 0; i < mrFormulas.RowCount; i++)
            {
                // Get the product form.
                string productform = mrFormulas.getRowValue(i, 0).ToString();
                
                // Add each paper type.
                for (int j = 1; j < mrFormulas.ColumnCount; j++)
                {
                    qh = new QueryHandler("Prod_SpineFormula", QueryType.Update);
                    qh.AddParameter("AcctCode", AcctCode, FieldType.Char);
                    qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
                    qh.AddParameter("ProductForm", productform, FieldType.Char);
                    qh.AddParameter("PaperType", mrFormulas.getDataFieldName(j), FieldType.Char);

                    string formula = mrFormulas.getRowValue(i, j).ToString();
                    f.Formula = formula;

                    // The values are written back in the same "multiplier;divisor;adder;" form,
                    // with a trailing semicolon, that PopulateFormulas splits on load.
                    qh.AddParameter("Formula", string.Format("{0};{1};{2};", 
                                                                f.Formula_Multiplier,
                                                                f.Formula_Divisor,
                                                                f.Formula_Adder), FieldType.Char);

                    qhs.Add(qh);
                }
            }
            f.Dispose();
        }

        /// <summary>
        /// The owner reads this flag to learn whether the grid has been edited and resets it by
        /// assigning false.
        /// </summary>
        internal bool IsModified
        {
            get { return _modified; }
            set { _modified = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the cover-type column 0 is defined here; the paper-type columns are added at run
        /// time in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionSpine));
            this.mrFormulas = new Library.TreeRecorder();
            this.SuspendLayout();
            // 
            // mrFormulas
            // 
            this.mrFormulas.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrFormulas.BackColor = System.Drawing.Color.Transparent;
            this.mrFormulas.CancelButtonVisible = false;
            this.mrFormulas.CanHandleQuery = true;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FieldType.Char;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EditControl.Dropdown;
            columnHeader1.Enabled = true;
            columnHeader1.HasDecimalPlaces = false;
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
            columnHeader1.Text = "Cover Types";
            columnHeader1.TextAlignment = Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            this.mrFormulas.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1};
            this.mrFormulas.ColumnsVisible = true;
            this.mrFormulas.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrFormulas.DataTable = null;
            this.mrFormulas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrFormulas.EnableRowDelete = true;
            this.mrFormulas.EnableRowInsert = true;
            this.mrFormulas.FooterHeight = 22;
            this.mrFormulas.FooterVisible = true;
            this.mrFormulas.HeaderHeight = 22;
            this.mrFormulas.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrFormulas.HorizontalScrollVisible = true;
            this.mrFormulas.Location = new System.Drawing.Point(0, 0);
            this.mrFormulas.MinimumHeight = 0;
            this.mrFormulas.Name = "mrFormulas";
            this.mrFormulas.PrimaryKey = "";
            this.mrFormulas.RowCount = 1;
            this.mrFormulas.RowHeight = 20;
            this.mrFormulas.SecondaryKey = "";
            this.mrFormulas.Size = new System.Drawing.Size(656, 482);
            this.mrFormulas.TabIndex = 0;
            this.mrFormulas.Title = "Spine Width Formula";
            this.mrFormulas.TitleBarVisible = true;
            this.mrFormulas.UseLineEditor = false;
            this.mrFormulas.VerticalScrollVisible = true;
            // 
            // ProductionSpine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrFormulas);
            this.Name = "ProductionSpine";
            this.Size = new System.Drawing.Size(656, 482);
            this.ResumeLayout(false);
        }

    }
}
