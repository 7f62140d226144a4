using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The MailMerge routines the screens call.</summary>
    public class MailMerge
    {
        public MailMerge(object parameters)
        {
        }

        public static string DoNewMergeLetter(string @value)
        {
            throw new NotImplementedException("DIST_OrdersConsole");
        }

        public bool CreateMergeFile(object parameters)
        {
            throw new NotImplementedException("MailMerger");
        }

        public event EventHandler MergedFileSaved;
        public event EventHandler ReleaseEnd;
        public event EventHandler ReleaseInProgress;
        public event EventHandler ReleasePaused;
        public string SessionID { get { throw new NotImplementedException("MailMerger"); } }
    }
}
