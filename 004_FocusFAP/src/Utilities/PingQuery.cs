using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The PingQuery routines the screens call.</summary>
    public class PingQuery
    {
        public PingQuery(string @value)
        {
        }

        public object GetSourceValue(string @value)
        {
            throw new NotImplementedException("frmMainNew");
        }
    }
}
