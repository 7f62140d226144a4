namespace Utilities
{
    /// <summary>
    /// The date a schedule type's tasks are linked to (Prod_LeadDays.LinkBasis): the target publication date (worked back
    /// from), the handover (typesetter) date or the revised manuscript date (worked on from), or none (the posting date).
    /// Other names are the same values under the names the screens use.
    /// </summary>
    public enum LEAD_DATE_BASIS
    {
        PUBLICATION = 0,
        HANDOVER_DATE = 1,
        MS_REVISED = 2,
        PostingDate = 3,
        Publication = PUBLICATION,
        publication_date = PUBLICATION,
        PUBLICATION_DATE = PUBLICATION,
        TARGET_PUB_DATE = PUBLICATION,
        Handover = HANDOVER_DATE,
        boarding_date = HANDOVER_DATE,
        Biblio = MS_REVISED,
        copy_deadline = MS_REVISED
    }
}
