namespace Utilities
{
    /// <summary>The kinds of lead date basis the screens pick from.</summary>
    public enum LEAD_DATE_BASIS
    {
        Biblio = 0,
        boarding_date = 1,
        copy_deadline = 2,
        Handover = 3,
        HANDOVER_DATE = 4,
        MS_REVISED = 5,
        PostingDate = 6,
        PUBLICATION = 7,
        Publication = 8,
        publication_date = 9,
        PUBLICATION_DATE = 10,
        TARGET_PUB_DATE = 11
    }
}
