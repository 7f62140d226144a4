using System;
using System.Collections.Generic;

namespace WPF_ProductionConcept.ViewModels
{
    /// <summary>The working-day settings the Gantt chart's date arithmetic follows (holidays, weekends).</summary>
    public static class GanttWork
    {
        public static readonly List<DateTime> _Holidays = new List<DateTime>();

        public static readonly List<DateTime> _HolidaysForeign = new List<DateTime>();

        public static bool _AvoidWeekEnds;
    }
}
