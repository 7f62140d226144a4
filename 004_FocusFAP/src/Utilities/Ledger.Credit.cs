using System;

namespace Utilities
{
    /// <summary>What an order's credit check reads of an account (Dealers): who sponsors it and the credit limit.</summary>
    public partial class Ledger
    {
        /// <summary>The account whose credit covers this one (Dealers.SponsoredBy), "" when it stands alone.</summary>
        public string getDealerSponsor(string acctCode)
        {
            return Convert.ToString(SharedRoutines.CompanyField("Dealers", "Code", acctCode, "SponsoredBy")) ?? "";
        }

        /// <summary>The account's credit limit (0 for none).</summary>
        public decimal getDealerCredLimit(string sponsor)
        {
            return SharedRoutines.ToDecimal(SharedRoutines.CompanyField("Dealers", "Code", sponsor, "CredLimit"));
        }
    }
}
