/*
 * Downloads a feed's text and turns every item element found anywhere in it into an RssFeedItem.
 * Missing fields become empty text, and the date goes through SharedRoutines.ToDateTime, so an
 * absent or unreadable pubDate gives ZeroDate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Utilities
{
    /// <summary>Reads RSS 2.0 feeds.</summary>
    public static class RssManager
    {
        /// <summary>The items of the feed at the address (downloaded now).</summary>
        public static IEnumerable<RssFeedItem> ReadFeed(object url)
        {
            string xml;
            using (WebClient client = new WebClient())
            {
                // UTF-8 is set as the client's encoding for turning the downloaded bytes into
                // text, and the download blocks the caller until it ends.
                client.Encoding = System.Text.Encoding.UTF8;
                // The address may be any object; its string form is used.
                xml = client.DownloadString(Convert.ToString(url));
            }
            // ToList builds the items now, so the feed is parsed once and the result can be
            // enumerated again without a new download. ItemId falls back from guid to link, then
            // to empty text, so it is never null.
            return XDocument.Parse(xml).Descendants("item").Select(i => new RssFeedItem
            {
                Title = (string)i.Element("title") ?? "",
                Link = (string)i.Element("link") ?? "",
                Description = (string)i.Element("description") ?? "",
                PublishDate = SharedRoutines.ToDateTime((string)i.Element("pubDate")),
                ItemId = (string)i.Element("guid") ?? (string)i.Element("link") ?? ""
            }).ToList();
        }
    }
}
