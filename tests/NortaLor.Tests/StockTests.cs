using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Library;
using NortaLor.Views;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// Stock, consignment and job costing behind the licence check: the main window's stock and job handlers open their
    /// screens, and each screen's commands post through the first commit's code (company 1501).
    /// </summary>
    public class StockTests : IDisposable
    {
        private const int Company = 1501;
        private const string User = "STKTEST";
        private readonly frmMainNew main;

        public StockTests()
        {
            Harness.SignOn(Company, User);
            Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo]) VALUES (@p0)", Company);
            Sql("INSERT INTO [Fin_Period] ([CompanyRecNo], [Nominal_Year], [Nominal_Period], [Sales_Year], [Sales_Period]) VALUES (@p0, 2026, 3, 2026, 3)", Company);
            Sql("INSERT INTO [CurrencyNotes] ([CompanyRecNo], [ccode], [native], [rates]) VALUES (@p0, 'GBP', 1, 1)", Company);
            Sql("INSERT INTO [Taxes] ([CompanyRecNo], [Code], [Title], [Rate]) VALUES (@p0, 'Z', 'Zero', 0), (@p0, 'S', 'Standard', 20)", Company);
            Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, 20, 'MAIN', 'Warehouse'), (@p0, 20, 'SHOP', 'Shop'), (@p0, 20, 'CONS', 'Consignee')", Company);
            Sql("INSERT INTO [Stock_Defaults] ([CompanyRecNo], [Location], [TaxCode], [CostCode]) VALUES (@p0, 'MAIN', 'Z', 'PRINT')", Company);
            Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN], [Tax], [Cost_Price], [Sell_Price0], [Obsolete], [IsNonStock]) VALUES " +
                "(@p0, 'BK1', 'First Title', '9780306406157', 'Z', 2.5, 9.99, 0, 0), (@p0, 'BK2', 'Second Title', '9781861972712', 'Z', 3, 12.5, 0, 0)", Company);
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [BizRelate], [Tax], [Stockist], [StockistLocation], [Discount]) VALUES " +
                "(@p0, 'SUP1', 'Paper Supplies', 'PL', 0, 'Z', '0', '', 0), (@p0, 'CON1', 'Corner Books', 'SL', 0, 'Z', '1', 'CONS', 0)", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        private static void Sql(string sql, params object[] values)
        {
            Harness.Sql(sql, values);
        }

        private static object Value(string sql, params object[] values)
        {
            return Harness.Value(sql, values);
        }

        private static int Qty(string code, string location, string column = "Qty")
        {
            return Convert.ToInt32(Value("SELECT IFNULL(SUM([" + column + "]), 0) FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [Location] = @p2", Company, code, location));
        }

        /// <summary>Runs the main window's handler and gives the screen it opened (the first control of the type named).</summary>
        private Control Open(string handler, string screenType)
        {
            Harness.Call(main, handler, main, EventArgs.Empty);
            Application.DoEvents();
            return main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).LastOrDefault(c => c.GetType().Name == screenType);
        }

        /// <summary>Types the text into a cell of the recorder as the user does (the cell's edit ends, so the line validates).</summary>
        private static void Type(TreeRecorder recorder, int row, int column, string text)
        {
            DataGridView grid = Harness.Field<DataGridView>(recorder, "Grid");
            while (grid.Rows.Count <= row) { recorder.AddRow(new string[0]); }
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            ComboBox list = grid.EditingControl as ComboBox;
            if (list != null)
            {
                // A drop-down is chosen by its code (or its text).
                list.SelectedIndex = list.Items.Cast<EventClasses.Tupple>().ToList().FindIndex(t => t.Key == text || t.Text == text);
            }
            else if (grid.EditingControl != null) { grid.EditingControl.Text = text; }
            else { grid.CurrentCell.Value = text; }
            grid.EndEdit();
            Application.DoEvents();
        }

        private static void Save(Control screen)
        {
            ((RecordBrowser)screen).SaveRecord();
            Application.DoEvents();
        }

        [Fact]
        public void GoodsReceivedAndStockIssueMoveTheLocationsQuantity()
        {
            long log = Harness.LogLength();
            Control received = Open("btnRecvSTK_Click", "StockTransact");
            Assert.Contains("Goods Received", Harness.Windows(main));
            StockPanel panel = Harness.Field<StockPanel>(received, "jPanel");
            TreeRecorder lines = Harness.Field<TreeRecorder>(received, "mrTransactions");
            panel.AccountCode = "SUP1";
            Type(lines, 0, 0, "MAIN");
            Type(lines, 0, 1, "BK1");
            Assert.Equal("First Title", lines.getRowValue(0, 2));
            Type(lines, 0, 3, "100");
            Type(lines, 0, 5, "Z");
            Save(received);
            Assert.Equal(100, Qty("BK1", "MAIN"));
            Assert.Equal(0, lines.RowCount);

            Control issue = Open("btnIssueSTK_Click", "StockTransact");
            StockPanel issuePanel = Harness.Field<StockPanel>(issue, "jPanel");
            TreeRecorder issued = Harness.Field<TreeRecorder>(issue, "mrTransactions");
            issuePanel.AccountCode = "SUP1";
            issued.AddRow(new[] { "MAIN", "BK1", "First Title", "10", "2.50", "Z", "0" });
            Save(issue);
            Assert.Equal(90, Qty("BK1", "MAIN"));
            // More than the location holds is refused with the ledger's reason, and nothing moves.
            issued.AddRow(new[] { "MAIN", "BK1", "First Title", "500", "2.50", "Z", "0" });
            Save(issue);
            Assert.Equal(90, Qty("BK1", "MAIN"));
            Assert.Contains("Insufficient stock of 'BK1' at location 'MAIN': 90 held, 500 wanted.", Harness.LoggedSince(log));
            Assert.Equal(new object[] { 100, -10 }, Harness.Rows("SELECT [Qty] FROM [Stock_Trans] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]", Company).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            Assert.Equal(90m, Value("SELECT [ActualStock] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company));
        }
    }
}
