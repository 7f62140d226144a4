using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: DocDestinationEventArgs.</summary>
    public class DocDestinationEventArgs : EventArgs
    {
        public DocDestinationEventArgs(object dest, object arg)
        {
            Destination = dest;
            Parameter = arg;
        }

        public object Destination { get; set; }

        public object Parameter { get; set; }
    }
}
