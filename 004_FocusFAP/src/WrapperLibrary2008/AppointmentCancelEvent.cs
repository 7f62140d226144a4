namespace WrapperLibrary2008
{
    /// <summary>An appointment about to be removed; set Cancel to keep it.</summary>
    public class AppointmentCancelEvent : AppointmentEvent
    {
        public bool Cancel { get; set; }
    }
}
