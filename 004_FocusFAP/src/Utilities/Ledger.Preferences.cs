using System.Data;

namespace Utilities
{
    /// <summary>What the sales and purchase defaults of Preferences keep: DealerDefaults (one row a company and ledger) and the custom address fields.</summary>
    public partial class Ledger
    {
        /// <summary>The company's defaults for new accounts of this ledger (its DealerDefaults row).</summary>
        public DataSet getDefaultsALL()
        {
            return SharedRoutines.CompanyRows("SELECT * FROM [DealerDefaults] WHERE [CompanyRecNo] = @p0 AND ([ForSales] <> 0) = @p1 LIMIT 1", ForSalesLedger);
        }

    }
}
