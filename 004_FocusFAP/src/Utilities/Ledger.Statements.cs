using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Commons;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The aged analysis of the ledger as at a date and the statements of its accounts: a batch of statements (one per
    /// account, Statements) lists each account's documents (Statement_Lines) with its aged balance; statements are
    /// shown, written as CSV files (electronic statements), exported as documents and e-mailed.
    /// </summary>
    public partial class Ledger
    {
        #region Aged analysis

        /// <summary>The age bands (the upper day of each, the last open), their columns and the profile's names of them.</summary>
        private static readonly int[] _bandDays = { 30, 60, 90, 120, 150 };
        private static readonly string[] _bandColumns = { "Current", "30 Days", "60 Days", "90 Days", "120 Days", "Over 120 Days" };

        /// <summary>SQL of the band sums of the outstanding amounts (company's currency) of rows aged by the date @p.</summary>
        private static string BandSums(string asAtParameter, bool byDueDate)
        {
            string days = AgeDays(asAtParameter, byDueDate);
            string amount = Local(Outstanding);
            StringBuilder sb = new StringBuilder("SUM(IFNULL(" + amount + ", 0)) AS [Balance]");
            for (int i = 0; i < _bandColumns.Length; i++)
            {
                string from = i == 0 ? "" : days + " >= " + _bandDays[i - 1];
                string to = i == _bandDays.Length ? "" : days + " < " + _bandDays[i];
                string test = string.Join(" AND ", new[] { from, to }.Where(s => s != ""));
                sb.Append(", SUM(IF(" + test + ", IFNULL(" + amount + ", 0), 0)) AS [" + _bandColumns[i] + "]");
            }
            return sb.ToString();
        }

        /// <summary>
        /// The ledger's accounts (those meeting the criteria, an SQL condition on Dealers) with their balances at the
        /// date and its age bands: aged backward from the date of each document, or forward by when it falls due
        /// (not yet due is current). Only accounts with a balance when asked; grouped by geographical area or country.
        /// </summary>
        public DataSet getAgedAnalysis(object asAtDate, object balancesOnly, object grouping, object direction, object acctFilter)
        {
            DateTime asAt = SharedRoutines.ToDateTime(asAtDate).Date;
            AGEING_GROUP group = (AGEING_GROUP)Convert.ToInt32(grouping, CultureInfo.InvariantCulture);
            bool byDueDate = (AGEING_DIRECTION)Convert.ToInt32(direction, CultureInfo.InvariantCulture) == AGEING_DIRECTION.Forward;
            string filter = Text(acctFilter).Trim();
            string groupColumn = group == AGEING_GROUP.GeographicalAreas ? "IFNULL(MAX(z.[Area]), '') AS [Area], " : group == AGEING_GROUP.Countries ? "d.[Country], " : "";
            DataTable t = Rows("SELECT " + groupColumn + "d.[Code], d.[Company], d.[Email], d.[CurrencyCode] AS [Currency], " + BandSums("@p2", byDueDate) + " " +
                "FROM [Dealers] d LEFT JOIN [" + TransTable + "] t ON t.[Account] = d.[Code] AND t.[CompanyRecNo] = d.[CompanyRecNo] AND t.[Type] = 1 AND t.[Date] <= @p2 " +
                (group == AGEING_GROUP.GeographicalAreas ? "LEFT JOIN [Zones] z ON z.[Code] = d.[Country] AND z.[CompanyRecNo] = d.[CompanyRecNo] " : "") +
                "WHERE d.[CompanyRecNo] = @p0 AND (d.[AcctType] = @p1 OR d.[AcctType] = 'CT') AND d.[BizRelate] < 2 " +
                (filter == "" ? "" : "AND d.[Code] IN (SELECT [Code] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND (" + filter + ")) ") +
                "GROUP BY d.[Code], d.[Company], d.[Email], d.[CurrencyCode]" + (group == AGEING_GROUP.Countries ? ", d.[Country]" : "") +
                (SharedRoutines.ToBoolean(balancesOnly) ? " HAVING [Balance] <> 0" : "") +
                " ORDER BY " + (group == AGEING_GROUP.GeographicalAreas ? "[Area], " : group == AGEING_GROUP.Countries ? "d.[Country], " : "") + "d.[Code]",
                Company, LedgerCode, asAt);
            t.TableName = "Aged";
            return AsDataSet(t);
        }

        /// <summary>The accounts of the analysis with an amount in any of the age bands asked for (all its columns).</summary>
        public DataSet getAgedAccounts(object dataSource, object useCurrentAge, object use30DaysAge, object use60DaysAge, object use90DaysAge, object use120DaysAge, object use150DaysAge, object dateValue)
        {
            DataSet source = dataSource as DataSet;
            if (source == null || source.Tables.Count == 0) { return null; }
            bool[] bands = new[] { useCurrentAge, use30DaysAge, use60DaysAge, use90DaysAge, use120DaysAge, use150DaysAge }.Select(SharedRoutines.ToBoolean).ToArray();
            DataTable t = source.Tables[0].Clone();
            foreach (DataRow r in source.Tables[0].Rows)
            {
                if (Enumerable.Range(0, bands.Length).Any(i => bands[i] && SharedRoutines.ToDecimal(r[_bandColumns[i]]) != 0)) { t.ImportRow(r); }
            }
            return AsDataSet(t);
        }

        #endregion

        #region Creating statements

        /// <summary>
        /// Creates a batch of statements as at the date, one for each account of the ledger meeting the filter (an SQL
        /// condition on Dealers): with every document to the date when asked, else only those outstanding; only for
        /// accounts with a balance when asked. Reports each account to the progress. Gives the batch number (0: none made).
        /// </summary>
        public int CreateStatements(object asAtDate, object withAllDocuments, object withBalancesOnly, string filt, Action<int?, string> progress)
        {
            return CreateStatements(asAtDate, withAllDocuments, withBalancesOnly, filt, false, null, false, progress);
        }

        /// <summary>
        /// As above, for the accounts chosen (a table of their codes, when given), e-mailing the statements made when
        /// asked, and raising the release events as it goes when asked.
        /// </summary>
        public int CreateStatements(object asAtDate, object withAllDocuments, object withBalancesOnly, string filt, bool email, DataSet chosen, bool raiseEvents)
        {
            return CreateStatements(asAtDate, withAllDocuments, withBalancesOnly, filt, email, chosen, raiseEvents, null);
        }

        private int CreateStatements(object asAtDate, object withAllDocuments, object withBalancesOnly, string filt, bool email, DataSet chosen, bool raiseEvents, Action<int?, string> progress)
        {
            DateTime asAt = SharedRoutines.ToDateTime(asAtDate).Date;
            bool allDocuments = SharedRoutines.ToBoolean(withAllDocuments);
            bool onlyBalances = SharedRoutines.ToBoolean(withBalancesOnly);
            string filter = (filt ?? "").Trim();
            List<string> codes = Rows("SELECT d.[Code] FROM [Dealers] d WHERE d.[CompanyRecNo] = @p0 AND (d.[AcctType] = @p1 OR d.[AcctType] = 'CT') AND d.[BizRelate] < 2 " +
                (filter == "" ? "" : "AND d.[Code] IN (SELECT [Code] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND (" + filter + ")) ") + "ORDER BY d.[Code]",
                Company, LedgerCode).Rows.Cast<DataRow>().Select(r => Text(r[0])).ToList();
            if (chosen != null && chosen.Tables.Count > 0)
            {
                HashSet<string> picked = new HashSet<string>(chosen.Tables[0].Rows.Cast<DataRow>().Select(r => Text(r["Code"])), StringComparer.OrdinalIgnoreCase);
                codes = codes.Where(picked.Contains).ToList();
            }
            int batch = SharedRoutines.ToInteger(Value("SELECT MAX([Batch_No]) FROM [Statements] WHERE [CompanyRecNo] = @p0 AND [ForSales] = @p1", Company, ForSalesLedger)) + 1;
            List<string> made = new List<string>();
            if (raiseEvents) { ReleaseStart?.Invoke(this, new Tupple(batch, "Creating statements...")); }
            try
            {
                for (int i = 0; i < codes.Count; i++)
                {
                    progress?.Invoke((int)(100.0 * i / Math.Max(1, codes.Count)), "Statement of " + codes[i] + "...");
                    if (raiseEvents) { ReleaseInProgress?.Invoke(this, new ProgressEvent(i + 1, codes.Count)); }
                    string id = CreateStatement(codes[i], batch, asAt, allDocuments, onlyBalances);
                    if (id != null) { made.Add(id); }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
                if (raiseEvents) { ReleaseAlert?.Invoke(this, new Tupple(batch, "Statements were not all created: " + ex.Message)); }
            }
            finally
            {
                progress?.Invoke(100, "");
                if (raiseEvents) { ReleaseEnd?.Invoke(this, EventArgs.Empty); }
            }
            if (made.Count == 0) { return 0; }
            if (email) { EmailStatements(made, raiseEvents); }
            return batch;
        }

        /// <summary>Creates the account's statement in the batch; null when it has nothing to state.</summary>
        private string CreateStatement(string code, int batch, DateTime asAt, bool allDocuments, bool onlyBalances)
        {
            DataTable lines = Rows("SELECT t.[Transaction_ID], t.[Date], t.[Due_Date], t.[DocType], t.[DOC_Ref], t.[Cust_Ref], t.[DOC_Description], t.[FX_Total], " +
                Outstanding + " AS [Outstanding], t.[FX_Code], t.[FX_Rate], " + AgeDays("@p2", false) + " AS [Days] FROM [" + TransTable + "] t " +
                "WHERE t.[Account] = @p0 AND t.[CompanyRecNo] = @p1 AND t.[Type] = 1 AND t.[Date] <= @p2" + (allDocuments ? "" : " AND " + Outstanding + " <> 0") +
                " ORDER BY t.[Date], t.[RecNo]", code, Company, asAt);
            decimal balanceFX = lines.Rows.Cast<DataRow>().Sum(r => SharedRoutines.ToDecimal(r["Outstanding"]));
            if (lines.Rows.Count == 0 || (onlyBalances && balanceFX == 0)) { return null; }
            DataRow dealer = DealerRow(code);
            decimal rate = AccountRate(code);
            decimal[] bands = new decimal[_bandColumns.Length];
            foreach (DataRow r in lines.Rows)
            {
                int days = SharedRoutines.ToInteger(r["Days"]);
                int band = 0;
                while (band < _bandDays.Length && days >= _bandDays[band]) { band++; }
                bands[band] += SharedRoutines.ToDecimal(r["Outstanding"]);
            }
            int oldest = lines.Rows.Cast<DataRow>().Where(r => SharedRoutines.ToDecimal(r["Outstanding"]) != 0).Select(r => SharedRoutines.ToInteger(r["Days"])).DefaultIfEmpty(0).Max();
            string body = Text(dealer["StatementBody"]).Trim() == "" ? "" : ParseStatementBody(code, Text(dealer["StatementBody"]), asAt, balanceFX, rate, oldest);
            SharedRoutines.MainExecute("INSERT INTO [Statements] ([CompanyRecNo], [ForSales], [Batch_No], [Account], [Company], [Email], [Statement_Date], [FX_Code], [FX_Rate], " +
                "[Balance], [Balance_FX], [Aged_Current], [Aged_30], [Aged_60], [Aged_90], [Aged_120], [Aged_Over], [Body], [Emailed], [Created], [CreatedBy]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, 0, NOW(), @p18)",
                Company, ForSalesLedger, batch, code, Text(dealer["Company"]), Text(dealer["Email"]), asAt, Text(dealer["CurrencyCode"]), rate,
                Math.Round(balanceFX / rate, 2), balanceFX, bands[0], bands[1], bands[2], bands[3], bands[4], bands[5], body, DatabaseHandlers.USERID);
            object id = Value("SELECT [ID] FROM [Statements] WHERE [CompanyRecNo] = @p0 AND [ForSales] = @p1 AND [Batch_No] = @p2 AND [Account] = @p3 ORDER BY [ID] DESC LIMIT 1",
                Company, ForSalesLedger, batch, code);
            List<QueryHandler> qhs = new List<QueryHandler>();
            foreach (DataRow r in lines.Rows)
            {
                QueryHandler q = new QueryHandler("Statement_Lines", QueryType.Insert);
                q.AddParameter("CompanyRecNo", Company, FieldType.Integer);
                q.AddParameter("Statement_ID", id, FieldType.Integer);
                q.AddParameter("Transaction_ID", r["Transaction_ID"], FieldType.Text);
                q.AddParameter("Date", r["Date"], FieldType.DateTime);
                q.AddParameter("Due_Date", r["Due_Date"], FieldType.DateTime);
                q.AddParameter("DocType", r["DocType"], FieldType.Integer);
                q.AddParameter("DOC_Ref", r["DOC_Ref"], FieldType.Text);
                q.AddParameter("Cust_Ref", r["Cust_Ref"], FieldType.Text);
                q.AddParameter("Details", r["DOC_Description"], FieldType.Text);
                q.AddParameter("Amount_FX", r["FX_Total"], FieldType.Numeric);
                q.AddParameter("Outstanding_FX", r["Outstanding"], FieldType.Numeric);
                qhs.Add(q);
            }
            DATABASE.ExecuteTransaction(qhs);
            return Text(id);
        }

        #endregion

        #region Batches of statements

        /// <summary>The numbers of the ledger's statement batches.</summary>
        public DataSet getStatementBatchNos()
        {
            return AsDataSet(Rows("SELECT DISTINCT [Batch_No] FROM [Statements] WHERE [CompanyRecNo] = @p0 AND [ForSales] = @p1 ORDER BY [Batch_No]", Company, ForSalesLedger));
        }

        /// <summary>The batch (its date, count and total) with its statements as child rows.</summary>
        public DataSet getStatementBatchData(object s)
        {
            int batch = SharedRoutines.ToInteger(s);
            DataTable head = Rows("SELECT [Batch_No], MAX([Statement_Date]) AS [Statement Date], COUNT(*) AS [Statements], SUM([Balance]) AS [Total Balance], " +
                "MAX([Created]) AS [Created], MAX([CreatedBy]) AS [Created By] FROM [Statements] WHERE [CompanyRecNo] = @p0 AND [ForSales] = @p1 AND [Batch_No] = @p2 " +
                "GROUP BY [Batch_No]", Company, ForSalesLedger, batch);
            head.TableName = "Batches";
            DataTable stmts = Rows("SELECT [ID], [Batch_No], [Account], [Company], [Email], [Statement_Date] AS [Statement Date], [FX_Code] AS [Currency], " +
                "[Balance_FX] AS [Balance], [Aged_Current] AS [Current], [Aged_30] AS [30 Days], [Aged_60] AS [60 Days], [Aged_90] AS [90 Days], [Aged_120] AS [120 Days], " +
                "[Aged_Over] AS [Over 120 Days], [Emailed] FROM [Statements] WHERE [CompanyRecNo] = @p0 AND [ForSales] = @p1 AND [Batch_No] = @p2 ORDER BY [Account]",
                Company, ForSalesLedger, batch);
            stmts.TableName = "Statements";
            DataSet ds = AsDataSet(head, stmts);
            ds.Relations.Add("Batch_Statements", head.Columns["Batch_No"], stmts.Columns["Batch_No"], false);
            return ds;
        }

        /// <summary>The statements (ID) of a batch.</summary>
        public DataSet getStatementBatch_IDs(string idNo)
        {
            return AsDataSet(Rows("SELECT [ID] FROM [Statements] WHERE [CompanyRecNo] = @p0 AND [ForSales] = @p1 AND [Batch_No] = @p2 ORDER BY [ID]",
                Company, ForSalesLedger, SharedRoutines.ToInteger(idNo)));
        }

        /// <summary>The account of a statement.</summary>
        public string getStatementAcctCode(object lstStatements)
        {
            return Text(Value("SELECT [Account] FROM [Statements] WHERE [ID] = @p0 AND [CompanyRecNo] = @p1", SharedRoutines.ToInteger(lstStatements), Company));
        }

        #endregion

        #region Electronic statements, documents and e-mail

        /// <summary>The folder electronic (CSV) statements are written to.</summary>
        public string eStatementFolder
        {
            get { return CommonRoutines.getDirectory("eStatements", true); }
        }

        private static string Csv(object value)
        {
            string s = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                : value is decimal ? ((decimal)value).ToString("0.00", CultureInfo.InvariantCulture) : Text(value);
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        /// <summary>
        /// Writes each statement as a CSV file (Statement_ID_Account.csv) in the electronic statements folder: a line
        /// for each document it lists, with the statement's number, account, date and balance.
        /// </summary>
        public void DoElectronicStatement(List<string> lstStatements)
        {
            try
            {
                foreach (string id in lstStatements ?? new List<string>())
                {
                    DataTable head = Rows("SELECT * FROM [Statements] WHERE [ID] = @p0 AND [CompanyRecNo] = @p1", SharedRoutines.ToInteger(id), Company);
                    if (head.Rows.Count == 0) { continue; }
                    DataRow h = head.Rows[0];
                    StringBuilder sb = new StringBuilder("Statement,Account,Company,Statement Date,Currency,Balance,Date,Type,Reference,Your Ref,Details,Due Date,Amount,Outstanding\r\n");
                    DataTable types = ((DataSet)getTransactionTypes()).Tables[0];
                    foreach (DataRow l in Rows("SELECT * FROM [Statement_Lines] WHERE [Statement_ID] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Date], [RecNo]", h["ID"], Company).Rows)
                    {
                        string type = types.Rows.Cast<DataRow>().Where(t => Text(t[0]) == Text(l["DocType"])).Select(t => Text(t[1])).FirstOrDefault() ?? Text(l["DocType"]);
                        sb.AppendLine(string.Join(",", new[] { h["ID"], h["Account"], h["Company"], h["Statement_Date"], h["FX_Code"], h["Balance_FX"], l["Date"], type, l["DOC_Ref"],
                            l["Cust_Ref"], l["Details"], l["Due_Date"], l["Amount_FX"], l["Outstanding_FX"] }.Select(Csv)));
                    }
                    File.WriteAllText(Path.Combine(eStatementFolder, string.Format("Statement_{0}_{1}.csv", h["ID"], string.Concat(Text(h["Account"]).Split(Path.GetInvalidFileNameChars())))), sb.ToString());
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
            }
        }

        /// <summary>The statements exported as documents (PDF), one file each (those that could not be exported left out).</summary>
        public string[] getPDFStatements(List<string> lstStatements)
        {
            DocumentTypes type = ForSalesLedger ? DocumentTypes.StatementOfAccount : DocumentTypes.CreditorStatement;
            return (lstStatements ?? new List<string>()).Select(id => SharedRoutines.ExportDocuments(new[] { id }, type, "Statement_of_Account_"))
                .Where(f => !string.IsNullOrWhiteSpace(f)).ToArray();
        }

        /// <summary>
        /// E-mails each statement, as its document, to its account's address with the statement body (or a plain note),
        /// marking it e-mailed; raises the release events as it goes when asked. Gives the number sent.
        /// </summary>
        public object EmailStatements(List<string> lstStatements, bool @value)
        {
            List<string> ids = lstStatements ?? new List<string>();
            int sent = 0;
            if (@value) { ReleaseStart?.Invoke(this, new Tupple(ids.Count, "E-mailing statements...")); }
            try
            {
                EmailWeb mailer = new EmailWeb();
                for (int i = 0; i < ids.Count; i++)
                {
                    if (@value) { ReleaseInProgress?.Invoke(this, new ProgressEvent(i + 1, ids.Count)); }
                    DataTable head = Rows("SELECT * FROM [Statements] WHERE [ID] = @p0 AND [CompanyRecNo] = @p1", SharedRoutines.ToInteger(ids[i]), Company);
                    if (head.Rows.Count == 0) { continue; }
                    string to = getDealerEmail(Text(head.Rows[0]["Account"]));
                    string[] files = getPDFStatements(new List<string> { ids[i] });
                    if (!EmailWeb.isValidEmail(to) || files.Length == 0)
                    {
                        if (@value) { ReleaseAlert?.Invoke(this, new Tupple(ids[i], string.Format("Statement {0} of {1} was not sent: no e-mail address or document.", ids[i], head.Rows[0]["Account"]))); }
                        continue;
                    }
                    string body = Text(head.Rows[0]["Body"]).Trim() == "" ? "Please see the attached statement of your account." : Text(head.Rows[0]["Body"]);
                    if (mailer.Send(to, "", "", string.Format("Statement from {0}", SharedRoutines.CompanyName), body, false, files))
                    {
                        SharedRoutines.MainExecute("UPDATE [Statements] SET [Emailed] = 1 WHERE [ID] = @p0 AND [CompanyRecNo] = @p1", SharedRoutines.ToInteger(ids[i]), Company);
                        sent++;
                    }
                }
            }
            finally
            {
                if (@value) { ReleaseEnd?.Invoke(this, EventArgs.Empty); }
            }
            return sent;
        }

        #endregion
    }
}
