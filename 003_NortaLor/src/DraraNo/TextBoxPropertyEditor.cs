/*
 * Supplies a plain text box editor for a string property, with one new editor built for each
 * CreateEditor call. Every change to the text, whether typed or set through EditValue, raises
 * EditValueChanged right away. This differs from the numeric editors, which report a change only
 * when Enter is pressed or focus is lost. Null values are shown as empty text.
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
    //This property editor is designed to work with a string property!
    public class TextboxPropertyEditor : PropertyValueEditor
    {
        public TextboxPropertyEditor()
        {
        }

        public override IPropertyValueEditor CreateEditor(PropertyDescriptor propertyDescriptor, object targetObject)
        {
            return new TextboxEditor();
        }

        //----------------------
        // Actual editor that uses a textbox to enter text
        //----------------------
        private class TextboxEditor : TextBoxX, IPropertyValueEditor
        {
            public TextboxEditor()
            {
                // Turning AutoSize off lets the fixed height below take effect.
                this.AutoSize = false;
                this.Height = 17;
            }

            #region IPropertyValueEditor Members

            public object EditValue
            {
                get { return this.Text; }
                // Null is stored as an empty string, so the getter never returns null.
                set { this.Text = (value != null ? value.ToString() : ""); }
            }

            public event EventHandler EditValueChanged;

            private void OnEditValueChanged(EventArgs e)
            {
                if (EditValueChanged != null)
                    EditValueChanged(this, e);
            }

            protected override void OnTextChanged(EventArgs e)
            {
                // The base handling runs first; then every keystroke and every programmatic set is
                // reported to the host.
                base.OnTextChanged(e);
                OnEditValueChanged(e);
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
