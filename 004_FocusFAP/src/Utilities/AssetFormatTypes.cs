namespace Utilities
{
    /// <summary>The kinds of assetformattypes the screens pick from.</summary>
    public enum AssetFormatTypes
    {
        CROP = 0,
        ORIGINAL = 1,
        RESIZE = 2
    }
}
