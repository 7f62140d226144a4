using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Commons;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>Editorial and production (issue 20): projects, schedules, profiles, costs, print runs and the workflow.</summary>
    public class ProductionTests : IDisposable
    {
        private const int Company = 2001;
        private const string User = "PRODTEST";
        private readonly frmMainNew main;

        public ProductionTests()
        {
            Harness.SignOn(Company, User);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        private ProductionsNEW OpenProduction()
        {
            Harness.Call(main, "btnProdn_Click", null, EventArgs.Empty);
            Assert.Contains("Editorial & Production", Harness.Windows(main));
            return Harness.Screen<ProductionsNEW>(main);
        }

        /// <summary>Answers the text prompt titled so with the text, as the user types it and clicks OK.</summary>
        private static void Typing(string title, string text, Action open)
        {
            Harness.WhileModal(title, f =>
            {
                TextBoxBase box = Descendants(f).OfType<TextBoxBase>().First();
                box.Text = text;
                Descendants(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }, open);
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        private static void Link(ProductionsNEW screen, string key, string text = "")
        {
            Harness.Call(screen, "tvProd_NodeLinkClicked", Harness.Field<object>(screen, "tvProd"), new EventClasses.Tupple(key, text));
            Application.DoEvents();
        }

        [Fact]
        public void Probe()
        {
            long log = Harness.LogLength();
            ProductionsNEW screen = OpenProduction();
            Assert.NotNull(screen);
            Typing("Creating new project...", "The Sea Road", () => Link(screen, "new"));
            Console.WriteLine(string.Join("|", Harness.Rows("SELECT Code, BKTitle FROM Project_Rec WHERE CompanyRecNo = @p0", Company).Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1])));
            Console.WriteLine(Harness.LoggedSince(log));
            Console.WriteLine("tabs " + Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(screen, "tabCTRL").Tabs.Count);
            ProductionStock stock = Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(screen, "tabCTRL").Tabs[0].TabPage.Controls[0] as ProductionStock;
            Console.WriteLine("stock " + (stock == null ? "null" : Harness.Call(stock, "get_StockCode")));
            ProductionProfile profile = Harness.Field<ProductionProfile>(stock, "productionProfile1");
            foreach (string k in new[] { "DATE", "SPEC", "PRUN", "ADDN", "NOTE", "COST", "PNL" })
            {
                Harness.Call(profile, "treeViewEx1_NodeLinkClicked", null, new EventClasses.Tupple(k, k));
            }
            Harness.Call(stock, "set_SECTION", ProductionSections.Progress_Tracking);
            Console.WriteLine(Harness.LoggedSince(log));
        }
    }
}
