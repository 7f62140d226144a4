namespace Utilities
{
    /// <summary>The kinds of shippinglabelstyles the screens pick from.</summary>
    public enum ShippingLabelStyles
    {
        CITYLINK_XML = 0,
        DOC = 1
    }
}
