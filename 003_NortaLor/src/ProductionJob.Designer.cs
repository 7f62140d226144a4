namespace NortaLor
{
    partial class ProductionJob
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            this.schedulerSettings1 = new NortaLor.SchedulerSettings();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlNotify = new System.Windows.Forms.Panel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtNotify = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkNotify = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlReminder = new System.Windows.Forms.Panel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtRemind = new Library.EntryPack();
            this.cboRemind = new Library.EntryPack();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkReminder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnSchedNow = new Infragistics.Win.Misc.UltraButton();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.pnlNotify.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlReminder.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schedulerSettings1
            // 
            this.schedulerSettings1.BackColor = System.Drawing.Color.Transparent;
            this.schedulerSettings1.Dock = System.Windows.Forms.DockStyle.Top;
            this.schedulerSettings1.EmailAddresses = "";
            this.schedulerSettings1.JobTitle = "";
            this.schedulerSettings1.Location = new System.Drawing.Point(0, 0);
            this.schedulerSettings1.Name = "schedulerSettings1";
            this.schedulerSettings1.ScheduledJobID = null;
            this.schedulerSettings1.ScheduleFrequency = "Every Day";
            this.schedulerSettings1.ScheduleTime = "11:30";
            this.schedulerSettings1.Size = new System.Drawing.Size(600, 208);
            this.schedulerSettings1.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.ultraGroupBox1);
            this.panelEx1.Controls.Add(this.btnSchedNow);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 208);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(600, 343);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.pnlNotify);
            this.ultraGroupBox1.Controls.Add(this.panel3);
            this.ultraGroupBox1.Controls.Add(this.pnlReminder);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(17, 6);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(353, 303);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "Jobs to schedule...";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // pnlNotify
            // 
            this.pnlNotify.Controls.Add(this.labelX3);
            this.pnlNotify.Controls.Add(this.txtNotify);
            this.pnlNotify.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNotify.Location = new System.Drawing.Point(3, 86);
            this.pnlNotify.Name = "pnlNotify";
            this.pnlNotify.Size = new System.Drawing.Size(347, 88);
            this.pnlNotify.TabIndex = 10;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(10, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(47, 15);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "Message";
            // 
            // txtNotify
            // 
            // 
            // 
            // 
            this.txtNotify.Border.Class = "TextBoxBorder";
            this.txtNotify.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNotify.Location = new System.Drawing.Point(65, 3);
            this.txtNotify.Multiline = true;
            this.txtNotify.Name = "txtNotify";
            this.txtNotify.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotify.Size = new System.Drawing.Size(275, 80);
            this.txtNotify.TabIndex = 1;
            this.txtNotify.WatermarkText = "Please enter the email message body here.\r\n\r\nYou may use simple html tags to emp" +
                "hasize or improve your text (such as: BOLD = <b>, UNDERLINE = <u>, ITALIC = <i>)" +
                " bearing in mind the html rules.\r\n";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkNotify);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(347, 22);
            this.panel3.TabIndex = 9;
            // 
            // chkNotify
            // 
            this.chkNotify.Checked = true;
            this.chkNotify.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNotify.Location = new System.Drawing.Point(10, 3);
            this.chkNotify.Name = "chkNotify";
            this.chkNotify.Size = new System.Drawing.Size(322, 16);
            this.chkNotify.TabIndex = 0;
            this.chkNotify.Text = "Notify personnel (by email)  on their overdue tasks.";
            this.chkNotify.CheckedChanged += new System.EventHandler(this.chkNotify_CheckedChanged);
            // 
            // pnlReminder
            // 
            this.pnlReminder.Controls.Add(this.labelX2);
            this.pnlReminder.Controls.Add(this.labelX1);
            this.pnlReminder.Controls.Add(this.txtRemind);
            this.pnlReminder.Controls.Add(this.cboRemind);
            this.pnlReminder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReminder.Location = new System.Drawing.Point(3, 38);
            this.pnlReminder.Name = "pnlReminder";
            this.pnlReminder.Size = new System.Drawing.Size(347, 26);
            this.pnlReminder.TabIndex = 8;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(10, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(49, 15);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "at exactly";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(186, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(157, 21);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "before the work start date.";
            // 
            // txtRemind
            // 
            this.txtRemind.AutoSizeBox = true;
            this.txtRemind.AutoSort = true;
            this.txtRemind.BackColor = System.Drawing.Color.Transparent;
            this.txtRemind.Canceled = false;
            this.txtRemind.CheckList = false;
            this.txtRemind.Customizable = false;
            this.txtRemind.DataFieldName = "";
            this.txtRemind.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            this.txtRemind.DataTableName = "";
            this.txtRemind.DecimalPlaces = 2;
            this.txtRemind.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtRemind.EditorLeftMargin = 91;
            this.txtRemind.EditorTopMargin = 15;
            this.txtRemind.FieldType = InputPrompt.EntryType.NUMERIC;
            this.txtRemind.FileFilter = "All File (*.*)|*.*";
            this.txtRemind.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NA;
            this.txtRemind.FinderCriteriaFieldNames = null;
            this.txtRemind.FinderType = EventClasses.FinderPadType.None;
            this.txtRemind.InitialFolder = "C:\\";
            this.txtRemind.Items = new EventClasses.Tupple[0];
            this.txtRemind.Key = null;
            this.txtRemind.LabelText = "";
            this.txtRemind.LabelVisible = false;
            this.txtRemind.ListColumnSortable = false;
            this.txtRemind.ListColumnTitle = "";
            this.txtRemind.Location = new System.Drawing.Point(65, 2);
            this.txtRemind.LookupAutoSearchFields = new string[0];
            this.txtRemind.LookupCanCreate = false;
            this.txtRemind.LookupField1 = "";
            this.txtRemind.LookupField2 = "";
            this.txtRemind.LookupFilter = "";
            this.txtRemind.LookupOtherFields = null;
            this.txtRemind.LookupTable = "";
            this.txtRemind.MaximumLength = 50;
            this.txtRemind.MultiLineText = false;
            this.txtRemind.Name = "txtRemind";
            this.txtRemind.NumericMask = "";
            this.txtRemind.NumericMaximum = ((long)(999));
            this.txtRemind.NumericMinimum = ((long)(1));
            this.txtRemind.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtRemind.Orientation = Library.Orientation.Horizontal;
            this.txtRemind.ReadOnly = false;
            this.txtRemind.SelectedIndex = -1;
            this.txtRemind.Size = new System.Drawing.Size(49, 21);
            this.txtRemind.TabIndex = 4;
            this.txtRemind.TooltipText = "";
            this.txtRemind.Value = "3";
            // 
            // cboRemind
            // 
            this.cboRemind.AutoSizeBox = true;
            this.cboRemind.AutoSort = true;
            this.cboRemind.BackColor = System.Drawing.Color.Transparent;
            this.cboRemind.Canceled = false;
            this.cboRemind.CheckList = false;
            this.cboRemind.Customizable = false;
            this.cboRemind.DataFieldName = "";
            this.cboRemind.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            this.cboRemind.DataTableName = "";
            this.cboRemind.DecimalPlaces = 2;
            this.cboRemind.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboRemind.EditorLeftMargin = 91;
            this.cboRemind.EditorTopMargin = 15;
            this.cboRemind.FieldType = InputPrompt.EntryType.COMBOBOX;
            this.cboRemind.FileFilter = "All File (*.*)|*.*";
            this.cboRemind.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NA;
            this.cboRemind.FinderCriteriaFieldNames = null;
            this.cboRemind.FinderType = EventClasses.FinderPadType.None;
            this.cboRemind.InitialFolder = "C:\\";
            tupple1.Key = "Days";
            tupple1.Tag = null;
            tupple1.Text = "Days";
            tupple2.Key = "Weeks";
            tupple2.Tag = null;
            tupple2.Text = "Weeks";
            tupple3.Key = "Months";
            tupple3.Tag = null;
            tupple3.Text = "Months";
            this.cboRemind.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3};
            this.cboRemind.Key = null;
            this.cboRemind.LabelText = "";
            this.cboRemind.LabelVisible = false;
            this.cboRemind.ListColumnSortable = false;
            this.cboRemind.ListColumnTitle = "";
            this.cboRemind.Location = new System.Drawing.Point(120, 2);
            this.cboRemind.LookupAutoSearchFields = new string[0];
            this.cboRemind.LookupCanCreate = false;
            this.cboRemind.LookupField1 = "";
            this.cboRemind.LookupField2 = "";
            this.cboRemind.LookupFilter = "";
            this.cboRemind.LookupOtherFields = null;
            this.cboRemind.LookupTable = "";
            this.cboRemind.MaximumLength = 50;
            this.cboRemind.MultiLineText = false;
            this.cboRemind.Name = "cboRemind";
            this.cboRemind.NumericMask = "";
            this.cboRemind.NumericMaximum = ((long)(999));
            this.cboRemind.NumericMinimum = ((long)(0));
            this.cboRemind.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRemind.Orientation = Library.Orientation.Horizontal;
            this.cboRemind.ReadOnly = false;
            this.cboRemind.SelectedIndex = 0;
            this.cboRemind.Size = new System.Drawing.Size(60, 21);
            this.cboRemind.TabIndex = 5;
            this.cboRemind.TooltipText = "";
            this.cboRemind.Value = "Days";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkReminder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(347, 22);
            this.panel1.TabIndex = 7;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // chkReminder
            // 
            this.chkReminder.Checked = true;
            this.chkReminder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder.Location = new System.Drawing.Point(10, 3);
            this.chkReminder.Name = "chkReminder";
            this.chkReminder.Size = new System.Drawing.Size(325, 16);
            this.chkReminder.TabIndex = 2;
            this.chkReminder.Text = "Send reminder emails to the personnel of forthcoming tasks.";
            this.chkReminder.CheckedChanged += new System.EventHandler(this.chkReminder_CheckedChanged);
            // 
            // btnSchedNow
            // 
            this.btnSchedNow.Location = new System.Drawing.Point(376, 6);
            this.btnSchedNow.Name = "btnSchedNow";
            this.btnSchedNow.Size = new System.Drawing.Size(101, 33);
            this.btnSchedNow.TabIndex = 1;
            this.btnSchedNow.Text = "Shedule Now";
            this.btnSchedNow.Click += new System.EventHandler(this.btnSchedNow_Click);
            // 
            // ProductionJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.schedulerSettings1);
            this.Name = "ProductionJob";
            this.Size = new System.Drawing.Size(600, 551);
            this.Load += new System.EventHandler(this.ProductionJob_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.pnlNotify.ResumeLayout(false);
            this.pnlNotify.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pnlReminder.ResumeLayout(false);
            this.pnlReminder.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SchedulerSettings schedulerSettings1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotify;
        private Infragistics.Win.Misc.UltraButton btnSchedNow;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNotify;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReminder;
        private Library.EntryPack txtRemind;
        private Library.EntryPack cboRemind;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlReminder;
        private System.Windows.Forms.Panel pnlNotify;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
    }
}
