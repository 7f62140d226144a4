namespace Utilities
{
    /// <summary>The kinds of product form groups the screens pick from.</summary>
    public enum PRODUCT_FORM_GROUPS
    {
        AUDIO = 0,
        AUDIOBOOK_CD = 1,
        AUDIOBOOK_DOWNLOAD = 2,
        BOOK = 3,
        CDROM = 4,
        DIGITAL = 5,
        DVD = 6,
        EBOOK = 7
    }
}
