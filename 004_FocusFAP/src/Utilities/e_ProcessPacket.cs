using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The e ProcessPacket routines the screens call.</summary>
    public class e_ProcessPacket
    {
        public e_ProcessPacket()
        {
        }

        public System.Threading.Thread OwnerThread { get { throw new NotImplementedException("eCommerce"); } }

        public string ProcessTitle { get { throw new NotImplementedException("eCommerce"); } }

        public e_ActionTypes ProcessType { get { throw new NotImplementedException("eCommerce"); } }
    }
}
