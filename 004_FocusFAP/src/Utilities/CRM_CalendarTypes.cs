namespace Utilities
{
    /// <summary>The kinds of crm calendartypes the screens pick from.</summary>
    public enum CRM_CalendarTypes
    {
        Activity = 0,
        Campaign = 1,
        campaigns = 2,
        Event = 3,
        events = 4,
        Main = 5,
        Task = 6,
        tasks = 7
    }
}
