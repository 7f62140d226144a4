namespace WrapperLibrary2008
{
    /// <summary>How a printed calendar renders its colours.</summary>
    public enum ColorRenderSyle
    {
        FullColor,
        GrayScale,
        BlackAndWhite
    }
}
