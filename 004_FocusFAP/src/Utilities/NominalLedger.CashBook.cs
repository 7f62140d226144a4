using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The cash book's reconciliation of a bank account against its statements (Nom_Trans.Reconciled and Stmt_Ref;
    /// Bank_NLA.PrevStmtRef and PrevStmtBal hold the last statement reconciled) and the reversal of provisions (the
    /// monthly lines JournalPrepayments posts with AllocateCR: each debit to the nominal code followed by its credit to
    /// the provisions account).
    /// </summary>
    public partial class NominalLedger
    {
        #region Bank reconciliation

        /// <summary>The bank's postings not yet reconciled: line (RecNo), date, journal, details, reference, debit, credit.</summary>
        public DataSet getUnreconciledLines(string bankCode)
        {
            return Rows("SELECT [Trans_Date] AS [Date], [RecNo] AS [Line], [Journ_No] AS [Journal], [Details], [Reference], [DB_Amount] AS [Debit], [CR_Amount] AS [Credit] " +
                "FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Nom_Code] = @p1 AND IFNULL([Reconciled], 0) = 0 ORDER BY [Trans_Date], [RecNo]", Company, Text(bankCode));
        }

        /// <summary>The reference of the bank's last statement reconciled ("" when none).</summary>
        public string getLastStatementReference(string bankCode)
        {
            return Text(SharedRoutines.MainValue("SELECT [PrevStmtRef] FROM [Bank_NLA] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", Company, Text(bankCode)));
        }

        /// <summary>The closing balance of the bank's last statement reconciled (0 when none).</summary>
        public decimal getLastStatementBalance(string bankCode)
        {
            return SharedRoutines.ToDecimal(SharedRoutines.MainValue("SELECT [PrevStmtBal] FROM [Bank_NLA] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", Company, Text(bankCode)));
        }

        /// <summary>
        /// Marks the bank's lines reconciled on the statement and makes it the bank's last statement (its reference and
        /// closing balance), all or nothing.
        /// </summary>
        public bool ReconcileBank(string bankCode, string statementReference, decimal statementBalance, IEnumerable<long> lines)
        {
            List<QueryHandler> handlers = new List<QueryHandler>();
            foreach (long line in lines)
            {
                QueryHandler h = new QueryHandler("Nom_Trans", QueryType.UPDATE);
                h.AddParameter("Reconciled", true, FieldType.BOOLEAN);
                h.AddParameter("Stmt_Ref", Text(statementReference), FieldType.STRING);
                h.AddWhereClause(Relation.NONE, Brackets.NONE, "RecNo", Condition.EQUAL_TO, line, Brackets.NONE, FieldType.NUMERIC);
                h.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, Company, Brackets.NONE, FieldType.NUMERIC);
                h.AddWhereClause(Relation.AND, Brackets.NONE, "Nom_Code", Condition.EQUAL_TO, Text(bankCode), Brackets.NONE, FieldType.STRING);
                handlers.Add(h);
            }
            bool known = SharedRoutines.MainValue("SELECT 1 FROM [Bank_NLA] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", Company, Text(bankCode)) != null;
            QueryHandler bank = new QueryHandler("Bank_NLA", known ? QueryType.UPDATE : QueryType.INSERT);
            bank.AddParameter("PrevStmtRef", Text(statementReference), FieldType.STRING);
            bank.AddParameter("PrevStmtBal", statementBalance, FieldType.NUMERIC);
            if (known)
            {
                bank.AddWhereClause(Relation.NONE, Brackets.NONE, "Code", Condition.EQUAL_TO, Text(bankCode), Brackets.NONE, FieldType.STRING);
                bank.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, Company, Brackets.NONE, FieldType.NUMERIC);
            }
            else
            {
                bank.AddParameter("Code", Text(bankCode), FieldType.STRING);
                bank.AddParameter("CompanyRecNo", Company, FieldType.NUMERIC);
            }
            handlers.Add(bank);
            return DATABASE.ExecuteTransaction(handlers);
        }

        #endregion

        #region Provisions

        /// <summary>
        /// The provisions posted and not yet reversed, one row a month of a line: the debit's line (RecNo), journal,
        /// date, period, year, nominal code, provisions account, details and amount.
        /// </summary>
        public DataSet getOutstandingProvisions()
        {
            return Rows("SELECT d.[RecNo] AS [Line], d.[Journ_No] AS [Journal], d.[Trans_Date] AS [Date], d.[Period], d.[Year], d.[Nom_Code] AS [Nominal], c.[Nom_Code] AS [Provisions N/C], " +
                "d.[Details], d.[DB_Amount] AS [Amount] FROM [Nom_Trans] d JOIN [Nom_Trans] c ON c.[RecNo] = d.[RecNo] + 1 AND c.[CompanyRecNo] = d.[CompanyRecNo] AND c.[Journ_No] = d.[Journ_No] " +
                "AND c.[CR_Amount] = d.[DB_Amount] AND IFNULL(c.[AllocateCR], 0) <> 0 " +
                "WHERE d.[CompanyRecNo] = @p0 AND IFNULL(d.[AllocateCR], 0) <> 0 AND d.[DB_Amount] <> 0 AND IFNULL(d.[Reversed], 0) = 0 ORDER BY d.[Journ_No], d.[Year], d.[Period], d.[RecNo]", Company);
        }

        /// <summary>
        /// Adds to qhs the reversal of each provision line (a debit's RecNo from getOutstandingProvisions): the provisions
        /// account debited and the nominal code credited in the journal given, and both lines marked reversed.
        /// </summary>
        public void FillProvisionReversalHandlers(List<QueryHandler> qhs, IEnumerable<long> lines, long journalNo, string description, DateTime date, int period, int year)
        {
            DataTable provisions = getOutstandingProvisions().Tables[0];
            foreach (long line in lines)
            {
                DataRow r = provisions.Rows.Cast<DataRow>().FirstOrDefault(p => SharedRoutines.ToLong(p["Line"]) == line);
                if (r == null)
                {
                    continue;
                }
                string reference = "Reversal of journal " + Text(r["Journal"]);
                decimal amount = SharedRoutines.ToDecimal(r["Amount"]);
                FillNomTransInsertHandler(qhs, journalNo, description, date, Text(r["Provisions N/C"]), "", Text(r["Details"]), reference, amount, 0m, period, year, false, Source, "", SharedRoutines.DefaultCurrency, amount, 0m, 1);
                FillNomTransInsertHandler(qhs, journalNo, description, date, Text(r["Nominal"]), "", Text(r["Details"]), reference, 0m, amount, period, year, false, Source, "", SharedRoutines.DefaultCurrency, 0m, amount, 1);
                foreach (long reversed in new[] { line, line + 1 })
                {
                    QueryHandler h = new QueryHandler("Nom_Trans", QueryType.UPDATE);
                    h.AddParameter("Reversed", true, FieldType.BOOLEAN);
                    h.AddWhereClause(Relation.NONE, Brackets.NONE, "RecNo", Condition.EQUAL_TO, reversed, Brackets.NONE, FieldType.NUMERIC);
                    h.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, Company, Brackets.NONE, FieldType.NUMERIC);
                    qhs.Add(h);
                }
            }
        }

        #endregion
    }
}
