namespace WrapperLibrary2008
{
    /// <summary>A tab about to be selected or removed; set Cancel to stop it.</summary>
    public class TabXCancelEvent : TabXEvent
    {
        public TabXCancelEvent(TabX tab) : base(tab)
        {
        }

        public bool Cancel { get; set; }
    }
}
