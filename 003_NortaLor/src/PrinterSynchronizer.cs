/*
 * Meets the finder synchrony interface by reading and writing a single printer name in the
 * application settings; the table argument is ignored everywhere.
 */
namespace NortaLor
{
    using EventClasses;
    using System.Collections.Generic;

    public class PrinterSynchronizer : IFinderSynchrony
    {
        public bool AddSearchItem(string srcTable, string item)
        {
            return this.SetFieldList(srcTable, item);
        }

        public string getFieldList(string srcTable)
        {
            return NortaLor.Properties.Settings.Default.PrinterName;
        }

        public List<string> getSearchItems(string srcTable)
        {
            // Always returns exactly one item, even when no printer name has been saved.
            string item = this.getFieldList("Print");
            return new List<string> { item };
        }

        public bool SetFieldList(string srcTable, string fields)
        {
            // Saves the settings at once and reports success unconditionally.
            NortaLor.Properties.Settings.Default.PrinterName = fields;
            NortaLor.Properties.Settings.Default.Save();
            return true;
        }

        public string LookupSize
        {
            get
            {
                return string.Empty;
            }
            // Assignments are discarded, and the getter always returns an empty string.
            set
            {
            }
        }
    }
}
