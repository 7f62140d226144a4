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
    /// Consignment: stock sent to a consignee (a stockist account, Dealers.Stockist, holding it at its own location,
    /// Dealers.StockistLocation) is entered on its account as a consignment document (Sales_Trans DocType 4: a Type 1
    /// head and a Type 2 line per title, quantities only); lines that could not be sent for want of stock wait as
    /// consignment dues (Consign_Dues) until sent. Also the account details the stock screens read.
    /// </summary>
    public partial class Ledger
    {
        /// <summary>The Sales_Trans document type of consignments.</summary>
        private const int ConsignmentDocType = 4;

        private static int ConsCompany
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static string ConsText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>The account's Dealers field (null when there is no such account).</summary>
        private static object ConsDealerField(object accountCode, string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [Dealers] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1", ConsText(accountCode), ConsCompany);
        }

        #region The account details the stock screens read

        /// <summary>Whether the account is a consignee (a stockist).</summary>
        public bool IsConsignee(object txtCode)
        {
            return SharedRoutines.ToBoolean(ConsDealerField(txtCode, "Stockist"));
        }

        /// <summary>The location where the consignee holds the company's stock.</summary>
        public string getDealerLocation(object txtCode)
        {
            return ConsText(ConsDealerField(txtCode, "StockistLocation"));
        }

        /// <summary>The account's trade discount percent.</summary>
        public double getDealerDiscount(string accountCode)
        {
            return SharedRoutines.ToDouble(ConsDealerField(accountCode, "Discount"));
        }

        /// <summary>The account's price number (0 to 6: which selling price it buys at).</summary>
        public int getDealerPriceNo(string accountCode)
        {
            return SharedRoutines.ToInteger(ConsDealerField(accountCode, "PriceNo"));
        }

        /// <summary>The date a document of the date falls due: the account's payment day of a later month (PmtMth months on, day PmtDueDay), else its days of credit (CreditTerms).</summary>
        public DateTime getDealerDueDate(string txtCode, DateTime transactionDate)
        {
            int day = SharedRoutines.ToInteger(ConsDealerField(txtCode, "PmtDueDay"));
            int months = SharedRoutines.ToInteger(ConsDealerField(txtCode, "PmtMth"));
            if (day > 0)
            {
                DateTime month = new DateTime(transactionDate.Year, transactionDate.Month, 1).AddMonths(months);
                return month.AddDays(Math.Min(day, DateTime.DaysInMonth(month.Year, month.Month)) - 1);
            }
            return transactionDate.AddDays(SharedRoutines.ToInteger(ConsDealerField(txtCode, "CreditTerms")));
        }

        #endregion

        #region Consignment documents and dues

        /// <summary>
        /// Adds to qhs the head of the consignment document on the consignee's account (Sales_Trans DocType 4, Type 1):
        /// its number, dates, account, where it was sent from, currency and rate, period and year.
        /// </summary>
        public void FillHeaderConsignmentHandler(List<QueryHandler> qhs, string invNo, DateTime transDate, DateTime dueDate, string acctCode, string reference, string fromLocation, string foreignCur, object period, object year, string nominal)
        {
            QueryHandler qh = ConsignmentRow(1, invNo, transDate, dueDate, acctCode, reference, fromLocation, foreignCur, SharedRoutines.getForexRate(foreignCur), period, year);
            qh.AddParameter("Nominal", ConsText(nominal));
            qhs.Add(qh);
        }

        /// <summary>
        /// The line of the consignment document for one title (Sales_Trans DocType 4, Type 2): the title sent, its
        /// quantity and tax code, the nominal its sale goes to and where it went from and to.
        /// </summary>
        public QueryHandler getDetailConsignmentHandler(string invNo, DateTime transDate, DateTime dueDate, string acctCode, object reference, string details, string foreignCur, double forexRate, object period, object year, string @value, double @value2, object nominal, string stockCode, double qty, string toLocation, string tax, string stkLocn, string toLocation2)
        {
            QueryHandler qh = ConsignmentRow(2, invNo, transDate, dueDate, acctCode, ConsText(reference), details, foreignCur, forexRate, period, year);
            qh.AddParameter("Nominal", ConsText(nominal));
            qh.AddParameter("Stock_Code", ConsText(stockCode));
            qh.AddParameter("Stock_Qty", (int)Math.Round(qty), FieldType.Integer);
            qh.AddParameter("TaxCode", tax ?? "");
            qh.AddParameter("Cust_Ref2", string.Format("{0} ({1} > {2})", toLocation, stkLocn, toLocation2));
            return qh;
        }

        private static QueryHandler ConsignmentRow(int type, string invNo, DateTime transDate, DateTime dueDate, string acctCode, string reference, string details, string foreignCur,
            double forexRate, object period, object year)
        {
            QueryHandler qh = new QueryHandler("Sales_Trans", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", ConsCompany, FieldType.Integer);
            qh.AddParameter("DocType", ConsignmentDocType, FieldType.Integer);
            qh.AddParameter("Type", type, FieldType.Integer);
            qh.AddParameter("DOC_Ref", ConsText(invNo));
            qh.AddParameter("Date", transDate, FieldType.DateTime);
            qh.AddParameter("Due_Date", dueDate, FieldType.DateTime);
            qh.AddParameter("Account", ConsText(acctCode));
            qh.AddParameter("Cust_Ref", reference ?? "");
            qh.AddParameter("Details", details ?? "");
            qh.AddParameter("FX_Code", foreignCur ?? "");
            qh.AddParameter("FX_Rate", forexRate, FieldType.Numeric);
            qh.AddParameter("Period", SharedRoutines.ToInteger(period), FieldType.Integer);
            qh.AddParameter("Year", SharedRoutines.ToInteger(year), FieldType.Integer);
            qh.AddParameter("Transaction_ID", "CON" + ConsText(invNo));
            return qh;
        }

        /// <summary>
        /// Keeps a consignment line that could not be sent as dues of the consignee (a new Consign_Dues row, or the same
        /// dues record again with the reason), at once; false when it could not be written.
        /// </summary>
        public bool SaveAsConsignDues(object duesRecNo, long invNo, string acctCode, string stkInvShipper, string foreignCur, DateTime transDate, string stkLocn, string toLocation, string ref_no, string stkCode, double qty, decimal price, decimal vat, string _STOCKERRORS)
        {
            long recNo = SharedRoutines.ToLong(duesRecNo);
            if (recNo > 0)
            {
                return SharedRoutines.MainExecute("UPDATE [Consign_Dues] SET [Remarks] = @p0, [Inv_No] = @p1, [Date] = @p2 WHERE [RecNo] = @p3 AND [CompanyRecNo] = @p4",
                    ConsText(_STOCKERRORS), invNo, transDate, recNo, ConsCompany) > 0;
            }
            return SharedRoutines.MainExecute("INSERT INTO [Consign_Dues] ([CompanyRecNo], [Inv_No], [Acct_Code], [Shipper], [FX_Code], [Date], [LocationFrom], [LocationTo], [Reference], " +
                "[Stock_Code], [Quantity], [Price], [VAT], [Remarks], [Delivered]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, 0)",
                ConsCompany, invNo, ConsText(acctCode), ConsText(stkInvShipper), ConsText(foreignCur), transDate, ConsText(stkLocn), ConsText(toLocation), ConsText(ref_no),
                ConsText(stkCode), (int)Math.Round(qty), price, vat, ConsText(_STOCKERRORS)) > 0;
        }

        /// <summary>Adds to qhs the marking of the consignment dues record as sent (delivered), so it is kept with the rest of the save.</summary>
        public void DeleteConsignDues(List<QueryHandler> qhs, object duesRecNo)
        {
            QueryHandler qh = new QueryHandler("Consign_Dues", QueryType.Update);
            qh.AddParameter("Delivered", true, FieldType.Boolean);
            qh.AddWhereClause(Relation.None, "RecNo", Condition.Equals, SharedRoutines.ToLong(duesRecNo), FieldType.Integer);
            qh.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, ConsCompany, FieldType.Integer);
            qhs.Add(qh);
        }

        #endregion
    }
}
