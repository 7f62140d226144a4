using System;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What the royalty mailer and the rights screens read of stock: the statements of a royalty batch to e-mail (and
    /// their sent marks), the batch's run details, and a title's title, authors, ISBN and the product form names.
    /// </summary>
    public partial class StockLedger
    {
        #region Royalty statements

        /// <summary>Writes the statements missing for the statement lines of every royalty batch (single- and multi-title).</summary>
        public void RepairRoyaltyStatements()
        {
            RoyaltyController royalty = new RoyaltyController();
            foreach (DataRow r in SharedRoutines.MainRows("SELECT DISTINCT [Batch_No] FROM [tmp_royalty] WHERE [CompanyRecNo] = @p0", DatabaseHandlers.CompanyCode).Rows)
            {
                royalty.getRoyaltyLinkIDs(r[0], false);
                royalty.getRoyaltyLinkIDs(r[0], true);
            }
        }

        /// <summary>
        /// Marks statements as e-mailed (or not): <paramref name="toArray"/> holds their document numbers joined as
        /// <c>1', '2</c> (the quotes of an SQL list without its outer ones).
        /// </summary>
        public bool UpdateRoyaltyEmailSent(object toArray, bool multiTitleMode, bool @value)
        {
            string[] numbers = Convert.ToString(toArray).Split(new[] { "', '" }, StringSplitOptions.RemoveEmptyEntries);
            if (numbers.Length == 0) { return false; }
            return new DatabaseHandlers().ExecuteTransaction(numbers.Select(n =>
            {
                QueryHandler q = new QueryHandler("tmp_royaltyheader", QueryType.Update);
                q.AddParameter("EmailSent", @value, FieldType.Boolean);
                q.AddParameter("DateSent", @value ? (object)DateTime.Now : null, FieldType.DateTime);
                q.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, FieldType.Integer);
                q.AddWhereClause(Relation.And, "MultiTitle", Condition.Equals, multiTitleMode, FieldType.Boolean);
                q.AddWhereClause(Relation.And, "Link_ID", Condition.Equals, n.Trim('\'', ' '), FieldType.Integer);
                return q;
            }).ToList());
        }

        /// <summary>The royalty batch's run: Run_Date, UserID and Purch_Update (posted to the ledger).</summary>
        public DataSet getRoyaltyBatchRecord(object selectedBatchNo)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Batch_No], [Run_Date], [UserID], [Purch_Update], [Due_Date] FROM [Royalty_Batch] WHERE [CompanyRecNo] = @p0 AND [Batch_No] = @p1",
                DatabaseHandlers.CompanyCode, SharedRoutines.ToInteger(selectedBatchNo)));
            return ds;
        }

        /// <summary>
        /// The batch's statements to e-mail (single- or multi-title; with <paramref name="value"/> those not yet
        /// e-mailed): document number, account, name, e-mail address and royalty, by account.
        /// </summary>
        public DataTable getRoyaltyHeaders(object selectedBatchNo, object useMultiTitle, object @value)
        {
            bool multi = SharedRoutines.ToBoolean(useMultiTitle);
            return SharedRoutines.MainRows("SELECT h.[Link_ID] AS [Doc No], h.[AcctCode] AS [Account], d.[Company], IF(h.[Email] <> '', h.[Email], IFNULL(d.[Email], '')) AS [Email], " +
                "(SELECT SUM(t.[Royalty]) FROM [tmp_royalty] t WHERE t.[CompanyRecNo] = h.[CompanyRecNo] AND t.[" + (multi ? "Multi_Link_ID" : "Link_ID") + "] = h.[Link_ID]) AS [Royalty] " +
                "FROM [tmp_royaltyheader] h LEFT JOIN [Dealers] d ON d.[Code] = h.[AcctCode] AND d.[CompanyRecNo] = h.[CompanyRecNo] " +
                "WHERE h.[CompanyRecNo] = @p0 AND h.[Batch_No] = @p1 AND h.[MultiTitle] = @p2 AND (@p3 = 0 OR h.[EmailSent] = 0) ORDER BY h.[AcctCode], h.[Link_ID]",
                DatabaseHandlers.CompanyCode, SharedRoutines.ToInteger(selectedBatchNo), multi, SharedRoutines.ToBoolean(@value));
        }

        #endregion

        #region Titles

        /// <summary>The authors of the stock item.</summary>
        public string getStockAuthors(string stockCode)
        {
            return Convert.ToString(StockField(stockCode, "Author"));
        }

        /// <summary>The ISBN-13 of the stock item.</summary>
        public string getStockISBN_13(string columnValue)
        {
            return Convert.ToString(StockField(columnValue, "ISBN"));
        }

        /// <summary>The product forms (code, name) of the codes screens.</summary>
        public DataSet getProductFormNames()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 ORDER BY [Description2]",
                DatabaseHandlers.CompanyCode, (int)MiscCodeTypes.ProductType));
            return ds;
        }

        #endregion
    }
}
