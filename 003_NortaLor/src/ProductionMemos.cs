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
    /// publication date changes among them), a line each with its date and the user who wrote it. The lines are kept
    /// when the window saves (FillUpdateHandlers); a line left without its memo text is not kept.
    /// </summary>
    public class ProductionMemos : UserControl
    {
        private readonly TreeRecorder mrMemos = new TreeRecorder { Dock = DockStyle.Fill, Name = "mrMemos", DataTable = "Prod_Memos" };
        private string _stockCode = "";

        public ProductionMemos()
        {
            this.Name = "ProductionMemos";
            mrMemos.ColumnHeaders = new[] {
                new ColumnHeader("Date", EditControl.DatePicker, 100, "MemoDate", FieldType.Date, ""),
                new ColumnHeader("Memo", EditControl.TextBox, 500, "Memo", FieldType.Text, ""),
                new ColumnHeader("By", EditControl.Label, 100, "UserID", FieldType.Text, "") { Enabled = false } };
            mrMemos.SetColumnDefaultValue(0, DateTime.Today);
            mrMemos.SetColumnDefaultValue(2, DatabaseHandlers.USERID);
            mrMemos.LineValueChanged += (s, e) => IsModified = true;
            mrMemos.LineRemoved += (s, e) => IsModified = true;
            Controls.Add(mrMemos);
        }

        /// <summary>The project whose memos are shown; setting it loads them.</summary>
        internal string StockCode
        {
            get { return _stockCode; }
            set
            {
                _stockCode = value ?? "";
                // The lines are the project's, of this company: a save replaces them.
                mrMemos.HiddenHeaders = new[] {
                    new ColumnHeader("StockCode", FieldType.Text, _stockCode, true),
                    new ColumnHeader("CompanyRecNo", FieldType.Integer, DatabaseHandlers.CompanyCode, true),
                    new ColumnHeader("Dept", FieldType.Integer, (int)Utilities.PRODUCTION_DEPTS.NONE) };
                mrMemos.DataSource = new Utilities.Production().getProjectMemos(_stockCode);
                IsModified = false;
            }
        }

        internal bool IsModified { get; set; }

        /// <summary>Adds the statements that replace the project's memos with the lines shown, when they were changed.</summary>
        internal void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            if (!IsModified) return;
            mrMemos.DeleteRows("Memo", "");
            mrMemos.FillInsertHandlers(qhs, true);
        }
    }
}
