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
        private static string Field(DataRow r, string column)
        {
            return r == null || !r.Table.Columns.Contains(column) || r[column] == DBNull.Value ? "" : Convert.ToString(r[column]).Trim();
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

        public string getDealerShipperCode(string txtCode)
        {
            return Field(DealerRow(txtCode), "ShipperCode");
        }

    }
}
