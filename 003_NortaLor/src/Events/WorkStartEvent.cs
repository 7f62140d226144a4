using System;
using Utilities;

namespace NortaLor.Events
{
    /// <summary>The production work start dates were revised from a lead date of the given basis.</summary>
    public class WorkStartEvent : EventArgs
    {
        public WorkStartEvent(LEAD_DATE_BASIS dateBasis, DateTime leadDate)
        {
            DateBasis = dateBasis;
            LeadDate = leadDate;
        }

        public LEAD_DATE_BASIS DateBasis { get; private set; }

        public DateTime LeadDate { get; private set; }
    }
}
