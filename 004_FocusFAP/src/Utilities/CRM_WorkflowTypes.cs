namespace Utilities
{
    /// <summary>The CRM workflows (contacts, leads, opportunities, support cases) under the names the screens give them.</summary>
    public enum CRM_WorkflowTypes
    {
        Contact = 0,
        General = Contact,
        Lead = 1,
        Leads = Lead,
        Opportunity = 2,
        Oppoirtunities = Opportunity,
        OPPORTUNITY = Opportunity,
        Support = 3,
        Cases = Support,
        SUPPORT_CASE = Support
    }
}
