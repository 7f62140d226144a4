using System;

namespace Focus.FAP.Library
{
    /// <summary>The <see cref="global::Library.TreeRecorder"/> under the namespace some screens name it by, its line event in that namespace's type.</summary>
    public class TreeRecorder : global::Library.TreeRecorder
    {
        public TreeRecorder()
        {
            base.LineValidated += (s, e) => LineValidated?.Invoke(this, new EventClasses.RecLine_Event(e));
        }

        public new event EventHandler<EventClasses.RecLine_Event> LineValidated;
    }
}
