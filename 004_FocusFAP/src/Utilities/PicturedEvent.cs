using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: PicturedEvent.</summary>
    public class PicturedEvent : EventArgs
    {
        public PicturedEvent(double @value, string assetID, object img, double @value2, double @value3)
        {
            Asset_Title = @value;
            AssetID = assetID;
            TotalItems = img;
            Index = @value2;
            Name = @value3;
        }

        public string AssetID { get; set; }

        public double Asset_Title { get; set; }

        public object CreationDate { get; set; }

        public object FileSize { get; set; }

        public double Image { get; set; }

        public double Index { get; set; }

        public double Name { get; set; }

        public object TotalItems { get; set; }
    }
}
