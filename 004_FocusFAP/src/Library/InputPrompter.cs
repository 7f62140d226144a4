/*
 * Adapts EntryPack to the IPromptEditor contract used by the input prompts. The constructor sets
 * the field kind, starting value and label. The setters route prompt options (finder lookup,
 * maximum length, drop-down items) onto EntryPack's own properties. Validation always succeeds and
 * clears ErrorMessage.
 */
using System.Drawing;
using EventClasses;
using InputPrompt;

namespace Library
{
    /// <summary>The standard prompt editor: an entry field of the kind the prompt asks for.</summary>
    public class InputPrompter : EntryPack, IPromptEditor
    {
        public InputPrompter()
        {
            LabelVisible = false;
            Size = new Size(300, 24);
        }

        public InputPrompter(EntryType type, string defaultValue, string label) : this()
        {
            FieldType = type;
            Value = defaultValue;
            // The label is shown only when a non-empty label is given and the field is not a check
            // box; the parameterless constructor leaves it hidden.
            if (!string.IsNullOrEmpty(label)) { LabelText = label; LabelVisible = Kind != EntryKind.CheckBox; }
        }

        public string ErrorMessage { get; protected set; }
        public string CodeName => DataFieldName;
        string IPromptEditor.Value => Value;
        /// <summary>
        /// Multi-line and list fields ask for a 360×120 area; every other kind gets a single-row
        /// 360×24.
        /// </summary>
        Size IPromptEditor.DefaultControlSize => Kind == EntryKind.MultiLine || Kind == EntryKind.List ? new Size(360, 120) : new Size(360, 24);

        public bool ValidateAndProcessEntries()
        {
            ErrorMessage = null;
            return true;
        }

        public EntryType EntryType { set { FieldType = value; } }
        public string DefaultValue { set { Value = value; } }

        public void SetFinderboxValues(FinderPadType style, string srcTable, string codeField, string descriptionField, string[] otherFields, string recordCriteria)
        {
            FinderType = style;
            LookupTable = srcTable;
            LookupField1 = codeField;
            LookupField2 = descriptionField;
            LookupOtherFields = otherFields;
            LookupFilter = recordCriteria;
        }

        public void SetMaximumLength(int maxLength) { MaximumLength = maxLength; }

        /// <summary>Makes the prompt a drop-down of the given items.</summary>
        public void SetDropdownValues(Infragistics.Win.DropDownStyle style, Tupple[] items)
        {
            // FieldType is assigned only when Kind is not already DropDown, so an existing
            // drop-down field is not reassigned before its style and items are set.
            if (Kind != EntryKind.DropDown) FieldType = InputPrompt.EntryType.DropDown;
            DropDownStyle = style;
            Items = items;
        }
    }
}
