using System.Collections.Generic;

namespace EventClasses
{
    /// <summary>Keeps the finder pad's per-table settings: the fields shown, the searches remembered and the pad size.</summary>
    public interface IFinderSynchrony
    {
        /// <summary>The fields shown for a table ("" when none were chosen).</summary>
        string getFieldList(string srcTable);
        bool SetFieldList(string srcTable, string fields);
        /// <summary>The searches remembered for a table.</summary>
        List<string> getSearchItems(string srcTable);
        bool AddSearchItem(string srcTable, string item);
        /// <summary>The pad size as "width,height".</summary>
        string LookupSize { get; set; }
    }
}
