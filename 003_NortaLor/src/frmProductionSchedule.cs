/*
 * Shows the production schedule for one project code and stock code, and lets the user pick a
 * schedule type, apply a template to it, save its tasks, or save them as a new custom template.
 * The constructor fills the schedule combo from the Production helper. On Load the form reads the
 * target date and, if ScheduleType was preset, selects that schedule and hands the codes to the
 * embedded ProductionSchedules chart. Callers set ProjectCode and FormStockCode before the form
 * loads, because Load reads both. The template combo is rebuilt on each drop-down from the
 * selected schedule, and a successful Save runs the afterSaveAction callback.
 */
using InputPrompt;
using Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Utilities;
using DevComponents.DotNetBar;

namespace NortaLor
{
    public class frmProductionSchedule : Form
    {
        private string projectCode;
        private string _ScheduleType;
        private string formStockCode;
        /// <summary>
        /// Production helper used for every lookup, rights check, delete and template call in this
        /// form.
        /// </summary>
        private readonly Utilities.Production prod = new Utilities.Production();
        /// <summary>
        /// Runs after a confirmed Save click; it may be null, which the null-conditional call
        /// allows.
        /// </summary>
        private readonly Action afterSaveAction;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ComboBoxItem cboSub;
        private DevComponents.DotNetBar.ComboBoxItem cboTemplate;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.LabelItem lblStatus;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TextBoxItem lblCode;
        private System.Windows.Forms.Panel panel1;
        private ProductionSchedules productionSchedules1;
        private DevComponents.DotNetBar.ButtonItem btnSaveAs;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem lblDate;

        public string ScheduleType
        {
            get => _ScheduleType;
            set => _ScheduleType = value;
        }

        /// <summary>
        /// Both this setter and FormStockCode's rewrite lblCode as "code [stock]", so either one
        /// shows the other's current value; for example ProjectCode "P1" with FormStockCode still
        /// null shows "P1 []".
        /// </summary>
        public string ProjectCode
        {
            get => projectCode;
            set
            {
                projectCode = value;
                lblCode.Text = projectCode + " [" + formStockCode + "]";
            }
        }

        public string FormStockCode
        {
            get => formStockCode;
            set
            {
                formStockCode = value;
                lblCode.Text = projectCode + " [" + formStockCode + "]";
            }
        }

        public frmProductionSchedule(Action afterSaveAction)
        {
            this.InitializeComponent();
            this.afterSaveAction = afterSaveAction;
            lblDate.TextBox.ReadOnly = true;
            lblCode.TextBox.ReadOnly = true;

            // The item at index 0 of the filled list is dropped; the count check leaves an empty
            // list untouched.
            this.prod.getSchedules().PopulateCombo(this.cboSub);
            if (this.cboSub.Items.Count > 0)
                this.cboSub.Items.RemoveAt(0);

            // Handlers are attached only after the combo is filled and trimmed, so filling it does
            // not run cboSub_SelectedIndexChanged.
            this.cboSub.SelectedIndexChanged += new EventHandler(this.cboSub_SelectedIndexChanged);
            this.cboTemplate.SelectedIndexChanged += new EventHandler(this.cboTemplate_SelectedIndexChanged);
            this.cboTemplate.ComboBoxEx.DropDown += new EventHandler(this.ComboBoxEx_DropDown);
            this.Load += new EventHandler(this.FrmProductionSchedule_Load);
        }

        private void FrmProductionSchedule_Load(object sender, EventArgs e)
        {
            DateTime projectTargetDate = this.prod.GetProfileTargetDate(this.ProjectCode, this.prod.getActiveProfileID(this.ProjectCode), this.FormStockCode);
            this.lblDate.Text =  projectTargetDate.ToString("dd MMMM yyyy");
            this.productionSchedules1.SetProjectEnd(projectTargetDate);

            // With no preset schedule type, nothing is selected and the chart stays hidden until
            // the user picks one.
            if (string.IsNullOrWhiteSpace(this.ScheduleType))
            {
                this.cboSub.SelectedIndex = -1;
                return;
            }

            // The worker has no DoWork handler, so its completed handler runs shortly after Load
            // returns, on the UI thread it was started from.
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.RunWorkerCompleted += (RunWorkerCompletedEventHandler)((s, ev) =>
            {
                // ScheduleType already equals this item, so cboSub_SelectedIndexChanged only
                // enables the buttons and shows the chart and skips its loading branch; that is
                // why the chart receives the codes and schedule type directly on the next lines.
                this.cboSub.SelectedItem = this.ScheduleType;
                this.productionSchedules1.ProjectCode = this.ProjectCode;
                this.productionSchedules1.FormStockCode = this.FormStockCode;
                this.productionSchedules1.ScheduleType = this.ScheduleType;
            });
            backgroundWorker.RunWorkerAsync();
        }

        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboTemplate.SelectedIndex < 0) return;

