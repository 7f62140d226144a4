namespace Focus.FAP.Library.EventClasses
{
    /// <summary>The <see cref="global::EventClasses.ColumnHeader"/> under the namespace some screens name it by.</summary>
    public class ColumnHeader : global::EventClasses.ColumnHeader
    {
    }
}
