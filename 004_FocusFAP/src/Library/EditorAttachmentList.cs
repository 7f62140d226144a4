/*
 * Keeps the attached file paths in a list box. Each entry is a private Attachment that holds the
 * full path and shows only the file name. Double-clicking browses for files and Delete removes the
 * selection. AttachFile raises AttachmentAdded for each file added, and removing the last file
 * raises AttachmentCleared. Setting FileNames replaces the list without raising either event.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Library
{
    /// <summary>The files attached to a message: a list with add and remove, reporting the full paths.</summary>
    public class EditorAttachmentList : UserControl
    {
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };

        public EditorAttachmentList()
        {
            Size = new Size(250, 80);
            Controls.Add(_list);
            _list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) RemoveSelected(); };
            _list.DoubleClick += (s, e) =>
            {
                // The dialog allows several files, and each goes through AttachFile, so duplicates
                // are skipped and each new file raises its own AttachmentAdded.
                using (var d = new OpenFileDialog { Multiselect = true })
                    if (d.ShowDialog(FindForm()) == DialogResult.OK) foreach (var f in d.FileNames) AttachFile(f);
            };
        }

        public event EventHandler AttachmentAdded;
        public event EventHandler AttachmentCleared;

        /// <summary>Full paths of the attached files.</summary>
        public string[] FileNames
        {
            // Built from the items on each read, in list order; changing the array changes nothing
            // here.
            get { return _list.Items.Cast<Attachment>().Select(a => a.Path).ToArray(); }
            set
            {
                _list.Items.Clear();
                foreach (var f in value ?? new string[0]) _list.Items.Add(new Attachment(f));
            }
        }

        public int FileCount => _list.Items.Count;

        public void AttachFile(string fileName)
        {
            // Empty names and paths already listed, compared ignoring case, are skipped without
            // raising the event.
            if (string.IsNullOrEmpty(fileName) || FileNames.Contains(fileName, StringComparer.OrdinalIgnoreCase)) return;
            _list.Items.Add(new Attachment(fileName));
            AttachmentAdded?.Invoke(this, EventArgs.Empty);
        }

        public void SelectAll() { for (int i = 0; i < _list.Items.Count; i++) _list.SetSelected(i, true); }
        public void ClearSelection() { _list.ClearSelected(); }

        public void RemoveSelected()
        {
            // The selection is copied first because removing items changes SelectedItems while it
            // is being enumerated.
            foreach (var a in _list.SelectedItems.Cast<Attachment>().ToList()) _list.Items.Remove(a);
            // Raised only when this removal leaves the list empty; removing from an already empty
            // list also raises it.
            if (_list.Items.Count == 0) AttachmentCleared?.Invoke(this, EventArgs.Empty);
        }

        private sealed class Attachment
        {
            public Attachment(string path) { Path = path; }
            public string Path { get; }
            /// <summary>
            /// The list box shows ToString, so each entry reads as the file name without its
            /// folder.
            /// </summary>
            public override string ToString() => System.IO.Path.GetFileName(Path);
        }
    }
}
