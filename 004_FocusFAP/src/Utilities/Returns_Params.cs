using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Returns Params routines the screens call.</summary>
    public class Returns_Params
    {
        public Returns_Params(object row, object defaultCreditReason, double @value)
        {
        }

        public Returns_Params(double @value, string acctCode, string stkLocn, string stkCode, string reason, double qty, string _DESCR_INDEX, string _CREF_INDEX, string _TAXC_INDEX, object _PRICE_INDEX, object _DISC_INDEX, object _POST_INDEX, object _DATE_INDEX, double qty2, object _UPDATE_INDEX)
        {
        }

        public string CustomerCode { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object CustomerReference { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object Description { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object DiscountRate { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object InvoiceDate { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object InvoicedQty { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object Location { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object OrderID { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object Postage { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object Quantity { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object ReasonCode { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public string StockCode { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public string TaxCode { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object UnitPrice { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }

        public object UpdateStock { get { throw new NotImplementedException("SOP_ReturnsSEL"); } }
    }
}
