using System;
using System.Data;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the stock screens' side panel (StockPanel) reads: the locations, the default location and transaction date,
    /// and the check of a transaction date against the financial periods.
    /// </summary>
    public partial class StockLedger
    {
        /// <summary>The company's stock locations (misc codes Locations: code, description).</summary>
        public DataSet getLocationNames()
        {
            return StkSet(SharedRoutines.MainRows("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [Type] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Description]",
                (int)MiscCodeTypes.Locations, StkCompany));
        }

        /// <summary>The location stock movements default to: the company's stock default (Stock_Defaults.Location), else its first location.</summary>
        public string DefaultLocation
        {
            get
            {
                string location = StkText(SharedRoutines.MainValue("SELECT [Location] FROM [Stock_Defaults] WHERE [CompanyRecNo] = @p0 LIMIT 1", StkCompany));
                if (location != "") { return location; }
                DataTable t = getLocationNames().Tables[0];
                return t.Rows.Count == 0 ? "" : StkText(t.Rows[0][0]);
            }
        }

        /// <summary>The date stock transactions default to: today.</summary>
        public DateTime TransactionDate
        {
            get { return DateTime.Today; }
        }

        /// <summary>The transaction date checked against the ledger's open periods, as the ledger checks its own dates.</summary>
        public CheckDateResult CheckFinancialDate(object transactionDate)
        {
            return new Ledger(false).CheckFinancialDate(transactionDate);
        }
    }
}
