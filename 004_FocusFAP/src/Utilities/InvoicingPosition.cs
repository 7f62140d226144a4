namespace Utilities
{
    /// <summary>The kinds of invoicingposition the screens pick from.</summary>
    public enum InvoicingPosition
    {
        Earlier = 0,
        Later = 1
    }
}
