/*
 * Stores a table name and a record-criteria string as a workflow condition, and round-trips both
 * through XML using the base class helpers. Validation checks that both values are present and
 * asks the database layer to parse a one-row probe query built from them. It then defers to the
 * base Validate. Saving goes through SaveCondition, and ExecuteActions returns false.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Xml;

namespace DraraNo
{
	public class CSV_Condition : WF_ObjectBase_CSV
    {
        public CSV_Condition(): base()
        {
            _ObjectTypeId = 0;
            // Each new instance gets a fresh GUID as its object id, while the type id stays 0.
            _ObjectId = Guid.NewGuid().ToString();
            _Title = "Condition filter.";
        }

        [Category("Condition...")]
        [ComboboxPropertyEditor(EditorDropdownType.TableNames, false)]
        public string NameOfTable
        {
            get
            {
                return _TableName;
            }
            set
            {
                // The guard means that assigning the same name again raises no table-name-changed
                // notification.
                if (_TableName != value)
                {
                    _TableName = value;
                    TableFactory.GetInstance().RaiseTableNameChanged(_TableName);
                }
            }
        }
        string _TableName;

        [Category("Condition...")]
        [CriteriaboxPropertyEditor("")]
        public string TableFilter { get; set; }
        public override void SetValue(string value)
        {
            XmlDocument xdoc = CreateXmlDocument(value);
            // A missing element leaves the current value as it is. The table name goes through its
            // setter, so loading a new name also raises the notification.
            XmlNode node = xdoc.DocumentElement.SelectSingleNode("TableName");
            if (node != null)
                NameOfTable = node.InnerText;
            node = xdoc.DocumentElement.SelectSingleNode("Criteria");
            if (node != null)
                TableFilter = node.InnerText;
        }
        public override string GetValue()
        {
            XmlDocument xmld = CreateXmlDocument("");
            // Element names must match the ones SetValue looks up, or the values will not load
            // back.
            AddElement(xmld, "TableName", NameOfTable);
            AddElement(xmld, "Criteria", TableFilter);
            return xmld.OuterXml;
        }
        public override bool ValidateEntries()
        {
            // Checks run in order: table name, criteria, query parse, then base Validate. The
            // first failure prompts the user and returns false.
            if (string.IsNullOrWhiteSpace(NameOfTable))
            {
                Utilities.ErrorLogger.Prompt("No specified table name for this condition.");
                return false;
            }
            if (string.IsNullOrWhiteSpace(TableFilter))
            {
                Utilities.ErrorLogger.Prompt("No specified record criteria for this condition.");
                return false;
            }
            // For example, table "Orders" and filter "Qty > 0" give "Select top(1) 1 from Orders
            // where Qty > 0". Both values are inserted verbatim.
            string query = string.Format("Select top(1) 1 from {0} where {1}", NameOfTable, TableFilter);
            if(!Database.DatabaseHandlers.TryParse(query))
            {
                Utilities.ErrorLogger.Prompt("Failed to parse query.");
                return false;
            }
            return Validate();
        }
        public override bool SaveEntries()
        {
            return SaveCondition();
        }
        public override bool ExecuteActions(StringBuilder details, Utilities.CSV_Transfer csvMain,
            System.Threading.CancellationToken token)
        {
            return false;
        }
    }
}
