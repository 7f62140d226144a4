using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The synchronisation job settings of the scheduled jobs window.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class ScheduleSynchronization : UserControl
    {
        public ScheduleSynchronization()
        {
            this.Name = "ScheduleSynchronization";
        }
    }
}
