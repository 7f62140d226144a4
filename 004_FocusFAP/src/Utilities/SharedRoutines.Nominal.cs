using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the nominal ledger's screens share with the others: the company's currencies (CurrencyNotes: the home one
    /// marked native, the others' rates in units to one home unit), misc code lists (MiscCodes by type), the financial
    /// years a report picks from, and lists shown in list views.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region Currencies

        /// <summary>The company's home currency (the CurrencyNotes row marked native; "" when none is).</summary>
        public static string DefaultCurrency
        {
            get
            {
                return Convert.ToString(MainValue("SELECT [ccode] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 AND IFNULL([native], 0) <> 0 ORDER BY [ccode] LIMIT 1", DatabaseHandlers.CompanyCode) ?? "").Trim();
            }
        }

        #endregion

        #region Code lists

        /// <summary>The company's analysis codes (misc codes "Analysis"): code, title.</summary>
        public static DataSet getAnalysis()
        {
            return getMiscCodeList(10);
        }

        /// <summary>The financial years a report picks from: the offset from the current year (FinancialYears), and its name.</summary>
        public static DataSet getFinancialYearNames()
        {
            int year = new NominalLedger().StartingYear;
            DataTable t = new DataTable("Years");
            t.Columns.Add("Key", typeof(int));
            t.Columns.Add("Name", typeof(string));
            t.Rows.Add((int)FinancialYears.This_Year, "This Year (" + year + ")");
            t.Rows.Add((int)FinancialYears.Last_Year, "Last Year (" + (year - 1) + ")");
            return AsDataSet(t);
        }

        #endregion

        /// <summary>Whether the signed-in user may change the Xero integration's settings (their password level is an administrator's).</summary>
        public static bool IsXeroAdministrator
        {
            get
            {
                DataRow user = UserRow(DatabaseHandlers.USERID);
                return user != null && ToBoolean(user["IsAdmin"]);
            }
        }

        /// <summary>
        /// Shows the rows of dt (a DataTable or a DataSet's first table) in the list view, one item a row: the first
        /// column as the item, the others as its sub-items; when a group column is named, in groups by it, with the
        /// columns after it kept but hidden; with check boxes when asked (a list that has them keeps them), and each item
        /// keyed by the key column when one is named (else by its first column).
        /// </summary>
        public static void PopulateView(object dt, object lvStmts, string groupColumn = default, bool checkBoxes = default, string keyColumn = default)
        {
            DataTable table = dt as DataTable ?? (dt as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
            ListView list = (ListView)lvStmts;
            list.BeginUpdate();
            try
            {
                list.Items.Clear();
                list.Groups.Clear();
                list.Columns.Clear();
                list.CheckBoxes = list.CheckBoxes || checkBoxes;
                if (table == null)
                {
                    return;
                }
                bool grouped = !string.IsNullOrEmpty(groupColumn) && table.Columns.Contains(groupColumn);
                bool keyed = !string.IsNullOrEmpty(keyColumn) && table.Columns.Contains(keyColumn);
                DataColumn[] shown = table.Columns.Cast<DataColumn>().ToArray();
                int last = grouped ? table.Columns[groupColumn].Ordinal : shown.Length - 1;
                var ultra = list as Infragistics.Win.UltraWinListView.UltraListView;
                if (ultra != null)
                {
                    ultra.SubItemColumns.Clear();
                    ultra.MainColumn.Text = shown.Length > 0 ? shown[0].ColumnName : "";
                    foreach (DataColumn c in shown.Skip(1))
                    {
                        ultra.SubItemColumns.Add(c.ColumnName);
                    }
                }
                else
                {
                    foreach (DataColumn c in shown)
                    {
                        list.Columns.Add(c.ColumnName, c.ColumnName, c.Ordinal > last ? 0 : 120, IsNumber(c) ? HorizontalAlignment.Right : HorizontalAlignment.Left, -1);
                    }
                }
                foreach (DataRow r in table.Rows)
                {
                    string key = keyed ? Convert.ToString(r[keyColumn]) : (shown.Length > 0 ? Convert.ToString(r[shown[0]]) : "");
                    ListViewItem item;
                    if (ultra != null)
                    {
                        var u = ultra.Items.Add(key, shown.Length > 0 ? r[shown[0]] : "");
                        foreach (DataColumn c in shown.Skip(1))
                        {
                            u.SubItems.Add(CellText(r, c));
                        }
                        item = u;
                    }
                    else
                    {
                        item = new ListViewItem(shown.Length > 0 ? CellText(r, shown[0]) : "") { Name = key };
                        foreach (DataColumn c in shown.Skip(1))
                        {
                            item.SubItems.Add(CellText(r, c));
                        }
                        list.Items.Add(item);
                    }
                    item.Tag = keyed ? r[keyColumn] : null;
                    if (grouped)
                    {
                        string name = Convert.ToString(r[groupColumn]);
                        ListViewGroup group = list.Groups[name] ?? list.Groups.Add(name, name);
                        item.Group = group;
                    }
                }
            }
            finally
            {
                list.EndUpdate();
            }
        }

        private static bool IsNumber(DataColumn c)
        {
            return c.DataType == typeof(decimal) || c.DataType == typeof(double) || c.DataType == typeof(float) || c.DataType == typeof(int) || c.DataType == typeof(long);
        }

        private static string CellText(DataRow r, DataColumn c)
        {
            object value = r[c];
            if (value is DBNull)
            {
                return "";
            }
            if (value is decimal || value is double || value is float)
            {
                return FormatAmount(value);
            }
            return value is DateTime ? ((DateTime)value).ToString("d") : Convert.ToString(value);
        }
    }
}
