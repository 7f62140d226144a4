/*
 * Supplies a property-grid editor that hosts a Criteria_Pack bound to one source table, and keeps
 * it pointed at the current table. The outer class subscribes to TableNameChanged on the
 * controller from TableFactory. On a change it stores the new name and, if an editor exists,
 * clears that editor's value, lines and source tables, then adds the new table. CreateEditor
 * overwrites the stored editor each time, so only the most recent one is reset. The inner editor
 * answers drop-down data requests with its own DatabaseHandlers and keeps its Value in a cached
 * string for EditValue.
 */
using System;
using System.Drawing;

using DevComponents.DotNetBar;

using EventClasses;
using InputPrompt;
using Database;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using NortaLor.Interfaces;

namespace DraraNo
{
    public class CriteriaboxPropertyEditor : PropertyValueEditor
    {
        private string _tableName;
        private ITableController _tableController;
        /// <summary>
        /// Set by CreateEditor; null until the first call, which is why the change handler checks
        /// it.
        /// </summary>
        private CriteriaboxEditor _editor;
        public CriteriaboxPropertyEditor(string tableName)
        {
            _tableName = tableName;
            _tableController = TableFactory.GetInstance();
            _tableController.TableNameChanged += (s, e) => {
                // The name is stored even when no editor exists yet, so the next CreateEditor
                // starts on the new table.
                _tableName = e.Text;
                if (_editor != null)
                {
                    // The old criteria text is cleared first, so nothing written for the previous
                    // table carries over to the new one.
                    _editor.Value = "";
                    _editor.ClearLines();
                    _editor.ClearSourceTables();
                    _editor.AddSourceTable(_tableName);
                }
            };
        }

        public override IPropertyValueEditor CreateEditor(System.ComponentModel.PropertyDescriptor propertyDescriptor, object targetObject)
        {
            _editor = new CriteriaboxEditor(_tableName);
            return _editor;
        }

        sealed class CriteriaboxEditor :  Library.Criteria_Pack, IPropertyValueEditor
        {
            private string _value;
            public CriteriaboxEditor(string tableName)
            {
                // Each editor owns its own DatabaseHandlers, used only to answer drop-down data
                // requests.
                DATABASE = new DatabaseHandlers();
                DropDownDataRequest += new System.EventHandler<Finder_Event>(CriteriaboxEditor_DropDownDataRequest);
               
                // Clearing before adding leaves exactly the one table passed in as the source.
                ClearSourceTables();
                AddSourceTable(tableName);
               
                this.AutoSize = false;
                this.Height = 180;
                ValueChanged += new EventHandler(CriteriaboxEditor_ValueChanged);
                
            }

            void CriteriaboxEditor_ValueChanged(object sender, EventArgs e)
            {                
                // Cached so the EditValue getter returns the last value seen through ValueChanged
                // or set through EditValue.
                _value = Value;
                OnEditValueChanged(e);
            }
            
            void CriteriaboxEditor_DropDownDataRequest(object sender, Finder_Event e)
            {
                // The query text comes in on the event and the resulting recordset goes back
                // through e.Records.
                e.Records =  DATABASE.GetRecordset(e.QueryString);;                
            }
            
            #region IPropertyValueEditor Members
            
            public object EditValue
            {
                get
                {
                    return _value;
                }
                set
                {
                    // Because of "as string", a non-string value leaves _value null while Value
                    // below is set from ToString; an int 5 gives _value null and Value "5". A null
                    // leaves Value unchanged, and Value is not rewritten when the text already
                    // matches.
                    _value = value as string;
                    if (value != null)
                        if (Value != value.ToString())
                            Value = value == null ? "" : value.ToString();                    
                }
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

            DatabaseHandlers DATABASE { get; set; }

            #endregion
        }

        private void eb_Click(object sender, EditorButtonEventArgs e)
        {
        }
    }
}
