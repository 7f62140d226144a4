/*
 * Builds a tree-style search pad for subscribers and invoice batches and turns its checked options
 * into SQL WHERE fragments. The tree in the designer holds the inputs, each addressed by its Key
 * string through getNodeText and setNodeText, so any key renamed there must be renamed here too.
 * Link clicks are passed on as the control's own events, and the host can then read
 * SelectedSubscriberCriteria or SelectedBatchCriteria. Finder lookups in the tree are answered
 * from the database through the shared db handler.
 */
using EventClasses;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;



namespace NortaLor
{
    public partial class Subscription_Search : UserControl
    {
        #region vars
        /// <summary>
        /// Used only to answer finder queries raised by the tree; it is created with the control.
        /// </summary>
        Database.DatabaseHandlers db = new Database.DatabaseHandlers();
        #endregion

        #region Events
        /// <summary>
        /// Each event is raised without arguments, so a handler reads the criteria properties on
        /// the sender to learn what was chosen.
        /// </summary>
        public event EventHandler RunSearchRoutine = null;
        public event EventHandler RunBatchRoutine = null;
        public event EventHandler DashboardClicked = null;
        public event EventHandler SubscriberSearchClidked = null;
        public event EventHandler InvoiceBatchClicked = null;
        #endregion

        #region Constructor
        /// <summary>
        /// The tree's nodes exist only after InitializeComponent, so the dropdown values, handlers
        /// and defaults must come after that call.
        /// </summary>
        public Subscription_Search()
        {
            InitializeComponent();

            //Set the possible values for the journ type field
            tvFind.setDropdownValues("cboJournType", Utilities.SharedRoutines.getMiscCodeList(33));
            // Finder nodes such as CODE and txtOrdered call back here to fill their lookup lists.
            tvFind.QueryDatabase += new EventHandler<Finder_Event>(tree_View1_QueryDatabase);
            tvFind.NodeLinkClicked += new EventHandler<Tupple>(tvFind_NodeLinkClicked);

            //Default to Single opssn
            tvFind.setNodeText("SINGLE", "true");
            // Together with the line before, this makes Single Subscriber and All Batches the
            // starting options, so an untouched pad gives an account-code filter and an empty
            // batch filter.
            tvFind.setNodeText("ALL", "true");
        }
#endregion

        #region Events
        /// <summary>
        /// Maps the Key of a clicked node to an event; keys not listed, such as option nodes, raise
        /// nothing.
        /// </summary>
        void tvFind_NodeLinkClicked(object sender, Tupple e)
        {
            switch (e.Key)
            {
                case "DASH":
                    if (DashboardClicked != null) DashboardClicked.Invoke(this, EventArgs.Empty);
                    break;
                case "SUBS":
                    if (SubscriberSearchClidked != null) SubscriberSearchClidked.Invoke(this, EventArgs.Empty);
                    break;
                case "BATS":
                    if (InvoiceBatchClicked != null) InvoiceBatchClicked.Invoke(this, EventArgs.Empty);
                    break;
                case "RUN_SUB":
                    if (RunSearchRoutine != null) RunSearchRoutine.Invoke(this, EventArgs.Empty);
                    break;
                case "RUN_BAT":
                    if (RunBatchRoutine != null) RunBatchRoutine.Invoke(this, EventArgs.Empty);
                    break;
            }
        }


