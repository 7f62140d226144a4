using System;
using System.Collections.Generic;
using System.Data;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Sales returns: a returns approval letter (Retns_Ord_Head, one a Retn_Code, for one account) lists the lines a
    /// customer may send back (Retns_Ord_Detail: the invoiced order line it returns, or none for a line entered ad hoc;
    /// the quantities returned, authorised and actually received, the reason, price and tax). Once the goods are in, a
    /// credit note order is raised from the letter (its Ord_Ref kept on the letter) and released as any order is.
    /// </summary>
    public partial class SalesOrderProcess
    {
        /// <summary>The quantities authorised on the lines added to each returns letter being built (by its number).</summary>
        private static readonly Dictionary<long, int> _authorisedReturns = new Dictionary<long, int>();

        #region Finding invoiced lines

        /// <summary>
        /// The released invoice lines the criteria select (on Sales_Ord_Head and Sales_Ord_Detail), latest first: ID
        /// (the line's RecNo), Customer, Stock, title, quantity invoiced and what is left to return, price, discount, tax
        /// code, location, document and date.
        /// </summary>
        public DataSet getReturns_SOD(string usedCriteria)
        {
            return SharedRoutines.MainSet("SELECT Sales_Ord_Detail.[RecNo] AS [ID], Sales_Ord_Detail.[Cust_Code] AS [Customer], Sales_Ord_Detail.[Stock_Code] AS [Stock], " +
                "Sales_Ord_Detail.[Description], Sales_Ord_Detail.[Quantity] AS [Invoiced], Sales_Ord_Detail.[Quantity] - IFNULL((SELECT SUM(r.[Qty_Authorised]) FROM [Retns_Ord_Detail] r " +
                "WHERE r.[CompanyRecNo] = Sales_Ord_Detail.[CompanyRecNo] AND r.[Order_ID] = Sales_Ord_Detail.[RecNo]), 0) AS [Returnable], Sales_Ord_Detail.[Price_Amt] AS [Price], " +
                "Sales_Ord_Detail.[Disc_Rate] AS [Discount], Sales_Ord_Detail.[TaxCode] AS [Tax Code], Sales_Ord_Detail.[Location], Sales_Ord_Detail.[Ord_Ref] AS [Order], " +
                "Sales_Ord_Detail.[Doc_No] AS [Invoice], Sales_Ord_Detail.[Doc_Date] AS [Invoice Date] FROM [Sales_Ord_Detail] JOIN [Sales_Ord_Head] ON Sales_Ord_Head.[CompanyRecNo] = " +
                "Sales_Ord_Detail.[CompanyRecNo] AND Sales_Ord_Head.[Ord_Ref] = Sales_Ord_Detail.[Ord_Ref] WHERE Sales_Ord_Detail.[CompanyRecNo] = @p0 AND Sales_Ord_Detail.[DocType_Det] = 0 " +
                "AND Sales_Ord_Detail.[Status] = 'Done'" + (string.IsNullOrWhiteSpace(usedCriteria) ? "" : " AND (" + usedCriteria + ")") +
                " ORDER BY Sales_Ord_Detail.[Doc_Date] DESC, Sales_Ord_Detail.[RecNo] DESC", SopCompany);
        }

        /// <summary>
        /// What the account bought of the stock over its life: copies and value invoiced (InvoiceQty, InvoiceAmt),
        /// credited (CreditQty, CreditAmt) and on credit note orders not yet released (CredDuesQty, CredDuesAmt), its
        /// first and last invoice dates and the stock's publication date.
        /// </summary>
        public DataSet getReturns_OrderSummary(string acctCode, string stkCode)
        {
            string amount = "ROUND(d.[Quantity] * d.[Price_Amt] * (1 - IFNULL(d.[Disc_Rate], 0) / 100), 2)";
            return SharedRoutines.MainSet("SELECT IFNULL(SUM(CASE WHEN d.[DocType_Det] = 0 AND d.[Status] = 'Done' THEN d.[Quantity] END), 0) AS [InvoiceQty], " +
                "IFNULL(SUM(CASE WHEN d.[DocType_Det] = 0 AND d.[Status] = 'Done' THEN " + amount + " END), 0) AS [InvoiceAmt], " +
                "IFNULL(SUM(CASE WHEN d.[DocType_Det] = 2 AND d.[Status] = 'Done' THEN d.[Quantity] END), 0) AS [CreditQty], " +
                "IFNULL(SUM(CASE WHEN d.[DocType_Det] = 2 AND d.[Status] = 'Done' THEN " + amount + " END), 0) AS [CreditAmt], " +
                "IFNULL(SUM(CASE WHEN d.[DocType_Det] = 2 AND d.[Status] = 'Active' THEN d.[Quantity] END), 0) AS [CredDuesQty], " +
                "IFNULL(SUM(CASE WHEN d.[DocType_Det] = 2 AND d.[Status] = 'Active' THEN " + amount + " END), 0) AS [CredDuesAmt], " +
                "IFNULL(MIN(CASE WHEN d.[DocType_Det] = 0 AND d.[Status] = 'Done' THEN d.[Doc_Date] END), '1900-01-01') AS [FirstDate], " +
                "IFNULL(MAX(CASE WHEN d.[DocType_Det] = 0 AND d.[Status] = 'Done' THEN d.[Doc_Date] END), '1900-01-01') AS [LastDate], " +
                "IFNULL((SELECT s.[Pub_Date] FROM [Stock_Rec] s WHERE s.[CompanyRecNo] = @p0 AND s.[Code] = @p2 LIMIT 1), '1900-01-01') AS [DatePublished] " +
                "FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = @p0 AND d.[Cust_Code] = @p1 AND d.[Stock_Code] = @p2", SopCompany, acctCode ?? "", stkCode ?? "");
        }

        /// <summary>The reasons for credits and returns (misc codes, code and description).</summary>
        public object getCreditReasons()
        {
            return SharedRoutines.getMiscCodeList(11);
        }

        /// <summary>
        /// What is left to return of the invoiced order line: its quantity less what returns letters already
        /// authorised of it.
        /// </summary>
        public long getOrderDetailQuantity(string iD)
        {
            return SharedRoutines.ToLong(SharedRoutines.MainValue("SELECT d.[Quantity] - IFNULL((SELECT SUM(r.[Qty_Authorised]) FROM [Retns_Ord_Detail] r WHERE r.[CompanyRecNo] = d.[CompanyRecNo] " +
                "AND r.[Order_ID] = d.[RecNo]), 0) FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = @p0 AND d.[RecNo] = @p1", SopCompany, SharedRoutines.ToLong(iD)));
        }

        #endregion

        #region Returns letters

        /// <summary>
        /// Adds to qhs a line of the returns letter: the order line it returns (0 for none), the reason and reference,
        /// the quantities returned, authorised and to credit, whether it goes back into stock, title, account, stock,
        /// discount, price, quantity invoiced, customer reference, tax code, postage, location and invoice date; its
        /// goods and tax go into the totals.
        /// </summary>
        public void FillReturnsDetailHandler(object qhs, object orderLineID, long retn_Code, string reasonCode, string returnRef, object qtyReturned, object qtyAuthorised, object qtyToCredit, object updateStock, string title, string custCode, string stockCode, object discountRate, object unitPrice, object invoicedQty, string custRef, string taxCode, object postage, string location, object invoiceDate, object totals)
        {
            int authorised = SharedRoutines.ToInteger(qtyAuthorised);
            decimal price = SharedRoutines.ToDecimal(unitPrice);
            double discount = SharedRoutines.ToDouble(discountRate);
            QueryHandler qh = new QueryHandler("Retns_Ord_Detail", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", SopCompany, FieldType.Integer);
            qh.AddParameter("Retn_Code", retn_Code.ToString());
            qh.AddParameter("Order_ID", SharedRoutines.ToLong(orderLineID), FieldType.Integer);
            qh.AddParameter("Reason_Code", reasonCode ?? "");
            qh.AddParameter("Retn_Ref", returnRef ?? "");
            qh.AddParameter("Qty_Returned", SharedRoutines.ToInteger(qtyReturned), FieldType.Integer);
            qh.AddParameter("Qty_Authorised", authorised, FieldType.Integer);
            qh.AddParameter("Qty_Remainder", SharedRoutines.ToInteger(qtyToCredit), FieldType.Integer);
            qh.AddParameter("UpdateSTK", SharedRoutines.ToBoolean(updateStock), FieldType.Boolean);
            qh.AddParameter("Description", title ?? "");
            qh.AddParameter("Cust_Code", custCode ?? "");
            qh.AddParameter("Stock_Code", stockCode ?? "");
            qh.AddParameter("Disc_Rate", discount, FieldType.Numeric);
            qh.AddParameter("Price_Amt", price, FieldType.Numeric);
            qh.AddParameter("Invoiced_Qty", SharedRoutines.ToInteger(invoicedQty), FieldType.Integer);
            qh.AddParameter("Cust_Ref", custRef ?? "");
            qh.AddParameter("TaxCode", taxCode ?? "");
            qh.AddParameter("PostChg", SharedRoutines.ToDecimal(postage), FieldType.Numeric);
            qh.AddParameter("Location", location ?? "");
            qh.AddParameter("Invoice_Date", SharedRoutines.ToDateTime(invoiceDate), FieldType.DateTime);
            ((List<QueryHandler>)qhs).Add(qh);
            _authorisedReturns[retn_Code] = (_authorisedReturns.ContainsKey(retn_Code) ? _authorisedReturns[retn_Code] : 0) + authorised;
            Document_Totals sums = totals as Document_Totals;
            if (sums != null)
            {
                sums.Goods += SharedRoutines.CalculateGross(authorised, price, discount) + SharedRoutines.ToDecimal(postage);
                sums.VAT += SharedRoutines.CalculateTax(taxCode, authorised, price, discount, stockCode, custCode, false);
                sums.Lines++;
            }
        }

        /// <summary>Adds to lste the head of the returns letter for the account: its address, the date and time and the total quantity authorised (from its lines' totals).</summary>
        public void FillReturnsHeaderHandler(object lste, string accountId, long reference, object sopTotals, bool @value)
        {
            List<QueryHandler> qhs = (List<QueryHandler>)lste;
            int quantity = _authorisedReturns.ContainsKey(reference) ? _authorisedReturns[reference] : 0;
            _authorisedReturns.Remove(reference);
            Document_Totals totals = sopTotals as Document_Totals ?? new Document_Totals();
            QueryHandler qh = new QueryHandler("Retns_Ord_Head", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", SopCompany, FieldType.Integer);
            qh.AddParameter("Retn_Code", reference.ToString());
            qh.AddParameter("Acct_Code", accountId ?? "");
            qh.AddParameter("Address", BuildAddress(accountId, true));
            qh.AddParameter("Input_Date", DateTime.Today, FieldType.DateTime);
            qh.AddParameter("Input_Time", DateTime.Now.ToString("HH:mm:ss"));
            qh.AddParameter("TotQty_Retns", quantity.ToString());
            qh.AddParameter("Goods", totals.Goods, FieldType.Numeric);
            qh.AddParameter("VAT", totals.VAT, FieldType.Numeric);
            qh.AddParameter("Ord_Ref", 0, FieldType.Integer);
            qh.AddParameter("UserID", DatabaseHandlers.USERID);
            qhs.Add(qh);
        }

        /// <summary>
        /// The lines of the returns letter for its credit note order: the quantity to credit first, the quantity
        /// authorised, then Cust_Code, Location, Stock_Code, Retn_Ref, Description, Price_Amt, Disc_Rate, PostChg,
        /// TaxCode, Reason_Code, UpdateSTK, "Returns Number" and RecNo.
        /// </summary>
        public object getReturnsDetails(object txtCode)
        {
            return SharedRoutines.MainSet("SELECT [Qty_Remainder] AS [Actual], [Qty_Authorised] AS [Authorised], [Cust_Code], [Location], [Stock_Code], [Retn_Ref], [Description], " +
                "[Price_Amt], [Disc_Rate], [PostChg], [TaxCode], [Reason_Code], CASE WHEN IFNULL([UpdateSTK], 0) <> 0 THEN 'True' ELSE 'False' END AS [UpdateSTK], [Retn_Code] AS [Returns Number], [RecNo] " +
                "FROM [Retns_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [Retn_Code] = @p1 ORDER BY [RecNo]", SopCompany, SopText(txtCode));
        }

        /// <summary>Sets the quantity of the returns letter's line to credit.</summary>
        public bool UpdateReturnsDetail(string recNo, object quantity)
        {
            return SharedRoutines.MainExecute("UPDATE [Retns_Ord_Detail] SET [Qty_Remainder] = @p2 WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", SopCompany, SharedRoutines.ToLong(recNo),
                SharedRoutines.ToInteger(quantity)) > 0;
        }

        /// <summary>Adds to lst the update keeping on the returns letter the credit note order raised from it.</summary>
        public void UpdateReturnsHeader(object lst, string returnsCode, long sopNumber)
        {
            QueryHandler qh = new QueryHandler("Retns_Ord_Head", QueryType.Update);
            qh.AddParameter("Ord_Ref", sopNumber, FieldType.Integer);
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "Retn_Code", Condition.Equals, returnsCode ?? "");
            ((List<QueryHandler>)lst).Add(qh);
        }

        /// <summary>Whether a credit note order was raised from the returns letter.</summary>
        public bool ReturnsSavedToSOP(object txtCode)
        {
            return SharedRoutines.ToLong(SharedRoutines.MainValue("SELECT [Ord_Ref] FROM [Retns_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Retn_Code] = @p1 LIMIT 1", SopCompany, SopText(txtCode))) > 0;
        }

        /// <summary>Deletes the returns letter (its head and lines) when no credit note order was raised from it.</summary>
        public bool Delete_Returns(object txtCode)
        {
            if (ReturnsSavedToSOP(txtCode))
            {
                ErrorLogger.Prompt("Sorry, a credit note order has been created for this returns letter.");
                return false;
            }
            List<QueryHandler> qhs = new List<QueryHandler>();
            foreach (string table in new[] { "Retns_Ord_Detail", "Retns_Ord_Head" })
            {
                QueryHandler qh = new QueryHandler(table, QueryType.Delete);
                qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
                qh.AddWhereClause(Relation.And, "Retn_Code", Condition.Equals, SopText(txtCode));
                qhs.Add(qh);
            }
            return new DatabaseHandlers().ExecuteTransaction(qhs);
        }

        #endregion
    }
}
