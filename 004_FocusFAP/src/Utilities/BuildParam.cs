using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>An ONIX build's choices, copied from the build screen for the thread that builds: recipients, stock filter, recent changes only, release.</summary>
    public class BuildParam
    {
        public BuildParam(object selectedRecipients, object selectedStock, object recentlyModifiedOnly, object onixType)
        {
            Recipients = Convert.ToString(selectedRecipients) ?? "";
            StockFilter = Convert.ToString(selectedStock) ?? "";
            RecentlyModifiedOnly = recentlyModifiedOnly;
            OnixType = onixType;
        }

        public object OnixType { get; private set; }

        public object RecentlyModifiedOnly { get; private set; }

        public string Recipients { get; private set; }

        public string StockFilter { get; private set; }
    }
}
