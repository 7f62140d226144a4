namespace Focus.FAP.Utilities
{
    /// <summary>The kinds of policeactions the screens pick from.</summary>
    public enum PoliceActions
    {
        Null = 0,
        Logout = 1,
        Reflect = 2
    }
}
