using System;
using System.Collections.Generic;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The RssManager routines the screens call.</summary>
    public static class RssManager
    {
        public static IEnumerable<RssFeedItem> ReadFeed(object url)
        {
            throw new NotImplementedException("FAP_Messenger");
        }
    }
}
