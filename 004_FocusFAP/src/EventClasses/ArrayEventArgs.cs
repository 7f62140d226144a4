using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: ArrayEventArgs.</summary>
    public class ArrayEventArgs : EventArgs
    {
        public ArrayEventArgs(object selectedOrders)
        {
            Codes = selectedOrders;
        }

        public object Codes { get; set; }
    }
}
