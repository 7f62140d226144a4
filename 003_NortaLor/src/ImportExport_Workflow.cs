/*
 * Lets the user pick, create, edit and run a stored workflow of stages and transitions, shown in a
 * WPF Workflow_Layout hosted inside this WinForms control. Choosing an item in the combobox
 * fetches that workflow's stage and transition XML from csvMain and loads it into the layout.
 * Edits to stages and transitions open modal popups, and layout change events are passed on to the
 * host. Start saves the layout and runs it through csvMain, which calls RunItem for each item and
 * raises events that drive the progress bars and markers. A one-second timer polls csvMain until
 * the run ends, then raises WorkflowStopped so the toolbar is enabled again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WrappedLibraryWPF;
using DraraNo;
using NortaLor.Implementations;
using Infragistics.Win;
using System.Threading;


namespace NortaLor
{
    public partial class ImportExport_Workflow : UserControl
    {
        #region "EVENTS PREEMPTION"
        /// <summary>
        /// ChangesMade and ChangesCleared pass on the layout's own events, with this control as the
        /// sender.
        /// </summary>
        public event EventHandler ChangesMade;
        public event EventHandler ChangesCleared;
        // Called when the workflow stops running.
        public event EventHandler WorkflowStopped;
        #endregion
        
        #region "GARBAGE COLLECTION"
        /// <summary>
        /// Owns timer1, so disposing this container in Dispose also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region "CONTROLS DESIGN"
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ComboBoxItem cboAdd;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnActions;
        private DevComponents.DotNetBar.ButtonItem btnConditions;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        /// <summary>
        /// Shown through elementHost1, whose Child is set to this layout in InitializeComponent.
        /// </summary>
        private WrappedLibraryWPF.Workflow_Layout workLayout;
        /// <summary>
        /// Ticks every 1000 ms; Start starts it, and timer1_Tick stops it once csvMain reports that
        /// the run is over.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        #endregion

        #region "VARIABLES"
        /// <summary>
        /// A single instance serves loading, adding, saving and running workflows; RunItem also
        /// passes it to each executed object.
        /// </summary>
        private Utilities.CSV_Transfer csvMain = new Utilities.CSV_Transfer();
        #endregion

        #region "CONSTRUCTORS"
        public ImportExport_Workflow()
        {
            // Must run before the subscriptions below, because it creates cboAdd and workLayout;
            // subscribing first would dereference null fields.
            InitializeComponent();

            // During a run these events mark the active stage and show stage and transition
            // results on the layout.
            csvMain.BeforeRunning += new EventHandler<EventClasses.WorkflowEvent>(csv_BeforeRunning);
            csvMain.AfterRunning += new EventHandler<EventClasses.WorkflowEvent>(csv_AfterRunning);
            csvMain.StageResultEvaluated += new EventHandler<EventClasses.WorkflowResultEvent>(csv_StageResultEvaluated);

            // Wire up the event handlers for the selected workflow.
            cboAdd.SelectedIndexChanged += new EventHandler(cboAdd_SelectedIndexChanged);
            workLayout.ActionRequesting += new EventHandler<TransitionEvent>(workLayout_ActionRequesting);
            workLayout.ChangesCleared += new EventHandler(workLayout_ChangesCleared);
            workLayout.ChangesMade += new EventHandler(workLayout_ChangesMade);
            workLayout.StageEditing += new EventHandler<WrappedLibraryWPF.Events.StageEditEventArgs>(workLayout_StageEditing);

            // The start and stop handlers turn the toolbar off and back on around a run.
            WorkflowStarted += new EventHandler(ImportExport_Workflow_WorkflowStarted);
            this.WorkflowStopped += new EventHandler(ImportExport_Workflow_WorkflowStopped);

            // Load the other resources to the control.
            this.LoadWorkflows();
        }
        #endregion


        #region "SECONDARY EVENTS"

        #region "WORKFLOW"

        private void ImportExport_Workflow_WorkflowStopped(object sender, EventArgs e)
        {
            this.bar1.Enabled = true;
        }

        private void ImportExport_Workflow_WorkflowStarted(object sender, EventArgs e)
        {
            // With the toolbar off, the user cannot switch, add or manage workflows while a run is
            // in progress.
            this.bar1.Enabled = false;
        }
        #endregion

        private void workLayout_StageEditing(object sender, WrappedLibraryWPF.Events.StageEditEventArgs e)
        {
            // The editor is filled from the event args, and its values are written back to e only
            // inside the OK handler; closing the dialog any other way leaves e unchanged.
            ImportExport_StageEditor ctrl = new ImportExport_StageEditor();
            ctrl.StageTitle = e.StageTitle;
            ctrl.ConditionsXml = e.OtherOptions;
            ctrl.TransitionSourceIDs = e.TransitionSourceIDs;
            ctrl.OkButtonClicked += (s, ev) =>
            {
                e.StageTitle = ctrl.StageTitle;
                e.OtherOptions = ctrl.ConditionsXml;
            };
            
            // Blocks until the popup closes; the returned DialogResult is not read, because the OK
            // handler has already copied the values.
            DialogResult dr = SharedDialogs.displayPopupModal("Stage properties...", ctrl, null,
                                                               new System.Drawing.Size(399, 267), false, true,
                                                               false, false, true, false);
        }

        private void workLayout_ChangesMade(object sender, EventArgs e)
        {
            // Checked for null so the event is raised only when something is subscribed.
            if (ChangesMade != null)
                ChangesMade(this, EventArgs.Empty);
        }
        private void workLayout_ChangesCleared(object sender, EventArgs e)
        {
            if (ChangesCleared != null)
                ChangesCleared(this, EventArgs.Empty);
        }
        private void workLayout_ActionRequesting(object sender, TransitionEvent e)
        {
            // The condition reduces to "not a new transition, or the setting is on". An existing
            // transition always opens the dialog; a new transition with the setting off opens
            // nothing.
            bool saveOnNewActions = Properties.Settings.Default.CSV_ShowNewActions;

            if ((e.IsNewTransition && saveOnNewActions) || !e.IsNewTransition)
            {
                // The action list from the event args is handed to the editor, which uses the CSV
                // transition manager.
                WF_WorkActions wf = new WF_WorkActions(new TransitionMgr_CSV());
                wf.Actions = e.Actions;

                DialogResult dr = SharedDialogs.displayPopupModal("Transition actions...", wf, null,
                                                                   new System.Drawing.Size(573, 353), false, true);
            }
        }
        /// <summary>
        /// Get the loaded workflows from the database, if any, and populate them to combobox.
        /// </summary>
        private void LoadWorkflows()
        {
            // A null DataSet or one with no tables leaves the combobox unchanged. Items are
            // appended to whatever it already holds.
            DataSet ds = csvMain.GetWorkflows();
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    // Convert to our collection of Tupple.
                    EventClasses.Tupple[] result = (from DataRow row in ds.Tables[0].Rows
                                                    select new EventClasses.Tupple(row[0].ToString(), row[1].ToString())).ToArray();
                    // Each row becomes a Tupple whose key is column 0 (the workflow id) and whose
                    // text is column 1, matching the id and title pair built in btnAdd_Click.
                    cboAdd.Items.AddRange(result);
                }
            }
        }
        private void cboAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection that is not a Tupple gives null and is ignored.
            EventClasses.Tupple tup = cboAdd.SelectedItem as EventClasses.Tupple;
            if (tup != null)
            {
                this.LoadWorkLayout(tup.Key);
            }
        }
        internal void LoadWorkLayout(string workflowId)
        {
            // Stage and transition XML are fetched separately for the same id and replace what the
            // layout currently shows.
            this.workLayout.SetupWorkLayout(csvMain.getStagesXmlSettings(workflowId),
                                            csvMain.getTransitionXmlSettings(workflowId));
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The id is generated before the prompt and is simply dropped if the user enters no
            // title.
            string guid = Guid.NewGuid().ToString();
            string title = SharedDialogs.InputBox("Please enter the name of the workflow.", 255, null, null, null);
            // A null, empty or whitespace-only title cancels the add.
            if (!String.IsNullOrWhiteSpace(title))
            {
                if (this.csvMain.AddWorklow(guid, title))
                {
                    // The item is added only after the store accepts the workflow. Selecting it
                    // fires SelectedIndexChanged, which loads its layout through LoadWorkLayout.
                    this.cboAdd.Items.Add(new EventClasses.Tupple(guid, title));
                    // Select the last item (the one we just added).
                    this.cboAdd.SelectedIndex = cboAdd.Items.Count - 1;
                }
            }
        }
        private void btnActions_Click(object sender, EventArgs e)
        {
            // The same manager control handles both actions and conditions; TransitionPart decides
            // which list it manages.
            WF_TransitionMgr wftm = new WF_TransitionMgr(new TransitionMgr_CSV());
            wftm.TransitionPart = Utilities.WF_TransitionParts.Transition_Action;

            DialogResult dr = SharedDialogs.displayPopupModal("Managing actions...", wftm, null,
                                                               new System.Drawing.Size(401, 272), false, true);
        }
        private void btnConditions_Click(object sender, EventArgs e)
        {
            WF_TransitionMgr wftm = new WF_TransitionMgr(new TransitionMgr_CSV());
            wftm.TransitionPart = Utilities.WF_TransitionParts.Transition_Condition;

            DialogResult dr = SharedDialogs.displayPopupModal("Managing conditions...", wftm, null,
                                                               new System.Drawing.Size(401, 272), false, true);
        }
        #endregion


        #region "PUBLIC METHODS"
        /// <summary>
        /// Reloads the entire control by obtaining data from the database.
        /// </summary>
        internal void Reload()
        {
            // With no selection nothing happens; otherwise any unsaved edits in the layout are
            // replaced by the stored settings.
            string selectedId = this.SelectedId;
            if (!String.IsNullOrWhiteSpace(selectedId))
            {
                this.workLayout.SetupWorkLayout(this.csvMain.getStagesXmlSettings(selectedId),
                                                this.csvMain.getTransitionXmlSettings(selectedId));
            }
        }
        /// <summary>
        /// Saves the current workflow layout to database.
        /// </summary>
        internal bool Save()
        {
            // Passes SelectedId, which is null when nothing is selected. Start checks for a
            // selection before it calls this.
            if (this.csvMain.SaveWorkLayout(workLayout.Settings_Stages, workLayout.Settings_Transitions, this.SelectedId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the selected workflow id from the combobox, if any. Returns null if none selected.
        /// </summary>
        public string SelectedId
        {
            get
            {
                // Read from the combobox on every access rather than cached, so it always follows
                // the current selection.
                EventClasses.Tupple tup = this.cboAdd.SelectedItem as EventClasses.Tupple;
                if (tup != null)
                {
                    return tup.Key;
                }
                return null;
            }
        }
        #endregion


        #region "WORKFLOW AREA"
        public void Start()
        {
            // The guards run in order: a selection exists, no run is active, the user confirms,
            // and the save succeeds. Any failure returns before the markers, events or timer are
            // touched.
            if (String.IsNullOrWhiteSpace(this.SelectedId))
            {
                Utilities.ErrorLogger.Prompt("No selected workflow.");
                return;
            }
            if (this.csvMain.IsWorkflowRunning)
            {
                Utilities.ErrorLogger.Prompt("Workflow is still executing tasks.");
                return;
            }
            if (!Utilities.ErrorLogger.ConfirmTrue("About to save and run the selected workflow. Proceed?"))
            {
                return;
            }
            
            if (!this.Save())
            {
                Utilities.ErrorLogger.Prompt("The workflow could not be saved.");
                return;
            }
            // Clears the markers from a previous run so that only results from this run are shown.
            this.workLayout.RemoveMarkers();
            // Raise the event in case the main form is listening to it.
            RaiseWorkflowStarted();
            // RunItem is the callback that executes each item. The run's end is detected by
            // polling in timer1_Tick, not by an event, so the timer starts right after the run
            // begins.
            this.csvMain.RunWorkflow(this.SelectedId, RunItem);
            this.timer1.Start();
        }
        public void Stop()
        {
            // Only requests the abort; WorkflowStopped is raised later, from timer1_Tick, once
            // IsWorkflowRunning turns false.
            this.csvMain.AbortWorkflow();
        }
        private void csv_StageResultEvaluated(object sender, EventClasses.WorkflowResultEvent e)
        {
            // Turns off the stage's progress bar, then shows a success or failure marker on that
            // stage.
            this.workLayout.DeactivateStageProgressBar(e.StageId);
            workLayout.ShowStageMarker(e.StageId, e.Success);
        }
        private void csv_BeforeRunning(object sender, EventClasses.WorkflowEvent e)
        {
            // Highlight the current stage while processing.
            this.workLayout.ActivateStageProgressBar(e.StageId);
        }
        private void csv_AfterRunning(object sender, EventClasses.WorkflowEvent e)
        {
            // Shows the transition's result as a marker once that step has run.
            this.workLayout.ShowTransitionMarker(e.TransitionId, e.Result);
        }

        // Called when the workflow starts running.
        public event EventHandler WorkflowStarted;
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Because polling happens every 1000 ms, WorkflowStopped fires up to about one second
            // after the run finishes, and only once, since the timer is stopped here.
            if (!this.csvMain.IsWorkflowRunning)
            {
                RaiseWorkflowStopped();
                timer1.Stop();
            }
        }
        private void RaiseWorkflowStarted()
        {
            if (WorkflowStarted != null)
                WorkflowStarted(this, EventArgs.Empty);
        }
        private void RaiseWorkflowStopped()
        {
            if (WorkflowStopped != null)
                WorkflowStopped(this, EventArgs.Empty);
        }
        /// <summary>
        /// Resolves typeId to an executable object, applies its settings string, then executes it
        /// with the details builder, csvMain and the cancellation token. The bool from
        /// ExecuteActions becomes this callback's result.
        /// </summary>
        private bool RunItem(int typeId, string settings, StringBuilder details, CancellationToken token, string transitionId)
        {
            // Create an instance of the object that needs execution.
            WF_ObjectBase_CSV wf = WF_ObjectBase_CSV.ResolveObject(typeId);
            // Set the individual setting of the object.
            wf.SetValue(settings);

            // Execute actions of the control.
            if (wf.ExecuteActions(details, this.csvMain, token))
            {
                return true;
            }
            return false;
        }
        #endregion


        #region "GARBAGE COLLECTION"
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed, otherwise false</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also releases timer1, which was created with this container.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.cboAdd = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.btnActions = new DevComponents.DotNetBar.ButtonItem();
            this.btnConditions = new DevComponents.DotNetBar.ButtonItem();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.workLayout = new WrappedLibraryWPF.Workflow_Layout();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboAdd,
            this.btnAdd,
            this.labelItem1,
            this.btnActions,
            this.btnConditions});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(757, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // cboAdd
            // 
            this.cboAdd.ComboWidth = 250;
            this.cboAdd.DropDownHeight = 106;
            this.cboAdd.ItemHeight = 17;
            this.cboAdd.Name = "cboAdd";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::NortaLor.Properties.Resources.data_add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Stretch = true;
            // 
            // btnActions
            // 
            this.btnActions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnActions.Image = global::NortaLor.Properties.Resources.applications2;
            this.btnActions.Name = "btnActions";
            this.btnActions.Text = "Manage Actions";
            this.btnActions.Click += new System.EventHandler(this.btnActions_Click);
            // 
            // btnConditions
            // 
            this.btnConditions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConditions.Image = global::NortaLor.Properties.Resources.table;
            this.btnConditions.Name = "btnConditions";
            this.btnConditions.Text = "Manage Conditions";
            this.btnConditions.Click += new System.EventHandler(this.btnConditions_Click);
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 28);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(757, 368);
            this.elementHost1.TabIndex = 2;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.workLayout;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ImportExport_Workflow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.bar1);
            this.Name = "ImportExport_Workflow";
            this.Size = new System.Drawing.Size(757, 396);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
