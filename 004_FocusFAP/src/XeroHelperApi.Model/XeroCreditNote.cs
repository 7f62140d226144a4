/*
 * Holds one credit note's header values and its ordered lines. XeroController reads them field by
 * field to build the JSON it sends to Xero's CreditNotes collection, and lines can only be added
 * through AddLineItem.
 */
using System;
using System.Collections.Generic;

namespace XeroHelperApi.Model
{
    /// <summary>A sales or purchase credit note as sent to Xero.</summary>
    public class XeroCreditNote
    {
        /// <summary>
        /// Kept private so every line goes through AddLineItem and its null check; the list itself
        /// is never replaced.
        /// </summary>
        private readonly List<XeroLineItem> _lineItems = new List<XeroLineItem>();

        public string ContactCode { get; set; }

        public string CurrencyCode { get; set; }

        public string CreditNoteNumber { get; set; }

        public string Reference { get; set; }

        public DateTime? Date { get; set; }

        public DateTime? DueDate { get; set; }

        public decimal? SubTotal { get; set; }

        public decimal? TotalTax { get; set; }

        public decimal? Total { get; set; }

        public decimal? TotalDiscount { get; set; }

        public decimal? CurrencyRate { get; set; }

        /// <summary>The lines added so far, in order.</summary>
        public IList<XeroLineItem> LineItems
        {
            // Returns a read-only wrapper over the live list, so writing through it throws
            // NotSupportedException while lines added later still show through.
            get { return _lineItems.AsReadOnly(); }
        }

        public void AddLineItem(XeroLineItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }
            _lineItems.Add(item);
        }
    }
}
