using System;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A finder's request for the panel that creates a record in <see cref="DataTable"/>.</summary>
    public class NewRecord_Event : EventArgs
    {
        public string DataTable { get; set; }
        public string DataFilter { get; set; }
        /// <summary>The new-record panel the main window supplies (a control implementing NewRecorder).</summary>
        public Control NewRecordController { get; set; }
    }
}
