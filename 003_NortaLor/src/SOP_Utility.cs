/*
 * A user control that builds and runs bulk SQL UPDATE statements against the sales order tables of
 * the current company. The selected tab, exposed as SelectedIndex, picks one of three jobs:
 * rewriting fields on active order lines (0), moving orders from one account code to another (1),
 * or swapping tax codes on completed lines (2). On Ok, OkToProceed checks that tab's inputs and
 * asks for confirmation. btnOk_Click then assembles the statement from LineUpdateAction and
 * OrderCriteria and runs it through the shared SalesOrderProcess database handle. Every lookup
 * control fetches its list through that same handle via Records_QueryDatabase.
 */
#region Imported Namespaces
using System;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using Utilities;
using InputPrompt;
using Database;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Library;
#endregion


namespace NortaLor
{
    internal sealed partial class SOP_Utility : UserControl
    {
        /// <summary>
        /// Its DATABASE property serves both the finder lookups and the update statements, so all
        /// work on this control goes through one handle.
        /// </summary>
        private SalesOrderProcess sop = new SalesOrderProcess(true);

        internal SOP_Utility()
        {
            InitializeComponent();

            // The tax combos need their items before the Tax tab can read a Value from them; the
            // old and new lists come from the same tax record source.
            SharedDialogs.PopulateCombo(SharedRoutines.getTaxRecords(), cboTaxNew);
            SharedDialogs.PopulateCombo(SharedRoutines.getTaxRecords(), cboTaxOld);

            // Pointing the criteria finders at the detail and head tables means the conditions
            // typed there use those tables' columns, which OrderCriteria relies on when it splices
            // them into subqueries on the same tables.
            txtCritDT.LookupTable = "Sales_Ord_Detail";
            txtCritHD.LookupTable = "Sales_Ord_Head";

            // Both ends default to today, so an untouched Tax tab covers only orders input today,
            // because OrderCriteria compares Input_Date inclusively against both values.
            txtFromDate.Value = DateTime.Today.ToString();
            txtToDate.Value = DateTime.Today.ToString();

            // All six lookups share one handler, so every finder query runs on sop's connection.
            txtCode.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(Records_QueryDatabase);
            txtCode2.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(Records_QueryDatabase);
            txtCodeNew.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(Records_QueryDatabase);
            txtCodeOld.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(Records_QueryDatabase);
            txtCritDT.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(Records_QueryDatabase);
            txtCritHD.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(Records_QueryDatabase);
        }

        private void Records_QueryDatabase(object sender, Finder_Event e)
        {
            // The finder's query string is run as given, and the recordset goes back to the
            // control through the event args.
            e.Records = sop.DATABASE.GetRecordset(e.QueryString);
        }

