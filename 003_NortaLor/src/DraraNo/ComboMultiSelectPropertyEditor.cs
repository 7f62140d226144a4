/*
 * Supplies a property-grid editor that shows a multi-select combo box filled from a dataset picked
 * by a dropdown type. The outer class only stores that type. Each CreateEditor call asks
 * PropertyEditorDataProvider for data again and builds a new inner ComboboxEditor. The inner class
 * is an EntryPack set to the multi-select field type. It relays the control's ValueChanged as the
 * IPropertyValueEditor EditValueChanged event, so the grid learns of every change to the value.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;

using DevComponents.DotNetBar;

using InputPrompt;
using Library;
using Database;
using EventClasses;

using Utilities;


namespace DraraNo
{
    public class ComboMultiSelectPropertyEditor : PropertyValueEditor
    {
        /// <summary>
        /// Fixed at construction; selects which dataset each new editor is filled from.
        /// </summary>
        private EditorDropdownType _dropDownType;

        public ComboMultiSelectPropertyEditor(EditorDropdownType dropDownType)
        {
            _dropDownType = dropDownType;
         
            
        }

        public override IPropertyValueEditor CreateEditor(System.ComponentModel.PropertyDescriptor propertyDescriptor, object targetObject)
        {
            // A new editor and a new data fetch on every call, so list contents reflect the data
            // at the time the grid opens the editor.
            return new ComboboxEditor(PropertyEditorDataProvider.GetDatasource(_dropDownType));
        }

        sealed class ComboboxEditor : EntryPack, IPropertyValueEditor
        {
            public ComboboxEditor(DataSet ds)
            {
             
                base.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.FieldType = EntryType.COMBOBOX_MULTI_SELECT;
                this.LabelVisible = false;
                this.AutoSize = false;
                this.Height = 17;

                // Only the first table is read, and column 0 and column 1 of each row are passed
                // to AddItem in that order; a null dataset or one with no tables leaves the list
                // empty.
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        foreach (DataRow r in ds.Tables[0].Rows)
                            this.AddItem(r[0].ToString(), r[1].ToString());
                

                this.ValueChanged += new EventHandler(ComboboxEditor_ValueChanged);
            }

            void ComboboxEditor_ValueChanged(object sender, EventArgs e)
            {
              OnEditValueChanged(e);
            }

            #region IPropertyValueEditor Members
            public object EditValue
            {
                get
                {
                    return this.Value;
                }
                set
                {
                    // A null edit value becomes an empty string, so the control is never given
                    // null; any other object is stored through ToString.
                    this.Value = value == null ? "" : value.ToString();
                }
            }

            public event EventHandler EditValueChanged;
            void OnEditValueChanged(EventArgs e)
            {
                // With no subscribers the event is null and raising it does nothing.
                if (EditValueChanged != null)
                    EditValueChanged(this, e);
            }
            
            public void FocusEditor()
            {
                bool value = Focus();
            }
            
            public bool IsEditorFocused
            {
                get { return Focused; }

            }
            
            public Font EditorFont
            {
                get
                {
                    return Font;
                }
                set
                {
                    Font = value;
                }
            }
            #endregion
        }
    }
}
