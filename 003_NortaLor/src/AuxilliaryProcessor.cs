namespace NortaLor
{
    /// <summary>What an allocation is made for, besides itself: nothing, a payment or a payment adjustment.</summary>
    public enum AuxilliaryProcessor
    {
        NIL,
        PAYMENT,
        PMT_ADJUSTMENT
    }
}
