// This file exists because MariaDB (in MSSQL mode) stands in for SQL Server here: every command the data layer runs passes
// through Execute* below, where the T-SQL forms MariaDB lacks are rewritten (TOP n -> LIMIT n, ISNULL( -> IFNULL(,
// GETDATE() -> NOW(), CONVERT(VARCHAR(n), x) -> CAST(x AS CHAR(n)), SUBSTRING(x, s, n) with a start s below 1 ->
// SUBSTRING(x, 1, s + n - 1), the characters SQL Server gives, dbo./[dbo]. prefixes dropped,
// "IF EXISTS (SELECT name FROM sys.indexes WHERE name = N'x') DROP INDEX"
// -> "DROP INDEX IF EXISTS"; a list split into rows through XML and CROSS APPLY ... nodes() -> JSON_TABLE; OUTER APPLY
// (SELECT TOP(1) column ...) -> a LEFT JOIN on the sub-query's value, as MariaDB has no APPLY; UPDATE x SET ... FROM tables
// WHERE ... -> UPDATE tables SET ... WHERE ..., MariaDB's multi-table update). SQL written for MariaDB
// passes unchanged. The schema's flags are BOOLEAN (TINYINT(1)), which the reader gives as Booleans, as SQL Server's bit
// columns are read.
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
        /// <summary>SELECT cols, LTRIM(RTRIM(Split.a.value('.', 'VARCHAR(n)'))) 'alias' FROM (SELECT cols, CAST('&lt;M&gt;' + REPLACE(text, 'sep', '&lt;/M&gt;&lt;M&gt;') + '&lt;/M&gt;' AS XML) AS Data FROM table) AS A CROSS APPLY Data.nodes('/M') AS Split(a).</summary>
        private static readonly Regex _xmlSplit = new Regex(
            @"SELECT\s*(?<cols>[^;]*?),\s*LTRIM\s*\(\s*RTRIM\s*\(\s*(?<split>\w+)\.(?<col>\w+)\.value\s*\(\s*'\.'\s*,\s*'VARCHAR\((?<len>\d+)\)'\s*\)\s*\)\s*\)\s*(?:AS\s+)?'?(?<alias>\w+)'?\s*" +
            @"FROM\s*\(\s*SELECT\s*(?<incols>[^;]*?),\s*CAST\s*\(\s*'<M>'\s*\+\s*REPLACE\s*\(\s*(?<text>[^,]+?)\s*,\s*'(?<sep>[^']*)'\s*,\s*'</M><M>'\s*\)\s*\+\s*'</M>'\s*AS\s+XML\s*\)\s*AS\s+(?<data>\w+)\s*" +
            @"FROM\s+(?<table>[\w\[\]\.]+)\s*\)\s*AS\s+(?<a>\w+)\s*CROSS\s+APPLY\s+\k<data>\.nodes\s*\(\s*'/M'\s*\)\s*AS\s+\k<split>\s*\(\s*\k<col>\s*\)",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex _top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*(?:\(\s*(\d+)\s*\)|(\d+))\s+", RegexOptions.IgnoreCase);

        /// <summary>Rewrites the T-SQL forms MariaDB lacks.</summary>
        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) { return sql; }
            string text = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
            text = _xmlSplit.Replace(text, m => string.Format(
                "SELECT {0}, TRIM({1}.{2}) AS {3} FROM (SELECT {4}, {5} AS SplitText FROM {6}) AS {7}, JSON_TABLE(CONCAT('[\"', REPLACE(REPLACE(IFNULL({7}.SplitText, ''), '\"', ''), '{8}', '\",\"'), '\"]'), '$[*]' COLUMNS ({2} VARCHAR({9}) PATH '$')) AS {1}",
                m.Groups["cols"].Value, m.Groups["split"].Value, m.Groups["col"].Value, m.Groups["alias"].Value, m.Groups["incols"].Value, m.Groups["text"].Value,
                m.Groups["table"].Value, m.Groups["a"].Value, m.Groups["sep"].Value, m.Groups["len"].Value));
            text = RewriteOuterApply(text);
            text = RewriteUpdateFrom(text);
            text = Regex.Replace(text, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bGETDATE\s*\(\s*\)", "NOW()", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bCONVERT\s*\(\s*N?VARCHAR\s*\(\s*(\d+)\s*\)\s*,\s*([^()]+?)\s*\)", "CAST($2 AS CHAR($1))", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bSUBSTRING\s*\(\s*([^()]+?)\s*,\s*(0|-\d+)\s*,\s*(\d+)\s*\)", m => string.Format("SUBSTRING({0}, 1, {1})",
                m.Groups[1].Value, Math.Max(0, int.Parse(m.Groups[2].Value) + int.Parse(m.Groups[3].Value) - 1)), RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bIF\s+EXISTS\s*\(\s*SELECT\s+name\s+FROM\s+sys\.indexes\s+WHERE\s+name\s*=\s*N?'(?:[^']|'')*'\s*\)\s*DROP\s+INDEX\s+",
                "DROP INDEX IF EXISTS ", RegexOptions.IgnoreCase);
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

        /// <summary>
        /// OUTER APPLY (SELECT [TOP(1)] column FROM source x WHERE condition) a becomes LEFT JOIN (the source's distinct values
        /// of the column) a ON a.column = (SELECT x.column FROM source x WHERE condition LIMIT 1): a.column is the first match.
        /// </summary>
        private static string RewriteOuterApply(string text)
        {
            Regex apply = new Regex(@"\bOUTER\s+APPLY\s*\(", RegexOptions.IgnoreCase);
            Regex head = new Regex(@"^\s*SELECT\s+(?:TOP\s*\(?\s*1\s*\)?\s+)?(?<col>\w+)\s+FROM\s+", RegexOptions.IgnoreCase);
            Regex tail = new Regex(@"^\s*(?:AS\s+)?(?<x>\w+)\s+WHERE\s+(?<cond>.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            Regex alias = new Regex(@"^\s*(?:AS\s+)?(?<a>\w+)", RegexOptions.IgnoreCase);
            int from = 0;
            Match m;
            while ((m = apply.Match(text, from)).Success)
            {
                int open = m.Index + m.Length - 1, close = Closing(text, open);
                from = m.Index + m.Length;
                if (close < 0) { break; }
                string inner = text.Substring(open + 1, close - open - 1);
                Match h = head.Match(inner), a = alias.Match(text.Substring(close + 1));
                if (!h.Success || !a.Success) { continue; }
                string rest = inner.Substring(h.Length), source;
                if (rest.StartsWith("("))
                {
                    int end = Closing(rest, 0);
                    if (end < 0) { continue; }
                    source = rest.Substring(0, end + 1);
                    rest = rest.Substring(end + 1);
                }
                else
                {
                    Match name = Regex.Match(rest, @"^[\w\.\[\]]+");
                    source = name.Value;
                    rest = rest.Substring(name.Length);
                }
                Match t = tail.Match(rest);
                if (source.Length == 0 || !t.Success) { continue; }
                string col = h.Groups["col"].Value, x = t.Groups["x"].Value, al = a.Groups["a"].Value;
                string join = string.Format("LEFT JOIN (SELECT DISTINCT {0} FROM {1} {2}_all) {3} ON {3}.{0} = (SELECT {2}.{0} FROM {1} {2} WHERE {4} LIMIT 1)",
                    col, source, x, al, t.Groups["cond"].Value.Trim());
                text = text.Substring(0, m.Index) + join + text.Substring(close + 1 + a.Length);
                from = m.Index + join.Length;
            }
            return text;
        }

        /// <summary>
        /// UPDATE target SET assignments FROM tables [WHERE condition] (T-SQL, the target a table or alias of the FROM
        /// clause) becomes UPDATE tables SET assignments [WHERE condition]. A FROM inside brackets or quotes (a sub-query of
        /// an assignment or the condition) is not the update's own.
        /// </summary>
        private static string RewriteUpdateFrom(string text)
        {
            Match head = Regex.Match(text, @"^\s*UPDATE\s+(?<target>[\w\[\]\.]+)\s+SET\s+", RegexOptions.IgnoreCase);
            if (!head.Success) { return text; }
            int from = TopLevelWord(text, "FROM", head.Length), where = TopLevelWord(text, "WHERE", head.Length);
            if (from < 0 || where >= 0 && where < from) { return text; }
            string assignments = text.Substring(head.Length, from - head.Length).Trim();
            string tables = (where < 0 ? text.Substring(from + 4) : text.Substring(from + 4, where - from - 4)).Trim();
            string target = head.Groups["target"].Value.Trim('[', ']');
            if (!Regex.IsMatch(tables, @"(^|[\s,\]\.])\[?" + Regex.Escape(target) + @"\]?(\s|,|$)", RegexOptions.IgnoreCase)) { return text; }
            return "UPDATE " + tables + " SET " + assignments + (where < 0 ? "" : " " + text.Substring(where));
        }

        /// <summary>The index of the keyword outside brackets and quotes from <paramref name="start"/> on (-1 when none).</summary>
        private static int TopLevelWord(string text, string word, int start)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = start; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'') { quoted = !quoted; }
                else if (quoted) { continue; }
                else if (c == '(') { depth++; }
                else if (c == ')') { depth--; }
                else if (depth == 0 && string.Compare(text, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && (i == 0 || !char.IsLetterOrDigit(text[i - 1]) && text[i - 1] != '_')
                    && (i + word.Length == text.Length || !char.IsLetterOrDigit(text[i + word.Length]) && text[i + word.Length] != '_'))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>The index of the bracket closing the one at <paramref name="open"/> (-1 when none); quoted text is skipped.</summary>
        private static int Closing(string text, int open)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = open; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'') { quoted = !quoted; }
                else if (quoted) { continue; }
                else if (c == '(') { depth++; }
                else if (c == ')' && --depth == 0) { return i; }
            }
            return -1;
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
            return Prepare(command).ExecuteScalar();
        }

        public static DataSet Fill(MySqlCommand command)
        {
            DataSet ds = new DataSet();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(Prepare(command)))
            {
                adapter.Fill(ds);
            }
            DatabaseHandlers.RowsAffected = ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count : 0;
            return ds;
        }

    }
}
