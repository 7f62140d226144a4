using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Stock quantities and movements: goods received and issued, transfers between locations, counts and adjustments,
    /// and the lists the stock screens show of them. A movement adds one Stock_Trans row per location it touches and
    /// moves that location's Locn_Qty figure and the record's ActualStock by the same signed quantity.
    /// </summary>
    public partial class StockLedger
    {
        private string _stockErrors = "";

        /// <summary>What stopped the last PostStockTrans or TransferStock ("" when nothing did).</summary>
        public string _STOCKERRORS
        {
            get { return _stockErrors; }
        }

        #region Location quantities

        /// <summary>The Locn_Qty column a stock-take action counts: physical, reserved or on-order quantity.</summary>
        private static string QuantityColumn(QTY_TYPE action)
        {
            switch (action)
            {
                case QTY_TYPE.Reserved: return "Reserved_Qty";
                case QTY_TYPE.On_Order: return "OnOrder_Qty";
                default: return "Qty";
            }
        }

        /// <summary>Adds the stock's Locn_Qty row of the location when there is none yet (all figures 0), at once.</summary>
        private static void EnsureLocationRow(string stockCode, string location)
        {
            SharedRoutines.MainExecute("INSERT INTO [Locn_Qty] ([CompanyRecNo], [Stock_Code], [Location], [Qty]) SELECT @p0, @p1, @p2, 0 FROM DUAL " +
                "WHERE NOT EXISTS (SELECT 1 FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [Location] = @p2)",
                StkCompany, StkText(stockCode), StkText(location));
        }

        /// <summary>The figure of the Locn_Qty column for the stock at the location (0 when none).</summary>
        private static int LocationFigure(string stockCode, string location, string column)
        {
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT IFNULL(SUM([" + column + "]), 0) FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [Location] = @p2",
                StkCompany, StkText(stockCode), StkText(location)));
        }

        /// <summary>The physical quantity of the stock at the location.</summary>
        public int getLocationQty(string stockCode, string location)
        {
            return LocationFigure(stockCode, location, "Qty");
        }

        /// <summary>An update adding the signed quantity to a Locn_Qty column of the stock at the location (its row is made first).</summary>
        private static QueryHandler LocationChange(string stockCode, string location, string column, int quantity)
        {
            EnsureLocationRow(stockCode, location);
            QueryHandler qh = new QueryHandler("Locn_Qty", QueryType.Update);
            // The quantity is a whole number of the program's own, written as a number into the increment.
            qh.AddParameter(column, "[" + column + "] + (" + quantity.ToString(CultureInfo.InvariantCulture) + ")", FieldType.Raw);
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, StkCompany, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "Stock_Code", Condition.Equals, StkText(stockCode));
            qh.AddWhereClause(Relation.And, "Location", Condition.Equals, StkText(location));
            return qh;
        }

        /// <summary>An update adding the signed quantity to the record's total physical stock (Stock_Rec.ActualStock).</summary>
        private static QueryHandler TotalChange(string stockCode, int quantity)
        {
            QueryHandler qh = new QueryHandler("Stock_Rec", QueryType.Update);
            qh.AddParameter("ActualStock", "IFNULL([ActualStock], 0) + (" + quantity.ToString(CultureInfo.InvariantCulture) + ")", FieldType.Raw);
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, StkCompany, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "Code", Condition.Equals, StkText(stockCode));
            return qh;
        }

        /// <summary>The Stock_Trans row of one movement of the stock at the location (quantity signed).</summary>
        private QueryHandler MovementRow(STK_TRANSTYPE type, object date, string stockCode, string location, int quantity, decimal price, string taxCode, decimal taxAmt,
            decimal gross, object account, object reference, string details, string docNo, long ordRef)
        {
            DateTime when = SharedRoutines.ToDateTime(date);
            QueryHandler qh = new QueryHandler("Stock_Trans", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", StkCompany, FieldType.Integer);
            qh.AddParameter("Type", (int)type, FieldType.Integer);
            qh.AddParameter("Date", when == SharedRoutines.ZeroDate ? DateTime.Today : when, FieldType.DateTime);
            qh.AddParameter("Stock_Code", StkText(stockCode));
            qh.AddParameter("Location", StkText(location));
            qh.AddParameter("Qty", quantity, FieldType.Integer);
            qh.AddParameter("Price", price, FieldType.Numeric);
            qh.AddParameter("TaxCode", taxCode ?? "");
            qh.AddParameter("TaxAmt", taxAmt, FieldType.Numeric);
            qh.AddParameter("Gross", gross, FieldType.Numeric);
            qh.AddParameter("Account", StkText(account));
            qh.AddParameter("Reference", StkText(reference));
            qh.AddParameter("Details", details ?? "");
            qh.AddParameter("Doc_No", docNo ?? "");
            qh.AddParameter("Ord_Ref", ordRef, FieldType.Integer);
            qh.AddParameter("Period", Period, FieldType.Integer);
            qh.AddParameter("Year", Year, FieldType.Integer);
            qh.AddParameter("UserID", DatabaseHandlers.USERID);
            return qh;
        }

        /// <summary>Adds a movement's statements: its Stock_Trans row, the location's physical figure and the total.</summary>
        private void FillMovement(List<QueryHandler> qhs, STK_TRANSTYPE type, object date, string stockCode, string location, int quantity, decimal price, string taxCode,
            decimal taxAmt, decimal gross, object account, object reference, string details, string docNo, long ordRef)
        {
            qhs.Add(MovementRow(type, date, stockCode, location, quantity, price, taxCode, taxAmt, gross, account, reference, details, docNo, ordRef));
            qhs.Add(LocationChange(stockCode, location, "Qty", quantity));
            qhs.Add(TotalChange(stockCode, quantity));
        }

        /// <summary>Checks that the stock exists, keeps quantities and, taking quantity out, that the location holds enough; sets _STOCKERRORS.</summary>
        private bool CanMove(string stockCode, string location, int quantityOut)
        {
            _stockErrors = "";
            if (!CodeExists(stockCode))
                _stockErrors = string.Format("Invalid stock code ({0}).", stockCode);
            else if (StkText(location) == "")
                _stockErrors = string.Format("Unspecified stock location for '{0}'.", stockCode);
            else if (quantityOut > 0 && !IsNonStock(stockCode) && getLocationQty(stockCode, location) < quantityOut)
                _stockErrors = string.Format("Insufficient stock of '{0}' at location '{1}': {2} held, {3} wanted.", stockCode, location, getLocationQty(stockCode, location), quantityOut);
            return _stockErrors == "";
        }

        /// <summary>
        /// Adds to qhs the goods received (STKTRANSTYPE_IN: quantity into the location) or issued (STKTRANSTYPE_OUT, or
        /// SalesOrder for a sale: out of it) of one line. False, with _STOCKERRORS, for an unknown stock code, a blank location, or an issue of more than
        /// the location holds.
        /// </summary>
        public bool PostStockTrans(List<QueryHandler> qhs, STK_TRANSTYPE stkTranType, object transactionDate, string stkCode, double qty, decimal price, decimal taxAmt, string docNo, object accountCode, object transactionReference, string details, string taxCode, string stkLocation, decimal grossValue, double @value2)
        {
            int quantity = (int)Math.Round(qty);
            bool outward = stkTranType == STK_TRANSTYPE.STKTRANSTYPE_OUT || stkTranType == STK_TRANSTYPE.SalesOrder;
            if (!CanMove(stkCode, stkLocation, outward ? quantity : 0)) { return false; }
            if (IsNonStock(stkCode))
            {
                qhs.Add(MovementRow(stkTranType, transactionDate, stkCode, stkLocation, outward ? -quantity : quantity, price, taxCode, taxAmt, grossValue, accountCode, transactionReference, details, docNo, 0));
                return true;
            }
            FillMovement(qhs, stkTranType, transactionDate, stkCode, stkLocation, outward ? -quantity : quantity, price, taxCode, taxAmt, grossValue,
                accountCode, transactionReference, details, docNo, 0);
            return true;
        }

        /// <summary>
        /// Adds to qhs the transfer of the quantity from one location to another (a Tranfers movement out of the first and
        /// one into the second). False, with _STOCKERRORS, when the stock is unknown, a location is blank or the first
        /// location holds less than the quantity.
        /// </summary>
        public bool TransferStock(List<QueryHandler> qhs, string acctCode, DateTime transDate, string jLref, string stkLocn, string toLocation, string stkCode, double qty, decimal price, decimal vat, string tax, double @value)
        {
            int quantity = (int)Math.Round(qty);
            if (!CanMove(stkCode, stkLocn, quantity)) { return false; }
            if (StkText(toLocation) == "")
            {
                _stockErrors = string.Format("Unspecified destination location for '{0}'.", stkCode);
                return false;
            }
            string details = string.Format("From {0} to {1}", stkLocn, toLocation);
            qhs.Add(MovementRow(STK_TRANSTYPE.Tranfers, transDate, stkCode, stkLocn, -quantity, price, tax, vat, price * quantity, acctCode, jLref, details, "", 0));
            qhs.Add(MovementRow(STK_TRANSTYPE.Tranfers, transDate, stkCode, toLocation, quantity, price, tax, vat, price * quantity, acctCode, jLref, details, "", 0));
            qhs.Add(LocationChange(stkCode, stkLocn, "Qty", -quantity));
            qhs.Add(LocationChange(stkCode, toLocation, "Qty", quantity));
            return true;
        }

        /// <summary>
        /// Adds to qhs a stock-take count: the location's figure of the action (physical, reserved or on order) becomes
        /// the quantity counted. A physical count is kept as the last count and moves the stock by the difference (a
        /// StockAdjustments movement). popNumber is the purchase order the count belongs to (0 for none).
        /// </summary>
        public bool DoStockTaking(List<QueryHandler> qhs, QTY_TYPE on_Hand, string code, double quantity, double popNumber, object cboLocation, object transDate, string reference)
        {
            string location = StkText(cboLocation);
            if (!CodeExists(code) || location == "") { return false; }
            int counted = (int)Math.Round(quantity);
            string column = QuantityColumn(on_Hand);
            int difference = counted - LocationFigure(code, location, column);
            if (column != "Qty")
            {
                qhs.Add(LocationChange(code, location, column, difference));
                return true;
            }
            qhs.Add(MovementRow(STK_TRANSTYPE.StockAdjustments, transDate, code, location, difference, getStockCostPrice(code), "", 0, 0, "", reference,
                string.Format("Stock-take: {0} counted", counted), "", (long)popNumber));
            qhs.Add(LocationChange(code, location, "Qty", difference));
            qhs.Add(TotalChange(code, difference));
            QueryHandler count = new QueryHandler("Locn_Qty", QueryType.Update);
            count.AddParameter("StockTake_Qty", counted, FieldType.Integer);
            count.AddParameter("StockTake_Date", SharedRoutines.ToDateTime(transDate), FieldType.DateTime);
            count.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, StkCompany, FieldType.Integer);
            count.AddWhereClause(Relation.And, "Stock_Code", Condition.Equals, StkText(code));
            count.AddWhereClause(Relation.And, "Location", Condition.Equals, location);
            qhs.Add(count);
            return true;
        }

        /// <summary>
        /// Adds to qhs a stock adjustment: the signed quantity is added to the location's figure of the action (for the
        /// physical figure as a StockAdjustments movement). popNumber is the purchase order it belongs to (0 for none).
        /// </summary>
        public bool DoStockAdjustment(List<QueryHandler> qhs, QTY_TYPE on_Hand, string code, double quantity, double popNumber, object cboLocation, object transDate, string reference)
        {
            string location = StkText(cboLocation);
            if (!CodeExists(code) || location == "") { return false; }
            int change = (int)Math.Round(quantity);
            string column = QuantityColumn(on_Hand);
            if (column != "Qty")
            {
                qhs.Add(LocationChange(code, location, column, change));
                return true;
            }
            qhs.Add(MovementRow(STK_TRANSTYPE.StockAdjustments, transDate, code, location, change, getStockCostPrice(code), "", 0, 0, "", reference,
                "Stock adjustment", "", (long)popNumber));
            qhs.Add(LocationChange(code, location, "Qty", change));
            qhs.Add(TotalChange(code, change));
            return true;
        }

        /// <summary>Sets the stock's status at the location (its Locn_Qty row is made when there is none), at once.</summary>
        public void UpdateLocationStatus(string stockCode, string @value, string columnValue)
        {
            EnsureLocationRow(stockCode, @value);
            SharedRoutines.MainExecute("UPDATE [Locn_Qty] SET [Status] = @p0 WHERE [CompanyRecNo] = @p1 AND [Stock_Code] = @p2 AND [Location] = @p3",
                StkText(columnValue), StkCompany, StkText(stockCode), StkText(@value));
        }

        /// <summary>The consignment dues records (Stock_Code, Quantity, LocationTo, RecNo ...) of the numbers given.</summary>
        public DataSet getConsignmentDues(string[] duesRecords)
        {
            long[] numbers = (duesRecords ?? new string[0]).Select(r => SharedRoutines.ToLong(r)).Where(n => n > 0).Distinct().ToArray();
            DataTable t = SharedRoutines.MainRows("SELECT * FROM [Consign_Dues] WHERE 1 = 0");
            foreach (long n in numbers)
            {
                t.Merge(SharedRoutines.MainRows("SELECT * FROM [Consign_Dues] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", StkCompany, n));
            }
            return StkSet(t);
        }

        #endregion

        #region Lists

        /// <summary>The figures of the stock at every location it has (Status, Location, Physical, On-Order, Picked, BackOrder, NET, Reserved, Stock-Take Qty and Date).</summary>
        public DataSet getLocationSummaries(string stockCode)
        {
            return StkSet(SharedRoutines.MainRows(LocationSummarySql + " ORDER BY [Location]", StkCompany, StkText(stockCode)));
        }

        /// <summary>The figures of the stock at the one location (as getLocationSummaries).</summary>
        public DataSet getSingleLocationSummaries(string stockCode, string cboLocn)
        {
            return StkSet(SharedRoutines.MainRows(LocationSummarySql + " AND [Location] = @p2", StkCompany, StkText(stockCode), StkText(cboLocn)));
        }

        private const string LocationSummarySql = "SELECT [Status], [Location], [Qty] AS [Physical Qty], [OnOrder_Qty] AS [On-Order Qty], [Picked_Qty] AS [Total Picked], " +
            "[BackOrder_Qty] AS [BackOrder Qty], [Qty] - [Reserved_Qty] - [Picked_Qty] AS [NET Qty], [Reserved_Qty] AS [Reserved Qty], [StockTake_Qty] AS [Stock-Take Qty], " +
            "[StockTake_Date] AS [Stock-Take Date] FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1";

        /// <summary>
        /// The stock records to count at the location, in the order StockTaking reads them: a blank Revised_Qty, the
        /// location's figure of the action, its reserved and physical figures, then ISBN, Title, Code, Cost_Price, Tax,
        /// Purch_Nominal, Supplier and Stock Group. Obsolete and non-stock records are left out.
        /// </summary>
        public DataSet getStockTakeList(string stockLocation, QTY_TYPE stockTakeAction)
        {
            string column = QuantityColumn(stockTakeAction);
            return StkSet(SharedRoutines.MainRows("SELECT '' AS [Revised_Qty], IFNULL(l.[" + column + "], 0) AS [Location_Qty], IFNULL(l.[Reserved_Qty], 0) AS [Reserved_Qty], " +
                "IFNULL(l.[Qty], 0) AS [Physical_Qty], s.[ISBN], s.[BKTitle] AS [Title], s.[Code], s.[Cost_Price], s.[Tax], s.[Purch_Nominal], s.[Supplier], s.[Stk_Group] AS [Stock Group] " +
                "FROM [Stock_Rec] s LEFT JOIN [Locn_Qty] l ON l.[CompanyRecNo] = s.[CompanyRecNo] AND l.[Stock_Code] = s.[Code] AND l.[Location] = @p1 " +
                "WHERE s.[CompanyRecNo] = @p0 AND IFNULL(s.[Obsolete], 0) = 0 AND IFNULL(s.[IsNonStock], 0) = 0 ORDER BY s.[Code]", StkCompany, StkText(stockLocation)));
        }

        /// <summary>
        /// The stock's activity of the kind the product window's menu chose: goods received (StockIssue), purchase order
        /// lines (Purchases), purchase orders received (PurchaseReturns), adjustments and counts (StockAdjustments), issues
        /// (SalesOrder), reservations on sales orders (Awaiting_Orders) or transfers (Tranfers). Each row has its Type.
        /// </summary>
        public DataSet getActivity(string txtCode, STK_TRANSTYPE stkTyp)
        {
            string code = StkText(txtCode);
            switch (stkTyp)
            {
                case STK_TRANSTYPE.Purchases:
                    return StkSet(SharedRoutines.MainRows("SELECT @p2 AS [Type], [Ord_Ref] AS [Order No], [VendorCode] AS [Supplier], [Location], [Quantity], [Recvd_Qty] AS [Received], " +
                        "[UnitPrice] AS [Price] FROM [Purch_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 ORDER BY [Ord_Ref] DESC", StkCompany, code, (int)stkTyp));
                case STK_TRANSTYPE.Awaiting_Orders:
                    return StkSet(SharedRoutines.MainRows("SELECT @p2 AS [Type], [Ord_Ref] AS [Order No], [Cust_Code] AS [Customer], [Location], [Quantity], [Status] " +
                        "FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND IFNULL([Reserved], 0) <> 0 ORDER BY [Ord_Ref] DESC", StkCompany, code, (int)stkTyp));
            }
            STK_TRANSTYPE[] kinds;
            switch (stkTyp)
            {
                case STK_TRANSTYPE.StockIssue: kinds = new[] { STK_TRANSTYPE.STKTRANSTYPE_IN }; break;
                case STK_TRANSTYPE.PurchaseReturns: kinds = new[] { STK_TRANSTYPE.Purchases }; break;
                case STK_TRANSTYPE.SalesOrder: kinds = new[] { STK_TRANSTYPE.STKTRANSTYPE_OUT, STK_TRANSTYPE.SalesOrder }; break;
                default: kinds = new[] { stkTyp }; break;
            }
            return StkSet(SharedRoutines.MainRows("SELECT [Type], [Date], [Location], [Qty] AS [Quantity], [Price], [Account], [Reference], [Details], [Doc_No] AS [Document], [UserID] " +
                "FROM [Stock_Trans] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [Type] IN (@p2, @p3) ORDER BY [Date] DESC, [RecNo] DESC",
                StkCompany, code, (int)kinds[0], (int)kinds[kinds.Length - 1]));
        }

        #endregion
    }
}
