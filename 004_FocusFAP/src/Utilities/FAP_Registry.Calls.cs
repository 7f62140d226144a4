using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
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
