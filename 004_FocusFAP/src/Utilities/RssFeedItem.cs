using System;
using System.ComponentModel;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The RssFeedItem routines the screens call.</summary>
    public class RssFeedItem
    {

        public string Description { get { throw new NotImplementedException("FAP_Messenger"); } }

        public object ItemId { get { throw new NotImplementedException("FAP_Messenger"); } }

        public object Link { get { throw new NotImplementedException("FAP_Messenger"); } }

        public object PublishDate { get { throw new NotImplementedException("FAP_Messenger"); } }

        public object Title { get { throw new NotImplementedException("FAP_Messenger"); } }
    }
}
