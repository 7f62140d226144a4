namespace Utilities
{
    /// <summary>
    /// The groupings of a royalty run's statement lines, by their position in the run's grouping list (0 sale type,
    /// 1 account type, 2 nominal, 3 geographical area, 4 stock title, 5 location). The grouping by title is the one
    /// whose lines take the description the user enters: STOCK and STATEMENT name it alike.
    /// </summary>
    public enum ROYALTY_GROUP
    {
        STOCK = 4,
        STATEMENT = STOCK
    }
}
