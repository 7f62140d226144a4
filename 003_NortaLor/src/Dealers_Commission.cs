/*
 * Edits a dealer's commission rates in a grid, one row per account type. Setting AccountCode
 * clears the grid and asks the Ledger to refill it, then makes only the rate column editable and
 * typed as double. Each finished cell edit is checked as a percentage, reset to 0 if invalid, and
 * raised as ValueChanged. At save time FillInsertHandlers appends a delete of all the dealer's
 * rates for the current company, followed by one insert per non-zero row, so the caller must run
 * the handlers in list order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using Database;
using Utilities;

namespace NortaLor
{
    public partial class Dealers_Commission : UserControl
    {
        #region Class "Global" Members

        private Ledger ControlLedger;
        private string acctCode = "";

        #endregion

        #region Constructors

        public Dealers_Commission()
        {
            InitializeComponent();
            // Creates the Ledger at once so AccountCode can be set without first setting ForSales.
            ForSales = true;

            dgCommRate.CellEndEdit += new DataGridViewCellEventHandler(dgCommRate_CellEndEdit);
            dgCommRate.DataError += new DataGridViewDataErrorEventHandler(dgCommRate_DataError);
            dgCommRate.CellValueChanged += new DataGridViewCellEventHandler(dgCommRate_CellValueChanged);
        }
        #endregion

        #region Events

        public event EventHandler ValueChanged;

        #endregion

        #region Dealer Handlers

        internal void FillInsertHandlers(List<QueryHandler> qhs)
        {
            FillCommissionUpdateHandlers(qhs);
        }

        private void FillCommissionUpdateHandlers(List<QueryHandler> lst)
        {
            // first delete everything with this acctcode!
            QueryHandler qh = new QueryHandler("Pub_Comm_Rates", FocusFAPInterfaces.QueryType.Delete);
            // The delete is scoped to both account code and company, so rates other companies hold
            // for the same code stay.
            qh.AddWhereClause(FocusFAPInterfaces.Relation._First, FocusFAPInterfaces.Brackets._None, "AcctCode",
               FocusFAPInterfaces.Condition._Equals, acctCode, FocusFAPInterfaces.Brackets._None, FocusFAPInterfaces.FieldType._Text);
            qh.AddWhereClause(FocusFAPInterfaces.Relation._And, FocusFAPInterfaces.Brackets._None, "CompanyRecNo",
                FocusFAPInterfaces.Condition._Equals, DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets._None, FocusFAPInterfaces.FieldType._Numeric);
            lst.Add(qh);

            // Commits a cell that is still being typed into, so its value is included below.
            dgCommRate.EndEdit();

            for (int i = 0; i < dgCommRate.Rows.Count; i++)
            {
                // Zero rates are not stored; for example, rows with rates 5, 0 and 2.5 give the
                // delete plus two inserts, for 5 and 2.5.
                if (dgCommRate.Rows[i].Cells[0].Value.ToDouble() != 0)
                {
                    qh = new QueryHandler("Pub_Comm_Rates", FocusFAPInterfaces.QueryType.Insert);
                    qh.AddParameter("AcctCode", acctCode, FocusFAPInterfaces.FieldType._Text);
                    // Column 0 holds the rate and column 1 the account type, matching the layout
                    // set up in AccountCode.
                    qh.AddParameter("Rate", dgCommRate.Rows[i].Cells[0].Value, FocusFAPInterfaces.FieldType._Numeric);
                    qh.AddParameter("AcctType", dgCommRate.Rows[i].Cells[1].Value, FocusFAPInterfaces.FieldType._Text);
                    qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FocusFAPInterfaces.FieldType._Numeric);
                    lst.Add(qh);
                }
            }
        }

        #endregion

        #region DataGrid Events

        private void dgCommRate_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgCommRate_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised when typed text can't be converted to the column's double type, and shown as
            // a tip on the grid.
            ErrorLogger.ShowTip(e.Exception.Message, dgCommRate);
        }

        private void dgCommRate_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An invalid percentage becomes 0, which also keeps that row out of the save.
            if (!SharedRoutines.ValidatePercent(dgCommRate, dgCommRate.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
                dgCommRate.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;

            RaiseValueChanged();
        }

        #endregion

        #region Class Methods

        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Properties

        internal bool ForSales
        {
            set
            {
                ControlLedger = new Ledger(value);
            }
            get
            {
                return ControlLedger.ForSalesLedger;
            }
        }

        public string AccountCode
        {
            set
            {
                acctCode = value;

                // Load Commission rates from the database
                dgCommRate.DataSource = null;
                // Clearing DataSource first drops the previous dealer's rows before the ledger
                // fills the grid.
                ControlLedger.PopulateAcctTypes(dgCommRate, acctCode);

                // Column settings are applied only when the ledger produced at least three
                // columns.
                if (dgCommRate.ColumnCount >= 3)
                {
                    dgCommRate.Columns[0].ReadOnly = false;
                    dgCommRate.Columns[1].ReadOnly = true;
                    dgCommRate.Columns[2].ReadOnly = true;

                    dgCommRate.Columns[0].ValueType = typeof(double);
                }
            }
            get
            {
                return acctCode;
            }
        }
        #endregion
    }
}
