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

        /// <summary>Cancels the order line with the record number; true when done.</summary>
        public bool CancelOrderLine(object recNo)
        {
            throw new NotImplementedException("POP_PromptUnit");
        }

        public long DuplicateOrder(object i)
        {
            throw new NotImplementedException("POP_Maintenance");
        }

        public void FillDeliveredPOTransactionUpdates(object qhs, string invNo, object transactionDate, string stkCode, object accountCode, object toLong, double qty, decimal price, string stkLocation, object toLong2)
        {
            throw new NotImplementedException("StockTransact");
        }

        public void FillPOPDeliveryUpdate(object qhs, object toLong, double qty, object recvdQty, object transactionDate, long invNo)
        {
            throw new NotImplementedException("StockTransact");
        }

        public object Fill_B2B_SOD_UpdateHandler(object queryHandlers, string stockCode, object cboLocn, object toLong, object toLong2)
        {
            throw new NotImplementedException("POP_Order");
        }

        public object GetOrderRefNo(object toLong)
        {
            throw new NotImplementedException("StockTransact");
        }

        public JobCosting JOB { get { throw new NotImplementedException("POP_Order"); } }

        public StockLedger STOCK { get { throw new NotImplementedException("POP_Order"); } }

        public object SetLineQuantity(object _recNo, object columnValue)
        {
            throw new NotImplementedException("POP_PromptUnit");
        }

        public object SetLineWeight(object _recNo2, object columnValue)
        {
            throw new NotImplementedException("POP_PromptUnit");
        }

        public IEnumerable<DataRow> Tables { get { throw new NotImplementedException("LedgerPosting_Single"); } }

        public object getLineQuantity(object _recNo)
        {
            throw new NotImplementedException("POP_PromptUnit");
        }

        public DataSet getMaintenanceOrders(string sQL, POP_STATUS status)
        {
            throw new NotImplementedException("POP_Maintenance");
        }

        public DataSet getOrderDetails_Active(object toLong)
        {
            throw new NotImplementedException("StockTransact");
        }

        public object getOrderDetails_Edit(string _acctCode, string _criteria)
        {
            throw new NotImplementedException("POP_PromptUnit");
        }

        public double getProd_CostAmount(long _costRecNo)
        {
            throw new NotImplementedException("POP_Order");
        }

        public string getProd_CostCode(long _costRecNo)
        {
            throw new NotImplementedException("POP_Order");
        }

        public int getProd_ProfileID(long _costRecNo)
        {
            throw new NotImplementedException("POP_Order");
        }

        public DataSet getUndeliveredOrderDates(string arg)
        {
            throw new NotImplementedException("POP_Order");
        }

        public DataSet getUndeliveredOrderLines(string txtCode, object code)
        {
            throw new NotImplementedException("POP_Order");
        }

        public List<string> getUndeliveredOrderRefs(string txtCode, string code)
        {
            throw new NotImplementedException("POP_Order");
        }

        public DataSet getStockOrders(string stock_Code)
        {
            throw new NotImplementedException("Stock_Supplier");
        }
    }
}
