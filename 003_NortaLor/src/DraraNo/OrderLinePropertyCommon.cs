/*
 * Holds an editable sales-order line for a property grid. The constructor copies a
 * SalesOrderLineProperty into backing fields, and the setters then keep price, discount and totals
 * in step as values change. Changing the quantity or campaign code re-fetches unit price and
 * discount from the sales-order process and then recalculates. Changing the tax code, discount
 * rate, withholding rate, unit price or postage only recalculates. Subclasses supply the
 * change-notification and availability hooks that the setters call, and GetPropertyValue serves
 * values by name.
 */
using System.ComponentModel;

namespace DraraNo
{
    public abstract class OrderLinePropertyCommon
    {
        protected Utilities.SalesOrderProcess _sop;
        string _StockCode;        
        string _Reference;
        string _Description;        
        bool _UpdateStock;

        string _Location;
        string _TaxCode;
        string _CampaignCode;
        string _NominalCode;
        int _Quantity;
        double _DiscountRate;
        decimal _UnitPrice;
        decimal _QuantityPrice;
        decimal _DiscountAmount;
        decimal _Postage;
        decimal _Gross;
        decimal _VAT;
        decimal _NET;
        double _WithholdingTaxRate;

        public abstract void RaisePropertyChanged(string propertyName);
        public abstract void UpdateComponentsAvailability(bool loadData);

        public OrderLinePropertyCommon(SalesOrderLineProperty props)
        {
            // Each line object creates its own SalesOrderProcess, which is used for stock,
            // account, matrix and campaign lookups.
            _sop = new Utilities.SalesOrderProcess(true);
            // With null props every field keeps its default, so strings are null and amounts are
            // zero, and nothing is looked up.
            if (props != null)
            {
                AccountCode = props.AccountCode;

                StockCode = props.StockCode;
                // Title and ISBN are looked up from the stock code rather than copied from props.
                StockTitle = _sop.STOCK.getStockTitle(StockCode);
                ISBN = _sop.STOCK.getStockISBN_13(StockCode);
                Reference = props.Reference;
                Description = props.Description;

                // The Location setter calls UpdateComponentsAvailability(true) during base
                // construction. Subclass overrides of both hooks run before the subclass
                // constructor body, so they must not depend on state that body sets up.
                Location = props.StockLocation;
                NominalCode = props.NominalCode;
                // Tax code, campaign, quantity, rates and amounts are written to fields, not
                // through setters. This keeps the stored amounts exactly as given instead of
                // re-pricing or recalculating them.
                _TaxCode = props.TaxCode;
                _CampaignCode = props.Campaign;                

                _Quantity = props.Quantity;
                _DiscountRate = props.DiscountRate;
                _WithholdingTaxRate = props.WithholdingTaxRate;
                _UnitPrice = props.UnitPrice;
                _QuantityPrice = props.QuantityPrice;
                _DiscountAmount = props.DiscountAmount;
                
                _Postage = props.Postage;
                // Gross, VAT and NET go through their setters, so they only raise notifications
                // and trigger no calculation.
                Gross = props.Gross;
                VAT = props.VAT;
                NET = props.NetAmount;                
            }
        }
        /// <summary>
        /// With a blank campaign code, the unit price comes from the price matrix for account,
        /// stock, quantity and dealer price number. Otherwise it is the campaign price for the
        /// stock code. The matrix is queried a second time, without the price number, to get the
        /// discount. For example, campaign "C1" gives price = campaign price and discount 0, then
        /// totals are recalculated.
        /// </summary>
        void ResolveMatrixValues()
        {
            _UnitPrice = string.IsNullOrWhiteSpace(CampaignCode) ? (decimal)_sop.getMatrixValues(AccountCode, StockCode, Quantity, PriceNumber).Price : (decimal)_sop.getCampaignPrice(StockCode, CampaignCode);
            // A campaign line gets zero discount.
            _DiscountRate = string.IsNullOrWhiteSpace(CampaignCode) ? _sop.getMatrixValues(AccountCode, StockCode, Quantity).Discount : 0;

            RaisePropertyChanged("UnitPrice");
            RaisePropertyChanged("DiscountRate");
            CalculateValues();
        }
        /// <summary>
        /// Quantity price is taken with a zero discount. Discount amount, gross, VAT and NET all
        /// use DiscountRate + WithholdingTaxRate as one rate, so 5 and 2 are passed as 7. Postage
        /// is added only to NET. Each assignment goes through a setter that raises its own
        /// notification.
        /// </summary>
        void CalculateValues()
        {
            QuantityPrice = Utilities.SharedRoutines.CalculateGross(Quantity, UnitPrice, 0, false);
            DiscountAmount = Utilities.SharedRoutines.CalculateDiscAmount(Quantity, UnitPrice, DiscountRate + WithholdingTaxRate);
            Gross = Utilities.SharedRoutines.CalculateGross(Quantity, UnitPrice, DiscountRate + WithholdingTaxRate, false);
            VAT = Utilities.SharedRoutines.CalculateTax(TaxCode, Quantity, UnitPrice, DiscountRate + WithholdingTaxRate, StockCode, AccountCode, false);
            NET = Utilities.SharedRoutines.CalculateNET(TaxCode, Quantity, UnitPrice, DiscountRate + WithholdingTaxRate, StockCode, AccountCode, false) + Postage;
        }

