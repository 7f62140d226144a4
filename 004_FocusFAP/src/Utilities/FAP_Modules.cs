/*
 * Numbers the FAP modules a screen can pick from. Each member has an explicit value, so a stored
 * or passed number keeps pointing at the same module even if the members are reordered.
 */
namespace Utilities
{
    /// <summary>The kinds of fap modules the screens pick from.</summary>
    public enum FAP_Modules
    {
        ConsignmentSend = 0,
        CRM = 1,
        Customers = 2,
        DAM = 3,
        Dist_Orders = 4,
        EDI = 5,
        EWI = 6,
        JobTrans = 7,
        Journals = 8,
        JournalsReview = 9,
        Marketing = 10,
        ONIX = 11,
        ONIX_2_1 = 12,
        ONIX_3_0 = 13,
        Production = 14,
        PurchaseOrders = 15,
        Returns = 16,
        RightsMenuCheck = 17,
        Royalty = 18,
        SalesOrders = 19,
        SalesReps = 20,
        StandingOrder = 21,
        Stocks = 22,
        SubscrMain = 23,
        Suppliers = 24,
        Xero = 25,
        XERO_INTEGRATION_MODULE = 26,
        XERO_MODULE = 27,
        XERO_NETWORK_INTEGRATION = 28,
        XeroIntegration = 29
    }
}