                // The switch has only a default branch, so every nonnegative index takes the same
                // path; index 0 is the "<Standard Template>" entry and is passed to Production as
                // an empty template name.
                switch (cboTemplate.SelectedIndex)
                {
                    default:
                        if (productionSchedules1 == null) break;
                        // Unsaved chart edits are offered for saving before the template data
                        // replaces them.
                        if (productionSchedules1.EntryModified && ErrorLogger.Confirm("Gantt Chart entries were modified... would you like to save?") == DialogResult.OK)
                            productionSchedules1.SaveTasks();

                        // A template cannot replace a schedule once any task is done; clearing the
                        // selection re-enters this handler, where the negative-index guard
                        // returns.
                        if (prod.HasAnyTaskDone(this.projectCode, this.cboSub.Text, this.FormStockCode))
                        {
                            "Sorry, selected template <b>can not be applied</b> on this schedule <br/>because at least one of its tasks has already been worked on.".Prompt();
                            this.cboTemplate.SelectedIndex = -1;
                            break;
                        }

                        if ("<b>About to apply</b> the selected template on this schedule. <br/><br/>Proceed?".ConfirmTrue())
                        {
                            DataSet dataSet = prod.getProductionTasks("", cboSub.Text, this.cboTemplate.SelectedIndex <= 0 ? "" : this.cboTemplate.Text, this.FormStockCode);
                            DateTime targetDate = DateTime.Today;
                            // The loaded tasks are reset for this project and schedule, starting
                            // from today through the ref targetDate; the returned start date
                            // becomes the chart's StartDate before the data is shown.
                            DateTime projStartDate = this.prod.ResetDatasetForStarterFormSchedule(dataSet, this.projectCode, cboSub.Text, this.cboTemplate.SelectedIndex <= 0 ? "" : this.cboTemplate.Text, true, ref targetDate, this.FormStockCode);
                            this.productionSchedules1.StartDate = projStartDate;
                            this.productionSchedules1.ReplaceGanttData(dataSet);

                            if ("Would you like to save and retain these tasks?".ConfirmTrue())
                            {
                                // Existing scheduled tasks are deleted first, and the chart is
                                // marked modified and saved with SaveTasks(false) only if that
                                // delete reports success.
                                if (prod.DeleteScheduledTasks(cboSub.Text, projectCode, this.FormStockCode))
                                {
                                    productionSchedules1.EntryModified = true;
                                    productionSchedules1.SaveTasks(false);
                                }
                            }
                            else
                            {
                                // Declining keeps nothing: the chart's ScheduleType is set to ""
                                // and back to the selected schedule so it receives a changed
                                // value, and the template selection is cleared.
                                if (this.cboSub.SelectedItem != null)
                                {
                                    this.productionSchedules1.ScheduleType = "";
                                    ScheduleType = this.cboSub.SelectedItem.ToString();
                                    this.productionSchedules1.ScheduleType = ScheduleType;
                                }
                                this.cboTemplate.SelectedIndex = -1;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ex.Message.Prompt();
            }
        }

        /// <summary>
        /// With no schedule chosen the template list is emptied; otherwise it is refilled with that
        /// schedule's custom templates on every drop-down.
        /// </summary>
        private void ComboBoxEx_DropDown(object sender, EventArgs e)
        {
            if (this.cboSub.Text.Trim()=="")
            {
                this.cboTemplate.Items.Clear();
                return;
            }
            prod.getCustomTemplates(this.cboSub.Text).PopulateCombo(this.cboTemplate);
            if (this.cboTemplate.Items.Count <= 0) return;
            // Item 0 is relabelled, and cboTemplate_SelectedIndexChanged treats index 0 as the
            // standard template.
            this.cboTemplate.Items[0] = "<Standard Template>";
        }

        private void cboSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (Focus.FAP.Library.Library.WaitCursor_WinForm waitCursor = new Focus.FAP.Library.Library.WaitCursor_WinForm(this))
            {
                try
                {
                    // The save buttons are disabled and the template selection is cleared up
                    // front; the buttons are enabled again only when a nonblank schedule is
                    // selected.
                    this.btnSave.Enabled = false;
                    this.btnSaveAs.Enabled = false;
                    this.cboTemplate.SelectedIndex = -1;
                    if (this.cboSub.SelectedIndex < 0 || this.cboSub.SelectedItem == null || this.cboSub.SelectedItem.ToString().Trim() == "")
                    {
                        if (this.productionSchedules1 != null)
                        {
                            this.productionSchedules1.Visible = false;
                            productionSchedules1.ScheduleType = "";
                        }
                    }
                    else
                    {
                        this.btnSave.Enabled = true;
                        this.btnSaveAs.Enabled = true;
                        string _ScheduleType = this.cboSub.SelectedItem.ToString();
                        productionSchedules1.Visible = !string.IsNullOrEmpty(_ScheduleType);

                        // Loading happens only when the selection differs from the current
                        // ScheduleType, so reselecting the same value, as Load and the revert
                        // paths do, does not reload the chart.
                        if (ScheduleType != _ScheduleType)
                        {
                            // The save prompt names the previous ScheduleType, because
                            // ScheduleType still holds the schedule being left.
                            if (productionSchedules1.EntryModified && !string.IsNullOrWhiteSpace(productionSchedules1.ProjectCode) && !string.IsNullOrWhiteSpace(productionSchedules1.ScheduleType) && ("Entries were modified in '" + ScheduleType + "'... \r\nWould you like to save?").ConfirmTrue(csMessageButtons.YesNo))
                                productionSchedules1.SaveTasks();

                            // If the right is missing, the combo is put back to the previous
                            // schedule, or cleared if there was none; that re-enters this handler,
                            // which skips loading because the value equals ScheduleType.
                            if (!prod.HasProductionRight(ProductionSections.Scheduling, _ScheduleType))
                            {
                                string.Format("Sorry, your right to use the '{0}' schedule has been disabled.", _ScheduleType).Prompt();
                                if (ScheduleType == "")
                                    this.cboSub.SelectedIndex = -1;
                                else
                                    this.cboSub.SelectedItem = ScheduleType;

                                return;
                            }

                            // ScheduleType changes only after the rights check passes, and the
                            // chart gets the project and stock codes before its ScheduleType.
                            ScheduleType = _ScheduleType;
                            productionSchedules1.ProjectCode = ProjectCode;
                            productionSchedules1.FormStockCode = FormStockCode;
                            productionSchedules1.ScheduleType = ScheduleType;

                            DateTime projectEnd = productionSchedules1.GetProjectEnd();
                            // An end date 100 or more calendar years after the current year shows
                            // as "NO DATE"; for example, an end 150 years ahead gives 150 >= 100.
                            lblDate.Text = projectEnd.Year - DateTime.Today.Year >= 100 ? "NO DATE" : projectEnd.ToString("dd MMMM yyyy");
                        }
                    }
                }
                catch (Exception ex)
                {
                    ex.Message.Prompt();
                    Commons.CommonRoutines.HandleError(ex, false);
                    // After an error the combo reverts to the last accepted schedule.
                    this.cboSub.SelectedItem = this.ScheduleType;
                }
                finally
                {
                    // Runs on every exit path, including the early return after a denied right and
                    // the empty-selection path.
                    productionSchedules1.ShowTasksExceedingTarget();
                }
            }
        }

