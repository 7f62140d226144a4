namespace Utilities
{
    /// <summary>The kinds of ONIX screens and releases; ONIX2_1 and ShowOnix2p1, OnixCodeLists and ShowOnix3Menu
    /// are other names of the releases R21 and Release_3_0 (the ONIX windows hand their release to the schedule panel, which
    /// reads it under the menu's names).</summary>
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
        ShowOnix2p1 = R21,
        ShowOnix3Menu = Release_3_0,
        ValidationSpec = 12
    }
}
