/*
 * Supplies a Library.PrinterBox control as a property-grid value editor, creating one new instance
 * per CreateEditor call. The edit value is the control's Text. The control's ValueChanged event is
 * forwarded as EditValueChanged, so subscribers hear about each change.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DraraNo
{
    public class PrinterBoxPropertyEditor : PropertyValueEditor
    {
        public PrinterBoxPropertyEditor() : base()
        {

        }
        public override IPropertyValueEditor CreateEditor(PropertyDescriptor propertyDescriptor, object targetObject)
        {
            // The descriptor and target object are ignored.
            return new PrinterBoxEditor();
        }
        sealed class PrinterBoxEditor : Library.PrinterBox, IPropertyValueEditor
        {
            public PrinterBoxEditor()
            {
                Height = 17;
                // This forwarding is the only path by which EditValueChanged is raised.
                ValueChanged += (s, e) => OnEditValueChanged(e);
            }
            public object EditValue
            {
                get
                {
                    return Text;
                }
                set
                {
                    // Null becomes an empty string and any other value goes through ToString. The
                    // getter then returns that text, not the original object.
                    Text = value == null ? "" : value.ToString();
                }
            }
            public event System.EventHandler EditValueChanged = null;
            void OnEditValueChanged(System.EventArgs e)
            {
                if (EditValueChanged != null)
                    EditValueChanged(this, e);
            }
            public void FocusEditor()
            {
                Focus();
            }
            public bool IsEditorFocused
            {
                get { return this.Focused; }
            }
            public System.Drawing.Font EditorFont
            {
                get
                {
                    return this.Font;
                }
                set
                {
                    this.Font = value;
                }
            }
        }
    }
}