        /// <summary>
        /// After confirmation the tasks are saved, the modified flag is cleared, the tasks over
        /// target are shown again, and then the caller's callback runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if ("About to save your entries... Proceed?".Confirm() == DialogResult.OK)
            {
                productionSchedules1.SaveTasks();
                productionSchedules1.EntryModified = false;
                productionSchedules1.ShowTasksExceedingTarget();
                "Successfully saved.".ShowTip(this.productionSchedules1);
                this.afterSaveAction?.Invoke();
            }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // SelectedItem is read without a null check; the button is enabled only while
            // cboSub_SelectedIndexChanged sees a nonblank schedule selected.
            string schedule = cboSub.SelectedItem.ToString();

            if (string.IsNullOrWhiteSpace(schedule))
                return;

            // The suggested name is the schedule name, an underscore and a 14-digit yyyyMMddHHmmss
            // timestamp.
            var defValue = $"{schedule}_{DateTime.Now.ToString("yyyyMMddHHmmss")}";

            string _TemplateName = InputPrompts.InputText(new Library.InputPrompter(), "Your entries will be saved inorder to create a new schedule template. " + "\r\n" + "\r\n" + "Please enter the name of the new template below."
                                                           , defValue, 50, null, null);


            // An empty result, such as a cancelled prompt, does nothing.
            if (!string.IsNullOrEmpty(_TemplateName))
            {
                // A duplicate template name is rejected before anything is saved.
                if (this.prod.TemplateNameExists(_TemplateName))
                {
                    "Sorry, this template name already exists.".Prompt();
                    return;
                }
                // Current entries are saved and marked unmodified before CreateCustomTemplate is
                // called with the schedule, template name, project and stock codes.
                this.productionSchedules1.SaveTasks();
                this.productionSchedules1.EntryModified = false;

                if (this.prod.CreateCustomTemplate(schedule, _TemplateName, this.projectCode, this.FormStockCode))
                    "New template created.".ShowTip(bar1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both save buttons start disabled and the chart starts hidden;
        /// cboSub_SelectedIndexChanged turns them on. Ctrl+S and Ctrl+Shift+S trigger the two save
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.cboSub = new DevComponents.DotNetBar.ComboBoxItem();
            this.cboTemplate = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnSaveAs = new DevComponents.DotNetBar.ButtonItem();
            this.lblStatus = new DevComponents.DotNetBar.LabelItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.lblDate = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.lblCode = new DevComponents.DotNetBar.TextBoxItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.productionSchedules1 = new ProductionSchedules();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.labelItem3,
            this.cboSub,
            this.cboTemplate,
            this.btnSaveAs,
            this.lblStatus,
            this.labelItem1,
            this.lblDate,
            this.labelItem2,
            this.lblCode});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(1071, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::NortaLor.Properties.Resources.Save2;
            this.btnSave.Name = "btnSave";
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.Text = "Save ";
            this.btnSave.Tooltip = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "Schedule:";
            // 
            // cboSub
            // 
            this.cboSub.ComboWidth = 160;
            this.cboSub.DropDownHeight = 106;
            this.cboSub.ItemHeight = 17;
            this.cboSub.Name = "cboSub";
            this.cboSub.WatermarkText = "Select Schedule Type";
            // 
            // cboTemplate
            // 
            this.cboTemplate.ComboWidth = 160;
            this.cboTemplate.DropDownHeight = 106;
            this.cboTemplate.ItemHeight = 17;
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.WatermarkText = "Apply Custom Template";
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveAs.Enabled = false;
            this.btnSaveAs.Image = global::NortaLor.Properties.Resources.Save_16;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftS);
            this.btnSaveAs.Text = "Save As Template";
            this.btnSaveAs.Tooltip = "Save as Custom Template";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Maroon;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Stretch = true;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Target Date:";
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.TextBoxWidth = 110;
            this.lblDate.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.PaddingLeft = 5;
            this.labelItem2.Text = "Project code: ";
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.TextBoxWidth = 200;
            this.lblCode.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1071, 28);
            this.panel1.TabIndex = 3;
            // 
            // productionSchedules1
            // 
            this.productionSchedules1.BackColor = System.Drawing.Color.Transparent;
            this.productionSchedules1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productionSchedules1.EntryModified = false;
            this.productionSchedules1.FormStockCode = null;
            this.productionSchedules1.Location = new System.Drawing.Point(0, 28);
            this.productionSchedules1.Name = "productionSchedules1";
            this.productionSchedules1.ProjectCode = null;
            this.productionSchedules1.ScheduleType = "";
            this.productionSchedules1.Size = new System.Drawing.Size(1071, 413);
            this.productionSchedules1.StartDate = new System.DateTime(((long)(0)));
            this.productionSchedules1.TabIndex = 4;
            this.productionSchedules1.TemplateName = "";
            this.productionSchedules1.Visible = false;
            // 
            // frmProductionSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 441);
            this.Controls.Add(this.productionSchedules1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.MinimizeBox = false;
            this.Name = "frmProductionSchedule";
            this.Text = "Production Schedule";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
