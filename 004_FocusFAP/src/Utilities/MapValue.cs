using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The MapValue routines the screens call.</summary>
    public static class MapValue
    {
    }
}
