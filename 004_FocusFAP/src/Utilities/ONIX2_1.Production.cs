using System;
using Database;

namespace Utilities
{
    /// <summary>What production asks of ONIX 2.1: that a product form changed there goes out with the next release.</summary>
    public partial class ONIX2_1
    {
        /// <summary>
        /// Marks the product form as changed now (Stock_Rec.DateUpdated), so the next ONIX 2.1 release of recently
        /// modified products sends it with its new details.
        /// </summary>
        public void Synchronize_to_ONIX(object formCode)
        {
            SharedRoutines.MainExecute("UPDATE [Stock_Rec] SET [DateUpdated] = NOW(), [UpdatedBy] = @p0 WHERE [CompanyRecNo] = @p1 AND [Code] = @p2",
                DatabaseHandlers.USERID, DatabaseHandlers.CompanyCode, Convert.ToString(formCode) ?? "");
        }
    }
}
