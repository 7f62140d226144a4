/*
 * Finds the table and id column behind each kind of CRM record, and serves the CRM listings: it
 * builds their queries, writes the edits made in them and deletes records together with their
 * child rows. It also writes record history, imports transaction files as batches, and reads
 * single records and the names the drop-downs show. Every query is scoped to the current Company,
 * which always binds as @p0; a record id binds as @p1, and any further values follow from @p2.
 * RecordSource and the Children map together decide what DeleteCRMobjects removes, and each
 * multi-row write goes through one DATABASE.ExecuteTransaction call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The CRM's records as its listings show them (contacts, leads, events, campaigns, tasks, history, opportunities,
    /// support cases, follow-ups, notes, transaction batches), their names for the drop-downs, their edits from the
    /// listings, their deletion and the history of what was done to them.
    /// </summary>
    public partial class CRM_Handler
    {
        #region Tables

        /// <summary>The table and id field of a kind of record (a CRM_ObjectTypes or CRM_ListingTypes value); null for none.</summary>
        private static string[] RecordSource(object kind)
        {
            // The branch is chosen by the runtime type of the boxed kind. A CRM_ListingTypes value
            // therefore never reaches the CRM_ObjectTypes switch, even when the two enums share a
            // numeric value.
            if (kind is CRM_ListingTypes)
            {
                switch ((CRM_ListingTypes)kind)
                {
                    // Contacts, RelatedContacts and Prospective all list rows of the same contacts
                    // table.
                    case CRM_ListingTypes.Contacts:
                    case CRM_ListingTypes.RelatedContacts:
                    case CRM_ListingTypes.Prospective: return new[] { "CRM_Contacts", "ContactID" };
                    case CRM_ListingTypes.Events: return new[] { "CRM_Events", "EventID" };
                    case CRM_ListingTypes.Campaigns: return new[] { "CRM_Campaigns", "CampaignID" };
                    case CRM_ListingTypes.Tasks: return new[] { "CRM_Tasks", "TaskID" };
                    case CRM_ListingTypes.History: return new[] { "CRM_History", "ActionID" };
                    case CRM_ListingTypes.Opportunities: return new[] { "CRM_Opportunity", "OpportunityID" };
                    case CRM_ListingTypes.Support: return new[] { "CRM_SuportCases", "CaseRecordID" };
                    case CRM_ListingTypes.Followup: return new[] { "CRM_Followup", "FollowupID" };
                    case CRM_ListingTypes.Notes: return new[] { "CRM_Notes", "NoteID" };
                    case CRM_ListingTypes.Uploads: return new[] { "CRM_Trans_Batch", "Batch_ID" };
                }
                // A listing kind with no case here gives null. DeleteCRMobjects turns that into
                // false, so nothing is deleted.
                return null;
            }
            // The calendar only knows events, tasks and campaigns, and any other calendar kind
            // gives null.
            if (kind is CRM_CalendarTypes)
            {
                switch ((CRM_CalendarTypes)kind)
                {
                    case CRM_CalendarTypes.Event: return new[] { "CRM_Events", "EventID" };
                    case CRM_CalendarTypes.Task: return new[] { "CRM_Tasks", "TaskID" };
                    case CRM_CalendarTypes.Campaign: return new[] { "CRM_Campaigns", "CampaignID" };
                }
                return null;
            }
            // Unlike the other two branches, this switch has no return of its own after it. An
            // object kind it does not name falls through to the final null.
            if (kind is CRM_ObjectTypes)
            {
                switch ((CRM_ObjectTypes)kind)
                {
                    // Prospects, references and Author_Object are all contact rows.
                    case CRM_ObjectTypes.prospects:
                    case CRM_ObjectTypes.references:
                    case CRM_ObjectTypes.Author_Object: return new[] { "CRM_Contacts", "ContactID" };
                    case CRM_ObjectTypes.events: return new[] { "CRM_Events", "EventID" };
                    case CRM_ObjectTypes.tasks: return new[] { "CRM_Tasks", "TaskID" };
                    case CRM_ObjectTypes.campaigns: return new[] { "CRM_Campaigns", "CampaignID" };
                    case CRM_ObjectTypes.opportunities: return new[] { "CRM_Opportunity", "OpportunityID" };
                    case CRM_ObjectTypes.supportCase: return new[] { "CRM_SuportCases", "CaseRecordID" };
                }
            }
            // Also reached for null and for values of any other type, because an "is" test on null
            // is false.
            return null;
        }

        /// <summary>The child tables of a CRM table, keyed by the same id.</summary>
        private static readonly Dictionary<string, string[][]> Children = new Dictionary<string, string[][]>(StringComparer.OrdinalIgnoreCase)
        {
            { "CRM_Contacts", new[] { new[] { "CRM_Contact_Phones", "ContactID" }, new[] { "CRM_Contact_Emails", "ContactID" }, new[] { "CRM_Contact_Addresses", "ContactID" } } },
            { "CRM_Opportunity", new[] { new[] { "CRM_Opportunity_Delegates", "OpportunityID" }, new[] { "CRM_Opportunity_Files", "OpportunityID" } } },
            { "CRM_Campaigns", new[] { new[] { "CRM_Campaign_Waves", "CampaignID" } } },
            { "CRM_History", new[] { new[] { "CRM_History_Files", "ActionID" } } }
        };

        #endregion

        #region Listings

        /// <summary>
        /// The rows of a listing: the record id as "ID", its shared users as "SharedUsers" (both hidden) and the columns the
        /// listing edits, limited to the records of a parent when one is given and to the criteria (SQL on the table).
        /// </summary>
        public DataSet getListingDatasource(object _listType, object _parentCode, object _parentType, string strQuery)
        {
            // Each case sets four parts of the query: the columns, with the record id aliased as
            // ID; the table; the filter that a parent code adds, where @p1 is the parent; and the
            // sort order. A kind without a case returns null before any query runs.
            string fields, table, parentFilter, order;
            switch ((CRM_ListingTypes)_listType)
            {
                // Contacts and RelatedContacts use the same columns and filter. Only the parent
                // code they are called with tells them apart.
                case CRM_ListingTypes.Contacts:
                case CRM_ListingTypes.RelatedContacts:
                    fields = "[ContactID] AS [ID], [FullName], [Company], [ContactType], [JobTitle], [EmailAddress], [PhoneNumber], [Responsible], [Tags], [SharedUsers], [UpdatedDate]";
                    table = "CRM_Contacts"; parentFilter = "[Company] = @p1"; order = "[FullName]";
                    break;
                case CRM_ListingTypes.Prospective:
                    fields = "[ContactID] AS [ID], [FullName], [Company], [Status], [Source], [Rating], [ReferredBy], [Industry], [DecisionTimeframe], " +
                        "[NumOfEmployees], [RevenueEstimate], [Responsible], [SharedUsers]";
                    table = "CRM_Contacts"; parentFilter = "[Company] = @p1"; order = "[FullName]";
                    // The contact-type test is joined to the user's criteria through And, so it
                    // holds whatever they typed. For example, "Rating = 'A'" becomes "(Rating =
                    // 'A') AND ContactType = n", where n is the Prospect value.
                    strQuery = And(strQuery, "ContactType = " + (int)CRM_ContactTypes.Prospect);
                    break;
                case CRM_ListingTypes.Events:
                    fields = "[EventID] AS [ID], [Subject], [Status], [Location], [Purpose], [StartDateTime], [EndDateTime], [CRM_Company] AS [Company], [SharedUsers]";
                    table = "CRM_Events"; parentFilter = "[ParentID] = @p1"; order = "[StartDateTime] DESC";
                    break;
                case CRM_ListingTypes.Campaigns:
                    fields = "[CampaignID] AS [ID], [Subject], [Status], [Distributions], [Response_Actuals], [Cost_Actuals], [Revenue_Actuals], " +
                        "[StartDateTime], [EndDateTime], [SharedUsers]";
                    table = "CRM_Campaigns"; parentFilter = "[ParentID] = @p1"; order = "[StartDateTime] DESC";
                    break;
                case CRM_ListingTypes.Tasks:
                    fields = "[TaskID] AS [ID], [Subject], [Status], [TaskType], [Priority], [StartDateTime], [EndDateTime], [AssignToEmployee] AS [Responsible], [SharedUsers]";
                    // A task matches its parent as either ParentID or RelatedToContact. Both tests
                    // read the same @p1 value.
                    table = "CRM_Tasks"; parentFilter = "([ParentID] = @p1 OR [RelatedToContact] = @p1)"; order = "[EndDateTime] DESC";
                    break;
                case CRM_ListingTypes.History:
                    // History has no shared users, so an empty column stands in and keeps
                    // SharedUsers present in every listing. Notes and uploads do the same.
                    fields = "[ActionID] AS [ID], [ActionDate], [Type], [Action], [ActionBy], [ObjectTitle], '' AS [SharedUsers]";
                    table = "CRM_History"; parentFilter = "[ObjectID] = @p1"; order = "[ActionDate] DESC";
                    break;
                case CRM_ListingTypes.Opportunities:
                    fields = "[OpportunityID] AS [ID], [Subject], [Status], [OpportunityType], [Rating], [Probability], [KeyRequirement], [PositiveFactors], " +
                        "[NegativeFactors], [CustomerRef], [RevenueBudget], [EarlyCloseDate], [LateCloseDate], [CampaignWave], [Responsible], [CRM_Company] AS [Company], [SharedUsers]";
                    // Opportunities also match the contact they are assigned to, and support cases
                    // match their contact person in the same way.
                    table = "CRM_Opportunity"; parentFilter = "([ParentID] = @p1 OR [AssignedContact] = @p1)"; order = "[UpdatedDate] DESC";
                    break;
                case CRM_ListingTypes.Support:
                    fields = "[CaseRecordID] AS [ID], [ReferenceID], [Subject], [Status], [ProblemType], [ProblemSeverity], [Product], [FoundIn], [FixedIn], " +
                        "[Responsible], [CRM_Company] AS [Company], [SharedUsers]";
                    table = "CRM_SuportCases"; parentFilter = "([ParentID] = @p1 OR [ContactPerson] = @p1)"; order = "[UpdatedDate] DESC";
                    break;
                case CRM_ListingTypes.Followup:
                    fields = "[FollowupID] AS [ID], [Method], [Assignee], [DueDate], [SharedUsers]";
                    table = "CRM_Followup"; parentFilter = "[ParentID] = @p1"; order = "[DueDate]";
                    break;
                case CRM_ListingTypes.Notes:
                    fields = "[NoteID] AS [ID], [Subject], [Details], [ParentType] AS [Note Type], [UpdatedDate], '' AS [SharedUsers]";
                    table = "CRM_Notes"; parentFilter = "[ParentID] = @p1"; order = "[UpdatedDate] DESC";
                    break;
                case CRM_ListingTypes.Uploads:
                    fields = "[Batch_ID] AS [ID], [FileDataErrors], '' AS [SharedUsers]";
                    // Uploads filter on the batch id itself, so a parent code selects that single
                    // batch.
                    table = "CRM_Trans_Batch"; parentFilter = "[Batch_ID] = @p1"; order = "[Batch_ID]";
                    break;
                default:
                    return null;
            }
            // An empty parent code drops the parent filter. The empty value is still passed as
            // @p1, but the query text no longer refers to it.
            string parent = Text(_parentCode);
            // The criteria go into the text as written, wrapped in parentheses so an OR inside
            // them cannot loosen the company or parent tests. For example, Events with parent "E1"
            // and no criteria gives "... WHERE [CompanyRecNo] = @p0 AND [ParentID] = @p1 ORDER BY
            // [StartDateTime] DESC".
            string sql = string.Format("SELECT {0} FROM [{1}] WHERE [CompanyRecNo] = @p0{2}{3} ORDER BY {4}", fields, table,
                parent == "" ? "" : " AND " + parentFilter, string.IsNullOrWhiteSpace(strQuery) ? "" : " AND (" + strQuery + ")", order);
            try
            {
                return Rows(sql, Company, parent);
            }
            catch (Exception ex)
            {
                // Criteria the user typed may not be valid SQL: the listing then shows nothing.
                Commons.CommonRoutines.HandleError(ex, false);
                return null;
            }
        }

        /// <summary>
        /// Joins extra conditions onto possibly blank criteria. Blank criteria give just the extra
        /// conditions; otherwise the criteria are parenthesised first, so "a OR b" plus "c" becomes
        /// "(a OR b) AND c".
        /// </summary>
        private static string And(string criteria, string more)
        {
            return string.IsNullOrWhiteSpace(criteria) ? more : "(" + criteria + ") AND " + more;
        }

        /// <summary>The ids (column ID) of every record of the kind, for actions run on all of them.</summary>
        public DataSet getListingRecordIDs(object opportunity)
        {
            // Expects a kind that RecordSource maps to a table, because the result is indexed
            // directly. The table's id column comes back aliased as ID, the name the listings use.
            string[] source = RecordSource(opportunity);
            return Rows(string.Format("SELECT [{0}] AS [ID] FROM [{1}] WHERE [CompanyRecNo] = @p0", source[1], source[0]), Company);
        }

        public bool UpdateLeadsRecord(string strID, string referredBy, string status, string source, string rating, string industry, string decisionTimeframe, string numOfEmployees, string revenueEstimate)
        {
            return UpdateRecord("CRM_Contacts", "ContactID", strID, new[] { "ReferredBy", "Status", "Source", "Rating", "Industry", "DecisionTimeframe", "NumOfEmployees", "RevenueEstimate" },
                referredBy, status, source, rating, industry, decisionTimeframe, numOfEmployees, revenueEstimate);
        }

        public bool UpdateEventRecord(string strID, string subject, string status, string location, string purpose)
        {
            return UpdateRecord("CRM_Events", "EventID", strID, new[] { "Subject", "Status", "Location", "Purpose" }, subject, status, location, purpose);
        }

        public bool UpdateCampaignRecord(string strID, string subject, string status, object distributions, object responseActuals, object costActuals, object revenueActuals)
        {
            // Number columns such as Distributions and the actuals are passed as objects, so the
            // value binds as given rather than as text.
            return UpdateRecord("CRM_Campaigns", "CampaignID", strID, new[] { "Subject", "Status", "Distributions", "Response_Actuals", "Cost_Actuals", "Revenue_Actuals" },
                subject, status, distributions, responseActuals, costActuals, revenueActuals);
        }

        public bool UpdateTaskRecord(string strID, string subject, string status, string taskType, string priority)
        {
            return UpdateRecord("CRM_Tasks", "TaskID", strID, new[] { "Subject", "Status", "TaskType", "Priority" }, subject, status, taskType, priority);
        }

        public bool UpdateOpportunityRecord(string strID, string subject, string status, string opportunityType, string rating, string probability, string keyRequirement, string positiveFactors, string negativeFactors, string customerRef, object revenueBudget, object earlyCloseDate, object lateCloseDate)
        {
            // The two close dates pass through DateOrNull, so an empty or zero date from the
            // editor clears the column instead of storing a placeholder date.
            return UpdateRecord("CRM_Opportunity", "OpportunityID", strID, new[] { "Subject", "Status", "OpportunityType", "Rating", "Probability", "KeyRequirement",
                "PositiveFactors", "NegativeFactors", "CustomerRef", "RevenueBudget", "EarlyCloseDate", "LateCloseDate" },
                subject, status, opportunityType, rating, probability, keyRequirement, positiveFactors, negativeFactors, customerRef, revenueBudget, DateOrNull(earlyCloseDate), DateOrNull(lateCloseDate));
        }

        public bool UpdateSupportRecord(string strID, string subject, string status, string problemType, string problemSeverity, string product, string foundIn, string fixedIn)
        {
            return UpdateRecord("CRM_SuportCases", "CaseRecordID", strID, new[] { "Subject", "Status", "ProblemType", "ProblemSeverity", "Product", "FoundIn", "FixedIn" },
                subject, status, problemType, problemSeverity, product, foundIn, fixedIn);
        }

        /// <summary>
        /// Only a DateTime later than SharedRoutines.ZeroDate passes through. A date at or before
        /// it, or any value that is not a DateTime, such as a string or DBNull, gives null.
        /// </summary>
        private static object DateOrNull(object date)
        {
            return date is DateTime && (DateTime)date > SharedRoutines.ZeroDate ? date : null;
        }

        /// <summary>Writes the fields of the record edited in a listing, and who changed it when.</summary>
        private static bool UpdateRecord(string table, string idField, string id, string[] fields, params object[] values)
        {
            // Field i binds as @p(i+2), because @p0 and @p1 are the company and the id. With 4
            // fields the SET list uses @p2 to @p5, then UpdatedBy is @p6 and UpdatedDate is @p7.
            var sets = fields.Select((f, i) => string.Format("[{0}] = @p{1}", f, i + 2));
            // The arguments follow the same numbering: company, id (null becomes ""), the values,
            // the user and the current time. With 4 fields that makes 8 arguments, so values must
            // match fields one for one.
            object[] args = new object[] { Company, id ?? "" }.Concat(values).Concat(new object[] { DatabaseHandlers.USERID, DateTime.Now }).ToArray();
            return Execute(string.Format("UPDATE [{0}] SET {1}, [UpdatedBy] = @p{2}, [UpdatedDate] = @p{3} WHERE [CompanyRecNo] = @p0 AND [{4}] = @p1",
                table, string.Join(", ", sets), fields.Length + 2, fields.Length + 3, idField), args);
        }

        /// <summary>Deletes the records (ids) of a listing's or a record editor's kind, with the rows that belong to them.</summary>
        public bool DeleteCRMobjects(object _listType, object selectedIDs)
        {
            // An unknown kind deletes nothing and reports failure.
            string[] source = RecordSource(_listType);
            if (source == null) return false;
            var queries = new List<string>();
            // Each id gets its child deletes first and its own row last, all gathered into one
            // list of statements.
            foreach (string id in Ids(selectedIDs))
            {
                string[][] children;
                // The Children lookup ignores case. A table with no entry, such as events or
                // tasks, simply has no child rows removed.
                if (Children.TryGetValue(source[0], out children))
                {
                    foreach (string[] child in children)
                    {
                        // These statements are plain text, not parameters. The company number is
                        // written in directly, and single quotes in the id are doubled, so an id
                        // of a'b becomes the literal 'a''b'.
                        queries.Add(string.Format("DELETE FROM [{0}] WHERE [CompanyRecNo] = {1} AND [{2}] = '{3}'", child[0], Company, child[1], id.Replace("'", "''")));
                    }
                }
                queries.Add(string.Format("DELETE FROM [{0}] WHERE [CompanyRecNo] = {1} AND [{2}] = '{3}'", source[0], Company, source[1], id.Replace("'", "''")));
            }
            // With no ids there are no statements, and the method returns false without calling
            // the database. Otherwise all deletes commit or fail together.
            return queries.Count > 0 && DATABASE.ExecuteTransaction(queries);
        }

        #endregion

        #region History

        /// <summary>Adds to the record's history what the system did to it, by the user, now.</summary>
        public bool AddSystemAction(string strID, object objectType, string objectTitle, string action)
        {
            // ActionID is a fresh Guid, Type is always 'System', and the time is the current
            // moment. Convert.ToInt32 gives 0 for a null objectType, and a boxed enum gives its
            // numeric value.
            return Execute("INSERT INTO [CRM_History] ([CompanyRecNo], [ActionID], [Action], [Type], [ActionBy], [ActionDate], [ObjectType], [ObjectID], [ObjectTitle]) " +
                "VALUES (@p0, @p1, @p2, 'System', @p3, @p4, @p5, @p6, @p7)",
                Company, Guid.NewGuid().ToString(), action ?? "", DatabaseHandlers.USERID, DateTime.Now, Convert.ToInt32(objectType), strID ?? "", objectTitle ?? "");
        }

        /// <summary>
        /// Imports a file of the contacts' transactions (comma-separated, its first line naming the fields ContactID, ActionDate
        /// and Action) as a batch: each line of a known contact with a date joins the contact's history as a transaction, by
        /// the user; the batch (CRM_Trans_Batch) says how many were imported and lists the lines refused. Gives that text.
        /// </summary>
        public string ImportTransactions(string file)
        {
            // A file with no lines gives no field names, so the loop does not run and the result
            // reports 0 imported.
            string[] lines = SharedRoutines.FileLines(file);
            string[] names = lines.Length == 0 ? new string[0] : SharedRoutines.CsvFields(lines[0]);
            System.Text.StringBuilder errors = new System.Text.StringBuilder();
            int imported = 0;
            // The loop starts at 1 to skip the header line. The "Line" numbers in the errors count
            // from 1 with the header included, so i + 1 is the line as seen in the file.
            for (int i = 1; i < lines.Length; i++)
            {
                string[] values = SharedRoutines.CsvFields(lines[i]);
                // Looks up a column by its exact, case-sensitive header name. A name missing from
                // the header, or a position beyond this line's values, gives "".
                Func<string, string> field = name => Array.IndexOf(names, name) < 0 || Array.IndexOf(names, name) >= values.Length ? "" : values[Array.IndexOf(names, name)];
                DateTime date = DateTime.MinValue;
                string error = lines[i].Trim() == "" ? "" : values.Length != names.Length ? "its number of values is not that of the first line"
                    : !Any("SELECT 1 FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, field("ContactID")) ? "no contact '" + field("ContactID") + "'"
                    : !DateTime.TryParse(field("ActionDate"), out date) ? "no date" : null;
                // Each accepted line becomes a Transaction entry in the contact's history, by the
                // current user. The count rises only when the insert reports success.
                if (error == null && Execute("INSERT INTO [CRM_History] ([CompanyRecNo], [ActionID], [Action], [Type], [ActionBy], [ActionDate], [ObjectType], [ObjectID]) " +
                    "VALUES (@p0, @p1, @p2, 'Transaction', @p3, @p4, @p5, @p6)", Company, Guid.NewGuid().ToString(), field("Action"), DatabaseHandlers.USERID, date, (int)CRM_ObjectTypes.Contact, field("ContactID")))
                    imported++;
                else if (error != "")
                    errors.AppendFormat("\r\nLine {0}: {1}.", i + 1, error);
            }
            // Only the file name appears, not its path, followed by one error per line. For
            // example: "calls.csv: 2 transaction(s) imported.\r\nLine 4: no contact 'X9'.".
            string result = string.Format("{0}: {1} transaction(s) imported.", System.IO.Path.GetFileName(file), imported) + errors;
            // The batch row stores the whole summary as FileDataErrors, which is the single data
            // column the Uploads listing shows. Whether this insert succeeds does not change what
            // is returned.
            Execute("INSERT INTO [CRM_Trans_Batch] ([CompanyRecNo], [Batch_ID], [FileDataErrors]) VALUES (@p0, @p1, @p2)", Company, Guid.NewGuid().ToString(), result);
            return result;
        }

        public bool HistoryExists(object recordID)
        {
            // History rows are keyed by ActionID within the company.
            return Any("SELECT 1 FROM [CRM_History] WHERE [CompanyRecNo] = @p0 AND [ActionID] = @p1", Company, Text(recordID));
        }

        public DataSet getHistory(object recordID)
        {
            return Rows("SELECT * FROM [CRM_History] WHERE [CompanyRecNo] = @p0 AND [ActionID] = @p1", Company, Text(recordID));
        }

        public string[] getAttachedHistoryFiles(object recordID)
        {
            // Returns the file names in whatever order the database gives, or an empty array when
            // there are none.
            return SharedRoutines.MainRows("SELECT [FileName] FROM [CRM_History_Files] WHERE [CompanyRecNo] = @p0 AND [ActionID] = @p1", Company, Text(recordID))
                .Rows.Cast<DataRow>().Select(r => Text(r[0])).ToArray();
        }

        /// <summary>Adds an action to a record's history, with its files.</summary>
        public bool InsertHistoryAction(object txtDetails, object cboBY, object actionDate, object parentID, object parentType, object parentTitle, object cboType, object attachedFiles)
        {
            // A new action gets a fresh Guid as its ActionID, and the update path reuses the given
            // record id. Both go through the same save.
            return SaveHistoryAction(Guid.NewGuid().ToString(), true, txtDetails, cboBY, actionDate, parentID, parentType, parentTitle, cboType, attachedFiles);
        }

        public bool UpdateHistoryAction(object recordID, object txtDetails, object cboBY, object actionDate, object parentID, object parentType, object parentTitle, object cboType, object attachedFiles)
        {
            return SaveHistoryAction(Text(recordID), false, txtDetails, cboBY, actionDate, parentID, parentType, parentTitle, cboType, attachedFiles);
        }

        /// <summary>
        /// Builds one transaction in three steps: the history row (inserted, or updated by company
        /// and ActionID), a delete of the action's file rows, and one insert per file. The stored
        /// files are therefore exactly the list given, and all the steps commit together or not at
        /// all.
        /// </summary>
        private bool SaveHistoryAction(string id, bool isNew, object details, object by, object date, object parentID, object parentType, object parentTitle, object type, object files)
        {
            var q = new List<QueryHandler>();
            QueryHandler h = new QueryHandler("CRM_History", isNew ? FocusFAPInterfaces.QueryType.Insert : FocusFAPInterfaces.QueryType.Update);
            if (isNew)
            {
                h.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Integer);
                h.AddParameter("ActionID", id, FocusFAPInterfaces.FieldType.Text);
            }
            else
            {
                // On update, the key columns only appear in the WHERE clause, so CompanyRecNo and
                // ActionID are never rewritten.
                h.AddWhereClause(FocusFAPInterfaces.Relation.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, Company, FocusFAPInterfaces.FieldType.Integer);
                h.AddWhereClause(FocusFAPInterfaces.Relation.And, "ActionID", FocusFAPInterfaces.Condition.Equals, id, FocusFAPInterfaces.FieldType.Text);
            }
            h.AddParameter("Action", Text(details), FocusFAPInterfaces.FieldType.Text);
            h.AddParameter("Type", Text(type), FocusFAPInterfaces.FieldType.Text);
            h.AddParameter("ActionBy", Text(by), FocusFAPInterfaces.FieldType.Text);
            h.AddParameter("ActionDate", date, FocusFAPInterfaces.FieldType.Date);
            // A null parent type is stored as 0. Otherwise Convert.ToInt32 takes the enum's or
            // number's value.
            h.AddParameter("ObjectType", Convert.ToInt32(parentType ?? 0), FocusFAPInterfaces.FieldType.Integer);
            h.AddParameter("ObjectID", Text(parentID), FocusFAPInterfaces.FieldType.Text);
            h.AddParameter("ObjectTitle", Text(parentTitle), FocusFAPInterfaces.FieldType.Text);
            q.Add(h);
            // The delete also runs for a new action, where it matches nothing. This keeps insert
            // and update on the same sequence of steps.
            h = new QueryHandler("CRM_History_Files", FocusFAPInterfaces.QueryType.Delete);
            h.AddWhereClause(FocusFAPInterfaces.Relation.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, Company, FocusFAPInterfaces.FieldType.Integer);
            h.AddWhereClause(FocusFAPInterfaces.Relation.And, "ActionID", FocusFAPInterfaces.Condition.Equals, id, FocusFAPInterfaces.FieldType.Text);
            q.Add(h);
            foreach (string file in Ids(files))
            {
                h = new QueryHandler("CRM_History_Files", FocusFAPInterfaces.QueryType.Insert);
                h.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Integer);
                h.AddParameter("ActionID", id, FocusFAPInterfaces.FieldType.Text);
                h.AddParameter("FileName", file, FocusFAPInterfaces.FieldType.Text);
                q.Add(h);
            }
            return DATABASE.ExecuteTransaction(q);
        }

        #endregion

        #region Notes and follow-ups

        public bool NoteExists(object recordID)
        {
            return Any("SELECT 1 FROM [CRM_Notes] WHERE [CompanyRecNo] = @p0 AND [NoteID] = @p1", Company, Text(recordID));
        }

        public DataSet getNoteRecord(object recordID)
        {
            return Rows("SELECT * FROM [CRM_Notes] WHERE [CompanyRecNo] = @p0 AND [NoteID] = @p1", Company, Text(recordID));
        }

        public bool FollowupExists(object recordID)
        {
            return Any("SELECT 1 FROM [CRM_Followup] WHERE [CompanyRecNo] = @p0 AND [FollowupID] = @p1", Company, Text(recordID));
        }

        public DataSet getFollowupRecord(object recordID)
        {
            return Rows("SELECT * FROM [CRM_Followup] WHERE [CompanyRecNo] = @p0 AND [FollowupID] = @p1", Company, Text(recordID));
        }

        #endregion

        #region Opportunities and support cases

        public bool OpportunityExists(string opportunityID)
        {
            // A null id is looked up as "". The same holds for the other string-id lookups below.
            return Any("SELECT 1 FROM [CRM_Opportunity] WHERE [CompanyRecNo] = @p0 AND [OpportunityID] = @p1", Company, opportunityID ?? "");
        }

        public DataSet getOpportunity(object record_ID)
        {
            return Rows("SELECT * FROM [CRM_Opportunity] WHERE [CompanyRecNo] = @p0 AND [OpportunityID] = @p1", Company, Text(record_ID));
        }

        /// <summary>The opportunity's delegates in their order.</summary>
        public DataSet getOpportunityDelegates(object record_ID)
        {
            // Delegates come back ordered by SortNo, which is the order the editor shows.
            return Rows("SELECT * FROM [CRM_Opportunity_Delegates] WHERE [CompanyRecNo] = @p0 AND [OpportunityID] = @p1 ORDER BY [SortNo]", Company, Text(record_ID));
        }

        public string[] getAttachedOpportunityFiles(object record_ID)
        {
            return SharedRoutines.MainRows("SELECT [FileName] FROM [CRM_Opportunity_Files] WHERE [CompanyRecNo] = @p0 AND [OpportunityID] = @p1", Company, Text(record_ID))
                .Rows.Cast<DataRow>().Select(r => Text(r[0])).ToArray();
        }

        public bool SupportCaseExists(string recordID)
        {
            return Any("SELECT 1 FROM [CRM_SuportCases] WHERE [CompanyRecNo] = @p0 AND [CaseRecordID] = @p1", Company, recordID ?? "");
        }

        public DataSet getSupportCase(object record_ID)
        {
            return Rows("SELECT * FROM [CRM_SuportCases] WHERE [CompanyRecNo] = @p0 AND [CaseRecordID] = @p1", Company, Text(record_ID));
        }

        /// <summary>Puts the opportunity back at the workflow stage given (when its transition did not run).</summary>
        public bool SetOpportunityWorkfowStage(object _apptID, object _previousWorkStage)
        {
            // Writes the earlier stage back as text, touching only the Workflow column. UpdatedBy
            // and UpdatedDate are left as they were.
            return Execute("UPDATE [CRM_Opportunity] SET [Workflow] = @p2 WHERE [CompanyRecNo] = @p0 AND [OpportunityID] = @p1", Company, Text(_apptID), Text(_previousWorkStage));
        }

        public bool SetSupportWorkfowStage(object _apptID, object _previousWorkStage)
        {
            return Execute("UPDATE [CRM_SuportCases] SET [Workflow] = @p2 WHERE [CompanyRecNo] = @p0 AND [CaseRecordID] = @p1", Company, Text(_apptID), Text(_previousWorkStage));
        }

        /// <summary>
        /// The reference a new support case gets: the prefix (CaseReferencePrefix) and the number after the highest one the
        /// company's cases with that prefix have.
        /// </summary>
        public string getNextCaseReference()
        {
            // Cases are chosen by the prefix, then the prefix is cut off and the rest is read as a
            // number. A rest that is not a number counts as 0, and no cases at all gives 0. For
            // example, with prefix "CS" and references CS7, CS12 and CSX, the numbers are 7, 12
            // and 0, so the next reference is CS13.
            string prefix = CaseReferencePrefix;
            int last = SharedRoutines.MainRows("SELECT [ReferenceID] FROM [CRM_SuportCases] WHERE [CompanyRecNo] = @p0 AND [ReferenceID] LIKE CONCAT(@p1, '%')", Company, prefix)
                .Rows.Cast<DataRow>().Select(r => Text(r[0]).Substring(prefix.Length)).Select(n => { int i; return int.TryParse(n, out i) ? i : 0; })
                .DefaultIfEmpty(0).Max();
            // The number is not zero-padded, so after CS9 comes CS10.
            return prefix + (last + 1).ToString();
        }

        #endregion

        #region Names for the drop-downs

        public DataSet getOpportunityNames()
        {
            // Opportunities and support cases are listed by subject, while events, tasks and
            // campaigns below are listed newest start first.
            return Rows("SELECT [OpportunityID], [Subject] FROM [CRM_Opportunity] WHERE [CompanyRecNo] = @p0 ORDER BY [Subject]", Company);
        }

        public DataSet getSupportNames()
        {
            return Rows("SELECT [CaseRecordID], [Subject] FROM [CRM_SuportCases] WHERE [CompanyRecNo] = @p0 ORDER BY [Subject]", Company);
        }

        public DataSet getEventNames()
        {
            return Rows("SELECT [EventID], [Subject] FROM [CRM_Events] WHERE [CompanyRecNo] = @p0 ORDER BY [StartDateTime] DESC", Company);
        }

        public DataSet getTaskNames()
        {
            return Rows("SELECT [TaskID], [Subject] FROM [CRM_Tasks] WHERE [CompanyRecNo] = @p0 ORDER BY [StartDateTime] DESC", Company);
        }

        public DataSet getCampaignNames()
        {
            return Rows("SELECT [CampaignID], [Subject] FROM [CRM_Campaigns] WHERE [CompanyRecNo] = @p0 ORDER BY [StartDateTime] DESC", Company);
        }

        public string getOpportunityName(string id)
        {
            // Returns the subject of a single record through TextValue, scoped to the company like
            // every other read here.
            return TextValue("SELECT [Subject] FROM [CRM_Opportunity] WHERE [CompanyRecNo] = @p0 AND [OpportunityID] = @p1", Company, id ?? "");
        }

        public string getSupportName(string id)
        {
            return TextValue("SELECT [Subject] FROM [CRM_SuportCases] WHERE [CompanyRecNo] = @p0 AND [CaseRecordID] = @p1", Company, id ?? "");
        }

        public string getEventName(string id)
        {
            return TextValue("SELECT [Subject] FROM [CRM_Events] WHERE [CompanyRecNo] = @p0 AND [EventID] = @p1", Company, id ?? "");
        }

        public string getTaskName(string id)
        {
            return TextValue("SELECT [Subject] FROM [CRM_Tasks] WHERE [CompanyRecNo] = @p0 AND [TaskID] = @p1", Company, id ?? "");
        }

        public string getCampaignName(string id)
        {
            return TextValue("SELECT [Subject] FROM [CRM_Campaigns] WHERE [CompanyRecNo] = @p0 AND [CampaignID] = @p1", Company, id ?? "");
        }

        #endregion
    }
}
