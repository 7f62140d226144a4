using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What a run of the book review builds: its reviewers, titles and location, the document date, the merge letter, the campaign.</summary>
    public class ReviewsParameter
    {
        public ReviewsParameter(object doMailMerge, object ignorePreMailed, object accountCriteria, object interestCriteria, object stockCriteria, object stockLocation, object documentDate, string file, object printAfterBuild, object printerSetting, object campaignCode, object @value)
        {
            DoMailMerge = SharedRoutines.ToBoolean(doMailMerge);
            IgnorePreMailed = SharedRoutines.ToBoolean(ignorePreMailed);
            AccountCriteria = Convert.ToString(accountCriteria) ?? "";
            InterestCriteria = Convert.ToString(interestCriteria) ?? "";
            StockCriteria = Convert.ToString(stockCriteria) ?? "";
            StockLocation = Convert.ToString(stockLocation) ?? "";
            DocumentDate = SharedRoutines.ToDateTime(documentDate);
            MergeFile = file ?? "";
            CampaignCode = Convert.ToString(campaignCode) ?? "";
            SessionID = Guid.NewGuid().ToString();
        }

        /// <summary>The run's id: its progress is reported under it and its documents keep it.</summary>
        public string SessionID { get; private set; }

        /// <summary>Whether a letter is merged for each reviewer from the merge file.</summary>
        internal bool DoMailMerge { get; private set; }

        /// <summary>Whether reviewers who already had a title are left out for it.</summary>
        internal bool IgnorePreMailed { get; private set; }

        internal string AccountCriteria { get; private set; }

        internal string InterestCriteria { get; private set; }

        internal string StockCriteria { get; private set; }

        internal string StockLocation { get; private set; }

        internal DateTime DocumentDate { get; private set; }

        internal string MergeFile { get; private set; }

        internal string CampaignCode { get; private set; }
    }
}
