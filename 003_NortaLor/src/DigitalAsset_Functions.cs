/*
 * Hosts a two-tab panel: the user picks an asset routine (export, email or FTP) on a settings
 * unit, previews the chosen assets, and runs the routine with one button. The asset list is held
 * here and handed to the preview control, which writes the files. Each file it reports goes into a
 * shared list that the email and FTP branches then send. Progress from both child controls drives
 * one progress bar. Ok confirms with the user, checks the settings unit, locks the UI and, once
 * the routine has run, closes the hosting form.
 */
namespace NortaLor
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Utilities;
    using Infragistics.Win.UltraWinTabControl;
    using DevComponents.DotNetBar;
    using System.ComponentModel;

    public class DigitalAsset_Functions : UserControl
    {
        #region Declared variables
        /// <summary>
        /// Assets chosen by the caller; the preview control gets this same list when the property
        /// is set, when the Preview tab is opened, or on Ok if the preview has none.
        /// </summary>
        private List<DraraNo.DigitalAssetProperty> _assets;
        /// <summary>
        /// Paths reported by the preview during the current export; email attaches them and FTP
        /// uploads them one by one.
        /// </summary>
        private List<string> _filesExported = new List<string>();
        #endregion

        public DigitalAsset_Functions()
        {
            this.InitializeComponent();
            this.digitalAsset_FuncUnit1.AfterConsumingFiles += this.digitalAsset_FuncUnit1_AfterConsumingFiles;
            this.digitalAsset_FuncUnit1.ProgressChanged += this.digitalAsset_FuncUnit1_ProgressChanged;
            // Export notices go to the progress bar too, so one bar shows both settings-unit
            // progress and per-file export progress.
            this.digitalAsset_Preview1.AfterExportingFile += this.digitalAsset_FuncUnit1_ProgressChanged;
            this.digitalAsset_Preview1.AfterExportingFile += this.digitalAsset_Preview1_AfterExportingFile;
        }

        #region  Events

        public event EventHandler<AssetFunctionEvent> AfterConsumingFiles;

        #endregion
        #region Events handler
        private void digitalAsset_Preview1_AfterExportingFile(object sender, EventClasses.ProgressEvent e)
        {
            // Only notices with a label count as exported files, so the count compared in ExportTo
            // reflects files actually named.
            if (!string.IsNullOrEmpty(e.Label))
            {
                _filesExported.Add(e.Label);
            }
        }
        
        private void digitalAsset_FuncUnit1_ProgressChanged(object sender, EventClasses.ProgressEvent e)
        {
            this.pbFuncs.Text = string.Format("[Formatted] {0}", e.Label);
            // Minimum is reset to 0 each time so Value stays within range whatever Maximum the
            // event carries.
            this.pbFuncs.Maximum = e.Maximum;
            this.pbFuncs.Minimum = 0;
            this.pbFuncs.Value = e.Value;
            this.pbFuncs.Refresh();
        }

        private void digitalAsset_FuncUnit1_AfterConsumingFiles(object sender, AssetFunctionEvent e)
        {
            // Re-raises the settings unit's notice with this control as sender and the same
            // selection, so outside listeners need not know the inner unit.
            if (this.AfterConsumingFiles != null)
            {
                this.AfterConsumingFiles(this, e);
            }
        }

        #endregion

        private void digitalAsset_FuncUnit1_AfterConsumingFiles(object sender, EventArgs e)
        {
        }

        #region Properties
        public AssetRoutines SelectedRoutine
        {
            get
            {
                return this.digitalAsset_FuncUnit1.SelectedRoutine;
            }
            set
            {
                this.digitalAsset_FuncUnit1.SelectedRoutine = value;
            }
        }

        public List<DraraNo.DigitalAssetProperty> SelectedAssets
        {
            get
            {
                return this._assets;
            }
            set
            {
                this._assets = value;
                // The preview shares the list rather than a copy, so later changes to it are seen
                // by both.
                this.digitalAsset_Preview1.Assets = this._assets;
            }
        }
        internal string SelectedImageFormat
        {
            get
            {
                return this.digitalAsset_Preview1.SelectedImageFormat;
            }
            set
            {
                this.digitalAsset_Preview1.SelectedImageFormat = value;
            }
        }
        public string SelectedCategoryNames
        {
            get
            {
                return this.digitalAsset_FuncUnit1.SelectedCategoryNames;
            }
            set
            {
                this.digitalAsset_FuncUnit1.SelectedCategoryNames = value;
            }
        }
        #endregion
        private void DigitalAsset_Functions_Load(object sender, EventArgs e)
        {
        }
        
        private void tabFuncs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Index 1 is the second tab added in the designer, labelled Preview.
            if (e.Tab.Index == 1)
            {
                if (this._assets != null)
                {
                    this.digitalAsset_Preview1.Assets = this._assets;
                }
            }
        }
        
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.digitalAsset_Preview1.Assets == null)
            {
                this.digitalAsset_Preview1.Assets = this._assets;
            }
            // The routine name is lower-cased into the prompt, e.g. Export gives "About to export
            // selected digital files. Proceed?"; declining leaves everything unchanged.
            if (!ErrorLogger.ConfirmTrue(String.Format("About to {0} selected digital files. Proceed?", this.SelectedRoutine.ToString().ToLowerInvariant())))
            {
                return;
            }
            // When the settings unit reports its inputs incomplete, its own message is shown and
            // nothing runs.
            if (this.digitalAsset_FuncUnit1.OkToSave)
            {
                this.ExecRoutineAsync();
                // Tabs, the button and the form's control box are disabled so settings cannot
                // change and the form cannot be closed while the routine runs; the form is closed
                // in the completion handler.
                this.tabFuncs.Enabled = false;
                this.btnOk.Enabled = false;
                if (this.FindForm() != null)
                {
                    this.FindForm().ControlBox = false;
                }
                
            }
            else
            {
                ErrorLogger.Prompt(this.digitalAsset_FuncUnit1.MessagePrompt);
            }
        }

        delegate void SetAssets_CallBack(AssetSelection value);
        private Utilities.DAM_Controller dam = new DAM_Controller();

        private void ExecRoutineAsync()
        {
            // The routine itself runs in the completion handler below, which the worker raises
            // once it finishes.
            BackgroundWorker bw = new BackgroundWorker();
            bw.RunWorkerCompleted += this.ExecRoutine_RunWorkerCompleted;
            bw.RunWorkerAsync();
        }

        private void ExecRoutine_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            switch (this.SelectedRoutine)
            {
                case AssetRoutines.Export:
                    // Export writes to the folder chosen on the settings unit; email and FTP
                    // always stage files in the shared export path first.
                    this.ExportTo(this.digitalAsset_FuncUnit1.SelectedFolder);
                    break;
                case AssetRoutines.Email:
                    this.ExportTo(SharedRoutines.DAM_ExportPath);
                    this.digitalAsset_FuncUnit1.SaveSettings();
                    // When ExportTo cleared the list after a failure, nothing is emailed.
                    if (this._filesExported.Count > 0)
                    {
                        bool @do = new EmailWeb().Send(this.digitalAsset_FuncUnit1.EmailAddress, "", "", "Digital assets...", this.digitalAsset_FuncUnit1.EmailBody, true, this._filesExported.ToArray());
                    }
                    break;
                case AssetRoutines.FTP:
                    this.ExportTo(SharedRoutines.DAM_ExportPath);
                    // Each file is uploaded separately with the settings unit's address, folder
                    // and credentials; an empty list uploads nothing.
                    foreach (string fileName in this._filesExported)
                    {
                        SharedRoutines.SendFileToFTPsite(fileName, this.digitalAsset_FuncUnit1.FTP_Address, this.digitalAsset_FuncUnit1.FTP_Folder, this.digitalAsset_FuncUnit1.FTP_User, this.digitalAsset_FuncUnit1.FTP_Password, true);
                    }
                    break;
                default:
                    break;
            }
            if (this.FindForm() != null)
            {
                // The form closes whether or not the routine succeeded; failures were already
                // reported by ExportTo.
                this.FindForm().Close();
            }
        }
   
        private void ExportTo(string folder)
        {
            try
            {
                // Cleared first so the list holds only this run's files. If the export throws or a
                // file is not written, the user is told and the list is emptied so nothing partial
                // is sent.
                this._filesExported.Clear();
                this.digitalAsset_Preview1.ExportAllTo(folder);
                // A shortfall is treated as a failure, e.g. 5 assets but 4 labelled files reported
                // throws, and the catch then shows the message and empties the list.
                if (this._filesExported.Count < this.digitalAsset_Preview1.Assets.Count)
                {
                    throw new Exception("Some of the selected digital files could not be exported.");
                }
            }
            catch (Exception ex)
            {
                this._filesExported.Clear();
                ErrorLogger.Prompt(ex.Message);
            }
        }
        private void ConsumeFiles()
        {
            this.digitalAsset_FuncUnit1.ConsumeFiles();
        }
   
        #region UserControl overrides

        /// <summary>
        /// Frees designer-created components only when disposing explicitly, then lets the base
        /// class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

