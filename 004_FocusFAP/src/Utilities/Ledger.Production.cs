using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// What production reads of the accounts (Dealers): whether an account exists in this ledger (sales: AcctType SL or
    /// CT; purchase: PL or CT) or at all, and a vendor's names, address, shipper, currency and email.
    /// </summary>
    public partial class Ledger
    {
        private static DataRow DealerRow(string code)
        {
            DataTable t = SharedRoutines.MainRows("SELECT * FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", DatabaseHandlers.CompanyCode, code ?? "");
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        private static string Field(DataRow r, string column)
        {
            return r == null || !r.Table.Columns.Contains(column) || r[column] == DBNull.Value ? "" : Convert.ToString(r[column]).Trim();
        }

        /// <summary>Whether the account exists in this ledger.</summary>
        public bool CodeExists(string txtCode)
        {
            DataRow r = DealerRow(txtCode);
            string type = Field(r, "AcctType").ToUpperInvariant();
            return r != null && (type == "CT" || type == (ForSalesLedger ? "SL" : "PL"));
        }

        /// <summary>Whether an account of the code exists in any ledger.</summary>
        public bool CodeExists_Any(string mskCode)
        {
            return DealerRow(mskCode) != null;
        }

        /// <summary>The account's company name, else its person's name.</summary>
        public string getDealerCompanyName(string accountCode)
        {
            DataRow r = DealerRow(accountCode);
            string company = Field(r, "Company");
            return company != "" ? company : getDealerFullName(accountCode);
        }

        /// <summary>The account's person: title, other names and surname.</summary>
        public string getDealerFullName(string vendor)
        {
            DataRow r = DealerRow(vendor);
            return string.Join(" ", new[] { Field(r, "Title"), Field(r, "OtherNames"), Field(r, "SurName") }.Where(s => s != ""));
        }

        /// <summary>Whom mail to the account goes to: its person, with the position when there is one ("" when no person is named).</summary>
        public string getDealerMailingName(string @value)
        {
            DataRow r = DealerRow(@value);
            string name = getDealerFullName(@value);
            return name != "" && Field(r, "Position") != "" ? name + ", " + Field(r, "Position") : name;
        }

        /// <summary>The account's postal address, a line each: company, person, street, town, post code, country.</summary>
        public string BuildAddress(string txtCode, bool @value = default, bool @value2 = default)
        {
            DataRow r = DealerRow(txtCode);
            if (r == null) { return ""; }
            return string.Join("\r\n", new[] { Field(r, "Company"), getDealerFullName(txtCode), Field(r, "Address1"), Field(r, "Town"), Field(r, "PostCode"), Field(r, "Country") }
                .Where(s => s != ""));
        }

        public string getDealerShipperCode(string txtCode)
        {
            return Field(DealerRow(txtCode), "ShipperCode");
        }

        public string GetDealerCurrency(string columnText)
        {
            return Field(DealerRow(columnText), "CurrencyCode");
        }

        public string getDealerEmail(string ac)
        {
            return Field(DealerRow(ac), "Email");
        }
    }
}
