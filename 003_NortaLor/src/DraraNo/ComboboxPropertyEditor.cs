/*
 * Supplies a property-grid editor built on an Infragistics UltraComboEditor in drop-down-list
 * mode, with items from PropertyEditorDataProvider for the configured type. Each CreateEditor call
 * builds a new editor. When includePopup was true, it also puts a "..." button on the right, wired
 * to eb_Click. The inner editor raises EditValueChanged from OnSelectionChangeCommitted, not from
 * every value change as the multi-select editor does.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;

using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

using Database;
using EventClasses;
using InputPrompt;
using Library;

using NortaLor.Interfaces;
using Utilities;

namespace DraraNo
{
    public class ComboboxPropertyEditor : PropertyValueEditor
    {
        private EditorDropdownType _dropDownType;
        /// <summary>
        /// Decides whether CreateEditor adds the ellipsis button; both fields are fixed at
        /// construction.
        /// </summary>
        private bool _includePopup;
        public ComboboxPropertyEditor(EditorDropdownType dropDownType, bool includePopup)
        {
            _dropDownType = dropDownType;
            _includePopup = includePopup;
        }

        public override IPropertyValueEditor CreateEditor(System.ComponentModel.PropertyDescriptor propertyDescriptor, object targetObject)
        {
              
            ComboboxEditor editor = new ComboboxEditor(PropertyEditorDataProvider.GetDatasource(_dropDownType));

            if (_includePopup)
            {
                EditorButton eb = new EditorButton();
                eb.Text = "...";
                eb.Click += new EditorButtonEventHandler(eb_Click);
                // ButtonsRight places the button at the right edge of the combo's edit area.
                editor.ButtonsRight.Add(eb);
            }

            return editor;
        }

        sealed class ComboboxEditor : UltraComboEditor, IPropertyValueEditor
        {
            public ComboboxEditor(DataSet ds)
            {
               
                // DropDownList mode limits the value to one of the listed items; typing free text
                // is not allowed.
                this.DropDownStyle  = Infragistics.Win.DropDownStyle.DropDownList;
                this.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
                this.BorderStyle = UIElementBorderStyle.None;
                this.Appearance.BorderColor = Color.Transparent;
                this.Appearance.BorderColor2 = Color.Transparent;
                // With ascending sort the blank entry added below stays at the top, because its
                // display text is empty.
                this.SortStyle = ValueListSortStyle.Ascending;
                this.AutoSize = false;
                this.Height = 17;

                // The blank item with value "" gives the user a way back to no selection, since
                // the list style allows no typed value.
                var emptySelection = this.Items.Add("","");

                // Only the first table is read; column 0 is the item's data value and column 1 its
                // display text, and a null or table-less dataset leaves only the blank item.
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        foreach (DataRow r in ds.Tables[0].Rows)
                            this.Items.Add(r[0].ToString(), r[1].ToString());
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
                    // The value is assigned as given, with no null-to-empty conversion.
                    this.Value = (value);
                }
            }

            protected override void OnSelectionChangeCommitted(EventArgs e)
            {
                // Raised before the base call, so EditValueChanged listeners run ahead of any
                // SelectionChangeCommitted handlers on the control.
                OnEditValueChanged(e);
                base.OnSelectionChangeCommitted(e);
            }

            public event EventHandler EditValueChanged;
            void OnEditValueChanged(EventArgs e)
            {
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

        private void eb_Click(object sender, EditorButtonEventArgs e)
        {
        }

    }
}
