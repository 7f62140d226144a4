using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace Library
{
    /// <summary>Makes a thumbnail of an image file: scaled to fit a square of <c>scale</c> pixels (optionally padded to the square).</summary>
    public class Thumbnail : IDisposable
    {
        private readonly string _file;
        private readonly int _scale;
        private Image _source;

        public Thumbnail(string fileName, int scale)
        {
            _file = fileName;
            _scale = Math.Max(1, scale);
        }

        /// <summary>When true the thumbnail is the full square, the image centred on white.</summary>
        public bool PadBlankSpaces { get; set; }

        /// <summary>The whole image of the file (read without locking it).</summary>
        public Image GetImage()
        {
            if (_source == null)
                using (var ms = new MemoryStream(File.ReadAllBytes(_file))) using (var img = Image.FromStream(ms)) _source = new Bitmap(img);
            return new Bitmap(_source);
        }

        /// <summary>A thumbnail of the given image (scaled to fit, padded when PadBlankSpaces).</summary>
        public Image GetRawThumbnail(Image image)
        {
            if (image == null) return null;
            var old = _source;
            _source = new Bitmap(image);
            old?.Dispose();
            return CreateThumbnail();
        }

        /// <summary>The thumbnail image (the file is read without being locked).</summary>
        public Image CreateThumbnail()
        {
            if (_source == null) GetImage().Dispose();
            double k = Math.Min(1.0, Math.Min((double)_scale / _source.Width, (double)_scale / _source.Height));
            int w = Math.Max(1, (int)(_source.Width * k)), h = Math.Max(1, (int)(_source.Height * k));
            var bmp = PadBlankSpaces ? new Bitmap(_scale, _scale) : new Bitmap(w, h);
            using (var g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                if (PadBlankSpaces) g.Clear(Color.White);
                g.DrawImage(_source, PadBlankSpaces ? (_scale - w) / 2 : 0, PadBlankSpaces ? (_scale - h) / 2 : 0, w, h);
            }
            return bmp;
        }

        public void Dispose()
        {
            _source?.Dispose();
            _source = null;
        }
    }
}
