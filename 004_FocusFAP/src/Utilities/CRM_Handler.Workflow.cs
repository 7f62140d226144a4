using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Database;
using EventClasses;

namespace Utilities
{
    /// <summary>
    /// The CRM workflows: each workflow's stages and transitions (XML, CRM_WorkLayouts), the actions and conditions a
    /// transition may carry (CRM_TransitionActions, CRM_TransitionConditions, their settings as the transition editor
    /// writes them) and the running of those actions on records: when a record moves from one stage to the next, on the
    /// records a listing or a dashboard gadget selects.
    /// Stages are "stage" elements (id, caption, starter); transitions are "transition" elements (id, fromstage, tostage)
    /// holding one "action" element (id, condition, description) an action they run.
    /// </summary>
    public partial class CRM_Handler
    {
        #region Work layouts

        public string getStagesXmlSettings(object _workflowType)
        {
            return TextValue("SELECT [Settings_Stages] FROM [CRM_WorkLayouts] WHERE [CompanyRecNo] = @p0 AND [WorkflowType] = @p1", Company, Convert.ToInt32(_workflowType));
        }

        public string getTransitionXmlSettings(object _workflowType)
        {
            return TextValue("SELECT [Settings_Transitions] FROM [CRM_WorkLayouts] WHERE [CompanyRecNo] = @p0 AND [WorkflowType] = @p1", Company, Convert.ToInt32(_workflowType));
        }

        /// <summary>Keeps the workflow's stages and transitions.</summary>
        public bool SaveWorkLayout(object _workflowType, object settings_Stages, object settings_Transitions)
        {
            int type = Convert.ToInt32(_workflowType);
            return DATABASE.ExecuteTransaction(new[]
            {
                string.Format("DELETE FROM [CRM_WorkLayouts] WHERE [CompanyRecNo] = {0} AND [WorkflowType] = {1}", Company, type),
                string.Format("INSERT INTO [CRM_WorkLayouts] ([CompanyRecNo], [WorkflowType], [Settings_Stages], [Settings_Transitions]) VALUES ({0}, {1}, {2}, {3})",
                    Company, type, QueryHandler.Literal(Text(settings_Stages), FocusFAPInterfaces.FieldType.Text), QueryHandler.Literal(Text(settings_Transitions), FocusFAPInterfaces.FieldType.Text))
            });
        }

        private static string Attr(XElement e, params string[] names)
        {
            foreach (string n in names)
            {
                XAttribute a = e.Attributes().FirstOrDefault(x => string.Equals(x.Name.LocalName, n, StringComparison.OrdinalIgnoreCase));
                if (a != null) return a.Value;
            }
            return "";
        }

        private static XElement Parse(string xml)
        {
            try
            {
                return string.IsNullOrWhiteSpace(xml) ? null : XElement.Parse(xml);
            }
            catch (System.Xml.XmlException)
            {
                return null;
            }
        }

        private static IEnumerable<XElement> Stages(string xml)
        {
            XElement root = Parse(xml);
            return root == null ? new XElement[0] : root.Elements().Where(e => e.Name.LocalName.Equals("stage", StringComparison.OrdinalIgnoreCase));
        }

