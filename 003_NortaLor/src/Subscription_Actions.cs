using System;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Subscriptions Actions" popup of a subscriptions dashboard gadget: the action and its
    /// details (Subscription_ActionDetails: email, letter, email letter, auto-order) for the
    /// gadget's records. Run carries the chosen action out on the gadget's subscribers and closes the popup when it did.
    /// </summary>
    public class Subscription_Actions : UserControl
    {
        private Subscription_ActionDetails actionDetails;
        private Panel pnlButtons;
        private Button btnRun;

        private readonly Subscription subs = new Subscription();

        public Subscription_Actions()
        {
            InitializeComponent();
            actionDetails.SetNamedRecipients(subs.getActionRecipients());
            actionDetails.SetMailMergeTable("Dealers");
        }

        /// <summary>The dashboard gadget whose records the action runs on.</summary>
        internal object GadgetType { get; set; }

        /// <summary>The filter of the gadget's records.</summary>
        internal string RecordFilter { get; set; }

        void btnRun_Click(object sender, EventArgs e)
        {
            if (!actionDetails.IsOkToProceed()) return;
            if (!ErrorLogger.ConfirmTrue("About to execute selected action. Proceed?")) return;
            if (subs.RunGadgetAction(actionDetails.ActionType, actionDetails.Values, GadgetType, RecordFilter) && FindForm() != null)
                FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.actionDetails = new Subscription_ActionDetails();
            this.pnlButtons = new Panel();
            this.btnRun = new Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // actionDetails
            // 
            this.actionDetails.Dock = DockStyle.Fill;
            this.actionDetails.Name = "actionDetails";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnRun);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 34;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnRun
            // 
            this.btnRun.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRun.Location = new System.Drawing.Point(446, 5);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(86, 24);
            this.btnRun.Text = "Run";
            this.btnRun.Click += new EventHandler(this.btnRun_Click);
            // 
            // Subscription_Actions
            // 
            this.Controls.Add(this.actionDetails);
            this.Controls.Add(this.pnlButtons);
            this.Name = "Subscription_Actions";
            this.Size = new System.Drawing.Size(536, 420);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