        /// <summary>
        /// Each access queries the account's dealer price number again, using the current
        /// AccountCode.
        /// </summary>
        int PriceNumber { get { return _sop.ACCOUNT.getDealerPriceNo(AccountCode); } }
        
        [Category("A. Stock Record")]
        public string StockCode
        {
            get
            {
                return _StockCode;
            }
            // The private setter means the stock code is fixed once the constructor sets it.
            private set
            {
                _StockCode = value;
            }
        }
        [Category("A. Stock Record")]
        public string StockTitle { get; private set; }
        [Category("A. Stock Record")]
        public string ISBN { get; private set; }

        [Category("B. Order line entries")]
        [TextboxPropertyEditor(50, false)]
        public string Reference
        {
            get
            {
                return _Reference;
            }
            set
            {
                _Reference = value;
                RaisePropertyChanged("Reference");
            }
        }
        [Category("B. Order line entries")]
        [TextboxPropertyEditor(250, false)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                RaisePropertyChanged("Description");
            }
        }
        [Category("B. Order line entries")]
        [ComboboxPropertyEditor(EditorDropdownType.Locations, false)]
        public string Location
        {
            get
            {
                return _Location;
            }
            set
            {
                _Location = value;
                RaisePropertyChanged("Location");
                // Location passes true to the availability hook, while Quantity passes false.
                UpdateComponentsAvailability(true);
            }
        }
        [Category("B. Order line entries")]
        [ComboboxPropertyEditor(EditorDropdownType.TaxCodes, false)]
        public string TaxCode
        {
            get
            {
                return _TaxCode;
            }
            set
            {
                _TaxCode = value;
                RaisePropertyChanged("TaxCode");
                // A tax change recalculates totals but does not re-price the line.
                CalculateValues();
            }
        }
        [Category("B. Order line entries")]
        [ComboboxPropertyEditor(EditorDropdownType.CampaignCodes, false)]
        public string CampaignCode
        {
            get
            {
                return _CampaignCode;
            }
            set
            {
                _CampaignCode = value;
                RaisePropertyChanged("CampaignCode");
                // Any assignment re-prices, including an empty one: a blank code falls back to the
                // matrix price and discount.
                ResolveMatrixValues();
            }
        }
        [Category("B. Order line entries")]
        [ComboboxPropertyEditor(EditorDropdownType.NominalCodes, false)]
        public string NominalCode
        {
            get
            {
                return _NominalCode;
            }
            set
            {
                _NominalCode = value;
                RaisePropertyChanged("NominalCode");
            }
        }

