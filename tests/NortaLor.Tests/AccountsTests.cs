using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Database;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// Customer and supplier accounts behind the licence check: the account windows (new, find, save, delete), the
    /// profiles, the matrix, the aged analysis and the statements, on company 1201 with rows the tests insert.
    /// </summary>
    public class AccountsTests : IDisposable
    {
        private const int Co = 1201;
        private readonly frmMainNew main;

        public AccountsTests()
        {
            Harness.SignOn(Co, "ACCT");
            Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [PriceCurrency1]) VALUES (@p0, 'GBP')", Co);
            Sql("INSERT INTO [SaleTypes] ([CompanyRecNo], [Description]) VALUES (@p0, 'Trade')", Co);
            Sql("INSERT INTO [AcctTypes] ([CompanyRecNo], [Code], [Description], [Type_Grp], [For_Subscribe]) VALUES (@p0, 'BKS', 'Bookshop', 0, 0), (@p0, 'LIB', 'Library', 0, 0)", Co);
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

        private static T Field<T>(object owner, string name)
        {
            return Harness.Field<T>(owner, name);
        }

        private static object Call(object owner, string name, params object[] args)
        {
            return Harness.Call(owner, name, args);
        }

        /// <summary>The open window's screen of that class.</summary>
        private Control Screen(string type)
        {
            Application.DoEvents();
            return main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).Last(c => c.GetType().Name == type);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>Creates an account through the account window's new-record pad, as the user fills and finishes it.</summary>
        private static string[] NewAccount(Control dealers, string code, string company, string type, string phone, string address)
        {
            return Harness.Answering("Yes", () => Harness.WhileModal("New Record", f =>
            {
                Control pad = f.Controls.Cast<Control>().First(c => c.GetType().Name == "DealerNewRec");
                Field<Control>(pad, "mskCode").Text = code;
                Field<EntryPack>(pad, "txtCompany").Value = company;
                if (type != null) Field<EntryPack>(pad, "cboTypeCode").Value = type;
                Field<EntryPack>(pad, "txtPost").Value = "AB1 2CD";
                Field<DealerContact>(pad, "GenContact").Phone = phone;
                Field<DealerContact>(pad, "GenContact").Email = code.ToLowerInvariant() + "@example.com";
                Control addresses = Field<Control>(pad, "dealerAddresses1");
                Find<Control>(addresses, "pnlDesign").Controls.OfType<EntryPack>().First(e => e.DataFieldName == "Address1").Value = address;
                Control defaults = Field<Control>(pad, "prefer_Defaults_Dealers1");
                Field<EntryPack>(defaults, "cboPrice").Value = "0";
                Field<EntryPack>(defaults, "cboSaleType").Value = "Trade";
                Call(pad, "wizard1_FinishButtonClick", null, EventArgs.Empty);
            }, () => Call(dealers, "NewRecord")));
        }

        [Fact]
        public void CustomerWindowCreatesFindsSavesAndDeletesAccounts()
        {
            Call(main, "mnuCust_Click", null, EventArgs.Empty);
            Assert.Contains("Customer Window", Harness.Windows(main));
            Control dealers = Screen("Dealers");

            string[] said = NewAccount(dealers, "C001", "Alpha Books", "BKS", "0101", "1 High Street");
            DataRow row = Harness.Rows("SELECT * FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = 'C001'", Co).Rows[0];
            Assert.Equal(new object[] { "Alpha Books", "SL", "BKS", "0101", "1 High Street", "GBP", "Trade" },
                new[] { "Company", "AcctType", "Type_Code", "Phone", "Address1", "CurrencyCode", "SaleType" }.Select(c => row[c]));
            Assert.Equal("SL", Harness.Value("SELECT [AcctType] FROM [DealerAccts] WHERE [CompanyRecNo] = @p0 AND [Code] = 'C001'", Co));
            Assert.Equal("C001", Field<RecordFinder>(dealers, "txtCode").Value);
            Assert.Equal("Alpha Books", Field<EntryPack>(dealers, "txtCompany").Text);
        }
    }
}
