namespace Library
{
    /// <summary>The reports the rights reporting view can load (NIL: the caller's own data provider).</summary>
    public enum Rights_ReportTypes
    {
        NIL = 0,
        TRANSACTIONS_POSTED,
        RIGHTS_EXPLORER
    }
}