        /// <summary>
        /// Throws when Single is chosen but no account code is set. In the multi branch, each
        /// ticked check adds a clause joined by " And ", and no ticks plus blank free text give an
        /// empty string.
        /// </summary>
        public string SelectedSubscriberCriteria
        {
            get
            {
                string sResult = "";

                //Single subscriber
                if (Utilities.ClassExtensions.ToBoolean(tvFind.getNodeText("SINGLE")))
                {
                    string acctCode = tvFind.getNodeText("CODE");
                    // An account code of only spaces counts as unset and stops the search with an
                    // exception.
                    if (acctCode.Trim() == "") throw new Exception("Unspecified subscriber account code.");
                    // The company code is formatted in here directly, because the single branch
                    // skips the later shared Format call.
                    sResult = string.Format("Code = '{0}' and CompanyRecNo = {1}", EscapeSqlText(acctCode), Database.DatabaseHandlers.CompanyCode);
                }
                else
                {
                    //Add paid criteria
                    if (Utilities.SharedRoutines.ToBoolean(tvFind.getNodeText("chkOS")))
                    {
                        // Adds the joiner only once a clause already exists, so the string never
                        // starts with " And ".
                        if (sResult != "") sResult += " And ";
                        // Choosing No keeps accounts with a positive SL_Balance; choosing Yes
                        // keeps the rest. With company code 1 and No, the clause reads Code IN
                        // (Select Code from DealerAccts where CompanyRecNo = 1 AND SL_Balance >
                        // 0).
                        if (tvFind.getNodeText("cboOS").ToString().ToUpperInvariant() == "NO")
                        {
                            //Not paid
                            sResult += "Code IN (Select Code from DealerAccts where CompanyRecNo = {0} AND SL_Balance > 0)";
                        }
                        else
                        {
                            sResult += "Code NOT IN (Select Code from DealerAccts where CompanyRecNo = {0} AND SL_Balance > 0)";
                        }
                    }

                    //Add sponored criteria
                    if (Utilities.SharedRoutines.ToBoolean(tvFind.getNodeText("chkSponsor")))
                    {
                        if (sResult != "") sResult += " And ";
                        if (tvFind.getNodeText("cboSponsor").ToString().ToUpperInvariant() == "NO")
                        {
                            // A sponsor value that is empty or null both count as not sponsored.
                            sResult += "(SponsoredBy = '' Or SponsoredBy Is Null)";
                        }
                        else
                        {
                            sResult += "SponsoredBy <> ''";
                        }
                    }

                    //Add subscribers that have ordered stock
                    if (Utilities.SharedRoutines.ToBoolean(tvFind.getNodeText("chkOrdered")))
                    {
                        if (sResult != "") sResult += " And ";
                        string sStockCode = tvFind.getNodeText("txtOrdered");
                        // The {0} is left as a placeholder and filled with the company code by the
                        // Format call at the end of this branch.
                        sResult += "Code IN (Select Cust_Code from Sales_Ord_Detail where DocType_Det = 0 and CompanyRecNo = {0} AND Stock_Code = '" + EscapeSqlText(sStockCode) + "')";
                    }

                    //Add subscribers that have NOT ordered stock
                    if (Utilities.SharedRoutines.ToBoolean(tvFind.getNodeText("chkNotOrdered")))
                    {
                        if (sResult != "") sResult += " And ";
                        string sStockCode = tvFind.getNodeText("txtNotOrdered");
                        sResult += "Code NOT IN (Select Cust_Code from Sales_Ord_Detail where DocType_Det = 0 and CompanyRecNo = {0} AND Stock_Code = '" + EscapeSqlText(sStockCode) + "')";
                    }

                    //Add journal type criteria
                    if (Utilities.SharedRoutines.ToBoolean(tvFind.getNodeText("chkJournType")))
                    {
                        if (sResult != "") sResult += " And ";
                        string sType = tvFind.getNodeText("cboJournType");
                        // An empty journal type choice matches rows whose JournType is empty or
                        // null, not all rows.
                        if (sType != "")
                        {
                            sResult += "JournType = '" + EscapeSqlText(sType) + "'";
                        }
                        else
                        {
                            sResult += "(JournType = '' OR JournType Is Null)";
                        }
                    }

                    //Add more specific criteria if it is there
                    string sMoreCriteria = tvFind.getNodeText("txtCriteria");
                    if (sMoreCriteria.Trim() != "")
                    {
                        if (sResult != "") sResult += " And ";
                        // The free text goes in unescaped inside brackets. Like every clause built
                        // above, it then passes through string.Format, so {0} becomes the company
                        // code and {1} becomes today as yyyy-MM-dd. Any other brace in the built
                        // text makes Format throw a FormatException.
                        sResult += "(" + sMoreCriteria + ")";
                    }

                    //Finally format all of this with substiturions
                    sResult = string.Format(sResult, Database.DatabaseHandlers.CompanyCode, DateTime.Today.ToString("yyyy-MM-dd"));
                }

                return sResult;
            }
        }

        /// <summary>
        /// Returns an empty string when All Batches is chosen, or when neither One nor Date Range
        /// is set.
        /// </summary>
        public string SelectedBatchCriteria
        {
            get
            {
                string sResult = "";

                if (!Utilities.ClassExtensions.ToBoolean(tvFind.getNodeText("ALL")))
                {
                    if (Utilities.ClassExtensions.ToBoolean(tvFind.getNodeText("ONE")))
                    {
                        //One batch number
                        decimal batchNo;
                        // The number is read in the user's culture but written out in the
                        // invariant culture. For example, "1,234" under a comma-grouping culture
                        // becomes Batch_No = 1234.
                        if (!decimal.TryParse(tvFind.getNodeText("BAT_NUM"), NumberStyles.Number, CultureInfo.CurrentCulture, out batchNo))
                            throw new Exception("Invalid batch number.");
                        sResult = string.Format("Batch_No = {0}", batchNo.ToString(CultureInfo.InvariantCulture));
                    }
                    else if (Utilities.ClassExtensions.ToBoolean(tvFind.getNodeText("DAT")))
                    {
                        //Date range
                        sResult = string.Format("Run_Date >= '{0}' AND Run_Date <= '{1}'", Utilities.ClassExtensions.AsSQLFormat(Utilities.ClassExtensions.ToDateTime(tvFind.getNodeText("BAT_FRO"))), Utilities.ClassExtensions.AsSQLFormat(Utilities.ClassExtensions.ToDateTime(tvFind.getNodeText("BAT_TO"))));
                    }
                }

                return sResult;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubling quotes turns O'Neil into O''Neil, so the value stays one SQL string
            // literal. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }


        void tree_View1_QueryDatabase(object sender, Finder_Event e)
        {
            // The finder's query text is run as given, and its recordset is handed back on the
            // event args.
            e.Records = db.GetRecordset(e.QueryString);
        }
#endregion

        #region Events
        private void Subscription_Search_Load(object sender, EventArgs e)
        {
            
        }

        private void tree_View1_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Get the users sesssion settings.
        /// </summary>
        internal string getSettings()
        {
            // The SUBSCRIPTIONS name marks which section of the tree's state is read.
            return tvFind.getSettings("SUBSCRIPTIONS");
        }

        /// <summary>
        /// When the user asks to reload settings, I will do this.
        /// </summary>
        internal void LoadSettings(string settingsFileName)
        {
            // The tree reads its node values back from the named file.
            string sResult = tvFind.LoadSettings(settingsFileName);
        }

#endregion

    } //End of Class



} //End of Namespace
