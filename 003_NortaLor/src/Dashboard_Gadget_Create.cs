using System;
using System.Windows.Forms;
using EventClasses;
using Commons;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The popup of the dashboard that creates a gadget.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class Dashboard_Gadget_Create : UserControl
    {
        public Dashboard_Gadget_Create()
        {
            this.Name = "Dashboard_Gadget_Create";
        }

        /// <summary>The dashboard's data controller the new gadget is stored through.</summary>
        internal IDashboard_Handler DataController { get; set; }

        /// <summary>Raised when a gadget was created; Key is its record.</summary>
        internal event EventHandler<Tupple> GadgetCreated;
    }
}
