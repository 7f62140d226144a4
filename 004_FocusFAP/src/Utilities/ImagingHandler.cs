using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The ImagingHandler routines the screens call.</summary>
    public class ImagingHandler
    {
        public ImagingHandler()
        {
        }

        public event EventHandler<PicturedEvent> AfterImageRetrieved;
        public event EventHandler<PicturingEvent> BeforeImageRetrieved;
        public object Brightness { get; set; }

        public object Contrast { get; set; }

        public object DPIResolution { get; set; }

        public object PictureType { get; set; }

        public void ReadCameraImages(object wIADeviceID)
        {
            throw new NotImplementedException("DigitalAsset_Site");
        }

        public void ScanFeeder()
        {
            throw new NotImplementedException("DAM_ScannerUI");
        }

        public object WIADeviceID { get; set; }
    }
}
