namespace Focus.FAP.Utilities
{
    /// <summary>The subscription routines (Utilities.Subscription) under the name some screens use.</summary>
    public class Subscription : global::Utilities.Subscription
    {
    }
}
