/*
 * Keeps its own copy of the chapter list, shows it ordered by Index and passes the selected
 * chapter to a Stock_ELibrary_Manage_Unit for editing. Each chapter's Synchronizer is wrapped so
 * that any call to it sets IsModified, just as adding and removing do. The caller sets Chapters
 * first, then reads Chapters and IsModified after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NortaLor.Views;

namespace NortaLor
{
    /// <summary>
    /// The "Manage stock chapters..." popup of the e-library page: lists the chapters, adds and
    /// removes them, and edits the selected one in a Stock_ELibrary_Manage_Unit (whose edits go
    /// straight into the chapter). OK returns the list with DialogResult.OK.
    /// </summary>
    public class Stock_ELibrary_Manage : UserControl
    {
        private List<ChapterUnit> _chapters = new List<ChapterUnit>();

        private ListBox lbChapters;
        private Stock_ELibrary_Manage_Unit chapterUnit;
        private ToolStrip tsCommands;
        private ToolStripButton btnAdd;
        private ToolStripButton btnRemove;
        private ToolStripButton btnOk;

        public Stock_ELibrary_Manage()
        {
            InitializeComponent();
            lbChapters.SelectedIndexChanged += new EventHandler(lbChapters_SelectedIndexChanged);
        }

        /// <summary>The file extensions a chapter file may have, e.g. "pdf;epub".</summary>
        internal string FileExtensions
        {
            get { return chapterUnit.FileExtensions; }
            set { chapterUnit.FileExtensions = value; }
        }

        /// <summary>The chapters: set with the current ones, read back after OK (removed ones left out).</summary>
        internal List<ChapterUnit> Chapters
        {
            // Both getter and setter copy the list, so adding or removing on either side does not
            // affect the other. The ChapterUnit objects themselves are shared, so edits show in
            // both.
            get { return new List<ChapterUnit>(_chapters); }
            set
            {
                // A null value gives an empty list. IsModified is reset last, after wrapping and
                // showing, so loading does not count as a change.
                _chapters = value == null ? new List<ChapterUnit>() : new List<ChapterUnit>(value);
                foreach (ChapterUnit c in _chapters) Watch(c);
                ShowChapters(null);
                IsModified = false;
            }
        }

        /// <summary>Whether a chapter was added, removed or edited.</summary>
        internal bool IsModified { get; private set; }

        private void Watch(ChapterUnit chapter)
        {
            // The existing Synchronizer is captured and still called after IsModified is set, so a
            // handler the chapter already had keeps working.
            Action<ChapterUnit> previous = chapter.Synchronizer;
            chapter.Synchronizer = c =>
            {
                IsModified = true;
                if (previous != null) previous(c);
            };
        }

        private void ShowChapters(ChapterUnit select)
        {
            lbChapters.BeginUpdate();
            lbChapters.Items.Clear();
            // Chapters are listed by Index, not by the order they were added; indexes 3, 1 and 2
            // show as 1, 2, 3.
            foreach (ChapterUnit c in _chapters.OrderBy(x => x.Index))
                lbChapters.Items.Add(new ChapterItem(c));
            lbChapters.EndUpdate();
            // Selecting the item whose chapter is select raises SelectedIndexChanged, which hands
            // that chapter to the editor. When select is null or not found, nothing is selected
            // and the editor is cleared.
            for (int i = 0; i < lbChapters.Items.Count; i++)
                if (((ChapterItem)lbChapters.Items[i]).Chapter == select) lbChapters.SelectedIndex = i;
            if (lbChapters.SelectedIndex < 0) chapterUnit.SelectedChapter = null;
        }

        void lbChapters_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = lbChapters.SelectedItem as ChapterItem;
            chapterUnit.SelectedChapter = item == null ? null : item.Chapter;
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            // The new index is one past the highest index, not Count + 1. After chapter 2 of 1, 2,
            // 3 is removed, the next chapter added is 4. An empty list starts at 1.
            int index = _chapters.Count == 0 ? 1 : _chapters.Max(x => x.Index) + 1;
            var chapter = new ChapterUnit(Guid.NewGuid().ToString(), index, "Chapter " + index, "", 0);
            Watch(chapter);
            _chapters.Add(chapter);
            IsModified = true;
            ShowChapters(chapter);
        }

        void btnRemove_Click(object sender, EventArgs e)
        {
            var item = lbChapters.SelectedItem as ChapterItem;
            if (item == null) return;
            _chapters.Remove(item.Chapter);
            IsModified = true;
            ShowChapters(null);
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            Form f = this.FindForm();
            if (f != null)
            {
                f.DialogResult = DialogResult.OK;
                f.Close();
            }
        }

        /// <summary>A chapter as the list shows it: its index and title.</summary>
        private sealed class ChapterItem
        {
            internal ChapterItem(ChapterUnit chapter)
            {
                Chapter = chapter;
            }

            internal ChapterUnit Chapter { get; private set; }

            public override string ToString()
            {
                return string.Format("{0}. {1}", Chapter.Index, Chapter.Title);
            }
        }

        private void InitializeComponent()
        {
            this.lbChapters = new ListBox();
            this.chapterUnit = new Stock_ELibrary_Manage_Unit();
            this.tsCommands = new ToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnRemove = new ToolStripButton();
            this.btnOk = new ToolStripButton();
            this.tsCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbChapters
            // 
            this.lbChapters.Dock = DockStyle.Left;
            this.lbChapters.IntegralHeight = false;
            this.lbChapters.Name = "lbChapters";
            this.lbChapters.Width = 220;
            // 
            // chapterUnit
            // 
            this.chapterUnit.Dock = DockStyle.Fill;
            this.chapterUnit.Name = "chapterUnit";
            // 
            // tsCommands
            // 
            this.tsCommands.GripStyle = ToolStripGripStyle.Hidden;
            this.tsCommands.Items.AddRange(new ToolStripItem[] { this.btnAdd, this.btnRemove, this.btnOk });
            this.tsCommands.Name = "tsCommands";
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add Chapter";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove Chapter";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnOk
            // 
            this.btnOk.Alignment = ToolStripItemAlignment.Right;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // Stock_ELibrary_Manage
            // 
            this.Controls.Add(this.chapterUnit);
            this.Controls.Add(this.lbChapters);
            this.Controls.Add(this.tsCommands);
            this.Name = "Stock_ELibrary_Manage";
            this.Size = new System.Drawing.Size(690, 320);
            this.tsCommands.ResumeLayout(false);
            this.tsCommands.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
