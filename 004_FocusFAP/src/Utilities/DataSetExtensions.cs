using System.Data;

namespace Utilities
{
    /// <summary>Fills the screens' combos from a query result (first table: code, then title).</summary>
    public static class DataSetExtensions
    {
        /// <summary>The first column of the first table's rows, as text (empty when there is no table).</summary>
        public static string[] ToArray(this DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
                return new string[0];
            var items = new System.Collections.Generic.List<string>();
            foreach (DataRow rw in ds.Tables[0].Rows)
                items.Add(rw[0].ToString());
            return items.ToArray();
        }

        /// <summary>A one-table, one-column ("Code") DataSet of the items, with a blank row first when asked.</summary>
        public static DataSet ToDataSet(this string[] items, bool includeBlank = false)
        {
            var table = new DataTable("Items");
            table.Columns.Add("Code", typeof(string));
            if (includeBlank)
                table.Rows.Add("");
            if (items != null)
                foreach (string item in items)
                    table.Rows.Add(item);
            var ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>The ';'-separated items of the text as a one-column DataSet (see string[].ToDataSet).</summary>
        public static DataSet ToDataSet(this string list, bool includeBlank = false)
        {
            return (list ?? "").Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries).ToDataSet(includeBlank);
        }

        /// <summary>Clears the list, adds a blank entry, then one entry per row (value: first column, text: second column, or the first when there is one).</summary>
        public static void PopulateCombo(this DataSet ds, Library.EntryPack combo)
        {
            combo.ClearItems();
            if (ds == null || ds.Tables.Count == 0)
                return;
            combo.AddItem(null, "");
            DataTable table = ds.Tables[0];
            foreach (DataRow rw in table.Rows)
                combo.AddItem(rw[0].ToString(), rw[table.Columns.Count > 1 ? 1 : 0].ToString());
            combo.SelectedIndex = 0;
        }

        /// <summary>Clears the list, adds a blank entry, then the first column of each row as text.</summary>
        public static void PopulateCombo(this DataSet ds, DevComponents.DotNetBar.ComboBoxItem combo)
        {
            combo.Items.Clear();
            if (ds == null || ds.Tables.Count == 0)
                return;
            combo.Items.Add("");
            foreach (DataRow rw in ds.Tables[0].Rows)
                combo.Items.Add(rw[0].ToString());
        }
    }
}
