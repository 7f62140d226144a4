namespace Utilities
{
    /// <summary>The kinds of digitalassettype the screens pick from.</summary>
    public enum DigitalAssetType
    {
        Asset = 0
    }
}
