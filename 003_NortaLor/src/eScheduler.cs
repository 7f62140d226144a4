/*
 * A Windows Forms control for scheduling up to four per-section file jobs: create outbox, send,
 * receive and process inbox. A SchedulerSettings child holds the timing and saves the job. Setting
 * eDataController fills the four section combos. The single/multiple database radio choice enables
 * the combos and sets the job title. The OK button validates the choices, builds a tagged job
 * string and closes the host form once the save succeeds. eDataController must be assigned before
 * Load fires, because EnableButtons reads the controller's title.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using Utilities;

namespace NortaLor
{
	internal sealed class eScheduler : System.Windows.Forms.UserControl
	{
		private IeController dataController = null;
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private SchedulerSettings schedulerSettings1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSend;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSend;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboOut;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOut;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboIn;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIn;
		private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private DevComponents.DotNetBar.Controls.CheckBoxX optSingle;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.CheckBoxX optMulti;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRecv;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboRecv;

		internal eScheduler()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Gets or sets the Data Controller.
		/// </summary>
		/// <value>The Data Controller.</value>
		internal IeController eDataController
		{
			get
			{
				return this.dataController;
			}
			set
			{
				// A null assignment is ignored and the previous controller is kept. Items are
				// appended without clearing, so each further non-null assignment adds another ALL
				// entry and repeats the section names.
				if(value != null)
				{
					this.dataController = value;

					// "ALL" is the stored value and "ALL Sections" the shown text; section entries
					// use the section name for both.
					cboIn.Items.Add("ALL", "ALL Sections");
					cboOut.Items.Add("ALL", "ALL Sections");
					cboSend.Items.Add("ALL", "ALL Sections");
                    cboRecv.Items.Add("ALL", "ALL Sections");

                    foreach (e_Section sec in dataController.Sections)
					{
						// Inbox-enabled sections feed the process-inbox and receive combos;
						// outbox-enabled sections feed the create-outbox and send combos.
						if (sec.InBoxEnabled)
						{
							cboIn.Items.Add(sec.SectionName);
                            cboRecv.Items.Add(sec.SectionName);
                        }
						if (sec.OutBoxEnabled)
						{
							cboOut.Items.Add(sec.SectionName);
							cboSend.Items.Add(sec.SectionName);
						}
					}

					cboIn.Value = "ALL";
					cboOut.Value = "ALL";
					cboSend.Value = "ALL";
                    cboRecv.Value = "ALL";

                }
			}
		}
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dataController != null)
                {
                    // OkToSave runs first and prompts if no job is ticked. The child's own check
                    // runs next, and the form closes only if SaveNewJob returns true.
                    if (OkToSave)
                    {
                        if (schedulerSettings1.OkToSave)
                        {
                            if (schedulerSettings1.SaveNewJob(JobSettings))
                            {
                                this.FindForm().Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported through the shared handler with false as its second
                // argument, and the form stays open.
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        private string JobSettings
        {
            get
            {
                // The elements are written as create, send, receive, process, which is not the
                // argument order. For example, ControllerID "X" in multi mode with only Send
                // ticked on ALL gives <X_MULTI><CREATE_OUT apply="False" title="Create Outbox
                // Files">ALL</CREATE_OUT><SEND_OUT apply="True" ...>. Only combo values are
                // HTML-encoded; titles are inserted raw.
                return string.Format("<{0}{10}><CREATE_OUT apply=\"{4}\" title=\"{5}\">{6}</CREATE_OUT><SEND_OUT apply=\"{1}\" title=\"{2}\">{3}</SEND_OUT><RECEIVE_IN apply=\"{11}\" title=\"{12}\">{13}</RECEIVE_IN><PROCESS_IN apply=\"{7}\" title=\"{8}\">{9}</PROCESS_IN></{0}{10}>",
                    dataController.ControllerID,
                    chkSend.Checked.ToString(),
                    chkSend.Text,
                    SharedRoutines.HTMLEncode(cboSend.Value.ToString()),
                    chkOut.Checked.ToString(),
                    chkOut.Text,
                    SharedRoutines.HTMLEncode(cboOut.Value.ToString()),
                    chkIn.Checked.ToString(),
                    chkIn.Text,
                    SharedRoutines.HTMLEncode(cboIn.Value.ToString()),
                    optMulti.Checked == true ? "_MULTI" : "",
                    chkRecv.Checked.ToString(),
                    chkRecv.Text,
                    SharedRoutines.HTMLEncode(cboRecv.Value.ToString())
                    );
            }
        }
        private bool OkToSave
        {
            get 
            {
                // A single ticked box is enough. Reading this property shows a prompt when none is
                // ticked, so it has a visible side effect.
                bool OkToSave = false;
                if (chkSend.Checked) { OkToSave = true; };
                if (chkRecv.Checked) { OkToSave = true; };
                if (chkOut.Checked) { OkToSave = true; };
                if (chkIn.Checked) { OkToSave = true; };
                if (!OkToSave)
                {
                    ErrorLogger.Prompt("Sorry, you must select a job to schedule.");
                }
                return OkToSave;
            }
        }
        private void eScheduler_Load(object sender, System.EventArgs e)
        {
            EnableButtons();
        }
        private void cboSR_ValueChanged(object sender, System.EventArgs e)
        {
        }
        #region Controls
        #region Settings
        private void optMulti_CheckedChanged(object sender, System.EventArgs e)
        {
            // This runs whenever optMulti's checked state changes, in either direction, and resets
            // every combo to ALL before the enabled state is refreshed.
            cboIn.Value = "ALL";
            cboOut.Value = "ALL";
            cboSend.Value = "ALL";
            cboRecv.Value = "ALL";
            EnableButtons();
        }
        private void optSingle_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableButtons();
        }
        #endregion
        #endregion
        private void EnableButtons()
        {
            // The combos are editable only in single mode; in multi mode they stay locked at the
            // ALL value set above.
            cboIn.Enabled = optSingle.Checked;
            cboOut.Enabled = optSingle.Checked;
            cboSend.Enabled = optSingle.Checked;
            cboRecv.Enabled = optSingle.Checked;

            // For example, controller title "T" in single mode gives "T (Single Database)"; any
            // state where optSingle is unchecked gives "T (Multiple Database)".
            schedulerSettings1.JobTitle = string.Format("{0} ({1})", dataController.ControllerTitle, optSingle.Checked == false ? "Multiple Database" : "Single Database");
        }
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.schedulerSettings1 = new NortaLor.SchedulerSettings();
            this.chkSend = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboSend = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboOut = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkOut = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboIn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkIn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.optMulti = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optSingle = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.chkRecv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboRecv = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIn)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecv)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.schedulerSettings1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(515, 189);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Scheduler settings...";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Windows7;
            // 
            // schedulerSettings1
            // 
            this.schedulerSettings1.BackColor = System.Drawing.Color.Transparent;
            this.schedulerSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerSettings1.EmailAddresses = "";
            this.schedulerSettings1.JobTitle = "";
            this.schedulerSettings1.Location = new System.Drawing.Point(3, 16);
            this.schedulerSettings1.Name = "schedulerSettings1";
            this.schedulerSettings1.ScheduleFrequency = "Every Day";
            this.schedulerSettings1.ScheduleTime = "18:15";
            this.schedulerSettings1.Size = new System.Drawing.Size(509, 170);
            this.schedulerSettings1.TabIndex = 1;
            // 
            // chkSend
            // 
            this.chkSend.Location = new System.Drawing.Point(4, 36);
            this.chkSend.Name = "chkSend";
            this.chkSend.Size = new System.Drawing.Size(157, 21);
            this.chkSend.TabIndex = 2;
            this.chkSend.Text = "Send Files";
            // 
            // cboSend
            // 
            this.cboSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSend.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatLight;
            this.cboSend.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboSend.Location = new System.Drawing.Point(167, 36);
            this.cboSend.Name = "cboSend";
            this.cboSend.Size = new System.Drawing.Size(248, 21);
            this.cboSend.TabIndex = 3;
            this.cboSend.ValueChanged += new System.EventHandler(this.cboSR_ValueChanged);
            // 
            // cboOut
            // 
            this.cboOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOut.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatLight;
            this.cboOut.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboOut.Location = new System.Drawing.Point(167, 84);
            this.cboOut.Name = "cboOut";
            this.cboOut.Size = new System.Drawing.Size(248, 21);
            this.cboOut.TabIndex = 7;
            // 
            // chkOut
            // 
            this.chkOut.Location = new System.Drawing.Point(4, 84);
            this.chkOut.Name = "chkOut";
            this.chkOut.Size = new System.Drawing.Size(157, 21);
            this.chkOut.TabIndex = 6;
            this.chkOut.Text = "Create Outbox Files";
            // 
            // cboIn
            // 
            this.cboIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboIn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatLight;
            this.cboIn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboIn.Location = new System.Drawing.Point(167, 108);
            this.cboIn.Name = "cboIn";
            this.cboIn.Size = new System.Drawing.Size(248, 21);
            this.cboIn.TabIndex = 9;
            // 
            // chkIn
            // 
            this.chkIn.Location = new System.Drawing.Point(4, 108);
            this.chkIn.Name = "chkIn";
            this.chkIn.Size = new System.Drawing.Size(157, 21);
            this.chkIn.TabIndex = 8;
            this.chkIn.Text = "Process Inbox Files";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelEx1);
            this.panel1.Controls.Add(this.optMulti);
            this.panel1.Controls.Add(this.optSingle);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.chkRecv);
            this.panel1.Controls.Add(this.chkSend);
            this.panel1.Controls.Add(this.cboIn);
            this.panel1.Controls.Add(this.cboRecv);
            this.panel1.Controls.Add(this.cboSend);
            this.panel1.Controls.Add(this.chkIn);
            this.panel1.Controls.Add(this.chkOut);
            this.panel1.Controls.Add(this.cboOut);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 189);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(515, 132);
            this.panel1.TabIndex = 8;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Location = new System.Drawing.Point(1, 26);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(511, 1);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 10;
            // 
            // optMulti
            // 
            // 
            // 
            // 
            this.optMulti.BackgroundStyle.Class = "";
            this.optMulti.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optMulti.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optMulti.Location = new System.Drawing.Point(183, 3);
            this.optMulti.Name = "optMulti";
            this.optMulti.Size = new System.Drawing.Size(183, 17);
            this.optMulti.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optMulti.TabIndex = 9;
            this.optMulti.TabStop = false;
            this.optMulti.Text = "Multiple Database Processing";
            this.optMulti.CheckedChanged += new System.EventHandler(this.optMulti_CheckedChanged);
            // 
            // optSingle
            // 
            // 
            // 
            // 
            this.optSingle.BackgroundStyle.Class = "";
            this.optSingle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optSingle.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optSingle.Checked = true;
            this.optSingle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optSingle.CheckValue = "Y";
            this.optSingle.Location = new System.Drawing.Point(4, 3);
            this.optSingle.Name = "optSingle";
            this.optSingle.Size = new System.Drawing.Size(173, 17);
            this.optSingle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optSingle.TabIndex = 9;
            this.optSingle.Text = "Single Database Processing";
            this.optSingle.CheckedChanged += new System.EventHandler(this.optSingle_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(421, 60);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(91, 54);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "Ok, Schedule Now";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chkRecv
            // 
            this.chkRecv.Location = new System.Drawing.Point(4, 60);
            this.chkRecv.Name = "chkRecv";
            this.chkRecv.Size = new System.Drawing.Size(157, 21);
            this.chkRecv.TabIndex = 4;
            this.chkRecv.Text = "Receive Files";
            // 
            // cboRecv
            // 
            this.cboRecv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRecv.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatLight;
            this.cboRecv.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboRecv.Location = new System.Drawing.Point(167, 60);
            this.cboRecv.Name = "cboRecv";
            this.cboRecv.Size = new System.Drawing.Size(248, 21);
            this.cboRecv.TabIndex = 5;
            this.cboRecv.ValueChanged += new System.EventHandler(this.cboSR_ValueChanged);
            // 
            // eScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "eScheduler";
            this.Size = new System.Drawing.Size(515, 321);
            this.Load += new System.EventHandler(this.eScheduler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIn)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecv)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
        #endregion
    }
}
