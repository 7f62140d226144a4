/*
 * Edits the company's list of rights types in a record-updater grid and writes the whole list
 * back. Loading the control or calling Reset fills the grid from the Rights utility, and grid
 * edits set the modified flag and raise EntryModified. SaveRecord replaces every RightsReg row for
 * the current company in one transaction: a clear query first, then one add query per grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Database;
using FocusFAPInterfaces;
using Library;

namespace NortaLor
{
    public partial class Rights_Types : UserControl, Uniformity
    {
        Utilities.Rights _rgt = new Utilities.Rights();

        public Rights_Types()
        {
            InitializeComponent();
            record_Updater1.EntryModified += record_Updater1_EntryModified;
        }

        public event EventHandler EntryModified;
        private bool _modified;
        /// <summary>
        /// Passes the grid's event on with the same arguments so the host sees unsaved changes.
        /// </summary>
        private void record_Updater1_EntryModified(object sender, EventArgs e)
        {
            _modified = true;
            EntryModified?.Invoke(this, e);
        }
        public bool SaveRecord()
        {
            // The clear is queued first so the adds fill an emptied company set; for example,
            // three grid rows give four queries.
            List<QueryHandler> _transactions = new List<QueryHandler>();
            QueryHandler _clear = new QueryHandler(prmSqlOperation: "RightsReg", prmQueryType: QueryType.ClearRecord);
            _clear.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            _transactions.Add(_clear);
            DataSet ds = record_Updater1.Datasource;
            // With no DataSet or no tables, the transaction holds only the clear, which empties
            // the company's rights types.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        _clear = new QueryHandler(prmSqlOperation: "RightsReg", prmQueryType: QueryType.AddRecord);
                        _clear.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
                        foreach (DataColumn column in ds.Tables[0].Columns)
                        {
                            object column_value = row[column];
                            if (column.ColumnName.ToLowerInvariant() == "rcode")
                            {
                                // A blank code, or DBNull, whose text is empty, gets a new GUID so
                                // that every saved row has a code.
                                if (column_value.ToString().Trim() == "")
                                {
                                    column_value = Guid.NewGuid().ToString();
                                }
                            }
                            // Every column that is not a string is sent as Integer.
                            _clear.AddParameter(prmFieldName: column.ColumnName, prmValue: column_value, prmType: (column.DataType == typeof(string) ? FieldType.String : FieldType.Integer));
                        }
                        _transactions.Add(_clear);
                    }
                }
            }
            if (_rgt.DATABASE.ExecuteTransaction(_transactions))
            {
                // The flag is cleared only when the whole transaction succeeds; otherwise it stays
                // set and false is returned.
                _modified = false;
                return true;
            }
            return false;
        }

        public void Reset()
        {
            // Replaces the grid's data and drops unsaved edits, but leaves _modified as it was.
            record_Updater1.Datasource = _rgt.getRightsTypes();
        }
        public void Focus()
        {
        }
        public bool IsModified =>_modified;
        public string AccountCode { get => ""; set { } }

        private void Rights_Types_Load(object sender, EventArgs e)
        {
            Reset();
        }
    }
}
