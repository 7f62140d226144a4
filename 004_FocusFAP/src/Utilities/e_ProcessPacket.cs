using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>A process of the EDI or EWI window (receiving, consuming, creating, sending): its kind, title and thread.</summary>
    public class e_ProcessPacket : EventArgs
    {
        public e_ProcessPacket(e_ActionTypes processType, string processTitle, System.Threading.Thread ownerThread)
        {
            ProcessType = processType;
            ProcessTitle = processTitle;
            OwnerThread = ownerThread;
        }

        /// <summary>The thread the process runs on (null when it runs on the caller's).</summary>
        public System.Threading.Thread OwnerThread { get; private set; }

        public string ProcessTitle { get; private set; }

        public e_ActionTypes ProcessType { get; private set; }
    }
}
