using System;

namespace NortaLor.Events
{
    /// <summary>
    /// A production task that reached a tracked milestone: whether it is done, the tracker
    /// milestones it ticks (zero-based indices separated by ';') and when.
    /// </summary>
    public class ProdTaskEvent : EventArgs
    {
        public ProdTaskEvent(bool executed, string mileStoneIndices, DateTime executionDate)
        {
            Executed = executed;
            MileStoneIndices = mileStoneIndices ?? "";
            ExecutionDate = executionDate;
        }

        public bool Executed { get; private set; }

        public string MileStoneIndices { get; private set; }

        public DateTime ExecutionDate { get; private set; }

        /// <summary>The kind of task, where the raiser tells it; the tracker treats every kind alike.</summary>
        public string Type { get; set; }
    }
}
