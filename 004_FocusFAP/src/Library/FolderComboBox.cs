using System;
using System.IO;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A folder path box with a browse button; choosing (or typing and leaving) a folder raises <see cref="FolderSelected"/>.</summary>
    public class FolderComboBox : Infragistics.Win.UltraWinEditors.UltraTextEditor
    {
        private string _last = "";

        public FolderComboBox()
        {
            DoubleClick += (s, e) => Browse();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F4) { Browse(); e.Handled = true; } else if (e.KeyCode == Keys.Enter) Commit(); };
            Leave += (s, e) => Commit();
        }

        public event EventHandler FolderSelected;

        /// <summary>When true a folder that does not exist is refused.</summary>
        public bool CheckExistingPath { get; set; }

        public string SelectedFolder
        {
            get { return Text.Trim(); }
            set { Text = value ?? ""; _last = Text; }
        }

        private void Browse()
        {
            using (var d = new FolderBrowserDialog { SelectedPath = SelectedFolder })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) { Text = d.SelectedPath.EndsWith(@"\") || d.SelectedPath.EndsWith("/") ? d.SelectedPath : d.SelectedPath + Path.DirectorySeparatorChar; Commit(); }
        }

        private void Commit()
        {
            if (SelectedFolder == _last) return;
            if (CheckExistingPath && SelectedFolder.Length > 0 && !Directory.Exists(SelectedFolder))
            {
                Utilities.ErrorLogger.Prompt("The folder '" + SelectedFolder + "' does not exist.");
                Text = _last;
                return;
            }
            _last = SelectedFolder;
            FolderSelected?.Invoke(this, EventArgs.Empty);
        }
    }
}
