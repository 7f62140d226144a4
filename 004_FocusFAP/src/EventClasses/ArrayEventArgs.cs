/*
 * Carries a string array, Codes. The constructor stores the array reference it is given without
 * copying it.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: ArrayEventArgs.</summary>
    public class ArrayEventArgs : EventArgs
    {
        public ArrayEventArgs(string[] selectedOrders)
        {
            Codes = selectedOrders;
        }

        public string[] Codes { get; set; }
    }
}
