using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The DataMgr Handler routines the screens call.</summary>
    public class DataMgr_Handler
    {
        public DataMgr_Handler()
        {
        }

        public object DATABASE
        {
            get { throw new NotImplementedException("DataManager_Query"); }
        }

        public object SaveQueryStore(string _id, object _QueryType, object _caption, object _folder, object _readOnly, object querySettings)
        {
            throw new NotImplementedException("DataManager_Query");
        }
    }
}
