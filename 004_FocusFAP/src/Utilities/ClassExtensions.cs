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

        /// <summary>The text after the first separator (the whole text when there is none).</summary>
        public static string StripFirstPart(this string text, string separator)
        {
            return SharedRoutines.StripText(text, separator, true, true);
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

        /// <summary>The XML text as a document.</summary>
        public static System.Xml.XmlDocument ToXmlDocument(this string xml)
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xml);
            return document;
        }
    }
}
