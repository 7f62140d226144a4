/*
 * Finds the value a logged SQL statement gives a column by reading its text with regular
 * expressions; the statement is never run. The constructor keeps the statement, taking null as
 * empty. GetSourceValue looks for "column = literal" after WHERE, then before it, and for an
 * INSERT pairs the column list with the VALUES list by position. Unquote strips the quotes from
 * whatever literal is found.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The PingQuery routines the screens call.</summary>
    public class PingQuery
    {
        private readonly string _sql;

        /// <summary>Reads the values an INSERT, UPDATE or DELETE statement (as logged, values written in) names.</summary>
        public PingQuery(string @value)
        {
            _sql = @value ?? "";
        }

        /// <summary>
        /// A literal is a single-quoted string, optionally N-prefixed, with '' as an escaped quote,
        /// or else any run without spaces, commas or parentheses, e.g. 'O''Brien' or 12.5.
        /// </summary>
        private const string Literal = @"('(?:[^']|'')*'|N'(?:[^']|'')*'|[^\s,()]+)";

        /// <summary>The value the statement gives the column: its WHERE condition first, then its SET or VALUES; "" when none.</summary>
        public object GetSourceValue(string @value)
        {
            string column = @"\[?" + Regex.Escape(@value ?? "") + @"\]?";
            int where = _sql.IndexOf(" WHERE ", StringComparison.OrdinalIgnoreCase);
            // The lookbehind keeps the name from matching the tail of a longer one: for column
            // Ref, the text Ord_Ref = 5 is skipped.
            Match m = where < 0 ? Match.Empty : Regex.Match(_sql.Substring(where), @"(?<![\w\]])" + column + @"\s*=\s*" + Literal, RegexOptions.IgnoreCase);
            if (!m.Success) { m = Regex.Match(where < 0 ? _sql : _sql.Substring(0, where), @"(?<![\w\]])" + column + @"\s*=\s*" + Literal, RegexOptions.IgnoreCase); }
            if (m.Success) { return Unquote(m.Groups[1].Value); }
            Match insert = Regex.Match(_sql, @"INSERT\s+INTO\s+\S+\s*\((.*?)\)\s*VALUES\s*\((.*)\)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!insert.Success) { return ""; }
            string[] columns = insert.Groups[1].Value.Split(',').Select(c => c.Trim().Trim('[', ']')).ToArray();
            string[] values = Regex.Matches(insert.Groups[2].Value, Literal).Cast<Match>().Select(v => v.Value).ToArray();
            int i = Array.FindIndex(columns, c => c.Equals(@value, StringComparison.OrdinalIgnoreCase));
            return i >= 0 && i < values.Length ? Unquote(values[i]) : "";
        }

        private static string Unquote(string literal)
        {
            if (literal.StartsWith("N'")) { literal = literal.Substring(1); }
            // E.g. N'it''s' comes back as it's, while an unquoted 42 is returned unchanged.
            return literal.Length >= 2 && literal[0] == '\'' ? literal.Substring(1, literal.Length - 2).Replace("''", "'") : literal;
        }
    }
}
