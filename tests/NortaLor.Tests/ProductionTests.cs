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

        [Fact]
        public void Probe()
        {
            long log = Harness.LogLength();
            ProductionsNEW screen = OpenProduction();
            Assert.NotNull(screen);
            Console.WriteLine(Harness.LoggedSince(log));
        }
    }
}
