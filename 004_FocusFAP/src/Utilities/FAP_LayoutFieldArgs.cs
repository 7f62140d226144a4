using System;

namespace Utilities
{
    /// <summary>
    /// A field of a record layout (e.g. the CRM contacts' details): the column that holds it, its label, its entry type
    /// (0 text, otherwise a drop-down of the misc codes of DropdownType), who may change it (-1 its owner only) and the
    /// user who made it.
    /// </summary>
    public class FAP_LayoutFieldArgs : EventArgs
    {
        public FAP_LayoutFieldArgs(string databaseFieldName, object fieldLabel, object entryType, object dropdownType, object whoCanUpdateEntry, string fieldOwner)
        {
            FieldName = databaseFieldName ?? "";
            FieldLabel = Convert.ToString(fieldLabel) ?? "";
            EntryType = SharedRoutines.ToInteger(entryType);
            DropdownType = SharedRoutines.ToInteger(dropdownType);
            WhoCanUpdateEntry = SharedRoutines.ToInteger(whoCanUpdateEntry);
            FieldOwner = fieldOwner ?? "";
        }

        public int DropdownType { get; private set; }

        public int EntryType { get; private set; }

        public string FieldLabel { get; private set; }

        public string FieldName { get; private set; }

        public string FieldOwner { get; private set; }

        public int WhoCanUpdateEntry { get; private set; }
    }
}
