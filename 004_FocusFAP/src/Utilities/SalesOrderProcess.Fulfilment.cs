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
    /// a document's despatch details, orders saved for subscribers and, until the sales orders' own release joins, the
    /// smallest release of orders as documents the console's stages print.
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

        /// <summary>The company's default order source (SOP_Prefers.OrderSource).</summary>
        public string DefaultOrderSource
        {
            get { return SopText(SharedRoutines.MainValue("SELECT [OrderSource] FROM [SOP_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", SopCompany)); }
        }

        /// <summary>
        /// Saves an active order of the account (of the type: 0 invoice, 1 proforma) with a line a title of the
        /// quantities given, priced and taxed as the title is, to be sent from the location by the date; gives its
        /// reference (0 when there are no lines or the account is not known).
        /// </summary>
        public object AutoSaveOrder(string acct, List<string> stockCodes, List<int> quantities, List<string> order_refs, object cboLocn, object dateValue, object defaultOrderSource, object @value, DateTime today)
        {
            DataTable dealer = SharedRoutines.MainRows("SELECT [AcctType], [JournType], [CurrencyCode], [Label_Address] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", SopCompany, acct ?? "");
            if (dealer.Rows.Count == 0 || stockCodes == null || stockCodes.Count == 0) return 0L;
            long floor = SharedRoutines.ToLong(SharedRoutines.MainValue("SELECT IFNULL(MAX([Ord_Ref]), 0) FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0", SopCompany));
            long order = SharedRoutines.NextNumber(ReferenceTypes.Sales_Orders.ToString(), true, floor);
            DateTime reqBy = SharedRoutines.ToDateTime(dateValue) <= SharedRoutines.ZeroDate ? today : SharedRoutines.ToDateTime(dateValue);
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

        #region The release the console prints through (a stand-in until the sales orders' release joins)

        private object SopPrefer(string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [SOP_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", SopCompany);
        }

        /// <summary>Where released documents go by default (SOP_Prefers.SpoolType).</summary>
        public int SpoolOutputType
        {
            get { return SharedRoutines.ToInteger(SopPrefer("SpoolType")); }
        }

        /// <summary>Whether orders are released in two tiers: picking notes first, then documents on despatch (SOP_Prefers.PrintPickOnRelease).</summary>
        public bool Using2Tier
        {
            get { return SharedRoutines.ToBoolean(SopPrefer("PrintPickOnRelease")); }
        }

        /// <summary>Whether orders are also released from e-delivery files (SOP_Prefers.eDelivery).</summary>
        public bool eDeliveryActivated
        {
            get { return SharedRoutines.ToBoolean(SopPrefer("eDelivery")); }
        }

        /// <summary>The e-delivery folder (SOP_Prefers.eDelvFolder).</summary>
        public object eDeliveryFolder
        {
            get { return SopText(SopPrefer("eDelvFolder")); }
        }

        /// <summary>The release date checked against the sales ledger's open period.</summary>
        public CheckDateResult CheckFinancialDate(object cboDate)
        {
            return ACCOUNT.CheckFinancialDate(cboDate);
        }

        /// <summary>Logs an alert of a release (SOP_Errors).</summary>
        public bool SaveSOP_Errors(object code, string @value)
        {
            return SharedRoutines.MainExecute("INSERT INTO [SOP_Errors] ([CompanyRecNo], [Code], [Description], [Date], [UserID]) VALUES (@p0, @p1, @p2, NOW(), @p3)",
                SopCompany, SharedRoutines.ToInteger(code), @value ?? "", DatabaseHandlers.USERID ?? "") > 0;
        }

        /// <summary>The date documents are released on by default.</summary>
        public DateTime TransactionDate
        {
            get { return ACCOUNT.TransactionDate; }
        }

        /// <summary>How releases group orders on documents by default (a document an order).</summary>
        public InvoicingGroups GroupOrdersBy_Mode
        {
            get { return InvoicingGroups.NONE; }
        }

        /// <summary>
        /// The smallest release of the active orders of the type (0 invoice, 1 proforma, 2 credit note orders) that the
        /// criteria select: picking notes mark their lines picked; invoices, credit notes and proformas become a document
        /// an order (Invoice_Head DocType 1, 2 or 3 with an Invoice_Details row a line) recorded on its lines, invoices and
        /// credit notes closing them; delivery notes leave the lines as they are. Subscribers' orders only when asked for, their
        /// invoices then recorded as a batch.
        /// Nothing is posted or printed.
        /// </summary>
        public bool ReleaseOrders(object docType, PaperTypes orderType, object integerValue, object integerValue2, object dateValue, object booleanValue, object dateValue2, object booleanValue2, object booleanValue3, string sQL, bool subscribersOnly, object printerSetting, object booleanValue4, object integerValue3, bool @value, object mANUAL)
        {
            int orderDocType = SharedRoutines.ToInteger(docType);
            bool picking = orderType == PaperTypes.PICKING_TICKET || orderType == PaperTypes.Picking_Note || orderType == PaperTypes.PickList;
            bool delivery = orderType == PaperTypes.SHIPPING_NOTICE || orderType == PaperTypes.Delivery_Note || orderType == PaperTypes.DeliveryNote;
            DateTime date = SharedRoutines.ToDateTime(dateValue) <= SharedRoutines.ZeroDate ? TransactionDate : SharedRoutines.ToDateTime(dateValue).Date;
            string subscribers = " Sales_Ord_Head.[Cust_Code] IN (SELECT [Code] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Type_Code] IN (SELECT [Code] FROM [AcctTypes] WHERE [CompanyRecNo] = @p0 AND IFNULL([For_Subscribe], 0) <> 0))";
            DataTable lines = SharedRoutines.MainRows("SELECT Sales_Ord_Detail.*, Sales_Ord_Head.[Shipper], Sales_Ord_Head.[Delv_Addr], Sales_Ord_Head.[SaleType], Sales_Ord_Head.[CurrencyCode] " +
                "FROM [Sales_Ord_Head] JOIN [Sales_Ord_Detail] ON Sales_Ord_Detail.[CompanyRecNo] = Sales_Ord_Head.[CompanyRecNo] AND Sales_Ord_Detail.[Ord_Ref] = Sales_Ord_Head.[Ord_Ref] " +
                "WHERE Sales_Ord_Head.[CompanyRecNo] = @p0 AND Sales_Ord_Head.[DocType] = @p1 AND Sales_Ord_Head.[Status] = 'Active' AND Sales_Ord_Detail.[Status] IN (" +
                (picking ? "'Active'" : delivery ? "'Active', '2-Tier', 'Done'" : "'Active', '2-Tier'") + ")" +
                (subscribersOnly ? " AND" + subscribers : SharedRoutines.ToBoolean(booleanValue2) ? "" : " AND NOT" + subscribers) +
                (string.IsNullOrWhiteSpace(sQL) ? "" : " AND (" + sQL + ")") + " ORDER BY Sales_Ord_Head.[Ord_Ref], Sales_Ord_Detail.[RecNo]", SopCompany, orderDocType);
            if (picking || delivery)
            {
                foreach (DataRow line in lines.Rows)
                    if (picking)
                        SharedRoutines.MainExecute("UPDATE [Sales_Ord_Detail] SET [Status] = '2-Tier', [WasPicked] = 1 WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", SopCompany, line["RecNo"]);
                return true;
            }
            int paper = orderDocType == 2 ? 2 : orderDocType == 1 ? 3 : 1;
            bool ok = true;
            long batch = 0;
            foreach (var order in lines.Rows.Cast<DataRow>().GroupBy(r => SharedRoutines.ToLong(r["Ord_Ref"])))
            {
                DataRow first = order.First();
                long number = paper == 3 ? SharedRoutines.ToLong(SharedRoutines.MainValue("SELECT IFNULL(MAX([Inv_No]), 0) + 1 FROM [Invoice_Head] WHERE [CompanyRecNo] = @p0 AND [DocType] = 3", SopCompany))
                    : SharedRoutines.getNextReference(paper == 2 ? ReferenceTypes.SalesCredit : ReferenceTypes.SalesInvoice, true);
                List<QueryHandler> qhs = new List<QueryHandler>();
                Document_Totals totals = new Document_Totals();
                foreach (DataRow line in order)
                {
                    SaveInvoiceDetail(qhs, InvoicingType.ALL_OPEN_ORDERS, paper, number, order.Key, false, SopText(line["CurrencyCode"]), 1, SopText(line["Stock_Code"]),
                        SopText(line["Description"]), SopText(line["Cust_Ref"]), SharedRoutines.ToInteger(line["Quantity"]), SharedRoutines.ToDecimal(line["Price_Amt"]),
                        SharedRoutines.ToDouble(line["Disc_Rate"]), 0, 0, 0, SopText(line["TaxCode"]), SopText(line["Location"]), false, "", "", false, false, "", "", "", order.Key, totals);
                    QueryHandler done = new QueryHandler("Sales_Ord_Detail", QueryType.Update);
                    if (paper != 3)
                        done.AddParameter("Status", "Done");
                    done.AddParameter("Doc_No", number.ToString());
                    done.AddParameter("Doc_Date", date, FieldType.DateTime);
                    done.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
                    done.AddWhereClause(Relation.And, "RecNo", Condition.Equals, SharedRoutines.ToLong(line["RecNo"]), FieldType.Integer);
                    qhs.Add(done);
                }
                SaveInvoiceHead(qhs, totals, InvoicingType.ALL_OPEN_ORDERS, paper, number, date, order.Key, SopText(first["CurrencyCode"]), 1, SopText(first["Cust_Code"]), "", "",
                    first["Shipper"], first["Delv_Addr"], "", false, SopText(first["Location"]), "", "", false, 0, order.Key, first["SaleType"], false);
                bool saved = new DatabaseHandlers().ExecuteTransaction(qhs);
                ok &= saved;
                // Subscribers' invoices released together make a batch (Subscription_Batches).
                if (saved && subscribersOnly && paper == 1)
                {
                    if (batch == 0)
                        batch = SharedRoutines.NextNumber("SubscriptionBatch", true, SharedRoutines.ToLong(SharedRoutines.MainValue(
                            "SELECT IFNULL(MAX([Batch_No]), 0) FROM [Subscription_Batches] WHERE [CompanyRecNo] = @p0", SopCompany)));
                    SharedRoutines.MainExecute("INSERT INTO [Subscription_Batches] ([CompanyRecNo], [Batch_No], [Run_Date], [Inv_No], [Acct_Code], [UserID]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                        SopCompany, batch, date, number, SopText(first["Cust_Code"]), DatabaseHandlers.USERID ?? "");
                }
                SharedRoutines.MainExecute("UPDATE [Sales_Ord_Head] SET [Status] = 'Done' WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 AND NOT EXISTS " +
                    "(SELECT 1 FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = @p0 AND d.[Ord_Ref] = @p1 AND d.[Status] IN ('Active', '2-Tier', 'Suspend', ''))", SopCompany, order.Key);
            }
            return ok;
        }

        #endregion
    }
}
