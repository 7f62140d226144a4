/*
 * Hosts a WPF workflow-layout editor inside a Windows Forms user control, with a toolbar for
 * managing transition actions and conditions and for loading a sample layout. The constructor
 * subscribes to the layout's events. The layout is filled from the Production object's stage and
 * transition XML when the control loads, and it is written back through SaveWorkLayout. Layout
 * edits are re-raised as this control's ChangesMade event, and a successful save raises
 * ChangesCleared, so a host can track unsaved state. Stage edits and transition actions open modal
 * popups, and database commit progress appears in a red alert label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Library;
using NortaLor.Implementations;
using NortaLor.Properties;
using Utilities;
using WrappedLibraryWPF;
using WrappedLibraryWPF.Events;

namespace NortaLor
{
    public class PROD_Workflow : UserControl
    {
        private IContainer components;
        private Bar bar1;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private LabelItem lblTitle;
        private ButtonItem btnActions;
        private ButtonItem btnSample;
        private Workflow_Layout workLayout;
        private ButtonItem btnConditions;
        private LabelItem lblAlert;
        /// <summary>
        /// One Production instance serves loading, saving and the commit-progress handler. It is
        /// created by the field initializer, so it already exists when the constructor subscribes
        /// to its DATABASE event.
        /// </summary>
        private Production _prod = new Production();

        public PROD_Workflow()
        {
            // This must run before the subscriptions below, because InitializeComponent is what
            // creates workLayout; subscribing first would dereference a null field.
            InitializeComponent();
            workLayout.ActionRequesting += workLayout_ActionRequesting;
            workLayout.ChangesCleared += workLayout_ChangesCleared;
            workLayout.ChangesMade += workLayout_ChangesMade;
            workLayout.StageEditing += workLayout_StageEditing;
            _prod.DATABASE.ExecutionInProgress += DATABASE_ExecutionInProgress;
        }

        /// <summary>
        /// Raised with this control as sender whenever the layout reports a change, and also after
        /// a sample layout is loaded.
        /// </summary>
        public event EventHandler ChangesMade;

        /// <summary>
        /// Raised when the layout reports its changes cleared, and after SaveWorkLayout succeeds.
        /// </summary>
        public event EventHandler ChangesCleared;

        /// <summary>
        /// Shows commit progress as a percentage, for example a value of 45 gives "Committing to
        /// database 45%". At 100 or above, the text is set and then immediately emptied, so the
        /// label disappears once the commit completes. Refresh redraws the label after each update.
        /// </summary>
        private void DATABASE_ExecutionInProgress(object sender, EventArgs e)
        {
            lblAlert.Text = string.Format("Committing to database {0}%", _prod.DATABASE.ExecutionProgressValue);
            if (_prod.DATABASE.ExecutionProgressValue >= 100)
            {
                lblAlert.Text = "";
            }
            lblAlert.Refresh();
        }

        /// <summary>
        /// Cancel is set to true first, so closing the popup without OK leaves the stage edit
        /// cancelled. Only the OK callback copies the editor's title and options into the event
        /// args and clears Cancel. The layout sees those values only if that callback has run by
        /// the time this handler returns, which the modal popup call is relied on to ensure.
        /// </summary>
        private void workLayout_StageEditing(object sender, StageEditEventArgs e)
        {
            e.Cancel = true;
            PROD_StageEditor prod_StageEditor = new PROD_StageEditor(e.StageTitle, e.OtherOptions);
            prod_StageEditor.OkButtonClicked += (s, ev) =>
            {
                e.StageTitle = prod_StageEditor.StageTitle;
                e.OtherOptions = prod_StageEditor.OtherOptions;
                e.Cancel = false;
            };
            DialogResult dialogResult = SharedDialogs.displayPopupModal("Editing production stage...", prod_StageEditor,
                this, new Size(434, 253), false, false, false, false, true, false);
        }

        /// <summary>
        /// Forwards the layout's notification with this control as sender and empty args, dropping
        /// the layout's own sender and args. The null check skips raising when nothing is
        /// subscribed.
        /// </summary>
        private void workLayout_ChangesMade(object sender, EventArgs e)
        {
            if (ChangesMade != null)
            {
                ChangesMade(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Forwards the layout's notification with this control as sender, in the same way as
        /// workLayout_ChangesMade.
        /// </summary>
        private void workLayout_ChangesCleared(object sender, EventArgs e)
        {
            if (ChangesCleared != null)
            {
                ChangesCleared(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The popup opens for every existing transition, and for a new transition only when the
        /// PROD_ShowNewActions setting is true. For example, a new transition with the setting
        /// false fails both parts and shows nothing. The non-short-circuit &amp; gives the same
        /// result as &amp;&amp; here, because both operands are plain bools.
        /// </summary>
        private void workLayout_ActionRequesting(object sender, TransitionEvent e)
        {
            bool flag = Settings.Default.PROD_ShowNewActions;
            if ((e.IsNewTransition & flag) || !e.IsNewTransition)
            {
                // A fresh manager and actions editor are built on each request. The editor is
                // given the requesting transition's own Actions.
                TransitionMgr_PROD transactionMgr = new TransitionMgr_PROD();
                WF_WorkActions wF_WorkActions = new WF_WorkActions(transactionMgr);
                wF_WorkActions.Actions = e.Actions;
                DialogResult dialogResult = SharedDialogs.displayPopupModal("Transition actions...", wF_WorkActions,
                    null, new Size(573, 353), false, true);
            }
        }

        /// <summary>
        /// Filling is deferred to Load, so the stored XML is read when the control is first shown
        /// rather than at construction.
        /// </summary>
        private void PROD_Workflow_Load(object sender, EventArgs e)
        {
            LoadWorkLayout();
        }

        /// <summary>
        /// Replaces whatever the layout currently shows with the stage and transition XML stored in
        /// _prod. Load calls it, and so can the owning form.
        /// </summary>
        internal void LoadWorkLayout()
        {
            workLayout.SetupWorkLayout(_prod.getStagesXmlSettings(), _prod.getTransitionXmlSettings());
        }

        /// <summary>
        /// The current stages are replaced only after the user confirms. Afterwards ChangesMade is
        /// raised directly, so the host treats the sample as an unsaved change; nothing is
        /// persisted until SaveWorkLayout runs.
        /// </summary>
        private void btnSample_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue(
                    "<b>This action will replace the current stages with sample stages.</b><br/> Proceed?"))
            {
                // Sample stages: each has a unique id, a caption and left/top canvas coordinates.
                // Exactly one is marked starter="True". &#39; is the XML escape for an apostrophe.
                string xmlStagesText =
                    "<stages><stage id=\"f1154403-0704-4fee-9f9f-5971cd6b0698\" caption=\"New Concept\" left=\"38\" top=\"30\" starter=\"True\" /><stage id=\"f8222c73-9c62-49f2-a886-bf7da23be6ff\" caption=\"Reject proposal\" left=\"265\" top=\"26\" starter=\"False\" /><stage id=\"30910038-206c-4320-8222-4f4bc5bd0508\" caption=\"Idea/Submission\" left=\"265\" top=\"122\" starter=\"False\" /><stage id=\"11f21fc9-6847-492f-9489-c754416c3dc6\" caption=\"Editorial Consideration\" left=\"471\" top=\"126\" starter=\"False\" /><stage id=\"4b998aa0-ac70-4c14-a678-6e29b2dfb900\" caption=\"Reader&#39;s Report\" left=\"715\" top=\"127\" starter=\"False\" /><stage id=\"ca3ac657-f747-4e7e-964e-084285c8fa2e\" caption=\"Profit and Loss Forecast\" left=\"953\" top=\"128\" starter=\"False\" /><stage id=\"8349b4f7-8e9b-44df-b8e4-a8b91d53a056\" caption=\"Commitment to publish\" left=\"260\" top=\"231\" starter=\"False\" /><stage id=\"bfb2e67e-233a-4c29-bd35-fb773ce6caef\" caption=\"Agree publication date\" left=\"432\" top=\"230\" starter=\"False\" /><stage id=\"a70d321b-f5ef-4028-8912-7a49b34c5c7f\" caption=\"Issue ISBN\" left=\"257\" top=\"326\" starter=\"False\" /><stage id=\"b11b6447-c1b7-4419-a779-665406bb36f4\" caption=\"Set M/S Receive Date\" left=\"435\" top=\"324\" starter=\"False\" /><stage id=\"322f9cf0-8509-4603-8fbf-bfcefb2c277e\" caption=\"Issue Contract\" left=\"621\" top=\"328\" starter=\"False\" /><stage id=\"71fdf539-8acb-4983-bc04-797dfd3b3564\" caption=\"Issue Commissioning Contract\" left=\"799\" top=\"328\" starter=\"False\" /><stage id=\"7ab2c347-ab19-420a-aaeb-444bee4af73b\" caption=\"Set Publication Schedule\" left=\"259\" top=\"421\" starter=\"False\" /><stage id=\"69a7bd14-20ef-44b5-9f0f-405bc9d08a0a\" caption=\"Picture List Received\" left=\"426\" top=\"422\" starter=\"False\" /><stage id=\"b4e3a949-098a-481b-bc64-f7507c56034d\" caption=\"M/S Review\" left=\"621\" top=\"424\" starter=\"False\" /><stage id=\"c89f3da9-25ca-4e9b-ab37-ec19f1d08efd\" caption=\"M/S Accepted\" left=\"796\" top=\"423\" starter=\"False\" /><stage id=\"c492ddd1-0d07-4e98-8b6c-f3e2747b4b13\" caption=\"M/S Revise\" left=\"622\" top=\"517\" starter=\"False\" /><stage id=\"168c0db6-1eb0-4149-ac70-052a2cd5105f\" caption=\"M/S Rejected\" left=\"802\" top=\"522\" starter=\"False\" /><stage id=\"50d36a71-0f83-4c4b-81ac-1567e47074af\" caption=\"Commission Cover and Illustrations\" left=\"995\" top=\"425\" starter=\"False\" /><stage id=\"a0e00bf2-78e7-48b2-8647-fe72fdf08ff0\" caption=\"Confirm publication date\" left=\"253\" top=\"588\" starter=\"False\" /><stage id=\"76f408f6-e244-40ff-ac5b-f10884da6198\" caption=\"Author Questionnaire Sent\" left=\"430\" top=\"588\" starter=\"False\" /><stage id=\"12cbdba5-d2e8-4e72-833b-77b442575003\" caption=\"Jacket Finalized\" left=\"616\" top=\"589\" starter=\"False\" /><stage id=\"41756cf3-1710-4695-b154-e6199055e04f\" caption=\"Create Marketing Blurb and AI\" left=\"803\" top=\"592\" starter=\"False\" /></stages>";
                // Each transition links a fromstage id to a tostage id, and every id must match a
                // stage id in the stages XML above. The sample includes a two-way pair between the
                // review and revise stages, so the graph is not strictly linear.
                string xmlTransitionsText =
                    "<transitions><transition id=\"d51d128f-061e-4d50-b46a-dc65341f8864\" fromstage=\"f1154403-0704-4fee-9f9f-5971cd6b0698\" tostage=\"f8222c73-9c62-49f2-a886-bf7da23be6ff\"></transition><transition id=\"3aaa247e-99c8-4d1c-9c06-103d108c64d8\" fromstage=\"f1154403-0704-4fee-9f9f-5971cd6b0698\" tostage=\"30910038-206c-4320-8222-4f4bc5bd0508\"></transition><transition id=\"6e4bc481-085d-4a32-ad84-b7769ca05298\" fromstage=\"30910038-206c-4320-8222-4f4bc5bd0508\" tostage=\"11f21fc9-6847-492f-9489-c754416c3dc6\"></transition><transition id=\"659a99cb-7af9-4358-a023-67c21c01ffa8\" fromstage=\"11f21fc9-6847-492f-9489-c754416c3dc6\" tostage=\"4b998aa0-ac70-4c14-a678-6e29b2dfb900\"></transition><transition id=\"d455f8f4-1c1e-4150-8865-e7577cbed774\" fromstage=\"4b998aa0-ac70-4c14-a678-6e29b2dfb900\" tostage=\"ca3ac657-f747-4e7e-964e-084285c8fa2e\"></transition><transition id=\"bd56061c-1684-45a0-9d86-ef7dbc17b205\" fromstage=\"ca3ac657-f747-4e7e-964e-084285c8fa2e\" tostage=\"8349b4f7-8e9b-44df-b8e4-a8b91d53a056\"></transition><transition id=\"1e06a4a1-4de7-4caf-b52f-8069c08c4042\" fromstage=\"8349b4f7-8e9b-44df-b8e4-a8b91d53a056\" tostage=\"bfb2e67e-233a-4c29-bd35-fb773ce6caef\"></transition><transition id=\"1c1ad654-6728-4276-8086-b45339a8fcb6\" fromstage=\"bfb2e67e-233a-4c29-bd35-fb773ce6caef\" tostage=\"a70d321b-f5ef-4028-8912-7a49b34c5c7f\"></transition><transition id=\"5f343df9-d98f-46f9-9680-4cd1a01f2659\" fromstage=\"a70d321b-f5ef-4028-8912-7a49b34c5c7f\" tostage=\"b11b6447-c1b7-4419-a779-665406bb36f4\"></transition><transition id=\"0e981b5b-be86-4c82-a258-0bb62456d5ce\" fromstage=\"b11b6447-c1b7-4419-a779-665406bb36f4\" tostage=\"322f9cf0-8509-4603-8fbf-bfcefb2c277e\"></transition><transition id=\"f4373ea1-89ef-4221-9fa0-a8a39e679642\" fromstage=\"322f9cf0-8509-4603-8fbf-bfcefb2c277e\" tostage=\"71fdf539-8acb-4983-bc04-797dfd3b3564\"></transition><transition id=\"44e38fd2-a241-4e4b-a3ae-2cc0fd90d966\" fromstage=\"71fdf539-8acb-4983-bc04-797dfd3b3564\" tostage=\"7ab2c347-ab19-420a-aaeb-444bee4af73b\"></transition><transition id=\"32e16f78-84cc-4dac-a81c-5ec15dc9e579\" fromstage=\"7ab2c347-ab19-420a-aaeb-444bee4af73b\" tostage=\"69a7bd14-20ef-44b5-9f0f-405bc9d08a0a\"></transition><transition id=\"0aaa13a7-f9a8-473e-a784-b82929c6e3ff\" fromstage=\"69a7bd14-20ef-44b5-9f0f-405bc9d08a0a\" tostage=\"b4e3a949-098a-481b-bc64-f7507c56034d\"></transition><transition id=\"efe5b94e-44da-45a0-a8cb-fba702ae2940\" fromstage=\"b4e3a949-098a-481b-bc64-f7507c56034d\" tostage=\"c89f3da9-25ca-4e9b-ab37-ec19f1d08efd\"></transition><transition id=\"3f5ac7c2-6b80-4533-a3fd-a7d47b7711ff\" fromstage=\"b4e3a949-098a-481b-bc64-f7507c56034d\" tostage=\"c492ddd1-0d07-4e98-8b6c-f3e2747b4b13\"></transition><transition id=\"efe023a6-f032-4ca7-87a6-02866181662c\" fromstage=\"c492ddd1-0d07-4e98-8b6c-f3e2747b4b13\" tostage=\"b4e3a949-098a-481b-bc64-f7507c56034d\"></transition><transition id=\"02da2bfe-448a-4f79-a8e1-7a4fcfc14cac\" fromstage=\"b4e3a949-098a-481b-bc64-f7507c56034d\" tostage=\"168c0db6-1eb0-4149-ac70-052a2cd5105f\"></transition><transition id=\"39dfe9d6-3ce8-490d-a375-3a06a5d70c24\" fromstage=\"c89f3da9-25ca-4e9b-ab37-ec19f1d08efd\" tostage=\"50d36a71-0f83-4c4b-81ac-1567e47074af\"></transition><transition id=\"0d6c3fd5-c1be-4a38-8bc3-a58926df7231\" fromstage=\"50d36a71-0f83-4c4b-81ac-1567e47074af\" tostage=\"a0e00bf2-78e7-48b2-8647-fe72fdf08ff0\"></transition><transition id=\"ca5acd98-8693-43ed-82f4-91e9bf7b7b1e\" fromstage=\"a0e00bf2-78e7-48b2-8647-fe72fdf08ff0\" tostage=\"76f408f6-e244-40ff-ac5b-f10884da6198\"></transition><transition id=\"0f89d00d-19d6-4ed4-85d2-34ec897ac53b\" fromstage=\"76f408f6-e244-40ff-ac5b-f10884da6198\" tostage=\"12cbdba5-d2e8-4e72-833b-77b442575003\"></transition><transition id=\"5628c3fd-5736-457e-a240-740a02d7c39b\" fromstage=\"12cbdba5-d2e8-4e72-833b-77b442575003\" tostage=\"41756cf3-1710-4695-b154-e6199055e04f\"></transition></transitions>";
                // This is the same call LoadWorkLayout makes, so the sample replaces the current
                // contents entirely rather than merging with them.
                workLayout.SetupWorkLayout(xmlStagesText, xmlTransitionsText);
                workLayout_ChangesMade(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Passes the layout's current stage and transition settings to _prod and returns its
        /// success flag. ChangesCleared is raised only on success, so after a failed save the host
        /// still sees unsaved changes.
        /// </summary>
        internal bool SaveWorkLayout()
        {
            if (_prod.SaveWorkLayout(workLayout.Settings_Stages, workLayout.Settings_Transitions))
            {
                if (ChangesCleared != null)
                {
                    ChangesCleared(this, EventArgs.Empty);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the transition manager limited to actions. The popup has no owner control, unlike
        /// the stage editor, which passes this.
        /// </summary>
        private void btnActions_Click(object sender, EventArgs e)
        {
            TransitionMgr_PROD transactionMgr = new TransitionMgr_PROD();
            WF_TransitionMgr wF_TransitionMgr = new WF_TransitionMgr(transactionMgr);
            wF_TransitionMgr.TransitionPart = WF_TransitionParts.Actions;
            DialogResult dialogResult = SharedDialogs.displayPopupModal("Managing actions...", wF_TransitionMgr, null,
                new Size(401, 272), false, true);
        }

        /// <summary>
        /// This is the same manager as btnActions_Click, switched to conditions through
        /// TransitionPart.
        /// </summary>
        private void btnConditions_Click(object sender, EventArgs e)
        {
            TransitionMgr_PROD transactionMgr = new TransitionMgr_PROD();
            WF_TransitionMgr wF_TransitionMgr = new WF_TransitionMgr(transactionMgr);
            wF_TransitionMgr.TransitionPart = WF_TransitionParts.Conditions;
            DialogResult dialogResult = SharedDialogs.displayPopupModal("Managing conditions...", wF_TransitionMgr,
                null, new Size(401, 272), false, true);
        }

        internal void Print()
        {
        }

        /// <summary>
        /// Delegates to the layout, which adds the new stage itself.
        /// </summary>
        internal void CreateStage()
        {
            workLayout.AddStage();
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base class release the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates workLayout, which is why the constructor must call this first, and places it in
        /// an ElementHost that fills the control below a top-docked toolbar. The host is added
        /// before the bar, so docking gives the bar the top strip first and the host the remaining
        /// area; adding them in the other order would let the host cover the bar.
        /// </summary>
        private void InitializeComponent()
        {
            bar1 = new Bar();
            lblTitle = new LabelItem();
            lblAlert = new LabelItem();
            btnActions = new ButtonItem();
            btnConditions = new ButtonItem();
            btnSample = new ButtonItem();
            elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            workLayout = new Workflow_Layout();
            ((ISupportInitialize)bar1).BeginInit();
            SuspendLayout();
            bar1.AntiAlias = true;
            ((Control)bar1).Dock = DockStyle.Top;
            ((Control)bar1).Font = new Font("Segoe UI", 9f);
            bar1.Items.AddRange(new BaseItem[]
            {
                lblTitle,
                lblAlert,
                btnActions,
                btnConditions,
                btnSample
            });
            bar1.Location = new Point(0, 0);
            bar1.Name = "bar1";
            bar1.RoundCorners = false;
            bar1.Size = new Size(827, 25);
            bar1.Stretch = true;
            bar1.Style = eDotNetBarStyle.Metro;
            bar1.TabIndex = 0;
            bar1.TabStop = false;
            ((Control)bar1).Text = "bar1";
            lblTitle.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.FromArgb(64, 0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Stretch = true;
            lblTitle.Text = "Production workflow...";
            lblAlert.ForeColor = Color.Red;
            lblAlert.Name = "lblAlert";
            btnActions.ButtonStyle = eButtonStyle.ImageAndText;
            btnActions.Image = Resources.applications2;
            btnActions.Name = "btnActions";
            btnActions.Text = "Manage Actions";
            btnActions.Click += btnActions_Click;
            btnConditions.ButtonStyle = eButtonStyle.ImageAndText;
            btnConditions.Image = Resources.table;
            btnConditions.Name = "btnConditions";
            btnConditions.Text = "Manage Conditions";
            btnConditions.Click += btnConditions_Click;
            btnSample.ButtonStyle = eButtonStyle.ImageAndText;
            btnSample.Image = Resources.computer_tool;
            btnSample.Name = "btnSample";
            btnSample.Text = "Load Sample Stages";
            btnSample.Click += btnSample_Click;
            elementHost1.Dock = DockStyle.Fill;
            elementHost1.Location = new Point(0, 25);
            elementHost1.Name = "elementHost1";
            elementHost1.Size = new Size(827, 484);
            elementHost1.TabIndex = 1;
            elementHost1.Text = "elementHost1";
            elementHost1.Child = workLayout;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(elementHost1);
            Controls.Add(bar1);
            Name = "PROD_Workflow";
            Size = new Size(827, 509);
            Load += PROD_Workflow_Load;
            ((ISupportInitialize)bar1).EndInit();
            ResumeLayout(false);
        }
    }
}
