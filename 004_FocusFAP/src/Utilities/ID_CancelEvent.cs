/*
 * Event data with an object ID and a Cancel flag a handler can set.
 */
using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: ID CancelEvent.</summary>
    public class ID_CancelEvent : EventArgs
    {
        public ID_CancelEvent()
        {
        }

        public bool Cancel { get; set; }

        public object ID { get; set; }
    }
}
