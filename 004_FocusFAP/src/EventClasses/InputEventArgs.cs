/*
 * Carries an untyped ParameterValue and a Cancel flag that starts false. Handlers can set the flag
 * for the raiser to read.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: InputEventArgs.</summary>
    public class InputEventArgs : EventArgs
    {
        public InputEventArgs()
        {
        }

        public bool Cancel { get; set; }

        public object ParameterValue { get; set; }
    }
}
