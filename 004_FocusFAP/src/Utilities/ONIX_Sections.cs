namespace Utilities
{
    /// <summary>
    /// The sections of the ONIX screens; Product and Recipient are other names of PRODUCTS and RECIPIENT, and
    /// Identification (the product window's "Onix Records") of PRODUCTS.
    /// </summary>
    public enum ONIX_Sections
    {
        ADDRESSEE = 0,
        eONIX_Series = 1,
        HEADER = 2,
        Identification = PRODUCTS,
        Product = PRODUCTS,
        PRODUCTS = 5,
        RECIPIENT = 6,
        Recipient = RECIPIENT,
        RESISTER_SERIES = 8,
        SERIES = 9
    }
}
