using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Library
{
    /// <summary>Shows a file: pictures as images, text files as text, anything else by its name, size and date.</summary>
    public class File_Previewer : UserControl
    {
        private static readonly string[] Pictures = { ".png", ".jpg", ".jpeg", ".gif", ".bmp", ".tif", ".tiff", ".ico" };
        private static readonly string[] Texts = { ".txt", ".csv", ".xml", ".htm", ".html", ".log", ".ini", ".json", ".sql" };
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        private string _file = "";

        public File_Previewer()
        {
            Size = new Size(300, 250);
            Controls.Add(_picture);
            Controls.Add(_text);
        }

        public string FileName
        {
            get { return _file; }
            set { _file = value ?? ""; ShowFile(); }
        }

        private void ShowFile()
        {
            var old = _picture.Image;
            _picture.Image = null;
            old?.Dispose();
            _text.Text = "";
            string ext = Path.GetExtension(_file).ToLowerInvariant();
            bool exists = _file.Length > 0 && File.Exists(_file);
            _picture.Visible = exists && Pictures.Contains(ext);
            _text.Visible = !_picture.Visible;
            if (!exists) return;
            if (_picture.Visible)
                using (var ms = new MemoryStream(File.ReadAllBytes(_file))) using (var img = Image.FromStream(ms)) _picture.Image = new Bitmap(img);
            else if (Texts.Contains(ext)) _text.Text = File.ReadAllText(_file);
            else
            {
                var fi = new FileInfo(_file);
                _text.Text = string.Format("{0}\r\n{1:N0} bytes\r\nModified {2}", fi.Name, fi.Length, fi.LastWriteTime);
            }
        }
    }
}
