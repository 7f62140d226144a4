namespace Utilities
{
    /// <summary>The kinds of eventuitypes the screens pick from.</summary>
    public enum EventUITypes
    {
        CAMPAIGN = 0,
        EVENT = 1,
        OPPORTUNITY = 2,
        SUPPORT = 3,
        TASK = 4
    }
}
