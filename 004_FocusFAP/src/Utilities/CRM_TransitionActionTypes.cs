namespace Utilities
{
    /// <summary>
    /// The actions of a CRM workflow transition. The value is the index of the action's page in the transition editor;
    /// the editor names each action both by its page and by the element its settings are written as.
    /// </summary>
    public enum CRM_TransitionActionTypes
    {
        Email = 0,
        SendEmail = Email,
        MailMerge = 1,
        MergeEmail = MailMerge,
        Print = 2,
        MergePrint = Print,
        Contract = 3,
        Status_Update = Contract,
        POST = 4,
        PostInvoice = POST,
        Opportunity = 5,
        Generate_Opportunity = Opportunity,
        Account = 6,
        Generate_Contract = Account,
        ActAsSub = 7,
        Case_Update = ActAsSub,
        Confirm_Entry = 8,
        Build_Report_And_Email = 9
    }
}
