namespace Utilities
{
    /// <summary>
    /// The stages an order's lines go through in the fulfilment console, under the console's names and the staged-orders
    /// panel's names of the same stage. The order stages run 0 to 5 in their order (Releasable, Picking, Invoicing,
    /// Packing, Shipping, Issue) and end Issued; the returns stages run on from Returns (Returns, Printed, ReprintIssue,
    /// Returned); orders waiting or held stand at -2 to -5 (WaitingDate, WaitingStock, ManualHold, SystemHold). NONE is
    /// a list not yet given a stage.
    /// </summary>
    public enum ORDER_STAGES
    {
        NONE = 99,
        Releasable = 0,
        PROFORMA_ALLOC = 0,
        Picking = 1,
        PROFORMA_PICK_PRINT = 1,
        Invoicing = 2,
        POSTED_INVOICE = 2,
        Packing = 3,
        POSTED_LABELS = 3,
        Shipping = 4,
        POSTED_COURIER = 4,
        Issue = 5,
        POSTED_COMMIT = 5,
        Issued = 6,
        POSTED_DESPATCHED = 6,
        Proforma = 7,
        PROFORMA_NOTES_PRINT = 7,
        PROFORMA_CONVERTED = 8,
        Returns = 10,
        CREDITNOTES_DRAFT_PRINTED = 10,
        Printed = 11,
        CREDITNOTES_COMMIT = 11,
        ReprintIssue = 12,
        CREDITNOTES_POST = 12,
        Returned = 13,
        CREDITNOTES_POSTED = 13,
        WaitingDate = -2,
        WaitingStock = -3,
        PROFORMA_PICK = -3,
        ManualHold = -4,
        PROFORMA_SUSPENDED = -4,
        SystemHold = -5
    }
}
