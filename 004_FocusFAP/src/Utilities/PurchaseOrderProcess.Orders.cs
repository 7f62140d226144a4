using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What the purchase order screens do with orders (Purch_Ord_Header, Purch_Ord_Detail: Quantity ordered, Recvd_Qty
    /// received, Invoiced_Qty invoiced): the supplier's undelivered lines, the production cost an order is raised for
    /// (Prod_Costs), the maintenance list, copying an order, revising and cancelling lines, and the sales order lines a
    /// back-to-back order is raised for (Sales_Ord_Detail.B2B_PORef).
    /// </summary>
    public partial class PurchaseOrderProcess
    {
        private JobCosting _job;
        private StockLedger _stock;

        private static int OrderCompany
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static DataSet OrderSet(DataTable t, string name = "Table")
        {
            DataSet ds = new DataSet();
            t.TableName = name;
            ds.Tables.Add(t);
            return ds;
        }

        #region The order's ledgers

        /// <summary>Job costing: the cost codes and their unit rates.</summary>
        public JobCosting JOB
        {
            get { return _job ?? (_job = new JobCosting()); }
        }

        /// <summary>The stock the order lines are for.</summary>
        public StockLedger STOCK
        {
            get { return _stock ?? (_stock = new StockLedger()); }
        }

        #endregion

        #region Production costs

        private static object CostField(long costRecNo, string field)
        {
            object v = SharedRoutines.MainValue("SELECT [" + field + "] FROM [Prod_Costs] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", OrderCompany, costRecNo);
            return v == DBNull.Value ? null : v;
        }

        /// <summary>The estimated amount of the production cost line.</summary>
        public double getProd_CostAmount(long _costRecNo)
        {
            return SharedRoutines.ToDouble(CostField(_costRecNo, "CostAmt"));
        }

        /// <summary>The cost code of the production cost line.</summary>
        public string getProd_CostCode(long _costRecNo)
        {
            return Convert.ToString(CostField(_costRecNo, "CostCode")) ?? "";
        }

        /// <summary>The production profile the cost line belongs to.</summary>
        public int getProd_ProfileID(long _costRecNo)
        {
            return SharedRoutines.ToInteger(CostField(_costRecNo, "Profile_ID"));
        }

        #endregion

        #region Undelivered orders of a supplier

        private const string Undelivered = "[CompanyRecNo] = @p0 AND [VendorCode] = @p1 AND IFNULL([IsInstruction], 0) = 0 AND IFNULL([Recvd_Qty], 0) < IFNULL([Quantity], 0)";

        /// <summary>The dates the supplier's undelivered order lines are required by, earliest first.</summary>
        public DataSet getUndeliveredOrderDates(string arg)
        {
            return OrderSet(SharedRoutines.MainRows("SELECT DISTINCT DATE([Date_Required]) AS [Required] FROM [Purch_Ord_Detail] WHERE " + Undelivered +
                " AND [Date_Required] IS NOT NULL ORDER BY 1", OrderCompany, arg ?? ""));
        }

        /// <summary>The supplier's undelivered lines required on the date: order number, then a line of text (order, quantity still to come, title).</summary>
        public DataSet getUndeliveredOrderLines(string txtCode, object code)
        {
            return OrderSet(SharedRoutines.MainRows("SELECT [Ord_Ref], CONCAT('PO ', [Ord_Ref], ': ', IFNULL([Quantity], 0) - IFNULL([Recvd_Qty], 0), ' x ', IFNULL([BKTitle], ''), ' (', " +
                "IFNULL([StockCode], ''), ')') AS [Line], [RecNo] FROM [Purch_Ord_Detail] WHERE " + Undelivered + " AND DATE([Date_Required]) = @p2 ORDER BY [Ord_Ref], [RecNo]",
                OrderCompany, txtCode ?? "", SharedRoutines.ToDateTime(code).Date));
        }

        /// <summary>The supplier's undelivered orders of a date (a group of the schedule), or the order itself (a line of it).</summary>
        public List<string> getUndeliveredOrderRefs(string txtCode, string code)
        {
            DateTime date;
            DataTable t = DateTime.TryParse(code, out date) && !SharedRoutines.IsNumeric(code)
                ? SharedRoutines.MainRows("SELECT DISTINCT [Ord_Ref] FROM [Purch_Ord_Detail] WHERE " + Undelivered + " AND DATE([Date_Required]) = @p2 ORDER BY [Ord_Ref]",
                    OrderCompany, txtCode ?? "", date.Date)
                : SharedRoutines.MainRows("SELECT DISTINCT [Ord_Ref] FROM [Purch_Ord_Detail] WHERE " + Undelivered + " AND [Ord_Ref] = @p2", OrderCompany, txtCode ?? "",
                    SharedRoutines.ToLong(code));
            return t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToList();
        }

        #endregion

        #region Maintenance

        /// <summary>
        /// The orders the criteria (conditions on Purch_Ord_Header and Purch_Ord_Detail) select that have lines of the
        /// status: the headers, with their lines related by order number.
        /// </summary>
        public DataSet getMaintenanceOrders(string sQL, POP_STATUS status)
        {
            string lines = "d.[CompanyRecNo] = @p0";
            string delivered = "IFNULL(d.[Recvd_Qty], 0) >= IFNULL(d.[Quantity], 0)", invoiced = "IFNULL(d.[Invoiced_Qty], 0) >= IFNULL(d.[Quantity], 0)";
            switch (status)
            {
                case POP_STATUS.NotDeliveredNotInvoiced: lines += " AND NOT " + delivered + " AND NOT " + invoiced; break;
                case POP_STATUS.DeliveredNotInvoiced: lines += " AND " + delivered + " AND NOT " + invoiced; break;
                case POP_STATUS.NotDeliveredInvoiced: lines += " AND NOT " + delivered + " AND " + invoiced; break;
                case POP_STATUS.DeliveredInvoiced: lines += " AND " + delivered + " AND " + invoiced; break;
            }
            // The criteria name the tables in full; the lines are read under the table's own name for them.
            string where = string.IsNullOrWhiteSpace(sQL) ? "" : " AND (" + sQL + ")";
            string detail = "SELECT d.[RecNo], d.[Ord_Ref] AS [Purchase Order No], d.[StockCode] AS [Stock Code], d.[BKTitle] AS [Title], d.[Location], d.[Quantity], " +
                "IFNULL(d.[Recvd_Qty], 0) AS [Received], IFNULL(d.[Invoiced_Qty], 0) AS [Invoiced], d.[UnitPrice] AS [Unit Price], d.[Discount], d.[Line_Amount] AS [Amount], " +
                "d.[Date_Required] AS [Required By], d.[Invoice_Number] AS [Invoice No] FROM [Purch_Ord_Detail] d JOIN [Purch_Ord_Header] ON [Purch_Ord_Header].[CompanyRecNo] = d.[CompanyRecNo] " +
                "AND [Purch_Ord_Header].[Ord_Ref] = d.[Ord_Ref] JOIN [Purch_Ord_Detail] ON [Purch_Ord_Detail].[RecNo] = d.[RecNo] WHERE " + lines + where + " ORDER BY d.[Ord_Ref], d.[RecNo]";
            DataTable details = SharedRoutines.MainRows(detail, OrderCompany);
            List<long> refs = details.Rows.Cast<DataRow>().Select(r => SharedRoutines.ToLong(r["Purchase Order No"])).Distinct().ToList();
            DataTable headers = SharedRoutines.MainRows("SELECT h.[Ord_Ref] AS [Purchase Order No], h.[VendorCode] AS [Supplier], h.[InputDate] AS [Order Date], h.[Amount], " +
                "h.[Weight], IFNULL(h.[IsInstruction], 0) AS [IsInstruction], h.[UserID] AS [Entered By] FROM [Purch_Ord_Header] h WHERE h.[CompanyRecNo] = @p0 AND FIND_IN_SET(h.[Ord_Ref], @p1) " +
                "ORDER BY h.[Ord_Ref]", OrderCompany, string.Join(",", refs));
            // Orders and print instructions are told apart by this column.
            headers.Columns.Add("Is Not Print Instruction?", typeof(bool));
            foreach (DataRow r in headers.Rows)
            {
                r["Is Not Print Instruction?"] = !SharedRoutines.ToBoolean(r["IsInstruction"]);
            }
            headers.Columns.Remove("IsInstruction");
            DataSet ds = OrderSet(headers, "Orders");
            details.TableName = "Lines";
            ds.Tables.Add(details);
            ds.Relations.Add("Order Lines", headers.Columns["Purchase Order No"], details.Columns["Purchase Order No"], false);
            return ds;
        }

        /// <summary>Copies the order (header, lines and print instruction) to a new order of today, nothing received or invoiced; its number (0 when there is no such order).</summary>
        public long DuplicateOrder(object i)
        {
            long from = SharedRoutines.ToLong(i);
            if (SharedRoutines.MainRows("SELECT 1 FROM [Purch_Ord_Header] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", OrderCompany, from).Rows.Count == 0) { return 0; }
            long to = SharedRoutines.getNextReference(ReferenceTypes.PURCHASE_ORDERS, true);
            List<string> statements = new List<string>();
            foreach (string table in new[] { "Purch_Ord_Header", "Purch_Ord_Detail", "Purch_Ord_Instruction" })
            {
                string[] skip = { "RecNo", "Ord_Ref", "InputDate", "UserID", "Recvd_Qty", "Recvd_Date", "GRN_No", "Invoice_Number", "Invoice_Date", "Invoiced_Qty", "Invoiced_Amt", "INV_Recvd" };
                string[] columns = SharedRoutines.MainRows("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @p0", table).Rows
                    .Cast<DataRow>().Select(r => Convert.ToString(r[0])).Where(c => !skip.Contains(c, StringComparer.OrdinalIgnoreCase)).ToArray();
                string list = string.Join(", ", columns.Select(c => "[" + c + "]"));
                string extra = table == "Purch_Ord_Header" ? ", [InputDate], [UserID]" : "";
                string values = table == "Purch_Ord_Header" ? ", CURDATE(), @p3" : "";
                statements.Add("INSERT INTO [" + table + "] (" + list + ", [Ord_Ref]" + extra + ") SELECT " + list + ", @p2" + values + " FROM [" + table + "] " +
                    "WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1" + (table == "Purch_Ord_Detail" ? " ORDER BY [RecNo]" : ""));
            }
            foreach (string sql in statements)
            {
                SharedRoutines.MainExecute(sql, OrderCompany, from, to, DatabaseHandlers.USERID);
            }
            return to;
        }

        #endregion

        #region Revising and cancelling lines

        /// <summary>The processing prompt's lines of the supplier that the criteria select and that are not all received or invoiced: Quantity, Weight, order, stock, title, ISBN, location, cost code, RecNo.</summary>
        public object getOrderDetails_Edit(string _acctCode, string _criteria)
        {
            string where = string.IsNullOrWhiteSpace(_criteria) ? "" : " AND (" + _criteria + ")";
            return OrderSet(SharedRoutines.MainRows("SELECT [Purch_Ord_Detail].[Quantity], [Purch_Ord_Detail].[Weight], [Purch_Ord_Detail].[Ord_Ref], [Purch_Ord_Detail].[StockCode], " +
                "[Purch_Ord_Detail].[BKTitle], IFNULL(s.[ISBN], '') AS [ISBN], [Purch_Ord_Detail].[Location], [Purch_Ord_Detail].[CostCode], [Purch_Ord_Detail].[RecNo] FROM [Purch_Ord_Detail] " +
                "JOIN [Purch_Ord_Header] ON [Purch_Ord_Header].[CompanyRecNo] = [Purch_Ord_Detail].[CompanyRecNo] AND [Purch_Ord_Header].[Ord_Ref] = [Purch_Ord_Detail].[Ord_Ref] " +
                "LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = [Purch_Ord_Detail].[CompanyRecNo] AND s.[Code] = [Purch_Ord_Detail].[StockCode] " +
                "WHERE [Purch_Ord_Detail].[CompanyRecNo] = @p0 AND [Purch_Ord_Detail].[VendorCode] = @p1 AND (IFNULL([Purch_Ord_Detail].[Recvd_Qty], 0) < IFNULL([Purch_Ord_Detail].[Quantity], 0) " +
                "OR IFNULL([Purch_Ord_Detail].[Invoiced_Qty], 0) < IFNULL([Purch_Ord_Detail].[Quantity], 0))" + where + " ORDER BY [Purch_Ord_Detail].[Ord_Ref], [Purch_Ord_Detail].[RecNo]",
                OrderCompany, _acctCode ?? ""));
        }

        /// <summary>The quantity ordered on the line.</summary>
        public object getLineQuantity(object _recNo)
        {
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [Quantity] FROM [Purch_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", OrderCompany,
                SharedRoutines.ToLong(_recNo)));
        }

        /// <summary>Sets the total and weight of the order (of the line <paramref name="recNo"/>, else <paramref name="order"/>) to the sum of its lines.</summary>
        private static void UpdateOrderTotals(long recNo, long order = 0)
        {
            if (recNo > 0)
            {
                order = SharedRoutines.ToLong(SharedRoutines.MainValue("SELECT [Ord_Ref] FROM [Purch_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", OrderCompany, recNo));
            }
            SharedRoutines.MainExecute("UPDATE [Purch_Ord_Header] h SET h.[Amount] = (SELECT IFNULL(SUM(d.[Line_Amount]), 0) FROM [Purch_Ord_Detail] d WHERE d.[CompanyRecNo] = h.[CompanyRecNo] " +
                "AND d.[Ord_Ref] = h.[Ord_Ref]), h.[Weight] = (SELECT IFNULL(SUM(d.[Weight]), 0) FROM [Purch_Ord_Detail] d WHERE d.[CompanyRecNo] = h.[CompanyRecNo] AND d.[Ord_Ref] = h.[Ord_Ref]) " +
                "WHERE h.[CompanyRecNo] = @p0 AND h.[Ord_Ref] = @p1 AND IFNULL(h.[IsInstruction], 0) = 0", OrderCompany, order);
        }

        /// <summary>Revises the quantity ordered on the line (and its amount); refused below what has been received or invoiced. True when done.</summary>
        public object SetLineQuantity(object _recNo, object columnValue)
        {
            long recNo = SharedRoutines.ToLong(_recNo);
            int qty = SharedRoutines.ToInteger(columnValue);
            bool done = SharedRoutines.MainExecute("UPDATE [Purch_Ord_Detail] SET [Quantity] = @p2, [Line_Amount] = ROUND(@p2 * IFNULL([UnitPrice], 0) * (100 - IFNULL([Discount], 0)) / 100, 2), " +
                "[Forex_Amount] = ROUND(@p2 * IFNULL([UnitPrice], 0) * (100 - IFNULL([Discount], 0)) / 100, 2) WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1 AND @p2 > 0 " +
                "AND @p2 >= IFNULL([Recvd_Qty], 0) AND @p2 >= IFNULL([Invoiced_Qty], 0)", OrderCompany, recNo, qty) > 0;
            if (!done)
            {
                ErrorLogger.Prompt("Sorry, the quantity must be more than none and no less than what has been received or invoiced.");
                return false;
            }
            UpdateOrderTotals(recNo);
            return true;
        }

        /// <summary>Revises the weight (Kg) of the line. True when done.</summary>
        public object SetLineWeight(object _recNo2, object columnValue)
        {
            long recNo = SharedRoutines.ToLong(_recNo2);
            bool done = SharedRoutines.MainExecute("UPDATE [Purch_Ord_Detail] SET [Weight] = @p2 WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", OrderCompany, recNo,
                SharedRoutines.ToDouble(columnValue)) > 0;
            if (done) { UpdateOrderTotals(recNo); }
            return done;
        }

        /// <summary>
        /// Cancels what is still to come of the order line: a line with nothing received or invoiced is deleted, else its
        /// quantity comes down to what has been received or invoiced. Refused when nothing is left to cancel. True when done.
        /// </summary>
        public bool CancelOrderLine(object recNo)
        {
            long line = SharedRoutines.ToLong(recNo);
            DataTable t = SharedRoutines.MainRows("SELECT [Ord_Ref], IFNULL([Quantity], 0) AS q, GREATEST(IFNULL([Recvd_Qty], 0), IFNULL([Invoiced_Qty], 0)) AS done " +
                "FROM [Purch_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", OrderCompany, line);
            if (t.Rows.Count == 0 || SharedRoutines.ToInteger(t.Rows[0]["done"]) >= SharedRoutines.ToInteger(t.Rows[0]["q"]))
            {
                ErrorLogger.Prompt("Sorry, nothing of this order line is left to cancel.");
                return false;
            }
            int kept = SharedRoutines.ToInteger(t.Rows[0]["done"]);
            if (kept > 0)
            {
                return true.Equals(SetLineQuantity(line, kept));
            }
            SharedRoutines.MainExecute("DELETE FROM [Purch_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", OrderCompany, line);
            UpdateOrderTotals(0, SharedRoutines.ToLong(t.Rows[0]["Ord_Ref"]));
            return true;
        }

        #endregion

        #region Back-to-back orders

        /// <summary>
        /// Adds to queryHandlers the mark on the sales order line (order <paramref name="orderRef"/>, line
        /// <paramref name="orderLine"/>) that a back-to-back purchase order is raised for it: the order being saved (the
        /// last number given of the purchase orders), and the location it is delivered to.
        /// </summary>
        public object Fill_B2B_SOD_UpdateHandler(object queryHandlers, string stockCode, object cboLocn, object orderRef, object orderLine)
        {
            QueryHandler q = new QueryHandler("Sales_Ord_Detail", QueryType.Update);
            q.AddParameter("B2B_PORef", SharedRoutines.getNextReference(ReferenceTypes.PURCHASE_ORDERS, false) - 1, FieldType.Int);
            q.AddParameter("B2B_Location", Convert.ToString(cboLocn) ?? "", FieldType.Text);
            q.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equal, OrderCompany, FieldType.Int);
            q.AddWhereClause(Relation.And, "Ord_Ref", Condition.Equal, SharedRoutines.ToLong(orderRef), FieldType.Int);
            q.AddWhereClause(Relation.And, "RecNo", Condition.Equal, SharedRoutines.ToLong(orderLine), FieldType.Int);
            q.AddWhereClause(Relation.And, "Stock_Code", Condition.Equal, stockCode ?? "", FieldType.Text);
            ((List<QueryHandler>)queryHandlers).Add(q);
            return q;
        }

        #endregion
    }
}
