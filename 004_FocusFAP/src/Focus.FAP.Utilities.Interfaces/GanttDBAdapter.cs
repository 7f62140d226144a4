using System;
using System.Data.Common;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>The Gantt chart asks its owner for a data adapter filling from CommandString on Connection.</summary>
    public class GanttDBAdapter : EventArgs
    {
        public string CommandString { get; set; }

        public DbConnection Connection { get; set; }

        public DbDataAdapter DataAdapter { get; set; }
    }
}
