namespace NortaLor
{
    /// <summary>
    /// The "Allocate And Print Cheques" window: the purchase payment screen in its cheque
    /// printing mode (amount and discount come from the allocation, allocation itself fixed).
    /// </summary>
    public class AllocateNprintCheque : Payment
    {
        public AllocateNprintCheque()
        {
            ForSales = false;
            ForChequePrinting = true;
        }
    }
}
