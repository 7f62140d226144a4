namespace Utilities
{
    /// <summary>The kinds of order stages the screens pick from.</summary>
    public enum ORDER_STAGES
    {
        NONE = 0,
        CREDITNOTES_COMMIT = 1,
        CREDITNOTES_DRAFT_PRINTED = 2,
        CREDITNOTES_POST = 3,
        CREDITNOTES_POSTED = 4,
        Invoicing = 5,
        Issue = 6,
        Issued = 7,
        ManualHold = 8,
        Packing = 9,
        Picking = 10,
        POSTED_COMMIT = 11,
        POSTED_COURIER = 12,
        POSTED_DESPATCHED = 13,
        POSTED_INVOICE = 14,
        POSTED_LABELS = 15,
        Printed = 16,
        Proforma = 17,
        PROFORMA_ALLOC = 18,
        PROFORMA_CONVERTED = 19,
        PROFORMA_NOTES_PRINT = 20,
        PROFORMA_PICK = 21,
        PROFORMA_PICK_PRINT = 22,
        PROFORMA_SUSPENDED = 23,
        Releasable = 24,
        ReprintIssue = 25,
        Returned = 26,
        Returns = 27,
        Shipping = 28,
        SystemHold = 29,
        WaitingDate = 30,
        WaitingStock = 31
    }
}
