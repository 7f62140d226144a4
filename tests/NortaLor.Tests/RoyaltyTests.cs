using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    public class RoyaltyTests : IDisposable
    {
        private readonly frmMainNew main;

        public RoyaltyTests()
        {
            Harness.SignOn(1901, "ROYTEST");
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        [Fact]
        public void Smoke()
        {
            long log = Harness.LogLength();
            Harness.Call(main, "btnRoyalty_Click", null, EventArgs.Empty);
            Application.DoEvents();
            Harness.Call(main, "btnRights_Click", null, EventArgs.Empty);
            Application.DoEvents();
            Console.WriteLine(string.Join(",", Harness.Windows(main)));
            Console.WriteLine(Harness.LoggedSince(log));
        }
    }
}
