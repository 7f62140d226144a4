using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Subscribers: the sales accounts whose account type is for subscriptions (AcctTypes.For_Subscribe), their
    /// subscription (Subscribers: start, renewal and the quantity auto-ordered of each journal), members and history,
    /// the search over them, suspension and expiry, the journals an auto-order raises for them, and the batches of
    /// subscription invoices released (Subscription_Batches).
    /// </summary>
    public partial class Subscription
    {
        private Ledger _account;
        private SalesOrderProcess _sop;

        private static int SubsCompany
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        /// <summary>The sales ledger the subscribers' accounts are kept in.</summary>
        public Ledger ACCOUNT
        {
            get { return _account ?? (_account = new Ledger(true)); }
        }

        /// <summary>The sales order processing the subscribers' orders are saved through.</summary>
        public SalesOrderProcess SOP
        {
            get { return _sop ?? (_sop = new SalesOrderProcess(true)); }
        }

        /// <summary>The subscriptions' letter in the mail-merge folder (Subscriptions.doc or .docx; "" when there is none).</summary>
        public string DefaultLetter
        {
            get
            {
                string folder = SharedRoutines.MailMergePath;
                return new[] { "Subscriptions.docx", "Subscriptions.doc" }.Select(f => Path.Combine(folder, f)).FirstOrDefault(File.Exists) ?? "";
            }
        }

        /// <summary>
        /// The condition on Dealers that makes an account a subscriber (as the subscriptions' account finder filters).
        /// </summary>
        private static string SubscriberFilter
        {
            get
            {
                return "IFNULL(d.[BizRelate], 0) < 2 AND d.[AcctType] IN ('SL', 'CT') AND d.[Type_Code] IN (SELECT [Code] FROM [AcctTypes] " +
                    "WHERE IFNULL([For_Subscribe], 0) <> 0 AND [CompanyRecNo] = @p0)";
            }
        }

        /// <summary>The condition of an active subscription: not suspended, and not past its renewal date.</summary>
        private const string ActiveFilter = "IFNULL(d.[Suspended], 0) = 0 AND (s.[Insurance_Renew] IS NULL OR s.[Insurance_Renew] > CURDATE())";

        private static string Criteria(string searchCriteria)
        {
            return string.IsNullOrWhiteSpace(searchCriteria) ? "" : " AND d.[Code] IN (SELECT [Code] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND (" + searchCriteria + "))";
        }

        private static IEnumerable<object> Values(object items)
        {
            return (items as System.Collections.IEnumerable ?? new[] { items }).Cast<object>().Where(v => v != null && Convert.ToString(v, CultureInfo.InvariantCulture).Trim() != "");
        }

        #region Subscriber records

        /// <summary>The account's subscription (its Subscribers row).</summary>
        public DataSet getSubscriberRecord(string _acctCode)
        {
            return SharedRoutines.MainSet("SELECT * FROM [Subscribers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", SubsCompany, _acctCode ?? "");
        }

        /// <summary>The members the subscription covers (name and email), as the register's recorder shows them.</summary>
        public object getSubscriptionMembers(string _acctCode)
        {
            return SharedRoutines.MainSet("SELECT [MemberName], [MemberEmail] FROM [SubscriptionMembers] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 ORDER BY [RecNo]",
                SubsCompany, _acctCode ?? "");
        }

        /// <summary>Adds to the queries the account's history note (CRM_History: the action, by whom, when).</summary>
        public void InsertHistoryAction(object qhs, string @value, string userId, DateTime now, object accountCode, object accountCode2)
        {
            QueryHandler qh = new QueryHandler("CRM_History", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", SubsCompany, FieldType.Integer);
            qh.AddParameter("ActionID", Convert.ToString(accountCode, CultureInfo.InvariantCulture), FieldType.Text);
            qh.AddParameter("Action", string.Format("{0} ({1})", @value, accountCode2), FieldType.Text);
            qh.AddParameter("Type", "SUBSCRIPTION", FieldType.Text);
            qh.AddParameter("ActionBy", userId ?? "", FieldType.Text);
            qh.AddParameter("ActionDate", now, FieldType.DateTime);
            ((List<QueryHandler>)qhs).Add(qh);
        }

        #endregion

        #region Search, suspension and expiry

        /// <summary>
        /// The subscribers matching the criteria (a condition on Dealers): code, name, the fields asked for (Dealers
        /// columns, joined by commas), Suspended, and their subscription's start, renewal and quantity; with history,
        /// a second table of the journals each has ordered (Orders, by Code).
        /// </summary>
        public DataSet getSubscriberSearch(string selectedSubscriberCriteria, object @value, object selectedFields)
        {
            HashSet<string> columns = new HashSet<string>(SharedRoutines.MainRows("SELECT * FROM [Dealers] LIMIT 0").Columns.Cast<DataColumn>().Select(c => c.ColumnName), StringComparer.OrdinalIgnoreCase);
            List<string> fields = Convert.ToString(selectedFields, CultureInfo.InvariantCulture).Split(',').Select(f => f.Trim())
                .Where(f => columns.Contains(f) && !new[] { "Code", "Company", "Suspended" }.Contains(f, StringComparer.OrdinalIgnoreCase)).Distinct().ToList();
            string from = "FROM [Dealers] d LEFT JOIN [Subscribers] s ON s.[Code] = d.[Code] AND s.[CompanyRecNo] = d.[CompanyRecNo] WHERE d.[CompanyRecNo] = @p0 AND " +
                SubscriberFilter + Criteria(selectedSubscriberCriteria);
            DataTable subscribers = SharedRoutines.MainRows("SELECT d.[Code], d.[Company]" + string.Concat(fields.Select(f => ", d.[" + f + "]")) +
                ", (IFNULL(d.[Suspended], 0) <> 0) AS [Suspended], s.[Insurance_Start] AS [Started], s.[Insurance_Renew] AS [Renewal], s.[AutoOrderQty] AS [Quantity] " +
                from + " ORDER BY d.[Code]", SubsCompany);
            subscribers.TableName = "Subscribers";
            DataSet ds = new DataSet("Subscribers");
            ds.Tables.Add(subscribers);
            if (SharedRoutines.ToBoolean(@value))
            {
                DataTable orders = SharedRoutines.MainRows("SELECT o.[Cust_Code] AS [Code], o.[Ord_Ref] AS [Order], o.[Stock_Code] AS [Stock Code], IFNULL(r.[BKTitle], '') AS [Title], " +
                    "o.[Quantity], o.[Status], IFNULL(o.[Doc_No], '') AS [Document] FROM [Sales_Ord_Detail] o LEFT JOIN [Stock_Rec] r ON r.[Code] = o.[Stock_Code] AND r.[CompanyRecNo] = o.[CompanyRecNo] " +
                    "WHERE o.[CompanyRecNo] = @p0 AND o.[Cust_Code] IN (SELECT d.[Code] " + from + ") ORDER BY o.[Cust_Code], o.[Ord_Ref]", SubsCompany);
                orders.TableName = "Orders";
                ds.Tables.Add(orders);
                ds.Relations.Add("Orders", subscribers.Columns["Code"], orders.Columns["Code"], false);
            }
            return ds;
        }

        /// <summary>The number of active subscribers matching the criteria.</summary>
        public int getActiveSubscriberCount(string searchCriteria)
        {
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(*) FROM [Dealers] d LEFT JOIN [Subscribers] s ON s.[Code] = d.[Code] AND s.[CompanyRecNo] = d.[CompanyRecNo] " +
                "WHERE d.[CompanyRecNo] = @p0 AND " + SubscriberFilter + " AND " + ActiveFilter + Criteria(searchCriteria), SubsCompany));
        }

        /// <summary>Expires the active subscriptions matching the criteria: they renew no further than today.</summary>
        public bool setActiveToExpire(string searchCriteria)
        {
            return SharedRoutines.MainExecute("UPDATE [Subscribers] s JOIN [Dealers] d ON d.[Code] = s.[Code] AND d.[CompanyRecNo] = s.[CompanyRecNo] SET s.[Insurance_Renew] = CURDATE() " +
                "WHERE d.[CompanyRecNo] = @p0 AND " + SubscriberFilter + " AND " + ActiveFilter + Criteria(searchCriteria), SubsCompany) > 0;
        }

        /// <summary>Suspends the subscribers' accounts.</summary>
        public bool SuspendAccounts(string[] selectedActiveSubscribers)
        {
            List<object> args = new List<object> { SubsCompany };
            string list = SharedRoutines.InList(args, Values(selectedActiveSubscribers));
            return SharedRoutines.MainExecute("UPDATE [Dealers] SET [Suspended] = 1 WHERE [CompanyRecNo] = @p0 AND [Code] IN " + list, args.ToArray()) > 0;
        }

        #endregion

        #region Auto-ordering

        /// <summary>
        /// The journals an auto-order raises for the subscriber: the published, unsuspended titles of its journal types
        /// published within its subscription (from its start to its renewal; none without a start date) that it has not
        /// ordered yet, each of its auto-order quantity.
        /// </summary>
        public DataSet getAutoOrderList(string code)
        {
            DataTable sub = SharedRoutines.MainRows("SELECT [Insurance_Start], [Insurance_Renew], [AutoOrderQty] FROM [Subscribers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1",
                SubsCompany, code ?? "");
            DataSet ds = new DataSet("AutoOrder");
            List<object> args = new List<object> { SubsCompany, code ?? "" };
            string types = SharedRoutines.InList(args, (ACCOUNT.getDealerJournalTypes(code ?? "") ?? new string[0]).Cast<object>());
            DateTime start = sub.Rows.Count == 0 ? SharedRoutines.ZeroDate : SharedRoutines.ToDateTime(sub.Rows[0]["Insurance_Start"]);
            DateTime renew = sub.Rows.Count == 0 ? SharedRoutines.ZeroDate : SharedRoutines.ToDateTime(sub.Rows[0]["Insurance_Renew"]);
            args.Add(start <= SharedRoutines.ZeroDate ? (object)DBNull.Value : start);
            args.Add(renew <= SharedRoutines.ZeroDate ? DateTime.MaxValue.Date : renew);
            args.Add(Math.Max(sub.Rows.Count == 0 ? 0 : SharedRoutines.ToInteger(sub.Rows[0]["AutoOrderQty"]), 1));
            int n = args.Count;
            ds.Tables.Add(SharedRoutines.MainRows(string.Format("SELECT r.[Code] AS [Stock Code], @p{2} AS [Quantity] FROM [Stock_Rec] r WHERE r.[CompanyRecNo] = @p0 " +
                "AND r.[JournalType] IN {3} AND IFNULL(r.[Published], 0) <> 0 AND IFNULL(r.[HoldStatus], 0) = 0 AND r.[Pub_Date] >= @p{0} AND r.[Pub_Date] <= @p{1} " +
                "AND r.[Code] NOT IN (SELECT [Stock_Code] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [Cust_Code] = @p1) ORDER BY r.[Pub_Date], r.[Code]",
                n - 3, n - 2, n - 1, types), args.ToArray()));
            return ds;
        }

        #endregion

        #region Invoice batches

        /// <summary>
        /// The batches of subscription invoices matching the criteria (Batch_No, Run_Date): a row a batch (its number
        /// first) and, by batch, its invoices (Invoice No, account, name, total).
        /// </summary>
        public DataSet getBatchRecords(string selectedBatchCriteria)
        {
            string where = string.IsNullOrWhiteSpace(selectedBatchCriteria) ? "" : " AND (" + selectedBatchCriteria + ")";
            DataTable batches = SharedRoutines.MainRows("SELECT [Batch_No] AS [Batch], MAX([Run_Date]) AS [Run Date], MAX([UserID]) AS [User], COUNT(*) AS [Invoices] " +
                "FROM [Subscription_Batches] WHERE [CompanyRecNo] = @p0" + where + " GROUP BY [Batch_No] ORDER BY [Batch_No]", SubsCompany);
            batches.TableName = "Batches";
            DataTable invoices = SharedRoutines.MainRows("SELECT b.[Batch_No] AS [Batch], b.[Inv_No] AS [Invoice No], b.[Acct_Code] AS [Account], IFNULL(d.[Company], '') AS [Name], " +
                "IFNULL(i.[Total], 0) AS [Total] FROM [Subscription_Batches] b LEFT JOIN [Dealers] d ON d.[Code] = b.[Acct_Code] AND d.[CompanyRecNo] = b.[CompanyRecNo] " +
                "LEFT JOIN [Invoice_Head] i ON i.[Inv_No] = b.[Inv_No] AND i.[DocType] = 1 AND i.[CompanyRecNo] = b.[CompanyRecNo] WHERE b.[CompanyRecNo] = @p0" +
                where.Replace("[Batch_No]", "b.[Batch_No]").Replace("Run_Date", "b.Run_Date") + " ORDER BY b.[Batch_No], b.[Inv_No]", SubsCompany);
            invoices.TableName = "Invoices";
            DataSet ds = new DataSet("Batches");
            ds.Tables.Add(batches);
            ds.Tables.Add(invoices);
            ds.Relations.Add("Invoices", batches.Columns["Batch"], invoices.Columns["Batch"], false);
            return ds;
        }

        /// <summary>The accounts invoiced in the batches (their codes, one a row).</summary>
        public DataSet getBatchAccounts(object selectedBatchNumbers)
        {
            List<object> args = new List<object> { SubsCompany };
            string list = SharedRoutines.InList(args, Values(selectedBatchNumbers));
            return SharedRoutines.MainSet("SELECT DISTINCT [Acct_Code] FROM [Subscription_Batches] WHERE [CompanyRecNo] = @p0 AND [Batch_No] IN " + list + " ORDER BY [Acct_Code]", args.ToArray());
        }

        /// <summary>Deletes the batches (the invoices themselves stay).</summary>
        public bool DeleteSubscriptionBatch(object selectedBatchNumbers)
        {
            List<object> args = new List<object> { SubsCompany };
            string list = SharedRoutines.InList(args, Values(selectedBatchNumbers));
            return SharedRoutines.MainExecute("DELETE FROM [Subscription_Batches] WHERE [CompanyRecNo] = @p0 AND [Batch_No] IN " + list, args.ToArray()) > 0;
        }

        /// <summary>Writes the batches' invoices to the CSV file (batch, invoice, date, account, name, address, email, total).</summary>
        public bool CreateBatchCSVfile(object selectedBatchNumbers, string fileName)
        {
            try
            {
                List<object> args = new List<object> { SubsCompany };
                string list = SharedRoutines.InList(args, Values(selectedBatchNumbers));
                DataTable t = SharedRoutines.MainRows("SELECT b.[Batch_No], b.[Inv_No], i.[Inv_Date], b.[Acct_Code], IFNULL(d.[Company], '') AS [Company], IFNULL(d.[Address1], '') AS [Address1], " +
                    "IFNULL(d.[Town], '') AS [Town], IFNULL(d.[PostCode], '') AS [PostCode], IFNULL(d.[Email], '') AS [Email], IFNULL(i.[Total], 0) AS [Total] FROM [Subscription_Batches] b " +
                    "LEFT JOIN [Dealers] d ON d.[Code] = b.[Acct_Code] AND d.[CompanyRecNo] = b.[CompanyRecNo] LEFT JOIN [Invoice_Head] i ON i.[Inv_No] = b.[Inv_No] AND i.[DocType] = 1 " +
                    "AND i.[CompanyRecNo] = b.[CompanyRecNo] WHERE b.[CompanyRecNo] = @p0 AND b.[Batch_No] IN " + list + " ORDER BY b.[Batch_No], b.[Inv_No]", args.ToArray());
                if (t.Rows.Count == 0) return false;
                Func<object, string> csv = v =>
                {
                    string s = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Convert.ToString(v, CultureInfo.InvariantCulture);
                    return s.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
                };
                StringBuilder sb = new StringBuilder(string.Join(",", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + Environment.NewLine);
                foreach (DataRow r in t.Rows)
                    sb.AppendLine(string.Join(",", r.ItemArray.Select(csv)));
                File.WriteAllText(fileName, sb.ToString());
                return true;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        #endregion
    }
}
