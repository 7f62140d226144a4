using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Sales representatives (REP_COMMISSION: code, name, agency and commission rate% in Fee), the customers and titles
    /// each covers (Reps_Attached: a stock field and value or a title, an account field and value or an account) and the
    /// commission batches built over the covered lines of the sales ledger's invoices and credit notes
    /// (Rep_CommissionBatch: one row a rep and line).
    /// </summary>
    public class SalesRepresentative
    {
        public SalesRepresentative()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static string Text(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value).Trim();
        }

        #region Reps

        /// <summary>The company's reps: code, name, agency and commission rate%.</summary>
        public object getSalesRepresentatives()
        {
            return SharedRoutines.MainSet("SELECT [Rep_Code], [Rep_Name], [Agency], [Fee] FROM [REP_COMMISSION] WHERE [CompanyRecNo] = @p0 ORDER BY [Rep_Code]", Company);
        }

        /// <summary>Adds the rep of the code (and name).</summary>
        public bool InsertRepresentative(string columnValue, string @value)
        {
            try
            {
                return SharedRoutines.MainExecute("INSERT INTO [REP_COMMISSION] ([CompanyRecNo], [Rep_Code], [Rep_Name]) VALUES (@p0, @p1, @p2)",
                    Company, columnValue ?? "", @value ?? "") > 0;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        /// <summary>Renames the rep.</summary>
        public bool UpdateRepName(string rowKey, string columnValue)
        {
            return SharedRoutines.MainExecute("UPDATE [REP_COMMISSION] SET [Rep_Name] = @p0 WHERE [CompanyRecNo] = @p1 AND [Rep_Code] = @p2",
                columnValue ?? "", Company, rowKey ?? "") > 0;
        }

        /// <summary>Deletes the rep and what it covers.</summary>
        public bool DeleteRepresentative(string rowKey)
        {
            try
            {
                SharedRoutines.MainExecute("DELETE FROM [Reps_Attached] WHERE [CompanyRecNo] = @p0 AND [Rep_Code] = @p1", Company, rowKey ?? "");
                return SharedRoutines.MainExecute("DELETE FROM [REP_COMMISSION] WHERE [CompanyRecNo] = @p0 AND [Rep_Code] = @p1", Company, rowKey ?? "") > 0;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        #endregion

        #region Coverage

        /// <summary>What the rep covers: one row a filter (its RecNo the key).</summary>
        public object getSalesRepFilters(string key)
        {
            return SharedRoutines.MainSet("SELECT [RecNo], [StockClass], [StockClassValue], [StockFilter], [AcctClass], [AcctClassValue], [AcctFilter] " +
                "FROM [Reps_Attached] WHERE [CompanyRecNo] = @p0 AND [Rep_Code] = @p1 ORDER BY [RecNo]", Company, key ?? "");
        }

        /// <summary>Adds an empty filter to the rep; gives its RecNo.</summary>
        public object InsertRepFilter(string parentKey)
        {
            return SharedRoutines.ToLong(SharedRoutines.MainValue("INSERT INTO [Reps_Attached] ([CompanyRecNo], [Rep_Code]) VALUES (@p0, @p1); SELECT LAST_INSERT_ID();",
                Company, parentKey ?? ""));
        }

        /// <summary>
        /// Brings the company's filters up to date with its reps: the filters of a rep deleted elsewhere (the codes
        /// screen of the preferences deletes reps alone) are dropped.
        /// </summary>
        public void UpgradeRepFilters()
        {
            SharedRoutines.MainExecute("DELETE FROM [Reps_Attached] WHERE [CompanyRecNo] = @p0 AND [Rep_Code] NOT IN " +
                "(SELECT [Rep_Code] FROM [REP_COMMISSION] WHERE [CompanyRecNo] = @p0)", Company);
        }

        #endregion

        #region Commission batches

        /// <summary>The title columns a stock field of a filter stands for.</summary>
        private static readonly Dictionary<string, string> StockFields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Group", "Stk_Group" }, { "Series", "Series_Title" }, { "Analysis1", "Analysis1" }
        };

        /// <summary>The account columns an account field of a filter may name.</summary>
        private static readonly string[] AccountFields = { "Area", "County", "Country", "SortKey2", "Town", "Type_code" };

        /// <summary>
        /// Builds a batch of commission: each line of the invoices (credit notes count against) dated in the range, once
        /// for each rep covering it (a line is covered when it matches every part given of one of the rep's filters),
        /// at the rep's rate%; gives the batch number (0 when no line was covered).
        /// </summary>
        public int CreateCommissionBatch(DateTime fromDate, DateTime toDate)
        {
            int batch = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT IFNULL(MAX([Batch_ID]), 0) + 1 FROM [Rep_CommissionBatch] WHERE [CompanyRecNo] = @p0", Company));
            int lines = 0;
            foreach (DataRow f in SharedRoutines.MainRows("SELECT a.*, r.[Fee] FROM [Reps_Attached] a JOIN [REP_COMMISSION] r ON r.[CompanyRecNo] = a.[CompanyRecNo] AND r.[Rep_Code] = a.[Rep_Code] " +
                "WHERE a.[CompanyRecNo] = @p0 ORDER BY a.[Rep_Code], a.[RecNo]", Company).Rows)
            {
                List<object> args = new List<object> { Company, batch, Text(f["Rep_Code"]), SharedRoutines.ToDecimal(f["Fee"]), fromDate.Date, toDate.Date.AddDays(1) };
                string where = "";
                string stockField, stockValue = Text(f["StockClassValue"]), acctField = Text(f["AcctClass"]), acctValue = Text(f["AcctClassValue"]);
                if (StockFields.TryGetValue(Text(f["StockClass"]), out stockField) && stockValue != "")
                {
                    args.Add(stockValue);
                    where += string.Format(" AND s.[{0}] = @p{1}", stockField, args.Count - 1);
                }
                if (Text(f["StockFilter"]) != "")
                {
                    args.Add(Text(f["StockFilter"]));
                    where += string.Format(" AND t.[Stock_Code] = @p{0}", args.Count - 1);
                }
                acctField = AccountFields.FirstOrDefault(c => c.Equals(acctField, StringComparison.OrdinalIgnoreCase));
                if (acctField != null && acctValue != "")
                {
                    args.Add(acctValue);
                    where += string.Format(" AND d.[{0}] = @p{1}", acctField, args.Count - 1);
                }
                if (Text(f["AcctFilter"]) != "")
                {
                    args.Add(Text(f["AcctFilter"]));
                    where += string.Format(" AND t.[Account] = @p{0}", args.Count - 1);
                }
                if (where == "") { continue; }
                lines += SharedRoutines.MainExecute("INSERT INTO [Rep_CommissionBatch] ([CompanyRecNo], [Batch_ID], [Batch_Date], [From_Date], [To_Date], [Rep_Code], [Rate], " +
                    "[Trans_RecNo], [Account], [Stock_Code], [DOC_Ref], [Date], [Qty], [Net], [Commission]) " +
                    "SELECT @p0, @p1, NOW(), @p4, DATE_SUB(@p5, INTERVAL 1 DAY), @p2, @p3, t.[RecNo], t.[Account], t.[Stock_Code], t.[DOC_Ref], t.[Date], " +
                    "(CASE WHEN t.[DocType] = 2 THEN -1 ELSE 1 END) * t.[Stock_Qty], (CASE WHEN t.[DocType] = 2 THEN -1 ELSE 1 END) * t.[Amount], " +
                    "ROUND((CASE WHEN t.[DocType] = 2 THEN -1 ELSE 1 END) * t.[Amount] * @p3 / 100, 2) " +
                    "FROM [Sales_Trans] t LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = t.[CompanyRecNo] AND s.[Code] = t.[Stock_Code] " +
                    "LEFT JOIN [Dealers] d ON d.[CompanyRecNo] = t.[CompanyRecNo] AND d.[Code] = t.[Account] " +
                    "WHERE t.[CompanyRecNo] = @p0 AND t.[Type] = 2 AND t.[DocType] IN (1, 2) AND t.[Date] >= @p4 AND t.[Date] < @p5" + where +
                    " AND NOT EXISTS (SELECT 1 FROM [Rep_CommissionBatch] b WHERE b.[CompanyRecNo] = @p0 AND b.[Batch_ID] = @p1 AND b.[Rep_Code] = @p2 AND b.[Trans_RecNo] = t.[RecNo])",
                    args.ToArray());
            }
            return lines > 0 ? batch : 0;
        }

        /// <summary>The company's batches: number and its dates.</summary>
        public object getBatchIDs()
        {
            return SharedRoutines.MainSet("SELECT [Batch_ID], CONCAT([Batch_ID], ': ', DATE_FORMAT(MIN([From_Date]), '%d/%m/%Y'), ' - ', DATE_FORMAT(MIN([To_Date]), '%d/%m/%Y')) AS [Batch] " +
                "FROM [Rep_CommissionBatch] WHERE [CompanyRecNo] = @p0 GROUP BY [Batch_ID] ORDER BY [Batch_ID] DESC", Company);
        }

        /// <summary>Deletes the batch.</summary>
        public void DeleteBatch(string cboBatch)
        {
            SharedRoutines.MainExecute("DELETE FROM [Rep_CommissionBatch] WHERE [CompanyRecNo] = @p0 AND [Batch_ID] = @p1", Company, SharedRoutines.ToInteger(cboBatch));
        }

        /// <summary>
        /// The batch summed by reps, customers or titles (the first table), each with the batch's lines under it (the
        /// second table, related by the first column).
        /// </summary>
        public DataSet getCommissionReport(object reportKind, string cboBatch)
        {
            string key, head;
            switch ((SALESREP_REPORTS)reportKind)
            {
                case SALESREP_REPORTS.BY_CUSTOMERS:
                    key = "Account";
                    head = "SELECT b.[Account], IFNULL(MAX(d.[Company]), '') AS [Company], SUM(b.[Qty]) AS [Qty], SUM(b.[Net]) AS [Net Sales], SUM(b.[Commission]) AS [Commission] " +
                        "FROM [Rep_CommissionBatch] b LEFT JOIN [Dealers] d ON d.[CompanyRecNo] = b.[CompanyRecNo] AND d.[Code] = b.[Account] ";
                    break;
                case SALESREP_REPORTS.BY_STOCK:
                    key = "Stock_Code";
                    head = "SELECT b.[Stock_Code], IFNULL(MAX(s.[BKTitle]), '') AS [Title], SUM(b.[Qty]) AS [Qty], SUM(b.[Net]) AS [Net Sales], SUM(b.[Commission]) AS [Commission] " +
                        "FROM [Rep_CommissionBatch] b LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = b.[CompanyRecNo] AND s.[Code] = b.[Stock_Code] ";
                    break;
                default:
                    key = "Rep_Code";
                    head = "SELECT b.[Rep_Code], IFNULL(MAX(r.[Rep_Name]), '') AS [Name], MAX(b.[Rate]) AS [Rate%], SUM(b.[Net]) AS [Net Sales], SUM(b.[Commission]) AS [Commission] " +
                        "FROM [Rep_CommissionBatch] b LEFT JOIN [REP_COMMISSION] r ON r.[CompanyRecNo] = b.[CompanyRecNo] AND r.[Rep_Code] = b.[Rep_Code] ";
                    break;
            }
            int batch = SharedRoutines.ToInteger(cboBatch);
            DataSet ds = new DataSet("Commission");
            DataTable summary = SharedRoutines.MainRows(head + "WHERE b.[CompanyRecNo] = @p0 AND b.[Batch_ID] = @p1 GROUP BY b.[" + key + "] ORDER BY b.[" + key + "]", Company, batch);
            summary.TableName = "Summary";
            string columns = string.Join(", ", new[] { "Rep_Code", "Account", "DOC_Ref", "Date", "Stock_Code", "Qty", "Net", "Rate", "Commission" }
                .Where(c => c != key).Select(c => "b.[" + c + "]"));
            DataTable lines = SharedRoutines.MainRows("SELECT b.[" + key + "], " + columns + " FROM [Rep_CommissionBatch] b WHERE b.[CompanyRecNo] = @p0 AND b.[Batch_ID] = @p1 " +
                "ORDER BY b.[" + key + "], b.[Date], b.[RecNo]", Company, batch);
            lines.TableName = "Lines";
            ds.Tables.Add(summary);
            ds.Tables.Add(lines);
            ds.Relations.Add("Lines", summary.Columns[0], lines.Columns[0], false);
            return ds;
        }

        #endregion
    }
}
