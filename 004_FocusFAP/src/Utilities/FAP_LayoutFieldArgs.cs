using System;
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

        public object DropdownType { get { throw new NotImplementedException("FAP_Layout_Field"); } }

        public int EntryType { get { throw new NotImplementedException("FAP_Layout_Field"); } }

        public string FieldLabel { get { throw new NotImplementedException("FAP_Layout_Field"); } }

        public string FieldName { get { throw new NotImplementedException("FAP_Layout_Field"); } }

        public string FieldOwner { get { throw new NotImplementedException("FAP_LayoutForm"); } }

        public int WhoCanUpdateEntry { get { throw new NotImplementedException("FAP_Layout_Field"); } }
    }
}
