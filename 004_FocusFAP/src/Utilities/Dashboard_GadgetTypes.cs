namespace Utilities
{
    /// <summary>The kinds of dashboard gadgettypes the screens pick from.</summary>
    public enum Dashboard_GadgetTypes
    {
        STOCK_ADVERTISED = 0,
        STOCK_DUE_EXPIRY = 1,
        SUBS_DUE_EXPIRY = 2,
        undefined = 3
    }
}
