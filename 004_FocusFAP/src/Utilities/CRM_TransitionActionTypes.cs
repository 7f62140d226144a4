namespace Utilities
{
    /// <summary>The kinds of crm transitionactiontypes the screens pick from.</summary>
    public enum CRM_TransitionActionTypes
    {
        Account = 0,
        ActAsSub = 1,
        Build_Report_And_Email = 2,
        Case_Update = 3,
        Confirm_Entry = 4,
        Contract = 5,
        Email = 6,
        Generate_Contract = 7,
        Generate_Opportunity = 8,
        MailMerge = 9,
        MergeEmail = 10,
        MergePrint = 11,
        Opportunity = 12,
        POST = 13,
        PostInvoice = 14,
        Print = 15,
        SendEmail = 16,
        Status_Update = 17
    }
}
