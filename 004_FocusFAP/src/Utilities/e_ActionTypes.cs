namespace Utilities
{
    /// <summary>The kinds of e actiontypes the screens pick from.</summary>
    public enum e_ActionTypes
    {
        Consuming = 0,
        Creating = 1,
        Nothing = 2,
        Receiving = 3,
        Sending = 4
    }
}
