using System;

namespace Utilities
{
    /// <summary>One item of an RSS feed.</summary>
    public class RssFeedItem
    {
        public string Description { get; set; }

        /// <summary>The item's guid, or its link when it has none.</summary>
        public object ItemId { get; set; }

        public object Link { get; set; }

        public object PublishDate { get; set; }

        public object Title { get; set; }
    }
}
