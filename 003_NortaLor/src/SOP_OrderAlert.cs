/*
 * Asks how to handle an order line or order that stock or credit can't meet. The caller sets the
 * texts, the enabled options and perhaps a preselected action, shows the control, then reads
 * SelectedAction and RepeatAnswer. SetAction copies the answer into fields. OK calls it, and a
 * caller may also call it directly to take the preselection without showing the alert.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The alert shown for a sales order line or order that stock or credit can't meet: the user
    /// carries on, back-orders or rejects the order, and may repeat the answer for later lines.
    /// The answer is kept in fields, so it can be read after the popup has disposed the control.
    /// </summary>
    public class SOP_OrderAlert : UserControl
    {
        /// <summary>
        /// Ignore stays the answer until a preselection or SetAction replaces it, for example when
        /// the popup is closed without OK.
        /// </summary>
        private BackOrderAction _selectedAction = BackOrderAction.Ignore;
        private bool _repeatAnswer;

        private Label lblTitle;
        private Label lblRemark;
        private RadioButton radCarryOn;
        private RadioButton radBackOrder;
        private RadioButton radRejectOrder;
        private CheckBox chkRepeat;
        private Button btnOk;

        public SOP_OrderAlert()
        {
            InitializeComponent();
        }

        /// <summary>The popup's title.</summary>
        internal string Caption { get; set; }

        /// <summary>The product the alert is about.</summary>
        internal string StockTitle
        {
            set { lblTitle.Text = value; }
        }

        internal string Remark
        {
            set { lblRemark.Text = value; }
        }

        internal string BackOrder_Caption
        {
            set { radBackOrder.Text = value; }
        }

        internal string RejectOrder_Caption
        {
            set { radRejectOrder.Text = value; }
        }

        internal bool Enable_BackOrder
        {
            set { radBackOrder.Enabled = value; }
        }

        internal bool Enable_CarryOn
        {
            set { radCarryOn.Enabled = value; }
        }

        internal bool Visible_CarryOn
        {
            set { radCarryOn.Visible = value; }
        }

        /// <summary>Whether the user may tick "repeat" to reuse the answer.</summary>
        internal bool Enable_Repeat
        {
            set
            {
                chkRepeat.Enabled = value;
                // Disabling repeat also unticks it, so an earlier tick can't carry over.
                if (!value) chkRepeat.Checked = false;
            }
        }

        /// <summary>The action chosen; set beforehand, it preselects that option.</summary>
        internal BackOrderAction SelectedAction
        {
            get { return _selectedAction; }
            set
            {
                _selectedAction = value;
                // Each radio button is set on or off explicitly, so Ignore, or any other value,
                // leaves all three unticked.
                radCarryOn.Checked = value == BackOrderAction.CarryOn;
                radBackOrder.Checked = value == BackOrderAction.BackOrder;
                radRejectOrder.Checked = value == BackOrderAction.RejectOrder;
            }
        }

        /// <summary>Whether the answer is to be reused for the remaining lines.</summary>
        internal bool RepeatAnswer
        {
            get { return _repeatAnswer; }
        }

        /// <summary>Takes the option now selected as the answer, as OK does, without showing the alert.</summary>
        internal void SetAction()
        {
            // A checked option that is disabled is skipped, though Reject is taken without
            // checking whether it is enabled. When no option qualifies, the field keeps its
            // earlier value.
            if (radCarryOn.Checked && radCarryOn.Enabled) _selectedAction = BackOrderAction.CarryOn;
            else if (radBackOrder.Checked && radBackOrder.Enabled) _selectedAction = BackOrderAction.BackOrder;
            else if (radRejectOrder.Checked) _selectedAction = BackOrderAction.RejectOrder;
            // Repeat counts only while its box is both enabled and ticked.
            _repeatAnswer = chkRepeat.Enabled && chkRepeat.Checked;
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // These tests mirror SetAction's branches, so OK never accepts a state where SetAction
            // would take no option.
            if (!(radCarryOn.Checked && radCarryOn.Enabled) && !(radBackOrder.Checked && radBackOrder.Enabled) && !radRejectOrder.Checked)
            {
                ErrorLogger.Prompt("Please choose the action to take.");
                return;
            }
            SetAction();
            Form f = this.FindForm();
            if (f != null)
            {
                // Setting OK before closing lets a modal caller tell a real answer apart from a
                // window closed some other way.
                f.DialogResult = DialogResult.OK;
                f.Close();
            }
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblRemark = new Label();
            this.radCarryOn = new RadioButton();
            this.radBackOrder = new RadioButton();
            this.radRejectOrder = new RadioButton();
            this.chkRepeat = new CheckBox();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font(this.Font, FontStyle.Bold);
            this.lblTitle.Location = new Point(8, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(360, 30);
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new Point(8, 38);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(360, 34);
            // 
            // radCarryOn
            // 
            this.radCarryOn.Location = new Point(12, 76);
            this.radCarryOn.Name = "radCarryOn";
            this.radCarryOn.Size = new Size(350, 20);
            this.radCarryOn.TabIndex = 0;
            this.radCarryOn.Text = "&Carry on with the order.";
            // 
            // radBackOrder
            // 
            this.radBackOrder.Location = new Point(12, 98);
            this.radBackOrder.Name = "radBackOrder";
            this.radBackOrder.Size = new Size(350, 20);
            this.radBackOrder.TabIndex = 1;
            this.radBackOrder.Text = "&Back-order.";
            // 
            // radRejectOrder
            // 
            this.radRejectOrder.Location = new Point(12, 120);
            this.radRejectOrder.Name = "radRejectOrder";
            this.radRejectOrder.Size = new Size(350, 20);
            this.radRejectOrder.TabIndex = 2;
            this.radRejectOrder.Text = "&Reject order.";
            // 
            // chkRepeat
            // 
            this.chkRepeat.Location = new Point(12, 148);
            this.chkRepeat.Name = "chkRepeat";
            this.chkRepeat.Size = new Size(350, 20);
            this.chkRepeat.TabIndex = 3;
            this.chkRepeat.Text = "Apply this answer to the remaining lines.";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(282, 172);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(80, 24);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // SOP_OrderAlert
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.radCarryOn);
            this.Controls.Add(this.radBackOrder);
            this.Controls.Add(this.radRejectOrder);
            this.Controls.Add(this.chkRepeat);
            this.Controls.Add(this.btnOk);
            this.Name = "SOP_OrderAlert";
            this.Size = new Size(372, 202);
            this.ResumeLayout(false);
        }
    }
}
