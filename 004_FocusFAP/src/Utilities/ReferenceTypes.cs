/*
 * Lists the kinds of reference the screens pick from, each with a fixed number from 0 to 29.
 */
namespace Utilities
{
    /// <summary>The kinds of referencetypes the screens pick from.</summary>
    public enum ReferenceTypes
    {
        /// <summary>
        /// Every member is numbered explicitly, so adding or reordering members leaves existing
        /// values unchanged; changing a number changes what any saved integer reads back as.
        /// </summary>
        Allocation = 0,
        Allocations = 1,
        cb = 2,
        Cheque_RN = 3,
        CONSIGNMENT = 4,
        cp = 5,
        Credit_Note = 6,
        Inv_No = 7,
        INVOICES = 8,
        JNReversal = 9,
        other = 10,
        PaymentAllocation = 11,
        PaymentGeneral = 12,
        PaymentNumber = 13,
        PO_Order = 14,
        PRODUCTION_VENDORSCALE = 15,
        ProductionBatchNumber = 16,
        PURCHASE_ORDERS = 17,
        PurchaseCredit = 18,
        PurchaseInvoice = 19,
        PurchaseOrder = 20,
        SALES_ORDER_PROCESS = 21,
        Sales_Orders = 22,
        SalesAcknowledgment = 23,
        SalesCredit = 24,
        SalesInvoice = 25,
        SO = 26,
        SO_Invoice = 27,
        SO_Payment = 28,
        STOCK_TRANSFERS = 29
    }
}
