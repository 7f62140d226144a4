using System;
using System.Data;
using Database;

namespace Utilities
{
    /// <summary>What the marketing campaigns and the book review read of the stock: its titles, groups, series and subjects, and its locations.</summary>
    public partial class StockLedger
    {
        private static DataSet MarketRows(string sql)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows(sql, DatabaseHandlers.CompanyCode));
            return ds;
        }

        /// <summary>The titles (code, title).</summary>
        public DataSet getStockTitles()
        {
            return MarketRows("SELECT [Code], [BKTitle] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]");
        }

    }
}
