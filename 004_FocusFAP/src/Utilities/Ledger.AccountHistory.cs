using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Commons;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What an account's profile, the aged analysis and the statements read of the ledger: the transactions of the
    /// account (Sales_Trans for the sales ledger, Purch_Trans for the purchase ledger). A document is one row of Type 1
    /// (its header: DocType 1 invoice, 2 credit note, 3 payment, 4 payment adjustment, 5 statement) with its lines of
    /// Type 2, all of one Transaction_ID. Amounts are in the account's currency (FX_Amount, FX_TaxAmt, FX_Total; credit
    /// notes and payments negative) with the rate FX_Rate (units of that currency to one of the company's); the part
    /// allocated is Allocated_FX, so FX_Total - Allocated_FX is outstanding.
    /// </summary>
    public partial class Ledger
    {
        #region The transactions

        /// <summary>SQL of an amount of a transaction row (alias t) in the company's currency.</summary>
        private static string Local(string fxAmount)
        {
            return "ROUND(" + fxAmount + " / IF(IFNULL(t.[FX_Rate], 0) = 0, 1, t.[FX_Rate]), 2)";
        }

        private const string Outstanding = "(IFNULL(t.[FX_Total], 0) - IFNULL(t.[Allocated_FX], 0))";

        /// <summary>The document types of the ledger (code, name), as the profile shows them.</summary>
        public object getTransactionTypes()
        {
            DataTable t = new DataTable("DocTypes");
            t.Columns.Add("Code");
            t.Columns.Add("Name");
            string[] names = { "Invoice", "Credit Note", "Payment", "Payment Adjustment", "Statement" };
            for (int i = 0; i < names.Length; i++) { t.Rows.Add((i + 1).ToString(CultureInfo.InvariantCulture), names[i]); }
            return AsDataSet(t);
        }

        /// <summary>The statuses of a transaction (TXStatus: code, name); the profile marks those in dispute and on query.</summary>
        public object getTransStatusTypes()
        {
            DataTable t = new DataTable("Statuses");
            t.Columns.Add("Code");
            t.Columns.Add("Name");
            string[] names = { "Normal", "In Dispute", "On Query" };
            for (int i = 0; i < names.Length; i++) { t.Rows.Add(i.ToString(CultureInfo.InvariantCulture), names[i]); }
            return AsDataSet(t);
        }

        /// <summary>The company's current year of this ledger (Fin_Period), 0 when the periods are not set up.</summary>
        private int LedgerYear(bool sales)
        {
            return SharedRoutines.ToInteger(Value("SELECT [" + (sales ? "Sales_Year" : "Purch_Year") + "] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company));
        }

        /// <summary>The account's balance in the ledger (company's currency), all of it or that of the years before the current one.</summary>
        private decimal LedgerBalance(string code, bool sales, bool broughtForward)
        {
            return SharedRoutines.ToDecimal(Value("SELECT SUM(" + Local("t.[FX_Total]") + ") FROM [" + (sales ? "Sales_Trans" : "Purch_Trans") + "] t " +
                "WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 AND t.[Type] = 1" + (broughtForward ? " AND t.[Year] < @p2" : ""), code ?? "", Company, LedgerYear(sales)));
        }

        /// <summary>The account's name and its balances, brought forward (years before the current) and now, in both ledgers.</summary>
        public DataSet getProfile_Header(string txtCode)
        {
            DataTable t = Rows("SELECT [Code], [Company], [AcctType], [CurrencyCode] FROM [Dealers] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1", txtCode ?? "", Company);
            foreach (string c in new[] { "SL_BF", "SL_Balance", "PL_BF", "PL_Balance" }) { t.Columns.Add(c, typeof(decimal)); }
            foreach (DataRow r in t.Rows)
            {
                r["SL_BF"] = LedgerBalance(txtCode, true, true);
                r["SL_Balance"] = LedgerBalance(txtCode, true, false);
                r["PL_BF"] = LedgerBalance(txtCode, false, true);
                r["PL_Balance"] = LedgerBalance(txtCode, false, false);
            }
            return AsDataSet(t);
        }

        /// <summary>
        /// The account's transactions, newest first: document headers, with their lines when asked; only those not yet
        /// settled when asked; of one document type (1 invoices, 2 credit notes, 3 payments, 4 adjustments; 0 all); and
        /// meeting the filter (an SQL condition on the transactions) when one is given. A filter the ledger can not
        /// apply (not a condition on its columns) is logged and left out.
        /// </summary>
        public DataSet getProfile_AllTrans(string txtCode, object unsettledOnly, double docType, object withLines, string txtFilter)
        {
            if (!string.IsNullOrWhiteSpace(txtFilter))
            {
                try
                {
                    return AllTrans(txtCode, unsettledOnly, docType, withLines, txtFilter);
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError("The transactions' filter '" + txtFilter + "' was left out: " + ex.Message);
                }
            }
            return AllTrans(txtCode, unsettledOnly, docType, withLines, "");
        }

        private DataSet AllTrans(string txtCode, object unsettledOnly, double docType, object withLines, string txtFilter)
        {
            string sql = "SELECT t.[RecNo], t.[Transaction_ID], t.[Type], t.[DocType], t.[Date], t.[DOC_Ref] AS [Reference], " +
                "IF(t.[DocType] IN (3, 4), t.[DOC_Ref], '') AS [Receipt No], t.[Cust_Ref] AS [Your Ref], t.[Details], t.[Stock_Code] AS [Stock], " +
                "t.[Stock_Qty] AS [Qty], t.[FX_Amount] AS [Net], t.[FX_TaxAmt] AS [Tax], t.[FX_Total] AS [Total], IFNULL(t.[Allocated_FX], 0) AS [Allocated], " +
                "IF(t.[Type] = 1, " + Outstanding + ", 0) AS [Outstanding], t.[FX_Code] AS [Currency], t.[Due_Date] AS [Due Date], t.[Alloc_Ref] AS [Alloc Ref], " +
                "t.[TXStatus] AS [Transact. Status], t.[Period], t.[Year] FROM [" + TransTable + "] t WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 " +
                (SharedRoutines.ToBoolean(withLines) ? "" : "AND t.[Type] = 1 ") +
                (docType > 0 ? "AND t.[DocType] = @p2 " : "") +
                (SharedRoutines.ToBoolean(unsettledOnly) ? "AND t.[Transaction_ID] IN (SELECT [Transaction_ID] FROM [" + TransTable + "] t WHERE t.[Account] = @p0 AND " +
                    "t.[CompanyRecNo] = @p1 AND t.[Type] = 1 AND " + Outstanding + " <> 0) " : "") +
                (string.IsNullOrWhiteSpace(txtFilter) ? "" : "AND (" + txtFilter + ") ") +
                "ORDER BY t.[Date] DESC, t.[Transaction_ID] DESC, t.[Type], t.[RecNo]";
            DataTable rows = Rows(sql, txtCode ?? "", Company, (int)docType);
            rows.TableName = "Transactions";
            return AsDataSet(rows);
        }

        /// <summary>The days a transaction row (alias t) has aged by the date @p: since its date, or (by due date) since it fell due.</summary>
        private static string AgeDays(string asAtParameter, bool byDueDate)
        {
            return byDueDate ? "DATEDIFF(" + asAtParameter + ", IFNULL(t.[Due_Date], t.[Date]))" : "DATEDIFF(" + asAtParameter + ", t.[Date])";
        }

        /// <summary>The account's documents not yet settled at the date, overdue by the days or more (0: every one overdue).</summary>
        public object getProfile_AgeTrans(string txtCode, object selectedIndex, object cboAgeDate)
        {
            int days = SharedRoutines.ToInteger(selectedIndex);
            DateTime asAt = SharedRoutines.ToDateTime(cboAgeDate);
            if (asAt == SharedRoutines.ZeroDate || asAt == DateTime.MinValue) { asAt = DateTime.Today; }
            DataTable t = Rows("SELECT t.[DOC_Ref] AS [Reference], t.[Date], t.[Due_Date] AS [Due Date], " + AgeDays("@p2", true) + " AS [Days OverDue], " +
                Outstanding + " AS [Outstanding], t.[FX_Code] AS [Currency] FROM [" + TransTable + "] t WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 " +
                "AND t.[Type] = 1 AND t.[Date] <= @p2 AND " + Outstanding + " <> 0 AND " + AgeDays("@p2", true) + " >= @p3 ORDER BY t.[Date]",
                txtCode ?? "", Company, asAt.Date, Math.Max(days, 1));
            t.TableName = "Aged";
            return AsDataSet(t);
        }

        /// <summary>The account's outstanding balance at the date, in its currency.</summary>
        private decimal OutstandingFX(string code, DateTime asAt)
        {
            return SharedRoutines.ToDecimal(Value("SELECT SUM(" + Outstanding + ") FROM [" + TransTable + "] t WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 " +
                "AND t.[Type] = 1 AND t.[Date] <= @p2", code ?? "", Company, asAt.Date));
        }

        /// <summary>The rate of the account's currency (of its last transaction, 1 when none).</summary>
        private decimal AccountRate(string code)
        {
            decimal rate = SharedRoutines.ToDecimal(Value("SELECT t.[FX_Rate] FROM [" + TransTable + "] t WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 AND t.[Type] = 1 " +
                "ORDER BY t.[Date] DESC, t.[RecNo] DESC LIMIT 1", code ?? "", Company));
            return rate == 0 ? 1 : rate;
        }

        /// <summary>The days since the oldest document still outstanding at the date (0 when none).</summary>
        private int OldestDays(string code, DateTime asAt)
        {
            return SharedRoutines.ToInteger(Value("SELECT MAX(" + AgeDays("@p2", false) + ") FROM [" + TransTable + "] t WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 " +
                "AND t.[Type] = 1 AND t.[Date] <= @p2 AND " + Outstanding + " <> 0", code ?? "", Company, asAt.Date));
        }

        /// <summary>The totals of the account's documents per year and period (company's currency).</summary>
        public DataSet getDealerSummaries(string code)
        {
            DataTable t = Rows("SELECT CONCAT(t.[Year], '/', LPAD(t.[Period], 2, '0')) AS [Period], " +
                "SUM(IF(t.[DocType] = 1, " + Local("t.[FX_Total]") + ", 0)) AS [Invoices], SUM(IF(t.[DocType] = 2, " + Local("t.[FX_Total]") + ", 0)) AS [Credit Notes], " +
                "SUM(IF(t.[DocType] IN (3, 4), " + Local("t.[FX_Total]") + ", 0)) AS [Payments], SUM(" + Local("t.[FX_Total]") + ") AS [Net] " +
                "FROM [" + TransTable + "] t WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 AND t.[Type] = 1 GROUP BY t.[Year], t.[Period] ORDER BY t.[Year], t.[Period]",
                code ?? "", Company);
            t.TableName = "Summaries";
            return AsDataSet(t);
        }

        /// <summary>The products sold to the account (lines of invoices and credit notes): quantity and value per title.</summary>
        public DataSet getProfile_SalesByTitle(string txtCode)
        {
            DataTable t = Rows("SELECT t.[Stock_Code] AS [Stock], MAX(s.[BKTitle]) AS [Title], SUM(t.[Stock_Qty]) AS [Qty], SUM(" + Local("t.[FX_Amount]") + ") AS [Value], " +
                "MAX(t.[Date]) AS [Last Sold] FROM [Sales_Trans] t LEFT JOIN [Stock_Rec] s ON s.[Code] = t.[Stock_Code] AND s.[CompanyRecNo] = t.[CompanyRecNo] " +
                "WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 AND t.[Type] = 2 AND t.[DocType] <= 2 AND t.[Stock_Code] <> '' GROUP BY t.[Stock_Code] ORDER BY [Title]",
                txtCode ?? "", Company);
            t.TableName = "SalesByTitle";
            return AsDataSet(t);
        }

        /// <summary>The statements sent to the account, newest first.</summary>
        public DataSet getProfile_Statements(string txtCode)
        {
            DataTable t = Rows("SELECT [ID] AS [Statement_No], [Batch_No], [Statement_Date] AS [Date], [FX_Code] AS [Currency], [Balance_FX] AS [Balance], [Emailed] " +
                "FROM [Statements] WHERE [Account] = @p0 AND [CompanyRecNo] = @p1 AND [ForSales] = @p2 ORDER BY [ID] DESC", txtCode ?? "", Company, ForSalesLedger);
            t.TableName = "Statements";
            return AsDataSet(t);
        }

        /// <summary>The transaction's other rows: a document's lines, or the documents a payment was allocated to.</summary>
        public DataSet getProfile_MoreDetails(object refer, double typ, object tid, object linenumber)
        {
            DataTable t = Rows("SELECT t.[Type], t.[DOC_Ref] AS [Reference], t.[Details], t.[Stock_Code] AS [Stock], t.[Stock_Qty] AS [Qty], t.[Unit_Price] AS [Price], " +
                "t.[Discount], t.[FX_Amount] AS [Net], t.[TaxCode], t.[FX_TaxAmt] AS [Tax], t.[FX_Total] AS [Total], t.[Nominal] FROM [" + TransTable + "] t " +
                "WHERE t.[Transaction_ID] = @p0 AND t.[CompanyRecNo] = @p1 ORDER BY t.[Type], t.[RecNo]", Text(tid), Company);
            t.TableName = "Details";
            return AsDataSet(t);
        }

        /// <summary>The documents sharing an allocation (Alloc_Ref): what was settled against what.</summary>
        public DataSet getAllocationHistory(long refx)
        {
            DataTable t = Rows("SELECT t.[Date], t.[DocType], t.[DOC_Ref] AS [Reference], t.[Account], t.[FX_Total] AS [Total], t.[Allocated_FX] AS [Allocated], t.[Alloc_Hist] AS [History] " +
                "FROM [" + TransTable + "] t WHERE t.[Alloc_Ref] = @p0 AND t.[CompanyRecNo] = @p1 AND t.[Type] = 1 ORDER BY t.[Date]", refx.ToString(CultureInfo.InvariantCulture), Company);
            t.TableName = "Allocations";
            return AsDataSet(t);
        }

        /// <summary>Whether the ledger holds a payment (receipt) of this reference.</summary>
        public bool ReceiptExists(object refer)
        {
            return Value("SELECT 1 FROM [" + TransTable + "] WHERE [DOC_Ref] = @p0 AND [DocType] = 3 AND [CompanyRecNo] = @p1 LIMIT 1", Text(refer), Company) != null;
        }

        /// <summary>The header of a document: by its Transaction_ID, or by the row number (RecNo) of any of its rows.</summary>
        public DataSet getHeaderTransaction(object _transID)
        {
            string tid = _transID is long || _transID is int
                ? Text(Value("SELECT [Transaction_ID] FROM [" + TransTable + "] WHERE [RecNo] = @p0 AND [CompanyRecNo] = @p1", _transID, Company))
                : Text(_transID);
            return AsDataSet(Rows("SELECT * FROM [" + TransTable + "] WHERE [Transaction_ID] = @p0 AND [CompanyRecNo] = @p1 AND [Type] = 1", tid, Company));
        }

        /// <summary>Sets the customer's reference of a document (every row of it) and of the document the row belongs to.</summary>
        public bool ChangeCustomerReference(object recno, object cref, object accountCode)
        {
            return SharedRoutines.MainExecute("UPDATE [" + TransTable + "] SET [Cust_Ref] = @p0 WHERE [CompanyRecNo] = @p1 AND [Account] = @p2 AND [Transaction_ID] = " +
                "(SELECT x.[Transaction_ID] FROM (SELECT [Transaction_ID] FROM [" + TransTable + "] WHERE [RecNo] = @p3 AND [CompanyRecNo] = @p1) x)",
                Text(cref), Company, Text(accountCode), SharedRoutines.ToLong(recno)) > 0;
        }

        /// <summary>Sets the product of a document line (the row of that number that holds the old product).</summary>
        public bool ChangeStockCode(object recordNumber, object fromStock, object txtToStock)
        {
            if (Value("SELECT 1 FROM [Stock_Rec] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1", Text(txtToStock), Company) == null)
            {
                ErrorLogger.Prompt(string.Format("Sorry, there is no product '{0}'.", Text(txtToStock)));
                return false;
            }
            return SharedRoutines.MainExecute("UPDATE [" + TransTable + "] SET [Stock_Code] = @p0 WHERE [RecNo] = @p1 AND [Stock_Code] = @p2 AND [CompanyRecNo] = @p3",
                Text(txtToStock), SharedRoutines.ToLong(recordNumber), Text(fromStock), Company) > 0;
        }

        /// <summary>
        /// Moves a document (every row of its Transaction_ID) from one account to another of the ledger, moving its
        /// amount between the two ledger balances too, in one transaction.
        /// </summary>
        public bool MoveTransaction(long recordNumber, object transactionId, object txtAcctFrom, object txtAcctTo)
        {
            string to = Text(txtAcctTo);
            if (!IsInDealerAccts(to) || (ForSalesLedger ? !IsSalesOrContra(to) : !IsPurchaseOrContra(to)))
            {
                ErrorLogger.Prompt(string.Format("Sorry, '{0}' is not an account of this ledger.", to));
                return false;
            }
            decimal amount = SharedRoutines.ToDecimal(Value("SELECT SUM(" + Local("t.[FX_Total]") + ") FROM [" + TransTable + "] t WHERE t.[Transaction_ID] = @p0 " +
                "AND t.[CompanyRecNo] = @p1 AND t.[Account] = @p2 AND t.[Type] = 1", Text(transactionId), Company, Text(txtAcctFrom)));
            return DATABASE.ExecuteTransaction(new[]
            {
                MoveHandler(Text(transactionId), Text(txtAcctFrom), to),
                BalanceHandler(Text(txtAcctFrom), -amount),
                BalanceHandler(to, amount)
            });
        }

        private QueryHandler MoveHandler(string transactionId, string from, string to)
        {
            QueryHandler q = new QueryHandler(TransTable, QueryType.Update);
            q.AddParameter("Account", to, FieldType.Text);
            q.AddWhereClause(Relation.None, "Transaction_ID", Condition.Equals, transactionId, FieldType.Text);
            q.AddWhereClause(Relation.And, "Account", Condition.Equals, from, FieldType.Text);
            q.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            return q;
        }

        /// <summary>The change of the ledger balance of an account (DealerAccts.SL_Balance, the balance of either ledger).</summary>
        private static QueryHandler BalanceHandler(string code, decimal change)
        {
            QueryHandler q = new QueryHandler("DealerAccts", QueryType.Update);
            q.AddParameter("SL_Balance", string.Format(CultureInfo.InvariantCulture, "IFNULL([SL_Balance], 0) + {0}", change), FieldType.Raw);
            q.AddWhereClause(Relation.None, "Code", Condition.Equals, code, FieldType.Text);
            q.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            return q;
        }

        /// <summary>
        /// The accounts of the transactions that meet the criteria (an SQL condition on the ledger's transactions):
        /// account first (what the finder hands back), then the document.
        /// </summary>
        public DataSet GetAccountSearchTransactions(object criteriaPack)
        {
            string criteria = Text(criteriaPack);
            DataTable t = Rows("SELECT d.[Code] AS [Account], d.[Company], " + TransTable + ".[Date], " + TransTable + ".[DocType], " + TransTable + ".[DOC_Ref] AS [Reference], " +
                TransTable + ".[Cust_Ref] AS [Your Ref], " + TransTable + ".[FX_Total] AS [Total] FROM [" + TransTable + "] JOIN [Dealers] d ON d.[Code] = " + TransTable + ".[Account] " +
                "AND d.[CompanyRecNo] = " + TransTable + ".[CompanyRecNo] WHERE " + TransTable + ".[CompanyRecNo] = @p0 AND " + TransTable + ".[Type] = 1" +
                (criteria.Trim() == "" ? "" : " AND (" + criteria + ")") + " ORDER BY " + TransTable + ".[Date] DESC LIMIT 1000", Company);
            t.TableName = "Found";
            return AsDataSet(t);
        }

        #endregion

        #region The account's other work

        private static DataSet Named(DataTable t, string name)
        {
            t.TableName = name;
            return AsDataSet(t);
        }

        /// <summary>The customer's order lines still to be supplied (not invoiced or aborted): quantity, location and reservation.</summary>
        public DataSet getProfile_Dues(string txtCode)
        {
            return Named(Rows("SELECT d.[RecNo], d.[Ord_Ref] AS [Internal Ref], h.[Recvd_Date] AS [Order Date], d.[Cust_Ref] AS [Your Ref], d.[Stock_Code], " +
                "s.[BKTitle] AS [Title], d.[Quantity] AS [Stock Qty], d.[Location], d.[Reserved], d.[Cust_Code] AS [Branch Code], d.[Status] FROM [Sales_Ord_Detail] d " +
                "JOIN [Sales_Ord_Head] h ON h.[Ord_Ref] = d.[Ord_Ref] AND h.[CompanyRecNo] = d.[CompanyRecNo] " +
                "LEFT JOIN [Stock_Rec] s ON s.[Code] = d.[Stock_Code] AND s.[CompanyRecNo] = d.[CompanyRecNo] " +
                "WHERE h.[Cust_Code] = @p0 AND d.[CompanyRecNo] = @p1 AND IFNULL(d.[Status], '') NOT IN ('Invoiced', 'Aborted') ORDER BY d.[Ord_Ref], d.[RecNo]",
                txtCode ?? "", Company), "Dues");
        }

        /// <summary>The account's consignment statements (documents of type 5) and what is outstanding of them.</summary>
        public DataSet getProfile_Consignments(string txtCode)
        {
            return Named(Rows("SELECT t.[DOC_Ref] AS [Document_No], t.[Date], t.[DOC_Description] AS [Details], t.[FX_Total] AS [Total], " + Outstanding + " AS [Outstanding], " +
                "t.[FX_Code] AS [Currency] FROM [Sales_Trans] t WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 AND t.[Type] = 1 AND t.[DocType] = 5 ORDER BY t.[Date] DESC",
                txtCode ?? "", Company), "Consignments");
        }

        /// <summary>
        /// The royalty statements of the payee, single-title or multi-title: those of the royalty runs (tmp_royaltyheader,
        /// dated by their batch in Royalty_Batch) with the royalty of their lines (tmp_royalty).
        /// </summary>
        public DataSet getProfile_Royalty(string txtCode, object selectedIndex)
        {
            bool multi = SharedRoutines.ToBoolean(selectedIndex);
            return Named(Rows("SELECT h.[Link_ID], h.[Batch_No], b.[Run_Date] AS [Date], h.[StockCode] AS [Stock], s.[BKTitle] AS [Title], " +
                "IFNULL((SELECT SUM(r.[Royalty]) FROM [tmp_royalty] r WHERE r.[CompanyRecNo] = h.[CompanyRecNo] AND r.[" + (multi ? "Multi_Link_ID" : "Link_ID") + "] = h.[Link_ID]), 0) AS [Amount], " +
                "h.[EmailSent] AS [Emailed] FROM [tmp_royaltyheader] h LEFT JOIN [Royalty_Batch] b ON b.[Batch_No] = h.[Batch_No] AND b.[CompanyRecNo] = h.[CompanyRecNo] " +
                "LEFT JOIN [Stock_Rec] s ON s.[Code] = h.[StockCode] AND s.[CompanyRecNo] = h.[CompanyRecNo] " +
                "WHERE h.[AcctCode] = @p0 AND h.[CompanyRecNo] = @p1 AND h.[MultiTitle] = @p2 ORDER BY b.[Run_Date] DESC, h.[Link_ID] DESC",
                txtCode ?? "", Company, multi), "Royalty");
        }

        /// <summary>The mailings (campaigns) the account was sent.</summary>
        public DataSet getProfile_Letters(string txtCode)
        {
            return Named(Rows("SELECT m.[Campaign], c.[Name], c.[Notes_1] AS [Notes] FROM [Marketing] m LEFT JOIN [Campaign] c ON c.[Title] = m.[Campaign] " +
                "AND c.[CompanyRecNo] = m.[CompanyRecNo] WHERE m.[Account] = @p0 AND m.[CompanyRecNo] = @p1 ORDER BY m.[Campaign]", txtCode ?? "", Company), "Letters");
        }

        /// <summary>The EDI documents of a kind (0 invoices, 1 acknowledgments, 3 credit notes, 4 delivery notes) exchanged with the account.</summary>
        public DataSet getProfile_EDI(string txtCode, object selectedIndex)
        {
            int[] kinds = { 0, 1, 3, 4 };
            int i = SharedRoutines.ToInteger(selectedIndex);
            return Named(Rows("SELECT [Doc_No] AS [Document], [Transfer_Date] AS [Date], [Direction], [FileName] AS [File] FROM [EDI_History] " +
                "WHERE [Account] = @p0 AND [CompanyRecNo] = @p1 AND [DocKind] = @p2 ORDER BY [Transfer_Date] DESC", txtCode ?? "", Company, kinds[Math.Max(0, Math.Min(i, kinds.Length - 1))]), "EDI");
        }

        /// <summary>The cheques paid to the supplier.</summary>
        public DataSet getProfile_Cheques(string txtCode)
        {
            return Named(Rows("SELECT [RecNo] AS [Cheque], [Link_ID], [Cheque_No] AS [Cheque No], [Date], [PayMethod] AS [Method], [Amount] FROM [CHQ_Header] " +
                "WHERE [Account] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Date] DESC", txtCode ?? "", Company), "Cheques");
        }

        /// <summary>The returns the customer made.</summary>
        public DataSet getProfile_Returns(string txtCode)
        {
            return Named(Rows("SELECT [Retn_Code] AS [Returns_Code], [Input_Date] AS [Date], [TotQty_Retns] AS [Quantity], [Address] FROM [Retns_Ord_Head] " +
                "WHERE [Acct_Code] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Input_Date] DESC", txtCode ?? "", Company), "Returns");
        }

        /// <summary>The inspection copies sent to the customer (lines of products open to inspection), with their questionnaire (0: none yet).</summary>
        public DataSet getProfile_Inspection(string txtCode)
        {
            return Named(Rows("SELECT IFNULL(NULLIF(t.[Quest_Ref], ''), 0) AS [Questionnaire], t.[Stock_Code] AS [Stock], s.[BKTitle] AS [Title], t.[DOC_Ref] AS [Doc_Ref], " +
                "t.[Date], t.[RecNo] FROM [Sales_Trans] t JOIN [Stock_Rec] s ON s.[Code] = t.[Stock_Code] AND s.[CompanyRecNo] = t.[CompanyRecNo] " +
                "WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 AND t.[Type] = 2 AND s.[Inspectable] <> 0 ORDER BY t.[Date] DESC", txtCode ?? "", Company), "Inspection");
        }

        #endregion

        #region Tracking of a sales invoice

        public DataSet GetSalesTracking(string _transID)
        {
            return AsDataSet(Rows("SELECT * FROM [Sales_Trans_Tracking] WHERE [Transaction_ID] = @p0 AND [CompanyRecNo] = @p1", _transID ?? "", Company));
        }

        /// <summary>Stores the file as the document of a tracking stage (its name and bytes), on the tracking row of the invoice.</summary>
        private void StoreTrackingFile(string transID, string file, string stage)
        {
            try
            {
                if (Value("SELECT 1 FROM [Sales_Trans_Tracking] WHERE [Transaction_ID] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1", transID, Company) == null)
                {
                    SharedRoutines.MainExecute("INSERT INTO [Sales_Trans_Tracking] ([CompanyRecNo], [Transaction_ID]) VALUES (@p0, @p1)", Company, transID);
                }
                SharedRoutines.MainExecute("UPDATE [Sales_Trans_Tracking] SET [" + stage + "_FileName] = @p0, [" + stage + "_FileByte] = @p1, [UpdatedBy] = @p2, [UpdatedDate] = NOW() " +
                    "WHERE [Transaction_ID] = @p3 AND [CompanyRecNo] = @p4", Path.GetFileName(file), File.ReadAllBytes(file), DatabaseHandlers.USERID, transID, Company);
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
            }
        }

        /// <summary>Stores the received purchase order of the invoice.</summary>
        public void StoreSalesTracking_RPO(string _transID, string file)
        {
            StoreTrackingFile(_transID, file, "Stage2_RPO");
        }

        /// <summary>Stores the remittance advice received for the invoice.</summary>
        public void StoreSalesTracking_RAR(string _transID, string file)
        {
            StoreTrackingFile(_transID, file, "Stage4_RAR");
        }

        #endregion

        #region Memos

        /// <summary>The account's memos (number, "date user: memo"), newest first.</summary>
        public object getAccountMemos(string txtCode)
        {
            DataTable t = Rows("SELECT [RecNo], CONCAT(DATE_FORMAT([MemoDate], '%Y-%m-%d %H:%i'), ' ', [UserID], ': ', [Memo]) AS [Memo] FROM [Account_Memos] " +
                "WHERE [AcctCode] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [MemoDate] DESC, [RecNo] DESC", txtCode ?? "", Company);
            t.TableName = "Memos";
            return AsDataSet(t);
        }

        /// <summary>Adds a memo, dated now and signed by the user, to the account.</summary>
        public bool InsertAccountMemo(string txtCode, string @value)
        {
            return SharedRoutines.MainExecute("INSERT INTO [Account_Memos] ([CompanyRecNo], [AcctCode], [MemoDate], [UserID], [Memo]) VALUES (@p0, @p1, NOW(), @p2, @p3)",
                Company, txtCode ?? "", DatabaseHandlers.USERID, @value ?? "") > 0;
        }

        /// <summary>Shows the account's memo (Memo and Memo2) when the account is set to show it.</summary>
        public void ShowDealerMemo(string txtCode, object applicationIcon)
        {
            DataRow r = DealerRow(txtCode);
            if (r != null && SharedRoutines.ToBoolean(r["ShowMemo"]))
            {
                SharedRoutines.DisplayMemo("Memo on " + txtCode, Text(r["Memo"]) + Text(r["Memo2"]), applicationIcon);
            }
        }

        #endregion

        #region Dates of new transactions

        #endregion
    }
}
