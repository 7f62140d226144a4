/*
 * Runs the stock unit-cost recalculation from a small panel and reports its progress. A record
 * finder over Stock_Rec gets its lookup rows from the JobCosting instance. After a confirmation,
 * the Begin Calculations button passes the finder's text to CalculateUnitCosts. The job's start,
 * progress, alert and end events switch the progress bar between marquee and standard modes and
 * append lines to the read-only remark box. The end event then closes the hosting form.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

namespace NortaLor
{
    public class Job_CalcCost : System.Windows.Forms.UserControl
	{
		#region Fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private System.Windows.Forms.Panel panel2;
        private Library.RecordFinder txtCriteria;
        private System.Windows.Forms.RichTextBox txtRemark;
        private DevComponents.DotNetBar.Controls.ProgressBarX Bar;
		
        /// <summary>
        /// Each control creates its own JobCosting, and the constructor subscribes to that
        /// instance's events, so one object serves the finder lookup, the button and all four
        /// handlers.
        /// </summary>
        private Utilities.JobCosting job = new Utilities.JobCosting();
		#endregion

		#region Constructor
		public Job_CalcCost()
		{
			InitializeComponent();
            // The finder raises QueryDatabase to ask for its rows; the handler answers from the
            // job object rather than querying by itself.
            txtCriteria.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtCriteria_QueryDatabase);

            job.ReleaseStart += new System.EventHandler(job_ReleaseStart);
            job.ReleaseInProgress += new EventHandler<EventClasses.ProgressEvent>(job_ReleaseInProgress);
            job.ReleaseEnd += new System.EventHandler(job_ReleaseEnd);
            job.ReleaseAlert += new System.EventHandler<EventClasses.Tupple>(job_ReleaseAlert);
        }
		#endregion

		#region Event Handling
        private void job_ReleaseAlert(object sender, EventClasses.Tupple e)
        {
            // An alert carries no progress values, so the bar goes back to an indefinite marquee
            // while the message is logged.
            Bar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            WriteRemark(e.Text);
        }
        private void job_ReleaseEnd(object sender, System.EventArgs e)
        {
            Bar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            WriteRemark("Unit Cost computations have finished.");
            // Closes the whole window that hosts this control, not just the control, once the end
            // message has been written.
            this.FindForm().Close();
        }
        private void job_ReleaseInProgress(object sender, EventClasses.ProgressEvent e)
        {
            Bar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            // Maximum is assigned before Value so each update is read against the range the job
            // reports alongside it.
            Bar.Maximum = e.Maximum;
            Bar.Value = e.Value;
            // Pumps pending window messages so the bar and the remark box can repaint between
            // progress reports.
            System.Windows.Forms.Application.DoEvents();
        }
        private void job_ReleaseStart(object sender, System.EventArgs e)
        {
            Bar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            WriteRemark("Unit Cost computations have begun...");
        }
		#endregion

        #region Methods
        private void WriteRemark(string remark)
        {
            // Placing the caret at the end and replacing the empty selection appends the remark
            // after any existing text, including the text loaded from resources at startup.
            txtRemark.SelectionStart = txtRemark.TextLength;
            txtRemark.SelectedText = remark + "\r\n";
            // Forces an immediate repaint so each line shows as it is written.
            txtRemark.Refresh();
        }
        #endregion

        private void txtCriteria_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            // The finder's query string is handed straight to the job, and the returned set
            // becomes the finder's records.
            e.Records = job.GetRecordSet(e.QueryString);
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Only Cancel stops the run; any other dialog result proceeds.
            if (Utilities.ErrorLogger.Confirm("About to update the unit costs of stock records. Proceed?") == 
                System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // Both inputs are locked before the job starts so the criteria can't change and the
            // run can't be started twice; this code never re-enables them, and the end event
            // closes the form instead.
            txtCriteria.Enabled = false;
            btnOk.Enabled = false;
            job.CalculateUnitCosts(txtCriteria.Text);
        }




        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Job_CalcCost));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.Bar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtRemark = new System.Windows.Forms.RichTextBox();
            this.txtCriteria = new Library.RecordFinder();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteria)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 460);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(572, 28);
            this.panel1.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(438, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(131, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Begin Calculations";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // Bar
            // 
            this.Bar.BackgroundStyle.Class = "";
            this.Bar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Bar.Location = new System.Drawing.Point(0, 429);
            this.Bar.Name = "Bar";
            this.Bar.Size = new System.Drawing.Size(572, 10);
            this.Bar.TabIndex = 1;
            this.Bar.Text = "progressBarX1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtRemark);
            this.panel2.Controls.Add(this.Bar);
            this.panel2.Controls.Add(this.txtCriteria);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(572, 460);
            this.panel2.TabIndex = 2;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.SystemColors.Info;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.ForeColor = System.Drawing.Color.Navy;
            this.txtRemark.Location = new System.Drawing.Point(0, 0);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(572, 429);
            this.txtRemark.TabIndex = 1;
            this.txtRemark.Text = resources.GetString("txtRemark.Text");
            // 
            // txtCriteria
            // 
            this.txtCriteria.AllowAutoHide = true;
            this.txtCriteria.AllowAutoSearch = true;
            appearance1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtCriteria.Appearance = appearance1;
            this.txtCriteria.AutoSearchFields = new string[0];
            this.txtCriteria.AutoSize = false;
            this.txtCriteria.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtCriteria.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton5.Appearance = appearance2;
            editorButton5.Width = 22;
            this.txtCriteria.ButtonsRight.Add(editorButton5);
            this.txtCriteria.CanCreateNew = false;
            this.txtCriteria.Code_Field = null;
            this.txtCriteria.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCriteria.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtCriteria.DropDownHeight = 200;
            this.txtCriteria.DropDownList = true;
            this.txtCriteria.FinderType = EventClasses.FinderPadType.CodeAndDescription;
            this.txtCriteria.IsModified = false;
            this.txtCriteria.Location = new System.Drawing.Point(0, 439);
            this.txtCriteria.Name = "txtCriteria";
            this.txtCriteria.Other_Fields = null;
            this.txtCriteria.ReadOnly = true;
            this.txtCriteria.Record_Filter = null;
            this.txtCriteria.Size = new System.Drawing.Size(572, 21);
            this.txtCriteria.TabIndex = 0;
            this.txtCriteria.Table_Name = "Stock_Rec";
            this.txtCriteria.Title_Field = null;
            // 
            // Job_CalcCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Job_CalcCost";
            this.Size = new System.Drawing.Size(572, 488);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteria)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
