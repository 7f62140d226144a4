using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The import of a consignee's sales of consignment stock. Each file holds one line a title: its ISBN, the quantity
    /// sold (negative for copies returned) and the unit price, separated by commas (quotes ignored; a line whose
    /// quantity is not a number, such as a heading, is passed over). Sold copies leave the consignee's location and are
    /// invoiced to it; returned copies are credited, and with addBack go back into stock at that location.
    /// </summary>
    public class Consignment
    {
        private Ledger _account;
        private SalesOrderProcess _sop;

        /// <summary>The Invoice_Head document types of invoices and credit notes; Sales_Trans numbers them 1 and 2.</summary>
        private const int InvoiceDoc = 0, CreditDoc = 2;

        public Consignment()
        {
        }

        /// <summary>The sales ledger the consignee's documents go to.</summary>
        public Ledger ACCOUNT
        {
            get { return _account ?? (_account = new Ledger(true)); }
        }

        /// <summary>The sales order process the documents are raised through.</summary>
        public SalesOrderProcess SOP
        {
            get { return _sop ?? (_sop = new SalesOrderProcess(true)); }
        }

        public StockLedger STOCK { get; } = new StockLedger();

        public event EventHandler<Tupple> ProcessAlert;
        public event EventHandler ProcessEnd;
        public event EventHandler<ProgressEvent> ProcessInProgress;
        public event EventHandler<Tupple> ProcessStart;

        private static string ConText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        private void Alert(string text)
        {
            ProcessAlert?.Invoke(this, new Tupple("", text));
        }

        /// <summary>
        /// Reads the files into one table each (named after the file): ISBN, STOCK_CODE, TITLE, QUANTITY, PRICE and AMOUNT
        /// (quantity times price), with the quantity the consignee's location holds. Each file's count of lines read, and
        /// each line left out (unknown ISBN, quantity or price not a number), is reported through ProcessAlert.
        /// </summary>
        public DataSet CreateImportDataset(IEnumerable<string> selectedFiles, string cboLocation)
        {
            DataSet ds = new DataSet("Consignment");
            List<string> files = (selectedFiles ?? new string[0]).ToList();
            ProcessStart?.Invoke(this, new Tupple("", "Reading consignment sales..."));
            for (int f = 0; f < files.Count; f++)
            {
                string file = files[f];
                string name = Path.GetFileName(file);
                DataTable t = ds.Tables.Add(ds.Tables.Contains(name) ? name + "_" + f.ToString(CultureInfo.InvariantCulture) : name);
                t.Columns.Add("ISBN");
                t.Columns.Add("STOCK_CODE");
                t.Columns.Add("TITLE");
                t.Columns.Add("QUANTITY", typeof(int));
                t.Columns.Add("PRICE", typeof(decimal));
                t.Columns.Add("AMOUNT", typeof(decimal));
                t.Columns.Add("LOCATION_QTY", typeof(int));
                string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
                for (int i = 0; i < lines.Length; i++)
                {
                    ProcessInProgress?.Invoke(this, new ProgressEvent(i + 1, lines.Length, string.Format("{0}: line {1}/{2}", name, i + 1, lines.Length)));
                    string[] values = lines[i].Replace("\"", "").Split(',').Select(v => v.Trim()).ToArray();
                    if (values.Length < 3 || values.All(v => v == "") || !SharedRoutines.IsNumeric(values[1]))
                    {
                        if (values.Any(v => v != "")) { Alert(string.Format("{0}, line {1}: left out (no quantity).", name, i + 1)); }
                        continue;
                    }
                    string code = STOCK.getStockCodewISBN(values[0]);
                    if (code == "")
                    {
                        Alert(string.Format("{0}, line {1}: ISBN '{2}' is not on file; left out.", name, i + 1, values[0]));
                        continue;
                    }
                    if (!SharedRoutines.IsNumeric(values[2]))
                    {
                        Alert(string.Format("{0}, line {1}: the price '{2}' is not a number; left out.", name, i + 1, values[2]));
                        continue;
                    }
                    int qty = SharedRoutines.ToInteger(values[1]);
                    decimal price = SharedRoutines.ToDecimal(values[2]);
                    t.Rows.Add(values[0], code, STOCK.getStockTitle(code), qty, price, qty * price, STOCK.getLocationQty(code, cboLocation));
                }
                Alert(string.Format("{0}: {1} line(s) read.", name, t.Rows.Count));
            }
            ProcessEnd?.Invoke(this, EventArgs.Empty);
            return ds;
        }

        /// <summary>
        /// Posts the consignee's sales: one invoice of the lines sold (their copies leave the location) and one credit note
        /// of the lines returned (with addBack their copies go back into stock at the location), at the tax code given, as
        /// one transaction. Gives the credit note's and the invoice's numbers ("0" for a document not raised), or null when
        /// nothing could be posted (with the reasons through ProcessAlert).
        /// </summary>
        public List<string> ImportConsignment(DataSet data, string txtCode, string cboLocation, bool addBack, string cboTaxCode)
        {
            List<DataRow> rows = data == null ? new List<DataRow>() : data.Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>()).ToList();
            List<DataRow> sold = rows.Where(r => SharedRoutines.ToInteger(r["QUANTITY"]) > 0).ToList();
            List<DataRow> returned = rows.Where(r => SharedRoutines.ToInteger(r["QUANTITY"]) < 0).ToList();
            if (sold.Count == 0 && returned.Count == 0)
            {
                Alert("There is no consignment sale to post.");
                return null;
            }
            foreach (var byCode in sold.GroupBy(r => ConText(r["STOCK_CODE"])))
            {
                int wanted = byCode.Sum(r => SharedRoutines.ToInteger(r["QUANTITY"]));
                int held = STOCK.getLocationQty(byCode.Key, cboLocation);
                if (held < wanted && !STOCK.IsNonStock(byCode.Key))
                {
                    Alert(string.Format("'{0}': {1} sold but only {2} held at '{3}'; nothing was posted.", byCode.Key, wanted, held, cboLocation));
                    return null;
                }
            }
            ProcessStart?.Invoke(this, new Tupple("", "Posting consignment sales..."));
            List<QueryHandler> qhs = new List<QueryHandler>();
            long creditNo = returned.Count == 0 ? 0 : SharedRoutines.getNextReference(ReferenceTypes.SalesCredit, true);
            long invoiceNo = sold.Count == 0 ? 0 : SharedRoutines.getNextReference(ReferenceTypes.INVOICES, true);
            DateTime date = ACCOUNT.TransactionDate;
            if (returned.Count > 0) { FillDocument(qhs, CreditDoc, creditNo, returned, txtCode, cboLocation, addBack, cboTaxCode, date); }
            if (sold.Count > 0) { FillDocument(qhs, InvoiceDoc, invoiceNo, sold, txtCode, cboLocation, true, cboTaxCode, date); }
            bool done = ACCOUNT.DATABASE.ExecuteTransaction(qhs);
            ProcessEnd?.Invoke(this, EventArgs.Empty);
            if (!done)
            {
                Alert("Failed to post the consignment sales. Please see the error log.");
                return null;
            }
            return new List<string> { creditNo.ToString(CultureInfo.InvariantCulture), invoiceNo.ToString(CultureInfo.InvariantCulture) };
        }

        /// <summary>
        /// Adds one document's statements: its lines and head (Invoice_Details, Invoice_Head), its entry on the account
        /// (Sales_Trans head and lines: DocType 1 invoice, 2 credit note) and, with moveStock, the copies out of (invoice)
        /// or back into (credit note) the location.
        /// </summary>
        private void FillDocument(List<QueryHandler> qhs, int docType, long docNo, List<DataRow> lines, string acctCode, string location, bool moveStock, string taxCode, DateTime date)
        {
            bool credit = docType == CreditDoc;
            string currency = ACCOUNT.GetDealerCurrency(acctCode);
            double rate = SharedRoutines.getForexRate(currency);
            Document_Totals totals = new Document_Totals();
            int ledgerType = credit ? 2 : 1;
            string transactionId = (credit ? "CRN" : "INV") + docNo.ToString(CultureInfo.InvariantCulture);
            for (int i = 0; i < lines.Count; i++)
            {
                DataRow r = lines[i];
                string code = ConText(r["STOCK_CODE"]);
                int qty = Math.Abs(SharedRoutines.ToInteger(r["QUANTITY"]));
                decimal price = SharedRoutines.ToDecimal(r["PRICE"]);
                ProcessInProgress?.Invoke(this, new ProgressEvent(i + 1, lines.Count, code));
                decimal before = totals.Goods, vatBefore = totals.VAT;
                SOP.SaveInvoiceDetail(qhs, InvoicingType.INV320ACT, docType, docNo, 0, true, currency, rate, code, ConText(r["TITLE"]), "Consignment sales", qty, price, 0, 0, 0, 0,
                    taxCode, location, false, "", "", false, false, "", "", "", 0, totals);
                QueryHandler line = LedgerRow(ledgerType, 2, docNo, transactionId, acctCode, date, currency, rate, ConText(r["TITLE"]));
                line.AddParameter("Stock_Code", code);
                line.AddParameter("Stock_Qty", qty, FieldType.Integer);
                line.AddParameter("Unit_Price", price, FieldType.Numeric);
                line.AddParameter("TaxCode", taxCode ?? "");
                line.AddParameter("Nominal", SOP.getNominalCode(acctCode, code));
                line.AddParameter("FX_Amount", totals.Goods - before, FieldType.Numeric);
                line.AddParameter("FX_TaxAmt", totals.VAT - vatBefore, FieldType.Numeric);
                line.AddParameter("FX_Total", totals.Goods - before + totals.VAT - vatBefore, FieldType.Numeric);
                qhs.Add(line);
                if (moveStock)
                {
                    STOCK.PostStockTrans(qhs, credit ? STK_TRANSTYPE.STKTRANSTYPE_IN : STK_TRANSTYPE.SalesOrder, date, code, qty, price, 0, docNo.ToString(CultureInfo.InvariantCulture),
                        acctCode, credit ? "Consignment return" : "Consignment sale", ConText(r["TITLE"]), taxCode, location, price * qty, 0);
                }
            }
            SOP.SaveInvoiceHead(qhs, totals, InvoicingType.INV320ACT, docType, docNo, date, 0, currency, rate, acctCode, "", "", SOP.getShipperCode(acctCode), SOP.getAcctAddress(acctCode),
                "", false, location, "", "", false, 0, 0, ACCOUNT.getDealerSaleType(acctCode), false);
            QueryHandler head = LedgerRow(ledgerType, 1, docNo, transactionId, acctCode, date, currency, rate, credit ? "Consignment returns" : "Consignment sales");
            head.AddParameter("FX_Amount", totals.Goods, FieldType.Numeric);
            head.AddParameter("FX_TaxAmt", totals.VAT, FieldType.Numeric);
            head.AddParameter("FX_Total", totals.Total, FieldType.Numeric);
            head.AddParameter("UnAllocated", ConText(totals.Total));
            qhs.Add(head);
        }

        private QueryHandler LedgerRow(int docType, int type, long docNo, string transactionId, string acctCode, DateTime date, string currency, double rate, string details)
        {
            QueryHandler qh = new QueryHandler("Sales_Trans", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            qh.AddParameter("DocType", docType, FieldType.Integer);
            qh.AddParameter("Type", type, FieldType.Integer);
            qh.AddParameter("DOC_Ref", docNo.ToString(CultureInfo.InvariantCulture));
            qh.AddParameter("Transaction_ID", transactionId);
            qh.AddParameter("Account", acctCode ?? "");
            qh.AddParameter("Date", date, FieldType.DateTime);
            qh.AddParameter("Due_Date", ACCOUNT.getDealerDueDate(acctCode, date), FieldType.DateTime);
            qh.AddParameter("Details", details ?? "");
            qh.AddParameter("FX_Code", currency ?? "");
            qh.AddParameter("FX_Rate", rate, FieldType.Numeric);
            qh.AddParameter("Period", ACCOUNT.Period, FieldType.Integer);
            qh.AddParameter("Year", ACCOUNT.Year, FieldType.Integer);
            return qh;
        }
    }
}
