namespace Utilities
{
    /// <summary>
    /// The kinds of CRM listings the screens pick from. The screens name one listing in several ways (the main window's
    /// tree, the listing itself, the record editor's tabs and the list handler of the shared dialogs), so the names of
    /// one listing share its value.
    /// </summary>
    public enum CRM_ListingTypes
    {
        Contacts = 0,
        Contact = Contacts,
        Person_Listing = Contacts,
        RelatedContacts = 1,
        Prospective = 2,
        Lead = Prospective,
        Events = 3,
        Event = Events,
        Institute_Listing = Events,
        Campaigns = 4,
        Campaign = Campaigns,
        Campaign_Listing = Campaigns,
        Tasks = 5,
        Task = Tasks,
        tasks = Tasks,
        Activity_Listing = Tasks,
        History = 6,
        ActivityHistory = History,
        History_Listing = History,
        Opportunities = 7,
        Opportunity = Opportunities,
        opportunities = Opportunities,
        Opprtunty = Opportunities,
        Project_Listing = Opportunities,
        Support = 8,
        Case = Support,
        Company_Listing = Support,
        Followup = 9,
        FollowUp = Followup,
        Followup_Listing = Followup,
        EmailInHouse = Followup,
        Notes = 10,
        Note = Notes,
        Note_Listing = Notes,
        documents = Notes,
        Uploads = 11,
        TransactionBatch = Uploads,
        Tran = Uploads,
        Transaction_Import_Listing = Uploads,
        TransactionDetail = 12,
        Distribution_Import_Listing = 13,
        Author_Listing = 14
    }
}
