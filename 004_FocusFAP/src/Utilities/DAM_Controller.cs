using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Utilities
{
    /// <summary>
    /// Digital asset routines: the file kinds an asset may be, and thumbnails. A thumbnail of "name.ext" is
    /// "name_t.ext" in the same folder (callers take the asset id back by removing "_t").
    /// </summary>
    public partial class DAM_Controller
    {
        public const string THUMBNAIL_SUFFIX = "_t";
        /// <summary>The DAM_Assets column holding an asset file's content.</summary>
        public const string FileContentField = "File_Content";
        /// <summary>The size (pixels, longest side) of large thumbnails.</summary>
        public const int LARGE_THUMBSCALE = 200;
        public const string IMAGE_FILE_TYPES = "jpg;jpeg;png;gif;bmp;tif;tiff";
        public const string PDF_FILE_TYPES = "pdf";
        public const string VIDEO_FILE_TYPES = "avi;mp4;mpg;mpeg;wmv;mov;flv";
        public const string MUSIC_FILE_TYPES = "mp3;wav;wma;m4a;aac;ogg";
        public const string WORD_FILE_TYPES = "doc;docx;rtf;odt";
        public const string EXCEL_FILE_TYPES = "xls;xlsx;csv;ods";
        public const string BROWSER_FILE_TYPES = "htm;html;xml;txt";

        /// <summary>Raised for each thumbnail made; FileName is the thumbnail's path.</summary>
        public event EventHandler<DAM_Event> ThumbnailCreated;

        #region File kinds

        private static bool IsOfType(string fileOrExtension, string types)
        {
            string ext = (fileOrExtension ?? "").Trim();
            if (ext.Contains(".")) { ext = Path.GetExtension(ext); }
            ext = ext.TrimStart('.').ToLowerInvariant();
            return ext.Length > 0 && types.Split(';').Contains(ext);
        }

        public static bool IsImageFile(string fileOrExtension) { return IsOfType(fileOrExtension, IMAGE_FILE_TYPES); }
        public static bool IsPDF(string fileOrExtension) { return IsOfType(fileOrExtension, PDF_FILE_TYPES); }
        public static bool IsMultimedia(string fileOrExtension) { return IsOfType(fileOrExtension, VIDEO_FILE_TYPES); }
        public static bool IsMusicMedia(string fileOrExtension) { return IsOfType(fileOrExtension, MUSIC_FILE_TYPES); }
        public static bool IsMusicFile(string fileOrExtension) { return IsOfType(fileOrExtension, MUSIC_FILE_TYPES); }
        public static bool IsWordFile(string fileOrExtension) { return IsOfType(fileOrExtension, WORD_FILE_TYPES); }
        public static bool IsExcelFile(string fileOrExtension) { return IsOfType(fileOrExtension, EXCEL_FILE_TYPES); }
        public static bool IsBrowserFile(string fileOrExtension) { return IsOfType(fileOrExtension, BROWSER_FILE_TYPES); }

        /// <summary>true for a thumbnail this class made ("name_t.ext").</summary>
        public static bool IsThumbnailFile(string fileName)
        {
            return Path.GetFileNameWithoutExtension(fileName ?? "").EndsWith(THUMBNAIL_SUFFIX, StringComparison.OrdinalIgnoreCase);
        }

        public static string getThumbnailFileName(string fileName)
        {
            return Path.Combine(Path.GetDirectoryName(fileName) ?? "", Path.GetFileNameWithoutExtension(fileName) + THUMBNAIL_SUFFIX + Path.GetExtension(fileName));
        }

        #endregion

        #region Thumbnails

        /// <summary>
        /// Makes "name_t.ext" beside each image of the folder (thumbnails already there are left out as sources, and
        /// remade), fitting within width x height with the image's aspect ratio kept. Raises ThumbnailCreated for each;
        /// returns their paths.
        /// </summary>
        public List<string> CreateThumbnailFiles(IDAM_ContentHandler handler, string folder, int width, int height)
        {
            if (width <= 0 || height <= 0) { throw new ArgumentException("The thumbnail width and height must be positive."); }
            if (!Directory.Exists(folder)) { throw new DirectoryNotFoundException("No folder " + folder); }
            List<string> made = new List<string>();
            foreach (string file in Directory.GetFiles(folder).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                if (IsThumbnailFile(file) || !handler.IsImageFile(file)) { continue; }
                string thumb = getThumbnailFileName(file);
                CreateThumbnailFile(file, thumb, width, height);
                made.Add(thumb);
                if (ThumbnailCreated != null) { ThumbnailCreated(this, new DAM_Event(thumb)); }
            }
            return made;
        }

        /// <summary>Writes the image scaled to fit width x height (aspect ratio kept) in the source's format.</summary>
        public static void CreateThumbnailFile(string sourceFile, string thumbnailFile, int width, int height)
        {
            using (Image source = Image.FromFile(sourceFile))
            {
                Size size = FitSize(source.Size, width, height);
                ImageFormat format = source.RawFormat.Equals(ImageFormat.MemoryBmp) ? ImageFormat.Png : source.RawFormat;
                using (Bitmap thumb = new Bitmap(size.Width, size.Height))
                {
                    using (Graphics g = Graphics.FromImage(thumb))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.DrawImage(source, 0, 0, size.Width, size.Height);
                    }
                    thumb.Save(thumbnailFile, format);
                }
            }
        }

        /// <summary>The largest size within width x height with the aspect ratio of original.</summary>
        public static Size FitSize(Size original, int width, int height)
        {
            double scale = Math.Min((double)width / original.Width, (double)height / original.Height);
            return new Size(Math.Max(1, (int)Math.Round(original.Width * scale)), Math.Max(1, (int)Math.Round(original.Height * scale)));
        }

        #endregion
    }
}
