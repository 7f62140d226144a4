namespace Utilities
{
    /// <summary>The kinds of papertypes the screens pick from.</summary>
    public enum PaperTypes
    {
        Combined_Invoices_Delivery_Notes = 0,
        Consignment = 1,
        CREDIT_NOTE = 2,
        Credit_Note = 3,
        CreditNote = 4,
        Delivery = 5,
        Delivery_Note = 6,
        DeliveryNote = 7,
        Electronic = 8,
        Invoice = 9,
        Picking = 10,
        Picking_Note = 11,
        PICKING_TICKET = 12,
        PickList = 13,
        Printed = 14,
        PROFORMA = 15,
        Proforma = 16,
        SALES_INVOICE = 17,
        SHIPPING_NOTICE = 18
    }
}
