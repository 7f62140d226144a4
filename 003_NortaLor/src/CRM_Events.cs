/*
 * A CRM event editor control that keeps its paired fields consistent and relays user actions to
 * listeners. The constructor fills the time pickers with half-hour slots, adds the default
 * currency symbol to the money labels and masks, and wires handlers that keep start values no
 * later than end values. Those pairs are the appointment date and time, the close-early and
 * close-late dates, and each wave row's start and end columns. The delegates grid grows or shrinks
 * to match the total-delegates field. A wave row's link opens a modal dialog whose OK click writes
 * the edited values back to that same row. Account and stock prompts raised by the CRM handler are
 * answered through modal entry dialogs that set the prompt's Cancel flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using Utilities;
using Library;
using Utilities.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using System.Linq;
using System.Xml.Serialization;

namespace NortaLor
{
    public partial class CRM_Events : UserControl, ICRM_Object
    {
        /// <summary>
        /// Created in the constructor before InitializeComponent. Its AccountRequired and
        /// StockRequired events are handled by the entry dialogs further down.
        /// </summary>
        private CRM_Handler _crm;

        #region Constants for the waves record
        /// <summary>
        /// Column positions inside a mrWaves row. The link-click and OK handlers use the same
        /// positions as literal numbers, so reordering these constants alone would put values into
        /// the wrong columns.
        /// </summary>
        const int _WAVE_NAME_INDEX = 0;
        const int _WAVE_START_INDEX = 1;
        const int _WAVE_END_INDEX = 2;
        const int _WAVE_DETAILS_INDEX = 3;
        const int _WAVE_BUDGET_INDEX = 4;
        const int _WAVE_COST_INDEX = 5;
        const int _WAVE_TYPE_INDEX = 6;
        const int _WAVE_GROUP_INDEX = 7;
        const int _WAVE_ID_INDEX = 8;
        #endregion

        #region Public Events
        public event EventHandler CalendarSent;
        public event EventHandler ReLoadRequested;
        public event EventHandler ContactPersonChanged;
        /// <summary>
        /// Raised with the subject value as both items of the tuple.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> RecordTitleChanged;
        public event EventHandler<EventClasses.Tupple> CompanyValueChanged;

        /// <summary>
        /// Shared by three contact pickers. The event is raised with this control as sender and
        /// empty args, so listeners cannot tell which picker changed.
        /// </summary>
        private void ContactId_ValueChanged(object sender, EventArgs e)
        {
            if (ContactPersonChanged != null) ContactPersonChanged(this, new EventArgs());
        }
        #endregion

        #region Private Variables
        private bool _attendees = false;
        private EventUITypes _uiType;
        private string _apptID;
        private EmailWeb _email = new EmailWeb();
        /// <summary>
        /// When All Day is unchecked, the time pickers are restored from this value and _endTime.
        /// If either one is empty, the current time is used instead.
        /// </summary>
        private string _startTime;
        private string _endTime;
        private string _responsible;

        /// <summary>
        /// Both workflow handlers preview transition actions only when this holds a non-empty stage
        /// that differs from the newly chosen one.
        /// </summary>
        private string _previousWorkStage;

        private string _defaultContact = "";
        #endregion



        public CRM_Events()
        {
            _crm = new CRM_Handler(); 
            InitializeComponent();

            SizeChanged += CRM_Events_SizeChanged;
            
            // Setting this property also runs setupUI, so the layout is prepared before the rest
            // of the constructor runs.
            EventUIType = EventUITypes.EVENT;

            #region Display currency symbols on the budget & revenue fields
            string symbol = SharedRoutines.DefaultCurrencySymbol;
            // A non-blank symbol becomes " (£)" for "£". It is appended to both labels and
            // prepended to the four numeric masks. A blank symbol leaves them unchanged.
            if (symbol.Trim() != "") symbol = string.Format(" ({0})", symbol);
            lblActual.Text += symbol;
            lblBudget.Text += symbol;

            txtCost_A.NumericMask = symbol + txtCost_A.NumericMask;
            txtCost_B.NumericMask = symbol + txtCost_B.NumericMask;

            txtRevenue_A.NumericMask = symbol + txtRevenue_A.NumericMask;
            txtRevenue_B.NumericMask = symbol + txtRevenue_B.NumericMask;

            #endregion

            #region Split the times into 30 mins each
            cboStartDate.Value = DateTime.Today.ToString();
            cboEndDate.Value = DateTime.Today.ToString();

            // Builds 48 entries, "00:00" through "23:30". The loop stops once dt1 reaches 24
            // hours, so no "24:00" entry is added.
            var dt1 = new TimeSpan(0, 0, 0);
            var dt2 = new TimeSpan(24, 0, 0);

            do
            {
                string s = string.Format("{0:00}:{1:00}", dt1.Hours, dt1.Minutes);
                cboStartTime.AddItem(s);
                cboEndTime.AddItem(s);

                dt1 = dt1.Add(new TimeSpan(0, 30, 0));
            } while (dt1.Ticks < dt2.Ticks);

            // The current time, such as "14:17", is set even though it need not match one of the
            // half-hour items.
            cboStartTime.Value = DateTime.Now.ToString("HH:mm");
            cboEndTime.Value = DateTime.Now.ToString("HH:mm");

            #endregion

            SendAsCalendar = false;

            chkAllDay.ValueChanged += chkAllDay_ValueChanged;

            #region wave-activity handling
            mrWaves.LinkClicked += mrWave_LinkClicked;
            mrWaves.LineValidated += mrWaves_LineValidated;
            #endregion

            cboSubject.ValueChanged += cboSubject_ValueChanged;
            txtFrom.Value = _email.SenderEmailAddress;

            #region Workflow-changed events
            cboWorkflow.ValueChanged += cboWorkflow_ValueChanged;
            case_Workflow.ValueChanged += case_Workflow_ValueChanged;
            #endregion

            #region StartDateTime & EndDateTime
            // Date and time pickers share one handler per side, so changing either part re-checks
            // start against end.
            cboStartDate.ValueChanged += StartDateTime_ValueChanged;
            cboStartTime.ValueChanged += StartDateTime_ValueChanged;
            cboEndDate.ValueChanged += EndDateTime_ValueChanged;
            cboEndTime.ValueChanged += EndDateTime_ValueChanged;
            #endregion

            cboCloseEarly.ValueChanged += cboCloseEarly_ValueChanged;
            cboCloseLate.ValueChanged += cboCloseLate_ValueChanged;

            txtCaseRef.Leave += txtCaseRef_LostFocus;
            txtCaseRef.KeyPress += txtCaseRef_KeyPress;

            txtTotalDelegates.ValueChanged += txtTotalDelegates_ValueChanged;

            cboRelatedContact.ValueChanged += ContactId_ValueChanged;
            cboAssignedContact.ValueChanged += ContactId_ValueChanged;
            case_Contact.ValueChanged += ContactId_ValueChanged;
            _crm.AccountRequired += _crm_AccountRequired;
            _crm.StockRequired += _crm_StockRequired;
        }

        /// <summary>
        /// Lists stock codes filtered by the cboPriority value in a drop-down inside a confirm
        /// dialog. Each selection change copies the chosen tuple's first item into
        /// e.ParameterValue. Declining the dialog sets Cancel. If the user confirms without
        /// touching the drop-down, ParameterValue keeps whatever it held before.
        /// </summary>
        void _crm_StockRequired(object sender, EventClasses.InputEventArgs e)
        {
            var dt = _crm.GetStockCodes(cboPriority.Value);

            using (var ep = new EntryPack()
            {
                FieldType = InputPrompt.EntryType.DROPDOWN,
                DropDownStyle = Infragistics.Win.DropDownStyle.DropDown,
                DropDownWidth = 900,
                Size = new Size(120, 22),
                LabelVisible = false,
                Items = dt.ToTuppleList().ToArray()
            })
            {
                ep.ValueChanged += (object sender1, EventArgs e1) =>
                {
                    e.ParameterValue = ep.TupleObject.Item1;
                };

                if (!ErrorLogger.ConfirmTrue("Validating the stock code of the opportunity...\r\n\r\nPlease select a stock code.", ep))
                {
                    e.Cancel = true;
                    return;
                }

                e.Cancel = false;
            }
        }

        /// <summary>
        /// Shows a popup lookup over the Dealers table, keyed on Code and Company, inside a confirm
        /// dialog. e.Cancel is true only when the dialog is declined.
        /// </summary>
        void _crm_AccountRequired(object sender, EventClasses.InputEventArgs e)
        {
            #region Execute the screen
            using (var ep = new EntryPack
            {
                FieldType = InputPrompt.EntryType.PICKER_LOOKUP,
                FinderType = EventClasses.FinderPadType.A_ButtonCombo,
                Size = new Size(120, 22),
                LabelVisible = false,

                LookupAsPopupList = true,
                LookupAutoSearchFields = new string[] { },
                LookupCanCreate = false,
                LookupField1 = "Code",
                LookupField2 = "Company",
                LookupFilter = "",
                LookupOtherFields = new string[] { "SurName", "OtherNames", "Address1", "PostCode", "Email", "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode", "Dept", "Country", "EAN_No" },
                LookupTable = "Dealers",
            })
            {
                // Each lookup query runs proc_app_browse_filter on the active connection, filtered
                // by the application's B2B code.
                ep.QueryDatabase += (object sender1, EventClasses.Finder_Event e1) =>
                {
                    e1.Connection = Domain.Instance.ActiveConnection;
                    e1.AddKey("B2BCode=" + _crm.AppSettings.__B2B_CODE);
                    e1.StoredProcedure = "proc_app_browse_filter";
                };

                ep.ItemSelected += (object sender1, EventArgs e1) =>
                {
                };

                if (!ErrorLogger.ConfirmTrue("Validating the account code of the assigned contact...\r\n\r\nPlease select an account code below:", ep))
                {
                    e.Cancel = true;
                    return;
                }

                e.Cancel = false;
            }
            #endregion
        }

        #region the various local events triggered from the delegates Recorder
        /// <summary>
        /// Resizes the delegates grid to match the total entered. An empty grid is sized directly.
        /// A shortfall adds blank rows. Otherwise rows are removed from the end: with 5 rows and a
        /// total of 3, the rows at indices 4 and then 3 go. Equal counts take the last branch with
        /// zero iterations, so nothing changes.
        /// </summary>
        private void txtTotalDelegates_ValueChanged(object sender, EventArgs e)
        {
            if (mrDelegates.RowCount == 0)
                mrDelegates.RowCount = txtTotalDelegates.IntegerValue;
            else if (mrDelegates.RowCount < txtTotalDelegates.IntegerValue)
            {
                int count = (txtTotalDelegates.IntegerValue - mrDelegates.RowCount);
                for (int i = 0; i < count; i++)
                {
                    int row = mrDelegates.AddRow("");
                }
            }
            else
            {
                int size = (mrDelegates.RowCount - txtTotalDelegates.IntegerValue);
                for (int i = 0; i < size; i++)
                    mrDelegates.RemoveLineAt(mrDelegates.RowCount - 1);
            }

            // Runs after resizing so the first delegate is always set to the assigned contact's
            // text, replacing any typed value on every change.
            if (mrDelegates.RowCount > 0)
                mrDelegates.setRowValue(0, 0, cboAssignedContact.Text); // after re-calc
        }
        #endregion

        private void txtCaseRef_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, non-blank text becomes the link's caption and editing ends. Blank input
            // leaves the previous caption in place.
            if (e.KeyChar == 0x0D)
            {
                if (txtCaseRef.Text.Trim() != "")
                    lnkCaseRef.Text = txtCaseRef.Text;

                EditCaseReference = false;
            }
        }
        /// <summary>
        /// Leaving the box ends editing without copying the text, so only Enter commits a new
        /// reference.
        /// </summary>
        private void txtCaseRef_LostFocus(object sender, EventArgs e)
        {
            EditCaseReference = false;
        }

        #region The waves events
        /// <summary>
        /// Validates one cell of a wave row. Only the name, start and end columns are checked;
        /// other columns pass unchanged.
        /// </summary>
        private void mrWaves_LineValidated(object sender, EventClasses.RecLine_Event e)
        {
            switch (e.ColumnIndex)
            {
                case _WAVE_NAME_INDEX:
                    if (e.ColumnText.Trim() == "")
                    {
                        // A blank or all-space name is replaced with this default.
                        e.ColumnValue = "Campaign Wave";
                    }
                    break;


                // A start later than the row's end drags the end forward. With start 10/05 and end
                // 01/05, the end becomes 10/05.
                case _WAVE_START_INDEX:
                    DateTime dt = mrWaves.getRowValue(e.RowIndex, _WAVE_END_INDEX).ToString().ToDateTime();
                    if (e.ColumnText.ToDateTime() > dt)
                        mrWaves.setRowValue(e.RowIndex, _WAVE_END_INDEX, e.ColumnText);
                    break;


                // Mirror of the start case: an end earlier than the start pulls the start back to
                // the end.
                case _WAVE_END_INDEX:
                    dt = mrWaves.getRowValue(e.RowIndex, _WAVE_START_INDEX).ToString().ToDateTime();
                    if (e.ColumnText.ToDateTime() < dt)
                        mrWaves.setRowValue(e.RowIndex, _WAVE_START_INDEX, e.ColumnText);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// The close dates are kept ordered by moving whichever side was not edited.
        /// </summary>
        private void cboCloseLate_ValueChanged(object sender, EventArgs e)
        {
            if (cboCloseLate.DateValue < cboCloseEarly.DateValue)
                cboCloseEarly.Value = cboCloseLate.Value;
        }

        private void cboCloseEarly_ValueChanged(object sender, EventArgs e)
        {
            if (cboCloseEarly.DateValue > cboCloseLate.DateValue)
                cboCloseLate.Value = cboCloseEarly.Value;
        }

        /// <summary>
        /// The same ordering rule applied to the combined appointment date and time.
        /// </summary>
        private void EndDateTime_ValueChanged(object sender, EventArgs e)
        {
            if (ApptEnd < ApptStart)
                ApptStart = ApptEnd;
        }

        private void StartDateTime_ValueChanged(object sender, EventArgs e)
        {
            if (ApptStart > ApptEnd)
                ApptEnd = ApptStart;
        }

        #region the case-management events
        /// <summary>
        /// Shows an HTML prompt listing the actions the chosen transition will run on save. CRLF
        /// line breaks are turned into &lt;br/&gt; so each action title shows on its own line.
        /// </summary>
        private void case_Workflow_ValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_previousWorkStage))
              if (case_Workflow.Value.Trim() != "")
                if (case_Workflow.Value != _previousWorkStage)
                {
                    string sSQL = _crm.getTransitionActionTitles(_previousWorkStage, case_Workflow.Value);
                    if (!string.IsNullOrEmpty(sSQL))
                    {
                        // show what the workflow will do for the user
                        ErrorLogger.Prompt(string.Format("<b><u>The action(s) below will be executed when you save:</u></b><br/><br/>{0}", 
                            sSQL.Replace("\r\n", "<br/>")));
                    }
                }
        }

        /// <summary>
        /// Opens the case reference definition editor in a modal popup with 5-pixel padding.
        /// </summary>
        private void btnCaseRef_Click(object sender, EventArgs e)
        {
            CRM_CaseRef_Definition f = new CRM_CaseRef_Definition() { Padding = new Padding(5) };
            DialogResult dr = SharedDialogs.displayPopupModal("Case Reference Definition...", f, null, new Size(526, 100));
        }
        #endregion

        #region Focus of UI
        /// <summary>
        /// Same checks as the case workflow handler, but the action titles appear as a tip anchored
        /// to the combo box, with their line breaks left as they are.
        /// </summary>
        private void cboWorkflow_ValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_previousWorkStage))
              if (cboWorkflow.Value.Trim() != "")
                if (cboWorkflow.Value != _previousWorkStage)
                {
                    string sSQL = _crm.getTransitionActionTitles(_previousWorkStage, cboWorkflow.Value);
                    if (!string.IsNullOrEmpty(sSQL))
                        ErrorLogger.ShowTip("The action(s) below will be executed when you save", sSQL, cboWorkflow);
                }
        }
        #endregion

        private void cboSubject_ValueChanged(object sender, EventArgs e)
        {
            RaiseRecordTitleChanged();
        }

        private void RaiseRecordTitleChanged()
        {
            if (RecordTitleChanged != null) RecordTitleChanged(this, new EventClasses.Tupple(cboSubject.Value, cboSubject.Value));
        }


        #region Campaigns
        /// <summary>
        /// Copies all eight columns of the clicked wave row into the activity dialog. The row index
        /// is stored in Tag so the OK handler can write back to the same row. The wait cursor stays
        /// until the modal closes.
        /// </summary>
        private void mrWave_LinkClicked(object sender, EventClasses.RecLine_Event e)
        {
            Cursor = Cursors.WaitCursor;

            CRM_WaveActivity f = new CRM_WaveActivity();
            f.Wave_Name = mrWaves.getRowValue(e.RowIndex, 0).ToString();
            f.Wave_Budget = mrWaves.getRowValue(e.RowIndex, 4).ToString().ToDouble();
            f.Wave_Cost = mrWaves.getRowValue(e.RowIndex, 5).ToString().ToDouble();
            f.Wave_Details = mrWaves.getRowValue(e.RowIndex, 3).ToString();
            f.Wave_End = mrWaves.getRowValue(e.RowIndex, 2).ToString().ToDateTime();
            f.Wave_Start = mrWaves.getRowValue(e.RowIndex, 1).ToString().ToDateTime();
            f.Wave_Group = mrWaves.getRowValue(e.RowIndex, 7).ToString();
            f.Wave_Type = mrWaves.getRowValue(e.RowIndex, 6).ToString();
            f.Tag = e.RowIndex;
            f.OkButtonClicked += d_OkButtonClicked;

            DialogResult dr = SharedDialogs.displayPopupModal("Campaign Wave Activity", f, null, new Size(540, 412), false, true);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the row index back from Tag and writes each field to the column it came from. This
        /// runs on every OK click raised by the dialog.
        /// </summary>
        void d_OkButtonClicked(object sender, EventArgs e)
        {
            CRM_WaveActivity f = (CRM_WaveActivity)sender;

            var index = f.Tag.ToInteger();
            mrWaves.setRowValue(index, 0, f.Wave_Name);
            mrWaves.setRowValue(index, 4, f.Wave_Budget);
            mrWaves.setRowValue(index, 5, f.Wave_Cost);
            mrWaves.setRowValue(index, 3, f.Wave_Details);
            mrWaves.setRowValue(index, 2, f.Wave_End);
            mrWaves.setRowValue(index, 1, f.Wave_Start);
            mrWaves.setRowValue(index, 7, f.Wave_Group);
            mrWaves.setRowValue(index, 6, f.Wave_Type);
        }
        #endregion

        /// <summary>
        /// Checking All Day pins both times to 00:00 and disables the pickers. Unchecking restores
        /// the saved times, or the current time if either saved time is empty, and re-enables them.
        /// </summary>
        void chkAllDay_ValueChanged(object sender, EventArgs e)
        {
            if (chkAllDay.BooleanValue)
            {
                cboStartTime.Value = "00:00";
                cboEndTime.Value = "00:00";
            }
            else
                if (string.IsNullOrEmpty(_startTime) || string.IsNullOrEmpty(_endTime))
                {
                    cboStartTime.Value = DateTime.Now.ToString("HH:mm");
                    cboEndTime.Value = DateTime.Now.ToString("HH:mm");
                }
                else
                {
                    cboStartTime.Value = _startTime;
                    cboEndTime.Value = _endTime;
                }

            cboStartTime.Enabled = !chkAllDay.BooleanValue;
            cboEndTime.Enabled = !chkAllDay.BooleanValue;
        }

        void CRM_Events_SizeChanged(object sender, EventArgs e)
        {
        }

        #region the layout of the UI
        /// <summary>
        /// The getter reads the panel's Visible flag. In Windows Forms that reads false while any
        /// parent is hidden, even after true was set. The setter swaps the duration and recurrence
        /// panels so only one of them shows.
        /// </summary>
        public bool RecurrenceExists
        {
            get { return pnlRecurr.Visible; }
            set
            {
                pnlDuration.Visible = !value;
                pnlRecurr.Visible = value;
            }
        }

        public string RecurrenceDescription
        {
            get { return txtRecurr.Text; }
            set { txtRecurr.Text = value; }
        }


        /// <summary>
        /// Every assignment reruns setupUI, even when the value is unchanged.
        /// </summary>
        public EventUITypes EventUIType
        {
            get { return _uiType; }
            set
            {
                _uiType = value;
                setupUI();
            }
        }
        #endregion
    }
}
