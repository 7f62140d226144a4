/*
 * Carries a column control object plus column and row indexes. The constructor sets nothing, so
 * both indexes start at zero.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: DataRequest Event.</summary>
    public class DataRequest_Event : EventArgs
    {
        public DataRequest_Event()
        {
        }

        public object ColumnControl { get; set; }

        public int ColumnIndex { get; set; }

        public int RowIndex { get; set; }
    }
}
