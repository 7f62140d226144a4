using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// The nominal ledger and cash book (issue 14) behind the licence check: journals, nominal records and charts,
    /// prepayments and provisions, the cash book, the system reports and Xero, on company 1401 with two banks
    /// (1200, 1210), sales 4000, expenses 7000, prepayments 1100 and provisions 2100, GBP the home currency.
    /// </summary>
    public class NominalTests : IDisposable
    {
        private const int Company = 1401;
        private readonly frmMainNew main;
        private readonly int year = DateTime.Today.Year;

        public NominalTests()
        {
            Harness.SignOn(Company, "NLTEST");
            Harness.Sql("INSERT INTO [Fin_Period] ([CompanyRecNo], [Start_Year], [Start_Mth], [TotPeriods], [Nominal_Year], [Nominal_Period]) VALUES (@p0, @p1, 1, 12, @p1, 1)", Company, year);
            Harness.Sql("INSERT INTO [CurrencyNotes] ([CompanyRecNo], [ccode], [native], [rates]) VALUES (@p0, 'GBP', 1, 1), (@p0, 'USD', 0, 1.25)", Company);
            Harness.Sql("INSERT INTO [ControlAccts] ([CompanyRecNo], [FromBankCode], [ToBankCode], [PrePmt], [Provisions], [Earning]) VALUES (@p0, '1200', '1299', '1100', '2100', '3200')", Company);
            Harness.Sql("INSERT INTO [Accounts_NLA] ([CompanyRecNo], [AcctCode], [AcctName], [AcctType], [PL_Item], [FX_Currency]) VALUES " +
                "(@p0, '1100', 'Prepayments', 'H_ASE', 0, ''), (@p0, '1200', 'Bank Current', 'H_ASE', 0, 'GBP'), (@p0, '1210', 'Bank Deposit', 'H_ASE', 0, 'GBP'), " +
                "(@p0, '2100', 'Provisions', 'H_LIB', 0, ''), (@p0, '4000', 'Sales', 'H_TUR', 1, ''), (@p0, '7000', 'Office Costs', 'H_ADM', 1, '')", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        /// <summary>Opens the screen through its main-window handler and gives it (the screen classes are internal).</summary>
        private Control Open(string handler, string screenType)
        {
            Harness.Call(main, handler, null, EventArgs.Empty);
            Application.DoEvents();
            Control screen = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).LastOrDefault(c => c.GetType().Name == screenType);
            Assert.NotNull(screen);
            return screen;
        }

        /// <summary>Types the lines into the recorder as a user does: into its blank lines first, then new ones.</summary>
        private static void Enter(TreeRecorder lines, params string[][] rows)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                if (i >= lines.RowCount)
                {
                    lines.AddRow(new string[0], null);
                }
                for (int c = 0; c < rows[i].Length; c++)
                {
                    lines.setRowValue(i, c, rows[i][c]);
                }
            }
        }

        private static DataTable Journal(long journal)
        {
            return Harness.Rows("SELECT [Nom_Code], [DB_Amount], [CR_Amount], [Period], [Year], [Source], [Details] FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Journ_No] = @p1 ORDER BY [RecNo]", Company, journal);
        }

        [Fact]
        public void JournalPostPostsABalancedJournalRefusesAnUnbalancedOneAndPostsItsReversal()
        {
            Control post = Open("btnPost_Click", "JournalPost");
            TreeRecorder lines = Harness.Field<TreeRecorder>(post, "mrTransactions");
            Enter(lines, new[] { "7000", "", "Stationery", "INV1", "100", "0" }, new[] { "1200", "", "Paid from bank", "INV1", "0", "90" });
            ((RecordBrowser)post).SaveRecord();
            Assert.Equal(0L, Harness.Value("SELECT COUNT(*) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0", Company));

            lines.setRowValue(1, 5, "100");
            ((RecordBrowser)post).SaveRecord();
            DataTable rows = Journal(1);
            Assert.Equal(new[] { "7000", "1200" }, rows.Rows.Cast<DataRow>().Select(r => r["Nom_Code"].ToString()));
            Assert.Equal(100m, rows.Rows[0]["DB_Amount"]);
            Assert.Equal(100m, rows.Rows[1]["CR_Amount"]);
            Assert.Equal(1, rows.Rows[0]["Period"]);
            Assert.Equal("JN", rows.Rows[0]["Source"]);
            Assert.Equal(new[] { "" }, Enumerable.Range(0, lines.RowCount).Select(r => lines.getRowValue(r, 0).ToString()));

            // The reversal of journal 1, picked (after the blank line the screen leaves is removed) in the panel's finder and ticked, loads its lines with the sides swapped.
            Control panel = Harness.Field<Control>(post, "jPanel");
            RecordFinder finder = Harness.Field<RecordFinder>(panel, "txtJournNo");
            finder.Text = "1";
            finder.RaiseItemSelectionEvent();
            Harness.Field<DevComponents.DotNetBar.ExplorerBarGroupItem>(panel, "ebgRevJN").SubItems.Cast<object>().OfType<DevComponents.DotNetBar.CheckBoxItem>().Single().Checked = true;
            Assert.Equal("Journal Reversal(s)", ((JournalPanel)panel).JournalDescription);
            Assert.Equal(new object[] { "7000", "", "Stationery", "INV1 [Journal: 1]", "0.0000", "100.0000" }, Enumerable.Range(0, 6).Select(c => lines.getRowValue(lines.RowCount - 2, c)));
            lines.RemoveLineAt(0);
            ((RecordBrowser)post).SaveRecord();
            Assert.Equal(new object[] { 0m, 100m, 100m, 0m }, Journal(2).Rows.Cast<DataRow>().SelectMany(r => new[] { r["DB_Amount"], r["CR_Amount"] }));
        }
    }
}
