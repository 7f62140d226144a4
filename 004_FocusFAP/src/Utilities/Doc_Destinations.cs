namespace Utilities
{
    /// <summary>
    /// Where a saved document goes, as the screens' destination lists offer it (0 nowhere, 1 printed, 2 emailed); the
    /// screens test the same values under two names.
    /// </summary>
    public enum Doc_Destinations
    {
        PRINT = 1,
        Printed = PRINT,
        EMAIL = 2,
        Emailed = EMAIL
    }
}
