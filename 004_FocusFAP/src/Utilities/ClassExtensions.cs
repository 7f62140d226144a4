using System;
using System.Globalization;

namespace Utilities
{
    /// <summary>The SharedRoutines conversions and a few string helpers as extension methods.</summary>
    public static class ClassExtensions
    {
        public static int ToInteger(this object value) { return SharedRoutines.ToInteger(value); }
        public static long ToLong(this object value) { return SharedRoutines.ToLong(value); }
        public static double ToDouble(this object value) { return SharedRoutines.ToDouble(value); }
        public static decimal ToDecimal(this object value) { return SharedRoutines.ToDecimal(value); }
        public static bool ToBoolean(this object value) { return SharedRoutines.ToBoolean(value); }
        public static DateTime ToDateTime(this object value) { return SharedRoutines.ToDateTime(value); }
        public static bool IsNumeric(this object value) { return SharedRoutines.IsNumeric(value); }
        public static string Left(this string text, int length) { return SharedRoutines.Left(text, length); }

        /// <summary>The text with single quotes doubled, for use between quotes in SQL.</summary>
        public static string AsSQLQuoted(this object value)
        {
            return (value == null || value == DBNull.Value ? "" : value.ToString()).Replace("'", "''");
        }

        /// <summary>The date as SQL date-time text, yyyy-MM-dd HH:mm:ss (for use between quotes).</summary>
        public static string AsSQLFormat(this DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>"first letter capital, the rest lower case".</summary>
        public static string ToSentenceCase(this string text)
        {
            if (string.IsNullOrEmpty(text)) { return text ?? ""; }
            return char.ToUpper(text[0], CultureInfo.CurrentCulture) + text.Substring(1).ToLower(CultureInfo.CurrentCulture);
        }

        /// <summary>The part before the first separator ("DAT_x" gives "DAT"; the whole text when there is none).</summary>
        public static string StripFirstPart(this string text, string separator)
        {
            return SharedRoutines.StripText(text, separator, false, false);
        }

        /// <summary>The part after the last separator ("A_5" gives "5"; the whole text when there is none).</summary>
        public static string StripLastPart(this string text, string separator)
        {
            text = text ?? "";
            int i = string.IsNullOrEmpty(separator) ? -1 : text.LastIndexOf(separator, StringComparison.Ordinal);
            return i < 0 ? text : text.Substring(i + separator.Length);
        }

        public static string StripText(this string text, string separator, bool after, bool keepWhole)
        {
            return SharedRoutines.StripText(text, separator, after, keepWhole);
        }

        public static string Right(this string text, int length) { return SharedRoutines.Right(text, length); }

        /// <summary>length characters from the 0-based start, cut short at the end of the text ("" beyond it).</summary>
        public static string Mid(this string text, int start, int length)
        {
            if (string.IsNullOrEmpty(text) || start < 0 || start >= text.Length || length <= 0) { return ""; }
            return text.Substring(start, Math.Min(length, text.Length - start));
        }

        public static string FormatAmount(this double amount) { return SharedRoutines.FormatAmount(amount); }
        public static string FormatAmount(this decimal amount) { return SharedRoutines.FormatAmount(amount); }

        /// <summary>The title of a misc code of the given type ("" when unknown).</summary>
        public static string getMiscCodeTitle(this string code, MiscCodeTypes codeType) { return SharedRoutines.getMiscCodeTitle(code, codeType); }

        /// <summary>How many times the character occurs in the text.</summary>
        public static int Frequency(this string text, char c) { int n = 0; foreach (char x in text ?? "") { if (x == c) n++; } return n; }

        /// <summary>Whether the text is a whole number that fits an int.</summary>
        public static bool IsInteger(this string text) { int v; return int.TryParse((text ?? "").Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out v); }

        /// <summary>Whether the text is a whole number that fits a long.</summary>
        public static bool IsLongInteger(this string text) { long v; return long.TryParse((text ?? "").Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out v); }

        /// <summary>Whether the text reads as a date in the current culture.</summary>
        public static bool IsDate(this string text) { DateTime v; return DateTime.TryParse((text ?? "").Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out v); }

        /// <summary>The text with HTML's special characters encoded.</summary>
        public static string HtmlEncode(this string text) { return System.Net.WebUtility.HtmlEncode(text ?? ""); }

        /// <summary>The ONIX text format code (list 34) of a blurb: 09 RTF, 05 XHTML/HTML mark-up, 06 plain text.</summary>
        public static string ParseBlurbTextFormat(this string blurb)
        {
            string text = (blurb ?? "").TrimStart();
            if (text.StartsWith("{\\rtf", StringComparison.OrdinalIgnoreCase)) { return "09"; }
            if (System.Text.RegularExpressions.Regex.IsMatch(text, @"<\s*/?\s*[a-zA-Z][^>]*>")) { return "05"; }
            return "06";
        }

        /// <summary>Colours the item and its sub-items.</summary>
        public static void PaintListItem(this System.Windows.Forms.ListViewItem item, System.Drawing.Color foreColor, System.Drawing.Color backColor)
        {
            item.UseItemStyleForSubItems = true;
            item.ForeColor = foreColor;
            item.BackColor = backColor;
        }

        public static void PopulateView(this System.Data.DataSet ds, object view, string keyField)
        {
            SharedRoutines.PopulateView(ds, view, keyField);
        }

        /// <summary>
        /// The CRM object a listing shows: "X_Listing" gives "X_Object", otherwise the object of the same name (any letter
        /// case); Undefined when there is none.
        /// </summary>
        public static CRM_ObjectTypes ToCRMobjectType(this CRM_ListingTypes listType)
        {
            string name = listType.ToString();
            if (name.EndsWith("_Listing", StringComparison.OrdinalIgnoreCase)) { name = name.Substring(0, name.Length - "_Listing".Length) + "_Object"; }
            CRM_ObjectTypes result;
            return Enum.TryParse(name, true, out result) ? result : CRM_ObjectTypes.Undefined;
        }

        public static string HTMLEncode(this object value) { return SharedRoutines.HTMLEncode(value); }

        /// <summary>One item a row: the first column as key, the second (or the first again) as text.</summary>
        public static System.Collections.Generic.List<EventClasses.Tupple> ToTuppleList(this System.Data.DataTable table)
        {
            var items = new System.Collections.Generic.List<EventClasses.Tupple>();
            if (table == null) { return items; }
            foreach (System.Data.DataRow row in table.Rows)
            {
                items.Add(new EventClasses.Tupple(row[0], row[table.Columns.Count > 1 ? 1 : 0]));
            }
            return items;
        }
        public static string HTMLDecode(this object value) { return SharedRoutines.HTMLDecode(value); }
        public static bool isValidEmail(this string text) { return EmailWeb.isValidEmail(text); }

        /// <summary>The binary digits of the number, lowest first (5 gives 1, 0, 1).</summary>
        public static System.Collections.Generic.List<int> ToBase2Indexes(this int value)
        {
            var digits = new System.Collections.Generic.List<int>();
            for (uint v = (uint)value; v != 0; v >>= 1) { digits.Add((int)(v & 1)); }
            return digits;
        }

        /// <summary>Whether the file name's extension is one of a file-dialog pattern's ("*.csv" or "*.csv;*.txt"; "*.*" matches all).</summary>
        public static bool FileExtensionMatched(this string fileName, string pattern)
        {
            string ext = System.IO.Path.GetExtension(fileName ?? "");
            foreach (string p in (pattern ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string pe = p.Trim().TrimStart('*');
                if (pe == ".*" || string.Equals(pe, ext, StringComparison.OrdinalIgnoreCase)) { return true; }
            }
            return false;
        }

        /// <summary>The amount with two decimals ("120.00"), digits grouped in thousands when asked.</summary>
        public static string ToZeroDecimalPads(this double amount, bool groupDigits)
        {
            return amount.ToString(groupDigits ? "#,##0.00" : "0.00", CultureInfo.CurrentCulture);
        }

        /// <summary>A ';'-separated list as a one-table DataSet, each item both Code and Text.</summary>
        public static System.Data.DataSet ToDataSet(this string list)
        {
            var table = new System.Data.DataTable("Items");
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Text", typeof(string));
            foreach (string item in (list ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) { table.Rows.Add(item, item); }
            var ds = new System.Data.DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>The text in the form stored in a table column (Base64 of its UTF-8 bytes).</summary>
        public static string Serialize(this string text)
        {
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text ?? ""));
        }

        /// <summary>The text that <see cref="Serialize"/> stored ("" when the value is not in that form).</summary>
        public static string Deserialize(this string stored)
        {
            try { return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(stored ?? "")); }
            catch (FormatException) { return ""; }
        }

        /// <summary>The XML text as a document (null when there is no text, as for a setting never saved).</summary>
        public static System.Xml.XmlDocument ToXmlDocument(this string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) { return null; }
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xml);
            return document;
        }
    }
}
