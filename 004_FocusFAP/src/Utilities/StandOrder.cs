using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The StandOrder routines the screens call.</summary>
    public class StandOrder
    {
        public StandOrder()
        {
        }

        public DataSet getStandingOrderQty(object accountCode)
        {
            throw new NotImplementedException("StandingOrder_Unit");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public object getCategoryListing(object integerValue)
        {
            throw new NotImplementedException("StandingOrder_Unit");
        }
    }
}
