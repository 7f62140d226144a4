using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The StockLedger routines the screens call.</summary>
    public partial class StockLedger
    {
        public StockLedger()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool IsUnPricedProduct(object stockCode)
        {
            throw new NotImplementedException("SalesOrderLineProperty");
        }

        public bool IsSubscriptionsTitle(object stock_Code)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public object getLocationRemark(string stockCode, string currLocation)
        {
            throw new NotImplementedException("SOP_Order");
        }

    }
}
