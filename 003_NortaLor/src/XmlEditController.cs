/*
 * Holds the edit settings for one node name and attribute name pair, as an implementation of
 * IXmlDocEditController. The constructor stores each value, and the get-only properties return
 * them unchanged. Nothing can change the settings after construction.
 */
using System.Data;

namespace NortaLor
{
    public class XmlEditController : Library.IXmlDocEditController
    {
        private string _NodeName;
        private string _AttributeName;
        private bool _ReadOnly;
        private DataSet _DropdownItems;
        private bool _CanBeDeleted;
        private bool _CanBeDuplicated;
        private bool _UseAsTreeNodeName;

        /// <summary>
        /// allowDuplicate comes before allowDelete, so callers passing arguments by position must
        /// keep that order. menuItems is optional and defaults to null.
        /// </summary>
        public XmlEditController(string nodeName, string attrName, bool readOnly, bool allowDuplicate, bool allowDelete, bool useAsTreeNodeName, DataSet menuItems = null)
        {
            this._NodeName = nodeName;
            this._AttributeName = attrName;
            this._ReadOnly = readOnly;
            this._DropdownItems = menuItems;
            this._CanBeDeleted = allowDelete;
            this._CanBeDuplicated = allowDuplicate;
            this._UseAsTreeNodeName = useAsTreeNodeName;
        }

        public string NodeName
        {
            get { return _NodeName; }
        }

        public string AttributeName
        {
            get { return _AttributeName; }
        }

        public bool ReadOnly
        {
            get { return _ReadOnly; }
        }

        /// <summary>
        /// Returns null when the constructor received no menuItems, so callers must check it before
        /// reading its tables.
        /// </summary>
        public DataSet DropdownItems
        {
            get { return _DropdownItems; }
        }

        public bool CanBeDuplicated
        {
            get { return _CanBeDuplicated; }
        }

        public bool CanBeDeleted
        {
            get { return _CanBeDeleted; }
        }

        public bool UseAsTreeNodeName
        {
            get { return _UseAsTreeNodeName; }
        }
    }

}
