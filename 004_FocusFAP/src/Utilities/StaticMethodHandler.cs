using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The StaticMethodHandler routines the screens call.</summary>
    public class StaticMethodHandler
    {
        public StaticMethodHandler()
        {
        }
    }
}
