using System;
using System.Windows.Forms;
using EventClasses;

namespace NortaLor
{
    /// <summary>
    /// The builder popup of the sales representatives manager.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class SalesRepBuilder : UserControl
    {
        public SalesRepBuilder()
        {
            this.Name = "SalesRepBuilder";
        }

        /// <summary>Raised when a batch was created; Key is its number.</summary>
        internal event EventHandler<Tupple> NewBatchCreated;
    }
}
