namespace Utilities
{
    /// <summary>
    /// The kinds of documents sales orders are released as. The order screens cast their document type (0 invoice,
    /// 1 proforma, 2 credit note) to this type and the release window takes it back as its order type (3 delivery
    /// note, 7 picking note, 8 electronic delivery note), so names of one kind share a value. Proforma invoices are
    /// the electronic documents that need no release permission.
    /// </summary>
    public enum PaperTypes
    {
        Invoice = 0,
        SALES_INVOICE = 0,
        Printed = 0,
        Proforma = 1,
        PROFORMA = 1,
        Electronic = 1,
        Credit_Note = 2,
        CreditNote = 2,
        CREDIT_NOTE = 2,
        Delivery_Note = 3,
        DeliveryNote = 3,
        Delivery = 3,
        Combined_Invoices_Delivery_Notes = 4,
        Consignment = 5,
        Picking_Note = 7,
        PickList = 7,
        Picking = 7,
        PICKING_TICKET = 7,
        SHIPPING_NOTICE = 8
    }
}
