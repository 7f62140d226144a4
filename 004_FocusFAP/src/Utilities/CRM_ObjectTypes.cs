namespace Utilities
{
    /// <summary>
    /// The kinds of CRM records the screens pick from; the names one record goes by in the screens share its value,
    /// which is what a record's ParentType column keeps.
    /// </summary>
    public enum CRM_ObjectTypes
    {
        Undefined = 0,
        prospects = 1,
        Contact = prospects,
        Person_Object = prospects,
        references = 2,
        Author_Object = 3,
        events = 4,
        Event = events,
        Institute_Object = events,
        tasks = 5,
        Task = tasks,
        Activity_Object = tasks,
        campaigns = 6,
        Campaign = campaigns,
        Campaign_Object = campaigns,
        opportunities = 7,
        Opportunity = opportunities,
        OPPORTUNITY = opportunities,
        Project_Object = opportunities,
        supportCase = 8,
        Support = supportCase,
        CRM_CASE = supportCase,
        Company_Object = supportCase
    }
}
