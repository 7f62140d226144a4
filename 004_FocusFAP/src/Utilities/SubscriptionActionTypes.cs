namespace Utilities
{
    /// <summary>The kinds of subscriptionactiontypes the screens pick from.</summary>
    public enum SubscriptionActionTypes
    {
        Autoorder = 0,
        EmailLetter = 1,
        PrintLetter = 2,
        SendEmail = 3
    }
}
