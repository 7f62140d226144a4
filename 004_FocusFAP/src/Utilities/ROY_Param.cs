using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What a royalty run is asked for: the sales and stock criteria, the grouping of the statement lines, the ledger update and its due date, and the suppression of amounts.</summary>
    public class ROY_Param : EventArgs
    {
        public ROY_Param(string qstring, string stock_qstring, object grp, string descr, bool updatepurchase, bool duedateflag, DateTime duedate, object @value, object cboSurpress)
        {
            SalesCriteria = qstring;
            StockCriteria = stock_qstring;
            GroupMode = grp;
            GroupText = descr;
            UpdatePurchaseLedger = updatepurchase;
            OverrideDueDate = duedateflag;
            DueDate = duedate;
            SuppressValues = @value;
            SuppressionBase = cboSurpress;
        }

        /// <summary>The due date of the royalties posted to the ledger (when OverrideDueDate).</summary>
        public object DueDate { get; private set; }

        /// <summary>The grouping of the statement lines (a ROYALTY_GROUP value).</summary>
        public object GroupMode { get; private set; }

        /// <summary>The line description, for the grouping by title.</summary>
        public object GroupText { get; private set; }

        public object OverrideDueDate { get; private set; }

        /// <summary>The SQL condition on Sales_Trans choosing the sales lines.</summary>
        public object SalesCriteria { get; private set; }

        /// <summary>The SQL condition on Stock_Rec choosing the titles (empty: all).</summary>
        public object StockCriteria { get; private set; }

        /// <summary>Whether the amounts of the lines of one group value are suppressed.</summary>
        public object SuppressValues { get; private set; }

        /// <summary>The group value whose amounts are suppressed.</summary>
        public object SuppressionBase { get; private set; }

        public object UpdatePurchaseLedger { get; private set; }
    }
}
