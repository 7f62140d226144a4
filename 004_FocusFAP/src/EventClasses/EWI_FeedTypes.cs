namespace EventClasses
{
    /// <summary>The kinds of ewi feedtypes the screens pick from.</summary>
    public enum EWI_FeedTypes
    {
        AUTHOR = 0,
        STOCK = 1
    }
}
