/*
 * Wraps a find box, an expand button and a detailed query panel into one control that can collapse
 * to just its toolbar. Edits in the detailed panel are folded into the find box as a braced
 * suffix, and the whole find box text is what gets sent as the query criteria. The query runs
 * through the ExecuteQueryNow event, raised by Return, the find button, the clear button or the
 * panel's own execution request. Expanding, collapsing and dragging the bottom splitter set the
 * control's Height directly, and dropHeight remembers the last dragged height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Drawing2D;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace NortaLor
{
    public partial class Marketing_UltraQuery : UserControl
    {
        private Point StartPoint;

        public event EventHandler<EventClasses.Tupple> ExecuteQueryNow;

        /// <summary>
        /// Handlers are wired after InitializeComponent because they need the designer-created
        /// controls; the final btnExpand_Click call then sizes the control to match the button's
        /// current checked state.
        /// </summary>
        public Marketing_UltraQuery()
        {
            this.InitializeComponent();
            this.pnlSplit.MouseDown      += new MouseEventHandler(this.pnlSplit_MouseDown);
            this.pnlSplit.MouseMove      += new MouseEventHandler(this.pnlSplit_MouseMove);
            this.marketing_SimpleQuery1.ValueChanged         += new EventHandler(this.marketing_SimpleQuery1_ValueChanged);
            this.marketing_SimpleQuery1.ExecutionRequested   += new EventHandler(this.marketing_SimpleQuery1_ExecutionRequested);
            this.cboFind.TextBox.KeyDown += new KeyEventHandler(ComboBoxEx_KeyDown);
            this.cboFind.TextBox.TextChanged += new System.EventHandler( this.ComboBoxEx_TextChanged);
            this.cboFind.ButtonClearClick += new System.ComponentModel.CancelEventHandler(this.cboFind_ButtonClearClick);
            this.cboFind.ButtonCustomClick += new System.EventHandler(this.cboFind_ButtonCustomClick);
            this.SizeChanged += Marketing_UltraQuery_SizeChanged;
            btnExpand_Click(this.btnExpand, EventArgs.Empty);
        }

        private void cboFind_ButtonCustomClick(object sender, System.EventArgs e)
        {
            this.RaiseExecuteQueryNow();
        }

        /// <summary>
        /// Runs the query straight after clearing the detailed panel, so results refresh to match
        /// the emptied criteria.
        /// </summary>
        private void cboFind_ButtonClearClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.marketing_SimpleQuery1.Clear();
            this.RaiseExecuteQueryNow();
        }

        /// <summary>
        /// Resets both parts of the criteria without raising ExecuteQueryNow.
        /// </summary>
        public void Clear()
        {
            this.cboFind.Text = "";
            this.marketing_SimpleQuery1.Clear();
        }

        /// <summary>
        /// While collapsed, any height larger than the toolbar snaps back to the toolbar height, so
        /// an outside resize cannot reopen the panel.
        /// </summary>
        private void Marketing_UltraQuery_SizeChanged(object sender, EventArgs e)
        {
            if (this.Height > bar1.Height)
            {
                if (!btnExpand.Checked) Height = bar1.Height;
            }
        }

        public string SelectedCriteria
        {
            get
            {
                return this.cboFind.Text;
            }
        }

        /// <summary>
        /// Keeps the free text before the first '{' and replaces everything after it with the
        /// panel's criteria, trimmed and braced. For example, with the find box at "smith {old}"
        /// and a trimmed Mid result of "Town = X", the box becomes "smith {Town = X}"; a blank
        /// result leaves just "smith ".
        /// </summary>
        private void marketing_SimpleQuery1_ValueChanged(object sender, System.EventArgs e)
        {
            string[] x = cboFind.Text.Split('{');
            string sLocalCriteria = marketing_SimpleQuery1.CriteriaString;
            sLocalCriteria = Utilities.SharedRoutines.Mid(sLocalCriteria, 4, sLocalCriteria.Length);
            if (!(sLocalCriteria.Trim() == "")) sLocalCriteria = "{" + sLocalCriteria.Trim() + "}";
            this.cboFind.Text = x[0] + sLocalCriteria;
        }

        private void marketing_SimpleQuery1_ExecutionRequested(object sender, System.EventArgs e)
        {
            this.RaiseExecuteQueryNow();
        }

        /// <summary>
        /// Does nothing when there are no subscribers; otherwise it sends the full find box text,
        /// braced part included.
        /// </summary>
        private void RaiseExecuteQueryNow()
        {
            if (ExecuteQueryNow != null)
            {
                string CriteriaString = this.SelectedCriteria;
                this.ExecuteQueryNow(this, new EventClasses.Tupple(1, CriteriaString));
            }
        }

        private void ComboBoxEx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RaiseExecuteQueryNow();
            }
        }

        private void ComboBoxEx_TextChanged(object sender, System.EventArgs e)
        {
            cboFind.ButtonClear.Visible = cboFind.Text.Trim() != "";
        }

        #region Resizing the splitter
        /// <summary>
        /// Both points are relative to the splitter, so pressing at Y=1 and moving to Y=11 grows
        /// the control by 10 pixels.
        /// </summary>
        private void pnlSplit_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Height = (Height + (e.Location.Y - StartPoint.Y));
                dropHeight=Height;
            }
        }

        /// <summary>
        /// Height used to reopen the panel; it starts at 200 and follows every drag.
        /// </summary>
        private int dropHeight=200;
        private void pnlSplit_MouseDown(object sender, MouseEventArgs e)
        {
            StartPoint = e.Location;
        }

        /// <summary>
        /// Turning AutoSize off lets the Height assignments below take effect.
        /// </summary>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            this.AutoSize = false;
            if (!btnExpand.Checked)
            {
                Height = bar1.Height;
            }
            else
            {
                // Reopening only applies the remembered height when the control is under 120
                // pixels; for example, a collapsed height of 25 becomes 200 on first expand.
                if (Height < 120) Height = dropHeight;
            }
            // The splitter can be dragged only while expanded.
            pnlSplit.Enabled = btnExpand.Checked;
            this.cboFind.Focus();
        }
        #endregion

    }
}
