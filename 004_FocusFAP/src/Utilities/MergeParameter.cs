using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The MergeParameter routines the screens call.</summary>
    public class MergeParameter
    {
        public MergeParameter(string fileName, object @value, string src, object srcType, object normal, object nEWDOC, string @value2, string @value3, object html, double @value4, double @value5, string cboCampaign2)
        {
        }

        public MergeParameter(string fileName, object @value, string selectStmt, object srcType, double srcNames_RowIndex, object destination, string documentPath, string emailSubject, object emailFormat, double numberOfRecords, object sharingOption, string campaignName, string emailAddress, object attachD, object emailBody)
        {
        }

        public MergeParameter CreateCSVFile(double @value = default)
        {
            throw new NotImplementedException("MailMerger");
        }

        public object Mail_Dataset { get; set; }

        public object Mail_SourceTable { get; set; }
    }
}
