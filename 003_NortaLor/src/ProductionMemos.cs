using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Database;
using EventClasses;
using ColumnHeader = EventClasses.ColumnHeader;
using FocusFAPInterfaces;
using Library;

namespace NortaLor
{
    /// <summary>
    /// The memos page of the production stock window: the project's dated memos (Prod_Memos, the reasons given for its
    /// publication date changes among them), a line each with its date and the user who wrote it. The window's save keeps
    /// the lines typed, changed or removed (FillUpdateHandlers), each by its own record, so memos added meanwhile stay;
    /// a line left without its memo text is not kept. Once saved, the page shows the memos again as stored.
    /// </summary>
    public class ProductionMemos : UserControl
    {
        private readonly TreeRecorder mrMemos = new TreeRecorder { Dock = DockStyle.Fill, Name = "mrMemos", SecondaryKey = "RecNo" };
        private readonly List<object> _removed = new List<object>();
        private string _stockCode = "";
        private bool _modified;

        public ProductionMemos()
        {
            this.Name = "ProductionMemos";
            mrMemos.ColumnHeaders = new[] {
                new ColumnHeader("Date", EditControl.DatePicker, 100, "MemoDate", FieldType.Date, ""),
                new ColumnHeader("Memo", EditControl.TextBox, 500, "Memo", FieldType.Text, ""),
                new ColumnHeader("By", EditControl.Label, 100, "UserID", FieldType.Text, "") { Enabled = false } };
            mrMemos.SetColumnDefaultValue(0, DateTime.Today);
            mrMemos.SetColumnDefaultValue(2, DatabaseHandlers.USERID);
            mrMemos.LineValueChanged += (s, e) => _modified = true;
            mrMemos.LineRemoved += (s, e) => { if (e.RowKey != null) { _removed.Add(e.RowKey); } _modified = true; };
            Controls.Add(mrMemos);
        }

        /// <summary>The project whose memos are shown; setting it loads them.</summary>
        internal string StockCode
        {
            get { return _stockCode; }
            set
            {
                _stockCode = value ?? "";
                mrMemos.DataSource = new Utilities.Production().getProjectMemos(_stockCode);
                _removed.Clear();
                _modified = false;
            }
        }

        /// <summary>Whether the memos were changed; cleared by the window once saved, which shows them again as stored.</summary>
        internal bool IsModified
        {
            get { return _modified; }
            set
            {
                if (_modified && !value) { StockCode = _stockCode; }
                _modified = value;
            }
        }

        /// <summary>Adds the statements that keep the lines changed: a new line is added, a line shown is updated, a line removed or emptied deleted.</summary>
        internal void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            if (!_modified) return;
            List<object> gone = new List<object>(_removed);
            for (int i = 0; i < mrMemos.RowCount; i++)
            {
                object key = mrMemos.getRowKey(i);
                string memo = Convert.ToString(mrMemos.getRowValue(i, 1)).Trim();
                if (memo == "")
                {
                    if (key != null) { gone.Add(key); }
                    continue;
                }
                QueryHandler qh = new QueryHandler("Prod_Memos", key == null ? QueryType.Insert : QueryType.Update);
                if (key == null)
                {
                    qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
                    qh.AddParameter("StockCode", _stockCode, FieldType.Text);
                    qh.AddParameter("Dept", (int)Utilities.PRODUCTION_DEPTS.NONE, FieldType.Integer);
                    qh.AddParameter("UserID", mrMemos.getRowValue(i, 2), FieldType.Text);
                }
                else
                {
                    qh.AddWhereClause(Relation.None, Brackets.None, "RecNo", Condition.Equals, key, Brackets.None, FieldType.Integer);
                }
                qh.AddParameter("MemoDate", mrMemos.getRowValue(i, 0), FieldType.Date);
                qh.AddParameter("Memo", memo, FieldType.Text);
                qhs.Add(qh);
            }
            foreach (object key in gone)
            {
                QueryHandler qh = new QueryHandler("Prod_Memos", QueryType.Delete);
                qh.AddWhereClause(Relation.None, Brackets.None, "RecNo", Condition.Equals, key, Brackets.None, FieldType.Integer);
                qhs.Add(qh);
            }
        }
    }
}
