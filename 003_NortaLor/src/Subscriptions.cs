/*
 * Hosts a subscriptions workspace with three tabs: a dashboard at index 0, a subscriber search
 * result grid at index 1 and an invoice-batch grid at index 2, driven by a search panel docked on
 * the left. Search-panel events load data through the shared Subscription object into gridReport1
 * or gridReport2 and switch to the matching tab. gridReport1.Tag keeps the criteria of the last
 * subscriber load, and the expiry and auto-order menu actions run against those criteria rather
 * than the selected rows. Opening accounts, stock and orders, and starting mail merges, are not
 * done here; they are raised as events for the host to handle. Toolbar buttons are enabled from
 * the current grid selection, and the search panel's settings are read on Load and written when
 * the parent form closes.
 */
using Commons;
using DevComponents.DotNetBar;
using EventClasses;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Utilities;
namespace NortaLor
{
	public class Subscriptions : UserControl, RecordBrowser
	{
		/// <summary>
		/// Single data controller shared by the dashboard, both grids, the to-do bar's queries and
		/// every bulk action; it is created once with the control.
		/// </summary>
		private Subscription subs = new Subscription();
		/// <summary>
		/// Last dashboard gadget link that was clicked; openRecordToolStripMenuItem_Click reads it
		/// to decide what to open, and it stays set until the next link click.
		/// </summary>
		private DashboardEvent _lastGadgetEvent;
		/// <summary>
		/// Backing delegates for the events declared below; each Raise method checks for null
		/// before invoking, so with no handler attached the action does nothing.
		/// </summary>
		private EventHandler<Tupple> MailMergeRequestedEvent;
		private EventHandler<Tupple> OpenAccountRequestedEvent;
		private EventHandler<Tupple> OpenStockRequestedEvent;
		private EventHandler<ArrayEventArgs> EditOrderEvent;
		private EventHandler<Tupple> AccountAccessedEvent;
		private EventHandler<Tupple> CreateNewOrderEvent;
		private EventHandler PropertyValueChangedEvent;
		private IContainer components;
		private UltraTabControl tabWin;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageControl1;
		private UltraTabPageControl ultraTabPageControl2;
		private UltraTabPageControl ultraTabPageControl3;
		private ImageList imageList1;
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.TabControl tabControl2;
		private UltraDockManager ultraDockManager1;
		private AutoHideControl _SubscriptionsAutoHideControl;
		private UnpinnedTabArea _SubscriptionsUnpinnedTabAreaLeft;
		private UnpinnedTabArea _SubscriptionsUnpinnedTabAreaTop;
		private UnpinnedTabArea _SubscriptionsUnpinnedTabAreaBottom;
		private UnpinnedTabArea _SubscriptionsUnpinnedTabAreaRight;
		private Subscription_Search subscription_Search1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem mailMergeLettersToolStripMenuItem;
		private ToolStripMenuItem expireThisSubscriptionToolStripMenuItem;
		private System.Windows.Forms.ToolTip toolTip1;
		private ToolStripMenuItem newJournalswithinTheJournalTypeToolStripMenuItem;
		private UltraTabPageControl ultraTabPageControl4;
		private WindowDockingArea windowDockingArea1;
		private DockableWindow dockableWindow1;
		private Dashboard dashboard1;
		private Bar bar1;
		private GridReport gridReport1;
		private ButtonItem btnHistory;
		private ButtonItem btnOrder;
		private ButtonItem btnMerge;
		private ButtonItem btnSuspend;
		private ButtonItem btnOpen;
		private ButtonItem btnNewAcct;
		private ButtonItem btnAutoOrder;
		private ButtonItem btnSimpleOrder;
		private ButtonItem btnManualOrder;
		private RecordFinder txtCode;
		private ToDoBar toDoBar1;
		private UltraTabPageControl ultraTabPageControl5;
		private GridReport gridReport2;
		private Bar bar2;
		private ButtonItem btnDelete2;
		private ButtonItem btnMerge2;
		private ButtonItem btnCSV2;
		private ButtonItem btnViewDoc2;
		private ButtonItem btnDespInfo2;
		private LabelItem labelItem1;
		private LabelItem labelItem2;
		private ButtonItem btnFields;
		private ContextMenuStrip contextMenuStrip2;
		private ToolStripMenuItem openRecordToolStripMenuItem;
		private ToolStripMenuItem actionsToolStripMenuItem;
		/// <summary>
		/// Event wiring for the grids, search panel, dashboard and to-do bar must follow
		/// InitializeComponent, because those controls exist only after it runs.
		/// </summary>
		public Subscriptions()
		{
			this.InitializeComponent();
			this.gridReport1.RowSelectionChanged += new EventHandler(this.gridReport1_RowSelectionChanged);
			this.gridReport1.SelectionCleared += new EventHandler(this.gridReport1_SelectionCleared);
			this.gridReport1.DoubleClickRow += new EventHandler(this.gridReport1_DoubleClick);
			this.gridReport2.RowSelectionChanged += new EventHandler(this.gridReport2_RowSelectionChanged);
			this.subscription_Search1.RunSearchRoutine += new EventHandler(this.subscription_Search1_RunSearchRoutine);
			this.subscription_Search1.RunBatchRoutine += new EventHandler(this.subscription_Search1_RunBatchRoutine);
			this.subscription_Search1.DashboardClicked += new EventHandler(this.subscription_Search1_RunDashboard);
			this.subscription_Search1.SubscriberSearchClidked += new EventHandler(this.subscription_Search1_SubscriberSearchClidked);
			this.subscription_Search1.InvoiceBatchClicked += new EventHandler(this.subscription_Search1_InvoiceBatchClicked);
			this.tabWin.SelectedTabChanged += new SelectedTabChangedEventHandler(this.tabWin_SelectedTabChanged);
			this.dashboard1.GadgetLinkClicked += new EventHandler<DashboardEvent>(this.dashboard1_GadgetLinkClicked);
			this.dashboard1.GadgetActionClicked += new EventHandler<DashboardEvent>(this.dashboard1_GadgetActionClicked);
			// Replaces the CRM_Handler assigned in InitializeComponent, so the gadgets read
			// subscription data instead.
			this.dashboard1.DataController = this.subs;
			// Limits the account lookup to records with BizRelate below 2, AcctType SL or CT, and
			// a Type_Code whose AcctTypes row has For_Subscribe set for the current company.
			this.txtCode.Record_Filter = string.Format("BizRelate < 2 and (AcctType = 'SL' or AcctType = 'CT') and Type_Code IN (Select Code from AcctTypes where For_Subscribe <> 0 and CompanyRecNo = {0})", Database.DatabaseHandlers.CompanyCode);
			this.txtCode.ItemSelected += new EventHandler(this.txtCode_ItemSelected);
			this.toDoBar1.GetRecordSet += new EventHandler<Finder_Event>(this.toDoBar1_GetRecordSet);
			this.toDoBar1.ExecuteQuery += new EventHandler<Query_Event>(this.toDoBar1_ExecuteQuery);
			// Builds one check box under "Add Fields" for each Dealers column except the key and
			// company columns; the checked texts become the extra columns of the subscriber search
			// through SelectedFields.
			DataSet fieldNames = this.subs.DATABASE.getFieldNamesOnly("Dealers");
			if (fieldNames != null && fieldNames.Tables.Count > 0)
			{
				foreach (DataRow row in fieldNames.Tables[0].Rows)
				{
					// The name is lowercased only for the exclusion test; the check box keeps the
					// column's own casing, which is what SelectedFields compares against.
					string fieldName = row[0].ToString().ToLowerInvariant();
					if (fieldName != "code" && fieldName != "companyrecno" && fieldName != "company" && fieldName != "journtype" && fieldName != "recno")
					{
						CheckBoxItem checkBoxItem = new CheckBoxItem("", row[0].ToString());
						checkBoxItem.AutoCollapseOnClick = false;
						this.btnFields.SubItems.Add(checkBoxItem);
					}
				}
			}
			// Must come after the loop, because the setter only ticks check boxes that already
			// exist; a default field with no matching Dealers column is simply not selected.
			this.SelectedFields = "Address1,PostCode,Email,Suspended";
		}
		/// <summary>
		/// Lock-free add: Delegate.Combine builds a new delegate, and CompareExchange stores it
		/// only if the field still holds the value that was read. If another thread changed it
		/// meanwhile, the loop retries with the newer value, so no concurrent subscription is lost.
		/// Every event in this class uses the same pattern.
		/// </summary>
		internal event EventHandler<Tupple> MailMergeRequested
		{
			add
			{
				EventHandler<Tupple> eventHandler = MailMergeRequestedEvent;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<Tupple>)Delegate.Combine(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<Tupple>>(ref MailMergeRequestedEvent, updated, original);
				}
				while (eventHandler != original);
			}
			remove
			{
				EventHandler<Tupple> eventHandler = MailMergeRequestedEvent;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<Tupple>)Delegate.Remove(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<Tupple>>(ref MailMergeRequestedEvent, updated, original);
				}
				while (eventHandler != original);
			}
		}
		internal event EventHandler<Tupple> OpenAccountRequested
		{
			add
			{
				EventHandler<Tupple> eventHandler = OpenAccountRequestedEvent;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<Tupple>)Delegate.Combine(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<Tupple>>(ref OpenAccountRequestedEvent, updated, original);
				}
				while (eventHandler != original);
			}
			remove
			{
				EventHandler<Tupple> eventHandler = OpenAccountRequestedEvent;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<Tupple>)Delegate.Remove(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<Tupple>>(ref OpenAccountRequestedEvent, updated, original);
				}
				while (eventHandler != original);
			}
		}
		internal event EventHandler<Tupple> OpenStockRequested
		{
			add
			{
				EventHandler<Tupple> eventHandler = OpenStockRequestedEvent;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<Tupple>)Delegate.Combine(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<Tupple>>(ref OpenStockRequestedEvent, updated, original);
				}
				while (eventHandler != original);
			}
			remove
			{
				EventHandler<Tupple> eventHandler = OpenStockRequestedEvent;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<Tupple>)Delegate.Remove(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<Tupple>>(ref OpenStockRequestedEvent, updated, original);
				}
				while (eventHandler != original);
			}
		}
		/// <summary>
		/// Shows a modal Subscription_Actions dialog scoped to the clicked gadget's type and
		/// filter. The title drops the "SUBS_" prefix, so a SUBS_DUE_EXPIRY gadget gives
		/// "Subscriptions Actions (DUE_EXPIRY)".
		/// </summary>
		private void dashboard1_GadgetActionClicked(object sender, DashboardEvent e)
		{
			Subscription_Actions subscription_Actions = new Subscription_Actions();
			subscription_Actions.GadgetType = e.GadgetType;
			subscription_Actions.RecordFilter = e.GadgetFilter;
			SharedDialogs.displayPopupModal(string.Format("Subscriptions Actions ({0})", e.GadgetType.ToString().Replace("SUBS_", "")), subscription_Actions, null, new Size(542, 450), false, true);
		}
		/// <summary>
		/// Lets the host re-read state such as PrintingEnabled, which depends on the selected tab
		/// through GRID.
		/// </summary>
		private void tabWin_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			this.RaisePropertyValueChanged();
		}
		/// <summary>
		/// The nullable flag has three states. With no selection it stays null and all five buttons
		/// are disabled. A top-level batch row gives true and enables Delete, Merge and CSV; a
		/// child-band row gives false and enables View Document and Despatch Info.
		/// </summary>
		private void gridReport2_RowSelectionChanged(object sender, EventArgs e)
		{
			bool? flag = null;
			if (this.gridReport2.SelectedRow != null)
			{
				flag = this.gridReport2.SelectedRow.Band.Index == 0;
			}
			this.btnDelete2.Enabled = flag == true;
			this.btnMerge2.Enabled = flag == true;
			this.btnCSV2.Enabled = flag == true;
			this.btnViewDoc2.Enabled = flag == false;
			this.btnDespInfo2.Enabled = flag == false;
		}
		/// <summary>
		/// Tab indexes follow the order in InitializeComponent: 0 is the dashboard, 1 is the search
		/// result and 2 is the invoice batches.
		/// </summary>
		private void subscription_Search1_InvoiceBatchClicked(object sender, EventArgs e)
		{
			this.tabWin.Tabs[2].Selected = true;
		}
		private void subscription_Search1_SubscriberSearchClidked(object sender, EventArgs e)
		{
			this.tabWin.Tabs[1].Selected = true;
		}
		private void subscription_Search1_RunDashboard(object sender, EventArgs e)
		{
			this.tabWin.Tabs[0].Selected = true;
		}
		private void RaisePropertyValueChanged()
		{
			if (this.PropertyValueChangedEvent != null)
			{
				this.PropertyValueChangedEvent(this, EventArgs.Empty);
			}
		}
		private void subscription_Search1_RunBatchRoutine(object sender, EventArgs e)
		{
			this.LoadBatches();
		}
		/// <summary>
		/// Asks for confirmation, then replaces the batch grid's data with the records matching the
		/// search panel's batch criteria and shows that tab. Deleting batches and ReLoadRecord call
		/// this too, so each of them prompts again.
		/// </summary>
		private void LoadBatches()
		{
			if (!ErrorLogger.ConfirmTrue("About to load invoice-batch search result. Proceed?"))
			{
				return;
			}
			string selectedBatchCriteria = this.subscription_Search1.SelectedBatchCriteria;
			this.gridReport2.DataSource = this.subs.getBatchRecords(selectedBatchCriteria);
			this.tabWin.Tabs[2].Selected = true;
		}
		/// <summary>
		/// txtCode is hidden and is only shown as a new-record pad from btnNewAcct; a record chosen
		/// there is opened by raising an account request with its code.
		/// </summary>
		private void txtCode_ItemSelected(object sender, EventArgs e)
		{
			this.RaiseOpenAccountRequested(this.txtCode.Value.ToString());
		}
		private void gridReport1_SelectionCleared(object sender, EventArgs e)
		{
			this.EnableSelectionButtons(false);
		}
		/// <summary>
		/// The actions are enabled only when the selection holds at least one row whose Suspended
		/// value is false; a selection of only suspended rows or child rows leaves them disabled.
		/// </summary>
		private void gridReport1_RowSelectionChanged(object sender, EventArgs e)
		{
			this.EnableSelectionButtons(this.SelectedActiveSubscribers.Length > 0);
		}
		/// <summary>
		/// Open is always enabled, because OpenSelection also handles order and document rows,
		/// which never count as active subscribers.
		/// </summary>
		private void EnableSelectionButtons(bool flag)
		{
			this.btnSuspend.Enabled = flag;
			this.btnOpen.Enabled = true;
			this.btnMerge.Enabled = flag;
			this.btnAutoOrder.Enabled = flag;
			this.btnSimpleOrder.Enabled = flag;
		}
		/// <summary>
		/// Runs the to-do bar's statement on the shared database; QueryFailed is set to the inverse
		/// of the success result.
		/// </summary>
		private void toDoBar1_ExecuteQuery(object sender, Query_Event e)
		{
			e.QueryFailed = !this.subs.DATABASE.ExecuteQuery(e.QueryString, false);
		}
		private void toDoBar1_GetRecordSet(object sender, Finder_Event e)
		{
			e.Records = this.subs.DATABASE.GetRecordset(e.QueryString);
		}
		/// <summary>
		/// Stores the event and reuses the open-record menu handler, so gadget links and the
		/// context menu follow one path.
		/// </summary>
		private void dashboard1_GadgetLinkClicked(object sender, DashboardEvent e)
		{
			this._lastGadgetEvent = e;
			this.openRecordToolStripMenuItem.PerformClick();
		}
		/// <summary>
		/// Routing by gadget type: stock gadgets raise an open-stock request with the object id,
		/// and SUBS_DUE_EXPIRY raises an order edit with that id as a one-element array. Every
		/// other type opens an account. The cursor is reset once the handler returns.
		/// </summary>
		private void openRecordToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this._lastGadgetEvent == null)
			{
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			Dashboard_GadgetTypes gadgetType = this._lastGadgetEvent.GadgetType;
			switch (gadgetType)
			{
			case Dashboard_GadgetTypes.STOCK_ADVERTISED:
			case Dashboard_GadgetTypes.STOCK_DUE_EXPIRY:
				{
					string code = this._lastGadgetEvent.ObjectID;
					this.RaiseOpenStockRequested(code);
					break;
				}
			default:
				// Inverted test: types other than SUBS_DUE_EXPIRY open an account, and
				// SUBS_DUE_EXPIRY drops to the order-edit block below.
				if (gadgetType != Dashboard_GadgetTypes.SUBS_DUE_EXPIRY)
				{
					string code = this._lastGadgetEvent.ObjectID;
					this.RaiseOpenAccountRequested(code);
					break;
				}
				{
					string[] ordRefs = new string[]
					{
						this._lastGadgetEvent.ObjectID
					};
					this.RaiseEditOrder(ordRefs);
					break;
				}
			}
			this.Cursor = Cursors.Default;
		}
		private void RaiseOpenStockRequested(string code)
		{
			if (this.OpenStockRequestedEvent != null)
			{
				// The same code fills both Tupple slots.
				this.OpenStockRequestedEvent(this, new Tupple(code, code));
			}
		}
		private void subscription_Search1_RunSearchRoutine(object sender, EventArgs e)
		{
			this.LoadSubscribers();
		}
		private void gridReport1_DoubleClick(object sender, EventArgs e)
		{
			this.OpenSelection();
		}
		/// <summary>
		/// The action depends on the band of the selected gridReport1 row: band 0 is a subscriber,
		/// band 1 an order and band 2 a document line. Other bands, or no selection, do nothing.
		/// </summary>
		private void OpenSelection()
		{
			if (this.gridReport1.SelectedRow == null)
			{
				return;
			}
			int index = this.gridReport1.SelectedRow.Band.Index;
			switch (index)
			{
			// With one selected row, that row's first cell is opened as an account. With several
			// selected rows, only the active ones are opened, one request for each account.
			case 0:
				if (this.gridReport1.SelectedRows.Count == 1)
				{
					string AcctCode = this.gridReport1.SelectedRow.Cells[0].Value.ToString();
					this.displaySubscriber(AcctCode);
					return;
				}
				// Reached only when no rows are counted as selected, in which case nothing is
				// opened.
				if (this.gridReport1.SelectedRows.Count <= 1)
				{
					return;
				}
				string[] array = this.SelectedActiveSubscribers;
				for (index = 0; index < array.Length; index++)
				{
					string AcctCode = array[index];
					this.displaySubscriber(AcctCode);
				}
				return;
			// An order whose Status is "done", in any casing, is not opened; any other status
			// raises an edit for the row's Ord_Ref.
			case 1:
				if (!(this.gridReport1.SelectedRow.Cells["Status"].Value.ToString().ToLowerInvariant() != "done"))
				{
					return;
				}
				this.RaiseEditOrder();
				return;
			case 2:
				break;
			default:
				return;
			}
			// For band 2, a Doc_No that converts to a positive integer is previewed, with the
			// document type taken from DocType_Det. Otherwise, for example "0" or blank, the row's
			// order is edited instead.
			string[] docNumbers = new string[]
			{
				this.gridReport1.SelectedRow.Cells["Doc_No"].Value.ToString()
			};
			// The array always holds exactly one number here, so only the integer test decides
			// which branch runs.
			if (docNumbers.Length != 0 && SharedRoutines.ToInteger(docNumbers[0]) > 0)
			{
				DocumentTypes dt = (DocumentTypes)this.gridReport1.SelectedRow.Cells["DocType_Det"].Value.ToInteger();
				SharedDialogs.PreviewDocuments(docNumbers, dt);
				return;
			}
			this.RaiseEditOrder();
		}
		public event EventHandler<ArrayEventArgs> EditOrder
		{
			add
			{
				EventHandler<ArrayEventArgs> eventHandler = this.EditOrderEvent;
				EventHandler<ArrayEventArgs> original;
				do
				{
					original = eventHandler;
					EventHandler<ArrayEventArgs> updated = (EventHandler<ArrayEventArgs>)Delegate.Combine(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<ArrayEventArgs>>(ref this.EditOrderEvent, updated, original);
				}
				while (eventHandler != original);
			}
			remove
			{
				EventHandler<ArrayEventArgs> eventHandler = this.EditOrderEvent;
				EventHandler<ArrayEventArgs> original;
				do
				{
					original = eventHandler;
					EventHandler<ArrayEventArgs> updated = (EventHandler<ArrayEventArgs>)Delegate.Remove(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<ArrayEventArgs>>(ref this.EditOrderEvent, updated, original);
				}
				while (eventHandler != original);
			}
		}
		/// <summary>
		/// Edits the order of the selected gridReport1 row; with no selection nothing is raised.
		/// </summary>
		private void RaiseEditOrder()
		{
			if (this.gridReport1.SelectedRow != null)
			{
				string ordRef = this.gridReport1.SelectedRow.Cells["Ord_Ref"].Value.ToString();
				this.RaiseEditOrder(new string[]
				{
					ordRef
				});
			}
		}
		private void RaiseEditOrder(string[] ordRefs)
		{
			if (this.EditOrderEvent != null)
			{
				this.EditOrderEvent(this, new ArrayEventArgs(ordRefs));
			}
		}
		/// <summary>
		/// The wait cursor covers the host's handler, which runs synchronously inside the raise.
		/// </summary>
		private void displaySubscriber(string AcctCode)
		{
			this.Cursor = Cursors.WaitCursor;
			this.RaiseOpenAccountRequested(AcctCode);
			this.Cursor = Cursors.Default;
		}
		private void d_ViewAccountRecord(object sender, Tupple e)
		{
			this.RaiseOpenAccountRequested(e.Key);
		}
		public event EventHandler<Tupple> AccountAccessed
		{
			add
			{
				EventHandler<Tupple> eventHandler = this.AccountAccessedEvent;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<Tupple>)Delegate.Combine(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<Tupple>>(ref this.AccountAccessedEvent, updated, original);
				}
				while (eventHandler != original);
			}
			remove
			{
				EventHandler<Tupple> eventHandler = this.AccountAccessedEvent;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<Tupple>)Delegate.Remove(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<Tupple>>(ref this.AccountAccessedEvent, updated, original);
				}
				while (eventHandler != original);
			}
		}
		public void NewRecord()
		{
		}
		/// <summary>
		/// Persists only the dashboard layout; a failure is passed to HandleError instead of
		/// propagating to the caller.
		/// </summary>
		public void SaveRecord()
		{
			try
			{
				this.dashboard1.SaveLayout();
			}
			catch (Exception ex)
			{
				Exception exception = ex;
				CommonRoutines.HandleError(exception, false);
			}
		}
		/// <summary>
		/// Re-runs the load for the visible tab: the search result tab reloads subscribers, the
		/// batch tab reloads batches, and the dashboard tab does nothing. Both loads ask for
		/// confirmation first.
		/// </summary>
		public void ReLoadRecord()
		{
            int index = this.tabWin.SelectedTab.Index;
            switch (index)
            {
                case 0:
                    break;
                case 1:

                    {
                        this.LoadSubscribers();
                        break;
                    }
                default:
                    {
                        if (index != 2)
                        {
                            return;
                        }
                        this.LoadBatches();
                        break;
                    }
            }
        }
		/// <summary>
		/// After confirmation, reloads gridReport1 using the search panel's criteria, the Existing
		/// Orders toggle and the checked extra fields. Any exception is shown as a prompt instead
		/// of being thrown.
		/// </summary>
		private void LoadSubscribers()
		{
			try
			{
				string selectedSubscriberCriteria = this.subscription_Search1.SelectedSubscriberCriteria;
				if (ErrorLogger.ConfirmTrue("About to load subscriber search result. Proceed?"))
				{
					DataSet dataSource = null;
					// The grid is emptied before the query runs, so a query that throws leaves an
					// empty grid rather than old rows under new criteria.
					this.gridReport1.DataSource = dataSource;
					this.gridReport1.DataSource = this.subs.getSubscriberSearch(selectedSubscriberCriteria, this.btnHistory.Checked, this.SelectedFields);
					// Tag is set only after a successful load, so the expiry and auto-order
					// actions always use the criteria that produced the rows on screen.
					this.gridReport1.Tag = selectedSubscriberCriteria;
					this.tabWin.Tabs[1].Selected = true;
				}
			}
			catch (Exception ex)
			{
				Exception exception = ex;
				ErrorLogger.Prompt(exception.Message);
			}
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
		public bool BrowsingEnabled
		{
			get
			{
				return false;
			}
		}
		public bool DeletionEnabled
		{
			get
			{
				return false;
			}
		}
		public bool SavingEnabled
		{
			get
			{
				return false;
			}
		}
		public bool CreatingEnabled
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Refresh, print and preview are available only while a grid tab is selected, because
		/// ContainsDataList tests GRID.
		/// </summary>
		public bool RefreshingEnabled
		{
			get
			{
				return this.ContainsDataList;
			}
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
		private void btnSUBSC_Click(object sender, EventArgs e)
		{
		}
		private void btnCODE_Click(object sender, EventArgs e)
		{
			this.tabWin.Tabs[2].Selected = true;
		}
		private void subscription_Register1_Load(object sender, EventArgs e)
		{
		}
		private void mailMergeLettersToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Joins the active selected codes with "','"; for example, A1 and B2 give "A1','B2". With
		/// no active rows the string is empty and nothing is raised.
		/// </summary>
		private void RaiseMailMergeEvent()
		{
			string result = string.Join("','", this.SelectedActiveSubscribers);
			this.RaiseMailMergeEvent(result);
		}
		/// <summary>
		/// Raises only when a handler exists and codes is neither null nor empty; the second Tupple
		/// slot is always empty.
		/// </summary>
		private void RaiseMailMergeEvent(string codes)
		{
			if (this.MailMergeRequestedEvent != null && codes != null && !(codes == ""))
			{
				this.MailMergeRequestedEvent(this, new Tupple(codes, ""));
			}
		}

		/// <summary>
		/// Expires every active subscriber that matches the criteria stored from the last search,
		/// not just the selected rows. The count is fetched first for the confirmation prompt, then
		/// reported again if the update succeeds.
		/// </summary>
		private void expireThisSubscriptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string searchCriteria = this.gridReport1.Tag.ToString();
			int activeSubscriberCount = this.subs.getActiveSubscriberCount(searchCriteria);
			if (activeSubscriberCount == 0)
			{
				ErrorLogger.Prompt("Sorry, no selected active subscriber.");
				return;
			}
			DialogResult flag = ErrorLogger.Confirm(string.Format("About to expire {0} active subscription(s). Proceed?", activeSubscriberCount));
			if (flag == DialogResult.OK && this.subs.setActiveToExpire(searchCriteria))
			{
				ErrorLogger.ShowTip(string.Format("{0} subscription(s) updated.", activeSubscriberCount), this.gridReport1);
			}
		}
		/// <summary>
		/// Every item is enabled only when a subscriber search has set Tag and the grid has rows;
		/// this keeps the handlers' Tag.ToString calls from running on a null Tag.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			for (int i = 0; i < this.contextMenuStrip1.Items.Count; i++)
			{
				this.contextMenuStrip1.Items[i].Enabled = this.gridReport1.Tag != null && this.gridReport1.RowCount > 0;
			}
		}
		/// <summary>
		/// The auto-order dialog works from the stored search criteria rather than the selected
		/// rows.
		/// </summary>
		private void newJournalswithinTheJournalTypeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Subscribers_AutoOrder subscribers_AutoOrder = new Subscribers_AutoOrder();
			subscribers_AutoOrder.RecordCriteria = this.gridReport1.Tag.ToString();
			SharedDialogs.displayPopupModal("Auto-Ordering New Journals", subscribers_AutoOrder, this.gridReport1, new Size(500, 400));
		}
		/// <summary>
		/// Returns the grid behind the current tab: the search result at index 1, the batches at
		/// index 2, and null for the dashboard or when no tab is selected. The data-list methods
		/// below call it without a null check, so hosts should test ContainsDataList first.
		/// </summary>
		private GridReport GRID
		{
			get
			{
				if (this.tabWin.SelectedTab == null)
				{
					return null;
				}
				if (this.tabWin.SelectedTab.Index == 1)
				{
					return this.gridReport1;
				}
				if (this.tabWin.SelectedTab.Index == 2)
				{
					return this.gridReport2;
				}
				return null;
			}
		}
		public void Print_DataList()
		{
			this.GRID.PrintList();
		}
		public void Preview_DataList()
		{
			this.GRID.PreviewList();
		}
		public void PDF_DataList()
		{
			this.GRID.SaveDataToPDF();
		}
		public void Excel_DataList()
		{
			this.GRID.SaveDataToExcel();
		}
		public void CSV_DataList()
		{
			this.GRID.SaveDataToCSV();
		}
		public bool ContainsDataList
		{
			get
			{
				return this.GRID != null;
			}
		}
		public void Share_DataList()
		{
			SharedDialogs.ShareGridData(this.GRID);
		}
		/// <summary>
		/// These handlers forward to the context-menu handlers, so buttons and menu items share one
		/// code path.
		/// </summary>
		private void buttonItem1_Click(object sender, EventArgs e)
		{
			this.mailMergeLettersToolStripMenuItem_Click(sender, EventArgs.Empty);
		}
		private void buttonItem2_Click(object sender, EventArgs e)
		{
			this.newJournalswithinTheJournalTypeToolStripMenuItem_Click(sender, EventArgs.Empty);
		}
		private void buttonItem3_Click(object sender, EventArgs e)
		{
			this.expireThisSubscriptionToolStripMenuItem_Click(sender, EventArgs.Empty);
		}
		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
		}
		private void btnAcct_Click(object sender, EventArgs e)
		{
			this.RaiseOpenAccountRequested();
		}
		/// <summary>
		/// The first cell of the selected row is taken as the account code; with no selection
		/// nothing is raised.
		/// </summary>
		private void RaiseOpenAccountRequested()
		{
			if (this.gridReport1.SelectedRow != null)
			{
				this.RaiseOpenAccountRequested(this.gridReport1.SelectedRow.Cells[0].Value.ToString());
			}
		}
		private void RaiseOpenAccountRequested(string code)
		{
			// A null code is ignored, as is a raise when no handler is attached.
			if (this.OpenAccountRequestedEvent != null && code != null)
			{
				this.OpenAccountRequestedEvent(this, new Tupple(code, ""));
			}
		}
		public event EventHandler<Tupple> CreateNewOrder
		{
			add
			{
				EventHandler<Tupple> eventHandler = this.CreateNewOrderEvent;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<Tupple>)Delegate.Combine(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<Tupple>>(ref this.CreateNewOrderEvent, updated, original);
				}
				while (eventHandler != original);
			}
			remove
			{
				EventHandler<Tupple> eventHandler = this.CreateNewOrderEvent;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<Tupple>)Delegate.Remove(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<Tupple>>(ref this.CreateNewOrderEvent, updated, original);
				}
				while (eventHandler != original);
			}
		}
		private void btnOrderNew_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Sends the first cell of the selected row as the key, or a null key when no row is
		/// selected; nothing happens without a handler.
		/// </summary>
		private void RaiseCreateNewOrder()
		{
			if (this.CreateNewOrderEvent != null)
			{
				bool createElement = this.gridReport1.SelectedRow == null;
				object key;
				if (createElement)
				{
					key = null;
				}
				else
				{
					key = this.gridReport1.SelectedRow.Cells[0].Value;
				}
				this.CreateNewOrderEvent(this, new Tupple(key, ""));
			}
		}
		public event EventHandler PropertyValueChanged
		{
			add
			{
				EventHandler eventHandler = this.PropertyValueChangedEvent;
				EventHandler original;
				do
				{
					original = eventHandler;
					EventHandler updated = (EventHandler)Delegate.Combine(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.PropertyValueChangedEvent, updated, original);
				}
				while (eventHandler != original);
			}
			remove
			{
				EventHandler eventHandler = this.PropertyValueChangedEvent;
				EventHandler original;
				do
				{
					original = eventHandler;
					EventHandler updated = (EventHandler)Delegate.Remove(original, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.PropertyValueChangedEvent, updated, original);
				}
				while (eventHandler != original);
			}
		}
		public bool PrintingEnabled
		{
			get
			{
				return this.ContainsDataList;
			}
		}
		public bool PreviewEnabled
		{
			get
			{
				return this.ContainsDataList;
			}
		}
		private void btnHistory_Click(object sender, EventArgs e)
		{
			this.ReLoadRecord();
		}
		private void btnNewAcct_Click(object sender, EventArgs e)
		{
			this.txtCode.ShowNewRecordPad();
		}
		private void btnMerge_Click(object sender, EventArgs e)
		{
			this.RaiseMailMergeEvent();
		}
		private void btnOpen_Click(object sender, EventArgs e)
		{
			this.OpenSelection();
		}
		/// <summary>
		/// Suspends the active selected subscribers after confirmation, then reloads the current
		/// tab on success, which asks for confirmation again.
		/// </summary>
		private void btnSuspend_Click(object sender, EventArgs e)
		{
			string[] selectedActiveSubscribers = this.SelectedActiveSubscribers;
			if (selectedActiveSubscribers.Length == 0)
			{
				ErrorLogger.Prompt("Sorry, no selected account to suspend.");
				return;
			}
			if (!ErrorLogger.ConfirmTrue(string.Format("About to suspend {0} account(s). Proceed?", selectedActiveSubscribers.Length)))
			{
				return;
			}
			if (this.subs.SuspendAccounts(selectedActiveSubscribers))
			{
				this.ReLoadRecord();
			}
		}
		/// <summary>
		/// Collects the Code value of each selected gridReport1 row whose Suspended cell is
		/// non-null and converts to false. Rows with a null Suspended value are skipped. Any
		/// exception, such as a selected row from a band without these columns, stops the scan and
		/// returns the codes gathered so far.
		/// </summary>
		private string[] SelectedActiveSubscribers
		{
			get
			{
				List<string> list = new List<string>();
				try
				{
					foreach (UltraGridRow current in this.gridReport1.SelectedRows)
					{
						object suspended = current.Cells["Suspended"].Value;
						if (suspended != null)
						{
							if (!suspended.ToBoolean())
							{
								list.Add(current.Cells["Code"].Value.ToString());
							}
						}
					}
				}
				catch
				{
				}
				return list.ToArray();
			}
		}
		/// <summary>
		/// The fixed name is appended directly to DocumentPath, with no separator added.
		/// </summary>
		private string SettingsFileName
		{
			get
			{
				return string.Format("{0}{1}", SharedRoutines.DocumentPath, "SUBSCRIPTION_Settings");
			}
		}
		private void SaveSettings()
		{
			string settings = this.subscription_Search1.getSettings();
			CommonRoutines.WriteToFile(this.SettingsFileName, settings, false);
		}
		/// <summary>
		/// Loads the search panel's saved settings, opens the to-do bar for all users and hooks the
		/// form's closing to save the settings. The hook is attached only if the control is already
		/// inside a form when Load fires.
		/// </summary>
		private void Subscriptions_Load(object sender, EventArgs e)
		{
			this.subscription_Search1.LoadSettings(this.SettingsFileName);
			this.toDoBar1.DataFieldValue_User = "ALL";
			this.toDoBar1.Enabled = true;
			this.toDoBar1.RefreshList();
			if (this.FindForm() != null)
			{
				this.FindForm().FormClosing += new FormClosingEventHandler(this.Subscriptions_FormClosing);
			}
		}
		private void Subscriptions_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.SaveSettings();
		}
		private void btnManualOrder_Click(object sender, EventArgs e)
		{
			this.RaiseCreateNewOrder();
		}
		private void btnAutoOrder_Click(object sender, EventArgs e)
		{
			this.DoAutoOdering(true);
		}
		/// <summary>
		/// Both auto and simple ordering open the same dialog with the active selected accounts;
		/// only the AutoOrdering flag and the title differ, and the dialog result is not used.
		/// </summary>
		private void DoAutoOdering(bool asAutoOrder)
		{
			Subscribers_AutoOrder subscribers_AutoOrder = new Subscribers_AutoOrder();
			subscribers_AutoOrder.AutoOrdering = asAutoOrder;
			subscribers_AutoOrder.SelectedAccounts = this.SelectedActiveSubscribers;
			DialogResult dialogResult = SharedDialogs.displayPopupModal((asAutoOrder ? "Auto-" : "Simple ") + "ordering...", subscribers_AutoOrder, null, new Size(558, 384), false, true);
		}
		private void btnSimpleOrder_Click(object sender, EventArgs e)
		{
			this.DoAutoOdering(false);
		}
		/// <summary>
		/// Previews the "Invoice No" of every selected batch row, always as a FAP_INVOICE document;
		/// with no selection nothing opens.
		/// </summary>
		private void btnViewDoc_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			DocumentTypes documentTypes = DocumentTypes.FAP_INVOICE;
			for (int i = 0; i < this.gridReport2.SelectedRows.Count; i++)
			{
				list.Add(this.gridReport2.SelectedRows[i].Cells["Invoice No"].Value.ToString());
			}
			if (list.Count > 0)
			{
				SharedDialogs.PreviewDocuments(list, documentTypes);
			}
		}
		/// <summary>
		/// Reads only the single SelectedRow's invoice number text; the despatch information is
		/// shown only when it is non-empty.
		/// </summary>
		private void btnDespInfo_Click(object sender, EventArgs e)
		{
			DocumentTypes documentType = DocumentTypes.FAP_INVOICE;
			string despatchInfo = this.subs.SOP.getDespatchInfo(this.gridReport2.SelectedRow.Cells["Invoice No"].Text, (int)documentType);
			if (!string.IsNullOrEmpty(despatchInfo))
			{
				ErrorLogger.Prompt(despatchInfo);
			}
		}
		/// <summary>
		/// With no selected batches this returns silently; otherwise, after confirmation and a
		/// successful delete, the batch grid is reloaded, which asks again.
		/// </summary>
		private void btnDelete2_Click(object sender, EventArgs e)
		{
			long[] selectedBatchNumbers = this.SelectedBatchNumbers;
			if (selectedBatchNumbers.Length == 0)
			{
				return;
			}
			if (ErrorLogger.ConfirmTrue(string.Format("About to delete {0} selected batch(es)... Proceed?", selectedBatchNumbers.Length)) && this.subs.DeleteSubscriptionBatch(selectedBatchNumbers))
			{
				this.LoadBatches();
			}
		}
		/// <summary>
		/// Collects the account codes of the selected batches and sends them as a single mail-merge
		/// string; a null result or one with no tables does nothing.
		/// </summary>
		private void btnMerge2_Click(object sender, EventArgs e)
		{
			DataSet batchAccounts = this.subs.getBatchAccounts(this.SelectedBatchNumbers);
			if (batchAccounts == null)
			{
				return;
			}
			if (batchAccounts.Tables.Count == 0)
			{
				return;
			}
			string[] array = batchAccounts.ToArray();
			this.RaiseMailMergeEvent(string.Join("','", array));
		}
		/// <summary>
		/// A save path is requested first, and an empty answer (for example a cancelled dialog)
		/// stops before any export. The file is opened only if it was created successfully.
		/// </summary>
		private void btnCSV2_Click(object sender, EventArgs e)
		{
			string fileName = SharedRoutines.getFileToSave(new string[]
			{
				"csv"
			}, "");
			if (string.IsNullOrEmpty(fileName))
			{
				return;
			}
			if (this.subs.CreateBatchCSVfile(this.SelectedBatchNumbers, fileName))
			{
				SharedRoutines.OpenFile(fileName);
			}
		}
		/// <summary>
		/// Reads the first cell of each selected batch row as a long batch number, in selection
		/// order.
		/// </summary>
		private long[] SelectedBatchNumbers
		{
			get
			{
				List<long> list = new List<long>();
				for (int i = 0; i < this.gridReport2.SelectedRows.Count; i++)
				{
					list.Add(this.gridReport2.SelectedRows[i].Cells[0].Value.ToString().ToLong());
				}
				return list.ToArray();
			}
		}
		/// <summary>
		/// The getter joins the checked texts with commas in menu order; for example, Address1 and
		/// Email checked give "Address1,Email". The setter splits on commas and checks only exact,
		/// case-sensitive matches without trimming, unchecking all other items. Names with no
		/// matching check box are ignored.
		/// </summary>
		public string SelectedFields
		{
			get
			{
				string text = "";
				foreach (CheckBoxItem checkBoxItem in this.btnFields.SubItems)
				{
					if (checkBoxItem.Checked)
					{
						if (text != "")
						{
							text += ",";
						}
						text += checkBoxItem.Text;
					}
				}
				return text;
			}
			set
			{
				List<string> list = new List<string>(value.Split(new char[]
				{
					','
				}));
				foreach (CheckBoxItem checkBoxItem in this.btnFields.SubItems)
				{
					checkBoxItem.Checked = list.Contains(checkBoxItem.Text);
				}
			}
		}
		/// <summary>
		/// Disposes the designer's component container, which holds the context menus, image list,
		/// tooltip and dock manager, before the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout: the tab control with its three pages, the two toolbars with their
		/// buttons, the context menus, and the dock manager that keeps the search panel on the
		/// left. It also creates the hidden Dealers finder and the to-do bar on the right, bound to
		/// Subscr_Memos. Toolbar and menu clicks are wired here, while grid, search panel and
		/// dashboard events are wired in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Utilities.CRM_Handler cRM_Handler = new Utilities.CRM_Handler();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(NortaLor.Subscriptions));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("cd062597-6be7-49ca-ae2c-ce161d7cccbb"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c8cc6e19-2b83-4395-9cb1-b405f5aa5387"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("cd062597-6be7-49ca-ae2c-ce161d7cccbb"), -1);
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dashboard1 = new NortaLor.Dashboard();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridReport1 = new Library.GridReport();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnFields = new DevComponents.DotNetBar.ButtonItem();
            this.btnHistory = new DevComponents.DotNetBar.ButtonItem();
            this.btnOrder = new DevComponents.DotNetBar.ButtonItem();
            this.btnAutoOrder = new DevComponents.DotNetBar.ButtonItem();
            this.btnSimpleOrder = new DevComponents.DotNetBar.ButtonItem();
            this.btnManualOrder = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewAcct = new DevComponents.DotNetBar.ButtonItem();
            this.btnMerge = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpen = new DevComponents.DotNetBar.ButtonItem();
            this.btnSuspend = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridReport2 = new Library.GridReport();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnDelete2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMerge2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnCSV2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnViewDoc2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnDespInfo2 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.subscription_Search1 = new NortaLor.Subscription_Search();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mailMergeLettersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newJournalswithinTheJournalTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expireThisSubscriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabControl2 = new DevComponents.DotNetBar.TabControl();
            this.tabWin = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SubscriptionsUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SubscriptionsUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SubscriptionsUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SubscriptionsUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SubscriptionsAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.txtCode = new Library.RecordFinder();
            this.toDoBar1 = new NortaLor.ToDoBar();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWin)).BeginInit();
            this.tabWin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.dashboard1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1042, 537);
            // 
            // dashboard1
            // 
            this.dashboard1.BackColor = System.Drawing.Color.Transparent;
            cRM_Handler.CaseReferencePrefix = "";
            this.dashboard1.DataController = cRM_Handler;
            this.dashboard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboard1.Location = new System.Drawing.Point(0, 0);
            this.dashboard1.Name = "dashboard1";
            this.dashboard1.Size = new System.Drawing.Size(1042, 537);
            this.dashboard1.TabIndex = 0;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.gridReport1);
            this.ultraTabPageControl4.Controls.Add(this.bar1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1042, 561);
            // 
            // gridReport1
            // 
            this.gridReport1.AllowSelection = true;
            this.gridReport1.AllowSelectionDrag = false;
            this.gridReport1.AllowSorting = true;
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = (System.Data.DataSet)null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "";
            this.gridReport1.HiddenColumns = new string[] {
        "Cust_Code"};
            this.gridReport1.HideColors = false;
            this.gridReport1.Location = new System.Drawing.Point(0, 25);
            this.gridReport1.MultiSelection = true;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(1042, 536);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 0;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFields,
            this.btnHistory,
            this.btnOrder,
            this.btnNewAcct,
            this.btnMerge,
            this.btnOpen,
            this.btnSuspend,
            this.labelItem1});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(1042, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnFields
            // 
            this.btnFields.AutoExpandOnClick = true;
            this.btnFields.Name = "btnFields";
            this.btnFields.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnFields.Text = "Add Fields";
            // 
            // btnHistory
            // 
            this.btnHistory.AutoCheckOnClick = true;
            this.btnHistory.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnHistory.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Text = "Existing Orders";
            this.btnHistory.Tooltip = "Show/Hide existing orders";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.AutoExpandOnClick = true;
            this.btnOrder.BeginGroup = true;
            this.btnOrder.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOrder.Image = global::NortaLor.Properties.Resources.order;
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAutoOrder,
            this.btnSimpleOrder,
            this.btnManualOrder});
            this.btnOrder.Text = "New Orders";
            // 
            // btnAutoOrder
            // 
            this.btnAutoOrder.Name = "btnAutoOrder";
            this.btnAutoOrder.Text = "Auto-ordering";
            this.btnAutoOrder.Click += new System.EventHandler(this.btnAutoOrder_Click);
            // 
            // btnSimpleOrder
            // 
            this.btnSimpleOrder.Name = "btnSimpleOrder";
            this.btnSimpleOrder.Text = "Simple ordering";
            this.btnSimpleOrder.Click += new System.EventHandler(this.btnSimpleOrder_Click);
            // 
            // btnManualOrder
            // 
            this.btnManualOrder.Name = "btnManualOrder";
            this.btnManualOrder.Text = "Manual ordering";
            this.btnManualOrder.Click += new System.EventHandler(this.btnManualOrder_Click);
            // 
            // btnNewAcct
            // 
            this.btnNewAcct.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNewAcct.Image = global::NortaLor.Properties.Resources.businessman1;
            this.btnNewAcct.Name = "btnNewAcct";
            this.btnNewAcct.Text = "New Subscriber";
            this.btnNewAcct.Click += new System.EventHandler(this.btnNewAcct_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMerge.Image = global::NortaLor.Properties.Resources.Mailmerge;
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Text = "Mail-Merge";
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOpen.Image = global::NortaLor.Properties.Resources.Open;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSuspend
            // 
            this.btnSuspend.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSuspend.Image = global::NortaLor.Properties.Resources.Stop;
            this.btnSuspend.Name = "btnSuspend";
            this.btnSuspend.Text = "Suspend";
            this.btnSuspend.Click += new System.EventHandler(this.btnSuspend_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem1.ForeColor = System.Drawing.Color.Maroon;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Stretch = true;
            this.labelItem1.Text = "Subscriber Search";
            this.labelItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.gridReport2);
            this.ultraTabPageControl5.Controls.Add(this.bar2);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1042, 561);
            // 
            // gridReport2
            // 
            this.gridReport2.AllowSelection = true;
            this.gridReport2.AllowSelectionDrag = false;
            this.gridReport2.AllowSorting = true;
            this.gridReport2.BackColor = System.Drawing.Color.Transparent;
            this.gridReport2.CardCaptionFieldName = "";
            this.gridReport2.CardView = false;
            this.gridReport2.DataSource = (System.Data.DataSet)null;
            this.gridReport2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport2.DocumentTitle = "";
            this.gridReport2.HiddenColumns = new string[] {
        "Cust_Code"};
            this.gridReport2.HideColors = false;
            this.gridReport2.Location = new System.Drawing.Point(0, 25);
            this.gridReport2.MultiSelection = true;
            this.gridReport2.Name = "gridReport2";
            this.gridReport2.SelectedIndex = -1;
            this.gridReport2.Size = new System.Drawing.Size(1042, 536);
            this.gridReport2.SummaryColumns = null;
            this.gridReport2.TabIndex = 2;
            this.gridReport2.Tooltip = "";
            this.gridReport2.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport2.Visible_ToolBar = false;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDelete2,
            this.btnMerge2,
            this.btnCSV2,
            this.btnViewDoc2,
            this.btnDespInfo2,
            this.labelItem2});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.Size = new System.Drawing.Size(1042, 25);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 3;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // btnDelete2
            // 
            this.btnDelete2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete2.Enabled = false;
            this.btnDelete2.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.Text = "Delete";
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete2_Click);
            // 
            // btnMerge2
            // 
            this.btnMerge2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMerge2.Enabled = false;
            this.btnMerge2.Image = global::NortaLor.Properties.Resources.Mailmerge;
            this.btnMerge2.Name = "btnMerge2";
            this.btnMerge2.Text = "Mail-Merge";
            this.btnMerge2.Click += new System.EventHandler(this.btnMerge2_Click);
            // 
            // btnCSV2
            // 
            this.btnCSV2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCSV2.Enabled = false;
            this.btnCSV2.Image = global::NortaLor.Properties.Resources.document_write_16;
            this.btnCSV2.Name = "btnCSV2";
            this.btnCSV2.Text = "CSV Labels";
            this.btnCSV2.Click += new System.EventHandler(this.btnCSV2_Click);
            // 
            // btnViewDoc2
            // 
            this.btnViewDoc2.BeginGroup = true;
            this.btnViewDoc2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnViewDoc2.Enabled = false;
            this.btnViewDoc2.Image = global::NortaLor.Properties.Resources.document_view;
            this.btnViewDoc2.Name = "btnViewDoc2";
            this.btnViewDoc2.Text = "View Document(s)";
            this.btnViewDoc2.Click += new System.EventHandler(this.btnViewDoc_Click);
            // 
            // btnDespInfo2
            // 
            this.btnDespInfo2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDespInfo2.Enabled = false;
            this.btnDespInfo2.Image = global::NortaLor.Properties.Resources.file;
            this.btnDespInfo2.Name = "btnDespInfo2";
            this.btnDespInfo2.Text = "Despatch Info";
            this.btnDespInfo2.Click += new System.EventHandler(this.btnDespInfo_Click);
            // 
            // labelItem2
            // 
            this.labelItem2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem2.ForeColor = System.Drawing.Color.Maroon;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Stretch = true;
            this.labelItem2.Text = "Invoice-Batch Search";
            this.labelItem2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // subscription_Search1
            // 
            this.subscription_Search1.BackColor = System.Drawing.Color.Transparent;
            this.subscription_Search1.Location = new System.Drawing.Point(0, 18);
            this.subscription_Search1.Name = "subscription_Search1";
            this.subscription_Search1.Size = new System.Drawing.Size(219, 519);
            this.subscription_Search1.TabIndex = 0;
            this.toolTip1.SetToolTip(this.subscription_Search1, "Please press the F5 key to execute the query and display the results.");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mailMergeLettersToolStripMenuItem,
            this.newJournalswithinTheJournalTypeToolStripMenuItem,
            this.expireThisSubscriptionToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // mailMergeLettersToolStripMenuItem
            // 
            this.mailMergeLettersToolStripMenuItem.Image = global::NortaLor.Properties.Resources.Mailmerge;
            this.mailMergeLettersToolStripMenuItem.Name = "mailMergeLettersToolStripMenuItem";
            this.mailMergeLettersToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.mailMergeLettersToolStripMenuItem.Text = "Mail-Merge Letters";
            this.mailMergeLettersToolStripMenuItem.ToolTipText = "Mail-merges your subscription renewal letters.";
            this.mailMergeLettersToolStripMenuItem.Click += new System.EventHandler(this.mailMergeLettersToolStripMenuItem_Click);
            // 
            // newJournalswithinTheJournalTypeToolStripMenuItem
            // 
            this.newJournalswithinTheJournalTypeToolStripMenuItem.Image = global::NortaLor.Properties.Resources.order;
            this.newJournalswithinTheJournalTypeToolStripMenuItem.Name = "newJournalswithinTheJournalTypeToolStripMenuItem";
            this.newJournalswithinTheJournalTypeToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.newJournalswithinTheJournalTypeToolStripMenuItem.Text = "Auto-Order New Journals";
            this.newJournalswithinTheJournalTypeToolStripMenuItem.ToolTipText = "Automatically detects and orders new journals within the journal types of the sub" +
    "scribers.";
            this.newJournalswithinTheJournalTypeToolStripMenuItem.Click += new System.EventHandler(this.newJournalswithinTheJournalTypeToolStripMenuItem_Click);
            // 
            // expireThisSubscriptionToolStripMenuItem
            // 
            this.expireThisSubscriptionToolStripMenuItem.Image = global::NortaLor.Properties.Resources.card_delete;
            this.expireThisSubscriptionToolStripMenuItem.Name = "expireThisSubscriptionToolStripMenuItem";
            this.expireThisSubscriptionToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.expireThisSubscriptionToolStripMenuItem.Text = "Expire the Subscription(s)";
            this.expireThisSubscriptionToolStripMenuItem.ToolTipText = "Sets the Expiry dates to Yesterday\'s date causing the subscription(s) to expire.";
            this.expireThisSubscriptionToolStripMenuItem.Click += new System.EventHandler(this.expireThisSubscriptionToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "remove1.png");
            this.imageList1.Images.SetKeyName(1, "remove_16.png");
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tabControl1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(591, 644);
            // 
            // tabControl1
            // 
            this.tabControl1.AutoCloseTabs = true;
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(254)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.CloseButtonOnTabsVisible = true;
            this.tabControl1.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabControl1.CloseButtonVisible = true;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 2;
            this.tabControl1.Size = new System.Drawing.Size(591, 644);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            this.tabControl1.TabIndex = 3;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Text = "tabControl1";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.tabControl2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(591, 644);
            // 
            // tabControl2
            // 
            this.tabControl2.AutoCloseTabs = true;
            this.tabControl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(254)))));
            this.tabControl2.CanReorderTabs = true;
            this.tabControl2.CloseButtonOnTabsVisible = true;
            this.tabControl2.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabControl2.CloseButtonVisible = true;
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.ImageList = this.imageList1;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl2.SelectedTabIndex = 2;
            this.tabControl2.Size = new System.Drawing.Size(591, 644);
            this.tabControl2.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            this.tabControl2.TabIndex = 3;
            this.tabControl2.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl2.Text = "tabControl1";
            // 
            // tabWin
            // 
            this.tabWin.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabWin.Controls.Add(this.ultraTabPageControl1);
            this.tabWin.Controls.Add(this.ultraTabPageControl4);
            this.tabWin.Controls.Add(this.ultraTabPageControl5);
            this.tabWin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWin.Location = new System.Drawing.Point(224, 24);
            this.tabWin.Name = "tabWin";
            this.tabWin.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabWin.Size = new System.Drawing.Size(1042, 537);
            this.tabWin.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.tabWin.TabIndex = 1;
            ultraTab.TabPage = this.ultraTabPageControl1;
            ultraTab.Text = "Dashboard";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Search Result";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "Invoice Batches";
            this.tabWin.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab,
            ultraTab2,
            ultraTab3});
            this.tabWin.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Excel2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1042, 537);
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Standard;
            dockableControlPane.Control = this.subscription_Search1;
            dockableControlPane.OriginalControlBounds = new System.Drawing.Rectangle(5, 3, 286, 366);
            dockableControlPane.Size = new System.Drawing.Size(100, 100);
            dockableControlPane.Text = "subscription_Search1";
            dockAreaPane.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane});
            dockAreaPane.Size = new System.Drawing.Size(219, 537);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.ExcelAutoFilter;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2005;
            // 
            // _SubscriptionsUnpinnedTabAreaLeft
            // 
            this._SubscriptionsUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SubscriptionsUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SubscriptionsUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 24);
            this._SubscriptionsUnpinnedTabAreaLeft.Name = "_SubscriptionsUnpinnedTabAreaLeft";
            this._SubscriptionsUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._SubscriptionsUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 537);
            this._SubscriptionsUnpinnedTabAreaLeft.TabIndex = 2;
            // 
            // _SubscriptionsUnpinnedTabAreaRight
            // 
            this._SubscriptionsUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SubscriptionsUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SubscriptionsUnpinnedTabAreaRight.Location = new System.Drawing.Point(1293, 24);
            this._SubscriptionsUnpinnedTabAreaRight.Name = "_SubscriptionsUnpinnedTabAreaRight";
            this._SubscriptionsUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._SubscriptionsUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 537);
            this._SubscriptionsUnpinnedTabAreaRight.TabIndex = 3;
            // 
            // _SubscriptionsUnpinnedTabAreaTop
            // 
            this._SubscriptionsUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SubscriptionsUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SubscriptionsUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 24);
            this._SubscriptionsUnpinnedTabAreaTop.Name = "_SubscriptionsUnpinnedTabAreaTop";
            this._SubscriptionsUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._SubscriptionsUnpinnedTabAreaTop.Size = new System.Drawing.Size(1293, 0);
            this._SubscriptionsUnpinnedTabAreaTop.TabIndex = 4;
            // 
            // _SubscriptionsUnpinnedTabAreaBottom
            // 
            this._SubscriptionsUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SubscriptionsUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SubscriptionsUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 561);
            this._SubscriptionsUnpinnedTabAreaBottom.Name = "_SubscriptionsUnpinnedTabAreaBottom";
            this._SubscriptionsUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._SubscriptionsUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1293, 0);
            this._SubscriptionsUnpinnedTabAreaBottom.TabIndex = 5;
            // 
            // _SubscriptionsAutoHideControl
            // 
            this._SubscriptionsAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SubscriptionsAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SubscriptionsAutoHideControl.Name = "_SubscriptionsAutoHideControl";
            this._SubscriptionsAutoHideControl.Owner = this.ultraDockManager1;
            this._SubscriptionsAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._SubscriptionsAutoHideControl.TabIndex = 6;
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 24);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(224, 537);
            this.windowDockingArea1.TabIndex = 7;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.subscription_Search1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(219, 537);
            this.dockableWindow1.TabIndex = 10;
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.Image = ((object)(componentResourceManager.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton.Appearance = appearance2;
            editorButton.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton);
            this.txtCode.CanCreateNew = true;
            this.txtCode.Code_Field = "Code";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 200;
            this.txtCode.DropDownList = true;
            this.txtCode.FinderType = EventClasses.FinderPadType.None;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(417, 261);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.txtCode.Record_Filter = "";
            this.txtCode.Size = new System.Drawing.Size(206, 21);
            this.txtCode.TabIndex = 8;
            this.txtCode.Table_Name = "Dealers";
            this.txtCode.Title_Field = "Company";
            this.txtCode.Visible = false;
            // 
            // toDoBar1
            // 
            this.toDoBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toDoBar1.BackColor = System.Drawing.Color.Transparent;
            this.toDoBar1.CanSendEmail = true;
            this.toDoBar1.DataFieldName_Date = "MemoDate";
            this.toDoBar1.DataFieldName_Extra1 = "CompanyRecNo";
            this.toDoBar1.DataFieldName_Extra2 = "";
            this.toDoBar1.DataFieldName_ID = "MemoID";
            this.toDoBar1.DataFieldName_Task = "Memo";
            this.toDoBar1.DataFieldName_User = "AccountID";
            this.toDoBar1.DataFieldValue_Extra1 = 1;
            this.toDoBar1.DataFieldValue_Extra2 = null;
            this.toDoBar1.DataFieldValue_User = "";
            this.toDoBar1.DataTableName = "Subscr_Memos";
            this.toDoBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toDoBar1.Enabled = false;
            this.toDoBar1.Expanded = false;
            this.toDoBar1.Location = new System.Drawing.Point(1266, 24);
            this.toDoBar1.MaxTextLength = 500;
            this.toDoBar1.Name = "toDoBar1";
            this.toDoBar1.SettingsKey = "";
            this.toDoBar1.Size = new System.Drawing.Size(27, 537);
            this.toDoBar1.TabIndex = 9;
            this.toDoBar1.ToDo_Title = "Memo";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openRecordToolStripMenuItem,
            this.actionsToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(153, 70);
            // 
            // openRecordToolStripMenuItem
            // 
            this.openRecordToolStripMenuItem.Image = global::NortaLor.Properties.Resources.Open;
            this.openRecordToolStripMenuItem.Name = "openRecordToolStripMenuItem";
            this.openRecordToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openRecordToolStripMenuItem.Text = "Open record";
            this.openRecordToolStripMenuItem.Click += new System.EventHandler(this.openRecordToolStripMenuItem_Click);
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.Image = global::NortaLor.Properties.Resources.applications;
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.actionsToolStripMenuItem.Text = "Actions...";
            // 
            // Subscriptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._SubscriptionsAutoHideControl);
            this.Controls.Add(this.tabWin);
            this.Controls.Add(this.toDoBar1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SubscriptionsUnpinnedTabAreaTop);
            this.Controls.Add(this._SubscriptionsUnpinnedTabAreaBottom);
            this.Controls.Add(this._SubscriptionsUnpinnedTabAreaLeft);
            this.Controls.Add(this._SubscriptionsUnpinnedTabAreaRight);
            this.Name = "Subscriptions";
            this.Size = new System.Drawing.Size(1293, 561);
            this.Load += new System.EventHandler(this.Subscriptions_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWin)).EndInit();
            this.tabWin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
