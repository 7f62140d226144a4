/*
 * Supplies a read-only text box with a Browse button for choosing file paths. Browse opens a file
 * dialog limited to the extensions in a comma- or semicolon-separated filter list, and it can
 * allow several files. A non-empty result is written through EditValue. Any change to the text,
 * whether made by Browse or by the host setting EditValue, raises EditValueChanged.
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
    public class FileSelectorBoxPropertyEditor : PropertyValueEditor
    {
        /// <summary>
        /// Extension list split on ',' and ';' when Browse is clicked, so it must not be null.
        /// </summary>
        private string _fileFilter;
        private bool _multiFiles;

        public FileSelectorBoxPropertyEditor(string fileFilter, bool multiFiles)
        {
            _fileFilter = fileFilter;
            _multiFiles = multiFiles;
        }

        public override IPropertyValueEditor CreateEditor(PropertyDescriptor propertyDescriptor, object targetObject)
        {
            return new FileSelectorBoxEditor(_fileFilter, _multiFiles);
        }

        private class FileSelectorBoxEditor : TextBoxX, IPropertyValueEditor
        {
            private string _fileFilter;
            private bool _allowMultiFiles;
            /// <summary>
            /// Takes its filter and multi-select flag from the factory, one new editor per
            /// CreateEditor call.
            /// </summary>
            public FileSelectorBoxEditor(string fileFilter, bool multiFiles)
            {
                _fileFilter = fileFilter;
                _allowMultiFiles = multiFiles;
                // Read-only, so the path changes only through Browse or the EditValue setter, not
                // by typing.
                this.ReadOnly = true;
                this.ButtonCustom2.Visible = true;
                this.ButtonCustom2.Text = "Browse";
                this.AutoSize = false;
                this.Height = 17;
                // The second custom button is the one shown, so its click is the Browse action.
                this.ButtonCustom2Click += new EventHandler(FileSelectorBoxEditor_ButtonCustom2Click);
                this.TextChanged += new EventHandler(FileSelectorBoxEditor_TextChanged);
            }

            public event EventHandler EditValueChanged;

            private void FileSelectorBoxEditor_TextChanged(object sender, EventArgs e)
            {
                // Fires for every text change, including values set by the host.
                OnEditValueChanged(e);
            }

            private void FileSelectorBoxEditor_ButtonCustom2Click(object sender, EventArgs e)
            {
                // For example, "txt;csv" becomes {"txt", "csv"}. An empty or null result, such as
                // a cancelled dialog, leaves the current path unchanged.
                string file = Utilities.SharedRoutines.getFileToOpen(_fileFilter.Split(new char[] { ',', ';' }), "", "Select files...", _allowMultiFiles);
                if (!string.IsNullOrEmpty(file))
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
                // Null becomes an empty string, so Text is never null.
                set { this.Text = (value != null ? value.ToString() : ""); }
            }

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
