using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The CRM Handler routines the screens call.</summary>
    public partial class CRM_Handler : Utilities.IDashboard_Handler, Utilities.IFAP_LayoutController
    {
        public CRM_Handler()
        {
        }

        public event EventHandler<InputEventArgs> AccountRequired;

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public event EventHandler<InputEventArgs> StockRequired;
    }
}
