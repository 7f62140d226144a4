using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The PurchaseOrderProcess routines the screens call.</summary>
    public partial class PurchaseOrderProcess
    {
        public PurchaseOrderProcess()
        {
        }

        /// <summary>The lines of the purchase order (VendorCode, StockCode, Quantity, CostCode, BKTitle, VendorCost...).</summary>
        public DataSet getPOdetails(string refNo)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public void FillDeliveredPOTransactionUpdates(object qhs, string invNo, object transactionDate, string stkCode, object accountCode, object toLong, double qty, decimal price, string stkLocation, object toLong2)
        {
            throw new NotImplementedException("StockTransact");
        }

        public void FillPOPDeliveryUpdate(object qhs, object toLong, double qty, object recvdQty, object transactionDate, long invNo)
        {
            throw new NotImplementedException("StockTransact");
        }

        public object GetOrderRefNo(object toLong)
        {
            throw new NotImplementedException("StockTransact");
        }

        public IEnumerable<DataRow> Tables { get { throw new NotImplementedException("LedgerPosting_Single"); } }

        public DataSet getOrderDetails_Active(object toLong)
        {
            throw new NotImplementedException("StockTransact");
        }

        public DataSet getStockOrders(string stock_Code)
        {
            throw new NotImplementedException("Stock_Supplier");
        }
    }
}
