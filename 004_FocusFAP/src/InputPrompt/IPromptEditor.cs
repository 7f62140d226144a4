using System.Drawing;
using EventClasses;

namespace InputPrompt
{
    /// <summary>An editor that an input prompt shows under its message; the prompt returns its Value on OK.</summary>
    public interface IPromptEditor
    {
        string ErrorMessage { get; }
        string CodeName { get; }
        string Value { get; }
        Size DefaultControlSize { get; }
        /// <summary>Checks and applies the entries; false keeps the prompt open (ErrorMessage says why).</summary>
        bool ValidateAndProcessEntries();
        EntryType EntryType { set; }
        string DefaultValue { set; }
        void SetFinderboxValues(FinderPadType style, string srcTable, string codeField, string descriptionField, string[] otherFields, string recordCriteria);
        void SetMaximumLength(int maxLength);
    }
}
