using System;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>The GanttDBCommand routines the screens call.</summary>
    public class GanttDBCommand
    {
        public GanttDBCommand()
        {
        }

        public object Command { get; set; }

        public object CommandString { get { throw new NotImplementedException("ProductionSchedules"); } }

        public object Connection { get { throw new NotImplementedException("ProductionSchedules"); } }
    }
}
