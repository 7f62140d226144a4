namespace Utilities
{
    /// <summary>The kinds of invoicinggroups the screens pick from.</summary>
    public enum InvoicingGroups
    {
        NONE = 0
    }
}
