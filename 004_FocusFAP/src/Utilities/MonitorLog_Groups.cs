namespace Utilities
{
    /// <summary>The kinds of monitorlog groups the screens pick from.</summary>
    public enum MonitorLog_Groups
    {
        Date = 0,
        Time = 1,
        User = 2
    }
}
