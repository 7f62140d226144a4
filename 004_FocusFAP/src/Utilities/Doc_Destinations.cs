namespace Utilities
{
    /// <summary>The kinds of doc destinations the screens pick from.</summary>
    public enum Doc_Destinations
    {
        EMAIL = 0,
        Emailed = 1,
        PRINT = 2,
        Printed = 3
    }
}
