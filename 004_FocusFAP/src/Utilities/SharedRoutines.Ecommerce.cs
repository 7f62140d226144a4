using System.Data;
using Commons;

namespace Utilities
{
    /// <summary>What the ONIX, EDI and EWI screens ask of the shared routines: the XML encodings and the e-commerce rights.</summary>
    public static partial class SharedRoutines
    {
        /// <summary>The encodings an ONIX or EWI file can be written in: Code and Title.</summary>
        public static DataSet getXmlEncodingStyles()
        {
            DataTable t = new DataTable("Encodings");
            t.Columns.Add("Code");
            t.Columns.Add("Title");
            foreach (string name in new[] { "UTF-8", "ISO-8859-1", "UTF-16", "US-ASCII", "Windows-1252" }) { t.Rows.Add(name, name); }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>Whether problems go to the error log to be read there rather than shown (unattended runs).</summary>
        public static bool READ_ERROR_LOGS
        {
            get { return CommonRoutines.Scheduler_ON; }
        }

        /// <summary>Whether the user's level may run the EDI and EWI windows' automatic send and receive.</summary>
        public static bool CanAutomateEcommerce
        {
            get { return LevelRight("CanAutomateEcommerce"); }
        }
    }
}
