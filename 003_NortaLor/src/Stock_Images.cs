using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The images page of the product window (Stock_Main) and of the account window (Dealers): the record's image files
    /// (named after its code, in the "Stock Images" documents folder, or "Account Images" for an account) shown side by
    /// side. "Add Image..." takes a picture file; it is copied in as the record's next image when the record is saved.
    /// </summary>
    public class Stock_Images : UserControl
    {
        private readonly FlowLayoutPanel pnlImages;
        private readonly ToolStrip tsCommands;
        private readonly ToolStripButton btnAdd;
        private readonly List<string> _added = new List<string>();
        private string _recordCode = "";

        public Stock_Images()
        {
            this.Name = "Stock_Images";
            this.pnlImages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Name = "pnlImages" };
            this.btnAdd = new ToolStripButton { Name = "btnAdd", Text = "Add Image..." };
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.tsCommands = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Name = "tsCommands" };
            this.tsCommands.Items.Add(this.btnAdd);
            this.Controls.Add(this.pnlImages);
            this.Controls.Add(this.tsCommands);
        }

        /// <summary>The ledger (account or stock controller) the images are read through.</summary>
        internal object DataController { get; set; }

        /// <summary>How many fixed image slots the page shows before the free ones.</summary>
        internal int FixedImages { get; set; }

        internal bool IsModified { get; set; }

        /// <summary>The code of the account or product whose images are shown; setting it shows them.</summary>
        internal string RecordCode
        {
            get { return _recordCode; }
            set
            {
                _recordCode = value ?? "";
                _added.Clear();
                ShowImages();
            }
        }

        internal event EventHandler ValueChanged;

        /// <summary>The image files the record has (a product's through the stock ledger).</summary>
        private string[] RecordImages()
        {
            if (_recordCode.Trim() == "") return new string[0];
            if (!(DataController is Utilities.Ledger)) return new Utilities.StockLedger().getStockImageFiles(_recordCode);
            string folder = Commons.CommonRoutines.getDirectory("Account Images", false);
            return Directory.Exists(folder) ? Directory.GetFiles(folder, _recordCode + "*.*").OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToArray() : new string[0];
        }

        private void ShowImages()
        {
            pnlImages.Controls.Clear();
            List<string> files = RecordImages().Concat(_added).ToList();
            for (int i = 0; i < Math.Max(files.Count, FixedImages); i++)
            {
                PictureBox box = new PictureBox { Size = new Size(120, 150), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle, Tag = i < files.Count ? files[i] : null };
                if (i < files.Count)
                {
                    try { using (Image image = Image.FromFile(files[i])) box.Image = new Bitmap(image); }
                    catch (Exception) { /* a file that is not a picture shows as an empty slot */ }
                }
                pnlImages.Controls.Add(box);
            }
        }

        /// <summary>Takes the picture file as the record's next image (copied in when the record is saved).</summary>
        internal void AddImage(string file)
        {
            if (!File.Exists(file) || _recordCode.Trim() == "") return;
            _added.Add(file);
            IsModified = true;
            ShowImages();
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Pictures|*.jpg;*.jpeg;*.png;*.gif;*.bmp" })
            {
                if (dialog.ShowDialog(this.FindForm()) == DialogResult.OK) AddImage(dialog.FileName);
            }
        }

        internal void LoadAccountImages(string code)
        {
            RecordCode = code;
            IsModified = false;
        }

        /// <summary>Copies the images added into the images folder as the record's next ones (code_1, code_2, ...).</summary>
        internal void SaveAccountImages(string code)
        {
            if (_added.Count > 0 && !string.IsNullOrWhiteSpace(code))
            {
                string folder = Commons.CommonRoutines.getDirectory(DataController is Utilities.Ledger ? "Account Images" : "Stock Images", true);
                int n = RecordImages().Length;
                foreach (string file in _added)
                {
                    string target;
                    do { n++; target = Path.Combine(folder, code + "_" + n + Path.GetExtension(file).ToLowerInvariant()); } while (File.Exists(target));
                    File.Copy(file, target);
                }
            }
            _recordCode = code ?? "";
            _added.Clear();
            IsModified = false;
            ShowImages();
        }
    }
}
