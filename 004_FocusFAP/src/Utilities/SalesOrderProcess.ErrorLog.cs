using System.Data;
using Database;

namespace Utilities
{
    /// <summary>The sales order release's error log (SOP_Errors: one row an alert of a release, with its code, text, date and user).</summary>
    public partial class SalesOrderProcess
    {
        /// <summary>The company's logged release errors that the criteria on SOP_Errors (a date range) select, by date.</summary>
        public DataSet getErrorLog(string sqlErr)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Date], [Code], [Description], [UserID] AS [User] FROM [SOP_Errors] WHERE [CompanyRecNo] = @p0" +
                (string.IsNullOrWhiteSpace(sqlErr) ? "" : " AND (" + sqlErr + ")") + " ORDER BY [Date], [RecNo]", DatabaseHandlers.CompanyCode));
            return ds;
        }
    }
}
