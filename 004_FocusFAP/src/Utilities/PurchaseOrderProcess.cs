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

        public Ledger ACCOUNT { get { throw new NotImplementedException("ProductionPrintInstruction"); } }

        /// <summary>Cancels the order line with the record number; true when done.</summary>
        public bool CancelOrderLine(object recNo)
        {
            throw new NotImplementedException("POP_PromptUnit");
        }

        public bool Delete_POP_Order(object tag, ref string msg)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public long DuplicateOrder(object i)
        {
            throw new NotImplementedException("POP_Maintenance");
        }

        public bool ExecuteTransaction(object handlers)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public void FillDetailHandler(object handlers, object purchOrder, string @value, string vendorAc, string content, string luProduct, string @value2, string @value3, string costCode, object del_Total, object unitCost, double d, object luProduct2, DateTime luToDate, bool @value4, string @value5, ref decimal poAmount, ref decimal depitAmount, string luSendTo = default, string luEdition = default, bool luFilms = default, bool luProofs = default, bool luBromide = default, bool luPDF = default, string luProdec = default, string row = default, string row2 = default, string row3 = default, string luSpine = default, double luCoverPages = default, object del_PrintKind = default, DateTime luArtworkDate = default, bool luTextProofs = default, bool luTextPDFd = default, bool luTextCRC = default, string luISBN = default, double totalPages = default, object row4 = default, object row5 = default, string row6 = default, DateTime luProdDeadlineDate = default, DateTime luToDate2 = default, string luSpecialInstr = default, string row7 = default, string row8 = default, string row9 = default, string row10 = default, string luCovComments = default, string luTextComments = default, string luDelComments = default, string luMarginInstr = default, string luBlankPages = default, bool luEndPapers = default, bool luWaistband = default, bool luRibbon = default, string instructions = default)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public void FillHeaderHandler(object handlers, object purchOrder, string vendorAc, object today, string content, string shipCode, bool @value, decimal poAmount, decimal depitAmount, string @value2, double profileID, string luSendTo = default, string luProduct = default, string luEdition = default, bool luFilms = default, bool luProofs = default, bool luBromide = default, bool luPDF = default, string luProdec = default, string row = default, string row2 = default, string row3 = default, string luSpine = default, double luCoverPages = default, object del_PrintKind = default, object del_Total = default, DateTime luArtworkDate = default, bool luTextProofs = default, bool luTextPDFd = default, bool luTextCRC = default, string luISBN = default, double totalPages = default, object row4 = default, object row5 = default, string row6 = default, DateTime luProdDeadlineDate = default, DateTime luToDate = default, string luSpecialInstr = default, string row7 = default, string row8 = default, string row9 = default, string row10 = default, string luCovComments = default, string luTextComments = default, string luDelComments = default, string luMarginInstr = default, string luBlankPages = default, bool luEndPapers = default, bool luWaistband = default, bool luRibbon = default, string instructions = default, string refereces = default)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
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
