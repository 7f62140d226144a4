using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What the fulfilment console and the subscriptions use of sales order processing: suspended orders made active,
    /// a document's despatch details and orders saved for subscribers.
    /// </summary>
    public partial class SalesOrderProcess
    {
        #region Fulfilment

        /// <summary>Makes the suspended orders given (their references) and their suspended lines active again.</summary>
        public bool Convert_SuspendedToActive(string[] recnos)
        {
            bool any = false;
            foreach (long order in (recnos ?? new string[0]).Select(SharedRoutines.ToLong).Where(n => n > 0).Distinct())
            {
                if (SharedRoutines.MainExecute("UPDATE [Sales_Ord_Head] SET [Status] = 'Active' WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 AND [Status] LIKE 'Susp%'", SopCompany, order) > 0)
                {
                    any = true;
                    SharedRoutines.MainExecute("UPDATE [Sales_Ord_Detail] SET [Status] = 'Active' WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 AND [Status] LIKE 'Susp%'", SopCompany, order);
                }
            }
            return any;
        }

        /// <summary>Whether the order may be edited: it is held and not yet released (no line on a document), done or aborted.</summary>
        public bool OrderIsEditable(object i)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [Sales_Ord_Head] h WHERE h.[CompanyRecNo] = @p0 AND h.[Ord_Ref] = @p1 AND IFNULL(h.[Status], '') NOT IN ('Done', 'Abort', 'Aborted') " +
                "AND NOT EXISTS (SELECT 1 FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = @p0 AND d.[Ord_Ref] = @p1 AND IFNULL(d.[Doc_No], '') <> '') LIMIT 1", SopCompany, SharedRoutines.ToLong(i)) != null;
        }

        /// <summary>The order's type (Sales_Ord_Head.DocType: 0 invoice, 1 proforma, 2 credit note order).</summary>
        public int getOrderDocType(string i)
        {
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [DocType] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 LIMIT 1", SopCompany, SharedRoutines.ToLong(i)));
        }

        /// <summary>
        /// The document of the number and the despatch window's type (0 invoices, kept as Invoice_Head DocType 1; 4
        /// consignment and 7 picking documents as they are): its Invoice_Head row, with its despatch details.
        /// </summary>
        public DataSet getSalesDocument(string docNo, object docType)
        {
            int type = SharedRoutines.ToInteger(docType);
            return SharedRoutines.MainSet("SELECT * FROM [Invoice_Head] WHERE [CompanyRecNo] = @p0 AND [Inv_No] = @p1 AND [DocType] = @p2 LIMIT 1",
                SopCompany, SharedRoutines.ToLong(docNo), type == 0 ? 1 : type);
        }

        /// <summary>
        /// Saves an active order of the account (of the type: 0 invoice, 1 proforma) with a line a title of the
        /// quantities given, priced and taxed as the title is, to be sent from the location by the date; gives its
        /// reference (0 when there are no lines or the account is not known).
        /// </summary>
        public object AutoSaveOrder(string acct, List<string> stockCodes, List<int> quantities, List<string> order_refs, object cboLocn, object requiredBy, object defaultOrderSource, object @value, DateTime today)
        {
            DataTable dealer = SharedRoutines.MainRows("SELECT [AcctType], [JournType], [CurrencyCode], [Label_Address] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", SopCompany, acct ?? "");
            if (dealer.Rows.Count == 0 || stockCodes == null || stockCodes.Count == 0) return 0L;
            long floor = SharedRoutines.ToLong(SharedRoutines.MainValue("SELECT IFNULL(MAX([Ord_Ref]), 0) FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0", SopCompany));
            long order = SharedRoutines.NextNumber(ReferenceTypes.Sales_Orders.ToString(), true, floor);
            DateTime reqBy = SharedRoutines.ToDateTime(requiredBy) <= SharedRoutines.ZeroDate ? today : SharedRoutines.ToDateTime(requiredBy);
            List<QueryHandler> qhs = new List<QueryHandler>();
            QueryHandler head = new QueryHandler("Sales_Ord_Head", QueryType.Insert);
            head.AddParameter("CompanyRecNo", SopCompany, FieldType.Integer);
            head.AddParameter("Ord_Ref", order, FieldType.Integer);
            head.AddParameter("Cust_Code", acct, FieldType.Text);
            head.AddParameter("DocType", SharedRoutines.ToInteger(@value), FieldType.Integer);
            head.AddParameter("Status", "Active", FieldType.Text);
            head.AddParameter("AcctType", SopText(dealer.Rows[0]["AcctType"]), FieldType.Text);
            head.AddParameter("Journ_Type", SopText(dealer.Rows[0]["JournType"]), FieldType.Text);
            head.AddParameter("CurrencyCode", SopText(dealer.Rows[0]["CurrencyCode"]), FieldType.Text);
            head.AddParameter("Delv_Addr", SopText(dealer.Rows[0]["Label_Address"]), FieldType.Text);
            head.AddParameter("Source", SopText(defaultOrderSource), FieldType.Text);
            head.AddParameter("Recvd_Date", today, FieldType.DateTime);
            head.AddParameter("ReqBY_Date", reqBy, FieldType.DateTime);
            head.AddParameter("LastUser", DatabaseHandlers.USERID ?? "", FieldType.Text);
            qhs.Add(head);
            for (int i = 0; i < stockCodes.Count; i++)
            {
                DataTable title = SharedRoutines.MainRows("SELECT [BKTitle], [Sell_Price0], [Tax] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", SopCompany, stockCodes[i]);
                QueryHandler line = new QueryHandler("Sales_Ord_Detail", QueryType.Insert);
                line.AddParameter("CompanyRecNo", SopCompany, FieldType.Integer);
                line.AddParameter("Ord_Ref", order, FieldType.Integer);
                line.AddParameter("Cust_Code", acct, FieldType.Text);
                line.AddParameter("Stock_Code", stockCodes[i], FieldType.Text);
                line.AddParameter("Description", title.Rows.Count == 0 ? "" : SopText(title.Rows[0]["BKTitle"]), FieldType.Text);
                line.AddParameter("Quantity", quantities != null && i < quantities.Count ? quantities[i] : 1, FieldType.Integer);
                line.AddParameter("Price_Amt", title.Rows.Count == 0 ? 0m : SharedRoutines.ToDecimal(title.Rows[0]["Sell_Price0"]), FieldType.Numeric);
                line.AddParameter("TaxCode", title.Rows.Count == 0 ? "" : SopText(title.Rows[0]["Tax"]), FieldType.Text);
                line.AddParameter("Location", SopText(cboLocn), FieldType.Text);
                line.AddParameter("Cust_Ref", order_refs != null && i < order_refs.Count ? order_refs[i] ?? "" : "", FieldType.Text);
                line.AddParameter("Status", "Active", FieldType.Text);
                line.AddParameter("DocType_Det", SharedRoutines.ToInteger(@value), FieldType.Integer);
                qhs.Add(line);
            }
            return new DatabaseHandlers().ExecuteTransaction(qhs) ? order : 0L;
        }

        #endregion
    }
}
