using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>What purchase orders read of the locations: the address goods for a location are delivered to (Locn_Addr).</summary>
    public static partial class SharedRoutines
    {
        /// <summary>The location's name and address, a line each ("" when the location has no address).</summary>
        public static string getLocationAddress(object cboLocn)
        {
            DataTable t = MainRows("SELECT * FROM [Locn_Addr] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", DatabaseHandlers.CompanyCode, Convert.ToString(cboLocn) ?? "");
            if (t.Rows.Count == 0) { return ""; }
            DataRow r = t.Rows[0];
            return string.Join("\r\n", new[] { "Name", "Address1", "Address2", "Address3", "Address4", "Address5" }
                .Select(c => t.Columns.Contains(c) && r[c] != DBNull.Value ? Convert.ToString(r[c]).Trim() : "").Where(s => s != ""));
        }
    }
}
