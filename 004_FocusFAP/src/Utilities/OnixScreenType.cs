namespace Utilities
{
    /// <summary>The kinds of onixscreentype the screens pick from.</summary>
    public enum OnixScreenType
    {
        DIGITAL = 0,
        HEADER = 1,
        ONIX2_1 = 2,
        OnixCodeLists = 3,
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
