namespace LorviTia
{
    /// <summary>The kind of a ledger row (the Type column): 1 is the document's own (header) row, others its lines.</summary>
    public enum LedgerDocTypes
    {
        Document = 1
    }
}
