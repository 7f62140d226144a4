using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>Purchase orders (issue 17): new orders, maintenance (receive, invoice, revise, cancel), back-to-back ordering.</summary>
    public class PurchaseOrderTests : IDisposable
    {
        private const int Company = 1701;
        private const string User = "POPTEST";
        private readonly frmMainNew main;

        public PurchaseOrderTests()
        {
            Harness.SignOn(Company, User);
            main = Harness.OpenMain();
            Harness.Sql("INSERT INTO Dealers (CompanyRecNo, Code, AcctType, Company, Address1, Town, Discount, ShipperCode) VALUES (@p0, 'PRINT1', 'PL', 'Print Works Ltd', '1 Press Row', 'Leeds', 5, 'SHP')", Company);
            Harness.Sql("INSERT INTO Shippers (CompanyRecNo, code, Name, Address1) VALUES (@p0, 'SHP', 'Fast Freight', '9 Dock Road')", Company);
            Harness.Sql("INSERT INTO MiscCodes (CompanyRecNo, Description, Description2, Type) VALUES (@p0, 'WH', 'Warehouse', @p1)", Company, (int)MiscCodeTypes.Locations);
            Harness.Sql("INSERT INTO Locn_Addr (CompanyRecNo, Code, Name, Address1) VALUES (@p0, 'WH', 'Main Warehouse', '3 Mill Lane')", Company);
            Harness.Sql("INSERT INTO Stock_Rec (CompanyRecNo, Code, BKTitle, ISBN, Weight, TotPages, SUPP_FXRRP, Supplier, IsBackToBack) VALUES " +
                "(@p0, 'BK1', 'River Songs', '9780000000011', 0.5, 200, 4, 'PRINT1', 1), (@p0, 'BK2', 'Hill Walks', '9780000000028', 0.25, 96, 3, 'PRINT1', 0)", Company);
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        #region Helpers

        /// <summary>The screen of the main window's open window titled so.</summary>
        private Control Window(string title)
        {
            Assert.Contains(title, Harness.Windows(main));
            return main.MdiChildren.First(f => f.Text == title && !f.IsDisposed).Controls.Cast<Control>().First();
        }

        private Control NewOrderWindow()
        {
            Harness.Call(main, "btnPOP_NEW_Click", null, EventArgs.Empty);
            return Window("New Purchase Order");
        }

        /// <summary>Picks the supplier, as the user does in the account box.</summary>
        private static void Supplier(Control order, string code)
        {
            Harness.Call(order, "set_AccountCode", code);
        }

        private static void Save(Control order)
        {
            Harness.Call(order, "SaveRecord");
        }

        /// <summary>Types the value into the line's cell and leaves it, as the user does (the recorder validates the cell).</summary>
        private static void Enter(Control order, int row, int column, object value)
        {
            Library.TreeRecorder lines = Harness.Field<Library.TreeRecorder>(order, "mrDetails");
            while (lines.RowCount <= row) { lines.AddRow(new string[0]); }
            lines.setRowValue(row, column, value);
            Harness.Call(order, "mrDetails_LineValidating", lines, new RecLine_CancelEvent(row, column, value, null));
        }

        /// <summary>An order of the lines (stock, quantity) to PRINT1, saved through the window; its number.</summary>
        private long SaveOrder(params Tuple<string, int>[] lines)
        {
            Control order = NewOrderWindow();
            Supplier(order, "PRINT1");
            for (int i = 0; i < lines.Length; i++)
            {
                Enter(order, i, 0, lines[i].Item1);
                Enter(order, i, 5, lines[i].Item2);
            }
            Save(order);
            return Convert.ToInt64(Harness.Value("SELECT MAX(Ord_Ref) FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company));
        }

        private DataRow[] Lines(long order)
        {
            return Harness.Rows("SELECT * FROM Purch_Ord_Detail WHERE CompanyRecNo = @p0 AND Ord_Ref = @p1 ORDER BY RecNo", Company, order).Rows.Cast<DataRow>().ToArray();
        }

        #endregion

        [Fact]
        public void NewOrderIsSavedWithItsLines()
        {
            Control order = NewOrderWindow();
            Supplier(order, "PRINT1");
            Assert.Equal("SHP", Harness.Field<Library.EntryPack>(order, "cboShip").Value);
            Assert.Contains("1 Press Row", Harness.Field<Library.EntryPack>(order, "txtInvAddr").Value);
            Enter(order, 0, 0, "BK1");
            Enter(order, 0, 5, 10);
            Enter(order, 1, 0, "BK2");
            Enter(order, 1, 5, 4);
            Library.TreeRecorder grid = Harness.Field<Library.TreeRecorder>(order, "mrDetails");
            Assert.Equal("River Songs", grid.getRowValue(0, 1));
            Assert.Equal(5d, Convert.ToDouble(grid.getRowValue(0, 7)));
            Save(order);

            DataRow head = Harness.Rows("SELECT * FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company).Rows.Cast<DataRow>().Single();
            long reference = Convert.ToInt64(head["Ord_Ref"]);
            Assert.Equal("PRINT1", head["VendorCode"]);
            Assert.Equal("SHP", head["ShipCode"]);
            // 10 x 4.00 and 4 x 3.00, less the supplier's 5% discount.
            Assert.Equal(49.40m, Convert.ToDecimal(head["Amount"]));
            Assert.Equal(6m, Convert.ToDecimal(head["Weight"]));
            DataRow[] lines = Lines(reference);
            Assert.Equal(new[] { "BK1", "BK2" }, lines.Select(l => l["StockCode"].ToString()));
            Assert.Equal(new[] { 10, 4 }, lines.Select(l => Convert.ToInt32(l["Quantity"])));
            Assert.Equal(5m, Convert.ToDecimal(lines[0]["Weight"]));
            Assert.Equal("WH", lines[0]["Location"]);
            Assert.Equal(0, grid.RowCount == 1 ? 0 : grid.RowCount);
        }

        [Fact]
        public void OrderWithoutSupplierOrWithABlankLineIsRefused()
        {
            Control order = NewOrderWindow();
            Enter(order, 0, 0, "BK1");
            Save(order);
            Supplier(order, "PRINT1");
            Enter(order, 0, 0, "BK1");
            Enter(order, 1, 0, "");
            long log = Harness.LogLength();
            Save(order);
            Assert.Contains("Line 2: Invalid or blank stock code.", Harness.LoggedSince(log));
            Assert.Equal(0L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company)));
        }
    }
}
