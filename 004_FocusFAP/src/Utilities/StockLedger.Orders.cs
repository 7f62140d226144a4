namespace Utilities
{
    /// <summary>What a purchase order reads of the stock it orders: the page count (TotPages) and the supplier's price (SUPP_FXRRP).</summary>
    public partial class StockLedger
    {
        /// <summary>The title's total number of pages (what a cost code's unit rate is multiplied by).</summary>
        public int getStockTotalPages(string stockCode)
        {
            return SharedRoutines.ToInteger(StockField(stockCode, "TotPages"));
        }

        /// <summary>The supplier's price of the stock, in the supplier's currency.</summary>
        public double getStock_SUPPFXRRP(string stockCode)
        {
            return SharedRoutines.ToDouble(StockField(stockCode, "SUPP_FXRRP"));
        }
    }
}
