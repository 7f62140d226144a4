namespace NortaLor
{
    partial class Prefer_Others
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( Prefer_Others ) );
            EventClasses.Tupple tupple1 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple5 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple6 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple7 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple8 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple9 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple10 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple11 = new EventClasses.Tupple ();
            EventClasses.Tupple tupple12 = new EventClasses.Tupple ();
            this.imageList1 = new System.Windows.Forms.ImageList ( this.components );
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter ();
            this.pnlOther = new DevComponents.DotNetBar.PanelEx ();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx ();
            this.taskSchedule1 = new Library.TaskSchedule ();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx ();
            this.panelEx1.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ( ( System.Windows.Forms.ImageListStreamer ) ( resources.GetObject ( "imageList1.ImageStream" ) ) );
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName ( 0, "file_16.png" );
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 101 ) ) ) ), ( ( int ) ( ( ( byte ) ( 147 ) ) ) ), ( ( int ) ( ( ( byte ) ( 207 ) ) ) ) );
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 101 ) ) ) ), ( ( int ) ( ( ( byte ) ( 147 ) ) ) ), ( ( int ) ( ( ( byte ) ( 207 ) ) ) ) );
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 0 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) );
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 0 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) );
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 227 ) ) ) ), ( ( int ) ( ( ( byte ) ( 239 ) ) ) ), ( ( int ) ( ( ( byte ) ( 255 ) ) ) ) );
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 252 ) ) ) ), ( ( int ) ( ( ( byte ) ( 151 ) ) ) ), ( ( int ) ( ( ( byte ) ( 61 ) ) ) ) );
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 255 ) ) ) ), ( ( int ) ( ( ( byte ) ( 184 ) ) ) ), ( ( int ) ( ( ( byte ) ( 94 ) ) ) ) );
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 101 ) ) ) ), ( ( int ) ( ( ( byte ) ( 147 ) ) ) ), ( ( int ) ( ( ( byte ) ( 207 ) ) ) ) );
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 0 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) );
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 101 ) ) ) ), ( ( int ) ( ( ( byte ) ( 147 ) ) ) ), ( ( int ) ( ( ( byte ) ( 207 ) ) ) ) );
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 227 ) ) ) ), ( ( int ) ( ( ( byte ) ( 239 ) ) ) ), ( ( int ) ( ( ( byte ) ( 255 ) ) ) ) );
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point ( 223, 0 );
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size ( 3, 576 );
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 8;
            this.expandableSplitter1.TabStop = false;
            // 
            // pnlOther
            // 
            this.pnlOther.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlOther.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOther.Location = new System.Drawing.Point ( 226, 0 );
            this.pnlOther.Name = "pnlOther";
            this.pnlOther.Size = new System.Drawing.Size ( 807, 576 );
            this.pnlOther.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlOther.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlOther.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlOther.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlOther.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlOther.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlOther.Style.GradientAngle = 90;
            this.pnlOther.TabIndex = 9;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.panelEx1.Controls.Add ( this.taskSchedule1 );
            this.panelEx1.Controls.Add ( this.panelEx2 );
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point ( 0, 0 );
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size ( 223, 576 );
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 10;
            this.panelEx1.Text = "panelEx1";
            // 
            // taskSchedule1
            // 
            this.taskSchedule1.AllowDeletion = false;
            this.taskSchedule1.AllowDrag = false;
            this.taskSchedule1.AllowInsert = false;
            this.taskSchedule1.BackColor = System.Drawing.Color.Transparent;
            this.taskSchedule1.BooleanImage = null;
            this.taskSchedule1.BooleanImageDataField = "";
            this.taskSchedule1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.taskSchedule1.DefaultGroupCode = "";
            this.taskSchedule1.DefaultGroupTitle = "";
            this.taskSchedule1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskSchedule1.GroupField = null;
            this.taskSchedule1.GroupIcon = null;
            this.taskSchedule1.GroupLabelFont = null;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "General";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Stock Ledger";
            tupple3.Image = null;
            tupple3.Key = "2";
            tupple3.Tag = null;
            tupple3.Text = "Sales Order Processing";
            tupple4.Image = null;
            tupple4.Key = "3";
            tupple4.Tag = null;
            tupple4.Text = "Sales Ledger";
            tupple5.Image = null;
            tupple5.Key = "4";
            tupple5.Tag = null;
            tupple5.Text = "Purchase Order Processing";
            tupple6.Image = null;
            tupple6.Key = "5";
            tupple6.Tag = null;
            tupple6.Text = "Purchase Ledger";
            tupple7.Image = null;
            tupple7.Key = "6";
            tupple7.Tag = null;
            tupple7.Text = "Production";
            tupple8.Image = null;
            tupple8.Key = "7";
            tupple8.Tag = null;
            tupple8.Text = "Subscription";
            tupple9.Image = null;
            tupple9.Key = "8";
            tupple9.Tag = null;
            tupple9.Text = "Rights";
            tupple10.Image = null;
            tupple10.Key = "9";
            tupple10.Tag = null;
            tupple10.Text = "Digital Asset Management";
            tupple11.Image = null;
            tupple11.Key = "10";
            tupple11.Tag = null;
            tupple11.Text = "Distribution";
            tupple12.Image = null;
            tupple12.Key = "11";
            tupple12.Tag = null;
            tupple12.Text = "Customer Relations Management";
            this.taskSchedule1.Groups = new EventClasses.Tupple [] {
        tupple1,
        tupple2,
        tupple3,
        tupple4,
        tupple5,
        tupple6,
        tupple7,
        tupple8,
        tupple9,
        tupple10,
        tupple11,
        tupple12};
            this.taskSchedule1.ImageCount = 0;
            this.taskSchedule1.InsertionLabel = "Type new information";
            this.taskSchedule1.Location = new System.Drawing.Point ( 0, 22 );
            this.taskSchedule1.MaxTextLength = 32767;
            this.taskSchedule1.MultiSelect = false;
            this.taskSchedule1.Name = "taskSchedule1";
            this.taskSchedule1.Padding = new System.Windows.Forms.Padding ( 3 );
            this.taskSchedule1.SelectedTasks = new EventClasses.Tupple [] {};
            this.taskSchedule1.ShowNodeTips = false;
            this.taskSchedule1.Size = new System.Drawing.Size ( 223, 554 );
            this.taskSchedule1.TabIndex = 8;
            this.taskSchedule1.TaskFont = null;
            this.taskSchedule1.VisibleDialogButton = false;
            this.taskSchedule1.VisibleMenu_Mark = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point ( 0, 0 );
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size ( 223, 22 );
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 8;
            this.panelEx2.Text = "Other Preferences";
            // 
            // Prefer_Others
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add ( this.pnlOther );
            this.Controls.Add ( this.expandableSplitter1 );
            this.Controls.Add ( this.panelEx1 );
            this.Name = "Prefer_Others";
            this.Size = new System.Drawing.Size ( 1033, 576 );
            this.panelEx1.ResumeLayout ( false );
            this.ResumeLayout ( false );

        }

        #endregion

        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.PanelEx pnlOther;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Library.TaskSchedule taskSchedule1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
    }
}
