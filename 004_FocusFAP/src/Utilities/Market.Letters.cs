using System;
using Database;

namespace Utilities
{
    /// <summary>The accounts a campaign's letters went to (Marketing), as the Crystal mail merger reads and records them.</summary>
    public partial class Market
    {
        /// <summary>Whether the account <paramref name="x"/> has had the campaign's letter (a Marketing row of the campaign).</summary>
        public bool IsMarketed(object x, string excludeCampaign)
        {
            return SharedRoutines.MainRows("SELECT 1 FROM [Marketing] WHERE [CompanyRecNo] = @p0 AND [Account] = @p1 AND [Campaign] = @p2",
                DatabaseHandlers.CompanyCode, Convert.ToString(x) ?? "", excludeCampaign ?? "").Rows.Count > 0;
        }

        /// <summary>
        /// Records that the campaign's letter (the merged file) went to the account, once; false when no campaign or account
        /// is given.
        /// </summary>
        public bool SaveMarketLetter(string attachCampaign, object mAccount, string fileName)
        {
            string account = Convert.ToString(mAccount) ?? "";
            if ((attachCampaign ?? "").Trim() == "" || account == "") { return false; }
            MailMerge.RecordMailed(account, attachCampaign);
            return IsMarketed(account, attachCampaign);
        }
    }
}
