namespace Utilities
{
    /// <summary>
    /// The categories of account (Dealers.BizRelate, AcctTypes.Type_Grp): the two below Contacts have a ledger account
    /// (DealerAccts); a contact has none.
    /// </summary>
    public enum AcctTypeCategory
    {
        Account_Types = 0,
        DebtorsCategory = 1,
        Contacts = 2
    }
}
