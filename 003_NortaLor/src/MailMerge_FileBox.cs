/*
 * A file-entry control, derived from EntryPack, that sets itself up to pick Word .doc mail-merge
 * files and shows an add button. The constructor applies designer layout first and then the box
 * settings, which rename the control and wire the load and add-button handlers. The add button
 * acts only once a caller has set MailmergeTable: that table name goes to
 * Utilities.MailMerge.DoNewMergeLetter, and any non-empty string it returns becomes the box's
 * value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Focus.FAP.Utilities;

using InputPrompt;
using FocusFAPInterfaces;
using Library;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

namespace NortaLor
{
    public class MailMerge_FileBox : EntryPack
    {
        /// <summary>
        /// Holds a reference to this same control, so every setting made through it applies to the
        /// instance itself.
        /// </summary>
        private EntryPack txtFile;

        private System.ComponentModel.IContainer components = null;

        public MailMerge_FileBox()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the Name set there is replaced by the one set in
            // InitializeBox.
            InitializeBox();
        }

        private void InitializeBox()
        {
            txtFile = this;

            txtFile.AutoSizeBox = true;
            txtFile.AutoSort = true;
            txtFile.BackColor = System.Drawing.Color.Transparent;
            txtFile.Canceled = false;
            txtFile.CheckList = false;
            txtFile.Customizable = false;
            txtFile.DataFieldName = "";
            txtFile.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            txtFile.DataTableName = "";
            txtFile.EditorLeftMargin = 120;
            txtFile.EditorTopMargin = 15;
            txtFile.Visible_FileBox_AddButton = true;
            txtFile.FieldType = InputPrompt.EntryType.MailMerge_File;
            txtFile.FileFilter = "Word File (*.doc)|*.doc";
            txtFile.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            txtFile.LabelText = "Select mail-merge file:";
            txtFile.LabelVisible = true;
            this.Name = "txtFile";

            this.Load += new System.EventHandler(this.txtFile_Load);
            txtFile.FileBox_AddButtonClicked += new EventHandler(this.txtFile_FileBox_AddButtonClicked);
        }

        private void txtFile_Load(object sender, System.EventArgs e)
        {

        }

        private string _mergeTable;
        public string MailmergeTable
        {
            get
            {
                return _mergeTable;
            }
            set
            {
                _mergeTable = value;
            }
        }

        /// <summary>
        /// Does nothing when no table is set, and keeps the current value when the letter call
        /// returns null or an empty string.
        /// </summary>
        private void txtFile_FileBox_AddButtonClicked(object sender, System.EventArgs e)
        {
            string mergeTable = _mergeTable;

            if (!string.IsNullOrEmpty(mergeTable))
            {
                string newMergeLetter = Utilities.MailMerge.DoNewMergeLetter(mergeTable);

                if (!string.IsNullOrEmpty(newMergeLetter))
                {
                    txtFile.Value = newMergeLetter;
                }
            }
        }

        /// <summary>
        /// Disposes only the designer container here, then lets the base class dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "MailMerge_FileBox";
            this.Size = new System.Drawing.Size(512, 142);
            this.ResumeLayout(false);
        }
    }
}
