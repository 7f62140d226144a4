namespace Utilities
{
    /// <summary>The kinds of jobtranstypes the screens pick from.</summary>
    public enum JobTransTypes
    {
        CREDIT = 0,
        DIRECT = 1,
        INVOICE = 2
    }
}
