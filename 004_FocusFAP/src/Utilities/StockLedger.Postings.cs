using System;
using System.Data;
using System.Globalization;
using Database;

namespace Utilities
{
    /// <summary>What the ledger postings and the financial year ends take from the stock records (Stock_Rec): titles, memos and stock valuations.</summary>
    public partial class StockLedger
    {
        private static string StockText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture).Trim();
        }

        /// <summary>The title of the stock carrying the ISBN.</summary>
        public string getStockTitlewISBN(string isbn)
        {
            return StockText(SharedRoutines.MainValue("SELECT [BKTitle] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND ([ISBN] = @p1 OR [ISBN_10] = @p1) LIMIT 1", DatabaseHandlers.CompanyCode, isbn ?? ""));
        }

        /// <summary>Shows the title's memo when the title asks for it to be shown.</summary>
        public void ShowStockMemo(string stockCode, System.Drawing.Image icon)
        {
            DataTable t = SharedRoutines.MainRows("SELECT [ShowMemo], [Memo] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", DatabaseHandlers.CompanyCode, stockCode ?? "");
            if (t.Rows.Count > 0 && SharedRoutines.ToBoolean(t.Rows[0][0]) && StockText(t.Rows[0][1]) != "")
            {
                ErrorLogger.Prompt(StockText(t.Rows[0][1]));
            }
        }

        /// <summary>
        /// The stock valuations to post: table "PUB" (published stock, when <paramref name="postStockValuation"/>) and
        /// "WIP" (work in progress, when <paramref name="postWipValuation"/>), each one row of the stock in hand at cost
        /// of the titles matching its criteria (an SQL condition on Stock_Rec; blank for all).
        /// </summary>
        public DataSet getValuationList(object postStockValuation, object postWipValuation, object stockCriteria, object wipCriteria)
        {
            DataSet ds = new DataSet("Valuation");
            ds.Tables.Add(Valuation("PUB", SharedRoutines.ToBoolean(postStockValuation), StockText(stockCriteria)));
            ds.Tables.Add(Valuation("WIP", SharedRoutines.ToBoolean(postWipValuation), StockText(wipCriteria)));
            return ds;
        }

        private static DataTable Valuation(string name, bool wanted, string criteria)
        {
            DataTable t = SharedRoutines.MainRows("SELECT COUNT(*) AS [Titles], CAST(IFNULL(SUM([ActualStock]), 0) AS DECIMAL(18,0)) AS [Stock], " +
                "CAST(IFNULL(SUM([ActualStock] * [Cost_Price]), 0) AS DECIMAL(18,2)) AS [Total Valuation] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [ActualStock] > 0 AND @p1" +
                (criteria == "" ? "" : " AND (" + criteria + ")"), DatabaseHandlers.CompanyCode, wanted);
            if (!wanted) { t.Rows.Clear(); }
            t.TableName = name;
            return t;
        }

        /// <summary>Keeps each title's stock in hand and its value at cost as its closing stock of the year.</summary>
        public bool UpdateStockClosingValues()
        {
            return DATABASE.ExecuteTransaction(new[] { "UPDATE [Stock_Rec] SET [Closing_Stock] = [ActualStock], [Closing_Value] = [ActualStock] * [Cost_Price], [Closing_Date] = NOW() " +
                "WHERE [CompanyRecNo] = " + DatabaseHandlers.CompanyCode.ToString(CultureInfo.InvariantCulture) });
        }
    }
}
