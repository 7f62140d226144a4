using System.Data;
using Database;

namespace Utilities
{
    /// <summary>The look-up lists of titles the sales reps' coverage picks from: series titles (stock groups in StockLedger.Production.cs).</summary>
    public partial class StockLedger
    {
        /// <summary>The company's series titles (the codes of type Series_Titles: code and name).</summary>
        public DataSet getSeriesTitles()
        {
            return SharedRoutines.MainSet("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [Type] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Description2]",
                (int)MiscCodeTypes.Series_Titles, DatabaseHandlers.CompanyCode);
        }
    }
}
