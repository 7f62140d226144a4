/*
 * Hosts a WPF Gantt chart inside a Windows Forms user control and fills it with production
 * schedule tasks, using one shared Utilities.Production instance (prod) for all data access.
 * Callers set ProjectCode and FormStockCode (and, for templates, TemplateName), then assign
 * ScheduleType. That assignment sets the chart's end date, dropdown data, title and template mode,
 * then queries the task rows and hands them to the chart. SaveTasks passes this control to the
 * chart as its host, and the public write methods store tasks through prod under the current
 * project, schedule type, template and stock code. A warning strip above the chart counts tasks
 * that finish past the target date and offers a menu to view or email them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using DevComponents.DotNetBar;
using Focus.FAP.Utilities.Interfaces;
using Library;
using WPF_ProductionConcept.Models;
using WPF_ProductionConcept.ViewModels;
using MessageBox = System.Windows.Forms.MessageBox;

namespace NortaLor
{
    public class ProductionSchedules : UserControl, IGanttChartHost
    {
       
        /// <summary>
        /// Backs ProjectCode; a null or blank value puts the ScheduleType setter into template
        /// mode.
        /// </summary>
        private string stock_code;
        /// <summary>
        /// Cleared by the TemplateName setter, so the next ScheduleType assignment reloads even
        /// when it repeats the old value.
        /// </summary>
        private string scheduleType = "";
        private string templateName = "";
        /// <summary>
        /// Fetched on the first non-template load and reused by every later load.
        /// </summary>
        DataSet ds_Resources;
        DataSet ds_Roles;
        private Utilities.Production prod = new Utilities.Production();

        public ProductionSchedules()
        {
            // Any exception raised while building the child controls is swallowed here.
            try
            {
                InitializeComponent();
            }
            catch { }
            // Any mouse button on the warning opens the details menu at the point that was
            // clicked.
            lblWarning.MouseDown += new MouseEventHandler(lblWarning_MouseDown);
        }

        private void lblWarning_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1.Show(lblWarning, e.Location);
        }

        /// <summary>
        /// Only when a project code is set, replaces the chart's completed days with the task's
        /// timesheet day count if that count is positive. For example, a chart value of 3 with 5
        /// timesheet days becomes 5, while 0 timesheet days leaves the 3 unchanged.
        /// </summary>
        void ganttChartView1_CompletedDaysChanged(object sender, CompletionDaysEvent e)
        {
            if (!String.IsNullOrEmpty(stock_code))
            {
                int fiveDayCount = prod.getTimeSheetDays(e.TaskID);
                if (fiveDayCount > 0)
                {
                    if (e.CompletedDays != fiveDayCount)
                        e.CompletedDays = fiveDayCount;
                }
            }
        }

        /// <summary>
        /// Supplies the chart with a data adapter built by prod's database layer from the command
        /// text and connection the chart provides.
        /// </summary>
        void ganttChartView1_DBDataAdapterRequested(object sender, GanttDBAdapter e)
        {
            e.DataAdapter = prod.DATABASE.getDbDataAdapter(e.CommandString, e.Connection);
        }

        void ganttChartView1_DBConnectionRequested(object sender, GanttDBConnection e)
        {
        }

        void ganttChartView1_DBCommandRequested(object sender, GanttDBCommand e)
        {
            e.Command = prod.DATABASE.getDbCommand(e.CommandString, e.Connection);
        }

        void ganttChartView1_DBCommandBuilderRequested(object sender, GanttDBCommandBuilder e)
        {
            e.CommandBuilder = prod.DATABASE.getDbCommandBuilder(e.DataAdapter);
        }

        private void ProductionSchedules_Load(object sender, EventArgs e)
        {
            try
            {
                // Both GanttChartWorkBar and GanttWork get the same settings, and weekends are
                // skipped unless prod.UseGanttWeekEnds is true.
                GanttChartWorkBar.AvoidWeekEnds = !prod.UseGanttWeekEnds;
                GanttChartWorkBar.Holidays = prod.getHolidayDates();
                GanttChartWorkBar.HolidaysForeign = prod.getHolidayDatesForeign();

                // The lists are cleared before AddRange so that loading the control again does not
                // add duplicate holiday dates.
                GanttWork._Holidays.Clear();
                GanttWork._HolidaysForeign.Clear();
                GanttWork._AvoidWeekEnds = !prod.UseGanttWeekEnds;
                GanttWork._Holidays.AddRange(prod.getHolidayDates());
                GanttWork._HolidaysForeign.AddRange(prod.getHolidayDatesForeign());
            }
            catch { }
        }

        public string TemplateName
        {
            get { return templateName; }
            // Resetting scheduleType forces the next ScheduleType assignment to reload under the
            // new template.
            set 
            { 
                templateName = value;
                scheduleType = "";
            }
        }

        public string ScheduleType
        {
            get { return scheduleType; }
            set
            {
                // Null is treated as empty so that the Trim calls below do not throw.
                if (stock_code == null) stock_code = "";
                // The warning is hidden on every assignment, and only ShowTasksExceedingTarget in
                // the project branch can show it again.
                lblWarning.Visible = false;
                // Assigning the current value again reloads nothing.
                if (scheduleType != value)
                {
                    scheduleType = value;
                    if (stock_code.Trim() != "")
                    {
                        // A posting-date basis pushes the end date 100 years out, while any other
                        // basis ends the project at the active profile's target date.
                        if (prod.getLeadDayBasis(scheduleType) == Utilities.LEAD_DATE_BASIS.PostingDate)
                        {
                            SetProjectEnd(DateTime.Today.AddYears(100));    // 100 years
                        }
                        else
                        {
                            var ap_date = prod.GetProfileTargetDate(ProjectCode, prod.getActiveProfileID(stock_code), FormStockCode);

                            SetProjectEnd(ap_date);
                        }
                        if (ds_Resources == null) ds_Resources = prod.getProductionPersonnel();

                        ganttChartView1.SetGanttDropdownData(prod.getProductionTasks(), ds_Resources);
                        ganttChartView1.GanttChartTitle = string.Format("\"{0}\" scheduling...", scheduleType);
                        ganttChartView1.InTemplateMode = false;
                        ShowTasksExceedingTarget();
                    }
                    else
                    {
                        // In template mode no resources are passed, and the title uses
                        // TemplateName when it is non-blank, otherwise the schedule type. For
                        // example, a blank template with schedule type "Print" gives "Print"
                        // template.
                        SetProjectEnd(DateTime.Today.AddYears(100));    // 100 years
                        ganttChartView1.SetGanttDropdownData(prod.getProductionTasks(), null);
                        ganttChartView1.GanttChartTitle = string.Format("\"{0}\" template.", !(templateName == null || templateName.Trim() == "") ? templateName : scheduleType);
                        ganttChartView1.InTemplateMode = true;
                    }
                    // The start date is set before the task rows are loaded into the chart.
                    StartDate = prod.getEarliestEstimateDate(stock_code, scheduleType, templateName);
                    Cursor = Cursors.WaitCursor;
                    string sqlCommand = prod.getProdnTaskSelectionString(ProjectCode, scheduleType, templateName, FormStockCode);
                    DataSet ds = prod.DATABASE.GetRecordset(sqlCommand);
                    ganttChartView1.SetGanttData(ds);
                    // A freshly loaded schedule counts as unmodified.
                    EntryModified = false;
                    Cursor = Cursors.Default;
                }
            }
        }

        public void ClearAllData()
        {
            // The success flag returned by prod is discarded.
            bool RetVal = prod.ClearScheduleTasks(ProjectCode, ScheduleType, TemplateName, FormStockCode);
        }

        public void InsertTask(string taskId, string taskName, DateTime estimateStart, DateTime workStart, int workDays, int completedDays, string resources, DateTime actualStart, DateTime expectedFinish, bool lockDates, string successor)
        {
            prod.InsertScheduleTask(ProjectCode, ScheduleType, TemplateName, taskId, taskName, estimateStart, workStart, workDays, completedDays, resources, actualStart, expectedFinish, lockDates, successor, FormStockCode);
        }

        public void InsertSplitWork(string taskId, string taskName, DateTime workStart, int workDays, int completedDays)
        {
            bool RetVal = prod.InsertScheduleSplitWork(ProjectCode, ScheduleType, taskId, taskName, workStart, workDays, completedDays, FormStockCode);
        }

        /// <summary>
        /// Gets the count of tasks that finish past the target from prod. The label text uses
        /// &lt;b&gt; markup, and a published stock code adds a prefix and disables the label.
        /// </summary>
        public void ShowTasksExceedingTarget()
        {
            lblWarning.Visible = false;
            int count = prod.FinishDateExceedTarget(ProjectCode, scheduleType, FormStockCode);

            if (count > 0)
            {
                lblWarning.Text = string.Format("{0} uncompleted task(s) <b>exceed(s)</b> the target <b>publication date</b>.", count);
                lblWarning.Visible = true;
                lblWarning.Enabled = true;
                if (prod.IsPublished(stock_code))
                {
                    lblWarning.Text = "[ALREADY PUBLISHED] " + lblWarning.Text;
                    lblWarning.Enabled = false;
                }
            }
        }

        /// <summary>
        /// For a non-blank code, the setter also calls getActiveProfileID and ignores its result.
        /// </summary>
        public string ProjectCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                if (stock_code != null)
                {
                    if (stock_code.Trim() != "")
                    {
                        prod.getActiveProfileID(ProjectCode);
                    }
                }
            }
        }

        public DateTime StartDate 
        {
            get { return ganttChartView1.ProjectStartDate; }
            set { ganttChartView1.ProjectStartDate = value; }
        }

        private void ganttChartView1GanttChartCurrentDateScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
        }

        public bool EntryModified
        {
            get { return ganttChartView1.IsModified; }
            set { ganttChartView1.IsModified = value; }
        }

        public string FormStockCode { get; set; }

        /// <summary>
        /// Any exception from SaveGanttData is rethrown to the caller.
        /// </summary>
        public void SaveTasks()
        {
            try
            {
                ganttChartView1.SaveGanttData(this);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Catches errors from SaveTasks and reports them through CommonRoutines.HandleError
        /// instead of passing them on.
        /// </summary>
        public void SaveTasks(bool checkStopDate)
        {
            try
            {
                SaveTasks();
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }

        }

        public void SetProjectEnd(DateTime dateTime)
        {
            ganttChartView1.ProjectEndDate = dateTime;
        }

        public DateTime GetProjectEnd()
        {
            return ganttChartView1.ProjectEndDate;
        }

        /// <summary>
        /// Unlike the ScheduleType setter, this does not reset EntryModified or change the project
        /// dates.
        /// </summary>
        public void ReplaceGanttData(DataSet ds)
        {
            ganttChartView1.SetGanttData(ds);
        }

        private void labelX1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The count comes from the first table's rows and is 0 when ds is null or has no tables.
        /// The same rows appear in a 600x400 modal grid.
        /// </summary>
        private void showDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataSet ds = prod.getTasksExceedingTarget(ProjectCode, scheduleType, FormStockCode);
            string msg = string.Format("{0} uncompleted task(s) exceeding target publication date.", ds != null && ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count : 0);

            GridReport reportForm = new GridReport();
            reportForm.Visible_ToolBar = true;
            reportForm.DataSource = ds;
            reportForm.DocumentTitle = msg;
            DialogResult result = SharedDialogs.displayPopupModal(msg, reportForm, null, new Size(600, 400), false, true);
        }

        /// <summary>
        /// The same tasks, converted to an HTML table, go into an email form with an empty
        /// recipient.
        /// </summary>
        private void emailDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataSet ds =  prod.getTasksExceedingTarget(ProjectCode, scheduleType, FormStockCode);
            string msg = string.Format("{0} uncompleted task(s) exceeding target publication date.", ds != null && ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count : 0);
            string htmlBody = Utilities.SharedRoutines.ConvertToHTML(ds, "Task list");
            SharedDialogs.ShowEmailForm("", msg, null, htmlBody);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The warning label is docked at the top, and the ElementHost fills the rest of the panel
        /// and hosts the Gantt view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new PanelEx();
            this.elementHost1 = new ElementHost();
            this.ganttChartView1 = new WPF_ProductionConcept.Views.GanttChartView();
            this.lblWarning = new LabelX();
            this.prodTasksBindingSource = new BindingSource(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.showDetailsToolStripMenuItem = new ToolStripMenuItem();
            this.emailDetailsToolStripMenuItem = new ToolStripMenuItem();
            this.panelEx1.SuspendLayout();
            ((ISupportInitialize)(this.prodTasksBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.elementHost1);
            this.panelEx1.Controls.Add(this.lblWarning);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(914, 606);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = DockStyle.Fill;
            this.elementHost1.Location = new Point(0, 19);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new Size(914, 587);
            this.elementHost1.TabIndex = 2;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.ganttChartView1;
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = Color.FromArgb(255, 255, 150);
            this.lblWarning.BackgroundStyle.BackColorGradientAngle = 90;
            this.lblWarning.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblWarning.Cursor = Cursors.Hand;
            this.lblWarning.Dock = DockStyle.Top;
            this.lblWarning.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.Image = NortaLor.Properties.Resources.warning;
            this.lblWarning.Location = new Point(0, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new Size(914, 19);
            this.lblWarning.TabIndex = 1;
            this.lblWarning.Text = "At least 1 unstarted task <b>exceeds</b> the target <b>publication date</b>.";
            this.lblWarning.TextLineAlignment = StringAlignment.Near;
            this.lblWarning.Visible = false;
            this.lblWarning.Click += new EventHandler(this.labelX1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.showDetailsToolStripMenuItem,
                this.emailDetailsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(141, 48);
            // 
            // showDetailsToolStripMenuItem
            // 
            this.showDetailsToolStripMenuItem.Image = NortaLor.Properties.Resources.data_view;
            this.showDetailsToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.showDetailsToolStripMenuItem.Name = "showDetailsToolStripMenuItem";
            this.showDetailsToolStripMenuItem.Size = new Size(140, 22);
            this.showDetailsToolStripMenuItem.Text = "Show details";
            this.showDetailsToolStripMenuItem.Click += new EventHandler(this.showDetailsToolStripMenuItem_Click);
            // 
            // emailDetailsToolStripMenuItem
            // 
            this.emailDetailsToolStripMenuItem.Image = NortaLor.Properties.Resources.email1;
            this.emailDetailsToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.emailDetailsToolStripMenuItem.Name = "emailDetailsToolStripMenuItem";
            this.emailDetailsToolStripMenuItem.Size = new Size(140, 22);
            this.emailDetailsToolStripMenuItem.Text = "Send details";
            this.emailDetailsToolStripMenuItem.Click += new EventHandler(this.emailDetailsToolStripMenuItem_Click);
            // 
            // ProductionSchedules
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "ProductionSchedules";
            this.Size = new Size(914, 606);
            this.Load += new EventHandler(this.ProductionSchedules_Load);
            this.panelEx1.ResumeLayout(false);
            ((ISupportInitialize)(this.prodTasksBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private BindingSource prodTasksBindingSource;
        private PanelEx panelEx1;
        private LabelX lblWarning;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem showDetailsToolStripMenuItem;
        private ToolStripMenuItem emailDetailsToolStripMenuItem;
        private ElementHost elementHost1;
        private WPF_ProductionConcept.Views.GanttChartView ganttChartView1;
    }
}
