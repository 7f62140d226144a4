using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    public partial class FAP_Registry
    {
        public string getCompanyName(object applicationCodeName)
        {
            throw new NotImplementedException("frmMainNew");
        }
    }
}
