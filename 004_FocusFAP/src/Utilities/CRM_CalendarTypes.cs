namespace Utilities
{
    /// <summary>The CRM calendars (events, tasks and campaigns) under the names the screens give them.</summary>
    public enum CRM_CalendarTypes
    {
        Event = 0,
        events = Event,
        Main = Event,
        Task = 1,
        tasks = Task,
        Activity = Task,
        Campaign = 2,
        campaigns = Campaign
    }
}
