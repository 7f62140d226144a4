/*
 * A WinForms control for scheduling an ONIX job: either building files for chosen recipients and
 * stock on the first tab, or running table updates with an optional emailed report on the second.
 * When the button is clicked, OkToSave checks the active tab and then the scheduler settings run
 * their own check. If both pass, JobSettings turns the choices into an XML-like string and passes
 * it to SaveNewJob. OnixType is copied into the specifier control, and the tree view's database
 * queries are answered through the shared DatabaseHandlers instance.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EventClasses;
using Utilities;
using Commons;
using Database;
namespace NortaLor
{
	public class ONIX_21_Schedule : System.Windows.Forms.UserControl
	{
        private Utilities.OnixScreenType _onixType;
        private DatabaseHandlers db = new DatabaseHandlers();
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private ONIX_Specifier oniX_Specifier2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private SchedulerSettings schedulerSettings1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Library.TreeViewEx tvUpdates;

		public ONIX_21_Schedule()
		{
            this.InitializeComponent();
            // This must run after InitializeComponent, because the setter writes to
            // oniX_Specifier2, which is null until the designer code creates it.
            OnixType = OnixScreenType.ShowOnix2p1;

            // Ticks "Only stock new to ONIX." (the first child of the first root node) by default;
            // JobSettings reads this state as newtoonix.
            tvUpdates.Nodes[0].Nodes[0].CheckedState = System.Windows.Forms.CheckState.Checked;
            // The tree raises QueryDatabase when it needs records, such as for the combo node
            // bound to Stock_Rec, and this handler fills them in.
            tvUpdates.QueryDatabase += new System.EventHandler<Finder_Event>(tvUpdates_QueryDatabase);
            
		}

       private void tvUpdates_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = db.GetRecordset(e.QueryString);
        }

		internal OnixScreenType OnixType
		{
			get
			{
				return _onixType;
			}
            set
            {
                _onixType = value;
                oniX_Specifier2.OnixType = value;
            }
		}

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Each check is nested, so any false result skips the save. An exception is passed to
            // HandleError and the form stays open.
            try
            {
                if (OkToSave)
                {
                    if (schedulerSettings1.OkToSave)
                        if (schedulerSettings1.SaveNewJob(this.JobSettings))
                        {
                            // Selections are cleared only after SaveNewJob returns true, so a
                            // failed save keeps the user's input.
                            oniX_Specifier2.ClearSelections();
                            this.FindForm().Close();
                        }
                }
            }
            catch (System.Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        private string JobSettings
        {
            get
            {
                string settings = "";

                // A tab index other than 0 or 1 leaves the result as an empty string.
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0:
                        // {5} becomes "30" for ShowOnix3Menu and "" otherwise. For example,
                        // ShowOnix2p1 gives <ONIX><BUILD apply="True" title="Build Onix 2.1 files"
                        // ...>stock</BUILD></ONIX>.
                        settings = "<ONIX{5}><BUILD apply=\"{0}\" title=\"{1}\" recipients=\"{2}\" modifiedonly=\"{4}\" >{3}</BUILD></ONIX{5}>";
                        settings = string.Format(settings,
                            "True", 
                            string.Format("Build Onix {0} files", OnixType == OnixScreenType.ShowOnix2p1 ? "2.1" : "3.0"),
                            oniX_Specifier2.SelectedRecipients,
                            SharedRoutines.HTMLEncode(oniX_Specifier2.SelectedStock),
                            oniX_Specifier2.ModifiedOnly.ToString(),
                            OnixType == OnixScreenType.ShowOnix3Menu ? "30" : ""
                            );

                        break;
                    case 1:
                        // Values are read by node key: "update" and "report" are the two root
                        // checkboxes, and "emails" is the text box under the report node.
                        string sUpdate = tvUpdates.getNodeText("update");
                        string sReport = tvUpdates.getNodeText("report");
                        string sEmails = tvUpdates.getNodeText("emails");
                        settings = "<ONIX{5}><UPDATE_TABLE apply=\"{0}\" title=\"{1}\" newtoonix=\"{2}\" >{3}</UPDATE_TABLE><REPORTING apply=\"{6}\" title=\"{7}\" emails=\"{8}\"/></ONIX{5}>";
                        // The argument for {4} has no placeholder in this template and is ignored.
                        // The UPDATE_TABLE body is the stock combo's text with its "<select>"
                        // prompt removed, so an untouched combo gives an empty body. It is
                        // HTML-encoded so characters like < cannot break the markup.
                        settings = string.Format(settings,
                            sUpdate,
                            string.Format("Update Onix {0} tables", OnixType == OnixScreenType.ShowOnix2p1 ? "2.1" : "3.0"),
                            tvUpdates.Nodes[0].Nodes[0].CheckedState == CheckState.Checked,
                            SharedRoutines.HTMLEncode(tvUpdates.Nodes[0].Nodes[1].Nodes[0].Text.Replace("<select>", "")),
                            "",
                            OnixType == OnixScreenType.ShowOnix3Menu ? "30" : "",
                            sReport,
                            "Send onix report",
                            SharedRoutines.HTMLEncode(sEmails)
                            );
                        break;
                }

                return settings;
            }
        }


        private bool OkToSave
        {
            get
            {
                bool result = true;
                string sResult = "";
                if (ultraTabControl1.SelectedTab.Index == 0)
                {
                    // A recipients value made only of spaces counts as empty because of Trim.
                    if (oniX_Specifier2.SelectedRecipients.Trim() == "")
                    {
                        sResult = "You must specify the onix recipients.";
                        result = false;
                        oniX_Specifier2.Focus();
                    }
                }
                else
                {
                    result = false;
                    // Only root nodes are checked, so at least one of "update" or "report" must be
                    // ticked.
                    for (int z = 0; z < tvUpdates.Nodes.Count; z++)
                    {
                        if (tvUpdates.Nodes[z].CheckedState == CheckState.Checked)
                        {
                            result = true;
                        }
                    }

                    if (!result)
                    {
                        sResult = "You must at least one function to be scheduled.";
                    }
                    else
                    {
                        string sReport = tvUpdates.getNodeText("report");
                        string sEmails = tvUpdates.getNodeText("emails");
                        // When a report is requested, the email list must hold more than
                        // whitespace.
                        if (SharedRoutines.ToBoolean(sReport))
                        {
                            if (string.IsNullOrEmpty(sEmails.Trim()))
                            {
                                sResult = "Please enter the report's recipient emails";
                                result = false;
                            }
                        }
                    }
                }

                // One prompt shows whichever message was set last.
                if (!result)
                    ErrorLogger.Prompt(sResult);
                return result;
            }
        }

        private void ONIX_21_Schedule_Load(object sender, System.EventArgs e)
        {
            // The title is worked out once, at Load, so changing OnixType after the control loads
            // leaves it unchanged.
            this.schedulerSettings1.JobTitle = string.Format("Onix {0} files", this.OnixType == OnixScreenType.ShowOnix2p1 ? "2.1" : "3.0");
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Library.TreeExNode treeExNode2 = new Library.TreeExNode();
            Library.TreeExNode treeExNode3 = new Library.TreeExNode();
            Library.TreeExNode treeExNode4 = new Library.TreeExNode();
            Library.TreeExNode treeExNode5 = new Library.TreeExNode();
            Library.TreeExNode treeExNode6 = new Library.TreeExNode();
            Library.TreeExNode treeExNode7 = new Library.TreeExNode();
            Library.TreeExNode treeExNode8 = new Library.TreeExNode();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.oniX_Specifier2 = new NortaLor.ONIX_Specifier();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tvUpdates = new Library.TreeViewEx();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.schedulerSettings1 = new NortaLor.SchedulerSettings();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.oniX_Specifier2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(502, 172);
            // 
            // oniX_Specifier2
            // 
            this.oniX_Specifier2.BackColor = System.Drawing.Color.Transparent;
            this.oniX_Specifier2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oniX_Specifier2.Location = new System.Drawing.Point(0, 0);
            this.oniX_Specifier2.ModifiedOnly = true;
            this.oniX_Specifier2.Name = "oniX_Specifier2";
            this.oniX_Specifier2.OnixType = Utilities.OnixScreenType.ShowOnix2p1;
            this.oniX_Specifier2.Size = new System.Drawing.Size(502, 172);
            this.oniX_Specifier2.TabIndex = 1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tvUpdates);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(502, 172);
            // 
            // tvUpdates
            // 
            this.tvUpdates.AllowNodeDrop = false;
            this.tvUpdates.BackColor = System.Drawing.Color.Transparent;
            this.tvUpdates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUpdates.Location = new System.Drawing.Point(0, 0);
            this.tvUpdates.Name = "tvUpdates";
            treeExNode2.Enabled = true;
            treeExNode2.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode2.FileType = "*";
            treeExNode2.FinderType = EventClasses.FinderPadType.None;
            treeExNode2.Image_Left = null;
            treeExNode2.Image_Right = null;
            treeExNode2.Items = new EventClasses.Tupple[0];
            treeExNode2.Key = "update";
            treeExNode3.Enabled = true;
            treeExNode3.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode3.FileType = "*";
            treeExNode3.FinderType = EventClasses.FinderPadType.None;
            treeExNode3.Image_Left = null;
            treeExNode3.Image_Right = null;
            treeExNode3.Items = new EventClasses.Tupple[0];
            treeExNode3.Key = "";
            treeExNode3.Nodes = new Library.TreeExNode[0];
            treeExNode3.NodeType = InputPrompt.EntryType.OptionButton;
            treeExNode3.SourceFields = null;
            treeExNode3.SourceFilter = null;
            treeExNode3.SourceTable = null;
            treeExNode3.Text = "Only stock new to ONIX.";
            treeExNode4.Enabled = true;
            treeExNode4.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode4.FileType = "*";
            treeExNode4.FinderType = EventClasses.FinderPadType.None;
            treeExNode4.Image_Left = null;
            treeExNode4.Image_Right = null;
            treeExNode4.Items = new EventClasses.Tupple[0];
            treeExNode4.Key = "";
            treeExNode5.Enabled = true;
            treeExNode5.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode5.FileType = "*";
            treeExNode5.FinderType = EventClasses.FinderPadType.UltraList;
            treeExNode5.Image_Left = null;
            treeExNode5.Image_Right = null;
            treeExNode5.Items = new EventClasses.Tupple[0];
            treeExNode5.Key = "";
            treeExNode5.Nodes = new Library.TreeExNode[0];
            treeExNode5.NodeType = InputPrompt.EntryType.ComboBox;
            treeExNode5.SourceFields = null;
            treeExNode5.SourceFilter = null;
            treeExNode5.SourceTable = "Stock_Rec";
            treeExNode5.Text = "<select>";
            treeExNode4.Nodes = new Library.TreeExNode[] {
        treeExNode5};
            treeExNode4.NodeType = InputPrompt.EntryType.OptionButton;
            treeExNode4.SourceFields = null;
            treeExNode4.SourceFilter = null;
            treeExNode4.SourceTable = null;
            treeExNode4.Text = "All stock in the criteria below.";
            treeExNode2.Nodes = new Library.TreeExNode[] {
        treeExNode3,
        treeExNode4};
            treeExNode2.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode2.SourceFields = null;
            treeExNode2.SourceFilter = null;
            treeExNode2.SourceTable = null;
            treeExNode2.Text = "Globally update Onix tables";
            treeExNode6.Enabled = true;
            treeExNode6.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode6.FileType = "*";
            treeExNode6.FinderType = EventClasses.FinderPadType.None;
            treeExNode6.Image_Left = null;
            treeExNode6.Image_Right = null;
            treeExNode6.Items = new EventClasses.Tupple[0];
            treeExNode6.Key = "report";
            treeExNode7.Enabled = true;
            treeExNode7.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode7.FileType = "*";
            treeExNode7.FinderType = EventClasses.FinderPadType.None;
            treeExNode7.Image_Left = null;
            treeExNode7.Image_Right = null;
            treeExNode7.Items = new EventClasses.Tupple[0];
            treeExNode7.Key = "";
            treeExNode8.Enabled = true;
            treeExNode8.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode8.FileType = "*";
            treeExNode8.FinderType = EventClasses.FinderPadType.None;
            treeExNode8.Image_Left = null;
            treeExNode8.Image_Right = null;
            treeExNode8.Items = new EventClasses.Tupple[0];
            treeExNode8.Key = "emails";
            treeExNode8.Nodes = new Library.TreeExNode[0];
            treeExNode8.NodeType = InputPrompt.EntryType.TextBox;
            treeExNode8.SourceFields = null;
            treeExNode8.SourceFilter = null;
            treeExNode8.SourceTable = null;
            treeExNode8.Text = "";
            treeExNode7.Nodes = new Library.TreeExNode[] {
        treeExNode8};
            treeExNode7.NodeType = InputPrompt.EntryType.RichText;
            treeExNode7.SourceFields = null;
            treeExNode7.SourceFilter = null;
            treeExNode7.SourceTable = null;
            treeExNode7.Text = "Recipient email addresses (separated by semi-colons)";
            treeExNode6.Nodes = new Library.TreeExNode[] {
        treeExNode7};
            treeExNode6.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode6.SourceFields = null;
            treeExNode6.SourceFilter = null;
            treeExNode6.SourceTable = null;
            treeExNode6.Text = "Send onix report by email";
            this.tvUpdates.NodesEx = new Library.TreeExNode[] {
        treeExNode2,
        treeExNode6};
            this.tvUpdates.Size = new System.Drawing.Size(502, 172);
            this.tvUpdates.TabIndex = 3;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 185);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(508, 215);
            this.ultraGroupBox1.TabIndex = 5;
            this.ultraGroupBox1.Text = "Jobs to be scheduled...";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(2, 18);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(504, 195);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2010;
            this.ultraTabControl1.TabIndex = 2;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Build";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Functions";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2010;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(502, 172);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 400);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(508, 28);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonFixedSmall;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Location = new System.Drawing.Point(387, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(121, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Schedule Now";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(508, 185);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(508, 185);
            this.ultraExpandableGroupBox1.TabIndex = 6;
            this.ultraExpandableGroupBox1.Text = "Scheduler Settings";
            this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.schedulerSettings1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(2, 22);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(504, 161);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // schedulerSettings1
            // 
            this.schedulerSettings1.BackColor = System.Drawing.Color.Transparent;
            this.schedulerSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerSettings1.EmailAddresses = "";
            this.schedulerSettings1.JobTitle = "";
            this.schedulerSettings1.Location = new System.Drawing.Point(0, 0);
            this.schedulerSettings1.Name = "schedulerSettings1";
            this.schedulerSettings1.ScheduledJobID = null;
            this.schedulerSettings1.ScheduleFrequency = "Every Day";
            this.schedulerSettings1.ScheduleTime = "11:00";
            this.schedulerSettings1.Size = new System.Drawing.Size(504, 161);
            this.schedulerSettings1.TabIndex = 0;
            // 
            // ONIX_21_Schedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.Name = "ONIX_21_Schedule";
            this.Size = new System.Drawing.Size(508, 428);
            this.Load += new System.EventHandler(this.ONIX_21_Schedule_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
