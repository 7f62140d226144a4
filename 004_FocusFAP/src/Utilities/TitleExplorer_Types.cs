namespace Utilities
{
    /// <summary>The views of a title in the rights title explorer, in the order of its node keys (AV, AC, CO, AO, CP, CT, RO, IN).</summary>
    public enum TitleExplorer_Types
    {
        RIGHTS = 0,
        AWAITING_READING_COPY = 1,
        READING_COPY_OUT = 2,
        OPTIONS = 3,
        CONTRACT_IN_PROGRESS = 4,
        FULLY_CONTRACTED = 5,
        ROYALTY = 6,
        INTERESTS = 7
    }
}
