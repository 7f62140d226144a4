using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Processing purchase order lines (the maintenance's "Processing purchase order..." prompt, a supplier at a time): as
    /// received, the goods go into stock at the line's location against the delivery number; as invoiced, a purchase
    /// ledger invoice of the supplier's number is written for what is still to be invoiced of the lines.
    /// </summary>
    public partial class PurchaseOrderProcess
    {
        /// <summary>The suppliers of the order lines the criteria select that are not all received (delivery) or invoiced.</summary>
        public List<string> getProcessSuppliers(string criteria, bool delivery)
        {
            string where = string.IsNullOrWhiteSpace(criteria) ? "" : " AND (" + criteria + ")";
            string done = delivery ? "[Purch_Ord_Detail].[Recvd_Qty]" : "[Purch_Ord_Detail].[Invoiced_Qty]";
            return SharedRoutines.MainRows("SELECT DISTINCT [Purch_Ord_Detail].[VendorCode] FROM [Purch_Ord_Detail] JOIN [Purch_Ord_Header] ON [Purch_Ord_Header].[CompanyRecNo] = " +
                "[Purch_Ord_Detail].[CompanyRecNo] AND [Purch_Ord_Header].[Ord_Ref] = [Purch_Ord_Detail].[Ord_Ref] WHERE [Purch_Ord_Detail].[CompanyRecNo] = @p0 AND IFNULL(" + done +
                ", 0) < IFNULL([Purch_Ord_Detail].[Quantity], 0)" + where + " ORDER BY 1", OrderCompany).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToList();
        }

        /// <summary>The supplier's lines the criteria select with what is still to come (or to be invoiced): RecNo, order, stock, title, location, price, discount, quantity.</summary>
        private static DataTable LinesToProcess(string acctCode, string criteria, bool delivery)
        {
            string where = string.IsNullOrWhiteSpace(criteria) ? "" : " AND (" + criteria + ")";
            string done = delivery ? "[Purch_Ord_Detail].[Recvd_Qty]" : "[Purch_Ord_Detail].[Invoiced_Qty]";
            return SharedRoutines.MainRows("SELECT [Purch_Ord_Detail].[RecNo], [Purch_Ord_Detail].[Ord_Ref], [Purch_Ord_Detail].[StockCode], [Purch_Ord_Detail].[BKTitle], " +
                "[Purch_Ord_Detail].[Location], IFNULL([Purch_Ord_Detail].[UnitPrice], 0) AS [UnitPrice], IFNULL([Purch_Ord_Detail].[Discount], 0) AS [Discount], " +
                "IFNULL([Purch_Ord_Detail].[Recvd_Qty], 0) AS [Recvd_Qty], IFNULL([Purch_Ord_Detail].[Quantity], 0) - IFNULL(" + done + ", 0) AS [Due] FROM [Purch_Ord_Detail] " +
                "JOIN [Purch_Ord_Header] ON [Purch_Ord_Header].[CompanyRecNo] = [Purch_Ord_Detail].[CompanyRecNo] AND [Purch_Ord_Header].[Ord_Ref] = [Purch_Ord_Detail].[Ord_Ref] " +
                "WHERE [Purch_Ord_Detail].[CompanyRecNo] = @p0 AND [Purch_Ord_Detail].[VendorCode] = @p1 AND IFNULL([Purch_Ord_Detail].[Quantity], 0) > IFNULL(" + done + ", 0)" + where +
                " ORDER BY [Purch_Ord_Detail].[Ord_Ref], [Purch_Ord_Detail].[RecNo]", OrderCompany, acctCode ?? "");
        }

        /// <summary>
        /// Receives what is still to come of the supplier's lines into stock at each line's location, against the
        /// delivery number, on the date; lines with no location are left. The number of lines received (0 when none or
        /// when the transaction fails).
        /// </summary>
        public int ReceiveOrderLines(string acctCode, string criteria, string deliveryNo, DateTime date)
        {
            List<QueryHandler> qhs = new List<QueryHandler>();
            int lines = 0;
            foreach (DataRow r in LinesToProcess(acctCode, criteria, true).Rows)
            {
                string location = Convert.ToString(r["Location"]).Trim();
                if (location == "") { continue; }
                long recNo = SharedRoutines.ToLong(r["RecNo"]);
                double qty = SharedRoutines.ToDouble(r["Due"]);
                decimal price = Math.Round(SharedRoutines.ToDecimal(r["UnitPrice"]) * (100 - SharedRoutines.ToDecimal(r["Discount"])) / 100, 4);
                FillDeliveredPOTransactionUpdates(qhs, deliveryNo, date, Convert.ToString(r["StockCode"]), acctCode, SharedRoutines.ToLong(r["Ord_Ref"]), qty, price, location, recNo);
                FillPOPDeliveryUpdate(qhs, recNo, qty, SharedRoutines.ToInteger(r["Recvd_Qty"]), date, SharedRoutines.ToLong(deliveryNo));
                lines++;
            }
            return lines > 0 && ExecuteTransaction(qhs) ? lines : 0;
        }

        /// <summary>
        /// Writes the supplier's invoice of that number (its reference) on the date for what is still to be invoiced of the
        /// supplier's lines (each line at its price less discount, with its stock's tax), in the purchase ledger, and
        /// marks the lines invoiced with the supplier's number. The number of lines invoiced (0 when none, when the invoice number is taken or the transaction fails).
        /// </summary>
        public int InvoiceOrderLines(string acctCode, string criteria, string invoiceNo, DateTime date)
        {
            DataTable rows = LinesToProcess(acctCode, criteria, false);
            if (rows.Rows.Count == 0) { return 0; }
            if (ACCOUNT.ReferenceExists(acctCode, invoiceNo))
            {
                ErrorLogger.Prompt(string.Format("Sorry, invoice {0} of {1} has been entered already.", invoiceNo, acctCode));
                return 0;
            }
            CheckDateResult when = ACCOUNT.CheckFinancialDate(date);
            string currency = ACCOUNT.GetDealerCurrency(acctCode), nominal = ACCOUNT.getDealerNominalCode(acctCode), analysis = ACCOUNT.getDealerAnalysis(acctCode);
            string orders = string.Join(", ", rows.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Ord_Ref"])).Distinct());
            // The invoice is numbered as the purchase invoices entered by hand are; the supplier's number is its reference.
            string docNo = SharedRoutines.getNextReference(ReferenceTypes.PurchaseInvoice, true).ToString(), reference = invoiceNo, details = "Purchase order " + orders;
            List<QueryHandler> qhs = new List<QueryHandler>();
            List<QueryHandler> lines = new List<QueryHandler>();
            decimal net = 0, tax = 0;
            foreach (DataRow r in rows.Rows)
            {
                string stock = Convert.ToString(r["StockCode"]);
                int qty = SharedRoutines.ToInteger(r["Due"]);
                decimal price = SharedRoutines.ToDecimal(r["UnitPrice"]), discount = SharedRoutines.ToDecimal(r["Discount"]);
                decimal lineNet = Math.Round(qty * price * (100 - discount) / 100, 2);
                string taxCode = STOCK.getStockTaxCode(stock);
                decimal lineTax = SharedRoutines.CalculateTax(taxCode, qty, price, discount, stock, acctCode, false);
                net += lineNet;
                tax += lineTax;
                lines.Add(ACCOUNT.getDetailInsertHandler(true, docNo, when.Date, when.Date, acctCode, reference, details, currency, when.Period, when.Year, analysis, discount,
                    nominal, stock, qty, Convert.ToString(r["BKTitle"]), lineNet, taxCode, lineTax, false, 0, when.IsForwardTransaction, when.IsBackwardTransaction, ""));
                QueryHandler line = new QueryHandler("Purch_Ord_Detail", QueryType.Update);
                line.AddParameter("Invoice_Number", invoiceNo ?? "", FieldType.Text);
                line.AddParameter("Invoice_Date", when.Date, FieldType.Date);
                line.AddParameter("Invoiced_Qty", "IFNULL([Invoiced_Qty], 0) + " + qty, FieldType.Raw);
                line.AddParameter("Invoiced_Amt", "IFNULL([Invoiced_Amt], 0) + " + lineNet.ToString(System.Globalization.CultureInfo.InvariantCulture), FieldType.Raw);
                line.AddParameter("INV_Recvd", true, FieldType.Boolean);
                line.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equal, OrderCompany, FieldType.Int);
                line.AddWhereClause(Relation.And, "RecNo", Condition.Equal, SharedRoutines.ToLong(r["RecNo"]), FieldType.Int);
                lines.Add(line);
            }
            string id = ACCOUNT.FillHeaderInsertHandler(qhs, true, docNo, when.Date, when.Date, acctCode, reference, details, currency, when.Period, when.Year, analysis, net, tax,
                false, "", when.IsForwardTransaction, when.IsBackwardTransaction, 0, "", "", "");
            if (string.IsNullOrWhiteSpace(id)) { return 0; }
            qhs.AddRange(lines);
            return ExecuteTransaction(qhs) ? rows.Rows.Count : 0;
        }
    }
}
