namespace Utilities
{
    /// <summary>The kinds of crm workflowtypes the screens pick from.</summary>
    public enum CRM_WorkflowTypes
    {
        Cases = 0,
        Contact = 1,
        General = 2,
        Lead = 3,
        Leads = 4,
        Oppoirtunities = 5,
        Opportunity = 6,
        OPPORTUNITY = 7,
        Support = 8,
        SUPPORT_CASE = 9
    }
}
