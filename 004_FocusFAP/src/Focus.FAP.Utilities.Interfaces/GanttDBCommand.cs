using System;
using System.Data.Common;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>The Gantt chart asks its owner for a command running CommandString on Connection.</summary>
    public class GanttDBCommand : EventArgs
    {
        public string CommandString { get; set; }

        public DbConnection Connection { get; set; }

        public DbCommand Command { get; set; }
    }
}
