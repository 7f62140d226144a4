using System;
using System.Globalization;
using XeroHelperApi.Interfaces;
using XeroHelperApi.Model;

namespace XeroHelperApi
{
    /// <summary>
    /// The one link between the ledgers and the Xero organisation: checks that codes are mapped,
    /// refuses non-compliant transactions and uploads documents. Data comes from the host's
    /// <see cref="IXeroUtility"/>; the Xero web API itself can't be reached here, so every call
    /// that would send to or read from it throws.
    /// </summary>
    public sealed class XeroController
    {
        /// <summary>Token names kept through <see cref="IXeroUtility.SaveToken"/>.</summary>
        public const string TokenExpiry = "ExpiresAt";
        public const string TokenTenant = "TenantId";

        private static readonly object _sync = new object();
        private static XeroController _instance;

        private XeroController()
        {
        }

        public static XeroController GetInstance()
        {
            lock (_sync)
            {
                return _instance ?? (_instance = new XeroController());
            }
        }

        /// <summary>The host's data access; set when the integration is started.</summary>
        public IXeroUtility Utility { get; set; }

        /// <summary>True when no Xero session is held or its access token's expiry has passed.</summary>
        public bool HasExpired
        {
            get
            {
                if (Utility == null)
                {
                    return true;
                }
                string expiry = Utility.GetTokenVaue(TokenExpiry);
                DateTime until;
                if (string.IsNullOrWhiteSpace(expiry) ||
                    !DateTime.TryParse(expiry, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out until))
                {
                    return true;
                }
                return until <= DateTime.Now;
            }
        }

        /// <summary>The Xero organisation (tenant) of the current session.</summary>
        private string OrganisationId
        {
            get
            {
                string orgId = RequireUtility().GetTokenVaue(TokenTenant);
                if (string.IsNullOrWhiteSpace(orgId))
                {
                    throw new InvalidOperationException("No Xero organisation is connected. Please sign into your xero account using the Xero Portal.");
                }
                return orgId;
            }
        }

        #region Mapping checks

        public bool IsDealerMappedToXero(string accountCode)
        {
            return RequireUtility().IsDealerMappedToXero(accountCode);
        }

        public bool IsCurrencyCodeMapped(string currencyCode)
        {
            return RequireUtility().IsCurrencyCodeMapped(OrganisationId, currencyCode);
        }

        public bool IsNominalCodeMapped(string nominalCode)
        {
            return RequireUtility().IsNominalCodeMapped(OrganisationId, nominalCode);
        }

        public bool IsTaxCodeMapped(string taxCode)
        {
            return RequireUtility().IsTaxCodeMapped(OrganisationId, taxCode);
        }

        #endregion

        #region Compliance

        public void ThrowIfNonCompliantSalesTransForRoyalty(string salesCriteria)
        {
            RequireUtility().ThrowIfNonCompliantSalesTransForRoyalty(OrganisationId, salesCriteria);
        }

        public void ThrowIfNonCompliantSalesOrders(string orderCriteria)
        {
            RequireUtility().ThrowIfNonCompliantSalesOrders(OrganisationId, orderCriteria);
        }

        public void ThrowIfNonCompliantConsignments(object acctCode, object taxCode, string[] nominalCodes)
        {
            RequireUtility().ThrowIfNonCompliantConsignments(OrganisationId, Convert.ToString(acctCode),
                Convert.ToString(taxCode), nominalCodes ?? new string[0]);
        }

        #endregion

        #region Uploads

        /// <summary>Sends the posted invoice; false when it is not found or already uploaded.</summary>
        public bool UploadInvoice(string transactionId, bool forSales)
        {
            string orgId = OrganisationId;
            XeroInvoice invoice = forSales ? Utility.GetSalesInvoice(orgId, transactionId) : Utility.GetPurchaseInvoice(orgId, transactionId);
            if (invoice == null)
            {
                return false;
            }
            Send("invoice " + invoice.InvoiceNumber);
            MarkUploaded(transactionId, forSales);
            return true;
        }

        /// <summary>Sends the posted credit note; false when it is not found or already uploaded.</summary>
        public bool UploadCreditNote(string transactionId, bool forSales)
        {
            string orgId = OrganisationId;
            XeroCreditNote note = forSales ? Utility.GetSalesCreditNote(orgId, transactionId) : Utility.GetPurchaseCreditNote(orgId, transactionId);
            if (note == null)
            {
                return false;
            }
            Send("credit note " + note.CreditNoteNumber);
            MarkUploaded(transactionId, forSales);
            return true;
        }

        /// <summary>Sends an invoice together with the payment that settles it.</summary>
        public bool UploadInvoicednPaid(string invoiceTransactionId, string paymentTransactionId, bool forSales)
        {
            string orgId = OrganisationId;
            XeroInvoice invoice = forSales ? Utility.GetSalesInvoice(orgId, invoiceTransactionId) : Utility.GetPurchaseInvoice(orgId, invoiceTransactionId);
            XeroPayment payment = forSales ? Utility.GetSalesPayment(orgId, paymentTransactionId) : Utility.GetPurchasePayment(orgId, paymentTransactionId);
            if (invoice == null || payment == null)
            {
                return false;
            }
            Send("invoice " + invoice.InvoiceNumber + " and its payment " + payment.Reference);
            MarkUploaded(invoiceTransactionId, forSales);
            MarkUploaded(paymentTransactionId, forSales);
            return true;
        }

        #endregion

        private IXeroUtility RequireUtility()
        {
            if (Utility == null)
            {
                throw new InvalidOperationException("The Xero integration has not been started. Please sign into your xero account using the Xero Portal.");
            }
            return Utility;
        }

        private void MarkUploaded(string transactionId, bool forSales)
        {
            if (forSales)
            {
                Utility.FlagSalesAsUploaded(transactionId);
            }
            else
            {
                Utility.FlagPurchaseAsUploaded(transactionId);
            }
        }

        /// <summary>The Xero accounting web API is an outside service that can't be reached here.</summary>
        private static void Send(string what)
        {
            throw new NotSupportedException("The Xero accounting service can't be reached here: the " + what + " was not sent.");
        }
    }
}
