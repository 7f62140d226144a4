namespace Utilities
{
    /// <summary>The picture a scanner takes, in the order of the scanner screen's list.</summary>
    public enum ScannerPictureType
    {
        ColorPicture = 0,
        GrayscalePicture = 1,
        BlackAndWhitePicture = 2
    }
}
