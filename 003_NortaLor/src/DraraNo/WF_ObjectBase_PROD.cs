namespace DraraNo {
    using System.ComponentModel;
    using System.Text;
    using Utilities;
    using System.Xml;

    /// <summary>
    /// WF_ObjectBase_PROD
    /// </summary>
    public abstract class WF_ObjectBase_PROD
    {
        #region Properties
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
        #endregion

        #region Data Members
        /// <summary>
        /// dataMain
        /// </summary>
        protected Production dataMain = new Production();
        #endregion

        #region Abstracts
        /// <summary>
        /// SetTriggerVariables
        /// </summary>
        /// <param name="projectCode">projectCode</param>
        public abstract void SetTriggerVariables(string projectCode);

        /// <summary>
        /// PerformTriggers
        /// </summary>
        /// <param name="projectCode">projectCode</param>
        /// <param name="triggerHost">triggerHost</param>
        public abstract void PerformTriggers(string projectCode, ITriggerHost triggerHost);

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
        /// <param name="projectCode">projectCode</param>
        /// <param name="execTime">execTime</param>
        /// <param name="logger">logger</param>
        /// <param name="dataController">dataController</param>
        /// <returns>bool</returns>
        public abstract bool ExecuteActions(string projectCode, WF_ExecutionTime execTime, StringBuilder logger, IProduction dataController);
        #endregion

        #region Support Functions
        /// <summary>
        /// SaveAction
        /// </summary>
        /// <returns>bool</returns>
        protected bool SaveAction()
        {
            // Save.
            return dataMain.SaveTransitionAction(_ObjectId, _Title, _ObjectTypeId, GetValue());
        }

        /// <summary>
        /// SaveCondition
        /// </summary>
        /// <returns>bool</returns>
        protected bool SaveCondition()
        {
            // Save.
            return dataMain.SaveTransitionCondition(_ObjectId, _Title, _ObjectTypeId, GetValue());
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
                // Null, empty and whitespace-only titles fail, and the prompt has already been
                // shown to the user when false is returned.
                return false;
            }

            // Return.
            return true;
        }

        /// <summary>
        /// ResolveObject
        /// </summary>
        /// <param name="typeId">typeId</param>
        /// <returns>WF_ObjectBase_PROD</returns>
        public static WF_ObjectBase_PROD ResolveObject(int typeId)
        {
            // Resolve.
            switch (typeId)
            {
                // SendEmail.
                case 1:
                    // Ids 1 to 11 each map to one production step type. The id is matched as a
                    // plain integer, so renumbering a case changes which step an existing id
                    // resolves to.
                    return new PROD_SendEmail();

                // MailmergeEmail.
                case 2:
                    return new PROD_MailmergeEmail();

                // MailmergePrint.
                case 3:
                    return new PROD_MailmergePrint();

                // ReportEmail.
                case 4:
                    return new PROD_ReportEmail();

                // SetMilestones.
                case 5:
                    return new PROD_SetMilestones();

                // CompleteTasks.
                case 6:
                    return new PROD_CompleteTasks();

                // CreateProductForms.
                case 7:
                    return new PROD_CreateProductForms();

                // AllocateISBN
                case 8:
                    return new PROD_AllocateISBNs();

                // ScreenAlert
                case 9:
                    return new PROD_ScreenAlert();

                // SetPersonnel
                case 10:
                    return new PROD_SetPersonnel();

                // ChangeStockCodeToISBN
                case 11:
                    return new PROD_ChangeStockCodeToISBN();

                // Default.
                default:
                    // Any id outside 1 to 11, including 0 and negatives, yields null rather than
                    // throwing, so every caller has to check the result.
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
                value = "<PROD></PROD>";

            // Create new.
            XmlDocument xDoc = new XmlDocument();
            // A blank value becomes an empty <PROD> root, unlike the <CSV> root used by the
            // file-transfer base, so AddElement always has a DocumentElement. Malformed non-blank
            // text makes LoadXml throw an XmlException, which is not caught here.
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
            element.InnerText = value == null ? "" : value.ToString();

            // Append.
            xDoc.DocumentElement.AppendChild(element);
        }
        #endregion
    }
}
