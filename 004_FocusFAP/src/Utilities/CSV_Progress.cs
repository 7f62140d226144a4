using System;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The CSV Progress routines the screens call.</summary>
    public class CSV_Progress
    {
        public CSV_Progress()
        {
        }

        public string Label { get { throw new NotImplementedException("ImportExportCSV"); } }

        public object Maximum { get { throw new NotImplementedException("ImportExportCSV"); } }

        public string ProcessID { get { throw new NotImplementedException("ImportExportCSV"); } }

        public object Value { get { throw new NotImplementedException("ImportExportCSV"); } }
    }
}
