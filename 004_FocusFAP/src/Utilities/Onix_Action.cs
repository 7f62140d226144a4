namespace Utilities
{
    /// <summary>The kinds of onix action the screens pick from.</summary>
    public enum Onix_Action
    {
        IgnoreNode = 0,
        ReplaceNodeValue = 1,
        ReportNode = 2
    }
}
