using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The FtpLibrary routines the screens call.</summary>
    public static class FtpLibrary
    {
        public static bool TestConnection(object ftpUser, object ftpPwd, object ftpURL, object ftpFolder)
        {
            throw new NotImplementedException("EWI_options");
        }
    }
}
