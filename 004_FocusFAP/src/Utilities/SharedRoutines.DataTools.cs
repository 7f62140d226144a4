using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the data tools share: lists for the scheduled jobs' settings, combos and value lists filled from rows, the
    /// data update log (MonitorLog), DTF file names, the report files of the record sheets.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region Rows

        /// <summary>The rows of the SQL as a DataSet, its values bound to @p0, @p1, ...</summary>
        internal static DataSet MainSet(string sql, params object[] values)
        {
            return AsDataSet(MainRows(sql, values));
        }

        /// <summary>A DataSet of key and text columns holding the pairs given (key, text, key, text...).</summary>
        internal static DataSet KeyTextList(params string[] pairs)
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add("List");
            table.Columns.Add("Key");
            table.Columns.Add("Text");
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                table.Rows.Add(pairs[i], pairs[i + 1]);
            }
            return ds;
        }

        public static DataSet getTableNames()
        {
            return new DatabaseHandlers().getTableNames();
        }

        #endregion

        #region Combos and value lists

        /// <summary>
        /// Fills a combo (a combo box, a DotNetBar combo item, an EntryPack or an Infragistics combo) with the rows (or a list of Tupples): the
        /// first column the value, the second (else the first) the text; with <paramref name="titleAsText"/> the text is the
        /// rows' Title column where they have one. <paramref name="blankFirst"/> (unless false) puts a blank item first (callers
        /// that want none pass false, others remove it); <paramref name="selectFirst"/> selects the first item.
        /// </summary>
        public static void PopulateCombo(object rows, object target, bool blankFirst = true, bool titleAsText = default, bool selectFirst = default)
        {
            DataTable table = rows as DataTable ?? (rows as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
            var items = new System.Collections.Generic.List<Infragistics.Win.ValueListItem>();
            if (blankFirst) { items.Add(new Infragistics.Win.ValueListItem(null, "")); }
            if (table != null)
            {
                int text = titleAsText && table.Columns.Contains("Title") ? table.Columns.IndexOf("Title") : table.Columns.Count > 1 ? 1 : 0;
                foreach (DataRow row in table.Rows)
                {
                    items.Add(new Infragistics.Win.ValueListItem(row[0] == DBNull.Value ? null : row[0], Text(row[text])));
                }
            }
            object combo = target is DevComponents.DotNetBar.ComboBoxItem ? ((DevComponents.DotNetBar.ComboBoxItem)target).ComboBoxEx : target;
            System.Collections.Generic.IEnumerable<EventClasses.Tupple> tupples = rows as System.Collections.Generic.IEnumerable<EventClasses.Tupple>;
            if (tupples != null && combo is ComboBox)
            {
                // A list of Tupples goes in as it is, as its callers read the selected item back as a Tupple.
                ComboBox list = (ComboBox)combo;
                list.Items.Clear();
                list.Items.AddRange(tupples.Cast<object>().ToArray());
                if (selectFirst && list.Items.Count > 0) { list.SelectedIndex = 0; }
                return;
            }
            if (combo is Infragistics.Win.UltraWinEditors.UltraComboEditor)
            {
                Infragistics.Win.UltraWinEditors.UltraComboEditor editor = (Infragistics.Win.UltraWinEditors.UltraComboEditor)combo;
                editor.Items.Clear();
                foreach (Infragistics.Win.ValueListItem item in items) { editor.Items.Add(item.DataValue, item.DisplayText); }
                if (selectFirst && editor.Items.Count > 0) { editor.SelectedIndex = 0; }
            }
            else if (combo is ComboBox)
            {
                ComboBox box = (ComboBox)combo;
                box.Items.Clear();
                // A DotNetBar combo item's callers read its selected item back as a Tupple.
                box.Items.AddRange(target is DevComponents.DotNetBar.ComboBoxItem ? items.Select(i => (object)new EventClasses.Tupple(i.DataValue, i.DisplayText)).ToArray() : items.Cast<object>().ToArray());
                if (selectFirst && box.Items.Count > 0) { box.SelectedIndex = 0; }
            }
            else if (combo is Library.EntryPack)
            {
                Library.EntryPack entry = (Library.EntryPack)combo;
                entry.ClearItems();
                foreach (Infragistics.Win.ValueListItem item in items) { entry.AddItem(item.DataValue, item.DisplayText); }
                if (selectFirst && items.Count > 0) { entry.SelectedIndex = 0; }
            }
        }

        /// <summary>Replaces the items of a value list with the rows (first column the value, second the text).</summary>
        public static void PopulateValueList(object rows, object valueList)
        {
            Infragistics.Win.ValueListItemsCollection list = valueList as Infragistics.Win.ValueListItemsCollection;
            DataTable table = rows as DataTable ?? (rows as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
            if (list == null) { return; }
            list.Clear();
            if (table == null) { return; }
            foreach (DataRow row in table.Rows)
            {
                list.Add(row[0], Text(row[table.Columns.Count > 1 ? 1 : 0]));
            }
        }

        /// <summary>
        /// Two forms. With a table, key field, key, value field and a separated list (the last four given): the rows of
        /// the key in the table are replaced by one a value of the list; null is returned. Otherwise the first argument
        /// is a list separated by the second: one row a value (column Value), blanks left out.
        /// </summary>
        public static DataSet ExplodeValues(string srcTable, string keyField, string key = default, string valueField = default, object list = default)
        {
            string[] parts = (valueField == null ? srcTable : Convert.ToString(list)).Split(new[] { valueField == null ? (keyField ?? ",") : "," }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();
            if (valueField == null)
            {
                DataSet ds = new DataSet();
                DataTable table = ds.Tables.Add("Values");
                table.Columns.Add("Value");
                foreach (string part in parts) { table.Rows.Add(part); }
                return ds;
            }
            MainExecute("DELETE FROM [" + srcTable + "] WHERE [CompanyRecNo] = @p0 AND [" + keyField + "] = @p1", Company, key ?? "");
            foreach (string part in parts)
            {
                MainExecute("INSERT INTO [" + srcTable + "] ([CompanyRecNo], [" + keyField + "], [" + valueField + "]) VALUES (@p0, @p1, @p2)", Company, key ?? "", part);
            }
            return null;
        }

        /// <summary>The letters of a number as a column code: 0 is A, 25 Z, 26 AA.</summary>
        public static string getAlphaCode(double i)
        {
            long n = (long)Math.Max(0, Math.Floor(i));
            string code = "";
            do
            {
                code = (char)('A' + n % 26) + code;
                n = n / 26 - 1;
            } while (n >= 0);
            return code;
        }

        /// <summary>The kinds of misc code (MiscCodeTypes): Key its number, Text its name.</summary>
        public static DataSet getMiscCodeTypes()
        {
            DataSet ds = KeyTextList();
            foreach (MiscCodeTypes type in Enum.GetValues(typeof(MiscCodeTypes)).Cast<MiscCodeTypes>().Distinct())
            {
                ds.Tables[0].Rows.Add(((int)type).ToString(CultureInfo.InvariantCulture), type.ToString().Replace('_', ' '));
            }
            return ds;
        }

        #endregion

        #region Lists of the scheduled jobs' settings (as the screens that make the jobs offer them)

        /// <summary>The kinds of sales order release: single-order or daily.</summary>
        public static DataSet getSOPReleaseTypes()
        {
            return KeyTextList("0", "Single-Order Release", "1", "Daily Release");
        }

        /// <summary>The papers a sales order release prints.</summary>
        public static DataSet getSOPPaperTypes()
        {
            return KeyTextList("0", "Invoices", "1", "Proforma Invoices", "2", "Credit Notes", "3", "Delivery Notes", "4", "Electronic Invoices", "7", "Picking Notes");
        }

        /// <summary>The documents an order is released as.</summary>
        public static DataSet getOriginalOrderTypes()
        {
            return KeyTextList("0", "Invoice", "1", "Proforma Invoice", "2", "Credit Note");
        }

        /// <summary>How released invoices are grouped.</summary>
        public static DataSet getInvoicingGroups()
        {
            return KeyTextList("0", "Order References", "1", "Customer Codes", "2", "Customer Codes, Order References");
        }

        /// <summary>How aged balances are grouped.</summary>
        public static DataSet getAgeingGroups()
        {
            return KeyTextList("[Consolidated]", "[Consolidated]", "Geographical Areas", "Geographical Areas", "Countries", "Countries");
        }

        /// <summary>Which way balances are aged.</summary>
        public static DataSet getDirectionKinds()
        {
            return KeyTextList("Forward", "Forward", "Backward", "Backward");
        }

        /// <summary>The units of a reminder's lead time.</summary>
        public static DataSet getCalendarUnits()
        {
            return KeyTextList("Days", "Days", "Weeks", "Weeks", "Months", "Months");
        }

        /// <summary>The files a scheduled report is sent as.</summary>
        public static DataSet getReportFileTypes()
        {
            return KeyTextList("PDF", "PDF report file", "XLS", "Excel sheet", "XLR", "Excel (data only)", "RTF", "Rich Text file", "HTM", "HTML file (large)");
        }

        #endregion

        #region The data update log

        /// <summary>
        /// The groups of the company's data update log since the date, for the table and record given (all when blank):
        /// by date, hour or user; Key, then Description (the group and its number of changes).
        /// </summary>
        public static DataSet getMonitorLogGroups(string _logTable, string _logAcct, object _logGroup, object fromDate)
        {
            string where;
            object[] values = MonitorFilter(_logTable, _logAcct, fromDate, out where);
            string key = MonitorGroupKey((MonitorLog_Groups)SharedRoutines.ToInteger(_logGroup));
            DataTable rows = MainRows("SELECT " + key + " AS [GroupKey], COUNT(*) AS [Changes], MIN([LogDate]) AS [FirstDate] FROM [MonitorLog] WHERE " + where +
                " GROUP BY " + key + " ORDER BY " + key, values);
            DataSet ds = KeyTextList();
            ds.Tables[0].Columns[1].ColumnName = "Description";
            foreach (DataRow row in rows.Rows)
            {
                string group = Text(row["GroupKey"]);
                DateTime first = ToDateTime(row["FirstDate"]);
                string title = (MonitorLog_Groups)ToInteger(_logGroup) == MonitorLog_Groups.User ? group
                    : (MonitorLog_Groups)ToInteger(_logGroup) == MonitorLog_Groups.Time ? first.ToString("d", CultureInfo.CurrentCulture) + " " + first.ToString("HH:00", CultureInfo.InvariantCulture)
                    : first.ToString("D", CultureInfo.CurrentCulture);
                ds.Tables[0].Rows.Add(group, string.Format("{0}  ({1} change{2})", title, row["Changes"], ToInteger(row["Changes"]) == 1 ? "" : "s"));
            }
            return ds;
        }

        /// <summary>The changes of one group of the log (its key from getMonitorLogGroups): RecNo, user, date, time and the statement run.</summary>
        public static DataSet getMonitorLogDetails(string _logTable, string _logAcct, object _logGroup, object fromDate, object rowKey)
        {
            string where;
            object[] values = MonitorFilter(_logTable, _logAcct, fromDate, out where);
            values = values.Concat(new object[] { Convert.ToString(rowKey) }).ToArray();
            DataTable rows = MainRows("SELECT [RecNo], [UserID], [LogDate], [SQLText], [LogTable], [LogAcct] FROM [MonitorLog] WHERE " + where + " AND " +
                MonitorGroupKey((MonitorLog_Groups)ToInteger(_logGroup)) + " = @p" + (values.Length - 1) + " ORDER BY [LogDate], [RecNo]", values);
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add("Changes");
            table.Columns.Add("RecNo", typeof(int));
            table.Columns.Add("Updated By");
            table.Columns.Add("Date Updated");
            table.Columns.Add("Time Updated");
            table.Columns.Add("Query Executed");
            foreach (DataRow row in rows.Rows)
            {
                DateTime date = ToDateTime(row["LogDate"]);
                table.Rows.Add(ToInteger(row["RecNo"]), Text(row["UserID"]), date.ToString("d", CultureInfo.CurrentCulture),
                    date.ToString("HH:mm:ss", CultureInfo.InvariantCulture), Convert.ToString(row["SQLText"]));
            }
            return ds;
        }

        private static object[] MonitorFilter(string table, string account, object fromDate, out string where)
        {
            where = "[CompanyRecNo] = @p0 AND [LogDate] >= @p1";
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object> { Company, ToDateTime(fromDate).Date };
            if (!string.IsNullOrWhiteSpace(table)) { where += " AND [LogTable] = @p" + values.Count; values.Add(table.Trim()); }
            if (!string.IsNullOrWhiteSpace(account)) { where += " AND [LogAcct] = @p" + values.Count; values.Add(account.Trim()); }
            return values.ToArray();
        }

        private static string MonitorGroupKey(MonitorLog_Groups group)
        {
            switch (group)
            {
                case MonitorLog_Groups.User: return "[UserID]";
                case MonitorLog_Groups.Time: return "DATE_FORMAT([LogDate], '%Y-%m-%d %H')";
                default: return "DATE_FORMAT([LogDate], '%Y-%m-%d')";
            }
        }

        #endregion

        #region Files

        /// <summary>The extension of the data manager's query files.</summary>
        public static string DefaultFileExtension
        {
            get { return "fap"; }
        }

        /// <summary>
        /// The next DTF file: the company's DTF folder (the export folder when none is set) and the number after its last
        /// DTF file number, as DTFnnnnnn.dtf; with <paramref name="value"/> the number is taken (saved as the last).
        /// </summary>
        public static string getNextDTFfileName(bool @value)
        {
            DataTable prefs = MainRows("SELECT [DTF_Folder], [DTF_LastNo] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0", Company);
            string folder = prefs.Rows.Count == 0 ? "" : Text(prefs.Rows[0]["DTF_Folder"]);
            int next = (prefs.Rows.Count == 0 ? 0 : ToInteger(prefs.Rows[0]["DTF_LastNo"])) + 1;
            if (@value)
            {
                if (MainExecute("UPDATE [OtherPrefers] SET [DTF_LastNo] = @p1 WHERE [CompanyRecNo] = @p0", Company, next) == 0)
                {
                    MainExecute("INSERT INTO [OtherPrefers] ([CompanyRecNo], [DTF_LastNo]) VALUES (@p0, @p1)", Company, next);
                }
            }
            return Path.Combine(folder.Length > 0 ? folder : CSVExportPath, string.Format(CultureInfo.InvariantCulture, "DTF{0:000000}.dtf", next));
        }

        /// <summary>The report file of the stock record's AI sheet (in the sales documents folder).</summary>
        public static string AISheetReportFile
        {
            get { return "AI_Sheet.rpt"; }
        }

        /// <summary>The report file of the account's data portability sheet (in the sales documents folder).</summary>
        public static string DPSheetReportFile
        {
            get { return "DP_Sheet.rpt"; }
        }

        /// <summary>The report file of a project's profit and loss sheet: the company's production preference (PL_Sheet).</summary>
        public static string PLSheetReportFile
        {
            get { return Text(MainValue("SELECT [PL_Sheet] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0", Company)); }
        }

        /// <summary>The e-mail address of the user of the company ("" when none).</summary>
        public static string getUserEmail(string userId)
        {
            return Text(MainValue("SELECT [EmailAddress] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1", Company, userId ?? ""));
        }

        #endregion
    }
}
