using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Utilities;

namespace DraraNo
{
    /// <summary>
    /// Set Personnel
    /// </summary>
    public class PROD_SetPersonnel : WF_ObjectBase_PROD
    {
        public PROD_SetPersonnel(){
    
         // Type id 10 must stay distinct from the other steps in this file, which use 0 to 7 and
         // 9.
         _ObjectTypeId = 10;
         // Every new instance gets a fresh GUID, and SetValue never replaces it.
         _ObjectId = Guid.NewGuid().ToString();
         _Title = "Set Personnel.";
        }

        #region Properties 

        /// <summary>
        /// When to execute
        /// </summary>
        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }

        /// <summary>
        /// the personnel type
        /// </summary>
        [Category("Set Personnel...")]
        public Utilities.PERSONNEL_TYPES PersonnelType { get; set; }

        /// <summary>
        /// the personnel
        /// </summary>
        [Category("Set Personnel...")]
        [ComboboxPropertyEditor(EditorDropdownType.ProdnPersonnel, false)]
        public string Personnel { get; set; }

        /// <summary>
        /// the tasks
        /// </summary>
        [ComboMultiSelectPropertyEditor(EditorDropdownType.Tasks)]
        [Category("Set Personnel...")]
        public string Tasks { get; set; }

        #endregion

        #region IProcessStep implementation
        /// <summary>
        /// Validates entries
        /// </summary>
        public override bool ValidateEntries()
        {
            // Whitespace-only counts as missing. Only Personnel is required; PersonnelType and
            // Tasks may stay at their defaults or empty.
            if (string.IsNullOrWhiteSpace(Personnel))
            {
                Utilities.ErrorLogger.Prompt("No specified personnel.");
                return false;
            }

            // The shared checks in Validate run only after this step's own field check passes.
            return Validate();
        }

        /// <summary>
        /// Save user entries 
        /// </summary>
        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// Set object entries from the supplied XML string
        /// </summary>
        /// <param name="value">The XML data</param>
        public override void SetValue(string value)
        {
            XmlDocument doc = CreateXmlDocument(value);

            // Each element is optional. A missing one leaves the property as it was, so XML saved
            // before a field existed still loads.
            XmlNode node = doc.DocumentElement.SelectSingleNode("ExecutionTime");
            // The stored number is cast straight back to the enum, so any integer loads even if it
            // names no member.
            if (node != null)
                ExecutionTime = (Utilities.WF_ExecutionTime)(Utilities.ClassExtensions.ToInteger(node.InnerText));

            node = doc.DocumentElement.SelectSingleNode("Personnel");
            if (node != null)
                Personnel = node.InnerText;

            node = doc.DocumentElement.SelectSingleNode("PersonnelType");
            if (node != null)
                PersonnelType = (Utilities.PERSONNEL_TYPES)(Utilities.ClassExtensions.ToInteger(node.InnerText));

            node = doc.DocumentElement.SelectSingleNode("Tasks");
            if (node != null)
                Tasks = node.InnerText;
        }

        /// <summary>
        /// Generates the object data in XML format
        /// </summary>
        public override string GetValue()
        {
            // Element names here must match the names read in SetValue; a renamed element would
            // load as missing without error.
            XmlDocument doc = CreateXmlDocument("");

            // Enums are written as their numbers, so renumbering WF_ExecutionTime or
            // PERSONNEL_TYPES members changes how saved steps load.
            AddElement(doc, "ExecutionTime", (int)ExecutionTime);
            AddElement(doc, "Personnel", Personnel);
            AddElement(doc, "PersonnelType", (int)PersonnelType);
            AddElement(doc, "Tasks", Tasks);

            return doc.OuterXml;
        }

