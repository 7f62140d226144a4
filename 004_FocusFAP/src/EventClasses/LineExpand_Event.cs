using System;
using System.Windows.Forms;

namespace EventClasses
{
    /// <summary>A row is expanded: the handler supplies the Editor shown under it.</summary>
    public class LineExpand_Event : EventArgs
    {
        public LineExpand_Event()
        {
        }

        public LineExpand_Event(int rowIndex)
        {
            RowIndex = rowIndex;
        }

        public LineExpand_Event(int rowIndex, object rowKey)
            : this(rowIndex)
        {
            RowKey = rowKey;
        }

        public int RowIndex { get; set; }
        public object RowKey { get; set; }
        public Control Editor { get; set; }
    }
}
