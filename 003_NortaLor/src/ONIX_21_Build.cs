/*
 * A Windows Forms user control that lets the user choose ONIX recipients and a stock filter on an
 * embedded specifier control and then start a build. The build button checks the selection and
 * asks for confirmation. It then either runs the build through the data controller or, if anyone
 * has subscribed to BuildNowClicked, raises that event and closes the host form. During a
 * controller build, its start, progress, alert and end events drive the status bar and the
 * button's enabled state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTree;
using EventClasses;
namespace NortaLor
{
    public class ONIX_21_Build : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private ONIX_Specifier oniX_Specifier1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar Bar1;
        private Infragistics.Win.Misc.UltraButton btnBuild;

        /// <summary>
        /// Its four release events are wired in the constructor, and the handlers below update Bar1
        /// and btnBuild as the build proceeds.
        /// </summary>
        Utilities.ONIX2_1 DataController = new Utilities.ONIX2_1();
        Utilities.OnixScreenType _onixType;
        public ONIX_21_Build()
        {
            InitializeComponent();
            // Subscribing after InitializeComponent means Bar1 and btnBuild already exist when any
            // handler runs.
            DataController.ReleaseAlert += new EventHandler<EventClasses.Tupple>(DataController_ReleaseAlert);
            DataController.ReleaseStart += new EventHandler<EventClasses.Tupple>(DataController_ReleaseStart);
            DataController.ReleaseEnd += new EventHandler(DataController_ReleaseEnd);
            DataController.ReleaseInProgress += new EventHandler<ProgressEvent>(DataController_ReleaseInProgress);
        }

        EventHandler buildNowClicked;
        /// <summary>
        /// Lock-free add and remove: each reads the current delegate, builds the combined or
        /// reduced one, and swaps it in with CompareExchange, retrying if another thread changed
        /// the field in between.
        /// </summary>
        public event EventHandler BuildNowClicked { add { EventHandler handler = buildNowClicked; EventHandler original; do { original = handler; EventHandler updated = (EventHandler)System.Delegate.Combine(original, value); handler = System.Threading.Interlocked.CompareExchange(ref buildNowClicked, updated, original); } while (handler != original); } remove { EventHandler handler = buildNowClicked; EventHandler original; do { original = handler; EventHandler updated = (EventHandler)System.Delegate.Remove(original, value); handler = System.Threading.Interlocked.CompareExchange(ref buildNowClicked, updated, original); } while (handler != original); } }

        /// <summary>
        /// The setter pushes the type into the specifier so both agree; btnBuild_Click passes
        /// _onixType to BuildOnixFiles.
        /// </summary>
        internal Utilities.OnixScreenType OnixType {
            get { return _onixType; }
            set { 
                _onixType = value;
                oniX_Specifier1.OnixType = value;
            }
        }

        internal bool RecentlyModifiedOnly {
            get { return oniX_Specifier1.ModifiedOnly; }
        }
        internal string SelectedRecipients {
            get { return oniX_Specifier1.SelectedRecipients; }
        }
        internal string SelectedStock {
            get { return oniX_Specifier1.SelectedStock; }
        }
        #region Handler of ONIX_DataController

        private void DataController_ReleaseInProgress(object sender, ProgressEvent e)
        {
            // Panel index 1 is the progress panel that DataController_ReleaseStart adds, so this
            // handler depends on the start event having fired first.
            Bar1.Panels[1].ProgressBarInfo.Maximum = e.Maximum;
            Bar1.Panels[1].ProgressBarInfo.Value = e.Value;
            this.Bar1.Refresh();
        }

        private void DataController_ReleaseEnd(object sender, System.EventArgs e)
        {
            this.btnBuild.Enabled = true;
            Bar1.Panels[0].Text = "";
            // The count check keeps an end event from failing when no progress panel is present.
            if (Bar1.Panels.Count > 1)
                Bar1.Panels.RemoveAt(1);
            // Choosing Cancel closes the host form, and any other answer leaves the control open
            // for another build.
            if (Utilities.ErrorLogger.Confirm("Onix Build ... has finished. Would like to build more files?") == System.Windows.Forms.DialogResult.Cancel)
            {
                FindForm().Close();
            }
        }

        private void DataController_ReleaseStart(object sender, EventClasses.Tupple e)
        {
            btnBuild.Enabled = false;
            Bar1.Panels[0].Text = e.Text;
            // Clears leftover panels from an earlier build so that the new progress panel lands at
            // index 1.
            while (Bar1.Panels.Count > 1)
                Bar1.Panels.RemoveAt(1);
            Bar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Progress);
        }
        private void DataController_ReleaseAlert(object sender, EventClasses.Tupple e)
        {
            Utilities.ErrorLogger.Prompt(e.Text);
        }
        #endregion

        private void btnBuild_Click(object sender, System.EventArgs e)
        {
            string onxRecipients = oniX_Specifier1.SelectedRecipients;
            string stockFilter = oniX_Specifier1.SelectedStock;
            bool confirmed = false;
            // Trim catches a whitespace-only selection as well as an empty one.
            if (onxRecipients.Trim() == "")
            {
                Utilities.ErrorLogger.Prompt("Sorry, there is no selected onix recipient. Can not proceed.");
                return;
            }
            // An empty filter with ModifiedOnly off means every stock record is used, so it gets
            // its own prompt and sets confirmed to skip the generic one. With ModifiedOnly on, an
            // empty filter goes straight to the generic prompt.
            if (stockFilter.Trim() == "")
            {
                if (!oniX_Specifier1.ModifiedOnly)
                {
                    if (Utilities.ErrorLogger.Confirm("No stock filter was specified.\r\nAs a result, all available stock records will be used.\r\nProceed?") == System.Windows.Forms.DialogResult.Cancel)
                        return;
                    confirmed = true;
                }
            }
            if (!confirmed && Utilities.ErrorLogger.Confirm("About to build onix files.\r\nProceed?") == System.Windows.Forms.DialogResult.Cancel)
                return;
            // When a subscriber exists, this control hands off the build instead of running it and
            // then closes its form.
            if (buildNowClicked == null)
            {
                DataController.BuildOnixFiles(onxRecipients, stockFilter, oniX_Specifier1.ModifiedOnly, _onixType);
            }
            else
            {
                buildNowClicked(this, System.EventArgs.Empty);
                CloseForm();
            }
        }
        private void CloseForm()
        {
            // FindForm returns null when the control is not hosted on a form, and in that case
            // nothing is closed.
            if (FindForm() != null)
                FindForm().Close();
        }

        internal void SelectRecipient(string acctCode)
        {
            oniX_Specifier1.SelectRecipient(acctCode);
        }

        private void oniX_Specifier1_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The specifier fills the control, and a bottom panel holds the status bar (filling) and
        /// the build button (docked right). The specifier starts with ModifiedOnly set to true.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.Bar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.btnBuild = new Infragistics.Win.Misc.UltraButton();
            this.oniX_Specifier1 = new ONIX_Specifier();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.Bar1);
            this.panelEx2.Controls.Add(this.btnBuild);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 448);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(615, 28);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 7;
            // 
            // Bar1
            // 
            this.Bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bar1.Location = new System.Drawing.Point(0, 0);
            this.Bar1.Name = "Bar1";
            statusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            statusPanel1.Text = "Welcome";
            this.Bar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] { statusPanel1 });
            this.Bar1.Size = new System.Drawing.Size(494, 28);
            this.Bar1.TabIndex = 3;
            this.Bar1.Text = "ultraStatusBar1";
            this.Bar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // btnBuild
            // 
            this.btnBuild.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnBuild.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBuild.Location = new System.Drawing.Point(494, 0);
            this.btnBuild.Name = "btnBuild";
            this.btnBuild.Size = new System.Drawing.Size(121, 28);
            this.btnBuild.TabIndex = 2;
            this.btnBuild.Text = "Build Now";
            this.btnBuild.Click += new System.EventHandler(this.btnBuild_Click);
            // 
            // oniX_Specifier1
            // 
            this.oniX_Specifier1.BackColor = System.Drawing.Color.Transparent;
            this.oniX_Specifier1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oniX_Specifier1.Location = new System.Drawing.Point(0, 0);
            this.oniX_Specifier1.ModifiedOnly = true;
            this.oniX_Specifier1.Name = "oniX_Specifier1";
            this.oniX_Specifier1.Size = new System.Drawing.Size(615, 448);
            this.oniX_Specifier1.TabIndex = 6;
            this.oniX_Specifier1.Load += new System.EventHandler(this.oniX_Specifier1_Load);
            // 
            // ONIX_21_Build
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.oniX_Specifier1);
            this.Controls.Add(this.panelEx2);
            this.Name = "ONIX_21_Build";
            this.Size = new System.Drawing.Size(615, 476);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
