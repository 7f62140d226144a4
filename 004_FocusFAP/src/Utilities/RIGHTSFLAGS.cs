namespace Utilities
{
    /// <summary>
    /// The flags of rights deals, in the order of the rights tree's flag links (Flag_1 is 0); RIGHT_NULL (and
    /// RGT_SHOW_ALL) is no flag: every deal.
    /// </summary>
    public enum RIGHTSFLAGS
    {
        RIGHT_NULL = -1,
        RGT_SHOW_ALL = RIGHT_NULL,
        FOLLOWUP_INTERESTS = 0,
        FOLLOWUP_COMPLETED = 1,
        OPTION_INTERESTS = 2,
        CLOSED_WITHDRAWN = 3,
        CONFIRMED_OFFERED = 4,
        CONTRACT_WILL_BE_DRAWN = 5,
        CONTRACT_DRAWN = 6,
        CONTRACT_SIGNED = 7,
        CONTRACT_COUNTERSIGNED = 8,
        AUTHOR_COPY_SENT = 9,
        ADVANCE_NOT_PAID = 10,
        LICENSE_CANCELLED = 11,
        EXPIRED_CONTRACTS = 12,
        EXPIRED_OPTIONS = 13,
        PLAIN_INTERESTS = 14
    }
}