        private static IEnumerable<XElement> Transitions(string xml)
        {
            XElement root = Parse(xml);
            return root == null ? new XElement[0] : root.Elements().Where(e => e.Name.LocalName.Equals("transition", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The stages (id, caption) a record may be at next: the stage it is at and those its transitions lead to; for a
        /// record with no stage yet, the starting stages (every stage when none is marked as the start).
        /// </summary>
        public DataSet getNextWorkStages(object general, object @value = default)
        {
            string current = Text(@value);
            List<XElement> stages = Stages(getStagesXmlSettings(general)).ToList();
            IEnumerable<XElement> next;
            if (current == "")
            {
                next = stages.Where(s => SharedRoutines.ToBoolean(Attr(s, "starter")));
                if (!next.Any()) next = stages;
            }
            else
            {
                var targets = new HashSet<string>(Transitions(getTransitionXmlSettings(general)).Where(t => Attr(t, "fromstage", "From") == current).Select(t => Attr(t, "tostage", "To")));
                next = stages.Where(s => Attr(s, "id") == current || targets.Contains(Attr(s, "id")));
            }
            DataTable t = new DataTable("Rows");
            t.Columns.Add("ID");
            t.Columns.Add("Caption");
            foreach (XElement s in next)
            {
                t.Rows.Add(Attr(s, "id"), Attr(s, "caption", "Title"));
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>The transition of the company's workflows from one stage to another, null when there is none.</summary>
        private static XElement FindTransition(string fromStage, string toStage)
        {
            foreach (DataRow r in SharedRoutines.MainRows("SELECT [Settings_Transitions] FROM [CRM_WorkLayouts] WHERE [CompanyRecNo] = @p0", Company).Rows)
            {
                XElement t = Transitions(Text(r[0])).FirstOrDefault(x => Attr(x, "fromstage", "From") == fromStage && Attr(x, "tostage", "To") == toStage);
                if (t != null) return t;
            }
            return null;
        }

        /// <summary>The titles (one a line) of the actions moving a record from one stage to the other runs; "" when none.</summary>
        public string getTransitionActionTitles(string _previousWorkStage, object case_Workflow)
        {
            XElement t = FindTransition(_previousWorkStage ?? "", Text(case_Workflow));
            if (t == null) return "";
            return string.Join("\r\n", t.Elements().Where(a => a.Name.LocalName == "action").Select(a =>
            {
                string title = TextValue("SELECT [Title] FROM [CRM_TransitionActions] WHERE [CompanyRecNo] = @p0 AND [ID] = @p1", Company, Attr(a, "id"));
                return Attr(a, "description") != "" ? Attr(a, "description") : title;
            }).Where(s => s != ""));
        }

        /// <summary>
        /// Runs the actions of the transition that moves the record (of the kind given) from one stage to the other, each
        /// whose condition the record meets. True when the transition exists and each action ran.
        /// </summary>
        public bool ExecuteTransitionActions(string recordID, CRM_ObjectTypes campaign, object _previousWorkStage, object cboWorkflow)
        {
            XElement t = FindTransition(Text(_previousWorkStage), Text(cboWorkflow));
            if (t == null) return false;
            bool ok = true;
            foreach (XElement a in t.Elements().Where(x => x.Name.LocalName == "action"))
            {
                if (!ConditionMet(Attr(a, "condition"), campaign, recordID)) continue;
                ok &= RunAction(Attr(a, "id"), campaign, new[] { recordID });
            }
            return ok;
        }

        #endregion

        #region Actions and conditions

        /// <summary>The actions a transition may run (value, name): the action's page in the transition editor and its name.</summary>
        public DataSet getTransitionActionTypes(object _flowType)
        {
            return EnumRows(typeof(CRM_TransitionActionTypes), -1);
        }

        /// <summary>Who an e-mail action may go to (number, name), besides the addresses typed.</summary>
        public DataSet getTransitionEmailRecipients(object _flowType)
        {
            DataTable t = new DataTable("Rows");
            t.Columns.Add("Code");
            t.Columns.Add("Title");
            t.Rows.Add("1", "The record's contact");
            t.Rows.Add("2", "The user responsible");
            t.Rows.Add("3", "The users it is shared with");
            t.Rows.Add("4", "The contact's account");
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        public DataSet getTransitionAction(string _ID)
        {
            return Rows("SELECT * FROM [CRM_TransitionActions] WHERE [CompanyRecNo] = @p0 AND [ID] = @p1", Company, _ID ?? "");
        }

        public DataSet getTransitionCondition(string _ID)
        {
            return Rows("SELECT * FROM [CRM_TransitionConditions] WHERE [CompanyRecNo] = @p0 AND [ID] = @p1", Company, _ID ?? "");
        }

        /// <summary>Adds or changes an action of the workflow's transitions: its title, kind and settings.</summary>
        public bool SaveTransitionAction(string _ID, string txtCaption, object _flowType, object actionType, object @value)
        {
            Execute("DELETE FROM [CRM_TransitionActions] WHERE [CompanyRecNo] = @p0 AND [ID] = @p1", Company, _ID ?? "");
            return Execute("INSERT INTO [CRM_TransitionActions] ([CompanyRecNo], [ID], [Title], [FlowType], [Type], [Settings]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                Company, _ID ?? "", txtCaption ?? "", Convert.ToInt32(_flowType), Convert.ToInt32(actionType), Text(@value));
        }

        /// <summary>Adds or changes a condition of the workflow's transitions: its title and criteria.</summary>
        public bool SaveTransitionCondition(string _ID, string txtCaption, object _flowType, object @value)
        {
            Execute("DELETE FROM [CRM_TransitionConditions] WHERE [CompanyRecNo] = @p0 AND [ID] = @p1", Company, _ID ?? "");
            return Execute("INSERT INTO [CRM_TransitionConditions] ([CompanyRecNo], [ID], [Title], [FlowType], [Settings]) VALUES (@p0, @p1, @p2, @p3, @p4)",
                Company, _ID ?? "", txtCaption ?? "", Convert.ToInt32(_flowType), Text(@value));
        }

        /// <summary>The actions of a workflow (ID, Title, Type), within the criteria (SQL on the actions' columns) when given.</summary>
        public DataSet getTransitionActions(int flowType, string criteria)
        {
            return Rows("SELECT [ID], [Title], [Type] FROM [CRM_TransitionActions] WHERE [CompanyRecNo] = @p0 AND [FlowType] = @p1" +
                (string.IsNullOrWhiteSpace(criteria) ? "" : " AND (" + criteria + ")") + " ORDER BY [Title]", Company, flowType);
        }

        /// <summary>The conditions of a workflow (ID, Title).</summary>
        public DataSet getTransitionConditions(int flowType)
        {
            return Rows("SELECT [ID], [Title] FROM [CRM_TransitionConditions] WHERE [CompanyRecNo] = @p0 AND [FlowType] = @p1 ORDER BY [Title]", Company, flowType);
        }

        /// <summary>Whether the record meets the condition (always when there is none).</summary>
        private bool ConditionMet(string conditionID, object kind, string recordID)
        {
            if (string.IsNullOrWhiteSpace(conditionID)) return true;
            XElement settings = Parse(TextValue("SELECT [Settings] FROM [CRM_TransitionConditions] WHERE [CompanyRecNo] = @p0 AND [ID] = @p1", Company, conditionID));
            string criteria = settings == null ? "" : settings.Value;
            string[] source = RecordSource(kind);
            if (source == null || criteria.Trim() == "") return true;
            try
            {
                return Any(string.Format("SELECT 1 FROM [{0}] WHERE [CompanyRecNo] = @p0 AND [{1}] = @p1 AND ({2})", source[0], source[1], criteria), Company, recordID);
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Runs an action (as the transition editor saved it) on each of a listing's records that meets the condition.</summary>
        public void ExecuteTransitionAction(DataSet dsData, object opportunity, object actionID, object conditionID)
        {
            if (dsData == null || dsData.Tables.Count == 0) return;
            string[] ids = dsData.Tables[0].Rows.Cast<DataRow>().Select(r => Text(r[dsData.Tables[0].Columns.Contains("ID") ? "ID" : dsData.Tables[0].Columns[0].ColumnName]))
                .Where(id => ConditionMet(Text(conditionID), opportunity, id)).ToArray();
            RunAction(Text(actionID), opportunity, ids);
        }

        /// <summary>
        /// Runs, from a dashboard gadget, the action the transition editor describes (its settings) on the records the
        /// gadget lists (its kind and record filter).
        /// </summary>
        public bool ExecuteCRMActions(object @value, object gadgetType)
        {
            XElement settings = Parse(Text(@value));
            if (settings == null || !settings.Elements().Any()) return false;
            string[] gadget = GadgetSource(gadgetType);
            if (gadget == null)
            {
                ErrorLogger.Prompt("Sorry, this gadget's records can not be acted on.");
                return false;
            }
            string filter = Attr(settings, "filter");
            DataTable records;
            try
            {
                records = SharedRoutines.MainRows(string.Format("SELECT [{0}] FROM [{1}] WHERE [CompanyRecNo] = @p0{2}", gadget[1], gadget[0],
                    filter.Trim() == "" ? "" : " AND (" + filter + ")"), Company);
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
            object kind = (CRM_ObjectTypes)Convert.ToInt32(gadget[2]);
            XElement action = settings.Elements().First();
            bool ok = true;
            foreach (DataRow r in records.Rows)
            {
                ok &= RunAction(action, kind, Text(r[0]));
            }
            return ok;
        }

        /// <summary>Runs a saved action on records.</summary>
        private bool RunAction(string actionID, object kind, string[] recordIDs)
        {
            XElement settings = Parse(TextValue("SELECT [Settings] FROM [CRM_TransitionActions] WHERE [CompanyRecNo] = @p0 AND [ID] = @p1", Company, actionID ?? ""));
            if (settings == null || !settings.Elements().Any())
            {
                ErrorLogger.LogError(string.Format("The workflow action '{0}' does not exist.", actionID));
                return false;
            }
            bool ok = true;
            foreach (string id in recordIDs)
            {
                ok &= RunAction(settings.Elements().First(), kind, id);
            }
            return ok;
        }

        /// <summary>Runs one action (the element the transition editor wrote its settings as) on one record.</summary>
        private bool RunAction(XElement action, object kind, string recordID)
        {
            string[] source = RecordSource(kind);
            if (source == null) return false;
            try
            {
                switch (action.Name.LocalName)
                {
                    case "SEND_EMAIL":
                        return SendActionEmail(kind, recordID, Attr(action, "recipient"), Attr(action, "subject"), Attr(action, "body"),
                            action.Value.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
                    case "MERGE_EMAIL":
                        return SendActionEmail(kind, recordID, Attr(action, "recipient"), Attr(action, "subject"), "", new[] { Attr(action, "document") });
                    case "ASSIGN_VALUES":
                        return AssignValues(source, recordID, Pair("Status", NullIfMissing(action, "status")), Pair("Rating", NullIfMissing(action, "rating")),
                            Pair("Responsible", NullIfMissing(action, "user")), Pair("SharedUsers", NullIfMissing(action, "share")));
                    case "ASSIGN_CASE_VALUE":
                        return AssignValues(source, recordID, Pair("Status", NullIfMissing(action, "status")), Pair("ProblemSeverity", NullIfMissing(action, "severity")),
                            Pair("Responsible", NullIfMissing(action, "user")), Pair("SharedUsers", NullIfMissing(action, "share")));
                    case "GENERATE_OPPORTUNIY":
                        return GenerateOpportunity(action, kind, recordID);
                    case "CONFIRM_ENTRY":
                        return ConfirmEntry(Attr(action, "type"), source, recordID);
                    default:
                        ErrorLogger.LogError(string.Format("The workflow action '{0}' can not be run here.", action.Name.LocalName));
                        return false;
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        private static string NullIfMissing(XElement e, string attribute)
        {
            return e.Attribute(attribute) == null ? null : e.Attribute(attribute).Value;
        }

        /// <summary>Writes the values given (those not null) to the record, and who changed it when.</summary>
        private static bool AssignValues(string[] source, string recordID, params KeyValuePair<string, object>[] values)
        {
            var given = values.Where(v => v.Value != null && DATABASE_FieldExists(source[0], v.Key)).ToList();
            if (given.Count == 0) return true;
            return UpdateRecord(source[0], source[1], recordID, given.Select(v => v.Key).ToArray(), given.Select(v => v.Value).ToArray());
        }

        private static bool DATABASE_FieldExists(string table, string field)
        {
            return new DatabaseHandlers().FieldExists(table, field);
        }

        /// <summary>The contact a record is about: the contact itself, an opportunity's assigned contact, a case's contact person, a task's related contact.</summary>
        private static string RecordContact(object kind, string recordID)
        {
            switch ((CRM_ObjectTypes)Convert.ToInt32(kind))
            {
                case CRM_ObjectTypes.prospects:
                case CRM_ObjectTypes.references:
                    return recordID;
                case CRM_ObjectTypes.opportunities:
                    return TextValue("SELECT [AssignedContact] FROM [CRM_Opportunity] WHERE [CompanyRecNo] = @p0 AND [OpportunityID] = @p1", Company, recordID);
                case CRM_ObjectTypes.supportCase:
                    return TextValue("SELECT [ContactPerson] FROM [CRM_SuportCases] WHERE [CompanyRecNo] = @p0 AND [CaseRecordID] = @p1", Company, recordID);
                case CRM_ObjectTypes.tasks:
                    return TextValue("SELECT [RelatedToContact] FROM [CRM_Tasks] WHERE [CompanyRecNo] = @p0 AND [TaskID] = @p1", Company, recordID);
            }
            return "";
        }

        /// <summary>
        /// The addresses of an action's recipients for a record: the numbers of the named recipients (1 its contact, 2 the
        /// user responsible, 3 the users it is shared with, 4 the contact's account) and the addresses typed.
        /// </summary>
        private string RecipientAddresses(object kind, string recordID, string recipients)
        {
            string[] source = RecordSource(kind);
            var addresses = new List<string>();
            foreach (string part in (recipients ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Where(p => p != ""))
            {
                string contact = RecordContact(kind, recordID);
                switch (part)
                {
                    case "1":
                        addresses.Add(getContactEmailAddress(contact));
                        break;
                    case "2":
                        if (DATABASE_FieldExists(source[0], "Responsible"))
                            addresses.Add(getContactEmailAddress(TextValue(string.Format("SELECT [Responsible] FROM [{0}] WHERE [CompanyRecNo] = @p0 AND [{1}] = @p1", source[0], source[1]), Company, recordID)));
                        break;
                    case "3":
                        if (DATABASE_FieldExists(source[0], "SharedUsers"))
                            addresses.AddRange(TextValue(string.Format("SELECT [SharedUsers] FROM [{0}] WHERE [CompanyRecNo] = @p0 AND [{1}] = @p1", source[0], source[1]), Company, recordID)
                                .Split(';').Where(u => u.Trim() != "").Select(getContactEmailAddress));
                        break;
                    case "4":
                        addresses.Add(TextValue("SELECT [Email] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, getContactAccount(contact)));
                        break;
                    default:
                        addresses.Add(part);
                        break;
                }
            }
            return string.Join(";", addresses.Where(a => !string.IsNullOrWhiteSpace(a)).Distinct());
        }

        /// <summary>Sends an action's e-mail about a record to its recipients.</summary>
        private bool SendActionEmail(object kind, string recordID, string recipients, string subject, string body, string[] files)
        {
            string to = RecipientAddresses(kind, recordID, recipients);
            if (to == "")
            {
                ErrorLogger.LogError(string.Format("The workflow e-mail '{0}' has no recipient for record {1}.", subject, recordID));
                return false;
            }
            return new EmailWeb().Send(to, "", "", subject, (body ?? "").Replace("\r\n", "<br/>"), true, files.Where(f => f.Trim() != "").ToArray());
        }

        /// <summary>Adds an opportunity for the record's contact from the action's settings.</summary>
        private bool GenerateOpportunity(XElement action, object kind, string recordID)
        {
            string contact = RecordContact(kind, recordID);
            int closeDays = SharedRoutines.ToInteger(Attr(action, "closedays"));
            return Execute("INSERT INTO [CRM_Opportunity] ([CompanyRecNo], [OpportunityID], [ParentID], [ParentType], [CreatedBy], [CreatedDate], [UpdatedBy], [UpdatedDate], " +
                "[Subject], [Status], [Responsible], [Product], [RevenueBudget], [CustomerRef], [AssignedSalesRep], [AssignedTeam], [AssignedContact], [LateCloseDate], [CRM_Company]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)",
                Company, Guid.NewGuid().ToString(), recordID, Convert.ToInt32(kind), DatabaseHandlers.USERID, DateTime.Now, Attr(action, "subject"), Attr(action, "status"),
                Attr(action, "user"), Attr(action, "product"), SharedRoutines.ToDecimal(Attr(action, "revenue")), Attr(action, "custref"), Attr(action, "salesrep"),
                Attr(action, "team"), contact, closeDays > 0 ? (object)DateTime.Today.AddDays(closeDays) : null, getObjectFieldValue(contact, CRM_ObjectTypes.prospects, "Company"));
        }

        /// <summary>Asks for the account (ACC) of the record's contact or the stock code (STK) of an opportunity, and keeps it.</summary>
        private bool ConfirmEntry(string type, string[] source, string recordID)
        {
            var args = new InputEventArgs();
            if (type == "ACC")
            {
                if (AccountRequired == null) return false;
                AccountRequired(this, args);
                if (args.Cancel) return false;
                string contact = source[0] == "CRM_Contacts" ? recordID : TextValue("SELECT [AssignedContact] FROM [CRM_Opportunity] WHERE [CompanyRecNo] = @p0 AND [OpportunityID] = @p1", Company, recordID);
                return Execute("UPDATE [CRM_Contacts] SET [AccountCode] = @p2 WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, contact, Text(args.ParameterValue));
            }
            if (StockRequired == null || source[0] != "CRM_Opportunity") return false;
            StockRequired(this, args);
            if (args.Cancel) return false;
            return Execute("UPDATE [CRM_Opportunity] SET [StockCode] = @p2 WHERE [CompanyRecNo] = @p0 AND [OpportunityID] = @p1", Company, recordID, Text(args.ParameterValue));
        }

        #endregion
    }
}
