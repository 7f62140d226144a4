using System;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>The GanttDBCommandBuilder routines the screens call.</summary>
    public class GanttDBCommandBuilder
    {
        public GanttDBCommandBuilder()
        {
        }

        public object CommandBuilder { get; set; }

        public object DataAdapter { get { throw new NotImplementedException("ProductionSchedules"); } }
    }
}
