using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The synchronisation job settings of the scheduled jobs window (its "Database Synchronization" button): an empty panel,
    /// as nothing in the program says what it synchronizes.
    /// </summary>
    public class ScheduleSynchronization : UserControl
    {
        public ScheduleSynchronization()
        {
            this.Name = "ScheduleSynchronization";
        }
    }
}
