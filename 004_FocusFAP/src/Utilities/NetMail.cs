using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The NetMail routines the screens call.</summary>
    public class NetMail
    {
        public NetMail(object txtServerOUT, object booleanValue, object txtUser, object txtPass, object txtSenderAddr, object integerValue, object integerValue2)
        {
        }

        public void Send(object txtSenderAddr, string @value, string @value2, string @value3, string productName)
        {
            throw new NotImplementedException("Prefer_Others_Gen");
        }
    }
}
