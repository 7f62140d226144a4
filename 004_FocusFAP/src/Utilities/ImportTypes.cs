namespace Utilities
{
    /// <summary>The kinds of importtypes the screens pick from.</summary>
    public enum ImportTypes
    {
        DirectBatch = 0,
        Pub_eRefactOf_UKTSall = 1
    }
}
