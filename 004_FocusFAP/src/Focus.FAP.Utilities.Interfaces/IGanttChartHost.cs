using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>What the screens use of a GanttChartHost.</summary>
    public interface IGanttChartHost
    {
    }
}
