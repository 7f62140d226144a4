namespace Utilities
{
    /// <summary>Where a saved document goes: the screens' destination lists hold none (0), print (1) and email (2).</summary>
    public enum Doc_Destinations
    {
        PRINT = 1,
        Printed = PRINT,
        EMAIL = 2,
        Emailed = EMAIL
    }
}
