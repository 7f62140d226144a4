using System.Data;
using Database;

namespace Utilities
{
    /// <summary>The nominal accounts the job cost codes and the stock screens choose from.</summary>
    public partial class NominalLedger
    {
        /// <summary>The company's nominal accounts (AcctCode, AcctName), those the condition (on Accounts_NLA) chooses when one is given.</summary>
        public DataSet getNominalAccounts(string replace = default)
        {
            string condition = (replace ?? "").Trim();
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [AcctCode], [AcctName] FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0" + (condition == "" ? "" : " AND (" + condition + ")") +
                " ORDER BY [AcctCode]", DatabaseHandlers.CompanyCode));
            return ds;
        }
    }
}
