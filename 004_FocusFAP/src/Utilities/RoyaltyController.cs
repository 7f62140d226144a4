using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using EventClasses;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Authors' royalties on titles. The rates of an author on a title are RoyaltyReg rows of one mode (Paymode, the
    /// position in the rates screen's mode list), shared with the payees of ROYAL_Payees and, for rights income, the rates
    /// of Rights_RoyaltyReg. A title's net values already paid on (Stock_Rec.RoyQtyPaid/RoyNetPaid, and RoyaltyAreas by
    /// geographical area) are where escalating rates continue from. A royalty run is a batch (Royalty_Batch) of statement
    /// lines (tmp_royalty) computed from the stock lines of the sales ledger's invoices and credit notes not yet paid on
    /// (Sales_Trans Type 2, DocType 1 or 2), gathered into statements (tmp_royaltyheader) of one title or, multi-title, of
    /// all the titles of a payee; each statement's document number is its Link_ID.
    /// </summary>
    public class RoyaltyController : Focus.FAP.Utilities.Interfaces.IRoyaltyController
    {
        /// <summary>Sales lines given at a discount over this percentage take the HIGH discount band's rate.</summary>
        private const decimal HighDiscountFrom = 50m;

        /// <summary>The royalty modes, in the order of the rates screen's mode list.</summary>
        private enum PayModes
        {
            NetSales = 0,
            QuantitySold = 1,
            VariableQuantity = 2,
            DiscountBands = 3,
            VariableNetSales = 4,
            AreaNetSales = 5,
            AreaQuantity = 6,
            DiscountRanges = 7
        }

        public RoyaltyController()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler ReleaseStart;

        #region Data access

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static string Text(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static DataSet AsDataSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>The rows of the title's rates for the author (of this company), in the order given.</summary>
        private static DataSet AuthorRows(string select, string table, string stockCode, string author, string orderBy)
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT " + select + " FROM [" + table + "] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [AuthorCode] = @p2" +
                (orderBy == "" ? "" : " ORDER BY " + orderBy), Company, stockCode ?? "", author ?? ""));
        }

        private static object StockValue(string field, string stockCode)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", Company, stockCode ?? "");
        }

        private static QueryHandler Handler(string table, QueryType type, params object[] fieldValues)
        {
            QueryHandler q = new QueryHandler(table, type);
            for (int i = 0; i + 2 < fieldValues.Length; i += 3)
            {
                q.AddParameter((string)fieldValues[i], fieldValues[i + 1], (FieldType)fieldValues[i + 2]);
            }
            return q;
        }

        #endregion

        #region Rates of a title (Royalty_Rates)

        /// <summary>Whether royalty is paid on the title.</summary>
        public bool IsRoyaltyPayable(string stock_Code)
        {
            return SharedRoutines.ToBoolean(StockValue("PayRoyalty", stock_Code));
        }

        /// <summary>Why royalty is not paid on the title.</summary>
        public string getWhyNoRoyalty(string stock_Code)
        {
            return Text(StockValue("WhyNoRoyal", stock_Code));
        }

        /// <summary>The title of the stock item.</summary>
        public string getStockTitle(object _code)
        {
            return Text(StockValue("BKTitle", Text(_code)));
        }

        /// <summary>The authors with royalty entries on the title (their rates, payees or rights rates): code (the line's key) and name.</summary>
        public DataSet getRoyaltyAccounts(object @value)
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT a.[AuthorCode], d.[Company] FROM (SELECT [AuthorCode] FROM [RoyaltyReg] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 " +
                "UNION SELECT [AuthorCode] FROM [ROYAL_Payees] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 " +
                "UNION SELECT [AuthorCode] FROM [Rights_RoyaltyReg] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1) a " +
                "LEFT JOIN [Dealers] d ON d.[Code] = a.[AuthorCode] AND d.[CompanyRecNo] = @p0 WHERE a.[AuthorCode] <> '' ORDER BY a.[AuthorCode]", Company, Text(@value)));
        }

        /// <summary>The payees sharing the author's royalty on the title: share%, payee code, payee name.</summary>
        public DataSet getRoyaltyPayees(string stock_Code, string key)
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT p.[Ration], p.[PayeeCode], d.[Company] FROM [ROYAL_Payees] p LEFT JOIN [Dealers] d ON d.[Code] = p.[PayeeCode] AND d.[CompanyRecNo] = p.[CompanyRecNo] " +
                "WHERE p.[CompanyRecNo] = @p0 AND p.[StockCode] = @p1 AND p.[AuthorCode] = @p2 ORDER BY p.[PayeeCode]", Company, stock_Code ?? "", key ?? ""));
        }

        /// <summary>The author's royalty mode on the title (0, by net sales, when none is stored).</summary>
        public int getRoyaltyMode(string stock_Code, string key)
        {
            DataTable t = AuthorRows("[Paymode]", "RoyaltyReg", stock_Code, key, "").Tables[0];
            return t.Rows.Count == 0 ? 0 : SharedRoutines.ToInteger(t.Rows[0][0]);
        }

        /// <summary>The author's single rate on the title (by net sales or by quantity).</summary>
        public double getRoyaltyRate(string stock_Code, string key)
        {
            DataTable t = AuthorRows("[Royalty]", "RoyaltyReg", stock_Code, key, "").Tables[0];
            return t.Rows.Count == 0 ? 0 : SharedRoutines.ToDouble(t.Rows[0][0]);
        }

        /// <summary>The author's rates by range (quantity, net sales or discount), with the area and the more settings of a discount range.</summary>
        public DataSet getRoyaltyRatesAndSettings(string stock_Code, string key)
        {
            return AuthorRows("[Royalty], [FromQty1], [ToQty1], [FilterCode], [MoreSettings]", "RoyaltyReg", stock_Code, key, "[FromQty1]");
        }

        /// <summary>The author's rates by range within each geographical area, with the distributor's charge.</summary>
        public DataSet getRoyaltyMultiRates(string stock_Code, string key)
        {
            return AuthorRows("[Royalty], [FromQty1], [ToQty1], [FilterCode], [DistributorRate]", "RoyaltyReg", stock_Code, key, "[FilterCode], [FromQty1]");
        }

        /// <summary>The author's LOW and HIGH discount band rates.</summary>
        public DataSet getRoyaltyBandRates(string stock_Code, string key)
        {
            return AuthorRows("[Royalty], [FilterCode]", "RoyaltyReg", stock_Code, key, "[FilterCode] = 'HIGH', [FilterCode]");
        }

        /// <summary>The author's royalty rates on the title's rights income: rate, type of rights, territory, language.</summary>
        public DataSet getRightsRoyaltyRates(string stock_Code, string author)
        {
            return AuthorRows("[Royalty], [RightsType], [Territory], [Language]", "Rights_RoyaltyReg", stock_Code, author, "[RightsType], [Territory], [Language]");
        }

        /// <summary>The deletes of every royalty entry of the author on the title: rates, payees and rights rates.</summary>
        public IEnumerable<QueryHandler> getRoyaltyDeleteHandler(string _key, string stock_Code)
        {
            return new[] { "RoyaltyReg", "ROYAL_Payees", "Rights_RoyaltyReg" }
                .Select(t => SharedRoutines.CompanyRows(new QueryHandler(t, QueryType.Delete), "AuthorCode", _key ?? "", "StockCode", stock_Code ?? "")).ToList();
        }

        /// <summary>
        /// Replaces the author's rights royalty rates on the title with those of a template
        /// (&lt;settings&gt;&lt;royalty rate='..'&gt;&lt;Rights/&gt;&lt;Language/&gt;&lt;Territory/&gt;&lt;/royalty&gt;...&lt;/settings&gt;).
        /// </summary>
        public bool SaveRightsRoyalty(object stockCode, object code, object xml)
        {
            if (Text(stockCode).Trim() == "" || Text(code).Trim() == "")
            {
                ErrorLogger.Prompt("Please enter both the stock code and the author code.");
                return false;
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Text(xml));
            List<QueryHandler> queries = new List<QueryHandler> { SharedRoutines.CompanyRows(new QueryHandler("Rights_RoyaltyReg", QueryType.Delete), "AuthorCode", Text(code), "StockCode", Text(stockCode)) };
            foreach (XmlElement royalty in doc.DocumentElement.SelectNodes("royalty"))
            {
                queries.Add(Handler("Rights_RoyaltyReg", QueryType.Insert, "CompanyRecNo", Company, FieldType.Integer, "AuthorCode", Text(code), FieldType.Text,
                    "StockCode", Text(stockCode), FieldType.Text, "Royalty", royalty.GetAttribute("rate"), FieldType.Numeric,
                    "RightsType", royalty.SelectSingleNode("Rights")?.InnerText ?? "", FieldType.Text,
                    "Language", royalty.SelectSingleNode("Language")?.InnerText ?? "", FieldType.Text,
                    "Territory", royalty.SelectSingleNode("Territory")?.InnerText ?? "", FieldType.Text));
            }
            return DATABASE.ExecuteTransaction(queries);
        }

        /// <summary>
        /// Copies every royalty entry (rates, payees and rights rates) of an author on a title to another author or title,
        /// replacing the entries there.
        /// </summary>
        public bool CopyRoyaltyRates(string fromStock, string fromAuthor, string toStock, string toAuthor)
        {
            if (string.IsNullOrWhiteSpace(toStock) || string.IsNullOrWhiteSpace(toAuthor) || (fromStock == toStock && fromAuthor == toAuthor))
            {
                ErrorLogger.Prompt("Please enter another author or stock code to copy the rates to.");
                return false;
            }
            List<QueryHandler> queries = getRoyaltyDeleteHandler(toAuthor, toStock).ToList();
            foreach (string table in new[] { "RoyaltyReg", "ROYAL_Payees", "Rights_RoyaltyReg" })
            {
                foreach (DataRow r in SharedRoutines.MainRows("SELECT * FROM [" + table + "] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [AuthorCode] = @p2", Company, fromStock ?? "", fromAuthor ?? "").Rows)
                {
                    QueryHandler q = new QueryHandler(table, QueryType.Insert);
                    foreach (DataColumn c in r.Table.Columns)
                    {
                        object value = c.ColumnName == "StockCode" ? toStock : c.ColumnName == "AuthorCode" ? toAuthor : r[c];
                        q.AddParameter(c.ColumnName, value, c.DataType == typeof(string) ? FieldType.Text : FieldType.Numeric);
                    }
                    queries.Add(q);
                }
            }
            return DATABASE.ExecuteTransaction(queries);
        }

        #endregion

        #region Net values paid on (Royalty_NetValues)

        /// <summary>The net sales value of the title royalties have been paid on so far.</summary>
        public double getNetRoyaltyAmt(string stock_Code)
        {
            return SharedRoutines.ToDouble(StockValue("RoyNetPaid", stock_Code));
        }

        /// <summary>The quantity of the title royalties have been paid on so far.</summary>
        public double getNetRoyaltyQty(string stock_Code)
        {
            return SharedRoutines.ToDouble(StockValue("RoyQtyPaid", stock_Code));
        }

        /// <summary>The quantities and net values paid on so far, by geographical area.</summary>
        public DataSet getRoyaltyAreaValues(string stock_Code)
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT [AreaCode], [RoyQtyPaid], [RoyNetPaid] FROM [RoyaltyAreas] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 ORDER BY [AreaCode]",
                Company, stock_Code ?? ""));
        }

        #endregion

        #region Batches and statements

        /// <summary>The numbers of the royalty batches, oldest first.</summary>
        public DataSet getRoyaltyBatchNos()
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT [Batch_No] FROM [Royalty_Batch] WHERE [CompanyRecNo] = @p0 ORDER BY [Batch_No]", Company));
        }

        /// <summary>Whether the batch's royalties were posted to the purchase ledger.</summary>
        public bool IsRoyaltyBatchPosted(object selectedBatchNo)
        {
            return SharedRoutines.ToBoolean(SharedRoutines.MainValue("SELECT [Purch_Update] FROM [Royalty_Batch] WHERE [CompanyRecNo] = @p0 AND [Batch_No] = @p1",
                Company, SharedRoutines.ToInteger(selectedBatchNo)));
        }

        /// <summary>
        /// Deletes a batch that was not posted: its statements and lines; the sales lines it paid on are free again and the
        /// title's (and area's) net values paid on go back by what the batch added.
        /// </summary>
        public bool DeleteRoyaltyBatch(object selectedBatchNo)
        {
            int batch = SharedRoutines.ToInteger(selectedBatchNo);
            if (IsRoyaltyBatchPosted(batch))
            {
                ErrorLogger.Prompt("Sorry, the royalty batch has been posted to the ledger.<br/>Can't delete it.");
                return false;
            }
            List<QueryHandler> queries = new List<QueryHandler>();
            foreach (DataRow r in SharedRoutines.MainRows("SELECT [StockCode], [AreaCode], [Quantity], [Net_Value] FROM [tmp_royaltystock] WHERE [CompanyRecNo] = @p0 AND [Batch_No] = @p1",
                Company, batch).Rows)
            {
                queries.AddRange(AddToNetValues(Text(r["StockCode"]), Text(r["AreaCode"]), -SharedRoutines.ToDecimal(r["Quantity"]), -SharedRoutines.ToDecimal(r["Net_Value"])));
            }
            queries.Add(SharedRoutines.CompanyRows(Handler("Sales_Trans", QueryType.Update, "Royal_Paid", 0, FieldType.Integer), "Royal_Paid", batch));
            foreach (string table in new[] { "tmp_royaltystock", "tmp_royaltyheader", "tmp_royalty", "Royalty_Batch" })
            {
                queries.Add(SharedRoutines.CompanyRows(new QueryHandler(table, QueryType.Delete), "Batch_No", batch));
            }
            return DATABASE.ExecuteTransaction(queries);
        }

        /// <summary>
        /// Gives every statement line of the batch its statement (document number): single-title statements are one
        /// payee's lines of one title, multi-title statements all of a payee's lines. Statements missing for numbered
        /// lines are written too.
        /// </summary>
        public void getRoyaltyLinkIDs(object selectedBatchNo, object @value)
        {
            int batch = SharedRoutines.ToInteger(selectedBatchNo);
            bool multi = SharedRoutines.ToBoolean(@value);
            string link = multi ? "Multi_Link_ID" : "Link_ID";
            List<QueryHandler> queries = new List<QueryHandler>();
            int next = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT GREATEST(IFNULL((SELECT MAX([Link_ID]) FROM [tmp_royaltyheader] WHERE [CompanyRecNo] = @p0), 0), " +
                "IFNULL((SELECT MAX(GREATEST([Link_ID], [Multi_Link_ID])) FROM [tmp_royalty] WHERE [CompanyRecNo] = @p0), 0))", Company));
            DataTable unnumbered = SharedRoutines.MainRows("SELECT DISTINCT [AcctCode]" + (multi ? "" : ", [StockCode]") + " FROM [tmp_royalty] WHERE [CompanyRecNo] = @p0 AND [Batch_No] = @p1 AND [" + link + "] = 0 ORDER BY [AcctCode]" + (multi ? "" : ", [StockCode]"),
                Company, batch);
            foreach (DataRow r in unnumbered.Rows)
            {
                QueryHandler q = SharedRoutines.CompanyRows(Handler("tmp_royalty", QueryType.Update, link, ++next, FieldType.Integer), "Batch_No", batch, link, 0, "AcctCode", Text(r["AcctCode"]));
                if (!multi) { q.AddWhereClause(Relation.And, "StockCode", Condition.Equals, Text(r["StockCode"]), FieldType.Text); }
                queries.Add(q);
            }
            DATABASE.ExecuteTransaction(queries);

            queries.Clear();
            foreach (DataRow r in SharedRoutines.MainRows("SELECT t.[" + link + "], MIN(t.[AcctCode]), MIN(t.[StockCode]), MIN(d.[Email]) FROM [tmp_royalty] t " +
                "LEFT JOIN [Dealers] d ON d.[Code] = t.[AcctCode] AND d.[CompanyRecNo] = t.[CompanyRecNo] WHERE t.[CompanyRecNo] = @p0 AND t.[Batch_No] = @p1 AND t.[" + link + "] <> 0 " +
                "AND NOT EXISTS (SELECT 1 FROM [tmp_royaltyheader] h WHERE h.[CompanyRecNo] = t.[CompanyRecNo] AND h.[Link_ID] = t.[" + link + "]) GROUP BY t.[" + link + "]", Company, batch).Rows)
            {
                queries.Add(Handler("tmp_royaltyheader", QueryType.Insert, "CompanyRecNo", Company, FieldType.Integer, "Batch_No", batch, FieldType.Integer,
                    "Link_ID", r[0], FieldType.Integer, "MultiTitle", multi, FieldType.Boolean, "AcctCode", Text(r[1]), FieldType.Text,
                    "StockCode", multi ? "" : Text(r[2]), FieldType.Text, "Email", Text(r[3]), FieldType.Text));
            }
            DATABASE.ExecuteTransaction(queries);
        }

        /// <summary>
        /// The statements of the batch (single- or multi-title), each with its lines: the statements table (document number
        /// Link_ID, account, name, title of a single-title statement, totals) and the lines table, related by Link_ID.
        /// </summary>
        public DataSet getRoyaltyPaidAccounts(object @value, object selectedBatchNo)
        {
            bool multi = SharedRoutines.ToBoolean(@value);
            int batch = SharedRoutines.ToInteger(selectedBatchNo);
            string link = multi ? "Multi_Link_ID" : "Link_ID";
            DataTable statements = SharedRoutines.MainRows("SELECT h.[Link_ID], h.[AcctCode] AS [Account], d.[Company]" + (multi ? "" : ", MIN(t.[Title]) AS [Title]") +
                ", SUM(t.[Quantity]) AS [Quantity], SUM(t.[Net_Value]) AS [Net Sales], SUM(t.[Royalty]) AS [Royalty], h.[EmailSent] AS [Emailed] " +
                "FROM [tmp_royaltyheader] h JOIN [tmp_royalty] t ON t.[CompanyRecNo] = h.[CompanyRecNo] AND t.[" + link + "] = h.[Link_ID] " +
                "LEFT JOIN [Dealers] d ON d.[Code] = h.[AcctCode] AND d.[CompanyRecNo] = h.[CompanyRecNo] " +
                "WHERE h.[CompanyRecNo] = @p0 AND h.[Batch_No] = @p1 AND h.[MultiTitle] = @p2 GROUP BY h.[Link_ID], h.[AcctCode], d.[Company], h.[EmailSent] ORDER BY h.[Link_ID]",
                Company, batch, multi);
            statements.TableName = "Statements";
            DataTable lines = SharedRoutines.MainRows("SELECT [" + link + "] AS [Link_ID], [Title], [Line_Text] AS [Description], [Quantity], " +
                "CASE WHEN [Suppressed] <> 0 THEN NULL ELSE [Net_Value] END AS [Net Sales], [Rate] AS [Rate%], [Share] AS [Share%], [Royalty] " +
                "FROM [tmp_royalty] WHERE [CompanyRecNo] = @p0 AND [Batch_No] = @p1 ORDER BY [" + link + "], [Title], [RecNo]", Company, batch);
            lines.TableName = "Lines";
            DataSet ds = new DataSet();
            ds.Tables.Add(statements);
            ds.Tables.Add(lines);
            foreach (DataTable t in ds.Tables) { t.Columns["Link_ID"].ReadOnly = false; }
            ds.Relations.Add("Statement lines", statements.Columns["Link_ID"], lines.Columns["Link_ID"], false);
            return ds;
        }

        #endregion

        #region Royalty run

        /// <summary>
        /// Starts a royalty run on a worker thread (ReleaseStart, ReleaseInProgress a title, ReleaseAlert on a fault,
        /// ReleaseEnd): see <see cref="ComputeRoyalty"/>. Gives the running task.
        /// </summary>
        public object ComputeRoyaltyAsync(object salesCriteria, object stockCriteria, object groupMode, object groupText, object updatePurchaseLedger, object overrideDueDate, object dueDate, object suppressValues, object suppressionBase)
        {
            int company = Company;
            return Task.Run(() =>
            {
                DatabaseHandlers.CompanyCode = company;
                ReleaseStart?.Invoke(this, EventArgs.Empty);
                try
                {
                    return ComputeRoyalty(Text(salesCriteria), Text(stockCriteria), SharedRoutines.ToInteger(groupMode), Text(groupText), SharedRoutines.ToBoolean(updatePurchaseLedger),
                        SharedRoutines.ToBoolean(overrideDueDate), SharedRoutines.ToDateTime(dueDate), SharedRoutines.ToBoolean(suppressValues), Text(suppressionBase));
                }
                catch (Exception ex)
                {
                    Commons.CommonRoutines.HandleError(ex, false);
                    ReleaseAlert?.Invoke(this, new Tupple("Royalty run failed", ex.Message));
                    return 0;
                }
                finally
                {
                    ReleaseEnd?.Invoke(this, EventArgs.Empty);
                }
            });
        }

        /// <summary>One sales line of a title, its quantity and net value signed (credit notes negative).</summary>
        private sealed class SaleLine
        {
            public long RecNo;
            public decimal Quantity, Net, Discount;
            public string Group = "", Area = "";
        }

        /// <summary>One statement line before it is shared between the payees.</summary>
        private sealed class RoyaltyLine
        {
            public string Group = "";
            public decimal Quantity, Net, Rate, Royalty;
        }

        /// <summary>
        /// The run: a new batch of statement lines, for each title paying royalty (and within the stock criteria) with
        /// royalty rates, from its sales lines within the sales criteria not yet paid on. Each author's royalty comes from
        /// the author's mode and rates, line by line grouped as chosen (sale type, account type, nominal, area, title,
        /// location), and is shared among the author's payees. The sales lines are marked as paid by the batch and the
        /// title's net values paid on grow by its sales. With the ledger update, each payee's royalties are posted to the
        /// purchase ledger as an invoice. Gives the batch number (0 when there was nothing to pay).
        /// </summary>
        private int ComputeRoyalty(string salesCriteria, string stockCriteria, int groupMode, string groupText, bool updatePurchaseLedger,
            bool overrideDueDate, DateTime dueDate, bool suppressValues, string suppressionBase)
        {
            int batch = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT IFNULL(MAX([Batch_No]), 0) + 1 FROM [Royalty_Batch] WHERE [CompanyRecNo] = @p0", Company));
            DataTable titles = SharedRoutines.MainRows("SELECT [Code], [BKTitle], [Sell_Price0], [RoyQtyPaid], [RoyNetPaid] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [PayRoyalty] <> 0 " +
                "AND [Code] IN (SELECT [StockCode] FROM [RoyaltyReg] WHERE [CompanyRecNo] = @p0)" + (stockCriteria.Trim() == "" ? "" : " AND (" + stockCriteria + ")") + " ORDER BY [Code]", Company);
            List<QueryHandler> queries = new List<QueryHandler>();
            int done = 0;
            foreach (DataRow title in titles.Rows)
            {
                string stock = Text(title["Code"]);
                ReleaseInProgress?.Invoke(this, new ProgressEvent(++done, titles.Rows.Count, Text(title["BKTitle"])));
                List<SaleLine> sales = SalesLines(stock, salesCriteria, groupMode, groupText);
                if (sales.Count == 0) { continue; }

                foreach (DataRow author in SharedRoutines.MainRows("SELECT DISTINCT [AuthorCode] FROM [RoyaltyReg] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [AuthorCode] <> ''", Company, stock).Rows)
                {
                    string authorCode = Text(author[0]);
                    int mode = getRoyaltyMode(stock, authorCode);
                    List<RoyaltyLine> lines = AuthorRoyalty(stock, authorCode, (PayModes)mode, title, sales);
                    List<KeyValuePair<string, decimal>> shares = Shares(stock, authorCode);
                    foreach (RoyaltyLine line in lines)
                    {
                        foreach (KeyValuePair<string, decimal> share in shares)
                        {
                            queries.Add(Handler("tmp_royalty", QueryType.Insert, "CompanyRecNo", Company, FieldType.Integer, "Batch_No", batch, FieldType.Integer,
                                "AcctCode", share.Key, FieldType.Text, "AuthorCode", authorCode, FieldType.Text, "StockCode", stock, FieldType.Text,
                                "Title", Text(title["BKTitle"]), FieldType.Text, "Line_Text", line.Group, FieldType.Text, "Paymode", mode, FieldType.Integer,
                                "Quantity", line.Quantity, FieldType.Numeric, "Net_Value", SharedRoutines.Round(line.Net, 2), FieldType.Numeric, "Rate", line.Rate, FieldType.Numeric,
                                "Share", share.Value, FieldType.Numeric, "Royalty", SharedRoutines.Round(line.Royalty * share.Value / 100m, 2), FieldType.Numeric,
                                "Suppressed", suppressValues && suppressionBase != "" && line.Group == suppressionBase, FieldType.Boolean));
                        }
                    }
                }

                // The title's (and its areas') net values paid on grow by its sales, as the batch records.
                foreach (IGrouping<string, SaleLine> area in sales.GroupBy(s => s.Area))
                {
                    decimal qty = area.Sum(s => s.Quantity), net = SharedRoutines.Round(area.Sum(s => s.Net), 2);
                    queries.Add(Handler("tmp_royaltystock", QueryType.Insert, "CompanyRecNo", Company, FieldType.Integer, "Batch_No", batch, FieldType.Integer,
                        "StockCode", stock, FieldType.Text, "AreaCode", area.Key, FieldType.Text, "Quantity", qty, FieldType.Numeric, "Net_Value", net, FieldType.Numeric));
                    queries.AddRange(AddToNetValues(stock, area.Key, qty, net));
                }
                foreach (SaleLine s in sales)
                {
                    QueryHandler paid = Handler("Sales_Trans", QueryType.Update, "Royal_Paid", batch, FieldType.Integer);
                    paid.AddWhereClause(Relation.None, "RecNo", Condition.Equals, s.RecNo, FieldType.Integer);
                    queries.Add(paid);
                }
            }
            if (!queries.Any(q => q.QueryTable == "tmp_royalty"))
            {
                ReleaseAlert?.Invoke(this, new Tupple("Royalty run", "No royalty is due on the sales selected."));
                return 0;
            }
            queries.Add(Handler("Royalty_Batch", QueryType.Insert, "CompanyRecNo", Company, FieldType.Integer, "Batch_No", batch, FieldType.Integer,
                "Run_Date", DateTime.Now, FieldType.DateTime, "UserID", DatabaseHandlers.USERID, FieldType.Text, "Purch_Update", updatePurchaseLedger, FieldType.Boolean,
                "Group_Mode", groupMode, FieldType.Integer, "Group_Text", groupText, FieldType.Text, "Sales_Criteria", salesCriteria, FieldType.Text,
                "Stock_Criteria", stockCriteria, FieldType.Text, "Due_Date", overrideDueDate ? dueDate : DateTime.Today, FieldType.Date));
            if (!DATABASE.ExecuteTransaction(queries))
            {
                ReleaseAlert?.Invoke(this, new Tupple("Royalty run", "The royalty batch could not be saved. Please see the error log."));
                return 0;
            }
            getRoyaltyLinkIDs(batch, false);
            getRoyaltyLinkIDs(batch, true);
            if (updatePurchaseLedger)
            {
                PostToPurchaseLedger(batch, overrideDueDate ? dueDate : DateTime.Today);
            }
            return batch;
        }

        /// <summary>
        /// The title's stock lines of invoices and credit notes not yet paid on nor exempt, within the criteria, in date
        /// order; each with its group: the customer's sale type or account type, the nominal, the customer's geographical
        /// area (by country), the line description given (by title) or the customer (location/consignee).
        /// </summary>
        private static List<SaleLine> SalesLines(string stock, string salesCriteria, int groupMode, string groupText)
        {
            DataTable rows = SharedRoutines.MainRows("SELECT Sales_Trans.[RecNo], Sales_Trans.[Stock_Qty], Sales_Trans.[FX_Amount], Sales_Trans.[FX_Rate], Sales_Trans.[DocType], " +
                "Sales_Trans.[Discount], Sales_Trans.[Nominal], Sales_Trans.[Account], d.[SaleType], d.[AcctType], z.[Area] " +
                "FROM [Sales_Trans] LEFT JOIN [Dealers] d ON d.[Code] = Sales_Trans.[Account] AND d.[CompanyRecNo] = Sales_Trans.[CompanyRecNo] " +
                "LEFT JOIN [Zones] z ON z.[Code] = d.[Country] AND z.[CompanyRecNo] = Sales_Trans.[CompanyRecNo] " +
                "WHERE Sales_Trans.[CompanyRecNo] = @p0 AND Sales_Trans.[Stock_Code] = @p1 AND Sales_Trans.[DocType] <= 2 AND Sales_Trans.[Type] = 2 " +
                "AND Sales_Trans.[Royal_Paid] = 0 AND Sales_Trans.[Royalty_Exempt] = 0" + (salesCriteria.Trim() == "" ? "" : " AND (" + salesCriteria + ")") +
                " ORDER BY Sales_Trans.[Date], Sales_Trans.[RecNo]", Company, stock);
            List<SaleLine> lines = new List<SaleLine>();
            foreach (DataRow r in rows.Rows)
            {
                decimal sign = SharedRoutines.ToInteger(r["DocType"]) == 2 ? -1 : 1;
                decimal rate = SharedRoutines.ToDecimal(r["FX_Rate"]);
                SaleLine line = new SaleLine
                {
                    RecNo = SharedRoutines.ToLong(r["RecNo"]),
                    Quantity = sign * SharedRoutines.ToDecimal(r["Stock_Qty"]),
                    Net = sign * SharedRoutines.ToDecimal(r["FX_Amount"]) / (rate > 0 ? rate : 1),
                    Discount = SharedRoutines.ToDecimal(r["Discount"]),
                    Area = Text(r["Area"])
                };
                switch (groupMode)
                {
                    case 0: line.Group = Text(r["SaleType"]); break;
                    case 1: line.Group = Text(r["AcctType"]); break;
                    case 2: line.Group = Text(r["Nominal"]); break;
                    case 3: line.Group = line.Area; break;
                    case (int)ROYALTY_GROUP.STOCK: line.Group = groupText; break;
                    default: line.Group = Text(r["Account"]); break;
                }
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>Who is paid the author's royalty and their shares%: the payees, and the author for what they leave.</summary>
        private static List<KeyValuePair<string, decimal>> Shares(string stock, string author)
        {
            List<KeyValuePair<string, decimal>> shares = SharedRoutines.MainRows("SELECT [PayeeCode], [Ration] FROM [ROYAL_Payees] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [AuthorCode] = @p2 AND [PayeeCode] <> '' AND [Ration] > 0",
                Company, stock, author).Rows.Cast<DataRow>().Select(r => new KeyValuePair<string, decimal>(Text(r[0]), SharedRoutines.ToDecimal(r[1]))).ToList();
            decimal left = 100m - shares.Sum(s => s.Value);
            if (left > 0) { shares.Insert(0, new KeyValuePair<string, decimal>(author, left)); }
            return shares;
        }

        /// <summary>The author's royalty on the title's sales lines by the author's mode, one line per group and rate.</summary>
        private List<RoyaltyLine> AuthorRoyalty(string stock, string author, PayModes mode, DataRow title, List<SaleLine> sales)
        {
            List<RoyaltyLine> lines = new List<RoyaltyLine>();
            Action<SaleLine, decimal, decimal, decimal, decimal> add = (s, qty, net, rate, royaltyBase) =>
            {
                RoyaltyLine line = lines.FirstOrDefault(l => l.Group == s.Group && l.Rate == rate);
                if (line == null) { lines.Add(line = new RoyaltyLine { Group = s.Group, Rate = rate }); }
                line.Quantity += qty;
                line.Net += net;
                line.Royalty += royaltyBase * rate / 100m;
            };
            decimal listPrice = SharedRoutines.ToDecimal(title["Sell_Price0"]);
            DataTable rates = AuthorRows("[Royalty], [FromQty1], [ToQty1], [FilterCode], [DistributorRate], [MoreSettings]", "RoyaltyReg", stock, author, "[FilterCode], [FromQty1]").Tables[0];
            Func<DataRow, string, decimal> num = (r, f) => SharedRoutines.ToDecimal(r[f]);
            switch (mode)
            {
                case PayModes.NetSales:
                case PayModes.QuantitySold:
                    decimal single = rates.Rows.Count == 0 ? 0 : num(rates.Rows[0], "Royalty");
                    foreach (SaleLine s in sales) { add(s, s.Quantity, s.Net, single, mode == PayModes.NetSales ? s.Net : s.Quantity * listPrice); }
                    break;
                case PayModes.DiscountBands:
                    foreach (SaleLine s in sales)
                    {
                        DataRow band = rates.Rows.Cast<DataRow>().FirstOrDefault(r => Text(r["FilterCode"]).Equals(s.Discount > HighDiscountFrom ? "HIGH" : "LOW", StringComparison.OrdinalIgnoreCase));
                        add(s, s.Quantity, s.Net, band == null ? 0 : num(band, "Royalty"), s.Net);
                    }
                    break;
                case PayModes.DiscountRanges:
                    foreach (SaleLine s in sales)
                    {
                        DataRow range = rates.Rows.Cast<DataRow>().FirstOrDefault(r => s.Discount >= num(r, "FromQty1") && (num(r, "ToQty1") <= 0 || s.Discount <= num(r, "ToQty1"))
                            && (Text(r["FilterCode"]) == "" || Text(r["FilterCode"]) == s.Area) && InQuantityRange(Text(r["MoreSettings"]), Math.Abs(s.Quantity)));
                        bool netReceipt = range == null || MoreSetting(Text(range["MoreSettings"]), "useNetReceipt", "true").ToBoolean();
                        add(s, s.Quantity, s.Net, range == null ? 0 : num(range, "Royalty"), netReceipt ? s.Net : s.Quantity * listPrice);
                    }
                    break;
                default:
                    // Escalating rates: each line's units (or money) continue from what was paid on before, the title's or,
                    // by area, the area's; the part of the line falling in each range takes that range's rate.
                    bool byQuantity = mode == PayModes.VariableQuantity || mode == PayModes.AreaQuantity;
                    bool byArea = mode == PayModes.AreaNetSales || mode == PayModes.AreaQuantity;
                    Dictionary<string, decimal> position = new Dictionary<string, decimal>();
                    foreach (SaleLine s in sales)
                    {
                        string area = byArea ? s.Area : "";
                        if (!position.ContainsKey(area))
                        {
                            position[area] = byArea ? AreaPaid(stock, area, byQuantity) : SharedRoutines.ToDecimal(title[byQuantity ? "RoyQtyPaid" : "RoyNetPaid"]);
                        }
                        List<DataRow> bands = rates.Rows.Cast<DataRow>().Where(r => !byArea || Text(r["FilterCode"]) == area).OrderBy(r => num(r, "FromQty1")).ToList();
                        decimal amount = byQuantity ? s.Quantity : s.Net;
                        decimal net = byArea ? s.Net * (1 - (bands.Count == 0 ? 0 : num(bands[0], "DistributorRate")) / 100m) : s.Net;
                        decimal from = Math.Min(position[area], position[area] + amount), to = Math.Max(position[area], position[area] + amount);
                        position[area] += amount;
                        if (amount == 0 || bands.Count == 0) { add(s, s.Quantity, s.Net, 0, 0); continue; }
                        foreach (DataRow band in bands)
                        {
                            decimal low = Math.Max(num(band, "FromQty1") - (byQuantity ? 1 : 0), 0), high = num(band, "ToQty1") <= 0 ? decimal.MaxValue : num(band, "ToQty1");
                            decimal part = Math.Min(to, high) - Math.Max(from, low);
                            if (part <= 0) { continue; }
                            decimal fraction = part / Math.Abs(amount);
                            add(s, s.Quantity * fraction, s.Net * fraction, num(band, "Royalty"), net * fraction);
                        }
                    }
                    break;
            }
            return lines;
        }

        /// <summary>The quantity or net value of the title paid on so far in the geographical area.</summary>
        private static decimal AreaPaid(string stock, string area, bool quantity)
        {
            return SharedRoutines.ToDecimal(SharedRoutines.MainValue("SELECT [" + (quantity ? "RoyQtyPaid" : "RoyNetPaid") + "] FROM [RoyaltyAreas] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [AreaCode] = @p2",
                Company, stock, area));
        }

        /// <summary>A value of a discount range's more settings (&lt;settings&gt;&lt;fromQty/&gt;&lt;toQty/&gt;&lt;useNetReceipt/&gt;&lt;/settings&gt;).</summary>
        private static string MoreSetting(string xml, string name, string fallback)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                return doc.DocumentElement.SelectSingleNode(name)?.InnerText ?? fallback;
            }
            catch (XmlException)
            {
                return fallback;
            }
        }

        private static bool InQuantityRange(string xml, decimal quantity)
        {
            return quantity >= SharedRoutines.ToDecimal(MoreSetting(xml, "fromQty", "0")) && quantity <= SharedRoutines.ToDecimal(MoreSetting(xml, "toQty", "999999999"));
        }

        /// <summary>Adds to the title's net values paid on (and the area's, for a line of an area).</summary>
        private static IEnumerable<QueryHandler> AddToNetValues(string stock, string area, decimal quantity, decimal net)
        {
            DataTable stockRow = SharedRoutines.MainRows("SELECT [RoyQtyPaid], [RoyNetPaid] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, stock);
            List<QueryHandler> queries = new List<QueryHandler>();
            if (stockRow.Rows.Count > 0)
            {
                queries.Add(SharedRoutines.CompanyRows(Handler("Stock_Rec", QueryType.Update, "RoyQtyPaid", SharedRoutines.ToDecimal(stockRow.Rows[0][0]) + quantity, FieldType.Numeric,
                    "RoyNetPaid", SharedRoutines.ToDecimal(stockRow.Rows[0][1]) + net, FieldType.Numeric), "Code", stock));
            }
            if (area != "")
            {
                DataTable areaRow = SharedRoutines.MainRows("SELECT [RoyQtyPaid], [RoyNetPaid] FROM [RoyaltyAreas] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [AreaCode] = @p2", Company, stock, area);
                decimal qtyPaid = areaRow.Rows.Count == 0 ? 0 : SharedRoutines.ToDecimal(areaRow.Rows[0][0]), netPaid = areaRow.Rows.Count == 0 ? 0 : SharedRoutines.ToDecimal(areaRow.Rows[0][1]);
                queries.Add(SharedRoutines.CompanyRows(new QueryHandler("RoyaltyAreas", QueryType.Delete), "StockCode", stock, "AreaCode", area));
                queries.Add(Handler("RoyaltyAreas", QueryType.Insert, "CompanyRecNo", Company, FieldType.Integer, "StockCode", stock, FieldType.Text, "AreaCode", area, FieldType.Text,
                    "RoyQtyPaid", qtyPaid + quantity, FieldType.Numeric, "RoyNetPaid", netPaid + net, FieldType.Numeric));
            }
            return queries;
        }

        /// <summary>
        /// Posts the batch's royalties to the purchase ledger: an invoice to each payee for the total of the payee's lines,
        /// to the royalty nominal of the company's preferences, due on the date given.
        /// </summary>
        private void PostToPurchaseLedger(int batch, DateTime due)
        {
            string nominal = Text(SharedRoutines.MainValue("SELECT [Roy_Nominal] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0", Company));
            List<QueryHandler> queries = new List<QueryHandler>();
            foreach (DataRow r in SharedRoutines.MainRows("SELECT [AcctCode], SUM([Royalty]) FROM [tmp_royalty] WHERE [CompanyRecNo] = @p0 AND [Batch_No] = @p1 GROUP BY [AcctCode] HAVING SUM([Royalty]) <> 0",
                Company, batch).Rows)
            {
                decimal amount = SharedRoutines.ToDecimal(r[1]);
                string details = string.Format("Royalties, batch {0}", batch);
                string transaction = Guid.NewGuid().ToString();
                foreach (int type in new[] { 1, 2 })
                {
                    queries.Add(Handler("Purch_Trans", QueryType.Insert, "CompanyRecNo", Company, FieldType.Integer, "Type", type, FieldType.Integer, "DocType", amount > 0 ? 1 : 2, FieldType.Integer,
                        "Account", Text(r[0]), FieldType.Text, "Date", DateTime.Today, FieldType.Date, "Due_Date", due, FieldType.Date, "DOC_Ref", "ROY" + batch, FieldType.Text,
                        "Details", details, FieldType.Text, "Nominal", nominal, FieldType.Text, "Transaction_ID", transaction, FieldType.Text,
                        "FX_Rate", 1, FieldType.Numeric, "FX_Amount", Math.Abs(amount), FieldType.Numeric, "FX_Total", Math.Abs(amount), FieldType.Numeric));
                }
            }
            DATABASE.ExecuteTransaction(queries);
        }

        #endregion
    }
}
