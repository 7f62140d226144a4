namespace Focus.FAP.Utilities
{
    /// <summary>Utilities.Scheduler under the name some screens use.</summary>
    public class Scheduler : global::Utilities.Scheduler
    {
    }
}
