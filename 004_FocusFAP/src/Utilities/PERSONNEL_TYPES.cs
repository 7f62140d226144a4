using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The PERSONNEL TYPES routines the screens call.</summary>
    public static class PERSONNEL_TYPES
    {
    }
}
