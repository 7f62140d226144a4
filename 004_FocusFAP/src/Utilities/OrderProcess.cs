namespace Utilities
{
    /// <summary>The kinds of orderprocess the screens pick from.</summary>
    public enum OrderProcess
    {
        None = 0,
        Invoice = 1,
        MANUAL = 2,
        Release = 3,
        RESERVING = 4
    }
}
