/*
 * Edits the production profiles of one project, identified by its stock code, inside a
 * tree-and-tabs layout. Setting StockCode fills the profile combo, selects the active profile and
 * opens the dates section. Clicking a tree link builds that node's section control on first use
 * and shows it in a tab keyed by the node key. Edits in any section set Modified, except while
 * _loadingInProgress is set. Switching, duplicating, ordering or printing first offers to save,
 * and a save collects update handlers from every section built so far and runs them as one
 * transaction.
 */
using Commons;
using Database;
using Focus.FAP.Library.Library;
using Focus.FAP.Utilities;
using FocusFAPInterfaces;
using Infragistics.Win.UltraWinTabControl;
using Library;
using EventClasses;
using NortaLor.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utilities;
using InputPrompt;
using System.Linq;
using DevComponents.DotNetBar;
using System.Drawing;

namespace NortaLor
{
    public partial class ProductionProfile : UserControl
    {
        // events ...
        public event EventHandler<Tupple> CustomsLetterMerge = null;
        /// <summary>
        /// Carries a Tupple of the purchase record number and the stock code, with the vendor code
        /// in Tag; it is raised only from CreatePO.
        /// </summary>
        public event EventHandler<Tupple> OrderRequested = null;
        public event EventHandler<ProdTaskEvent> BiblioCompleted = null;
        /// <summary>
        /// Raised from the publication-date dialog once the user confirms a new date.
        /// </summary>
        public event EventHandler PublicationDateChanged = null;
        /// <summary>
        /// Relays the event of the same name from the dates section.
        /// </summary>
        public event EventHandler ScheduledTasksChanged = null;
        /// <summary>
        /// Raised through RaisePromptForISBN.
        /// </summary>
        public event EventHandler PromptForISBN = null;
        public event EventHandler ReloadRequested = null;
        public event EventHandler SaveRequested = null;

        // section controls, created on demand ...
        private RichEditor txtNotes;
        private ProductionEstimates productionEstimates1;
        /// <summary>
        /// Shows the rows returned by getProductProfile, and is refreshed whenever the profile
        /// changes or the P&amp;L node is clicked.
        /// </summary>
        private GridReport gridProfile;
        private ProductionAdditional prodAdded;
        private ProductionPrintRun productionPrintRun1;
        private ProductionSpec productionSpec1;
        private ProductionDates productionDates1;

