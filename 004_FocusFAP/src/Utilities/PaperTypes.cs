namespace Utilities
{
    /// <summary>
    /// The documents orders are released as, under each name the screens use for the same document, numbered as the
    /// release window and the orders' Doc. Type know them: 0 invoices (a printed release of invoices too), 1 proformas
    /// (the electronic documents, which need no release permission), 2 credit notes, 3 delivery notes, 4 consignment
    /// documents, 7 picking notes, 8 electronic (e-delivery) notes; combined invoices and delivery notes are released
    /// as invoices.
    /// </summary>
    public enum PaperTypes
    {
        Invoice = 0,
        SALES_INVOICE = 0,
        Printed = 0,
        Proforma = 1,
        PROFORMA = 1,
        Electronic = 1,
        CreditNote = 2,
        Credit_Note = 2,
        CREDIT_NOTE = 2,
        Delivery_Note = 3,
        DeliveryNote = 3,
        Delivery = 3,
        SHIPPING_NOTICE = 3,
        Consignment = 4,
        Picking_Note = 7,
        Picking = 7,
        PICKING_TICKET = 7,
        PickList = 7,
        Combined_Invoices_Delivery_Notes = 9
    }
}
