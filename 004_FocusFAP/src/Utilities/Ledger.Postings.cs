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
    /// The postings of a sales (Sales_Trans) or purchase (Purch_Trans) ledger: invoices, credit notes, payments and
    /// adjustments, their allocation, cheques, the account balances (DealerAccts), the tax summaries, the update to
    /// the nominal ledger and the period and year ends (Fin_Period). A document is a row of Type 1 and its lines rows of
    /// Type 2 sharing its Transaction_ID; DocType 1 is an invoice, 2 a credit note, 3 a payment, 4 a payment adjustment.
    /// Amounts are signed as the account sees them: invoices and adjustments positive, credit notes and payments
    /// negative, in the company's currency and in the transaction's (FX_); a row's outstanding amount is Total -
    /// Allocated.
    /// </summary>
    public partial class Ledger
    {
        #region The ledger's tables and settings

        private const int DocInvoice = 1, DocCredit = 2, DocPayment = 3, DocAdjustment = 4;
        private const int TypeDocument = 1, TypeLine = 2;

        private NominalLedger _nominal;
        private StockLedger _stock;

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        /// <summary>The table of the ledger's rows.</summary>
        private string TransTable
        {
            get { return ForSalesLedger ? "Sales_Trans" : "Purch_Trans"; }
        }

        /// <summary>The DealerAccts column holding the accounts' balances on this ledger.</summary>
        private string BalanceField
        {
            get { return ForSalesLedger ? "SL_Balance" : "PL_Balance"; }
        }

        private static string Text(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture).Trim();
        }

        /// <summary>A number written into SQL (invariant, so never taken for anything but a number).</summary>
        private static string Number(decimal value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>A column of the company's row of the ledger's own preferences (Sales_Prefers or Purch_Prefers).</summary>
        private object Preference(string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [" + (ForSalesLedger ? "Sales_Prefers" : "Purch_Prefers") + "] WHERE [CompanyRecNo] = @p0", Company);
        }

        /// <summary>A column of the account's Dealers row.</summary>
        private static object DealerField(string field, object accountCode)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, Text(accountCode));
        }

        /// <summary>The company's Fin_Period row (empty when the financial year is not set up).</summary>
        private static DataRow FinancialPeriod
        {
            get
            {
                DataTable t = SharedRoutines.MainRows("SELECT * FROM [Fin_Period] WHERE [CompanyRecNo] = @p0", Company);
                return t.Rows.Count == 0 ? null : t.Rows[0];
            }
        }

        /// <summary>The month the financial year starts in (January when it is not set up).</summary>
        private static int StartMonth
        {
            get
            {
                DataRow row = FinancialPeriod;
                int m = row == null ? 0 : SharedRoutines.ToInteger(row["Start_Mth"]);
                return m < 1 || m > 12 ? 1 : m;
            }
        }

        /// <summary>The ledger's open period (1 to 12). Without a financial year set up, the month of today in a year starting in January.</summary>
        public int Period
        {
            get
            {
                DataRow row = FinancialPeriod;
                int p = row == null ? 0 : SharedRoutines.ToInteger(row[ForSalesLedger ? "Sales_Period" : "Purch_Period"]);
                return p < 1 ? DateTime.Today.Month : p;
            }
        }

        /// <summary>The financial year of the ledger's open period (the calendar year the financial year starts in).</summary>
        public int Year
        {
            get
            {
                DataRow row = FinancialPeriod;
                int y = row == null ? 0 : SharedRoutines.ToInteger(row[ForSalesLedger ? "Sales_Year" : "Purch_Year"]);
                return y < 1 ? DateTime.Today.Year : y;
            }
        }

        /// <summary>The first and last days of a period of a financial year.</summary>
        public void getPeriodBoundaryDates(object periodNo, object year, ref DateTime sd, ref DateTime ed)
        {
            int period = Math.Min(Math.Max(SharedRoutines.ToInteger(periodNo), 1), 12);
            sd = new DateTime(SharedRoutines.ToInteger(year), StartMonth, 1).AddMonths(period - 1);
            ed = sd.AddMonths(1).AddDays(-1);
        }

        /// <summary>The date a new transaction takes: today, or the nearest day of the open period when today is outside it.</summary>
        public DateTime TransactionDate
        {
            get
            {
                DateTime sd = DateTime.Today, ed = DateTime.Today;
                getPeriodBoundaryDates(Period, Year, ref sd, ref ed);
                return DateTime.Today < sd ? sd : DateTime.Today > ed ? ed : DateTime.Today;
            }
        }

        /// <summary>The date checked against the open period, with the ledger's backward and forward posting preferences.</summary>
        public CheckDateResult CheckFinancialDate(object columnValue)
        {
            return CheckDateResult.ForOpenPeriod(SharedRoutines.ToDateTime(columnValue), StartMonth, Period, Year,
                SharedRoutines.ToBoolean(Preference("AllowBWDPost")), SharedRoutines.ToBoolean(Preference("AllowFWDPost")));
        }

        /// <summary>The source code of the ledger's nominal postings.</summary>
        public string Source
        {
            get { return ForSalesLedger ? "SL" : "PL"; }
        }

        /// <summary>Whether postings reach the nominal ledger as they are saved (else by the update to nominal).</summary>
        public bool IsRealTimeNominalPosting()
        {
            return SharedRoutines.ToBoolean(SharedRoutines.MainValue("SELECT [NOT_EOM_Post] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0", Company));
        }

        /// <summary>Whether sales receipts are printed after payments.</summary>
        public bool CanPrintReceipt
        {
            get { return ForSalesLedger && SharedRoutines.ToBoolean(Preference("PrintRecpt")); }
        }

        /// <summary>Whether royalty advances are paid against projects (else against stock titles).</summary>
        public bool ProjectRoyaltyAdvanceEnabled
        {
            get { return SharedRoutines.ToBoolean(SharedRoutines.MainValue("SELECT [EnableProjectRoyaltyAdv] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0", Company)); }
        }

        /// <summary>The nominal ledger the postings go to.</summary>
        public NominalLedger ControlNominal
        {
            get { return _nominal ?? (_nominal = new NominalLedger()); }
        }

        /// <summary>The stock ledger of the lines' titles.</summary>
        public StockLedger STOCK
        {
            get { return _stock ?? (_stock = new StockLedger()); }
        }

        /// <summary>The company's default nominal code for this ledger's lines.</summary>
        public string DefaultNominal
        {
            get { return Text(SharedRoutines.MainValue("SELECT [NomCode] FROM [DealerDefaults] WHERE [CompanyRecNo] = @p0 AND [ForSales] = @p1", Company, ForSalesLedger)); }
        }

        /// <summary>The company's default tax code for this ledger's lines.</summary>
        public object DefaultTaxCode
        {
            get { return Text(SharedRoutines.MainValue("SELECT [Tax] FROM [DealerDefaults] WHERE [CompanyRecNo] = @p0 AND [ForSales] = @p1", Company, ForSalesLedger)); }
        }

        #endregion

        #region Lists

        private static void FillCombo(object combo, DataTable rows)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor cbo = combo as Infragistics.Win.UltraWinEditors.UltraComboEditor;
            if (cbo == null) { return; }
            cbo.Items.Clear();
            foreach (DataRow r in rows.Rows)
            {
                cbo.Items.Add(Text(r[0]), rows.Columns.Count > 1 && Text(r[1]) != "" ? Text(r[1]) : Text(r[0]));
            }
        }

        /// <summary>The analysis codes of the ledger (sales or purchase analysis).</summary>
        public void PopulateAnalysis(object cboAnalysis)
        {
            FillCombo(cboAnalysis, SharedRoutines.MainRows("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [Type] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Description]",
                (int)(ForSalesLedger ? MiscCodeTypes.Analysis : MiscCodeTypes.Purchase_Analysis), Company));
        }

        /// <summary>The company's currencies.</summary>
        public void PopulateCurrency(object cboCurrency)
        {
            FillCombo(cboCurrency, ((DataSet)SharedRoutines.getCurrencyCodes()).Tables[0]);
        }

        /// <summary>The payment methods.</summary>
        public void PopulatePayMethods(object cboPayMethod)
        {
            FillCombo(cboPayMethod, SharedRoutines.MainRows("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [Type] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Description]",
                (int)MiscCodeTypes.Payment_Methods, Company));
        }

        #endregion

        #region Accounts

        /// <summary>The account's Dealers row.</summary>
        public DataSet getDealerRecord(string txtCode)
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT * FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, txtCode ?? ""));
        }

        public bool AcctIsSuspended(string txtCode)
        {
            return SharedRoutines.ToBoolean(DealerField("Suspended", txtCode));
        }

        /// <summary>The account's company name, or its contact's names when it has none.</summary>
        public string getDealerCompanyName(string accountCode)
        {
            DataTable t = SharedRoutines.MainRows("SELECT [Company], [Title], [OtherNames], [SurName] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, accountCode ?? "");
            if (t.Rows.Count == 0) { return ""; }
            DataRow r = t.Rows[0];
            return Text(r[0]) != "" ? Text(r[0]) : string.Join(" ", new[] { Text(r[1]), Text(r[2]), Text(r[3]) }.Where(s => s != ""));
        }

        /// <summary>The account's currency, the company's own when the account has none.</summary>
        public string GetDealerCurrency(string columnText)
        {
            string code = Text(DealerField("CurrencyCode", columnText));
            return code == "" ? SharedRoutines.DefaultCurrency : code;
        }

        public string GetDealerTaxCode(string columnText)
        {
            return Text(DealerField("Tax", columnText));
        }

        public string getDealerAnalysis(string acctCode)
        {
            return Text(DealerField("Analysis", acctCode));
        }

        public string getDealerNominalCode(string accountCode)
        {
            return Text(DealerField("DefaultNom", accountCode));
        }

        public string getDealerPayMethod(object txtCode)
        {
            return Text(DealerField("PayMethod", txtCode));
        }

        public string getDealerSaleType(object accountCode)
        {
            return Text(DealerField("SaleType", accountCode));
        }

        public string getDealerEmail(string ac)
        {
            return Text(DealerField("Email", ac));
        }

        /// <summary>Whether a document of the account already carries the (supplier's) reference.</summary>
        public bool ReferenceExists(object accountCode, string txtRef)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [" + TransTable + "] WHERE [CompanyRecNo] = @p0 AND [Account] = @p1 AND [Cust_Ref] = @p2 AND [Type] = @p3 LIMIT 1",
                Company, Text(accountCode), txtRef ?? "", TypeDocument) != null;
        }

        /// <summary>Adds to qhs the change of the account's balance by <paramref name="amount"/> (and of its brought-forward balance when asked), creating its DealerAccts row first when it has none.</summary>
        private void FillBalanceHandlers(List<QueryHandler> qhs, string accountCode, decimal amount, bool broughtForward)
        {
            if (SharedRoutines.MainValue("SELECT 1 FROM [DealerAccts] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, accountCode) == null &&
                !qhs.Any(q => q.QueryTable == "DealerAccts" && q.QueryType == QueryType.Insert && q.FieldValuePair.Contains("'" + accountCode.Replace("'", "''") + "'")))
            {
                QueryHandler add = new QueryHandler("DealerAccts", QueryType.Insert);
                add.AddParameter("CompanyRecNo", Company, FieldType.Integer);
                add.AddParameter("Code", accountCode, FieldType.Text);
                add.AddParameter("Name", getDealerCompanyName(accountCode), FieldType.Text);
                add.AddParameter("AcctType", Text(DealerField("AcctType", accountCode)), FieldType.Text);
                qhs.Add(add);
            }
            QueryHandler qh = new QueryHandler("DealerAccts", QueryType.Update);
            qh.AddParameter(BalanceField, "[" + BalanceField + "] + " + Number(amount), FieldType.Raw);
            if (broughtForward)
            {
                string bf = ForSalesLedger ? "SL_BF" : "PL_BF";
                qh.AddParameter(bf, "[" + bf + "] + " + Number(amount), FieldType.Raw);
            }
            qh.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "Code", Condition.Equals, accountCode, FieldType.Text);
            qhs.Add(qh);
        }

        /// <summary>
        /// Resets the balances of the ledger's accounts (all of them, or those whose code matches the criteria, % as a
        /// wild card) to the total of their unallocated documents.
        /// </summary>
        public bool ReBuildBalance(object txtCrit)
        {
            try
            {
                string crit = Text(txtCrit);
                string types = ForSalesLedger ? "('SL', 'CT')" : "('PL', 'CT')";
                SharedRoutines.MainExecute("INSERT INTO [DealerAccts] ([CompanyRecNo], [Code], [Name], [AcctType]) SELECT d.[CompanyRecNo], d.[Code], d.[Company], d.[AcctType] " +
                    "FROM [Dealers] d WHERE d.[CompanyRecNo] = @p0 AND d.[AcctType] IN " + types + " AND (@p1 = '' OR d.[Code] LIKE @p1) " +
                    "AND NOT EXISTS (SELECT 1 FROM [DealerAccts] a WHERE a.[CompanyRecNo] = d.[CompanyRecNo] AND a.[Code] = d.[Code])", Company, crit);
                SharedRoutines.MainExecute("UPDATE [DealerAccts] a SET a.[" + BalanceField + "] = (SELECT IFNULL(SUM(t.[Total] - t.[Allocated]), 0) FROM [" + TransTable + "] t " +
                    "WHERE t.[CompanyRecNo] = a.[CompanyRecNo] AND t.[Account] = a.[Code] AND t.[Type] = @p2) WHERE a.[CompanyRecNo] = @p0 AND (@p1 = '' OR a.[Code] LIKE @p1) " +
                    "AND a.[Code] IN (SELECT d.[Code] FROM [Dealers] d WHERE d.[CompanyRecNo] = @p0 AND d.[AcctType] IN " + types + ")", Company, crit, TypeDocument);
                return true;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Adds to the handlers an opening balance of <paramref name="amt"/> on the account (an invoice when positive, a credit note when negative), outside the nominal ledger.</summary>
        public object FillOBhandlers(object handlers, string sendCode, decimal amt)
        {
            List<QueryHandler> qhs = (List<QueryHandler>)handlers;
            string currency = GetDealerCurrency(sendCode);
            int doc = amt >= 0 ? DocInvoice : DocCredit;
            string reference = "O/B";
            QueryHandler qh = NewRow(doc, TypeDocument, reference, TransactionId(doc, reference + "-" + sendCode), TransactionDate, TransactionDate, sendCode,
                "", "Opening Balance", currency, 1, Period, Year, getDealerAnalysis(sendCode));
            FillAmounts(qh, amt, 0, amt, 0);
            qh.AddParameter("Details", "Opening Balance", FieldType.Text);
            qh.AddParameter("NC_Posted", true, FieldType.Boolean);
            qh.AddParameter("UnAllocated", amt == 0 ? "0" : "1", FieldType.Text);
            qhs.Add(qh);
            FillBalanceHandlers(qhs, sendCode, amt, true);
            return qhs;
        }

        #endregion

        #region Invoices and credit notes

        /// <summary>The Transaction_ID of a document: its ledger, kind and reference (so its lines find it again).</summary>
        private string TransactionId(int docType, string reference)
        {
            string kind = docType == DocInvoice ? "I" : docType == DocCredit ? "C" : docType == DocPayment ? "P" : "A";
            return Source + kind + "-" + reference;
        }

        /// <summary>An insert of a ledger row with the fields every row has.</summary>
        private QueryHandler NewRow(int docType, int type, string reference, string transactionId, DateTime date, DateTime dueDate, string account,
            string customerRef, string description, string currency, double rate, int period, int year, string analysis)
        {
            QueryHandler qh = new QueryHandler(TransTable, QueryType.Insert);
            qh.AddParameter("CompanyRecNo", Company, FieldType.Integer);
            qh.AddParameter("DocType", docType, FieldType.Integer);
            qh.AddParameter("Type", type, FieldType.Integer);
            qh.AddParameter("DOC_Ref", reference, FieldType.Text);
            qh.AddParameter("Transaction_ID", transactionId, FieldType.Text);
            qh.AddParameter("Date", date.Date, FieldType.Date);
            qh.AddParameter("Due_Date", dueDate.Date, FieldType.Date);
            qh.AddParameter("Account", account, FieldType.Text);
            qh.AddParameter("BranchCode", account, FieldType.Text);
            qh.AddParameter("Cust_Ref", customerRef ?? "", FieldType.Text);
            qh.AddParameter("DOC_Description", description ?? "", FieldType.Text);
            qh.AddParameter("FX_Code", currency ?? "", FieldType.Text);
            qh.AddParameter("FX_Rate", rate, FieldType.Numeric);
            qh.AddParameter("Period", period, FieldType.Integer);
            qh.AddParameter("Year", year, FieldType.Integer);
            qh.AddParameter("Analysis", analysis ?? "", FieldType.Text);
            qh.AddParameter("UserID", DatabaseHandlers.USERID, FieldType.Text);
            return qh;
        }

        /// <summary>The signed amounts of a row: net and tax in the transaction's currency and in the company's (totals their sums).</summary>
        private static void FillAmounts(QueryHandler qh, decimal netFX, decimal taxFX, decimal net, decimal tax)
        {
            qh.AddParameter("FX_Amount", netFX, FieldType.Numeric);
            qh.AddParameter("FX_TaxAmt", taxFX, FieldType.Numeric);
            qh.AddParameter("FX_Total", netFX + taxFX, FieldType.Numeric);
            qh.AddParameter("Amount", net, FieldType.Numeric);
            qh.AddParameter("TaxAmt", tax, FieldType.Numeric);
            qh.AddParameter("Total", net + tax, FieldType.Numeric);
        }

        /// <summary>Marks a row being inserted as allocated in full under the allocation reference, and logs the allocation.</summary>
        private void FillAllocatedInsert(List<QueryHandler> qhs, QueryHandler qh, int docType, string account, decimal totalFX, decimal total, string allocRef, bool forward, DateTime date, string details)
        {
            qh.AddParameter("Allocated_FX", totalFX, FieldType.Numeric);
            qh.AddParameter("Allocated", total, FieldType.Numeric);
            qh.AddParameter("Period_Allocn_FX", totalFX, FieldType.Numeric);
            qh.AddParameter("Period_Allocn", total, FieldType.Numeric);
            qh.AddParameter("Alloc_Ref", allocRef ?? "", FieldType.Text);
            qh.AddParameter("Alloc_Hist", allocRef ?? "", FieldType.Text);
            qh.AddParameter("UnAllocated", "0", FieldType.Text);
            qhs.Add(qh);
            QueryHandler log = new QueryHandler("Alloc_Log", QueryType.Insert);
            log.AddParameter("CompanyRecNo", Company, FieldType.Integer);
            log.AddParameter("Ledger", Source, FieldType.Text);
            log.AddParameter("Alloc_Ref", SharedRoutines.ToLong(allocRef), FieldType.Integer);
            log.AddParameter("Trans_RecNo", "LAST_INSERT_ID()", FieldType.Raw);
            log.AddParameter("Account", account, FieldType.Text);
            log.AddParameter("DocType", docType, FieldType.Integer);
            log.AddParameter("Details", details ?? "", FieldType.Text);
            log.AddParameter("FX_Amount", Math.Abs(totalFX), FieldType.Numeric);
            log.AddParameter("Amount", Math.Abs(total), FieldType.Numeric);
            log.AddParameter("IsFWD", forward, FieldType.Boolean);
            log.AddParameter("Date", date.Date, FieldType.Date);
            log.AddParameter("UserID", DatabaseHandlers.USERID, FieldType.Text);
            qhs.Add(log);
        }

        /// <summary>
        /// Adds to qhs the document row of an invoice or credit note of <paramref name="net"/> plus <paramref name="tax"/>
        /// in the transaction's currency, and the change of the account's balance; allocated in full under alloc_Ref when
        /// _Allocate (an invoice paid as it is entered). Gives the document's Transaction_ID.
        /// </summary>
        public string FillHeaderInsertHandler(object qhs, bool isInvoice, string txtDocNo, object transactionDate, object transactionDueDate, object accountCode, string txtRef, string txtDescr, object transactionCurrency, object transactionPeriod, object transactionYear, string cboAnalysis, decimal net, object tax, bool _Allocate, object alloc_Ref, bool isFWDTrans, bool isBWDTrans, double invoiceDiscount, string custRef2, string @value3, string _SaleType)
        {
            List<QueryHandler> list = (List<QueryHandler>)qhs;
            int doc = isInvoice ? DocInvoice : DocCredit;
            int sign = isInvoice ? 1 : -1;
            string account = Text(accountCode), currency = Text(transactionCurrency);
            double rate = SharedRoutines.getForexRate(currency);
            decimal netFX = sign * net, taxFX = sign * SharedRoutines.ToDecimal(tax);
            decimal netLocal = SharedRoutines.ConvertCurrencyTo_Local(netFX, rate), taxLocal = SharedRoutines.ConvertCurrencyTo_Local(taxFX, rate);
            string id = TransactionId(doc, txtDocNo);

            QueryHandler qh = NewRow(doc, TypeDocument, txtDocNo, id, SharedRoutines.ToDateTime(transactionDate), SharedRoutines.ToDateTime(transactionDueDate), account,
                txtRef, txtDescr, currency, rate, SharedRoutines.ToInteger(transactionPeriod), SharedRoutines.ToInteger(transactionYear), cboAnalysis);
            FillAmounts(qh, netFX, taxFX, netLocal, taxLocal);
            qh.AddParameter("Details", txtDescr ?? "", FieldType.Text);
            qh.AddParameter("INV_Disc", invoiceDiscount, FieldType.Numeric);
            qh.AddParameter("Cust_Ref2", custRef2 ?? "", FieldType.Text);
            qh.AddParameter("SaleType", _SaleType ?? "", FieldType.Text);
            qh.AddParameter("IsFWD", isFWDTrans, FieldType.Boolean);
            qh.AddParameter("IsBWD", isBWDTrans, FieldType.Boolean);
            qh.AddParameter("NC_Posted", IsRealTimeNominalPosting(), FieldType.Boolean);
            if (_Allocate)
            {
                FillAllocatedInsert(list, qh, doc, account, netFX + taxFX, netLocal + taxLocal, Text(alloc_Ref), isFWDTrans, SharedRoutines.ToDateTime(transactionDate), txtDescr);
            }
            else
            {
                qh.AddParameter("UnAllocated", netFX + taxFX == 0 ? "0" : "1", FieldType.Text);
                list.Add(qh);
            }
            FillBalanceHandlers(list, account, netLocal + taxLocal, false);
            return id;
        }

        /// <summary>
        /// The insert of a line of an invoice or credit note: its nominal code, stock code and quantity, net and tax in
        /// the transaction's currency; posted to the nominal ledger already (in journal <paramref name="journalNo"/>)
        /// when <paramref name="updateNominal"/>.
        /// </summary>
        public Database.QueryHandler getDetailInsertHandler(bool isInvoice, string txtDocNo, object transactionDate, object transactionDueDate, object accountCode, string txtRef, string txtDescr, object transactionCurrency, object transactionPeriod, object transactionYear, string cboAnalysis, object txtDisc, string nomCode, string index, object index2, object details, decimal net, string taxCode, decimal vAT, bool updateNominal, long journalNo, bool isFWDTrans, bool isBWDTrans, string saleType)
        {
            int doc = isInvoice ? DocInvoice : DocCredit;
            int sign = isInvoice ? 1 : -1;
            string currency = Text(transactionCurrency);
            double rate = SharedRoutines.getForexRate(currency);
            int qty = SharedRoutines.ToInteger(index2);
            decimal netFX = sign * net, taxFX = sign * vAT;

            QueryHandler qh = NewRow(doc, TypeLine, txtDocNo, TransactionId(doc, txtDocNo), SharedRoutines.ToDateTime(transactionDate), SharedRoutines.ToDateTime(transactionDueDate),
                Text(accountCode), txtRef, txtDescr, currency, rate, SharedRoutines.ToInteger(transactionPeriod), SharedRoutines.ToInteger(transactionYear), cboAnalysis);
            FillAmounts(qh, netFX, taxFX, SharedRoutines.ConvertCurrencyTo_Local(netFX, rate), SharedRoutines.ConvertCurrencyTo_Local(taxFX, rate));
            qh.AddParameter("Nominal", nomCode ?? "", FieldType.Text);
            qh.AddParameter("Stock_Code", index ?? "", FieldType.Text);
            qh.AddParameter("Stock_Qty", sign * qty, FieldType.Integer);
            qh.AddParameter("Unit_Price", qty > 0 ? net / qty : net, FieldType.Numeric);
            qh.AddParameter("Details", Text(details), FieldType.Text);
            qh.AddParameter("TaxCode", taxCode ?? "", FieldType.Text);
            qh.AddParameter("Discount", SharedRoutines.ToInteger(txtDisc), FieldType.Integer);
            qh.AddParameter("SaleType", saleType ?? "", FieldType.Text);
            qh.AddParameter("IsFWD", isFWDTrans, FieldType.Boolean);
            qh.AddParameter("IsBWD", isBWDTrans, FieldType.Boolean);
            qh.AddParameter("NC_Posted", updateNominal, FieldType.Boolean);
            qh.AddParameter("Journal_Num", updateNominal ? journalNo : 0, FieldType.Integer);
            qh.AddParameter("UnAllocated", netFX + taxFX == 0 ? "0" : "1", FieldType.Text);
            return qh;
        }

        /// <summary>The lines of the invoice <paramref name="refNo"/> (for a credit note against it).</summary>
        public DataSet getInvoiceDetails(object refNo)
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT [BranchCode], [Nominal], [Stock_Code], [Stock_Qty], [Details], [FX_Amount], [TaxCode], [FX_TaxAmt], [RecNo] FROM [" + TransTable + "] " +
                "WHERE [CompanyRecNo] = @p0 AND [DOC_Ref] = @p1 AND [DocType] = @p2 AND [Type] = @p3 ORDER BY [RecNo]", Company, Text(refNo), DocInvoice, TypeLine));
        }

        #endregion

        #region Payments

        /// <summary>
        /// Adds to rows a payment (forRefunds true; a payment adjustment, a refund, when false) of the account: its
        /// ledger row (allocated in full under <paramref name="allocRef"/> when <paramref name="allocate"/>), the change of
        /// the account's balance and, when <paramref name="postToNominal"/>, its postings to the nominal ledger in journal
        /// <paramref name="allocId"/>: the bank, the settlement discount, the bank and other charges, the exchange
        /// difference and the debtors or creditors control. A sales receipt goes to the receipt's destination when
        /// receipts are printed. Gives the payment's Transaction_ID.
        /// </summary>
        /// <param name="transId">The payment's reference.</param>
        /// <param name="details">Its details.</param>
        /// <param name="analysis">Its analysis code.</param>
        /// <param name="fapAccountCode">The bank's nominal code.</param>
        /// <param name="advanceCode">The code (title or project) of a royalty advance.</param>
        /// <param name="description">Its description.</param>
        /// <param name="amt">The amount paid.</param>
        /// <param name="discount">The settlement discount.</param>
        /// <param name="isForwardAllocation">Whether the allocation is a forward one.</param>
        /// <param name="isFWDTrans">Whether it is a forward transaction; <paramref name="isBWDTrans"/> a backward one.</param>
        /// <param name="payMethod">The payment method.</param>
        /// <param name="bankCharges">The bank charges; <paramref name="otherChargeA"/> to <paramref name="otherChargeC"/> the other charges A, B and C.</param>
        /// <param name="bankTotal">The bank total.</param>
        /// <param name="exchangeDifference">The exchange difference.</param>
        /// <param name="receiptDestination">Where a sales receipt goes.</param>
        /// <param name="emailReceipt">What emails it.</param>
        public string FillPaymentInsertHandler(List<QueryHandler> rows, bool forRefunds, string transId, DateTime transactionDate, string dealerAcctCode, string details, int period, int year, string analysis, string fapAccountCode, string advanceCode, string description, CurrencyValue amt, CurrencyValue discount, bool postToNominal, long allocId, bool allocate, string allocRef, bool isForwardAllocation, bool isFWDTrans, bool isBWDTrans, string payMethod, CurrencyValue bankCharges, CurrencyValue otherChargeA, CurrencyValue otherChargeB, CurrencyValue otherChargeC, CurrencyValue bankTotal, CurrencyValue exchangeDifference, EventClasses.DocDestinationEventArgs receiptDestination = default, Action<EventClasses.DocDestinationEventArgs, long, string> emailReceipt = default)
        {
            int doc = forRefunds ? DocPayment : DocAdjustment;
            // Payments reduce what the account owes (or is owed); adjustments add to it.
            int sign = forRefunds ? -1 : 1;
            string currency = amt == null ? SharedRoutines.DefaultCurrency : amt.CurrencyCode;
            decimal amountFX = amt == null ? 0 : amt.ForeignAmount, amount = amt == null ? 0 : amt.LocalAmount;
            decimal discFX = discount == null ? 0 : discount.ForeignAmount, disc = discount == null ? 0 : discount.LocalAmount;
            double rate = amount != 0 && amountFX != 0 ? (double)(amountFX / amount) : SharedRoutines.getForexRate(currency);
            string id = TransactionId(doc, transId);

            QueryHandler qh = NewRow(doc, TypeDocument, transId, id, transactionDate, transactionDate, dealerAcctCode, "", description, currency, rate, period, year, analysis);
            qh.AddParameter("FX_Amount", sign * amountFX, FieldType.Numeric);
            qh.AddParameter("FX_PmtDisc", sign * discFX, FieldType.Numeric);
            qh.AddParameter("FX_Total", sign * (amountFX + discFX), FieldType.Numeric);
            qh.AddParameter("Amount", sign * amount, FieldType.Numeric);
            qh.AddParameter("Pmt_Disc", sign * disc, FieldType.Numeric);
            qh.AddParameter("Total", sign * (amount + disc), FieldType.Numeric);
            qh.AddParameter("Details", details ?? "", FieldType.Text);
            qh.AddParameter("Nominal", fapAccountCode ?? "", FieldType.Text);
            qh.AddParameter("Stock_Code", advanceCode ?? "", FieldType.Text);
            qh.AddParameter("PayMethod", payMethod ?? "", FieldType.Text);
            qh.AddParameter("IsFWD", isFWDTrans, FieldType.Boolean);
            qh.AddParameter("IsBWD", isBWDTrans, FieldType.Boolean);
            qh.AddParameter("NC_Posted", postToNominal, FieldType.Boolean);
            qh.AddParameter("Journal_Num", postToNominal ? allocId : 0, FieldType.Integer);
            if (allocate)
            {
                FillAllocatedInsert(rows, qh, doc, dealerAcctCode, sign * (amountFX + discFX), sign * (amount + disc), allocRef, isForwardAllocation, transactionDate, details);
            }
            else
            {
                qh.AddParameter("UnAllocated", amountFX + discFX == 0 ? "0" : "1", FieldType.Text);
                rows.Add(qh);
            }
            FillBalanceHandlers(rows, dealerAcctCode, sign * (amount + disc), false);

            if (postToNominal)
            {
                FillPaymentNominalHandlers(rows, allocId, transactionDate, dealerAcctCode, transId, description, details ?? "", analysis ?? "", period, year, currency, rate,
                    fapAccountCode, amt, discount, new[] { bankCharges, otherChargeA, otherChargeB, otherChargeC }, bankTotal, forRefunds);
            }

            if (forRefunds && CanPrintReceipt && receiptDestination != null)
            {
                IssueReceipt(receiptDestination, emailReceipt, SharedRoutines.ToLong(transId), dealerAcctCode);
            }
            return id;
        }

        /// <summary>
        /// The nominal postings of a payment. For a sales receipt the bank, discount and charges are debited and the
        /// debtors control credited with amount plus discount; a purchase payment credits the bank and discount and
        /// debits the charges and the creditors control; an adjustment reverses the sides. What the bank and charges
        /// leave of the control's figure is the exchange difference.
        /// </summary>
        private void FillPaymentNominalHandlers(List<QueryHandler> qhs, long journal, DateTime date, string account, string reference, string description, string details, string analysis,
            int period, int year, string currency, double rate, string bankCode, CurrencyValue amount, CurrencyValue discount, CurrencyValue[] charges, CurrencyValue bankTotal, bool isPayment)
        {
            NominalLedger nl = ControlNominal;
            decimal amountLocal = amount == null ? 0 : amount.LocalAmount, amountFX = amount == null ? 0 : amount.ForeignAmount;
            decimal discLocal = discount == null ? 0 : discount.LocalAmount, discFX = discount == null ? 0 : discount.ForeignAmount;
            decimal bankLocal = bankTotal == null ? amountLocal : bankTotal.LocalAmount, bankFX = bankTotal == null ? amountFX : bankTotal.ForeignAmount;
            string[] chargeCodes = { nl.BankChargesControl, nl.OtherChargeAControl, nl.OtherChargeBControl, nl.OtherChargeCControl };
            // For a sales receipt the account side is a credit; for a purchase payment a debit; adjustments swap them.
            bool accountCredit = ForSalesLedger == isPayment;
            int s = accountCredit ? 1 : -1;

            Action<string, decimal, decimal> post = (code, signedLocal, signedFX) =>
            {
                if (signedLocal == 0 && signedFX == 0) { return; }
                // A positive figure is a debit, a negative one a credit.
                nl.FillNomTransInsertHandler(qhs, journal, description, date, code, analysis, details, reference,
                    signedLocal > 0 ? signedLocal : 0, signedLocal < 0 ? -signedLocal : 0, period, year, false, Source, account, currency,
                    signedFX > 0 ? signedFX : 0, signedFX < 0 ? -signedFX : 0, rate, "");
            };

            decimal control = amountLocal + discLocal;
            post(ForSalesLedger ? nl.DebtorsControl : nl.CreditorsControl, -s * control, -s * (amountFX + discFX));
            post(bankCode, s * bankLocal, s * bankFX);
            post(ForSalesLedger ? nl.SalesDiscountControl : nl.PurchaseDiscountControl, s * discLocal, s * discFX);
            decimal chargesLocal = 0;
            for (int i = 0; i < charges.Length; i++)
            {
                decimal c = charges[i] == null ? 0 : charges[i].LocalAmount;
                chargesLocal += c;
                // Charges are a cost whichever way the money goes.
                post(chargeCodes[i], isPayment ? c : -c, charges[i] == null ? 0 : (isPayment ? charges[i].ForeignAmount : -charges[i].ForeignAmount));
            }
            decimal difference = s * control - s * bankLocal - s * discLocal - (isPayment ? chargesLocal : -chargesLocal);
            post(nl.ExchangeDifferenceControl, difference, 0);
        }

        /// <summary>Prints or emails the sales receipt <paramref name="receiptNo"/> as its destination says.</summary>
        private void IssueReceipt(EventClasses.DocDestinationEventArgs destination, Action<EventClasses.DocDestinationEventArgs, long, string> emailReceipt, long receiptNo, string account)
        {
            if (destination.Destination == EventClasses.DocDestination.Email)
            {
                string email = getDealerEmail(account);
                if (email != "" && emailReceipt != null) { emailReceipt(destination, receiptNo, email); }
            }
            else if (destination.Destination == EventClasses.DocDestination.Print)
            {
                SharedRoutines.PrintDocuments(new string[] { receiptNo.ToString() }, DocumentTypes.Receipt, destination.Parameter as System.Drawing.Printing.PrinterSettings);
            }
        }

        /// <summary>The payment (or adjustment) <paramref name="pmtReference"/> of the ledger.</summary>
        public DataSet getPaymentRecord(string pmtReference)
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT [Account], [FX_Code], [FX_Amount], [FX_PmtDisc], [Journal_Num], [Amount], [Pmt_Disc], [Analysis], [Nominal], [PayMethod], [Date], [Details] " +
                "FROM [" + TransTable + "] WHERE [CompanyRecNo] = @p0 AND [DOC_Ref] = @p1 AND [DocType] IN (@p2, @p3) AND [Type] = @p4 ORDER BY [RecNo] DESC", Company, pmtReference ?? "", DocPayment, DocAdjustment, TypeDocument));
        }

        /// <summary>
        /// Posts a payment of <paramref name="amount"/> (in the account's currency) from the account, into the default
        /// bank, in the open period, with the account's payment method; false when nothing was saved.
        /// </summary>
        public bool PaymentPosted(object accountCode, object amount, object narration)
        {
            string account = Text(accountCode);
            string currency = GetDealerCurrency(account);
            decimal amountFX = SharedRoutines.ToDecimal(amount);
            CurrencyValue value = new CurrencyValue(currency, SharedRoutines.ConvertCurrencyTo_Local(amountFX, SharedRoutines.getForexRate(currency)), amountFX);
            string bank = SharedRoutines.getForexBankCode(currency);
            if (bank == "") { bank = ControlNominal.DefaultBankControl; }
            List<QueryHandler> qhs = new List<QueryHandler>();
            long reference = SharedRoutines.getNextReference(ForSalesLedger ? ReferenceTypes.PaymentAllocation : ReferenceTypes.PaymentNumber, true);
            FillPaymentInsertHandler(qhs, true, reference.ToString(), TransactionDate, account, Text(narration), Period, Year, getDealerAnalysis(account), bank, "", Text(narration),
                value, null, true, ControlNominal.NextJournalNumber(true), false, "", false, false, false, getDealerPayMethod(account), null, null, null, null, value, null);
            return DATABASE.ExecuteTransaction(qhs);
        }

        #endregion

        #region Allocation and cheques

        /// <summary>
        /// The rows the account can allocate: with l 0 its documents still outstanding (and, when
        /// <paramref name="@value"/>, those allocated in the open period, which can be reversed); else the lines of
        /// document l (those allocated in the period when <paramref name="@value"/>, for reversing). Columns, in the
        /// order the allocation screen reads them: the amount to allocate and its local amount, date, reference, the
        /// period's allocation, outstanding, total and allocated amounts (currency, then local), due date, the account's
        /// reference, the kind, description, forward flag, allocation history, currency and the row number.
        /// </summary>
        public DataSet getAllocationRecords(object accountCode, object @value, long l)
        {
            bool inPeriod = SharedRoutines.ToBoolean(@value);
            string select = "SELECT '0' AS [Allocate], '0' AS [Local], DATE_FORMAT([Date], '%Y-%m-%d') AS [Date], [DOC_Ref] AS [Reference], " +
                "CAST([Period_Allocn_FX] AS DECIMAL(18,2)) AS [Period Alloc. (FX)], CAST([FX_Total] - [Allocated_FX] AS DECIMAL(18,2)) AS [Outstanding (FX)], " +
                "CAST([FX_Total] AS DECIMAL(18,2)) AS [Total (FX)], CAST([Allocated_FX] AS DECIMAL(18,2)) AS [Allocated (FX)], " +
                "CAST([Period_Allocn] AS DECIMAL(18,2)) AS [Period Alloc.], CAST([Total] - [Allocated] AS DECIMAL(18,2)) AS [Outstanding], " +
                "CAST([Total] AS DECIMAL(18,2)) AS [Total], DATE_FORMAT([Due_Date], '%Y-%m-%d') AS [Due Date], [Cust_Ref] AS [Your Ref], " +
                "CASE [DocType] WHEN 1 THEN 'INVOICE' WHEN 2 THEN 'CREDIT NOTE' WHEN 3 THEN 'PAYMENT' ELSE 'PMT ADJUSTMENT' END AS [Type], " +
                "[DOC_Description] AS [Description], CASE WHEN [IsFWD] <> 0 THEN 'true' ELSE 'false' END AS [Forward], IFNULL([Alloc_Hist], '') AS [History], " +
                "[FX_Code], [RecNo] FROM [" + TransTable + "] ";
            if (l == 0)
            {
                return AsDataSet(SharedRoutines.MainRows(select + "WHERE [CompanyRecNo] = @p0 AND [Account] = @p1 AND [Type] = @p2 " +
                    "AND ([FX_Total] <> [Allocated_FX] OR [Total] <> [Allocated] OR (@p3 AND [Period_Allocn_FX] <> 0)) ORDER BY [Date], [RecNo]", Company, Text(accountCode), TypeDocument, inPeriod));
            }
            return AsDataSet(SharedRoutines.MainRows(select + "WHERE [CompanyRecNo] = @p0 AND [Account] = @p1 AND [Type] = @p2 " +
                "AND [Transaction_ID] = (SELECT h.[Transaction_ID] FROM [" + TransTable + "] h WHERE h.[RecNo] = @p3) " +
                "AND (CASE WHEN @p4 THEN [Period_Allocn_FX] <> 0 ELSE [FX_Total] <> [Allocated_FX] END) ORDER BY [RecNo]", Company, Text(accountCode), TypeLine, l, inPeriod));
        }

        /// <summary>
        /// Adds to qhs the allocation of <paramref name="dxFX"/> (in the row's currency; <paramref name="dx"/> in the
        /// company's) of the ledger row <paramref name="lvAlloc"/> under the allocation reference strRefNo; a negative
        /// amount reverses an allocation of the period. The amounts are given unsigned and take the sign of the row.
        /// </summary>
        public void FillAllocationHandler(object qhs, string details, double why, object accountCode, object dxFX, object dx, object strRefNo, bool _fwdAlloc, string lvAlloc, object transactionDate)
        {
            List<QueryHandler> list = (List<QueryHandler>)qhs;
            decimal fx = SharedRoutines.ToDecimal(dxFX), local = SharedRoutines.ToDecimal(dx);
            string fxSign = "(CASE WHEN [FX_Total] < 0 THEN -1 ELSE 1 END)", sign = "(CASE WHEN [Total] < 0 THEN -1 ELSE 1 END)";
            string reference = Text(strRefNo);

            QueryHandler qh = new QueryHandler(TransTable, QueryType.Update);
            qh.AddParameter("Allocated_FX", "[Allocated_FX] + " + fxSign + " * " + Number(fx), FieldType.Raw);
            qh.AddParameter("Allocated", "[Allocated] + " + sign + " * " + Number(local), FieldType.Raw);
            qh.AddParameter("Period_Allocn_FX", "[Period_Allocn_FX] + " + fxSign + " * " + Number(fx), FieldType.Raw);
            qh.AddParameter("Period_Allocn", "[Period_Allocn] + " + sign + " * " + Number(local), FieldType.Raw);
            qh.AddParameter("Alloc_Ref", reference, FieldType.Text);
            qh.AddParameter("Alloc_Hist", "TRIM(BOTH ';' FROM CONCAT(IFNULL([Alloc_Hist], ''), ';', " + SharedRoutines.ToLong(strRefNo) + "))", FieldType.Raw);
            // MariaDB assigns from left to right, so this reads the new allocated amount.
            qh.AddParameter("UnAllocated", "CASE WHEN [FX_Total] = [Allocated_FX] THEN '0' ELSE '1' END", FieldType.Raw);
            qh.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "RecNo", Condition.Equals, SharedRoutines.ToLong(lvAlloc), FieldType.Integer);
            list.Add(qh);

            QueryHandler log = new QueryHandler("Alloc_Log", QueryType.Insert);
            log.AddParameter("CompanyRecNo", Company, FieldType.Integer);
            log.AddParameter("Ledger", Source, FieldType.Text);
            log.AddParameter("Alloc_Ref", SharedRoutines.ToLong(strRefNo), FieldType.Integer);
            log.AddParameter("Trans_RecNo", SharedRoutines.ToLong(lvAlloc), FieldType.Integer);
            log.AddParameter("Account", Text(accountCode), FieldType.Text);
            log.AddParameter("DocType", (int)why, FieldType.Integer);
            log.AddParameter("Details", details ?? "", FieldType.Text);
            log.AddParameter("FX_Amount", fx, FieldType.Numeric);
            log.AddParameter("Amount", local, FieldType.Numeric);
            log.AddParameter("IsFWD", _fwdAlloc, FieldType.Boolean);
            log.AddParameter("Date", SharedRoutines.ToDateTime(transactionDate).Date, FieldType.Date);
            log.AddParameter("UserID", DatabaseHandlers.USERID, FieldType.Text);
            list.Add(log);
        }

        /// <summary>The insert of a cheque's header (CHQ_Header): its number, the link of its items, date, method, amount and payee.</summary>
        public QueryHandler GetInsertChequeHeaderHandler(long headRec, string link_ID, object transactionDate, object aux_PaymentMethod, object txtBalance, object aux_ChequeNumber, object accountCode)
        {
            QueryHandler qh = new QueryHandler("CHQ_Header", QueryType.Insert);
            qh.AddParameter("RecNo", headRec, FieldType.Integer);
            qh.AddParameter("CompanyRecNo", Company, FieldType.Integer);
            qh.AddParameter("Link_ID", link_ID ?? "", FieldType.Text);
            qh.AddParameter("Date", SharedRoutines.ToDateTime(transactionDate).Date, FieldType.Date);
            qh.AddParameter("PayMethod", Text(aux_PaymentMethod), FieldType.Text);
            qh.AddParameter("Amount", SharedRoutines.ToDecimal(txtBalance), FieldType.Numeric);
            qh.AddParameter("Cheque_No", Text(aux_ChequeNumber), FieldType.Text);
            qh.AddParameter("Account", Text(accountCode), FieldType.Text);
            qh.AddParameter("UserID", DatabaseHandlers.USERID, FieldType.Text);
            return qh;
        }

        /// <summary>The insert of an item a cheque pays (CHQ_Details): its kind, amount, reference, date, the payee's reference and description.</summary>
        public QueryHandler GetInsertChequeDetailHandler(string type, object amount, string reference, object date, string yourRef, string description, long headRec, string link_ID, object aux_ChequeNumber, object accountCode)
        {
            QueryHandler qh = new QueryHandler("CHQ_Details", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", Company, FieldType.Integer);
            qh.AddParameter("Head_RecNo", headRec, FieldType.Integer);
            qh.AddParameter("Link_ID", link_ID ?? "", FieldType.Text);
            qh.AddParameter("Account", Text(accountCode), FieldType.Text);
            qh.AddParameter("Type", type ?? "", FieldType.Text);
            qh.AddParameter("Amount", SharedRoutines.ToDecimal(amount), FieldType.Numeric);
            qh.AddParameter("Reference", reference ?? "", FieldType.Text);
            qh.AddParameter("Date", SharedRoutines.ToDateTime(date).Date, FieldType.Date);
            qh.AddParameter("YourRef", yourRef ?? "", FieldType.Text);
            qh.AddParameter("Description", description ?? "", FieldType.Text);
            qh.AddParameter("Cheque_No", Text(aux_ChequeNumber), FieldType.Text);
            return qh;
        }

        #endregion

        #region Update to nominal

        /// <summary>
        /// Posts to the nominal ledger every invoice and credit note of the ledger not posted yet, each in a journal of
        /// its own: each line's net to its nominal code, the tax of each tax code to the VAT control and the document's
        /// total to the debtors (or creditors) control. Gives the postings made (none: an empty table).
        /// </summary>
        public DataSet PostBatchNC()
        {
            DataTable report = new DataTable("Postings");
            foreach (string c in new[] { "Journal", "Date", "Reference", "Account", "Nominal", "Details" }) { report.Columns.Add(c, typeof(string)); }
            report.Columns.Add("Debit", typeof(decimal));
            report.Columns.Add("Credit", typeof(decimal));
            NominalLedger nl = ControlNominal;
            string control = ForSalesLedger ? nl.DebtorsControl : nl.CreditorsControl;
            string vatControl = ForSalesLedger ? nl.SalesVATControl : nl.PurchaseVATControl;
            // Sales credit the lines and debit the control; purchases the other way round.
            int lineSide = ForSalesLedger ? -1 : 1;
            DataTable docs = SharedRoutines.MainRows("SELECT [Transaction_ID], [DOC_Ref], [Account], [Date], [Period], [Year], [FX_Code], [FX_Rate], [DOC_Description], [Analysis] " +
                "FROM [" + TransTable + "] WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 AND IFNULL([NC_Posted], 0) = 0 AND [DocType] IN (@p2, @p3) ORDER BY [RecNo]",
                Company, TypeDocument, DocInvoice, DocCredit);
            foreach (DataRow doc in docs.Rows)
            {
                string id = Text(doc["Transaction_ID"]);
                DataTable lines = SharedRoutines.MainRows("SELECT [Nominal], [Details], [Amount], [TaxAmt], [FX_Amount], [FX_TaxAmt], [TaxCode] FROM [" + TransTable + "] " +
                    "WHERE [CompanyRecNo] = @p0 AND [Transaction_ID] = @p1 AND [Type] = @p2 AND IFNULL([NC_Posted], 0) = 0 ORDER BY [RecNo]", Company, id, TypeLine);
                long journal = nl.NextJournalNumber(true);
                List<QueryHandler> qhs = new List<QueryHandler>();
                List<object[]> posted = new List<object[]>();
                Action<string, string, decimal, decimal> post = (code, details, signed, signedFX) =>
                {
                    if (signed == 0 && signedFX == 0) { return; }
                    nl.FillNomTransInsertHandler(qhs, journal, Text(doc["DOC_Description"]), doc["Date"], code, Text(doc["Analysis"]), details, Text(doc["DOC_Ref"]),
                        signed > 0 ? signed : 0, signed < 0 ? -signed : 0, doc["Period"], doc["Year"], false, Source, Text(doc["Account"]), Text(doc["FX_Code"]),
                        signedFX > 0 ? signedFX : 0, signedFX < 0 ? -signedFX : 0, SharedRoutines.ToDouble(doc["FX_Rate"]), "");
                    posted.Add(new object[] { journal.ToString(), SharedRoutines.ToDateTime(doc["Date"]).ToString("yyyy-MM-dd"), Text(doc["DOC_Ref"]), Text(doc["Account"]), code, details,
                        signed > 0 ? signed : 0, signed < 0 ? -signed : 0 });
                };
                decimal total = 0, totalFX = 0;
                foreach (DataRow line in lines.Rows)
                {
                    decimal net = SharedRoutines.ToDecimal(line["Amount"]), netFX = SharedRoutines.ToDecimal(line["FX_Amount"]);
                    total += net + SharedRoutines.ToDecimal(line["TaxAmt"]);
                    totalFX += netFX + SharedRoutines.ToDecimal(line["FX_TaxAmt"]);
                    post(Text(line["Nominal"]), Text(line["Details"]), lineSide * net, lineSide * netFX);
                }
                foreach (var tax in lines.Rows.Cast<DataRow>().GroupBy(r => Text(r["TaxCode"]).ToUpperInvariant()))
                {
                    post(vatControl, "Total Vats for T/C: " + tax.Key, lineSide * tax.Sum(r => SharedRoutines.ToDecimal(r["TaxAmt"])), lineSide * tax.Sum(r => SharedRoutines.ToDecimal(r["FX_TaxAmt"])));
                }
                post(control, Text(doc["DOC_Description"]), -lineSide * total, -lineSide * totalFX);

                QueryHandler mark = new QueryHandler(TransTable, QueryType.Update);
                mark.AddParameter("NC_Posted", true, FieldType.Boolean);
                mark.AddParameter("Journal_Num", journal, FieldType.Integer);
                mark.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
                mark.AddWhereClause(Relation.And, "Transaction_ID", Condition.Equals, id, FieldType.Text);
                qhs.Add(mark);
                if (DATABASE.ExecuteTransaction(qhs))
                {
                    foreach (object[] row in posted) { report.Rows.Add(row); }
                }
            }
            return AsDataSet(report);
        }

        /// <summary>The update of the ledger's postings to the nominal ledger (as <see cref="PostBatchNC"/>).</summary>
        public DataSet PostRealNC()
        {
            return PostBatchNC();
        }

        #endregion

        #region Period and year ends

        /// <summary>The company's Fin_Period row, created from the ledgers' current periods when it has none.</summary>
        private void EnsureFinancialPeriod()
        {
            if (FinancialPeriod != null) { return; }
            NominalLedger nl = ControlNominal;
            Ledger sales = new Ledger(true), purchases = new Ledger(false);
            SharedRoutines.MainExecute("INSERT INTO [Fin_Period] ([CompanyRecNo], [Start_Year], [Start_Mth], [TotPeriods], [Nominal_Year], [Nominal_Period], [Sales_Year], [Sales_Period], " +
                "[Purch_Year], [Purch_Period], [Actual_Year], [Actual_Period]) VALUES (@p0, @p1, @p2, 12, @p3, @p4, @p5, @p6, @p7, @p8, @p5, @p6)",
                Company, sales.Year, StartMonth, nl.Year, nl.Period, sales.Year, sales.Period, purchases.Year, purchases.Period);
        }

        /// <summary>
        /// Closes the ledger's open period: the period's allocations can no longer be reversed, and the ledger moves to the
        /// next period (period 12 stays for the year end).
        /// </summary>
        public void RunPeriodEnd()
        {
            ReleaseStart?.Invoke(this, new EventClasses.Tupple("PeriodEnd", "Closing period " + Period + ", " + Year + "..."));
            EnsureFinancialPeriod();
            string field = ForSalesLedger ? "Sales_Period" : "Purch_Period";
            QueryHandler allocations = new QueryHandler(TransTable, QueryType.Update);
            allocations.AddParameter("Period_Allocn", 0, FieldType.Numeric);
            allocations.AddParameter("Period_Allocn_FX", 0, FieldType.Numeric);
            allocations.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            QueryHandler period = new QueryHandler("Fin_Period", QueryType.Update);
            period.AddParameter(field, "LEAST([" + field + "] + 1, 12)", FieldType.Raw);
            period.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            ReleaseInProgress?.Invoke(this, new EventClasses.ProgressEvent(1, 2, "Closing the period..."));
            if (!DATABASE.ExecuteTransaction(new List<QueryHandler> { allocations, period }))
            {
                ReleaseAlert?.Invoke(this, new EventClasses.Tupple("PeriodEnd", "The period end could not be saved."));
                throw new Exception("The period end could not be saved.");
            }
            ReleaseInProgress?.Invoke(this, new EventClasses.ProgressEvent(2, 2, "Period closed."));
            ReleaseEnd?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Closes the ledger's financial year: the accounts' balances are brought forward, and the ledger moves to period 1 of the next year.</summary>
        public void RunYearEnd()
        {
            ReleaseStart?.Invoke(this, new EventClasses.Tupple("YearEnd", "Closing year " + Year + "..."));
            EnsureFinancialPeriod();
            string bf = ForSalesLedger ? "SL_BF" : "PL_BF";
            QueryHandler balances = new QueryHandler("DealerAccts", QueryType.Update);
            balances.AddParameter(bf, "[" + BalanceField + "]", FieldType.Raw);
            balances.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            QueryHandler period = new QueryHandler("Fin_Period", QueryType.Update);
            period.AddParameter(ForSalesLedger ? "Sales_Year" : "Purch_Year", Year + 1, FieldType.Integer);
            period.AddParameter(ForSalesLedger ? "Sales_Period" : "Purch_Period", 1, FieldType.Integer);
            period.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            if (!DATABASE.ExecuteTransaction(new List<QueryHandler> { balances, period }))
            {
                ReleaseAlert?.Invoke(this, new EventClasses.Tupple("YearEnd", "The year end could not be saved."));
                throw new Exception("The year end could not be saved.");
            }
            ReleaseEnd?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Posts a stock valuation (of work in progress when <paramref name="@value"/>) in one journal of the open period:
        /// the last valuation moves from the balance sheet stock account to opening stock, the new one from closing stock
        /// to the balance sheet; the accounts, figure, criteria, date and user are kept as the last valuation.
        /// </summary>
        public bool PostValuation(object openingNominal, object closingNominal, object balanceNominal, object stockCriteria, object lastValuation, decimal newValue, bool @value)
        {
            NominalLedger nl = ControlNominal;
            List<QueryHandler> qhs = new List<QueryHandler>();
            long journal = nl.NextJournalNumber(true);
            string currency = SharedRoutines.DefaultCurrency, what = @value ? "WIP valuation" : "Stock valuation";
            decimal last = SharedRoutines.ToDecimal(lastValuation);
            DateTime date = TransactionDate;
            Action<object, decimal, decimal, string> post = (code, debit, credit, details) =>
                nl.FillNomTransInsertHandler(qhs, journal, what, date, Text(code), "", details, "VAL", debit, credit, Period, Year, false, "ST", "", currency, debit, credit, 1);
            if (last != 0)
            {
                post(openingNominal, last, 0, "Opening " + what.ToLowerInvariant());
                post(balanceNominal, 0, last, "Opening " + what.ToLowerInvariant());
            }
            post(balanceNominal, newValue, 0, "Closing " + what.ToLowerInvariant());
            post(closingNominal, 0, newValue, "Closing " + what.ToLowerInvariant());
            string pre = @value ? "WIP_" : "STK_";
            QueryHandler keep = new QueryHandler("ControlAccts", QueryType.Update);
            keep.AddParameter(pre + "Opening", Text(openingNominal), FieldType.Text);
            keep.AddParameter(pre + "Closing", Text(closingNominal), FieldType.Text);
            keep.AddParameter(pre + "Balance", Text(balanceNominal), FieldType.Text);
            keep.AddParameter(pre + "LastValue", newValue, FieldType.Numeric);
            keep.AddParameter(pre + "LastCriteria", Text(stockCriteria), FieldType.Text);
            keep.AddParameter(pre + "LastDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), FieldType.Text);
            keep.AddParameter(pre + "LastBy", DatabaseHandlers.USERID, FieldType.Text);
            keep.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            qhs.Add(keep);
            return DATABASE.ExecuteTransaction(qhs);
        }

        #endregion

        #region Tax summaries

        /// <summary>
        /// The ledger's tax summary. Accrual based (<paramref name="summaryType"/> 0): the invoices' and credit notes'
        /// lines of the periods <paramref name="fromPeriod"/> of year offset <paramref name="fromYearOffset"/> (0 this
        /// year, -1 last year) to <paramref name="toPeriod"/> of year offset <paramref name="toYearOffset"/>. Cash
        /// based: the share of each document paid (allocated) between the two dates. Only EU accounts (those of the
        /// countries of the EU VAT territory) with <paramref name="euOnly"/>, only the others with
        /// <paramref name="nonEUOnly"/>. Tables: the totals by tax code, the EC sales list (with <paramref name="withECSales"/>),
        /// the VAT return's boxes and the transactions themselves ("TX", with <paramref name="withTransactions"/>).
        /// </summary>
        public DataSet getTaxSummaries(object summaryType, object fromPeriod, object toPeriod, object fromYearOffset, object toYearOffset, object fromDate, object toDate, object euOnly, object nonEUOnly, bool @value3, object withECSales, object withTransactions)
        {
            bool cash = SharedRoutines.ToInteger(summaryType) == (int)TAX_SUMMARY_TYPE.CashBased;
            int from = (Year + SharedRoutines.ToInteger(fromYearOffset)) * 100 + SharedRoutines.ToInteger(fromPeriod);
            int to = (Year + SharedRoutines.ToInteger(toYearOffset)) * 100 + SharedRoutines.ToInteger(toPeriod);
            string eu = "d.[Country] IN (SELECT tc.[BIC_Code] FROM [Territ_Cntry] tc WHERE tc.[CompanyRecNo] = @p0 AND tc.[Territory] = " +
                "(SELECT sp.[EU_VAT_Territory] FROM [Sales_Prefers] sp WHERE sp.[CompanyRecNo] = @p0 LIMIT 1))";
            string filter = SharedRoutines.ToBoolean(euOnly) ? " AND " + eu : SharedRoutines.ToBoolean(nonEUOnly) ? " AND NOT (" + eu + ")" : "";
            // Each line with the share of it that counts: all of it (accrual), or the part of its document paid in the dates (cash).
            string lines = "SELECT l.[Date], l.[DOC_Ref], l.[Account], IFNULL(d.[Company], '') AS [Company], IFNULL(d.[VAT_No], '') AS [VAT_No], IFNULL(d.[Country], '') AS [Country], " +
                "(CASE WHEN " + eu + " THEN 1 ELSE 0 END) AS [IsEU], l.[Details], l.[TaxCode], " +
                (cash ? "l.[Amount] * p.[Paid] / ABS(h.[Total]) AS [Net], l.[TaxAmt] * p.[Paid] / ABS(h.[Total]) AS [Tax] " : "l.[Amount] AS [Net], l.[TaxAmt] AS [Tax] ") +
                "FROM [" + TransTable + "] l LEFT JOIN [Dealers] d ON d.[CompanyRecNo] = l.[CompanyRecNo] AND d.[Code] = l.[Account] " +
                (cash ? "JOIN [" + TransTable + "] h ON h.[CompanyRecNo] = l.[CompanyRecNo] AND h.[Transaction_ID] = l.[Transaction_ID] AND h.[Type] = 1 AND h.[Total] <> 0 " +
                        "JOIN (SELECT [Trans_RecNo], SUM([Amount]) AS [Paid] FROM [Alloc_Log] WHERE [CompanyRecNo] = @p0 AND [Ledger] = @p1 AND [Date] >= @p4 AND [Date] <= @p5 GROUP BY [Trans_RecNo]) p " +
                        "ON p.[Trans_RecNo] = h.[RecNo] " : "") +
                "WHERE l.[CompanyRecNo] = @p0 AND l.[Type] = 2 AND l.[DocType] IN (1, 2)" +
                (cash ? "" : " AND l.[Year] * 100 + l.[Period] >= @p2 AND l.[Year] * 100 + l.[Period] <= @p3") + filter;
            object[] args = { Company, Source, from, to, SharedRoutines.ToDateTime(fromDate).Date, SharedRoutines.ToDateTime(toDate).Date };

            DataSet ds = new DataSet("Tax");
            DataTable summary = SharedRoutines.MainRows("SELECT x.[TaxCode] AS [Tax Code], IFNULL(MAX(t.[Title]), '') AS [Title], IFNULL(MAX(t.[Rate]), 0) AS [Rate], " +
                "CAST(SUM(x.[Net]) AS DECIMAL(18,2)) AS [Net], CAST(SUM(x.[Tax]) AS DECIMAL(18,2)) AS [Tax], CAST(SUM(x.[Net] + x.[Tax]) AS DECIMAL(18,2)) AS [Gross] " +
                "FROM (" + lines + ") x LEFT JOIN [Taxes] t ON t.[CompanyRecNo] = @p0 AND t.[Code] = x.[TaxCode] GROUP BY x.[TaxCode] ORDER BY x.[TaxCode]", args);
            summary.TableName = "Summary";
            ds.Tables.Add(summary);

            DataTable ec = SharedRoutines.MainRows("SELECT x.[Account], MAX(x.[Company]) AS [Company], MAX(x.[VAT_No]) AS [VAT No], MAX(x.[Country]) AS [Country], " +
                "CAST(SUM(x.[Net]) AS DECIMAL(18,2)) AS [Net] FROM (" + lines + ") x WHERE x.[IsEU] = 1 AND @p6 GROUP BY x.[Account] ORDER BY x.[Account]",
                args.Concat(new object[] { ForSalesLedger && SharedRoutines.ToBoolean(withECSales) }).ToArray());
            ec.TableName = "EC";
            ds.Tables.Add(ec);

            decimal net = summary.Rows.Cast<DataRow>().Sum(r => SharedRoutines.ToDecimal(r["Net"]));
            decimal tax = summary.Rows.Cast<DataRow>().Sum(r => SharedRoutines.ToDecimal(r["Tax"]));
            decimal euNet = SharedRoutines.ToDecimal(SharedRoutines.MainValue("SELECT SUM(x.[Net]) FROM (" + lines + ") x WHERE x.[IsEU] = 1", args));
            DataTable vatReturn = new DataTable("Return");
            vatReturn.Columns.Add("Box", typeof(int));
            vatReturn.Columns.Add("Description", typeof(string));
            vatReturn.Columns.Add("Amount", typeof(decimal));
            if (ForSalesLedger)
            {
                vatReturn.Rows.Add(1, "VAT due on sales and other outputs", SharedRoutines.Round(tax, 2));
                vatReturn.Rows.Add(6, "Total value of sales and all other outputs excluding VAT", SharedRoutines.Round(net, 2));
                vatReturn.Rows.Add(8, "Total value of supplies of goods to EU member states excluding VAT", SharedRoutines.Round(euNet, 2));
            }
            else
            {
                vatReturn.Rows.Add(4, "VAT reclaimed on purchases and other inputs", SharedRoutines.Round(tax, 2));
                vatReturn.Rows.Add(7, "Total value of purchases and all other inputs excluding VAT", SharedRoutines.Round(net, 2));
                vatReturn.Rows.Add(9, "Total value of acquisitions of goods from EU member states excluding VAT", SharedRoutines.Round(euNet, 2));
            }
            ds.Tables.Add(vatReturn);

            DataTable tx = SharedRoutines.MainRows("SELECT DATE_FORMAT(x.[Date], '%Y-%m-%d') AS [Date], x.[DOC_Ref] AS [Reference], x.[Account], x.[Details], x.[TaxCode] AS [Tax Code], " +
                "CAST(x.[Net] AS DECIMAL(18,2)) AS [Net], CAST(x.[Tax] AS DECIMAL(18,2)) AS [Tax] FROM (" + lines + ") x WHERE @p6 ORDER BY x.[Date], x.[DOC_Ref]",
                args.Concat(new object[] { SharedRoutines.ToBoolean(withTransactions) }).ToArray());
            tx.TableName = "TX";
            ds.Tables.Add(tx);
            return ds;
        }

        /// <summary>The VAT returns submitted to the tax authority, latest first.</summary>
        public DataSet GetPastHmrcSubmissions()
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT [PeriodFrom] AS [From], [PeriodTo] AS [To], [VRN], [SubmittedOn] AS [Submitted], [IsTest] AS [Test], [Box1], [Box2], [Box3], [Box4], " +
                "[Box5], [Box6], [Box7], [Box8], [Box9], [Receipt] FROM [HMRC_Submissions] WHERE [CompanyRecNo] = @p0 ORDER BY [SubmittedOn] DESC", Company));
        }

        #endregion
    }
}
