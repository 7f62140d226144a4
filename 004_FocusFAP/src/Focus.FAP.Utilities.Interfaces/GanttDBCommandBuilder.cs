using System;
using System.Data.Common;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>The Gantt chart asks its owner for a command builder writing DataAdapter's changes back.</summary>
    public class GanttDBCommandBuilder : EventArgs
    {
        public DbDataAdapter DataAdapter { get; set; }

        public DbCommandBuilder CommandBuilder { get; set; }
    }
}
