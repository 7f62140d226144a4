using System.Data;

namespace Utilities
{
    /// <summary>The company's nominal accounts as the combos and lists of other screens show them (Accounts_NLA).</summary>
    public partial class NominalLedger
    {
        /// <summary>
        /// The company's bank nominal accounts (code, name): those from the control accounts' first to last bank code
        /// (ControlAccts.FromBankCode to ToBankCode).
        /// </summary>
        public DataSet getBankNominalRecord()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT a.[AcctCode], a.[AcctName] FROM [Accounts_NLA] a JOIN [ControlAccts] c ON c.[CompanyRecNo] = a.[CompanyRecNo] " +
                "WHERE a.[CompanyRecNo] = @p0 AND a.[AcctCode] >= c.[FromBankCode] AND a.[AcctCode] <= c.[ToBankCode] ORDER BY a.[AcctCode]", Database.DatabaseHandlers.CompanyCode));
            return ds;
        }

        /// <summary>The company's nominal accounts (code, name), those the SQL condition selects when one is given.</summary>
        public DataSet getNominalAccounts(string replace = default)
        {
            string filter = string.IsNullOrWhiteSpace(replace) ? "" : " AND (" + replace + ")";
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [AcctCode], [AcctName] FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0" + filter + " ORDER BY [AcctCode]",
                Database.DatabaseHandlers.CompanyCode));
            return ds;
        }
    }
}
