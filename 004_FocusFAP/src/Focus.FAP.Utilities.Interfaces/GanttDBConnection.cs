using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>The GanttDBConnection routines the screens call.</summary>
    public static class GanttDBConnection
    {
    }
}
