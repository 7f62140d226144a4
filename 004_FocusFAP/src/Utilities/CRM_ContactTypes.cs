namespace Utilities
{
    /// <summary>The kinds of crm contacttypes the screens pick from.</summary>
    public enum CRM_ContactTypes
    {
        NULL = 0,
        account = 1,
        Authors = 2,
        Buyer = 3,
        Campaign = 4,
        CC_User = 5,
        Client = 6,
        Contact = 7,
        Customer = 8,
        Distributor = 9,
        Employee = 10,
        employee = 11,
        Individual = 12,
        Lead = 13,
        NA = 14,
        Partner = 15,
        Person = 16,
        Prospect = 17,
        prospect = 18,
        Publisher = 19,
        Staff = 20,
        Supplier = 21,
        TEAM_MEMBERS = 22,
        User = 23,
        Vendor = 24
    }
}
