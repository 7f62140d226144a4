namespace Utilities
{
    /// <summary>The kinds of rights reporttypes the screens pick from.</summary>
    public enum Rights_ReportTypes
    {
        NIL = 0,
        RIGHTS_EXPLORER = 1,
        TRANSACTIONS_POSTED = 2
    }
}
