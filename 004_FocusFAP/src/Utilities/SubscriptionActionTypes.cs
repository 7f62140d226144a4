namespace Utilities
{
    /// <summary>
    /// The actions of a subscriptions dashboard gadget, numbered as the action details' tabs are ordered (the number is
    /// the tab's index): a plain e-mail, a mail-merged letter printed, a mail-merged letter e-mailed, an auto-order.
    /// </summary>
    public enum SubscriptionActionTypes
    {
        SendEmail = 0,
        PrintLetter = 1,
        EmailLetter = 2,
        Autoorder = 3
    }
}
