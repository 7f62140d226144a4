using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The EDI options: the company's defaults (EDI_DEFAULTS), the trading partners (EDI_Partners, each a sales ledger
    /// account), the FTP sites the EDI window sends to and receives from, and the files made for a partner.
    /// </summary>
    public partial class EDI_Controller
    {
        #region Fields

        private Ledger _account;

        /// <summary>The code under which the defaults' FTP site (the EDI network) is kept among the FTP sites.</summary>
        private const string NetworkCode = "EDINIELSEN";

        /// <summary>The code under which the Batch.co.uk FTP site (FLAT_User) is kept among the FTP sites.</summary>
        private const string BatchCode = "BATCHCOUK";

        #endregion

        #region Partners

        /// <summary>The sales ledger, for the partners' names and details.</summary>
        public Ledger ACCOUNT
        {
            get { return _account ?? (_account = new Ledger(true)); }
        }

        /// <summary>The partners: code and name, in the order of their names.</summary>
        public DataSet getPartners()
        {
            return SharedRoutines.CompanyRows("SELECT p.[Code], IFNULL(NULLIF(d.[Company], ''), p.[Code]) AS [Name] FROM [EDI_Partners] p " +
                "LEFT JOIN [Dealers] d ON d.[Code] = p.[Code] AND d.[CompanyRecNo] = p.[CompanyRecNo] WHERE p.[CompanyRecNo] = @p0 ORDER BY 2");
        }

        public bool PartnerExists(string partner_Select)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [EDI_Partners] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", Company, partner_Select ?? "") != null;
        }

        /// <summary>Makes the sales ledger account a partner; an account the ledger does not hold is refused.</summary>
        public bool InsertPartner(string partner_Select)
        {
            if (!ACCOUNT.CodeExists(partner_Select))
            {
                ErrorLogger.Prompt(string.Format("There is no sales ledger account {0}.", partner_Select));
                return false;
            }
            return SharedRoutines.MainExecute("INSERT INTO [EDI_Partners] ([CompanyRecNo], [Code]) VALUES (@p0, @p1)", Company, partner_Select) > 0;
        }

        /// <summary>Deletes the partner (the account itself stays).</summary>
        public bool DeletePartner(string acctCode)
        {
            return SharedRoutines.MainExecute("DELETE FROM [EDI_Partners] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, acctCode ?? "") > 0;
        }

        /// <summary>The partner's row (its settings, message settings and segment numbers).</summary>
        public DataSet getPartnerRecord(string acctCode)
        {
            return SharedRoutines.CompanyRows("SELECT * FROM [EDI_Partners] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", acctCode ?? "");
        }

        /// <summary>
        /// The FTP sites: the EDI network's (code EDINIELSEN, in the defaults), Batch.co.uk's (BATCHCOUK) and each
        /// partner's: code, ftp_URL, ftp_Folder, ftp_USER, ftp_PWD. The defaults' rows are made when missing.
        /// </summary>
        public DataSet getAllFtpCredentials()
        {
            EnsureDefaults();
            return SharedRoutines.CompanyRows("SELECT @p1 AS [code], [ftp_URL], [ftp_Folder], [ftp_USER], [ftp_PWD] FROM [EDI_DEFAULTS] WHERE [CompanyRecNo] = @p0 " +
                "UNION ALL SELECT @p2, [ftp_URL], [ftp_Folder], [ftp_USER], [ftp_PWD] FROM [FLAT_User] WHERE [CompanyRecNo] = @p0 " +
                "UNION ALL SELECT [Code], [ftp_URL], [ftp_Folder], [ftp_USER], [ftp_PWD] FROM [EDI_Partners] WHERE [CompanyRecNo] = @p0", NetworkCode, BatchCode);
        }

        /// <summary>The company's rows of the EDI defaults and of Batch.co.uk, made when missing.</summary>
        private static void EnsureDefaults()
        {
            foreach (string table in new[] { "EDI_DEFAULTS", "FLAT_User" })
            {
                SharedRoutines.MainExecute("INSERT INTO [" + table + "] ([CompanyRecNo]) SELECT @p0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM [" + table + "] WHERE [CompanyRecNo] = @p0)", Company);
            }
        }

        /// <summary>The company's EDI defaults (an empty row when none is kept).</summary>
        private static DataRow Defaults()
        {
            EnsureDefaults();
            return SharedRoutines.MainRows("SELECT * FROM [EDI_DEFAULTS] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company).Rows[0];
        }

        #endregion

        #region Sections and files

        /// <summary>The message kind of a section of the window (ProductionCompany for the orders received and any other name).</summary>
        public EDISectionTypes ResolveSectionName(object sectionName)
        {
            string name = Convert.ToString(sectionName) ?? "";
            for (int i = 0; i < SectionNames.Length; i++)
            {
                if (string.Equals(SectionNames[i], name, StringComparison.OrdinalIgnoreCase)) { return (EDISectionTypes)i; }
            }
            return EDISectionTypes.ProductionCompany;
        }

        /// <summary>The file definitions kept for a section (DefinitionID, DefinitionTitle, SettingsValue).</summary>
        public DataSet getUserDefinitions(object sectType)
        {
            return SharedRoutines.CompanyRows("SELECT [DefinitionID], [DefinitionTitle], [SettingsValue] FROM [EDI_FileDefinition] WHERE [CompanyRecNo] = @p0 AND [SectionIndex] = @p1 " +
                "ORDER BY [DefinitionTitle]", (int)(EDISectionTypes)SharedRoutines.ToInteger(sectType));
        }

        /// <summary>The file generation numbers of the files made for the partner in the section: FGN and a title.</summary>
        public DataSet getEDI_FGNs(string acctCode, EDISectionTypes section)
        {
            return SharedRoutines.CompanyRows("SELECT [FGN], CONCAT([FGN], ' - ', DATE_FORMAT([Created], '%d/%m/%Y %H:%i')) AS [Title] FROM [eCommerce_Messages] " +
                "WHERE [CompanyRecNo] = @p0 AND [Controller] = 'EDI' AND [Partner] = @p1 AND [SectionName] = @p2 AND [FGN] > 0 ORDER BY [FGN] DESC",
                acctCode ?? "", SectionName(section));
        }

        #endregion

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }
    }
}
