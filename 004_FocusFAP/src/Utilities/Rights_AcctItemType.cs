namespace Utilities
{
    /// <summary>The kinds of rights acctitemtype the screens pick from.</summary>
    public enum Rights_AcctItemType
    {
        Language = 0,
        Rights = 1,
        Territory = 2
    }
}
