using System;

namespace XeroHelperApi.Model
{
    /// <summary>A payment sent to Xero, or received from Xero for import (with its contact's details).</summary>
    public class XeroPayment
    {
        /// <summary>Xero's own id of the payment (empty for a payment not yet in Xero).</summary>
        public string PaymentID { get; set; }

        public string AccountCode { get; set; }

        public decimal? Amount { get; set; }

        public string Reference { get; set; }

        public decimal? CurrencyRate { get; set; }

        public string CurrencyCode { get; set; }

        public DateTime? Date { get; set; }

        public string ContactCode { get; set; }

        public bool? ContactIsCustomer { get; set; }

        public bool? ContactIsSupplier { get; set; }

        public string ContactName { get; set; }

        public string ContactSurName { get; set; }

        public string ContactFirstName { get; set; }

        public string ContactEmailAddress { get; set; }

        public string ContactAddressLine1 { get; set; }

        public string ContactAddressLine2 { get; set; }

        public string ContactAddressLine3 { get; set; }

        public string ContactAddressLine4 { get; set; }

        public string ContactAddressCity { get; set; }

        public string ContactAddressPostCode { get; set; }

        public string ContactAddressCountry { get; set; }

        /// <summary>The payment's Xero id as text, the key the import log keeps.</summary>
        public string GetPaymentID()
        {
            return PaymentID ?? string.Empty;
        }
    }
}
