/*
 * Sets up CRM_Events' upper controls in code. SetEntry gives each entry the common caption-left
 * layout, and single settings such as hidden captions, length limits and code types are then
 * overridden per entry.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NortaLor
{
    public partial class CRM_Events
    {
        /// <summary>
        /// Follows InitializeComponent, which stops partway through cboCloseEarly: finishes it, then builds the top
        /// panel (attendees, subject, codes, duration, recurrence) and the campaign panel's own controls, and starts
        /// mrWaves, whose columns InitializeComponentPart3 adds. Layout stays suspended; Part4 resumes it.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // cboCloseEarly (rest)
            // 
            this.cboCloseEarly.LookupOtherFields = null;
            this.cboCloseEarly.LookupTable = "";
            this.cboCloseEarly.MaximumLength = 50;
            this.cboCloseEarly.MultiLineText = false;
            this.cboCloseEarly.Name = "cboCloseEarly";
            this.cboCloseEarly.NumericMask = "";
            this.cboCloseEarly.NumericMaximum = ((long)(2147483647));
            this.cboCloseEarly.NumericMinimum = ((long)(-2147483647));
            this.cboCloseEarly.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCloseEarly.Orientation = Library.Orientation.Vertical;
            this.cboCloseEarly.ReadOnly = false;
            this.cboCloseEarly.RestrictedChars = "";
            this.cboCloseEarly.SelectedIndex = -1;
            this.cboCloseEarly.Size = new System.Drawing.Size(232, 21);
            this.cboCloseEarly.TabIndex = 10;
            this.cboCloseEarly.TooltipText = "";
            this.cboCloseEarly.TreeItems = null;
            this.cboCloseEarly.Visible_FileBox_AddButton = false;
            // 
            // panel1: later-added panels dock first, so pnlATT1 is at the top and pnlRecurr at the bottom.
            // 
            this.panel1.Controls.Add(this.pnlRecurr);
            this.panel1.Controls.Add(this.pnlDuration);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.pnlATT2);
            this.panel1.Controls.Add(this.pnlATT1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(908, 193);
            this.panel1.TabIndex = 0;
            // 
            // pnlRecurr: shown in place of pnlDuration when the event recurs (RecurrenceExists).
            // 
            this.pnlRecurr.Controls.Add(this.txtRecurr);
            this.pnlRecurr.Controls.Add(this.ultraLabel1);
            this.pnlRecurr.Dock = DockStyle.Top;
            this.pnlRecurr.Location = new System.Drawing.Point(0, 170);
            this.pnlRecurr.Name = "pnlRecurr";
            this.pnlRecurr.Size = new System.Drawing.Size(908, 23);
            this.pnlRecurr.TabIndex = 5;
            this.pnlRecurr.Visible = false;
            // 
            // txtRecurr
            // 
            this.txtRecurr.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtRecurr.Location = new System.Drawing.Point(88, 1);
            this.txtRecurr.Name = "txtRecurr";
            this.txtRecurr.ReadOnly = true;
            this.txtRecurr.Size = new System.Drawing.Size(812, 21);
            this.txtRecurr.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Recurrence:";
            // 
            // pnlDuration
            // 
            this.pnlDuration.Controls.Add(this.cboEndTime);
            this.pnlDuration.Controls.Add(this.chkAllDay);
            this.pnlDuration.Controls.Add(this.cboStartTime);
            this.pnlDuration.Controls.Add(this.cboEndDate);
            this.pnlDuration.Controls.Add(this.cboStartDate);
            this.pnlDuration.Dock = DockStyle.Top;
            this.pnlDuration.Location = new System.Drawing.Point(0, 147);
            this.pnlDuration.Name = "pnlDuration";
            this.pnlDuration.Size = new System.Drawing.Size(908, 23);
            this.pnlDuration.TabIndex = 4;
            SetEntry(this.cboStartDate, "cboStartDate", "Start:", InputPrompt.EntryType.DateOnly, 80, new Point(8, 1), 210, 0);
            SetEntry(this.cboStartTime, "cboStartTime", "", InputPrompt.EntryType.ComboBox, 0, new Point(222, 1), 70, 1);
            SetEntry(this.cboEndDate, "cboEndDate", "End:", InputPrompt.EntryType.DateOnly, 80, new Point(304, 1), 210, 2);
            SetEntry(this.cboEndTime, "cboEndTime", "", InputPrompt.EntryType.ComboBox, 0, new Point(518, 1), 70, 3);
            SetEntry(this.chkAllDay, "chkAllDay", "All day event", InputPrompt.EntryType.CheckBox, 0, new Point(600, 1), 120, 4);
            this.cboStartTime.LabelVisible = false;
            this.cboEndTime.LabelVisible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtLocation);
            this.panel5.Controls.Add(this.cboSubject);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 76);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(908, 48);
            this.panel5.TabIndex = 2;
            SetEntry(this.cboSubject, "cboSubject", "Subject: *", InputPrompt.EntryType.EntryBox, 80, new Point(8, 2), 892, 0);
            SetEntry(this.txtLocation, "txtLocation", "Location:", InputPrompt.EntryType.EntryBox, 80, new Point(8, 25), 892, 1);
            this.cboSubject.MaximumLength = 255;
            this.txtLocation.MaximumLength = 255;
            // 
            // panel2: the three shared code combos; setupUI gives them their lists and labels per entry type.
            // 
            this.panel2.Controls.Add(this.cboPurpose);
            this.panel2.Controls.Add(this.cboStatus);
            this.panel2.Controls.Add(this.cboPriority);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 124);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(908, 23);
            this.panel2.TabIndex = 3;
            SetEntry(this.cboPurpose, "cboPurpose", "Purpose:", null, 80, new Point(8, 1), 290, 0);
            SetEntry(this.cboStatus, "cboStatus", "Status: *", null, 80, new Point(304, 1), 290, 1);
            SetEntry(this.cboPriority, "cboPriority", "Priority:", null, 80, new Point(600, 1), 300, 2);
            this.cboPurpose.CodeType = Utilities.MiscCodeTypes.AppointmentPurpose;
            this.cboStatus.CodeType = Utilities.MiscCodeTypes.AppointmentStatus;
            this.cboPriority.CodeType = Utilities.MiscCodeTypes.TaskPriority;
            // 
            // pnlATT2: sender and attendees of a calendar invitation (SendAsCalendar).
            // 
            this.pnlATT2.Controls.Add(this.btnTO);
            this.pnlATT2.Controls.Add(this.txtTo);
            this.pnlATT2.Controls.Add(this.txtFrom);
            this.pnlATT2.Dock = DockStyle.Top;
            this.pnlATT2.Location = new System.Drawing.Point(0, 28);
            this.pnlATT2.Name = "pnlATT2";
            this.pnlATT2.Size = new System.Drawing.Size(908, 48);
            this.pnlATT2.TabIndex = 1;
            SetEntry(this.txtFrom, "txtFrom", "From:", InputPrompt.EntryType.EntryBox, 80, new Point(8, 2), 892, 0);
            SetEntry(this.txtTo, "txtTo", "To:", InputPrompt.EntryType.EntryBox, 0, new Point(88, 25), 812, 2);
            this.txtTo.LabelVisible = false;
            this.txtTo.MaximumLength = 8000;
            // 
            // btnTO
            // 
            this.btnTO.Location = new System.Drawing.Point(8, 25);
            this.btnTO.Name = "btnTO";
            this.btnTO.Size = new System.Drawing.Size(75, 21);
            this.btnTO.TabIndex = 1;
            this.btnTO.Text = "To...";
            this.btnTO.Click += new System.EventHandler(this.btnTO_Click);
            // 
            // pnlATT1
            // 
            this.pnlATT1.Controls.Add(this.btnSend);
            this.pnlATT1.Dock = DockStyle.Top;
            this.pnlATT1.Location = new System.Drawing.Point(0, 0);
            this.pnlATT1.Name = "pnlATT1";
            this.pnlATT1.Size = new System.Drawing.Size(908, 28);
            this.pnlATT1.TabIndex = 0;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(8, 3);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(120, 22);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "Send Invitation";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // pnlCampaign: budget (B) and actual (A) figures beside the wave activities.
            // 
            this.pnlCampaign.Controls.Add(this.txtDistributions);
            this.pnlCampaign.Controls.Add(this.lblActual);
            this.pnlCampaign.Controls.Add(this.lblBudget);
            this.pnlCampaign.Controls.Add(this.mrWaves);
            this.pnlCampaign.Controls.Add(this.label2);
            this.pnlCampaign.Controls.Add(this.txtRevenue_A);
            this.pnlCampaign.Controls.Add(this.txtCost_A);
            this.pnlCampaign.Controls.Add(this.txtRevenue_B);
            this.pnlCampaign.Controls.Add(this.txtResponse_A);
            this.pnlCampaign.Controls.Add(this.txtCost_B);
            this.pnlCampaign.Controls.Add(this.txtResponse_B);
            this.pnlCampaign.Dock = DockStyle.Bottom;
            this.pnlCampaign.Location = new System.Drawing.Point(0, 601);
            this.pnlCampaign.Name = "pnlCampaign";
            this.pnlCampaign.Size = new System.Drawing.Size(908, 107);
            this.pnlCampaign.TabIndex = 9;
            SetEntry(this.txtDistributions, "txtDistributions", "Distributions:", InputPrompt.EntryType.Integer, 70, new Point(8, 82), 187, 9);
            this.txtDistributions.NumericMask = "nnnnnnnnn";
            this.txtDistributions.Size = new System.Drawing.Size(187, 19);
            // 
            // lblBudget
            // 
            this.lblBudget.AutoSize = true;
            this.lblBudget.Location = new System.Drawing.Point(78, 0);
            this.lblBudget.Name = "lblBudget";
            this.lblBudget.Size = new System.Drawing.Size(41, 13);
            this.lblBudget.TabIndex = 0;
            this.lblBudget.Text = "Budget";
            // 
            // lblActual
            // 
            this.lblActual.AutoSize = true;
            this.lblActual.Location = new System.Drawing.Point(201, 0);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(37, 13);
            this.lblActual.TabIndex = 1;
            this.lblActual.Text = "Actual";
            // 
            // mrWaves (its columns follow in InitializeComponentPart3)
            // 
            this.mrWaves.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.mrWaves.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrWaves.BackColor = System.Drawing.Color.Transparent;
            this.mrWaves.BorderVisible = true;
            this.mrWaves.CancelButtonVisible = false;
        }

        /// <summary>
        /// The settings every entry of the top panels shares: a caption left of its editor, 21 pixels high. A null
        /// type leaves the entry's own (a MiscCode_ComboBox keeps its coded-field finder).
        /// </summary>
        private static void SetEntry(Library.EntryPack entry, string name, string label, InputPrompt.EntryType? type,
            int editorLeftMargin, Point location, int width, int tabIndex)
        {
            entry.BackColor = System.Drawing.Color.Transparent;
            if (type.HasValue) entry.FieldType = type.Value;
            entry.LabelText = label;
            entry.LabelVisible = true;
            entry.Orientation = Library.Orientation.Left;
            entry.EditorLeftMargin = editorLeftMargin;
            entry.Location = location;
            entry.Name = name;
            // Entries are 21 pixels high so one fits each 23-pixel strip, while the 48-pixel
            // strips of panel5 and pnlATT2 take two rows, at y 2 and y 25.
            entry.Size = new System.Drawing.Size(width, 21);
            entry.TabIndex = tabIndex;
        }
    }
}
