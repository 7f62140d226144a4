using System;
using System.Data;

namespace Utilities
{
    /// <summary>The CRM window's dashboard: its users' dashboards and gadget templates (module "CRM") and its standard gadgets.</summary>
    public partial class CRM_Handler : DashboardHandler
    {
        protected override string DashboardModule
        {
            get { return "CRM"; }
        }

        /// <summary>
        /// The standard gadgets (id, caption) with what each lists: table, id, title and other field, record filter and kind
        /// (0 a list, 1 a chart counting the records of each title).
        /// </summary>
        public override DataSet getGadgetTypes()
        {
            return GadgetRows(
                new object[] { Dashboard_GadgetTypes.CRM_Contacts_List, "Contacts", "CRM_Contacts", "ContactID", "FullName", "CompanyName", "", 0 },
                new object[] { Dashboard_GadgetTypes.CRM_Opportunities_List, "Opportunities", "CRM_Opportunity", "OpportunityID", "Subject", "Status", "", 0 },
                new object[] { Dashboard_GadgetTypes.CRM_Cases_List, "Support cases", "CRM_SuportCases", "CaseRecordID", "Subject", "Status", "", 0 },
                new object[] { Dashboard_GadgetTypes.CRM_Tasks_List, "Tasks", "CRM_Tasks", "TaskID", "Subject", "EndDateTime", "", 0 },
                new object[] { Dashboard_GadgetTypes.CRM_Opportunities_Chart, "Opportunities by status", "CRM_Opportunity", "OpportunityID", "Status", "", "", 1 },
                new object[] { Dashboard_GadgetTypes.CRM_Cases_Chart, "Support cases by status", "CRM_SuportCases", "CaseRecordID", "Status", "", "", 1 });
        }

        /// <summary>The table, id field and kind of record (CRM_ObjectTypes, as a number) a standard gadget lists; null for none.</summary>
        private static string[] GadgetSource(object gadgetType)
        {
            switch ((Dashboard_GadgetTypes)Convert.ToInt32(gadgetType))
            {
                case Dashboard_GadgetTypes.CRM_Contacts_List: return new[] { "CRM_Contacts", "ContactID", ((int)CRM_ObjectTypes.prospects).ToString() };
                case Dashboard_GadgetTypes.CRM_Opportunities_List:
                case Dashboard_GadgetTypes.CRM_Opportunities_Chart: return new[] { "CRM_Opportunity", "OpportunityID", ((int)CRM_ObjectTypes.opportunities).ToString() };
                case Dashboard_GadgetTypes.CRM_Cases_List:
                case Dashboard_GadgetTypes.CRM_Cases_Chart: return new[] { "CRM_SuportCases", "CaseRecordID", ((int)CRM_ObjectTypes.supportCase).ToString() };
                case Dashboard_GadgetTypes.CRM_Tasks_List: return new[] { "CRM_Tasks", "TaskID", ((int)CRM_ObjectTypes.tasks).ToString() };
            }
            return null;
        }

        /// <summary>The layout a new dashboard starts with: the opportunities, support cases and tasks, and the cases by status.</summary>
        public override string DefaultDashboardLayout
        {
            get
            {
                return Layout(getGadgetTypes(), Dashboard_GadgetTypes.CRM_Opportunities_List, Dashboard_GadgetTypes.CRM_Cases_List,
                    Dashboard_GadgetTypes.CRM_Tasks_List, Dashboard_GadgetTypes.CRM_Cases_Chart);
            }
        }

        /// <summary>The user setting that remembers the dashboard last shown.</summary>
        public override string LastDashboardKeyName
        {
            get { return "CRM_Last_Dashboard"; }
        }
    }
}
