using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The FAP LayoutFieldArgs routines the screens call.</summary>
    public class FAP_LayoutFieldArgs
    {
        public FAP_LayoutFieldArgs(string databaseFieldName, object txtLabel, object integerValue, object integerValue2, object integerValue3, string uSERID)
        {
        }

        public object DropdownType
        {
            get { throw new NotImplementedException("FAP_Layout_Field"); }
        }

        public object EntryType
        {
            get { throw new NotImplementedException("FAP_Layout_Field"); }
        }

        public string FieldLabel
        {
            get { throw new NotImplementedException("FAP_Layout_Field"); }
        }

        public string FieldName
        {
            get { throw new NotImplementedException("FAP_Layout_Field"); }
        }

        public string FieldOwner
        {
            get { throw new NotImplementedException("FAP_LayoutForm"); }
        }

        public object WhoCanUpdateEntry
        {
            get { throw new NotImplementedException("FAP_Layout_Field"); }
        }
    }
}
