using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: ContactProgressEvent.</summary>
    public class ContactProgressEvent : EventArgs
    {
        public ContactProgressEvent()
        {
        }

        public object Cancel { get; set; }

        public object ContactItem { get; set; }

        public object Maximum { get; set; }

        public object PhotoFileName { get; set; }

        public object Value { get; set; }
    }
}
