using System;
using System.Globalization;
using System.Text;

namespace Utilities
{
    /// <summary>
    /// The names of the files the ONIX, EDI and EWI feeds make, as their file name definitions give them: a prefix, then
    /// the calendar date (yyyyMMdd), the Julian date (yyDDD), the ordinal date (yyyyDDD) and the sequence number when
    /// chosen, then the extension.
    /// </summary>
    internal static class FileNaming
    {
        internal static string Name(string prefix, string extension, bool calendar, bool julian, bool ordinal, bool sequence, long sequenceNo, bool padSequence, DateTime date)
        {
            StringBuilder name = new StringBuilder((prefix ?? "").Trim());
            if (calendar) { name.Append(date.ToString("yyyyMMdd", CultureInfo.InvariantCulture)); }
            if (julian) { name.Append(date.ToString("yy", CultureInfo.InvariantCulture)).Append(date.DayOfYear.ToString("000", CultureInfo.InvariantCulture)); }
            if (ordinal) { name.Append(date.Year.ToString("0000", CultureInfo.InvariantCulture)).Append(date.DayOfYear.ToString("000", CultureInfo.InvariantCulture)); }
            if (sequence) { name.Append(sequenceNo.ToString(padSequence ? "0000" : "0", CultureInfo.InvariantCulture)); }
            if (name.Length == 0) { name.Append(date.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture)); }
            string ext = (extension ?? "").Trim().TrimStart('*', '.');
            return name.Append('.').Append(ext.Length > 0 ? ext : "xml").ToString();
        }
    }
}
