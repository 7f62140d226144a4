using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The MailMerge routines the screens call.</summary>
    public partial class MailMerge
    {
        public MailMerge(object parameters)
        {
        }

        public bool CreateMergeFile(object parameters)
        {
            throw new NotImplementedException("MailMerger");
        }

        /// <summary>Raised for each merged file written; e.Text is its path.</summary>
        public event EventHandler<Tupple> MergedFileSaved;
        /// <summary>Raised when the merge ends; e.Key is the session ID.</summary>
        public event EventHandler<Tupple> ReleaseEnd;
        public event EventHandler<ProgressEvent> ReleaseInProgress;
        public event EventHandler<ProgressEvent> ReleasePaused;
        public string SessionID { get { throw new NotImplementedException("MailMerger"); } }
    }
}
