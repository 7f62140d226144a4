using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The backup job settings of the scheduled jobs window.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class ScheduleBackup : UserControl
    {
        public ScheduleBackup()
        {
            this.Name = "ScheduleBackup";
        }
    }
}
