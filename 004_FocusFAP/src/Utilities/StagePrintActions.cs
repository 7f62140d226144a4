namespace Utilities
{
    /// <summary>The kinds of stageprintactions the screens pick from.</summary>
    public enum StagePrintActions
    {
        COURIER_DOCS = 0,
        CREDITNOTES_DRAFT_PRINTED = 1,
        Delnote = 2,
        Invoice = 3,
        LABELS = 4,
        NOTES_PRINTED = 5,
        Packslip = 6,
        Picklist = 7,
        PICKTICKETS = 8,
        Proforma = 9
    }
}
