using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utilities;
using Infragistics.Win.UltraWinTabControl;
using FocusFAPInterfaces;
using Library;

namespace NortaLor
{
    public class Prefer_Others_SUBS : UserControl
    {
        private EntryProcessor procesor;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Library.EntryPack cboCrystalDoc;
        private MailMerge_FileBox txtWordDoc;

        public Prefer_Others_SUBS()
        {
            InitializeComponent();

            procesor = new EntryProcessor(this);

            SharedDialogs.PopulateCombo(SharedRoutines.getCrystalReports(), cboCrystalDoc);
        }

        public void LoadRecord()
        {
			bool success = this.procesor.LoadRecord("", "", (Action<DataRow>)null);
        }

        public void FillUpdateHandler(List<Database.QueryHandler> qhs)
        {
            this.procesor.FillUpdateHandler(qhs, null);
        }


        public int SectionCount
        {
            get
            {
                return tabSects.Tabs.Count;
            }
        }

        public int SectionIndex
        {
            set
            {
                if (value > 0 && value <= this.SectionCount)
                {
                    this.tabSects.Tabs[value - 1].Selected = true;
                }
            }
            get
            {
                if (this.tabSects.SelectedTab != null)
                    return this.tabSects.SelectedTab.Index + 1;

                return 0;
            }
        }



