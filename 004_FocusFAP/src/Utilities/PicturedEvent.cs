using System;
using System.Drawing;

namespace Utilities
{
    /// <summary>An image retrieved from a device or made for an asset: its name/id, the image, and its place in the batch.</summary>
    public class PicturedEvent : EventArgs
    {
        public PicturedEvent()
        {
        }

        /// <summary>The index-th of totalItems images, named (the asset id for a thumbnail) name, with its file size.</summary>
        public PicturedEvent(int index, string name, Image image, int totalItems, long fileSize)
        {
            Index = index;
            Name = name;
            Image = image;
            TotalItems = totalItems;
            FileSize = fileSize;
            CreationDate = DateTime.Now;
        }

        public string Name { get; set; }

        /// <summary>The asset the image belongs to (its name).</summary>
        public string ImageID
        {
            get { return Name; }
        }

        public Image Image { get; set; }

        public int Index { get; set; }

        public int TotalItems { get; set; }

        public DateTime CreationDate { get; set; }

        public long FileSize { get; set; }
    }
}
