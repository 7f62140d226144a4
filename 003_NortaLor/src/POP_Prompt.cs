using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Processing purchase order..." popup of the purchase order maintenance (delivery or invoice of the selected lines).
    /// Its working content comes with its module's issue.
    /// </summary>
    public class POP_Prompt : UserControl
    {
        public POP_Prompt()
        {
            this.Name = "POP_Prompt";
        }

        /// <summary>True to process every line the criteria select, not only the selected ones.</summary>
        internal bool ForAllItems { get; set; }

        /// <summary>True records the lines as delivered (received), false as invoiced.</summary>
        internal bool AsDelivered { get; set; }

        internal string SelectionCriteria { get; set; }
    }
}
