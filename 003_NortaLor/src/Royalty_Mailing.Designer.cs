namespace NortaLor
{
    partial class Royalty_Mailing
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Royalty_Mailing));
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.label4 = new System.Windows.Forms.Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkCollate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkIgnoreMailed = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkIncSupp = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optMulti = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optSingle = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.chkALL = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lvStmts = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.wizardPage4 = new DevComponents.DotNetBar.WizardPage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.wizardPage5 = new DevComponents.DotNetBar.WizardPage();
            this.lblProgressCaption = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkUpdate = new Library.EntryPack();
            this.txtUser = new Library.EntryPack();
            this.cboDate = new Library.EntryPack();
            this.cboBatch = new Library.EntryPack();
            this.txtBody = new Library.EntryPack();
            this.txtSubject = new Library.EntryPack();
            this.pBar = new Library.EntryPack();
            this.wizard1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.wizardPage2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.wizardPage4.SuspendLayout();
            this.wizardPage5.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.HeaderDescriptionIndent = 125;
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderHeight = 90;
            this.wizard1.HeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wizard1.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(111, 55);
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(121, 157, 182);
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HeaderTitleIndent = 125;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(809, 506);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage4,
            this.wizardPage5});
            // 
            // wizardPage1
            // 
            this.wizardPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage1.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage1.Controls.Add(this.label2);
            this.wizardPage1.Controls.Add(this.label1);
            this.wizardPage1.Controls.Add(this.pictureBox1);
            this.wizardPage1.Controls.Add(this.label3);
            this.wizardPage1.Location = new System.Drawing.Point(7, 102);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(795, 346);
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(277, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(503, 232);
            this.label2.TabIndex = 1;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(210, -2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(571, 60);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the Royalty mail handler.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Image = global::NortaLor.Properties.Resources.Envelope;
            this.pictureBox1.Location = new System.Drawing.Point(-10, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(253, 346);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(660, 322);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To continue, click Next.";
            // 
            // wizardPage2
            // 
            this.wizardPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage2.AntiAlias = false;
            this.wizardPage2.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage2.Controls.Add(this.groupPanel1);
            this.wizardPage2.Controls.Add(this.label4);
            this.wizardPage2.Controls.Add(this.chkUpdate);
            this.wizardPage2.Controls.Add(this.txtUser);
            this.wizardPage2.Controls.Add(this.cboDate);
            this.wizardPage2.Controls.Add(this.cboBatch);
            this.wizardPage2.Location = new System.Drawing.Point(7, 102);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageDescription = "< Wizard step description >";
            this.wizardPage2.PageTitle = "Select the type of statements to use...";
            this.wizardPage2.Size = new System.Drawing.Size(795, 346);
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(64, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(455, 74);
            this.label4.TabIndex = 3;
            this.label4.Text = "Using the entries below, you may:\r\n1. select the required royalty batch number.\r\n2. include supplier statements.\r\n3. specify the type of royalty statement to send.\r\netc.";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chkCollate);
            this.groupPanel1.Controls.Add(this.chkIgnoreMailed);
            this.groupPanel1.Controls.Add(this.chkIncSupp);
            this.groupPanel1.Controls.Add(this.optMulti);
            this.groupPanel1.Controls.Add(this.optSingle);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(496, 79);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(245, 159);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 2;
            this.groupPanel1.Text = "Options";
            // 
            // chkCollate
            // 
            this.chkCollate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCollate.Location = new System.Drawing.Point(3, 116);
            this.chkCollate.Name = "chkCollate";
            this.chkCollate.Size = new System.Drawing.Size(233, 18);
            this.chkCollate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCollate.TabIndex = 4;
            this.chkCollate.Text = "Collate single-title statements per author";
            this.chkCollate.CheckedChanged += new System.EventHandler(this.chkIgnoreMailed_CheckedChanged);
            // 
            // chkIgnoreMailed
            // 
            this.chkIgnoreMailed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkIgnoreMailed.Location = new System.Drawing.Point(3, 92);
            this.chkIgnoreMailed.Name = "chkIgnoreMailed";
            this.chkIgnoreMailed.Size = new System.Drawing.Size(200, 18);
            this.chkIgnoreMailed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkIgnoreMailed.TabIndex = 4;
            this.chkIgnoreMailed.Text = "Ignore previously mailed statements.";
            this.chkIgnoreMailed.CheckedChanged += new System.EventHandler(this.chkIgnoreMailed_CheckedChanged);
            // 
            // chkIncSupp
            // 
            this.chkIncSupp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkIncSupp.Location = new System.Drawing.Point(3, 69);
            this.chkIncSupp.Name = "chkIncSupp";
            this.chkIncSupp.Size = new System.Drawing.Size(200, 18);
            this.chkIncSupp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkIncSupp.TabIndex = 3;
            this.chkIncSupp.Text = "Build && Include supplier statements";
            this.chkIncSupp.CheckedChanged += new System.EventHandler(this.chkIncSupp_CheckedChanged);
            // 
            // optMulti
            // 
            this.optMulti.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optMulti.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optMulti.Location = new System.Drawing.Point(3, 35);
            this.optMulti.Name = "optMulti";
            this.optMulti.Size = new System.Drawing.Size(191, 17);
            this.optMulti.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optMulti.TabIndex = 3;
            this.optMulti.Text = "Use Multi-Title statements";
            this.optMulti.CheckedChanged += new System.EventHandler(this.optMulti_CheckedChanged);
            // 
            // optSingle
            // 
            this.optSingle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optSingle.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optSingle.Checked = true;
            this.optSingle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optSingle.CheckValue = "Y";
            this.optSingle.Location = new System.Drawing.Point(3, 12);
            this.optSingle.Name = "optSingle";
            this.optSingle.Size = new System.Drawing.Size(191, 17);
            this.optSingle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optSingle.TabIndex = 3;
            this.optSingle.Text = "Use Single-Title statements";
            this.optSingle.CheckedChanged += new System.EventHandler(this.optSingle_CheckedChanged);
            // 
            // wizardPage3
            // 
            this.wizardPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage3.AntiAlias = false;
            this.wizardPage3.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage3.Controls.Add(this.chkALL);
            this.wizardPage3.Controls.Add(this.lvStmts);
            this.wizardPage3.Location = new System.Drawing.Point(7, 102);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.PageDescription = "< Wizard step description >";
            this.wizardPage3.PageTitle = "Include/Exclude individual statements...";
            this.wizardPage3.Size = new System.Drawing.Size(795, 346);
            this.wizardPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.TabIndex = 9;
            // 
            // chkALL
            // 
            this.chkALL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkALL.Location = new System.Drawing.Point(3, 0);
            this.chkALL.Name = "chkALL";
            this.chkALL.Size = new System.Drawing.Size(191, 22);
            this.chkALL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkALL.TabIndex = 4;
            this.chkALL.Text = "Select/Deselect all";
            this.chkALL.CheckedChanged += new System.EventHandler(this.chkALL_CheckedChanged);
            // 
            // lvStmts
            // 
            this.lvStmts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStmts.Border.Class = "ListViewBorder";
            this.lvStmts.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvStmts.CheckBoxes = true;
            this.lvStmts.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvStmts.FullRowSelect = true;
            this.lvStmts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvStmts.Location = new System.Drawing.Point(3, 25);
            this.lvStmts.Name = "lvStmts";
            this.lvStmts.Size = new System.Drawing.Size(789, 321);
            this.lvStmts.TabIndex = 0;
            this.lvStmts.UseCompatibleStateImageBehavior = false;
            this.lvStmts.View = System.Windows.Forms.View.Details;
            // 
            // wizardPage4
            // 
            this.wizardPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage4.AntiAlias = false;
            this.wizardPage4.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage4.Controls.Add(this.txtBody);
            this.wizardPage4.Controls.Add(this.txtSubject);
            this.wizardPage4.Controls.Add(this.labelX1);
            this.wizardPage4.Location = new System.Drawing.Point(7, 102);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.PageDescription = "< Wizard step description >";
            this.wizardPage4.PageTitle = "Email message entries...";
            this.wizardPage4.Size = new System.Drawing.Size(795, 346);
            this.wizardPage4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.TabIndex = 10;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(171, 15);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "About to send 0 email messages...";
            // 
            // wizardPage5
            // 
            this.wizardPage5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage5.AntiAlias = false;
            this.wizardPage5.BackButtonVisible = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wizardPage5.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage5.CancelButtonVisible = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wizardPage5.Controls.Add(this.panel1);
            this.wizardPage5.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wizardPage5.Location = new System.Drawing.Point(7, 102);
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.PageDescription = "< Wizard step description >";
            this.wizardPage5.PageTitle = "Finally...";
            this.wizardPage5.Size = new System.Drawing.Size(795, 346);
            this.wizardPage5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage5.TabIndex = 11;
            // 
            // lblProgressCaption
            // 
            this.lblProgressCaption.AutoSize = true;
            this.lblProgressCaption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProgressCaption.Location = new System.Drawing.Point(8, 1);
            this.lblProgressCaption.Name = "lblProgressCaption";
            this.lblProgressCaption.Size = new System.Drawing.Size(52, 15);
            this.lblProgressCaption.TabIndex = 1;
            this.lblProgressCaption.Text = "Sending...";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lblProgressCaption);
            this.panel1.Controls.Add(this.pBar);
            this.panel1.Location = new System.Drawing.Point(3, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(789, 85);
            this.panel1.TabIndex = 3;
            // 
            // chkUpdate
            // 
            this.chkUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUpdate.AutoSizeBox = true;
            this.chkUpdate.AutoSort = true;
            this.chkUpdate.BackColor = System.Drawing.Color.Transparent;
            this.chkUpdate.Canceled = false;
            this.chkUpdate.CheckList = false;
            this.chkUpdate.ContentOrientation = Library.Orientation.Horizontal;
            this.chkUpdate.Customizable = false;
            this.chkUpdate.DataFieldName = "";
            this.chkUpdate.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkUpdate.DataTableName = "";
            this.chkUpdate.DecimalPlaces = 2;
            this.chkUpdate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkUpdate.DropdownItems")));
            this.chkUpdate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkUpdate.DropDownWidth = 0;
            this.chkUpdate.EditorLeftMargin = 91;
            this.chkUpdate.EditorTopMargin = 15;
            this.chkUpdate.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkUpdate.FileFilter = "All File (*.*)|*.*";
            this.chkUpdate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.chkUpdate.FinderCriteriaFieldNames = null;
            this.chkUpdate.FinderType = EventClasses.FinderPadType.None;
            this.chkUpdate.InitialFolder = "C:\\";
            this.chkUpdate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkUpdate.Items = new EventClasses.Tupple[0];
            this.chkUpdate.Key = null;
            this.chkUpdate.LabelText = "Royalty transactions were posted.";
            this.chkUpdate.LabelVisible = false;
            this.chkUpdate.ListColumnSortable = false;
            this.chkUpdate.ListColumnTitle = "";
            this.chkUpdate.ListColumnWidth = 0;
            this.chkUpdate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkUpdate.ListItemImage")));
            this.chkUpdate.ListMultiSelection = true;
            this.chkUpdate.ListOnlyView = false;
            this.chkUpdate.Location = new System.Drawing.Point(67, 193);
            this.chkUpdate.LookupAsPopupList = false;
            this.chkUpdate.LookupAutoSearchFields = new string[0];
            this.chkUpdate.LookupCanCreate = false;
            this.chkUpdate.LookupField1 = "";
            this.chkUpdate.LookupField2 = "";
            this.chkUpdate.LookupFilter = "";
            this.chkUpdate.LookupOtherFields = null;
            this.chkUpdate.LookupTable = "";
            this.chkUpdate.MaximumLength = 50;
            this.chkUpdate.MultiLineText = false;
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.NumericMask = "";
            this.chkUpdate.NumericMaximum = ((long)(2147483647));
            this.chkUpdate.NumericMinimum = ((long)(-2147483647));
            this.chkUpdate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkUpdate.Orientation = Library.Orientation.Horizontal;
            this.chkUpdate.ReadOnly = true;
            this.chkUpdate.RestrictedChars = "";
            this.chkUpdate.SelectedIndex = -1;
            this.chkUpdate.Size = new System.Drawing.Size(415, 21);
            this.chkUpdate.TabIndex = 1;
            this.chkUpdate.TooltipText = "";
            this.chkUpdate.TreeItems = null;
            this.chkUpdate.Value = "False";
            this.chkUpdate.Visible_FileBox_AddButton = false;
            // 
            // txtUser
            // 
            this.txtUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUser.AutoSizeBox = true;
            this.txtUser.AutoSort = true;
            this.txtUser.BackColor = System.Drawing.Color.Transparent;
            this.txtUser.Canceled = false;
            this.txtUser.CheckList = false;
            this.txtUser.ContentOrientation = Library.Orientation.Horizontal;
            this.txtUser.Customizable = false;
            this.txtUser.DataFieldName = "";
            this.txtUser.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtUser.DataTableName = "";
            this.txtUser.DecimalPlaces = 2;
            this.txtUser.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtUser.DropdownItems")));
            this.txtUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtUser.DropDownWidth = 0;
            this.txtUser.EditorLeftMargin = 91;
            this.txtUser.EditorTopMargin = 15;
            this.txtUser.FieldType = InputPrompt.EntryType.Text;
            this.txtUser.FileFilter = "All File (*.*)|*.*";
            this.txtUser.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtUser.FinderCriteriaFieldNames = null;
            this.txtUser.FinderType = EventClasses.FinderPadType.None;
            this.txtUser.InitialFolder = "C:\\";
            this.txtUser.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtUser.Items = new EventClasses.Tupple[0];
            this.txtUser.Key = null;
            this.txtUser.LabelText = "Run by:";
            this.txtUser.LabelVisible = true;
            this.txtUser.ListColumnSortable = false;
            this.txtUser.ListColumnTitle = "";
            this.txtUser.ListColumnWidth = 0;
            this.txtUser.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtUser.ListItemImage")));
            this.txtUser.ListMultiSelection = true;
            this.txtUser.ListOnlyView = false;
            this.txtUser.Location = new System.Drawing.Point(67, 166);
            this.txtUser.LookupAsPopupList = false;
            this.txtUser.LookupAutoSearchFields = new string[0];
            this.txtUser.LookupCanCreate = false;
            this.txtUser.LookupField1 = "";
            this.txtUser.LookupField2 = "";
            this.txtUser.LookupFilter = "";
            this.txtUser.LookupOtherFields = null;
            this.txtUser.LookupTable = "";
            this.txtUser.MaximumLength = 50;
            this.txtUser.MultiLineText = false;
            this.txtUser.Name = "txtUser";
            this.txtUser.NumericMask = "";
            this.txtUser.NumericMaximum = ((long)(2147483647));
            this.txtUser.NumericMinimum = ((long)(-2147483647));
            this.txtUser.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtUser.Orientation = Library.Orientation.Horizontal;
            this.txtUser.ReadOnly = true;
            this.txtUser.RestrictedChars = "";
            this.txtUser.SelectedIndex = -1;
            this.txtUser.Size = new System.Drawing.Size(415, 21);
            this.txtUser.TabIndex = 0;
            this.txtUser.TooltipText = "";
            this.txtUser.TreeItems = null;
            this.txtUser.Value = "";
            this.txtUser.Visible_FileBox_AddButton = false;
            // 
            // cboDate
            // 
            this.cboDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDate.AutoSizeBox = true;
            this.cboDate.AutoSort = true;
            this.cboDate.BackColor = System.Drawing.Color.Transparent;
            this.cboDate.Canceled = false;
            this.cboDate.CheckList = false;
            this.cboDate.ContentOrientation = Library.Orientation.Horizontal;
            this.cboDate.Customizable = false;
            this.cboDate.DataFieldName = "";
            this.cboDate.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboDate.DataTableName = "";
            this.cboDate.DecimalPlaces = 2;
            this.cboDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboDate.DropdownItems")));
            this.cboDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDate.DropDownWidth = 0;
            this.cboDate.EditorLeftMargin = 91;
            this.cboDate.EditorTopMargin = 15;
            this.cboDate.FieldType = InputPrompt.EntryType.Date;
            this.cboDate.FileFilter = "All File (*.*)|*.*";
            this.cboDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboDate.FinderCriteriaFieldNames = null;
            this.cboDate.FinderType = EventClasses.FinderPadType.None;
            this.cboDate.InitialFolder = "C:\\";
            this.cboDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboDate.Items = new EventClasses.Tupple[0];
            this.cboDate.Key = null;
            this.cboDate.LabelText = "Run date:";
            this.cboDate.LabelVisible = true;
            this.cboDate.ListColumnSortable = false;
            this.cboDate.ListColumnTitle = "";
            this.cboDate.ListColumnWidth = 0;
            this.cboDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDate.ListItemImage")));
            this.cboDate.ListMultiSelection = true;
            this.cboDate.ListOnlyView = false;
            this.cboDate.Location = new System.Drawing.Point(67, 139);
            this.cboDate.LookupAsPopupList = false;
            this.cboDate.LookupAutoSearchFields = new string[0];
            this.cboDate.LookupCanCreate = false;
            this.cboDate.LookupField1 = "";
            this.cboDate.LookupField2 = "";
            this.cboDate.LookupFilter = "";
            this.cboDate.LookupOtherFields = null;
            this.cboDate.LookupTable = "";
            this.cboDate.MaximumLength = 50;
            this.cboDate.MultiLineText = false;
            this.cboDate.Name = "cboDate";
            this.cboDate.NumericMask = "";
            this.cboDate.NumericMaximum = ((long)(2147483647));
            this.cboDate.NumericMinimum = ((long)(-2147483647));
            this.cboDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDate.Orientation = Library.Orientation.Horizontal;
            this.cboDate.ReadOnly = true;
            this.cboDate.RestrictedChars = "";
            this.cboDate.SelectedIndex = -1;
            this.cboDate.Size = new System.Drawing.Size(415, 21);
            this.cboDate.TabIndex = 0;
            this.cboDate.TooltipText = "";
            this.cboDate.TreeItems = null;
            this.cboDate.Value = "0";
            this.cboDate.Visible_FileBox_AddButton = false;
            // 
            // cboBatch
            // 
            this.cboBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBatch.AutoSizeBox = true;
            this.cboBatch.AutoSort = true;
            this.cboBatch.BackColor = System.Drawing.Color.Transparent;
            this.cboBatch.Canceled = false;
            this.cboBatch.CheckList = false;
            this.cboBatch.ContentOrientation = Library.Orientation.Horizontal;
            this.cboBatch.Customizable = false;
            this.cboBatch.DataFieldName = "";
            this.cboBatch.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboBatch.DataTableName = "";
            this.cboBatch.DecimalPlaces = 2;
            this.cboBatch.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboBatch.DropdownItems")));
            this.cboBatch.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboBatch.DropDownWidth = 0;
            this.cboBatch.EditorLeftMargin = 91;
            this.cboBatch.EditorTopMargin = 15;
            this.cboBatch.FieldType = InputPrompt.EntryType.Combo;
            this.cboBatch.FileFilter = "All File (*.*)|*.*";
            this.cboBatch.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboBatch.FinderCriteriaFieldNames = null;
            this.cboBatch.FinderType = EventClasses.FinderPadType.None;
            this.cboBatch.InitialFolder = "C:\\";
            this.cboBatch.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboBatch.Items = new EventClasses.Tupple[0];
            this.cboBatch.Key = null;
            this.cboBatch.LabelText = "Royalty Batch:";
            this.cboBatch.LabelVisible = true;
            this.cboBatch.ListColumnSortable = false;
            this.cboBatch.ListColumnTitle = "";
            this.cboBatch.ListColumnWidth = 0;
            this.cboBatch.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboBatch.ListItemImage")));
            this.cboBatch.ListMultiSelection = true;
            this.cboBatch.ListOnlyView = false;
            this.cboBatch.Location = new System.Drawing.Point(67, 109);
            this.cboBatch.LookupAsPopupList = false;
            this.cboBatch.LookupAutoSearchFields = new string[0];
            this.cboBatch.LookupCanCreate = false;
            this.cboBatch.LookupField1 = "";
            this.cboBatch.LookupField2 = "";
            this.cboBatch.LookupFilter = "";
            this.cboBatch.LookupOtherFields = null;
            this.cboBatch.LookupTable = "";
            this.cboBatch.MaximumLength = 50;
            this.cboBatch.MultiLineText = false;
            this.cboBatch.Name = "cboBatch";
            this.cboBatch.NumericMask = "";
            this.cboBatch.NumericMaximum = ((long)(2147483647));
            this.cboBatch.NumericMinimum = ((long)(-2147483647));
            this.cboBatch.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboBatch.Orientation = Library.Orientation.Horizontal;
            this.cboBatch.ReadOnly = true;
            this.cboBatch.RestrictedChars = "";
            this.cboBatch.SelectedIndex = -1;
            this.cboBatch.Size = new System.Drawing.Size(415, 24);
            this.cboBatch.TabIndex = 0;
            this.cboBatch.TooltipText = "";
            this.cboBatch.TreeItems = null;
            this.cboBatch.Value = "";
            this.cboBatch.Visible_FileBox_AddButton = false;
            // 
            // txtBody
            // 
            this.txtBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBody.Orientation = Library.Orientation.Vertical;
            this.txtBody.MultiLineText = true;
            this.txtBody.LabelText = "Email Message Body";
            this.txtBody.Location = new System.Drawing.Point(0, 54);
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(792, 292);
            this.txtBody.TabIndex = 2;
            this.txtBody.Value = "Please see the attached file(s).\r\n";
            this.txtBody.MaximumLength = 999999999;
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.AutoSizeBox = true;
            this.txtSubject.AutoSort = true;
            this.txtSubject.BackColor = System.Drawing.Color.Transparent;
            this.txtSubject.Canceled = false;
            this.txtSubject.CheckList = false;
            this.txtSubject.ContentOrientation = Library.Orientation.Horizontal;
            this.txtSubject.Customizable = false;
            this.txtSubject.DataFieldName = "";
            this.txtSubject.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtSubject.DataTableName = "";
            this.txtSubject.DecimalPlaces = 2;
            this.txtSubject.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtSubject.DropdownItems")));
            this.txtSubject.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtSubject.DropDownWidth = 0;
            this.txtSubject.EditorLeftMargin = 91;
            this.txtSubject.EditorTopMargin = 15;
            this.txtSubject.FieldType = InputPrompt.EntryType.Text;
            this.txtSubject.FileFilter = "All File (*.*)|*.*";
            this.txtSubject.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtSubject.FinderCriteriaFieldNames = null;
            this.txtSubject.FinderType = EventClasses.FinderPadType.None;
            this.txtSubject.InitialFolder = "C:\\";
            this.txtSubject.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSubject.Items = new EventClasses.Tupple[0];
            this.txtSubject.Key = null;
            this.txtSubject.LabelText = "Email Subject:";
            this.txtSubject.LabelVisible = true;
            this.txtSubject.ListColumnSortable = false;
            this.txtSubject.ListColumnTitle = "";
            this.txtSubject.ListColumnWidth = 0;
            this.txtSubject.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSubject.ListItemImage")));
            this.txtSubject.ListMultiSelection = true;
            this.txtSubject.ListOnlyView = false;
            this.txtSubject.Location = new System.Drawing.Point(0, 24);
            this.txtSubject.LookupAsPopupList = false;
            this.txtSubject.LookupAutoSearchFields = new string[0];
            this.txtSubject.LookupCanCreate = false;
            this.txtSubject.LookupField1 = "";
            this.txtSubject.LookupField2 = "";
            this.txtSubject.LookupFilter = "";
            this.txtSubject.LookupOtherFields = null;
            this.txtSubject.LookupTable = "";
            this.txtSubject.MaximumLength = 50;
            this.txtSubject.MultiLineText = false;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.NumericMask = "";
            this.txtSubject.NumericMaximum = ((long)(2147483647));
            this.txtSubject.NumericMinimum = ((long)(-2147483647));
            this.txtSubject.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSubject.Orientation = Library.Orientation.Horizontal;
            this.txtSubject.ReadOnly = false;
            this.txtSubject.RestrictedChars = "";
            this.txtSubject.SelectedIndex = -1;
            this.txtSubject.Size = new System.Drawing.Size(792, 24);
            this.txtSubject.TabIndex = 1;
            this.txtSubject.TooltipText = "";
            this.txtSubject.TreeItems = null;
            this.txtSubject.Value = "Royalty statement";
            this.txtSubject.Visible_FileBox_AddButton = false;
            // 
            // pBar
            // 
            this.pBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBar.AutoSizeBox = true;
            this.pBar.AutoSort = true;
            this.pBar.BackColor = System.Drawing.Color.Transparent;
            this.pBar.Canceled = false;
            this.pBar.CheckList = false;
            this.pBar.ContentOrientation = Library.Orientation.Horizontal;
            this.pBar.Customizable = false;
            this.pBar.DataFieldName = "";
            this.pBar.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.pBar.DataTableName = "";
            this.pBar.DecimalPlaces = 2;
            this.pBar.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("pBar.DropdownItems")));
            this.pBar.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.pBar.DropDownWidth = 0;
            this.pBar.EditorLeftMargin = 91;
            this.pBar.EditorTopMargin = 15;
            this.pBar.FieldType = InputPrompt.EntryType.ProgressBar;
            this.pBar.FileFilter = "All File (*.*)|*.*";
            this.pBar.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.pBar.FinderCriteriaFieldNames = null;
            this.pBar.FinderType = EventClasses.FinderPadType.None;
            this.pBar.InitialFolder = "C:\\";
            this.pBar.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.pBar.Items = new EventClasses.Tupple[0];
            this.pBar.Key = null;
            this.pBar.LabelText = "";
            this.pBar.LabelVisible = false;
            this.pBar.ListColumnSortable = false;
            this.pBar.ListColumnTitle = "";
            this.pBar.ListColumnWidth = 0;
            this.pBar.ListItemImage = ((System.Drawing.Image)(resources.GetObject("pBar.ListItemImage")));
            this.pBar.ListMultiSelection = true;
            this.pBar.ListOnlyView = false;
            this.pBar.Location = new System.Drawing.Point(8, 22);
            this.pBar.LookupAsPopupList = false;
            this.pBar.LookupAutoSearchFields = new string[0];
            this.pBar.LookupCanCreate = false;
            this.pBar.LookupField1 = "";
            this.pBar.LookupField2 = "";
            this.pBar.LookupFilter = "";
            this.pBar.LookupOtherFields = null;
            this.pBar.LookupTable = "";
            this.pBar.MaximumLength = 50;
            this.pBar.MultiLineText = false;
            this.pBar.Name = "pBar";
            this.pBar.NumericMask = "";
            this.pBar.NumericMaximum = ((long)(100));
            this.pBar.NumericMinimum = ((long)(0));
            this.pBar.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.pBar.Orientation = Library.Orientation.Horizontal;
            this.pBar.ReadOnly = false;
            this.pBar.RestrictedChars = "";
            this.pBar.SelectedIndex = -1;
            this.pBar.Size = new System.Drawing.Size(772, 49);
            this.pBar.TabIndex = 2;
            this.pBar.TooltipText = "";
            this.pBar.TreeItems = null;
            this.pBar.Value = "0";
            this.pBar.Visible_FileBox_AddButton = false;
            // 
            // Royalty_Mailing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.wizard1);
            this.Name = "Royalty_Mailing";
            this.Size = new System.Drawing.Size(809, 506);
            this.Load += new System.EventHandler(this.Royalty_Mailing_Load);
            this.wizard1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage4.PerformLayout();
            this.wizardPage5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Library.EntryPack cboBatch;
        private Library.EntryPack txtUser;
        private Library.EntryPack cboDate;
        private Library.EntryPack chkUpdate;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX optSingle;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkIncSupp;
        private DevComponents.DotNetBar.Controls.CheckBoxX optMulti;
        private DevComponents.DotNetBar.WizardPage wizardPage3;
        private DevComponents.DotNetBar.WizardPage wizardPage4;
        private DevComponents.DotNetBar.Controls.ListViewEx lvStmts;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkALL;
        private Library.EntryPack txtSubject;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Library.EntryPack txtBody;
        private DevComponents.DotNetBar.WizardPage wizardPage5;
        private DevComponents.DotNetBar.LabelX lblProgressCaption;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkIgnoreMailed;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCollate;
        private Library.EntryPack pBar;
        private System.Windows.Forms.Panel panel1;
    }
}
