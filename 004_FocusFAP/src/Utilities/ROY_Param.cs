using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The ROY Param routines the screens call.</summary>
    public class ROY_Param
    {
        public ROY_Param(string qstring, string stock_qstring, object grp, string descr, bool updatepurchase, bool duedateflag, DateTime duedate, object @value, object cboSurpress)
        {
        }

        public object DueDate { get { throw new NotImplementedException("Royalty"); } }

        public object GroupMode { get { throw new NotImplementedException("Royalty"); } }

        public object GroupText { get { throw new NotImplementedException("Royalty"); } }

        public object OverrideDueDate { get { throw new NotImplementedException("Royalty"); } }

        public object SalesCriteria { get { throw new NotImplementedException("Royalty"); } }

        public object StockCriteria { get { throw new NotImplementedException("Royalty"); } }

        public object SuppressValues { get { throw new NotImplementedException("Royalty"); } }

        public object SuppressionBase { get { throw new NotImplementedException("Royalty"); } }

        public object UpdatePurchaseLedger { get { throw new NotImplementedException("Royalty"); } }
    }
}
