/*
 * Hosts a five-page wizard (home, options, valuation, choice, final) that runs the nominal
 * year-end roll-over and the sales and purchase period and year ends. A caller picks the routine
 * through FinancialEnd, which ticks and expands the matching branch of the options tree. Every
 * selection and account code is kept as text in that tree's nodes and read back through the
 * private properties. Leaving the options page runs OkToProceed, and entering the valuation page
 * loads the stock list into dsValuation. Entering the final page calls Finish, which posts
 * valuations and runs the ledger routines in a fixed order, while ledger and database events drive
 * the progress bar and prompts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using DevComponents.DotNetBar;
using Library;
using Utilities;
using Database;
using System.Drawing;
using System.Data;

namespace NortaLor
{
    /// <summary>
    /// Wizard user control; it has no stored selection state of its own beyond dsValuation and
    /// _finEndType, since every choice the user makes is held in treeViewEx1's nodes.
    /// </summary>
    internal sealed class FinancialEnding : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Filled by LoadValuation each time the valuation page is entered, then read by Finish
        /// from its "PUB" and "WIP" tables; it stays null until that page has been visited.
        /// </summary>
        private DataSet dsValuation;
        private DataSet dsValuationWIP;

        /// <summary>
        /// Wires ledger, database, tree and wizard events to this control, so every routine started
        /// later reports back through the handlers below.
        /// </summary>
        internal FinancialEnding()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            treeViewEx1.CheckStateChanged += new EventHandler<EventClasses.Tupple>(treeViewEx1_CheckStateChanged);

            // sl, pl and nl are field initializers, which run before this constructor body, so
            // their Period and Year are already available for the root node labels.
            treeViewEx1.setNodeLabel("YE", "Year-End Roll Over" + $" [ Period {nl.Period}, {nl.Year} ]");
            treeViewEx1.setNodeLabel("SL", "Sales Ledger" + $" [ Period {sl.Period}, {sl.Year} ]");
            treeViewEx1.setNodeLabel("PL", "Purchase Ledger" + $" [ Period {pl.Period}, {pl.Year} ]");

            //events ...
            this.sl.ReleaseStart += new EventHandler<EventClasses.Tupple>(sl_ReleaseStart);
            // One ReleaseStart handler per ledger, because each maps its own routine codes to
            // different progress-bar nodes in the tree.
            this.pl.ReleaseStart += new EventHandler<EventClasses.Tupple>(pl_ReleaseStart);
            this.nl.ReleaseStart += new EventHandler<EventClasses.Tupple>(nl_ReleaseStart);

            // All three ledgers share one progress handler, so whichever routine is running drives
            // the single epProgress bar.
            this.sl.ReleaseInProgress += new EventHandler<EventClasses.ProgressEvent>(FinancialEnding_InProgress);
            this.pl.ReleaseInProgress += new EventHandler<EventClasses.ProgressEvent>(FinancialEnding_InProgress);
            this.nl.ReleaseInProgress += new EventHandler<EventClasses.ProgressEvent>(FinancialEnding_InProgress);

            // ReleaseEnd is subscribed but the handler does nothing; completion is reported by
            // Finish itself.
            this.sl.ReleaseEnd += new EventHandler(FinancialEnding_Ended);
            this.pl.ReleaseEnd += new EventHandler(FinancialEnding_Ended);
            this.nl.ReleaseEnd += new EventHandler(FinancialEnding_Ended);

            // Alerts from any ledger are shown to the user as a prompt, without stopping the
            // routine.
            this.sl.ReleaseAlert += new EventHandler<EventClasses.Tupple>(FinancialEnding_Alert);
            this.pl.ReleaseAlert += new EventHandler<EventClasses.Tupple>(FinancialEnding_Alert);
            this.nl.ReleaseAlert += new EventHandler<EventClasses.Tupple>(FinancialEnding_Alert);

            // Finder nodes in the tree raise QueryDatabase to fetch their lookup rows; see
            // tvEnds_QueryDatabase.
            treeViewEx1.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(tvEnds_QueryDatabase);

            // CancelButtonClick closes the host form; PageChanging validates or confirms before a
            // move, and PageChanged loads data or runs the routines after it.
            wizard1.CancelButtonClick += new CancelEventHandler(wizard1_CancelButtonClick);
            wizard1.WizardPageChanged += new WizardPageChangeEventHandler(wizard1_WizardPageChanged);
            wizard1.WizardPageChanging += new WizardCancelPageChangeEventHandler(wizard1_WizardPageChanging);

            // Database commit progress from each ledger is turned into a 0–100 progress event, so
            // long commits also move the same bar.
            nl.DATABASE.ExecutionInProgress += new EventHandler(DATABASE_ExecutionInProgress);
            sl.DATABASE.ExecutionInProgress += new EventHandler(DATABASE_ExecutionInProgress);
            pl.DATABASE.ExecutionInProgress += new EventHandler(DATABASE_ExecutionInProgress);           

            // Overrides the designer setting, which leaves the grid toolbar hidden.
            gridReport1.Visible_ToolBar = true;
            // Starts collapsed; the FinancialEnd setter later expands only the branch for the
            // chosen routine.
            treeViewEx1.CollapseAll();
        }

        /// <summary>
        /// Adapts a database progress tick into a ProgressEvent; the sender must be a
        /// DatabaseHandlers, since it is cast without a check.
        /// </summary>
        private void DATABASE_ExecutionInProgress(object sender, EventArgs e)
        {
            // Maximum is fixed at 100, so ExecutionProgressValue is read as a percentage, e.g. 40
            // shows the bar at 40 of 100.
            FinancialEnding_InProgress(sender, new EventClasses.ProgressEvent(((DatabaseHandlers)sender).ExecutionProgressValue, 100, "Commiting to database..."));
        }

        /// <summary>
        /// Guards page moves: leaving Options forward validates the selection, entering Final asks
        /// for confirmation, and entering Choice writes the summary. Only one branch runs per move.
        /// </summary>
        private void wizard1_WizardPageChanging(object sender, WizardCancelPageChangeEventArgs e)
        {
            // Options to Home is always allowed, so the user can go back without triggering
            // validation prompts.
            if (e.OldPage == wzpOptions)
            {
                if (e.NewPage != wzpHome)
                {
                    // OkToProceed shows its own message on failure, so cancelling here needs no
                    // further prompt.
                    e.Cancel = !OkToProceed;
                }
            }
            else if (e.NewPage == wzpFinal)
            {
                // Last chance to stop: declining cancels the move, so Finish is never reached.
                e.Cancel = !ErrorLogger.ConfirmTrue("About to commence processing... Proceed?");
            }
            else if(e.NewPage == wzpChoice)
            {
                // Rebuilt on every entry to Choice, including when Finish fails and goes back, so
                // the summary shows the ledger periods as they are at that moment.
                labelX2.Text = string.Format("You have chosen to execute:<br/><br/><b><u>{0}</u></b><br/><br/>Nominal Period: {1}, {2}<br/>Sales Period: {3}, {4}<br/>Purchase Period: {5}, {6}<br/><br/><b><font color=\"#BA1419\">Please ENSURE that there is AN UP-TO-DATE BACKUP of your database before proceeding.</font></b><br/><br/>To proceed, click the NEXT button.",
                    RoutineCaption.ToUpperInvariant(),
                    nl.Period, nl.Year,
                    sl.Period, sl.Year,
                    pl.Period, pl.Year);
            }
        }

        /// <summary>
        /// Runs after a move. The valuation page is skipped when neither valuation box is ticked,
        /// and reaching the final page starts the processing.
        /// </summary>
        private void wizard1_WizardPageChanged(object sender, WizardPageChangeEventArgs e)
        {
            if (e.NewPage == wzpValuation)
            {
                // Both valuation flags come from tree checkboxes under the sales period-end node,
                // so PL-only or roll-over runs always pass over this page.
                if (!this.STK_PostValuation  && ! this.WIP_PostValuation)
                {
                    // Direction of the skip follows the direction of travel: forward from Options,
                    // backward from Choice, so Back from Choice lands on Options.
                    if (e.OldPage == wzpOptions)
                        wizard1.NavigateNext();
                    else
                        wizard1.NavigateBack();
                }
            }
            if (e.NewPage == wzpValuation)
            {
                // Reloads the valuation list on each entry, so changes to criteria on the options
                // page are picked up.
                LoadValuation();
            }
            else if (e.NewPage == wzpFinal)
            {
                // Processing runs inside the page-changed event, on the UI thread, and Finish
                // either closes the form or navigates back.
                Finish();
            }
        }

        /// <summary>
        /// FindForm is null when the control is not hosted on a form, in which case Cancel does
        /// nothing.
        /// </summary>
        private void wizard1_CancelButtonClick(object sender, CancelEventArgs e)
        {
            if (this.FindForm() != null)
                this.FindForm().Close();
        }

        private void treeViewEx1_CheckStateChanged(object sender, EventClasses.Tupple e)
        {
        }

        private void tvEnds_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            // Every finder lookup in the tree, whatever its table, is run through the sales
            // ledger's database connection and handed back in e.Records.
            e.Records = sl.DATABASE.GetRecordset(e.QueryString);
        }

        private void FinancialEnding_Alert(object sender, EventClasses.Tupple e)
        {
            ErrorLogger.Prompt(e.Text);
        }

        private void FinancialEnding_Ended(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes its range from each event, so the bar's maximum can change between events; the
        /// minimum is always reset to 0.
        /// </summary>
        private void FinancialEnding_InProgress(object sender, EventClasses.ProgressEvent e)
        {
            epProgress.NumericMaximum = (long)e.Maximum;
            epProgress.NumericMinimum = 0;
            epProgress.LabelText      = e.Label;
            epProgress.Value          = e.Value.ToString();
        }

        /// <summary>
        /// Only the "RollOver" code updates the tree; a null or any other code is ignored.
        /// </summary>
        private void nl_ReleaseStart(object sender, EventClasses.Tupple e)
        {
            if (e.Code != null)
            {
                string k = e.Code.ToString();
                // Code is compared by its string form, so any object whose ToString gives
                // "RollOver" matches.
                if (k == "RollOver")
                {
                    treeViewEx1.setNodeText("YE_Bar", e.Text);
                }
            }
        }

        /// <summary>
        /// Purchase routines report "PeriodEnd" or "YearEnd", written to the PPE_Bar or PYE_Bar
        /// node respectively.
        /// </summary>
        private void pl_ReleaseStart(object sender, EventClasses.Tupple e)
        {
            if (e.Code != null)
            {
                string k = e.Code.ToString();
                if (k == "PeriodEnd")
                {
                    treeViewEx1.setNodeText("PPE_Bar", e.Text);
                }
                else if (k == "YearEnd")
                {
                    treeViewEx1.setNodeText("PYE_Bar", e.Text);
                }
            }
        }

        /// <summary>
        /// Same mapping as pl_ReleaseStart but into the sales nodes SPE_Bar and SYE_Bar.
        /// </summary>
        private void sl_ReleaseStart(object sender, EventClasses.Tupple e)
        {
            if (e.Code != null)
            {
                string k = e.Code.ToString();
                if (k == "PeriodEnd")
                {
                    treeViewEx1.setNodeText("SPE_Bar", e.Text);
                }
                else if (k == "YearEnd")
                {
                    treeViewEx1.setNodeText("SYE_Bar", e.Text);
                }
            }
        }
     
        #region used-scalars

            /// <summary>
            /// sl and pl are the same Ledger type, distinguished only by the constructor flag; the
            /// constructor labels sl as the Sales Ledger and pl as the Purchase Ledger.
            /// </summary>
            Ledger sl = new Ledger(true);
            Ledger pl = new Ledger(false);
            /// <summary>
            /// nl supplies the control accounts, stock accounts and last valuation figures that the
            /// checks and LoadControls read.
            /// </summary>
            NominalLedger nl = new NominalLedger();
            StockLedger stk = new StockLedger();

            /// <summary>
            /// Backing value for FinancialEnd; Finish compares it with SL_YEAREND to decide whether
            /// stock closing values are updated.
            /// </summary>
            private FinancialEndTypes _finEndType;

            /// <summary>
            /// Picks one caption by priority, checking year ends before period ends. For SL_YEAREND
            /// both SPE and SYE are ticked, and the result is "Sales Year End". Returns "" when no
            /// flag is set.
            /// </summary>
            string RoutineCaption
            {
                get
                {
                    if (RollOver)
                        return "Nominal Year End Roll-Over";
                    else if (SL_YearEnd)
                        return "Sales Year End";
                    else if (SL_PeriodEnd)
                        return "Sales Period End";
                    else if (PL_YearEnd)
                        return "Purchase Year End";
                    else if (PL_PeriodEnd)
                        return "Purchase Period End";
                    else
                        return "";
                }
            }

            /// <summary>
            /// Setting this selects the routine: all five routine checkboxes are first disabled,
            /// then the matching flags are ticked and the branch expanded. It must be set before
            /// the control loads for the home page captions to name the routine.
            /// </summary>
            internal FinancialEndTypes FinancialEnd
            {
                get
                {
                    return _finEndType;
                }
                set
                {
                    // Disabling first means PL and roll-over choices leave every routine checkbox
                    // locked as set; only the sales cases re-enable the SPE box.
                    Enable_RollOver = false;
                    Enable_PL_PeriodEnd = false;
                    Enable_PL_YearEnd = false; 
                    Enable_SL_PeriodEnd = false;
                    Enable_SL_YearEnd = false;

                    // Stored before the switch, so a value matching no case is still recorded but
                    // ticks nothing and leaves all boxes disabled.
                    _finEndType = value;
                    switch (value)
                    {
                        // Ticks only the purchase period end; OkToProceed then rejects it if the
                        // purchase ledger is at period 12.
                        case FinancialEndTypes.PL_PERIODEND:
                            {
                                //prepare periods ends ...
                                PL_PeriodEnd = true;

                                //expand all PL ...
                                treeViewEx1.ExpandAllNodeByKey("PL");
                                break;
                            }
                        // Year end implies period end: both PPE and PYE are ticked, which
                        // OkToProceed requires, since a ticked year end without its period end is
                        // rejected.
                        case FinancialEndTypes.PL_YEAREND:
                            {
                                //prepare periods ends ...
                                PL_PeriodEnd = true;
                                PL_YearEnd = true;

                                //expand all PL ...
                                treeViewEx1.ExpandAllNodeByKey("PL");
                                break;
                            }
                        // Roll-over ticks only YE; OkToProceed then skips the ledger checks and
                        // requires the sales and purchase years to match the nominal year.
                        case FinancialEndTypes.RETAINED_EARNINGS_ROLLOVER:
                            {
                                //prepare periods ends ...
                                RollOver = true;

                                //expand YE ...
                                treeViewEx1.ExpandAllNodeByKey("YE");
                                break;
                            }
                        // Sales period end starts with the stock valuation box unticked, so
                        // valuation posting is opt-in.
                        case FinancialEndTypes.SL_PERIODEND:
                            {
                                //prepare periods ends ...
                                SL_PeriodEnd = true;
                                // Only the stock flag is reset here; the WIP box keeps whatever
                                // text its node already has.
                                STK_PostValuation = false;

                                //... update UI ...
                                Enable_SL_PeriodEnd = true;

                                //... and expand
                                treeViewEx1.ExpandAllNodeByKey("SL");
                                // Fills the stock and WIP account and valuation nodes, which only
                                // the sales cases show.
                                LoadControls();
                                break;
                            }
                        // Same as the sales period end, with SYE also ticked; Finish additionally
                        // updates stock closing values for this type.
                        case FinancialEndTypes.SL_YEAREND:
                            {
                                //prepare periods ends ...
                                SL_PeriodEnd = true;
                                STK_PostValuation = false;
                                SL_YearEnd = true;

                                //*** update UI ...
                                Enable_SL_PeriodEnd = true;

                                //..and expand
                                treeViewEx1.ExpandAllNodeByKey("SL");
                                // Called after the flags are set; it only writes node text, so the
                                // order relative to the flags does not matter.
                                LoadControls();
                                break;
                            }
                    }
                }
            }

            /// <summary>
            /// Copies the stock and WIP control accounts, last figures and criteria from nl into
            /// the tree, for the user to review or change before validation.
            /// </summary>
            private void LoadControls()
            {
                treeViewEx1.setNodeText("STK_OB", nl.OpeningStockAccount);
                treeViewEx1.setNodeText("STK_CB", nl.ClosingStockAccount);
                treeViewEx1.setNodeText("STK_NC", nl.BalanceSheetStockAccount);

                treeViewEx1.setNodeText("STK_FIG", nl.LastValuationAmount.ToString());
                treeViewEx1.setNodeText("STK_CRI", nl.LastValuationCriteria);

                // A positive last figure is copied into the editable figure node and then locked.
                // When it is zero or below, the node stays empty and editable, and
                // STK_LastValuation reads whatever the user types.
                if (nl.LastValuationAmount > 0)
                {
                    this.STK_LastValuation = nl.LastValuationAmount;

                    treeViewEx1.EnableNodeByKey("STK_VAL_FIG", false);
                    // The label keeps only the first ten characters of the stored date string.
                    treeViewEx1.setNodeLabel("STK_VAL", $"Last valuation figure by \"{nl.LastValuedBy}\" on \"{nl.LastValuationDate.Substring(0, 10)}\"");
                }

                treeViewEx1.setNodeText("WIP_OB", nl.OpeningStockAccountWIP);
                treeViewEx1.setNodeText("WIP_CB", nl.ClosingStockAccountWIP);
                treeViewEx1.setNodeText("WIP_NC", nl.BalanceSheetStockAccountWIP);

                treeViewEx1.setNodeText("WIP_FIG", nl.LastValuationAmountWIP.ToString());
                treeViewEx1.setNodeText("WIP_CRI", nl.LastValuationCriteriaWIP);

                // Same rule as for stock, applied to the WIP figures.
                if (nl.LastValuationAmountWIP > 0)
                {
                    this.WIP_LastValuation = nl.LastValuationAmountWIP;

                    treeViewEx1.EnableNodeByKey("WIP_VAL_FIG", false);
                    treeViewEx1.setNodeLabel("WIP_VAL", $"Last valuation figure by \"{nl.LastValuedByWIP}\" on \"{nl.LastValuationDateWIP.Substring(0, 10)}\"");
                }
            }

            /// <summary>
            /// Fills the "{0}" placeholders in the designer's title and description with
            /// RoutineCaption. For a roll-over the title reads "Welcome to the Nominal Year End
            /// Roll-Over routine."
            /// </summary>
            private void FinancialEnding_Load(object sender, EventArgs e)
            {
                string caption = this.RoutineCaption;

                // With an empty caption the labels keep their raw "{0}" text, since formatting is
                // skipped.
                if (!string.IsNullOrEmpty(caption))
                {
                    // Formatting replaces the placeholder in place, so a second call would find no
                    // "{0}" left to fill.
                    lblDescr.Text = string.Format(lblDescr.Text, caption);
                    lblTitle.Text = string.Format(lblTitle.Text, caption);
                }
            }

        #endregion

        #region used-properties

        /// <summary>
        /// Each routine flag is the text of a checkbox node: the setter writes "True" or "False"
        /// via bool.ToString, and the getter converts back through SharedRoutines.ToBoolean, so
        /// ticking the box in the tree changes the flag.
        /// </summary>
        private bool RollOver
        {
            get
            {
                return SharedRoutines.ToBoolean(treeViewEx1.getNodeText("YE"));
            }
            set
            {
                treeViewEx1.setNodeText("YE", value.ToString());
            }
        }

        /// <summary>
        /// The STK checkbox sits under the sales period-end node; when ticked, Finish posts the
        /// published stock valuation.
        /// </summary>
        private bool STK_PostValuation
        {
            get
            {
                return SharedRoutines.ToBoolean(treeViewEx1.getNodeText("STK"));
            }
            set
            {
                treeViewEx1.setNodeText("STK", value.ToString());
            }
        }

        /// <summary>
        /// The opening, closing and balance-sheet codes are whatever the finder nodes currently
        /// hold, either from LoadControls or picked by the user, and they are validated only when
        /// the matching valuation box is ticked.
        /// </summary>
        private string STK_Opening_NC
        {
            get
            {
                return treeViewEx1.getNodeText("STK_OB");
            }
        }

        private string STK_Closing_NC
        {
            get
            {
                return treeViewEx1.getNodeText("STK_CB");
            }
        }

        private string STK_Balance_NC
        {
            get
            {
                return treeViewEx1.getNodeText("STK_NC");
            }
        }

        /// <summary>
        /// Round trip through the currency node: the setter formats with FormatAmount, and the
        /// getter parses with ToDecimal. Finish passes this as the previous figure when posting.
        /// </summary>
        private decimal STK_LastValuation
        {
            get
            {
                return SharedRoutines.ToDecimal(treeViewEx1.getNodeText("STK_VAL_FIG"));
            }
            set
            {
                treeViewEx1.setNodeText("STK_VAL_FIG", SharedRoutines.FormatAmount(value));
            }
        }

        private string STK_ValuationCriteria
        {
            get
            {
                return treeViewEx1.getNodeText("STK_CRI");
            }
        }


        /// <summary>
        /// WIP twin of STK_PostValuation; Finish posts from the "WIP" table and passes true as the
        /// last PostValuation argument.
        /// </summary>
        private bool WIP_PostValuation
        {
            get
            {
                return SharedRoutines.ToBoolean(treeViewEx1.getNodeText("WIP"));
            }
            set
            {
                treeViewEx1.setNodeText("WIP", value.ToString());
            }
        }

        private string WIP_Opening_NC
        {
            get
            {
                return treeViewEx1.getNodeText("WIP_OB");
            }
        }

        private string WIP_Closing_NC
        {
            get
            {
                return treeViewEx1.getNodeText("WIP_CB");
            }
        }

        private string WIP_Balance_NC
        {
            get
            {
                return treeViewEx1.getNodeText("WIP_NC");
            }
        }

        private decimal WIP_LastValuation
        {
            get
            {
                return SharedRoutines.ToDecimal(treeViewEx1.getNodeText("WIP_VAL_FIG"));
            }
            set
            {
                treeViewEx1.setNodeText("WIP_VAL_FIG", SharedRoutines.FormatAmount(value));
            }
        }

        private string WIP_ValuationCriteria
        {
            get
            {
                return treeViewEx1.getNodeText("WIP_CRI");
            }
        }

        /// <summary>
        /// Sales flags map to nodes SPE and SYE, and purchase flags to PPE and PYE, read and
        /// written the same way as RollOver.
        /// </summary>
        private bool SL_PeriodEnd
        {
            get
            {
                return SharedRoutines.ToBoolean(treeViewEx1.getNodeText("SPE"));
            }
            set
            {
                treeViewEx1.setNodeText("SPE", value.ToString());
            }
        }

        private bool SL_YearEnd
        {
            get
            {
                return SharedRoutines.ToBoolean(treeViewEx1.getNodeText("SYE"));
            }
            set
            {
                treeViewEx1.setNodeText("SYE", value.ToString());
            }
        }

        private bool PL_PeriodEnd
        {
            get
            {
                return SharedRoutines.ToBoolean(treeViewEx1.getNodeText("PPE"));
            }
            set
            {
                treeViewEx1.setNodeText("PPE", value.ToString());
            }
        }

        private bool PL_YearEnd
        {
            get
            {
                return SharedRoutines.ToBoolean(treeViewEx1.getNodeText("PYE"));
            }
            set
            {
                treeViewEx1.setNodeText("PYE", value.ToString());
            }
        }

        /// <summary>
        /// Write-only: these only lock or unlock the checkbox nodes, and the flags are read through
        /// the properties above.
        /// </summary>
        private bool Enable_RollOver
        {
            set
            {
                treeViewEx1.EnableNodeByKey("YE", value);
            }
        }

        private bool Enable_PL_PeriodEnd
        {
            set
            {
                treeViewEx1.EnableNodeByKey("PPE", value);
            }
        }

        private bool Enable_PL_YearEnd
        {
            set
            {
                treeViewEx1.EnableNodeByKey("PYE", value);
            }
        }

        private bool Enable_SL_PeriodEnd
        {
            set
            {
                treeViewEx1.EnableNodeByKey("SPE", value);
            }
        }

        private bool Enable_SL_YearEnd
        {
            set
            {
                treeViewEx1.EnableNodeByKey("SYE", value);
            }
        }

        /// <summary>
        /// Used by Finish to lock a valuation box once its posting succeeds, so it cannot be ticked
        /// again for a rerun.
        /// </summary>
        private bool Enable_STK_Valuation
        {
            set
            {
                treeViewEx1.EnableNodeByKey("STK", value);
            }
        }

        private bool Enable_WIP_Valuation
        {
            set
            {
                treeViewEx1.EnableNodeByKey("WIP", value);
            }
        }

        /// <summary>
        /// Getter with side effects: it prompts the user and returns false at the first failed
        /// check, in the order shown, and returns true only when every applicable check passes.
        /// </summary>
        private bool OkToProceed
        {
            get
            {
                bool ok = false;

                // At least one of the five routine flags must be ticked; valuation boxes alone do
                // not count.
                if (PL_PeriodEnd || PL_YearEnd || SL_PeriodEnd || SL_YearEnd || RollOver)
                    ok = true;

                if (!ok)
                {
                    ErrorLogger.Prompt("No specified routine to execute.");
                }
                else
                {
                    // Any other logged-in user blocks every routine.
                    if (SharedRoutines.IsInSession_Any())
                    {
                        ErrorLogger.Prompt("Sorry, there is at least one user (apart from yourself) still on the system.\r\nThe selected routine(s) can't be executed.");
                        return false;
                    }

                    // A roll-over takes the first branch only, so the sales and purchase checks
                    // below are skipped even if their boxes are ticked.
                    if (RollOver)
                    {
                        if (!nl.CanCloseYear())
                        {
                            ErrorLogger.Prompt("<b>Sorry, the previous financial year has not been confirmed/authorised as closed.</b><br/>Please go to 'Maintenance Menu >> Preferences >> Period Settings' to close the previous year for posting.");
                            return false;
                        }

                        // The ledgers must already be in the nominal year. For example, with
                        // nl.Year at N and sl.Year at N−1, the roll-over is refused.
                        if (sl.Year != nl.Year)
                        {
                            ErrorLogger.Prompt("You must close the Sales Ledger Year before running the Year-End RollOver.");
                            return false;
                        }

                        if (pl.Year != nl.Year)
                        {
                            ErrorLogger.Prompt("You must close the Purchase Ledger Year before running the Year-End RollOver.");
                            return false;
                        }
                    }
                    else
                    {
                        // Both control accounts are checked for any ledger routine, even when only
                        // one ledger is selected.
                        if(! nl.isValidNominal(nl.DebtorsControl))
                        {
                            ErrorLogger.Prompt("Invalid Debtors Control Account.");
                            return false;
                        }

                        if (!nl.isValidNominal(nl.CreditorsControl))
                        {
                            ErrorLogger.Prompt("Invalid Creditors Control Account.");
                            return false;
                        }

                        if (SL_PeriodEnd)
                        {
                            if (SL_YearEnd)
                            {
                                // A ledger year end needs the nominal year to be ahead. With
                                // nl.Year N, sl.Year N is refused and sl.Year N−1 passes, so the
                                // roll-over must come first.
                                if (sl.Year >= nl.Year)
                                {
                                    ErrorLogger.Prompt("You must run the Year-End RollOver before closing the Sales Ledger Year.");
                                    return false;
                                }
                            }

                            if (!nl.isValidNominal(nl.SalesVATControl))
                            {
                                ErrorLogger.Prompt("Invalid Sales VAT Control Account.");
                                return false;
                            }

                            //cannot close period if non-YE ...
                            if (sl.Period == 12)
                            {
                                // Period 12 can only be closed together with the year, so a period
                                // end on its own is refused there.
                                if (!SL_YearEnd)
                                {
                                    ErrorLogger.Prompt("This is the last sales period.\r\nPlease select to close the sales year instead.");
                                    return false;
                                }
                            }

                            if (SL_YearEnd)
                            {
                                // The reverse rule: a year end is allowed only at period 12. For
                                // example, period 11 with SYE ticked is refused.
                                if (sl.Period != 12)
                                {
                                    ErrorLogger.Prompt("The Sales Year can only be closed at period 12.");
                                    return false;
                                }
                            }

                            //cannot run valuation ..
                            if (STK_PostValuation)
                            {
                                // Stock accounts are checked only when posting is ticked, so empty
                                // finder nodes are acceptable otherwise.
                                if (!nl.isValidNominal(STK_Closing_NC))
                                {
                                    ErrorLogger.Prompt("Invalid Closing Stock Account.");
                                    return false;
                                }

                                if (!nl.isValidNominal(STK_Opening_NC))
                                {
                                    ErrorLogger.Prompt("Invalid Opening Stock Account.");
                                    return false;
                                }

                                if (!nl.isValidNominal(STK_Balance_NC))
                                {
                                    ErrorLogger.Prompt("Invalid Balance Sheet Stock Account.");
                                    return false;
                                }
                            }

                            //cannot run valuation ..
                            if (WIP_PostValuation)
                            {
                                // Same three account checks for WIP, with messages marked (WIP).
                                if (!nl.isValidNominal(WIP_Closing_NC))
                                {
                                    ErrorLogger.Prompt("Invalid Closing Stock Account (WIP).");
                                    return false;
                                }

                                if (!nl.isValidNominal(WIP_Opening_NC))
                                {
                                    ErrorLogger.Prompt("Invalid Opening Stock Account (WIP).");
                                    return false;
                                }

                                if (!nl.isValidNominal(WIP_Balance_NC))
                                {
                                    ErrorLogger.Prompt("Invalid Balance Sheet Stock Account (WIP).");
                                    return false;
                                }
                            }

                        }
                        else if (SL_YearEnd)
                        {
                            // Reached when SYE is ticked without SPE, which the SL_YEAREND setter
                            // never produces but a user could.
                            ErrorLogger.Prompt("Sorry, the Period End must be performed prior to the Year End.");
                            return false;
                        }

                        // Purchase checks mirror the sales ones, without the valuation accounts.
                        if (PL_PeriodEnd)
                        {
                            if (PL_YearEnd)
                            {
                                if (pl.Year >= nl.Year)
                                {
                                    ErrorLogger.Prompt("You must run the Year-End RollOver before closing the Purchase Ledger Year.");
                                    return false;
                                }
                            }
                            if (!nl.isValidNominal(nl.PurchaseVATControl))
                            {
                                ErrorLogger.Prompt( "Invalid Purchase VAT Control Account.");
                                return false;
                            }
                            // Period 12 without the year end is refused, as for sales.
                            if (pl.Period == 12 && !this.PL_YearEnd)
                            {
                                ErrorLogger.Prompt("This is the last purchase period.\r\nPlease select to close the purchase year instead.");
                                return false;
                            }

                            if (PL_YearEnd)
                            {
                                if(pl.Period != 12)
                                {
                                    ErrorLogger.Prompt("The Purchase Year can only be closed at period 12.");
                                    return false;
                                }
                            }

                        }
                        else if (PL_YearEnd)
                        {
                            ErrorLogger.Prompt("Sorry, the Period End must be performed prior to the Year End.");
                            return false;
                        }
                    }

                    // Checked for every routine, roll-over included, and last, so the earlier
                    // messages take priority.
                    if (!nl.isValidNominal(nl.EarningsControl))
                    {
                        ErrorLogger.Prompt("Invalid Retained Earnings Account.");
                        return false;
                    }
                }

                // ok is true here only if a routine was ticked and no check returned early.
                return ok;
            }
        }

        /// <summary>
        /// Runs the selected steps in a fixed order: roll-over, stock valuation, WIP valuation,
        /// stock closing values, sales period and year, then purchase period and year. Any thrown
        /// exception stops the remaining steps and sends the wizard back.
        /// </summary>
        private void Finish()
        {
            try
            {
                // The cursor is reset only on the success path.
                this.Cursor = Cursors.WaitCursor;

                //Close the nomimal year ...
                if (RollOver)
                {
                    // A failed roll-over throws at once, so no ledger step runs after it.
                    if (nl.RunRollOver() == false)
                    {
                        throw new Exception("Sorry, can't proceed with other routines.");
                    }
                }

                //post stock valuation at sales
                if (STK_PostValuation && dsValuation != null)
                {
                    // Posting needs the valuation list loaded on the valuation page; with no
                    // tables or no rows the step is silently skipped.
                    if (dsValuation.Tables.Count > 0)
                    {
                        if (dsValuation.Tables["PUB"].Rows.Count > 0)
                        {
                            // Only the first row's "Total Valuation" is posted, as the new figure
                            // against the last one from STK_LastValuation.
                            decimal newValue = Convert.ToDecimal(dsValuation.Tables["PUB"].Rows[0]["Total Valuation"]);

                            // Passing false posts to the stock accounts; the WIP call below passes
                            // true.
                            if (sl.PostValuation(
                                    STK_Opening_NC,
                                    STK_Closing_NC,
                                    STK_Balance_NC,
                                    STK_ValuationCriteria,
                                    STK_LastValuation, newValue, false))
                            {
                                // Clearing and locking the box means a rerun after a later failure
                                // will not post the stock valuation twice.
                                STK_PostValuation = false;
                                Enable_STK_Valuation = false;
                            }
                            else
                            {
                                // Throwing here also skips the WIP posting and every ledger close.
                                throw new Exception("Sorry, the stock valuation could not be posted.");
                            }
                        }
                    }
                }

                //post stock valuation at wip
                if (WIP_PostValuation && dsValuation != null)
                {
                    if (dsValuation.Tables.Count > 0)
                    {
                        if (dsValuation.Tables["WIP"].Rows.Count > 0)
                        {
                            // Reads the "WIP" table's first row, just as the stock step reads
                            // "PUB".
                            decimal newValue = Convert.ToDecimal(dsValuation.Tables["WIP"].Rows[0]["Total Valuation"]);

                            if (sl.PostValuation(
                                    WIP_Opening_NC,
                                    WIP_Closing_NC,
                                    WIP_Balance_NC,
                                    WIP_ValuationCriteria,
                                    WIP_LastValuation, newValue, true))
                            {
                                WIP_PostValuation = false;
                                Enable_WIP_Valuation = false;
                            }
                            else
                            {
                                throw new Exception("Sorry, the WIP valuation could not be posted.");
                            }
                        }
                    }
                }

                //update stock closing vals
                if (FinancialEnd == FinancialEndTypes.SL_YEAREND)
                {
                    // Runs only for the sales year-end type, after both valuations and before the
                    // sales period is closed.
                    bool okk = stk.UpdateStockClosingValues();
                }

                //Close the period @ Sales ...
                if (SL_PeriodEnd)
                {
                    // The flag and box are cleared after the close, so going back after a later
                    // failure does not close the same period twice.
                    sl.RunPeriodEnd();
                    SL_PeriodEnd = false;
                    Enable_SL_PeriodEnd = false;
                }

                //Close the year @ Sales ...
                if (SL_YearEnd)
                {
                    // Runs after the period end in the same pass, as the checks require SPE
                    // whenever SYE is ticked.
                    sl.RunYearEnd();
                }

                //Close the period @ Purchase ...
                if (PL_PeriodEnd)
                {
                    // Purchase period end runs after all sales steps; its flag is cleared for the
                    // same rerun reason.
                    pl.RunPeriodEnd();
                    PL_PeriodEnd = false;
                }

                //Close the year @ Purchase ...
                if (PL_YearEnd)
                {
                    pl.RunYearEnd();
                }

                this.Cursor = Cursors.Default;

                // Shown only when every selected step finished; the host form then closes.
                ErrorLogger.Prompt("... successfully finished.");

                if (this.FindForm() != null)
                    this.FindForm().Close();
            }
            catch(Exception x)
            {
                // Logs the error without the shared handler's own display, then the message is
                // shown by the prompt below.
                Commons.CommonRoutines.HandleError(x, false);

                ErrorLogger.Prompt(x.Message);
                // Goes back from Final to Choice, which rebuilds the summary with the ledgers'
                // current periods so the user can retry or cancel.
                wizard1.NavigateBack();
            }
        }

        /// <summary>
        /// Fetches the valuation rows for whichever of stock and WIP are ticked, filtered by their
        /// criteria nodes, and shows them in the grid. Finish later reads the same DataSet.
        /// </summary>
        private void LoadValuation()
        {
            // Replaces any earlier list, so the data posted is always the list last shown to the
            // user.
            dsValuation = stk.getValuationList(STK_PostValuation, WIP_PostValuation, STK_ValuationCriteria, WIP_ValuationCriteria);

            this.gridReport1.DataSource = dsValuation;
            this.gridReport1.ExpandAll();
        }


        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the designer components; notifyIcon1 is created with it, so disposing it
        /// also disposes the icon.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        /// <summary>
        /// Shows the valuation DataSet; the designer hides its "ID" and "Type" columns.
        /// </summary>
        private Library.GridReport gridReport1;
        /// <summary>
        /// Holds every routine flag, account code and valuation input under the keys YE, SL, SPE,
        /// STK, WIP, SYE, PL, PPE and PYE, with their child nodes.
        /// </summary>
        private Library.TreeViewEx treeViewEx1;
        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wzpHome;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.WizardPage wzpOptions;
        private DevComponents.DotNetBar.WizardPage wzpValuation;
        private DevComponents.DotNetBar.WizardPage wzpFinal;
        /// <summary>
        /// Progress bar on the final page, starting at range 0–100; FinancialEnding_InProgress
        /// reshapes it for each event.
        /// </summary>
        private Library.EntryPack epProgress;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private DevComponents.DotNetBar.WizardPage wzpChoice;
        private DevComponents.DotNetBar.LabelX labelX2;

        /// <summary>
        /// Standard designer disposal: owned components are released only when called from Dispose,
        /// not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the wizard pages in the order Home, Options, Valuation, Choice, Final, and the
        /// options tree. Opening and closing stock finders list accounts with "PL_Item &lt;&gt; 0",
        /// balance-sheet finders list accounts with "PL_Item = 0", and the criteria finders use
        /// "Stock_Rec".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialEnding));
            Infragistics.Win.Appearance pictureAppearance = new Infragistics.Win.Appearance();
            Library.TreeExNode nodeYearEnd = new Library.TreeExNode();
            Library.TreeExNode nodeSales = new Library.TreeExNode();
            Library.TreeExNode nodeSalesPeriodEnd = new Library.TreeExNode();
            Library.TreeExNode nodeStock = new Library.TreeExNode();
            Library.TreeExNode nodeStockOpeningLabel = new Library.TreeExNode();
            Library.TreeExNode nodeStockOpening = new Library.TreeExNode();
            Library.TreeExNode nodeStockClosingLabel = new Library.TreeExNode();
            Library.TreeExNode nodeStockClosing = new Library.TreeExNode();
            Library.TreeExNode nodeStockBalanceLabel = new Library.TreeExNode();
            Library.TreeExNode nodeStockBalance = new Library.TreeExNode();
            Library.TreeExNode nodeStockValuation = new Library.TreeExNode();
            Library.TreeExNode nodeStockValuationFigure = new Library.TreeExNode();
            Library.TreeExNode nodeStockCriteriaLabel = new Library.TreeExNode();
            Library.TreeExNode nodeStockCriteria = new Library.TreeExNode();
            Library.TreeExNode nodeWip = new Library.TreeExNode();
            Library.TreeExNode nodeWipOpeningLabel = new Library.TreeExNode();
            Library.TreeExNode nodeWipOpening = new Library.TreeExNode();
            Library.TreeExNode nodeWipClosingLabel = new Library.TreeExNode();
            Library.TreeExNode nodeWipClosing = new Library.TreeExNode();
            Library.TreeExNode nodeWipBalanceLabel = new Library.TreeExNode();
            Library.TreeExNode nodeWipBalance = new Library.TreeExNode();
            Library.TreeExNode nodeWipValuation = new Library.TreeExNode();
            Library.TreeExNode nodeWipValuationFigure = new Library.TreeExNode();
            Library.TreeExNode nodeWipCriteriaLabel = new Library.TreeExNode();
            Library.TreeExNode nodeWipCriteria = new Library.TreeExNode();
            Library.TreeExNode nodeSalesYearEnd = new Library.TreeExNode();
            Library.TreeExNode nodePurchase = new Library.TreeExNode();
            Library.TreeExNode nodePurchasePeriodEnd = new Library.TreeExNode();
            Library.TreeExNode nodePurchaseYearEnd = new Library.TreeExNode();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wzpHome = new DevComponents.DotNetBar.WizardPage();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDescr = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.wzpOptions = new DevComponents.DotNetBar.WizardPage();
            this.treeViewEx1 = new Library.TreeViewEx();
            this.wzpValuation = new DevComponents.DotNetBar.WizardPage();
            this.gridReport1 = new Library.GridReport();
            this.wzpChoice = new DevComponents.DotNetBar.WizardPage();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.wzpFinal = new DevComponents.DotNetBar.WizardPage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.epProgress = new Library.EntryPack();
            this.wizard1.SuspendLayout();
            this.wzpHome.SuspendLayout();
            this.wzpOptions.SuspendLayout();
            this.wzpValuation.SuspendLayout();
            this.wzpChoice.SuspendLayout();
            this.wzpFinal.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // wizard1
            // 
            this.wizard1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(229)))), ((int)(((byte)(253)))));
            this.wizard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizard1.BackgroundImage")));
            this.wizard1.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard1.CancelButtonText = "Cancel";
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.HeaderDescriptionIndent = 125;
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderHeight = 90;
            this.wizard1.HeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wizard1.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(111, 55);
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HeaderTitleIndent = 125;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(561, 444);
            this.wizard1.TabIndex = 4;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wzpHome,
            this.wzpOptions,
            this.wzpValuation,
            this.wzpChoice,
            this.wzpFinal});
            // 
            // wzpHome
            // 
            this.wzpHome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzpHome.BackColor = System.Drawing.Color.Transparent;
            this.wzpHome.Controls.Add(this.lblTitle);
            this.wzpHome.Controls.Add(this.lblDescr);
            this.wzpHome.Controls.Add(this.label3);
            this.wzpHome.Controls.Add(this.ultraPictureBox2);
            this.wzpHome.InteriorPage = false;
            this.wzpHome.Location = new System.Drawing.Point(0, 0);
            this.wzpHome.Name = "wzpHome";
            this.wzpHome.Size = new System.Drawing.Size(561, 398);
            this.wzpHome.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpHome.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpHome.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpHome.TabIndex = 7;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 16F);
            this.lblTitle.Location = new System.Drawing.Point(213, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(334, 66);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Welcome to the {0} routine.";
            // 
            // lblDescr
            // 
            this.lblDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescr.BackColor = System.Drawing.Color.Transparent;
            this.lblDescr.Location = new System.Drawing.Point(246, 102);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(300, 264);
            this.lblDescr.TabIndex = 1;
            this.lblDescr.Text = "This wizard will guide you through the {0} processing.\r\n\r\nPlease follow all instructions and click on the NEXT button.";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(210, 375);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To continue, click Next.";
            // 
            // ultraPictureBox2
            // 
            pictureAppearance.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraPictureBox2.Appearance = pictureAppearance;
            this.ultraPictureBox2.AutoSize = true;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Image = resources.GetObject("ultraPictureBox2.Image");
            this.ultraPictureBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(200, 309);
            this.ultraPictureBox2.TabIndex = 8;
            // 
            // wzpOptions
            // 
            this.wzpOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzpOptions.AntiAlias = false;
            this.wzpOptions.BackColor = System.Drawing.Color.Transparent;
            this.wzpOptions.Controls.Add(this.treeViewEx1);
            this.wzpOptions.Location = new System.Drawing.Point(7, 102);
            this.wzpOptions.Name = "wzpOptions";
            this.wzpOptions.PageTitle = "Options...";
            this.wzpOptions.Size = new System.Drawing.Size(547, 284);
            this.wzpOptions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpOptions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpOptions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpOptions.TabIndex = 8;
            // 
            // treeViewEx1
            // 
            this.treeViewEx1.AllowNodeDrop = false;
            this.treeViewEx1.AutoBringNodeIntoView = false;
            this.treeViewEx1.AutoCheckChildNodes = false;
            this.treeViewEx1.BackColor = System.Drawing.Color.Transparent;
            this.treeViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewEx1.Location = new System.Drawing.Point(0, 0);
            this.treeViewEx1.Name = "treeViewEx1";
            nodeYearEnd.Enabled = true;
            nodeYearEnd.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeYearEnd.FileType = "*";
            nodeYearEnd.FinderType = EventClasses.FinderPadType.Default;
            nodeYearEnd.Image_Left = null;
            nodeYearEnd.Image_Right = null;
            nodeYearEnd.Items = new EventClasses.Tupple[0];
            nodeYearEnd.Key = "YE";
            nodeYearEnd.Nodes = new Library.TreeExNode[0];
            nodeYearEnd.NodeType = InputPrompt.EntryType.CheckBox;
            nodeYearEnd.SourceFields = null;
            nodeYearEnd.SourceFilter = null;
            nodeYearEnd.SourceTable = null;
            nodeYearEnd.Text = "Year-End Rollover";
            nodeSales.Enabled = true;
            nodeSales.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeSales.FileType = "*";
            nodeSales.FinderType = EventClasses.FinderPadType.Default;
            nodeSales.Image_Left = null;
            nodeSales.Image_Right = null;
            nodeSales.Items = new EventClasses.Tupple[0];
            nodeSales.Key = "SL";
            nodeSalesPeriodEnd.Enabled = true;
            nodeSalesPeriodEnd.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeSalesPeriodEnd.FileType = "*";
            nodeSalesPeriodEnd.FinderType = EventClasses.FinderPadType.Default;
            nodeSalesPeriodEnd.Image_Left = null;
            nodeSalesPeriodEnd.Image_Right = null;
            nodeSalesPeriodEnd.Items = new EventClasses.Tupple[0];
            nodeSalesPeriodEnd.Key = "SPE";
            nodeStock.Enabled = true;
            nodeStock.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStock.FileType = "*";
            nodeStock.FinderType = EventClasses.FinderPadType.Default;
            nodeStock.Image_Left = null;
            nodeStock.Image_Right = null;
            nodeStock.Items = new EventClasses.Tupple[0];
            nodeStock.Key = "STK";
            nodeStockOpeningLabel.Enabled = true;
            nodeStockOpeningLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStockOpeningLabel.FileType = "*";
            nodeStockOpeningLabel.FinderType = EventClasses.FinderPadType.Default;
            nodeStockOpeningLabel.Image_Left = null;
            nodeStockOpeningLabel.Image_Right = null;
            nodeStockOpeningLabel.Items = new EventClasses.Tupple[0];
            nodeStockOpeningLabel.Key = "";
            nodeStockOpening.Enabled = true;
            nodeStockOpening.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStockOpening.FileType = "*";
            nodeStockOpening.FinderType = EventClasses.FinderPadType.Default;
            nodeStockOpening.Image_Left = null;
            nodeStockOpening.Image_Right = null;
            nodeStockOpening.Items = new EventClasses.Tupple[0];
            nodeStockOpening.Key = "STK_OB";
            nodeStockOpening.Nodes = new Library.TreeExNode[0];
            nodeStockOpening.NodeType = InputPrompt.EntryType.Finder;
            nodeStockOpening.SourceFields = new string[] {
        "AcctCode",
        "AcctName",
        "AcctType",
        "FX_Currency"};
            nodeStockOpening.SourceFilter = "PL_Item <> 0";
            nodeStockOpening.SourceTable = "Accounts_NLA";
            nodeStockOpening.Text = "";
            nodeStockOpeningLabel.Nodes = new Library.TreeExNode[] {
        nodeStockOpening};
            nodeStockOpeningLabel.NodeType = InputPrompt.EntryType.Label;
            nodeStockOpeningLabel.SourceFields = null;
            nodeStockOpeningLabel.SourceFilter = null;
            nodeStockOpeningLabel.SourceTable = null;
            nodeStockOpeningLabel.Text = "'Opening Stock' N/C";
            nodeStockClosingLabel.Enabled = true;
            nodeStockClosingLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStockClosingLabel.FileType = "*";
            nodeStockClosingLabel.FinderType = EventClasses.FinderPadType.Default;
            nodeStockClosingLabel.Image_Left = null;
            nodeStockClosingLabel.Image_Right = null;
            nodeStockClosingLabel.Items = new EventClasses.Tupple[0];
            nodeStockClosingLabel.Key = "";
            nodeStockClosing.Enabled = true;
            nodeStockClosing.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStockClosing.FileType = "*";
            nodeStockClosing.FinderType = EventClasses.FinderPadType.Default;
            nodeStockClosing.Image_Left = null;
            nodeStockClosing.Image_Right = null;
            nodeStockClosing.Items = new EventClasses.Tupple[0];
            nodeStockClosing.Key = "STK_CB";
            nodeStockClosing.Nodes = new Library.TreeExNode[0];
            nodeStockClosing.NodeType = InputPrompt.EntryType.Finder;
            nodeStockClosing.SourceFields = new string[] {
        "AcctCode",
        "AcctName",
        "AcctType",
        "FX_Currency"};
            nodeStockClosing.SourceFilter = "PL_Item <> 0";
            nodeStockClosing.SourceTable = "Accounts_NLA";
            nodeStockClosing.Text = "";
            nodeStockClosingLabel.Nodes = new Library.TreeExNode[] {
        nodeStockClosing};
            nodeStockClosingLabel.NodeType = InputPrompt.EntryType.Label;
            nodeStockClosingLabel.SourceFields = null;
            nodeStockClosingLabel.SourceFilter = null;
            nodeStockClosingLabel.SourceTable = null;
            nodeStockClosingLabel.Text = "'Closing Stock' N/C";
            nodeStockBalanceLabel.Enabled = true;
            nodeStockBalanceLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStockBalanceLabel.FileType = "*";
            nodeStockBalanceLabel.FinderType = EventClasses.FinderPadType.Default;
            nodeStockBalanceLabel.Image_Left = null;
            nodeStockBalanceLabel.Image_Right = null;
            nodeStockBalanceLabel.Items = new EventClasses.Tupple[0];
            nodeStockBalanceLabel.Key = "";
            nodeStockBalance.Enabled = true;
            nodeStockBalance.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStockBalance.FileType = "*";
            nodeStockBalance.FinderType = EventClasses.FinderPadType.Default;
            nodeStockBalance.Image_Left = null;
            nodeStockBalance.Image_Right = null;
            nodeStockBalance.Items = new EventClasses.Tupple[0];
            nodeStockBalance.Key = "STK_NC";
            nodeStockBalance.Nodes = new Library.TreeExNode[0];
            nodeStockBalance.NodeType = InputPrompt.EntryType.Finder;
            nodeStockBalance.SourceFields = new string[] {
        "AcctCode",
        "AcctName",
        "AcctType",
        "FX_Currency"};
            nodeStockBalance.SourceFilter = "PL_Item = 0";
            nodeStockBalance.SourceTable = "Accounts_NLA";
            nodeStockBalance.Text = "";
            nodeStockBalanceLabel.Nodes = new Library.TreeExNode[] {
        nodeStockBalance};
            nodeStockBalanceLabel.NodeType = InputPrompt.EntryType.Label;
            nodeStockBalanceLabel.SourceFields = null;
            nodeStockBalanceLabel.SourceFilter = null;
            nodeStockBalanceLabel.SourceTable = null;
            nodeStockBalanceLabel.Text = "'Stock' N/C (Balance Sheet)";
            nodeStockValuation.Enabled = true;
            nodeStockValuation.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStockValuation.FileType = "*";
            nodeStockValuation.FinderType = EventClasses.FinderPadType.Default;
            nodeStockValuation.Image_Left = null;
            nodeStockValuation.Image_Right = null;
            nodeStockValuation.Items = new EventClasses.Tupple[0];
            nodeStockValuation.Key = "STK_VAL";
            nodeStockValuationFigure.Enabled = true;
            nodeStockValuationFigure.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStockValuationFigure.FileType = "*";
            nodeStockValuationFigure.FinderType = EventClasses.FinderPadType.Default;
            nodeStockValuationFigure.Image_Left = null;
            nodeStockValuationFigure.Image_Right = null;
            nodeStockValuationFigure.Items = new EventClasses.Tupple[0];
            nodeStockValuationFigure.Key = "STK_VAL_FIG";
            nodeStockValuationFigure.Nodes = new Library.TreeExNode[0];
            nodeStockValuationFigure.NodeType = InputPrompt.EntryType.Currency;
            nodeStockValuationFigure.SourceFields = null;
            nodeStockValuationFigure.SourceFilter = null;
            nodeStockValuationFigure.SourceTable = null;
            nodeStockValuationFigure.Text = "";
            nodeStockValuation.Nodes = new Library.TreeExNode[] {
        nodeStockValuationFigure};
            nodeStockValuation.NodeType = InputPrompt.EntryType.Label;
            nodeStockValuation.SourceFields = null;
            nodeStockValuation.SourceFilter = null;
            nodeStockValuation.SourceTable = null;
            nodeStockValuation.Text = "Last posted valuation figure:";
            nodeStockCriteriaLabel.Enabled = true;
            nodeStockCriteriaLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStockCriteriaLabel.FileType = "*";
            nodeStockCriteriaLabel.FinderType = EventClasses.FinderPadType.Default;
            nodeStockCriteriaLabel.Image_Left = null;
            nodeStockCriteriaLabel.Image_Right = null;
            nodeStockCriteriaLabel.Items = new EventClasses.Tupple[0];
            nodeStockCriteriaLabel.Key = "";
            nodeStockCriteria.Enabled = true;
            nodeStockCriteria.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeStockCriteria.FileType = "*";
            nodeStockCriteria.FinderType = EventClasses.FinderPadType.Criteria;
            nodeStockCriteria.Image_Left = null;
            nodeStockCriteria.Image_Right = null;
            nodeStockCriteria.Items = new EventClasses.Tupple[0];
            nodeStockCriteria.Key = "STK_CRI";
            nodeStockCriteria.Nodes = new Library.TreeExNode[0];
            nodeStockCriteria.NodeType = InputPrompt.EntryType.Finder;
            nodeStockCriteria.SourceFields = null;
            nodeStockCriteria.SourceFilter = null;
            nodeStockCriteria.SourceTable = "Stock_Rec";
            nodeStockCriteria.Text = "";
            nodeStockCriteriaLabel.Nodes = new Library.TreeExNode[] {
        nodeStockCriteria};
            nodeStockCriteriaLabel.NodeType = InputPrompt.EntryType.Label;
            nodeStockCriteriaLabel.SourceFields = null;
            nodeStockCriteriaLabel.SourceFilter = null;
            nodeStockCriteriaLabel.SourceTable = null;
            nodeStockCriteriaLabel.Text = "Stock criteria for valuation:";
            nodeStock.Nodes = new Library.TreeExNode[] {
        nodeStockOpeningLabel,
        nodeStockClosingLabel,
        nodeStockBalanceLabel,
        nodeStockValuation,
        nodeStockCriteriaLabel};
            nodeStock.NodeType = InputPrompt.EntryType.CheckBox;
            nodeStock.SourceFields = null;
            nodeStock.SourceFilter = null;
            nodeStock.SourceTable = null;
            nodeStock.Text = "Post stock valuation figures (Published Only)";
            nodeWip.Enabled = true;
            nodeWip.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWip.FileType = "*";
            nodeWip.FinderType = EventClasses.FinderPadType.Default;
            nodeWip.Image_Left = null;
            nodeWip.Image_Right = null;
            nodeWip.Items = new EventClasses.Tupple[0];
            nodeWip.Key = "WIP";
            nodeWipOpeningLabel.Enabled = true;
            nodeWipOpeningLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWipOpeningLabel.FileType = "*";
            nodeWipOpeningLabel.FinderType = EventClasses.FinderPadType.Default;
            nodeWipOpeningLabel.Image_Left = null;
            nodeWipOpeningLabel.Image_Right = null;
            nodeWipOpeningLabel.Items = new EventClasses.Tupple[0];
            nodeWipOpeningLabel.Key = "";
            nodeWipOpening.Enabled = true;
            nodeWipOpening.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWipOpening.FileType = "*";
            nodeWipOpening.FinderType = EventClasses.FinderPadType.Default;
            nodeWipOpening.Image_Left = null;
            nodeWipOpening.Image_Right = null;
            nodeWipOpening.Items = new EventClasses.Tupple[0];
            nodeWipOpening.Key = "WIP_OB";
            nodeWipOpening.Nodes = new Library.TreeExNode[0];
            nodeWipOpening.NodeType = InputPrompt.EntryType.Finder;
            nodeWipOpening.SourceFields = new string[] {
        "AcctCode",
        "AcctName",
        "AcctType",
        "FX_Currency"};
            nodeWipOpening.SourceFilter = "PL_Item <> 0";
            nodeWipOpening.SourceTable = "Accounts_NLA";
            nodeWipOpening.Text = "";
            nodeWipOpeningLabel.Nodes = new Library.TreeExNode[] {
        nodeWipOpening};
            nodeWipOpeningLabel.NodeType = InputPrompt.EntryType.Label;
            nodeWipOpeningLabel.SourceFields = null;
            nodeWipOpeningLabel.SourceFilter = null;
            nodeWipOpeningLabel.SourceTable = null;
            nodeWipOpeningLabel.Text = "'Opening Stock' N/C";
            nodeWipClosingLabel.Enabled = true;
            nodeWipClosingLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWipClosingLabel.FileType = "*";
            nodeWipClosingLabel.FinderType = EventClasses.FinderPadType.Default;
            nodeWipClosingLabel.Image_Left = null;
            nodeWipClosingLabel.Image_Right = null;
            nodeWipClosingLabel.Items = new EventClasses.Tupple[0];
            nodeWipClosingLabel.Key = "";
            nodeWipClosing.Enabled = true;
            nodeWipClosing.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWipClosing.FileType = "*";
            nodeWipClosing.FinderType = EventClasses.FinderPadType.Default;
            nodeWipClosing.Image_Left = null;
            nodeWipClosing.Image_Right = null;
            nodeWipClosing.Items = new EventClasses.Tupple[0];
            nodeWipClosing.Key = "WIP_CB";
            nodeWipClosing.Nodes = new Library.TreeExNode[0];
            nodeWipClosing.NodeType = InputPrompt.EntryType.Finder;
            nodeWipClosing.SourceFields = new string[] {
        "AcctCode",
        "AcctName",
        "AcctType",
        "FX_Currency"};
            nodeWipClosing.SourceFilter = "PL_Item <> 0";
            nodeWipClosing.SourceTable = "Accounts_NLA";
            nodeWipClosing.Text = "";
            nodeWipClosingLabel.Nodes = new Library.TreeExNode[] {
        nodeWipClosing};
            nodeWipClosingLabel.NodeType = InputPrompt.EntryType.Label;
            nodeWipClosingLabel.SourceFields = null;
            nodeWipClosingLabel.SourceFilter = null;
            nodeWipClosingLabel.SourceTable = null;
            nodeWipClosingLabel.Text = "'Closing Stock' N/C";
            nodeWipBalanceLabel.Enabled = true;
            nodeWipBalanceLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWipBalanceLabel.FileType = "*";
            nodeWipBalanceLabel.FinderType = EventClasses.FinderPadType.Default;
            nodeWipBalanceLabel.Image_Left = null;
            nodeWipBalanceLabel.Image_Right = null;
            nodeWipBalanceLabel.Items = new EventClasses.Tupple[0];
            nodeWipBalanceLabel.Key = "";
            nodeWipBalance.Enabled = true;
            nodeWipBalance.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWipBalance.FileType = "*";
            nodeWipBalance.FinderType = EventClasses.FinderPadType.Default;
            nodeWipBalance.Image_Left = null;
            nodeWipBalance.Image_Right = null;
            nodeWipBalance.Items = new EventClasses.Tupple[0];
            nodeWipBalance.Key = "WIP_NC";
            nodeWipBalance.Nodes = new Library.TreeExNode[0];
            nodeWipBalance.NodeType = InputPrompt.EntryType.Finder;
            nodeWipBalance.SourceFields = new string[] {
        "AcctCode",
        "AcctName",
        "AcctType",
        "FX_Currency"};
            nodeWipBalance.SourceFilter = "PL_Item = 0";
            nodeWipBalance.SourceTable = "Accounts_NLA";
            nodeWipBalance.Text = "";
            nodeWipBalanceLabel.Nodes = new Library.TreeExNode[] {
        nodeWipBalance};
            nodeWipBalanceLabel.NodeType = InputPrompt.EntryType.Label;
            nodeWipBalanceLabel.SourceFields = null;
            nodeWipBalanceLabel.SourceFilter = null;
            nodeWipBalanceLabel.SourceTable = null;
            nodeWipBalanceLabel.Text = "'Stock' N/C (Balance Sheet)";
            nodeWipValuation.Enabled = true;
            nodeWipValuation.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWipValuation.FileType = "*";
            nodeWipValuation.FinderType = EventClasses.FinderPadType.Default;
            nodeWipValuation.Image_Left = null;
            nodeWipValuation.Image_Right = null;
            nodeWipValuation.Items = new EventClasses.Tupple[0];
            nodeWipValuation.Key = "WIP_VAL";
            nodeWipValuationFigure.Enabled = true;
            nodeWipValuationFigure.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWipValuationFigure.FileType = "*";
            nodeWipValuationFigure.FinderType = EventClasses.FinderPadType.Default;
            nodeWipValuationFigure.Image_Left = null;
            nodeWipValuationFigure.Image_Right = null;
            nodeWipValuationFigure.Items = new EventClasses.Tupple[0];
            nodeWipValuationFigure.Key = "WIP_VAL_FIG";
            nodeWipValuationFigure.Nodes = new Library.TreeExNode[0];
            nodeWipValuationFigure.NodeType = InputPrompt.EntryType.Currency;
            nodeWipValuationFigure.SourceFields = null;
            nodeWipValuationFigure.SourceFilter = null;
            nodeWipValuationFigure.SourceTable = null;
            nodeWipValuationFigure.Text = "";
            nodeWipValuation.Nodes = new Library.TreeExNode[] {
        nodeWipValuationFigure};
            nodeWipValuation.NodeType = InputPrompt.EntryType.Label;
            nodeWipValuation.SourceFields = null;
            nodeWipValuation.SourceFilter = null;
            nodeWipValuation.SourceTable = null;
            nodeWipValuation.Text = "Last posted valuation figure:";
            nodeWipCriteriaLabel.Enabled = true;
            nodeWipCriteriaLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWipCriteriaLabel.FileType = "*";
            nodeWipCriteriaLabel.FinderType = EventClasses.FinderPadType.Default;
            nodeWipCriteriaLabel.Image_Left = null;
            nodeWipCriteriaLabel.Image_Right = null;
            nodeWipCriteriaLabel.Items = new EventClasses.Tupple[0];
            nodeWipCriteriaLabel.Key = "";
            nodeWipCriteria.Enabled = true;
            nodeWipCriteria.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeWipCriteria.FileType = "*";
            nodeWipCriteria.FinderType = EventClasses.FinderPadType.Criteria;
            nodeWipCriteria.Image_Left = null;
            nodeWipCriteria.Image_Right = null;
            nodeWipCriteria.Items = new EventClasses.Tupple[0];
            nodeWipCriteria.Key = "WIP_CRI";
            nodeWipCriteria.Nodes = new Library.TreeExNode[0];
            nodeWipCriteria.NodeType = InputPrompt.EntryType.Finder;
            nodeWipCriteria.SourceFields = null;
            nodeWipCriteria.SourceFilter = null;
            nodeWipCriteria.SourceTable = "Stock_Rec";
            nodeWipCriteria.Text = "";
            nodeWipCriteriaLabel.Nodes = new Library.TreeExNode[] {
        nodeWipCriteria};
            nodeWipCriteriaLabel.NodeType = InputPrompt.EntryType.Label;
            nodeWipCriteriaLabel.SourceFields = null;
            nodeWipCriteriaLabel.SourceFilter = null;
            nodeWipCriteriaLabel.SourceTable = null;
            nodeWipCriteriaLabel.Text = "Stock criteria for valuation:";
            nodeWip.Nodes = new Library.TreeExNode[] {
        nodeWipOpeningLabel,
        nodeWipClosingLabel,
        nodeWipBalanceLabel,
        nodeWipValuation,
        nodeWipCriteriaLabel};
            nodeWip.NodeType = InputPrompt.EntryType.CheckBox;
            nodeWip.SourceFields = null;
            nodeWip.SourceFilter = null;
            nodeWip.SourceTable = null;
            nodeWip.Text = "Post stock valuation figures (Work In Progress)";
            nodeSalesPeriodEnd.Nodes = new Library.TreeExNode[] {
        nodeStock,
        nodeWip};
            nodeSalesPeriodEnd.NodeType = InputPrompt.EntryType.CheckBox;
            nodeSalesPeriodEnd.SourceFields = null;
            nodeSalesPeriodEnd.SourceFilter = null;
            nodeSalesPeriodEnd.SourceTable = null;
            nodeSalesPeriodEnd.Text = "Close the Period";
            nodeSalesYearEnd.Enabled = true;
            nodeSalesYearEnd.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodeSalesYearEnd.FileType = "*";
            nodeSalesYearEnd.FinderType = EventClasses.FinderPadType.Default;
            nodeSalesYearEnd.Image_Left = null;
            nodeSalesYearEnd.Image_Right = null;
            nodeSalesYearEnd.Items = new EventClasses.Tupple[0];
            nodeSalesYearEnd.Key = "SYE";
            nodeSalesYearEnd.Nodes = new Library.TreeExNode[0];
            nodeSalesYearEnd.NodeType = InputPrompt.EntryType.CheckBox;
            nodeSalesYearEnd.SourceFields = null;
            nodeSalesYearEnd.SourceFilter = null;
            nodeSalesYearEnd.SourceTable = null;
            nodeSalesYearEnd.Text = "Close the Year";
            nodeSales.Nodes = new Library.TreeExNode[] {
        nodeSalesPeriodEnd,
        nodeSalesYearEnd};
            nodeSales.NodeType = InputPrompt.EntryType.Label;
            nodeSales.SourceFields = null;
            nodeSales.SourceFilter = null;
            nodeSales.SourceTable = null;
            nodeSales.Text = "Sales Ledger";
            nodePurchase.Enabled = true;
            nodePurchase.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodePurchase.FileType = "*";
            nodePurchase.FinderType = EventClasses.FinderPadType.Default;
            nodePurchase.Image_Left = null;
            nodePurchase.Image_Right = null;
            nodePurchase.Items = new EventClasses.Tupple[0];
            nodePurchase.Key = "PL";
            nodePurchasePeriodEnd.Enabled = true;
            nodePurchasePeriodEnd.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodePurchasePeriodEnd.FileType = "*";
            nodePurchasePeriodEnd.FinderType = EventClasses.FinderPadType.Default;
            nodePurchasePeriodEnd.Image_Left = null;
            nodePurchasePeriodEnd.Image_Right = null;
            nodePurchasePeriodEnd.Items = new EventClasses.Tupple[0];
            nodePurchasePeriodEnd.Key = "PPE";
            nodePurchasePeriodEnd.Nodes = new Library.TreeExNode[0];
            nodePurchasePeriodEnd.NodeType = InputPrompt.EntryType.CheckBox;
            nodePurchasePeriodEnd.SourceFields = null;
            nodePurchasePeriodEnd.SourceFilter = null;
            nodePurchasePeriodEnd.SourceTable = null;
            nodePurchasePeriodEnd.Text = "Close the Period";
            nodePurchaseYearEnd.Enabled = true;
            nodePurchaseYearEnd.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            nodePurchaseYearEnd.FileType = "*";
            nodePurchaseYearEnd.FinderType = EventClasses.FinderPadType.Default;
            nodePurchaseYearEnd.Image_Left = null;
            nodePurchaseYearEnd.Image_Right = null;
            nodePurchaseYearEnd.Items = new EventClasses.Tupple[0];
            nodePurchaseYearEnd.Key = "PYE";
            nodePurchaseYearEnd.Nodes = new Library.TreeExNode[0];
            nodePurchaseYearEnd.NodeType = InputPrompt.EntryType.CheckBox;
            nodePurchaseYearEnd.SourceFields = null;
            nodePurchaseYearEnd.SourceFilter = null;
            nodePurchaseYearEnd.SourceTable = null;
            nodePurchaseYearEnd.Text = "Close the Year";
            nodePurchase.Nodes = new Library.TreeExNode[] {
        nodePurchasePeriodEnd,
        nodePurchaseYearEnd};
            nodePurchase.NodeType = InputPrompt.EntryType.Label;
            nodePurchase.SourceFields = null;
            nodePurchase.SourceFilter = null;
            nodePurchase.SourceTable = null;
            nodePurchase.Text = "Purchase Ledger";
            this.treeViewEx1.NodesEx = new Library.TreeExNode[] {
        nodeYearEnd,
        nodeSales,
        nodePurchase};
            this.treeViewEx1.Size = new System.Drawing.Size(547, 284);
            this.treeViewEx1.TabIndex = 1;
            // 
            // wzpValuation
            // 
            this.wzpValuation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzpValuation.AntiAlias = false;
            this.wzpValuation.BackColor = System.Drawing.Color.Transparent;
            this.wzpValuation.Controls.Add(this.gridReport1);
            this.wzpValuation.Location = new System.Drawing.Point(7, 102);
            this.wzpValuation.Name = "wzpValuation";
            this.wzpValuation.PageTitle = "Valuation List...";
            this.wzpValuation.Size = new System.Drawing.Size(547, 284);
            this.wzpValuation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpValuation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpValuation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpValuation.TabIndex = 9;
            // 
            // gridReport1
            // 
            this.gridReport1.AllowSelection = true;
            this.gridReport1.AllowSelectionDrag = false;
            this.gridReport1.AllowSorting = true;
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "Valuation list";
            this.gridReport1.HiddenColumns = new string[] {
        "ID",
        "Type"};
            this.gridReport1.HideColors = false;
            this.gridReport1.Location = new System.Drawing.Point(0, 0);
            this.gridReport1.MultiSelection = false;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(547, 284);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 0;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // wzpChoice
            // 
            this.wzpChoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzpChoice.AntiAlias = false;
            this.wzpChoice.BackColor = System.Drawing.Color.Transparent;
            this.wzpChoice.Controls.Add(this.labelX2);
            this.wzpChoice.Location = new System.Drawing.Point(7, 102);
            this.wzpChoice.Name = "wzpChoice";
            this.wzpChoice.PageTitle = "Finally...";
            this.wzpChoice.Size = new System.Drawing.Size(547, 284);
            this.wzpChoice.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpChoice.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpChoice.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpChoice.TabIndex = 11;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(547, 284);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "You have chosen to:";
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // wzpFinal
            // 
            this.wzpFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzpFinal.AntiAlias = false;
            this.wzpFinal.BackButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wzpFinal.BackColor = System.Drawing.Color.Transparent;
            this.wzpFinal.CancelButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wzpFinal.Controls.Add(this.labelX1);
            this.wzpFinal.Controls.Add(this.epProgress);
            this.wzpFinal.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wzpFinal.Location = new System.Drawing.Point(7, 102);
            this.wzpFinal.Name = "wzpFinal";
            this.wzpFinal.NextButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wzpFinal.PageDescription = "< Wizard step description >";
            this.wzpFinal.PageTitle = "Finally ...";
            this.wzpFinal.Size = new System.Drawing.Size(547, 284);
            this.wzpFinal.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpFinal.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpFinal.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzpFinal.TabIndex = 10;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(19, 87);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 15);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "Please wait...";
            // 
            // epProgress
            // 
            this.epProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.epProgress.AutoSizeBox = true;
            this.epProgress.AutoSort = true;
            this.epProgress.BackColor = System.Drawing.Color.Transparent;
            this.epProgress.Canceled = false;
            this.epProgress.CheckList = false;
            this.epProgress.ContentOrientation = Library.Orientation.Horizontal;
            this.epProgress.Customizable = false;
            this.epProgress.DataFieldName = "";
            this.epProgress.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.epProgress.DataTableName = "";
            this.epProgress.DecimalPlaces = 2;
            this.epProgress.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.epProgress.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("epProgress.DropdownItems")));
            this.epProgress.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.epProgress.DropDownWidth = 0;
            this.epProgress.EditorLeftMargin = 91;
            this.epProgress.EditorTopMargin = 15;
            this.epProgress.FieldType = InputPrompt.EntryType.ProgressBar;
            this.epProgress.FileFilter = "All File (*.*)|*.*";
            this.epProgress.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.epProgress.FinderCriteriaFieldNames = null;
            this.epProgress.FinderType = EventClasses.FinderPadType.Default;
            this.epProgress.InitialFolder = "C:\\";
            this.epProgress.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.epProgress.Items = new EventClasses.Tupple[0];
            this.epProgress.Key = null;
            this.epProgress.LabelText = "";
            this.epProgress.LabelVisible = false;
            this.epProgress.ListColumnSortable = false;
            this.epProgress.ListColumnTitle = "";
            this.epProgress.ListColumnWidth = 0;
            this.epProgress.ListItemImage = ((System.Drawing.Image)(resources.GetObject("epProgress.ListItemImage")));
            this.epProgress.ListMultiSelection = true;
            this.epProgress.ListOnlyView = false;
            this.epProgress.Location = new System.Drawing.Point(13, 107);
            this.epProgress.LookupAsPopupList = false;
            this.epProgress.LookupAutoSearchFields = new string[0];
            this.epProgress.LookupCanCreate = false;
            this.epProgress.LookupField1 = "";
            this.epProgress.LookupField2 = "";
            this.epProgress.LookupFilter = "";
            this.epProgress.LookupOtherFields = null;
            this.epProgress.LookupTable = "";
            this.epProgress.MaximumLength = 50;
            this.epProgress.MultiLineText = false;
            this.epProgress.Name = "epProgress";
            this.epProgress.NumericMask = "";
            this.epProgress.NumericMaximum = ((long)(100));
            this.epProgress.NumericMinimum = ((long)(0));
            this.epProgress.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epProgress.Orientation = Library.Orientation.Horizontal;
            this.epProgress.ReadOnly = false;
            this.epProgress.RestrictedChars = "";
            this.epProgress.SelectedIndex = -1;
            this.epProgress.Size = new System.Drawing.Size(525, 66);
            this.epProgress.TabIndex = 1;
            this.epProgress.TooltipText = "";
            this.epProgress.TreeItems = null;
            this.epProgress.Value = "0";
            this.epProgress.Visible_FileBox_AddButton = false;
            // 
            // FinancialEnding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.wizard1);
            this.Name = "FinancialEnding";
            this.Size = new System.Drawing.Size(561, 444);
            this.Load += new System.EventHandler(this.FinancialEnding_Load);
            this.wizard1.ResumeLayout(false);
            this.wzpHome.ResumeLayout(false);
            this.wzpHome.PerformLayout();
            this.wzpOptions.ResumeLayout(false);
            this.wzpValuation.ResumeLayout(false);
            this.wzpChoice.ResumeLayout(false);
            this.wzpFinal.ResumeLayout(false);
            this.wzpFinal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
