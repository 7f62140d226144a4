namespace Focus.FAP.CRM.Courses.Model
{
    /// <summary>The record groups of the contact panel: documents, events (tasks) and opportunities (activity history).</summary>
    public enum PanelGroupType
    {
        Doc,
        Events,
        Opp
    }
}
