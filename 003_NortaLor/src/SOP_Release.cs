/*
 * A user control that gathers the options for releasing sales orders and then either runs the
 * release at once through one SalesOrderProcess instance or saves the options as a scheduled job.
 * Orders are chosen in one of two ways: the criteria control supplies a SQL filter, or selected
 * e-delivery XML files are read into a filter of record numbers joined with OR. While a release
 * runs, the process events set the IsStarted and IsFinished flags, the progress percentage and the
 * tray icon balloons. The timer reads those values to caption the form, keep it minimized and
 * close it once the release is done. The host should set SubscriptionsOnly, DocumentType and
 * IsElectronic before Load, because the caption and the folder setup read them at those points.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Commons;
using Database;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EventClasses;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// Implements the screen used by the user to proceed to the release of sales orders.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage",
                                                     "CA2214:DoNotCallOverridableMethodsInConstructors")]
    internal sealed class SOP_Release : UserControl
    {
        /// <summary>
        /// Paper type taken from DocumentType. Only 0, 1, 2, 3, 7 and 8 are accepted by that setter
        /// and by DocumentName. It is passed to ReleaseOrders as PaperTypes and written to the job
        /// as ordertype.
        /// </summary>
        private int orderType;
        /// <summary>
        /// Derived from orderType in the DocumentType setter: 1 and 2 map to themselves, and every
        /// other accepted type maps to 0. It is cast to OriginalOrderTypes and also decides the
        /// caption's procedure word, whether release with dues is allowed, and the compliance check
        /// in StartProcess.
        /// </summary>
        private int DocType;
        /// <summary>
        /// Set by sop_ReleaseEnd and cleared by sop_ReleaseStart. mnuClose_Click will only close
        /// the form once it is true, and timer1_Tick closes the form when both flags are true.
        /// </summary>
        private bool IsFinished;
        private bool IsStarted;
        /// <summary>
        /// Backing field for SubscriptionsOnly. It drives the button texts, the caption's procedure
        /// word and the only_subs job attribute.
        /// </summary>
        private bool subscribersOnly;
        /// <summary>
        /// The single process object this control uses. The constructor wires its four events, and
        /// it supplies the defaults for spool, grouping, period and date before running
        /// ReleaseOrders.
        /// </summary>
        private SalesOrderProcess sop = new SalesOrderProcess(true);
        /// <summary>
        /// Used only by ReadeDeliveryFile, to run the order header update for each distinct order
        /// reference.
        /// </summary>
        private DatabaseHandlers DatabaseHandler = new DatabaseHandlers();

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Library.EntryPack cboType;
        private Library.EntryPack cboSpool;
        private Library.EntryPack cboDate;
        private Library.EntryPack chkDue;
        private Library.EntryPack cboDue;
        private Library.EntryPack chkPick;
        private Library.EntryPack chkSubscr;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnRelease;
        private DevComponents.DotNetBar.LabelItem lblCaption;
        private SOP_Criteria soP_Criteria1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuErrors;
        private System.Windows.Forms.ToolStripMenuItem mnuFiles;
        private System.Windows.Forms.ToolStripMenuItem mnuDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuClose;
        private Library.EntryPack txtPeriod;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabCriteria;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Library.FolderComboBox cboFolder;
        private Library.FileListBox fileListBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Library.PrinterBox printerBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnRelease2;
        private DevComponents.DotNetBar.ButtonItem btnRel;
        private DevComponents.DotNetBar.ButtonItem btnSched;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private SchedulerSettings schedulerSettings1;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private Library.EntryPack chkRelWithDues;
        private Library.EntryPack cboGrpBy;

        /// <summary>
        /// Initializes a new instance of the <see cref="SOP_Release"/> class.
        /// </summary>
        internal SOP_Release()
        {
            // Must run first, because every later statement reads or writes a control that it
            // creates.
            InitializeComponent();
            // Replaces the designer's due date with today. ReleaseOrders still receives this date
            // when the override is unchecked, together with the chkDue flag that says whether to
            // use it.
            cboDue.Value = System.DateTime.Today.ToString();

            schedulerSettings1.JobTitle = "Sales Order Processing";

            Load += SOP_Release_Load;
            // The handlers are attached after InitializeComponent, so the values the designer
            // assigns do not trigger them.
            this.chkDue.ValueChanged += chkDue_ValueChanged;
            this.cboType.ValueChanged += cboType_ValueChanged;
            this.soP_Criteria1.ExecuteQuery += soP_Criteria1_ExecuteQuery;
			this.cboDate.Validating += cboDate_Validating;
            // The start, progress, end and alert events feed the tray icon and flags that
            // timer1_Tick and mnuClose_Click rely on.
            sop.ReleaseStart += sop_ReleaseStart;
            sop.ReleaseInProgress += sop_ReleaseInProgress;
            sop.ReleaseEnd += sop_ReleaseEnd;
            sop.ReleaseAlert += sop_ReleaseAlert;

            SharedDialogs.PopulateCombo(SharedRoutines.getSpoolTypes(true), cboSpool, false);
            // Falls back to spool "1" when the process reports 0. For example, 0 gives "1" and 3
            // gives "3".
            cboSpool.Value = sop.SpoolOutputType != 0 ? sop.SpoolOutputType.ToString() : "1";

            // The grouping enum is cast to int and then to text so it matches the item keys "0",
            // "1" and "2" in cboGrpBy.
            cboGrpBy.Value = Convert.ToString((int) sop.GroupOrdersBy_Mode);

            // display default title
            txtPeriod.Value = string.Format("Period {0}, {1}", sop.TransactionPeriod, sop.TransactionYear);

            // Attached last. From this point every change to the checkbox runs its handler,
            // including the changes made by cboType_ValueChanged.
            this.chkRelWithDues.ValueChanged += chkRelWithDues_ValueChanged;
            cboSpool.ValueChanged += cboSpool_ValueChanged;
        }

        /// <summary>
        /// Saves the choice only while the checkbox is enabled, so the forced "0" written when it
        /// is disabled never overwrites the stored preference. Checking it locks grouping to key
        /// "2" and disables the combo. Unchecking it re-enables the combo but leaves its value as
        /// it is.
        /// </summary>
        private void chkRelWithDues_ValueChanged(object sender, EventArgs e)
        {
            if (this.chkRelWithDues.Enabled)
            {
                // save changes to the settings
                Properties.Settings.Default.ReleaseWithDues = this.chkRelWithDues.BooleanValue;
                Properties.Settings.Default.Save();
            }

            this.cboGrpBy.Enabled = !this.chkRelWithDues.BooleanValue;
            
            if (this.chkRelWithDues.BooleanValue)
                this.cboGrpBy.Value = "2";
        }

        private void cboSpool_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the typed date to CheckFinancialDate, shows any message it returns, writes back
        /// the returned date, and copies the returned period and year into sop and the read-only
        /// period box. The event is never cancelled, so focus is not held. A date that fails to
        /// convert ends in HandleError.
        /// </summary>
        private void cboDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                CheckDateResult result = this.sop.CheckFinancialDate(Convert.ToDateTime(this.cboDate.Value));
                if (!string.IsNullOrEmpty(result.Message))
                    ErrorLogger.Prompt(result.Message);

                // The returned date replaces the typed one, so the form shows the date the release
                // will actually use.
                this.cboDate.Value = result.Date.ToString();

                // update year and period
                sop.TransactionPeriod = result.Period;
                sop.TransactionYear   = result.Year;

                // show accounting year
                this.txtPeriod.Value = string.Format("Period {0}, {1}", sop.TransactionPeriod,
                                                     sop.TransactionYear);
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        // error logger       
        private void sop_ReleaseAlert(object sender, Tupple e)
        {
            // Each alert's code is converted to an integer and stored, together with its text,
            // through SaveSOP_Errors.
            bool success = sop.SaveSOP_Errors(SharedRoutines.ToInteger(e.Code), e.Text);
        }

        // process has finished
        private void sop_ReleaseEnd(object sender, EventArgs e)
        {
            // Setting the percentage to 100 and IsFinished to true lets the next timer tick write
            // the final caption and close the form. The window is restored so the final balloon is
            // seen. Any exception here is swallowed.
            try
            {
                _donePercent = 100;
                IsFinished = true;

                // set management
                this.FindForm().WindowState = FormWindowState.Normal;
                notifyIcon1.Text = notifyIcon1.BalloonTipTitle;
                notifyIcon1.BalloonTipText = "The system has finished 100% of your orders";
                notifyIcon1.ShowBalloonTip(60000);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The last progress value reported. timer1_Tick shows it in the form caption.
        /// </summary>
        private int _donePercent;

        // number to track progress
        private void sop_ReleaseInProgress(object sender, ProgressEvent e)
        {
            // The sender's type picks the "parser" or "saver" title suffix. A balloon is shown
            // only on multiples of 5, while the tooltip text changes on every report. For example,
            // 35 shows a balloon, and 36 only sets the text to "(36%) " followed by the title.
            try
            {
                _donePercent = e.Value;

                if (sender is SalesOrderProcess)
                    notifyIcon1.BalloonTipTitle = Application.ProductName + " - " + DocumentName + " parser.";
                else
                    notifyIcon1.BalloonTipTitle = Application.ProductName + " - " + DocumentName + " saver.";

                notifyIcon1.Text = string.Format("({0}%) {1}", e.Value, notifyIcon1.BalloonTipTitle);

                if (e.Value%5 == 0)
                {
                    notifyIcon1.BalloonTipText = string.Format("The system has processed {0}% of your orders",
                                                               e.Value);
                    notifyIcon1.ShowBalloonTip(60000);
                }
            }
            catch
            {
            }
        }

        // process has began
        private void sop_ReleaseStart(object sender, EventArgs e)
        {
            // Marks the release as started and restarts the timer, which may have stopped after an
            // earlier run. It shows the tray icon, then minimizes the form and removes its control
            // box, so while the release runs the form can only be closed from mnuClose once it has
            // finished.
            try
            {
                IsStarted = true;
                IsFinished = false;

                timer1.Enabled = true;
                timer1.Start();

                notifyIcon1.Visible = true;
                notifyIcon1.BalloonTipTitle = Application.ProductName + " - " + DocumentName +
                                              " processor.";
                notifyIcon1.BalloonTipText = "The system has begun to release your orders.";
                notifyIcon1.Text = notifyIcon1.BalloonTipTitle;
                notifyIcon1.ShowBalloonTip(60000);

                // set management
                this.FindForm().WindowState = FormWindowState.Minimized;
                this.FindForm().ControlBox = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the release straight from the criteria control, without the financial-year check
        /// and the release-or-schedule choice in btnRelease_Click.
        /// </summary>
        private void soP_Criteria1_ExecuteQuery(object sender, EventArgs e)
        {
            StartProcess();
        }

        /// <summary>
        /// Key 0 (single-order release) limits the criteria to one order. Release with dues is
        /// enabled only for key 1 (daily release) when DocType is 0 and the process is not
        /// two-tier. When enabled it loads the saved preference, and otherwise it forces "0". Both
        /// assignments run chkRelWithDues_ValueChanged, which also locks or frees the grouping
        /// combo.
        /// </summary>
        private void cboType_ValueChanged(object sender, EventArgs e)
        {
            //script mode ... put single order criteria
            this.soP_Criteria1.SingleOrderOnly = this.cboType.NumericValue == 0;

            // enable release with dues only for daily invoices
            this.chkRelWithDues.Enabled = this.cboType.NumericValue == 1 &&
                                         this.DocType == 0 && !sop.Using2Tier;
            
            // read from preferences
            if (this.chkRelWithDues.Enabled)
                this.chkRelWithDues.Value = Properties.Settings.Default.ReleaseWithDues.ToString();
            else
                this.chkRelWithDues.Value = "0";
        }

        private void chkDue_ValueChanged(object sender, EventArgs e)
        {
            // Only enables the date editor. The checkbox value itself is what ReleaseOrders and
            // JobSettings use to decide whether the due date applies.
            cboDue.Enabled = chkDue.BooleanValue;
}

        private void SOP_Release_Load(object sender, EventArgs e)
        {
            try
            {
                // The e-picking box is shown and ticked only when the process is two-tier,
                // e-delivery is active and orderType is 4. It is then disabled, so the user can
                // never change it.
                chkPick.Visible = sop.Using2Tier && sop.eDeliveryActivated && orderType == 4;
                chkPick.Value = Convert.ToString(sop.Using2Tier && sop.eDeliveryActivated &&
                                                 orderType == 4);
                chkPick.Enabled = false;
                
                // The document date from sop replaces the designer's "0" here, after the
                // constructor has run.
                cboDate.Value = sop.TransactionDate.ToString();

                // IsElectronic must already be set for this to run. The file list then starts in
                // the INPUT subfolder of the e-delivery folder.
                if (IsElectronic)
                {
                    cboFolder.FolderSelected += cboFolder_FolderSelected;
                    cboFolder.SelectedFolder = sop.eDeliveryFolder + @"INPUT\";
                }

                if (this.FindForm() != null)
                {
                    this.FindForm().AcceptButton = btnRelease2;
                    // The size recorded here is the one timer1_Tick restores while no release is
                    // running.
                    defaWinSize = this.FindForm().Size;
                }

                // The designer makes the tray icon visible, so it is hidden here until
                // sop_ReleaseStart shows it again.
                notifyIcon1.Visible = false;
            }
            catch
            {
            }
        }

        private void SOP_Release_MinimumSizeChanged(object sender, EventArgs e)
        {

        }

        private void cboFolder_FolderSelected(object sender, EventArgs e)
        {
            // Keeps the file list pointed at the chosen folder.
            fileListBox1.FileDirectory = cboFolder.SelectedFolder;
        }

        /// <summary>
        /// Gets or sets the custom/selected sales orders.
        /// </summary>
        /// <value>The selected orders.</value>
        internal string SelectedOrders
        {
            // Write-only. A non-blank value switches to daily release and preselects exactly those
            // orders, passing the same string as both arguments of SelectOption. A null, empty or
            // whitespace value switches to single-order release.
            set
            {
                if (value != null)
                    if (value.Trim() != "")
                    {
                        cboType.Value = "1";
                        soP_Criteria1.SelectOption(CRITERIA_TYPE.SELECT_SPECIFIC_ORDERS, value, value);
                        return;
                    }

                // empty or null, no orders
                cboType.Value = "0";
                // Set directly here as well, so single-order mode holds even when cboType already
                // held "0".
                soP_Criteria1.SingleOrderOnly = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [subscriptions only].
        /// </summary>
        /// <value><c>true</c> if [subscriptions only]; otherwise, <c>false</c>.</value>
        internal bool SubscriptionsOnly
        {
            get { return subscribersOnly; }
            // Call this before DocumentType, because the caption's procedure word is computed only
            // inside the DocumentType setter.
            set
            {
                subscribersOnly = value;
                chkSubscr.Enabled = !subscribersOnly;
                btnRelease.Text = (subscribersOnly)
                                      ? "Release Subscriptions"
                                      : "Release";
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether orders will be get from an
        /// electronical folder as files.
        /// </summary>
        /// <value><c>true</c> if orders will be get from an electronical folder as file; otherwise, <c>false</c>.</value>
        internal bool IsElectronic
        {
            get
            {
                // Tab index 1 holds the e-delivery file list and tab index 0 holds the order
                // criteria.
                return this.tabCriteria.Tabs[1].Selected;
            }
            // True selects the file tab, forces daily release and locks the release type. False
            // selects the criteria tab and unlocks the release type but leaves its current value.
            set
            {
                // when true, we are in eDelivery mode.
                if (value)
                {
                    this.tabCriteria.Tabs[1].Selected = true;

                    cboType.Value = "1";
                }
                else
                {
                    // ensure we see orders and not eDeliveries.
                    // use default values
                    this.tabCriteria.Tabs[0].Selected = true;
                }

                cboType.Enabled = !value; //type, must visible but my be disabled.
            }
        }

        /// <summary>
        /// Gets the document name based on the release type selected by the particular user.
        /// </summary>
        /// <value>The name of the document.</value>
        internal string DocumentName
        {
            // Maps orderType to a display name, with 3 and 8 sharing one name. Any other value
            // throws. The caption, balloons and form title all go through here.
            get
            {
                string title = "";

                switch (orderType)
                {
                    case 0:
                        title = "Invoice";
                        break;
                    case 1:
                        title = "Proforma";
                        break;
                    case 2:
                        title = "Credit Note";
                        break;
                    case 3:
                    case 8:
                        title = "Delivery Note";
                        break;
                    case 7:
                        title = "Picking Note";
                        break;
                    default:
                        throw new Exception("Invalid Order Type!");
                }

                return title;
            }
        }

        /// <summary>
        /// Gets or sets the type of the document.
        /// </summary>
        /// <value>The type of the document.</value>
        internal int DocumentType
        {
            get { return orderType; }
            // Stores the type first, then derives DocType and rebuilds the caption.
            set
            {
                orderType = value;

                switch (orderType)
                {
                    case 0:
                        DocType = 0;
                        break;
                    case 1:
                        DocType = 1;
                        break;
                    case 2:
                        DocType = 2;
                        break;
                    case 3:
                    case 8:
                    case 7:
                        DocType = 0;
                        break;
                    default:
                        throw new Exception("Invalid Order Type!");
                }

                // update document status words
                string OrderType1 = DocumentName;

                // The caption says "2-TIER" only when the process is two-tier, DocType is 0 and
                // the release is not subscriptions-only; otherwise it says "DIRECT". For example,
                // type 3 on two-tier without subscriptions-only gives "Delivery Note documents
                // using 2-TIER procedure." JobSettings reuses this text as the job title after
                // stripping the b and u tags.
                lblCaption.Text = string.Format("<b><u>{0}</u></b> documents using <b><u>{1}</u></b> procedure.",
                                                OrderType1,
                                                (sop.Using2Tier && DocType == 0)
                                                    ? ((!subscribersOnly)
                                                           ? "2-TIER"
                                                           : "DIRECT")
                                                    : "DIRECT");
            }
        }

        /// <summary>
        /// Clearing ActiveControl and calling Validate runs any pending validation, notably
        /// cboDate_Validating, so the date and period are settled before they are read. A financial
        /// year of 0 stops the release here. The release or schedule choice comes from the checked
        /// submenu item, since btnRel and btnSched share option group "s".
        /// </summary>
        private void btnRelease_Click(object sender, EventArgs e)
        {
            // first validate entries
            this.ActiveControl = null;
            this.FindForm().Validate();

            // need accounting year
            if (sop.ACCOUNT.Year == 0)
            {
                ErrorLogger.Prompt("You must set up your financial year before releasing orders.");
                return;
            }

            if (this.btnRel.Checked)
                StartProcess();
            else
                ScheduleProcess();
        }

        /// <summary>
        /// The form closes only when both OkToSave checks pass and SaveNewJob returns true.
        /// Exceptions, including those raised while building JobSettings, are shown in a message
        /// box.
        /// </summary>
        private void ScheduleProcess()
        {
            try
            {
                if (OkToSave)
                {
                    if (schedulerSettings1.OkToSave)
                        if (schedulerSettings1.SaveNewJob(JobSettings))
                            this.FindForm().Close();
                }
            }
            catch (Exception ex)
            {
                DialogResult discard = MessageBox.Show(ex.Message);
            }
        }

        // save settings for repetitive jobs/tasks
        private string JobSettings
        {
            // Builds a single RELEASE element inside SOP. The placeholders {10} to {14} sit out of
            // order among the attributes. Only the element body, the query, is passed through
            // HTMLEncode. The due attribute is empty when the override is off. In electronic mode,
            // getSOPQuery reads and renames the chosen files and updates their order headers while
            // the job is being saved.
            get
            {
                return string.Format(
                    @"<SOP><RELEASE apply=""{0}"" title=""{1}"" doctype=""{2}"" ordertype=""{10}"" releasetype=""{11}"" spool=""{3}"" printer=""{4}"" date=""{5}"" due=""{6}"" inc_subs=""{7}"" only_subs=""{12}"" epick=""{8}"" releasedues=""{13}"" groupstyle=""{14}"">{9}</RELEASE></SOP>",
                    "True",
                    "Release " + lblCaption.Text.Replace("<b>", "").Replace("</b>", "").
                                    Replace("<u>", "").Replace("</u>", ""),
                    DocType,
                    cboSpool.Value,
                    printerBox1.Text,
                    cboDate.DateValue,
                    (chkDue.BooleanValue) ? cboDue.DateValue.ToString() : "",
                    chkSubscr.BooleanValue,
                    chkPick.BooleanValue,
                    SharedRoutines.HTMLEncode(getSOPQuery()),
                    orderType,
                    cboType.IntegerValue,
                    subscribersOnly,
                    chkRelWithDues.BooleanValue,
                    cboGrpBy.IntegerValue);
            }
        }

        private bool OkToSave
        {
            get { return true; }
        }

        // start order processing......
        private void StartProcess()
        {
            try
            {
                //if Xero plugin installed, then ensure auth, complaint sales orders
                if(SharedRoutines.IsAvailableFAPModule(FAP_Modules.Xero))
                    if(!SharedDialogs.IsXeroSignedIn())
                        return;

                //OK to process
                if (ErrorLogger.Confirm("About to start processing your orders... Proceed?") == DialogResult.OK)
                {
                    // query wordings
                    string SQL = getSOPQuery();

                    // A blank query means no filter at all. In electronic mode getSOPQuery throws
                    // instead of returning blank, so this prompt only appears on the criteria tab.
                    if (SQL.Trim() == "")
                        if (ErrorLogger.Confirm(
                                @"<b>ALL your active orders will be processed!</b><br/>This may take several minutes to complete. Are you sure?") ==
                            DialogResult.Cancel)
                            return;

                    // The wait cursor lasts until ReleaseOrders returns.
                    using (new Focus.FAP.Library.Library.WaitCursor_WinForm(this.FindForm()))
                    {
                        if(SharedRoutines.IsAvailableFAPModule(FAP_Modules.Xero))
                        {
                            if (DocType == 0 ||
                                DocType == 2)
                                XeroHelperApi.XeroController.GetInstance().ThrowIfNonCompliantSalesOrders(SQL);
                        } 

                        // set management
                        this.FindForm().WindowState = FormWindowState.Minimized;
                        this.FindForm().ControlBox = false;

                        // release the orders... process!! dividing in threads
                        var ok = sop.ReleaseOrders((OriginalOrderTypes) DocType,
                                                   (PaperTypes) orderType, //invoice, credit note, proforma, delivery
                                                   (InvoicingType) cboType.IntegerValue,
                                                   (SPOOLTypes) cboSpool.IntegerValue, cboDate.DateValue,
                                                   chkDue.BooleanValue, cboDue.DateValue,
                                                   chkSubscr.BooleanValue, chkPick.BooleanValue,
                                                   SQL,
                                                   subscribersOnly, printerBox1.PrinterSetting,
                                                   chkRelWithDues.BooleanValue, (InvoicingGroups) cboGrpBy.IntegerValue,
                                                   true, OrderProcess.MANUAL);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including an empty e-delivery selection or a non-compliant order
                // set, is both passed to HandleError and shown to the user.
                CommonRoutines.HandleError(ex, false);
                ErrorLogger.Prompt(ex.Message);
            }
        }

        /// <summary>
        /// Returns the WHERE text for the release, taken either from the selected e-delivery files
        /// or from the criteria control.
        /// </summary>
        private string getSOPQuery()
        {
            // where are we processing from? order entries or e-delivery folder?
            if (IsElectronic)
            {
                string queryText = "";

                // process selected files...
                foreach (string file in fileListBox1.SelectedFiles)
                    ReadeDeliveryFile(file, ref queryText);

                // Refreshing drops the renamed files from the list, whose filter only shows .xml
                // files.
                fileListBox1.RefreshFiles();

                if (queryText.Trim() == "")
                    throw new Exception("No orders to process for the e-delivery stage.");

                return queryText;
            }
            else
            {
                // Expanded is set before SQLCriteria is read.
                this.soP_Criteria1.Expanded = true;
                return this.soP_Criteria1.SQLCriteria;
            }
        }

        /// <summary>
        /// Reades the delivery file and processes the queries.
        /// </summary>
        /// <param name="file">The file.</param>
        private void ReadeDeliveryFile(string file, ref string sql)
        {
            // The resolver is null, so no external resources are fetched while loading. Only a
            // root named E_DELIVERY is processed, and only then is the file renamed. Each line
            // needs a numeric ORD_RECNO and an order detail status of active to join the filter.
            // For example, records 12 and 15 arriving with an empty sql give
            // "Sales_Ord_Detail.RecNo = 12 OR Sales_Ord_Detail.RecNo = 15".
            var doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.Load(file);

            System.Xml.XmlNode node = doc.DocumentElement;

            //file stamp & line
            if (node.Name == "E_DELIVERY")
            {
                // get order references
                string LOG = "";
                foreach (System.Xml.XmlNode data in node.ChildNodes)
                {
                    // 0. screen old records
                    string ORD_REC = data.SelectSingleNode("ORD_RECNO").InnerText;

                    // only numeric record numbers may go into the query
                    long recordNumber;
                    if (!long.TryParse(ORD_REC, out recordNumber))
                        continue;

                    //ignore orders with header that have not been yet marked as active
                    if (sop.getOrderDetailStatus(ORD_REC).ToLowerInvariant() != "active")
                        continue;


                    // 1. make 'where' criteria from Sales_Ord_Recno
                    if (sql != "")
                        sql += " OR ";
                    sql += "Sales_Ord_Detail.RecNo = " + ORD_REC;

                    // ORD_REF is required in the same way. CARRIER and TRACKING_REF are optional
                    // and default to empty text.
                    string ORD_REF = data.SelectSingleNode("ORD_REF").InnerText;
                    string CARRIER = "";
                    System.Xml.XmlNode child = data.SelectSingleNode("CARRIER");
                    if (child != null)
                        CARRIER = child.InnerText;
                    string TRACKING_REF = "";
                    child = data.SelectSingleNode("TRACKING_REF");
                    if (child != null)
                        TRACKING_REF = child.InnerText;


                    // 2. save some data to update Sales_Ord_Head later
                    long orderReference;
                    // LOG holds the references already updated, each followed by ";". Prefixing
                    // ";" lets the first entry match. For example, with LOG "100;" the reference
                    // 100 is skipped, while 1000 is not, because ";1000;" is not found. A
                    // reference is added only after its update succeeds, so a failed update is
                    // tried again on the next line with the same reference.
                    if ((";" + LOG).IndexOf(";" + ORD_REF + ";") < 0 && long.TryParse(ORD_REF, out orderReference))
                    {
                        // Single quotes in the carrier and tracking text are doubled. The
                        // reference goes in as the parsed number, and the update is limited to the
                        // current company.
                        string QRY =
                            "Update Sales_Ord_Head Set TrackNo = '" + TRACKING_REF.Replace("'", "''") + "', Actual_Carrier = '" +
                            CARRIER.Replace("'", "''") + "' where Ord_Ref = " + orderReference + " AND CompanyRecNo = " +
                            DatabaseHandlers.CompanyCode;

                        if (DatabaseHandler.ExecuteQuery(QRY, false))
                            LOG += ORD_REF + ";";
                    }
                }

                // 3. finished... rename file
                bool success = SharedRoutines.RenameFile(file, file.ToLowerInvariant().Replace(".xml", ".old"));
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        // close this program
        private void mnuClose_Click(object sender, EventArgs e)
        {
            // The tray menu can close the form only after the release has ended; before that it
            // just shows a message.
            if (IsFinished)
            {
                notifyIcon1.Visible = false;
                this.FindForm().Close();
            }
            else
                ErrorLogger.Prompt(@"Sorry, can not close because order processing is still in progress.");
        }

        private void panelEx1_Click(object sender, EventArgs e)
        {
        }

        private void btnRelease2_Click(object sender, EventArgs e)
        {
            // Sends the panel button through the same validation and release-or-schedule path as
            // the toolbar button.
            btnRelease_Click(btnRelease, EventArgs.Empty);
        }

        private void btnRel_Click(object sender, EventArgs e)
        {
            // Switches to immediate release, hides the scheduler panel and restores the process
            // spool. Unlike the constructor, there is no fallback to "1" here.
            btnRelease.Text = @"Release" + ((subscribersOnly) ? " Subscriptions" : "");
            btnRelease2.Text = @"Release Now";
            splitContainer1.Panel2Collapsed = true;

            cboSpool.Value = sop.SpoolOutputType.ToString();
        }

        /// <summary>
        /// The form size captured at load, which the idle timer branch restores.
        /// </summary>
        private Size defaWinSize;

        private void btnSched_Click(object sender, EventArgs e)
        {
            // Switches to scheduling, shows the scheduler panel and forces spool "3".
            btnRelease.Text = "Schedule" + ((subscribersOnly) ? " Subscriptions" : "");
            btnRelease2.Text = @"Schedule Now";
            splitContainer1.Panel2Collapsed = false;

            cboSpool.Value = "3";
        }

        /// <summary>
        /// Runs at a 1 ms interval and is enabled from design time, so it ticks even before any
        /// release. There are three states. Started and finished: write the final caption, stop the
        /// timer and close the form. Started only: show the percentage and keep the form minimized
        /// without a control box. Idle: restore the saved size unless the form is minimized. Every
        /// exception is swallowed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (IsStarted && IsFinished)
                {
                    // adjust size
                    if (this.FindForm() != null)
                        this.FindForm().Text = string.Format("{0}% {1}s processed.", _donePercent, DocumentName);

                    this.timer1.Enabled = false;
                    this.timer1.Stop();

                    // close form
                    if (this.FindForm() != null)
                        this.FindForm().Close();
                }
                else if (IsStarted)
                {
                    // adjust size
                    if (this.FindForm() != null)
                        this.FindForm().Text = string.Format("{0}% {1}s processed.", _donePercent, DocumentName);

                    if (this.FindForm() != null)
                    {
                        this.FindForm().WindowState = FormWindowState.Minimized;
                        this.FindForm().ControlBox = false;
                    }
                }
                else //norma could be when not yet started, nothing happens or idle
                {
                    if (this.FindForm() != null)
                        if (this.FindForm().WindowState != FormWindowState.Minimized)
                        {
                            this.FindForm().WindowState = FormWindowState.Normal;
                            this.FindForm().Size = this.defaWinSize;
                        }
                }
            }
            catch { }
        }

        private void SOP_Release_Load_1(object sender, EventArgs e)
        {
        }

        private void chkRelWithDues_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The tray icon, context menu and timer were created with components, so they are
            // disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every child control. The left panel's controls dock Top in reverse
        /// order of adding, which puts cboType at the top. Tab 1 holds the criteria and tab 2 the
        /// file list. The designer values of cboType, cboSpool, cboDate and cboDue are replaced in
        /// the constructor or in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_Release));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            EventClasses.Tupple tupple5 = new EventClasses.Tupple();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.soP_Criteria1 = new SOP_Criteria();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cboFolder = new Library.FolderComboBox();
            this.fileListBox1 = new Library.FileListBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.cboGrpBy = new Library.EntryPack();
            this.chkRelWithDues = new Library.EntryPack();
            this.btnRelease2 = new Infragistics.Win.Misc.UltraButton();
            this.chkPick = new Library.EntryPack();
            this.chkSubscr = new Library.EntryPack();
            this.cboDue = new Library.EntryPack();
            this.chkDue = new Library.EntryPack();
            this.cboDate = new Library.EntryPack();
            this.printerBox1 = new Library.PrinterBox();
            this.txtPeriod = new Library.EntryPack();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboSpool = new Library.EntryPack();
            this.cboType = new Library.EntryPack();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabCriteria = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.schedulerSettings1 = new SchedulerSettings();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRelease = new DevComponents.DotNetBar.ButtonItem();
            this.btnRel = new DevComponents.DotNetBar.ButtonItem();
            this.btnSched = new DevComponents.DotNetBar.ButtonItem();
            this.lblCaption = new DevComponents.DotNetBar.LabelItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuErrors = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFolder)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCriteria)).BeginInit();
            this.tabCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.soP_Criteria1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(478, 354);
            // 
            // soP_Criteria1
            // 
            this.soP_Criteria1.BackColor = System.Drawing.Color.Transparent;
            this.soP_Criteria1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.soP_Criteria1.Cursor = System.Windows.Forms.Cursors.Default;
            this.soP_Criteria1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.soP_Criteria1.Expanded = true;
            this.soP_Criteria1.Location = new System.Drawing.Point(0, 0);
            this.soP_Criteria1.Name = "soP_Criteria1";
            this.soP_Criteria1.Option_Types = new Utilities.CRITERIA_TYPE[] {
                Utilities.CRITERIA_TYPE.SELECT_CUSTOMERS,
                Utilities.CRITERIA_TYPE.SELECT_ORDER_DATES,
                Utilities.CRITERIA_TYPE.SELECT_ORDER_REFERENCES,
                Utilities.CRITERIA_TYPE.SELECT_PRODUCTS,
                Utilities.CRITERIA_TYPE.SELECT_ORDER_TYPES,
                Utilities.CRITERIA_TYPE.SELECT_SPECIFIC_ORDERS,
                Utilities.CRITERIA_TYPE.SELECT_REPRESENTATIVES,
                Utilities.CRITERIA_TYPE.SELECT_CARRIERS,
                Utilities.CRITERIA_TYPE.SELECT_CURRENCIES,
                Utilities.CRITERIA_TYPE.SELECT_DUE_DATES};
            this.soP_Criteria1.Padding = new System.Windows.Forms.Padding(5);
            this.soP_Criteria1.PanelColor = System.Drawing.Color.Transparent;
            this.soP_Criteria1.SingleOrderOnly = true;
            this.soP_Criteria1.Size = new System.Drawing.Size(478, 354);
            this.soP_Criteria1.TabIndex = 0;
            this.soP_Criteria1.TextLink = "";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cboFolder);
            this.ultraTabPageControl2.Controls.Add(this.fileListBox1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(478, 354);
            // 
            // cboFolder
            // 
            this.cboFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.cboFolder.Appearance = appearance1;
            this.cboFolder.BackColor = System.Drawing.Color.Transparent;
            this.cboFolder.CheckExistingPath = true;
            this.cboFolder.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboFolder.Location = new System.Drawing.Point(54, 13);
            this.cboFolder.Name = "cboFolder";
            this.cboFolder.SelectedFolder = "C:\\";
            this.cboFolder.Size = new System.Drawing.Size(463, 21);
            this.cboFolder.TabIndex = 29;
            this.cboFolder.Text = "C:\\";
            // 
            // fileListBox1
            // 
            this.fileListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fileListBox1.BackColor = System.Drawing.Color.Transparent;
            this.fileListBox1.FileDirectory = "C:\\";
            this.fileListBox1.FileExtension = "*.xml";
            this.fileListBox1.Location = new System.Drawing.Point(6, 40);
            this.fileListBox1.Name = "fileListBox1";
            this.fileListBox1.Size = new System.Drawing.Size(511, 311);
            this.fileListBox1.TabIndex = 28;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 13);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(39, 14);
            this.ultraLabel2.TabIndex = 30;
            this.ultraLabel2.Text = "Folder:";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.cboGrpBy);
            this.panelEx1.Controls.Add(this.chkRelWithDues);
            this.panelEx1.Controls.Add(this.btnRelease2);
            this.panelEx1.Controls.Add(this.chkPick);
            this.panelEx1.Controls.Add(this.chkSubscr);
            this.panelEx1.Controls.Add(this.cboDue);
            this.panelEx1.Controls.Add(this.chkDue);
            this.panelEx1.Controls.Add(this.cboDate);
            this.panelEx1.Controls.Add(this.printerBox1);
            this.panelEx1.Controls.Add(this.txtPeriod);
            this.panelEx1.Controls.Add(this.ultraLabel1);
            this.panelEx1.Controls.Add(this.cboSpool);
            this.panelEx1.Controls.Add(this.cboType);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(3);
            this.panelEx1.Size = new System.Drawing.Size(218, 379);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
            // 
            // cboGrpBy
            // 
            this.cboGrpBy.AutoSizeBox = true;
            this.cboGrpBy.AutoSort = true;
            this.cboGrpBy.BackColor = System.Drawing.Color.Transparent;
            this.cboGrpBy.Canceled = false;
            this.cboGrpBy.CheckList = false;
            this.cboGrpBy.Customizable = false;
            this.cboGrpBy.DataFieldName = "OrderGrp";
            this.cboGrpBy.DataFieldType = FocusFAPInterfaces.FieldType.Integer;
            this.cboGrpBy.DataTableName = "SOP_Prefers";
            this.cboGrpBy.DecimalPlaces = 2;
            this.cboGrpBy.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboGrpBy.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboGrpBy.EditorLeftMargin = 55;
            this.cboGrpBy.EditorTopMargin = 15;
            this.cboGrpBy.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboGrpBy.FileFilter = "All File (*.*)|*.*";
            this.cboGrpBy.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboGrpBy.FinderCriteriaFieldNames = null;
            this.cboGrpBy.FinderType = EventClasses.FinderPadType.None;
            this.cboGrpBy.InitialFolder = "C:\\";
            this.cboGrpBy.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Order References";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Customer Codes";
            tupple3.Image = null;
            tupple3.Key = "2";
            tupple3.Tag = null;
            tupple3.Text = "Customer Codes, Order References";
            this.cboGrpBy.Items = new EventClasses.Tupple[] {
                tupple1,
                tupple2,
                tupple3};
            this.cboGrpBy.Key = null;
            this.cboGrpBy.LabelText = "Group by:";
            this.cboGrpBy.LabelVisible = true;
            this.cboGrpBy.ListColumnSortable = false;
            this.cboGrpBy.ListColumnTitle = "";
            this.cboGrpBy.ListColumnWidth = 0;
            this.cboGrpBy.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboGrpBy.ListItemImage")));
            this.cboGrpBy.ListOnlyView = false;
            this.cboGrpBy.Location = new System.Drawing.Point(3, 250);
            this.cboGrpBy.LookupAutoSearchFields = new string[0];
            this.cboGrpBy.LookupCanCreate = false;
            this.cboGrpBy.LookupField1 = "";
            this.cboGrpBy.LookupField2 = "";
            this.cboGrpBy.LookupFilter = "";
            this.cboGrpBy.LookupOtherFields = null;
            this.cboGrpBy.LookupTable = "";
            this.cboGrpBy.MaximumLength = 50;
            this.cboGrpBy.MultiLineText = false;
            this.cboGrpBy.Name = "cboGrpBy";
            this.cboGrpBy.NumericMask = "";
            this.cboGrpBy.NumericMaximum = ((long)(2147483647));
            this.cboGrpBy.NumericMinimum = ((long)(-2147483647));
            this.cboGrpBy.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboGrpBy.Orientation = Library.Orientation.Horizontal;
            this.cboGrpBy.ReadOnly = false;
            this.cboGrpBy.SelectedIndex = 1;
            this.cboGrpBy.Size = new System.Drawing.Size(212, 25);
            this.cboGrpBy.TabIndex = 18;
            this.cboGrpBy.TooltipText = "";
            this.cboGrpBy.TreeItems = null;
            this.cboGrpBy.Value = "2";
            // 
            // chkRelWithDues
            // 
            this.chkRelWithDues.AutoSizeBox = true;
            this.chkRelWithDues.AutoSort = true;
            this.chkRelWithDues.BackColor = System.Drawing.Color.Transparent;
            this.chkRelWithDues.Canceled = false;
            this.chkRelWithDues.CheckList = false;
            this.chkRelWithDues.Customizable = false;
            this.chkRelWithDues.DataFieldName = "";
            this.chkRelWithDues.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.chkRelWithDues.DataTableName = "";
            this.chkRelWithDues.DecimalPlaces = 2;
            this.chkRelWithDues.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkRelWithDues.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkRelWithDues.EditorLeftMargin = 91;
            this.chkRelWithDues.EditorTopMargin = 15;
            this.chkRelWithDues.Enabled = false;
            this.chkRelWithDues.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkRelWithDues.FileFilter = "All File (*.*)|*.*";
            this.chkRelWithDues.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkRelWithDues.FinderCriteriaFieldNames = null;
            this.chkRelWithDues.FinderType = EventClasses.FinderPadType.None;
            this.chkRelWithDues.InitialFolder = "C:\\";
            this.chkRelWithDues.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkRelWithDues.Items = new EventClasses.Tupple[0];
            this.chkRelWithDues.Key = null;
            this.chkRelWithDues.LabelText = "Release orders with their Dues.";
            this.chkRelWithDues.LabelVisible = false;
            this.chkRelWithDues.ListColumnSortable = false;
            this.chkRelWithDues.ListColumnTitle = "";
            this.chkRelWithDues.ListColumnWidth = 0;
            this.chkRelWithDues.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkRelWithDues.ListItemImage")));
            this.chkRelWithDues.ListOnlyView = false;
            this.chkRelWithDues.Location = new System.Drawing.Point(3, 232);
            this.chkRelWithDues.LookupAutoSearchFields = new string[0];
            this.chkRelWithDues.LookupCanCreate = false;
            this.chkRelWithDues.LookupField1 = "";
            this.chkRelWithDues.LookupField2 = "";
            this.chkRelWithDues.LookupFilter = "";
            this.chkRelWithDues.LookupOtherFields = null;
            this.chkRelWithDues.LookupTable = "";
            this.chkRelWithDues.MaximumLength = 50;
            this.chkRelWithDues.MultiLineText = false;
            this.chkRelWithDues.Name = "chkRelWithDues";
            this.chkRelWithDues.NumericMask = "";
            this.chkRelWithDues.NumericMaximum = ((long)(2147483647));
            this.chkRelWithDues.NumericMinimum = ((long)(-2147483647));
            this.chkRelWithDues.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkRelWithDues.Orientation = Library.Orientation.Vertical;
            this.chkRelWithDues.ReadOnly = false;
            this.chkRelWithDues.SelectedIndex = -1;
            this.chkRelWithDues.Size = new System.Drawing.Size(212, 18);
            this.chkRelWithDues.TabIndex = 8;
            this.chkRelWithDues.TooltipText = "";
            this.chkRelWithDues.TreeItems = null;
            this.chkRelWithDues.Value = "False";
            this.chkRelWithDues.Load += new System.EventHandler(this.chkRelWithDues_Load);
            // 
            // btnRelease2
            // 
            this.btnRelease2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ForeColor = System.Drawing.Color.DarkRed;
            this.btnRelease2.Appearance = appearance2;
            this.btnRelease2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelease2.Location = new System.Drawing.Point(107, 274);
            this.btnRelease2.Name = "btnRelease2";
            this.btnRelease2.Size = new System.Drawing.Size(105, 56);
            this.btnRelease2.TabIndex = 1;
            this.btnRelease2.Text = "Release Now";
            this.btnRelease2.Click += new System.EventHandler(this.btnRelease2_Click);
            // 
            // chkPick
            // 
            this.chkPick.AutoSizeBox = true;
            this.chkPick.AutoSort = true;
            this.chkPick.BackColor = System.Drawing.Color.Transparent;
            this.chkPick.Canceled = false;
            this.chkPick.CheckList = false;
            this.chkPick.Customizable = false;
            this.chkPick.DataFieldName = "";
            this.chkPick.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.chkPick.DataTableName = "";
            this.chkPick.DecimalPlaces = 2;
            this.chkPick.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkPick.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkPick.EditorLeftMargin = 91;
            this.chkPick.EditorTopMargin = 15;
            this.chkPick.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkPick.FileFilter = "All File (*.*)|*.*";
            this.chkPick.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkPick.FinderCriteriaFieldNames = null;
            this.chkPick.FinderType = EventClasses.FinderPadType.None;
            this.chkPick.InitialFolder = "C:\\";
            this.chkPick.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkPick.Items = new EventClasses.Tupple[0];
            this.chkPick.Key = null;
            this.chkPick.LabelText = "Create e-Picking File";
            this.chkPick.LabelVisible = false;
            this.chkPick.ListColumnSortable = false;
            this.chkPick.ListColumnTitle = "";
            this.chkPick.ListColumnWidth = 0;
            this.chkPick.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkPick.ListItemImage")));
            this.chkPick.ListOnlyView = false;
            this.chkPick.Location = new System.Drawing.Point(3, 215);
            this.chkPick.LookupAutoSearchFields = new string[0];
            this.chkPick.LookupCanCreate = false;
            this.chkPick.LookupField1 = "";
            this.chkPick.LookupField2 = "";
            this.chkPick.LookupFilter = "";
            this.chkPick.LookupOtherFields = null;
            this.chkPick.LookupTable = "";
            this.chkPick.MaximumLength = 50;
            this.chkPick.MultiLineText = false;
            this.chkPick.Name = "chkPick";
            this.chkPick.NumericMask = "";
            this.chkPick.NumericMaximum = ((long)(2147483647));
            this.chkPick.NumericMinimum = ((long)(-2147483647));
            this.chkPick.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkPick.Orientation = Library.Orientation.Vertical;
            this.chkPick.ReadOnly = false;
            this.chkPick.SelectedIndex = -1;
            this.chkPick.Size = new System.Drawing.Size(212, 17);
            this.chkPick.TabIndex = 6;
            this.chkPick.TooltipText = "";
            this.chkPick.TreeItems = null;
            this.chkPick.Value = "False";
            // 
            // chkSubscr
            // 
            this.chkSubscr.AutoSizeBox = true;
            this.chkSubscr.AutoSort = true;
            this.chkSubscr.BackColor = System.Drawing.Color.Transparent;
            this.chkSubscr.Canceled = false;
            this.chkSubscr.CheckList = false;
            this.chkSubscr.Customizable = false;
            this.chkSubscr.DataFieldName = "";
            this.chkSubscr.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.chkSubscr.DataTableName = "";
            this.chkSubscr.DecimalPlaces = 2;
            this.chkSubscr.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkSubscr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkSubscr.EditorLeftMargin = 91;
            this.chkSubscr.EditorTopMargin = 15;
            this.chkSubscr.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkSubscr.FileFilter = "All File (*.*)|*.*";
            this.chkSubscr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkSubscr.FinderCriteriaFieldNames = null;
            this.chkSubscr.FinderType = EventClasses.FinderPadType.None;
            this.chkSubscr.InitialFolder = "C:\\";
            this.chkSubscr.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkSubscr.Items = new EventClasses.Tupple[0];
            this.chkSubscr.Key = null;
            this.chkSubscr.LabelText = "Release Subscriptions too.";
            this.chkSubscr.LabelVisible = false;
            this.chkSubscr.ListColumnSortable = false;
            this.chkSubscr.ListColumnTitle = "";
            this.chkSubscr.ListColumnWidth = 0;
            this.chkSubscr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkSubscr.ListItemImage")));
            this.chkSubscr.ListOnlyView = false;
            this.chkSubscr.Location = new System.Drawing.Point(3, 198);
            this.chkSubscr.LookupAutoSearchFields = new string[0];
            this.chkSubscr.LookupCanCreate = false;
            this.chkSubscr.LookupField1 = "";
            this.chkSubscr.LookupField2 = "";
            this.chkSubscr.LookupFilter = "";
            this.chkSubscr.LookupOtherFields = null;
            this.chkSubscr.LookupTable = "";
            this.chkSubscr.MaximumLength = 50;
            this.chkSubscr.MultiLineText = false;
            this.chkSubscr.Name = "chkSubscr";
            this.chkSubscr.NumericMask = "";
            this.chkSubscr.NumericMaximum = ((long)(2147483647));
            this.chkSubscr.NumericMinimum = ((long)(-2147483647));
            this.chkSubscr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkSubscr.Orientation = Library.Orientation.Vertical;
            this.chkSubscr.ReadOnly = false;
            this.chkSubscr.SelectedIndex = -1;
            this.chkSubscr.Size = new System.Drawing.Size(212, 17);
            this.chkSubscr.TabIndex = 5;
            this.chkSubscr.TooltipText = "";
            this.chkSubscr.TreeItems = null;
            this.chkSubscr.Value = "False";
            // 
            // cboDue
            // 
            this.cboDue.AutoSizeBox = true;
            this.cboDue.AutoSort = true;
            this.cboDue.BackColor = System.Drawing.Color.Transparent;
            this.cboDue.Canceled = false;
            this.cboDue.CheckList = false;
            this.cboDue.Customizable = false;
            this.cboDue.DataFieldName = "";
            this.cboDue.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboDue.DataTableName = "";
            this.cboDue.DecimalPlaces = 2;
            this.cboDue.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboDue.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDue.EditorLeftMargin = 91;
            this.cboDue.EditorTopMargin = 15;
            this.cboDue.Enabled = false;
            this.cboDue.FieldType = InputPrompt.EntryType.Date;
            this.cboDue.FileFilter = "All File (*.*)|*.*";
            this.cboDue.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboDue.FinderCriteriaFieldNames = null;
            this.cboDue.FinderType = EventClasses.FinderPadType.None;
            this.cboDue.InitialFolder = "C:\\";
            this.cboDue.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboDue.Items = new EventClasses.Tupple[0];
            this.cboDue.Key = null;
            this.cboDue.LabelText = "Document Date:";
            this.cboDue.LabelVisible = false;
            this.cboDue.ListColumnSortable = false;
            this.cboDue.ListColumnTitle = "";
            this.cboDue.ListColumnWidth = 0;
            this.cboDue.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDue.ListItemImage")));
            this.cboDue.ListOnlyView = false;
            this.cboDue.Location = new System.Drawing.Point(3, 177);
            this.cboDue.LookupAutoSearchFields = new string[0];
            this.cboDue.LookupCanCreate = false;
            this.cboDue.LookupField1 = "";
            this.cboDue.LookupField2 = "";
            this.cboDue.LookupFilter = "";
            this.cboDue.LookupOtherFields = null;
            this.cboDue.LookupTable = "";
            this.cboDue.MaximumLength = 50;
            this.cboDue.MultiLineText = false;
            this.cboDue.Name = "cboDue";
            this.cboDue.NumericMask = "";
            this.cboDue.NumericMaximum = ((long)(2147483647));
            this.cboDue.NumericMinimum = ((long)(-2147483647));
            this.cboDue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDue.Orientation = Library.Orientation.Vertical;
            this.cboDue.ReadOnly = false;
            this.cboDue.SelectedIndex = -1;
            this.cboDue.Size = new System.Drawing.Size(212, 21);
            this.cboDue.TabIndex = 4;
            this.cboDue.TooltipText = "";
            this.cboDue.TreeItems = null;
            this.cboDue.Value = "30/09/2008";
            // 
            // chkDue
            // 
            this.chkDue.AutoSizeBox = true;
            this.chkDue.AutoSort = true;
            this.chkDue.BackColor = System.Drawing.Color.Transparent;
            this.chkDue.Canceled = false;
            this.chkDue.CheckList = false;
            this.chkDue.Customizable = false;
            this.chkDue.DataFieldName = "";
            this.chkDue.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.chkDue.DataTableName = "";
            this.chkDue.DecimalPlaces = 2;
            this.chkDue.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkDue.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkDue.EditorLeftMargin = 91;
            this.chkDue.EditorTopMargin = 15;
            this.chkDue.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkDue.FileFilter = "All File (*.*)|*.*";
            this.chkDue.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkDue.FinderCriteriaFieldNames = null;
            this.chkDue.FinderType = EventClasses.FinderPadType.None;
            this.chkDue.InitialFolder = "C:\\";
            this.chkDue.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkDue.Items = new EventClasses.Tupple[0];
            this.chkDue.Key = null;
            this.chkDue.LabelText = "Override Due Dates with:";
            this.chkDue.LabelVisible = false;
            this.chkDue.ListColumnSortable = false;
            this.chkDue.ListColumnTitle = "";
            this.chkDue.ListColumnWidth = 0;
            this.chkDue.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkDue.ListItemImage")));
            this.chkDue.ListOnlyView = false;
            this.chkDue.Location = new System.Drawing.Point(3, 160);
            this.chkDue.LookupAutoSearchFields = new string[0];
            this.chkDue.LookupCanCreate = false;
            this.chkDue.LookupField1 = "";
            this.chkDue.LookupField2 = "";
            this.chkDue.LookupFilter = "";
            this.chkDue.LookupOtherFields = null;
            this.chkDue.LookupTable = "";
            this.chkDue.MaximumLength = 50;
            this.chkDue.MultiLineText = false;
            this.chkDue.Name = "chkDue";
            this.chkDue.NumericMask = "";
            this.chkDue.NumericMaximum = ((long)(2147483647));
            this.chkDue.NumericMinimum = ((long)(-2147483647));
            this.chkDue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkDue.Orientation = Library.Orientation.Vertical;
            this.chkDue.ReadOnly = false;
            this.chkDue.SelectedIndex = -1;
            this.chkDue.Size = new System.Drawing.Size(212, 17);
            this.chkDue.TabIndex = 3;
            this.chkDue.TooltipText = "";
            this.chkDue.TreeItems = null;
            this.chkDue.Value = "False";
            // 
            // cboDate
            // 
            this.cboDate.AutoSizeBox = true;
            this.cboDate.AutoSort = true;
            this.cboDate.BackColor = System.Drawing.Color.Transparent;
            this.cboDate.Canceled = false;
            this.cboDate.CheckList = false;
            this.cboDate.Customizable = false;
            this.cboDate.DataFieldName = "";
            this.cboDate.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboDate.DataTableName = "";
            this.cboDate.DecimalPlaces = 2;
            this.cboDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDate.EditorLeftMargin = 91;
            this.cboDate.EditorTopMargin = 15;
            this.cboDate.FieldType = InputPrompt.EntryType.Date;
            this.cboDate.FileFilter = "All File (*.*)|*.*";
            this.cboDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboDate.FinderCriteriaFieldNames = null;
            this.cboDate.FinderType = EventClasses.FinderPadType.None;
            this.cboDate.InitialFolder = "C:\\";
            this.cboDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboDate.Items = new EventClasses.Tupple[0];
            this.cboDate.Key = null;
            this.cboDate.LabelText = "Document Date:";
            this.cboDate.LabelVisible = true;
            this.cboDate.ListColumnSortable = false;
            this.cboDate.ListColumnTitle = "";
            this.cboDate.ListColumnWidth = 0;
            this.cboDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDate.ListItemImage")));
            this.cboDate.ListOnlyView = false;
            this.cboDate.Location = new System.Drawing.Point(3, 125);
            this.cboDate.LookupAutoSearchFields = new string[0];
            this.cboDate.LookupCanCreate = false;
            this.cboDate.LookupField1 = "";
            this.cboDate.LookupField2 = "";
            this.cboDate.LookupFilter = "";
            this.cboDate.LookupOtherFields = null;
            this.cboDate.LookupTable = "";
            this.cboDate.MaximumLength = 50;
            this.cboDate.MultiLineText = false;
            this.cboDate.Name = "cboDate";
            this.cboDate.NumericMask = "";
            this.cboDate.NumericMaximum = ((long)(2147483647));
            this.cboDate.NumericMinimum = ((long)(-2147483647));
            this.cboDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDate.Orientation = Library.Orientation.Vertical;
            this.cboDate.ReadOnly = false;
            this.cboDate.SelectedIndex = -1;
            this.cboDate.Size = new System.Drawing.Size(212, 35);
            this.cboDate.TabIndex = 3;
            this.cboDate.TooltipText = "";
            this.cboDate.TreeItems = null;
            this.cboDate.Value = "0";
            // 
            // printerBox1
            // 
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.printerBox1.Location = new System.Drawing.Point(3, 104);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(212, 21);
            this.printerBox1.TabIndex = 1;
            this.printerBox1.VisibleButton = true;
            // 
            // txtPeriod
            // 
            this.txtPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPeriod.AutoSizeBox = true;
            this.txtPeriod.AutoSort = true;
            this.txtPeriod.BackColor = System.Drawing.Color.Transparent;
            this.txtPeriod.Canceled = false;
            this.txtPeriod.CheckList = false;
            this.txtPeriod.Customizable = false;
            this.txtPeriod.DataFieldName = "";
            this.txtPeriod.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtPeriod.DataTableName = "";
            this.txtPeriod.DecimalPlaces = 2;
            this.txtPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtPeriod.EditorLeftMargin = 91;
            this.txtPeriod.EditorTopMargin = 15;
            this.txtPeriod.FieldType = InputPrompt.EntryType.Text;
            this.txtPeriod.FileFilter = "All File (*.*)|*.*";
            this.txtPeriod.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtPeriod.FinderCriteriaFieldNames = null;
            this.txtPeriod.FinderType = EventClasses.FinderPadType.None;
            this.txtPeriod.InitialFolder = "C:\\";
            this.txtPeriod.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtPeriod.Items = new EventClasses.Tupple[0];
            this.txtPeriod.Key = null;
            this.txtPeriod.LabelText = "Financial Period:";
            this.txtPeriod.LabelVisible = true;
            this.txtPeriod.ListColumnSortable = false;
            this.txtPeriod.ListColumnTitle = "";
            this.txtPeriod.ListColumnWidth = 0;
            this.txtPeriod.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPeriod.ListItemImage")));
            this.txtPeriod.ListOnlyView = false;
            this.txtPeriod.Location = new System.Drawing.Point(6, 335);
            this.txtPeriod.LookupAutoSearchFields = new string[0];
            this.txtPeriod.LookupCanCreate = false;
            this.txtPeriod.LookupField1 = "";
            this.txtPeriod.LookupField2 = "";
            this.txtPeriod.LookupFilter = "";
            this.txtPeriod.LookupOtherFields = null;
            this.txtPeriod.LookupTable = "";
            this.txtPeriod.MaximumLength = 50;
            this.txtPeriod.MultiLineText = false;
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.NumericMask = "";
            this.txtPeriod.NumericMaximum = ((long)(2147483647));
            this.txtPeriod.NumericMinimum = ((long)(-2147483647));
            this.txtPeriod.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPeriod.Orientation = Library.Orientation.Vertical;
            this.txtPeriod.ReadOnly = true;
            this.txtPeriod.SelectedIndex = -1;
            this.txtPeriod.Size = new System.Drawing.Size(206, 38);
            this.txtPeriod.TabIndex = 7;
            this.txtPeriod.TabStop = false;
            this.txtPeriod.TooltipText = "";
            this.txtPeriod.TreeItems = null;
            this.txtPeriod.Value = "";
            // 
            // ultraLabel1
            // 
            appearance3.TextVAlignAsString = "Bottom";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 85);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(212, 19);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Destination Printer:";
            // 
            // cboSpool
            // 
            this.cboSpool.AutoSizeBox = true;
            this.cboSpool.AutoSort = true;
            this.cboSpool.BackColor = System.Drawing.Color.Transparent;
            this.cboSpool.Canceled = false;
            this.cboSpool.CheckList = false;
            this.cboSpool.Customizable = false;
            this.cboSpool.DataFieldName = "";
            this.cboSpool.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboSpool.DataTableName = "";
            this.cboSpool.DecimalPlaces = 2;
            this.cboSpool.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboSpool.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSpool.EditorLeftMargin = 91;
            this.cboSpool.EditorTopMargin = 15;
            this.cboSpool.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSpool.FileFilter = "All File (*.*)|*.*";
            this.cboSpool.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboSpool.FinderCriteriaFieldNames = null;
            this.cboSpool.FinderType = EventClasses.FinderPadType.None;
            this.cboSpool.InitialFolder = "C:\\";
            this.cboSpool.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboSpool.Items = new EventClasses.Tupple[0];
            this.cboSpool.Key = null;
            this.cboSpool.LabelText = "Default Document Spool";
            this.cboSpool.LabelVisible = true;
            this.cboSpool.ListColumnSortable = false;
            this.cboSpool.ListColumnTitle = "";
            this.cboSpool.ListColumnWidth = 0;
            this.cboSpool.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSpool.ListItemImage")));
            this.cboSpool.ListOnlyView = false;
            this.cboSpool.Location = new System.Drawing.Point(3, 47);
            this.cboSpool.LookupAutoSearchFields = new string[0];
            this.cboSpool.LookupCanCreate = false;
            this.cboSpool.LookupField1 = "";
            this.cboSpool.LookupField2 = "";
            this.cboSpool.LookupFilter = "";
            this.cboSpool.LookupOtherFields = null;
            this.cboSpool.LookupTable = "";
            this.cboSpool.MaximumLength = 50;
            this.cboSpool.MultiLineText = false;
            this.cboSpool.Name = "cboSpool";
            this.cboSpool.NumericMask = "";
            this.cboSpool.NumericMaximum = ((long)(2147483647));
            this.cboSpool.NumericMinimum = ((long)(-2147483647));
            this.cboSpool.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSpool.Orientation = Library.Orientation.Vertical;
            this.cboSpool.ReadOnly = false;
            this.cboSpool.SelectedIndex = -1;
            this.cboSpool.Size = new System.Drawing.Size(212, 38);
            this.cboSpool.TabIndex = 2;
            this.cboSpool.TooltipText = "";
            this.cboSpool.TreeItems = null;
            this.cboSpool.Value = "";
            // 
            // cboType
            // 
            this.cboType.AutoSizeBox = true;
            this.cboType.AutoSort = true;
            this.cboType.BackColor = System.Drawing.Color.Transparent;
            this.cboType.Canceled = false;
            this.cboType.CheckList = false;
            this.cboType.Customizable = false;
            this.cboType.DataFieldName = "";
            this.cboType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboType.DataTableName = "";
            this.cboType.DecimalPlaces = 2;
            this.cboType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboType.EditorLeftMargin = 91;
            this.cboType.EditorTopMargin = 15;
            this.cboType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboType.FileFilter = "All File (*.*)|*.*";
            this.cboType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboType.FinderCriteriaFieldNames = null;
            this.cboType.FinderType = EventClasses.FinderPadType.None;
            this.cboType.InitialFolder = "C:\\";
            this.cboType.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple4.Image = null;
            tupple4.Key = "0";
            tupple4.Tag = null;
            tupple4.Text = "Single-Order Release";
            tupple5.Image = null;
            tupple5.Key = "1";
            tupple5.Tag = null;
            tupple5.Text = "Daily Release";
            this.cboType.Items = new EventClasses.Tupple[] {
                tupple4,
                tupple5};
            this.cboType.Key = null;
            this.cboType.LabelText = "Type of Release:";
            this.cboType.LabelVisible = true;
            this.cboType.ListColumnSortable = false;
            this.cboType.ListColumnTitle = "";
            this.cboType.ListColumnWidth = 0;
            this.cboType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboType.ListItemImage")));
            this.cboType.ListOnlyView = false;
            this.cboType.Location = new System.Drawing.Point(3, 3);
            this.cboType.LookupAutoSearchFields = new string[0];
            this.cboType.LookupCanCreate = false;
            this.cboType.LookupField1 = "";
            this.cboType.LookupField2 = "";
            this.cboType.LookupFilter = "";
            this.cboType.LookupOtherFields = null;
            this.cboType.LookupTable = "";
            this.cboType.MaximumLength = 50;
            this.cboType.MultiLineText = false;
            this.cboType.Name = "cboType";
            this.cboType.NumericMask = "";
            this.cboType.NumericMaximum = ((long)(2147483647));
            this.cboType.NumericMinimum = ((long)(-2147483647));
            this.cboType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboType.Orientation = Library.Orientation.Vertical;
            this.cboType.ReadOnly = false;
            this.cboType.SelectedIndex = 1;
            this.cboType.Size = new System.Drawing.Size(212, 44);
            this.cboType.TabIndex = 1;
            this.cboType.TooltipText = "";
            this.cboType.TreeItems = null;
            this.cboType.Value = "0";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(222, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tabCriteria);
            this.splitContainer1.Panel2.Controls.Add(this.schedulerSettings1);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(478, 354);
            this.splitContainer1.SplitterDistance = 146;
            this.splitContainer1.TabIndex = 1;
            // 
            // tabCriteria
            // 
            this.tabCriteria.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabCriteria.Controls.Add(this.ultraTabPageControl1);
            this.tabCriteria.Controls.Add(this.ultraTabPageControl2);
            this.tabCriteria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCriteria.Location = new System.Drawing.Point(0, 0);
            this.tabCriteria.Name = "tabCriteria";
            this.tabCriteria.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabCriteria.Size = new System.Drawing.Size(478, 354);
            this.tabCriteria.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabCriteria.TabIndex = 15;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            this.tabCriteria.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabCriteria.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(478, 354);
            // 
            // schedulerSettings1
            // 
            this.schedulerSettings1.BackColor = System.Drawing.Color.Transparent;
            this.schedulerSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerSettings1.EmailAddresses = "";
            this.schedulerSettings1.JobTitle = "";
            this.schedulerSettings1.Location = new System.Drawing.Point(0, 0);
            this.schedulerSettings1.Name = "schedulerSettings1";
            this.schedulerSettings1.ScheduleFrequency = "Every Day";
            this.schedulerSettings1.ScheduleTime = "18:15";
            this.schedulerSettings1.Size = new System.Drawing.Size(150, 46);
            this.schedulerSettings1.TabIndex = 0;
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRelease,
            this.lblCaption});
            this.bar1.Location = new System.Drawing.Point(222, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(478, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 8;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnRelease
            // 
            this.btnRelease.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRelease.FontBold = true;
            this.btnRelease.ForeColor = System.Drawing.Color.Maroon;
            this.btnRelease.Image = global::NortaLor.Properties.Resources.applications2;
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRel,
            this.btnSched});
            this.btnRelease.Text = "Release";
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // btnRel
            // 
            this.btnRel.AutoCheckOnClick = true;
            this.btnRel.Checked = true;
            this.btnRel.Name = "btnRel";
            this.btnRel.OptionGroup = "s";
            this.btnRel.Text = "Release";
            this.btnRel.Click += new System.EventHandler(this.btnRel_Click);
            // 
            // btnSched
            // 
            this.btnSched.AutoCheckOnClick = true;
            this.btnSched.Name = "btnSched";
            this.btnSched.OptionGroup = "s";
            this.btnSched.Text = "Schedule";
            this.btnSched.Click += new System.EventHandler(this.btnSched_Click);
            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Text = "Release invoices using Direct Procedure.";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = "desktopAlert";
            this.notifyIcon1.BalloonTipTitle = "desktopAlert";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuErrors,
            this.mnuFiles,
            this.mnuDetails,
            this.mnuClose});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 92);
            // 
            // mnuErrors
            // 
            this.mnuErrors.Name = "mnuErrors";
            this.mnuErrors.Size = new System.Drawing.Size(160, 22);
            this.mnuErrors.Text = "View Errors";
            this.mnuErrors.Visible = false;
            // 
            // mnuFiles
            // 
            this.mnuFiles.Name = "mnuFiles";
            this.mnuFiles.Size = new System.Drawing.Size(160, 22);
            this.mnuFiles.Text = "View Result Files";
            this.mnuFiles.Visible = false;
            // 
            // mnuDetails
            // 
            this.mnuDetails.Name = "mnuDetails";
            this.mnuDetails.Size = new System.Drawing.Size(160, 22);
            this.mnuDetails.Text = "Show Details";
            this.mnuDetails.Visible = false;
            // 
            // mnuClose
            // 
            this.mnuClose.Image = global::NortaLor.Properties.Resources.remove1;
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new System.Drawing.Size(160, 22);
            this.mnuClose.Text = "Remove";
            this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(218, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 379);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 10;
            this.expandableSplitter1.TabStop = false;
            // 
            // SOP_Release
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelEx1);
            this.Name = "SOP_Release";
            this.Size = new System.Drawing.Size(700, 379);
            this.Load += new System.EventHandler(this.SOP_Release_Load_1);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFolder)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCriteria)).EndInit();
            this.tabCriteria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
