/*
 * Defines a workflow step that keeps one SQL statement and runs it through the database handle of
 * the CSV_Transfer passed to it. SetValue reads the SqlQuery element from an XML string into the
 * property. GetValue writes the property into a fresh document from the base class, so the two
 * methods round-trip the setting. ValidateEntries rejects a blank query before handing over to the
 * base Validate. ExecuteActions appends one line to the shared details builder and returns the
 * same success flag.
 */
using System;
using System.Xml;
using System.Text;

using Library;
using Utilities;
using System.ComponentModel;
using System.Threading;

namespace DraraNo
{
    /// <summary>
    /// WF_ObjectBases must have a TypeId for execution.
    /// </summary>
    public class CSV_ExecuteSqlQuery : WF_ObjectBase_CSV
    {
        public CSV_ExecuteSqlQuery()
        {
            // The import/export step sets 1 here; each step kind sets its own id in its
            // constructor.
            _ObjectTypeId = 2;
            // A new GUID string per instance lets two steps of this same kind be told apart.
            _ObjectId = Guid.NewGuid().ToString();
            _Title = "Sql Query Process.";
        }


        [Category("SQL Query...")]
        [TextboxPropertyEditor(999999999, true)]
        public string SqlQuery { get; set; }

        #region Public Override members
        /// <summary>
        /// processes the xml information and sets it to display to the property grid.
        /// </summary>
        /// <param name="value"></param>
        public override void SetValue(string value)
        {
            XmlDocument xdoc = CreateXmlDocument(value);            

            // A relative name matches only a direct child of the root element; if it is absent,
            // SqlQuery keeps whatever value it already had.
            XmlNode nProcess = xdoc.DocumentElement.SelectSingleNode("SqlQuery");          
            if (nProcess != null)
                this.SqlQuery = nProcess.InnerText;
            
           
        }

        public override string GetValue()
        {
            XmlDocument xdoc = CreateXmlDocument("");

            AddElement(xdoc,  "SqlQuery",  this.SqlQuery);

            return xdoc.OuterXml;
        }

        public override bool ValidateEntries()
        {
            // Whitespace-only text counts as empty, so a query of "   " fails here and the base
            // Validate is not reached.
            if (string.IsNullOrWhiteSpace(SqlQuery))
            {
                ErrorLogger.Prompt("No specified SqlQuery.");
                return false;
            }

            return Validate();
        }

        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// executes the sql query based on the analyzed information
        /// </summary>
        /// <param name="details"></param>
        /// <param name="csvMain"></param>
        /// <returns></returns>
        public override bool ExecuteActions(StringBuilder details, CSV_Transfer csvMain, CancellationToken token)
        {
            // The result depends only on ExecuteQuery's boolean; the text is prefixed with _Title,
            // giving for example "Sql Query Process.: Successfully executed.".
            if (csvMain.DATABASE.ExecuteQuery(SqlQuery, true))
            {
                details.AppendFormat("{0}: Successfully executed.", _Title);
                return true;
            }
            else
            {
                details.AppendFormat("{0}: Failed to execute... see error log file.", _Title);
                return false;
            }
        }
        #endregion
    }
}
