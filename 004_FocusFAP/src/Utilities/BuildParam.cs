using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The BuildParam routines the screens call.</summary>
    public class BuildParam
    {
        public BuildParam(object selectedRecipients, object selectedStock, object recentlyModifiedOnly, object onixType)
        {
        }

        public object OnixType { get { throw new NotImplementedException("ONIX_Shell"); } }

        public object RecentlyModifiedOnly { get { throw new NotImplementedException("ONIX_Shell"); } }

        public string Recipients { get { throw new NotImplementedException("ONIX_Shell"); } }

        public string StockFilter { get { throw new NotImplementedException("ONIX_Shell"); } }
    }
}
