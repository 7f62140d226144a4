using System;
using System.Collections.Generic;
using System.Linq;

namespace WPF_ProductionConcept.ViewModels
{
    /// <summary>The working-day settings the Gantt chart's date arithmetic follows (holidays, weekends), and that arithmetic.</summary>
    public static class GanttWork
    {
        public static readonly List<DateTime> _Holidays = new List<DateTime>();

        public static readonly List<DateTime> _HolidaysForeign = new List<DateTime>();

        public static bool _AvoidWeekEnds;

        /// <summary>Whether work is done on the day: not a holiday, nor (when weekends are avoided) a Saturday or Sunday.</summary>
        public static bool IsWorkDay(DateTime day, bool avoidWeekEnds, IEnumerable<DateTime> holidays)
        {
            if (avoidWeekEnds && (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)) { return false; }
            return holidays == null || !holidays.Any(h => h.Date == day.Date);
        }

        /// <summary>The day itself when it is a working day, else the next working day.</summary>
        public static DateTime WorkDayFrom(DateTime day, bool avoidWeekEnds, IEnumerable<DateTime> holidays)
        {
            DateTime d = day.Date;
            for (int i = 0; i < 3660 && !IsWorkDay(d, avoidWeekEnds, holidays); i++) { d = d.AddDays(1); }
            return d;
        }

        /// <summary>
        /// The last day of work that starts on <paramref name="start"/> (moved to a working day) and takes
        /// <paramref name="workDays"/> working days; a task of no days (a milestone) ends the day it starts.
        /// </summary>
        public static DateTime FinishOf(DateTime start, int workDays, bool avoidWeekEnds, IEnumerable<DateTime> holidays)
        {
            DateTime d = WorkDayFrom(start, avoidWeekEnds, holidays);
            for (int i = 1; i < workDays; i++) { d = WorkDayFrom(d.AddDays(1), avoidWeekEnds, holidays); }
            return d;
        }

        /// <summary>The first day work that follows a task ending on <paramref name="finish"/> can start (a milestone's own day).</summary>
        public static DateTime StartAfter(DateTime finish, int workDays, bool avoidWeekEnds, IEnumerable<DateTime> holidays)
        {
            return workDays <= 0 ? WorkDayFrom(finish, avoidWeekEnds, holidays) : WorkDayFrom(finish.Date.AddDays(1), avoidWeekEnds, holidays);
        }

        /// <summary>The start of work of <paramref name="workDays"/> working days that must end by <paramref name="finish"/>.</summary>
        public static DateTime StartFor(DateTime finish, int workDays, bool avoidWeekEnds, IEnumerable<DateTime> holidays)
        {
            DateTime d = finish.Date;
            for (int i = 0; i < 3660 && !IsWorkDay(d, avoidWeekEnds, holidays); i++) { d = d.AddDays(-1); }
            for (int i = 1; i < workDays; i++)
            {
                d = d.AddDays(-1);
                for (int j = 0; j < 3660 && !IsWorkDay(d, avoidWeekEnds, holidays); j++) { d = d.AddDays(-1); }
            }
            return d;
        }

        /// <summary>The working days from <paramref name="start"/> to <paramref name="finish"/>, both counted.</summary>
        public static int WorkDaysBetween(DateTime start, DateTime finish, bool avoidWeekEnds, IEnumerable<DateTime> holidays)
        {
            int n = 0;
            for (DateTime d = start.Date; d <= finish.Date && n < 36600; d = d.AddDays(1))
            {
                if (IsWorkDay(d, avoidWeekEnds, holidays)) { n++; }
            }
            return n;
        }
    }
}
