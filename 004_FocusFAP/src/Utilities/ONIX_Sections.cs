namespace Utilities
{
    /// <summary>The kinds of onix sections the screens pick from.</summary>
    public enum ONIX_Sections
    {
        ADDRESSEE = 0,
        eONIX_Series = 1,
        HEADER = 2,
        Identification = 3,
        Product = 4,
        PRODUCTS = 5,
        RECIPIENT = 6,
        Recipient = 7,
        RESISTER_SERIES = 8,
        SERIES = 9
    }
}
