using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Library
{
    /// <summary>Shows a picture from a file (such as the company logo); a click selects it, a double-click picks another file.</summary>
    public class ImageBox : UserControl
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label _caption = new Label { Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter };
        private string _file = "";
        private bool _selected;

        public ImageBox()
        {
            Size = new Size(120, 120);
            Controls.Add(_picture);
            Controls.Add(_caption);
            _picture.Click += (s, e) => { Selected = true; UserSelected?.Invoke(this, EventArgs.Empty); };
            _picture.DoubleClick += (s, e) => SelectPictureFile();
        }

        public event EventHandler UserSelected;
        public event EventHandler ImageFileChanged;

        /// <summary>The caption shown under the picture.</summary>
        public string FileAsName { get { return _caption.Text; } set { _caption.Text = value ?? ""; } }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        /// <summary>The picture file ("" for none); a missing file shows nothing.</summary>
        public string ImageFileName
        {
            get { return _file; }
            set
            {
                _file = value ?? "";
                var old = _picture.Image;
                _picture.Image = null;
                old?.Dispose();
                if (_file.Length > 0 && File.Exists(_file))
                    using (var ms = new MemoryStream(File.ReadAllBytes(_file))) using (var img = Image.FromStream(ms)) _picture.Image = new Bitmap(img);
            }
        }

        /// <summary>Asks for a picture file; the chosen one is shown and ImageFileChanged raised.</summary>
        public void SelectPictureFile()
        {
            using (var d = new OpenFileDialog { Filter = "Pictures|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All files|*.*", FileName = _file })
            {
                if (d.ShowDialog(FindForm()) != DialogResult.OK) return;
                ImageFileName = d.FileName;
                ImageFileChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
