using System;

namespace NortaLor.Events
{
    /// <summary>Event data that carries one object (a list of allocations, a tuple of line values...).</summary>
    public class ObjectEventArgs : EventArgs
    {
        public ObjectEventArgs(object value)
        {
            Object = value;
        }

        /// <summary>The object the event carries.</summary>
        public object Object { get; private set; }
    }
}
