using System.Data;

namespace Utilities
{
    /// <summary>What the sales and purchase defaults of Preferences keep: DealerDefaults (one row a company and ledger) and the custom address fields.</summary>
    public partial class Ledger
    {
        /// <summary>The company's defaults for new accounts of this ledger (its DealerDefaults row).</summary>
        public DataSet getDefaultsALL()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT * FROM [DealerDefaults] WHERE [CompanyRecNo] = @p0 AND ([ForSales] <> 0) = @p1 LIMIT 1",
                Database.DatabaseHandlers.CompanyCode, ForSalesLedger));
            return ds;
        }

        /// <summary>The company's custom address fields of accounts (field, label, lookup type).</summary>
        public DataSet getDealerAddrTypes()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Address_Field], [Address_Label], [LookupType] FROM [DealerAddrTypes] WHERE [CompanyRecNo] = @p0 ORDER BY [Address_Field]",
                Database.DatabaseHandlers.CompanyCode));
            return ds;
        }
    }
}
