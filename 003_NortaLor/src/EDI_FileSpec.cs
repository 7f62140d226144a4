/*
 * Edits the EDI file settings for one section: three entry fields bound through an EntryProcessor,
 * plus a tree of named file definitions, each a subtree of boolean nodes built from stored XML. On
 * load it reads the company record and the section's stored definitions. Users add definitions
 * seeded from the section's default XML, or delete the selected one at once through the
 * controller. FillUpdateHandler turns the tree back into XML text and appends an insert or update
 * query per definition to the caller's list. SectionType should be set before loading, since it
 * picks the field names and which definitions are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using Library;
using Database;
using Utilities;
using FocusFAPInterfaces;

using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinTree;

namespace NortaLor
{
    public partial class EDI_FileSpec : UserControl
    {
        /// <summary>
        /// Backing field for SectionType; cast to int it indexes edi.Sections and is saved as
        /// SectionIndex.
        /// </summary>
        private EDISectionTypes SectType;
        private EntryProcessor processor;
        private EDI_Controller edi = new EDI_Controller();

        public EDI_FileSpec()
        {
            InitializeComponent();
            // Going through the property fills the title and the three DataFieldNames before the
            // processor is built; ProductionCompany stays in effect until the host sets another
            // section.
            SectionType = EDISectionTypes.ProductionCompany;
            processor = new EntryProcessor(this);
            processor.EntryModified += new EventHandler(processor_EntryModified);
            tvSpec.NodeSelected += new EventHandler<EventClasses.Tupple>(tvSpec_NodeSelected);
            tvSpec.CheckStateChanged += new EventHandler<EventClasses.Tupple>(tvSpec_NodeValueChanged);
        }

        #region EVENTS
        /// <summary>
        /// Raised on entry edits, tree check changes and newly added definitions; deleting does not
        /// raise it, since the delete goes straight to storage.
        /// </summary>
        internal event EventHandler ValueChanged;

        private void processor_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            if (this.ValueChanged != null) this.ValueChanged(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// A changed check value is copied as text onto each direct child of the changed node.
        /// </summary>
        private void tvSpec_NodeValueChanged(object sender, EventClasses.Tupple e)
        {
            string key = e.Key;
            int childs = tvSpec.getChildNodeCount(key);
            if (childs > 0)
            {
                for (int i = 0; i < childs; i++)
                {
                    string chKey = tvSpec.getChildNodeKey(key, i);
                    tvSpec.setNodeText(chKey, e.Text);
                }
            }
            RaiseValueChanged();
        }

        private void tvSpec_NodeSelected(object sender, EventClasses.Tupple e)
        {
            // Delete is enabled only for nodes directly under the "EDI" root, that is, whole
            // definitions, not their setting nodes or the root itself.
            string pKey = tvSpec.getParentNodeKey(e.Key);
            if (pKey != "EDI") btnDel.Enabled = false;
            else btnDel.Enabled = true;
        }
        #endregion

        #region PROPERTIES
        public EDISectionTypes SectionType
        {
            get { return SectType; }
            set
            {
                SectType = value;
                // Assumes edi.Sections is ordered so that each enum value is the index of its
                // section.
                expandablePanel1.TitleText = edi.Sections[(int)SectType].SectionName + " File Spec.";
                // Field name is the first three characters of the enum name plus the Tag, e.g.
                // ProductionCompany with "_TestHDR" gives "Pro_TestHDR"; enum names shorter than
                // three characters would throw here.
                entryPack1.DataFieldName = SectType.ToString().Substring(0, 3) + entryPack1.Tag.ToString();
                entryPack2.DataFieldName = SectType.ToString().Substring(0, 3) + entryPack2.Tag.ToString();
                entryPack3.DataFieldName = SectType.ToString().Substring(0, 3) + entryPack3.Tag.ToString();
            }
        }
        #endregion

        #region MENUS
        private void btnAdd_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void AddDefinition(string defID, string defTitle, XmlElement xmlElement)
        {
            // Definitions hang under the "EDI" root; their settings are filled in recursively and
            // then expanded.
            Library.TreeExNode tn = new TreeExNode(defID, defTitle, InputPrompt.EntryType.FILES);
            tn.Image_Left = imageList1.Images[0];
            tvSpec.AddTreeNode("EDI", tn);
            FillDefinitions(defID, xmlElement);
            tvSpec.ExpandAllNodeByKey(defID);
        }

        /// <summary>
        /// Each XML child element becomes a BOOLEAN node with a fresh GUID key, the element name as
        /// label and its first attribute parsed as a bool as text; every element needs at least one
        /// attribute.
        /// </summary>
        private void FillDefinitions(string parNodeKey, XmlNode xmlElement)
        {
            if (xmlElement == null) return;
            foreach (XmlNode node in xmlElement.ChildNodes)
            {
                string defID = Guid.NewGuid().ToString();
                string nodeTxt = SharedRoutines.ToBoolean(node.Attributes[0].Value).ToString();
                string nodeLabel = node.Name;
                tvSpec.AddTreeNode(parNodeKey, new TreeExNode(defID, nodeTxt, InputPrompt.EntryType.BOOLEAN));
                tvSpec.setNodeLabel(defID, nodeLabel);
                tvSpec.setNodeText(defID, nodeTxt);
                FillDefinitions(defID, node);
            }
        }

        private void EDI_FileSpec_Load(object sender, EventArgs e)
        {
            bool x = processor.LoadRecord("CompanyRecNo", DatabaseHandlers.CompanyCode.ToString());
            LoadDefinitions();
        }

        private void LoadDefinitions()
        {
            // A null or table-less result leaves only the root node in the tree.
            DataSet myDS = edi.getUserDefinitions(SectType);
            if (myDS == null) return;
            if (myDS.Tables.Count == 0) return;
            foreach (DataRow row in myDS.Tables[0].Rows)
            {
                XmlElement element = edi.getXMLElement(row["SettingsValue"].ToString());
                AddDefinition(row["DefinitionID"].ToString(), row["DefinitionTitle"].ToString(), element);
            }
        }

        /// <summary>
        /// The processor's queries go into the list first, then one query per definition under
        /// "EDI".
        /// </summary>
        internal void FillUpdateHandler(List<QueryHandler> qhs)
        {
            processor.FillUpdateHandler(qhs);
            int childs = tvSpec.getChildNodeCount("EDI");
            if (childs > 0)
            {
                for (int i = 0; i < childs; i++)
                {
                    string key = tvSpec.getChildNodeKey("EDI", i);
                    FillDefsHandlers(qhs, key);
                }
            }
        }

        private void FillDefsHandlers(List<QueryHandler> qhs, string nodeKey)
        {
            string title = tvSpec.getNodeLabel(nodeKey);
            // The <EDI_SETTING> wrapper gives the children a single root element, so the text can
            // be parsed again on the next load.
            string val = "<EDI_SETTING>" + getDefValue(nodeKey) + "</EDI_SETTING>";
            QueryHandler qh;
            // A key not yet stored gets an INSERT; an existing one gets an UPDATE filtered on
            // DefinitionID.
            if (!edi.DefinitionExists(nodeKey))
            {
                qh = new QueryHandler("EDI_FileDefinition", QueryType.INSERT);
            }
            else
            {
                qh = new QueryHandler("EDI_FileDefinition", QueryType.UPDATE);
                qh.AddWhereClause(Relation.AND, Brackets.NONE, "DefinitionID", Condition.EQUAL_TO, nodeKey, Brackets.NONE, FieldType.STRING);
            }
            qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.INT);
            qh.AddParameter("SectionIndex", (int)SectType, FieldType.INT);
            qh.AddParameter("DefinitionID", nodeKey, FieldType.STRING);
            qh.AddParameter("DefinitionTitle", title, FieldType.STRING);
            qh.AddParameter("SettingsValue", val, FieldType.STRING);
            qhs.Add(qh);
        }

        /// <summary>
        /// gets a setting value as XML text
        /// </summary>
        private string getDefValue(string nodeKey)
        {
            // Recursively writes each child as an element; a child labelled Header with text True
            // and no children gives <Header value='True'></Header>.
            string bb = "";
            int childs = tvSpec.getChildNodeCount(nodeKey);
            if (childs > 0)
            {
                for (int i = 0; i < childs; i++)
                {
                    string chKey = tvSpec.getChildNodeKey(nodeKey, i);
                    string nodeLabel = tvSpec.getNodeLabel(chKey);
                    string nodeValue = tvSpec.getNodeText(chKey);
                    bb += string.Format("<{0} value='{1}'>", nodeLabel, nodeValue);
                    bb += getDefValue(chKey);
                    bb += string.Format("</{0}>", nodeLabel);
                }
            }
            return bb;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                ErrorLogger.Prompt("Please enter the name of the file definition.");
                return;
            }
            // The new definition gets a fresh GUID and the section's default settings; it reaches
            // the database only when FillUpdateHandler's queries are run.
            AddDefinition(Guid.NewGuid().ToString(), txtName.Text, edi.getDefaultDefinition(SectType));
            txtName.Text = "";
            RaiseValueChanged();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (tvSpec.SelectedPreviousNode == null) return;
            if (!ErrorLogger.ConfirmTrue("About to permanently delete the selected definition...\r\n\r\nProceed?")) return;
            string nodeKey = tvSpec.SelectedPreviousNode.Key;
            // The node is removed from the tree only when the controller reports a successful
            // delete.
            if (edi.DeleteDefinition(nodeKey))
                tvSpec.RemoveNode(nodeKey);
        }
    }
}
