namespace Utilities
{
    /// <summary>
    /// The labels of the fulfilment stages, under the console's names and the staged-orders panel's names of the same
    /// label: the small address label (the customer's), the large boxing label and the courier's label (documents).
    /// </summary>
    public enum STAGE_LABELS
    {
        small = 0,
        DEALER = 0,
        large = 1,
        BOXING = 1,
        Courier = 2,
        COURIER_DOCS = 2
    }
}
