/*
 * A user control that edits one production profile's dates: proposal, draft, original and final
 * manuscript, copy-editing days, typesetter handover, and tentative and target publication,
 * together with the schedule type and template. StockCode should be set before ProfileID, because
 * the ProfileID setter loads the record through an EntryProcessor, stores the handover, revised-MS
 * and target dates as snapshots, and refreshes the template list and the warning panel using
 * stock_code. Later edits are compared against those snapshots to raise target-date events, let
 * listeners veto contract-date changes, and decide what UpdateScheduleDates saves. All persistence
 * and schedule calculations go through the shared Production instance.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Library;
using Utilities;
using FocusFAPInterfaces;
using InputPrompt;
using System.Collections.Generic;
using DevComponents.DotNetBar;

namespace NortaLor
{
    public class ProductionDates : UserControl
    {
        /// <summary>
        /// Every read, save and schedule calculation in this control goes through this single
        /// Production instance.
        /// </summary>
        Utilities.Production _prod = new Production();

        int profileID;
        /// <summary>
        /// Loads the Prod_Profile record into the bound fields and reports user edits through
        /// EntryModified, which is forwarded as ValueChanged.
        /// </summary>
        EntryProcessor profiler;
        string stock_code = "";

        /// <summary>
        /// Set when the original MS or original publication field gains focus. It is true when the
        /// matching revised or target field holds a date on or before 1 Jan 1900, which this
        /// control treats as unset. While it is true, editing the original copies that value into
        /// the revised or target field.
        /// </summary>
        bool _setRevised = false;

        public event EventHandler ScheduledTasksChanged, TargetPubDateChanged, TargetPubDateInitialized, ValueChanged;
        public event EventHandler<ProdDateChangeEventArgs> AfterContractDatesChanged;


        public ProductionDates()
        {
            InitializeComponent();
            cboPub_Target.ValueChanged += cboTargetDate_ValueChanged;
            cboHandOver.ValueChanged += this.cboHandOver_ValueChanged;
            cboMS_Revised.ValueChanged += this.cboMS_Revised_ValueChanged;
            cboMS_Orig.Enter += cboMS_Orig_Enter;
            cboMS_Orig.ValueChanged += cboMS_Orig_ValueChanged;
            cboPub_Orig.Enter += cboPub_Orig_Enter;
            cboPub_Orig.ValueChanged += cboPub_Orig_ValueChanged;
            cboHandOver.Validating += this.ContractDate_Validating;
            cboMS_Revised.Validating += this.ContractDate_Validating;

            // The schedule list is filled before CboSchedule_ValueChanged is attached, so filling
            // the list cannot trigger a template reload.
            SharedDialogs.PopulateCombo(_prod.getSchedules(), cboSchedule);

            profiler = new EntryProcessor(this);
            profiler.EntryModified += profiler_EntryModified;

            cboSchedule.ValueChanged += CboSchedule_ValueChanged;
            lnkEstimateDates.LinkClicked += LnkEstimateDates_LinkClicked;

            txtCopyDays.Validated += TxtCopyDays_Validated;
            // Validating either the copy-editing days or the final MS date recalculates the
            // handover date, so changing either input updates the handover date.
            cboMS_Revised.Validated += TxtCopyDays_Validated;
        }

        /// <summary>
        /// The handover date is the revised MS date plus the copy-editing days. For example, 1 Mar
        /// plus 10 days gives 11 Mar. Nothing happens while the revised MS date equals ZeroDate.
        /// </summary>
        private void TxtCopyDays_Validated(object sender, EventArgs e)
        {
            if (cboMS_Revised.DateValue != SharedRoutines.ZeroDate)
            {
                cboHandOver.Value = cboMS_Revised.DateValue.AddDays(this.txtCopyDays.IntegerValue).ToString();
            }
        }

        private void LnkEstimateDates_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.AddToVisitedLinks = false;

            // Index 0 is always the "<Standard Template>" entry after a schedule change, so
            // choosing the standard template passes this check.
            if (cboTemplate.SelectedIndex < 0)
            {
                ErrorLogger.Prompt("Please select the schedule template.");
                return;
            }
            try
            {
                // Only schedules whose lead basis is the handover date or the revised MS date can
                // be estimated. Any other basis throws, and the catch below shows that message as
                // a prompt.
                var leadDayType = this._prod.getLeadDayBasis(cboSchedule.Value);

                if (leadDayType == LEAD_DATE_BASIS.HANDOVER_DATE || leadDayType == LEAD_DATE_BASIS.MS_REVISED)
                {
                    // The lead date is worked out from the on-screen handover and revised MS dates
                    // and is shown in "dd MMM yyyy" format in the confirmation.
                    var calcStartDate = this._prod.getLeadDate(stock_code, cboSchedule.Value, cboHandOver.DateValue, cboMS_Revised.DateValue);
                    if (!ErrorLogger.ConfirmTrue("The Revised MS and Typesetter dates will be saved inorder\r\n to estimate the target publication date.\r\nThis estimation will be based on the starting date: " + calcStartDate.ToString("dd MMM yyyy") + ".\r\n\r\nWould you like to proceed?"))
                        return;

                    //save set dates first
                    this._prod.UpdateProfileHandOverDate(profileID, cboHandOver.DateValue);
                    // Both dates are written to the profile before GetPublicationDates runs, as
                    // the prompt tells the user. Declining the next prompt leaves them saved.
                    this._prod.UpdateProfileRevisedMSDate(profileID, cboMS_Revised.DateValue);

                    // Item1 fills the tentative (original) publication date and Item2 fills the
                    // target date. Either one may be missing, and a null result changes nothing on
                    // screen.
                    var pubDates = this._prod.GetPublicationDates(this.profileID, this.stock_code, this.cboSchedule.Value, cboTemplate.Value);
                    if (pubDates != null)
                    {
                        StringBuilder msg = new StringBuilder("The following dates will be overwritten on screen: <br/>");

                        if (pubDates.Item1.HasValue)
                            msg.AppendLine("<br/><b>Original Publication Date</b>");

                        if (pubDates.Item2.HasValue)
                            msg.AppendLine("<br/><b>Target Publication Date</b>");

                        msg.AppendLine("<br/><br/>Proceed?");

                        if (!ErrorLogger.ConfirmTrue(msg.ToString()))
                            return;

                        if (pubDates.Item1.HasValue)
                            cboPub_Orig.Value = pubDates.Item1.Value.ToString();

                        if (pubDates.Item2.HasValue)
                        {
                            cboPub_Target.Value = pubDates.Item2.Value.ToString();
                            // The handler is called explicitly, so the target-date events and the
                            // warning panel run for the estimated value.
                            cboTargetDate_ValueChanged(cboPub_Target, EventArgs.Empty);
                        }
                    }
                }
                else
                    throw new Exception("Target publication dates can only be predicted when the schedule type is based on Handover dates or MS Revised dates.");
            }
            catch (Exception err)
            {
                ErrorLogger.Prompt(err.Message);
            }
        }

        /// <summary>
        /// A schedule change clears the template, reloads that schedule's custom templates, and
        /// inserts the empty-valued standard entry at index 0 and selects it, so the template is
        /// never left unselected.
        /// </summary>
        private void CboSchedule_ValueChanged(object sender, EventArgs e)
        {
            cboTemplate.Value = "";
            SharedDialogs.PopulateCombo(_prod.getCustomTemplates(cboSchedule.Value), cboTemplate, false);

            cboTemplate.InsertItem(0, "", "<Standard Template>");
            cboTemplate.SelectedIndex = 0;

            ShowIfTasksExceedTarget();
        }

        public void ShowTasksExceedingTarget(string scheduleType)
        {
            // The panel is hidden first, so it stays hidden when the count is zero.
            pnlWarning.Visible = false;

            // This overload returns a count of uncompleted tasks, which is shown in the message.
            // The check uses the stock item's starter form code.
            var earliestFinishDate = _prod.FinishDateExceedTarget(stock_code, scheduleType, _prod.GetStarterFormCode(stock_code));

            if (earliestFinishDate > 0)
            {
                lblWarning.Text = string.Format("{0} uncompleted task(s) <b>exceed(s)</b> the target <b>publication date</b>.", earliestFinishDate);
                pnlWarning.Visible = true;

                if (_prod.IsPublished(stock_code))
                    this.lblWarning.Text = "[ALREADY PUBLISHED] " + this.lblWarning.Text;
            }
        }
        internal void ShowIfTasksExceedTarget()
        {
            ShowTasksExceedingTarget(cboSchedule.Value);
        }
        
        /// <summary>
        /// This runs only when a handover or revised-MS date differs from its loaded snapshot and a
        /// listener is attached. If the listener sets Cancel, all three contract fields, including
        /// the target date, go back to their snapshots. The Validating event itself is not
        /// cancelled.
        /// </summary>
        private void ContractDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.ContractDatesChanged)
            {
                if (this.AfterContractDatesChanged != null)
                {
                    var args = new ProdDateChangeEventArgs()
                    {
                        Cancel = e.Cancel, 
                        HandoverDate = this.HandOver, 
                        MsRevisedDate = this.MS_Revised, 
                        TargetPubDate = this.PublicationTarget,
                    };
                    
                    this.AfterContractDatesChanged(this, args);

                    if (args.Cancel)
                    {
                        cboPub_Target.Value = _previousTargetPubDate.ToString();
                        cboMS_Revised.Value = _previousMsRevisedDate.ToString();
                        cboHandOver.Value = _previousHandOverDate.ToString();
                    }
                }
            }
        }
        
        private void profiler_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }
        internal string StockCode
        {
            get { return stock_code; }
            set { stock_code = value; }
        }
        /// <summary>
        /// The handlers are detached while the record loads and the default schedule is applied, so
        /// loading fires neither ValueChanged nor a template reload.
        /// </summary>
        internal int ProfileID
        {
            get { return profileID; } 
            set
            {
                profileID = value;

                cboSchedule.ValueChanged -= CboSchedule_ValueChanged;
                profiler.EntryModified -= profiler_EntryModified;

                var success = profiler.LoadRecord("Profile_ID", profileID.ToString());

                // The snapshots are taken straight after loading. ContractDatesChanged, the
                // Validating rollback and UpdateScheduleDates all compare against them.
                _previousTargetPubDate = cboPub_Target.DateValue;
                _previousMsRevisedDate = cboMS_Revised.DateValue;
                _previousHandOverDate = cboHandOver.DateValue;

                var defSchedule = _prod.DefaultSchedule;

                // A non-blank default schedule replaces the loaded one. The template is cleared
                // only when the schedule actually changes.
                if (!string.IsNullOrWhiteSpace(defSchedule))
                {
                    if (cboSchedule.Value != defSchedule)
                        cboTemplate.Value = "";
                    
                    cboSchedule.Value = defSchedule;
                }

                cboSchedule.ValueChanged += CboSchedule_ValueChanged;
                profiler.EntryModified += profiler_EntryModified;

                // The manual rebuild resets the template to the standard entry, so the loaded
                // value is saved here and put back afterwards. For example, a loaded template "X"
                // becomes the standard entry and then "X" again.
                var templateValue = cboTemplate.Value;
                CboSchedule_ValueChanged(cboSchedule, EventArgs.Empty);
                cboTemplate.Value = templateValue;
            }
        }

        /// <summary>
        /// Unlike MS_Revised and HandOver, this setter raises the field's ValueChanged, so
        /// cboTargetDate_ValueChanged runs.
        /// </summary>
        internal DateTime PublicationTarget
        {
            get { return cboPub_Target.DateValue; }
            set 
            {
                cboPub_Target.Value = value.ToString();
                cboPub_Target.RaiseValueChanged();
            }
        }
        DateTime MS_Revised
        {
            get { return cboMS_Revised.DateValue; }
            set { cboMS_Revised.Value = value.ToString(); }
        }
        DateTime HandOver
        {
            get { return cboHandOver.DateValue; }
            set { cboHandOver.Value = value.ToString(); }
        }
        
        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Events fire only for an active profile. A change from a real snapshot date raises
        /// TargetPubDateChanged, and the first date entered over an unset snapshot raises
        /// TargetPubDateInitialized. If the date equals the snapshot, neither event fires, but the
        /// warning is still refreshed.
        /// </summary>
        private void cboTargetDate_ValueChanged(object sender, EventArgs e)
        {
            if (_prod.IsActiveProfile(this.profileID))
            {
                if (_previousTargetPubDate > SharedRoutines.ZeroDate && _previousTargetPubDate != cboPub_Target.DateValue)
                {
                    RaiseTargetPubDateChanged();
                }
                else if (_previousTargetPubDate <= SharedRoutines.ZeroDate && _previousTargetPubDate != cboPub_Target.DateValue)
                {
                    RaiseTargetPubDateInitialized();
                }
            }

            ShowTasksExceedingTarget(cboSchedule.Value);
        }
        private void RaiseTargetPubDateInitialized()
        {
            if (TargetPubDateInitialized != null)
                TargetPubDateInitialized(this, EventArgs.Empty);
        }
        private void RaiseTargetPubDateChanged()
        {
            if (TargetPubDateChanged != null)
                TargetPubDateChanged(this, EventArgs.Empty);
        }

        private void cboMS_Revised_ValueChanged(object sender, EventArgs e)
        {
        }
        private void cboHandOver_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// This saves the date for the given basis and updates the field only when the save
        /// succeeds. It then revises the task start dates, and raises ScheduledTasksChanged only if
        /// both steps succeed. Any other basis leaves success false, so nothing happens.
        /// </summary>
        internal void ReviseWorkStartDates(LEAD_DATE_BASIS leadBasis, DateTime dateTime)
        {
            bool success = false;
            switch (leadBasis)
            {
                case LEAD_DATE_BASIS.TARGET_PUB_DATE:
                    success = _prod.UpdateProfileTargetDate(ProfileID, dateTime);
                    if (success)
                        this.PublicationTarget = dateTime;
                    break;
                case LEAD_DATE_BASIS.HANDOVER_DATE:
                    success = _prod.UpdateProfileHandOverDate(ProfileID, dateTime);
                    if (success)
                        this.HandOver = dateTime;
                    break;
                case LEAD_DATE_BASIS.MS_REVISED:
                    success = _prod.UpdateProfileRevisedMSDate(ProfileID, dateTime);
                    if (success)
                        this.MS_Revised = dateTime;
                    break;
            }
            if(success)
                if (_prod.ReviseWorkStartDates(stock_code, leadBasis))
                    RaiseScheduledTasksChanged();
        }
        private void RaiseScheduledTasksChanged()
        {
            if (ScheduledTasksChanged != null)
                ScheduledTasksChanged(this, EventArgs.Empty);

        }
        private void cboPub_Orig_ValueChanged(object sender, EventArgs e)
        {
            if (_setRevised)
            {
                this.cboPub_Target.Value = cboPub_Orig.Value;
                this.cboPub_Target.RaiseValueChanged();
            }
        }
        private void cboPub_Orig_Enter(object sender, EventArgs e)
        {
            // Entering the tentative publication field arms copying when the target is at or
            // before 1 Jan 1900.
            _setRevised = cboPub_Target.DateValue <= new DateTime(1900, 1, 1);
        }
        private void cboMS_Orig_ValueChanged(object sender, EventArgs e)
        {
            if (_setRevised)
            {
                this.cboMS_Revised.Value = cboMS_Orig.Value;
            }
        }
        private void cboMS_Orig_Enter(object sender, EventArgs e)
        {
            // The same rule applies to the MS pair, with the final MS date as the target of the
            // copy.
            _setRevised = cboMS_Revised.DateValue <= new DateTime(1900, 1, 1);
        }
        private void lnkEstimateDates_LinkClicked_1(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {

        }
        /// <summary>
        /// The caller's save batch receives the update handlers for every field bound through the
        /// profiler.
        /// </summary>
        internal void FillUpdateHandler(List<Database.QueryHandler> qhs)
        {
            profiler.FillUpdateHandler(qhs);
        }

        /// <summary>
        /// These are set only in the ProfileID setter.
        /// </summary>
        DateTime _previousHandOverDate, _previousMsRevisedDate, _previousTargetPubDate;
        public bool ContractDatesChanged
        {
            get
            {
                // The && checks bind before ||. A snapshot of ZeroDate or earlier never counts as
                // changed, so entering a first date is not a change, and the target date is not
                // considered here.
                return _previousHandOverDate > SharedRoutines.ZeroDate && _previousHandOverDate != this.cboHandOver.DateValue ||
                    this._previousMsRevisedDate > SharedRoutines.ZeroDate && this._previousMsRevisedDate != this.cboMS_Revised.DateValue;
            }
        }


        /// <summary>
        /// Handover, revised MS and target are processed in that order, each only if it differs
        /// from its snapshot. For the first two, if tasks would overrun the target date and the
        /// user declines, the method throws "Aborted...", which skips the remaining steps and
        /// leaves the date already stored by the update call saved.
        /// </summary>
        internal void UpdateScheduleDates()
        {
            var currProfileID = this.profileID;

            if (this._previousHandOverDate != HandOver)
            {
                if (_prod.UpdateProfileHandOverDate(currProfileID, this.HandOver))
                {
                    if (_prod.FinishDateExceedTarget(stock_code, LEAD_DATE_BASIS.HANDOVER_DATE, this.PublicationTarget, _prod.GetStarterFormCode(stock_code)))
                        if (!ErrorLogger.ConfirmTrue("<b>Changed typesetter date will cause tasks to exceed the target publication date!</b><br/><br/> Proceed?"))
                            throw new Exception("Aborted...");

                    // ReviseWorkStartDates saves the date again and then recalculates the task
                    // start dates from it.
                    this.ReviseWorkStartDates(LEAD_DATE_BASIS.HANDOVER_DATE, this.HandOver);
                }
            }

            if (this._previousMsRevisedDate != MS_Revised)
            {
                if (_prod.UpdateProfileRevisedMSDate(currProfileID, this.MS_Revised))
                {
                    if (_prod.FinishDateExceedTarget(stock_code, LEAD_DATE_BASIS.MS_REVISED, PublicationTarget, _prod.GetStarterFormCode(stock_code)))
                        if (!ErrorLogger.ConfirmTrue("<b>Changed Ms Revised date will cause tasks to exceed the target publication date!</b><br/><br/> Proceed?"))
                            throw new Exception("Aborted...");

                    this.ReviseWorkStartDates(LEAD_DATE_BASIS.MS_REVISED, this.MS_Revised);
                }
            }

            if (this._previousTargetPubDate != PublicationTarget)
            {
                if (_prod.UpdateProfileTargetDate(currProfileID, this.PublicationTarget))
                {
                    this.ReviseWorkStartDates(LEAD_DATE_BASIS.TARGET_PUB_DATE, this.PublicationTarget);
                }
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Library.EntryPack cboPub_Target;
        private Library.EntryPack cboPub_Orig;
        private Library.EntryPack txtCopyDays;
        private Library.EntryPack cboMS_Revised;
        private Library.EntryPack cboMS_Orig;
        private Library.EntryPack entryPack48;
        private Library.EntryPack entryPack47;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Library.EntryPack cboSchedule;
        private Library.EntryPack cboTemplate;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEstimateDates;
        private DevComponents.DotNetBar.LabelX lblWarning;
        private DevComponents.DotNetBar.PanelEx pnlWarning;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Library.EntryPack cboHandOver;

        /// <summary>
        /// This releases the designer's component container before the base control disposes its
        /// child controls.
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
        /// Each entry field is bound to a Prod_Profile column through DataTableName and
        /// DataFieldName. entryPack47 and entryPack48 hold the proposal and draft dates and have no
        /// handlers in this class, and the estimate link gets a second LinkClicked handler here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionDates));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboPub_Orig = new Library.EntryPack();
            this.cboPub_Target = new Library.EntryPack();
            this.lnkEstimateDates = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.cboTemplate = new Library.EntryPack();
            this.cboSchedule = new Library.EntryPack();
            this.txtCopyDays = new Library.EntryPack();
            this.cboMS_Revised = new Library.EntryPack();
            this.cboMS_Orig = new Library.EntryPack();
            this.entryPack48 = new Library.EntryPack();
            this.entryPack47 = new Library.EntryPack();
            this.lblWarning = new DevComponents.DotNetBar.LabelX();
            this.pnlWarning = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cboHandOver = new Library.EntryPack();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cboPub_Orig);
            this.ultraGroupBox1.Controls.Add(this.cboPub_Target);
            this.ultraGroupBox1.Location = new System.Drawing.Point(247, 58);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(273, 76);
            this.ultraGroupBox1.TabIndex = 18;
            // 
            // cboPub_Orig
            // 
            this.cboPub_Orig.AutoSizeBox = true;
            this.cboPub_Orig.AutoSort = true;
            this.cboPub_Orig.BackColor = System.Drawing.Color.Transparent;
            this.cboPub_Orig.Canceled = false;
            this.cboPub_Orig.CheckList = false;
            this.cboPub_Orig.ContentOrientation = Library.Orientation.Horizontal;
            this.cboPub_Orig.Customizable = false;
            this.cboPub_Orig.DataFieldName = "Orig_Pub_Date";
            this.cboPub_Orig.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.cboPub_Orig.DataTableName = "Prod_Profile";
            this.cboPub_Orig.DecimalPlaces = 2;
            this.cboPub_Orig.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboPub_Orig.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPub_Orig.DropdownItems")));
            this.cboPub_Orig.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboPub_Orig.DropDownWidth = 0;
            this.cboPub_Orig.EditorLeftMargin = 160;
            this.cboPub_Orig.EditorTopMargin = 15;
            this.cboPub_Orig.FieldType = InputPrompt.EntryType.Date;
            this.cboPub_Orig.FileFilter = "All File (*.*)|*.*";
            this.cboPub_Orig.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboPub_Orig.FinderCriteriaFieldNames = null;
            this.cboPub_Orig.FinderType = EventClasses.FinderPadType.None;
            this.cboPub_Orig.InitialFolder = "C:\\";
            this.cboPub_Orig.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboPub_Orig.Items = new EventClasses.Tupple[0];
            this.cboPub_Orig.Key = null;
            this.cboPub_Orig.LabelText = "Date of Tentative Publication";
            this.cboPub_Orig.LabelVisible = true;
            this.cboPub_Orig.ListColumnSortable = false;
            this.cboPub_Orig.ListColumnTitle = "";
            this.cboPub_Orig.ListColumnWidth = 0;
            this.cboPub_Orig.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPub_Orig.ListItemImage")));
            this.cboPub_Orig.ListMultiSelection = true;
            this.cboPub_Orig.ListOnlyView = false;
            this.cboPub_Orig.Location = new System.Drawing.Point(6, 16);
            this.cboPub_Orig.LookupAsPopupList = false;
            this.cboPub_Orig.LookupAutoSearchFields = new string[0];
            this.cboPub_Orig.LookupCanCreate = false;
            this.cboPub_Orig.LookupField1 = "";
            this.cboPub_Orig.LookupField2 = "";
            this.cboPub_Orig.LookupFilter = "";
            this.cboPub_Orig.LookupOtherFields = null;
            this.cboPub_Orig.LookupTable = "";
            this.cboPub_Orig.MaximumLength = 50;
            this.cboPub_Orig.MultiLineText = false;
            this.cboPub_Orig.Name = "cboPub_Orig";
            this.cboPub_Orig.NumericMask = "";
            this.cboPub_Orig.NumericMaximum = 2147483647L;
            this.cboPub_Orig.NumericMinimum = -2147483647L;
            this.cboPub_Orig.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboPub_Orig.Orientation = Library.Orientation.Horizontal;
            this.cboPub_Orig.ReadOnly = false;
            this.cboPub_Orig.RestrictedChars = "";
            this.cboPub_Orig.SelectedIndex = -1;
            this.cboPub_Orig.Size = new System.Drawing.Size(261, 21);
            this.cboPub_Orig.TabIndex = 0;
            this.cboPub_Orig.TooltipText = "";
            this.cboPub_Orig.TreeItems = null;
            this.cboPub_Orig.Value = "10/09/2008";
            this.cboPub_Orig.Visible_FileBox_AddButton = false;
            // 
            // cboPub_Target
            // 
            this.cboPub_Target.AutoSizeBox = true;
            this.cboPub_Target.AutoSort = true;
            this.cboPub_Target.BackColor = System.Drawing.Color.Transparent;
            this.cboPub_Target.Canceled = false;
            this.cboPub_Target.CheckList = false;
            this.cboPub_Target.ContentOrientation = Library.Orientation.Horizontal;
            this.cboPub_Target.Customizable = false;
            this.cboPub_Target.DataFieldName = "TargtDate";
            this.cboPub_Target.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.cboPub_Target.DataTableName = "Prod_Profile";
            this.cboPub_Target.DecimalPlaces = 2;
            this.cboPub_Target.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboPub_Target.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPub_Target.DropdownItems")));
            this.cboPub_Target.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboPub_Target.DropDownWidth = 0;
            this.cboPub_Target.EditorLeftMargin = 160;
            this.cboPub_Target.EditorTopMargin = 15;
            this.cboPub_Target.FieldType = InputPrompt.EntryType.Date;
            this.cboPub_Target.FileFilter = "All File (*.*)|*.*";
            this.cboPub_Target.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboPub_Target.FinderCriteriaFieldNames = null;
            this.cboPub_Target.FinderType = EventClasses.FinderPadType.None;
            this.cboPub_Target.InitialFolder = "C:\\";
            this.cboPub_Target.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboPub_Target.Items = new EventClasses.Tupple[0];
            this.cboPub_Target.Key = null;
            this.cboPub_Target.LabelText = "Date of Target Publication";
            this.cboPub_Target.LabelVisible = true;
            this.cboPub_Target.ListColumnSortable = false;
            this.cboPub_Target.ListColumnTitle = "";
            this.cboPub_Target.ListColumnWidth = 0;
            this.cboPub_Target.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPub_Target.ListItemImage")));
            this.cboPub_Target.ListMultiSelection = true;
            this.cboPub_Target.ListOnlyView = false;
            this.cboPub_Target.Location = new System.Drawing.Point(6, 43);
            this.cboPub_Target.LookupAsPopupList = false;
            this.cboPub_Target.LookupAutoSearchFields = new string[0];
            this.cboPub_Target.LookupCanCreate = false;
            this.cboPub_Target.LookupField1 = "";
            this.cboPub_Target.LookupField2 = "";
            this.cboPub_Target.LookupFilter = "";
            this.cboPub_Target.LookupOtherFields = null;
            this.cboPub_Target.LookupTable = "";
            this.cboPub_Target.MaximumLength = 50;
            this.cboPub_Target.MultiLineText = false;
            this.cboPub_Target.Name = "cboPub_Target";
            this.cboPub_Target.NumericMask = "";
            this.cboPub_Target.NumericMaximum = 2147483647L;
            this.cboPub_Target.NumericMinimum = -2147483647L;
            this.cboPub_Target.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboPub_Target.Orientation = Library.Orientation.Horizontal;
            this.cboPub_Target.ReadOnly = false;
            this.cboPub_Target.RestrictedChars = "";
            this.cboPub_Target.SelectedIndex = -1;
            this.cboPub_Target.Size = new System.Drawing.Size(261, 21);
            this.cboPub_Target.TabIndex = 1;
            this.cboPub_Target.TooltipText = "";
            this.cboPub_Target.TreeItems = null;
            this.cboPub_Target.Value = "10/09/2008";
            this.cboPub_Target.Visible_FileBox_AddButton = false;
            // 
            // lnkEstimateDates
            // 
            this.lnkEstimateDates.Location = new System.Drawing.Point(370, 53);
            this.lnkEstimateDates.Name = "lnkEstimateDates";
            this.lnkEstimateDates.Size = new System.Drawing.Size(142, 14);
            this.lnkEstimateDates.TabIndex = 19;
            this.lnkEstimateDates.TabStop = true;
            this.lnkEstimateDates.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.FormattedText;
            this.lnkEstimateDates.Value = "Estimate publication dates";
            this.lnkEstimateDates.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkEstimateDates_LinkClicked_1);
            // 
            // cboTemplate
            // 
            this.cboTemplate.AutoSizeBox = true;
            this.cboTemplate.AutoSort = true;
            this.cboTemplate.BackColor = System.Drawing.Color.Transparent;
            this.cboTemplate.Canceled = false;
            this.cboTemplate.CheckList = false;
            this.cboTemplate.ContentOrientation = Library.Orientation.Horizontal;
            this.cboTemplate.Customizable = false;
            this.cboTemplate.DataFieldName = "ScheduleTemplate";
            this.cboTemplate.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboTemplate.DataTableName = "Prod_Profile";
            this.cboTemplate.DecimalPlaces = 2;
            this.cboTemplate.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboTemplate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboTemplate.DropdownItems")));
            this.cboTemplate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboTemplate.DropDownWidth = 0;
            this.cboTemplate.EditorLeftMargin = 110;
            this.cboTemplate.EditorTopMargin = 15;
            this.cboTemplate.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboTemplate.FileFilter = "All File (*.*)|*.*";
            this.cboTemplate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboTemplate.FinderCriteriaFieldNames = null;
            this.cboTemplate.FinderType = EventClasses.FinderPadType.None;
            this.cboTemplate.InitialFolder = "C:\\";
            this.cboTemplate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboTemplate.Items = new EventClasses.Tupple[0];
            this.cboTemplate.Key = null;
            this.cboTemplate.LabelText = "Schedule Template";
            this.cboTemplate.LabelVisible = true;
            this.cboTemplate.ListColumnSortable = false;
            this.cboTemplate.ListColumnTitle = "";
            this.cboTemplate.ListColumnWidth = 0;
            this.cboTemplate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTemplate.ListItemImage")));
            this.cboTemplate.ListMultiSelection = true;
            this.cboTemplate.ListOnlyView = false;
            this.cboTemplate.Location = new System.Drawing.Point(247, 30);
            this.cboTemplate.LookupAsPopupList = false;
            this.cboTemplate.LookupAutoSearchFields = new string[0];
            this.cboTemplate.LookupCanCreate = false;
            this.cboTemplate.LookupField1 = "";
            this.cboTemplate.LookupField2 = "";
            this.cboTemplate.LookupFilter = "";
            this.cboTemplate.LookupOtherFields = null;
            this.cboTemplate.LookupTable = "";
            this.cboTemplate.MaximumLength = 50;
            this.cboTemplate.MultiLineText = false;
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.NumericMask = "";
            this.cboTemplate.NumericMaximum = 2147483647L;
            this.cboTemplate.NumericMinimum = -2147483647L;
            this.cboTemplate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTemplate.Orientation = Library.Orientation.Horizontal;
            this.cboTemplate.ReadOnly = false;
            this.cboTemplate.RestrictedChars = "";
            this.cboTemplate.SelectedIndex = -1;
            this.cboTemplate.Size = new System.Drawing.Size(273, 22);
            this.cboTemplate.TabIndex = 14;
            this.cboTemplate.TooltipText = "";
            this.cboTemplate.TreeItems = null;
            this.cboTemplate.Value = "";
            this.cboTemplate.Visible_FileBox_AddButton = false;
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoSizeBox = true;
            this.cboSchedule.AutoSort = true;
            this.cboSchedule.BackColor = System.Drawing.Color.Transparent;
            this.cboSchedule.Canceled = false;
            this.cboSchedule.CheckList = false;
            this.cboSchedule.ContentOrientation = Library.Orientation.Horizontal;
            this.cboSchedule.Customizable = false;
            this.cboSchedule.DataFieldName = "ScheduleType";
            this.cboSchedule.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboSchedule.DataTableName = "Prod_Profile";
            this.cboSchedule.DecimalPlaces = 2;
            this.cboSchedule.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboSchedule.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSchedule.DropdownItems")));
            this.cboSchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSchedule.DropDownWidth = 0;
            this.cboSchedule.EditorLeftMargin = 110;
            this.cboSchedule.EditorTopMargin = 15;
            this.cboSchedule.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSchedule.FileFilter = "All File (*.*)|*.*";
            this.cboSchedule.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboSchedule.FinderCriteriaFieldNames = null;
            this.cboSchedule.FinderType = EventClasses.FinderPadType.None;
            this.cboSchedule.InitialFolder = "C:\\";
            this.cboSchedule.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboSchedule.Items = new EventClasses.Tupple[0];
            this.cboSchedule.Key = null;
            this.cboSchedule.LabelText = "Type of Schedule:";
            this.cboSchedule.LabelVisible = true;
            this.cboSchedule.ListColumnSortable = false;
            this.cboSchedule.ListColumnTitle = "";
            this.cboSchedule.ListColumnWidth = 0;
            this.cboSchedule.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSchedule.ListItemImage")));
            this.cboSchedule.ListMultiSelection = true;
            this.cboSchedule.ListOnlyView = false;
            this.cboSchedule.Location = new System.Drawing.Point(247, 4);
            this.cboSchedule.LookupAsPopupList = false;
            this.cboSchedule.LookupAutoSearchFields = new string[0];
            this.cboSchedule.LookupCanCreate = false;
            this.cboSchedule.LookupField1 = "";
            this.cboSchedule.LookupField2 = "";
            this.cboSchedule.LookupFilter = "";
            this.cboSchedule.LookupOtherFields = null;
            this.cboSchedule.LookupTable = "";
            this.cboSchedule.MaximumLength = 50;
            this.cboSchedule.MultiLineText = false;
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.NumericMask = "";
            this.cboSchedule.NumericMaximum = 2147483647L;
            this.cboSchedule.NumericMinimum = -2147483647L;
            this.cboSchedule.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSchedule.Orientation = Library.Orientation.Horizontal;
            this.cboSchedule.ReadOnly = false;
            this.cboSchedule.RestrictedChars = "";
            this.cboSchedule.SelectedIndex = -1;
            this.cboSchedule.Size = new System.Drawing.Size(273, 22);
            this.cboSchedule.TabIndex = 14;
            this.cboSchedule.TooltipText = "";
            this.cboSchedule.TreeItems = null;
            this.cboSchedule.Value = "";
            this.cboSchedule.Visible_FileBox_AddButton = false;
            // 
            // txtCopyDays
            // 
            this.txtCopyDays.AutoSizeBox = true;
            this.txtCopyDays.AutoSort = true;
            this.txtCopyDays.BackColor = System.Drawing.Color.Transparent;
            this.txtCopyDays.Canceled = false;
            this.txtCopyDays.CheckList = false;
            this.txtCopyDays.ContentOrientation = Library.Orientation.Horizontal;
            this.txtCopyDays.Customizable = false;
            this.txtCopyDays.DataFieldName = "CopyEditingDays";
            this.txtCopyDays.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            this.txtCopyDays.DataTableName = "Prod_Profile";
            this.txtCopyDays.DecimalPlaces = 2;
            this.txtCopyDays.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtCopyDays.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtCopyDays.DropdownItems")));
            this.txtCopyDays.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCopyDays.DropDownWidth = 0;
            this.txtCopyDays.EditorLeftMargin = 120;
            this.txtCopyDays.EditorTopMargin = 15;
            this.txtCopyDays.FieldType = InputPrompt.EntryType.Numeric;
            this.txtCopyDays.FileFilter = "All File (*.*)|*.*";
            this.txtCopyDays.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtCopyDays.FinderCriteriaFieldNames = null;
            this.txtCopyDays.FinderType = EventClasses.FinderPadType.None;
            this.txtCopyDays.InitialFolder = "C:\\";
            this.txtCopyDays.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtCopyDays.Items = new EventClasses.Tupple[0];
            this.txtCopyDays.Key = null;
            this.txtCopyDays.LabelText = "Copy-editing Days:";
            this.txtCopyDays.LabelVisible = true;
            this.txtCopyDays.ListColumnSortable = false;
            this.txtCopyDays.ListColumnTitle = "";
            this.txtCopyDays.ListColumnWidth = 0;
            this.txtCopyDays.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCopyDays.ListItemImage")));
            this.txtCopyDays.ListMultiSelection = true;
            this.txtCopyDays.ListOnlyView = false;
            this.txtCopyDays.Location = new System.Drawing.Point(3, 112);
            this.txtCopyDays.LookupAsPopupList = false;
            this.txtCopyDays.LookupAutoSearchFields = new string[0];
            this.txtCopyDays.LookupCanCreate = false;
            this.txtCopyDays.LookupField1 = "";
            this.txtCopyDays.LookupField2 = "";
            this.txtCopyDays.LookupFilter = "";
            this.txtCopyDays.LookupOtherFields = null;
            this.txtCopyDays.LookupTable = "";
            this.txtCopyDays.MaximumLength = 50;
            this.txtCopyDays.MultiLineText = false;
            this.txtCopyDays.Name = "txtCopyDays";
            this.txtCopyDays.NumericMask = "";
            this.txtCopyDays.NumericMaximum = 2147483647L;
            this.txtCopyDays.NumericMinimum = 0L;
            this.txtCopyDays.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCopyDays.Orientation = Library.Orientation.Horizontal;
            this.txtCopyDays.ReadOnly = false;
            this.txtCopyDays.RestrictedChars = "";
            this.txtCopyDays.SelectedIndex = -1;
            this.txtCopyDays.Size = new System.Drawing.Size(238, 21);
            this.txtCopyDays.TabIndex = 13;
            this.txtCopyDays.TooltipText = "";
            this.txtCopyDays.TreeItems = null;
            this.txtCopyDays.Value = "0";
            this.txtCopyDays.Visible_FileBox_AddButton = false;
            // 
            // cboMS_Revised
            // 
            this.cboMS_Revised.AutoSizeBox = true;
            this.cboMS_Revised.AutoSort = true;
            this.cboMS_Revised.BackColor = System.Drawing.Color.Transparent;
            this.cboMS_Revised.Canceled = false;
            this.cboMS_Revised.CheckList = false;
            this.cboMS_Revised.ContentOrientation = Library.Orientation.Horizontal;
            this.cboMS_Revised.Customizable = false;
            this.cboMS_Revised.DataFieldName = "RevdSubmDate";
            this.cboMS_Revised.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.cboMS_Revised.DataTableName = "Prod_Profile";
            this.cboMS_Revised.DecimalPlaces = 2;
            this.cboMS_Revised.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboMS_Revised.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboMS_Revised.DropdownItems")));
            this.cboMS_Revised.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboMS_Revised.DropDownWidth = 0;
            this.cboMS_Revised.EditorLeftMargin = 120;
            this.cboMS_Revised.EditorTopMargin = 15;
            this.cboMS_Revised.FieldType = InputPrompt.EntryType.Date;
            this.cboMS_Revised.FileFilter = "All File (*.*)|*.*";
            this.cboMS_Revised.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboMS_Revised.FinderCriteriaFieldNames = null;
            this.cboMS_Revised.FinderType = EventClasses.FinderPadType.None;
            this.cboMS_Revised.InitialFolder = "C:\\";
            this.cboMS_Revised.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboMS_Revised.Items = new EventClasses.Tupple[0];
            this.cboMS_Revised.Key = null;
            this.cboMS_Revised.LabelText = "Date of Final MS:";
            this.cboMS_Revised.LabelVisible = true;
            this.cboMS_Revised.ListColumnSortable = false;
            this.cboMS_Revised.ListColumnTitle = "";
            this.cboMS_Revised.ListColumnWidth = 0;
            this.cboMS_Revised.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboMS_Revised.ListItemImage")));
            this.cboMS_Revised.ListMultiSelection = true;
            this.cboMS_Revised.ListOnlyView = false;
            this.cboMS_Revised.Location = new System.Drawing.Point(3, 85);
            this.cboMS_Revised.LookupAsPopupList = false;
            this.cboMS_Revised.LookupAutoSearchFields = new string[0];
            this.cboMS_Revised.LookupCanCreate = false;
            this.cboMS_Revised.LookupField1 = "";
            this.cboMS_Revised.LookupField2 = "";
            this.cboMS_Revised.LookupFilter = "";
            this.cboMS_Revised.LookupOtherFields = null;
            this.cboMS_Revised.LookupTable = "";
            this.cboMS_Revised.MaximumLength = 50;
            this.cboMS_Revised.MultiLineText = false;
            this.cboMS_Revised.Name = "cboMS_Revised";
            this.cboMS_Revised.NumericMask = "";
            this.cboMS_Revised.NumericMaximum = 2147483647L;
            this.cboMS_Revised.NumericMinimum = -2147483647L;
            this.cboMS_Revised.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboMS_Revised.Orientation = Library.Orientation.Horizontal;
            this.cboMS_Revised.ReadOnly = false;
            this.cboMS_Revised.RestrictedChars = "";
            this.cboMS_Revised.SelectedIndex = -1;
            this.cboMS_Revised.Size = new System.Drawing.Size(238, 21);
            this.cboMS_Revised.TabIndex = 12;
            this.cboMS_Revised.TooltipText = "";
            this.cboMS_Revised.TreeItems = null;
            this.cboMS_Revised.Value = "10/09/2008";
            this.cboMS_Revised.Visible_FileBox_AddButton = false;
            // 
            // cboMS_Orig
            // 
            this.cboMS_Orig.AutoSizeBox = true;
            this.cboMS_Orig.AutoSort = true;
            this.cboMS_Orig.BackColor = System.Drawing.Color.Transparent;
            this.cboMS_Orig.Canceled = false;
            this.cboMS_Orig.CheckList = false;
            this.cboMS_Orig.ContentOrientation = Library.Orientation.Horizontal;
            this.cboMS_Orig.Customizable = false;
            this.cboMS_Orig.DataFieldName = "SubmDate";
            this.cboMS_Orig.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.cboMS_Orig.DataTableName = "Prod_Profile";
            this.cboMS_Orig.DecimalPlaces = 2;
            this.cboMS_Orig.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboMS_Orig.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboMS_Orig.DropdownItems")));
            this.cboMS_Orig.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboMS_Orig.DropDownWidth = 0;
            this.cboMS_Orig.EditorLeftMargin = 120;
            this.cboMS_Orig.EditorTopMargin = 15;
            this.cboMS_Orig.FieldType = InputPrompt.EntryType.Date;
            this.cboMS_Orig.FileFilter = "All File (*.*)|*.*";
            this.cboMS_Orig.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboMS_Orig.FinderCriteriaFieldNames = null;
            this.cboMS_Orig.FinderType = EventClasses.FinderPadType.None;
            this.cboMS_Orig.InitialFolder = "C:\\";
            this.cboMS_Orig.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboMS_Orig.Items = new EventClasses.Tupple[0];
            this.cboMS_Orig.Key = null;
            this.cboMS_Orig.LabelText = "Date of Original MS:";
            this.cboMS_Orig.LabelVisible = true;
            this.cboMS_Orig.ListColumnSortable = false;
            this.cboMS_Orig.ListColumnTitle = "";
            this.cboMS_Orig.ListColumnWidth = 0;
            this.cboMS_Orig.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboMS_Orig.ListItemImage")));
            this.cboMS_Orig.ListMultiSelection = true;
            this.cboMS_Orig.ListOnlyView = false;
            this.cboMS_Orig.Location = new System.Drawing.Point(3, 58);
            this.cboMS_Orig.LookupAsPopupList = false;
            this.cboMS_Orig.LookupAutoSearchFields = new string[0];
            this.cboMS_Orig.LookupCanCreate = false;
            this.cboMS_Orig.LookupField1 = "";
            this.cboMS_Orig.LookupField2 = "";
            this.cboMS_Orig.LookupFilter = "";
            this.cboMS_Orig.LookupOtherFields = null;
            this.cboMS_Orig.LookupTable = "";
            this.cboMS_Orig.MaximumLength = 50;
            this.cboMS_Orig.MultiLineText = false;
            this.cboMS_Orig.Name = "cboMS_Orig";
            this.cboMS_Orig.NumericMask = "";
            this.cboMS_Orig.NumericMaximum = 2147483647L;
            this.cboMS_Orig.NumericMinimum = -2147483647L;
            this.cboMS_Orig.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboMS_Orig.Orientation = Library.Orientation.Horizontal;
            this.cboMS_Orig.ReadOnly = false;
            this.cboMS_Orig.RestrictedChars = "";
            this.cboMS_Orig.SelectedIndex = -1;
            this.cboMS_Orig.Size = new System.Drawing.Size(238, 21);
            this.cboMS_Orig.TabIndex = 11;
            this.cboMS_Orig.TooltipText = "";
            this.cboMS_Orig.TreeItems = null;
            this.cboMS_Orig.Value = "10/09/2008";
            this.cboMS_Orig.Visible_FileBox_AddButton = false;
            // 
            // entryPack48
            // 
            this.entryPack48.AutoSizeBox = true;
            this.entryPack48.AutoSort = true;
            this.entryPack48.BackColor = System.Drawing.Color.Transparent;
            this.entryPack48.Canceled = false;
            this.entryPack48.CheckList = false;
            this.entryPack48.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack48.Customizable = false;
            this.entryPack48.DataFieldName = "DraftDate";
            this.entryPack48.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.entryPack48.DataTableName = "Prod_Profile";
            this.entryPack48.DecimalPlaces = 2;
            this.entryPack48.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack48.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack48.DropdownItems")));
            this.entryPack48.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack48.DropDownWidth = 0;
            this.entryPack48.EditorLeftMargin = 120;
            this.entryPack48.EditorTopMargin = 15;
            this.entryPack48.FieldType = InputPrompt.EntryType.Date;
            this.entryPack48.FileFilter = "All File (*.*)|*.*";
            this.entryPack48.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.entryPack48.FinderCriteriaFieldNames = null;
            this.entryPack48.FinderType = EventClasses.FinderPadType.None;
            this.entryPack48.InitialFolder = "C:\\";
            this.entryPack48.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack48.Items = new EventClasses.Tupple[0];
            this.entryPack48.Key = null;
            this.entryPack48.LabelText = "Date of Draft chapter:";
            this.entryPack48.LabelVisible = true;
            this.entryPack48.ListColumnSortable = false;
            this.entryPack48.ListColumnTitle = "";
            this.entryPack48.ListColumnWidth = 0;
            this.entryPack48.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack48.ListItemImage")));
            this.entryPack48.ListMultiSelection = true;
            this.entryPack48.ListOnlyView = false;
            this.entryPack48.Location = new System.Drawing.Point(3, 31);
            this.entryPack48.LookupAsPopupList = false;
            this.entryPack48.LookupAutoSearchFields = new string[0];
            this.entryPack48.LookupCanCreate = false;
            this.entryPack48.LookupField1 = "";
            this.entryPack48.LookupField2 = "";
            this.entryPack48.LookupFilter = "";
            this.entryPack48.LookupOtherFields = null;
            this.entryPack48.LookupTable = "";
            this.entryPack48.MaximumLength = 50;
            this.entryPack48.MultiLineText = false;
            this.entryPack48.Name = "entryPack48";
            this.entryPack48.NumericMask = "";
            this.entryPack48.NumericMaximum = 2147483647L;
            this.entryPack48.NumericMinimum = -2147483647L;
            this.entryPack48.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack48.Orientation = Library.Orientation.Horizontal;
            this.entryPack48.ReadOnly = false;
            this.entryPack48.RestrictedChars = "";
            this.entryPack48.SelectedIndex = -1;
            this.entryPack48.Size = new System.Drawing.Size(238, 21);
            this.entryPack48.TabIndex = 10;
            this.entryPack48.TooltipText = "";
            this.entryPack48.TreeItems = null;
            this.entryPack48.Value = "10/09/2008";
            this.entryPack48.Visible_FileBox_AddButton = false;
            // 
            // entryPack47
            // 
            this.entryPack47.AutoSizeBox = true;
            this.entryPack47.AutoSort = true;
            this.entryPack47.BackColor = System.Drawing.Color.Transparent;
            this.entryPack47.Canceled = false;
            this.entryPack47.CheckList = false;
            this.entryPack47.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack47.Customizable = false;
            this.entryPack47.DataFieldName = "PropDate";
            this.entryPack47.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.entryPack47.DataTableName = "Prod_Profile";
            this.entryPack47.DecimalPlaces = 2;
            this.entryPack47.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack47.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack47.DropdownItems")));
            this.entryPack47.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack47.DropDownWidth = 0;
            this.entryPack47.EditorLeftMargin = 120;
            this.entryPack47.EditorTopMargin = 15;
            this.entryPack47.FieldType = InputPrompt.EntryType.Date;
            this.entryPack47.FileFilter = "All File (*.*)|*.*";
            this.entryPack47.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.entryPack47.FinderCriteriaFieldNames = null;
            this.entryPack47.FinderType = EventClasses.FinderPadType.None;
            this.entryPack47.InitialFolder = "C:\\";
            this.entryPack47.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack47.Items = new EventClasses.Tupple[0];
            this.entryPack47.Key = null;
            this.entryPack47.LabelText = "Date of Proposal form:";
            this.entryPack47.LabelVisible = true;
            this.entryPack47.ListColumnSortable = false;
            this.entryPack47.ListColumnTitle = "";
            this.entryPack47.ListColumnWidth = 0;
            this.entryPack47.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack47.ListItemImage")));
            this.entryPack47.ListMultiSelection = true;
            this.entryPack47.ListOnlyView = false;
            this.entryPack47.Location = new System.Drawing.Point(3, 4);
            this.entryPack47.LookupAsPopupList = false;
            this.entryPack47.LookupAutoSearchFields = new string[0];
            this.entryPack47.LookupCanCreate = false;
            this.entryPack47.LookupField1 = "";
            this.entryPack47.LookupField2 = "";
            this.entryPack47.LookupFilter = "";
            this.entryPack47.LookupOtherFields = null;
            this.entryPack47.LookupTable = "";
            this.entryPack47.MaximumLength = 50;
            this.entryPack47.MultiLineText = false;
            this.entryPack47.Name = "entryPack47";
            this.entryPack47.NumericMask = "";
            this.entryPack47.NumericMaximum = 2147483647L;
            this.entryPack47.NumericMinimum = -2147483647L;
            this.entryPack47.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack47.Orientation = Library.Orientation.Horizontal;
            this.entryPack47.ReadOnly = false;
            this.entryPack47.RestrictedChars = "";
            this.entryPack47.SelectedIndex = -1;
            this.entryPack47.Size = new System.Drawing.Size(238, 21);
            this.entryPack47.TabIndex = 9;
            this.entryPack47.TooltipText = "";
            this.entryPack47.TreeItems = null;
            this.entryPack47.Value = "10/09/2008";
            this.entryPack47.Visible_FileBox_AddButton = false;
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = System.Drawing.Color.FromArgb(255, 255, 150);
            this.lblWarning.BackgroundStyle.BackColorGradientAngle = 90;
            this.lblWarning.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWarning.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.Location = new System.Drawing.Point(32, 5);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(236, 56);
            this.lblWarning.TabIndex = 20;
            this.lblWarning.Text = "At least 1 unstarted task <b>exceeds</b> the target <b>publication date</b>.";
            this.lblWarning.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // pnlWarning
            // 
            this.pnlWarning.Controls.Add(this.lblWarning);
            this.pnlWarning.Controls.Add(this.labelX1);
            this.pnlWarning.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlWarning.Location = new System.Drawing.Point(247, 139);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Padding = new System.Windows.Forms.Padding(5);
            this.pnlWarning.Size = new System.Drawing.Size(273, 66);
            this.pnlWarning.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 255, 150);
            this.pnlWarning.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 255, 150);
            this.pnlWarning.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlWarning.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 0, 64);
            this.pnlWarning.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlWarning.TabIndex = 21;
            this.pnlWarning.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(255, 255, 150);
            this.labelX1.BackgroundStyle.BackColorGradientAngle = 90;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Image = global::NortaLor.Properties.Resources.warning;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.labelX1.Location = new System.Drawing.Point(5, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(27, 56);
            this.labelX1.TabIndex = 20;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // cboHandOver
            // 
            this.cboHandOver.AutoSizeBox = true;
            this.cboHandOver.AutoSort = true;
            this.cboHandOver.BackColor = System.Drawing.Color.Transparent;
            this.cboHandOver.Canceled = false;
            this.cboHandOver.CheckList = false;
            this.cboHandOver.ContentOrientation = Library.Orientation.Horizontal;
            this.cboHandOver.Customizable = false;
            this.cboHandOver.DataFieldName = "HandOverDate";
            this.cboHandOver.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.cboHandOver.DataTableName = "Prod_Profile";
            this.cboHandOver.DecimalPlaces = 2;
            this.cboHandOver.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboHandOver.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboHandOver.DropdownItems")));
            this.cboHandOver.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboHandOver.DropDownWidth = 0;
            this.cboHandOver.EditorLeftMargin = 120;
            this.cboHandOver.EditorTopMargin = 15;
            this.cboHandOver.FieldType = InputPrompt.EntryType.Date;
            this.cboHandOver.FileFilter = "All File (*.*)|*.*";
            this.cboHandOver.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboHandOver.FinderCriteriaFieldNames = null;
            this.cboHandOver.FinderType = EventClasses.FinderPadType.None;
            this.cboHandOver.InitialFolder = "C:\\";
            this.cboHandOver.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboHandOver.Items = new EventClasses.Tupple[0];
            this.cboHandOver.Key = null;
            this.cboHandOver.LabelText = "Date to Typesetter:";
            this.cboHandOver.LabelVisible = true;
            this.cboHandOver.ListColumnSortable = false;
            this.cboHandOver.ListColumnTitle = "";
            this.cboHandOver.ListColumnWidth = 0;
            this.cboHandOver.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboHandOver.ListItemImage")));
            this.cboHandOver.ListMultiSelection = true;
            this.cboHandOver.ListOnlyView = false;
            this.cboHandOver.Location = new System.Drawing.Point(3, 139);
            this.cboHandOver.LookupAsPopupList = false;
            this.cboHandOver.LookupAutoSearchFields = new string[0];
            this.cboHandOver.LookupCanCreate = false;
            this.cboHandOver.LookupField1 = "";
            this.cboHandOver.LookupField2 = "";
            this.cboHandOver.LookupFilter = "";
            this.cboHandOver.LookupOtherFields = null;
            this.cboHandOver.LookupTable = "";
            this.cboHandOver.MaximumLength = 50;
            this.cboHandOver.MultiLineText = false;
            this.cboHandOver.Name = "cboHandOver";
            this.cboHandOver.NumericMask = "";
            this.cboHandOver.NumericMaximum = 2147483647L;
            this.cboHandOver.NumericMinimum = -2147483647L;
            this.cboHandOver.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboHandOver.Orientation = Library.Orientation.Horizontal;
            this.cboHandOver.ReadOnly = false;
            this.cboHandOver.RestrictedChars = "";
            this.cboHandOver.SelectedIndex = -1;
            this.cboHandOver.Size = new System.Drawing.Size(238, 21);
            this.cboHandOver.TabIndex = 14;
            this.cboHandOver.TooltipText = "";
            this.cboHandOver.TreeItems = null;
            this.cboHandOver.Value = "10/09/2008";
            this.cboHandOver.Visible_FileBox_AddButton = false;
            // 
            // ProductionDates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlWarning);
            this.Controls.Add(this.lnkEstimateDates);
            this.Controls.Add(this.cboTemplate);
            this.Controls.Add(this.cboSchedule);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.cboHandOver);
            this.Controls.Add(this.txtCopyDays);
            this.Controls.Add(this.cboMS_Revised);
            this.Controls.Add(this.cboMS_Orig);
            this.Controls.Add(this.entryPack48);
            this.Controls.Add(this.entryPack47);
            this.Name = "ProductionDates";
            this.Size = new System.Drawing.Size(537, 333);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
