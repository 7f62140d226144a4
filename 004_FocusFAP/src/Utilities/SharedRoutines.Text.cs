using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;

namespace Utilities
{
    public static partial class SharedRoutines
    {
        #region Strings

        /// <summary>The first length characters (all of a shorter text; "" for null).</summary>
        public static string Left(string text, int length)
        {
            if (string.IsNullOrEmpty(text) || length <= 0) { return ""; }
            return text.Length <= length ? text : text.Substring(0, length);
        }

        public static string Right(string text, int length)
        {
            if (string.IsNullOrEmpty(text) || length <= 0) { return ""; }
            return text.Length <= length ? text : text.Substring(text.Length - length);
        }

        /// <summary>length characters from the 0-based start, as the callers count (Mid(text, 0, 10) is the first ten; Mid(key, 2, ...) drops a "P_" prefix); "" beyond the end.</summary>
        public static string Mid(string text, int start, int length)
        {
            return text.Mid(start, length);
        }

        public static bool IsNumeric(object value)
        {
            double d;
            string s = Text(value);
            return s.Length > 0 && (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d) || double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d));
        }

        /// <summary>The digits of the value only ("A12-3" gives "123").</summary>
        public static string StripOff_NonDigits(object value)
        {
            return new string(Text(value).Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// The text cut at the first separator (at the last when <paramref name="after"/>): the part before it, or the part
        /// after it when <paramref name="keepWhole"/>. Without the separator, the whole text (the part after it: ""). As
        /// the screens use it: "Report.rpt" cut at the last "." gives "Report"; "CODE#2" gives "2" after the last "#".
        /// </summary>
        public static string StripText(string text, string separator, bool after, bool keepWhole)
        {
            text = text ?? "";
            int i = string.IsNullOrEmpty(separator) ? -1 : after ? text.LastIndexOf(separator, StringComparison.Ordinal) : text.IndexOf(separator, StringComparison.Ordinal);
            if (i < 0) { return keepWhole ? "" : text; }
            return keepWhole ? text.Substring(i + separator.Length) : text.Substring(0, i);
        }

        /// <summary>The part before the first separator (the whole text when there is none).</summary>
        public static string StripText(string text, string separator)
        {
            return StripText(text, separator, false, false);
        }

        public static string HTMLEncode(object value)
        {
            return WebUtility.HtmlEncode(Text(value));
        }

        public static string HTMLDecode(object value)
        {
            return WebUtility.HtmlDecode(Text(value));
        }

        /// <summary>The values joined with the separator, each between prefix and suffix ("'a','b'" for "'", ",", "'").</summary>
        public static string ConcatenateValues(IEnumerable<string> values, string separator, string prefix, string suffix)
        {
            return string.Join(separator ?? "", (values ?? new string[0]).Select(v => (prefix ?? "") + v + (suffix ?? "")));
        }

        /// <summary>The field's values in the first table's rows joined with the separator, each in single quotes when quoted ("" when none).</summary>
        public static string ConcatenateValues(DataSet ds, string fieldName, string separator, bool quoted)
        {
            if (ds == null || ds.Tables.Count == 0) { return ""; }
            string q = quoted ? "'" : "";
            return ConcatenateValues(ds.Tables[0].Rows.Cast<DataRow>().Select(r => Text(r[fieldName])), separator, q, q);
        }

        #endregion

        #region Numbers and dates

        /// <summary>The amount with two decimals and thousands separators.</summary>
        public static string FormatAmount(object amount)
        {
            return ToDecimal(amount).ToString("#,##0.00", CultureInfo.CurrentCulture);
        }

        public static double Round(double value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        public static decimal Round(decimal value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>The date as SQL date-time text, yyyy-MM-dd HH:mm:ss (for use between quotes).</summary>
        public static string ToDateTimeSQL(object value)
        {
            return ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
