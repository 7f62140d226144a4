using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Database;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>CRM behind the licence check: company 2101, signed on as its administrator.</summary>
    public class CrmTests : IDisposable
    {
        private const int Company = 2101;
        private readonly frmMainNew main;

        public CrmTests()
        {
            Harness.SignOn(Company, "CRMADMIN");
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
            DatabaseHandlers.USERID = "";
        }

        [Fact]
        public void CrmWindowOpens()
        {
            long log = Harness.LogLength();
            Harness.Call(main, "btnCRM_Click", null, EventArgs.Empty);
            Assert.Contains("Customer Relations Management", Harness.Windows(main));
            Assert.Equal("", Harness.LoggedSince(log));
        }
    }
}
