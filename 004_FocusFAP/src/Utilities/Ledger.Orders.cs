using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// What a purchase order reads of its supplier (Dealers: the cost code and discount its lines start with) and of the
    /// shipper it goes through (Shippers: name and address).
    /// </summary>
    public partial class Ledger
    {
        /// <summary>The job cost code the supplier's order lines start with ("" for none).</summary>
        public string getDealerCostCode(string txtCode)
        {
            return Field(DealerRow(txtCode), "CostCode");
        }

        /// <summary>The shipper's name and address, a line each ("" when there is no such shipper).</summary>
        public string getShipperAddress(object cboShip)
        {
            DataTable t = SharedRoutines.MainRows("SELECT * FROM [Shippers] WHERE [CompanyRecNo] = @p0 AND [code] = @p1 LIMIT 1", DatabaseHandlers.CompanyCode,
                Convert.ToString(cboShip) ?? "");
            DataRow r = t.Rows.Count == 0 ? null : t.Rows[0];
            return string.Join("\r\n", new[] { "Name", "Address1", "Address2", "Address3", "Address4", "Address5" }.Select(c => Field(r, c)).Where(s => s != ""));
        }
    }
}