        // main logic ...
        public ProductionProfile()
        {
            // Must run first, because the subscriptions below use buttons and the tree that it
            // creates.
            InitializeComponent();
            // btnOrder and btnInstruction are cast to PopupItem to reach PopupOpen, so their
            // submenus are rebuilt from the database each time they open.
            try
            {
                ((PopupItem)btnOrder).PopupOpen += btnOrder_PopupOpen;
                ((PopupItem)btnInstruction).PopupOpen += btnInstruction_PopupOpen;
                treeViewEx1.NodeLinkClicked += treeViewEx1_NodeLinkClicked;
            }
            catch (Exception ex)
            {
                // A wiring failure is reported, and construction still completes.
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// e.Key is the Key of the clicked tree node ("DATE", "PRUN", "SPEC" and so on, as set up
        /// in the designer). Each case builds its section once, hooks its change event to
        /// Profile_ValueChanged, then hands it to AddControl. A key that matches no case leaves
        /// ctrl null, so AddControl creates or reselects an empty tab under that key.
        /// </summary>
        private void treeViewEx1_NodeLinkClicked(object sender, Tupple e)
        {
            try
            {
                Control ctrl = null;
                // Upper-casing the key makes the match case-insensitive.
                switch (e.Key.ToUpperInvariant())
                {
                    case "DATE":
                        // AddProductionDates shows the tab itself and leaves ctrl null, so the
                        // AddControl call after the switch only retitles the panel with the node
                        // text and reselects the existing "DATE" tab.
                        AddProductionDates();
                        break;
                    case "PRUN":
                        // Print-run events are forwarded to the estimates and spec sections so
                        // they follow product forms and cover types as they are added, deleted or
                        // changed.
                        if (productionPrintRun1 == null)
                        {
                            productionPrintRun1 = new ProductionPrintRun();
                            productionPrintRun1.ProductFormDeleted += productionPrintRun1_ProductFormDeleted;
                            productionPrintRun1.CoverTypeChanged += productionPrintRun1_CoverTypeChanged;
                            productionPrintRun1.ProductFormAdded += productionPrintRun1_ProductFormAdded;
                            productionPrintRun1.ValueChanged += Profile_ValueChanged;
                        }
                        // Profile and stock code are reapplied on every click, so the tab always
                        // reflects the current selection.
                        productionPrintRun1.ProfileID = SelectedProfileID;
                        productionPrintRun1.StockCode = stock_code;
                        ctrl = productionPrintRun1;
                        break;
                    case "SPEC":
                        if (productionSpec1 == null)
                        {
                            productionSpec1 = new ProductionSpec();
                            productionSpec1.StockCode = stock_code;
                            productionSpec1.ProfileID = SelectedProfileID;
                            productionSpec1.ValueChanged += Profile_ValueChanged;
                        }
                        ctrl = productionSpec1;
                        break;
                    case "NOTE":
                        if (txtNotes == null)
                        {
                            txtNotes = new RichEditor();
                            txtNotes.Dock = DockStyle.Fill;
                            // Notes are read from the database only when the editor is created;
                            // after that, a profile switch reloads them in LoadProfileDetails.
                            txtNotes.Value = _prod.getProfileNotes(StockCode, SelectedProfileID);
                            txtNotes.ValueModified += Profile_ValueChanged;
                        }
                        ctrl = txtNotes;
                        break;
                    case "COST":
                        if (productionEstimates1 == null)
                        {
                            productionEstimates1 = new ProductionEstimates();
                            productionEstimates1.Dock = DockStyle.Fill;
                            productionEstimates1.ValueModified += Profile_ValueChanged;
                            productionEstimates1.VendorSelected += productionEstimates1_VendorSelected;
                        }
                        // As with the print run, the estimates get the current stock code and
                        // profile on every click.
                        productionEstimates1.StockCode = stock_code;
                        productionEstimates1.ProfileID = SelectedProfileID;
                        ctrl = productionEstimates1;
                        break;
                    case "PNL":
                        if (gridProfile == null)
                        {
                            gridProfile = new GridReport();
                            gridProfile.Dock = DockStyle.Fill;
                            gridProfile.AllowSorting = false;
                            gridProfile.Visible_ToolBar = true;
                        }
                        // Reloaded on every click, so the grid reflects pending edits once the
                        // user agrees to save them.
                        LoadProfitNLoss();
                        ctrl = gridProfile;
                        break;
                    case "ADDN":
                        if (prodAdded == null)
                        {
                            prodAdded = new ProductionAdditional();
                            prodAdded.Dock = DockStyle.Fill;
                            prodAdded.ProfileID = SelectedProfileID;
                            prodAdded.ValueModified += Profile_ValueChanged;
                        }
                        ctrl = prodAdded;
                        break;
                }
                AddControl(e.Text, e.Key, ctrl);
            }
            catch (Exception ex)
            {
                // Any failure while building or showing a section is shown to the user, and no tab
                // is changed.
                Utilities.ErrorLogger.Prompt(ex.Message);
            }
        }

        /// <summary>
        /// Clears the grid and, if there are unsaved edits, asks to save first so the query reads
        /// the saved values. Modified is cleared only when nothing was pending or the save
        /// succeeded. For example, if the user declines the prompt, res is false and Modified stays
        /// true, so the next switch asks again.
        /// </summary>
        private void LoadProfitNLoss()
        {
            if (gridProfile != null)
            {
                gridProfile.DataSource = null;
                bool res = true;
                if (Modified)
                {
                    res = SaveProfile();
                }
                gridProfile.DataSource = _prod.getProductProfile(stock_code, SelectedProfileID);
                gridProfile.DocumentTitle = "Budgeted Profit and Loss";
                if (prodAdded != null) prodAdded.ProfileID = SelectedProfileID;
                if (res) Modified = false;
            }
        }

        /// <summary>
        /// e.Code holds the code of the product form that was added.
        /// </summary>
        private void productionPrintRun1_ProductFormAdded(object sender, Tupple e)
        {
            if (productionEstimates1 != null)
                productionEstimates1.AddProductForm(e.Code.ToString());
        }

        /// <summary>
        /// e.Code holds the new cover type and e.Text the product code. The spec section changes
        /// only when that product is the project itself, compared case-insensitively: "ABC1"
        /// matches "abc1". The estimates refresh for any product code.
        /// </summary>
        private void productionPrintRun1_CoverTypeChanged(object sender, Tupple e)
        {
            int coverType = Convert.ToInt32(e.Code);
            string productCode = e.Text;
            if (stock_code.ToLowerInvariant() == productCode.ToLowerInvariant())
            {
                if (productionSpec1 != null) productionSpec1.CoverType = coverType;
            }
            if (productionEstimates1 != null)
                productionEstimates1.RefreshCoverType(productCode);
        }

        /// <summary>
        /// e.Code holds the code of the removed product form.
        /// </summary>
        private void productionPrintRun1_ProductFormDeleted(object sender, Tupple e)
        {
            if (productionEstimates1 != null)
                productionEstimates1.RemoveProductForm(e.Code.ToString());
        }

        private void RaisePromptForISBN()
        {
            if (PromptForISBN != null)
            {
                PromptForISBN.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reads the number in front of the first '[' in the combo text. For example, "42 [Active
        /// Profile]" gives 42. When nothing is selected or the text is not numeric, the exception
        /// is caught and 0 is returned. Callers treat 0 as "no profile".
        /// </summary>
        public int SelectedProfileID
        {
            get
            {
                try
                {
                    return Convert.ToInt32(cboProfile.SelectedItem.ToString().Split(new char[] { '[' })[0].Trim());
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        // production classes
        private Production _prod = new Production();
        /// <summary>
        /// Exposes the same Production instance that this control uses for all its queries.
        /// </summary>
        public Production PROD
        {
            get
            {
                return _prod;
            }
        }

        private string stock_code = "";
        /// <summary>
        /// A blank or whitespace value is ignored, and the previous stock code stays. The order
        /// matters: LoadProfileIDs selects a profile, which calls LoadProfileDetails, and that
        /// clears _loadingInProgress in its finally block. The flag is therefore set again before
        /// the dates section is loaded.
        /// </summary>
        public string StockCode
        {
            get
            {
                return stock_code;
            }
            set
            {
                try
                {

                    _loadingInProgress = true;
                    if (value.Trim() != "")
                    {
                        stock_code = value;
                        // Recorded once per stock code, before any profile is loaded.
                        PreviouslyPublished = _prod.IsPublished(stock_code);
                        if (productionEstimates1 != null) productionEstimates1.StockCode = stock_code;
                        LoadProfileIDs();
                        // Restores the flag that the selection in LoadProfileIDs cleared, so that
                        // loading dates does not mark the profile modified.
                        _loadingInProgress = true;
                        AddProductionDates();
                        // Reassigned because the dates section may already exist from an earlier
                        // stock code, and then AddProductionDates would not set it.
                        productionDates1.StockCode = stock_code;
                        // Baseline that HandlePubDateChange compares the edited target date
                        // against.
                        PreviousPubDate = productionDates1.PublicationTarget;
                        //-------------------------------
                        if (string.IsNullOrWhiteSpace(_prod.STOCK.getProductForm_Parent(stock_code)))
                        {
                            // The Print Run and Costs nodes show only when the product has no
                            // parent product form. The second split panel stays collapsed in both
                            // branches.
                            splitContainer1.Panel2Collapsed = true;
                            treeViewEx1.SetNodeVisibility("PRUN", true);
                            treeViewEx1.SetNodeVisibility("COST", true);
                        }
                        else
                        {
                            splitContainer1.Panel2Collapsed = true;
                            treeViewEx1.SetNodeVisibility("PRUN", false);
                            treeViewEx1.SetNodeVisibility("COST", false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    CommonRoutines.HandleError(ex, false);
                }
                finally
                {
                    // Cleared whatever happened above, so later edits again mark the profile
                    // modified.
                    _loadingInProgress = false;
                }
            }
        }

        /// <summary>
        /// Builds the dates section once and links its date events to the flags that
        /// FillProfileHandlers reads when a save is assembled. The tab is shown under the "DATE"
        /// key with a fixed caption.
        /// </summary>
        private void AddProductionDates()
        {
            if (productionDates1 == null)
            {
                productionDates1 = new ProductionDates();
                productionDates1.StockCode = stock_code;
                productionDates1.ProfileID = SelectedProfileID;
                productionDates1.ValueChanged += Profile_ValueChanged;
                productionDates1.ScheduledTasksChanged += productionDates1_ScheduledTasksChanged;
                productionDates1.TargetPubDateChanged += productionDates1_TargetPubDateChanged;
                productionDates1.TargetPubDateInitialized += ProductionDates1_TargetPubDateInitialized;
                productionDates1.AfterContractDatesChanged += productionDates1_AfterContractDatesChanged;
            }
            AddControl("Production dates...", "DATE", productionDates1);
        }

        /// <summary>
        /// Once set, the flag stays set, and each later save also writes Pub_Date to Project_Rec.
        /// </summary>
        private void ProductionDates1_TargetPubDateInitialized(object sender, EventArgs e)
        {
            _targetPubDateIsInitialized = true;
        }

        /// <summary>
        /// Does nothing until the dates section has been built.
        /// </summary>
        public void ReviseWorkStartDates(LEAD_DATE_BASIS dateBasis, DateTime leadDate)
        {
            if (productionDates1 != null)
                productionDates1.ReviseWorkStartDates(dateBasis, leadDate);
        }

        /// <summary>
        /// Makes the next save push schedule dates, but only when the profile being saved is the
        /// active one.
        /// </summary>
        private void productionDates1_AfterContractDatesChanged(object sender, ProdDateChangeEventArgs e)
        {
            _contractDateIsChanged = true;
        }

        /// <summary>
        /// Makes the next save run the publication-date dialog.
        /// </summary>
        private void productionDates1_TargetPubDateChanged(object sender, EventArgs e)
        {
            _targetPubDateIsChanged = true;
        }

        private void productionDates1_ScheduledTasksChanged(object sender, EventArgs e)
        {
            RaiseScheduledTasksChanged();
        }

        // MAIN METHODS .....
        private void Profile_ValueChanged(object sender, EventArgs e)
        {
            // Goes through the Modified setter, so changes raised while a profile is loading are
            // ignored.
            this.Modified = true;
        }

        /// <summary>
        /// Keeps one tab per key. The control is added only when its tab is first created, so a
        /// later call for an existing key only retitles the panel and selects the tab. Ampersands
        /// are doubled, so "Budget Profit &amp; Loss" becomes "Budget Profit &amp;&amp; Loss", the
        /// usual way to show a literal ampersand in control text.
        /// </summary>
        private void AddControl(string caption, string ctrlKey, Control ctrl)
        {
            expandablePanel1.TitleText = caption.Replace("&", "&&");
            // Checks Exists first so that a missing key gives null instead of going to the
            // indexer.
            Infragistics.Win.UltraWinTabControl.UltraTab tab = tabSections.Tabs.Exists(ctrlKey) ? tabSections.Tabs[ctrlKey] : null;
            if (tab == null)
            {
                tab = tabSections.Tabs.Add(ctrlKey);
                if (ctrl != null)
                {
                    ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
                    tab.TabPage.Controls.Add(ctrl);

                }
                
            }
            tab.Selected = true;
        }

        /// <summary>
        /// Rebuilds the combo from the profile query in row order. The first active row is labelled
        /// "[Active Profile]" and selected. Every other row, including any further active row, is
        /// labelled with its InputDate in the "ddd dd MMMM, yyyy" pattern. With no active row the
        /// last item is selected. With no rows the index stays -1, and SelectedProfileID then
        /// returns 0.
        /// </summary>
        private void LoadProfileIDs()
        {
            cboProfile.Items.Clear();
            int selInd = -1;
            DataSet ds = _prod.getProductionProfiles(stock_code);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (Convert.ToBoolean(dr["IsActive"]))
                        {
                            if (selInd == -1)
                            {
                                cboProfile.Items.Add(dr["Profile_ID"].ToString() + " [Active Profile]");
                                selInd = cboProfile.Items.Count - 1;
                            }
                            else
                            {
                                cboProfile.Items.Add(dr["Profile_ID"].ToString() + " [" + Convert.ToDateTime(dr["InputDate"]).ToString("ddd dd MMMM, yyyy") + "]");
                            }
                        }
                        else
                            cboProfile.Items.Add(dr["Profile_ID"].ToString() + " [" + Convert.ToDateTime(dr["InputDate"]).ToString("ddd dd MMMM, yyyy") + "]");
                    }
                    // Falls back to the last item when no row was active.
                    if (selInd == -1) selInd = cboProfile.Items.Count - 1;
                }
            }
            // Attached before SelectedIndex is set, so that the selection below loads the chosen
            // profile's details.
            cboProfile.SelectedIndexChanged += cboProfile_SelectedIndexChanged;
            cboProfile.SelectedIndex = selInd;
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {

        }

        private void btnNotes_Click(object sender, EventArgs e)
        {

        }
        private void btnEstimator_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The profile whose data the sections currently hold. It is 0 until the first selection,
        /// and the notes update uses it to choose its target row.
        /// </summary>
        private int LastProfileID = 0;
        private bool _modified = false;
        private bool _loadingInProgress = false;
        /// <summary>
        /// The setter ignores writes while _loadingInProgress is set. IsModified writes the field
        /// directly and skips this guard.
        /// </summary>
        private bool Modified
        {
            get
            {
                return _modified;
            }
            set
            {
                if (_loadingInProgress) return;
                _modified = value;
            }
        }
        private void btnProfile_Click(object sender, EventArgs e)
        {

        }

        private void ultraExpandableGroupBox8_ExpandedStateChanging(object sender, CancelEventArgs e)
        {

        }

        private void gpCatg4_ExpandedStateChanging(object sender, CancelEventArgs e)
        {

        }

        private void entryPack79_Load(object sender, EventArgs e)
        {

        }

        private void cboProfile_Click(object sender, EventArgs e)
        {

        }
        private bool triggeredBefore = false;
        /// <summary>
        /// Acts only when the combo points at a different profile id. Pending edits are saved, with
        /// a prompt, before LastProfileID changes. This order matters: the sections and the notes
        /// handler still hold the old profile when the save is built.
        /// </summary>
        private void cboProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LastProfileID != SelectedProfileID)
            {
                if (LastProfileID > 0)
                {
                    // save current profile ...
                    if (Modified)
                    {
                        bool res = SaveProfile();
                    }
                }
                LastProfileID = SelectedProfileID;
                // check if this is the active profile for this project ...
                btnSet.Enabled = !_prod.IsActiveProfile(LastProfileID);
                // Set and Delete are enabled only for an inactive profile. Print Instruction and
                // Purchase Order are enabled only for the active one.
                btnDel.Enabled = btnSet.Enabled;
                btnInstruction.Enabled = !btnSet.Enabled;
                btnOrder.Enabled = !btnSet.Enabled;
                // Runs after LastProfileID is updated, so every section receives the new id.
                LoadProfileDetails();
            }
        }

        /// <summary>
        /// Saves only if the user confirms; declining returns false and nothing is written. An
        /// exception, such as the missing-reason error from FillProfileHandlers, is shown as a
        /// prompt and returns false before any transaction runs.
        /// </summary>
        private bool SaveProfile()
        {
            try
            {
                if (Utilities.ErrorLogger.Confirm("Entries for this profile were modified...\r\n" +
                    "Would you like to save now?") == System.Windows.Forms.DialogResult.OK)
                {

                    return this.SaveProfileSilently();
                }
                return false;
            }
            catch (Exception v)
            {
                Utilities.ErrorLogger.Prompt(v.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns whatever ExecuteTransaction reports for the whole handler list.
        /// </summary>
        private bool SaveProfileSilently()
        {
            List<QueryHandler> qhs = new List<QueryHandler>();
            FillProfileHandlers(qhs);
            return _prod.DATABASE.ExecuteTransaction(qhs);
        }

        /// <summary>
        /// A save is built from only the sections that have been created; a section the user never
        /// opened adds nothing. The publication-date check comes first, so its exception stops the
        /// save before any handler is collected.
        /// </summary>
        private void FillProfileHandlers(List<QueryHandler> qhs)
        {
            if (_targetPubDateIsChanged)
            {
                // No null check is needed here, because the flag is set only by an event of
                // productionDates1. A null result means the date equals PreviousPubDate, and then
                // no reason is needed.
                var dateChanged = HandlePubDateChange(productionDates1.PublicationTarget);
                if (dateChanged.HasValue)
                {
                    if (dateChanged.Value == false)
                    {
                        // if no reason was specified ...
                        throw new Exception("No specified reason for publication date change.");
                    }
                }
            }

            // Updates Pub_Date on the Project_Rec row matched by company and by Code equal to the
            // stock code.
            if (_targetPubDateIsInitialized)
            {
                // save the publication date ...
                var qh = new QueryHandler("Project_Rec", FocusFAPInterfaces.QueryType.Update);
                qh.AddWhereClause(FocusFAPInterfaces.Relation.NONE, FocusFAPInterfaces.Brackets.NONE, "CompanyRecNo",
                    FocusFAPInterfaces.Condition.Equals, Database.DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.Raw);
                qh.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.NONE, "Code",
                    FocusFAPInterfaces.Condition.Equals, StockCode, FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.RawString);
                qh.AddParameter("Pub_Date", productionDates1.PublicationTarget, FocusFAPInterfaces.FieldType.RawDate);
                qhs.Add(qh);
            }

            if (productionDates1 != null)
            {
                productionDates1.FillUpdateHandler(qhs);
                // UpdateScheduleDates is called directly and takes no handler list, so whatever it
                // does happens while the save is being built, outside the transaction.
                if (_contractDateIsChanged)
                {
                    if (_prod.IsActiveProfile(LastProfileID))
                    {
                        productionDates1.UpdateScheduleDates();
                    }
                }
            }

            if (productionPrintRun1 != null)
            {
                productionPrintRun1.FillUpdateHandler(qhs);
            }

            if (productionSpec1 != null)
            {
                productionSpec1.FillUpdateHandler(qhs);
            }

            if (txtNotes != null)
            {
                // The notes update targets LastProfileID.
                FillNotesUpdateHandler(qhs);
            }

            if (productionEstimates1 != null)
            {
                productionEstimates1.FillUpdateHandlers(qhs);
            }

            if (prodAdded != null)
            {
                prodAdded.FillUpdateHandlers(qhs);
            }
        }

        /// <summary>
        /// Returns null when the new date equals PreviousPubDate. Otherwise it shows a modal dialog
        /// from the old date to the new one and returns true only if that dialog raised
        /// DateChanged. For example, closing the dialog without confirming returns false, and
        /// FillProfileHandlers then throws.
        /// </summary>
        public bool? HandlePubDateChange(DateTime newPubDate)
        {

            var projectCode = this.StockCode;
            var prevPubDate = PreviousPubDate;
            var currPubDate = newPubDate;

            if (prevPubDate != currPubDate)
            {
                bool dateChanged = false;
                Production_PubDateChanged pdc = new Production_PubDateChanged();
                pdc.FromDate = prevPubDate;
                pdc.ToDate = currPubDate;
                pdc.StockCode = projectCode;
                pdc.DateChanged += (s, e) =>
                {
                    dateChanged = true;
                    // On confirmation, work start dates are revised from the publication date read
                    // back from the database. Hosts are then notified, and the baseline moves so
                    // the same change is not asked about again.
                    this.ReviseWorkStartDates(LEAD_DATE_BASIS.PUBLICATION, _prod.getProjectPubDate(projectCode));
                    this.RaisePublicationDateChanged();
                    this.PreviousPubDate = currPubDate;
                };
                // The dialog is modal, so dateChanged is final by the time it is returned.
                var res = SharedDialogs.displayPopupModal("publication date changed ...", pdc, null, new Size(300, 250));
                return dateChanged;
            }
            return null;
        }

        private void RaiseScheduledTasksChanged()
        {
            if (ScheduledTasksChanged != null)
            {
                ScheduledTasksChanged.Invoke(this, EventArgs.Empty);
            }
        }

        private void RaisePublicationDateChanged()
        {
            if (PublicationDateChanged != null)
            {
                PublicationDateChanged.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Set from the dates section when a stock code loads, and advanced only when a date change
        /// is confirmed.
        /// </summary>
        public DateTime PreviousPubDate { get; private set; }
        /// <summary>
        /// These three flags are set by events from the dates section and read by
        /// FillProfileHandlers when a save is built.
        /// </summary>
        private bool _targetPubDateIsChanged = false;
        private bool _contractDateIsChanged = false;
        private bool _targetPubDateIsInitialized = false;

        private void ultraExpandableGroupBox3_ExpandedStateChanging(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Does nothing until the dates section has been built.
        /// </summary>
        internal void ShowIfTasksExceedTarget()
        {
            if (productionDates1 != null)
                productionDates1.ShowIfTasksExceedTarget();
        }

        private void lnkExtent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void lnkSpine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void btnNew_Click(object sender, EventArgs e)
        {

        }

        private void txtCode_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// The button is enabled only for an inactive profile. After a delete the list reloads, and
        /// the active profile, or else the last one, is selected.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // confirm
            // delete from database
            if (Utilities.ErrorLogger.Confirm("You are about to delete the selected production profile. Proceed?") ==
                System.Windows.Forms.DialogResult.OK)
            {
                if (_prod.DeleteProfile(StockCode, SelectedProfileID))
                {
                    LoadProfileIDs();
                }
            }

        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            if (CustomsLetterMerge != null)
            {
                // Passes the selected profile id and the default customs template path.
                Tupple ee = new Tupple(SelectedProfileID, _prod.DefaultCustomsFile);
                CustomsLetterMerge.Invoke(this, ee);
            }
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // Record number 0 is passed here; btnCreate_Click passes the Tag of its menu item
            // instead.
            CreatePO(0);
        }

        /// <summary>
        /// Does nothing unless a host subscribes to OrderRequested. Pending edits are offered for
        /// save first, and declining still continues. A blank vendor on the profile shows a tip by
        /// the toolbar and stops, so no order is requested without a vendor.
        /// </summary>
        private void CreatePO(object recordNo)
        {
            if (OrderRequested != null)
            {
                if (Modified)
                {
                    var res = this.SaveProfile();
                }

                var vendCode = _prod.getProfileVendor(this.SelectedProfileID);
                if (vendCode.Trim() == "")
                {
                    ErrorLogger.ShowTip("Please specify the vendor account.", bar1);
                    return;
                }

                Tupple value = new Tupple(recordNo, StockCode);
                value.Tag = vendCode;
                OrderRequested.Invoke(this, value);
            }
        }
        private void btnCancelPI_Click(object sender, EventArgs e)
        {

        }

        private void pnlProfile_Click(object sender, EventArgs e)
        {

        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (Utilities.ErrorLogger.Confirm("You are about to set this profile as the active production profile. Proceed?") == DialogResult.OK)
            {
                // On success the list is reloaded so the new active profile gets its label. The
                // buttons are then set to the active-profile state.
                if (_prod.SetAsActiveProfile(StockCode, this.SelectedProfileID))
                {
                    LoadProfileIDs();
                    btnSet.Enabled = false;
                    btnDel.Enabled = btnSet.Enabled;
                    btnInstruction.Enabled = !btnSet.Enabled;
                    btnOrder.Enabled = !btnSet.Enabled;
                }
            }
        }

        private void tabWin_SelectedTabChanged_1(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }

        private void productionEstimates1_VendorSelected(object sender, Tupple e)
        {
            // e.Code holds the vendor chosen in the estimates section.
            if (productionSpec1 != null) productionSpec1.VendorCode = e.Code.ToString();
        }

        private void btnAdded_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CreateNewProfile returns 0 on failure. On success the new id is appended with today's
        /// date and selected. That selection raises SelectedIndexChanged, which saves the old
        /// profile if needed and loads the new one.
        /// </summary>
        private void btnBlank_Click(object sender, EventArgs e)
        {
            if (Utilities.ErrorLogger.Confirm("Would you like to create a blank profile?") == System.Windows.Forms.DialogResult.OK)
            {
                // send to database ...
                long newID = _prod.CreateNewProfile(StockCode);
                if (newID == 0)
                {
                    Utilities.ErrorLogger.Prompt("Sorry, a blank profile could not be created.");
                    return;
                }
                int pos = cboProfile.Items.Add(newID.ToString() + " [" + DateTime.Today.ToString("ddd dd MMMM, yyyy") + "]");
                cboProfile.SelectedIndex = cboProfile.Items.Count - 1;

            }
        }

        /// <summary>
        /// Pending edits are saved first, with a prompt, before the database copy of the selected
        /// profile is made. The copy is then appended and selected like a blank profile.
        /// </summary>
        private void btnDuplicate_Click(object sender, EventArgs e)
        {
            if (Utilities.ErrorLogger.Confirm("Would you like to duplicate the selected profile?") == System.Windows.Forms.DialogResult.OK)
            {
                if (Modified)
                {
                    bool res = SaveProfile();
                }

                long newID = _prod.DuplicateProfile(StockCode, SelectedProfileID);
                if (newID == 0)
                {
                    Utilities.ErrorLogger.Prompt("Sorry, a duplicate profile could not be created.");
                    return;
                }
                cboProfile.Items.Add(newID.ToString() + " [" + DateTime.Today.ToString("ddd dd MMMM, yyyy") + "]");
                cboProfile.SelectedIndex = cboProfile.Items.Count - 1;

            }
        }

        /// <summary>
        /// Shows the task-trigger dialog modally for the current stock code, and its OK button sets
        /// triggeredBefore.
        /// </summary>
        internal void TriggerNewTasks()
        {
            ProductionTrigger p = new ProductionTrigger();
            p.OkButtonClicked += new EventHandler(p_OkButtonClicked);
            p.LoadStockData(StockCode);
            SharedDialogs.displayPopupModal("Assigning default tasks to schedules...", p, null, new Size(304, 334));
        }

        private void p_OkButtonClicked(object sender, EventArgs e)
        {
            triggeredBefore = true;
        }

        /// <summary>
        /// Reads and writes _modified directly, without the loading guard.
        /// </summary>
        internal bool IsModified { get => _modified; set => _modified = value; }

        private void ProductionProfile_Load(object sender, EventArgs e)
        {
            Modified = false;
        }

        /// <summary>
        /// Pushes LastProfileID to each section already built while _loadingInProgress is set, so
        /// their change events do not mark the profile modified. Exceptions in that step are
        /// swallowed. Area budgets are then created for each product form if the profile has none,
        /// and the P&amp;L grid is refreshed. Modified is cleared last.
        /// </summary>
        internal void LoadProfileDetails()
        {
            try
            {
                _loadingInProgress = true;
                if (productionDates1 != null)
                    productionDates1.ProfileID = LastProfileID;
                if (productionPrintRun1 != null)
                {
                    productionPrintRun1.StockCode = StockCode;
                    productionPrintRun1.ProfileID = LastProfileID;
                }

                if (productionSpec1 != null)
                {
                    productionSpec1.StockCode = StockCode;
                    productionSpec1.ProfileID = LastProfileID;
                }
                // Only the notes editor reads its value here; the other sections receive just the
                // ids.
                if (txtNotes != null) txtNotes.Value = _prod.getProfileNotes(StockCode, LastProfileID);
                if (prodAdded != null) prodAdded.ProfileID = LastProfileID;
                if (productionEstimates1 != null) productionEstimates1.ProfileID = LastProfileID;
            }
            catch (Exception)
            {

            }
            finally
            {
                _loadingInProgress = false;
            }
            // dr[0] is taken as the product form code. Creation stops at the first failure, after
            // one prompt.
            if (!_prod.HasProfileAreaBudgets(StockCode, LastProfileID))
            {
                // initialize budget areas for specificed 
                // product forms ...
                DataSet ds = _prod.getProductForms(StockCode);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            if (!_prod.SaveAreaDefaults(StockCode, dr[0].ToString(), LastProfileID))
                            {
                                Utilities.ErrorLogger.Prompt("Sorry, error occurred while saving area defaults.");
                                break;
                            }
                        }
                    }
                }
            }

            if (gridProfile != null)
            {
                // When called from a combo change, SelectedProfileID equals LastProfileID.
                gridProfile.DataSource = _prod.getProductProfile(StockCode, SelectedProfileID);
                gridProfile.DocumentTitle = "Budgeted Profit and Loss";
            }

            Modified = false;
        }

        /// <summary>
        /// Rebuilds the submenu each time it opens. Item1 of each order reference becomes the Tag
        /// and Item2 the caption. An empty or null result gives a single disabled "&lt;&lt; NONE
        /// &gt;&gt;" entry. Each entry gets View and Delete items, and the instruction menu
        /// (fromPOP false) also gets Customs Letter.
        /// </summary>
        private void LoadPOPMenus(ButtonItem parButton, bool fromPOP)
        {
            try
            {
                using (new Focus.FAP.Library.Library.WaitCursor_WinForm(this.FindForm()))
                {
                    parButton.SubItems.Clear();
                    var orderItems = _prod.getProfileOrderRefs(this.SelectedProfileID, fromPOP);
                    if (orderItems == null || orderItems.Count == 0)
                    {
                        var b = new ButtonItem();
                        b.Text = "<< NONE >>";
                        b.Enabled = false;
                        parButton.SubItems.Add(b);
                        return;
                    }

                    foreach (var item in orderItems)
                    {
                        ButtonItem b1 = new ButtonItem();
                        b1.Text = item.Item2;
                        b1.Tag = item.Item1;

                        ButtonItem b2 = new ButtonItem();
                        b2.Text = "View Document";
                        b2.Tag = item.Item1;
                        b2.Click += BtnViewInstruction_Click;
                        int pos2 = b1.SubItems.Add(b2);

                        b2 = new ButtonItem();
                        b2.Text = "Delete Document";
                        b2.Tag = item.Item1;
                        b2.Click += BtnDeleteInstruction_Click;
                        pos2 = b1.SubItems.Add(b2);

                        if (!fromPOP)
                        {
                            b2 = new ButtonItem();
                            b2.Text = "Customs Letter";
                            b2.Tag = item.Item1;
                            b2.Click += BtnCustomsLetter_Click;
                            int pos3 = b1.SubItems.Add(b2);
                        }

                        int pos = parButton.SubItems.Add(b1);

                    }
                }

            }
            catch (Exception x)
            {
                 CommonRoutines.HandleError(x, false);
            }
        }

        /// <summary>
        /// A Tag of "0" is skipped. The confirmation names the parent entry, with bold and
        /// line-break markup. When the order is deleted, its customs documents are removed and the
        /// profile's order reference is reset to 0. A failure shows the message returned through
        /// msg. The menu changes on its next opening.
        /// </summary>
        private void BtnDeleteInstruction_Click(object sender, EventArgs e)
        {
            // delete purchase instruction ...
            PurchaseOrderProcess poP = new PurchaseOrderProcess();
            var tag = (sender as ButtonItem).Tag;
            string msg = "";
            if (tag != null)
            {
                if (tag.ToString() != "0")
                {
                    if (Utilities.ErrorLogger.Confirm("About to delete <b>" + (sender as ButtonItem).Parent.Text + "</b>. <br/><br/>Proceed?")
                        == System.Windows.Forms.DialogResult.OK)
                    {
                        if (poP.Delete_POP_Order(Convert.ToInt32(tag), ref msg))
                        {
                            var res = _prod.DeleteCustomsDoc(Convert.ToInt32(tag));
                            var res2 = _prod.UpdateProfileOrderRef(SelectedProfileID, 0);
                        }
                        else
                        {
                            ErrorLogger.ShowTip(msg, bar1);
                        }
                    }
                }
            }
        }

        private void BtnCustomsLetter_Click(object sender, EventArgs e)
        {
            string templFile = this.PROD.DefaultCustomsFile;
            // The Tag is Item1 of the order reference set in LoadPOPMenus, and it is what
            // getCustomsDocuments receives.
            long profileID  = (sender as ButtonItem).Tag.ToLong();
            // With no default template nothing is merged. Otherwise the customs rows are merged
            // into a Word document keyed on PO_OrdRef.
            if (string.IsNullOrWhiteSpace(templFile) == false)
            {
                DataSet ds = PROD.getCustomsDocuments(profileID);
                MailMerger mrg = new MailMerger();
                mrg.SetupData("Prod_Customs", ds);
                mrg.Destination = MailDestinations.WORD;
                mrg.PrinterNameUsed = "";
                mrg.RecordField1 = "PO_OrdRef";
                mrg.TemplateFile = templFile;
                mrg.StartMerging(null);
            }
        }

        private void BtnViewInstruction_Click(object sender, EventArgs e)
        {
            // The sender sits under an entry, which sits under the top button. Comparing that
            // grandparent with btnInstruction chooses between the instruction and purchase-order
            // document types.
            var parent = (sender as ButtonItem)?.Parent?.Parent;
            var tag = (sender as ButtonItem).Tag.ToLong();

           
            SharedDialogs.PreviewDocuments(new string[] { tag.ToString() }, (parent == btnInstruction) ? DocumentTypes.PROD_POINST : DocumentTypes.PROD_POORDER);

        }

        private void btnInstruction_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            // false marks the instruction menu, which adds Customs Letter items.
            LoadPOPMenus(btnInstruction, false);
        }
        private void btnOrder_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            // true marks the purchase-order menu.
            LoadPOPMenus(btnOrder, true);
        }

        private void btnCancelPO_Click(object sender, EventArgs e)
        {

        }

        private void pnlTracking_Click(object sender, EventArgs e)
        {

        }

        private void btnNewPO_Click(object sender, EventArgs e)
        {

        }

        private void SetupNewPO()
        {
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // The menu item's Tag becomes the record number passed to CreatePO.
            object purchaseOrderNo = (sender as ButtonItem).Tag;
            CreatePO(purchaseOrderNo);
        }

        public bool PreviouslyPublished { get; private set; }

        /// <summary>
        /// Pending edits are offered for save, then the instruction dialog opens modally for the
        /// current project and profile. Its customs-merge event is relayed to hosts.
        /// </summary>
        private void PrintInstruction_Click(object sender, EventArgs e)
        {
            if (Modified)
            {
                SaveProfile();
            }
            ProductionPrintInstruction prn = new ProductionPrintInstruction();
            prn.ProjectCode = stock_code;
            prn.ProfileID = SelectedProfileID;
            prn.CustomsLetterMerge += prn_CustomsLetterMerge;
            prn.InstructionCreated += prn_InstructionCreated;
            SharedDialogs.displayPopupModal("Print Instruction ...", prn, this, new Size(700, 450), false, true);
        }

        private void prn_CustomsLetterMerge(object sender, Tupple e)
        {
            if (CustomsLetterMerge != null)
            {
                CustomsLetterMerge.Invoke(this, e);
            }
        }

        private void prn_InstructionCreated(object sender, Tupple e)
        {
            // e.Code holds the new instruction reference, stored against SelectedProfileID. The
            // spec vendor is then reloaded from the database.
            bool res = _prod.UpdateProfileOrderRef(SelectedProfileID, e.Code);
            if (productionSpec1 != null) productionSpec1.VendorCode = this._prod.getProfileVendor(this.LastProfileID);
        }

        /// <summary>
        /// Lets a host add this control's handlers to its own transaction. Unlike SaveProfile, the
        /// missing-reason exception from the publication-date check is not caught here.
        /// </summary>
        public void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            FillProfileHandlers(qhs);
        }

        /// <summary>
        /// Updates NotePad on the Prod_Profile row matched by company and by Profile_ID equal to
        /// LastProfileID.
        /// </summary>
        private void FillNotesUpdateHandler(List<QueryHandler> qhs)
        {
            if (txtNotes != null)
            {
                QueryHandler qh = new QueryHandler("Prod_Profile", FocusFAPInterfaces.QueryType.Update);
                qh.AddWhereClause(FocusFAPInterfaces.Relation.NONE, FocusFAPInterfaces.Brackets.NONE, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals,
                    Database.DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.Raw);
                qh.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.NONE, "Profile_ID", FocusFAPInterfaces.Condition.Equals,
                    LastProfileID, FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.Raw);

                qh.AddParameter("NotePad", txtNotes.Value, FocusFAPInterfaces.FieldType.RawString);
                qhs.Add(qh);
            }
        }
    }
}
