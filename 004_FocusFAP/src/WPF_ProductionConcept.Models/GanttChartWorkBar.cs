using System;
using System.Collections.Generic;

namespace WPF_ProductionConcept.Models
{
    /// <summary>The working-day rules every bar of the Gantt chart follows.</summary>
    public static class GanttChartWorkBar
    {
        public static bool AvoidWeekEnds { get; set; }

        public static IEnumerable<DateTime> Holidays { get; set; }

        public static IEnumerable<DateTime> HolidaysForeign { get; set; }
    }
}
