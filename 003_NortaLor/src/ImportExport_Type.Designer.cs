namespace NortaLor
{
    partial class ImportExport_Type
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExport_Type));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnlEditor = new System.Windows.Forms.Panel();
            this.importExport_Editor1 = new ImportExport_Editor();
            this.txtRemarks = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.panelEx1.SuspendLayout();
            this.pnlEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.pnlEditor);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(640, 360);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // pnlEditor
            // 
            this.pnlEditor.Controls.Add(this.importExport_Editor1);
            this.pnlEditor.Controls.Add(this.txtRemarks);
            this.pnlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditor.Location = new System.Drawing.Point(0, 0);
            this.pnlEditor.Name = "pnlEditor";
            this.pnlEditor.Padding = new System.Windows.Forms.Padding(5);
            this.pnlEditor.Size = new System.Drawing.Size(640, 360);
            this.pnlEditor.TabIndex = 4;
            // 
            // importExport_Editor1
            // 
            this.importExport_Editor1.BackColor = System.Drawing.Color.Transparent;
            this.importExport_Editor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importExport_Editor1.FileProcessMode = Utilities.CSVProcessModes.Overwrite;
            this.importExport_Editor1.Location = new System.Drawing.Point(5, 200);
            this.importExport_Editor1.Name = "importExport_Editor1";
            this.importExport_Editor1.Size = new System.Drawing.Size(630, 155);
            this.importExport_Editor1.TabIndex = 5;
            // 
            // txtRemarks
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.FontData.Name = "Verdana";
            this.txtRemarks.Appearance = appearance1;
            this.txtRemarks.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtRemarks.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRemarks.Location = new System.Drawing.Point(5, 5);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ReadOnly = true;
            this.txtRemarks.Size = new System.Drawing.Size(630, 195);
            this.txtRemarks.TabIndex = 4;
            this.txtRemarks.Value = resources.GetString("txtRemarks.Value");
            // 
            // ImportExport_Type
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "ImportExport_Type";
            this.Size = new System.Drawing.Size(640, 360);
            this.panelEx1.ResumeLayout(false);
            this.pnlEditor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel pnlEditor;
        private ImportExport_Editor importExport_Editor1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor txtRemarks;
    }
}
