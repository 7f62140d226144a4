using System;

namespace NortaLor
{
    /// <summary>
    /// The "Data Update Log" popup of the main window: the table monitor log, as TableMonitor
    /// shows it, of every monitored table and record.
    /// </summary>
    public class TableMonitorViewer : TableMonitor
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // No table or record is named, so the log of all of them is loaded.
            AccountCode = "";
        }
    }
}
