namespace XeroHelperApi.Model
{
    /// <summary>A stock item as sent to Xero.</summary>
    public class XeroStock
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string PurchaseDescription { get; set; }

        public decimal QuantityOnHand { get; set; }
    }
}
