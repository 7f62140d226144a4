using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;

namespace NortaLor
{
    /// <summary>
    /// The purchase order processing page of the "Others" preferences, in sections on tabs like
    /// Prefer_Others_SOP. Its sections (the settings themselves) come with the purchase order
    /// module's issue; until then it has none.
    /// </summary>
    public class Prefer_Others_POP : UserControl
    {
        private TabControl tabSects;

        public Prefer_Others_POP()
        {
            tabSects = new TabControl();
            tabSects.Dock = DockStyle.Fill;
            tabSects.Name = "tabSects";
            this.Controls.Add(tabSects);
            this.Name = "Prefer_Others_POP";
        }

        /// <summary>The number of sections (tabs).</summary>
        public int SectionCount
        {
            get { return tabSects.TabPages.Count; }
        }

        /// <summary>The 1-based section shown; other values are ignored. Reads back the 1-based section, 0 when none.</summary>
        public int SectionIndex
        {
            get { return tabSects.SelectedIndex < 0 ? 0 : tabSects.SelectedIndex + 1; }
            set
            {
                if (value > 0 && value <= SectionCount)
                    tabSects.SelectedIndex = value - 1;
            }
        }

        public void LoadRecord()
        {
            // No section has entries to load yet.
        }

        public void FillUpdateHandler(List<QueryHandler> qhs)
        {
            // No section has entries to save yet.
        }
    }
}
