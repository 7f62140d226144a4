namespace Focus.FAP.Utilities
{
    /// <summary>Utilities.Product_Police under the name some screens use.</summary>
    public class Product_Police : global::Utilities.Product_Police
    {
    }
}
