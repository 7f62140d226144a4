using System;
using System.Drawing;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: a picture a device is delivering, before it is handed on (it may be turned first).</summary>
    public class PicturingEvent : EventArgs
    {
        public PicturingEvent()
        {
        }

        public PicturingEvent(Image image)
        {
            Image = image;
        }

        /// <summary>The picture as it will be handed on.</summary>
        public Image Image { get; set; }

        /// <summary>Turns the picture clockwise by the angle, in quarter turns (90, 180, 270 degrees).</summary>
        public void RotateImage(double @value)
        {
            if (Image == null) { return; }
            int quarters = (((int)Math.Round(@value / 90.0)) % 4 + 4) % 4;
            RotateFlipType[] turns = { RotateFlipType.RotateNoneFlipNone, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate270FlipNone };
            Image.RotateFlip(turns[quarters]);
        }
    }
}
