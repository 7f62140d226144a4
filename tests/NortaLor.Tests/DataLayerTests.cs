/*
 * Exercises the data layer against a live MariaDB database. Statements built with QueryHandler run
 * through DatabaseHandlers and are read back with SharedRoutines' tolerant conversions. The T-SQL
 * rewriting and the value conversions are checked as pure functions with no database. The
 * constructor saves a named connection and opens handlers on it before each test. The round-trip
 * tests create their own tables and drop them in finally blocks, so a failed assertion leaves
 * nothing behind.
 */
using System;
using System.Data;
using Commons;
using Database;
using FocusFAPInterfaces;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    public class DataLayerTests
    {
        private readonly DatabaseHandlers db;

        /// <summary>
        /// xUnit builds a fresh instance for every test, so the connection is saved again and a new
        /// handler made each time; both calls use the same connection name, so the save has to come
        /// before the handler.
        /// </summary>
        public DataLayerTests()
        {
            CommonRoutines.Scheduler_ON = true;
            LauncherTests.SaveConnection("launcher-tests", "nortalor");
            db = new DatabaseHandlers(ConnectionTypes.Local, "launcher-tests");
        }

        [Fact]
        public void InsertSelectUpdateDeleteRoundTripOnMariaDb()
        {
            // Each statement runs on a pooled connection of its own, so the table is a real one, dropped at the end.
            db.ExecuteQuery("DROP TABLE IF EXISTS [dl_items]", false);
            // The drop just before it lets CREATE succeed even when an earlier run stopped before
            // reaching its finally block.
            Assert.True(db.ExecuteQuery("CREATE TABLE [dl_items] ([Code] VARCHAR(20), [Qty] INT, [Price] DECIMAL(10,2), [Due] DATETIME, [Active] BIT)"));
            try
            {
                QueryHandler insert = new QueryHandler("dl_items", QueryType.Insert);
                insert.AddParameter("Code", "O'Brien");
                // Values go in as strings, numbers and words and are converted by field type: "12"
                // becomes the integer 12 and "yes" a true bit, as the read-back below shows.
                insert.AddParameter("Qty", "12", FieldType.Integer);
                insert.AddParameter("Price", 9.5, FieldType.Numeric);
                insert.AddParameter("Due", "2026-03-31", FieldType.Date);
                insert.AddParameter("Active", "yes", FieldType.Boolean);
                Assert.True(db.ExecuteQuery(insert));
                // RowsAffected is static, so it reflects the last statement run by any handler and
                // has to be read straight after the call.
                Assert.Equal(1, DatabaseHandlers.RowsAffected);

                QueryHandler select = new QueryHandler("dl_items", QueryType.Select);
                // Relation.None marks the first condition, which has nothing before it; the
                // apostrophe in the value is matched exactly, which the single returned row
                // confirms.
                select.AddWhereClause(Relation.None, "Code", Condition.Equal, "O'Brien");
                DataTable rows = db.GetDataTable(select.ToString());
                Assert.Equal(1, rows.Rows.Count);
                // The conversions accept whatever type the provider returns for each column, so
                // these checks hold whichever way INT, DECIMAL, DATETIME and BIT values are boxed.
                Assert.Equal(12, SharedRoutines.ToInteger(rows.Rows[0]["Qty"]));
                Assert.Equal(9.5m, SharedRoutines.ToDecimal(rows.Rows[0]["Price"]));
                Assert.Equal(new DateTime(2026, 3, 31), SharedRoutines.ToDateTime(rows.Rows[0]["Due"]));
                Assert.True(SharedRoutines.ToBoolean(rows.Rows[0]["Active"]));

                QueryHandler update = new QueryHandler("dl_items", QueryType.Update);
                update.AddParameter("Qty", 7, FieldType.Integer);
                update.AddWhereClause(Relation.None, "Code", Condition.Equal, "O'Brien");
                // The next check reads Qty back through TOP, ISNULL, a dbo prefix and GETDATE,
                // which become LIMIT, IFNULL, no prefix and NOW before the statement reaches the
                // server.
                Assert.True(db.ExecuteQuery(update));
                // The T-SQL forms are rewritten where the command runs.
                Assert.Equal(7, SharedRoutines.ToInteger(db.GetValue("SELECT TOP 1 ISNULL([Qty], 0) FROM dbo.[dl_items] WHERE [Due] < GETDATE()")));

                QueryHandler delete = new QueryHandler("dl_items", QueryType.Delete);
                delete.AddWhereClause(Relation.None, "Code", Condition.Equal, "O'Brien");
                Assert.True(db.ExecuteQuery(delete));
                // Exactly one row matched, and a count with an empty filter covers the whole
                // table, so zero proves the delete removed it.
                Assert.Equal(1, DatabaseHandlers.RowsAffected);
                Assert.Equal(0, db.getRecordCount("dl_items", ""));
            }
            finally
            {
                db.ExecuteQuery("DROP TABLE IF EXISTS [dl_items]", false);
            }
        }

        [Fact]
        public void AFailedStatementInATransactionLeavesNoRowAndReportsFalse()
        {
            db.ExecuteQuery("DROP TABLE IF EXISTS [dl_pairs]", false);
            // The primary key makes a second insert of the same code fail, which is what makes the
            // transaction below fail part-way.
            Assert.True(db.ExecuteQuery("CREATE TABLE [dl_pairs] ([Code] VARCHAR(20) NOT NULL PRIMARY KEY)"));
            try
            {
                QueryHandler first = new QueryHandler("dl_pairs", QueryType.Insert);
                first.AddParameter("Code", "A");
                QueryHandler repeat = new QueryHandler("dl_pairs", QueryType.Insert);
                repeat.AddParameter("Code", "A");

                // The first insert succeeds on its own, so a count of zero afterwards shows the
                // whole transaction was rolled back; a failing statement outside a transaction
                // also returns false rather than throwing.
                Assert.False(db.ExecuteTransaction(new[] { first, repeat }));
                Assert.Equal(0, db.getRecordCount("dl_pairs", ""));
                Assert.False(db.ExecuteQuery("SELECT * FROM [no_such_table]", false));
            }
            finally
            {
                db.ExecuteQuery("DROP TABLE IF EXISTS [dl_pairs]", false);
            }
        }

        [Fact]
        public void StatementsCarryValuesAsParametersAndRawValuesAsWritten()
        {
            QueryHandler update = new QueryHandler("Stock", QueryType.Update);
            update.AddParameter("Title", "x'; DROP TABLE Stock; --");
            update.AddParameter("Qty", "[Qty] + 1", FieldType.Raw);
            update.AddWhereClause(Relation.None, "Code", Condition.Equal, "B1");
            update.AddWhereClause(Relation.Or, "Parent", Condition.Equal, null);
            // Every added item takes the next index in the placeholder names, raw values and
            // conditions included: Title is _0, the raw Qty uses index 1 without a placeholder,
            // and the Code condition is _2. A null compared with Equal becomes IS NULL with no
            // placeholder, and the digits after q differ between handlers, so the pattern accepts
            // any.
            string sql = update.ToString();
            Assert.Matches(@"^UPDATE \[Stock\] SET \[Title\] = @q\d+_0, \[Qty\] = \[Qty\] \+ 1 WHERE \[Code\] = @q\d+_2 OR \[Parent\] IS NULL$", sql);
            // The value is never written into the statement text, so its quote and the statement
            // inside it stay part of a parameter value.
            Assert.DoesNotContain("DROP", sql);

            QueryHandler insert = new QueryHandler("Stock", QueryType.Insert);
            insert.AddParameter("Code", "B1");
            insert.AddParameter("Qty", 3, FieldType.Integer);
            Assert.Matches(@"^INSERT INTO \[Stock\] \(\[Code\], \[Qty\]\) VALUES \(@q\d+_0, @q\d+_1\)$", insert.ToString());
            // With no conditions added, Select and Delete cover the whole table.
            Assert.Equal("SELECT * FROM [Stock]", new QueryHandler("Stock", QueryType.Select).ToString());
            Assert.Equal("DELETE FROM [Stock]", new QueryHandler("Stock", QueryType.Delete).ToString());

            // TypedValue turns text into the value sent to the provider: a whole number gives a
            // long, unparsable numeric text gives zero, and a null date gives DBNull.
            Assert.Equal(12L, QueryHandler.TypedValue("12", FieldType.Integer));
            // Screens pass amounts with decimals as Integer fields too (a currency rate of 1.27): they are kept.
            Assert.Equal(12.4m, QueryHandler.TypedValue("12.4", FieldType.Integer));
            Assert.Equal(0m, QueryHandler.TypedValue("abc", FieldType.Numeric));
            Assert.Equal(DBNull.Value, QueryHandler.TypedValue(null, FieldType.Date));
            // Literal writes a value straight into SQL text: text is quoted with its inner quotes
            // doubled, a date gets a midnight time in year-month-day hours:minutes:seconds form,
            // and true becomes 1.
            Assert.Equal("'it''s'", QueryHandler.Literal("it's", FieldType.Text));
            Assert.Equal("'2026-01-02 00:00:00'", QueryHandler.Literal("2026-01-02", FieldType.Date));
            Assert.Equal("1", QueryHandler.Literal(true, FieldType.Boolean));
        }

        [Fact]
        public void TSqlFormsAreRewrittenForMariaDb()
        {
            // TOP n, with or without parentheses and also after DISTINCT, becomes LIMIT n at the
            // end of its own query; a sub-query's limit stays inside its parentheses, and dbo and
            // [dbo] prefixes are dropped.
            Assert.Equal("SELECT [Code] FROM [Stock] ORDER BY [Code] LIMIT 5", SqlCommandRunner.Rewrite("SELECT TOP 5 [Code] FROM dbo.[Stock] ORDER BY [Code]"));
            Assert.Equal("SELECT DISTINCT a FROM t LIMIT 3", SqlCommandRunner.Rewrite("SELECT DISTINCT TOP(3) a FROM [dbo].t"));
            Assert.Equal("SELECT a FROM t WHERE b IN (SELECT b FROM u LIMIT 1) AND c = IFNULL(d, NOW())",
                SqlCommandRunner.Rewrite("SELECT a FROM t WHERE b IN (SELECT TOP 1 b FROM u) AND c = ISNULL(d, GETDATE())"));
            // String concatenation with + is passed through unchanged; CONVERT to VARCHAR(n)
            // becomes CAST to CHAR(n), with its two arguments swapped into CAST's order.
            Assert.Equal("SELECT 'a' + 1", SqlCommandRunner.Rewrite("SELECT 'a' + 1"));
            Assert.Equal("SELECT 'From: ' + CAST(StartDateTime AS CHAR(19))", SqlCommandRunner.Rewrite("SELECT 'From: ' + CONVERT(VARCHAR(19),StartDateTime)"));
            // T-SQL's UPDATE ... FROM as MariaDB's multi-table update; a FROM in a sub-query or in quotes is left alone.
            Assert.Equal("UPDATE Invoice_Head IH SET Cost_Centre = 'from' where Inv_No IN (Select Doc_Ref from Sales_Trans)",
                SqlCommandRunner.Rewrite("Update IH SET Cost_Centre = 'from' from Invoice_Head IH where Inv_No IN (Select Doc_Ref from Sales_Trans)"));
            // A FROM that carries a JOIN is moved in front of SET; the next update, whose only
            // FROMs sit in sub-queries, comes back unchanged.
            Assert.Equal("UPDATE t JOIN u ON u.k = t.k SET t.a = u.a", SqlCommandRunner.Rewrite("UPDATE t SET t.a = u.a FROM t JOIN u ON u.k = t.k"));
            Assert.Equal("UPDATE t SET a = (SELECT b FROM u) WHERE c IN (SELECT c FROM v)", SqlCommandRunner.Rewrite("UPDATE t SET a = (SELECT b FROM u) WHERE c IN (SELECT c FROM v)"));
        }

        [Fact]
        public void ConversionsTolerateBadInput()
        {
            // Fractional text is rounded rather than truncated, so 12.6 gives 13; unparsable text
            // and null both give zero.
            Assert.Equal(13, SharedRoutines.ToInteger("12.6"));
            Assert.Equal(0, SharedRoutines.ToInteger("abc"));
            Assert.Equal(0, SharedRoutines.ToInteger(null));
            Assert.Equal(2.5, SharedRoutines.ToDouble("2.5"));
            // "Yes" and the number 1 count as true, while "0" and DBNull count as false.
            Assert.True(SharedRoutines.ToBoolean("Yes"));
            Assert.True(SharedRoutines.ToBoolean(1));
            Assert.False(SharedRoutines.ToBoolean("0"));
            Assert.False(SharedRoutines.ToBoolean(DBNull.Value));
            // A date that does not parse gives ZeroDate instead of throwing, and Left of null
            // returns an empty string.
            Assert.Equal(SharedRoutines.ZeroDate, SharedRoutines.ToDateTime("not a date"));
            Assert.Equal(new DateTime(2026, 12, 14), SharedRoutines.ToDateTime("2026-12-14"));
            Assert.Equal("ab", SharedRoutines.Left("abc", 2));
            Assert.Equal("", SharedRoutines.Left(null, 2));
        }
    }
}
