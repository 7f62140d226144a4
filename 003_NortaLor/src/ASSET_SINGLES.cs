namespace NortaLor
{
    /// <summary>The single-value lists of digital asset management; the values are the keys of DigitalAssetSingles' type list.</summary>
    public enum ASSET_SINGLES
    {
        KEYWORDS = 0,
        RATINGS = 1,
        SELECT_KEYWORDS = 2,
        SELECT_CATEGORIES = 3
    }
}
