using System;

namespace Library
{
    /// <summary>A screen's request for the window that loads accounts: the handler sets <see cref="AccountLoader"/>.</summary>
    public class RecordLinkerEvent : EventArgs
    {
        public string AccountCode { get; set; } = "";
        public RecordBrowser AccountLoader { get; set; }
    }
}
