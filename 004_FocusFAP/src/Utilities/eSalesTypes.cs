namespace Utilities
{
    /// <summary>The kinds of esalestypes the screens pick from.</summary>
    public enum eSalesTypes
    {
        ePub = 0,
        eRights = 1
    }
}
