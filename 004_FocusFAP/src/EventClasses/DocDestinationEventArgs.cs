/*
 * Pairs a DocDestination value with an untyped Parameter object, both taken from the constructor.
 * Handlers must cast Parameter to whatever type the raiser supplied.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: DocDestinationEventArgs.</summary>
    public class DocDestinationEventArgs : EventArgs
    {
        public DocDestinationEventArgs(DocDestination dest, object arg)
        {
            Destination = dest;
            Parameter = arg;
        }

        public DocDestination Destination { get; set; }

        public object Parameter { get; set; }
    }
}
