namespace Utilities
{
    /// <summary>
    /// The records a CRM drop-down lists; the value is also the index of the drop-down's "new" image (contacts, tasks,
    /// events, opportunities, campaigns, support cases) and what a note keeps as its ParentType.
    /// </summary>
    public enum CRM_Object_DropdownTypes
    {
        Contacts = 0,
        contacts = Contacts,
        Contact = Contacts,
        ClientContactByName = Contacts,
        TEAM_MEMBERS = Contacts,
        cc_UserName = Contacts,
        Persons = Contacts,
        Tasks = 1,
        Activities = Tasks,
        Events = 2,
        Authors = Events,
        Opportunities = 3,
        Projects = Opportunities,
        Campaigns = 4,
        Support = 5,
        Companies = Support
    }
}
