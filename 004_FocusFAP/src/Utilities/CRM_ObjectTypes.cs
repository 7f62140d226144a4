namespace Utilities
{
    /// <summary>The kinds of crm objecttypes the screens pick from.</summary>
    public enum CRM_ObjectTypes
    {
        Activity_Object = 0,
        Author_Object = 1,
        Campaign = 2,
        Campaign_Object = 3,
        campaigns = 4,
        Company_Object = 5,
        Contact = 6,
        CRM_CASE = 7,
        Event = 8,
        events = 9,
        Institute_Object = 10,
        opportunities = 11,
        Opportunity = 12,
        OPPORTUNITY = 13,
        Person_Object = 14,
        Project_Object = 15,
        prospects = 16,
        references = 17,
        Support = 18,
        supportCase = 19,
        Task = 20,
        tasks = 21,
        Undefined = 22
    }
}
