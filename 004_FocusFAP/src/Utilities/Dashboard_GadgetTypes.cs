namespace Utilities
{
    /// <summary>
    /// The standard gadgets of the dashboards: the subscriptions' (stock and subscriptions due) and the CRM's lists and
    /// charts, and undefined for a gadget made from a user's template. A name holding "_List" is filed under the lists.
    /// </summary>
    public enum Dashboard_GadgetTypes
    {
        STOCK_ADVERTISED = 0,
        STOCK_DUE_EXPIRY = 1,
        SUBS_DUE_EXPIRY = 2,
        undefined = 3,
        CRM_Contacts_List = 4,
        CRM_Opportunities_List = 5,
        CRM_Cases_List = 6,
        CRM_Tasks_List = 7,
        CRM_Opportunities_Chart = 8,
        CRM_Cases_Chart = 9
    }
}
