namespace Focus.FAP.Library.EventClasses
{
    /// <summary>The <see cref="global::EventClasses.Tupple"/> under the namespace some screens name it by.</summary>
    public class Tupple : global::EventClasses.Tupple
    {
    }
}
