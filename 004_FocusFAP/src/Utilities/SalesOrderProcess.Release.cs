using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The release of sales orders as documents: invoices and credit notes (posted to the sales ledger and, with real
    /// time posting, the nominal ledger as ledger postings are, and moving the stock out or back in), proformas,
    /// picking notes (which move invoice lines to the second tier) and delivery notes. Each document is an
    /// Invoice_Head row (DocType 1 invoice, 2 credit note, 3 proforma, 7 delivery note, 8 picking note) with an
    /// Invoice_Details row a line; its lines' Sales_Ord_Detail rows record the document. What can not be released is
    /// logged in SOP_Errors under the order reference. The documents are then printed or written to the sales spool
    /// folder from their report files.
    /// </summary>
    public partial class SalesOrderProcess
    {
        private const int DocInvoice = 1, DocCredit = 2, DocProforma = 3, DocDelivery = 7, DocPicking = 8;

        #region Preferences of the release

        /// <summary>Whether invoice orders are released in two tiers (picking notes first, then invoices of what was picked).</summary>
        public bool Using2Tier
        {
            get { return SharedRoutines.ToBoolean(SopPreference("PrintPickOnRelease")); }
        }

        /// <summary>Whether a delivery note follows each invoice shown.</summary>
        public bool RunDeliveryNote
        {
            get { return SharedRoutines.ToBoolean(SopPreference("PrintDelvOnDespatch")); }
        }

        /// <summary>Whether delivery notes are released from files of an electronic delivery folder.</summary>
        public bool eDeliveryActivated
        {
            get { return SharedRoutines.ToBoolean(SopPreference("eDelivery")); }
        }

        /// <summary>The electronic delivery folder (ending in a separator).</summary>
        public object eDeliveryFolder
        {
            get
            {
                string folder = SopText(SopPreference("eDelvFolder"));
                return folder == "" || folder.EndsWith("\\") || folder.EndsWith("/") ? folder : folder + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>Where released documents go by default (a SPOOLTypes value).</summary>
        public int SpoolOutputType
        {
            get { return SharedRoutines.ToInteger(SopPreference("SpoolType")); }
        }

        /// <summary>How releases group orders on documents by default.</summary>
        public InvoicingGroups GroupOrdersBy_Mode
        {
            get { return (InvoicingGroups)SharedRoutines.ToInteger(SopPreference("OrderGrp")); }
        }

        /// <summary>The date documents are released on by default.</summary>
        public DateTime TransactionDate
        {
            get { return ACCOUNT.TransactionDate; }
        }

        /// <summary>The release date checked against the sales ledger's open period.</summary>
        public CheckDateResult CheckFinancialDate(object cboDate)
        {
            return ACCOUNT.CheckFinancialDate(cboDate);
        }

        #endregion

        #region Errors

        /// <summary>Logs a release error of the order (SOP_Errors, under the order reference as its code).</summary>
        public bool SaveSOP_Errors(object code, string @value)
        {
            try
            {
                return SharedRoutines.MainExecute("INSERT INTO [SOP_Errors] ([CompanyRecNo], [Code], [Description], [Date], [UserID]) VALUES (@p0, @p1, @p2, CURDATE(), @p3)",
                    SopCompany, SharedRoutines.ToLong(code), @value ?? "", DatabaseHandlers.USERID) > 0;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                return false;
            }
        }

        /// <summary>Tells the release window of an order that could not be released (logged directly when no window listens).</summary>
        private void ReleaseError(long order, string text)
        {
            if (ReleaseAlert != null) { ReleaseAlert(this, new Tupple(order, text)); }
            else { SaveSOP_Errors(order, text); }
        }

        #endregion

        #region Releasing

        /// <summary>
        /// Releases the active orders of the type (0 invoice, 1 proforma, 2 credit note orders) that the criteria select,
        /// as the documents of the paper type: invoices, proformas or credit notes, or for invoice orders picking notes
        /// or delivery notes. Orders of subscribers are left out unless included (or released alone); with a due date,
        /// only orders required by then. A document takes an order (a single-order release, an order not to merge, or
        /// grouping by order), else all the orders of a customer in one currency. Invoice lines the location can not
        /// supply stay due, and hold their whole document unless released with dues. The documents are spooled to the
        /// printer or to files. False when any order could not be released (see the error log of the release).
        /// </summary>
        public bool ReleaseOrders(object docType, PaperTypes orderType, object integerValue, object spoolType, object releaseDate, object useDueDate, object dueDate, object includeSubscriptions, object booleanValue3, string sQL, bool subscribersOnly, object printerSetting, object releaseWithDues, object integerValue3, bool @value, object mANUAL)
        {
            int orderDocType = SharedRoutines.ToInteger(docType);
            int paper = orderType == PaperTypes.Picking_Note ? DocPicking : orderType == PaperTypes.Delivery_Note || orderType == PaperTypes.SHIPPING_NOTICE ? DocDelivery
                : orderDocType == 1 ? DocProforma : orderDocType == 2 ? DocCredit : DocInvoice;
            bool singleOrders = SharedRoutines.ToInteger(integerValue) == 0 || SharedRoutines.ToInteger(integerValue3) == 0;
            DateTime date = SharedRoutines.ToDateTime(releaseDate) == SharedRoutines.ZeroDate ? TransactionDate : SharedRoutines.ToDateTime(releaseDate).Date;
            bool ok = true;
            if (ReleaseStart != null) { ReleaseStart(this, EventArgs.Empty); }
            try
            {
                DataTable lines = ReleaseLines(orderDocType, paper, sQL, SharedRoutines.ToBoolean(useDueDate), SharedRoutines.ToDateTime(dueDate),
                    SharedRoutines.ToBoolean(includeSubscriptions), subscribersOnly);
                var documents = lines.Rows.Cast<DataRow>().GroupBy(r => singleOrders || SharedRoutines.ToBoolean(r["DontMerge"])
                    ? SopText(r["Cust_Code"]) + "\n" + SopText(r["CurrencyCode"]) + "\n" + SopText(r["Ord_Ref"])
                    : SopText(r["Cust_Code"]) + "\n" + SopText(r["CurrencyCode"])).ToList();
                Dictionary<int, List<string>> released = new Dictionary<int, List<string>>();
                int done = 0;
                long batch = 0;
                foreach (var document in documents)
                {
                    string number = ReleaseDocument(paper, document.OrderBy(r => SharedRoutines.ToLong(r["Ord_Ref"])).ThenBy(r => SharedRoutines.ToLong(r["RecNo"])).ToList(),
                        date, SharedRoutines.ToBoolean(releaseWithDues));
                    if (number == null) { ok = false; }
                    else
                    {
                        if (!released.ContainsKey(paper)) { released[paper] = new List<string>(); }
                        released[paper].Add(number);
                        // Subscribers' invoices released together make a batch (Subscription_Batches).
                        if (subscribersOnly && paper == DocInvoice)
                        {
                            if (batch == 0)
                            {
                                batch = SharedRoutines.NextNumber("SubscriptionBatch", true, SharedRoutines.ToLong(SharedRoutines.MainValue(
                                    "SELECT IFNULL(MAX([Batch_No]), 0) FROM [Subscription_Batches] WHERE [CompanyRecNo] = @p0", SopCompany)));
                            }
                            SharedRoutines.MainExecute("INSERT INTO [Subscription_Batches] ([CompanyRecNo], [Batch_No], [Run_Date], [Inv_No], [Acct_Code], [UserID]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                                SopCompany, batch, date, SharedRoutines.ToLong(number), SopText(document.First()["Cust_Code"]), DatabaseHandlers.USERID ?? "");
                        }
                    }
                    done++;
                    if (ReleaseInProgress != null) { ReleaseInProgress(this, new ProgressEvent(done * 100 / documents.Count, 100)); }
                }
                foreach (KeyValuePair<int, List<string>> kind in released)
                {
                    ok &= SpoolDocuments(kind.Key, kind.Value.ToArray(), SharedRoutines.ToInteger(spoolType), printerSetting);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                ok = false;
            }
            finally
            {
                if (ReleaseEnd != null) { ReleaseEnd(this, EventArgs.Empty); }
            }
            return ok;
        }

        /// <summary>The lines to release with their order's head (of the company's active orders of the type that the criteria select).</summary>
        private DataTable ReleaseLines(int orderDocType, int paper, string criteria, bool useDueDate, DateTime dueDate, bool includeSubscriptions, bool subscribersOnly)
        {
            string subscribers = " Sales_Ord_Head.[Cust_Code] IN (SELECT [Code] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Type_Code] IN (SELECT [Code] FROM [AcctTypes] WHERE [CompanyRecNo] = @p0 AND IFNULL([For_Subscribe], 0) <> 0))";
            string statuses = paper == DocPicking || paper == DocCredit ? "'Active'" : paper == DocProforma ? "'Active'" : paper == DocDelivery ? "'Active', '2-Tier', 'Done'"
                : Using2Tier ? "'2-Tier'" : "'Active', '2-Tier'";
            string sql = "SELECT Sales_Ord_Detail.*, Sales_Ord_Head.[DocType], Sales_Ord_Head.[SaleType], Sales_Ord_Head.[AcctType], Sales_Ord_Head.[Shipper], Sales_Ord_Head.[Delv_Addr], " +
                "Sales_Ord_Head.[FootText], Sales_Ord_Head.[FootText_2], Sales_Ord_Head.[CurrencyCode], Sales_Ord_Head.[DontMerge], Sales_Ord_Head.[TrackNo] " +
                "FROM [Sales_Ord_Head] JOIN [Sales_Ord_Detail] ON Sales_Ord_Detail.[CompanyRecNo] = Sales_Ord_Head.[CompanyRecNo] AND Sales_Ord_Detail.[Ord_Ref] = Sales_Ord_Head.[Ord_Ref] " +
                "WHERE Sales_Ord_Head.[CompanyRecNo] = @p0 AND Sales_Ord_Head.[DocType] = @p1 AND Sales_Ord_Head.[Status] = 'Active' AND Sales_Ord_Detail.[Status] IN (" + statuses + ")" +
                (paper == DocProforma ? " AND IFNULL(Sales_Ord_Detail.[Doc_No], '') = ''" : "") +
                (paper == DocDelivery ? " AND IFNULL(Sales_Ord_Detail.[WasDelivered], 0) = 0" : "") +
                (useDueDate ? " AND (Sales_Ord_Head.[ReqBY_Date] IS NULL OR Sales_Ord_Head.[ReqBY_Date] <= @p2)" : "") +
                (subscribersOnly ? " AND" + subscribers : includeSubscriptions ? "" : " AND NOT" + subscribers) +
                (string.IsNullOrWhiteSpace(criteria) ? "" : " AND (" + criteria + ")") + " ORDER BY Sales_Ord_Head.[Ord_Ref], Sales_Ord_Detail.[RecNo]";
            return SharedRoutines.MainRows(sql, SopCompany, orderDocType, dueDate.Date);
        }

        /// <summary>
        /// Releases the lines (of one account and currency) as one document of the paper: its rows, postings and stock
        /// movements in one transaction. Gives the document's number; null when nothing of it was released.
        /// </summary>
        private string ReleaseDocument(int paper, List<DataRow> lines, DateTime date, bool releaseWithDues)
        {
            DataRow first = lines[0];
            string account = SopText(first["Cust_Code"]), currency = SopText(first["CurrencyCode"]);
            if (currency == "") { currency = getFXCode(account); }
            double rate = SharedRoutines.getForexRate(currency);
            List<QueryHandler> qhs = new List<QueryHandler>();
            List<DataRow> taken = new List<DataRow>();
            bool invoice = paper == DocInvoice, credit = paper == DocCredit;
            foreach (DataRow line in lines)
            {
                long order = SharedRoutines.ToLong(line["Ord_Ref"]);
                string stock = SopText(line["Stock_Code"]), location = SopText(line["Location"]);
                int qty = SharedRoutines.ToInteger(line["Quantity"]);
                if (invoice && !STOCK.IsNonStock(stock))
                {
                    int held = STOCK.getLocationQty(stock, location) - taken.Where(t => SopText(t["Stock_Code"]) == stock && SopText(t["Location"]) == location).Sum(t => SharedRoutines.ToInteger(t["Quantity"]));
                    if (held < qty)
                    {
                        ReleaseError(order, string.Format("Order {0}: '{1}' not released, {2} wanted and {3} held at location '{4}'.", order, stock, qty, Math.Max(held, 0), location));
                        if (!releaseWithDues) { return null; }
                        continue;
                    }
                }
                taken.Add(line);
            }
            if (taken.Count == 0) { return null; }

            long number = DocumentNumber(paper);
            string docNo = number.ToString();
            Document_Totals totals = new Document_Totals();
            bool updateNominal = (invoice || credit) && ACCOUNT.IsRealTimeNominalPosting();
            NominalLedger nominal = new NominalLedger();
            long journal = updateNominal ? nominal.NextJournalNumber(true) : 0;
            int period = TransactionPeriod == null ? ACCOUNT.Period : SharedRoutines.ToInteger(TransactionPeriod);
            int year = TransactionYear == null ? ACCOUNT.Year : SharedRoutines.ToInteger(TransactionYear);
            bool forward = year * 12 + period > ACCOUNT.Year * 12 + ACCOUNT.Period, backward = year * 12 + period < ACCOUNT.Year * 12 + ACCOUNT.Period;
            string saleType = SopText(first["SaleType"]);
            string reference = string.Join(", ", taken.Select(t => SopText(t["Cust_Ref"])).Where(s => s != "").Distinct());
            string description = (invoice ? "Invoice" : credit ? "Credit note" : "Document") + " of order " + string.Join(", ", taken.Select(t => SopText(t["Ord_Ref"])).Distinct());
            DateTime due = ACCOUNT.getDealerDueDate(account, date);
            Dictionary<string, decimal> vatByCode = new Dictionary<string, decimal>();
            decimal postage = 0;

            foreach (DataRow line in taken)
            {
                long order = SharedRoutines.ToLong(line["Ord_Ref"]);
                string stock = SopText(line["Stock_Code"]), location = SopText(line["Location"]), tax = SopText(line["TaxCode"]);
                int qty = SharedRoutines.ToInteger(line["Quantity"]);
                decimal price = SharedRoutines.ToDecimal(line["Price_Amt"]);
                double discount = SharedRoutines.ToDouble(line["Disc_Rate"]) + SharedRoutines.ToDouble(line["WHT_Rate"]);
                decimal goods = SharedRoutines.CalculateGross(qty, price, discount);
                decimal vat = SharedRoutines.CalculateTax(tax, qty, price, discount, stock, account, false);
                string title = SopText(line["Description"]);
                postage += SharedRoutines.ToDecimal(line["PostChg"]);

                SaveInvoiceDetail(qhs, InvoicingType.ALL_OPEN_ORDERS, paper, number, order, false, currency, rate, stock, title, SopText(line["Cust_Ref"]), qty, price, discount,
                    0, 0, 0, tax, location, false, "", "", false, false, "", "", "", order, totals);
                if (invoice || credit)
                {
                    string nominalCode = SopText(line["Nominal"]) != "" ? SopText(line["Nominal"]) : getNominalCode(account, stock);
                    qhs.Add(ACCOUNT.getDetailInsertHandler(invoice, docNo, date, due, account, SopText(line["Cust_Ref"]), description, currency, period, year, "", discount,
                        nominalCode, stock, qty, title, goods, tax, vat, updateNominal, journal, forward, backward, saleType));
                    if (updateNominal)
                    {
                        PostToNominal(qhs, nominal, invoice, journal, date, nominalCode, goods, rate, currency, account, docNo, description, title, period, year);
                        vatByCode[tax] = (vatByCode.ContainsKey(tax) ? vatByCode[tax] : 0) + vat;
                    }
                    if (invoice && !STOCK.PostStockTrans(qhs, STK_TRANSTYPE.SalesOrder, date, stock, qty, price, vat, docNo, account, order, title, tax, location, goods + vat, 0))
                    {
                        ReleaseError(order, string.Format("Order {0}: {1}", order, STOCK._STOCKERRORS));
                        return null;
                    }
                    if (credit && SharedRoutines.ToBoolean(line["UpdateSTK"]) && !STOCK.PostStockTrans(qhs, STK_TRANSTYPE.STKTRANSTYPE_IN, date, stock, qty, price, vat, docNo, account, order, title, tax, location, goods + vat, 0))
                    {
                        ReleaseError(order, string.Format("Order {0}: {1}", order, STOCK._STOCKERRORS));
                        return null;
                    }
                }
                qhs.Add(ReleasedLine(paper, line, docNo, date));
                if (SharedRoutines.ToBoolean(line["Reserved"]) && invoice)
                {
                    qhs.Add(ReservationRelease(stock, location, qty));
                }
            }

            if ((invoice || credit) && postage != 0)
            {
                string postageCode = SopText(SopPreference("PostageNC")), postageTax = SopText(SopPreference("PostageTax"));
                if (postageCode == "") { postageCode = getDealerAcctTypeNC(account); }
                decimal postageVat = SharedRoutines.CalculateTax(postageTax, 1, postage, 0, "", account, false);
                qhs.Add(ACCOUNT.getDetailInsertHandler(invoice, docNo, date, due, account, reference, description, currency, period, year, "", 0, postageCode, "", 0, "Postage",
                    postage, postageTax, postageVat, updateNominal, journal, forward, backward, saleType));
                if (updateNominal)
                {
                    PostToNominal(qhs, nominal, invoice, journal, date, postageCode, postage, rate, currency, account, docNo, description, "Postage", period, year);
                    vatByCode[postageTax] = (vatByCode.ContainsKey(postageTax) ? vatByCode[postageTax] : 0) + postageVat;
                }
                totals.Goods += postage;
                totals.VAT += postageVat;
            }
            if (invoice || credit)
            {
                ACCOUNT.FillHeaderInsertHandler(qhs, invoice, docNo, date, due, account, reference, description, currency, period, year, "", totals.Goods, totals.VAT, false, "",
                    forward, backward, 0, "", "", saleType);
                foreach (KeyValuePair<string, decimal> vat in vatByCode.Where(v => v.Value != 0))
                {
                    PostToNominal(qhs, nominal, invoice, journal, date, nominal.SalesVATControl, vat.Value, rate, currency, account, docNo, description, "Total Vats for T/C: " + vat.Key, period, year);
                }
            }
            SaveInvoiceHead(qhs, totals, InvoicingType.ALL_OPEN_ORDERS, paper, number, date, SharedRoutines.ToLong(first["Ord_Ref"]), currency, rate, account, SopText(first["FootText"]),
                SopText(first["FootText_2"]), first["Shipper"], first["Delv_Addr"], DocumentLayout(paper), false, SopText(first["Location"]), "", "", false, 0,
                SharedRoutines.ToLong(first["Ord_Ref"]), saleType, false);
            foreach (long order in taken.Select(t => SharedRoutines.ToLong(t["Ord_Ref"])).Distinct())
            {
                qhs.Add(OrderDoneWhenReleased(order));
            }
            if (!new DatabaseHandlers().ExecuteTransaction(qhs))
            {
                ReleaseError(SharedRoutines.ToLong(first["Ord_Ref"]), string.Format("Order {0}: the {1} could not be saved (see the error log).", SopText(first["Ord_Ref"]), DocumentName(paper)));
                return null;
            }
            return docNo;
        }

        /// <summary>The next number of the kind of document (invoices and credit notes in the sales ledger's series).</summary>
        private static long DocumentNumber(int paper)
        {
            switch (paper)
            {
                case DocInvoice: return SharedRoutines.getNextReference(ReferenceTypes.SalesInvoice, true);
                case DocCredit: return SharedRoutines.getNextReference(ReferenceTypes.SalesCredit, true);
                case DocProforma: return SharedRoutines.NextNumber("Proforma", true, 0);
                case DocPicking: return SharedRoutines.NextNumber("PickingNote", true, 0);
                default: return SharedRoutines.NextNumber("DeliveryNote", true, 0);
            }
        }

        private static string DocumentName(int paper)
        {
            switch (paper)
            {
                case DocInvoice: return "invoice";
                case DocCredit: return "credit note";
                case DocProforma: return "proforma";
                case DocPicking: return "picking note";
                default: return "delivery note";
            }
        }

        /// <summary>The report file of the kind of document (SOP_Prefers).</summary>
        private static string DocumentLayout(int paper)
        {
            switch (paper)
            {
                case DocInvoice: return SopText(SopPreference("INV_Doc"));
                case DocCredit: return SopText(SopPreference("CRE_Doc"));
                case DocProforma: return SopText(SopPreference("PRO_Doc"));
                case DocPicking: return SopText(SopPreference("PCK_Doc"));
                default: return SopText(SopPreference("DEL_Doc"));
            }
        }

        /// <summary>The update of a released line: the document it went on (invoices, credit notes and proformas), picked (second tier) or delivered.</summary>
        private static QueryHandler ReleasedLine(int paper, DataRow line, string docNo, DateTime date)
        {
            QueryHandler qh = new QueryHandler("Sales_Ord_Detail", QueryType.Update);
            if (paper == DocPicking)
            {
                qh.AddParameter("Status", "2-Tier");
                qh.AddParameter("WasPicked", true, FieldType.Boolean);
            }
            else if (paper == DocDelivery)
            {
                qh.AddParameter("WasDelivered", true, FieldType.Boolean);
            }
            else
            {
                if (paper != DocProforma)
                {
                    qh.AddParameter("Status", "Done");
                    qh.AddParameter("Reserved", false, FieldType.Boolean);
                }
                qh.AddParameter("Doc_No", docNo);
                qh.AddParameter("Doc_Date", date, FieldType.DateTime);
            }
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "RecNo", Condition.Equals, SharedRoutines.ToLong(line["RecNo"]), FieldType.Integer);
            return qh;
        }

        /// <summary>The release of the quantity the line reserved at the location (Locn_Qty.Reserved_Qty, never below none).</summary>
        private static QueryHandler ReservationRelease(string stock, string location, int qty)
        {
            QueryHandler qh = new QueryHandler("Locn_Qty", QueryType.Update);
            qh.AddParameter("Reserved_Qty", "GREATEST(IFNULL([Reserved_Qty], 0) - " + qty.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0)", FieldType.Raw);
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "Stock_Code", Condition.Equals, stock);
            qh.AddWhereClause(Relation.And, "Location", Condition.Equals, location);
            return qh;
        }

        /// <summary>The update marking the order done once none of its lines is open (active, picked or suspended).</summary>
        private static QueryHandler OrderDoneWhenReleased(long order)
        {
            QueryHandler qh = new QueryHandler("Sales_Ord_Head", QueryType.Update);
            qh.AddParameter("Status", "CASE WHEN EXISTS (SELECT 1 FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = " + SopCompany + " AND d.[Ord_Ref] = " + order +
                " AND d.[Status] IN ('Active', '2-Tier', 'Suspend', '')) THEN [Status] ELSE 'Done' END", FieldType.Raw);
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "Ord_Ref", Condition.Equals, order, FieldType.Integer);
            return qh;
        }

        /// <summary>
        /// Adds the nominal postings of an amount of a sales document, as ledger postings make them: an invoice credits
        /// the nominal and debits the debtors control, a credit note the other way round.
        /// </summary>
        private static void PostToNominal(List<QueryHandler> qhs, NominalLedger nominal, bool invoice, long journal, DateTime date, string nominalCode, decimal amountFX, double rate,
            string currency, string account, string docNo, string description, string details, int period, int year)
        {
            decimal amount = amountFX / (decimal)(rate == 0 ? 1 : rate);
            string source = new Ledger(true).Source;
            nominal.FillNomTransInsertHandler(qhs, journal, description, date, nominalCode, "", details, docNo, invoice ? 0 : amount, invoice ? amount : 0, period, year, false, source,
                account, currency, invoice ? 0 : amountFX, invoice ? amountFX : 0, rate);
            nominal.FillNomTransInsertHandler(qhs, journal, description, date, nominal.DebtorsControl, "", details, docNo, invoice ? amount : 0, invoice ? 0 : amount, period, year, false, source,
                account, currency, invoice ? amountFX : 0, invoice ? 0 : amountFX, rate);
        }

        #endregion

        #region Documents

        /// <summary>
        /// Prints the documents of the kind (on the printer given, by settings or name), or writes them to the sales spool
        /// folder as a PDF file; nothing when the company has set no report file for the kind; false, with the reason
        /// logged, when the report file can not be run.
        /// </summary>
        private bool SpoolDocuments(int paper, string[] numbers, int spoolType, object printerSetting)
        {
            try
            {
                DocumentViewer viewer = new DocumentViewer { DocumentType = ViewerType(paper), DocumentNumbers = numbers };
                if (paper == DocPicking)
                {
                    viewer.ReportSource = DocumentLayout(paper);
                    viewer.SalesHeadType = DocPicking;
                }
                // No report file for the kind of document: the documents are released with nothing to spool.
                if (string.IsNullOrWhiteSpace(viewer.ReportSource)) { return true; }
                if ((SPOOLTypes)spoolType == SPOOLTypes.Spool1)
                {
                    viewer.Print(printerSetting, "");
                }
                else
                {
                    viewer.ExportToPDF(Path.Combine(SharedRoutines.SalesSpoolPath, string.Format("{0}_{1}.pdf", DocumentName(paper).Replace(' ', '_'), numbers[0])), "");
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                foreach (string number in numbers) { ReleaseError(0, string.Format("The {0} {1} was released but not spooled: {2}", DocumentName(paper), number, ex.Message)); }
                return false;
            }
        }

        /// <summary>
        /// The documents of the Invoice_Head type (1 invoices, 2 credit notes, 3 proformas, 7 delivery notes, 8 picking
        /// notes) released for the account (all accounts when blank), latest first: number, date, account, order,
        /// goods, tax, total and who released them.
        /// </summary>
        public DataSet getReleasedDocuments(int docType, string accountCode)
        {
            return SharedRoutines.MainSet("SELECT [Inv_No] AS [Document], [Inv_Date] AS [Date], [Acct_Code] AS [Account], [Ord_Ref] AS [Order], [SaleType] AS [Sale Type], " +
                "[Goods], [VAT], [Total], [FX_Code] AS [Currency], [UserID] AS [Released By] FROM [Invoice_Head] WHERE [CompanyRecNo] = @p0 AND [DocType] = @p1 " +
                "AND (@p2 = '' OR [Acct_Code] = @p2) ORDER BY [Inv_Date] DESC, [Inv_No] DESC", SopCompany, docType, accountCode ?? "");
        }

        /// <summary>The document type the viewer shows the kind of document as.</summary>
        private static DocumentTypes ViewerType(int paper)
        {
            switch (paper)
            {
                case DocInvoice: return DocumentTypes.Invoice;
                case DocCredit: return DocumentTypes.CRNOTE;
                case DocProforma: return DocumentTypes.ProformaInvoice;
                default: return DocumentTypes.Delivery_Note;
            }
        }

        #endregion
    }
}
