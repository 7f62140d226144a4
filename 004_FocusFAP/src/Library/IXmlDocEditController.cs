using System.Data;

namespace Library
{
    /// <summary>How an <see cref="XmlDocEditor"/> treats one attribute of the elements with a given name.</summary>
    public interface IXmlDocEditController
    {
        string NodeName { get; }
        string AttributeName { get; }
        /// <summary>The attribute cannot be changed.</summary>
        bool ReadOnly { get; }
        /// <summary>Values offered for the attribute (first column; null: free text).</summary>
        DataSet DropdownItems { get; }
        bool CanBeDuplicated { get; }
        bool CanBeDeleted { get; }
        /// <summary>The attribute's value names the element in the tree.</summary>
        bool UseAsTreeNodeName { get; }
    }
}
