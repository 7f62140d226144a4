using System.Data;
using Database;

namespace Utilities
{
    /// <summary>The look-up lists of titles the sales reps' coverage picks from: stock groups and series titles.</summary>
    public partial class StockLedger
    {
        /// <summary>The company's stock groups (Stock_Grp: code and name).</summary>
        public DataSet getStockGroups()
        {
            return SharedRoutines.MainSet("SELECT [Description], [Description2] FROM [Stock_Grp] WHERE [CompanyRecNo] = @p0 ORDER BY [Description]", DatabaseHandlers.CompanyCode);
        }

        /// <summary>The company's series titles (the codes of type Series_Titles: code and name).</summary>
        public DataSet getSeriesTitles()
        {
            return SharedRoutines.MainSet("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [Type] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Description2]",
                (int)MiscCodeTypes.Series_Titles, DatabaseHandlers.CompanyCode);
        }
    }
}
