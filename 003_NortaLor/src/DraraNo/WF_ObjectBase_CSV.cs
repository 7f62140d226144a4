namespace DraraNo {
    using System.ComponentModel;
    using System.Text;
    using System.Threading;
    using System.Xml;
    using Utilities;

    /// <summary>
    /// WF_ObjectBase_CSV
    /// </summary>
    public abstract class WF_ObjectBase_CSV
    {
        /// <summary>
        /// _Id
        /// </summary>
        [Category("Base")]
        public string _ObjectId { get; internal set; }

        /// <summary>
        /// _ObjectTypeId
        /// </summary>
        [Category("Base")]
        public int _ObjectTypeId { get; protected set; }

        /// <summary>
        /// _Title
        /// </summary>
        [TextboxPropertyEditor(100, false)]
        [Category("Base")]
        public string _Title { get; set; }

        /// <summary>
        /// csvMain
        /// </summary>
        protected CSV_Transfer csvMain = new CSV_Transfer();

        /// <summary>
        /// SetValue
        /// </summary>
        /// <param name="value">value</param>
        public abstract void SetValue(string value);

        /// <summary>
        /// GetValue
        /// </summary>
        /// <returns>string</returns>
        public abstract string GetValue();

        /// <summary>
        /// ValidateEntries
        /// </summary>
        /// <returns>bool</returns>
        public abstract bool ValidateEntries();

        /// <summary>
        /// SaveEntries
        /// </summary>
        /// <returns>bool</returns>
        public abstract bool SaveEntries();

        /// <summary>
        /// ExecuteActions
        /// </summary>
        /// <param name="details">details</param>
        /// <param name="csvMain">csvMain</param>
        /// <param name="token">token</param>
        /// <returns>bool</returns>
        public abstract bool ExecuteActions(StringBuilder details, CSV_Transfer csvMain, CancellationToken token);

        /// <summary>
        /// SaveAction
        /// </summary>
        /// <returns>bool</returns>
        protected bool SaveAction()
        {
            // Save.
            return csvMain.SaveTransitionAction(_ObjectId, _Title, _ObjectTypeId, GetValue());
        }

        /// <summary>
        /// SaveCondition
        /// </summary>
        /// <returns>bool</returns>
        protected bool SaveCondition()
        {
            // Save.
            return csvMain.SaveTransitionCondition(_ObjectId, _Title, _ObjectTypeId, GetValue());
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns>bool</returns>
        protected bool Validate()
        {
            // Validate.
            if (string.IsNullOrWhiteSpace(_Title))
            {
                // Error.
                ErrorLogger.Prompt("No specified title.");
                // Null, empty and whitespace-only titles fail, and the user has already seen the
                // message when false comes back.
                return false;
            }

            // Return.
            return true;
        }

        /// <summary>
        /// ResolveObject
        /// </summary>
        /// <param name="typeId">typeId</param>
        /// <returns>WF_ObjectBase_CSV</returns>
        public static WF_ObjectBase_CSV ResolveObject(int typeId)
        {
            // Resolve.
            switch (typeId)
            {
                // Import/export.
                case 1:
                    // Type id 1 builds an import/export step and 2 an SQL query step. The id is
                    // matched as a plain integer, so renumbering a case changes which step an
                    // existing id resolves to.
                    return new CSV_RunImportExport();

                // SQL query.
                case 2:
                    return new CSV_ExecuteSqlQuery();

                // Default.
                default:
                    // Any other id yields null rather than throwing, so every caller has to check
                    // the result.
                    return null;
            }
        }

        /// <summary>
        /// CreateXmlDocument
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>XmlDocument</returns>
        protected XmlDocument CreateXmlDocument(string value)
        {
            // Check whether is valid.
            if (string.IsNullOrWhiteSpace(value))
                value = "<CSV></CSV>";

            // Create new.
            XmlDocument xDoc = new XmlDocument();
            // A blank value becomes an empty <CSV> root so AddElement always finds a
            // DocumentElement to append to. Any other text that is not well-formed XML makes
            // LoadXml throw an XmlException, which is not caught here.
            xDoc.LoadXml(value);

            // Return.
            return xDoc;
        }

        /// <summary>
        /// AddElement
        /// </summary>
        /// <param name="xDoc">xDoc</param>
        /// <param name="name">name</param>
        /// <param name="value">value</param>
        protected void AddElement(XmlDocument xDoc, string name, object value)
        {
            // Create.
            XmlElement element = xDoc.CreateElement(name);

            // Set.
            element.InnerText = value != null ? value.ToString() : "";

            // Append.
            XmlNode node = xDoc.DocumentElement.AppendChild(element);
        }
    }
}
