using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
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
