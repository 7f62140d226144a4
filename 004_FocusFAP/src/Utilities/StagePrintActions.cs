namespace Utilities
{
    /// <summary>
    /// What must be printed before an order's lines leave a stage, under the console's names and the staged-orders
    /// panel's names of the same action: the picking list (Picking), the invoice (Invoicing), the packing labels
    /// (Packing), the delivery note and courier documents (Shipping) and the proforma or credit note (Proforma, Printed).
    /// </summary>
    public enum StagePrintActions
    {
        Picklist = 1,
        PICKTICKETS = 1,
        Invoice = 2,
        CREDITNOTES_DRAFT_PRINTED = 2,
        Packslip = 3,
        LABELS = 3,
        Delnote = 4,
        COURIER_DOCS = 4,
        Proforma = 7,
        NOTES_PRINTED = 7
    }
}
