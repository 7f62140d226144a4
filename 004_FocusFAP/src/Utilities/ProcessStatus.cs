namespace Utilities
{
    /// <summary>The kinds of processstatus the screens pick from.</summary>
    public enum ProcessStatus
    {
        Deleted = 0
    }
}
