using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A checked list of the files in <see cref="FileDirectory"/> that match <see cref="FileExtension"/> (e.g. "*.csv").</summary>
    public class FileListBox : UserControl
    {
        private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private string _dir = "", _ext = "*.*";

        public FileListBox()
        {
            Size = new Size(250, 150);
            Controls.Add(_list);
        }

        public string FileDirectory { get { return _dir; } set { _dir = value ?? ""; RefreshFiles(); } }
        public string FileExtension { get { return _ext; } set { _ext = string.IsNullOrEmpty(value) ? "*.*" : value; RefreshFiles(); } }

        /// <summary>Full paths of the ticked files.</summary>
        public List<string> SelectedFiles => _list.CheckedItems.Cast<string>().Select(f => Path.Combine(_dir, f)).ToList();

        /// <summary>Lists the folder again (ticks on files still there are kept).</summary>
        public void RefreshFiles()
        {
            var ticked = new HashSet<string>(_list.CheckedItems.Cast<string>());
            _list.Items.Clear();
            if (_dir.Length == 0 || !Directory.Exists(_dir)) return;
            foreach (var f in Directory.GetFiles(_dir, _ext).Select(Path.GetFileName).OrderBy(f => f, StringComparer.CurrentCultureIgnoreCase))
                _list.Items.Add(f, ticked.Contains(f));
        }
    }
}
