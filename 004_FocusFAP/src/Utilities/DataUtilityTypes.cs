namespace Utilities
{
    /// <summary>
    /// The data utilities, in the order of the top-level nodes of the DataUtility screen (it casts the node position to
    /// this type).
    /// </summary>
    public enum DataUtilityTypes
    {
        NominalBalances = 0,
        SalesTurnover = 1,
        OrderDocType = 2,
        MoveSales = 3,
        MovePurchases = 4,
        ReverseNominal = 5,
        FlagOrdersDone = 6,
        OrderInputDate = 7,
        FxTotal = 8,
        ConvertIsbn = 9,
        RecreateIsbn10 = 10,
        AreaCodes = 11,
        ZeroInvoices = 12,
        FindReplace = 13,
        HeaderTotals = 14,
        Addresses = 15,
        DuplicateInvoices = 16,
        Sundry = 17,
        StageTracking = 18,
        AuditChecks = 19,
        OnixUpdate = 20,
        ImportOnix = 21,
        ResetNotification = 22,
        PeriodsYears = 23,
        DeleteOnix = 24,
        Reservations = 25,
        FormMaps = 26
    }
}
