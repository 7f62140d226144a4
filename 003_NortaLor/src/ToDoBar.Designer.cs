namespace NortaLor
{
    partial class ToDoBar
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlToDo = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.lblToDo = new DevComponents.DotNetBar.LabelItem();
            this.mthView = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.taskSchedule1 = new Library.TaskSchedule();
            this.pnlToDo.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mthView)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlToDo
            // 
            this.pnlToDo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlToDo.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.BottomToTop;
            this.pnlToDo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlToDo.Controls.Add(this.panelEx2);
            this.pnlToDo.Controls.Add(this.mthView);
            this.pnlToDo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlToDo.Location = new System.Drawing.Point(0, 0);
            this.pnlToDo.Name = "pnlToDo";
            this.pnlToDo.Size = new System.Drawing.Size(234, 530);
            // 
            // 
            // 
            this.pnlToDo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlToDo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlToDo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlToDo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlToDo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pnlToDo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlToDo.Style.GradientAngle = 90;
            this.pnlToDo.TabIndex = 1;
            this.pnlToDo.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlToDo.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlToDo.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlToDo.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.pnlToDo.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlToDo.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlToDo.TitleStyle.GradientAngle = 90;
            this.pnlToDo.TitleText = "To-Do Bar";
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.taskSchedule1);
            this.panelEx2.Controls.Add(this.bar1);
            this.panelEx2.Location = new System.Drawing.Point(4, 168);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(225, 359);
            // 
            // 
            // 
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 3;
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblToDo});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(225, 19);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // lblToDo
            // 
            this.lblToDo.Name = "lblToDo";
            this.lblToDo.Text = "To-Do List";
            // 
            // mthView
            // 
            this.mthView.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.mthView.Appearance = appearance4;
            this.mthView.BackColor = System.Drawing.Color.Transparent;
            this.mthView.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mthView.CalendarInfo = this.ultraCalendarInfo1;
            this.mthView.CalendarLook = this.ultraCalendarLook1;
            this.mthView.Location = new System.Drawing.Point(44, 36);
            this.mthView.Name = "mthView";
            this.mthView.Size = new System.Drawing.Size(142, 124);
            this.mthView.TabIndex = 2;
            // 
            // ultraCalendarInfo1
            // 
            this.ultraCalendarInfo1.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.Single;
            // 
            // ultraCalendarLook1
            // 
            this.ultraCalendarLook1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.OutlookGlassTouch;
            // 
            // taskSchedule1
            // 
            this.taskSchedule1.AllowDeletion = false;
            this.taskSchedule1.AllowDrag = false;
            this.taskSchedule1.AllowInsert = true;
            this.taskSchedule1.AutoScroll = true;
            this.taskSchedule1.BackColor = System.Drawing.Color.Transparent;
            this.taskSchedule1.BooleanImage = null;
            this.taskSchedule1.BooleanImageDataField = "";
            this.taskSchedule1.DefaultGroupCode = "";
            this.taskSchedule1.DefaultGroupTitle = "";
            this.taskSchedule1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskSchedule1.GroupField = null;
            this.taskSchedule1.GroupIcon = null;
            this.taskSchedule1.GroupLabelFont = null;
            this.taskSchedule1.Groups = new EventClasses.Tupple[0];
            this.taskSchedule1.ImageCount = 0;
            this.taskSchedule1.InsertionLabel = "Type a new task";
            this.taskSchedule1.Location = new System.Drawing.Point(0, 19);
            this.taskSchedule1.MaxTextLength = 500;
            this.taskSchedule1.MultiSelect = false;
            this.taskSchedule1.Name = "taskSchedule1";
            this.taskSchedule1.Padding = new System.Windows.Forms.Padding(3);
            this.taskSchedule1.SelectedTasks = new EventClasses.Tupple[0];
            this.taskSchedule1.ShowNodeTips = false;
            this.taskSchedule1.Size = new System.Drawing.Size(225, 340);
            this.taskSchedule1.TabIndex = 2;
            this.taskSchedule1.TaskFont = null;
            this.taskSchedule1.VisibleDialogButton = true;
            this.taskSchedule1.VisibleMenu_Mark = false;
            // 
            // ToDoBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlToDo);
            this.Name = "ToDoBar";
            this.Size = new System.Drawing.Size(234, 530);
            this.Load += new System.EventHandler(this.ToDoBar_Load);
            this.pnlToDo.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mthView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ExpandablePanel pnlToDo;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Library.TaskSchedule taskSchedule1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem lblToDo;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti mthView;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
    }
}
