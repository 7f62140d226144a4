namespace Focus.FAP.Library
{
    /// <summary>The <see cref="global::Library.OkCloseUI"/> under the namespace some screens name it by.</summary>
    public class OkCloseUI : global::Library.OkCloseUI
    {
    }
}