        [Category("C. Order line amounts")]
        [NumericboxPropertyEditor(999999999, 0)]
        public int Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                _Quantity = value;
                RaisePropertyChanged("Quantity");
                // The quantity is an input to the matrix lookup, so price and discount are
                // resolved again after the availability update.
                UpdateComponentsAvailability(false);
                ResolveMatrixValues();
            }
        }        
        [Category("C. Order line amounts")]
        [NumericboxPropertyEditor(100, 4)]
        public double DiscountRate
        {
            get
            {
                return _DiscountRate;
            }
            set
            {
                _DiscountRate = value;
                // A positive rate clears the campaign code by writing the field directly. This
                // avoids ResolveMatrixValues, which would overwrite the rate just entered. A zero
                // or negative rate leaves the campaign in place.
                if (value > 0)
                {
                    if (!string.IsNullOrWhiteSpace(_CampaignCode))
                    {
                        _CampaignCode = "";
                        RaisePropertyChanged("CampaignCode");
                    }
                }
                RaisePropertyChanged("DiscountRate");
                CalculateValues();
            }
        }
        [Category("C. Order line amounts")]
        [NumericboxPropertyEditor(100, 2)]
        public double WithholdingTaxRate
        {
            get
            {
                return _WithholdingTaxRate;
            }
            set
            {
                _WithholdingTaxRate = value;                
                RaisePropertyChanged("WithholdingTaxRate");
                CalculateValues();
            }
        }
        [Category("C. Order line amounts")]
        [DecimalboxPropertyEditor(999999999999999999, 4)]
        public decimal UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                _UnitPrice = value;
                // This follows the same rule as DiscountRate: a positive manual price drops the
                // campaign without re-pricing, so the typed price stands.
                if (value > 0)
                {
                    if (!string.IsNullOrWhiteSpace(_CampaignCode))
                    {
                        _CampaignCode = "";
                        RaisePropertyChanged("CampaignCode");
                    }
                }
                RaisePropertyChanged("UnitPrice");
                CalculateValues();
            }
        }        
        [Category("C. Order line amounts")]
        public decimal DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            // The setter is protected because this value is only ever derived by CalculateValues.
            protected set
            {
                _DiscountAmount = value;
                RaisePropertyChanged("DiscountAmount");
            }
        }        
        [Category("C. Order line amounts")]
        [DecimalboxPropertyEditor(999999999999999999, 4)]
        public decimal Postage
        {
            get
            {
                return _Postage;
            }
            set
            {
                // Postage changes NET only, because it is added after CalculateNET.
                _Postage = value;
                RaisePropertyChanged("Postage");
                CalculateValues();
            }
        }
        [Category("C. Order line amounts")]
        public decimal QuantityPrice
        {
            get
            {
                return _QuantityPrice;
            }
            protected set
            {
                _QuantityPrice = value;
                RaisePropertyChanged("QuantityPrice");
            }
        }
        [Category("D. Line Summaries")]
        public decimal Gross
        {
            get
            {
                return _Gross;
            }
            protected set
            {
                _Gross = value;
                RaisePropertyChanged("Gross");
            }
        }
        [Category("D. Line Summaries")]
        public decimal VAT
        {
            get
            {
                return _VAT;
            }
            protected set
            {
                _VAT = value;
                RaisePropertyChanged("VAT");
            }
        }
        [Category("D. Line Summaries")]
        public decimal NET
        {
            get
            {
                return _NET;
            }
            protected set
            {
                _NET = value;
                RaisePropertyChanged("NET");
            }
        }
        /// <summary>
        /// The account is set from props in the constructor or by subclasses, and it feeds every
        /// price, discount and tax lookup.
        /// </summary>
        protected string AccountCode { get; set; }
        /// <summary>
        /// UpdateQuantity, CreditReason and LineStatus return constants. The other listed names
        /// return the current property value, boxed for value types. StockCode, StockTitle, ISBN
        /// and any unknown name return null. The method is virtual so subclasses can answer more
        /// names.
        /// </summary>
        public virtual object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "UpdateQuantity":
                    {
                        return true;
                    }
                case "CreditReason":
                    {
                        return "";
                    }
                case "LineStatus":
                    {
                        return SOP_Line_Status.BACK_ORDERED;
                    }
                case "Reference":
                    {
                        return Reference;
                    }
                case "Description":
                    {
                        return Description;
                    }
                case "Location":
                    {
                        return Location;
                    }
                case "TaxCode":
                    {
                        return TaxCode;
                    }
                case "CampaignCode":
                    {
                        return CampaignCode;
                    }
                case "NominalCode":
                    {
                        return NominalCode;
                    }
                case "Quantity":
                    {
                        return Quantity;
                    }
                case "DiscountRate":
                    {
                        return DiscountRate;
                    }
                case "WithholdingTaxRate":
                    {
                        return WithholdingTaxRate;
                    }
                case "UnitPrice":
                    {
                        return UnitPrice;
                    }
                case "DiscountAmount":
                    {
                        return DiscountAmount;
                    }
                case "Postage":
                    {
                        return Postage;
                    }
                case "QuantityPrice":
                    {
                        return QuantityPrice;
                    }
                case "Gross":
                    {
                        return Gross;
                    }
                case "VAT":
                    {
                        return VAT;
                    }
                case "NET":
                    {
                        return NET;
                    }
            }
            return null;
        }
    }
}
