using System;
using System.Data;

namespace EventClasses
{
    /// <summary>A finder asks its owner to run QueryString and hand back the rows in Records.</summary>
    public class Finder_Event : EventArgs
    {
        public string QueryString { get; set; } = "";

        /// <summary>The rows found (set by the handler).</summary>
        public DataSet Records { get; set; }

        /// <summary>The connection to run the query on, when not the session's.</summary>
        public object Connection { get; set; }

        /// <summary>The stored procedure to run in place of QueryString.</summary>
        public string StoredProcedure { get; set; } = "";

        /// <summary>Set by the handler to let the finder add a new key.</summary>
        public bool AddKey { get; set; }
    }
}
