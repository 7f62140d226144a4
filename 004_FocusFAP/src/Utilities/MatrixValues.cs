namespace Utilities
{
    /// <summary>The price and discount the price matrix gives an account for a stock item and quantity.</summary>
    public class MatrixValues
    {
        public double Price { get; set; }

        public double Discount { get; set; }
    }
}
