using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace NortaLor
{
    public partial class CRM_DelegateAttendance : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRM_DelegateAttendance));
            Infragistics.Win.Appearance wASppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wzPage1 = new DevComponents.DotNetBar.WizardPage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtStock = new Library.RecordFinder();
            this.wzPage2 = new DevComponents.DotNetBar.WizardPage();
            this.mrAttendance = new Library.GridReport();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnYES = new DevComponents.DotNetBar.ButtonItem();
            this.btnNO = new DevComponents.DotNetBar.ButtonItem();
            this.wzPage3 = new DevComponents.DotNetBar.WizardPage();
            this.label4 = new System.Windows.Forms.Label();
            this.wizard1.SuspendLayout();
            this.wzPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStock)).BeginInit();
            this.wzPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.wzPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.BackColor = System.Drawing.Color.FromArgb(205, 229, 253);
            this.wizard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizard1.BackgroundImage")));
            this.wizard1.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard1.CancelButtonText = "Cancel";
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.ForeColor = System.Drawing.Color.FromArgb(15, 57, 129);
            this.wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.None;
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wizard1.HeaderDescriptionIndent = 125;
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderHeight = 90;
            this.wizard1.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(111, 48);
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarItemText;
            this.wizard1.HeaderTitleIndent = 125;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(867, 506);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wzPage1,
            this.wzPage2,
            this.wzPage3});
            // 
            // wzPage1
            // 
            this.wzPage1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.wzPage1.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wzPage1.BackColor = System.Drawing.Color.Transparent;
            this.wzPage1.Controls.Add(this.labelX1);
            this.wzPage1.Controls.Add(this.label1);
            this.wzPage1.Controls.Add(this.label2);
            this.wzPage1.Controls.Add(this.label3);
            this.wzPage1.Controls.Add(this.txtStock);
            this.wzPage1.InteriorPage = false;
            this.wzPage1.Location = new System.Drawing.Point(0, 0);
            this.wzPage1.Name = "wzPage1";
            this.wzPage1.Size = new System.Drawing.Size(867, 460);
            this.wzPage1.Style.BackgroundImage = global::NortaLor.Properties.Resources.FAP_Wiz_Image;
            this.wzPage1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.wzPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage1.TabIndex = 8;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(215, 228);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(142, 15);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "Select Course (Stock) Code:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(210, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(643, 66);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the management of Delegates  Attendance.";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(642, 65);
            this.label2.TabIndex = 1;
            this.label2.Text = "This wizard will guide you through the management of all delegates attendance.\r\nP" +
                "lease select your course code below and click on the Next button.\r\n";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(210, 437);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To continue, click Next.";
            // 
            // txtStock
            // 
            this.txtStock.AllowAutoHide = true;
            this.txtStock.AllowAutoSearch = true;
            this.txtStock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            wASppearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtStock.Appearance = wASppearance;
            this.txtStock.AutoSearchFields = new string[] {
        null,
        "Code"};
            this.txtStock.AutoSize = false;
            this.txtStock.BackColor = System.Drawing.SystemColors.Window;
            this.txtStock.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance2;
            editorButton1.Width = 22;
            this.txtStock.ButtonsRight.Add(editorButton1);
            this.txtStock.CanCreateNew = false;
            this.txtStock.Code_Field = "Code";
            this.txtStock.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtStock.DropDownHeight = 300;
            this.txtStock.DropDownList = true;
            this.txtStock.FinderType = EventClasses.FinderPadType.FastFind01;
            this.txtStock.IsModified = false;
            this.txtStock.Location = new System.Drawing.Point(379, 228);
            this.txtStock.Name = "txtStock";
            this.txtStock.Other_Fields = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            this.txtStock.Record_Filter = null;
            this.txtStock.Size = new System.Drawing.Size(435, 21);
            this.txtStock.TabIndex = 9;
            this.txtStock.Table_Name = "Stock_Rec";
            this.txtStock.Title_Field = "BKTitle";
            // 
            // wzPage2
            // 
            this.wzPage2.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.wzPage2.AntiAlias = false;
            this.wzPage2.BackColor = System.Drawing.Color.Transparent;
            this.wzPage2.Controls.Add(this.mrAttendance);
            this.wzPage2.Controls.Add(this.bar1);
            this.wzPage2.Location = new System.Drawing.Point(7, 102);
            this.wzPage2.Name = "wzPage2";
            this.wzPage2.PageDescription = "Please tick as done...";
            this.wzPage2.PageHeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wzPage2.PageTitle = "Delegates  Attendance Sheet ...";
            this.wzPage2.Size = new System.Drawing.Size(853, 346);
            this.wzPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage2.TabIndex = 9;
            // 
            // mrAttendance
            // 
            this.mrAttendance.AllowSelection = true;
            this.mrAttendance.AllowSelectionDrag = false;
            this.mrAttendance.AllowSorting = true;
            this.mrAttendance.BackColor = System.Drawing.Color.Transparent;
            this.mrAttendance.CardCaptionFieldName = "";
            this.mrAttendance.CardView = false;
            this.mrAttendance.DataSource = null;
            this.mrAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrAttendance.DocumentTitle = "";
            this.mrAttendance.HiddenColumns = new string[] {
        "ID"};
            this.mrAttendance.HideColors = false;
            this.mrAttendance.Location = new System.Drawing.Point(0, 25);
            this.mrAttendance.MultiSelection = true;
            this.mrAttendance.Name = "mrAttendance";
            this.mrAttendance.SelectedIndex = -1;
            this.mrAttendance.Size = new System.Drawing.Size(853, 321);
            this.mrAttendance.SummaryColumns = null;
            this.mrAttendance.TabIndex = 2;
            this.mrAttendance.Tooltip = "";
            this.mrAttendance.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.mrAttendance.Visible_ToolBar = true;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnYES,
            this.btnNO});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(853, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnYES
            // 
            this.btnYES.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnYES.Enabled = false;
            this.btnYES.Image = global::NortaLor.Properties.Resources.Select;
            this.btnYES.Name = "btnYES";
            this.btnYES.Text = "Yes, Attended";
            this.btnYES.Click += new System.EventHandler(this.btnYES_Click);
            // 
            // btnNO
            // 
            this.btnNO.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNO.Enabled = false;
            this.btnNO.Image = global::NortaLor.Properties.Resources.No;
            this.btnNO.Name = "btnNO";
            this.btnNO.Text = "No, Did not attend";
            this.btnNO.Click += new System.EventHandler(this.btnNO_Click);
            // 
            // wzPage3
            // 
            this.wzPage3.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.wzPage3.AntiAlias = false;
            this.wzPage3.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wzPage3.BackColor = System.Drawing.Color.Transparent;
            this.wzPage3.CancelButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wzPage3.Controls.Add(this.label4);
            this.wzPage3.Location = new System.Drawing.Point(7, 102);
            this.wzPage3.Name = "wzPage3";
            this.wzPage3.PageDescription = "< Wizard step description >";
            this.wzPage3.PageHeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wzPage3.PageTitle = "< Wizard step title >";
            this.wzPage3.Size = new System.Drawing.Size(853, 346);
            this.wzPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage3.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(76, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(704, 238);
            this.label4.TabIndex = 2;
            this.label4.Text = "SUCCESSFULLY SAVED...\r\n\r\nAll new time sheet entries were:\r\n1. Posted as job transact" +
                "ions.\r\n2. Used to update the production tasks.";
            // 
            // CRM_DelegateAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.wizard1);
            this.Name = "CRM_DelegateAttendance";
            this.Size = new System.Drawing.Size(867, 506);
            this.wizard1.ResumeLayout(false);
            this.wzPage1.ResumeLayout(false);
            this.wzPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStock)).EndInit();
            this.wzPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.wzPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }

}