        private static string SqlText(string p_Value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
            // into an empty string; for example, O'Neil becomes O''Neil.
            return (p_Value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Indexes follow the tab order in tabSOP: 0 is line update, 1 is transfer and 2 is tax.
        /// The setter ignores out-of-range values. It hides the order-type and criteria group on
        /// the transfer tab. On the tax tab it disables the doc-type boxes and forces Invoice on,
        /// which matches that tab's "old INVOICE orders only" title.
        /// </summary>
        internal int SelectedIndex
        {
            get { return tabSOP.SelectedTab.Index; }
            set
            {
                if (value >= 0 && value < tabSOP.Tabs.Count)
                {
                    ultraGroupBox2.Visible = (value != 1);
                    tabSOP.Tabs[value].Selected = true;

                    chkCredit.Enabled = (value != 2);
                    chkInvoice.Enabled = (value != 2);
                    chkProforma.Enabled = (value != 2);
                    if (value == 2) chkInvoice.Checked = true;
                }
            }
        }

        /// <summary>
        /// Builds the SET list for the line update from the checked action boxes. A ", " separator
        /// is added only once something is already present. For example, with chkCode and
        /// chkSuspend checked and code ABC, the result is "Stock_Code = 'ABC', Status = 'Suspend'".
        /// With nothing checked it returns "", which OkToProceed blocks on tab 0.
        /// </summary>
        private string LineUpdateAction
        {
            get
            {
                string p_ActionString = "";

                if (chkCode.Checked)
                {
                    if (p_ActionString != "") p_ActionString += ", ";
                    p_ActionString += string.Format("Stock_Code = '{0}'", SqlText(txtCode2.Text.Trim()));
                }

                if (chkDisc.Checked)
                {
                    if (p_ActionString != "") p_ActionString += ", ";
                    // The subquery correlates on the detail row's Cust_Code and CompanyRecNo;
                    // ISNULL sets the rate to 0 when no matching dealer exists.
                    p_ActionString += string.Format("Disc_Rate = ISNULL(({0}), 0)",
                                                    "Select Discount from Dealers where Dealers.Code = Sales_Ord_Detail.Cust_Code and Dealers.CompanyRecNo = Sales_Ord_Detail.CompanyRecNo");
                }

                if (chkPick.Checked)
                {
                    if (p_ActionString != "") p_ActionString += ", ";
                    p_ActionString += string.Format("WasPicked = {0}", 0);
                }

                if (chkPrice.Checked)
                {
                    if (p_ActionString != "") p_ActionString += ", ";
                    // The same stock-price subquery fills both Price_FX and Price_Amt, because {0}
                    // appears twice. OrderCriteria then limits this action to orders in the
                    // default currency.
                    p_ActionString += string.Format("Price_FX = ISNULL(({0}), 0), Price_Amt = ISNULL(({0}), 0)",
                                                    "Select Sell_Price0 from Stock_Rec where Stock_Rec.Code = Sales_Ord_Detail.Stock_Code and Stock_Rec.CompanyRecNo = Sales_Ord_Detail.CompanyRecNo");
                }

                if (chkSponsor.Checked)
                {
                    if (p_ActionString != "") p_ActionString += ", ";
                    p_ActionString += string.Format("Sponsor = ISNULL(({0}), '')",
                                                    "Select SponsoredBy from Dealers where Dealers.Code = Sales_Ord_Detail.Cust_Code and Dealers.CompanyRecNo = Sales_Ord_Detail.CompanyRecNo");
                }

                if (chkSuspend.Checked)
                {
                    if (p_ActionString != "") p_ActionString += ", ";
                    p_ActionString += string.Format("Status = '{0}'", "Suspend");
                }

                if (chkFreeLock.Checked)
                {
                    if (p_ActionString != "") p_ActionString += ", ";
                    p_ActionString += "SOP_Locked = 0";
                }

                if (chkTitle.Checked)
                {
                    if (p_ActionString != "") p_ActionString += ", ";
                    p_ActionString += string.Format("Description = ISNULL(({0}), '')",
                                                    "Select BKTitle from Stock_Rec where Stock_Rec.Code = Sales_Ord_Detail.Stock_Code and Stock_Rec.CompanyRecNo = Sales_Ord_Detail.CompanyRecNo");                    
                }

                return p_ActionString;
            }
        }

        /// <summary>
        /// Collects " And ..." fragments over the head alias SOH and wraps them in one Ord_Ref IN
        /// subquery scoped to the current company. It returns "" when no fragment was added, so the
        /// caller's statement stays unfiltered. For example, with only Invoice and Credit checked,
        /// the fragment is " And (SOH.DocType = 0 Or SOH.DocType = 2)".
        /// </summary>
        private string OrderCriteria
        {
            get
            {
                string p_Criteria = "";

                if (SelectedIndex == 0)
                {
                    if (chkPrice.Checked)
                    {
                        p_Criteria += " And ";
                        p_Criteria += string.Format("SOH.CurrencyCode = '{0}'", SharedRoutines.DefaultCurrency);
                    }
                }

                if (SelectedIndex == 2)
                {
                    p_Criteria += " And ";
                    // Dates are written as yyyy-MM-dd, and both bounds are inclusive; on tab 2
                    // this fragment is always present, so the wrapper is never empty there.
                    p_Criteria += string.Format("SOH.Input_Date >= '{0}' and SOH.Input_Date <= '{1}'", txtFromDate.DateValue.ToString("yyyy-MM-dd"), txtToDate.DateValue.ToString("yyyy-MM-dd"));
                }

                if (chkCredit.Checked || chkInvoice.Checked || chkProforma.Checked)
                {
                    // p_Join starts empty so the first doc type gets no leading Or. Each later box
                    // is OR-ed in inside one pair of parentheses.
                    p_Criteria += " And (";
                    string p_Join = "";
                    if (chkInvoice.Checked)
                    {
                        p_Criteria += p_Join + "SOH.DocType = 0";
                        p_Join = " Or ";
                    }
                    if (chkProforma.Checked)
                    {
                        p_Criteria += p_Join + "SOH.DocType = 1";
                        p_Join = " Or ";
                    }
                    if (chkCredit.Checked)
                    {
                        p_Criteria += p_Join + "SOH.DocType = 2";
                        p_Join = " Or ";
                    }
                    p_Criteria += ")";
                }

                // The typed text is inserted as it stands, as a boolean condition in parentheses,
                // so it must be valid SQL against Sales_Ord_Head's columns.
                if (txtCritHD.Value.Trim() != "")
                {
                    p_Criteria += string.Format(" And SOH.Ord_Ref IN (Select Ord_Ref from Sales_Ord_Head where CompanyRecNo = {0} and ({1}))", DatabaseHandlers.CompanyCode, txtCritHD.Value);
                }

                if (txtCritDT.Value.Trim() != "")
                {
                    p_Criteria += string.Format(" And SOH.Ord_Ref IN (Select Ord_Ref from Sales_Ord_Detail where CompanyRecNo = {0} and ({1}))", DatabaseHandlers.CompanyCode, txtCritDT.Value);
                }

                if (p_Criteria.Trim() != "") return string.Format("And Ord_Ref IN (Select Ord_Ref from Sales_Ord_Head as SOH where SOH.CompanyRecNo = {0} {1})", DatabaseHandlers.CompanyCode, p_Criteria);
                return "";
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validation and the user's confirmation come before any SQL is built.
            if (!OkToProceed) return;

            // The marquee shows while the statement runs; it is set back to Standard after the
            // update.
            pBarX.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;

            string p_SQL = "";
            switch (SelectedIndex)
            {
                // Only lines with Status Active or 2-Tier are touched. {0} is the SET list, {1} is
                // the single-stock filter (empty for all records), {2} is the order criteria and
                // {3} is the company.
                case 0:
                    // Sales Orders
                    string p_OrderRecCriteria = (radOne.Checked ? "And Stock_Code = '" + SqlText(txtCode.Text) + "'" : "");
                    p_SQL =
                        "Update Sales_Ord_Detail SET {0} where CompanyRecNo = {3} and (Status = 'Active' or Status = '2-Tier') {1} {2}";
                    p_SQL = string.Format(p_SQL, LineUpdateAction, p_OrderRecCriteria, OrderCriteria, DatabaseHandlers.CompanyCode);
                    break;
                    
                // Detail lines are retargeted first, and the method returns if that fails. The
                // head update is then run by the shared block below.
                case 1:
                    // Transfer
                    p_SQL = "Update Sales_Ord_Detail SET Cust_Code = '{0}' where CompanyRecNo = {3} and Cust_Code = '{1}'";
                    p_SQL = string.Format(p_SQL, SqlText(txtCodeNew.Value), SqlText(txtCodeOld.Value), OrderCriteria, DatabaseHandlers.CompanyCode);
                    if (!sop.DATABASE.ExecuteQuery(p_SQL, false)) return;
                    p_SQL = "Update Sales_Ord_Head SET Cust_Code = '{0}' where CompanyRecNo = {3} and Cust_Code = '{1}'";
                    p_SQL = string.Format(p_SQL, SqlText(txtCodeNew.Value), SqlText(txtCodeOld.Value), OrderCriteria, DatabaseHandlers.CompanyCode);
                    break;

                // Only lines already in Status Done that carry the old tax code are changed to the
                // new one.
                case 2:
                    // Tax
                    p_SQL =
                        "Update Sales_Ord_Detail SET TaxCode = '{0}' where CompanyRecNo = {3} and (Status = 'Done') and TaxCode = '{1}' {2}";
                    p_SQL = string.Format(p_SQL, SqlText(cboTaxNew.Value), SqlText(cboTaxOld.Value), OrderCriteria, DatabaseHandlers.CompanyCode);
                    break;
            }

            if (p_SQL != "")
            {
                if (sop.DATABASE.ExecuteQuery(p_SQL, false))
                {
                    pBarX.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
                    // The count is read right after the last statement executes.
                    Int32 p_Affected = Database.DatabaseHandlers.RowsAffected;
                    ErrorLogger.Prompt(string.Format("{0} record(s) affected.", p_Affected));
                    // The form closes only when rows changed, so the user can adjust inputs and
                    // retry when nothing matched.
                    if (p_Affected > 0)
                    {
                        if (FindForm() != null) FindForm().Close();
                    }
                }
            }

            pBarX.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
        }

        /// <summary>
        /// Checks run per tab, focusing the offending control and returning false before the
        /// confirmation prompt is reached; passing every check still requires a yes from the user.
        /// </summary>
        private bool OkToProceed
        {
            get
            {
                switch (SelectedIndex)
                {
                    case 0:
                        if (radOne.Checked)
                        {
                            if (txtCode.Text.Trim() == "")
                            {
                                ErrorLogger.Prompt("Please enter the stock code.");
                                txtCode.Focus();
                                return false;
                            }
                        }
                        bool p_Specified = false;
                        // Every control in pnlAction is cast to UltraCheckEditor, so the panel
                        // must hold only check editors, or this loop throws InvalidCastException.
                        foreach (Control p_CNTRL in pnlAction.Controls)
                        {
                            if (((UltraCheckEditor)p_CNTRL).Checked) p_Specified = true;
                        }
                        if (!p_Specified)
                        {
                            ErrorLogger.Prompt("Please specify the update action.");
                            chkCode.Focus();
                            return false;
                        }
                        if (chkCode.Checked)
                        {
                            if (txtCode2.Text.Trim() == "")
                            {
                                ErrorLogger.Prompt("Please enter the stock code.");
                                txtCode2.Focus();
                                return false;
                            }
                        }

                        // Freeing SOP locks is refused while IsAnyCritical reports a user in a
                        // critical session.
                        if (chkFreeLock.Checked)
                        {
                            if (SharedRoutines.IsAnyCritical())
                            {
                                ErrorLogger.Prompt("Sorry, you can not free SOP Locks if a user is in a critical session.");
                                chkFreeLock.Focus();
                                return false;
                            }
                        }

                        break;

                    case 1:
                        if (txtCodeOld.Text.Trim() == "")
                        {
                            ErrorLogger.Prompt("Please enter the account code.");
                            txtCodeOld.Focus();
                            return false;
                        }
                        if (txtCodeNew.Text.Trim() == "")
                        {
                            ErrorLogger.Prompt("Please enter the account code.");
                            txtCodeNew.Focus();
                            return false;
                        }
                        break;

                    case 2:
                        if (cboTaxOld.Value.Trim() == "")
                        {
                            ErrorLogger.Prompt("Please enter the tax code.");
                            cboTaxOld.Focus();
                            return false;
                        }
                        if (cboTaxNew.Value.Trim() == "")
                        {
                            ErrorLogger.Prompt("Please enter the tax code.");
                            cboTaxNew.Focus();
                            return false;
                        }
                        break;
                }

                return ErrorLogger.ConfirmTrue("About to run this utility.\r\nProceed?");
            }
        }

        /// <summary>
        /// Choosing all records clears and disables the replace-code action, so LineUpdateAction
        /// cannot emit a Stock_Code assignment for every stock item at once.
        /// </summary>
        private void radAll_CheckedChanged(object sender, EventArgs e)
        {
            chkCode.Enabled = false; chkCode.Checked = false;
        }

        /// <summary>
        /// Re-enables the action but leaves it unchecked; the user must tick it again.
        /// </summary>
        private void radOne_CheckedChanged(object sender, EventArgs e)
        {
            chkCode.Enabled = true;
        }

        private void SOP_Utility_Load(object sender, EventArgs e)
        {
            // Makes Enter trigger Ok on the hosting form; FindForm is null until the control is
            // placed on a form.
            if (FindForm() != null) FindForm().AcceptButton = btnOk;
        }
    }
}
