namespace DraraNo {
    using NortaLor.Interfaces;
    using System;

    /// <summary>
    /// Notifies listeners when the table name changes.
    /// </summary>
    public class TableController : ITableController
    {
        /// <summary>
        /// Occurs when [table name changed].
        /// </summary>
        public event EventHandler<EventClasses.Tupple> TableNameChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="TableController"/> class.
        /// </summary>
        public TableController() { }

        /// <summary>
        /// Raises the table name changed event.
        /// </summary>
        /// <param name="tableName">tableName</param>
        public void RaiseTableNameChanged(string tableName)
        {
            // Nothing is raised when no handler is attached. The same table name is passed as both
            // values of the Tupple, so handlers receive no separate previous name.
            if (TableNameChanged != null)
                TableNameChanged(this, new EventClasses.Tupple(tableName, tableName));
        }
    }
}
