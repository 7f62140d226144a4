namespace XeroHelperApi.Model
{
    /// <summary>The codes of one pending transaction that must all be mapped before it is uploaded.</summary>
    public class TransactionAnalysisArgs
    {
        public string DealerCode { get; set; }

        public string NominalCode { get; set; }

        public string CurrencyCode { get; set; }

        public string TaxCode { get; set; }

        public string StockCode { get; set; }

        public string TransactionId { get; set; }
    }
}
