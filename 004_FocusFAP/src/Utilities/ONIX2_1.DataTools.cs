using System.Data;
using Database;

namespace Utilities
{
    /// <summary>What the data utilities ask of the ONIX tables.</summary>
    public partial class ONIX2_1
    {
        /// <summary>The ONIX notification types (code list 1 of the company's ONIX codes): Code, Title.</summary>
        public DataSet getNotificationTypes()
        {
            return SharedRoutines.MainSet("SELECT [Code], [Title] FROM [ONIX_CODES] WHERE [CompanyRecNo] = @p0 AND TRIM(LEADING '0' FROM [ListNo]) = '1' " +
                "ORDER BY [SeqNo], [Code]", DatabaseHandlers.CompanyCode);
        }
    }
}
