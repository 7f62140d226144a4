using System;
using System.Windows.Forms;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "save query as" prompt of the data manager query screen: the title the query is saved under, the folder of the
    /// query library it is filed in (DM_QueryFolders, or the library itself), whether it is read-only (listed under
    /// "Readonly..." and opened as a copy) and whether it is saved as a new query rather than over the one open.
    /// </summary>
    public class DataManager_SaveAs : UserControl
    {
        private readonly EntryPack txtTitle = Entry("Title", InputPrompt.EntryType.STRING);
        private readonly EntryPack cboFolder = Entry("Folder", InputPrompt.EntryType.DropDownList);
        private readonly EntryPack chkReadOnly = Entry("Read-only (opens as a copy)", InputPrompt.EntryType.CheckBox);
        private readonly EntryPack chkSaveAs = Entry("Save as a new query", InputPrompt.EntryType.CheckBox);

        public DataManager_SaveAs()
        {
            this.Name = "DataManager_SaveAs";
            this.Size = new System.Drawing.Size(360, 100);
            cboFolder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            SharedDialogs.PopulateCombo(new DataMgr_Handler().getQueryFolders(), cboFolder, false);
            // "STORE" is the key of the library's top node, where a query with no folder of its own is filed.
            cboFolder.AddItem("STORE", "Query Library");
            // Docked to the top in reverse order, so they show from the top as listed.
            foreach (EntryPack ep in new[] { chkSaveAs, chkReadOnly, cboFolder, txtTitle })
            {
                Controls.Add(ep);
                ep.ValueChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
            }
        }

        private static EntryPack Entry(string label, InputPrompt.EntryType type)
        {
            return new EntryPack { LabelText = label, FieldType = type, Dock = DockStyle.Top, Height = 24 };
        }

        /// <summary>The key of the folder the query is filed in.</summary>
        internal string QueryFolder
        {
            get { return cboFolder.Value; }
            set { cboFolder.Value = value; }
        }

        internal bool QueryReadOnly
        {
            get { return chkReadOnly.BooleanValue; }
            set { chkReadOnly.BooleanValue = value; }
        }

        /// <summary>True to save as a new query rather than over the current one.</summary>
        internal bool QuerySaveAs
        {
            get { return chkSaveAs.BooleanValue; }
            set { chkSaveAs.BooleanValue = value; }
        }

        internal string QueryTitle
        {
            get { return txtTitle.Value; }
            set { txtTitle.Value = value; }
        }

        /// <summary>Raised when an entry changes, and once when the prompt shows, so a save left as offered sees the entries.</summary>
        internal event EventHandler ValueChanged;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
    }
}
