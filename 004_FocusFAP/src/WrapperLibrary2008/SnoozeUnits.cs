namespace WrapperLibrary2008
{
    /// <summary>The unit of a reminder or snooze interval.</summary>
    public enum SnoozeUnits
    {
        Minutes,
        Hours,
        Days,
        Weeks,
        Months
    }
}
