using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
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

        public object OwnerThread
        {
            get { throw new NotImplementedException("eCommerce"); }
        }

        public object ProcessTitle
        {
            get { throw new NotImplementedException("eCommerce"); }
        }

        public object ProcessType
        {
            get { throw new NotImplementedException("eCommerce"); }
        }
    }
}
