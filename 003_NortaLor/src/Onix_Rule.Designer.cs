namespace NortaLor
{
    partial class Onix_Rule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Onix_Rule));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.contextMenuBar1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAction = new Infragistics.Win.Misc.UltraButton();
            this.btnREPL = new Infragistics.Win.Misc.UltraButton();
            this.btnIGNO = new Infragistics.Win.Misc.UltraButton();
            this.btnREPO = new Infragistics.Win.Misc.UltraButton();
            this.mnuElement = new Infragistics.Win.Misc.UltraButton();
            this.buttonItem2 = new Infragistics.Win.Misc.UltraButton();
            this.itemContainer1 = new System.Windows.Forms.Panel();
            this.txtText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnText = new Infragistics.Win.Misc.UltraButton();
            this.btnTag = new Infragistics.Win.Misc.UltraButton();
            this.buttonItem1 = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.crumbIF = new Library.CrumbBox();
            this.lnkCOND = new System.Windows.Forms.LinkLabel();
            this.lblCriteria = new System.Windows.Forms.Label();
            this.txtCriteria = new Library.RecordFinder();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlReplace = new System.Windows.Forms.Panel();
            this.lblReplace = new System.Windows.Forms.Label();
            this.txtReplace = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cboOPN = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.crumbOPN = new Library.CrumbBox();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue)).BeginInit();
            this.itemContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtText)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.pnlReplace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplace)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOPN)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.txtValue);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 22);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(425, 30);
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.Location = new System.Drawing.Point(0, 3);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(422, 21);
            this.txtValue.TabIndex = 5;
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // mnuAction
            // 
            this.mnuAction.Location = new System.Drawing.Point(0, 0);
            this.mnuAction.Name = "mnuAction";
            this.mnuAction.Size = new System.Drawing.Size(75, 23);
            this.mnuAction.TabIndex = 0;
            this.mnuAction.Text = "Action";
            // 
            // btnREPL
            // 
            this.btnREPL.Location = new System.Drawing.Point(0, 0);
            this.btnREPL.Name = "btnREPL";
            this.btnREPL.Size = new System.Drawing.Size(75, 23);
            this.btnREPL.TabIndex = 0;
            this.btnREPL.Text = "Replace value-of";
            this.btnREPL.Click += new System.EventHandler(this.btnREPL_Click);
            // 
            // btnIGNO
            // 
            this.btnIGNO.Location = new System.Drawing.Point(0, 0);
            this.btnIGNO.Name = "btnIGNO";
            this.btnIGNO.Size = new System.Drawing.Size(75, 23);
            this.btnIGNO.TabIndex = 0;
            this.btnIGNO.Text = "Ignore tag";
            this.btnIGNO.Click += new System.EventHandler(this.btnIGNO_Click);
            // 
            // btnREPO
            // 
            this.btnREPO.Location = new System.Drawing.Point(0, 0);
            this.btnREPO.Name = "btnREPO";
            this.btnREPO.Size = new System.Drawing.Size(75, 23);
            this.btnREPO.TabIndex = 0;
            this.btnREPO.Text = "Report occurrence-of";
            this.btnREPO.Click += new System.EventHandler(this.btnREPO_Click);
            // 
            // mnuElement
            // 
            this.mnuElement.Location = new System.Drawing.Point(0, 0);
            this.mnuElement.Name = "mnuElement";
            this.mnuElement.Size = new System.Drawing.Size(75, 23);
            this.mnuElement.TabIndex = 0;
            this.mnuElement.Text = "Elements";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Location = new System.Drawing.Point(0, 0);
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Size = new System.Drawing.Size(75, 23);
            this.buttonItem2.TabIndex = 0;
            this.buttonItem2.Text = "Free Text";
            // 
            // itemContainer1
            // 
            this.itemContainer1.Controls.Add(this.txtText);
            this.itemContainer1.Controls.Add(this.btnText);
            this.itemContainer1.Location = new System.Drawing.Point(0, 0);
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.Size = new System.Drawing.Size(200, 100);
            this.itemContainer1.TabIndex = 0;
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(0, 0);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(100, 20);
            this.txtText.TabIndex = 0;
            // 
            // btnText
            // 
            this.btnText.Location = new System.Drawing.Point(0, 0);
            this.btnText.Name = "btnText";
            this.btnText.Size = new System.Drawing.Size(75, 23);
            this.btnText.TabIndex = 1;
            this.btnText.Text = "buttonItem4";
            this.btnText.Click += new System.EventHandler(this.btnText_Click);
            // 
            // btnTag
            // 
            this.btnTag.Location = new System.Drawing.Point(0, 0);
            this.btnTag.Name = "btnTag";
            this.btnTag.Size = new System.Drawing.Size(75, 23);
            this.btnTag.TabIndex = 0;
            this.btnTag.Text = "Onix Tag";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Enabled = false;
            this.buttonItem1.Location = new System.Drawing.Point(0, 0);
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Size = new System.Drawing.Size(75, 23);
            this.buttonItem1.TabIndex = 0;
            this.buttonItem1.Text = "<Empty>";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.pnlReplace);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(457, 265);
            this.panel1.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.crumbIF);
            this.panel4.Controls.Add(this.lnkCOND);
            this.panel4.Controls.Add(this.lblCriteria);
            this.panel4.Controls.Add(this.txtCriteria);
            this.panel4.Controls.Add(this.ultraTabControl1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 95);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(457, 170);
            this.panel4.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "IF";
            // 
            // crumbIF
            // 
            this.crumbIF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.crumbIF.BackColor = System.Drawing.Color.Transparent;
            this.crumbIF.Location = new System.Drawing.Point(25, 16);
            this.crumbIF.MultipleSelection = false;
            this.crumbIF.MultipleSelectionsXml = "";
            this.crumbIF.Name = "crumbIF";
            this.crumbIF.ParentItemCode = "Product";
            this.crumbIF.ParentItemTitle = "Product";
            this.crumbIF.SelectedValue = "/Product";
            this.crumbIF.Size = new System.Drawing.Size(426, 24);
            this.crumbIF.SubItems = new Library.CrumbItem[0];
            this.crumbIF.TabIndex = 2;
            // 
            // lnkCOND
            // 
            this.lnkCOND.AutoSize = true;
            this.lnkCOND.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCOND.Location = new System.Drawing.Point(4, 43);
            this.lnkCOND.Name = "lnkCOND";
            this.lnkCOND.Size = new System.Drawing.Size(50, 16);
            this.lnkCOND.TabIndex = 0;
            this.lnkCOND.TabStop = true;
            this.lnkCOND.Text = "Equals";
            this.lnkCOND.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCOND_LinkClicked);
            // 
            // lblCriteria
            // 
            this.lblCriteria.AutoSize = true;
            this.lblCriteria.Location = new System.Drawing.Point(4, 101);
            this.lblCriteria.Name = "lblCriteria";
            this.lblCriteria.Size = new System.Drawing.Size(93, 13);
            this.lblCriteria.TabIndex = 3;
            this.lblCriteria.Text = "ON STOCK: [ALL]";
            // 
            // txtCriteria
            // 
            this.txtCriteria.AllowAutoHide = true;
            this.txtCriteria.AllowAutoSearch = true;
            this.txtCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtCriteria.Appearance = appearance1;
            this.txtCriteria.AutoSearchFields = new string[1];
            this.txtCriteria.AutoSize = false;
            this.txtCriteria.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtCriteria.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance2;
            editorButton1.Width = 22;
            this.txtCriteria.ButtonsRight.Add(editorButton1);
            this.txtCriteria.CanCreateNew = false;
            this.txtCriteria.Code_Field = null;
            this.txtCriteria.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.txtCriteria.DropDownHeight = 300;
            this.txtCriteria.DropDownList = true;
            this.txtCriteria.FinderType = EventClasses.FinderPadType.MultiSelect;
            this.txtCriteria.IsModified = true;
            this.txtCriteria.Location = new System.Drawing.Point(25, 118);
            this.txtCriteria.Name = "txtCriteria";
            this.txtCriteria.Other_Fields = null;
            this.txtCriteria.ReadOnly = true;
            this.txtCriteria.Record_Filter = null;
            this.txtCriteria.Size = new System.Drawing.Size(426, 19);
            this.txtCriteria.TabIndex = 0;
            this.txtCriteria.Table_Name = "Stock_Rec";
            this.txtCriteria.Title_Field = null;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(25, 46);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(425, 52);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            this.ultraTabControl1.TabIndex = 4;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopRight;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Text";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(425, 30);
            // 
            // pnlReplace
            // 
            this.pnlReplace.Controls.Add(this.lblReplace);
            this.pnlReplace.Controls.Add(this.txtReplace);
            this.pnlReplace.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReplace.Location = new System.Drawing.Point(0, 54);
            this.pnlReplace.Name = "pnlReplace";
            this.pnlReplace.Size = new System.Drawing.Size(457, 41);
            this.pnlReplace.TabIndex = 6;
            // 
            // lblReplace
            // 
            this.lblReplace.AutoSize = true;
            this.lblReplace.Location = new System.Drawing.Point(4, 0);
            this.lblReplace.Name = "lblReplace";
            this.lblReplace.Size = new System.Drawing.Size(77, 13);
            this.lblReplace.TabIndex = 3;
            this.lblReplace.Text = "WITH VALUE:";
            // 
            // txtReplace
            // 
            this.txtReplace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReplace.Location = new System.Drawing.Point(25, 16);
            this.txtReplace.Name = "txtReplace";
            this.txtReplace.Size = new System.Drawing.Size(428, 21);
            this.txtReplace.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cboOPN);
            this.panel3.Controls.Add(this.crumbOPN);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(457, 54);
            this.panel3.TabIndex = 6;
            // 
            // cboOPN
            // 
            this.cboOPN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboOPN.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "Replace Value-of";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "Ignore Element";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "Report Occurence-of";
            this.cboOPN.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.cboOPN.Location = new System.Drawing.Point(7, 3);
            this.cboOPN.Name = "cboOPN";
            this.cboOPN.Size = new System.Drawing.Size(129, 21);
            this.cboOPN.TabIndex = 3;
            // 
            // crumbOPN
            // 
            this.crumbOPN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.crumbOPN.BackColor = System.Drawing.Color.Transparent;
            this.crumbOPN.Location = new System.Drawing.Point(25, 25);
            this.crumbOPN.MultipleSelection = false;
            this.crumbOPN.MultipleSelectionsXml = "";
            this.crumbOPN.Name = "crumbOPN";
            this.crumbOPN.ParentItemCode = "Product";
            this.crumbOPN.ParentItemTitle = "Product";
            this.crumbOPN.SelectedValue = "/Product";
            this.crumbOPN.Size = new System.Drawing.Size(426, 24);
            this.crumbOPN.SubItems = new Library.CrumbItem[0];
            this.crumbOPN.TabIndex = 2;
            this.crumbOPN.Load += new System.EventHandler(this.crumbOPN_Load);
            // 
            // Onix_Rule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "Onix_Rule";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(672, 420);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue)).EndInit();
            this.itemContainer1.ResumeLayout(false);
            this.itemContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtText)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.pnlReplace.ResumeLayout(false);
            this.pnlReplace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplace)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOPN)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuBar1;
        private Infragistics.Win.Misc.UltraButton mnuAction;
        private Infragistics.Win.Misc.UltraButton btnREPL;
        private Infragistics.Win.Misc.UltraButton btnIGNO;
        private Infragistics.Win.Misc.UltraButton mnuElement;
        private Infragistics.Win.Misc.UltraButton buttonItem2;
        private System.Windows.Forms.Panel itemContainer1;
        private Infragistics.Win.Misc.UltraButton btnTag;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtText;
        private Infragistics.Win.Misc.UltraButton btnText;
        private Infragistics.Win.Misc.UltraButton buttonItem1;
        private Library.RecordFinder txtCriteria;
        private Infragistics.Win.Misc.UltraButton btnREPO;
        private Library.CrumbBox crumbOPN;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblReplace;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReplace;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Label label2;
        private Library.CrumbBox crumbIF;
        private System.Windows.Forms.LinkLabel lnkCOND;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtValue;
        private System.Windows.Forms.Label lblCriteria;
        private System.Windows.Forms.Panel pnlReplace;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboOPN;
    }
}
