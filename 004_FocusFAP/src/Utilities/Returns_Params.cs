using System;
using System.Data;

namespace Utilities
{
    /// <summary>
    /// A line offered for return: an invoiced order line (Sales_Ord_Detail, released as an invoice) found by its
    /// record number, or a line entered ad hoc; its account, stock, location, quantities, reason, price and tax.
    /// </summary>
    public class Returns_Params
    {
        /// <summary>The invoiced order line <paramref name="row"/> offered for return of <paramref name="value"/> copies for the reason given (back into stock when the company puts returns back).</summary>
        public Returns_Params(object row, object defaultCreditReason, double @value)
        {
            OrderID = SharedRoutines.ToLong(row);
            ReasonCode = Convert.ToString(defaultCreditReason) ?? "";
            Quantity = (int)@value;
            DataTable t = SharedRoutines.MainRows("SELECT d.*, IFNULL(h.[Input_Date], d.[Doc_Date]) AS [Ordered] FROM [Sales_Ord_Detail] d LEFT JOIN [Sales_Ord_Head] h " +
                "ON h.[CompanyRecNo] = d.[CompanyRecNo] AND h.[Ord_Ref] = d.[Ord_Ref] WHERE d.[CompanyRecNo] = @p0 AND d.[RecNo] = @p1", Database.DatabaseHandlers.CompanyCode, OrderID);
            if (t.Rows.Count == 0) { return; }
            DataRow r = t.Rows[0];
            CustomerCode = Convert.ToString(r["Cust_Code"]);
            StockCode = Convert.ToString(r["Stock_Code"]);
            Location = Convert.ToString(r["Location"]);
            Description = Convert.ToString(r["Description"]);
            CustomerReference = Convert.ToString(r["Cust_Ref"]);
            TaxCode = Convert.ToString(r["TaxCode"]);
            UnitPrice = SharedRoutines.ToDecimal(r["Price_Amt"]);
            DiscountRate = SharedRoutines.ToDouble(r["Disc_Rate"]);
            Postage = 0;
            InvoicedQty = SharedRoutines.ToInteger(r["Quantity"]);
            InvoiceDate = r["Doc_Date"] == DBNull.Value ? SharedRoutines.ToDateTime(r["Ordered"]) : SharedRoutines.ToDateTime(r["Doc_Date"]);
            UpdateStock = SharedRoutines.ToBoolean(SharedRoutines.MainValue("SELECT [RetRestock] FROM [SOP_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", Database.DatabaseHandlers.CompanyCode));
        }

        /// <summary>A line returned ad hoc (not from an invoiced order line) with the values entered.</summary>
        public Returns_Params(double orderID, string acctCode, string stkLocn, string stkCode, string reason, double qty, string description, string customerReference, string taxCode, object unitPrice, object discountRate, object postage, object invoiceDate, double invoicedQty, object updateStock)
        {
            OrderID = (long)orderID;
            CustomerCode = acctCode ?? "";
            Location = stkLocn ?? "";
            StockCode = stkCode ?? "";
            ReasonCode = reason ?? "";
            Quantity = (int)qty;
            Description = description ?? "";
            CustomerReference = customerReference ?? "";
            TaxCode = taxCode ?? "";
            UnitPrice = SharedRoutines.ToDecimal(unitPrice);
            DiscountRate = SharedRoutines.ToDouble(discountRate);
            Postage = SharedRoutines.ToDecimal(postage);
            InvoiceDate = SharedRoutines.ToDateTime(invoiceDate);
            InvoicedQty = (int)invoicedQty;
            UpdateStock = SharedRoutines.ToBoolean(updateStock);
        }

        public string CustomerCode { get; private set; } = "";

        public string CustomerReference { get; private set; } = "";

        public string Description { get; private set; } = "";

        public double DiscountRate { get; private set; }

        public DateTime InvoiceDate { get; private set; }

        public int InvoicedQty { get; private set; }

        public string Location { get; private set; } = "";

        public long OrderID { get; private set; }

        public decimal Postage { get; private set; }

        public int Quantity { get; private set; }

        public string ReasonCode { get; private set; } = "";

        public string StockCode { get; private set; } = "";

        public string TaxCode { get; private set; } = "";

        public decimal UnitPrice { get; private set; }

        public bool UpdateStock { get; private set; }
    }
}
