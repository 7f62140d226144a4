using System;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>The GanttDBAdapter routines the screens call.</summary>
    public class GanttDBAdapter
    {
        public GanttDBAdapter()
        {
        }

        public object CommandString { get { throw new NotImplementedException("ProductionSchedules"); } }

        public object Connection { get { throw new NotImplementedException("ProductionSchedules"); } }

        public object DataAdapter { get; set; }
    }
}