#region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.digitalAsset_FuncUnit1 = new NortaLor.DigitalAsset_FuncUnit();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.digitalAsset_Preview1 = new NortaLor.DigitalAsset_Preview();
            this.tabFuncs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.pbFuncs = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFuncs)).BeginInit();
            this.tabFuncs.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panelEx1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(742, 443);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.digitalAsset_FuncUnit1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(742, 443);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // digitalAsset_FuncUnit1
            // 
            this.digitalAsset_FuncUnit1.BackColor = System.Drawing.Color.Transparent;
            this.digitalAsset_FuncUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.digitalAsset_FuncUnit1.Location = new System.Drawing.Point(0, 0);
            this.digitalAsset_FuncUnit1.Name = "digitalAsset_FuncUnit1";
            this.digitalAsset_FuncUnit1.SelectedCategoryNames = "";
            this.digitalAsset_FuncUnit1.SelectedRoutine = Utilities.AssetRoutines.FTP;
            this.digitalAsset_FuncUnit1.Size = new System.Drawing.Size(742, 443);
            this.digitalAsset_FuncUnit1.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.digitalAsset_Preview1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(742, 443);
            // 
            // digitalAsset_Preview1
            // 
            this.digitalAsset_Preview1.BackColor = System.Drawing.Color.Transparent;
            this.digitalAsset_Preview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.digitalAsset_Preview1.Location = new System.Drawing.Point(0, 0);
            this.digitalAsset_Preview1.Name = "digitalAsset_Preview1";
            this.digitalAsset_Preview1.Size = new System.Drawing.Size(742, 443);
            this.digitalAsset_Preview1.TabIndex = 0;
            // 
            // tabFuncs
            // 
            this.tabFuncs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabFuncs.Controls.Add(this.ultraTabPageControl1);
            this.tabFuncs.Controls.Add(this.ultraTabPageControl2);
            this.tabFuncs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFuncs.Location = new System.Drawing.Point(0, 0);
            this.tabFuncs.Name = "tabFuncs";
            this.tabFuncs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabFuncs.Size = new System.Drawing.Size(744, 464);
            this.tabFuncs.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005Toolbox;
            this.tabFuncs.TabIndex = 4;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "General";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Preview";
            this.tabFuncs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabFuncs.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio;
            this.tabFuncs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabFuncs_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(742, 443);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 481);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(744, 35);
            this.panel3.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(635, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(102, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "O&k";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pbFuncs
            // 
            appearance80.BackColor = System.Drawing.Color.Transparent;
            appearance80.BackColor2 = System.Drawing.Color.Transparent;
            this.pbFuncs.Appearance = appearance80;
            this.pbFuncs.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pbFuncs.Dock = System.Windows.Forms.DockStyle.Bottom;
            appearance81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            appearance81.BackColor2 = System.Drawing.Color.RoyalBlue;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.External;
            appearance81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pbFuncs.FillAppearance = appearance81;
            this.pbFuncs.Location = new System.Drawing.Point(0, 464);
            this.pbFuncs.Name = "pbFuncs";
            this.pbFuncs.Size = new System.Drawing.Size(744, 17);
            this.pbFuncs.TabIndex = 8;
            this.pbFuncs.Text = "[Formatted]";
            this.pbFuncs.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // DigitalAsset_Functions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabFuncs);
            this.Controls.Add(this.pbFuncs);
            this.Controls.Add(this.panel3);
            this.Name = "DigitalAsset_Functions";
            this.Size = new System.Drawing.Size(744, 516);
            this.Load += new System.EventHandler(this.DigitalAsset_Functions_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabFuncs)).EndInit();
            this.tabFuncs.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabFuncs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private DigitalAsset_FuncUnit digitalAsset_FuncUnit1;
        private DigitalAsset_Preview digitalAsset_Preview1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbFuncs;
        #endregion
        #endregion
    }
}
