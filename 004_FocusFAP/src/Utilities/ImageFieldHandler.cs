using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Utilities
{
    /// <summary>An image whose bytes (in the given format) fill a FieldType.Binary field of a statement.</summary>
    public class ImageFieldHandler : BinaryFieldHandler
    {
        public ImageFieldHandler(Image image, string fieldName, ImageFormat format)
            : base(null, fieldName)
        {
            Image = image;
            Format = format ?? ImageFormat.Png;
        }

        public Image Image { get; private set; }

        public ImageFormat Format { get; private set; }

        public override byte[] GetBytes()
        {
            return ToBytes(Image, Format);
        }

        /// <summary>The image saved in the format (PNG when the format is an in-memory one).</summary>
        public static byte[] ToBytes(Image image, ImageFormat format)
        {
            if (image == null) { return null; }
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, format == null || format.Equals(ImageFormat.MemoryBmp) ? ImageFormat.Png : format);
                return stream.ToArray();
            }
        }
    }
}
