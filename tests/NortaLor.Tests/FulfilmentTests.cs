using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Library;
using NortaLor.Views;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// Fulfilment console, sales reps and subscriptions behind the licence check: the main window's handlers open their
    /// screens, and each screen's commands run through the first commit's code (company 1801).
    /// </summary>
    public class FulfilmentTests : IDisposable
    {
        private const int Company = 1801;
        private const string User = "FULTEST";
        private readonly frmMainNew main;

        public FulfilmentTests()
        {
            Harness.SignOn(Company, User);
            Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo]) VALUES (@p0)", Company);
            Sql("INSERT INTO [Taxes] ([CompanyRecNo], [Code], [Title], [Rate]) VALUES (@p0, 'Z', 'Zero', 0)", Company);
            Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Tax], [Sell_Price0], [Stk_Group]) VALUES " +
                "(@p0, 'BK1', 'First Title', 'Z', 10, 'FIC'), (@p0, 'BK2', 'Second Title', 'Z', 20, 'NF')", Company);
            Sql("INSERT INTO [Stock_Grp] ([CompanyRecNo], [Description], [Description2]) VALUES (@p0, 'FIC', 'Fiction'), (@p0, 'NF', 'Non-fiction')", Company);
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [Tax], [Area]) VALUES " +
                "(@p0, 'CUST1', 'North Books', 'SL', 'Z', 'NORTH'), (@p0, 'CUST2', 'South Books', 'SL', 'Z', 'SOUTH')", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        #region Steps

        private static void Sql(string sql, params object[] values)
        {
            Harness.Sql(sql, values);
        }

        private static object Value(string sql, params object[] values)
        {
            return Harness.Value(sql, values);
        }

        /// <summary>Runs the main window's handler and gives the screen it opened.</summary>
        private Control Open(string handler, string screenType)
        {
            Harness.Call(main, handler, main, EventArgs.Empty);
            Application.DoEvents();
            return main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).LastOrDefault(c => c.GetType().Name == screenType);
        }

        /// <summary>Types the text into a cell of the recorder as the user does (a drop-down is chosen by code or text).</summary>
        private static void Type(TreeRecorder recorder, int row, int column, string text)
        {
            DataGridView grid = Harness.Field<DataGridView>(recorder, "Grid");
            while (grid.Rows.Count <= row) { recorder.AddRow(new string[0]); }
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            ComboBox list = grid.EditingControl as ComboBox;
            if (list != null)
            {
                list.SelectedIndex = list.Items.Cast<EventClasses.Tupple>().ToList().FindIndex(t => Convert.ToString(t.Key) == text || t.Text == text);
            }
            else if (grid.EditingControl != null) { grid.EditingControl.Text = text; }
            else { grid.CurrentCell.Value = text; }
            grid.EndEdit();
            Application.DoEvents();
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>A line of the sales ledger (an invoice, DocType 1, or credit note, 2) of the account and title.</summary>
        private static void Sale(string account, string stock, int docType, int qty, decimal net, string date)
        {
            Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Type], [DocType], [Account], [Stock_Code], [Stock_Qty], [Amount], [DOC_Ref], [Date]) " +
                "VALUES (@p0, 2, @p1, @p2, @p3, @p4, @p5, 'INV', @p6)", Company, docType, account, stock, qty, net, date);
        }

        #endregion

        [Fact]
        public void SalesRepsCoverCustomersAndTitlesAndEarnCommissionBatches()
        {
            long log = Harness.LogLength();
            Sale("CUST1", "BK2", 1, 5, 100m, "2026-01-10");
            Sale("CUST2", "BK1", 1, 20, 200m, "2026-01-12");
            Sale("CUST2", "BK1", 2, 2, 20m, "2026-01-20");
            Sale("CUST1", "BK1", 1, 3, 30m, "2026-02-02");
            Control reps = Open("btnSalesReps_Click", "SalesRepManager");
            TreeRecorder mr = Harness.Field<TreeRecorder>(reps, "mrReps");
            Type(mr, 0, 0, "R1");
            Type(mr, 0, 1, "North Rep");
            Type(mr, 0, 3, "10");
            Type(mr, 1, 0, "R2");
            Type(mr, 1, 1, "Fiction Rep");
            Type(mr, 1, 3, "5");
            // A code already on the list is refused.
            Type(mr, 2, 0, "R1");
            Assert.Contains("Sorry, this code already exists on the list.", Harness.LoggedSince(log));
            DataTable saved = Harness.Rows("SELECT [Rep_Code], [Rep_Name], [Fee] FROM [REP_COMMISSION] WHERE [CompanyRecNo] = @p0 ORDER BY [Rep_Code]", Company);
            Assert.Equal(new[] { "R1 North Rep 10", "R2 Fiction Rep 5" }, saved.Rows.Cast<DataRow>().Select(r => string.Format("{0} {1} {2:0}", r[0], r[1], r[2])));

            // R1 covers the customers of the north, R2 the fiction titles.
            mr.ExpandLine(0);
            TreeRecorder cover = (TreeRecorder)mr.getRowEditor(0);
            Type(cover, 0, 3, "Area");
            Type(cover, 0, 4, "NORTH");
            mr.ExpandLine(1);
            cover = (TreeRecorder)mr.getRowEditor(1);
            Type(cover, 0, 0, "Group");
            Type(cover, 0, 1, "FIC");
            Assert.Equal(2L, Convert.ToInt64(Value("SELECT COUNT(*) FROM [Reps_Attached] WHERE [CompanyRecNo] = @p0 AND ([AcctClassValue] = 'NORTH' OR [StockClassValue] = 'FIC')", Company)));

            // The commission of January: R1 10% of CUST1's 100, R2 5% of fiction's 200 less its 20 credited.
            Harness.WhileModal("Commission Builder", f =>
            {
                Control builder = Descendants(f).First(c => c.GetType().Name == "SalesRepBuilder");
                Harness.Field<DateTimePicker>(builder, "dtFrom").Value = new DateTime(2026, 1, 1);
                Harness.Field<DateTimePicker>(builder, "dtTo").Value = new DateTime(2026, 1, 31);
                Harness.Call(builder, "btnBuild_Click", null, EventArgs.Empty);
            }, () => Harness.Click(reps, "btnNew"));
            GridReport report = Harness.Field<GridReport>(reps, "gridReport1");
            DataTable byReps = report.DataSource.Tables[0];
            Assert.Equal(new[] { "R1 100.00 10.00", "R2 180.00 9.00" }, byReps.Rows.Cast<DataRow>().Select(r => string.Format("{0} {1:0.00} {2:0.00}", r["Rep_Code"], r["Net Sales"], r["Commission"])));
            Harness.Click(reps, "btnACC");
            Assert.Equal(new[] { "CUST1 10.00", "CUST2 9.00" }, report.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => string.Format("{0} {1:0.00}", r["Account"], r["Commission"])));
            Assert.Equal(3, report.DataSource.Tables[1].Rows.Count);

            Harness.Answering("Yes", () => Harness.Click(reps, "btnDEL"));
            Assert.Equal(0L, Convert.ToInt64(Value("SELECT COUNT(*) FROM [Rep_CommissionBatch] WHERE [CompanyRecNo] = @p0", Company)));
        }
    }
}
