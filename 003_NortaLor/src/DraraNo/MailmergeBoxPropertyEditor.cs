/*
 * Supplies a read-only text box for a mail-merge document path, with two buttons. New asks a
 * shared dialog to create a document for the stored table name. Browse opens a file dialog limited
 * to doc, docx and rtf. Either action writes a non-empty result through EditValue. Any text change
 * then raises EditValueChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Drawing;

namespace DraraNo
{
    public class MailmergeBoxPropertyEditor : PropertyValueEditor
    {
        /// <summary>
        /// Table name passed to every editor and then to the new-document dialog.
        /// </summary>
        private string _tableName;

        public MailmergeBoxPropertyEditor(string tableName)
        {
            _tableName = tableName;
        }

        public override IPropertyValueEditor CreateEditor(PropertyDescriptor propertyDescriptor, object targetObject)
        {
            return new MailmergeBoxEditor(_tableName);
        }

        private class MailmergeBoxEditor : TextBoxX, IPropertyValueEditor
        {
            private string _dbTableName;
            public MailmergeBoxEditor(string tableName)
            {
                _dbTableName = tableName;
                // Read-only, so the path comes only from the two buttons or from EditValue.
                this.ReadOnly = true;
                // The first custom button creates a document, and the second picks an existing
                // one.
                this.ButtonCustom.Visible = true;
                this.ButtonCustom.Text = "New";
                this.ButtonCustom2.Visible = true;
                this.ButtonCustom2.Text = "Browse";
                this.AutoSize = false;
                this.Height = 17;
                // Each button has its own handler; the handler names are shared with the file
                // selector editor.
                this.ButtonCustomClick += new EventHandler(FileSelectorBoxEditor_ButtonCustomClick);
                this.ButtonCustom2Click += new EventHandler(FileSelectorBoxEditor_ButtonCustom2Click);
                this.TextChanged += new EventHandler(FileSelectorBoxEditor_TextChanged);
            }

            private void FileSelectorBoxEditor_TextChanged(object sender, EventArgs e)
            {
                // Every text change is reported, including ones made by the button handlers
                // through EditValue.
                OnEditValueChanged(e);
            }

            private void FileSelectorBoxEditor_ButtonCustom2Click(object sender, EventArgs e)
            {
                // The extension list is fixed here, unlike the file selector editor's configurable
                // filter.
                string file = Utilities.SharedRoutines.getFileToOpen(new string[] { "doc", "docx", "rtf" }, "");
                if (!string.IsNullOrEmpty(file))
                {
                    this.EditValue = file;
                }
            }

            private void FileSelectorBoxEditor_ButtonCustomClick(object sender, EventArgs e)
            {
                // The returned path is used as the value; an empty or null return means nothing
                // was created and the value stays the same.
                string file = NortaLor.SharedDialogs.CreateNewMailMergeDoc(_dbTableName);
                if(!string.IsNullOrEmpty(file))
                {
                    this.EditValue = file;
                }
            }

            private void ComboboxEditor_ValueChanged(object sender, EventArgs e)
            {
            }

            #region IPropertyValueEditor Members

            public object EditValue
            {
                get { return this.Text; }
                // Null is stored as an empty string.
                set { this.Text = (value != null ? value.ToString() : ""); }
            }

            public event EventHandler EditValueChanged;

            private void OnEditValueChanged(EventArgs e)
            {
                if (EditValueChanged != null)
                    EditValueChanged(this, e);
            }

            public void FocusEditor()
            {
                this.Focus();
            }

            public bool IsEditorFocused
            {
                get { return this.Focused; }
            }

            public Font EditorFont
            {
                get { return this.Font; }
                set { this.Font = value; }
            }

            #endregion
        }
    }
}
