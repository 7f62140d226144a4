namespace Utilities
{
    /// <summary>What the sales order screens ask of a title: whether it is published, sold as a subscription or unpriced, and what a location holds of it.</summary>
    public partial class StockLedger
    {
        /// <summary>Whether the stock is a subscription (a journal title made up of its component issues).</summary>
        public bool IsSubscriptionsTitle(object stock_Code)
        {
            return StkText(StockField(StkText(stock_Code), "JournalType")) != "" && IsHavingComponents(StkText(stock_Code));
        }

        /// <summary>Whether the stock is sold without a price.</summary>
        public bool IsUnPricedProduct(object stockCode)
        {
            return SharedRoutines.ToBoolean(StockField(StkText(stockCode), "UnpricedProduct"));
        }

        /// <summary>What the location holds of the stock: in stock, reserved and free to sell.</summary>
        public object getLocationRemark(string stockCode, string currLocation)
        {
            int qty = getLocationQty(stockCode, currLocation), reserved = LocationFigure(stockCode, currLocation, "Reserved_Qty");
            return string.Format("In stock: {0}\r\nReserved: {1}\r\nFree: {2}", qty, reserved, qty - reserved);
        }
    }
}
