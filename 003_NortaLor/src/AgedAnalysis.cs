/*
 * Runs an aged-balance analysis for either the sales or the purchase ledger, shows it in a grid,
 * and can create statements from it now or store that as a scheduled job. The constructor builds a
 * date picker and an account finder and creates a Ledger through ForSales. It also wires the date,
 * criteria, grouping, direction and balance-only changes to clear the grid, and reads the saved
 * options XML. Load applies the ageing node for the current ledger side and hooks form closing, so
 * SaveAgeAnalysisSetting writes the options back. ReLoadRecord fills the grid from the Ledger, and
 * btnExec_Click narrows the shown rows by the ticked age bands and opens a selector whose OK
 * handler creates statements. The Ledger's release events drive a tray icon that shows progress.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinTabControl;
using Library;
using Utilities;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;

namespace NortaLor
{
	/// <summary>
	/// Through RecordBrowser it offers the host only saving, refreshing, printing and previewing;
	/// the record browsing, deleting and creating members throw.
	/// </summary>
	internal sealed class AgedAnalysis : UserControl, RecordBrowser
	{

		/// <summary>
		/// Hosted in ctrlAged; its DateValue is the as-at date for the analysis, the statements and
		/// the scheduled job.
		/// </summary>
		EntryPack agedDate;
		/// <summary>
		/// Finder over the Dealers table, hosted in ctrlCrit; its Value is the account criteria
		/// text passed to the Ledger and written into both the settings XML and the job XML.
		/// </summary>
		EntryPack acctFilter;
		/// <summary>
		/// Replaced each time ForSales is set, so everything that reads it, including the ForSales
		/// getter, works on the ledger for the current side.
		/// </summary>
		Utilities.Ledger lg;
		/// <summary>
		/// The root holds one ageing node per side, told apart by sales='0' for purchase and
		/// sales='1' for sales.
		/// </summary>
		public XmlDocument AgeAnalysisSetting { get; private set; }
		internal event EventHandler<EventClasses.Tupple> GoToMailMerge;

		internal AgedAnalysis()
		{
			InitializeComponent();

			// Must come before anything reads ForSales or lg, since the getter goes through lg;
			// the setter also picks the default ageing direction.
			ForSales = true;

			this.agedDate = new EntryPack();
			this.agedDate.FieldType = InputPrompt.EntryType.DateControl;
			this.agedDate.Width = 170;
			this.agedDate.Height = 21;
			this.agedDate.LabelVisible = false;
			this.agedDate.Value = DateTime.Today.ToString();
			this.ctrlAged.Control = (Control)this.agedDate;
			

			this.acctFilter = new EntryPack();
			this.acctFilter.FieldType = InputPrompt.EntryType.FinderControl;
			this.acctFilter.FinderType = EventClasses.FinderPadType.ComplexFinder;
			this.acctFilter.Width = 170;
			this.acctFilter.Height = 21;
			this.acctFilter.LabelVisible = false;
			this.acctFilter.LookupTable = "Dealers";
			this.acctFilter.TooltipText = "Account criteria";
			// The finder's lookups run on the ledger's database, which exists because ForSales was
			// set above.
			this.acctFilter.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(acctFilter_QueryDatabase);
			this.ctrlCrit.Control = (Control)this.acctFilter;
			// Set before the handlers below are attached, so this default of [Consolidated] does
			// not raise ResetGrid.
			cboGroup.SelectedIndex = 0;

			//events
			chkBalOnly.CheckedChanged += new CheckBoxChangeEventHandler(chkBalOnly_CheckedChanged);
			// Clearing the grid on each option change keeps a shown result from disagreeing with
			// the options; the user has to reload to see new figures.
			cboAgeDxn.SelectedIndexChanged += new EventHandler(ResetGrid);
			cboGroup.SelectedIndexChanged += new EventHandler(ResetGrid);
			agedDate.ValueChanged += new EventHandler(ResetGrid);
			acctFilter.ValueChanged += new EventHandler(ResetGrid);
			chkStmts.CheckedChanged += new CheckBoxChangeEventHandler(chkStmts_CheckedChanged);

			string _setting = Properties.Settings.Default.AgeAnalysisSetting;
			// This may stay null; SaveAgeAnalysisSetting then builds a default document before
			// writing.
			AgeAnalysisSetting = _setting.ToXmlDocument();
		}

		void AgedAnalysis_Load(object sender, EventArgs e)
		{
			this.notifyIcon1.Visible = false;
			// When the control has no parent form, the job title and the save on closing are both
			// skipped.
			if (this.FindForm() != null)
			{
				this.schedulerSettings1.JobTitle = this.FindForm().Text;
				this.FindForm().FormClosing += new FormClosingEventHandler(AgedAnalysis_FormClosing);
			}

			if (this.AgeAnalysisSetting != null)
			{
				// Convert.ToInt16 turns the bool into 0 or 1, so the sales side reads
				// ageing[@sales='1'] and the purchase side reads ageing[@sales='0'].
				XmlNode _node = this.AgeAnalysisSetting.DocumentElement.SelectSingleNode(string.Format("ageing[@sales='{0}']",
					Convert.ToInt16(this.ForSales)));
				if (_node != null)
				{
					// These values were written by SaveAgeAnalysisSetting as bool text and combo
					// index numbers; setting the controls here also raises ResetGrid, which only
					// clears an empty grid.
					this.chkBalOnly.Checked = _node.SelectSingleNode("onlybalances").InnerText.ToBoolean();
					this.acctFilter.Value = _node.SelectSingleNode("criteria").InnerText;

					this.cboGroup.SelectedIndex = _node.SelectSingleNode("groupby").InnerText.ToInteger();
					this.cboAgeDxn.SelectedIndex = _node.SelectSingleNode("direction").InnerText.ToInteger();
					this.cboFilter.Value = _node.SelectSingleNode("valuetypes").InnerText;

					this.chkStmts.Checked = _node.SelectSingleNode("dostatement").InnerText.ToBoolean();
					this.chkEmail2.Checked = _node.SelectSingleNode("sendemail").InnerText.ToBoolean();
				}
			}
		}

		void AgedAnalysis_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.SaveAgeAnalysisSetting();
		}

		void SaveAgeAnalysisSetting()
		{
			if (this.AgeAnalysisSetting == null)
			{
				// With nothing loaded, builds a root holding an empty purchase node (0) and then
				// an empty sales node (1), so the lookup below finds a node for either side.
				this.AgeAnalysisSetting = ("<AgeAnalysis>" +
					getDefaultSetting(false) + getDefaultSetting(true) + "</AgeAnalysis>").ToXmlDocument();
			}

			if (this.AgeAnalysisSetting != null)
			{
				XmlNode _node = this.AgeAnalysisSetting.DocumentElement.SelectSingleNode(string.Format("ageing[@sales='{0}']",
					Convert.ToInt16(this.ForSales)));
				if (_node != null)
				{
					_node.SelectSingleNode("onlybalances").InnerText = this.chkBalOnly.Checked.ToString();
					_node.SelectSingleNode("criteria").InnerText = this.acctFilter.Value;

					_node.SelectSingleNode("groupby").InnerText = this.cboGroup.SelectedIndex.ToString();
					_node.SelectSingleNode("direction").InnerText = this.cboAgeDxn.SelectedIndex.ToString();
					_node.SelectSingleNode("valuetypes").InnerText = this.cboFilter.Value;

					_node.SelectSingleNode("dostatement").InnerText = this.chkStmts.Checked.ToString();
					_node.SelectSingleNode("sendemail").InnerText = this.chkEmail2.Checked.ToString();
				}

				// The whole document is stored, so the other side's saved options survive this
				// side's save.
				Properties.Settings.Default.AgeAnalysisSetting = this.AgeAnalysisSetting.OuterXml;
				Properties.Settings.Default.Save();
			}
		}

		/// <summary>
		/// flag becomes 0 or 1 in the sales attribute; the children start empty and are filled by
		/// SaveAgeAnalysisSetting.
		/// </summary>
		string getDefaultSetting(bool flag)
		{
			return string.Format("<ageing sales='{0}'>" +
					"<onlybalances />" +
					"<criteria />" +
					"<groupby />" +
					"<direction />" +
					"<valuetypes />" +
					"<dostatement />" +
					"<sendemail />" +
					"</ageing>", Convert.ToInt16(flag));
		}

		/// <summary>
		/// Statements are the only job, so email and Execute depend on them; unticking also leaves
		/// the schedule tab.
		/// </summary>
		void chkStmts_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
		{
			this.chkEmail2.Enabled = this.chkStmts.Checked;
			if (!this.chkStmts.Checked) this.tabSched.Tabs[0].Selected = true;
			this.btnExec.Enabled = this.chkStmts.Checked;
		}

		void ResetGrid(object sender, EventArgs e)
		{
			// A null DataSource also makes btnExec_Click stop with its "No aged records displayed"
			// prompt.
			gridReport1.DataSource = null;
		}

		void chkFWDBal_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
		{
			ResetGrid(sender, EventArgs.Empty);
		}

		void chkBalOnly_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
		{
			ResetGrid(sender, EventArgs.Empty);
		}

		void acctFilter_QueryDatabase(object sender, EventClasses.Finder_Event e)
		{
			e.Records = lg.DATABASE.GetRecordset(e.QueryString);
		}

		/// <summary>
		/// Setting true builds Ledger(true), hooks its four release events and selects direction
		/// index 1 (Backward); false selects index 0 (Forward).
		/// </summary>
		internal bool ForSales
		{
			get
			{
				return lg.ForSalesLedger;
			}
			set
			{
				this.lg = new Utilities.Ledger(value);
				this.lg.ReleaseAlert += new EventHandler<EventClasses.Tupple>(lg_ReleaseAlert);
				this.lg.ReleaseEnd += new EventHandler(lg_ReleaseEnd);
				this.lg.ReleaseInProgress += new EventHandler<EventClasses.ProgressEvent>(lg_ReleaseInProgress);
				this.lg.ReleaseStart += new EventHandler<EventClasses.Tupple>(lg_ReleaseStart);

				if (value) //sales
					cboAgeDxn.SelectedIndex = 1;
				else
					cboAgeDxn.SelectedIndex = 0;
			}
		}

		void lg_ReleaseStart(object sender, EventClasses.Tupple e)
		{
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.Text = e.Text;
			this.notifyIcon1.BalloonTipTitle = e.Text;
		}

		void lg_ReleaseInProgress(object sender, EventClasses.ProgressEvent e)
		{
			// For example, "Processed 40 out of 200 record(s)."; the balloon is shown again on
			// every progress event with a 60000 ms timeout.
			this.notifyIcon1.BalloonTipText = string.Format("Processed {0} out of {1} record(s).", e.Value, e.Maximum);
			this.notifyIcon1.ShowBalloonTip(60000);
		}

		void lg_ReleaseEnd(object sender, EventArgs e)
		{
			this.notifyIcon1.Visible = false;
		}

		void lg_ReleaseAlert(object sender, EventClasses.Tupple e)
		{
			Utilities.ErrorLogger.Prompt(e.Text);
		}

		/// <summary>
		/// Selecting tab 1 also ticks chkStmts through tabSched_SelectedTabChanged.
		/// </summary>
		void lnkSched_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.tabSched.Tabs[1].Selected = true;
		}


		#region RecordBrowser 
		public void NewRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Needs chkStmts ticked and valid scheduler settings; it shows the schedule tab while
		/// saving and returns to the first tab only when SaveNewJob succeeds. Any exception goes to
		/// HandleError.
		/// </summary>
		public void SaveRecord()
		{
			try
			{
				if (this.OkToSave)
				{
					if (this.schedulerSettings1.OkToSave)
					{
						this.tabSched.Tabs[1].Selected = true;
						if (schedulerSettings1.SaveNewJob(JobSettings))
						{
							this.tabSched.Tabs[0].Selected = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Commons.CommonRoutines.HandleError(ex, false);
			}
		}

		/// <summary>
		/// The placeholders are not in attribute order: due_0 takes {19} (UseCurrentAge, the last
		/// argument), due_30 to due_120 take the 30 to 120 day flags, and due_over takes the 150
		/// day flag. fwd_bal, do_merge and send_merge are fixed to false, merge_doc is empty, and
		/// the criteria become HTML-encoded element text.
		/// </summary>
		private string JobSettings
		{
			get
			{
				return string.Format("" +
					"<AGED>" +
					"<BUILD apply=\"{0}\" title=\"{1}\" sales=\"{2}\" to_date=\"{3}\" only_bal=\"{4}\" fwd_bal=\"{5}\" group=\"{6}\" direction=\"{7}\" due_0=\"{19}\" due_30=\"{8}\" due_60=\"{9}\" due_90=\"{10}\" due_120=\"{11}\" due_over=\"{12}\" do_merge=\"{13}\" merge_doc=\"{14}\" send_merge=\"{15}\" do_stmt=\"{16}\" send_stmt=\"{17}\" >{18}</BUILD>" +
					"</AGED>",
					true.ToString(), FindForm().Text, this.ForSales, agedDate.DateValue, chkBalOnly.Checked, false, cboGroup.SelectedItem, cboAgeDxn.SelectedItem,
					this.Use30DaysAge, this.Use60DaysAge, this.Use90DaysAge, this.Use120DaysAge, this.Use150DaysAge, false, "", false,
					this.chkStmts.Checked, this.chkEmail2.Checked, SharedRoutines.HTMLEncode(acctFilter.Value), this.UseCurrentAge);
			}
		}

		/// <summary>
		/// Only the statements job can be scheduled, so an unticked chkStmts shows both a tip on
		/// the Functions bar and a prompt, then returns false.
		/// </summary>
		bool OkToSave
		{
			get
			{
				bool flag = false;
				if (this.chkStmts.Checked) flag = true;

				if (!flag)
				{
					Utilities.ErrorLogger.ShowTip("You must select a job to schedule.", this.ribbonBar3);
					Utilities.ErrorLogger.Prompt("Sorry, you must select a job to schedule.");
				}
				return flag;
			}
		}

		/// <summary>
		/// The combo indices are cast straight to AGEING_GROUP and AGEING_DIRECTION, so the order
		/// of the combo items is what picks the enum values. Declining the confirmation leaves the
		/// grid as it was.
		/// </summary>
		public void ReLoadRecord()
		{
			if (Utilities.ErrorLogger.ConfirmTrue("About to load the aged analysis.\r\nThis may take several minutes to complete.\r\nProceed anyway?"))
				gridReport1.DataSource = lg.getAgedAnalysis(this.agedDate.DateValue, this.chkBalOnly.Checked,
					(Utilities.AGEING_GROUP)this.cboGroup.SelectedIndex, (Utilities.AGEING_DIRECTION)this.cboAgeDxn.SelectedIndex, acctFilter.Value);
		}

		public void DeleteRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void FirstRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void PreviousRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void NextRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void LastRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public event EventHandler<EventClasses.Tupple> AccountAccessed;

		public bool BrowsingEnabled
		{
			get { return false; }
		}

		public bool DeletionEnabled
		{
			get { return false; }
		}

		public bool SavingEnabled
		{
			get { return true; }
		}

		public bool CreatingEnabled
		{
			get { return false; }
		}

		public bool RefreshingEnabled
		{
			get { return true; }
		}

		public string AccountCode
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
			set
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		#endregion
		private void gridReport1_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Statements are created only when the selection has at least one row in its first table
		/// and chkStmts is still ticked.
		/// </summary>
		void sel_OkButtonClicked(object sender, EventArgs e)
		{
			DataSet _data = ((Dealers_Selector)sender).Selection;
			if (_data != null)
			{
				if (_data.Tables.Count > 0 && _data.Tables[0].Rows.Count > 0)
				{
					if (this.chkStmts.Checked)
						this.lg.CreateStatements(agedDate.DateValue, false, this.chkBalOnly.Checked, acctFilter.Value, this.chkEmail2.Checked, _data, true);
				}
			}
		}

		/// <summary>
		/// The title reads "Mailing Aged Sales Accounts" or "Mailing Aged Purchase Accounts"
		/// depending on ForSales.
		/// </summary>
		void RaiseGoToMailMerge(MailMerger merger)
		{
			if (GoToMailMerge != null)
				GoToMailMerge(this, new EventClasses.Tupple(merger, string.Format("Mailing Aged {0} Accounts", this.ForSales ? "Sales" : "Purchase")));
		}
		private void chkBalOnly_Click(object sender, EventArgs e)
		{

		}

		#region FocusFunctions
		public void Print_DataList() { gridReport1.PrintList(); }
		public void Preview_DataList() { gridReport1.PreviewList(); }
		public void PDF_DataList() { gridReport1.SaveDataToPDF(); }
		public void Excel_DataList() { gridReport1.SaveDataToExcel(); }
		public void CSV_DataList() { gridReport1.SaveDataToCSV(); }

		public bool ContainsDataList { get { return true; } }

		public void Share_DataList()
		{
			SharedDialogs.ShareGridData(this.gridReport1);
		}
		#endregion

		private void lnkNewLetter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string _title = "Dealers";
			string _code = SharedDialogs.CreateNewMailMergeDoc(_title);
		}

		/// <summary>
		/// Opening the schedule tab ticks statements, which in turn enables email and Execute.
		/// </summary>
		private void tabSched_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			if (e.Tab.Index == 1)
				this.chkStmts.Checked = true;
		}

		#region RecordBrowser 

		public event EventHandler PropertyValueChanged;

		public bool PrintingEnabled
		{
			get { return ContainsDataList; }
		}

		public bool PreviewEnabled
		{
			get { return ContainsDataList; }
		}

		#endregion

		/// <summary>
		/// Only a loaded, non-empty grid can be acted on.
		/// </summary>
		private void btnExec_Click(object sender, EventArgs e)
		{

			if (this.gridReport1.DataSource == null || this.gridReport1.DataSource.Tables.Count == 0 ||
				this.gridReport1.DataSource.Tables[0].Rows.Count == 0)
			{
				Utilities.ErrorLogger.Prompt("No aged records displayed.");
				return;
			}

			if (this.gridReport1.DataSource != null)
			{
				// The shown rows are narrowed to the ticked age bands as at the chosen date; an
				// empty result stops here with a prompt.
				DataSet _data = this.lg.getAgedAccounts(this.gridReport1.DataSource, this.UseCurrentAge, this.Use30DaysAge, this.Use60DaysAge, this.Use90DaysAge, this.Use120DaysAge, this.Use150DaysAge, agedDate.DateValue);

				if (_data == null || _data.Tables.Count == 0 || _data.Tables[0].Rows.Count == 0)
				{
					Utilities.ErrorLogger.Prompt("No aged results were found on which to execute functions.");
					return;
				}

				Dealers_Selector _sel = new Dealers_Selector();
				_sel.OkButtonClicked += new EventHandler(sel_OkButtonClicked);
				_sel.Selection = _data;

				// The work happens in sel_OkButtonClicked through OkButtonClicked; the returned
				// DialogResult is not used.
				System.Windows.Forms.DialogResult result = SharedDialogs.displayPopupModal("Select aged accounts to use...", _sel, null, new Size(371, 329), false, true);
			}
		}

		/// <summary>
		/// cboFilter.Value holds the keys of the ticked items joined by ';'. For example, "0;2"
		/// makes UseCurrentAge and Use60DaysAge true. Contains compares whole elements, so "1"
		/// never matches "10". An empty Value splits to a single "", leaving every band false.
		/// </summary>
		private bool UseCurrentAge
		{
			get { return this.cboFilter.Value.Split(';').Contains("0"); }
		}

		private bool Use30DaysAge
		{
			get { return this.cboFilter.Value.Split(';').Contains("1"); }
		}

		private bool Use60DaysAge
		{
			get { return this.cboFilter.Value.Split(';').Contains("2"); }
		}

		private bool Use90DaysAge
		{
			get { return this.cboFilter.Value.Split(';').Contains("3"); }
		}

		private bool Use120DaysAge
		{
			get { return this.cboFilter.Value.Split(';').Contains("4"); }
		}

		private bool Use150DaysAge
		{
			get { return this.cboFilter.Value.Split(';').Contains("5"); }
		}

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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTabControl.UltraTab _tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab _tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.ComponentModel.ComponentResourceManager _res = new System.ComponentModel.ComponentResourceManager(typeof(AgedAnalysis));
			EventClasses.Tupple _tup7 = new EventClasses.Tupple();
			EventClasses.Tupple _tup1 = new EventClasses.Tupple();
			EventClasses.Tupple _tup2 = new EventClasses.Tupple();
			EventClasses.Tupple _tup3 = new EventClasses.Tupple();
			EventClasses.Tupple _tup4 = new EventClasses.Tupple();
			EventClasses.Tupple _tup6 = new EventClasses.Tupple();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.lnkSched = new System.Windows.Forms.LinkLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.tabSched = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
			this.cboFilter = new Library.EntryPack();
			this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
			this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
			this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
			this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
			this.chkStmts = new DevComponents.DotNetBar.CheckBoxItem();
			this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
			this.chkEmail2 = new DevComponents.DotNetBar.CheckBoxItem();
			this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
			this.btnExec = new DevComponents.DotNetBar.ButtonItem();
			this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
			this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
			this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
			this.cboGroup = new DevComponents.DotNetBar.ComboBoxItem();
			this.comboItem1 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.comboItem3 = new DevComponents.Editors.ComboItem();
			this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
			this.cboAgeDxn = new DevComponents.DotNetBar.ComboBoxItem();
			this.comboItem4 = new DevComponents.Editors.ComboItem();
			this.comboItem5 = new DevComponents.Editors.ComboItem();
			this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
			this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
			this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
			this.ctrlAged = new DevComponents.DotNetBar.ControlContainerItem();
			this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
			this.ctrlCrit = new DevComponents.DotNetBar.ControlContainerItem();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.gridReport1 = new Library.GridReport();
			this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
			this.chkBalOnly = new DevComponents.DotNetBar.CheckBoxItem();
			this.chkIncCredit = new DevComponents.DotNetBar.CheckBoxItem();
			this.schedulerSettings1 = new NortaLor.SchedulerSettings();
			this.ultraTabPageControl1.SuspendLayout();
			this.panelEx2.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.panelEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabSched)).BeginInit();
			this.tabSched.SuspendLayout();
			this.ribbonBar3.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.panelEx2);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(440, 125);
			// 
			// panelEx2
			// 
			this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx2.Controls.Add(this.lnkSched);
			this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx2.Location = new System.Drawing.Point(0, 0);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new System.Drawing.Size(440, 125);
			this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 0;
			// 
			// lnkSched
			// 
			this.lnkSched.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lnkSched.Location = new System.Drawing.Point(67, 53);
			this.lnkSched.Name = "lnkSched";
			this.lnkSched.Size = new System.Drawing.Size(308, 53);
			this.lnkSched.TabIndex = 0;
			this.lnkSched.TabStop = true;
			this.lnkSched.Text = "Click here to schedule the functions every hour, day, month etc.\r\nAfter setting " +
				"the day and time, you must click on the SAVE button to save the schedule.";
			this.lnkSched.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSched_LinkClicked);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.schedulerSettings1);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(440, 125);
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.tabSched);
			this.panelEx1.Controls.Add(this.ribbonBar3);
			this.panelEx1.Controls.Add(this.ribbonBar2);
			this.panelEx1.Controls.Add(this.ribbonBar1);
			this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(1046, 125);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 0;
			// 
			// tabSched
			// 
			this.tabSched.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabSched.Controls.Add(this.ultraTabPageControl1);
			this.tabSched.Controls.Add(this.ultraTabPageControl2);
			this.tabSched.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabSched.Location = new System.Drawing.Point(606, 0);
			this.tabSched.Name = "tabSched";
			this.tabSched.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabSched.Size = new System.Drawing.Size(440, 125);
			this.tabSched.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
			this.tabSched.TabIndex = 3;
			_tab1.TabPage = this.ultraTabPageControl1;
			_tab1.Text = "tab1";
			_tab2.TabPage = this.ultraTabPageControl2;
			_tab2.Text = "tab2";
			this.tabSched.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _tab1,
            _tab2});
			this.tabSched.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio;
			this.tabSched.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabSched_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(440, 125);
			// 
			// ribbonBar3
			// 
			this.ribbonBar3.AutoOverflowEnabled = true;
			this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar3.ContainerControlProcessDialogKey = true;
			this.ribbonBar3.Controls.Add(this.cboFilter);
			this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar3.DragDropSupport = true;
			this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3});
			this.ribbonBar3.Location = new System.Drawing.Point(365, 0);
			this.ribbonBar3.Name = "ribbonBar3";
			this.ribbonBar3.Size = new System.Drawing.Size(241, 125);
			this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar3.TabIndex = 2;
			this.ribbonBar3.Text = "Functions";
			this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// cboFilter
			// 
			this.cboFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboFilter.AutoSizeBox = true;
			this.cboFilter.AutoSort = true;
			this.cboFilter.BackColor = System.Drawing.Color.Transparent;
			this.cboFilter.Canceled = false;
			this.cboFilter.CheckList = false;
			this.cboFilter.ContentOrientation = Library.Orientation.Left;
			this.cboFilter.Customizable = false;
			this.cboFilter.DataFieldName = "";
			this.cboFilter.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
			this.cboFilter.DataTableName = "";
			this.cboFilter.DecimalPlaces = 2;
			this.cboFilter.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(_res.GetObject("cboFilter.DropdownItems")));
			this.cboFilter.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.cboFilter.DropDownWidth = 300;
			this.cboFilter.EditorLeftMargin = 60;
			this.cboFilter.EditorTopMargin = 15;
			this.cboFilter.FieldType = InputPrompt.EntryType.CheckComboBox;
			this.cboFilter.FileFilter = "All File (*.*)|*.*";
			this.cboFilter.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Files;
			this.cboFilter.FinderCriteriaFieldNames = null;
			this.cboFilter.FinderType = EventClasses.FinderPadType.SimpleFinder;
			this.cboFilter.ForeColor = System.Drawing.Color.Navy;
			this.cboFilter.InitialFolder = "C:\\";
			this.cboFilter.ISBN_Type = Library.ISBN_Types.ISBN10;
			_tup7.Image = null;
			_tup7.Key = "0";
			_tup7.Tag = null;
			_tup7.Text = "Current balances";
			_tup1.Image = null;
			_tup1.Key = "1";
			_tup1.Tag = null;
			_tup1.Text = "30 days due balances";
			_tup2.Image = null;
			_tup2.Key = "2";
			_tup2.Tag = null;
			_tup2.Text = "60 days due balances";
			_tup3.Image = null;
			_tup3.Key = "3";
			_tup3.Tag = null;
			_tup3.Text = "90 days due balances";
			_tup4.Image = null;
			_tup4.Key = "4";
			_tup4.Tag = null;
			_tup4.Text = "120 days due balances";
			_tup6.Image = null;
			_tup6.Key = "5";
			_tup6.Tag = null;
			_tup6.Text = "150 days due balances";
			this.cboFilter.Items = new EventClasses.Tupple[] {
        _tup7,
        _tup1,
        _tup2,
        _tup3,
        _tup4,
        _tup6};
			this.cboFilter.Key = null;
			this.cboFilter.LabelText = "Filter:";
			this.cboFilter.LabelVisible = true;
			this.cboFilter.ListColumnSortable = false;
			this.cboFilter.ListColumnTitle = "";
			this.cboFilter.ListColumnWidth = 0;
			this.cboFilter.ListItemImage = ((System.Drawing.Image)(_res.GetObject("cboFilter.ListItemImage")));
			this.cboFilter.ListMultiSelection = true;
			this.cboFilter.ListOnlyView = false;
			this.cboFilter.Location = new System.Drawing.Point(6, 29);
			this.cboFilter.LookupAsPopupList = false;
			this.cboFilter.LookupAutoSearchFields = new string[0];
			this.cboFilter.LookupCanCreate = false;
			this.cboFilter.LookupField1 = "";
			this.cboFilter.LookupField2 = "";
			this.cboFilter.LookupFilter = "";
			this.cboFilter.LookupOtherFields = null;
			this.cboFilter.LookupTable = "";
			this.cboFilter.MaximumLength = 50;
			this.cboFilter.MultiLineText = false;
			this.cboFilter.Name = "cboFilter";
			this.cboFilter.NumericMask = "";
			this.cboFilter.NumericMaximum = ((long)(2147483647));
			this.cboFilter.NumericMinimum = ((long)(-2147483647));
			this.cboFilter.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboFilter.Orientation = Library.Orientation.Right;
			this.cboFilter.ReadOnly = false;
			this.cboFilter.RestrictedChars = "";
			this.cboFilter.SelectedIndex = -1;
			this.cboFilter.Size = new System.Drawing.Size(227, 35);
			this.cboFilter.TabIndex = 1;
			this.cboFilter.TooltipText = "";
			this.cboFilter.TreeItems = null;
			this.cboFilter.Value = "";
			this.cboFilter.Visible_FileBox_AddButton = false;
			// 
			// itemContainer3
			// 
			this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer3.Name = "itemContainer3";
			this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer5,
            this.controlContainerItem1,
            this.chkStmts,
            this.itemContainer4});
			this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer5
			// 
			this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer5.Name = "itemContainer5";
			this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem6});
			this.itemContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// labelItem6
			// 
			this.labelItem6.Name = "labelItem6";
			this.labelItem6.Text = "            \r\n         ";
			// 
			// controlContainerItem1
			// 
			this.controlContainerItem1.AllowItemResize = true;
			this.controlContainerItem1.Control = this.cboFilter;
			this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem1.Name = "controlContainerItem1";
			this.controlContainerItem1.Text = "controlContainerItem1";
			// 
			// chkStmts
			// 
			this.chkStmts.Name = "chkStmts";
			this.chkStmts.Text = "Create statements";
			// 
			// itemContainer4
			// 
			this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer4.Name = "itemContainer4";
			this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkEmail2,
            this.labelItem5,
            this.btnExec});
			this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// chkEmail2
			// 
			this.chkEmail2.Enabled = false;
			this.chkEmail2.Name = "chkEmail2";
			this.chkEmail2.Text = "Send emails";
			// 
			// labelItem5
			// 
			this.labelItem5.Name = "labelItem5";
			this.labelItem5.Stretch = true;
			this.labelItem5.Text = "                                 ";
			// 
			// btnExec
			// 
			this.btnExec.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnExec.Enabled = false;
			this.btnExec.Name = "btnExec";
			this.btnExec.Text = "Execute";
			this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
			// 
			// ribbonBar2
			// 
			this.ribbonBar2.AutoOverflowEnabled = true;
			this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar2.ContainerControlProcessDialogKey = true;
			this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar2.DragDropSupport = true;
			this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2});
			this.ribbonBar2.Location = new System.Drawing.Point(198, 0);
			this.ribbonBar2.Name = "ribbonBar2";
			this.ribbonBar2.Size = new System.Drawing.Size(167, 125);
			this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar2.TabIndex = 1;
			this.ribbonBar2.Text = "Ageing options";
			this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer2
			// 
			this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer2.Name = "itemContainer2";
			this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.cboGroup,
            this.labelItem4,
            this.cboAgeDxn});
			this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// labelItem3
			// 
			this.labelItem3.Name = "labelItem3";
			this.labelItem3.Text = "<br/>Group By:";
			// 
			// cboGroup
			// 
			this.cboGroup.Caption = "Sort By:";
			this.cboGroup.ComboWidth = 150;
			this.cboGroup.DropDownHeight = 106;
			this.cboGroup.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
			this.cboGroup.Name = "cboGroup";
			this.comboItem1.Text = "[Consolidated]";
			this.comboItem2.Text = "Geographical Areas";
			this.comboItem3.Text = "Countries";
			// 
			// labelItem4
			// 
			this.labelItem4.Name = "labelItem4";
			this.labelItem4.Text = "<br/>Ageing direction:";
			// 
			// cboAgeDxn
			// 
			this.cboAgeDxn.Caption = "comboBoxItem3";
			this.cboAgeDxn.ComboWidth = 150;
			this.cboAgeDxn.DropDownHeight = 106;
			this.cboAgeDxn.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5});
			this.cboAgeDxn.Name = "cboAgeDxn";
			this.comboItem4.Text = "Forward";
			this.comboItem5.Text = "Backward";
			// 
			// ribbonBar1
			// 
			this.ribbonBar1.AutoOverflowEnabled = true;
			this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar1.ContainerControlProcessDialogKey = true;
			this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar1.DragDropSupport = true;
			this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
			this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
			this.ribbonBar1.Name = "ribbonBar1";
			this.ribbonBar1.Size = new System.Drawing.Size(198, 125);
			this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar1.TabIndex = 0;
			this.ribbonBar1.Text = "Account Criteria";
			this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar1.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// 
			// itemContainer1
			// 
			this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer1.Name = "itemContainer1";
			this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.ctrlAged,
            this.itemContainer6,
            this.labelItem2,
            this.ctrlCrit});
			this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// labelItem1
			// 
			this.labelItem1.Name = "labelItem1";
			this.labelItem1.Text = "Age as at:";
			// 
			// ctrlAged
			// 
			this.ctrlAged.AllowItemResize = true;
			this.ctrlAged.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.ctrlAged.Name = "ctrlAged";
			this.ctrlAged.Text = "controlContainerItem1";
			// 
			// labelItem2
			// 
			this.labelItem2.BeginGroup = true;
			this.labelItem2.Name = "labelItem2";
			this.labelItem2.Text = "<br/>Criteria:";
			// 
			// ctrlCrit
			// 
			this.ctrlCrit.AllowItemResize = true;
			this.ctrlCrit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.ctrlCrit.Name = "ctrlCrit";
			this.ctrlCrit.Text = "controlContainerItem2";
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.Icon = ((System.Drawing.Icon)(_res.GetObject("notifyIcon1.Icon")));
			this.notifyIcon1.Text = "notifyIcon1";
			this.notifyIcon1.Visible = true;
			// 
			// gridReport1
			// 
			this.gridReport1.AllowSelection = true;
			this.gridReport1.AllowSelectionDrag = false;
			this.gridReport1.AllowSorting = true;
			this.gridReport1.BackColor = System.Drawing.Color.Transparent;
			this.gridReport1.CardCaptionFieldName = "";
			this.gridReport1.CardView = false;
			this.gridReport1.DataSource = null;
			this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridReport1.DocumentTitle = "";
			this.gridReport1.HiddenColumns = null;
			this.gridReport1.HideColors = false;
			this.gridReport1.Location = new System.Drawing.Point(0, 125);
			this.gridReport1.MultiSelection = false;
			this.gridReport1.Name = "gridReport1";
			this.gridReport1.SelectedIndex = -1;
			this.gridReport1.Size = new System.Drawing.Size(1046, 458);
			this.gridReport1.SummaryColumns = null;
			this.gridReport1.TabIndex = 1;
			this.gridReport1.Tooltip = "";
			this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
			this.gridReport1.Visible_ToolBar = false;
			this.gridReport1.Load += new System.EventHandler(this.gridReport1_Load);
			// 
			// itemContainer6
			// 
			this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer6.Name = "itemContainer6";
			this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkBalOnly,
            this.chkIncCredit});
			this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// chkBalOnly
			// 
			this.chkBalOnly.BeginGroup = true;
			this.chkBalOnly.Checked = true;
			this.chkBalOnly.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBalOnly.Name = "chkBalOnly";
			this.chkBalOnly.Text = "Only Balances";
			this.chkBalOnly.Tooltip = "Only accounts with balances.";
			// 
			// chkIncCredit
			// 
			this.chkIncCredit.Name = "chkIncCredit";
			this.chkIncCredit.Text = "Include Credits";
			this.chkIncCredit.Tooltip = "Include accounts with credit balances.";
			this.chkIncCredit.Visible = false;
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
			this.schedulerSettings1.ScheduleTime = "17:30";
			this.schedulerSettings1.Size = new System.Drawing.Size(440, 125);
			this.schedulerSettings1.TabIndex = 0;
			// 
			// AgedAnalysis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.gridReport1);
			this.Controls.Add(this.panelEx1);
			this.Name = "AgedAnalysis";
			this.Size = new System.Drawing.Size(1046, 583);
			this.Load += new System.EventHandler(this.AgedAnalysis_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panelEx2.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.panelEx1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabSched)).EndInit();
			this.tabSched.ResumeLayout(false);
			this.ribbonBar3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// notifyIcon1 is created inside this container, so Dispose removes the tray icon with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private DevComponents.DotNetBar.RibbonBar ribbonBar1;
		private DevComponents.DotNetBar.ItemContainer itemContainer1;
		private DevComponents.DotNetBar.LabelItem labelItem1;
		private DevComponents.DotNetBar.ControlContainerItem ctrlAged;
		private DevComponents.DotNetBar.ControlContainerItem ctrlCrit;
		private DevComponents.DotNetBar.RibbonBar ribbonBar2;
		private DevComponents.DotNetBar.ItemContainer itemContainer2;
		private DevComponents.DotNetBar.ComboBoxItem cboGroup;
		private DevComponents.DotNetBar.ComboBoxItem cboAgeDxn;
		private DevComponents.DotNetBar.LabelItem labelItem3;
		private DevComponents.DotNetBar.LabelItem labelItem4;
		private Library.GridReport gridReport1;
		private DevComponents.DotNetBar.RibbonBar ribbonBar3;
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.Editors.ComboItem comboItem3;
		private DevComponents.Editors.ComboItem comboItem4;
		private DevComponents.Editors.ComboItem comboItem5;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSched;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private System.Windows.Forms.LinkLabel lnkSched;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private SchedulerSettings schedulerSettings1;
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		private DevComponents.DotNetBar.LabelItem labelItem2;
		/// <summary>
		/// Multi-select check combo holding the six age bands, keyed "0" (current) through "5" (150
		/// days).
		/// </summary>
		private Library.EntryPack cboFilter;
		private DevComponents.DotNetBar.ItemContainer itemContainer3;
		private DevComponents.DotNetBar.ItemContainer itemContainer5;
		private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
		private DevComponents.DotNetBar.CheckBoxItem chkStmts;
		private DevComponents.DotNetBar.ItemContainer itemContainer4;
		private DevComponents.DotNetBar.CheckBoxItem chkEmail2;
		private DevComponents.DotNetBar.LabelItem labelItem5;
		private DevComponents.DotNetBar.ButtonItem btnExec;
		private DevComponents.DotNetBar.LabelItem labelItem6;
		private DevComponents.DotNetBar.ItemContainer itemContainer6;
		private DevComponents.DotNetBar.CheckBoxItem chkBalOnly;
		private DevComponents.DotNetBar.CheckBoxItem chkIncCredit;

	}
}
