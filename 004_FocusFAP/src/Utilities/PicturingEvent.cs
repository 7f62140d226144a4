using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: PicturingEvent.</summary>
    public class PicturingEvent : EventArgs
    {
        public PicturingEvent()
        {
        }

        public void RotateImage(double @value)
        {
            throw new NotImplementedException("DAM_ScannerUI");
        }
    }
}
