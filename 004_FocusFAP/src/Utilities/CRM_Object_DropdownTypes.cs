namespace Utilities
{
    /// <summary>
    /// The records a CRM drop-down lists, under the names the screens give them; the value is what a note keeps as its
    /// ParentType (the note's reference types: events 0, tasks 1, campaigns 2, opportunities 3, contacts 4, support cases
    /// 5) and the index of the drop-down's "new" image.
    /// </summary>
    public enum CRM_Object_DropdownTypes
    {
        Events = 0,
        Authors = Events,
        Tasks = 1,
        Activities = Tasks,
        Campaigns = 2,
        Opportunities = 3,
        Projects = Opportunities,
        Contacts = 4,
        contacts = Contacts,
        Contact = Contacts,
        ClientContactByName = Contacts,
        TEAM_MEMBERS = Contacts,
        cc_UserName = Contacts,
        Persons = Contacts,
        Support = 5,
        Companies = Support
    }
}
