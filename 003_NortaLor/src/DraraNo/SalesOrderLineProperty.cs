namespace DraraNo {
    using System;
    using Utilities;

    /// <summary>
    /// Represents a sales order line property.
    /// </summary>
    public class SalesOrderLineProperty
    {
        #region Events
        /// <summary>
        /// Occurs when [user confirmed].
        /// </summary>
        public event EventHandler UserConfirmed;
        #endregion

        #region Event Raisers
        /// <summary>
        /// Raises the on user confirmed event.
        /// </summary>
        public void RaiseUserConfirmed()
        {
            // Copying the delegate before the null check means a handler removed on another thread
            // between the check and the call cannot cause a NullReferenceException. With no
            // handlers attached, nothing is raised.
            EventHandler handler = UserConfirmed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether [credit reason enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [credit reason enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool CreditReasonEnabled { get; set; }

        /// <summary>
        /// Gets or sets the account code.
        /// </summary>
        /// <value>The account code.</value>
        public string AccountCode { get; set; }

        /// <summary>
        /// Gets or sets the line number.
        /// </summary>
        /// <value>The line number.</value>
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets the stock code.
        /// </summary>
        /// <value>The stock code.</value>
        public string StockCode { get; set; }

        /// <summary>
        /// Gets or sets the stock location.
        /// </summary>
        /// <value>The stock location.</value>
        public string StockLocation { get; set; }

        /// <summary>
        /// Gets or sets the reference.
        /// </summary>
        /// <value>The reference.</value>
        public string Reference { get; set; }

        /// <summary>
        /// Gets or sets the campaign.
        /// </summary>
        /// <value>The campaign.</value>
        public string Campaign { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the nominal code.
        /// </summary>
        /// <value>The nominal code.</value>
        public string NominalCode { get; set; }

        /// <summary>
        /// Gets or sets the tax code.
        /// </summary>
        /// <value>The tax code.</value>
        public string TaxCode { get; set; }

        /// <summary>
        /// Gets or sets the credit reason.
        /// </summary>
        /// <value>The credit reason.</value>
        public string CreditReason { get; set; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>The language.</value>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the territory.
        /// </summary>
        /// <value>The territory.</value>
        public string Territory { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [update stock].
        /// </summary>
        /// <value><c>true</c> if [update stock]; otherwise, <c>false</c>.</value>
        public bool UpdateStock { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [update stock enabled].
        /// </summary>
        /// <value><c>true</c> if [update stock enabled]; otherwise, <c>false</c>.</value>
        public bool UpdateStockEnabled { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>The quantity.</value>
        public int Quantity { get; set; }

        /// <summary>
        /// Gets or sets the unit price. Unpriced products always have a unit price of zero.
        /// </summary>
        public decimal UnitPrice
        {
            get
            {
                // Returns the price exactly as stored; a later change to StockCode does not
                // re-zero or restore it.
                return _UnitPrice;
            }
            set
            {
                // The unpriced check uses whatever StockCode holds at the moment of assignment, so
                // StockCode must be set before UnitPrice. For example, assigning 12.50 to a line
                // whose stock code is unpriced stores 0, while the same assignment made before the
                // code is filled in is checked against the earlier code.
                if (!STOCK.IsUnPricedProduct(this.StockCode))
                    this._UnitPrice = value;
                else
                    this._UnitPrice = 0;

            }
        }

        /// <summary>
        /// Gets or sets the withholding tax rate.
        /// </summary>
        /// <value>The withholding tax rate.</value>
        public double WithholdingTaxRate { get; set; }

        /// <summary>
        /// Gets or sets the discount rate.
        /// </summary>
        /// <value>The discount rate.</value>
        public double DiscountRate { get; set; }

        /// <summary>
        /// Gets or sets the discount amount.
        /// </summary>
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets the postage.
        /// </summary>
        public decimal Postage { get; set; }

        /// <summary>
        /// Gets or sets the gross.
        /// </summary>
        public decimal Gross { get; set; }

        /// <summary>
        /// Gets or sets the vat.
        /// </summary>
        public decimal VAT { get; set; }

        /// <summary>
        /// Gets or sets the net amount.
        /// </summary>
        public decimal NetAmount { get; set; }

        /// <summary>
        /// Gets or sets the quantity price.
        /// </summary>
        public decimal QuantityPrice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [stock location enabled].
        /// </summary>
        /// <value><c>true</c> if [stock location enabled]; otherwise, <c>false</c>.</value>
        public bool StockLocationEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [quantity enabled].
        /// </summary>
        /// <value><c>true</c> if [quantity enabled]; otherwise, <c>false</c>.</value>
        public bool QuantityEnabled { get; set; }

        /// <summary>
        /// Gets or sets the line status.
        /// </summary>
        /// <value>The line status.</value>
        public SOP_Line_Status LineStatus { get; set; }

        /// <summary>
        /// Gets the type of the document.
        /// </summary>
        /// <value>The type of the document.</value>
        public int DocumentType { get; private set; }
        #endregion

        #region Data Members
        // Unit Price.
        decimal _UnitPrice;
        // Stock Wrapper Library.
        Utilities.StockLedger _stockLedger = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesOrderLineProperty"/> class.
        /// </summary>
        public SalesOrderLineProperty(int docType)
        {
            // The document type can only be given here; the private setter keeps it fixed for the
            // life of the line.
            this.DocumentType = docType;
        }
        #endregion

        #region Helper Members
        /// <summary>
        /// Gets the stock.
        /// </summary>
        /// <value>The stock.</value>
        Utilities.StockLedger STOCK
        {
            // The ledger is created on first access, which is the first UnitPrice assignment, and
            // the same instance is reused for every later check.
            get
            {
                // Return instance.
                return _stockLedger ?? (_stockLedger = new Utilities.StockLedger());
            }
        }
        #endregion
    }
}
