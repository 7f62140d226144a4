using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The RightsDealsTypes routines the screens call.</summary>
    public static class RightsDealsTypes
    {
    }
}
