namespace Utilities
{
    /// <summary>The kinds of ledgertypes the screens pick from (the main window's names are the same ledgers as the opening balances screen's).</summary>
    public enum LedgerTypes
    {
        Creditors_Ledger = 0,
        Debtors_Ledger = 1,
        ForNominalLedger = Nominal_Ledger,
        ForPurchaseLedger = Creditors_Ledger,
        ForSalesLedger = Debtors_Ledger,
        Nominal_Ledger = 5,
        Stock_Ledger = 6
    }
}
