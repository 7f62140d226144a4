using System;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>What the Gantt chart needs of the screen hosting it: where the chart's tasks are written back to.</summary>
    public interface IGanttChartHost
    {
        /// <summary>Deletes the stored tasks of the schedule (or template) shown.</summary>
        void ClearAllData();

        /// <summary>Stores one task of the schedule shown.</summary>
        void InsertTask(string taskId, string taskName, DateTime estimateStart, DateTime workStart, int workDays, int completedDays, string resources,
            DateTime actualStart, DateTime expectedFinish, bool lockDates, string successor);

        /// <summary>Stores one part of a task whose work is split.</summary>
        void InsertSplitWork(string taskId, string taskName, DateTime workStart, int workDays, int completedDays);
    }
}
