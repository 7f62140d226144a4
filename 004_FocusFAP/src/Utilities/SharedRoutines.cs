/*
 * Holds the conversions every screen shares. Each To-method takes any object and tries its typed
 * cases first. Otherwise it parses the trimmed text in the current culture, then in the invariant
 * one, and gives 0, false or ZeroDate when nothing fits. Each company property runs a fresh lookup
 * of one OpnCompany column for the signed-in company code on every read, then passes the result
 * through the same conversions.
 */
using System;
using System.Globalization;

namespace Utilities
{
    /// <summary>
    /// Conversions, string helpers and session values shared by every screen. Conversions are tolerant: null, DBNull or
    /// text that doesn't parse give 0, false or ZeroDate.
    /// </summary>
    public static partial class SharedRoutines
    {
        /// <summary>The date the programs treat as "no date" (the grids' DateDefault is 01/01/1900).</summary>
        public static readonly DateTime ZeroDate = new DateTime(1900, 1, 1);

        #region The signed-in company (OpnCompany row of DatabaseHandlers.CompanyCode)

        private static object CompanyField(string field)
        {
            // The field name is put in brackets and the company code is appended unquoted to the
            // condition; every call makes a new DatabaseHandlers.
            return new Database.DatabaseHandlers().GetValue("OpnCompany", "[" + field + "]", "CompanyCode = " + Database.DatabaseHandlers.CompanyCode);
        }

        public static string CompanyName
        {
            get { return Text(CompanyField("CompanyName")); }
        }

        public static string CompanyVATNo
        {
            get { return Text(CompanyField("TaxRegNo")); }
        }

        /// <summary>Whether VAT returns go to HMRC's live Making Tax Digital service.</summary>
        public static bool IsMTDLive
        {
            get { return ToBoolean(CompanyField("IsMTDLive")); }
        }

        #endregion

        #region Conversions

        private static string Text(object value)
        {
            // Null and DBNull both give empty text. Other values are formatted in the current
            // culture and trimmed, so " 12 " later parses as 12.
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture).Trim();
        }

        public static int ToInteger(object value)
        {
            if (value is int) { return (int)value; }
            if (value is bool) { return (bool)value ? 1 : 0; }
            if (value is Enum) { return Convert.ToInt32(value); }
            double d = ToDouble(value);
            // Values outside the int range give 0 instead of overflowing. Values inside it round
            // with Math.Round's to-even rule, so 2.5 gives 2 and 3.5 gives 4.
            return d > int.MaxValue || d < int.MinValue ? 0 : (int)Math.Round(d);
        }

        public static long ToLong(object value)
        {
            if (value is long) { return (long)value; }
            if (value is bool) { return (bool)value ? 1 : 0; }
            if (value is Enum) { return Convert.ToInt64(value); }
            decimal d = ToDecimal(value);
            // Same rule in decimal: 1e20 is above long.MaxValue and gives 0.
            return d > long.MaxValue || d < long.MinValue ? 0 : (long)Math.Round(d);
        }

        public static double ToDouble(object value)
        {
            if (value is double) { return (double)value; }
            // Numeric IConvertibles convert directly, while strings, dates and DBNull go on to
            // text parsing. A value Convert rejects, such as a char, lands in the catch and gives
            // 0.
            if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is DBNull))
            {
                try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); } catch { return 0; }
            }
            string s = Text(value);
            double d;
            // The current culture is tried first, so "1,5" gives 1.5 under a comma-decimal
            // culture. The invariant culture is tried only when that fails.
            if (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) { return d; }
            if (double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) { return d; }
            return 0;
        }

        public static decimal ToDecimal(object value)
        {
            if (value is decimal) { return (decimal)value; }
            if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is DBNull))
            {
                try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture); } catch { return 0; }
            }
            string s = Text(value);
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) { return d; }
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) { return d; }
            return 0;
        }

        /// <summary>true for true, non-zero numbers, "true", "yes", "y", "on", "checked"; false otherwise.</summary>
        public static bool ToBoolean(object value)
        {
            if (value is bool) { return (bool)value; }
            string s = Text(value).ToLowerInvariant();
            // Words are compared lowercased, so "YES" is true, and "t" counts as well. Any other
            // text must parse as a non-zero number, so "0" and "no" give false and "2" gives true.
            if (s == "true" || s == "yes" || s == "y" || s == "on" || s == "checked" || s == "t") { return true; }
            double d;
            return double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) && d != 0;
        }

        /// <summary>The date, or ZeroDate when there is none.</summary>
        public static DateTime ToDateTime(object value)
        {
            if (value is DateTime) { return (DateTime)value; }
            string s = Text(value);
            DateTime d;
            // Empty text skips parsing. Otherwise the current culture's day and month order wins
            // when both cultures could read the text.
            if (s.Length > 0 && (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)))
            {
                return d;
            }
            return ZeroDate;
        }

        #endregion
    }
}
