namespace Focus.FAP.Library
{
    /// <summary>The <see cref="global::Library.GridReport"/> under the namespace some screens name it by.</summary>
    public class GridReport : global::Library.GridReport
    {
    }
}
