using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The ReviewsParameter routines the screens call.</summary>
    public class ReviewsParameter
    {
        public ReviewsParameter(object doMailMerge, object ignorePreMailed, object accountCriteria, object interestCriteria, object stockCriteria, object stockLocation, object documentDate, string file, object printAfterBuild, object printerSetting, object campaignCode, object @value)
        {
        }

        public string SessionID { get { throw new NotImplementedException("JournalReview"); } }
    }
}
