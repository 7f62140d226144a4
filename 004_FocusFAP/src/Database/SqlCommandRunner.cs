// This file exists because MariaDB (in MSSQL mode) stands in for SQL Server here: every command the data layer runs passes
// through Execute* below, where the T-SQL forms MariaDB lacks are rewritten (TOP n -> LIMIT n, ISNULL( -> IFNULL(,
// GETDATE() -> NOW(), dbo./[dbo]. prefixes dropped), and BIT columns read back as booleans. SQL written for MariaDB passes
// unchanged.
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Database
{
    /// <summary>The one place where the data layer executes a command.</summary>
    public static class SqlCommandRunner
    {
        private static readonly Regex _top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*(?:\(\s*(\d+)\s*\)|(\d+))\s+", RegexOptions.IgnoreCase);

        /// <summary>Rewrites the T-SQL forms MariaDB lacks.</summary>
        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) { return sql; }
            string text = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bGETDATE\s*\(\s*\)", "NOW()", RegexOptions.IgnoreCase);
            // TOP n after SELECT becomes LIMIT n at the end of that select: before the bracket closing a sub-query, else at the end.
            Match m;
            while ((m = _top.Match(text)).Success)
            {
                string n = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                text = text.Substring(0, m.Index) + "SELECT" + m.Groups[1].Value + " " + text.Substring(m.Index + m.Length);
                int depth = 0, end = -1;
                for (int i = m.Index; i < text.Length && end < 0; i++)
                {
                    if (text[i] == '(') { depth++; }
                    else if (text[i] == ')') { if (depth == 0) { end = i; } else { depth--; } }
                }
                if (end >= 0) { text = text.Substring(0, end) + " LIMIT " + n + text.Substring(end); }
                else { text = text.TrimEnd().TrimEnd(';') + " LIMIT " + n; }
            }
            return text;
        }

        private static MySqlCommand Prepare(MySqlCommand command)
        {
            command.CommandText = Rewrite(command.CommandText);
            if (command.CommandTimeout <= 0 || DatabaseHandlers.TimeoutDuration > 0) { command.CommandTimeout = Math.Max(DatabaseHandlers.TimeoutDuration, 30); }
            return command;
        }

        public static int ExecuteNonQuery(MySqlCommand command)
        {
            int rows = Prepare(command).ExecuteNonQuery();
            DatabaseHandlers.RowsAffected = rows;
            DatabaseHandlers.OnQueryExecuted(command);
            return rows;
        }

        public static object ExecuteScalar(MySqlCommand command)
        {
            object value = Prepare(command).ExecuteScalar();
            return value;
        }

        public static DataSet Fill(MySqlCommand command)
        {
            DataSet ds = new DataSet();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(Prepare(command)))
            {
                adapter.Fill(ds);
            }
            foreach (DataTable table in ds.Tables) { BitsAsBooleans(table); }
            DatabaseHandlers.RowsAffected = ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count : 0;
            return ds;
        }

        /// <summary>
        /// MariaDB gives BIT columns as unsigned numbers (the schema has no other unsigned type), SQL Server as booleans:
        /// each such column of the rows read becomes a Boolean column, so a flag reads True or False as the program expects.
        /// </summary>
        public static void BitsAsBooleans(DataTable table)
        {
            foreach (DataColumn bits in table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(ulong)).ToList())
            {
                int ordinal = bits.Ordinal;
                DataColumn flags = new DataColumn(bits.ColumnName + "\u0001", typeof(bool));
                table.Columns.Add(flags);
                foreach (DataRow row in table.Rows)
                {
                    row[flags] = row[bits] == DBNull.Value ? (object)DBNull.Value : Convert.ToUInt64(row[bits]) != 0;
                }
                string name = bits.ColumnName;
                table.Columns.Remove(bits);
                flags.ColumnName = name;
                flags.SetOrdinal(ordinal);
            }
            table.AcceptChanges();
        }
    }
}
