using System;
using Infragistics.Win.UltraWinGrid;

namespace DraraNo
{
    /// <summary>
    /// A property sheet that edits the selected rows of a CRM listing together (leads, events,
    /// campaigns, support, opportunities).
    /// </summary>
    public interface CRM_Property_Editor
    {
        /// <summary>Raised after an edit was written to the rows.</summary>
        event EventHandler RowsUpdated;

        /// <summary>Loads the sheet from the selected rows, which later edits are written to.</summary>
        void InitializeFromRows(SelectedRowsCollection selectedRows);
    }
}
