using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What goods received and the product window use of purchase orders (Purch_Ord_Detail: one row an order line, RecNo
    /// its key, Ord_Ref its order): the lines still to come in, and the delivery of a line into stock.
    /// </summary>
    public partial class PurchaseOrderProcess
    {
        private static int PopCompany
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        /// <summary>The lines of the order (VendorCode, StockCode, BKTitle, Quantity, Recvd_Qty, UnitPrice, Location, RecNo) that are not fully received.</summary>
        public DataSet getOrderDetails_Active(long orderRef)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [VendorCode], [StockCode], [BKTitle], [Quantity], [Recvd_Qty], [UnitPrice], [Location], [RecNo], [Ord_Ref] FROM [Purch_Ord_Detail] " +
                "WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 AND IFNULL([Quantity], 0) > IFNULL([Recvd_Qty], 0) ORDER BY [RecNo]", PopCompany, orderRef));
            return ds;
        }

        /// <summary>The order the order line belongs to (0 when there is no such line).</summary>
        public long GetOrderRefNo(long orderLine)
        {
            return SharedRoutines.ToLong(SharedRoutines.MainValue("SELECT [Ord_Ref] FROM [Purch_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", PopCompany, orderLine));
        }

        /// <summary>
        /// Adds to qhs the goods received against an order line: a Purchases movement of the quantity into the location
        /// (with the order and the goods-in note number), the location's physical figure and the record's total.
        /// </summary>
        public void FillDeliveredPOTransactionUpdates(List<QueryHandler> qhs, string invNo, object transactionDate, string stkCode, object accountCode, long orderRef, double qty, decimal price, string stkLocation, long orderLine)
        {
            int quantity = (int)Math.Round(qty);
            QueryHandler trans = new QueryHandler("Stock_Trans", QueryType.Insert);
            DateTime when = SharedRoutines.ToDateTime(transactionDate);
            StockLedger stock = new StockLedger();
            trans.AddParameter("CompanyRecNo", PopCompany, FieldType.Integer);
            trans.AddParameter("Type", (int)STK_TRANSTYPE.Purchases, FieldType.Integer);
            trans.AddParameter("Date", when == SharedRoutines.ZeroDate ? DateTime.Today : when, FieldType.DateTime);
            trans.AddParameter("Stock_Code", stkCode ?? "");
            trans.AddParameter("Location", stkLocation ?? "");
            trans.AddParameter("Qty", quantity, FieldType.Integer);
            trans.AddParameter("Price", price, FieldType.Numeric);
            trans.AddParameter("Gross", price * quantity, FieldType.Numeric);
            trans.AddParameter("Account", Convert.ToString(accountCode, CultureInfo.InvariantCulture) ?? "");
            trans.AddParameter("Reference", "PO " + orderRef.ToString(CultureInfo.InvariantCulture));
            trans.AddParameter("Details", "Delivered on purchase order " + orderRef.ToString(CultureInfo.InvariantCulture));
            trans.AddParameter("Doc_No", invNo ?? "");
            trans.AddParameter("Ord_Ref", orderRef, FieldType.Integer);
            trans.AddParameter("Period", stock.Period, FieldType.Integer);
            trans.AddParameter("Year", stock.Year, FieldType.Integer);
            trans.AddParameter("UserID", DatabaseHandlers.USERID);
            qhs.Add(trans);
            SharedRoutines.MainExecute("INSERT INTO [Locn_Qty] ([CompanyRecNo], [Stock_Code], [Location], [Qty]) SELECT @p0, @p1, @p2, 0 FROM DUAL WHERE NOT EXISTS " +
                "(SELECT 1 FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [Location] = @p2)", PopCompany, stkCode ?? "", stkLocation ?? "");
            QueryHandler location = new QueryHandler("Locn_Qty", QueryType.Update);
            // The quantity is a whole number of the program's own, written as a number into the increments.
            string n = quantity.ToString(CultureInfo.InvariantCulture);
            location.AddParameter("Qty", "[Qty] + (" + n + ")", FieldType.Raw);
            location.AddParameter("OnOrder_Qty", "GREATEST(IFNULL([OnOrder_Qty], 0) - (" + n + "), 0)", FieldType.Raw);
            location.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, PopCompany, FieldType.Integer);
            location.AddWhereClause(Relation.And, "Stock_Code", Condition.Equals, stkCode ?? "");
            location.AddWhereClause(Relation.And, "Location", Condition.Equals, stkLocation ?? "");
            qhs.Add(location);
            QueryHandler total = new QueryHandler("Stock_Rec", QueryType.Update);
            total.AddParameter("ActualStock", "IFNULL([ActualStock], 0) + (" + n + ")", FieldType.Raw);
            total.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, PopCompany, FieldType.Integer);
            total.AddWhereClause(Relation.And, "Code", Condition.Equals, stkCode ?? "");
            qhs.Add(total);
        }

        /// <summary>Adds to qhs the order line's delivery: the quantity is added to what the line has received, with the date and goods-in note.</summary>
        public void FillPOPDeliveryUpdate(List<QueryHandler> qhs, long orderLine, double qty, int recvdQty, object transactionDate, long invNo)
        {
            QueryHandler qh = new QueryHandler("Purch_Ord_Detail", QueryType.Update);
            qh.AddParameter("Recvd_Qty", "IFNULL([Recvd_Qty], 0) + (" + ((int)Math.Round(qty)).ToString(CultureInfo.InvariantCulture) + ")", FieldType.Raw);
            qh.AddParameter("Recvd_Date", SharedRoutines.ToDateTime(transactionDate), FieldType.DateTime);
            qh.AddParameter("GRN_No", invNo, FieldType.Integer);
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, PopCompany, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "RecNo", Condition.Equals, orderLine, FieldType.Integer);
            qhs.Add(qh);
        }

        /// <summary>The purchase order lines of the title (order, supplier, quantities ordered and received, price, location, invoice).</summary>
        public DataSet getStockOrders(string stock_Code)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Ord_Ref] AS [Order No], [VendorCode] AS [Supplier], [Quantity], [Recvd_Qty] AS [Received], [UnitPrice] AS [Price], [Location], " +
                "[Invoice_Number] AS [Invoice] FROM [Purch_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 ORDER BY [Ord_Ref] DESC", PopCompany, stock_Code ?? ""));
            return ds;
        }
    }
}
