using System;
using System.Xml;
using System.ComponentModel;
using System.Text;

using Library;
using Utilities;
using System.Threading;

namespace DraraNo
{
    /// <summary>
    /// WF_ObjectBases must have a TypeId for execution.
    /// </summary>
    public class CSV_RunImportExport : WF_ObjectBase_CSV
    {
        public CSV_RunImportExport()
        {
            // Type id 1 marks this step kind and must stay distinct from the other step types,
            // such as 2 for CSV_ExecuteSqlQuery. Every instance gets a fresh GUID as its id.
            _ObjectTypeId = 1;
            _ObjectId = Guid.NewGuid().ToString();
            _Title = "Import/Export Process.";
        }


        /// <summary>
        /// The choices come from the CsvProcesses drop-down without a "..." button. The stored
        /// string is the selected item's data value, not its display text.
        /// </summary>
        [ComboboxPropertyEditor(EditorDropdownType.CsvProcesses, false)]
        [Category("Select import/export process...")]
        public string ImportExportProcess { get; set; }
       
        #region Public Override members
        /// <summary>
        /// processes the xml information and sets it to display to the property grid.
        /// </summary>
        /// <param name="value"></param>
        public override void SetValue(string value)
        {
            XmlDocument xdoc = CreateXmlDocument(value);            

            // Only the root's ImportExportProcess child is read. If it is missing, the current
            // value is kept.
            XmlNode nProcess = xdoc.DocumentElement.SelectSingleNode("ImportExportProcess");          
            if (nProcess != null)
                this.ImportExportProcess = nProcess.InnerText;
            
           
        }

        public override string GetValue()
        {
            XmlDocument xdoc = CreateXmlDocument("");

            // The element name must match the one SetValue looks for, or the chosen process will
            // not load back.
            AddElement(xdoc, "ImportExportProcess", this.ImportExportProcess);

            return xdoc.OuterXml;
        }

        public override bool ValidateEntries()
        {
            if (string.IsNullOrWhiteSpace(ImportExportProcess))
            {
                ErrorLogger.Prompt("No specified ImportExportProcess.");
                return false;
            }

            // The shared Validate runs only after a process has been chosen.
            return Validate();
        }

        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// starts the transfer of the xml information through the actual CSV_Transfer interface.
        /// This is where the actual import/export process happens.
        /// </summary>
        /// <param name="details"></param>
        /// <param name="csvMain"></param>
        /// <returns></returns>
        public override bool ExecuteActions(StringBuilder details, CSV_Transfer csvMain, CancellationToken token)
        {
            // The token is handed to StartTransfer. Whatever it returns decides success, and any
            // false result is reported with the same failure text.
            if (csvMain.StartTransfer(this.ImportExportProcess, token))
            {
                details.AppendFormat("{0}: Successfully executed.", _Title);
                return true;
            }
            else
            {
                details.AppendFormat("{0}: Failed to execute.", _Title);
                return false;
            }
        }
        #endregion
    }
}
