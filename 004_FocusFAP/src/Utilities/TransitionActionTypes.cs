namespace Utilities
{
    /// <summary>The kinds of transitionactiontypes the screens pick from.</summary>
    public enum TransitionActionTypes
    {
        ApplicationAction = 0,
        EmailMessaging = 1,
        Web_Page = 2,
        Web_Service = 3
    }
}
