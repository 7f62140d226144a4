/*
 * Shows one multi-line text entry holding a stock record's review storage text. Setting StockCode
 * loads that text through STOCK, and edits are passed on through ValueChanged. FillUpdateHandlers
 * adds an edit query that writes the entry's current text back to Stock_Rec for the current
 * company and stock code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Utilities;
using Library;
using Database;
using FocusFAPInterfaces;

namespace NortaLor
{
    public partial class Stock_ReviewStorage : UserControl
    {
        private string _StockCode;
        public Stock_ReviewStorage()
        {
            InitializeComponent();
            STOCK = new StockLedger();
            // The restriction flag is read only once, when the control is built.
            this.epBlurbs.ReadOnly = SharedRoutines.IsReviewStorageRestricted;
            this.epBlurbs.ValueChanged += new EventHandler(EpBlurbs_ValueChanged);
        }

        public event EventHandler ValueChanged;
        /// <summary>
        /// The control re-raises the event with itself as sender, so listeners never see the inner
        /// entry.
        /// </summary>
        private void EpBlurbs_ValueChanged(object sender, EventArgs e) { ValueChanged?.Invoke(this, System.EventArgs.Empty); }
        public string StockCode
        {
            get { return _StockCode; }
            set
            {
                // Every set reloads the entry, even with an unchanged code, so any unsaved edits
                // are replaced.
                _StockCode = value;
                LoadRecords();
            }
        }

        public StockLedger STOCK { get; private set; }
        private void LoadRecords() { epBlurbs.Value = STOCK.GetBookReviewStorage(_StockCode); }

        public void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            var qh = new QueryHandler("Stock_Rec", QueryType.Edit);
            qh.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Int);
            qh.AddWhereClause(Relation.And, Brackets.None, "Code", FocusFAPInterfaces.Condition.Equals, StockCode, Brackets.None, FieldType.String);
            // Whatever text the entry holds is written, edited or not.
            qh.AddParameter("BookReviewStorage", epBlurbs.Value, FieldType.String);
            // The query is only added to the caller's list here; the caller runs it.
            qhs.Add(qh);
        }
    }
}
