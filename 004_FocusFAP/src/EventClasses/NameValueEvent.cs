/*
 * Pairs a string Name with a bool Value, both set by the constructor. The @ only escapes the
 * parameter name value.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: NameValueEvent.</summary>
    public class NameValueEvent : EventArgs
    {
        public NameValueEvent(string name, bool @value)
        {
            Name = name;
            Value = @value;
        }

        public string Name { get; set; }

        public bool Value { get; set; }
    }
}
