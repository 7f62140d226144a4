namespace Utilities
{
    /// <summary>The kinds of ledgertypes the screens pick from.</summary>
    public enum LedgerTypes
    {
        Creditors_Ledger = 0,
        Debtors_Ledger = 1,
        ForNominalLedger = 2,
        ForPurchaseLedger = 3,
        ForSalesLedger = 4,
        Nominal_Ledger = 5,
        Stock_Ledger = 6
    }
}
