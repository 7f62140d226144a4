namespace NortaLor.Views
{
    /// <summary>Which product the links page of the product window starts from.</summary>
    public enum StockLinkStartupStock
    {
        /// <summary>The parent edition of the product.</summary>
        ParentEdition
    }
}
