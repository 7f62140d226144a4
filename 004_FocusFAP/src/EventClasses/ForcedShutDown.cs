using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>The message the open windows receive when the session is shut down by force.</summary>
    public class ForcedShutDown
    {
        public ForcedShutDown(string @value)
        {
        }
    }
}
