using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The milestones page of the production tracker.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class ProductionMilestones : UserControl
    {
        public ProductionMilestones()
        {
            this.Name = "ProductionMilestones";
        }

        /// <summary>The title whose milestones are shown.</summary>
        internal string ProjectCode { get; set; }

        /// <summary>Whether the milestones start triggers when ticked.</summary>
        internal bool IsTriggerHappy { get; set; }

        /// <summary>The production status the milestones reached.</summary>
        internal string ProductionStatus { get; private set; } = "";
    }
}
