/*
 * Holds one document line. XeroController copies its fields under the same names into each line it
 * sends to Xero, leaving out every field that is null.
 */
namespace XeroHelperApi.Model
{
    /// <summary>One line of a Xero invoice or credit note.</summary>
    public class XeroLineItem
    {
        public string AccountCode { get; set; }

        public string Description { get; set; }

        public decimal? DiscountRate { get; set; }

        public decimal? UnitAmount { get; set; }

        public decimal? LineAmount { get; set; }

        public decimal? Quantity { get; set; }

        public decimal? TaxAmount { get; set; }

        public string TaxType { get; set; }

        public string Number { get; set; }

        public string ItemCode { get; set; }
    }
}
