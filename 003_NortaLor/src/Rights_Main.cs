/*
 * Hosts a rights-management screen: a tree action panel docked on the left and a tab strip that
 * holds child editors and reports on the right. Tree events for link clicks, value edits, node
 * expansion and database queries are routed to loader methods, which rebuild tree branches from
 * the shared Rights data object, and to display methods, which open a child control in a tab or
 * reselect the tab already open under the same key. Node keys carry the action in a prefix such as
 * Flag_, RS_, PM_, ST_, Due_, NEW_, A_ and R_, and the click dispatcher splits them on
 * underscores. A background thread recounts the dues every two minutes and passes the totals to
 * the UI thread to relabel the Chase Letters nodes. Each tab's control points back to its TabItem
 * through Tag, so edits can star the tab title and SaveRecord can close the tabs it saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using Commons;
using DevComponents.DotNetBar;
using EventClasses;
using FocusFAPInterfaces;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using InputPrompt;
using Library;
using Utilities;
using WrappedLibraryWPF.Rights;
using WrappedLibraryWPF.Rights.Interfaces;

namespace NortaLor
{
	/// <summary>
	/// The host reads the *Enabled properties to decide which commands to offer. Only saving,
	/// creating and refreshing return true here, and printing and preview follow ContainsDataList,
	/// which returns false.
	/// </summary>
	public class Rights_Main : UserControl, Library.RecordBrowser
	{
		/// <summary>
		/// Set to true by ctrl_ValueChanged whenever any tabbed control raises EntryModified.
		/// </summary>
		private bool _modified;
		/// <summary>
		/// Shared data-access object used by every loader, by the click dispatcher and by the
		/// background dues thread.
		/// </summary>
		private Rights _rgt = new Rights();

		#region Initialization and Object Management

		/// <summary>
		/// InitializeComponent must run first because LoadFlagNodes adds its links under the
		/// designer's "ACCTS" node. The final line adds the "title_results" node that
		/// LoadAllowedStock clears and fills.
		/// </summary>
		public Rights_Main()
		{
			InitializeComponent();
			LoadFlagNodes();
			tvRights.NodeLinkClicked += tvRights_NodeLinkClicked;
			tvRights.QueryDatabase += tvRights_QueryDatabase;
			tvRights.NodeValueChanged += tvRights_NodeValueChanged;
			tvRights.NodeExpanding += tvRights_NodeExpanding;
			tvRights.AddTreeNode("title_explorer", new TreeExNode("title_results", "Results", EntryType.Nill));
		}

		#region Events

		/// <summary>
		/// Packs the title and filter criteria into a Tupple. Nothing is raised when no handler is
		/// attached.
		/// </summary>
		private void RaiseMailMergeAccounts(string title, string criteria)
		{
			if (MailMergeAccounts != null)
				MailMergeAccounts(this, new Tupple(title, criteria));
		}

		/// <summary>
		///     Event called when the user wants to mail merge a set of accounts.
		/// </summary>
		public event EventHandler<Tupple> MailMergeAccounts;

		/// <summary>
		///     Event called when the user wants to navigate to the stock module.
		/// </summary>
		public event EventHandler<Tupple> GoToStock;

		/// <summary>
		///     Event called when the user wants to navigate to the accounting module.
		/// </summary>
		public event EventHandler<Tupple> GoToAccount;

		public event EventHandler<Tupple> AccountAccessed;

		/// <summary>
		/// The rights records are upgraded before the dues polling starts, so the first counts run
		/// against upgraded data. FormClosing is hooked only when the control already sits on a
		/// form.
		/// </summary>
		private void Rights_Main_Load(object sender, EventArgs e)
		{
			_rgt.UpgradeRightsRecords();
			if (FindForm() != null)
				FindForm().FormClosing += Rights_Main_FormClosing;
			CheckForDues_Async();
		}

		#endregion

		#region Define the different types of queries

		/// <summary>
		/// IsBackground lets the process exit while this thread is still sleeping in its endless
		/// loop.
		/// </summary>
		private void CheckForDues_Async()
		{
			Thread thread = new Thread(CheckForDues_Thread)
			{
				IsBackground = true,
			};
			thread.Start();
		}

		/// <summary>
		/// Counts once right away, then every two minutes for the life of the process.
		/// </summary>
		private void CheckForDues_Thread()
		{
			while (true)
			{
				CheckForDues_All();
				Thread.Sleep(new TimeSpan(0, 2, 0));
			}
		}

		/// <summary>
		/// Index -1 updates "Due_All" with the account total. Indexes 0 to 7 are cast to RIGHTSDUES
		/// and update "Due_0" to "Due_7", which are the nine designer nodes under Chase Letters.
		/// </summary>
		private void CheckForDues_All()
		{
			int cnt = _rgt.CountRightsAccounts();
			SetDuesNodeText(-1, cnt);
			for (int i = 0; i <= 7; i++)
			{
				RIGHTSDUES rtype = (RIGHTSDUES)i;
				cnt = _rgt.Dues_Count(rtype);
				SetDuesNodeText(i, cnt);
			}
		}

		private delegate void HandleEventCallback(int id, int val, int max, string caption);

		private delegate void SetDuesNodeText_Callback(int index, int cnt);

		/// <summary>
		/// Called from the polling thread, so the update is marshalled through Invoke. Exceptions
		/// from Invoke, for example once the control has gone away, are caught so the loop keeps
		/// running.
		/// </summary>
		private void SetDuesNodeText(int i, int cnt)
		{
			if (tvRights.InvokeRequired)
			{
				try
				{
					Invoke(new SetDuesNodeText_Callback(SetDuesNodeText_Called), i, cnt);
				}
				catch (Exception)
				{
				}
			}
			else
				SetDuesNodeText_Called(i, cnt);
		}

		/// <summary>
		/// Strips any earlier count by splitting the label on parentheses. Example: "ALL Accounts
		/// (12)" gives vals[0] = "ALL Accounts ". A count of 5 then gives "ALL Accounts (5)" in
		/// bold. A count of 0 gives "ALL Accounts " untrimmed and not bold. Failures leave the
		/// label as it was.
		/// </summary>
		private void SetDuesNodeText_Called(int index, int cnt)
		{
			try
			{
				string key = index >= 0 ? "Due_" + index : "Due_All";
				string[] vals = tvRights.getNodeLabel(key).Split(new[]
				{
					"(", ")"
				}, StringSplitOptions.None);
				string txt = cnt <= 0 ? vals[0] : string.Format("{0} ({1})", vals[0].Trim(), cnt);
				tvRights.setNodeBold(key, cnt > 0);
				tvRights.setNodeLabel(key, txt);
			}
			catch
			{
			}
		}

		private void Rights_Main_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		#endregion

		#endregion

		#region Variables

		/// <summary>
		/// Backing field for RightsAccts, which creates it on first use.
		/// </summary>
		private Rights_Accounts _rgtAccts;

		#endregion

		#region Events

		/// <summary>
		///     Event called when the property of some record has changed.
		/// </summary>
		public event EventHandler PropertyValueChanged;

		#endregion

		private void TvRights_NodeSelected(object sender, Tupple e)
		{
		}

		#region Properties

		/// <summary>
		///     Gets or sets the account code of this account being shown.
		/// </summary>
		public string AccountCode
		{
			get { throw new Exception("The method or operation is not implemented."); }
			set { throw new Exception("The method or operation is not implemented."); }
		}

		public bool BrowsingEnabled
		{
			get { return false; }
		}

		public bool DeletionEnabled
		{
			get { return false; }
		}

		public bool PrintingEnabled
		{
			get { return ContainsDataList; }
		}

		public bool PreviewEnabled
		{
			get { return ContainsDataList; }
		}

		public bool SavingEnabled
		{
			get { return true; }
		}

		public bool CreatingEnabled
		{
			get { return true; }
		}

		public bool RefreshingEnabled
		{
			get { return true; }
		}

		/// <summary>
		///     Gets the rights accounts view, creating it when needed.
		/// </summary>
		public Rights_Accounts RightsAccts
		{
			// Creates the view again when it was never made or was disposed, for example after
			// process_tx disposes every tab's control. The -1 filter is the value the "accts" link
			// uses as well.
			get
			{
				if (_rgtAccts == null || _rgtAccts.IsDisposed)
					_rgtAccts = new Rights_Accounts((RIGHTSFLAGS)(-1));
				return _rgtAccts;
			}
		}

		/// <summary>
		///     Gets the flag selected by the user.
		/// </summary>
		private RIGHTSFLAGS SelectedFlag
		{
			// Parses the "Flag" node's text and subtracts one. Example: "Flag_3" gives "3", then
			// 3, then flag value 2, matching the Flag_n numbering from LoadFlagNodes.
			get
			{
				return
					(RIGHTSFLAGS)
						(tvRights.getNodeText("Flag").ToLowerInvariant().Replace("flag_", "").ToInteger()
						 - 1);
			}
		}

		public RightsDealsTypes SelectedDealsTypes
		{
			// ORs together the number after the underscore of each checked child of
			// "RunDealFilter". Example: checking DealsRpt_1 and DealsRpt_4 gives 1 | 4 = 5. With
			// nothing checked the result is 0.
			get
			{
				int ifilt;
				RightsDealsTypes stype = 0;
				int ct = tvRights.getChildNodeCount("RunDealFilter");
				for (ifilt = 0; ifilt < ct; ifilt++)
				{
					string ckey = tvRights.getChildNodeKey("RunDealFilter", ifilt);
					if (
						tvRights.getNodeText(ckey).ToBoolean()
						)
					{
						RightsDealsTypes dtype = (RightsDealsTypes)ckey.Split('_')[1].ToInteger();
						stype = stype | dtype;
					}
					;
				}

				return stype;
			}
		}

		/// <summary>
		///     Gets the filtering that was typed into the search box.
		/// </summary>
		private string SelectedCriteria_ACC
		{
			get { return tvRights.getNodeText("filter_acc"); }
		}

		/// <summary>
		///     Gets the filtering that was typed into the search box.
		/// </summary>
		private string SelectedCriteria_STK
		{
			get
			{
				// Wraps the typed code in a Code equality clause and doubles single quotes.
				// Example: AB'C becomes Code = 'AB''C'. Blank or whitespace text is returned
				// unchanged.
				string crt = tvRights.getNodeText("find_stk");
				if (!string.IsNullOrWhiteSpace(crt))
					crt = "Code = '" + crt.Replace("'", "''") + "'";
				return crt;
			}
		}

		#region RecordBrowser Members

		/// <summary>
		///     Saves the record.
		/// </summary>
		public void SaveRecord()
		{
			// Walks the tabs with a manual index because removing a tab shifts the later ones
			// left; i-- keeps the next tab from being skipped. Only tabs that are modified and
			// whose SaveRecord returns true are closed. The others stay open.
			bool saved = false;

			int i = 0;
			// Only controls that implement Uniformity take part; other tabs are passed over.
			while (tabSubscr.Tabs.Count > i)
			{
				TabItem tab = tabSubscr.Tabs[i];
				i++;
				Uniformity f = tab.AttachedControl as Uniformity;
				if (f != null)
					if (f.IsModified && f.SaveRecord())
					{
						saved = true;
						tabSubscr.Tabs.Remove(tab);
						i--;
					}
			}
			tabSubscr.Refresh();

			// The tip appears only when at least one tab saved.
			if (saved) ErrorLogger.ShowTip("Data Successfully Saved...", this);
		}

		private bool SaveMaintain(string key)
		{
			return false;
		}

		/// <summary>
		///     Deletes the record.
		/// </summary>
		public void DeleteRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///     Reloads the record.
		/// </summary>
		public void ReLoadRecord()
		{
			// Resets only the selected tab's control and removes the star that ctrl_ValueChanged
			// added to its title. Errors are ignored.
			try
			{
				TabItem itm = tabSubscr.SelectedTab;
				if (itm != null)
				{
					Uniformity ctrl = itm.AttachedControl as Uniformity;
					if (ctrl != null)
					{
						ctrl.Reset();
						itm.Text = itm.Text.Replace("*", "");
					}
				}
				;
			}
			catch
			{
			}
		}

		/// <summary>
		///     Changes the record to the first one.
		/// </summary>
		public void FirstRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///     Changes the record to the previous one.
		/// </summary>
		public void PreviousRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///     Changes the record to the next one.
		/// </summary>
		public void NextRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///     Changes the record to the last one.
		/// </summary>
		public void LastRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///     Creates a new record.
		/// </summary>
		public void NewRecord()
		{
		}

		#region Nill

		/// <summary>
		///     Prints the datalist.
		/// </summary>
		public void Print_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///     Previews the datalist.
		/// </summary>
		public void Preview_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///     Provides the datalist as a pdf.
		/// </summary>
		public void PDF_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///     Provides the datalist in excell format .
		/// </summary>
		public void Excel_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///     Provides the datalist in csv format.
		/// </summary>
		public void CSV_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///     Provides the datalist in email ready format .
		/// </summary>
		public void Share_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion

		public bool ContainsDataList
		{
			get { return false; }
		}

		#endregion

		private void ultraComboEditor1_ValueChanged(object sender, EventArgs e)
		{
		}

		private void treeViewEx1_Load(object sender, EventArgs e)
		{
		}

		private void buttonItem18_Click(object sender, EventArgs e)
		{
		}

		private void btnEO_ME_Click(object sender, EventArgs e)
		{
		}

		private void ribLedgers_ItemClick(object sender, EventArgs e)
		{
		}

		private void panel1_Paint(object sender, PaintEventArgs e)
		{
		}

		private void panelEx1_Click(object sender, EventArgs e)
		{
		}

		private void tabViews_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
		}

		private void buttonItem21_Click(object sender, EventArgs e)
		{
		}

		private void btnDue_Rev_Click(object sender, EventArgs e)
		{
		}

		private void btnDue_Roy_Click(object sender, EventArgs e)
		{
		}

		private void btnDue_Adv_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Hides the "Type" column in every band of the grid layout that contains one.
		/// </summary>
		private void gridReport1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			for (int i = 0; i < e.Layout.Bands.Count; i++)
			{
				if (e.Layout.Bands[i].Columns.IndexOf("Type") >= 0)
					e.Layout.Bands[i].Columns["Type"].Hidden = true;
			}
		}

		/// <summary>
		/// Re-raises the child's request with this control as the sender.
		/// </summary>
		private void rights_Contract1_GoToStock(object sender, Tupple e)
		{
			if (GoToStock != null) GoToStock(this, e);
		}

		private void rights_Contract1_GoToAccount(object sender, Tupple e)
		{
			RaiseGoToAccount(e);
		}

		/// <summary>
		///     Event raised when the user wants to navigate to an account.
		/// </summary>
		/// <param name="e">Additional data to aid in the event.</param>
		private void RaiseGoToAccount(Tupple e)
		{
			if (GoToAccount != null)
				GoToAccount(this, e);
		}

		#endregion

		/// <summary>
		/// Adds one link per flag under "ACCTS" with keys Flag_1 to Flag_15, numbered in the order
		/// the dictionary yields its keys. The dispatcher later subtracts one to get the
		/// RIGHTSFLAGS value passed to displayAccounts.
		/// </summary>
		private void LoadFlagNodes()
		{
			Dictionary<string, Bitmap> dlst = new Dictionary<string, Bitmap>
			{
				{"Followup interests", Properties.Resources.PinkFlag},
				{"Followup & Completed", Properties.Resources.CyanFlag},
				{"OPTION interests", Properties.Resources.YellowFlag},
				{"Closed or withdrawn", Properties.Resources.GrayFlag},
				{"Confirmed or made an offer", Properties.Resources.RedFlag},
				{"Contract will be drawn but not yet out", Properties.Resources.PurpleFlag},
				{"Contract is drawn but not yet signed", Properties.Resources.LightGreenFlag},
				{"Contract is signed but not countersigned", Properties.Resources.GreenFlag},
				{"Contract is countersigned by licensee", Properties.Resources.BlueFlag},
				{"Author copy has been sent", Properties.Resources.LightYellowFlag},
				{"Advance fee not paid", Properties.Resources.BlackWhiteFlag},
				{"License cancelled", Properties.Resources.BlackFlag},
				{"Expired contracts", Properties.Resources.EmptyFlag},
				{"Expired options", Properties.Resources.EmptyFlag},
				{"Plain interests", Properties.Resources.EmptyFlag},
			};
			int j = 0;
			foreach (string stype in dlst.Keys)
			{
				j++;
				tvRights.AddLinkNode("ACCTS", stype, "Flag_" + j, dlst[stype]);
			}
			// Keeps the newly added flag list collapsed at startup.
			tvRights.CollapseNodeByKey("ACCTS");
		}

		/// <summary>
		///     Event called when a node is expanding.
		/// </summary>
		/// <param name="sender">The object sending the event.</param>
		/// <param name="e">Additional data to aid in the event.</param>
		private void tvRights_NodeExpanding(object sender, Tupple e)
		{
			// Only the "Rights Results" nodes, keyed "R_A_<Code>" by LoadRightsSales' caller, load
			// on expansion. The text from position 4 onward is passed as the account code.
			if (e.Key.Left(2) == "R_")
				LoadRightsSales(e.Key, e.Key.Mid(4, e.Key.Length));
		}

		/// <summary>
		///     Event called when the value of a node has changed.
		/// </summary>
		/// <param name="sender">The object sending the event.</param>
		/// <param name="e">Additional data to aid in the event.</param>
		private void tvRights_NodeValueChanged(object sender, Tupple e)
		{
			// A new account filter or flag collapses and activates the "load_acc" node. A stock
			// search loads the matches first and then clears the box, because LoadAllowedStock
			// reads the text through SelectedCriteria_STK.
			switch (e.Key.ToLowerInvariant())
			{
				case "filter_acc":
				case "flag":
					tvRights.CollapseAllNodeByKey("load_acc");
					tvRights.ActivateNodeByKey("load_acc");
					break;
				case "find_stk":
					LoadAllowedStock();
					tvRights.setNodeText(e.Key, "");
					break;
			}
		}

		/// <summary>
		///     Event called when the tree needs records from the database.
		/// </summary>
		/// <param name="sender">The object sending the event.</param>
		/// <param name="e">Additional data to aid in the event.</param>
		private void tvRights_QueryDatabase(object sender, Finder_Event e)
		{
			// The tree supplies the query string. The recordset from the shared database goes back
			// through the event args.
			e.Records = _rgt.DATABASE.GetRecordset(e.QueryString);
		}

		/// <summary>
		///     Loads the rights request records into the given tree node.
		/// </summary>
		/// <param name="parKey">The key of tree node to populate the records into.</param>
		/// <param name="acctCode">The account code to populate.</param>
		private void LoadRightsSales(string parKey, string acctCode)
		{
			// Clears the node and fetches the account's requests for the selected flag. Rows are
			// sorted descending by language, territory and title. Each row becomes a link keyed
			// RS_<Request_Ref>, labelled like "[FR] [Y] Some Title (S100)".
			tvRights.ClearNodeByKey(parKey);
			DataSet dst;
			dst = _rgt.getRightSalesRecords(acctCode, SelectedFlag);
			if (dst != null)
				if (dst.Tables.Count > 0)
					if (dst.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow row in dst.Tables[0].Select("", "Language desc, Exclusive_Tertry desc, Stock_Title desc"))
						{
							string rnum = row["Request_Ref"].ToString();
							string ttl = string.Format("[{0}] [{1}] {2} ({3})", row["Language"], row["Exclusive_Tertry"],
								row["Stock_Title"], row["StockCode"]);
							// The icon index comes from getFlagColor, which combines thirteen
							// status checks, each keyed by the row's first column.
							Image img =
								imageList1.Images[
									(int)
										_rgt.getFlagColor(_rgt.IsFollowupFlagged(row[0].ToString()), _rgt.IsCompleted(row[0].ToString()),
											_rgt.IsOption(row[0].ToString()), _rgt.IsConfirmed(row[0].ToString()),
											_rgt.IsSigned(row[0].ToString()), _rgt.IsCounterSigned(row[0].ToString()), _rgt.IsCanceled(row[0].ToString()),
											_rgt.IsClosed(row[0].ToString()), _rgt.IsExpired(row[0].ToString()), _rgt.WillBeDrawn(row[0].ToString()),
											_rgt.IsDrawn(row[0].ToString()),
											_rgt.AuthorCopySent(row[0].ToString()), _rgt.AdvanceNotPaid(row[0].ToString()))];
							Infragistics.Win.UltraWinTree.UltraTreeNode tn = tvRights.AddLinkNode(parKey, ttl, "RS_" + rnum, img);
						}
						// Returning here skips the "none" placeholder, which is added only when
						// there is no dataset, no table or no rows.
						return;
					}
			AddEmptyNode(parKey);
		}

		/// <summary>
		///     Event called when the user clicks a link node.
		/// </summary>
		/// <param name="sender">The object sending the event.</param>
		/// <param name="e">Additional data to aid in the event.</param>
		private void tvRights_NodeLinkClicked(object sender, Tupple e)
		{
            // Fixed keys are matched first in lower case. Any other key is split on '_' and
            // dispatched on its upper-cased first part. "NEW_Perm" therefore matches "new_perm"
            // before the NEW prefix case can see it. Any exception ends the click silently.
            try
            {
                string tname = e.Key.ToLowerInvariant();

                switch (tname)
                {
                    case "accts":
                        displayAccounts((RIGHTSFLAGS)(-1));
                        break;
                    case "quick_input":
                        Rights_QuickInput inp = new Rights_QuickInput();
                        int itr = AddToTabWin("Multiple Input of Interest", null, inp);
                        break;
                    case "rundealrpt":
                        // The flags are copied before the lambda so the report uses the checkboxes
                        // as they were at click time.
                        RightsDealsTypes repType = SelectedDealsTypes;
                        displayReports(e.Key, "Rights Deals Report", Rights_ReportTypes.NIL,
                            () => _rgt.GetDealsReport(repType),
                            string.Format("Rights Deals Report [{0}]", repType));
                        break;
                    case "load_acc":
                        LoadRightsCustomers();
                        break;
                    case "load_stk":
                        LoadAllowedStock();
                        break;
                    case "load_perm":
                        loadPermissions();
                        break;
                    case "rights_dealers":
                        RaiseGoToAccount(new Tupple("", ""));
                        break;
                    case "right_types":
                        displayRightsTypes(e.Key, e.Text);
                        break;
                    case "new_perm":
                        Rights_Permit perm = new Rights_Permit();
                        int p = AddToTabWin("New Permission", null, perm);
                        break;
                    case "royalty_in":
                        displayRoyaltyIn(e.Key, e.Text);
                        break;
                    case "process_tx":
                        // With tabs open, the user must agree to save and close them, or
                        // processing does not start. After SaveRecord, every remaining tab is
                        // disposed and removed, including any whose save failed. Then the
                        // processing control opens as a modal popup sized 896 by 436.
                        if (tabSubscr.Tabs.Count > 0)
                        {
                            if (!"You must save and close all tabs before proceeding. \r\nWould you like to save and close tabs now?"
                                    .ConfirmTrue())
                                return;
                            else
                            {
                                SaveRecord();
                                while (tabSubscr.Tabs.Count > 0)
                                {
                                    TabItem tb = tabSubscr.Tabs[0];
                                    if (tb.AttachedControl != null)
                                        tb.AttachedControl.Dispose();
                                    tabSubscr.Tabs.RemoveAt(0);
                                }
                            }
                        }
                        Rights_Processing process = new Rights_Processing();
                        DialogResult dr = SharedDialogs.displayPopupModal("Process rights transactions...",
                            process,
                            null,
                            new Size(896, 436));
                        break;
                    case "posted_trans":
                        displayReports(e.Key, e.Text, Rights_ReportTypes.TRANSACTIONS_POSTED);
                        break;
                    case "rights_explore":
                        displayReports(e.Key, e.Text, Rights_ReportTypes.RIGHTS_EXPLORER);
                        break;
                    default:
                        // Examples: "Flag_3" opens accounts with flag 2, "RS_123" edits request
                        // 123, "Due_All" mails all accounts.
                        string[] itms = e.Key.Split('_');
                        tname = itms[0].ToUpperInvariant();

                        switch (tname)
                        {
                            case "FLAG":
                                displayAccounts((RIGHTSFLAGS)(itms[1].ToInteger() - 1));
                                break;
                            case "RS":
                                displayRightsTitle(itms[1], e.Text);
                                break;
                            case "NEW":
                                displayRightsTitle(string.Empty, e.Text);
                                break;
                            case "PM":
                                displayPermission(itms[1], e.Text);
                                break;
                            case "ST":
                                // Child keys look like "ST_<type>_<stock>". Example: "ST_3_S100"
                                // gives ttl "3_S100" and stk "S100", so the tab is titled with the
                                // stock title.
                                string ttl = string.Join("_", itms, 1, itms.Length - 1);
                                string stk = string.Join("_", itms, 2, itms.Length - 2);
                                displayTitleExplorer(ttl, _rgt.STOCK.getStockTitle(stk));
                                break;
                            case "DUE":
                                string title;
                                string criteria;
                                // "all" gives empty criteria and a generic title. Otherwise the
                                // number is cast to RIGHTSDUES, which supplies both the query and
                                // the title.
                                if (itms[1].ToLowerInvariant() == "all")
                                {
                                    title = "Rights Accounts";
                                    criteria = "";
                                }
                                else
                                {
                                    RIGHTSDUES dt = (RIGHTSDUES)SharedRoutines.ToInteger(itms[1]);
                                    criteria = _rgt.getDuesQuery(dt);
                                    title = dt.ToString();
                                }
                                RaiseMailMergeAccounts(title, criteria);
                                break;
                        }
                        break;
                }
            }
            catch (Exception)
            {

            }
        }

		/// <summary>
		/// The filter is applied to the shared accounts view before the tab lookup, so reselecting
		/// an existing "ACCTS" tab also shows the new filter. A tab is added only when none exists
		/// under that key.
		/// </summary>
		private void displayAccounts(RIGHTSFLAGS filter)
		{
			RightsAccts.ChangeFilter(filter);

			string ID = "ACCTS";
			Cursor = Cursors.WaitCursor;
			TabItem tb = ShowTabWin(ID);
			if (string.IsNullOrEmpty(ID) || tb == null)
			{
				int queryWin = AddToTabWin("Rights Accounts", ID, RightsAccts);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Reuses the tab keyed by ID or creates one. RecordDetailsRequested and ReportType are set
		/// only on creation. A data provider is applied only for NIL report types, on both new and
		/// reused tabs, so rerunning the deals report refreshes the open tab.
		/// </summary>
		private void displayReports(string ID, string title, Rights_ReportTypes rights_ReportTypes, Func<DataSet> dataProvider = null, string dataProviderTitle = null)
		{
			Cursor = Cursors.WaitCursor;
			Rights_Reporting rptg;
			TabItem tb = ShowTabWin(ID);
			if (string.IsNullOrEmpty(ID) || tb == null)
			{
				rptg = new Rights_Reporting();
				rptg.RecordDetailsRequested += Rgt_RecordDetailsRequested;
				rptg.ReportType = rights_ReportTypes;
				AddToTabWin(title, ID, rptg);
			}
			else
			{
				rptg = tb.AttachedControl as Rights_Reporting;
			}
			if (dataProvider != null)
			{
				if (rights_ReportTypes == Rights_ReportTypes.NIL)
				{
					rptg.DataProviderTitle = dataProviderTitle;
					rptg.DataProvider = dataProvider;
				}
			}
			Cursor = Cursors.Default;
		}

		private void Rgt_RecordDetailsRequested(object sender, Tupple e)
		{
			EditRightsDetail(e.Key, false);
		}

		/// <summary>
		/// An empty ID always opens a new tab, because ShowTabWin is consulted only for a non-empty
		/// key.
		/// </summary>
		private void displayRoyaltyIn(string ID, string title)
		{
			Cursor = Cursors.WaitCursor;

			if (string.IsNullOrEmpty(ID) || ShowTabWin(ID) == null)
			{
				Rights_RoyaltyIN rin = new Rights_RoyaltyIN();
				AddToTabWin(title, ID, rin);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same open-once pattern as displayRoyaltyIn, keyed by the link key "right_types".
		/// </summary>
		private void displayRightsTypes(string ID, string title)
		{
			Cursor = Cursors.WaitCursor;

			if (string.IsNullOrEmpty(ID) || ShowTabWin(ID) == null)
			{
				Rights_Types rtypes = new Rights_Types();
				int tidx = AddToTabWin(title, ID, rtypes);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// ID is "&lt;type&gt;_&lt;stock&gt;". The tab is keyed by the stock part, so each title
		/// gets one explorer, and clicking another section of the same title only switches
		/// ExplorerType. Errors are ignored and the cursor is still restored.
		/// </summary>
		private void displayTitleExplorer(string ID, string title)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				string[] itms = ID.Split('_');
				TitleExplorer_Types eplorer = (TitleExplorer_Types)itms[0].ToInteger();
				ID = itms[1];
				TabItem tb = ShowTabWin(ID);
				if (tb == null)
				{
					Rights_TitleExplorer rex = new Rights_TitleExplorer();
					rex.StockCode = ID;
					rex.ExplorerType = eplorer;
					rex.OpenRightsRequest += TitleExplorer_OpenRightsRequest;
					AddToTabWin(title, ID, rex);
				}
				else
				{
					((Rights_TitleExplorer)tb.AttachedControl).ExplorerType = eplorer;
				}
			}
			catch (Exception)
			{
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Requests from a title explorer open through the same path as an RS_ link.
		/// </summary>
		private void TitleExplorer_OpenRightsRequest(object sender, Tupple e)
		{
			displayRightsTitle(e.Key, e.Text);
		}

		/// <summary>
		/// The permission reference doubles as the tab key, so each permission opens in at most one
		/// tab.
		/// </summary>
		private void displayPermission(string ID, string title)
		{
			Cursor = Cursors.WaitCursor;

			if (string.IsNullOrEmpty(ID) || ShowTabWin(ID) == null)
			{
				Rights_Permit prm = new Rights_Permit();
				prm.PermissionReference = ID;
				AddToTabWin(title, ID, prm);
			}

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// An empty ID comes from NEW_ links and starts a new interest; any other ID edits that
		/// request. Both go through the shared accounts view.
		/// </summary>
		public void displayRightsTitle(string ID, string title)
		{
			Cursor = Cursors.WaitCursor;

			if (string.IsNullOrEmpty(ID))
			{
				DoNewInterest();
			}
			else
			{
				EditRightsDetail(ID, false);
			}

			Cursor = Cursors.Default;
		}

		public bool DoNewInterest()
		{
			return RightsAccts.DoNewInterest();
		}

		/// <summary>
		/// Details requested from reports arrive here with asConfirmed false.
		/// </summary>
		public bool EditRightsDetail(string requestId, bool asConfirmed = false)
		{
			return RightsAccts.EditRightsDetail(requestId, asConfirmed);
		}

		private void rgt_GoToStock(object sender, Tupple e)
		{
			if (GoToStock != null) GoToStock(this, e);
		}

		private void rgt_GoToAccount(object sender, Tupple e)
		{
			if (GoToAccount != null) GoToAccount(this, e);
		}

		/// <summary>
		///     Selects and returns the child tab with the given key.
		/// </summary>
		/// <param name="key">The tab key.</param>
		private TabItem ShowTabWin(string key)
		{
			TabItem tb = tabSubscr.Tabs[key];
			if (tb != null)
			{
				tabSubscr.SelectedTab = tb;
			}
			return tb;
		}

		/// <summary>
		/// The control fills the tab, and its Tag points back to the TabItem so ctrl_ValueChanged
		/// can find its title. In the title, '&amp;' is doubled so it is not read as a mnemonic,
		/// and line breaks become spaces. Example: "Sales &amp; Co" shows as "Sales &amp;&amp; Co".
		/// Returns the new tab's index after selecting it.
		/// </summary>
		private int AddToTabWin(string title, string code, Uniformity form)
		{
			bool v = form.IsModified;
			form.EntryModified += ctrl_ValueChanged;
			Control p = (Control)form;
			p.Dock = DockStyle.Fill;
			tabSubscr.Controls.Add(p);
			TabItem nw = new TabItem
			{
				Text = title.Replace("&", "&&").Replace("\r\n", " ").Left(50),
				Name = code,
				AttachedControl = p
			};
			p.Tag = nw;
			int res = tabSubscr.Tabs.Add(nw);
			tabSubscr.SelectedTab = tabSubscr.Tabs[res];
			return res;
		}

		/// <summary>
		/// The sender's Tag must be the TabItem set in AddToTabWin. Existing stars are stripped
		/// first, so repeated edits leave a single trailing '*'.
		/// </summary>
		private void ctrl_ValueChanged(object sender, EventArgs e)
		{
			TabItem nt = (TabItem)((Control)sender).Tag;
			_modified = true;
			nt.Text = nt.Text.Replace("*", "") + "*";
		}

		/// <summary>
		/// Each permission account becomes a node keyed PM_&lt;id&gt;, labelled from the second
		/// column. Its references become links labelled "[rights description] [language title]" and
		/// keyed PM_&lt;ref&gt;; clicking one opens displayPermission. The continue skips the
		/// "none" node for accounts that have references.
		/// </summary>
		private void loadPermissions()
		{
			string key = "load_perm";
			tvRights.ClearNodeByKey(key);
			DataSet dst = _rgt.getPermissionsAccts();
			if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow row in dst.Tables[0].Rows)
				{
					string pkey = "PM_" + row[0];
					tvRights.AddTreeNode(key,
						new TreeExNode(pkey, row[1].ToString(), EntryType.Nill, imageList2.Images[3]));
					DataSet hst = _rgt.getPermissionReferences(row[0].ToString());
					if (hst != null)
						if (hst.Tables.Count > 0)
							if (hst.Tables[0].Rows.Count > 0)
							{
								foreach (DataRow trw in hst.Tables[0].Rows)
								{
									Infragistics.Win.UltraWinTree.UltraTreeNode tn =
										tvRights.AddLinkNode(pkey,
											string.Format("[{0}] [{1}]",
												_rgt.getRightsDescription(trw[1].ToString()),
												trw[2].ToString().getMiscCodeTitle(MiscCodeTypes.LANGCONT)),
											"PM_" + trw[0]);
								}
								continue;
							}
					AddEmptyNode(key);
				}
				tvRights.ExpandNodeByKey(key);
			}
			else
				AddEmptyNode(key);
		}

		/// <summary>
		///     Loads the allowed stock titles into the tree.
		/// </summary>
		private void LoadAllowedStock()
		{
			// Lists titles that match the typed code, or all titles when the box is blank. A
			// dataset with an empty table adds no nodes and no "none" placeholder; only a null
			// dataset or one with no tables does.
			string key = "title_results";
			tvRights.ClearNodeByKey(key);
			DataSet dst = _rgt.getAllowedTitles(SelectedCriteria_STK);
			if (dst != null && dst.Tables.Count > 0)
			{
				foreach (DataRow row in dst.Tables[0].Rows)
					AddStockNode(key, row[0].ToString(), row[1].ToString());
			}
			else
				AddEmptyNode(key);
			tvRights.ExpandNodeByKey(key);
		}

		/// <summary>
		///     Adds the given stock node to the tree.
		/// </summary>
		/// <param name="parKey">The parent key.</param>
		/// <param name="stkCode">The stock code.</param>
		/// <param name="stkTitle">The stock title.</param>
		private void AddStockNode(string parKey, string stkCode, string stkTitle)
		{
			// The label shows "Title [Code]". The key ST_<code> becomes the parent of the section
			// links.
			string t = string.Format("{0} [{1}]", stkTitle, stkCode);
			string k = string.Format("ST_{0}", stkCode);
			tvRights.AddTreeNode(parKey, new TreeExNode(k, t, EntryType.Nill, imageList2.Images[2]));
			FillStockChildNodes(k, stkCode);
		}

		/// <summary>
		///     Add a child node to the given node to show the stock rights.
		/// </summary>
		/// <param name="key">The parent node key.</param>
		/// <param name="stkCode">The stock code to add rights for.</param>
		private void FillStockChildNodes(string key, string stkCode)
		{
			// The number is the TitleExplorer_Types value parsed in displayTitleExplorer. The
			// array sets the display order, so INTERESTS (7) shows fourth.
			Tuple<int, string>[] nodes =
			{
				new Tuple<int, string>(0, "AVAILABLE RIGHTS : LANGUAGE : TERRITORY"),
				new Tuple<int, string>(1, "AWAITING READING COPY"),
				new Tuple<int, string>(2, "READING COPY OUT"),
				new Tuple<int, string>(7, "INTERESTS"),
				new Tuple<int, string>(3, "OPTIONS"),
				new Tuple<int, string>(4, "CONTRACT-IN-PROGRESS"),
				new Tuple<int, string>(5, "FULLY CONTRACTED"),
				new Tuple<int, string>(6, "ROYALTY")
			};

			for (int j = 0; j < nodes.Length; j++)
			{
				tvRights.AddLinkNode(key, nodes[j].Item2,
					string.Format("ST_{0}_{1}", nodes[j].Item1, stkCode));
			}
		}

		/// <summary>
		///     Loads the rights accounts into the tree.
		/// </summary>
		public void LoadRightsCustomers()
		{
			// Duplicate references for the current flag and filter are corrected before the list
			// is rebuilt. Each account gets a node A_<Code>, a NEW_A_<Code> link that starts a new
			// interest, and an R_A_<Code> child. That child holds a "none" placeholder so it can
			// be expanded to load sales. Errors go to HandleError and the cursor is restored.
			Cursor = Cursors.WaitCursor;
			try
			{
				DataSet cds = _rgt.getDuplicateRefs(SelectedFlag, SelectedCriteria_ACC);
				if (cds != null && cds.Tables.Count > 0 && cds.Tables[0].Rows.Count > 0)
					_rgt.CorrectDuplicateRefs(cds);

				string tree = "load_acc";
				tvRights.ClearNodeByKey(tree);
				cds = _rgt.getRightsAccounts(SelectedCriteria_ACC);
				if (cds != null && cds.Tables.Count > 0 && cds.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow row in cds.Tables[0].Rows)
					{
						string key = "A_" + row["Code"];
						TreeExNode tn = new TreeExNode(key, row["Company"].ToString(), EntryType.Nill);
						tn.Image_Left = imageList2.Images[0];
						tvRights.AddTreeNode(tree, tn);
						tvRights.CollapseAllNodeByKey(tree);
						Infragistics.Win.UltraWinTree.UltraTreeNode ntr = tvRights.AddLinkNode(key,
							"Add New Interest", "NEW_" + key, imageList2.Images[1]);
						tvRights.AddTreeNode(key, new TreeExNode("R_" + key, "Rights Results", EntryType.Nill));
						AddEmptyNode("R_" + key);
					}
				}
				else
					AddEmptyNode(tree);
				tvRights.ExpandNodeByKey(tree);
			}
			catch (Exception ex)
			{
				CommonRoutines.HandleError(ex, false);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Adds an empty node to the given tree node.
		/// </summary>
		/// <param name="parKey">The parent tree node key.</param>
		private void AddEmptyNode(string parKey)
		{
			// The placeholder has an empty key and is disabled so it cannot be clicked.
			TreeExNode tn = new TreeExNode("", "none", EntryType.Nill);
			tn.Enabled = false;
			tvRights.AddTreeNode(parKey, tn);
		}

		private void cboRights_DropDown(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			Cursor = Cursors.Default;
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private Library.TreeViewEx tvRights;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.ImageList imageList1;
		private DevComponents.DotNetBar.TabControl tabSubscr;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinDock.AutoHideControl _Rights_MainAutoHideControl;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Rights_MainUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Rights_MainUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Rights_MainUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Rights_MainUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;

		/// <summary>
		///     Clean up any resources being used.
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

		/// <summary>
		/// Builds three tree roots whose node keys match the cases in tvRights_NodeLinkClicked and
		/// the Due_ keys updated by the polling thread. It also docks tvRights in a left pane
		/// titled "Action Panel" and sets up tabSubscr with close buttons on its tabs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Library.TreeExNode treeExNode1 = new Library.TreeExNode();
			Library.TreeExNode treeExNode2 = new Library.TreeExNode();
			Library.TreeExNode treeExNode3 = new Library.TreeExNode();
			Library.TreeExNode treeExNode4 = new Library.TreeExNode();
			Library.TreeExNode treeExNode5 = new Library.TreeExNode();
			Library.TreeExNode treeExNode6 = new Library.TreeExNode();
			Library.TreeExNode treeExNode7 = new Library.TreeExNode();
			Library.TreeExNode treeExNode8 = new Library.TreeExNode();
			Library.TreeExNode treeExNode9 = new Library.TreeExNode();
			Library.TreeExNode treeExNode10 = new Library.TreeExNode();
			Library.TreeExNode treeExNode11 = new Library.TreeExNode();
			Library.TreeExNode treeExNode12 = new Library.TreeExNode();
			Library.TreeExNode treeExNode13 = new Library.TreeExNode();
			Library.TreeExNode treeExNode14 = new Library.TreeExNode();
			Library.TreeExNode treeExNode15 = new Library.TreeExNode();
			Library.TreeExNode treeExNode16 = new Library.TreeExNode();
			Library.TreeExNode treeExNode17 = new Library.TreeExNode();
			Library.TreeExNode treeExNode18 = new Library.TreeExNode();
			Library.TreeExNode treeExNode19 = new Library.TreeExNode();
			Library.TreeExNode treeExNode20 = new Library.TreeExNode();
			Library.TreeExNode treeExNode21 = new Library.TreeExNode();
			Library.TreeExNode treeExNode22 = new Library.TreeExNode();
			Library.TreeExNode treeExNode23 = new Library.TreeExNode();
			Library.TreeExNode treeExNode24 = new Library.TreeExNode();
			Library.TreeExNode treeExNode25 = new Library.TreeExNode();
			Library.TreeExNode treeExNode26 = new Library.TreeExNode();
			Library.TreeExNode treeExNode27 = new Library.TreeExNode();
			Library.TreeExNode treeExNode28 = new Library.TreeExNode();
			Library.TreeExNode treeExNode29 = new Library.TreeExNode();
			Library.TreeExNode treeExNode30 = new Library.TreeExNode();
			Library.TreeExNode treeExNode31 = new Library.TreeExNode();
			Library.TreeExNode treeExNode32 = new Library.TreeExNode();
			Library.TreeExNode treeExNode33 = new Library.TreeExNode();
			Library.TreeExNode treeExNode34 = new Library.TreeExNode();
			Library.TreeExNode treeExNode35 = new Library.TreeExNode();
			Library.TreeExNode treeExNode36 = new Library.TreeExNode();
			Library.TreeExNode treeExNode37 = new Library.TreeExNode();
			Library.TreeExNode treeExNode38 = new Library.TreeExNode();
			Library.TreeExNode treeExNode39 = new Library.TreeExNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rights_Main));
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("79e2d63b-250c-43fa-97b1-0683b12527be"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d40ef91c-0df0-4e86-b7c9-2f78d79bc3a7"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("79e2d63b-250c-43fa-97b1-0683b12527be"), -1);
			this.tvRights = new Library.TreeViewEx();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._Rights_MainUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._Rights_MainUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._Rights_MainUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._Rights_MainUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._Rights_MainAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.tabSubscr = new DevComponents.DotNetBar.TabControl();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabSubscr)).BeginInit();
			this.SuspendLayout();
			// 
			// tvRights
			// 
			this.tvRights.AllowNodeDrop = false;
			this.tvRights.AutoBringNodeIntoView = false;
			this.tvRights.AutoCheckChildNodes = false;
			this.tvRights.BackColor = System.Drawing.Color.Transparent;
			this.tvRights.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvRights.Location = new System.Drawing.Point(0, 18);
			this.tvRights.Name = "tvRights";
			treeExNode1.Enabled = true;
			treeExNode1.FileSelectionMode = default(FileSelectorType);
			treeExNode1.FileType = "*";
			treeExNode1.FinderType = default(FinderPadType);
			treeExNode1.Image_Left = null;
			treeExNode1.Image_Right = null;
			treeExNode1.Items = new EventClasses.Tupple[0];
			treeExNode1.Key = "";
			treeExNode2.Enabled = true;
			treeExNode2.FileSelectionMode = default(FileSelectorType);
			treeExNode2.FileType = "*";
			treeExNode2.FinderType = default(FinderPadType);
			treeExNode2.Image_Left = null;
			treeExNode2.Image_Right = null;
			treeExNode2.Items = new EventClasses.Tupple[0];
			treeExNode2.Key = "";
			treeExNode3.Enabled = true;
			treeExNode3.FileSelectionMode = default(FileSelectorType);
			treeExNode3.FileType = "*";
			treeExNode3.FinderType = default(FinderPadType);
			treeExNode3.Image_Left = null;
			treeExNode3.Image_Right = null;
			treeExNode3.Items = new EventClasses.Tupple[0];
			treeExNode3.Key = "quick_input";
			treeExNode3.Nodes = new Library.TreeExNode[0];
			treeExNode3.NodeType = InputPrompt.EntryType.Link;
			treeExNode3.SourceFields = null;
			treeExNode3.SourceFilter = null;
			treeExNode3.SourceTable = null;
			treeExNode3.Text = "Multiple Input of New Interest";
			treeExNode4.Enabled = true;
			treeExNode4.FileSelectionMode = default(FileSelectorType);
			treeExNode4.FileType = "*";
			treeExNode4.FinderType = default(FinderPadType);
			treeExNode4.Image_Left = null;
			treeExNode4.Image_Right = null;
			treeExNode4.Items = new EventClasses.Tupple[0];
			treeExNode4.Key = "ACCTS";
			treeExNode4.Nodes = new Library.TreeExNode[0];
			treeExNode4.NodeType = InputPrompt.EntryType.Link;
			treeExNode4.SourceFields = null;
			treeExNode4.SourceFilter = null;
			treeExNode4.SourceTable = null;
			treeExNode4.Text = "Manage Contracts By Customer Basis";
			treeExNode5.Enabled = true;
			treeExNode5.FileSelectionMode = default(FileSelectorType);
			treeExNode5.FileType = "*";
			treeExNode5.FinderType = default(FinderPadType);
			treeExNode5.Image_Left = null;
			treeExNode5.Image_Right = null;
			treeExNode5.Items = new EventClasses.Tupple[0];
			treeExNode5.Key = "title_explorer";
			treeExNode6.Enabled = true;
			treeExNode6.FileSelectionMode = default(FileSelectorType);
			treeExNode6.FileType = "*";
			treeExNode6.FinderType = default(FinderPadType);
			treeExNode6.Image_Left = null;
			treeExNode6.Image_Right = null;
			treeExNode6.Items = new EventClasses.Tupple[0];
			treeExNode6.Key = "find_stk";
			treeExNode6.Nodes = new Library.TreeExNode[0];
			treeExNode6.NodeType = InputPrompt.EntryType.Finder;
			treeExNode6.SourceFields = new string[] {
				"Code",
				"BKTitle",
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
			treeExNode6.SourceFilter = "CompanyRecNo = 1";
			treeExNode6.SourceTable = "Stock_Rec";
			treeExNode6.Text = "";
			treeExNode7.Enabled = true;
			treeExNode7.FileSelectionMode = default(FileSelectorType);
			treeExNode7.FileType = "*";
			treeExNode7.FinderType = default(FinderPadType);
			treeExNode7.Image_Left = null;
			treeExNode7.Image_Right = null;
			treeExNode7.Items = new EventClasses.Tupple[0];
			treeExNode7.Key = "load_stk";
			treeExNode7.Nodes = new Library.TreeExNode[0];
			treeExNode7.NodeType = InputPrompt.EntryType.Link;
			treeExNode7.SourceFields = null;
			treeExNode7.SourceFilter = null;
			treeExNode7.SourceTable = null;
			treeExNode7.Text = "Load All Titles";
			treeExNode5.Nodes = new Library.TreeExNode[] {
				treeExNode6,
				treeExNode7};
			treeExNode5.NodeType = InputPrompt.EntryType.Nill;
			treeExNode5.SourceFields = null;
			treeExNode5.SourceFilter = null;
			treeExNode5.SourceTable = null;
			treeExNode5.Text = "Manage Contracts By Title Basis";
			treeExNode8.Enabled = true;
			treeExNode8.FileSelectionMode = default(FileSelectorType);
			treeExNode8.FileType = "*";
			treeExNode8.FinderType = default(FinderPadType);
			treeExNode8.Image_Left = null;
			treeExNode8.Image_Right = null;
			treeExNode8.Items = new EventClasses.Tupple[0];
			treeExNode8.Key = "";
			treeExNode9.Enabled = true;
			treeExNode9.FileSelectionMode = default(FileSelectorType);
			treeExNode9.FileType = "*";
			treeExNode9.FinderType = default(FinderPadType);
			treeExNode9.Image_Left = null;
			treeExNode9.Image_Right = null;
			treeExNode9.Items = new EventClasses.Tupple[0];
			treeExNode9.Key = "RunDealFilter";
			treeExNode10.Enabled = true;
			treeExNode10.FileSelectionMode = default(FileSelectorType);
			treeExNode10.FileType = "*";
			treeExNode10.FinderType = default(FinderPadType);
			treeExNode10.Image_Left = null;
			treeExNode10.Image_Right = null;
			treeExNode10.Items = new EventClasses.Tupple[0];
			treeExNode10.Key = "DealsRpt_1";
			treeExNode10.Nodes = new Library.TreeExNode[0];
			treeExNode10.NodeType = InputPrompt.EntryType.CheckBox;
			treeExNode10.SourceFields = null;
			treeExNode10.SourceFilter = null;
			treeExNode10.SourceTable = null;
			treeExNode10.Text = "CONTRACTED";
			treeExNode11.Enabled = true;
			treeExNode11.FileSelectionMode = default(FileSelectorType);
			treeExNode11.FileType = "*";
			treeExNode11.FinderType = default(FinderPadType);
			treeExNode11.Image_Left = null;
			treeExNode11.Image_Right = null;
			treeExNode11.Items = new EventClasses.Tupple[0];
			treeExNode11.Key = "DealsRpt_2";
			treeExNode11.Nodes = new Library.TreeExNode[0];
			treeExNode11.NodeType = InputPrompt.EntryType.CheckBox;
			treeExNode11.SourceFields = null;
			treeExNode11.SourceFilter = null;
			treeExNode11.SourceTable = null;
			treeExNode11.Text = "CONTRACT-IN-PROGRESS";
			treeExNode12.Enabled = true;
			treeExNode12.FileSelectionMode = default(FileSelectorType);
			treeExNode12.FileType = "*";
			treeExNode12.FinderType = default(FinderPadType);
			treeExNode12.Image_Left = null;
			treeExNode12.Image_Right = null;
			treeExNode12.Items = new EventClasses.Tupple[0];
			treeExNode12.Key = "DealsRpt_4";
			treeExNode12.Nodes = new Library.TreeExNode[0];
			treeExNode12.NodeType = InputPrompt.EntryType.CheckBox;
			treeExNode12.SourceFields = null;
			treeExNode12.SourceFilter = null;
			treeExNode12.SourceTable = null;
			treeExNode12.Text = "OPTION";
			treeExNode13.Enabled = true;
			treeExNode13.FileSelectionMode = default(FileSelectorType);
			treeExNode13.FileType = "*";
			treeExNode13.FinderType = default(FinderPadType);
			treeExNode13.Image_Left = null;
			treeExNode13.Image_Right = null;
			treeExNode13.Items = new EventClasses.Tupple[0];
			treeExNode13.Key = "DealsRpt_8";
			treeExNode13.Nodes = new Library.TreeExNode[0];
			treeExNode13.NodeType = InputPrompt.EntryType.CheckBox;
			treeExNode13.SourceFields = null;
			treeExNode13.SourceFilter = null;
			treeExNode13.SourceTable = null;
			treeExNode13.Text = "INTEREST";
			treeExNode14.Enabled = true;
			treeExNode14.FileSelectionMode = default(FileSelectorType);
			treeExNode14.FileType = "*";
			treeExNode14.FinderType = default(FinderPadType);
			treeExNode14.Image_Left = null;
			treeExNode14.Image_Right = null;
			treeExNode14.Items = new EventClasses.Tupple[0];
			treeExNode14.Key = "DealsRpt_16";
			treeExNode14.Nodes = new Library.TreeExNode[0];
			treeExNode14.NodeType = InputPrompt.EntryType.CheckBox;
			treeExNode14.SourceFields = null;
			treeExNode14.SourceFilter = null;
			treeExNode14.SourceTable = null;
			treeExNode14.Text = "CONTRACTED & CANCELLED";
			treeExNode15.Enabled = true;
			treeExNode15.FileSelectionMode = default(FileSelectorType);
			treeExNode15.FileType = "*";
			treeExNode15.FinderType = default(FinderPadType);
			treeExNode15.Image_Left = null;
			treeExNode15.Image_Right = null;
			treeExNode15.Items = new EventClasses.Tupple[0];
			treeExNode15.Key = "DealsRpt_32";
			treeExNode15.Nodes = new Library.TreeExNode[0];
			treeExNode15.NodeType = InputPrompt.EntryType.CheckBox;
			treeExNode15.SourceFields = null;
			treeExNode15.SourceFilter = null;
			treeExNode15.SourceTable = null;
			treeExNode15.Text = "CONTRACT-IN-PROGRESS & CANCELLED";
			treeExNode16.Enabled = true;
			treeExNode16.FileSelectionMode = default(FileSelectorType);
			treeExNode16.FileType = "*";
			treeExNode16.FinderType = default(FinderPadType);
			treeExNode16.Image_Left = null;
			treeExNode16.Image_Right = null;
			treeExNode16.Items = new EventClasses.Tupple[0];
			treeExNode16.Key = "DealsRpt_64";
			treeExNode16.Nodes = new Library.TreeExNode[0];
			treeExNode16.NodeType = InputPrompt.EntryType.CheckBox;
			treeExNode16.SourceFields = null;
			treeExNode16.SourceFilter = null;
			treeExNode16.SourceTable = null;
			treeExNode16.Text = "EXPIRED OPTION";
			treeExNode17.Enabled = true;
			treeExNode17.FileSelectionMode = default(FileSelectorType);
			treeExNode17.FileType = "*";
			treeExNode17.FinderType = default(FinderPadType);
			treeExNode17.Image_Left = null;
			treeExNode17.Image_Right = null;
			treeExNode17.Items = new EventClasses.Tupple[0];
			treeExNode17.Key = "DealsRpt_128";
			treeExNode17.Nodes = new Library.TreeExNode[0];
			treeExNode17.NodeType = InputPrompt.EntryType.CheckBox;
			treeExNode17.SourceFields = null;
			treeExNode17.SourceFilter = null;
			treeExNode17.SourceTable = null;
			treeExNode17.Text = "CLOSED & WITHDRAWN";
			treeExNode9.Nodes = new Library.TreeExNode[] {
				treeExNode10,
				treeExNode11,
				treeExNode12,
				treeExNode13,
				treeExNode14,
				treeExNode15,
				treeExNode16,
				treeExNode17};
			treeExNode9.NodeType = InputPrompt.EntryType.Nill;
			treeExNode9.SourceFields = null;
			treeExNode9.SourceFilter = null;
			treeExNode9.SourceTable = null;
			treeExNode9.Text = "Report Criteria";
			treeExNode18.Enabled = true;
			treeExNode18.FileSelectionMode = default(FileSelectorType);
			treeExNode18.FileType = "*";
			treeExNode18.FinderType = default(FinderPadType);
			treeExNode18.Image_Left = null;
			treeExNode18.Image_Right = null;
			treeExNode18.Items = new EventClasses.Tupple[0];
			treeExNode18.Key = "RunDealRpt";
			treeExNode18.Nodes = new Library.TreeExNode[0];
			treeExNode18.NodeType = InputPrompt.EntryType.Link;
			treeExNode18.SourceFields = null;
			treeExNode18.SourceFilter = null;
			treeExNode18.SourceTable = null;
			treeExNode18.Text = "Run Report";
			treeExNode8.Nodes = new Library.TreeExNode[] {
				treeExNode9,
				treeExNode18};
			treeExNode8.NodeType = InputPrompt.EntryType.Nill;
			treeExNode8.SourceFields = null;
			treeExNode8.SourceFilter = null;
			treeExNode8.SourceTable = null;
			treeExNode8.Text = "Rights Deals Report";
			treeExNode2.Nodes = new Library.TreeExNode[] {
				treeExNode3,
				treeExNode4,
				treeExNode5,
				treeExNode8};
			treeExNode2.NodeType = InputPrompt.EntryType.Nill;
			treeExNode2.SourceFields = null;
			treeExNode2.SourceFilter = null;
			treeExNode2.SourceTable = null;
			treeExNode2.Text = "Rights";
			treeExNode19.Enabled = true;
			treeExNode19.FileSelectionMode = default(FileSelectorType);
			treeExNode19.FileType = "*";
			treeExNode19.FinderType = default(FinderPadType);
			treeExNode19.Image_Left = null;
			treeExNode19.Image_Right = null;
			treeExNode19.Items = new EventClasses.Tupple[0];
			treeExNode19.Key = "";
			treeExNode20.Enabled = true;
			treeExNode20.FileSelectionMode = default(FileSelectorType);
			treeExNode20.FileType = "*";
			treeExNode20.FinderType = default(FinderPadType);
			treeExNode20.Image_Left = global::NortaLor.Properties.Resources.document_add;
			treeExNode20.Image_Right = null;
			treeExNode20.Items = new EventClasses.Tupple[0];
			treeExNode20.Key = "NEW_Perm";
			treeExNode20.Nodes = new Library.TreeExNode[0];
			treeExNode20.NodeType = InputPrompt.EntryType.Link;
			treeExNode20.SourceFields = null;
			treeExNode20.SourceFilter = null;
			treeExNode20.SourceTable = null;
			treeExNode20.Text = "New permission";
			treeExNode21.Enabled = true;
			treeExNode21.FileSelectionMode = default(FileSelectorType);
			treeExNode21.FileType = "*";
			treeExNode21.FinderType = default(FinderPadType);
			treeExNode21.Image_Left = null;
			treeExNode21.Image_Right = null;
			treeExNode21.Items = new EventClasses.Tupple[0];
			treeExNode21.Key = "load_perm";
			treeExNode21.Nodes = new Library.TreeExNode[0];
			treeExNode21.NodeType = InputPrompt.EntryType.Link;
			treeExNode21.SourceFields = null;
			treeExNode21.SourceFilter = null;
			treeExNode21.SourceTable = null;
			treeExNode21.Text = "Load Permissions";
			treeExNode19.Nodes = new Library.TreeExNode[] {
				treeExNode20,
				treeExNode21};
			treeExNode19.NodeType = InputPrompt.EntryType.Nill;
			treeExNode19.SourceFields = null;
			treeExNode19.SourceFilter = null;
			treeExNode19.SourceTable = null;
			treeExNode19.Text = "Permissions";
			treeExNode1.Nodes = new Library.TreeExNode[] {
				treeExNode2,
				treeExNode19};
			treeExNode1.NodeType = InputPrompt.EntryType.Nill;
			treeExNode1.SourceFields = null;
			treeExNode1.SourceFilter = null;
			treeExNode1.SourceTable = null;
			treeExNode1.Text = "Rights Management";
			treeExNode22.Enabled = true;
			treeExNode22.FileSelectionMode = default(FileSelectorType);
			treeExNode22.FileType = "*";
			treeExNode22.FinderType = default(FinderPadType);
			treeExNode22.Image_Left = null;
			treeExNode22.Image_Right = null;
			treeExNode22.Items = new EventClasses.Tupple[0];
			treeExNode22.Key = "";
			treeExNode23.Enabled = true;
			treeExNode23.FileSelectionMode = default(FileSelectorType);
			treeExNode23.FileType = "*";
			treeExNode23.FinderType = default(FinderPadType);
			treeExNode23.Image_Left = null;
			treeExNode23.Image_Right = null;
			treeExNode23.Items = new EventClasses.Tupple[0];
			treeExNode23.Key = "royalty_in";
			treeExNode23.Nodes = new Library.TreeExNode[0];
			treeExNode23.NodeType = InputPrompt.EntryType.Link;
			treeExNode23.SourceFields = null;
			treeExNode23.SourceFilter = null;
			treeExNode23.SourceTable = null;
			treeExNode23.Text = "Enter Royalties-IN";
			treeExNode24.Enabled = true;
			treeExNode24.FileSelectionMode = default(FileSelectorType);
			treeExNode24.FileType = "*";
			treeExNode24.FinderType = default(FinderPadType);
			treeExNode24.Image_Left = null;
			treeExNode24.Image_Right = null;
			treeExNode24.Items = new EventClasses.Tupple[0];
			treeExNode24.Key = "process_tx";
			treeExNode24.Nodes = new Library.TreeExNode[0];
			treeExNode24.NodeType = InputPrompt.EntryType.Link;
			treeExNode24.SourceFields = null;
			treeExNode24.SourceFilter = null;
			treeExNode24.SourceTable = null;
			treeExNode24.Text = "Process transactions";
			treeExNode22.Nodes = new Library.TreeExNode[] {
				treeExNode23,
				treeExNode24};
			treeExNode22.NodeType = InputPrompt.EntryType.Nill;
			treeExNode22.SourceFields = null;
			treeExNode22.SourceFilter = null;
			treeExNode22.SourceTable = null;
			treeExNode22.Text = "Account Ledgers";
			treeExNode25.Enabled = true;
			treeExNode25.FileSelectionMode = default(FileSelectorType);
			treeExNode25.FileType = "*";
			treeExNode25.FinderType = default(FinderPadType);
			treeExNode25.Image_Left = null;
			treeExNode25.Image_Right = null;
			treeExNode25.Items = new EventClasses.Tupple[0];
			treeExNode25.Key = "";
			treeExNode26.Enabled = true;
			treeExNode26.FileSelectionMode = default(FileSelectorType);
			treeExNode26.FileType = "*";
			treeExNode26.FinderType = default(FinderPadType);
			treeExNode26.Image_Left = null;
			treeExNode26.Image_Right = null;
			treeExNode26.Items = new EventClasses.Tupple[0];
			treeExNode26.Key = "rights_dealers";
			treeExNode26.Nodes = new Library.TreeExNode[0];
			treeExNode26.NodeType = InputPrompt.EntryType.Link;
			treeExNode26.SourceFields = null;
			treeExNode26.SourceFilter = null;
			treeExNode26.SourceTable = null;
			treeExNode26.Text = "Companies and Contacts";
			treeExNode27.Enabled = true;
			treeExNode27.FileSelectionMode = default(FileSelectorType);
			treeExNode27.FileType = "*";
			treeExNode27.FinderType = default(FinderPadType);
			treeExNode27.Image_Left = null;
			treeExNode27.Image_Right = null;
			treeExNode27.Items = new EventClasses.Tupple[0];
			treeExNode27.Key = "right_types";
			treeExNode27.Nodes = new Library.TreeExNode[0];
			treeExNode27.NodeType = InputPrompt.EntryType.Link;
			treeExNode27.SourceFields = null;
			treeExNode27.SourceFilter = null;
			treeExNode27.SourceTable = null;
			treeExNode27.Text = "Types of Rights";
			treeExNode28.Enabled = true;
			treeExNode28.FileSelectionMode = default(FileSelectorType);
			treeExNode28.FileType = "*";
			treeExNode28.FinderType = default(FinderPadType);
			treeExNode28.Image_Left = null;
			treeExNode28.Image_Right = null;
			treeExNode28.Items = new EventClasses.Tupple[0];
			treeExNode28.Key = "posted_trans";
			treeExNode28.Nodes = new Library.TreeExNode[0];
			treeExNode28.NodeType = InputPrompt.EntryType.Link;
			treeExNode28.SourceFields = null;
			treeExNode28.SourceFilter = null;
			treeExNode28.SourceTable = null;
			treeExNode28.Text = "Posted Transactions";
			treeExNode29.Enabled = true;
			treeExNode29.FileSelectionMode = default(FileSelectorType);
			treeExNode29.FileType = "*";
			treeExNode29.FinderType = default(FinderPadType);
			treeExNode29.Image_Left = null;
			treeExNode29.Image_Right = null;
			treeExNode29.Items = new EventClasses.Tupple[0];
			treeExNode29.Key = "rights_explore";
			treeExNode29.Nodes = new Library.TreeExNode[0];
			treeExNode29.NodeType = InputPrompt.EntryType.Link;
			treeExNode29.SourceFields = null;
			treeExNode29.SourceFilter = null;
			treeExNode29.SourceTable = null;
			treeExNode29.Text = "Rights Explorer";
			treeExNode30.Enabled = true;
			treeExNode30.FileSelectionMode = default(FileSelectorType);
			treeExNode30.FileType = "*";
			treeExNode30.FinderType = default(FinderPadType);
			treeExNode30.Image_Left = null;
			treeExNode30.Image_Right = null;
			treeExNode30.Items = new EventClasses.Tupple[0];
			treeExNode30.Key = "";
			treeExNode31.Enabled = true;
			treeExNode31.FileSelectionMode = default(FileSelectorType);
			treeExNode31.FileType = "*";
			treeExNode31.FinderType = default(FinderPadType);
			treeExNode31.Image_Left = null;
			treeExNode31.Image_Right = null;
			treeExNode31.Items = new EventClasses.Tupple[0];
			treeExNode31.Key = "Due_All";
			treeExNode31.Nodes = new Library.TreeExNode[0];
			treeExNode31.NodeType = InputPrompt.EntryType.Link;
			treeExNode31.SourceFields = null;
			treeExNode31.SourceFilter = null;
			treeExNode31.SourceTable = null;
			treeExNode31.Text = "ALL Accounts";
			treeExNode32.Enabled = true;
			treeExNode32.FileSelectionMode = default(FileSelectorType);
			treeExNode32.FileType = "*";
			treeExNode32.FinderType = default(FinderPadType);
			treeExNode32.Image_Left = null;
			treeExNode32.Image_Right = null;
			treeExNode32.Items = new EventClasses.Tupple[0];
			treeExNode32.Key = "Due_0";
			treeExNode32.Nodes = new Library.TreeExNode[0];
			treeExNode32.NodeType = InputPrompt.EntryType.Link;
			treeExNode32.SourceFields = null;
			treeExNode32.SourceFilter = null;
			treeExNode32.SourceTable = null;
			treeExNode32.Text = "\"Advances and Fees Due\" Accounts";
			treeExNode33.Enabled = true;
			treeExNode33.FileSelectionMode = default(FileSelectorType);
			treeExNode33.FileType = "*";
			treeExNode33.FinderType = default(FinderPadType);
			treeExNode33.Image_Left = null;
			treeExNode33.Image_Right = null;
			treeExNode33.Items = new EventClasses.Tupple[0];
			treeExNode33.Key = "Due_1";
			treeExNode33.Nodes = new Library.TreeExNode[0];
			treeExNode33.NodeType = InputPrompt.EntryType.Link;
			treeExNode33.SourceFields = null;
			treeExNode33.SourceFilter = null;
			treeExNode33.SourceTable = null;
			treeExNode33.Text = "\"Royalty-IN Due\" Accounts";
			treeExNode34.Enabled = true;
			treeExNode34.FileSelectionMode = default(FileSelectorType);
			treeExNode34.FileType = "*";
			treeExNode34.FinderType = default(FinderPadType);
			treeExNode34.Image_Left = null;
			treeExNode34.Image_Right = null;
			treeExNode34.Items = new EventClasses.Tupple[0];
			treeExNode34.Key = "Due_2";
			treeExNode34.Nodes = new Library.TreeExNode[0];
			treeExNode34.NodeType = InputPrompt.EntryType.Link;
			treeExNode34.SourceFields = null;
			treeExNode34.SourceFilter = null;
			treeExNode34.SourceTable = null;
			treeExNode34.Text = "\"CounterSignatures Due\" Accounts";
			treeExNode35.Enabled = true;
			treeExNode35.FileSelectionMode = default(FileSelectorType);
			treeExNode35.FileType = "*";
			treeExNode35.FinderType = default(FinderPadType);
			treeExNode35.Image_Left = null;
			treeExNode35.Image_Right = null;
			treeExNode35.Items = new EventClasses.Tupple[0];
			treeExNode35.Key = "Due_3";
			treeExNode35.Nodes = new Library.TreeExNode[0];
			treeExNode35.NodeType = InputPrompt.EntryType.Link;
			treeExNode35.SourceFields = null;
			treeExNode35.SourceFilter = null;
			treeExNode35.SourceTable = null;
			treeExNode35.Text = "\"Publications Due\" Accounts";
			treeExNode36.Enabled = true;
			treeExNode36.FileSelectionMode = default(FileSelectorType);
			treeExNode36.FileType = "*";
			treeExNode36.FinderType = default(FinderPadType);
			treeExNode36.Image_Left = null;
			treeExNode36.Image_Right = null;
			treeExNode36.Items = new EventClasses.Tupple[0];
			treeExNode36.Key = "Due_4";
			treeExNode36.Nodes = new Library.TreeExNode[0];
			treeExNode36.NodeType = InputPrompt.EntryType.Link;
			treeExNode36.SourceFields = null;
			treeExNode36.SourceFilter = null;
			treeExNode36.SourceTable = null;
			treeExNode36.Text = "\"Reversions Due\" Accounts";
			treeExNode37.Enabled = true;
			treeExNode37.FileSelectionMode = default(FileSelectorType);
			treeExNode37.FileType = "*";
			treeExNode37.FinderType = default(FinderPadType);
			treeExNode37.Image_Left = null;
			treeExNode37.Image_Right = null;
			treeExNode37.Items = new EventClasses.Tupple[0];
			treeExNode37.Key = "Due_5";
			treeExNode37.Nodes = new Library.TreeExNode[0];
			treeExNode37.NodeType = InputPrompt.EntryType.Link;
			treeExNode37.SourceFields = null;
			treeExNode37.SourceFilter = null;
			treeExNode37.SourceTable = null;
			treeExNode37.Text = "Expiring Option: NOTIFY ME";
			treeExNode38.Enabled = true;
			treeExNode38.FileSelectionMode = default(FileSelectorType);
			treeExNode38.FileType = "*";
			treeExNode38.FinderType = default(FinderPadType);
			treeExNode38.Image_Left = null;
			treeExNode38.Image_Right = null;
			treeExNode38.Items = new EventClasses.Tupple[0];
			treeExNode38.Key = "Due_6";
			treeExNode38.Nodes = new Library.TreeExNode[0];
			treeExNode38.NodeType = InputPrompt.EntryType.Link;
			treeExNode38.SourceFields = null;
			treeExNode38.SourceFilter = null;
			treeExNode38.SourceTable = null;
			treeExNode38.Text = "Expiring Option: NOTIFY OTHERS";
			treeExNode39.Enabled = true;
			treeExNode39.FileSelectionMode = default(FileSelectorType);
			treeExNode39.FileType = "*";
			treeExNode39.FinderType = default(FinderPadType);
			treeExNode39.Image_Left = null;
			treeExNode39.Image_Right = null;
			treeExNode39.Items = new EventClasses.Tupple[0];
			treeExNode39.Key = "Due_7";
			treeExNode39.Nodes = new Library.TreeExNode[0];
			treeExNode39.NodeType = InputPrompt.EntryType.Link;
			treeExNode39.SourceFields = null;
			treeExNode39.SourceFilter = null;
			treeExNode39.SourceTable = null;
			treeExNode39.Text = "Expiring Contract: NOTIFY ME";
			treeExNode30.Nodes = new Library.TreeExNode[] {
				treeExNode31,
				treeExNode32,
				treeExNode33,
				treeExNode34,
				treeExNode35,
				treeExNode36,
				treeExNode37,
				treeExNode38,
				treeExNode39};
			treeExNode30.NodeType = InputPrompt.EntryType.Nill;
			treeExNode30.SourceFields = null;
			treeExNode30.SourceFilter = null;
			treeExNode30.SourceTable = null;
			treeExNode30.Text = "Chase Letters";
			treeExNode25.Nodes = new Library.TreeExNode[] {
				treeExNode26,
				treeExNode27,
				treeExNode28,
				treeExNode29,
				treeExNode30};
			treeExNode25.NodeType = InputPrompt.EntryType.Nill;
			treeExNode25.SourceFields = null;
			treeExNode25.SourceFilter = null;
			treeExNode25.SourceTable = null;
			treeExNode25.Text = "Management";
			this.tvRights.NodesEx = new Library.TreeExNode[] {
				treeExNode1,
				treeExNode22,
				treeExNode25};
			this.tvRights.Size = new System.Drawing.Size(242, 628);
			this.tvRights.TabIndex = 2;
			this.tvRights.Load += new System.EventHandler(this.treeViewEx1_Load);
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "User_normal.png");
			this.imageList2.Images.SetKeyName(1, "document add.png");
			this.imageList2.Images.SetKeyName(2, "book1.png");
			this.imageList2.Images.SetKeyName(3, "user document.png");
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "EmptyFlag.gif");
			this.imageList1.Images.SetKeyName(1, "BlueFlag.gif");
			this.imageList1.Images.SetKeyName(2, "RedFlag.gif");
			this.imageList1.Images.SetKeyName(3, "GrayFlag.gif");
			this.imageList1.Images.SetKeyName(4, "BlackFlag.gif");
			this.imageList1.Images.SetKeyName(5, "GreenFlag.gif");
			this.imageList1.Images.SetKeyName(6, "PinkFlag.gif");
			this.imageList1.Images.SetKeyName(7, "CyanFlag.gif");
			this.imageList1.Images.SetKeyName(8, "YellowFlag.gif");
			this.imageList1.Images.SetKeyName(9, "PurpleFlag.gif");
			this.imageList1.Images.SetKeyName(10, "LightGreenFlag.gif");
			this.imageList1.Images.SetKeyName(11, "LightYellowFlag.gif");
			this.imageList1.Images.SetKeyName(12, "BlackWhiteFlag.gif");
			// 
			// ultraDockManager1
			// 
			this.ultraDockManager1.CaptionStyle = (Infragistics.Win.UltraWinDock.CaptionStyle)6;
			dockableControlPane1.Control = this.tvRights;
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 262, 646);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			dockableControlPane1.Text = "Action Panel";
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
				dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(242, 646);
			this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
				dockAreaPane1});
			this.ultraDockManager1.HostControl = this;
			this.ultraDockManager1.SettingsKey = "Rights_Main";
			this.ultraDockManager1.ShowCloseButton = false;
			this.ultraDockManager1.UnpinnedTabStyle = (Infragistics.Win.UltraWinTabs.TabStyle)11;
			this.ultraDockManager1.WindowStyle = (Infragistics.Win.UltraWinDock.WindowStyle)6;
			// 
			// _Rights_MainUnpinnedTabAreaLeft
			// 
			this._Rights_MainUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._Rights_MainUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Rights_MainUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
			this._Rights_MainUnpinnedTabAreaLeft.Name = "_Rights_MainUnpinnedTabAreaLeft";
			this._Rights_MainUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
			this._Rights_MainUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 646);
			this._Rights_MainUnpinnedTabAreaLeft.TabIndex = 6;
			// 
			// _Rights_MainUnpinnedTabAreaRight
			// 
			this._Rights_MainUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._Rights_MainUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Rights_MainUnpinnedTabAreaRight.Location = new System.Drawing.Point(1315, 0);
			this._Rights_MainUnpinnedTabAreaRight.Name = "_Rights_MainUnpinnedTabAreaRight";
			this._Rights_MainUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
			this._Rights_MainUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 646);
			this._Rights_MainUnpinnedTabAreaRight.TabIndex = 7;
			// 
			// _Rights_MainUnpinnedTabAreaTop
			// 
			this._Rights_MainUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._Rights_MainUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Rights_MainUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
			this._Rights_MainUnpinnedTabAreaTop.Name = "_Rights_MainUnpinnedTabAreaTop";
			this._Rights_MainUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
			this._Rights_MainUnpinnedTabAreaTop.Size = new System.Drawing.Size(1315, 0);
			this._Rights_MainUnpinnedTabAreaTop.TabIndex = 8;
			// 
			// _Rights_MainUnpinnedTabAreaBottom
			// 
			this._Rights_MainUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._Rights_MainUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Rights_MainUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 646);
			this._Rights_MainUnpinnedTabAreaBottom.Name = "_Rights_MainUnpinnedTabAreaBottom";
			this._Rights_MainUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
			this._Rights_MainUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1315, 0);
			this._Rights_MainUnpinnedTabAreaBottom.TabIndex = 9;
			// 
			// _Rights_MainAutoHideControl
			// 
			this._Rights_MainAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Rights_MainAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._Rights_MainAutoHideControl.Name = "_Rights_MainAutoHideControl";
			this._Rights_MainAutoHideControl.Owner = this.ultraDockManager1;
			this._Rights_MainAutoHideControl.Size = new System.Drawing.Size(0, 0);
			this._Rights_MainAutoHideControl.TabIndex = 10;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.ultraDockManager1;
			this.windowDockingArea1.Size = new System.Drawing.Size(247, 646);
			this.windowDockingArea1.TabIndex = 11;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.tvRights);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.ultraDockManager1;
			this.dockableWindow1.Size = new System.Drawing.Size(242, 646);
			this.dockableWindow1.TabIndex = 12;
			// 
			// tabSubscr
			// 
			this.tabSubscr.AutoCloseTabs = true;
			this.tabSubscr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(254)))));
			this.tabSubscr.CanReorderTabs = true;
			this.tabSubscr.CloseButtonOnTabsVisible = true;
			this.tabSubscr.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
			this.tabSubscr.CloseButtonVisible = true;
			this.tabSubscr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabSubscr.ForeColor = System.Drawing.Color.Black;
			this.tabSubscr.Location = new System.Drawing.Point(247, 0);
			this.tabSubscr.Name = "tabSubscr";
			this.tabSubscr.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.tabSubscr.SelectedTabIndex = 2;
			this.tabSubscr.Size = new System.Drawing.Size(1068, 646);
			this.tabSubscr.Style = (DevComponents.DotNetBar.eTabStripStyle)9;
			this.tabSubscr.TabCloseButtonHot = global::NortaLor.Properties.Resources.cancel21;
			this.tabSubscr.TabCloseButtonNormal = global::NortaLor.Properties.Resources.cancel1;
			this.tabSubscr.TabIndex = 5;
			this.tabSubscr.TabLayoutType = (DevComponents.DotNetBar.eTabLayoutType)1;
			this.tabSubscr.Text = "tabControl1";
			// 
			// Rights_Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this._Rights_MainAutoHideControl);
			this.Controls.Add(this.tabSubscr);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._Rights_MainUnpinnedTabAreaTop);
			this.Controls.Add(this._Rights_MainUnpinnedTabAreaBottom);
			this.Controls.Add(this._Rights_MainUnpinnedTabAreaLeft);
			this.Controls.Add(this._Rights_MainUnpinnedTabAreaRight);
			this.Name = "Rights_Main";
			this.Size = new System.Drawing.Size(1315, 646);
			this.Load += new System.EventHandler(this.Rights_Main_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabSubscr)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
