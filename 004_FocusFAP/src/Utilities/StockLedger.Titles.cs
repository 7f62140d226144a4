using System;
using System.Data;

namespace Utilities
{
    /// <summary>What orders read of a product and its location: on stop, print on demand, its parent form, what supersedes it.</summary>
    public partial class StockLedger
    {
        /// <summary>Whether the location only holds print-on-demand titles (Locn_Addr.forPODonly).</summary>
        public bool IsPODLocation(string location)
        {
            return SharedRoutines.ToBoolean(SharedRoutines.CompanyField("Locn_Addr", "Code", location, "forPODonly"));
        }

        /// <summary>Whether the product is on stop (Stock_Rec.On_Stop).</summary>
        public bool IsSuspended(string stockCode)
        {
            return SharedRoutines.ToBoolean(SharedRoutines.CompanyField("Stock_Rec", "Code", stockCode, "On_Stop"));
        }

        /// <summary>The product the given one is a form of (Stock_Rec.ProdFormLink), "" for none.</summary>
        public string getProductForm_Parent(string stockCode)
        {
            return Convert.ToString(SharedRoutines.CompanyField("Stock_Rec", "Code", stockCode, "ProdFormLink")) ?? "";
        }

    }
}
