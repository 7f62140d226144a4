namespace Utilities
{
    /// <summary>
    /// The kinds of CRM contacts (a contact's ContactType column); the screens name some of them in more than one way
    /// (an account is a customer; users, staff and team members are employees).
    /// </summary>
    public enum CRM_ContactTypes
    {
        NULL = 0,
        Customer = 1,
        account = Customer,
        Client = 2,
        Supplier = 3,
        Employee = 4,
        employee = Employee,
        Staff = Employee,
        TEAM_MEMBERS = Employee,
        CC_User = Employee,
        User = Employee,
        Lead = 5,
        Prospect = 6,
        prospect = Prospect,
        Buyer = 7,
        Campaign = 8,
        Distributor = 9,
        Partner = 10,
        Publisher = 11,
        Vendor = 12,
        NA = 13,
        Contact = 14,
        Individual = Contact,
        Person = Contact,
        Authors = 15
    }
}
