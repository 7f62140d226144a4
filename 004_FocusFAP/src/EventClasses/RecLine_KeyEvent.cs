using System.Windows.Forms;

namespace EventClasses
{
    /// <summary>A key pressed in a cell of a multi-line record editor.</summary>
    public class RecLine_KeyEvent : RecLine_Event
    {
        public RecLine_KeyEvent()
        {
        }

        public RecLine_KeyEvent(int rowIndex, int columnIndex, Keys keyCode)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
            KeyCode = keyCode;
        }

        public Keys KeyCode { get; set; }
    }
}
