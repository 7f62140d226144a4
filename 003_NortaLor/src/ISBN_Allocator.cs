/*
 * Lets the user pick an imprint and an ISBN-13 from/to pair, generates that range into the grid,
 * and then fills each row's assigned stock code from the stock ledger. The grid's DataSet in
 * _isbnDS is shared state: the Add button takes it from the grid, the generator's event handlers
 * check it for duplicates and append to it, and it is then bound back to the grid. Loading and the
 * assigned-stock refresh start a background thread that at once hands the work back to the grid's
 * UI thread through Invoke. FillUpdateHandlers names the target table and queues insert handlers
 * for the grid rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using Commons;
using Utilities;
using IsbnHandlers;
using Library;
using EventClasses;

namespace NortaLor
{
    public partial class ISBN_Allocator : UserControl
    {
        const int _MaxRange = 10000;
        StockLedger _stk = new StockLedger();
        /// <summary>
        /// Holds the grid rows during generation and after loading; the two generator handlers
        /// depend on it being set first.
        /// </summary>
        DataSet _isbnDS;

        public ISBN_Allocator()
        {
            InitializeComponent();

            // Fills the imprint combo from the imprint list of misc codes; Add refuses to run
            // while the combo text is blank.
            SharedRoutines.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.Imprints), cboImprint);

            txtFrom.KeyDown += new KeyEventHandler(txtFrom_KeyDown);
            txtTo.KeyDown += new KeyEventHandler(txtTo_KeyDown);
        }

        /// <summary>
        /// Pressing Enter in the To box runs the same path as clicking Add Range.
        /// </summary>
        private void txtTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnAdd.RaiseClick();
        }

        /// <summary>
        /// Enter or Tab in the From box moves focus to the To box.
        /// </summary>
        private void txtFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                txtTo.Focus();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // validate the inputs
            if (string.IsNullOrWhiteSpace(cboImprint.Text))
            {
                ErrorLogger.Prompt("Please select an imprint.");
                cboImprint.Focus();
                return;
            }
            if (!ISBN_Handler.IsValidEAN_13(txtFrom.Text, true))
            {
                ErrorLogger.Prompt(string.Format("Invalid ISBN-13 value '{0}'", txtFrom.Text));
                txtFrom.Focus();
                return;
            }
            if (!ISBN_Handler.IsValidEAN_13(txtTo.Text, true))
            {
                ErrorLogger.Prompt(string.Format("Invalid ISBN-13 value '{0}'", txtTo.Text));
                txtTo.Focus();
                return;
            }

            if (ErrorLogger.ConfirmTrue(@"You have requested to add isbn-13 values. <br/><br/><i>[This could take several minutes of your time.]</i><br/><br/>Proceed?"))
            {
                this.Cursor = Cursors.WaitCursor;

                // Taken before the handlers are attached, so every generated code is checked
                // against, and appended to, the rows already shown.
                _isbnDS = mrISBNs.DataEntries;
                ISBN_Handler ih = new ISBN_Handler();
                ih.ISBN_Generating += ih_ISBN_Generating;
                ih.ISBN_Generated += ih_ISBN_Generated;

                // Rows reach the grid only through the two event handlers, one call per candidate
                // code.
                string[] isbns = ih.GenerateISBN(txtFrom.Text, txtTo.Text);

                // Rebinding makes the grid show the rows appended during generation.
                mrISBNs.DataSource = _isbnDS;
                pBar.Value = 0;
                txtFrom.Text = "";
                txtTo.Text = "";

                // Runs after rebinding so the lookup sees the new rows.
                UpdateAssigned_Async();

                this.Cursor = Cursors.Default;
            }
        }

        void ih_ISBN_Generating(object sender, EventClasses.TuppleCancel e)
        {
            if (_isbnDS != null)
            {
                if (_isbnDS.Tables.Count > 0)
                {
                    try
                    {
                        // Looks up the code in the grid's second column, ISBN_13; if it is found,
                        // the generator is told to skip it, so a range that overlaps existing rows
                        // adds only the missing codes.
                        DataRow[] drs = _isbnDS.Tables[0].Select(string.Format("[{0}]='{1}'", _isbnDS.Tables[0].Columns[1].ColumnName, e.Code)); // ISBN_13
                        e.Cancel = (drs != null && drs.Length > 0);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        void ih_ISBN_Generated(object sender, ProgressEvent e)
        {
            try
            {
                pBar.Minimum = 0;
                pBar.Maximum = e.Maximum;
                pBar.Value = e.Value;
                pBar.TextVisible = true;
                pBar.Text = string.Format("{0}/{1}", e.Value, e.Maximum);

                // Fills only the first two columns, imprint and ISBN; the other columns take their
                // defaults until the assigned-stock refresh.
                DataRow dr = _isbnDS.Tables[0].Rows.Add(new object[] { cboImprint.Text, e.Label });
            }
            catch(Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        private delegate void UpdateAssigned_CallBack();
        private void UpdateAssigned_Async()
        {
            // The thread does no work itself; UpdateAssigned_Thread marshals the update onto the
            // grid's UI thread.
            Thread t = new Thread(UpdateAssigned_Thread);
            t.IsBackground = true;
            t.Start();
        }
        private void UpdateAssigned_Thread()
        {
            if (this.mrISBNs.InvokeRequired)
            {
                UpdateAssigned_CallBack d = new UpdateAssigned_CallBack(this.UpdateAssigned_Called);
                this.mrISBNs.Invoke(d);
            }
            else
                this.UpdateAssigned_Called();
        }

        private void UpdateAssigned_Called()
        {
            try
            {
                // For each row, reads the ISBN from column 1, asks the stock ledger for its stock
                // code, and writes that code into column 2, AssignedTo.
                for (int i = 0; i < mrISBNs.RowCount; i++)
                {
                    // update the fields
                    string isbn13 = mrISBNs.getRowValue(i, 1).ToString();
                    string assigned = STOCK.getStockCodewISBN(isbn13);
                    mrISBNs.setRowValue(i, 2, assigned);
                }
            }
            catch 
            { }
        }

        internal void FillUpdateHandlers(System.Collections.Generic.List<Database.QueryHandler> qhs)
        {
            // Adds a numeric CompanyRecNo column whose value is the current company code to every
            // insert.
            EventClasses.ColumnHeader[] chs = new EventClasses.ColumnHeader[]{
                new EventClasses.ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.Number, Database.DatabaseHandlers.CompanyCode)};

            // The table name must be set before FillInsertHandlers builds the handlers.
            mrISBNs.DataTableName = "ISBN_Allocation";
            mrISBNs.FillInsertHandlers(qhs, chs);
        }
        StockLedger STOCK { get { return _stk; } }

        internal void LoadRecords()
        {
            LoadRecords_Async();
        }
        private delegate void LoadRecords_CallBack();
        private void LoadRecords_Async()
        {
            Thread t = new Thread(LoadRecords_Thread);
            t.IsBackground = true;
            t.Start();
        }
        private void LoadRecords_Thread()
        {
            if (this.mrISBNs.InvokeRequired)
            {
                LoadRecords_CallBack d = new LoadRecords_CallBack(this.LoadRecords_Called);
                this.mrISBNs.Invoke(d);
            }
            else
                this.LoadRecords_Called();
        }

        private void LoadRecords_Called()
        {
            // Replaces the shared DataSet, so later Add checks run against the loaded allocations.
            _isbnDS = STOCK.getISBN_Allocations();

            mrISBNs.DataSource = _isbnDS;
        }
    }
}
