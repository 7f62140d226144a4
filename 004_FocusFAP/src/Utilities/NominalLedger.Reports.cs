using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The nominal ledger's reports (ReportViewer_System, the Activities tab of Nominals): trial balance, profit and
    /// loss, balance sheet, audit trail, activity listing and the side-by-side activity ledger. Each reads the
    /// postings of one financial year (StartingYear plus the chosen FinancialYears offset) up to a period; period 0
    /// holds the opening balances. Amounts are in the home currency.
    /// </summary>
    public partial class NominalLedger
    {
        /// <summary>The financial year a FinancialYears choice stands for.</summary>
        private int ReportYear(object yr)
        {
            return StartingYear + Convert.ToInt32(yr);
        }

        /// <summary>
        /// Each account's balance (debits less credits) in the year up to the period, from its opening balance:
        /// code, name, top class and its description, whether a profit and loss item, balance, and the period's and the
        /// year's movement of its profit and loss. Only the department's accounts when one is given.
        /// </summary>
        private DataTable Balances(int period, int year, string dept)
        {
            return SharedRoutines.MainRows("SELECT a.[AcctCode], a.[AcctName], IFNULL(t.[Top_Descr], 'UNCLASSIFIED') AS [Section], IFNULL(a.[PL_Item], 0) <> 0 AS [PL], " +
                "SUM(n.[DB_Amount] - n.[CR_Amount]) AS [Balance], " +
                "SUM(IF(n.[Period] = @p2, n.[CR_Amount] - n.[DB_Amount], 0)) AS [PeriodResult], SUM(IF(n.[Period] >= 1, n.[CR_Amount] - n.[DB_Amount], 0)) AS [YearResult] " +
                "FROM [Accounts_NLA] a JOIN [Nom_Trans] n ON n.[CompanyRecNo] = a.[CompanyRecNo] AND n.[Nom_Code] = a.[AcctCode] AND n.[Year] = @p1 AND n.[Period] <= @p2 " +
                "LEFT JOIN [Top_Class] t ON t.[CompanyRecNo] = a.[CompanyRecNo] AND t.[Top_ID] = a.[AcctType] " +
                "WHERE a.[CompanyRecNo] = @p0 AND (@p3 = '' OR a.[Department] = @p3) " +
                "GROUP BY a.[AcctCode], a.[AcctName], t.[Top_Descr], t.[recno], a.[PL_Item] ORDER BY IFNULL(t.[recno], 999999), a.[AcctCode]",
                Company, year, period, Text(dept));
        }

        private static DataTable DebitCreditTable(string name)
        {
            DataTable t = new DataTable(name);
            t.Columns.Add("Code", typeof(string));
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("Debit", typeof(decimal));
            t.Columns.Add("Credit", typeof(decimal));
            return t;
        }

        /// <summary>Adds a row with the balance as a debit (positive) or a credit (negative).</summary>
        private static void AddBalance(DataTable t, string code, string name, decimal balance, params object[] first)
        {
            t.Rows.Add(first.Concat(new object[] { code, name, balance > 0 ? balance : 0m, balance < 0 ? -balance : 0m }).ToArray());
        }

        /// <summary>Every account with a balance at the period, as a debit or a credit, then the totals (equal when the ledger balances).</summary>
        public DataSet getTrialBalance(double period, object year, string dept)
        {
            DataTable t = DebitCreditTable("TrialBalance");
            foreach (DataRow r in Balances((int)period, ReportYear(year), dept).Rows.Cast<DataRow>().OrderBy(r => Text(r["AcctCode"]), StringComparer.Ordinal))
            {
                decimal balance = SharedRoutines.ToDecimal(r["Balance"]);
                if (balance != 0)
                {
                    AddBalance(t, Text(r["AcctCode"]), Text(r["AcctName"]), balance);
                }
            }
            t.Rows.Add("", "TOTALS", t.Rows.Cast<DataRow>().Sum(r => (decimal)r["Debit"]), t.Rows.Cast<DataRow>().Sum(r => (decimal)r["Credit"]));
            return AsDataSet(t);
        }

        /// <summary>
        /// The profit and loss items by top class: the period's and the year's result to the period (credits less
        /// debits, so income is positive and costs negative), then the net profit (or loss).
        /// </summary>
        public DataSet getProfitnLossData(double period, object year, string dept)
        {
            DataTable t = new DataTable("ProfitAndLoss");
            t.Columns.Add("Section", typeof(string));
            t.Columns.Add("Code", typeof(string));
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("Period " + (int)period, typeof(decimal));
            t.Columns.Add("Year To Date", typeof(decimal));
            foreach (DataRow r in Balances((int)period, ReportYear(year), dept).Rows.Cast<DataRow>().Where(r => SharedRoutines.ToBoolean(r["PL"])))
            {
                t.Rows.Add(Text(r["Section"]), Text(r["AcctCode"]), Text(r["AcctName"]), SharedRoutines.ToDecimal(r["PeriodResult"]), SharedRoutines.ToDecimal(r["YearResult"]));
            }
            t.Rows.Add("", "", "NET PROFIT/(LOSS)", t.Rows.Cast<DataRow>().Sum(r => (decimal)r[3]), t.Rows.Cast<DataRow>().Sum(r => (decimal)r[4]));
            return AsDataSet(t);
        }

        /// <summary>
        /// The balance sheet items by top class at the period (assets as debits; liabilities and capital as credits),
        /// the year's profit (a credit) or loss, and the totals, which agree when the ledger balances.
        /// </summary>
        public DataSet getBalanceSheetData(double period, object year, string dept)
        {
            DataTable t = DebitCreditTable("BalanceSheet");
            t.Columns.Add("Section", typeof(string)).SetOrdinal(0);
            // The profit and loss items' balance, debits less credits: a profit is a credit.
            decimal result = 0;
            foreach (DataRow r in Balances((int)period, ReportYear(year), dept).Rows)
            {
                if (SharedRoutines.ToBoolean(r["PL"]))
                {
                    result += SharedRoutines.ToDecimal(r["Balance"]);
                }
                else if (SharedRoutines.ToDecimal(r["Balance"]) != 0)
                {
                    AddBalance(t, Text(r["AcctCode"]), Text(r["AcctName"]), SharedRoutines.ToDecimal(r["Balance"]), Text(r["Section"]));
                }
            }
            AddBalance(t, "", "PROFIT/(LOSS) FOR THE YEAR", result, "CAPITAL & RESERVE");
            t.Rows.Add("", "", "TOTALS", t.Rows.Cast<DataRow>().Sum(r => (decimal)r["Debit"]), t.Rows.Cast<DataRow>().Sum(r => (decimal)r["Credit"]));
            return AsDataSet(t);
        }

        /// <summary>
        /// The postings whose Nom_Trans fields meet sql1 (periods and year), of the accounts whose Accounts_NLA fields
        /// meet sql2 when given (a code range), in journal order.
        /// </summary>
        public DataSet getAuditTrail(string sql1, string sql2)
        {
            string accounts = string.IsNullOrWhiteSpace(sql2) ? "" : " AND (" + sql2 + ")";
            return Rows("SELECT n.[Journ_No] AS [Journal], n.[Trans_Date] AS [Date], n.[Nom_Code] AS [Code], a.[AcctName] AS [Name], n.[Description], n.[Details], n.[Reference], " +
                "n.[Source], n.[Period], n.[Year], n.[DB_Amount] AS [Debit], n.[CR_Amount] AS [Credit], n.[FX_Currency] AS [Currency], n.[UserID] AS [User], n.[Posted] " +
                "FROM (SELECT * FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND (" + sql1 + ")) n " +
                (accounts == "" ? "LEFT " : "") + "JOIN (SELECT * FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0" + accounts + ") a ON a.[AcctCode] = n.[Nom_Code] " +
                "ORDER BY n.[Journ_No], n.[RecNo]", Company);
        }

        /// <summary>The postings of the nominal accounts in the criteria, of every financial year or one.</summary>
        public DataSet getActivity(NominalActivityGroups group, FinancialYears year, string criteria)
        {
            string filter = "CompanyRecNo = " + Company + " And (" + criteria + ")";
            if (year != FinancialYears.All)
            {
                filter += " And Year = " + ReportYear(year);
            }
            return getActivity(filter, false, true);
        }

        /// <summary>
        /// The postings the Nom_Trans criteria select, by date: with drill-down, one row a journal (its debits and
        /// credits) over its lines; for one nominal code, each line with the account's running balance.
        /// </summary>
        public DataSet getActivity(string nominals, object all, object replace)
        {
            DataTable lines = SharedRoutines.MainRows("SELECT [Journ_No], [Trans_Date] AS [Date], [Nom_Code] AS [Code], [Details], [Reference], [Source], [Analysis], [Period], [Year], " +
                "[FX_Currency] AS [Currency], [DB_Amount] AS [Debit], [CR_Amount] AS [Credit] FROM [Nom_Trans] WHERE " + nominals + " ORDER BY [Year], [Period], [Trans_Date], [Journ_No], [RecNo]");
            lines.TableName = "Lines";
            if (SharedRoutines.ToBoolean(replace))
            {
                lines.Columns.Add("Balance", typeof(decimal));
                decimal balance = 0;
                foreach (DataRow r in lines.Rows)
                {
                    balance += SharedRoutines.ToDecimal(r["Debit"]) - SharedRoutines.ToDecimal(r["Credit"]);
                    r["Balance"] = balance;
                }
            }
            if (!SharedRoutines.ToBoolean(all))
            {
                return AsDataSet(lines);
            }
            DataTable journals = new DataTable("Journals");
            journals.Columns.Add("Journ_No", lines.Columns["Journ_No"].DataType);
            journals.Columns.Add("Date", typeof(DateTime));
            journals.Columns.Add("Lines", typeof(int));
            journals.Columns.Add("Debit", typeof(decimal));
            journals.Columns.Add("Credit", typeof(decimal));
            foreach (IGrouping<object, DataRow> journal in lines.Rows.Cast<DataRow>().GroupBy(r => r["Journ_No"]))
            {
                journals.Rows.Add(journal.Key, journal.First()["Date"], journal.Count(), journal.Sum(r => SharedRoutines.ToDecimal(r["Debit"])), journal.Sum(r => SharedRoutines.ToDecimal(r["Credit"])));
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(journals);
            ds.Tables.Add(lines);
            ds.Relations.Add("Journal Lines", journals.Columns["Journ_No"], lines.Columns["Journ_No"]);
            return ds;
        }

        /// <summary>
        /// The account's postings of the year to the period side by side: debits on the left, credits on the right of a
        /// blank divider column, each side date, journal, details, reference, period and amount; then the totals and the
        /// balance carried down.
        /// </summary>
        public DataSet getActivityLedger(string nomc, double p, object yr)
        {
            DataTable lines = SharedRoutines.MainRows("SELECT [Trans_Date], [Journ_No], [Details], [Reference], [Period], [DB_Amount], [CR_Amount] FROM [Nom_Trans] " +
                "WHERE [CompanyRecNo] = @p0 AND [Nom_Code] = @p1 AND [Year] = @p2 AND [Period] <= @p3 ORDER BY [Period], [Trans_Date], [Journ_No], [RecNo]",
                Company, Text(nomc), ReportYear(yr), (int)p);
            DataTable t = new DataTable("ActivityLedger");
            foreach (string side in new[] { "DR", "CR" })
            {
                t.Columns.Add(side + " Date", typeof(string));
                t.Columns.Add(side + " Journal", typeof(string));
                t.Columns.Add(side + " Details", typeof(string));
                t.Columns.Add(side + " Reference", typeof(string));
                t.Columns.Add(side + " Period", typeof(string));
                t.Columns.Add(side == "DR" ? "Debit" : "Credit", typeof(decimal));
                if (side == "DR")
                {
                    t.Columns.Add(" ", typeof(string));
                }
            }
            DataRow[] debits = lines.Rows.Cast<DataRow>().Where(r => SharedRoutines.ToDecimal(r["DB_Amount"]) != 0).ToArray();
            DataRow[] credits = lines.Rows.Cast<DataRow>().Where(r => SharedRoutines.ToDecimal(r["CR_Amount"]) != 0).ToArray();
            for (int i = 0; i < Math.Max(debits.Length, credits.Length); i++)
            {
                DataRow row = t.NewRow();
                if (i < debits.Length)
                {
                    FillLedgerSide(row, 0, debits[i], "DB_Amount");
                }
                if (i < credits.Length)
                {
                    FillLedgerSide(row, 7, credits[i], "CR_Amount");
                }
                t.Rows.Add(row);
            }
            decimal totalDebit = debits.Sum(r => SharedRoutines.ToDecimal(r["DB_Amount"])), totalCredit = credits.Sum(r => SharedRoutines.ToDecimal(r["CR_Amount"]));
            DataRow totals = t.NewRow();
            totals[2] = "TOTALS";
            totals[5] = totalDebit;
            totals[9] = "TOTALS";
            totals[12] = totalCredit;
            t.Rows.Add(totals);
            DataRow balance = t.NewRow();
            if (totalDebit >= totalCredit)
            {
                balance[9] = "Balance c/d";
                balance[12] = totalDebit - totalCredit;
            }
            else
            {
                balance[2] = "Balance c/d";
                balance[5] = totalCredit - totalDebit;
            }
            t.Rows.Add(balance);
            return AsDataSet(t);
        }

        private static void FillLedgerSide(DataRow row, int first, DataRow line, string amount)
        {
            row[first] = SharedRoutines.ToDateTime(line["Trans_Date"]).ToString("d");
            row[first + 1] = Text(line["Journ_No"]);
            row[first + 2] = Text(line["Details"]);
            row[first + 3] = Text(line["Reference"]);
            row[first + 4] = SharedRoutines.ToInteger(line["Period"]) == 0 ? "B/F" : Text(line["Period"]);
            row[first + 5] = SharedRoutines.ToDecimal(line[amount]);
        }
    }
}
