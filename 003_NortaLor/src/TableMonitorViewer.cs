namespace NortaLor
{
    /// <summary>
    /// The "Data Update Log" popup of the main window: the table monitor log, as TableMonitor
    /// shows it.
    /// </summary>
    public class TableMonitorViewer : TableMonitor
    {
    }
}
