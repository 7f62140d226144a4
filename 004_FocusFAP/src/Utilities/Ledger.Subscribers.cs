using System;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>What the subscriptions use of the accounts: a subscriber's journal types.</summary>
    public partial class Ledger
    {
        /// <summary>The account's journal types (Dealers.JournType, several joined by commas or semicolons); null when it has none.</summary>
        public string[] getDealerJournalTypes(string dealer)
        {
            string types = Convert.ToString(SharedRoutines.MainValue("SELECT [JournType] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1",
                DatabaseHandlers.CompanyCode, dealer ?? ""));
            string[] list = types.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).Where(t => t != "").ToArray();
            return list.Length == 0 ? null : list;
        }
    }
}
