namespace Utilities
{
    /// <summary>The kinds of ONIX screens and releases; ONIX2_1 and OnixCodeLists are other names of the releases R21 and Release_3_0.</summary>
    public enum OnixScreenType
    {
        DIGITAL = 0,
        HEADER = 1,
        ONIX2_1 = R21,
        OnixCodeLists = Release_3_0,
        PHYSICAL = 4,
        Product = 5,
        Product2 = 6,
        PRODUCTS = 7,
        R21 = 8,
        Release_3_0 = 9,
        ShowOnix2p1 = 10,
        ShowOnix3Menu = 11,
        ValidationSpec = 12
    }
}