        /// <summary>
        /// Execute all actions
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="execTime">the execution time to be handled</param>
        /// <param name="logger">to log entries</param>
        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime, StringBuilder logger, Utilities.IProduction dataController)
        {
            // Acts only when the host's execution time equals this step's. A false result covers
            // both a mismatch and a false from SetPersonnel.
            if (execTime == ExecutionTime)
                return dataController.SetPersonnel(projectCode, PersonnelType, Personnel, Tasks, logger);

            return false;
        }

        /// <summary>
        /// If trigger variables are needed for this object, standardise this
        /// </summary>
        /// <param name="projectCode">the project code</param>
        public override void SetTriggerVariables(string projectCode)
        {
        }

        /// <summary>
        /// If the object can trigger an event, this method will be invoked via the interface
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="triggerHost">the host to execute</param>
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {
        }
        #endregion
    }

    /// <summary>
    /// Screen alert
    /// </summary>
    public class PROD_ScreenAlert : WF_ObjectBase_PROD
    {
        public PROD_ScreenAlert()
        {

            // Type id 9, distinct from the other steps in this file.
            _ObjectTypeId = 9;
            _ObjectId = Guid.NewGuid().ToString();
            _Title = "Screen Alert.";
        }

        #region Properties 

        /// <summary>
        /// When to execute
        /// </summary>
        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }

        /// <summary>
        /// the prompt message
        /// </summary>
        [TextboxPropertyEditor(500, true)]
        [Category("Display message on screen...")]
        public string PromptMessage { get; set; }

        #endregion
        #region IProcessStep implementation
        /// <summary>
        /// Validates entries
        /// </summary>
        public override bool ValidateEntries()
        {
            // Whitespace-only counts as missing; the message is the only required field.
            if (string.IsNullOrWhiteSpace(PromptMessage))
            {
                Utilities.ErrorLogger.Prompt("No specified message text.");
                return false;
            }

            return Validate();
        }

        /// <summary>
        /// Save user entries 
        /// </summary>
        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// Set object entries from the supplied XML string
        /// </summary>
        /// <param name="value">The XML data</param>
        public override void SetValue(string value)
        {
            XmlDocument doc = CreateXmlDocument(value);

            // A missing element keeps the current value, so a new step stays at the enum's default
            // execution time.
            XmlNode node = doc.DocumentElement.SelectSingleNode("ExecutionTime");
            if (node != null)
                ExecutionTime = (Utilities.WF_ExecutionTime)(Utilities.ClassExtensions.ToInteger(node.InnerText));

            node = doc.DocumentElement.SelectSingleNode("PromptMessage");
            if (node != null)
                PromptMessage = node.InnerText;

        }

        /// <summary>
        /// Generates the object data in XML format
        /// </summary>
        public override string GetValue()
        {
            XmlDocument doc = CreateXmlDocument("");

            AddElement(doc, "ExecutionTime", (int)ExecutionTime);
            AddElement(doc, "PromptMessage", PromptMessage);

            return doc.OuterXml;
        }

        /// <summary>
        /// Execute all actions
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="execTime">the execution time to be handled</param>
        /// <param name="logger">to log entries</param>
        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime, StringBuilder logger, Utilities.IProduction dataController)
        {
            // False covers both a different execution time and a false from DoScreenAlert.
            if (execTime == ExecutionTime)
                return dataController.DoScreenAlert(projectCode, PromptMessage, logger);

            return false;
        }

        /// <summary>
        /// If trigger variables are needed for this object, standardise this
        /// </summary>
        /// <param name="projectCode">the project code</param>
        public override void SetTriggerVariables(string projectCode)
        {
        }

        /// <summary>
        /// If the object can trigger an event, this method will be invoked via the interface
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="triggerHost">the host to execute</param>
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {
        }
        #endregion
    }


    /// <summary>
    /// Set Tasks as completed
    /// </summary>
    public class PROD_CompleteTasks : WF_ObjectBase_PROD
    {
        public PROD_CompleteTasks()
        {
            // Type id 6, distinct from the other steps in this file.
            _ObjectTypeId = 6;
            _ObjectId = Guid.NewGuid().ToString();
            _Title = "Complete Tasks.";
        }

        #region Properties 

        /// <summary>
        /// When to execute
        /// </summary>
        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }

        /// <summary>
        /// the tasks to be set as completed
        /// </summary>
        [ComboMultiSelectPropertyEditor(EditorDropdownType.Tasks)]
        [Category("Set tasks as completed...")]
        public string Tasks { get; set; }
        #endregion

        #region IProcessStep implementation

        /// <summary>
        /// Set object entries from the supplied XML string
        /// </summary>
        /// <param name="value">The XML data</param>
        public override void SetValue(string value)
        {
            XmlDocument doc = CreateXmlDocument(value);

            XmlNode node = doc.DocumentElement.SelectSingleNode("ExecutionTime");
            if (node != null)
                ExecutionTime = (Utilities.WF_ExecutionTime)(Utilities.ClassExtensions.ToInteger(node.InnerText));

            // The task selection is kept exactly as stored and passed on unchanged to
            // CompleteTasks.
            node = doc.DocumentElement.SelectSingleNode("Tasks");
            if (node != null)
                Tasks = node.InnerText;
        }

        /// <summary>
        /// Generates the object data in XML format
        /// </summary>
        public override string GetValue()
        {
            XmlDocument doc = CreateXmlDocument("");

            AddElement(doc, "ExecutionTime", (int)ExecutionTime);
            AddElement(doc, "Tasks", Tasks);

            return doc.OuterXml;
        }

        /// <summary>
        /// Validates entries
        /// </summary>
        public override bool ValidateEntries()
        {
            // Whitespace-only counts as missing; at least one task must be chosen.
            if (string.IsNullOrWhiteSpace(Tasks))
            {
                Utilities.ErrorLogger.Prompt("No specified tasks to be set as completed.");
                return false;
            }

            return Validate();
        }

        /// <summary>
        /// Save user entries 
        /// </summary>
        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// Execute all actions
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="execTime">the execution time to be handled</param>
        /// <param name="logger">to log entries</param>
        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime, StringBuilder logger, Utilities.IProduction dataController)
        {
            // False covers both a different execution time and a false from CompleteTasks.
            if (execTime == ExecutionTime)
                return dataController.CompleteTasks(projectCode, Tasks, logger);

            return false;
        }

        /// <summary>
        /// If trigger variables are needed for this object, standardise this
        /// </summary>
        /// <param name="projectCode">the project code</param>
        public override void SetTriggerVariables(string projectCode)
        {
        }

        /// <summary>
        /// If the object can trigger an event, this method will be invoked via the interface
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="triggerHost">the host to execute</param>
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {
        }
        #endregion
    }

    /// <summary>
    /// Filter Condition Checker
    /// </summary>
    public class PROD_Condition : WF_ObjectBase_PROD
    {
        public PROD_Condition(){
    
         // Type id 0, distinct from the other steps here. This step has no ExecutionTime property.
         _ObjectTypeId = 0;
         _ObjectId = Guid.NewGuid().ToString();
         _Title = "Condition filter.";
        }

        #region Properties 
        /// <summary>
        /// the sql criteria string
        /// </summary>
        [CriteriaboxPropertyEditor("Project_Rec")]
        [Category("Set record filter...")]
        public string Criteria { get; set; }
        #endregion

        #region IPROD_Condition implementation

        /// <summary>
        /// Set object entries from the supplied XML string
        /// </summary>
        /// <param name="value">The XML data</param>
        public override void SetValue(string value)
        {
            // Only Criteria is stored. A missing element leaves the current criteria as it was.
            XmlNode nodecriteria = CreateXmlDocument(value).DocumentElement.SelectSingleNode("Criteria");
            if (nodecriteria != null)
                Criteria = nodecriteria.InnerText;
        }

        /// <summary>
        /// Generates the object data in XML format
        /// </summary>
        public override string GetValue()
        {
            XmlDocument xd = CreateXmlDocument("");
            AddElement(xd, "Criteria", Criteria);
            return xd.OuterXml;
        }

        /// <summary>
        /// Validates entries
        /// </summary>
        public override bool ValidateEntries()
        {
            // Whitespace-only criteria count as missing; the shared Validate checks run only after
            // this passes.
            if (string.IsNullOrWhiteSpace(Criteria))
            {
                Utilities.ErrorLogger.Prompt("No specified record criteria for this condition.");
                return false;
            }

            return Validate();
        }

        /// <summary>
        /// Save user entries 
        /// </summary>
        public override bool SaveEntries()
        {
            // Conditions save through SaveCondition, not SaveAction like every action step in this
            // file.
            return SaveCondition();
        }

        /// <summary>
        /// Execute all actions
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="execTime">the execution time to be handled</param>
        /// <param name="logger">to log entries</param>
        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime, StringBuilder logger, Utilities.IProduction dataController)
        {
           // A condition never performs an action. It ignores its arguments and always returns
           // false; it only carries criteria.
           return false;
        }

        /// <summary>
        /// If trigger variables are needed for this object, standardise this
        /// </summary>
        /// <param name="projectCode">the project code</param>
        public override void SetTriggerVariables(string projectCode)
        {
        }

        /// <summary>
        /// If the object can trigger an event, this method will be invoked via the interface
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="triggerHost">the host to execute</param>
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {
        }
        #endregion
    }

    /// <summary>
    /// Set Milestones
    /// </summary>
    public class PROD_SetMilestones : WF_ObjectBase_PROD
    {
        /// <summary>
        /// One Production per step, created once here and used for both the snapshot and the later
        /// comparison.
        /// </summary>
        private Utilities.Production _prod;

        //inform the host if the project code and date published were set in a step and if there's a trigger point being set in that step.
        private int _taskTriggerPoint;
        /// <summary>
        /// The published signal fires whenever "12" is an exact item in the milestone list, for
        /// example "3;12". It is independent of the trigger point read in SetTriggerVariables.
        /// </summary>
        private const int _pubDateTriggerPoint = 12;
        /// <summary>
        /// Column name from the gateway row of the trigger point, or null when no row matches.
        /// </summary>
        private string _taskTriggerPointField;
        /// <summary>
        /// Snapshot of the watched column taken in SetTriggerVariables. It stays null until that
        /// runs, and while null no contract-date trigger fires.
        /// </summary>
        private object _prevTriggerPointValue;
        #region Constructors

        public PROD_SetMilestones(){
    
         _ObjectTypeId = 5;
         _ObjectId = Guid.NewGuid().ToString();
         _Title = "Set Milestones.";
         // Unlike the other steps, this one starts at BEFORE_WO_CHANGE. SetValue keeps this when
         // the stored XML has no ExecutionTime element.
         ExecutionTime = Utilities.WF_ExecutionTime.BEFORE_WO_CHANGE;
         this._prod = new Utilities.Production();
        }
        #endregion

        #region Properties 

        /// <summary>
        /// When to execute
        /// </summary>
        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }

        /// <summary>
        /// the milestones to be set
        /// </summary>
        [ComboMultiSelectPropertyEditor(EditorDropdownType.Milestones)]
        [Category("Set Milestones...")]
        public string Milestones { get; set; }
        #endregion
        #region IPROD_SetMilestones implementation

        /// <summary>
        /// Validates entries
        /// </summary>
        public override bool ValidateEntries()
        {
            // Whitespace-only counts as missing; the milestone list is the only required field.
            if (string.IsNullOrWhiteSpace(Milestones))
            {
                Utilities.ErrorLogger.Prompt("No specified milestones.");
                return false;
            }

            return Validate();
        }

        /// <summary>
        /// Save user entries 
        /// </summary>
        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// Set object entries from the supplied XML string
        /// </summary>
        /// <param name="value">The XML data</param>
        public override void SetValue(string value)
        {
            XmlDocument doc = CreateXmlDocument(value);

            XmlNode node = doc.DocumentElement.SelectSingleNode("ExecutionTime");
            if (node != null)
                ExecutionTime = (Utilities.WF_ExecutionTime)(Utilities.ClassExtensions.ToInteger(node.InnerText));

            node = doc.DocumentElement.SelectSingleNode("Milestones");
            if (node != null)
                Milestones = node.InnerText;
        }

        /// <summary>
        /// Generates the object data in XML format
        /// </summary>
        public override string GetValue()
        {
            XmlDocument doc = CreateXmlDocument("");

            AddElement(doc, "ExecutionTime", (int)ExecutionTime);
            AddElement(doc, "Milestones", Milestones);

            return doc.OuterXml;
        }

        /// <summary>
        /// Execute all actions
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="execTime">the execution time to be handled</param>
        /// <param name="logger">to log entries</param>
        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime, StringBuilder logger, Utilities.IProduction dataController)
        {
            // Acts only at the chosen execution time. A false result covers both a different time
            // and a false from SetMilestones.
            if (execTime == ExecutionTime)
                return dataController.SetMilestones(projectCode, Milestones, logger);
  
            return false;
        }

        /// <summary>
        /// If trigger variables are needed for this object, standardise this
        /// </summary>
        /// <param name="projectCode">the project code</param>
        public override void SetTriggerVariables(string projectCode)
        {
            //trigger variables are not stored in the host object, it is preferable to maintain those in this object. 
            //Triggers trigger other things, so it is good practice to have them self contained.
            _taskTriggerPoint = _prod.DefaultTriggerPoint;
            // Both trigger fields are only assigned when a milestone table comes back. With a null
            // dataset or no tables, they keep whatever an earlier call on this instance left.
            DataSet ds = _prod.getMilestones();
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    //get the gateway fields names for the default trigger point.
                    DataRow[] gws = ds.Tables[0].Select(string.Format("Code='{0}'", _taskTriggerPoint));
                    // The gateway row's FieldNames text is cut at the first '=' and only the left
                    // part is kept as the column to watch. For example, "DateA=DateB" gives
                    // "DateA", and text with no '=' is used whole. When no row matches the trigger
                    // point, the field name is null.
                    _taskTriggerPointField = (gws == null || gws.Length == 0) ? null : gws[0]["FieldNames"].ToString().Split('=')[0];
                    // This reading is the "before" value that PerformTriggers compares against. So
                    // this method has to run for the same project code before the milestones are
                    // set, and PerformTriggers after. Single quotes in the code are doubled and a
                    // null code becomes empty, so AB'C is queried as 'AB''C'.
                    _prevTriggerPointValue = _prod.DATABASE.GetValue("Project_Rec", _taskTriggerPointField,
                       string.Format("Code='{0}' and CompanyRecNo={1}", (projectCode ?? string.Empty).Replace("'", "''"), Database.DatabaseHandlers.CompanyCode));
                }
            }
        }

        /// <summary>
        /// If the object can trigger an event, this method will be invoked via the interface
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="triggerHost">the host to execute</param>
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {
            //task 12 has been selected.. This is final approval and production is determining if the project code and date published should be set.

            if (Milestones.Split(';').Any(x => x == _pubDateTriggerPoint.ToString()))
                triggerHost.SetStarterFormAsPublished(projectCode);

            //task 2 was selected (or the default) and if the project contract review date has changed.
            //production planning informs the host that the trigger date was met. this can be used to update the default 
            //contract review date in the project grid.
            if (Milestones.Split(';').Any(x => x == _taskTriggerPoint.ToString()))
            {
                // Reached only when the ';'-separated milestone list holds the trigger point as an
                // exact item. With a trigger point of 2, "1;2;5" matches but "12" or "1; 2" does
                // not. The value is re-read with the same table, column and filter as the snapshot
                // so the two readings are comparable.
                object curValue = _prod.DATABASE.GetValue("Project_Rec", _taskTriggerPointField,
                                       string.Format("Code='{0}' and CompanyRecNo={1}", (projectCode ?? string.Empty).Replace("'", "''"), Database.DatabaseHandlers.CompanyCode));

                // Without a snapshot from SetTriggerVariables on this instance, nothing is
                // signalled, even if the date did change.
                if (_prevTriggerPointValue != null)
                    if (!_prevTriggerPointValue.Equals(curValue))
                    {
                        // The host is told only when the new value differs by Equals from the
                        // snapshot. Boxed values of the same type compare by value, and a DBNull
                        // read both times counts as unchanged.
                        bool b = triggerHost.HandleContractDateTrigger();
                    }
            }
        }

        #endregion
    }

    /// <summary>
    /// Mailmerge and print
    /// </summary>
    public class PROD_MailmergePrint : WF_ObjectBase_PROD
    {
        public PROD_MailmergePrint()
        {
            // Type id 3, distinct from the other steps in this file.
            _ObjectTypeId = 3;
            _ObjectId = Guid.NewGuid().ToString();
            _Title = "Mailmerge and print.";
        }

        #region Properties 

        /// <summary>
        /// When to execute
        /// </summary>
        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }
        /// <summary>
        /// the printer name
        /// </summary>
        [Category("Mailmerge and print...")]
        [PrinterBoxPropertyEditor]
        public string PrinterName { get; set; }

        /// <summary>
        /// the mailmerge file
        /// </summary>
        [Category("Mailmerge and print...")]
        [MailmergeBoxPropertyEditor("Stock_Rec")]
        public string MailmergeFile { get; set; }
        #endregion

        #region IProcessStep implementation

        /// <summary>
        /// Set object entries from the supplied XML string
        /// </summary>
        /// <param name="value">The XML data</param>
        public override void SetValue(string value)
        {
            XmlDocument doc = CreateXmlDocument(value);

            XmlNode node = doc.DocumentElement.SelectSingleNode("ExecutionTime");
            if (node != null)
                ExecutionTime = (Utilities.WF_ExecutionTime)(Utilities.ClassExtensions.ToInteger(node.InnerText));

            node = doc.DocumentElement.SelectSingleNode("PrinterName");
            if (node != null)
                PrinterName = node.InnerText;

            node = doc.DocumentElement.SelectSingleNode("MailmergeFile");
            if (node != null)
                MailmergeFile = node.InnerText;
        }

        /// <summary>
        /// Generates the object data in XML format
        /// </summary>
        public override string GetValue()
        {
            XmlDocument doc = CreateXmlDocument("");

            AddElement(doc, "ExecutionTime", (int)ExecutionTime);
            AddElement(doc, "PrinterName", PrinterName);
            AddElement(doc, "MailmergeFile", MailmergeFile);

            return doc.OuterXml;
        }

        /// <summary>
        /// Validates entries
        /// </summary>
        public override bool ValidateEntries()
        {
            // The file is checked before the printer, so with both empty only the file prompt
            // shows.
            if (string.IsNullOrWhiteSpace(MailmergeFile))
            {
                Utilities.ErrorLogger.Prompt("No specified mailmerge file.");
                return false;
            }

            if (string.IsNullOrWhiteSpace(PrinterName))
            {
                Utilities.ErrorLogger.Prompt("No specified printer name.");
                return false;
            }

            return Validate();
        }

        /// <summary>
        /// Save user entries 
        /// </summary>
        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// Execute all actions
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="execTime">the execution time to be handled</param>
        /// <param name="logger">to log entries</param>
        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime, StringBuilder logger, Utilities.IProduction dataController)
        {
            // False covers both a different execution time and a false from MailmergePrint.
            if (execTime == ExecutionTime)
                return dataController.MailmergePrint(projectCode, PrinterName, MailmergeFile, logger);

            return false;
        }

        /// <summary>
        /// If trigger variables are needed for this object, standardise this
        /// </summary>
        /// <param name="projectCode">the project code</param>
        public override void SetTriggerVariables(string projectCode)
        {
        }

        /// <summary>
        /// If the object can trigger an event, this method will be invoked via the interface
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="triggerHost">the host to execute</param>
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {
        }
        #endregion
    }

    /// <summary>
    /// Build report and email
    /// </summary>
    public class PROD_ReportEmail : WF_ObjectBase_PROD
    {
        public PROD_ReportEmail(){
    
         // Type id 4, distinct from the other steps in this file.
         _ObjectTypeId = 4;
         _ObjectId = Guid.NewGuid().ToString();
         _Title = "Build Report & Email.";
        }

        #region Properties 

        /// <summary>
        /// When to execute
        /// </summary>
        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }

        /// <summary>
        /// the email subject line
        /// </summary>
        [Category("Build report and email...")]
        public string EmailSubject { get; set; }

        /// <summary>
        /// the email address
        /// </summary>
        [Category("Build report and email...")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// the email body
        /// </summary>
        [TextboxPropertyEditor(999999999, true)]
        [Category("Build report and email...")]
        public string EmailBody { get; set; }

        /// <summary>
        /// the crystal report name
        /// </summary>
        [FileSelectorBoxPropertyEditor("rpt", false)]
        [Category("Build report and email...")]
        public string ReportFile { get; set; }

        /// <summary>
        /// send as rtf
        /// </summary>
        [Category("Build report and email...")]
        public bool SendAsRTF { get; set; }

        /// <summary>
        /// the report is built for product forms
        /// </summary>
        [Category("Build report and email...")]
        public bool ForProductForms { get; set; }
        #endregion

        #region IProcessStep implementation

        /// <summary>
        /// Set object entries from the supplied XML string
        /// </summary>
        /// <param name="value">The XML data</param>
        public override void SetValue(string value)
        {
            XmlDocument doc = CreateXmlDocument(value);

            XmlNode node = doc.DocumentElement.SelectSingleNode("ExecutionTime");
            if (node != null)
                ExecutionTime = (Utilities.WF_ExecutionTime)(Utilities.ClassExtensions.ToInteger(node.InnerText));

            node = doc.DocumentElement.SelectSingleNode("EmailSubject");
            if (node != null)
                EmailSubject = node.InnerText;

            node = doc.DocumentElement.SelectSingleNode("EmailAddress");
            if (node != null)
                EmailAddress = node.InnerText;

            node = doc.DocumentElement.SelectSingleNode("EmailBody");
            if (node != null)
                EmailBody = node.InnerText;

            node = doc.DocumentElement.SelectSingleNode("ReportFile");
            if (node != null)
                ReportFile = node.InnerText;

            // The two flags go through ToBoolean. A missing element keeps the current value, which
            // is false for a new step.
            node = doc.DocumentElement.SelectSingleNode("SendAsRTF");
            if (node != null)
                SendAsRTF = Utilities.ClassExtensions.ToBoolean(node.InnerText);

            node = doc.DocumentElement.SelectSingleNode("ForProductForms");
            if (node != null)
                ForProductForms = Utilities.ClassExtensions.ToBoolean(node.InnerText);
        }

        /// <summary>
        /// Generates the object data in XML format
        /// </summary>
        public override string GetValue()
        {
            XmlDocument doc = CreateXmlDocument("");

            AddElement(doc, "ExecutionTime", (int)ExecutionTime);
            AddElement(doc, "EmailSubject", EmailSubject);
            AddElement(doc, "EmailAddress", EmailAddress);
            AddElement(doc, "EmailBody", EmailBody);
            AddElement(doc, "ReportFile", ReportFile);
            // The flags are written here and read back through ToBoolean, so the written form must
            // stay readable by it.
            AddElement(doc, "SendAsRTF", SendAsRTF);
            AddElement(doc, "ForProductForms", ForProductForms);

            return doc.OuterXml;
        }

        /// <summary>
        /// Validates entries
        /// </summary>
        public override bool ValidateEntries()
        {
            // Checks run in the order address, body, subject, report file and stop at the first
            // gap, so the user sees one prompt at a time. The two flags need no check.
            if (string.IsNullOrWhiteSpace(EmailAddress))
            {
                Utilities.ErrorLogger.Prompt("No specified email address.");
                return false;
            }

            if (string.IsNullOrWhiteSpace(EmailBody))
            {
                Utilities.ErrorLogger.Prompt("No specified email body.");
                return false;
            }

            if (string.IsNullOrWhiteSpace(EmailSubject))
            {
                Utilities.ErrorLogger.Prompt("No specified email subject line.");
                return false;
            }

            if (string.IsNullOrWhiteSpace(ReportFile))
            {
                Utilities.ErrorLogger.Prompt("No specified crystal report file.");
                return false;
            }

            return Validate();
        }

        /// <summary>
        /// Save user entries 
        /// </summary>
        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// Execute all actions
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="execTime">the execution time to be handled</param>
        /// <param name="logger">to log entries</param>
        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime, StringBuilder logger, Utilities.IProduction dataController)
        {
            // Body comes before subject in this call, the reverse of SendTextEmail. All these
            // arguments are strings, so a swapped pair still compiles; keep the order matched to
            // BuildReportEmail.
            if (execTime == ExecutionTime)
                return dataController.BuildReportEmail(projectCode, EmailAddress, EmailBody, EmailSubject, ReportFile, SendAsRTF, ForProductForms, logger);

            return false;
        }

        /// <summary>
        /// If trigger variables are needed for this object, standardise this
        /// </summary>
        /// <param name="projectCode">the project code</param>
        public override void SetTriggerVariables(string projectCode)
        {
        }

        /// <summary>
        /// If the object can trigger an event, this method will be invoked via the interface
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="triggerHost">the host to execute</param>
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {
        }
        #endregion
    }


    /// <summary>
    /// Mailmerge and email
    /// </summary>
    public class PROD_MailmergeEmail : WF_ObjectBase_PROD
    {
        public PROD_MailmergeEmail(){
    
         // Type id 2, distinct from the other steps in this file.
         _ObjectTypeId = 2;
         _ObjectId = Guid.NewGuid().ToString();
         _Title = "Mailmerge and email.";
        }

        #region Properties 

        /// <summary>
        /// When to execute
        /// </summary>
        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }

        /// <summary>
        /// the email subject line
        /// </summary>
        [Category("Mailmerge and email...")]
        public string EmailSubject { get; set; }

        /// <summary>
        /// the email address
        /// </summary>
        [Category("Mailmerge and email...")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// the mailmerge file
        /// </summary>
        [Category("Mailmerge and email...")]
        [MailmergeBoxPropertyEditor("Stock_Rec")]
        public string MailmergeFile { get; set; }
        #endregion

        #region IProcessStep implementation

        /// <summary>
        /// Set object entries from the supplied XML string
        /// </summary>
        /// <param name="value">The XML data</param>
        public override void SetValue(string value)
        {
            XmlDocument doc = CreateXmlDocument(value);

            XmlNode node = doc.DocumentElement.SelectSingleNode("ExecutionTime");
            if (node != null)
                ExecutionTime = (Utilities.WF_ExecutionTime)(Utilities.ClassExtensions.ToInteger(node.InnerText));

            node = doc.DocumentElement.SelectSingleNode("EmailSubject");
            if (node != null)
                EmailSubject = node.InnerText;

            node = doc.DocumentElement.SelectSingleNode("EmailAddress");
            if (node != null)
                EmailAddress = node.InnerText;

            node = doc.DocumentElement.SelectSingleNode("MailmergeFile");
            if (node != null)
                MailmergeFile = node.InnerText;
        }

        /// <summary>
        /// Generates the object data in XML format
        /// </summary>
        public override string GetValue()
        {
            XmlDocument doc = CreateXmlDocument("");

            AddElement(doc, "ExecutionTime", (int)ExecutionTime);
            AddElement(doc, "EmailSubject", EmailSubject);
            AddElement(doc, "EmailAddress", EmailAddress);
            AddElement(doc, "MailmergeFile", MailmergeFile);

            return doc.OuterXml;
        }

        /// <summary>
        /// Validates entries
        /// </summary>
        public override bool ValidateEntries()
        {
            // No body is required here, unlike the text email. Address, subject and file are
            // checked in that order.
            if (string.IsNullOrWhiteSpace(EmailAddress))
            {
                Utilities.ErrorLogger.Prompt("No specified email address.");
                return false;
            }

            if (string.IsNullOrWhiteSpace(EmailSubject))
            {
                Utilities.ErrorLogger.Prompt("No specified email subject line.");
                return false;
            }

            if (string.IsNullOrWhiteSpace(MailmergeFile))
            {
                Utilities.ErrorLogger.Prompt("No specified mailmerge file.");
                return false;
            }

            return Validate();
        }

        /// <summary>
        /// Save user entries 
        /// </summary>
        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// Execute all actions
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="execTime">the execution time to be handled</param>
        /// <param name="logger">to log entries</param>
        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime, StringBuilder logger, Utilities.IProduction dataController)
        {
            // Address, subject and file are all strings, so their order must be kept matched to
            // MailmergeEmail by hand.
            if (execTime == ExecutionTime)
                return dataController.MailmergeEmail(projectCode, EmailAddress, EmailSubject, MailmergeFile, logger);

            return false;
        }

        /// <summary>
        /// If trigger variables are needed for this object, standardise this
        /// </summary>
        /// <param name="projectCode">the project code</param>
        public override void SetTriggerVariables(string projectCode)
        {
        }

        /// <summary>
        /// If the object can trigger an event, this method will be invoked via the interface
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="triggerHost">the host to execute</param>
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {
        }
        #endregion
    }

    /// <summary>
    /// SendEmail
    /// </summary>
    public class PROD_SendEmail : WF_ObjectBase_PROD
    {
        public PROD_SendEmail(){
    
         // Type id 1, distinct from the other steps in this file.
         _ObjectTypeId = 1;
         _ObjectId = Guid.NewGuid().ToString();
         _Title = "Send text email.";
        }

        #region Properties 

        /// <summary>
        /// When to execute
        /// </summary>
        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }

        /// <summary>
        /// the email subject line
        /// </summary>
        [Category("Send text email...")]
        public string EmailSubject { get; set; }

        /// <summary>
        /// the email address
        /// </summary>
        [Category("Send text email...")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// the email body
        /// </summary>
        [TextboxPropertyEditor(999999999, true)]
        [Category("Send text email...")]
        public string EmailBody { get; set; }

        /// <summary>
        /// the email attachments
        /// </summary>
        [FileSelectorBoxPropertyEditor("*", true)]
        [Category("Send text email...")]
        public string Attachments { get; set; }
        #endregion
        #region IProcessStep implementation

        /// <summary>
        /// Validates entries
        /// </summary>
        public override bool ValidateEntries()
        {
            // Attachments are optional and are not checked.
            if (string.IsNullOrWhiteSpace(EmailAddress))
            {
                Utilities.ErrorLogger.Prompt("No specified email address.");
                return false;
            }

            if (string.IsNullOrWhiteSpace(EmailBody))
            {
                Utilities.ErrorLogger.Prompt("No specified email body.");
                return false;
            }

            if (string.IsNullOrWhiteSpace(EmailSubject))
            {
                Utilities.ErrorLogger.Prompt("No specified email subject line.");
                return false;
            }

            return Validate();
        }

        /// <summary>
        /// Save user entries 
        /// </summary>
        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// Set object entries from the supplied XML string
        /// </summary>
        /// <param name="value">The XML data</param>
        public override void SetValue(string value)
        {
            XmlDocument doc = CreateXmlDocument(value);

            XmlNode node = doc.DocumentElement.SelectSingleNode("ExecutionTime");
            if (node != null)
                ExecutionTime = (Utilities.WF_ExecutionTime)(Utilities.ClassExtensions.ToInteger(node.InnerText));

            // Elements are looked up by name, so reading them in a different order from GetValue
            // makes no difference.
            node = doc.DocumentElement.SelectSingleNode("Attachments");
            if (node != null)
                Attachments = node.InnerText;

            node = doc.DocumentElement.SelectSingleNode("EmailBody");
            if (node != null)
                EmailBody = node.InnerText;

            node = doc.DocumentElement.SelectSingleNode("EmailAddress");
            if (node != null)
                EmailAddress = node.InnerText;

            node = doc.DocumentElement.SelectSingleNode("EmailSubject");
            if (node != null)
                EmailSubject = node.InnerText;
        }

        /// <summary>
        /// Generates the object data in XML format
        /// </summary>
        public override string GetValue()
        {
            XmlDocument doc = CreateXmlDocument("");

            AddElement(doc, "ExecutionTime", (int)ExecutionTime);
            AddElement(doc, "Attachments", Attachments);
            AddElement(doc, "EmailBody", EmailBody);
            AddElement(doc, "EmailAddress", EmailAddress);
            AddElement(doc, "EmailSubject", EmailSubject);

            return doc.OuterXml;
        }

        /// <summary>
        /// Execute all actions
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="execTime">the execution time to be handled</param>
        /// <param name="logger">to log entries</param>
        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime, StringBuilder logger, Utilities.IProduction dataController)
        {
            // Subject comes before body here, the reverse of BuildReportEmail. A swap between
            // these string arguments would still compile.
            if (execTime == ExecutionTime)
                return dataController.SendTextEmail(projectCode, EmailAddress, EmailSubject, EmailBody, Attachments, logger);

            return false;
        }

        /// <summary>
        /// If trigger variables are needed for this object, standardise this
        /// </summary>
        /// <param name="projectCode">the project code</param>
        public override void SetTriggerVariables(string projectCode)
        {
        }

        /// <summary>
        /// If the object can trigger an event, this method will be invoked via the interface
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="triggerHost">the host to execute</param>
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {
        }
        #endregion
    }

    /// <summary>
    /// Create Product Forms
    /// </summary>
    public class PROD_CreateProductForms : WF_ObjectBase_PROD
    {
        #region Constructors

        public PROD_CreateProductForms(){
    
         // Type id 7, distinct from the other steps in this file.
         _ObjectTypeId = 7;
         _ObjectId = Guid.NewGuid().ToString();
         _Title = "Create Product Forms";
        }
        #endregion

        #region Properties 

        /// <summary>
        /// the list of forms
        /// </summary>
        [Category("Create Product Forms")]
        [ComboMultiSelectPropertyEditor(EditorDropdownType.StockForms)]
        public string ProductForms { get; set; }

        /// <summary>
        /// When to execute
        /// </summary>
        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }
        #endregion
        #region IPROD_CreateProductForms implementation

        /// <summary>
        /// Set object entries from the supplied XML string
        /// </summary>
        /// <param name="value">The XML data</param>
        public override void SetValue(string value)
        {
            XmlDocument doc = CreateXmlDocument(value);

            XmlNode node = doc.DocumentElement.SelectSingleNode("ExecutionTime");
            if (node != null)
                ExecutionTime = (Utilities.WF_ExecutionTime)(Utilities.ClassExtensions.ToInteger(node.InnerText));

            node = doc.DocumentElement.SelectSingleNode("ProductForms");
            if (node != null)
                ProductForms = node.InnerText;
        }

        /// <summary>
        /// Generates the object data in XML format
        /// </summary>
        public override string GetValue()
        {
            XmlDocument doc = CreateXmlDocument("");

            AddElement(doc, "ExecutionTime", (int)ExecutionTime);
            AddElement(doc, "ProductForms", ProductForms);

            return doc.OuterXml;
        }

        /// <summary>
        /// Validates entries
        /// </summary>
        public override bool ValidateEntries()
        {
            // Whitespace-only counts as missing; at least one product form must be chosen.
            if (string.IsNullOrWhiteSpace(ProductForms))
            {
                Utilities.ErrorLogger.Prompt("No specified product forms.");
                return false;
            }

            return Validate();
        }

        /// <summary>
        /// Save user entries 
        /// </summary>
        public override bool SaveEntries()
        {
            return SaveAction();
        }

        /// <summary>
        /// Execute all actions
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="execTime">the execution time to be handled</param>
        /// <param name="logger">to log entries</param>
        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime, StringBuilder logger, Utilities.IProduction dataController)
        {
            // False covers both a different execution time and a false from CreateProductForms.
            if (execTime == ExecutionTime)
                return dataController.CreateProductForms(projectCode, ProductForms, logger);

            return false;
        }

        /// <summary>
        /// If trigger variables are needed for this object, standardise this
        /// </summary>
        /// <param name="projectCode">the project code</param>
        public override void SetTriggerVariables(string projectCode)
        {
        }

        /// <summary>
        /// If the object can trigger an event, this method will be invoked via the interface
        /// </summary>
        /// <param name="projectCode">the project code</param>
        /// <param name="triggerHost">the host to execute</param>
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {
        }
        #endregion
    }
}
