using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Back-To-Back Ordering (for Print-On-Demand titles)" popup: purchase orders for the print-on-demand titles that sales orders wait for.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class POP_Back2Back : UserControl
    {
        private POP_Back2Back()
        {
            this.Name = "POP_Back2Back";
            this.Size = new System.Drawing.Size(600, 450);
        }

        private readonly bool _createOrders;

        /// <summary>
        /// createOrders true (main window) makes the purchase orders itself; false (POP_Order)
        /// hands the chosen supplier and lines to the open order through the events.
        /// </summary>
        public POP_Back2Back(bool createOrders)
            : this()
        {
            _createOrders = createOrders;
        }

        /// <summary>Raised before the lines of a supplier are handed over: Code is the supplier, Text the location.</summary>
        internal event EventHandler<EventClasses.Tupple> BeforeCreatingForEdit;

        /// <summary>Raised for each line handed over: Object is a Tuple of stock code, quantity and the two keys of the sales line.</summary>
        internal event EventHandler<NortaLor.Events.ObjectEventArgs> WhileCreatingForEdit;
    }
}
