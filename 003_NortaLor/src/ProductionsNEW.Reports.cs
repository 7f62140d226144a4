/*
 * Runs the production reports tree and the settings tree for the ProductionsNEW control.
 * SetupReportView fills the report tree's dropdowns, restores the saved layout and hooks the
 * link-click handler. A click on a report link closes any open tab for that key and reuses or
 * creates the report type's cached GridReport. It builds a SQL condition from the tree's node
 * values, then starts a ProductionReport. The report's progress and end events may come from
 * another thread, so the handlers marshal them to the UI to update the node's "_bar" companion and
 * bind the result DataSet. The settings tree loads custom templates when a template node is first
 * expanded, renames them through label editing and opens a chosen vendor.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Library;
using System.Data.SqlClient;
using WrapperLibrary2008;
using Utilities;
using EventClasses;
using System.Threading.Tasks;

namespace NortaLor
{
    public partial class ProductionsNEW : UserControl, Library.RecordBrowser
    {
        #region ProductionReminder Events ...

        /// <summary>
        /// Snoozes a reminder for one day. The sender must be a ProductionAppointment, or the cast
        /// throws and the catch ignores it. The stored snooze time is updated first, and only when
        /// that succeeds are the scheduler and the reminder window changed, so they never run ahead
        /// of the database.
        /// </summary>
        private void pa_SnoozeReminder(object sender, EventArgs e)
        {
            try
            {
                ProductionAppointment pa = (ProductionAppointment)sender;
                // The snooze keeps the current time of day. For example, 10:30 today becomes 10:30
                // tomorrow.
                DateTime snoozalDate = System.DateTime.Now.AddDays(1);

                if (prod.UpdateTaskSnoozeTime(pa.AppointmentID, snoozalDate))
                {

                    // The in-memory scheduler is snoozed by the same single day that was just
                    // saved for this appointment.
                    this.scheduledTasks1.SnoozeAppointment(pa.AppointmentID, SnoozeUnits.Days, 1);

                    // The reminder window may never have been opened or may already be closed.
                    // Both checks keep the code from calling into a missing or disposed form.
                    if (prodRemind != null)
                    {
                        if (!prodRemind.IsDisposed)
                        {
                            prodRemind.RemoveAppointment(pa.AppointmentID);
                            // After the handled appointment is removed, the selection moves on so
                            // the user can deal with the next reminder.
                            prodRemind.SelectNextRow();
                        }
                    }
                }

            }
            catch
            {
            }
        }

        #endregion

        #region Report treeview events ...

        /// <summary>
        /// Prepares the report tree. Call it once, because each call adds another NodeLinkClicked
        /// and QueryDatabase subscription, and a second one would make every report run twice.
        /// </summary>
        private void SetupReportView()
        {
            // Adds a Finder editor node keyed "editor1" under "useeditor". The Direct report
            // filter later reads its text as the editor code.
            tvReports.AddTreeNode("useeditor", new TreeExNode("editor1", "", InputPrompt.EntryType.Finder));

            // Collapses everything, then expands only the top-level report groups so their run
            // links are visible straight away.
            tvReports.CollapseAll();

            tvReports.ExpandNodeByKey("Report_ALL");
            tvReports.ExpandNodeByKey("Report_1");
            tvReports.ExpandNodeByKey("Report_2");
            tvReports.ExpandNodeByKey("Report_3");
            tvReports.ExpandNodeByKey("Report_4");
            tvReports.ExpandNodeByKey("Report_5");
            tvReports.ExpandNodeByKey("Report_6");
            tvReports.ExpandNodeByKey("Report_7");

            // The same imprint DataSet fills both imprint dropdowns, one used by the proposal
            // filter and one by the direct-contract filter.
            DataSet imprintsSet = prod.STOCK.getImprints();

            tvReports.setDropdownValues("Imprint1", imprintsSet);
            tvReports.setDropdownValues("Imprint2", imprintsSet);

            DataSet prodSet = prod.getProductionStatus();
            tvReports.setDropdownValues("Status1", prodSet);
            // These defaults are set before the saved XML is loaded at the end, so a saved layout
            // can still override them.
            tvReports.setNodeText("all_contract", "true");
            tvReports.setNodeText("cost_pubdate", "true");

            prodSet = prod.getProductionTasks();
            tvReports.setDropdownValues("ind_taskcode", prodSet);
            // _schedTypes is the same schedule-type set that SetupSettingsView uses to build the
            // template nodes.
            tvReports.setDropdownValues("ind_schedcode", _schedTypes);

            tvReports.NodeLinkClicked += tvReports_NodeLinkClicked;
            tvReports.QueryDatabase += tvReports_QueryDatabase;

            // The XML is the one HandleReportLinkNode saves after each report launch, so the
            // user's last filter choices come back.
            string setting = Properties.Settings.Default.PROD_ReportSetting;
            tvReports.LoadSettingsXml(setting);
        }

        private void Productions_Disposed(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Maps the clicked key back to its tree node. A null node is ignored further down.
        /// </summary>
        private void tvReports_NodeLinkClicked(object sender, Tupple e)
        {
            UltraTreeNode node = tvReports.getTreeNode(e.Key);

            HandleReportLinkNode(node);
        }

        /// <summary>
        /// The parent node's text becomes the report title. A node with no parent is ignored, so
        /// only report links under a group can start a report.
        /// </summary>
        private void HandleReportLinkNode(UltraTreeNode node)
        {
            if (node != null)
            {
                {
                    if (node.Parent != null)
                        HandleReportLinkNode(node, node.Parent.Text);
                }
            }
        }

        //This Procedure has to remain in the main form because of the tabCtrl which is a directly referenced item
        private void HandleReportLinkNode(UltraTreeNode node, string reportTitle)
        {
            // Every key goes through the default branch. displayGrid opens the tab, and the filter
            // is built from the current node values at the moment of the click, so later edits do
            // not affect a report already started. Any exception is swallowed.
            try
            {
                if (node != null)
                {
                    switch (node.Key)
                    {
                        default:

                            GridReport gr;
                            gr = displayGrid(node.Key, reportTitle);
                            // A null grid means the key maps to no report type or the tab could
                            // not be added, so no report is started.
                            if (gr != null)
                            {
                                node.Expanded = true;
                                // The grid, node key and filter travel together in the
                                // ProductionReport. The end and progress handlers later read them
                                // back from the sender.
                                ProductionReport pr = new ProductionReport(gr, node.Key, getReportFilter(node.Key));
                                BuildReport(pr);
                            }
                            break;

                    }
                }
                return;

            }
            catch
            {
                return;
            }
            finally
            {
                // Runs after both the normal and the error path, so the tree's current layout and
                // filter choices are saved to user settings after every link click.
                string setting = tvReports.getSettings("ProdReport", string.Empty);
                Properties.Settings.Default.PROD_ReportSetting = setting;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal. For example,
        /// O'Brien becomes O''Brien. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a SQL condition, without the WHERE keyword, from the tree's node values for the
        /// report type of nodeKey. Each clause is joined with " and " only when something is
        /// already there, so the first clause has no leading connector. Unknown types or no ticked
        /// options give "". After an exception, the error is reported and the part built so far is
        /// returned.
        /// </summary>
        private string getReportFilter(string nodeKey)
        {
            string result = "";

            try
            {
                ProductionReports reportType = ProductionReport.getReportType(nodeKey);

                switch (reportType)
                {
                    case ProductionReports.PropRef:

                        // Proposal options work as exclusions. An unticked dormant, contracted or
                        // rejected box adds "= 0" for that flag, while a ticked imprint or status
                        // box adds an equality test on the dropdown's value.
                        string dorm_prop = tvReports.getNodeText("proposal_dormant");
                        string cont_prop = tvReports.getNodeText("proposal_contracted");
                        string rej_prop = tvReports.getNodeText("proposal_rejected");
                        string imp_prop = tvReports.getNodeText("proposal_imprint");
                        string s_prop = tvReports.getNodeText("proposal_status");

                        // For example, dormant off, contracted on, rejected off and imprint on
                        // with "ABC" gives "IsDormant = 0 and IsRejected = 0 and Imprint = 'ABC'".
                        if (!SharedRoutines.ToBoolean(dorm_prop))
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + "IsDormant = 0";
                        }
                        if (!SharedRoutines.ToBoolean(cont_prop))
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + "Contr_Recv_Ok = 0";
                        }
                        if (!SharedRoutines.ToBoolean(rej_prop))
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + "IsRejected = 0";
                        }
                        if (SharedRoutines.ToBoolean(imp_prop))
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Imprint = '{0}'", EscapeSqlText(tvReports.getNodeText("Imprint1")));
                        }

                        if (SharedRoutines.ToBoolean(s_prop))
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Prod_Status = '{0}'", EscapeSqlText(tvReports.getNodeText("Status1")));
                        }


                        break;

                    case ProductionReports.MSales:

                        // Both ends of the range are read from the tree and formatted with
                        // ToDateTimeSQL, and the comparison includes both ends.
                        DateTime fromdate = SharedRoutines.ToDateTime(tvReports.getNodeText("MS_FromDate"));
                        DateTime todate = SharedRoutines.ToDateTime(tvReports.getNodeText("MS_ToDate"));

                        bool ms_incstop = SharedRoutines.ToBoolean(tvReports.getNodeText("MS_IncStop"));

                        // Assigned rather than appended because this is always the first clause
                        // for the sales report, so it needs no connector.
                        result = String.Format("Prod_Profile.RevdSubmDate >= '{0}' and Prod_Profile.RevdSubmDate <= '{1}'", SharedRoutines.ToDateTimeSQL(fromdate), SharedRoutines.ToDateTimeSQL(todate));

                        // Unless stopped projects are included, both stopped and rejected projects
                        // are left out.
                        if (!ms_incstop)
                        {
                            result = result + " and project_rec.On_Stop = 0";
                            result = result + " and project_rec.IsRejected = 0";
                        }

                        break;

                    case ProductionReports.Direct:

                        // All Direct options are read first. The date range, if used, is the first
                        // clause, so it is appended without a connector.
                        bool date = SharedRoutines.ToBoolean(tvReports.getNodeText("usedates"));
                        bool it_imprint = SharedRoutines.ToBoolean(tvReports.getNodeText("useimprint"));
                        bool it_edit = SharedRoutines.ToBoolean(tvReports.getNodeText("useeditor"));
                        bool os_contract = SharedRoutines.ToBoolean(tvReports.getNodeText("os_contract"));
                        bool recvd_contract = SharedRoutines.ToBoolean(tvReports.getNodeText("recvd_contract"));

                        if (date)
                        {
                            DateTime fromdate1 = SharedRoutines.ToDateTime(tvReports.getNodeText("ct_fromdate"));
                            DateTime todate2 = SharedRoutines.ToDateTime(tvReports.getNodeText("ct_todate"));

                            result = result + String.Format("(Contr_Sent >= '{0}' and Contr_Sent <= '{1}')", SharedRoutines.ToDateTimeSQL(fromdate1), SharedRoutines.ToDateTimeSQL(todate2));
                        }

                        // Only one contract-state clause is ever added. Outstanding (sent but not
                        // received) wins over received, and with neither chosen any proposal or
                        // contract flag qualifies.
                        if (os_contract)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + "(Contr_Sent_Ok <> 0 and Contr_Recv_Ok = 0)";
                        }
                        else if (recvd_contract)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + "(Contr_Recv_Ok <> 0)";
                        }
                        else
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + "(Offer_Contr_Ok <> 0 OR Propose_Ok <> 0 OR Do_Contr_Ok <> 0 OR Contr_Sent_Ok <> 0 OR Contr_Recv_Ok <> 0)";
                        }

                        if (it_imprint)
                        {
                            // The imprint value comes from the second imprint dropdown, separate
                            // from the one the proposal filter reads.
                            string im = tvReports.getNodeText("imprint2");
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Imprint = '{0}'", EscapeSqlText(im));
                        }

                        if (it_edit)
                        {
                            // editor1 is the Finder node added under "useeditor" in
                            // SetupReportView.
                            string edit = tvReports.getNodeText("editor1");
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Comm_Editor = '{0}'", EscapeSqlText(edit));
                        }


                        break;

                    case ProductionReports.Indiv:

                        // All Individual-task switches are read first. The matching code nodes are
                        // read only when their switch is on.
                        bool ind_task = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_task"));
                        bool ind_sched = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_sched"));
                        bool ind_person = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_person"));
                        bool ind_stock = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_stock"));
                        bool ind_estimate = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_estimate"));
                        bool ind_expired = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_expired"));
                        bool ind_prodn = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_prodn"));
                        bool ind_market = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_market"));
                        bool ind_comm = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_comm"));
                        bool ind_proj = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_proj"));
                        bool ind_ostasks = SharedRoutines.ToBoolean(tvReports.getNodeText("ind_ostasks"));

                        if (ind_task)
                        {
                            string task = tvReports.getNodeText("ind_taskcode");
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Task = '{0}'", EscapeSqlText(task));

                        }

                        if (ind_sched)
                        {
                            string code = tvReports.getNodeText("ind_schedcode");
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("SchedType = '{0}'", EscapeSqlText(code));
                        }

                        if (ind_person)
                        {
                            string codep = tvReports.getNodeText("ind_personcode");
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Personnel = '{0}'", EscapeSqlText(codep));
                        }

                        if (ind_stock)
                        {
                            // A blank stock code adds nothing, so ticking the stock box without a
                            // code does not narrow the result.
                            string cdes = tvReports.getNodeText("ind_stockcode");
                            if (cdes.Trim() != "")
                            {
                                if (result.Trim() != "")
                                    result = result + " and ";
                                result = result + String.Format("Prod_Tasks.ProjectCode = '{0}'", EscapeSqlText(cdes));
                            }
                        }

                        // One of these two clauses is always added: either unpublished rows only,
                        // or rows whose Estimate falls in the chosen range, with published rows
                        // then allowed.
                        if (!ind_estimate)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + "Published = 0";

                        }
                        else
                        {
                            DateTime b = SharedRoutines.ToDateTime(tvReports.getNodeText("ind_estimatefrom"));
                            DateTime a = SharedRoutines.ToDateTime(tvReports.getNodeText("ind_estimateto"));

                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("(Estimate >= '{0}' and Estimate <= '{1}')", SharedRoutines.ToDateTimeSQL(b), SharedRoutines.ToDateTimeSQL(a));
                        }

                        if (ind_expired)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            // Today's date fills both placeholders. A row counts as expired when
                            // both its estimate and expected finish are before today and fewer
                            // days are completed than its duration.
                            result = result + String.Format("(Estimate < '{0}' and ExpectedFinish < '{1}' and [CompletedDays] < [Duration])", SharedRoutines.ToDateTimeSQL(System.DateTime.Today), SharedRoutines.ToDateTimeSQL(System.DateTime.Today));
                        }

                        if (ind_prodn)
                        {
                            string codeind = tvReports.getNodeText("ind_prodncode");
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("ProdnContact = '{0}'", EscapeSqlText(codeind));
                        }

                        if (ind_market)
                        {
                            string codeind3 = tvReports.getNodeText("ind_marketcode");
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("MarketContact = '{0}'", EscapeSqlText(codeind3));
                        }

                        if (ind_comm)
                        {
                            string codeind2 = tvReports.getNodeText("ind_commcode");
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Comm_Editor = '{0}'", EscapeSqlText(codeind2));
                        }

                        if (ind_proj)
                        {
                            string codeind4 = tvReports.getNodeText("ind_projcode");
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Editor = '{0}'", EscapeSqlText(codeind4));
                        }

                        if (ind_ostasks)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            // SQL AND binds tighter than OR, so this reads as (Duration > 0 and
                            // CompletedDays < Duration) or (Duration = 0 and Actual >= now).
                            // Because it is joined with plain " and ", it groups with the clauses
                            // before it by the same precedence.
                            result = result + " (Prod_Tasks.Duration > 0 and Prod_Tasks.CompletedDays < Prod_Tasks.Duration or Prod_Tasks.Duration = 0 and Prod_Tasks.Actual >= GETDATE())";
                        }

                        // Free-text criteria are taken as a ready-made condition and wrapped in
                        // parentheses so any OR inside stays grouped against the surrounding ANDs.
                        string code1 = tvReports.getNodeText("ind_stkcriteria");
                        if (code1.Trim() != "")
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("({0})", code1);
                        }

                        break;

                    case ProductionReports.Cost:

                        // cost_pubdate defaults to "true" in SetupReportView, so by default the
                        // range applies to the project's publication date. Otherwise it applies to
                        // the transaction date.
                        bool cost_pubdate = SharedRoutines.ToBoolean(tvReports.getNodeText("cost_pubdate"));
                        DateTime fromdatecost = SharedRoutines.ToDateTime(tvReports.getNodeText("cost_fromdate"));
                        DateTime todatecost = SharedRoutines.ToDateTime(tvReports.getNodeText("cost_todate"));
                        bool cost_incstop = SharedRoutines.ToBoolean(tvReports.getNodeText("cost_incstop"));

                        if (cost_pubdate)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("(project_rec.Pub_Date >= '{0}' and project_rec.Pub_Date <= '{1}')", SharedRoutines.ToDateTimeSQL(fromdatecost), SharedRoutines.ToDateTimeSQL(todatecost));
                        }
                        else
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("(Job_Trans.Date >= '{0}' and Job_Trans.Date <= '{1}')", SharedRoutines.ToDateTimeSQL(fromdatecost), SharedRoutines.ToDateTimeSQL(todatecost));
                        }

                        // Unless stopped projects are included, both stopped and non-stock
                        // projects are left out.
                        if (!cost_incstop)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + "project_rec.On_Stop = 0 and project_rec.IsNonStock = 0";
                        }

                        break;

                    case ProductionReports.PubSched:
                        // Publishing Schedule Report
                        bool publishingschedule_dates = SharedRoutines.ToBoolean(tvReports.getNodeText("pubsched_dates"));
                        bool publishingschedule_inc = SharedRoutines.ToBoolean(tvReports.getNodeText("pubsched_inc"));

                        bool publishingschedule_prodncontact = SharedRoutines.ToBoolean(tvReports.getNodeText("pubsched_prodncontact"));
                        string publishingschedule_prodncontactcode = tvReports.getNodeText("pubsched_prodncontactcode");

                        bool publishingschedule_marketcontact = SharedRoutines.ToBoolean(tvReports.getNodeText("pubsched_marketcontact"));
                        string publishingschedule_marketcontactcode = tvReports.getNodeText("pubsched_marketcontactcode");

                        bool publishingschedule_commcontact = SharedRoutines.ToBoolean(tvReports.getNodeText("pubsched_commcontact"));
                        string publishingschedule_commcontactcode = tvReports.getNodeText("pubsched_commcontactcode");

                        bool publishingschedule_editorcontact = SharedRoutines.ToBoolean(tvReports.getNodeText("pubsched_editorcontact"));
                        string publishingschedule_editorcontactcode = tvReports.getNodeText("pubsched_editorcontactcode");

                        if (publishingschedule_prodncontact)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("sr.ProdnContact = '{0}'", EscapeSqlText(publishingschedule_prodncontactcode));
                        }

                        if (publishingschedule_marketcontact)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("sr.MarketContact = '{0}'", EscapeSqlText(publishingschedule_marketcontactcode));
                        }

                        if (publishingschedule_commcontact)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("sr.Comm_Editor = '{0}'", EscapeSqlText(publishingschedule_commcontactcode));
                        }

                        if (publishingschedule_editorcontact)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("sr.Editor = '{0}'", EscapeSqlText(publishingschedule_editorcontactcode));
                        }

                        if (publishingschedule_dates)
                        {
                            // fromdatecost and todatecost are declared in the Cost case and reused
                            // here, since switch sections share one scope. They are filled from
                            // the schedule's own date nodes only when dates are ticked.
                            fromdatecost = SharedRoutines.ToDateTime(tvReports.getNodeText("pubsched_date1"));
                            todatecost = SharedRoutines.ToDateTime(tvReports.getNodeText("pubsched_date2"));
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("(sr.Pub_Date >= '{0}' and sr.Pub_Date <= '{1}')",
                                SharedRoutines.ToDateTimeSQL(fromdatecost), SharedRoutines.ToDateTimeSQL(todatecost));
                        }

                        // Unless published titles are included, only unpublished ones are kept.
                        // IsNullOrWhiteSpace acts like the Trim checks used elsewhere.
                        if (!publishingschedule_inc)
                        {
                            if (!string.IsNullOrWhiteSpace(result))
                                result += " and ";
                            result += "sr.Published = 0";
                        }

                        break;

                    case ProductionReports.ProdSched:
                        // Production Schedule Report
                        bool productionschedule_dates = SharedRoutines.ToBoolean(tvReports.getNodeText("prodsched_dates"));
                        bool productionschedule_inc = SharedRoutines.ToBoolean(tvReports.getNodeText("prodsched_inc"));

                        bool productionschedule_prodncontact = SharedRoutines.ToBoolean(tvReports.getNodeText("prodsched_prodncontact"));
                        string productionschedule_prodncontactcode = tvReports.getNodeText("prodsched_prodncontactcode");

                        bool productionschedule_marketcontact = SharedRoutines.ToBoolean(tvReports.getNodeText("prodsched_marketcontact"));
                        string productionschedule_marketcontactcode = tvReports.getNodeText("prodsched_marketcontactcode");

                        bool productionschedule_commcontact = SharedRoutines.ToBoolean(tvReports.getNodeText("prodsched_commcontact"));
                        string productionschedule_commcontactcode = tvReports.getNodeText("prodsched_commcontactcode");

                        bool productionschedule_editorcontact = SharedRoutines.ToBoolean(tvReports.getNodeText("prodsched_editorcontact"));
                        string productionschedule_editorcontactcode = tvReports.getNodeText("prodsched_editorcontactcode");


                        if (productionschedule_prodncontact)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Stock_Rec.ProdnContact = '{0}'", EscapeSqlText(productionschedule_prodncontactcode));
                        }

                        if (productionschedule_marketcontact)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Stock_Rec.MarketContact = '{0}'", EscapeSqlText(productionschedule_marketcontactcode));
                        }

                        if (productionschedule_commcontact)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Stock_Rec.Comm_Editor = '{0}'", EscapeSqlText(productionschedule_commcontactcode));
                        }

                        if (productionschedule_editorcontact)
                        {
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("Stock_Rec.Editor = '{0}'", EscapeSqlText(productionschedule_editorcontactcode));
                        }

                        if (productionschedule_dates)
                        {
                            // Again reuses the Cost case's date variables, filled here from the
                            // production schedule's own nodes.
                            fromdatecost = SharedRoutines.ToDateTime(tvReports.getNodeText("prodsched_date1"));
                            todatecost = SharedRoutines.ToDateTime(tvReports.getNodeText("prodsched_date2"));
                            if (result.Trim() != "")
                                result = result + " and ";
                            result = result + String.Format("(stock_rec.Pub_Date >= '{0}' and stock_rec.Pub_Date <= '{1}')", SharedRoutines.ToDateTimeSQL(fromdatecost), SharedRoutines.ToDateTimeSQL(todatecost));
                        }

                        if (!productionschedule_inc)
                        {
                            if (!string.IsNullOrWhiteSpace(result))
                                result += " and ";
                            result += "Stock_Rec.Published = 0";
                        }

                        break;

                }
            }
            catch (Exception ex)
            {
                // The error is reported through the common handler, and the method still returns
                // the filter built up to that point.
                Commons.CommonRoutines.HandleError(ex, false);
            }


            return result;
        }

        #endregion

        #region Report Grid ...

        /// <summary>
        /// Opens a fresh report tab for the code. Existing tabs with that key are closed first,
        /// then the cached grid for the report type gets its toolbar and title. A negative result
        /// from AddToTabWin means the tab was not added, and null is returned.
        /// </summary>
        private GridReport displayGrid(string code, string title)
        {
            closeGrid(code);

            GridReport gr = getGridReport(code);
            if (null == null && gr != null)
            {
                gr.Visible_ToolBar = true;
                gr.DocumentTitle = title;

                if (AddToTabWin(title, code, gr) >= 0)
                    return gr;
                else return null;
            }
            else return gr;

        }

        /// <summary>
        /// Keeps one GridReport per report type, keyed by the integer value of the report-type
        /// enum. A missing, null or disposed entry is replaced with a new grid, so a report
        /// disposed with its tab gets a new grid on the next run.
        /// </summary>
        private GridReport getGridReport(string code)
        {
            // A negative enum value means the key matches no report, so no grid is created and
            // null is returned.
            int codeIndex = (int)ProductionReport.getReportType(code);
            if (codeIndex >= 0)
            {
                if (!reportGrids.ContainsKey(codeIndex))
                    reportGrids.Add(codeIndex, null);

                if (reportGrids[codeIndex] == null || reportGrids[codeIndex].IsDisposed)
                {
                    reportGrids[codeIndex] = new GridReport();
                    // Setup runs only when a grid is created, so each grid gets exactly one
                    // DoubleClickRow subscription and the ID and Hidden columns stay out of view.
                    reportGrids[codeIndex].HiddenColumns = new string[] { "ID", "Hidden" };
                    reportGrids[codeIndex].Tooltip = "Double-click on the stock row to view its proposal details.";
                    reportGrids[codeIndex].DoubleClickRow += Productions_DoubleClickRow;
                }

                return reportGrids[codeIndex];
            }

            return null;
        }

        /// <summary>
        /// Opens the record behind a double-clicked report row. The row needs a Code cell holding
        /// an existing project code. If the row has a Schedule Type cell, the production schedule
        /// dialog opens. If reading that part throws, for example because the column is missing,
        /// the production record opens instead. A blank schedule type does nothing.
        /// </summary>
        private void Productions_DoubleClickRow(object sender, EventArgs e)
        {
            try
            {
                UltraGridRow dr = ((GridReport)sender).SelectedRow;
                string stockcode = dr.Cells["Code"]?.Text;
                if (!string.IsNullOrWhiteSpace(stockcode))
                    if (prod.ProjectCodeExists(stockcode))
                    {
                        try
                        {
                            var scheduleType = dr.Cells["Schedule Type"]?.Text;
                            if (!string.IsNullOrWhiteSpace(scheduleType))
                            {
                                string starterFormCode;
                                try
                                {
                                    // nameof yields the literal "starterFormCode" as the column
                                    // key. When the grid has no such column the indexer throws and
                                    // the code is looked up from the database instead.
                                    starterFormCode = dr.Cells[nameof(starterFormCode)].Text;
                                }
                                catch
                                {
                                    starterFormCode = prod.GetStarterFormCode(stockcode);
                                }
                                SharedDialogs.DisplayProductionSchedule(stockcode, scheduleType, starterFormCode);
                            }
                        }
                        catch
                        {
                            // Fallback for grids without schedule columns: the production record
                            // opens, and the recent list reloads only if a record was shown.
                            if (displayProduction(stockcode, 0) != null)
                                ReloadRecents();
                        }
                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes every tab whose key equals the code. It disposes the first control on each tab
        /// page, removes the tab, then looks the key up again until none is left. Any exception
        /// ends the method quietly.
        /// </summary>
        private void closeGrid(string code)
        {

            try
            {
                UltraTab thistab = tabCTRL.Tabs[code];

                while (thistab != null)
                {
                    if (thistab.TabPage.Controls.Count > 0)
                        thistab.TabPage.Controls[0].Dispose();

                    tabCTRL.Tabs.Remove(thistab);
                    thistab = tabCTRL.Tabs[code];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the link text back to "Run Report" and clears the node's DataKey once a report has
        /// finished binding.
        /// </summary>
        private void ResetNodeRunText(UltraTreeNode node)
        {
            tvReports.setNodeText(node.Key, "Run Report");
            node.DataKey = null;
        }

        /// <summary>
        /// Both handlers are attached before RunReport, so even events raised during the call
        /// itself are caught. Failures are swallowed.
        /// </summary>
        void BuildReport(object param)
        {
            try
            {
                ProductionReport pr = (ProductionReport)param;
                pr.BuildEnded += pr_BuildEnded;
                pr.BuildProgressed += pr_BuildProgressed;
                pr.RunReport();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Progress may arrive on a worker thread. When the tree needs marshalling, Invoke runs
        /// displayProgress on the UI thread and waits for it to finish.
        /// </summary>
        private void pr_BuildProgressed(object sender, ProgressEvent e)
        {
            try
            {
                ProductionReport pr = (ProductionReport)sender;
                if (this.tvReports.InvokeRequired)
                {
                    displayProgressCallBack displayProgress = new displayProgressCallBack(this.displayProgress);
                    this.Invoke(displayProgress, pr.NodeKey, e.Value);
                }
                else
                {
                    displayProgress(pr.NodeKey, e.Value);
                }
            }
            catch
            {
            }
        }

        private void displayProgress(string nodeKey, int progressValue)
        {
            // Progress is written as text to the companion node. For example, node "X" at 40 sets
            // node "X_bar" to "40".
            tvReports.setNodeText(nodeKey + "_bar", progressValue.ToString());
        }

        /// <summary>
        /// Checks the result grid's own thread, then binds the result through displayGridData on
        /// the UI thread, passing the grid, data and node key carried by the report.
        /// </summary>
        private void pr_BuildEnded(object sender, EventArgs e)
        {
            try
            {
                ProductionReport pr = (ProductionReport)sender;
                if (pr.DataGrid.InvokeRequired)
                {
                    displayGridDataCallBack gridData = new displayGridDataCallBack(this.displayGridData);
                    this.Invoke(gridData, pr.DataGrid, pr.ResultData, pr.NodeKey);
                }
                else
                {
                    displayGridData(pr.DataGrid, pr.ResultData, pr.NodeKey);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// The inner try keeps a binding failure from skipping the reset, so the node always
        /// returns to "Run Report". A null DataSet leaves the grid unchanged.
        /// </summary>
        private void displayGridData(GridReport gridReport, DataSet dataSet, string nodeKey)
        {
            try
            {
                try
                {
                    if (dataSet != null)
                    {
                        gridReport.DataSource = dataSet;
                        gridReport.ExpandAll();
                    }
                }
                catch
                {
                }

                ResetNodeRunText(tvReports.getTreeNode(nodeKey));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the Finder node's query through the production database object and hands the
        /// recordset back to the tree on the event args.
        /// </summary>
        private void tvReports_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = prod.DATABASE.GetRecordset(e.QueryString);
        }

        #endregion

        #region Settings Dropdown Events ...

        /// <summary>
        /// Builds one template node per schedule type, using column 0 as the code and column 1 as
        /// the label, each with an "Add Custom Template" child. It then hooks the settings events.
        /// Call it once, for the same reason as SetupReportView.
        /// </summary>
        private void SetupSettingsView()
        {

            DataSet ds = _schedTypes;
            if ((ds != null))
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // For example, code "A" gives node key "T_A" and child link key
                            // "#_T_A". The "T_" prefix is what tvProd_NodeExpanding checks.
                            string ntemp = "T_" + dr[0].ToString();
                            var n = tvProd.AddLinkNode("template", dr[1].ToString(), ntemp);
                            var n2 = tvProd.AddLinkNode(ntemp, "Add Custom Template",
                                        "#_" + ntemp, Properties.Resources.document_add_16);
                        }
                    }
                }
            }

            // Hook the events here
            tvProd.NodeLinkClicked += tvSett_NodeLinkClicked;
            tvProd.NodeValueChanged += tvSett_NodeValueChanged;
            tvProd.NodeEditEnding += tvProd_NodeEditEnding;
            tvProd.NodeExpanding += tvProd_NodeExpanding;

        }

        private void tvProd_NodeExpanding(object sender, Tupple e)
        {
            // Only schedule-template nodes, whose keys start with "T_", load custom templates.
            if (SharedRoutines.Left((e.Code).ToString(), 2) == "T_")
            {
                UltraTreeNode template = tvProd.getTreeNode(e.Code.ToString());
                // A node with only its "Add Custom Template" child has not been loaded yet. Once
                // templates are added it has more than one child, so later expansions skip the
                // database call.
                if (!(null == template || template.Nodes.Count > 1))
                {
                    // Mid strips the prefix to get the schedule code, which is used to fetch that
                    // schedule's custom templates.
                    string scode = SharedRoutines.Mid(e.Code.ToString(), 2, e.Code.ToString().Length);
                    System.Data.DataSet ds1 = prod.getCustomTemplates(scode);
                    if ((ds1 != null))
                    {
                        if (ds1.Tables.Count > 0)
                        {
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in ds1.Tables[0].Rows)
                                {
                                    // Each custom template gets a new random key prefixed "#T_",
                                    // so keys differ on every load. Its label is editable so it
                                    // can be renamed through tvProd_NodeEditEnding.
                                    template = tvProd.AddLinkNode(e.Code.ToString(), dr[0].ToString(), "#T_" + Guid.NewGuid().ToString());
                                    if (template != null)
                                        template.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.True;

                                }
                            }
                        }
                    }
                }
            }
        }

        private void tvProd_NodeEditEnding(object sender, Infragistics.Win.UltraWinTree.ValidateLabelEditEventArgs e)
        {
            // A blank name is refused silently, and the label keeps its old text.
            if (e.LabelEditText.Trim() == "")
            {
                e.Cancel = true;
                return;
            }
            // A name already in use is refused with a prompt, so template names stay unique.
            if (prod.TemplateNameExists(e.LabelEditText))
            {
                ErrorLogger.Prompt("Sorry, this template name already exists.");
                e.Cancel = true;
                return;
            }

            // The rename is saved in the database, and the label edit is cancelled when the save
            // fails, so the tree never shows a name the database does not have.
            e.Cancel = !prod.ChangeTemplateName(e.OriginalText, e.LabelEditText);
        }

        private void tvSett_NodeValueChanged(object sender, Tupple e)
        {
            // Only the vendor node is handled. Other keys fall through with no effect.
            switch (e.Key.ToUpperInvariant())
            {
                case "VENDOR":
                    // Removes the placeholder text so an untouched selector gives an empty string
                    // and opens nothing.
                    string _sel = e.Text.Replace("<select account>", "");
                    if (_sel.Trim() != "")
                        if (prod.ACCOUNT.CodeExists(_sel))
                        {
                            displayVendor(_sel, 0);
                            ReloadRecents();
                        }

                    // Whatever happened, the selector goes back to the placeholder, ready for the
                    // next choice.
                    tvProd.setNodeText("vendor", "<select account>");
                    break;
            }
        }

        #endregion

    }
}
