/*
 * Supplies a SuperGrid as a property-grid value editor, creating a new grid on each CreateEditor
 * call. The editor's value is the primary grid's data source, so assigning a value binds it and
 * reading returns whatever is bound. Cells cannot be edited, but whole rows can be selected and
 * deleted. Focus and font requests go straight to the grid control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DraraNo
{
    public class GridboxPropertyEditor : PropertyValueEditor
    {
        public GridboxPropertyEditor() : base()
        {

        }
        public override IPropertyValueEditor CreateEditor(PropertyDescriptor propertyDescriptor, object targetObject)
        {
            // The property descriptor and target object are not used, so every property gets the
            // same kind of grid.
            return new GridboxEditor();
        }
        sealed class GridboxEditor : SuperGridControl, IPropertyValueEditor
        {
            public GridboxEditor()
            {
                // With auto-size off, the grid keeps the fixed 115-pixel height inside the
                // property row.
                AutoSize = false;
                Height = 115;

                DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
                
                PrimaryGrid.AllowEdit = false;
                // Deletion is the only change a user can make to the bound rows, because cell
                // editing is off.
                PrimaryGrid.AllowRowDelete = true;
                PrimaryGrid.ColumnHeader.RowHeight = 20;
                PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.NoAction;
                PrimaryGrid.RowHeaderWidth = 30;
                // Row granularity makes a click select the whole row, which matches row deletion.
                PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
                PrimaryGrid.ShowRowHeaders = false;
            }
            public object EditValue
            {
                get
                {
                    // Both accessors pass straight through to DataSource, with no conversion.
                    return PrimaryGrid.DataSource;
                }
                set
                {
                    PrimaryGrid.DataSource = value;
                }
            }
            public event System.EventHandler EditValueChanged = null;
            /// <summary>
            /// The event is raised only when a handler is attached.
            /// </summary>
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
