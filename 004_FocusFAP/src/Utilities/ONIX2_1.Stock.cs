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

        /// <summary>The e-publication formats (ONIX code list 11).</summary>
        public DataSet getEpubFormats()
        {
            return getONIXCodeList(11);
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
