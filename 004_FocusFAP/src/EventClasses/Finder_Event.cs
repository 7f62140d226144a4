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

        /// <summary>The "Name=value" filters the handler adds for the stored procedure.</summary>
        public System.Collections.Generic.List<string> Keys { get; } = new System.Collections.Generic.List<string>();

        public void AddKey(string key)
        {
            Keys.Add(key);
        }
    }
}
