using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The price and discount matrix of a customer: a Matrix row per rule (MatrixID) for a product, product group or
    /// misc code (IsStock 1, 0, 2; the code in stkCode) giving a discount or price (Matrix: the kind, Amount: the
    /// value) until an expiry date, with its quantity breaks (Matrix_Qty under the same MatrixID). A rule copied to the
    /// accounts of the same SortKey5 keeps the MatrixID it came from as its CopyLinkId.
    /// </summary>
    public partial class Ledger
    {
        /// <summary>The account's rules (with the code's title as Description) and their quantity breaks (second table).</summary>
        public DataSet getMatrixRecords(object accountCode)
        {
            DataTable rules = Rows("SELECT m.[MatrixID], m.[Matrix], m.[Amount], m.[IsStock], m.[stkCode] AS [StkCode], " +
                "IFNULL(CASE m.[IsStock] WHEN 0 THEN g.[Description2] WHEN 2 THEN c.[Description2] ELSE s.[BKTitle] END, '') AS [Description], " +
                "m.[ExpiryDate], m.[Override], m.[CopyLinkId] FROM [Matrix] m " +
                "LEFT JOIN [Stock_Grp] g ON m.[IsStock] = 0 AND g.[Description] = m.[stkCode] AND g.[CompanyRecNo] = m.[CompanyRecNo] " +
                "LEFT JOIN [MiscCodes] c ON m.[IsStock] = 2 AND c.[Type] = 21 AND c.[Description] = m.[stkCode] AND c.[CompanyRecNo] = m.[CompanyRecNo] " +
                "LEFT JOIN [Stock_Rec] s ON m.[IsStock] NOT IN (0, 2) AND s.[Code] = m.[stkCode] AND s.[CompanyRecNo] = m.[CompanyRecNo] " +
                "WHERE m.[AcctCode] = @p0 AND m.[CompanyRecNo] = @p1 ORDER BY m.[IsStock], m.[stkCode]", Text(accountCode), Company);
            rules.TableName = "Matrix";
            DataTable breaks = Rows("SELECT [RecNo], [MatrixID], [FroQty], [ToQty], [Price], [Discount] FROM [Matrix_Qty] WHERE [AcctCode] = @p0 AND [CompanyRecNo] = @p1 " +
                "ORDER BY [MatrixID], [FroQty]", Text(accountCode), Company);
            breaks.TableName = "Matrix_Qty";
            return AsDataSet(rules, breaks);
        }

        /// <summary>The quantity breaks of a rule.</summary>
        public object getMatrixQty(object matrixID)
        {
            return AsDataSet(Rows("SELECT [RecNo], [FroQty], [ToQty], [Price], [Discount], [MatrixID] FROM [Matrix_Qty] WHERE [MatrixID] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [FroQty]",
                Text(matrixID), Company));
        }

        private static QueryHandler MatrixDelete(string table, string field, object value)
        {
            QueryHandler q = new QueryHandler(table, QueryType.Delete);
            q.AddWhereClause(Relation.None, field, Condition.Equals, value, FieldType.Text);
            q.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            return q;
        }

        /// <summary>
        /// Deletes a rule and its breaks: that occurrence only, or its whole series (the rule it was copied from and
        /// every copy of that rule on other accounts).
        /// </summary>
        public bool DeleteMatrixRecord(string matrixId, object promptResult)
        {
            List<string> ids = new List<string> { matrixId ?? "" };
            if (!SharedRoutines.ToBoolean(promptResult))
            {
                string source = Text(Value("SELECT [CopyLinkId] FROM [Matrix] WHERE [MatrixID] = @p0 AND [CompanyRecNo] = @p1", matrixId ?? "", Company));
                string series = source.Trim() != "" ? source : matrixId ?? "";
                ids = Rows("SELECT [MatrixID] FROM [Matrix] WHERE ([MatrixID] = @p0 OR [CopyLinkId] = @p0) AND [CompanyRecNo] = @p1", series, Company)
                    .Rows.Cast<DataRow>().Select(r => Text(r[0])).Union(ids).ToList();
            }
            List<QueryHandler> qhs = new List<QueryHandler>();
            foreach (string id in ids)
            {
                qhs.Add(MatrixDelete("Matrix_Qty", "MatrixID", id));
                qhs.Add(MatrixDelete("Matrix", "MatrixID", id));
            }
            return DATABASE.ExecuteTransaction(qhs);
        }

        /// <summary>The other accounts of the company with the account's SortKey5.</summary>
        private List<string> SortKey5Accounts(string code)
        {
            string key = getDealerSortKey5(code);
            if (key.Trim() == "") { return new List<string>(); }
            return Rows("SELECT [Code] FROM [Dealers] WHERE [SortKey5] = @p0 AND [Code] <> @p1 AND [CompanyRecNo] = @p2", key, code, Company).Rows.Cast<DataRow>().Select(r => Text(r[0])).ToList();
        }

        /// <summary>Handlers copying a rule (and its breaks) to the account, as a copy linked to the rule (replacing an earlier copy of it).</summary>
        private IEnumerable<QueryHandler> CopyRule(DataRow rule, string to)
        {
            string source = Text(rule["MatrixID"]);
            foreach (DataRow old in Rows("SELECT [MatrixID] FROM [Matrix] WHERE [AcctCode] = @p0 AND [CopyLinkId] = @p1 AND [CompanyRecNo] = @p2", to, source, Company).Rows)
            {
                yield return MatrixDelete("Matrix_Qty", "MatrixID", old[0]);
                yield return MatrixDelete("Matrix", "MatrixID", old[0]);
            }
            string id = Guid.NewGuid().ToString();
            QueryHandler q = new QueryHandler("Matrix", QueryType.Insert);
            foreach (DataColumn c in rule.Table.Columns)
            {
                object v = c.ColumnName == "MatrixID" ? id : c.ColumnName == "AcctCode" ? to : c.ColumnName == "CopyLinkId" ? source : rule[c];
                q.AddParameter(c.ColumnName, v, TypeOf(v));
            }
            yield return q;
            foreach (DataRow b in Rows("SELECT * FROM [Matrix_Qty] WHERE [MatrixID] = @p0 AND [CompanyRecNo] = @p1", source, Company).Rows)
            {
                QueryHandler qb = new QueryHandler("Matrix_Qty", QueryType.Insert);
                foreach (DataColumn c in b.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "RecNo"))
                {
                    object v = c.ColumnName == "MatrixID" ? id : c.ColumnName == "AcctCode" ? to : b[c];
                    qb.AddParameter(c.ColumnName, v, TypeOf(v));
                }
                yield return qb;
            }
        }

        /// <summary>Copies the account's rules of those ids to every other account of its SortKey5, in one transaction.</summary>
        public bool CopyMatrixToSortKey5Accounts(object accountCode, string[] ids)
        {
            string code = Text(accountCode);
            List<string> targets = SortKey5Accounts(code);
            if (targets.Count == 0) { return false; }
            DataRow[] rules = Rows("SELECT * FROM [Matrix] WHERE [AcctCode] = @p0 AND [CompanyRecNo] = @p1", code, Company).Rows.Cast<DataRow>()
                .Where(r => ids == null || ids.Contains(Text(r["MatrixID"]))).ToArray();
            List<QueryHandler> qhs = targets.SelectMany(to => rules.SelectMany(r => CopyRule(r, to))).ToList();
            return DATABASE.ExecuteTransaction(qhs);
        }

        /// <summary>Replaces the whole matrix of every other account of the account's SortKey5 by copies of the account's rules.</summary>
        public bool CopyMatrixToSortKey5Accounts_Overwrite(object accountCode, object @value)
        {
            string code = Text(accountCode);
            List<string> targets = SortKey5Accounts(code);
            if (targets.Count == 0) { return false; }
            List<QueryHandler> qhs = new List<QueryHandler>();
            foreach (string to in targets)
            {
                qhs.Add(DeleteRows("Matrix_Qty", "AcctCode", to));
                qhs.Add(DeleteRows("Matrix", "AcctCode", to));
            }
            if (!DATABASE.ExecuteTransaction(qhs)) { return false; }
            return CopyMatrixToSortKey5Accounts(code, null);
        }

        /// <summary>Deletes quantity breaks left without their rule.</summary>
        public bool RemoveRedundantMatrixQty()
        {
            SharedRoutines.MainExecute("DELETE FROM [Matrix_Qty] WHERE [CompanyRecNo] = @p0 AND [MatrixID] NOT IN (SELECT x.[MatrixID] FROM (SELECT [MatrixID] FROM [Matrix] WHERE [CompanyRecNo] = @p0) x)", Company);
            return true;
        }

        /// <summary>Gives rules of an older matrix, which had none, their MatrixID, and their quantity breaks the same.</summary>
        public void UpgradeMatrix()
        {
            foreach (DataRow r in Rows("SELECT [AcctCode], [stkCode], [IsStock] FROM [Matrix] WHERE [CompanyRecNo] = @p0 AND ([MatrixID] IS NULL OR [MatrixID] = '')", Company).Rows)
            {
                string id = Guid.NewGuid().ToString();
                SharedRoutines.MainExecute("UPDATE [Matrix] SET [MatrixID] = @p0 WHERE [CompanyRecNo] = @p1 AND [AcctCode] = @p2 AND [stkCode] = @p3 AND [IsStock] = @p4 AND ([MatrixID] IS NULL OR [MatrixID] = '')",
                    id, Company, r["AcctCode"], r["stkCode"], r["IsStock"]);
                SharedRoutines.MainExecute("UPDATE [Matrix_Qty] SET [MatrixID] = @p0 WHERE [CompanyRecNo] = @p1 AND [AcctCode] = @p2 AND [stkCode] = @p3 AND [IsStock] = @p4 AND ([MatrixID] IS NULL OR [MatrixID] = '')",
                    id, Company, r["AcctCode"], r["stkCode"], r["IsStock"]);
            }
        }
    }
}
