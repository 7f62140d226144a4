using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Database;
using EventClasses;
using FocusFAPInterfaces;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// What every ONIX release screen shares: the stock record it edits, its data controller, the
    /// product record tree (mrONIX) and the auto-save of the entry grids it opens.
    /// </summary>
    internal abstract partial class Onix_Screens
    {
        #region Fields

        /// <summary>Reads the ONIX code lists and entry rows.</summary>
        protected readonly ONIX2_1 DataController = new ONIX2_1();

        /// <summary>Saves each entry grid's lines as they are validated or removed.</summary>
        private readonly EntryHandlers eventHandlers;

        /// <summary>The stock record whose ONIX entries are edited.</summary>
        protected string stock_code = "";

        /// <summary>Whether the stock record is a digital or a physical product (set with StockCode).</summary>
        protected OnixScreenType onixType = OnixScreenType.PHYSICAL;

        /// <summary>The product record tree, built by each release's SetupProductSection.</summary>
        protected TreeRecorder mrONIX;

        #endregion

        protected Onix_Screens()
        {
            eventHandlers = new EntryHandlers(this);
        }

        #region Properties

        /// <summary>The release a screen opens with when none is chosen.</summary>
        internal static Onix_Release DefaultOnixRelease
        {
            get { return new Onix_Release_21(); }
        }

        /// <summary>The release this screen is (R21 or Release_3_0).</summary>
        internal OnixScreenType OnixType { get; set; }

        /// <summary>The ONIX section shown.</summary>
        internal ONIX_Sections ONIXSection { get; set; }

        /// <summary>
        /// The stock record edited. Setting it also tells the data controller, and makes the screen
        /// digital when the record's product form belongs to a digital group.
        /// </summary>
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value ?? "";
                DataController.StockCode = stock_code;
                onixType = IsDigitalProduct(stock_code) ? OnixScreenType.DIGITAL : OnixScreenType.PHYSICAL;
            }
        }

        /// <summary>
        /// Whether the record passed the ONIX validity check, as kept in ONIX_PR1.OnixValidated.
        /// Clearing it is saved at once, so every later edit needs a new check.
        /// </summary>
        internal bool OnixValidated
        {
            get
            {
                if (stock_code.Trim() == "") return false;
                DataTable t = new DatabaseHandlers().GetDataTable(StockQuery("ONIX_PR1", QueryType.Select).ToString());
                return t.Rows.Count > 0 && SharedRoutines.ToBoolean(t.Rows[0]["OnixValidated"]);
            }
            set
            {
                if (stock_code.Trim() == "") return;
                QueryHandler qh = StockQuery("ONIX_PR1", QueryType.Update);
                qh.AddParameter("OnixValidated", value, FocusFAPInterfaces.FieldType.Boolean);
                new DatabaseHandlers().ExecuteQuery(qh);
            }
        }

        #endregion

        #region Showing

        /// <summary>Closes the open line editors and empties the parent the screen is shown in.</summary>
        protected void ClearAll(Control parentCTRL)
        {
            if (mrONIX != null) mrONIX.CloseEditorWindows();
            parentCTRL.Controls.Clear();
        }

        /// <summary>
        /// Puts the product record tree in the parent, with the validity icon above it while the
        /// record stands validated. Without a stock record there is no tree to show.
        /// </summary>
        protected void Show(Control parentCTRL, Bitmap validityIcon)
        {
            if (mrONIX == null || parentCTRL == null) return;
            mrONIX.Dock = DockStyle.Fill;
            parentCTRL.Controls.Add(mrONIX);
            if (validityIcon != null && OnixValidated)
            {
                Label validity = new Label();
                validity.Image = validityIcon;
                validity.ImageAlign = ContentAlignment.MiddleLeft;
                validity.Text = "      ONIX record validated";
                validity.TextAlign = ContentAlignment.MiddleLeft;
                validity.Dock = DockStyle.Top;
                validity.Height = Math.Max(validityIcon.Height + 4, 20);
                parentCTRL.Controls.Add(validity);
            }
        }

        /// <summary>Builds the screen again the way it was last set up.</summary>
        protected abstract void RefreshScreen();

        /// <summary>
        /// A one-column list of groups to open. Each item is "key:text": the key (before the first
        /// colon) becomes the row key the line editor switches on, the text is shown. The title,
        /// when given, is the column caption.
        /// </summary>
        internal MultipleRecorder getGroupColumnRecorder(string title, string[] groups)
        {
            MultipleRecorder mr = new MultipleRecorder();
            mr.ColumnHeaders = new EventClasses.ColumnHeader[] { new EventClasses.ColumnHeader(title, EditControl.RecordLink, 300) };
            mr.CancelButtonVisible = false;
            mr.TitleBarVisible = false;
            mr.FooterVisible = false;
            mr.ColumnsVisible = title.Trim() != "";
            mr.EnableRowDelete = false;
            mr.EnableRowInsert = false;
            mr.UseLineEditor = true;
            foreach (string group in groups)
            {
                int colon = group.IndexOf(':');
                string key = colon < 0 ? group.Trim() : group.Substring(0, colon).Trim();
                mr.AddRow(new string[] { colon < 0 ? group.Trim() : group.Substring(colon + 1).Trim() }, key);
            }
            mr.Height = (groups.Length + (mr.ColumnsVisible ? 1 : 0)) * mr.RowHeight + 4;
            mr.VerticalScrollVisible = false;
            mr.HorizontalScrollVisible = false;
            return mr;
        }

        #endregion

        #region Entry grids

        /// <summary>A new line of a numbered grid gets the next S/No (Rec_Seq_No) after the highest one there.</summary>
        private void Stock_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            MultipleRecorder mr = sender as MultipleRecorder;
            if (mr == null || mr.ColumnCount == 0 || mr.getDataFieldName(0) != "Rec_Seq_No") return;
            int next = 0;
            for (int i = 0; i < mr.RowCount; i++)
            {
                if (i != e.OriginatorIndex) next = Math.Max(next, SharedRoutines.ToInteger(mr.getRowValue(i, 0)));
            }
            mr.setRowValue(e.OriginatorIndex, 0, next + 1);
        }

        /// <summary>A query on the table's rows of this stock record (in the company signed on).</summary>
        private QueryHandler StockQuery(string table, QueryType type)
        {
            QueryHandler qh = new QueryHandler(table, type);
            qh.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FocusFAPInterfaces.FieldType.Integer);
            qh.AddWhereClause(Relation.And, Brackets.None, "StockCode", Condition.Equals, stock_code, Brackets.None, FocusFAPInterfaces.FieldType.Text);
            return qh;
        }

        /// <summary>The rows of the table for this stock record that carry the given hidden keys (parent numbers, block).</summary>
        private DataTable LoadLines(string srcTable, IEnumerable<EventClasses.ColumnHeader> keys)
        {
            QueryHandler qh = StockQuery(srcTable, QueryType.Select);
            foreach (EventClasses.ColumnHeader key in keys)
            {
                qh.AddWhereClause(Relation.And, Brackets.None, key.DataFieldName, Condition.Equals, key.FixedValue, Brackets.None, key.DataFieldType);
            }
            return new DatabaseHandlers().GetDataTable(qh.ToString());
        }

        /// <summary>True when the stock record's product form (CoverType) is in a digital form group.</summary>
        private bool IsDigitalProduct(string code)
        {
            if (code.Trim() == "") return false;
            QueryHandler qh = new QueryHandler("Stock_Rec", QueryType.Select);
            qh.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FocusFAPInterfaces.FieldType.Integer);
            qh.AddWhereClause(Relation.And, Brackets.None, "Code", Condition.Equals, code, Brackets.None, FocusFAPInterfaces.FieldType.Text);
            DataTable t = new DatabaseHandlers().GetDataTable(qh.ToString());
            if (t.Rows.Count == 0) return false;
            switch (DataController.getFormGroup(SharedRoutines.ToInteger(t.Rows[0]["CoverType"])))
            {
                case PRODUCT_FORM_GROUPS.DIGITAL:
                case PRODUCT_FORM_GROUPS.EBOOK:
                case PRODUCT_FORM_GROUPS.AUDIOBOOK_DOWNLOAD:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The auto-save of the entry grids: a validated line is written to the grid's table at
        /// once (updated by its RecNo row key, or added with the stock code and the grid's hidden
        /// keys, in the company signed on), a removed line is deleted. The header's line has no
        /// stock code.
        /// </summary>
        private sealed class EntryHandlers
        {
            private readonly Onix_Screens _owner;

            internal EntryHandlers(Onix_Screens owner)
            {
                _owner = owner;
            }

            internal void Entry_LineValidating(object sender, RecLine_CancelEvent e)
            {
                MultipleRecorder mr = sender as MultipleRecorder;
                if (mr == null || string.IsNullOrEmpty(mr.DataTable) || (_owner.stock_code.Trim() == "" && _owner.ONIXSection != ONIX_Sections.HEADER)) return;
                try
                {
                    mr.ValidateCompulsoryFieldsAndThrow();
                }
                catch (InvalidOperationException ex)
                {
                    ErrorLogger.ShowTip(ex.Message, mr);
                    e.Cancel = true;
                    return;
                }
                DatabaseHandlers dh = new DatabaseHandlers();
                object recNo = mr.getRowKey(e.RowIndex);
                if (recNo == null || Convert.ToString(recNo).Trim() == "")
                {
                    recNo = dh.Insert_DBField(mr.DataTable, mr.SecondaryKey == "" ? "StockCode" : mr.SecondaryKey, _owner.stock_code, FocusFAPInterfaces.FieldType.Text, true);
                    if (recNo == null)
                    {
                        e.Cancel = true;
                        return;
                    }
                    mr.SetRowKey(e.RowIndex, recNo);
                }
                QueryHandler qh = new QueryHandler(mr.DataTable, QueryType.Update);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FocusFAPInterfaces.FieldType.Integer);
                for (int c = 0; c < mr.ColumnCount; c++)
                {
                    string field = mr.getDataFieldName(c);
                    if (field != "") qh.AddParameter(field, mr.getRowValue(e.RowIndex, c), mr.getDataFieldType(c));
                }
                foreach (EventClasses.ColumnHeader key in mr.HiddenHeaders)
                {
                    if (key.DataFieldName != "") qh.AddParameter(key.DataFieldName, key.FixedValue, key.DataFieldType);
                }
                qh.AddWhereClause(Relation.None, Brackets.None, "RecNo", Condition.Equals, recNo, Brackets.None, FocusFAPInterfaces.FieldType.Integer);
                if (qh.ParameterCount > 0 && !dh.ExecuteQuery(qh)) e.Cancel = true;
            }

            internal void Entry_LineRemoving(object sender, RecLine_CancelEvent e)
            {
                MultipleRecorder mr = sender as MultipleRecorder;
                if (mr == null || string.IsNullOrEmpty(mr.DataTable)) return;
                object recNo = mr.getRowKey(e.RowIndex);
                if (recNo == null || Convert.ToString(recNo).Trim() == "") return;
                if (!new DatabaseHandlers().Delete_DBRecord(mr.DataTable, "RecNo", recNo, FocusFAPInterfaces.FieldType.Integer)) e.Cancel = true;
            }
        }

        #endregion
    }
}
