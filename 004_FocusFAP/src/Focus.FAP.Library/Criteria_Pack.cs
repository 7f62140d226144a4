namespace Focus.FAP.Library
{
    /// <summary>The <see cref="global::Library.Criteria_Pack"/> under the namespace some screens name it by.</summary>
    public class Criteria_Pack : global::Library.Criteria_Pack
    {
    }
}
