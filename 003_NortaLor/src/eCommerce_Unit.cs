using System;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// One trading partner's page of the EDI/EWI window (eCommerce).
    /// Its working content comes with its module's issue.
    /// </summary>
    public class eCommerce_Unit : UserControl
    {
        public eCommerce_Unit()
        {
            this.Name = "eCommerce_Unit";
        }

        private string[] _files = new string[0];

        /// <summary>Whether the folder's list is read again at intervals.</summary>
        internal bool AutoRefreshData { get; set; }

        /// <summary>The folder (inbox, outbox...) whose messages are listed.</summary>
        internal object FolderType { get; set; }

        /// <summary>The section of the partner whose messages are listed.</summary>
        internal object Section { get; set; }

        internal IeController eDataController { get; set; }

        /// <summary>Raised to forward the selected messages.</summary>
        internal event EventHandler ForwardSelectionNow;

        internal event EventHandler MessageSelected;

        /// <summary>The number of messages listed.</summary>
        internal int MessageCount
        {
            get { return _files.Length; }
        }

        /// <summary>The files of the selected messages.</summary>
        internal string[] SelectedFiles
        {
            get { return (string[])_files.Clone(); }
        }

        internal void SelectAll()
        {
            throw new NotImplementedException("EDI/EWI messages: select all");
        }

        internal void DeleteSelected()
        {
            throw new NotImplementedException("EDI/EWI messages: delete");
        }

        internal void PrintHTMLdisplay()
        {
            throw new NotImplementedException("EDI/EWI messages: print");
        }

        internal void PrintTEXTdisplay()
        {
            throw new NotImplementedException("EDI/EWI messages: print text");
        }
    }
}
