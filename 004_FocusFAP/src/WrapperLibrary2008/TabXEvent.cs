using System;

namespace WrapperLibrary2008
{
    /// <summary>A tab of a <see cref="TabControlX"/> that was selected or removed.</summary>
    public class TabXEvent : EventArgs
    {
        public TabXEvent(TabX tab)
        {
            Tab = tab;
        }

        public TabX Tab { get; private set; }
    }
}
