namespace Utilities
{
    /// <summary>The kinds of crm object dropdowntypes the screens pick from.</summary>
    public enum CRM_Object_DropdownTypes
    {
        Activities = 0,
        Authors = 1,
        Campaigns = 2,
        cc_UserName = 3,
        ClientContactByName = 4,
        Companies = 5,
        Contact = 6,
        Contacts = 7,
        contacts = 8,
        Events = 9,
        Opportunities = 10,
        Persons = 11,
        Projects = 12,
        Support = 13,
        Tasks = 14,
        TEAM_MEMBERS = 15
    }
}
