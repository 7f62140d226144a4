// Stand-in for Windows Image Acquisition (WIA): a scanner or camera can't be had here. A device is a folder holding the
// pictures it would deliver (one image file a page of the feeder, or a photo on the camera), read in name order. The
// folder of device "X" is X under the folder the environment variable NORTALOR_IMAGING_DEVICES names, else under
// "Imaging devices" in the temporary folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace WIA
{
    /// <summary>A scanner or camera: the pictures it delivers.</summary>
    public class ImagingDevice
    {
        private static readonly string[] PictureTypes = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff" };

        public ImagingDevice(string deviceID)
        {
            DeviceID = deviceID ?? "";
        }

        /// <summary>The folder devices are kept in.</summary>
        public static string DevicesFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("NORTALOR_IMAGING_DEVICES");
                return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "Imaging devices") : folder;
            }
        }

        /// <summary>The devices there are (their IDs).</summary>
        public static IList<string> DeviceIDs()
        {
            return Directory.Exists(DevicesFolder) ? Directory.GetDirectories(DevicesFolder).Select(Path.GetFileName).OrderBy(n => n).ToList() : new List<string>();
        }

        public string DeviceID { get; private set; }

        public string Folder
        {
            get { return Path.Combine(DevicesFolder, DeviceID); }
        }

        /// <summary>The pictures the device holds (their files), in the order it delivers them; an IOException when it is not connected.</summary>
        public IList<string> Pictures()
        {
            if (!Directory.Exists(Folder)) { throw new IOException(string.Format("The imaging device '{0}' is not connected.", DeviceID)); }
            return Directory.GetFiles(Folder).Where(f => PictureTypes.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>Takes the picture (a copy of it, the file left free).</summary>
        public Image Acquire(string picture)
        {
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(picture)))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
