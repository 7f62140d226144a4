using System;
using EventClasses;

namespace NortaLor.Interfaces
{
    /// <summary>Tells the property editors which table a CSV condition now refers to.</summary>
    public interface ITableController
    {
        /// <summary>Raised with the new table name as Key and Text.</summary>
        event EventHandler<Tupple> TableNameChanged;

        void RaiseTableNameChanged(string tableName);
    }
}
