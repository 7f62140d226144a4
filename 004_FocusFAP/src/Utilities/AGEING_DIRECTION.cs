namespace Utilities
{
    /// <summary>Which way balances are aged, in the order of the aged analysis screen's list.</summary>
    public enum AGEING_DIRECTION
    {
        Forward = 0,
        Backward = 1
    }
}
