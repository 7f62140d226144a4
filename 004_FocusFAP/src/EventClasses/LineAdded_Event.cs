using System;

namespace EventClasses
{
    /// <summary>A new row was added after the row it came from (its index and key).</summary>
    public class LineAdded_Event : EventArgs
    {
        public LineAdded_Event()
        {
        }

        public LineAdded_Event(int originatorIndex)
        {
            OriginatorIndex = originatorIndex;
        }

        public LineAdded_Event(int originatorIndex, object originatorKey)
            : this(originatorIndex)
        {
            OriginatorKey = originatorKey;
        }

        public int OriginatorIndex { get; set; }
        public object OriginatorKey { get; set; }
    }
}
