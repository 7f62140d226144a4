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

        /// <summary>Cancels the order line with the record number; true when done.</summary>
        public bool CancelOrderLine(object recNo)
        {
            throw new NotImplementedException("POP_PromptUnit");
        }

        public long DuplicateOrder(object i)
        {
            throw new NotImplementedException("POP_Maintenance");
        }

        public object Fill_B2B_SOD_UpdateHandler(object queryHandlers, string stockCode, object cboLocn, object toLong, object toLong2)
        {
            throw new NotImplementedException("POP_Order");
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

        public object getLineQuantity(object _recNo)
        {
            throw new NotImplementedException("POP_PromptUnit");
        }

        public DataSet getMaintenanceOrders(string sQL, POP_STATUS status)
        {
            throw new NotImplementedException("POP_Maintenance");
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

    }
}
