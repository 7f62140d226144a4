using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the product window and the stock preferences read of the ONIX settings: the code lists (ONIX_CODES by list
    /// number: 10 e-publication types, 11 e-publication formats), the standard blurb types and their ONIX codes
    /// (Onix_BlurbMap, OnixType 0 for release 2.1 and 1 for 3.0), the e-publication file extensions and the recipients.
    /// </summary>
    public partial class ONIX2_1
    {
        private static int OnixCompany
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static DataSet OnixSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>The standard blurb (other text) types of a title, by their number (the blurb type 0, 1, ...).</summary>
        public static string[] _STANDARD_BLURBS
        {
            get
            {
                return new[] { "Main description", "Short description/annotation", "Long description", "Table of contents", "Review quote", "Biographical note",
                    "Excerpt from book", "Back cover copy", "Promotional headline", "Previous review quote", "Author comments", "Description for reader",
                    "Description for sales people", "Description for press or other media", "Publisher's notice", "Index", "Feature" };
            }
        }

        /// <summary>The codes of the ONIX code list (Code, Title), in their order.</summary>
        public DataSet getONIXCodeList(double @value)
        {
            return OnixSet(SharedRoutines.MainRows("SELECT [Code], [Title] FROM [ONIX_CODES] WHERE [ListNo] = @p0 AND [CompanyRecNo] IN (0, @p1) ORDER BY [SeqNo], [Code]",
                ((int)@value).ToString(CultureInfo.InvariantCulture), OnixCompany));
        }

        /// <summary>The e-publication types (ONIX code list 10).</summary>
        public DataSet getEpubTypes()
        {
            return getONIXCodeList(10);
        }

        /// <summary>The e-publication formats (ONIX code list 11).</summary>
        public DataSet getEpubFormats()
        {
            return getONIXCodeList(11);
        }

        /// <summary>The company's e-publication formats with their file extensions (Code, FileExtensions, the format's title).</summary>
        public DataSet getEpubExtensions()
        {
            return OnixSet(SharedRoutines.MainRows("SELECT e.[Code], e.[FileExtensions], IFNULL((SELECT c.[Title] FROM [ONIX_CODES] c WHERE c.[ListNo] = '11' AND c.[Code] = e.[Code] " +
                "AND c.[CompanyRecNo] IN (0, e.[CompanyRecNo]) LIMIT 1), e.[Code]) AS [Title] FROM [EPub_Extensions] e WHERE e.[CompanyRecNo] = @p0 ORDER BY e.[Code]", OnixCompany));
        }

        /// <summary>The stock blurb types mapped to ONIX codes for the release (Product: 2.1, Product2: 3.0): BlurbID, OnixCode.</summary>
        public DataSet getBlurbMappings(OnixScreenType product)
        {
            return OnixSet(SharedRoutines.MainRows("SELECT [BlurbID], [OnixCode], [OnixType] FROM [Onix_BlurbMap] WHERE [CompanyRecNo] = @p0 AND [OnixType] = @p1 ORDER BY [BlurbID]",
                OnixCompany, product == OnixScreenType.Product2 ? 1 : 0));
        }

        /// <summary>The ONIX release the stock window uses (OtherPrefers.Stock_OnixType: 0 release 2.1 = Product, 1 release 3.0 = Product2).</summary>
        public OnixScreenType DefaultOnixScreenType
        {
            get
            {
                return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [Stock_OnixType] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", OnixCompany)) == 1
                    ? OnixScreenType.Product2 : OnixScreenType.Product;
            }
        }

        /// <summary>The ONIX code the blurb type is mapped to for the release ("" when it is not mapped).</summary>
        public string ConvertToOnixCode(double id, OnixScreenType defaultOnixScreenType)
        {
            object code = SharedRoutines.MainValue("SELECT [OnixCode] FROM [Onix_BlurbMap] WHERE [CompanyRecNo] = @p0 AND [OnixType] = @p1 AND [BlurbID] = @p2 LIMIT 1",
                OnixCompany, defaultOnixScreenType == OnixScreenType.Product2 ? 1 : 0, (int)id);
            return code == null || code == DBNull.Value ? "" : Convert.ToString(code, CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>The ONIX recipients (their account code and name).</summary>
        public DataSet getRecipientCodes()
        {
            return OnixSet(SharedRoutines.MainRows("SELECT DISTINCT r.[AcctCode], IFNULL(d.[Company], r.[AcctCode]) AS [Name] FROM [Onix_Recipient_Chars] r LEFT JOIN [Dealers] d " +
                "ON d.[Code] = r.[AcctCode] AND d.[CompanyRecNo] = r.[CompanyRecNo] WHERE r.[CompanyRecNo] = @p0 ORDER BY r.[AcctCode]", OnixCompany));
        }

        /// <summary>
        /// When the company keeps its ONIX up to date automatically (OtherPrefers.Onix_Live), marks the stock (a title or a
        /// product form) as changed today, so the next ONIX feed of recently modified products sends it again.
        /// </summary>
        public void Synchronize_to_ONIX(object formCode)
        {
            if (!SharedRoutines.ToBoolean(SharedRoutines.MainValue("SELECT [Onix_Live] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", OnixCompany))) { return; }
            SharedRoutines.MainExecute("UPDATE [Stock_Rec] SET [DateUpdated] = CURDATE() WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", OnixCompany, Convert.ToString(formCode, CultureInfo.InvariantCulture) ?? "");
        }

        /// <summary>Synchronize_to_ONIX on a background thread; a failure goes to the error log.</summary>
        public void Synchronize_to_ONIX_Async(string txtCode)
        {
            Thread t = new Thread(() =>
            {
                try { Synchronize_to_ONIX(txtCode); }
                catch (Exception ex) { ErrorLogger.LogError(ex); }
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// The group of a product form (a misc code of ProductType): form 41 is the e-book; otherwise its name tells it
        /// (audio download, audio CD, audio, CD-ROM, DVD, digital or e-book), and any other form is a book.
        /// </summary>
        public PRODUCT_FORM_GROUPS getFormGroup(int t)
        {
            if (t == 41) { return PRODUCT_FORM_GROUPS.EBOOK; }
            string name = (Convert.ToString(SharedRoutines.MainValue("SELECT [Description2] FROM [MiscCodes] WHERE [Type] = @p0 AND [CompanyRecNo] = @p1 AND [Description] = @p2 LIMIT 1",
                (int)MiscCodeTypes.ProductType, OnixCompany, t.ToString(CultureInfo.InvariantCulture))) ?? "").ToLowerInvariant();
            if (name.Contains("audio") && name.Contains("download")) { return PRODUCT_FORM_GROUPS.AUDIOBOOK_DOWNLOAD; }
            if (name.Contains("audio") && name.Contains("cd")) { return PRODUCT_FORM_GROUPS.AUDIOBOOK_CD; }
            if (name.Contains("audio")) { return PRODUCT_FORM_GROUPS.AUDIO; }
            if (name.Contains("cd-rom") || name.Contains("cdrom")) { return PRODUCT_FORM_GROUPS.CDROM; }
            if (name.Contains("dvd")) { return PRODUCT_FORM_GROUPS.DVD; }
            if (name.Contains("digital") || name.Contains("download")) { return PRODUCT_FORM_GROUPS.DIGITAL; }
            if (name.Contains("e-book") || name.Contains("ebook") || name.Contains("epub")) { return PRODUCT_FORM_GROUPS.EBOOK; }
            return PRODUCT_FORM_GROUPS.BOOK;
        }
}
}
