/*
 * Lets the user list tables with comma-separated fields to index, then drops and recreates one SQL
 * Server index per grid row. Saved rows are restored from a user setting when the control is
 * built. Expanding a row opens a checkbox list of that table's fields, and ticking entries
 * rewrites the row's field list. Create validates the rows, saves them back to the setting, runs
 * one SQL batch per row and writes Success or Failed into each row's status. The single DATABASE
 * handler is shared by the table dropdown, the field picker and index creation.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Focus.FAP.Library;
using Utilities;
using EventClasses;

namespace NortaLor.Views
{
    public partial class DataManager_CreateIndexes : UserControl
    {
        #region Class Objects
        private readonly Database.DatabaseHandlers DATABASE;

        /// <summary>
        /// These indices follow the order of the column headers assigned to trIndexes, so changing
        /// that order requires changing these values.
        /// </summary>
        private static class LineColumns
        {
            public const int TABLENAME = 0;
            public const int FIELDSTOINDEX = 1;
            public const int INDEXNAME = 2;
            public const int ISUNIQUE = 3;
            public const int STATUS = 4;
        }

        #endregion

        #region Constructor
        public DataManager_CreateIndexes()
        {
            InitializeComponent();
            this.trIndexes.GetLineEditor += new EventHandler<LineExpand_Event>(TrIndexes_GetLineEditor);
            DATABASE = new Database.DatabaseHandlers();
            DataSet ds = DATABASE.getTableNames();
            // The dropdown is filled after InitializeComponent so the column exists, and before
            // LoadSettings so restored rows land in a grid that is already set up.
            trIndexes.setDropdownValues(0, ds);
            LoadSettings();
        }

        #endregion

        #region FAP Events

        /// <summary>
        /// Each field of the row's table gets a checkbox, ticked when the name appears in the row's
        /// comma list, ignoring case. For example, fields "id,Name" against table fields ID, Name
        /// and Date tick ID and Name.
        /// </summary>
        private void TrIndexes_GetLineEditor(object sender, LineExpand_Event e)
        {
            using (new Focus.FAP.Library.Library.WaitCursor_WinForm(this.FindForm()))
            {
                MultipleRecorder Mr = new MultipleRecorder() { EnableRowInsert = false, EnableRowDelete = false };
                Mr.ColumnHeaders = new EventClasses.ColumnHeader[]{ new EventClasses.ColumnHeader("Use", EventClasses.EditControl.Checkbox, 20),
                                                       new EventClasses.ColumnHeader("Source Field")};

                string tableName = trIndexes.getRowValue(e.RowIndex, LineColumns.TABLENAME) as string;
                string fieldsToIndex = trIndexes.getRowValue(e.RowIndex, LineColumns.FIELDSTOINDEX) as string;

                DataSet ds = DATABASE.getFieldNamesOnly(tableName);
                // A null result or an empty DataSet leaves the picker with no rows.
                if(ds != null)
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        bool useThis = false;
                        if (!string.IsNullOrWhiteSpace(fieldsToIndex))
                            if(fieldsToIndex.Split(',').Any(x=>x.Equals(dr[0].ToString(), StringComparison.OrdinalIgnoreCase)))
                            {
                                useThis = true;
                            }
                        Mr.AddRow(new string[] { useThis.ToString(), dr[0].ToString()});
                    }
                }

                // The main grid's row index is kept here so Mr_LineValueChanged can write the
                // result back to the right row.
                Mr.ParentKey = e.RowIndex;
                Mr.LineValueChanged += new EventHandler<RecLine_Event>(Mr_LineValueChanged);
                e.Editor = Mr;
            }
        }

        /// <summary>
        /// Rebuilds the whole field list from the ticked rows each time any picker line changes.
        /// The list follows the picker's row order, which is the table's field order rather than
        /// the order of clicks. For example, ticks on ID and Date give "ID,Date".
        /// </summary>
        private void Mr_LineValueChanged(object sender, RecLine_Event e)
        {
            MultipleRecorder Mr = sender as MultipleRecorder;
            StringBuilder fields = new StringBuilder();

            for (int i = 0; i < Mr.RowCount; i++)
            {
                if (Mr.getRowValue(i, 0).ToBoolean())
                {
                    if (!string.IsNullOrWhiteSpace(fields.ToString()))
                        fields.Append(",");
                    fields.Append(Mr.getRowValue(i, 1).ToString());
                }
            }

            var mainRecordRow = Mr.ParentKey.ToInteger();
            // Column 1 is LineColumns.FIELDSTOINDEX.
            trIndexes.setRowValue(mainRecordRow, 1, fields.ToString());
        }
        #endregion

        /// <summary>
        /// Settings are saved before any SQL runs, so the rows persist even if index creation
        /// fails. The form closes only when GenerateIndexes reports that every row succeeded.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                using (new Focus.FAP.Library.Library.WaitCursor_WinForm(this.FindForm()))
                {
                    if (EntryValidated())
                    {
                       
                        StoreSettings();
                       
                        if (GenerateIndexes())
                        {
                            ErrorLogger.Prompt(@"Successfully created.");
                            this.FindForm().Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex);
                ErrorLogger.Prompt(ex.Message);
            }
        }
        /// <summary>
        /// Stops at the first row that lacks a table or fields and reports its 1-based line number.
        /// An empty grid goes straight to the confirmation. The index name is not checked.
        /// </summary>
        private bool EntryValidated()
        {
            for (int i = 0; i < trIndexes.RowCount; i++)
            {
                string table = trIndexes.getRowValue(i, LineColumns.TABLENAME) as string;
                string fields = trIndexes.getRowValue(i, LineColumns.FIELDSTOINDEX) as string;

                if (string.IsNullOrWhiteSpace(table))
                {
                    ErrorLogger.Prompt(string.Format(@"No table name specified at line {0}.", i + 1));
                    return false;
                }
                if (string.IsNullOrWhiteSpace(fields))
                {
                    ErrorLogger.Prompt(string.Format(@"No specified fields to index at line {0}.", i + 1));
                    return false;
                }
            }
            return ErrorLogger.ConfirmTrue(@"About to create indexes. Proceed?");
        }
        /// <summary>
        /// Trims the name, doubles each closing bracket and wraps the result in brackets, so "a]b"
        /// becomes "[a]]b]". A null name gives "[]".
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? string.Empty).Trim().Replace("]", "]]") + "]";
        }
        private bool GenerateIndexes()
        {
            bool success = true;
            for (int i = 0; i < trIndexes.RowCount; i++)
            {
                string table = trIndexes.getRowValue(i, LineColumns.TABLENAME) as string;
                string fields = trIndexes.getRowValue(i, LineColumns.FIELDSTOINDEX) as string;
                string indexName = trIndexes.getRowValue(i, LineColumns.INDEXNAME) as string;
                string unique = trIndexes.getRowValue(i, LineColumns.ISUNIQUE) as string;

                // Empty entries are dropped and each field is trimmed and quoted, so "Id, Name"
                // becomes "[Id], [Name]".
                string quotedFields = string.Join(", ", (fields ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(QuoteName));

                // Placeholders: {0} is the raw index name with single quotes doubled for the N''
                // literal, {1} the quoted table, {2} the field list, {3} either UNIQUE or empty,
                // and {4} the quoted index name. The existence check matches the index name alone.
                string sqlTemplate = @"IF EXISTS (SELECT name FROM sys.indexes
                                        WHERE name = N'{0}')
                                DROP INDEX {4} ON dbo.{1};
                            CREATE {3} INDEX {4} 
                                ON dbo.{1} ({2}); ";
                sqlTemplate = string.Format(sqlTemplate, (indexName ?? string.Empty).Replace("'", "''"), QuoteName(table), quotedFields, unique.ToBoolean() ? "UNIQUE" : @"", QuoteName(indexName));

                // Each row runs separately, so a failure does not stop later rows. Once any row
                // fails, success stays false.
                var result = DATABASE.ExecuteQuery(sqlTemplate, false);
                success = success && result;

                trIndexes.setRowValue(i, LineColumns.STATUS, result ? @"Success" : @"Failed");
            }
            return success;
        }
        /// <summary>
        /// Each row is stored as table(fields)(unique); for example "Orders(Id,Date)(True);". Index
        /// names are not stored and are regenerated on load.
        /// </summary>
        private void StoreSettings()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < trIndexes.RowCount; i++)
            {

                string table = trIndexes.getRowValue(i, LineColumns.TABLENAME) as string;
                string fields = trIndexes.getRowValue(i, LineColumns.FIELDSTOINDEX) as string;
                string unique = trIndexes.getRowValue(i, LineColumns.ISUNIQUE) as string;
                sb.Append(table + "(" + fields + ")(" + unique + ");");
            }

            Properties.Settings.Default.FieldsToIndex = sb.ToString();
            Properties.Settings.Default.Save();
        }
        private void LoadSettings()
        {
            string fields = Properties.Settings.Default.FieldsToIndex as string;
            if (!string.IsNullOrWhiteSpace(fields))
            {
                var arrFields = fields.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var f in arrFields)
                {
                    // "Orders(Id,Date)(True)" splits into Orders, "Id,Date" and True.
                    var parts = f.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
                    string table = parts.FirstOrDefault();
                    string fieldsTousePartial = parts.Length > 1 ? parts[1] : @"";
                    // A missing unique part defaults to True.
                    string mustBeUnique = parts.Length > 2 ? parts[2] : @"True";
                    // The index name is derived as IX_table_fields with commas turned into
                    // underscores, so the example gives IX_Orders_Id_Date. The status column
                    // starts empty.
                    trIndexes.AddRow(new string[]{ table, fieldsTousePartial, $"IX_{table}_{fieldsTousePartial.Replace(',', '_')}", mustBeUnique, ""});
                } 
            }
        }


       
    }
}
