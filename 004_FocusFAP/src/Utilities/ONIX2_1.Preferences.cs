using System.Data;

namespace Utilities
{
    /// <summary>What the stock preferences read of ONIX: code lists (ONIX_CODES), the blurb mappings, e-book extensions and recipients.</summary>
    public partial class ONIX2_1
    {
        /// <summary>The blurb types a product can hold, in the order of their numbers; a new company's ONIX mappings start from them.</summary>
        public static string[] _STANDARD_BLURBS
        {
            get { return new[] { "Short Description", "Long Description", "Table of Contents", "Review Quote", "Biographical Note", "Excerpt", "Back Cover Copy" }; }
        }

        /// <summary>An ONIX code list of the company (code, title), in its sequence (ONIX_CODES.ListNo 'List' and the number).</summary>
        public DataSet getONIXCodeList(double @value)
        {
            return SharedRoutines.CompanyRows("SELECT [Code], [Title] FROM [ONIX_CODES] WHERE [CompanyRecNo] = @p0 AND [ListNo] = @p1 ORDER BY [SeqNo], [Code]", "List" + (long)@value);
        }

        /// <summary>The e-publication types (ONIX list 10).</summary>
        public DataSet getEpubTypes()
        {
            return getONIXCodeList(10);
        }

        /// <summary>How the company's blurb types map to ONIX text types (Onix_BlurbMap; OnixType 0 for Product, 1 for Product2).</summary>
        public DataSet getBlurbMappings(OnixScreenType product)
        {
            return SharedRoutines.CompanyRows("SELECT [BlurbID], [OnixCode] FROM [Onix_BlurbMap] WHERE [CompanyRecNo] = @p0 AND [OnixType] = @p1 ORDER BY [BlurbID]",
                product == OnixScreenType.Product2 ? 1 : 0);
        }

        /// <summary>The company's e-book formats and their file extensions (EPub_Extensions).</summary>
        public DataSet getEpubExtensions()
        {
            return SharedRoutines.CompanyRows("SELECT [Code], [FileExtensions] FROM [EPub_Extensions] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]");
        }

        /// <summary>The accounts that receive ONIX files (those with recipient character rules).</summary>
        public DataSet getRecipientCodes()
        {
            return SharedRoutines.CompanyRows("SELECT DISTINCT [AcctCode], [AcctCode] AS [Title] FROM [Onix_Recipient_Chars] WHERE [CompanyRecNo] = @p0 ORDER BY [AcctCode]");
        }
    }
}
