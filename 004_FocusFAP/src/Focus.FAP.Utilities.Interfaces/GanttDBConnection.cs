using System;
using System.Data.Common;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>The Gantt chart asks its owner for the database connection to use.</summary>
    public class GanttDBConnection : EventArgs
    {
        public DbConnection Connection { get; set; }
    }
}
