using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The marketing window's data: campaigns (Campaign, with their titles in Camp_Stock, campaign prices in Special_Disc,
    /// costs in Campaign_Cost and mailed accounts in Marketing), their results from the sales transactions, and the sales
    /// analyses it charts. Rows belong to the company DatabaseHandlers.CompanyCode.
    /// </summary>
    public partial class Market
    {
        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static DataSet Rows(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows(sql, values));
            return ds;
        }

        /// <summary>The sales ledger the campaigns' accounts and year come from.</summary>
        public Ledger ACCOUNT
        {
            get { return _account ?? (_account = new Ledger(true)); }
        }

        private Ledger _account;

        /// <summary>The stock the campaigns' titles come from.</summary>
        public StockLedger STOCK
        {
            get { return _stock ?? (_stock = new StockLedger()); }
        }

        private StockLedger _stock;

        #region Campaigns

        /// <summary>
        /// Campaign titles: every campaign (none given), the running ones (true) or those that have ended (false) (the combos
        /// they fill put their blank item first); given a field name instead, the campaigns that are parents (title, that field).
        /// </summary>
        public DataSet getCampaigns(object @value = default)
        {
            if (@value == null)
            {
                return Rows("SELECT [Title], [Title] AS [Name] FROM [Campaign] WHERE [CompanyRecNo] = @p0 ORDER BY [Title]", Company);
            }
            if (@value is bool)
            {
                return Rows("SELECT [Title], [Title] AS [Name] FROM [Campaign] WHERE [CompanyRecNo] = @p0 AND ((IFNULL([End_Date], '9999-12-31') >= CURDATE()) = @p1) ORDER BY [Title]",
                    Company, (bool)@value);
            }
            string field = Convert.ToString(@value);
            if (string.IsNullOrWhiteSpace(field) || !DATABASE.FieldExists("Campaign", field)) field = "Title";
            return Rows(string.Format("SELECT [Title], [{0}] FROM [Campaign] WHERE [CompanyRecNo] = @p0 AND [IsParent] <> 0 ORDER BY [Title]", field), Company);
        }

        public bool CampaignExists(object txtTitle)
        {
            return SharedRoutines.MainRows("SELECT 1 FROM [Campaign] WHERE [CompanyRecNo] = @p0 AND [Title] = @p1", Company, Convert.ToString(txtTitle)).Rows.Count > 0;
        }

        /// <summary>The campaign's row, with its notes (Notes_1 to Notes_4) joined as Notes.</summary>
        public DataSet getCampaignRecord(string campTitle)
        {
            return Rows("SELECT *, CONCAT(IFNULL([Notes_1], ''), IFNULL([Notes_2], ''), IFNULL([Notes_3], ''), IFNULL([Notes_4], '')) AS [Notes] " +
                "FROM [Campaign] WHERE [CompanyRecNo] = @p0 AND [Title] = @p1", Company, campTitle ?? "");
        }

        /// <summary>The campaign's titles: stock code, title and campaign price (0 when it has none).</summary>
        public object getCampaignTitles(string campTitle)
        {
            return Rows("SELECT c.[Stock], IFNULL(s.[BKTitle], '') AS [Title], IFNULL(d.[Discount], 0) AS [Price] FROM [Camp_Stock] c " +
                "LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = c.[CompanyRecNo] AND s.[Code] = c.[Stock] " +
                "LEFT JOIN [Special_Disc] d ON d.[CompanyRecNo] = c.[CompanyRecNo] AND d.[Title] = c.[Campaign] AND d.[StockCode] = c.[Stock] " +
                "WHERE c.[CompanyRecNo] = @p0 AND c.[Campaign] = @p1 ORDER BY c.[Stock]", Company, campTitle ?? "");
        }

        /// <summary>The campaign's costs: cost type, actual, budget, VAT, supplier and remark (none for a blank title).</summary>
        public object getCampaignCosts(string campTitle)
        {
            return Rows("SELECT [CostType], [Actual], [Budget], [VAT], [Supplier], [Remark] FROM [Campaign_Cost] WHERE [CompanyRecNo] = @p0 AND [Title] = @p1",
                Company, campTitle ?? "");
        }

        /// <summary>The supplier accounts (code, company) the costs may be paid to.</summary>
        public object getSuppliers()
        {
            return Rows("SELECT [Code], [Company] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [AcctType] = 'PL' ORDER BY [Code]", Company);
        }

        /// <summary>The titles (code, title, price 0) of a stock code, stock group, series title or subject.</summary>
        public DataSet getStockCodes(object selectedIndex, object cboCodes)
        {
            string field;
            switch ((STOCK_CATEGORY)Convert.ToInt32(selectedIndex))
            {
                case STOCK_CATEGORY.StockGroup: field = "Stk_Group"; break;
                case STOCK_CATEGORY.SeriesTitle: field = "Series_Title"; break;
                case STOCK_CATEGORY.Subject: field = "Subject"; break;
                default: field = "Code"; break;
            }
            return Rows(string.Format("SELECT [Code], [BKTitle], 0 AS [Price] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [{0}] = @p1 ORDER BY [Code]", field),
                Company, Convert.ToString(cboCodes));
        }

        /// <summary>Deletes the campaign with its titles, prices, costs and mailing record.</summary>
        public bool deleteCampaign(string campaignName)
        {
            string title = (campaignName ?? "").Replace("'", "''");
            return DATABASE.ExecuteTransaction(new[]
            {
                string.Format("DELETE FROM [Camp_Stock] WHERE [CompanyRecNo] = {0} AND [Campaign] = '{1}'", Company, title),
                string.Format("DELETE FROM [Special_Disc] WHERE [CompanyRecNo] = {0} AND [Title] = '{1}'", Company, title),
                string.Format("DELETE FROM [Campaign_Cost] WHERE [CompanyRecNo] = {0} AND [Title] = '{1}'", Company, title),
                string.Format("DELETE FROM [Marketing] WHERE [CompanyRecNo] = {0} AND [Campaign] = '{1}'", Company, title),
                string.Format("DELETE FROM [Campaign] WHERE [CompanyRecNo] = {0} AND [Title] = '{1}'", Company, title)
            });
        }

        /// <summary>
        /// A campaign's results: its titles' sales to accounts within the campaign's dates, from the sales transactions (with
        /// those of the campaigns it is the parent of, unless only the parent's are wanted): overall, by account mailed, by
        /// account, by title or transaction by transaction.
        /// </summary>
        public DataSet getCampaignResults(string campTitle, object campRes, bool parResOnly)
        {
            const string sales = "FROM [Sales_Trans] t JOIN [Campaign] c ON c.[CompanyRecNo] = t.[CompanyRecNo] AND (c.[Title] = @p1 OR (NOT @p2 AND c.[Par_Campaign] = @p1)) " +
                "JOIN [Camp_Stock] k ON k.[CompanyRecNo] = c.[CompanyRecNo] AND k.[Campaign] = c.[Title] AND k.[Stock] = t.[Stock_Code] " +
                "LEFT JOIN [Dealers] d ON d.[CompanyRecNo] = t.[CompanyRecNo] AND d.[Code] = t.[Account] " +
                "WHERE t.[CompanyRecNo] = @p0 AND t.[Date] >= IFNULL(c.[Start_Date], '1900-01-01') AND t.[Date] < IFNULL(c.[End_Date], '9999-12-31') + INTERVAL 1 DAY";
            string sql;
            switch ((CAMPAIGN_RESULTS)Convert.ToInt32(campRes))
            {
                case CAMPAIGN_RESULTS.SALES_MAIL:
                    sql = "SELECT m.[Account], IFNULL(d.[Company], '') AS [Company], COUNT(t.[RecNo]) AS [Transactions], IFNULL(SUM(t.[Stock_Qty]), 0) AS [Quantity], " +
                        "IFNULL(SUM(t.[FX_Amount]), 0) AS [Value] FROM [Marketing] m LEFT JOIN [Dealers] d ON d.[CompanyRecNo] = m.[CompanyRecNo] AND d.[Code] = m.[Account] " +
                        "LEFT JOIN (SELECT t.* " + sales + ") t ON t.[Account] = m.[Account] WHERE m.[CompanyRecNo] = @p0 AND m.[Campaign] = @p1 GROUP BY m.[Account], d.[Company] ORDER BY m.[Account]";
                    break;
                case CAMPAIGN_RESULTS.SALES_SUMMARY:
                    sql = "SELECT t.[Account], MAX(IFNULL(d.[Company], '')) AS [Company], COUNT(*) AS [Transactions], SUM(t.[Stock_Qty]) AS [Quantity], SUM(t.[FX_Amount]) AS [Value] " +
                        sales + " GROUP BY t.[Account] ORDER BY t.[Account]";
                    break;
                case CAMPAIGN_RESULTS.SALES_TITLESUMMARY:
                    sql = "SELECT t.[Stock_Code], COUNT(*) AS [Transactions], SUM(t.[Stock_Qty]) AS [Quantity], SUM(t.[FX_Amount]) AS [Value] " + sales + " GROUP BY t.[Stock_Code] ORDER BY t.[Stock_Code]";
                    break;
                case CAMPAIGN_RESULTS.SALES_TRANSACTION:
                    sql = "SELECT t.[Date], t.[DOC_Ref], t.[Account], IFNULL(d.[Company], '') AS [Company], t.[Stock_Code], t.[Stock_Qty] AS [Quantity], t.[FX_Amount] AS [Value], c.[Title] AS [Campaign] " +
                        sales + " ORDER BY t.[Date], t.[RecNo]";
                    break;
                default:
                    sql = "SELECT @p1 AS [Campaign], COUNT(DISTINCT t.[Account]) AS [Accounts], COUNT(DISTINCT t.[Stock_Code]) AS [Titles], COUNT(*) AS [Transactions], " +
                        "IFNULL(SUM(t.[Stock_Qty]), 0) AS [Quantity], IFNULL(SUM(t.[FX_Amount]), 0) AS [Value], " +
                        "(SELECT IFNULL(SUM([Actual]), 0) FROM [Campaign_Cost] WHERE [CompanyRecNo] = @p0 AND [Title] = @p1) AS [Costs] " + sales;
                    break;
            }
            return Rows(sql, Company, campTitle ?? "", parResOnly);
        }

        #endregion

        #region Sales analyses

        /// <summary>
        /// The top <paramref name="topNo"/> rows of the analysis of the sales of the account year (a label and its amount or
        /// quantity; the trend's months in order), limited to the accounts meeting the criteria (SQL on the accounts).
        /// </summary>
        public DataSet getChartAnalysis(CHART_ANALYSIS analysis, int topNo, string criteria)
        {
            string label, measure = "SUM(t.[FX_Amount])", order = "[Value] DESC", from = "";
            switch (analysis)
            {
                case CHART_ANALYSIS.Sales_Trend: label = "CONCAT('Period ', t.[Period])"; order = "MIN(t.[Period])"; break;
                case CHART_ANALYSIS.Best_Sales_Profitability:
                    label = "t.[Stock_Code]"; measure = "SUM(t.[FX_Amount] - t.[Stock_Qty] * IFNULL(s.[Cost_Price], 0))";
                    from = " LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = t.[CompanyRecNo] AND s.[Code] = t.[Stock_Code]"; break;
                case CHART_ANALYSIS.Types_Of_Sales_By_Amount: label = "CONCAT('Type ', t.[Type])"; break;
                case CHART_ANALYSIS.Types_Of_Sales_By_Quantity: label = "CONCAT('Type ', t.[Type])"; measure = "SUM(t.[Stock_Qty])"; break;
                case CHART_ANALYSIS.Account_Types_By_Amount: label = "IFNULL(d.[Type_Code], '')"; break;
                case CHART_ANALYSIS.Account_Types_By_Quantity: label = "IFNULL(d.[Type_Code], '')"; measure = "SUM(t.[Stock_Qty])"; break;
                case CHART_ANALYSIS.Best_Sellers_By_Amount: label = "t.[Stock_Code]"; break;
                case CHART_ANALYSIS.Best_Sellers_By_Quantity: label = "t.[Stock_Code]"; measure = "SUM(t.[Stock_Qty])"; break;
                case CHART_ANALYSIS.Best_Country: label = "IFNULL(d.[Country], '')"; break;
                default: label = "t.[Account]"; break;
            }
            bool byTitle = label == "t.[Stock_Code]";
            string sql = string.Format("SELECT {0} AS [Label], {1} AS [Value] FROM [Sales_Trans] t LEFT JOIN [Dealers] d ON d.[CompanyRecNo] = t.[CompanyRecNo] AND d.[Code] = t.[Account]{2} " +
                "WHERE t.[CompanyRecNo] = @p0 AND t.[Year] = @p1{3}{4} GROUP BY {0} ORDER BY {5} LIMIT {6}", label, measure, from, byTitle ? " AND t.[Stock_Code] <> ''" : "",
                string.IsNullOrWhiteSpace(criteria) ? "" : " AND t.[Account] IN (SELECT [Code] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND (" + criteria + "))",
                order, analysis == CHART_ANALYSIS.Sales_Trend ? 12 : Math.Max(1, topNo));
            try
            {
                return Rows(sql, Company, ACCOUNT.Year);
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return null;
            }
        }

        #endregion
    }
}
