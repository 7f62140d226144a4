/*
 * Carries a Cancel flag, a progress maximum and value as untyped objects, and a string array of
 * record values. The constructor leaves all of them unset.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: TransferCancelEvent.</summary>
    public class TransferCancelEvent : EventArgs
    {
        public TransferCancelEvent()
        {
        }

        public bool Cancel { get; set; }

        public object ProgressMaximum { get; set; }

        public object ProgressValue { get; set; }

        public string[] RecordValues { get; set; }
    }
}
