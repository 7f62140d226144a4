using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Takes pictures from an imaging device (WIA: a scanner's feeder or a camera's photos), each raised before it is
    /// handed on (BeforeImageRetrieved, where it may be turned) and as it is (AfterImageRetrieved). A scan is taken at
    /// the DPI resolution, as a colour, grayscale or black-and-white picture, with the brightness and contrast set
    /// (-100 to 100, 0 leaving it as it is).
    /// </summary>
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

        /// <summary>Takes every photo the camera holds, as it is.</summary>
        public void ReadCameraImages(object deviceId)
        {
            Retrieve(Convert.ToString(deviceId), false);
        }

        /// <summary>Scans every page in the feeder of the device (WIADeviceID) with the scan settings.</summary>
        public void ScanFeeder()
        {
            Retrieve(Convert.ToString(WIADeviceID), true);
        }

        public object WIADeviceID { get; set; }

        /// <summary>Takes the device's pictures; a device that is not connected is reported.</summary>
        private void Retrieve(string deviceID, bool scanning)
        {
            WIA.ImagingDevice device = new WIA.ImagingDevice(deviceID);
            IList<string> pictures;
            try
            {
                pictures = device.Pictures();
            }
            catch (IOException ex)
            {
                ErrorLogger.Prompt(ex.Message);
                return;
            }
            for (int i = 0; i < pictures.Count; i++)
            {
                Image image = device.Acquire(pictures[i]);
                if (scanning) { image = Scanned(image); }
                PicturingEvent before = new PicturingEvent(image);
                if (BeforeImageRetrieved != null) { BeforeImageRetrieved(this, before); }
                PicturedEvent after = new PicturedEvent(i + 1, Path.GetFileNameWithoutExtension(pictures[i]), before.Image, pictures.Count, new FileInfo(pictures[i]).Length);
                if (AfterImageRetrieved != null) { AfterImageRetrieved(this, after); }
            }
        }

        /// <summary>The picture as the scan settings take it.</summary>
        private Image Scanned(Image image)
        {
            float brightness = SharedRoutines.ToInteger(Brightness) / 100f, contrast = 1f + SharedRoutines.ToInteger(Contrast) / 100f;
            ScannerPictureType type = (ScannerPictureType)SharedRoutines.ToInteger(PictureType);
            float[][] colour = { new[] { 1, 0, 0, 0, 0f }, new[] { 0, 1, 0, 0, 0f }, new[] { 0, 0, 1, 0, 0f }, new[] { 0, 0, 0, 1, 0f }, new[] { 0, 0, 0, 0, 1f } };
            if (type != ScannerPictureType.ColorPicture)
            {
                colour = new[] { new[] { .3f, .3f, .3f, 0, 0 }, new[] { .59f, .59f, .59f, 0, 0 }, new[] { .11f, .11f, .11f, 0, 0 }, new[] { 0, 0, 0, 1, 0f }, new[] { 0, 0, 0, 0, 1f } };
            }
            for (int row = 0; row < 3; row++)
            {
                for (int col = 0; col < 3; col++) { colour[row][col] *= contrast; }
            }
            float offset = brightness + (1 - contrast) / 2;
            colour[4] = new[] { offset, offset, offset, 0, 1f };
            Bitmap scan = new Bitmap(image.Width, image.Height);
            using (Graphics graphics = Graphics.FromImage(scan))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(new ColorMatrix(colour));
                if (type == ScannerPictureType.BlackAndWhitePicture) { attributes.SetThreshold(0.5f); }
                graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            int dpi = SharedRoutines.ToInteger(DPIResolution);
            if (dpi > 0) { scan.SetResolution(dpi, dpi); }
            image.Dispose();
            return scan;
        }
    }
}
