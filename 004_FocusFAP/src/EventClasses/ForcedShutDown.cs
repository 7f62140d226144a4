using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>The ForcedShutDown routines the screens call.</summary>
    public class ForcedShutDown
    {
        public ForcedShutDown(string @value)
        {
        }
    }
}
