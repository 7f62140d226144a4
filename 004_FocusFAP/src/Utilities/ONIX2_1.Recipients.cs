using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The ONIX recipients: sales ledger accounts that take ONIX files (ONIX_Recipients: where and how the files are named
    /// and sent), their identifiers (ONIX_Recipient_ID), the characters their files may hold (Onix_Recipient_Chars) and the
    /// XPath rules applied to each product of their files (Onix_Recipient_Rules, by release).
    /// </summary>
    public partial class ONIX2_1
    {
        #region Fields

        private Ledger _sales;
        private StockLedger _stock;

        #endregion

        /// <summary>The sales ledger (the recipients are its accounts).</summary>
        public Ledger SALES
        {
            get { return _sales ?? (_sales = new Ledger(true)); }
        }

        /// <summary>The stock ledger (the titles the files describe).</summary>
        public StockLedger STOCK
        {
            get { return _stock ?? (_stock = new StockLedger()); }
        }

        /// <summary>Whether the code is a title of the stock ledger.</summary>
        public bool IsValidStock(string stock_code)
        {
            return STOCK.CodeExists(stock_code);
        }

        #region Recipients

        public bool RecipientExists(string accountCode)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [ONIX_Recipients] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 LIMIT 1", OnixCompany, accountCode ?? "") != null;
        }

        /// <summary>Makes the account a recipient (files by FTP, long reference names) with the release's default rules.</summary>
        public bool AddRecipient(string code, object releaseType)
        {
            if (RecipientExists(code)) { return true; }
            if (SharedRoutines.MainExecute("INSERT INTO [ONIX_Recipients] ([CompanyRecNo], [AcctCode], [OnixType], [FileSuffix], [TagStyle], [ISO_Set_Name]) VALUES (@p0, @p1, @p2, 'xml', 1, 'UTF-8')",
                OnixCompany, code, (int)Release(releaseType)) == 0)
            {
                return false;
            }
            AddDefaultRules(code, releaseType);
            return true;
        }

        /// <summary>Saves the recipient's settings (see the recipient section).</summary>
        public bool UpdateRecipient(object accountCode, object folder, string file_Prefix, string file_Extension, bool file_Sequential, bool file_JulianDated, bool file_CalendarDated, object fileSeqNo, object repeatNo, object fileDate, object tagStyle, object ftpAddress, object ftpFolder, object ftpUserName, object ftpPassword, bool zipFile, bool copyToFolder, bool noHeader, string isoSetName, object onixLive, object substituteAccents, object transmissionMethod, object leaveFile, object emailBody, bool file_OrdinalDated)
        {
            return SharedRoutines.MainExecute("UPDATE [ONIX_Recipients] SET [Folder] = @p2, [FilePefix] = @p3, [FileSuffix] = @p4, [PadSeqNo] = @p5, [UseJulianDate] = @p6, [UseCalendar] = @p7, " +
                "[FileSeqNo] = @p8, [RepeatNo] = @p9, [FileDate] = @p10, [TagStyle] = @p11, [ftpAddress] = @p12, [ftpFolder] = @p13, [ftpUserID] = @p14, [ftpPassword] = @p15, " +
                "[ZipFile] = @p16, [CopyToFolder] = @p17, [NoHeader] = @p18, [ISO_Set_Name] = @p19, [Onix_Live] = @p20, [SubstituteAccents] = @p21, [TransmissionMethod] = @p22, " +
                "[LeaveFile] = @p23, [EmailBody] = @p24, [UseOrdinal] = @p25 WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1",
                OnixCompany, Convert.ToString(accountCode) ?? "", Convert.ToString(folder) ?? "", file_Prefix ?? "", file_Extension ?? "", file_Sequential, file_JulianDated, file_CalendarDated,
                SharedRoutines.ToInteger(fileSeqNo), SharedRoutines.ToInteger(repeatNo), Convert.ToString(fileDate) ?? "", SharedRoutines.ToInteger(tagStyle),
                Convert.ToString(ftpAddress) ?? "", Convert.ToString(ftpFolder) ?? "", Convert.ToString(ftpUserName) ?? "", Convert.ToString(ftpPassword) ?? "", zipFile, copyToFolder, noHeader,
                isoSetName ?? "", SharedRoutines.ToBoolean(onixLive), SharedRoutines.ToBoolean(substituteAccents), SharedRoutines.ToInteger(transmissionMethod), SharedRoutines.ToBoolean(leaveFile),
                Convert.ToString(emailBody) ?? "", file_OrdinalDated) > 0;
        }

        /// <summary>Sets the recipient's tag style: 0 short tags, 1 long reference names.</summary>
        public bool UpdateRecipientTagStyle(object accountCode, object tagStyle)
        {
            return SharedRoutines.MainExecute("UPDATE [ONIX_Recipients] SET [TagStyle] = @p2 WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1", OnixCompany, Convert.ToString(accountCode) ?? "",
                SharedRoutines.ToInteger(tagStyle)) > 0;
        }

        public object getRecipient_TagStyle(object accountCode)
        {
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [TagStyle] FROM [ONIX_Recipients] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1", OnixCompany,
                Convert.ToString(accountCode) ?? ""));
        }

        /// <summary>The recipients: account code and name.</summary>
        public DataRow[] getRecipients()
        {
            return SharedRoutines.MainRows("SELECT r.[AcctCode], IFNULL(NULLIF(d.[Company], ''), r.[AcctCode]) AS [Name] FROM [ONIX_Recipients] r LEFT JOIN [Dealers] d ON d.[Code] = r.[AcctCode] " +
                "AND d.[CompanyRecNo] = r.[CompanyRecNo] WHERE r.[CompanyRecNo] = @p0 ORDER BY 2", OnixCompany).Select();
        }

        /// <summary>The recipient's row of settings.</summary>
        public DataSet get_OnixRecipients(object accountCode)
        {
            return SharedRoutines.CompanyRows("SELECT * FROM [ONIX_Recipients] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1", Convert.ToString(accountCode) ?? "");
        }

        /// <summary>The recipient's identifiers (type, type name, value).</summary>
        public object getRecipient_ID_Records(object accountCode)
        {
            return SharedRoutines.CompanyRows("SELECT [AccountCode], [TypeCode], [TypeName], [IDValue] FROM [ONIX_Recipient_ID] WHERE [CompanyRecNo] = @p0 AND [AccountCode] = @p1 ORDER BY [RecNo]",
                Convert.ToString(accountCode) ?? "");
        }

        /// <summary>The ranges of character codes the recipient's files may hold (FromCode, ToCode); none: any.</summary>
        public DataSet get_OnixRecipient_Chars(object accountCode)
        {
            return SharedRoutines.CompanyRows("SELECT [FromCode], [ToCode] FROM [Onix_Recipient_Chars] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 ORDER BY [FromCode]",
                Convert.ToString(accountCode) ?? "");
        }

        /// <summary>The address of the recipient tester (Other Preferences): the recipient whose rules the validity report applies.</summary>
        public string getRecipientTester()
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [OnixRecipient_Validator] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", OnixCompany)) ?? "";
        }

        #endregion

        #region Rules

        /// <summary>The recipient's rules of the release, in their order (the first column a row key).</summary>
        public object get_OnixRecipient_Rules(object accountCode, object releaseType)
        {
            return SharedRoutines.CompanyRows("SELECT [RecNo], [Apply], [Description], [Action], [Replace], [SearchTag], [SearchValue], [Subject], [StockFilter], [RuleID], [NotEqualTo] " +
                "FROM [Onix_Recipient_Rules] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 AND [OnixType] = @p2 ORDER BY [RuleID], [RecNo]", Convert.ToString(accountCode) ?? "",
                (int)Release(releaseType));
        }

        public bool RecipientRulesExists(object accountCode, object releaseType)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [Onix_Recipient_Rules] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 AND [OnixType] = @p2 LIMIT 1", OnixCompany,
                Convert.ToString(accountCode) ?? "", (int)Release(releaseType)) != null;
        }

        /// <summary>
        /// Puts back the default rules, written in the recipient's tag style: of a release, all its rules; of the header or
        /// the products (after a change of tag style), those of both releases. The products' defaults report a title with
        /// no ISBN and leave it out of the file; the header has none.
        /// </summary>
        public void AddDefaultRules(object accountCode, object screenType)
        {
            string code = Convert.ToString(accountCode) ?? "";
            OnixScreenType kind = (OnixScreenType)SharedRoutines.ToInteger(screenType);
            bool header = kind == OnixScreenType.HEADER;
            OnixScreenType[] releases = kind == OnixScreenType.HEADER || kind == OnixScreenType.PRODUCTS ? new[] { OnixScreenType.R21, OnixScreenType.Release_3_0 } : new[] { Release(kind) };
            bool shortTags = SharedRoutines.ToInteger(getRecipient_TagStyle(code)) == 0;
            foreach (OnixScreenType release in releases)
            {
                Dictionary<string, string> tags = shortTags ? ShortTags(release) : null;
                string part = shortTags ? tags["Header"] : "Header";
                string where = kind == OnixScreenType.HEADER ? " AND [Subject] LIKE @p3" : kind == OnixScreenType.PRODUCTS ? " AND [Subject] NOT LIKE @p3" : "";
                SharedRoutines.MainExecute("DELETE FROM [Onix_Recipient_Rules] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 AND [OnixType] = @p2" + where, OnixCompany, code, (int)release,
                    "/" + part + "%");
                if (header) { continue; }
                string product = "/" + Tag("Product", tags);
                string isbn = product + "/" + Tag("ProductIdentifier", tags) + "/" + Tag("IDValue", tags);
                int id = 1;
                foreach (object[] rule in new[] { new object[] { "Report a title with no ISBN", Onix_Action.ReportNode }, new object[] { "Leave out a title with no ISBN", Onix_Action.IgnoreNode } })
                {
                    SharedRoutines.MainExecute("INSERT INTO [Onix_Recipient_Rules] ([CompanyRecNo], [AcctCode], [OnixType], [RuleID], [Apply], [Description], [Action], [Replace], [SearchTag], " +
                        "[SearchValue], [Subject], [StockFilter], [NotEqualTo]) VALUES (@p0, @p1, @p2, @p3, 1, @p4, @p5, '', @p6, '', @p7, '', 0)",
                        OnixCompany, code, (int)release, id++, rule[0], (int)(Onix_Action)rule[1], isbn, product);
                }
            }
        }

        private static string Tag(string name, Dictionary<string, string> tags)
        {
            string tag;
            return tags != null && tags.TryGetValue(name, out tag) ? tag : name;
        }

        /// <summary>The release a type stands for: 3.0 for Release_3_0 (and its other names), else 2.1.</summary>
        private static OnixScreenType Release(object releaseType)
        {
            OnixScreenType type = releaseType is OnixScreenType ? (OnixScreenType)releaseType : (OnixScreenType)SharedRoutines.ToInteger(releaseType);
            return type == OnixScreenType.Release_3_0 || type == OnixScreenType.Product2 ? OnixScreenType.Release_3_0 : OnixScreenType.R21;
        }

        #endregion
    }
}
