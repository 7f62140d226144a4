/*
 * Moves posted ledger documents into the connected Xero organisation through one shared instance,
 * whose Utility must be set before use. Each upload reads the tenant from the TenantId token and
 * fetches the document from Utility. It turns the document and its contact into dictionaries and
 * hands them to Send, which PUTs them as JSON with the bearer token and returns the id Xero
 * assigns. The ledger transaction is flagged as uploaded only after Send succeeds, so any
 * exception leaves it pending. The mapping and compliance methods only forward to Utility with the
 * current tenant.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using XeroHelperApi.Interfaces;
using XeroHelperApi.Model;

namespace XeroHelperApi
{
    /// <summary>
    /// The one link between the ledgers and the Xero organisation: checks that codes are mapped,
    /// refuses non-compliant transactions and uploads documents. Data comes from the host's
    /// <see cref="IXeroUtility"/>; documents go to the Xero accounting API at the address the session names
    /// (stubs/XeroApi stands in for it here).
    /// </summary>
    public sealed class XeroController
    {
        /// <summary>Token names kept through <see cref="IXeroUtility.SaveToken"/>.</summary>
        public const string TokenExpiry = "ExpiresAt";
        public const string TokenTenant = "TenantId";
        public const string TokenAccess = "AccessToken";
        public const string TokenApiUrl = "ApiUrl";

        /// <summary>The Xero accounting API's own address, used when the session names no other.</summary>
        public const string XeroApiUrl = "https://api.xero.com/api.xro/2.0/";

        /// <summary>
        /// Guards creation of the single instance, so concurrent first calls to GetInstance still
        /// get the same object.
        /// </summary>
        private static readonly object _sync = new object();
        private static XeroController _instance;

        /// <summary>
        /// Private, so GetInstance is the only way to obtain the controller.
        /// </summary>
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
                // With no Utility there is no token store, so the session counts as expired.
                if (Utility == null)
                {
                    return true;
                }
                string expiry = Utility.GetTokenVaue(TokenExpiry);
                DateTime until;
                // A blank or unparseable expiry also counts as expired. RoundtripKind keeps the
                // kind that the stored text states rather than discarding it.
                if (string.IsNullOrWhiteSpace(expiry) ||
                    !DateTime.TryParse(expiry, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out until))
                {
                    return true;
                }
                // An expiry exactly equal to now already counts as expired.
                return until <= DateTime.Now;
            }
        }

        /// <summary>The Xero organisation (tenant) of the current session.</summary>
        private string OrganisationId
        {
            get
            {
                // The tenant is read from the token store on every access, so connecting to
                // another tenant takes effect at once. RequireUtility throws first when no Utility
                // is set.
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

        /// <summary>
        /// Convert.ToString turns a null account or tax code into an empty string, and a null
        /// nominal list becomes an empty array, so Utility always gets non-null arguments.
        /// </summary>
        public void ThrowIfNonCompliantConsignments(object acctCode, object taxCode, string[] nominalCodes)
        {
            RequireUtility().ThrowIfNonCompliantConsignments(OrganisationId, Convert.ToString(acctCode),
                Convert.ToString(taxCode), nominalCodes ?? new string[0]);
        }

        #endregion

        #region Uploads

        /// <summary>Sends the posted invoice (with its contact) to Xero; false when it is not found or already uploaded.</summary>
        public bool UploadInvoice(string transactionId, bool forSales)
        {
            // Reading OrganisationId first also runs RequireUtility, so a missing Utility throws
            // here before the direct Utility calls below.
            string orgId = OrganisationId;
            XeroInvoice invoice = forSales ? Utility.GetSalesInvoice(orgId, transactionId) : Utility.GetPurchaseInvoice(orgId, transactionId);
            if (invoice == null)
            {
                return false;
            }
            // Send throws on any failure, so MarkUploaded runs only for an invoice Xero has
            // accepted.
            SendInvoice(invoice, forSales);
            MarkUploaded(transactionId, forSales);
            return true;
        }

        /// <summary>Sends the posted credit note (with its contact) to Xero; false when it is not found or already uploaded.</summary>
        public bool UploadCreditNote(string transactionId, bool forSales)
        {
            string orgId = OrganisationId;
            XeroCreditNote note = forSales ? Utility.GetSalesCreditNote(orgId, transactionId) : Utility.GetPurchaseCreditNote(orgId, transactionId);
            if (note == null)
            {
                return false;
            }
            // Credit notes use ACCRECCREDIT for sales and ACCPAYCREDIT for purchases, and line
            // amounts are declared as excluding tax.
            Send("CreditNotes", "CreditNoteID", new Dictionary<string, object>
            {
                { "Type", forSales ? "ACCRECCREDIT" : "ACCPAYCREDIT" }, { "Contact", Contact(note.ContactCode) }, { "CreditNoteNumber", note.CreditNoteNumber },
                { "Reference", note.Reference }, { "Date", XeroDate(note.Date) }, { "DueDate", XeroDate(note.DueDate) }, { "CurrencyCode", note.CurrencyCode },
                { "CurrencyRate", note.CurrencyRate }, { "SubTotal", note.SubTotal }, { "TotalTax", note.TotalTax }, { "Total", note.Total },
                { "LineAmountTypes", "Exclusive" }, { "LineItems", note.LineItems.Select(LineItem).ToArray() }
            });
            MarkUploaded(transactionId, forSales);
            return true;
        }

        /// <summary>Sends an invoice together with the payment that settles it.</summary>
        public bool UploadInvoicednPaid(string invoiceTransactionId, string paymentTransactionId, bool forSales)
        {
            string orgId = OrganisationId;
            XeroInvoice invoice = forSales ? Utility.GetSalesInvoice(orgId, invoiceTransactionId) : Utility.GetPurchaseInvoice(orgId, invoiceTransactionId);
            XeroPayment payment = forSales ? Utility.GetSalesPayment(orgId, paymentTransactionId) : Utility.GetPurchasePayment(orgId, paymentTransactionId);
            // Both documents must exist. With either one missing, nothing is sent and neither
            // transaction is flagged.
            if (invoice == null || payment == null)
            {
                return false;
            }
            // The invoice goes first because the payment must name the InvoiceID that Xero returns
            // for it. The payment's bank account is given by its code.
            string invoiceId = SendInvoice(invoice, forSales);
            // The PaymentID that Xero returns is stored back on the payment object.
            payment.PaymentID = Send("Payments", "PaymentID", new Dictionary<string, object>
            {
                { "Invoice", new Dictionary<string, object> { { "InvoiceID", invoiceId } } }, { "Account", new Dictionary<string, object> { { "Code", payment.AccountCode } } },
                { "Date", XeroDate(payment.Date) }, { "Amount", payment.Amount }, { "CurrencyRate", payment.CurrencyRate }, { "Reference", payment.Reference }
            });
            // Flagging waits until both sends have returned. An exception from the payment send
            // therefore leaves both transactions unflagged, even though the invoice was already
            // sent.
            MarkUploaded(invoiceTransactionId, forSales);
            MarkUploaded(paymentTransactionId, forSales);
            return true;
        }

        /// <summary>Sends an invoice (a sales one ACCREC, a purchase one ACCPAY); gives the id Xero gave it.</summary>
        private string SendInvoice(XeroInvoice invoice, bool forSales)
        {
            // Null fields, such as an absent DueDate or TotalDiscount, are dropped by Send rather
            // than sent as null.
            return Send("Invoices", "InvoiceID", new Dictionary<string, object>
            {
                { "Type", forSales ? "ACCREC" : "ACCPAY" }, { "Contact", Contact(invoice.ContactCode) }, { "InvoiceNumber", invoice.InvoiceNumber },
                { "Reference", invoice.Reference }, { "Date", XeroDate(invoice.Date) }, { "DueDate", XeroDate(invoice.DueDate) }, { "CurrencyCode", invoice.CurrencyCode },
                { "CurrencyRate", invoice.CurrencyRate }, { "SubTotal", invoice.SubTotal }, { "TotalTax", invoice.TotalTax }, { "Total", invoice.Total },
                { "TotalDiscount", invoice.TotalDiscount }, { "LineAmountTypes", "Exclusive" }, { "LineItems", invoice.LineItems.Select(LineItem).ToArray() }
            });
        }

        /// <summary>
        /// The Xero contact of a document: the ledger account mapped to the Xero contact code, sent to Xero (which gives
        /// its ContactID); just the contact number when no account is mapped to it.
        /// </summary>
        private Dictionary<string, object> Contact(string xeroContactCode)
        {
            // The Xero contact code is mapped back to a ledger account; a blank mapping skips the
            // contact lookup.
            string dealer = Utility.GetDealerCode(xeroContactCode);
            XeroContact contact = string.IsNullOrWhiteSpace(dealer) ? null : Utility.GetContacts(new[] { dealer })?.FirstOrDefault();
            // Without ledger details, the document refers to the contact by number alone, e.g. a
            // dictionary holding only ContactNumber set to the given code.
            if (contact == null)
            {
                return new Dictionary<string, object> { { "ContactNumber", xeroContactCode } };
            }
            // With details, the contact record is sent to Xero's Contacts collection each time a
            // document is built, and the document then refers to it by the returned ContactID.
            string id = Send("Contacts", "ContactID", new Dictionary<string, object>
            {
                { "ContactNumber", xeroContactCode }, { "AccountNumber", contact.AccountNumber }, { "Name", contact.Name }, { "FirstName", contact.FirstName },
                { "LastName", contact.LastName }, { "EmailAddress", contact.EmailAddress }, { "TaxNumber", contact.TaxNumber }
            });
            return new Dictionary<string, object> { { "ContactID", id } };
        }

        private static Dictionary<string, object> LineItem(XeroLineItem line)
        {
            // The keys match Xero's line item fields. Null values are removed later in Send, so a
            // line without an ItemCode is sent without that key.
            return new Dictionary<string, object>
            {
                { "Description", line.Description }, { "Quantity", line.Quantity }, { "UnitAmount", line.UnitAmount }, { "LineAmount", line.LineAmount },
                { "AccountCode", line.AccountCode }, { "TaxType", line.TaxType }, { "TaxAmount", line.TaxAmount }, { "DiscountRate", line.DiscountRate },
                { "ItemCode", line.ItemCode }
            };
        }

        private static string XeroDate(DateTime? date)
        {
            // Invariant culture fixes the output to a four-digit year and two-digit month and day,
            // whatever the host's regional settings. A missing date gives null, which Send then
            // omits.
            return date.HasValue ? date.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null;
        }

        #endregion

        private IXeroUtility RequireUtility()
        {
            // Every path that reaches Utility comes here first, turning a missing Utility into a
            // message that tells the user to sign in.
            if (Utility == null)
            {
                throw new InvalidOperationException("The Xero integration has not been started. Please sign into your xero account using the Xero Portal.");
            }
            return Utility;
        }

        private void MarkUploaded(string transactionId, bool forSales)
        {
            // Sales and purchase transactions are flagged through separate Utility calls chosen by
            // forSales.
            if (forSales)
            {
                Utility.FlagSalesAsUploaded(transactionId);
            }
            else
            {
                Utility.FlagPurchaseAsUploaded(transactionId);
            }
        }

        /// <summary>
        /// Sends one record of the collection to the organisation through the Xero accounting API (the session's
        /// "ApiUrl", else Xero's own address), with the session's access token; gives the id Xero gave it.
        /// </summary>
        private string Send(string collection, string idField, Dictionary<string, object> record)
        {
            IXeroUtility utility = RequireUtility();
            string token = utility.GetTokenVaue(TokenAccess);
            // The token is checked before any request is built, so a session without one fails
            // without network traffic.
            if (string.IsNullOrWhiteSpace(token))
            {
                throw new InvalidOperationException("The Xero session has no access token. Please sign into your xero account using the Xero Portal.");
            }
            string apiUrl = utility.GetTokenVaue(TokenApiUrl);
            // A blank ApiUrl token falls back to XeroApiUrl; a set one is trimmed of surrounding
            // spaces.
            apiUrl = string.IsNullOrWhiteSpace(apiUrl) ? XeroApiUrl : apiUrl.Trim();
            JavaScriptSerializer json = new JavaScriptSerializer();
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                // The tenant header reads OrganisationId again, so a blank tenant throws here
                // before anything is sent.
                client.Headers["xero-tenant-id"] = OrganisationId;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                client.Headers[HttpRequestHeader.Accept] = "application/json";
                // Null fields are removed, and the record is wrapped in a one-element array under
                // the collection name. For example, Type ACCREC with a null Reference becomes
                // {"Invoices":[{"Type":"ACCREC"}]}.
                string body = json.Serialize(new Dictionary<string, object> { { collection, new[] { record.Where(f => f.Value != null).ToDictionary(f => f.Key, f => f.Value) } } });
                // Trailing slashes are trimmed, so a base with or without a final slash both give
                // base/Invoices. WebClient throws WebException on an error status, so a failed
                // request never reaches the parsing below.
                string reply = client.UploadString(apiUrl.TrimEnd('/') + "/" + collection, "PUT", body);
                // JavaScriptSerializer gives JSON arrays as ArrayList and objects as
                // Dictionary<string, object>. A reply without the collection key throws
                // KeyNotFoundException.
                var sent = json.Deserialize<Dictionary<string, object>>(reply)[collection] as System.Collections.ArrayList;
                // Only the first returned record is read, since one record is sent. A missing or
                // empty array, or a blank id, gives an empty string, which the check below turns
                // into an error.
                string id = sent != null && sent.Count > 0 ? Convert.ToString(((Dictionary<string, object>)sent[0])[idField]) : "";
                if (string.IsNullOrWhiteSpace(id))
                {
                    throw new InvalidOperationException("Xero gave no " + idField + " for what was sent to " + collection + ".");
                }
                return id;
            }
        }
    }
}
