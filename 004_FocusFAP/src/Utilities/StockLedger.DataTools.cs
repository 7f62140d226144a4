using System.Data;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the data tools ask of the stock ledger: the custom stock fields (StockUserFields: the column of Stock_Rec, its
    /// label and the misc code type of its drop-down), a product's values of them, and lists for report parameters.
    /// </summary>
    public partial class StockLedger
    {
        /// <summary>
        /// Without a code, the company's custom stock fields: Stock_Field, Field_Label, LookupType. With a product's code,
        /// its record (the custom fields among its columns).
        /// </summary>
        public DataSet getStockUserFields(string _acctCode = default)
        {
            if (string.IsNullOrEmpty(_acctCode))
            {
                return SharedRoutines.MainSet("SELECT [Stock_Field], [Field_Label], [LookupType] FROM [StockUserFields] WHERE [CompanyRecNo] = @p0 " +
                    "AND IFNULL([Stock_Field], '') <> '' ORDER BY [Stock_Field]", DatabaseHandlers.CompanyCode);
            }
            return SharedRoutines.MainSet("SELECT * FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", DatabaseHandlers.CompanyCode, _acctCode);
        }

        /// <summary>The imprints the company's products carry.</summary>
        public DataSet getImprints()
        {
            return Distinct("Imprint");
        }

        /// <summary>The ISBNs of the company's products.</summary>
        public DataSet getStockISBNsOnly()
        {
            return Distinct("ISBN");
        }

        /// <summary>The titles of the company's products.</summary>
        public DataSet getStockTitlesOnly()
        {
            return Distinct("BKTitle");
        }

        /// <summary>The subjects of the company's products (main subjects and subjects).</summary>
        public DataSet getSubjects()
        {
            return SharedRoutines.MainSet("SELECT DISTINCT [Subject] FROM (SELECT [MainSubject] AS [Subject] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 " +
                "UNION SELECT [Subject] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0) s WHERE IFNULL([Subject], '') <> '' ORDER BY [Subject]", DatabaseHandlers.CompanyCode);
        }

        private static DataSet Distinct(string field)
        {
            return SharedRoutines.MainSet("SELECT DISTINCT [" + field + "] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND IFNULL([" + field + "], '') <> '' ORDER BY [" +
                field + "]", DatabaseHandlers.CompanyCode);
        }
    }
}