        private void Prefer_Others_SUBS_Load(object sender, EventArgs e)
        {
            LoadRecord();
        }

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prefer_Others_SUBS));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabSects = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.txtWordDoc = new MailMerge_FileBox();
            this.cboCrystalDoc = new EntryPack();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).BeginInit();
            this.tabSects.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(600, 400);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.txtWordDoc);
            this.ultraGroupBox2.Controls.Add(this.cboCrystalDoc);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(600, 400);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Subscriptions ...";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraLabel10.Appearance = appearance4;
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(600, 400);
            this.ultraLabel10.TabIndex = 1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(546, 474);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(546, 204);
            this.ultraGroupBox5.TabIndex = 21;
            this.ultraGroupBox5.Text = "Allocate Currencies to Price Numbers";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(546, 474);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(546, 474);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(546, 474);
            // 
            // tabSects
            // 
            this.tabSects.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSects.Controls.Add(this.ultraTabPageControl1);
            this.tabSects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSects.Location = new System.Drawing.Point(0, 0);
            this.tabSects.Name = "tabSects";
            this.tabSects.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel10});
            this.tabSects.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSects.Size = new System.Drawing.Size(600, 400);
            this.tabSects.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.tabSects.TabIndex = 3;
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "tab1";
            this.tabSects.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2});
            this.tabSects.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraLabel10);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(600, 400);
            // 
            // txtWordDoc
            // 
            this.txtWordDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWordDoc.AutoSizeBox = true;
            this.txtWordDoc.AutoSort = true;
            this.txtWordDoc.BackColor = System.Drawing.Color.Transparent;
            this.txtWordDoc.Canceled = false;
            this.txtWordDoc.CheckList = false;
            this.txtWordDoc.Customizable = false;
            this.txtWordDoc.DataFieldName = "RenewLett";
            this.txtWordDoc.DataFieldType = FocusFAPInterfaces.FieldType.FKey;
            this.txtWordDoc.DataTableName = "OtherPrefers";
            this.txtWordDoc.DecimalPlaces = 2;
            this.txtWordDoc.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtWordDoc.EditorLeftMargin = 140;
            this.txtWordDoc.EditorTopMargin = 15;
            this.txtWordDoc.FieldType = InputPrompt.EntryType.ComboBox;
            this.txtWordDoc.FileFilter = "Word File (*.doc)|*.doc";
            this.txtWordDoc.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenMultipleAllTypes;
            this.txtWordDoc.FinderCriteriaFieldNames = null;
            this.txtWordDoc.FinderType = EventClasses.FinderPadType.None;
            this.txtWordDoc.InitialFolder = "C:\\";
            this.txtWordDoc.ISBN_Type = Library.ISBN_Types.ISBN_13_5;
            this.txtWordDoc.Items = new EventClasses.Tupple[0];
            this.txtWordDoc.Key = null;
            this.txtWordDoc.LabelText = "Template file for mailmerging subscriptions letters :";
            this.txtWordDoc.LabelVisible = true;
            this.txtWordDoc.ListColumnSortable = false;
            this.txtWordDoc.ListColumnTitle = "";
            this.txtWordDoc.ListColumnWidth = 0;
            this.txtWordDoc.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWordDoc.ListItemImage")));
            this.txtWordDoc.ListMultiSelection = true;
            this.txtWordDoc.ListOnlyView = false;
            this.txtWordDoc.Location = new System.Drawing.Point(6, 30);
            this.txtWordDoc.LookupAutoSearchFields = new string[0];
            this.txtWordDoc.LookupCanCreate = false;
            this.txtWordDoc.LookupField1 = "";
            this.txtWordDoc.LookupField2 = "";
            this.txtWordDoc.LookupFilter = "";
            this.txtWordDoc.LookupOtherFields = null;
            this.txtWordDoc.LookupTable = "";
            this.txtWordDoc.MailmergeTable = "Dealers";
            this.txtWordDoc.MaximumLength = 50;
            this.txtWordDoc.MultiLineText = false;
            this.txtWordDoc.Name = "txtWordDoc";
            this.txtWordDoc.NumericMask = "";
            this.txtWordDoc.NumericMaximum = 2147483647;
            this.txtWordDoc.NumericMinimum = -2147483647;
            this.txtWordDoc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtWordDoc.Orientation = Library.Orientation.Horizontal;
            this.txtWordDoc.ReadOnly = false;
            this.txtWordDoc.RestrictedChars = "";
            this.txtWordDoc.SelectedIndex = -1;
            this.txtWordDoc.Size = new System.Drawing.Size(588, 35);
            this.txtWordDoc.TabIndex = 0;
            this.txtWordDoc.TooltipText = "";
            this.txtWordDoc.TreeItems = null;
            this.txtWordDoc.Value = "";
            // 
            // cboCrystalDoc
            // 
            this.cboCrystalDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCrystalDoc.AutoSizeBox = true;
            this.cboCrystalDoc.AutoSort = true;
            this.cboCrystalDoc.BackColor = System.Drawing.Color.Transparent;
            this.cboCrystalDoc.Canceled = false;
            this.cboCrystalDoc.CheckList = false;
            this.cboCrystalDoc.Customizable = false;
            this.cboCrystalDoc.DataFieldName = "Subscr_DOC";
            this.cboCrystalDoc.DataFieldType = FocusFAPInterfaces.FieldType.FKey;
            this.cboCrystalDoc.DataTableName = "OtherPrefers";
            this.cboCrystalDoc.DecimalPlaces = 2;
            this.cboCrystalDoc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCrystalDoc.EditorLeftMargin = 270;
            this.cboCrystalDoc.EditorTopMargin = 15;
            this.cboCrystalDoc.FieldType = InputPrompt.EntryType.Text;
            this.cboCrystalDoc.FileFilter = "DOCX Files|*.docx|DOC Files|*.doc|RTF Files|*.rtf";
            this.cboCrystalDoc.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenMultipleAllTypes;
            this.cboCrystalDoc.FinderCriteriaFieldNames = null;
            this.cboCrystalDoc.FinderType = EventClasses.FinderPadType.None;
            this.cboCrystalDoc.InitialFolder = "C:\\";
            this.cboCrystalDoc.ISBN_Type = Library.ISBN_Types.ISBN_13_5;
            this.cboCrystalDoc.Items = new EventClasses.Tupple[0];
            this.cboCrystalDoc.Key = null;
            this.cboCrystalDoc.LabelText = "Subscriptions crystal report document :";
            this.cboCrystalDoc.LabelVisible = true;
            this.cboCrystalDoc.ListColumnSortable = false;
            this.cboCrystalDoc.ListColumnTitle = "";
            this.cboCrystalDoc.ListColumnWidth = 0;
            this.cboCrystalDoc.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboCrystalDoc.ListItemImage")));
            this.cboCrystalDoc.ListMultiSelection = true;
            this.cboCrystalDoc.ListOnlyView = false;
            this.cboCrystalDoc.Location = new System.Drawing.Point(6, 71);
            this.cboCrystalDoc.LookupAutoSearchFields = new string[0];
            this.cboCrystalDoc.LookupCanCreate = false;
            this.cboCrystalDoc.LookupField1 = "";
            this.cboCrystalDoc.LookupField2 = "";
            this.cboCrystalDoc.LookupFilter = "";
            this.cboCrystalDoc.LookupOtherFields = null;
            this.cboCrystalDoc.LookupTable = "";
            this.cboCrystalDoc.MaximumLength = 50;
            this.cboCrystalDoc.MultiLineText = false;
            this.cboCrystalDoc.Name = "cboCrystalDoc";
            this.cboCrystalDoc.NumericMask = "";
            this.cboCrystalDoc.NumericMaximum = 2147483647;
            this.cboCrystalDoc.NumericMinimum = -2147483647;
            this.cboCrystalDoc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCrystalDoc.Orientation = Library.Orientation.Horizontal;
            this.cboCrystalDoc.ReadOnly = false;
            this.cboCrystalDoc.RestrictedChars = "";
            this.cboCrystalDoc.SelectedIndex = -1;
            this.cboCrystalDoc.Size = new System.Drawing.Size(588, 36);
            this.cboCrystalDoc.TabIndex = 1;
            this.cboCrystalDoc.TooltipText = "";
            this.cboCrystalDoc.TreeItems = null;
            this.cboCrystalDoc.Value = "";
            // 
            // Prefer_Others_SUBS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSects);
            this.Name = "Prefer_Others_SUBS";
            this.Size = new System.Drawing.Size(600, 400);
            this.Load += new System.EventHandler(this.Prefer_Others_SUBS_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).EndInit();
            this.tabSects.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
