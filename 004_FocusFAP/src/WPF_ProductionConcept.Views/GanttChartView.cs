using System;
using System.Data;
using Focus.FAP.Utilities.Interfaces;

namespace WPF_ProductionConcept.Views
{
    /// <summary>The production Gantt chart (WPF in the product; a plain class here, as WPF does not run under Mono): the schedule's task rows and their date range.</summary>
    public class GanttChartView
    {
        private DataSet _data;
        private DataSet _tasks;
        private DataSet _resources;

        public GanttChartView()
        {
            ProjectStartDate = DateTime.Today;
            ProjectEndDate = DateTime.Today;
        }

        public string GanttChartTitle { get; set; }

        /// <summary>True when a template, not a project's schedule, is edited.</summary>
        public bool InTemplateMode { get; set; }

        public bool IsModified { get; set; }

        public DateTime ProjectStartDate { get; set; }

        public DateTime ProjectEndDate { get; set; }

        /// <summary>Sets the tasks and resources the rows' drop-downs offer.</summary>
        public void SetGanttDropdownData(DataSet tasks, DataSet resources)
        {
            _tasks = tasks;
            _resources = resources;
        }

        /// <summary>Shows the task rows of the first table.</summary>
        public void SetGanttData(DataSet data)
        {
            _data = data;
        }

        /// <summary>Writes the edited task rows back through the host.</summary>
        public void SaveGanttData(IGanttChartHost host)
        {
            throw new NotImplementedException("ProductionSchedules: saving the Gantt chart");
        }
    }
}
