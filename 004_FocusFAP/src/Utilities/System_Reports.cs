namespace Utilities
{
    /// <summary>The kinds of system reports the screens pick from.</summary>
    public enum System_Reports
    {
        Activity_Ledger = 0,
        Activity_Listing = 1,
        Audit_Trail = 2,
        Balance_Sheet = 3,
        Profit_And_loss = 4,
        SOP_Error_Log = 5,
        Trial_Balance = 6
    }
}
