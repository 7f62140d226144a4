/*
 * A WinForms user control for browsing and maintaining purchase orders. The criteria panel
 * supplies an SQL filter string and the status combo supplies a POP_STATUS value; ReLoadRecord
 * passes both to ControlLedger.getMaintenanceOrders and binds the result to grdOrders. Whenever
 * the grid selection changes, the band of the first selected row decides which action buttons are
 * enabled. Copy, delete and view gather order ids from selected header rows as a
 * semicolon-terminated string. Paste reads that string back from the clipboard, duplicates each
 * order, then filters the grid to the new keys. Process buttons open a modal POP_Prompt that
 * carries either the selected lines or the whole criteria.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Library;
using Utilities;
using Microsoft.VisualBasic;

namespace NortaLor
{	
	/// <summary>
	/// Of the RecordBrowser capabilities, this control reports only deletion, refreshing and the
	/// data-list exports as enabled; record navigation, saving and creating are reported disabled.
	/// </summary>
	internal sealed class POP_Maintenance : System.Windows.Forms.UserControl, RecordBrowser
	{
		/// <summary>
		/// Backing field for ControlLedger, which creates it on first use; go through that property
		/// so the field is never null when used.
		/// </summary>
		private PurchaseOrderProcess pop;

		private System.ComponentModel.IContainer components;
		private DevComponents.Editors.ComboItem comboItem4;
		private DevComponents.Editors.ComboItem comboItem3;
		private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
		private DevComponents.Editors.ComboItem comboItem5;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
		private DevComponents.DotNetBar.ExplorerBar explorerBar1;
		private DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem1;
		private DevComponents.DotNetBar.ButtonItem btnDelete;
		private DevComponents.DotNetBar.ButtonItem btnCopy;
		private DevComponents.DotNetBar.ButtonItem btnPaste;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
		private SOP_Criteria soP_Criteria1;
		private Infragistics.Win.Misc.UltraDesktopAlert ultraDesktopAlert1;
		private DevComponents.DotNetBar.ButtonItem btnProSel;
		private DevComponents.DotNetBar.ButtonItem btnRecvd;
		private DevComponents.DotNetBar.ButtonItem btnInvd;
		private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
		private DevComponents.DotNetBar.ButtonItem mnuEdit;
		private DevComponents.DotNetBar.ButtonItem buttonItem3;
		private DevComponents.DotNetBar.SliderItem slideQty;
		private DevComponents.DotNetBar.ButtonItem buttonItem4;
		private DevComponents.DotNetBar.SliderItem slideWT;
		private DevComponents.DotNetBar.ButtonItem mnuCancel;
		private Library.EntryPack cboStatus;
		private DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem4;
		private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
		private Infragistics.Win.Misc.UltraLabel lblDetails;
		private DevComponents.DotNetBar.Controls.ProgressBarX bar;
		private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
		private DevComponents.DotNetBar.ButtonItem buttonItem2;
		private DevComponents.DotNetBar.ButtonItem btnView;
		private Library.GridReport grdOrders;

		/// <summary>
		/// Event handlers are attached before the initial slider values are assigned, and the
		/// criteria panel is expanded after InitializeComponent has set it collapsed.
		/// </summary>
		internal POP_Maintenance()
		{
			InitializeComponent();
			grdOrders.RowSelectionChanged += grdOrders_AfterSelectChange;
			soP_Criteria1.ExecuteQuery += soP_Criteria1_ExecuteQuery;			
			grdOrders.MouseUp += grdOrders_MouseUp;

			//
			// Initialize sliders
			//
			slideQty.ValueChanged += slideQty_ValueChanged;
			slideWT.ValueChanged += slideWT_ValueChanged;
			slideWT.Click += slideWT_Click;
			slideQty.Click += slideQty_Click;
			slideQty.Value = 5000;
			slideWT.Value = 9009;
			soP_Criteria1.Expanded = true;
		}
		private void soP_Criteria1_ExecuteQuery(object sender, System.EventArgs e)
		{			
			((Library.RecordBrowser)this).ReLoadRecord();
		}

		/// <summary>
		/// Always returns an empty string, and the setter discards whatever it is given.
		/// </summary>
		public string AccountCode
		{
			get { return ""; }
			set { }
		}

		/// <summary>
		/// Builds an SQL IN clause for the selected rows, based on the band of the first selected
		/// row. Header rows (band 0) use "Purchase Order No" against Ord_Ref; detail rows (band 1)
		/// use RecNo. Non-numeric values are skipped. For example, header rows 12 and 15 give
		/// "Purch_Ord_Detail.Ord_Ref IN (12, 15)". With no selection, SelectedRows[0] throws and
		/// the catch returns "". Any other band also returns "".
		/// </summary>
		internal string SelectedRecordNumbers
		{
			get
			{
				try
				{
					string ids = "";
					if (grdOrders.SelectedRows[0].Band.Index == 0)
					{
						foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdOrders.SelectedRows)
						{
							string value = row.Cells["Purchase Order No"].Value.ToString();
							if (!SharedRoutines.IsNumeric(value))
								continue;
							if (ids.Trim() != "")
								ids += ", ";
							ids += value;
						}
						if (ids != "")
							ids = $"Purch_Ord_Detail.Ord_Ref IN ({ids})";    
					}
					else if (grdOrders.SelectedRows[0].Band.Index == 1)
					{
						foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdOrders.SelectedRows)
						{
							string value = row.Cells["RecNo"].Value.ToString();
							if (!SharedRoutines.IsNumeric(value))
								continue;
							if (ids.Trim() != "")
								ids += ", ";
							ids += value;	
						}
						if (ids != "")
							ids = $"Purch_Ord_Detail.RecNo IN ({ids})";
					}
					return ids;
				}
				catch (Exception ex)
				{
					return "";
				}
			}
		}
		
		/// <summary>
		/// Collects the first-cell ids of selected rows whose "Is Not Print Instruction?" flag
		/// equals fromPOP, each followed by ";". Prefixing ";" to both sides of the search stops a
		/// partial match: with ids "12;15;", the id "5;" is searched as ";5;" in ";12;15;", so it
		/// is not treated as a duplicate of 15. Any exception, such as a missing column, yields "".
		/// </summary>
		internal string getSelectedOrders(bool fromPOP)
		{
			try
			{
				string ids = "";
				for(int i = 0; i < grdOrders.SelectedRows.Count; i++)
				{
					if(fromPOP == Convert.ToBoolean(grdOrders.SelectedRows[i].Cells["Is Not Print Instruction?"].Value))
					{
						string id = grdOrders.SelectedRows[i].Cells[0].Value.ToString() + ";";
						if((";" + ids).IndexOf(";" + id) < 0)
						{
							ids += id;
						}
					}
				}
				return ids;
			}
			catch(Exception Ex)
			{
				return "";
			}
		}
			
		/// <summary>
		/// Returns the purchase-order ids only when the first selected row is in the header band;
		/// otherwise it returns null. Because every id ends with ";", Split leaves an empty last
		/// element, which the Length - 1 copy drops: "12;15;" becomes ["12","15",""] and then
		/// ["12","15"].
		/// </summary>
		internal string[] SelectedPurchaseOrders
		{
			get
			{
				if(grdOrders.SelectedRows.Count > 0)
				{
					int row = grdOrders.SelectedRows[0].Band.Index;
					switch (row)
					{
						case 0:
							string IDs = getSelectedOrders(true);
							if(IDs.Trim() != "")
							{
								string[] sels = IDs.Split(new char[] { ';' });
								string[] values = new string[sels.Length - 1];
								for(int i = 0; i < sels.Length - 1; i++)
								{
									values[i] = sels[i].ToString();
								}
								return values;
							}
							break;
					}
				}
				return null;
			}
		}
	
		/// <summary>
		/// Same as SelectedPurchaseOrders, but for rows flagged as print instructions (fromPOP
		/// false); returns null when none are selected or the band is not 0.
		/// </summary>
		internal string[] SelectedPrintInstructions
		{
			get
			{
				if(grdOrders.SelectedRows.Count > 0)
				{
					int row = grdOrders.SelectedRows[0].Band.Index;
					switch(row)
					{
						case 0:
							string IDs = getSelectedOrders(false);
							if(IDs.Trim() != "")
							{
								string[] sels = IDs.Split(new char[] { ';' });
								string[] values = new string[sels.Length - 1];
								for(int i = 0; i < sels.Length - 1;i++)
								{
									values[i] = sels[i].ToString();
								}
								return values;
							}
							break;					
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Only a right click on a detail-band (band 1) selection opens the edit menu; the header
		/// and band-2 cases do nothing.
		/// </summary>
		private void grdOrders_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(grdOrders.SelectedRows.Count > 0)
			{
				switch (grdOrders.SelectedRows[0].Band.Index)
				{
					case 0:
					
						break;
					case 1:
						if(e.Button == System.Windows.Forms.MouseButtons.Right)
						{
							// The popup is shifted right by the context bar width minus the menu
							// width, then converted to screen coordinates relative to this
							// control.
							mnuEdit.Popup((PointToScreen(new Point(e.X + contextMenuBar1.Width - mnuEdit.Size.Width, e.Y))));				
						}
						break;
					case 2:						
						break;
				}
			}
		}
		/// <summary>
		/// All five buttons are disabled first, so the switch only needs to enable the ones that
		/// apply. The header band enables all five, the detail band only the process button, and
		/// band 2 none. For example, three header rows read "3 items selected from the list of
		/// purchase order headers".
		/// </summary>
		private void grdOrders_AfterSelectChange(object sender, System.EventArgs e)
		{
			btnView.Enabled = false;
			btnCopy.Enabled = false;
			btnDelete.Enabled = false;
			btnPaste.Enabled = false;
			btnProSel.Enabled = false;

			if(grdOrders.SelectedRows.Count > 0)
			{
				lblDetails.Text = string.Format("{0} items selected", grdOrders.SelectedRows.Count);
				switch(grdOrders.SelectedRows[0].Band.Index)
				{
					case 0:
						lblDetails.Text += " from the list of purchase order headers";
						btnCopy.Enabled = true;
						btnDelete.Enabled = true;
						btnPaste.Enabled = true;
						btnView.Enabled = true;
						btnProSel.Enabled = true;
						break;
					case 1:
						lblDetails.Text += " from the list of purchase order details";
						btnProSel.Enabled = true;
						break;
					case 2:
						lblDetails.Text += " from the list of active sales orders";
						break;
				}
			}
			else
			{
				lblDetails.Text = "";
			}
		}

		private void slideQty_Click(object sender, System.EventArgs e)
		{
			DialogResult res = MessageBox.Show("clicked");
		}

		private void slideWT_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("clicked");
		}
		
		/// <summary>
		/// The weight slider stores hundredths, so a Value of 9009 is shown as "90.09".
		/// </summary>
		private void slideWT_ValueChanged(object sender, System.EventArgs e)
		{
			slideWT.Text =Convert.ToString(slideWT.Value * 0.01);
		}

		private void slideQty_ValueChanged(object sender, System.EventArgs e)
		{
			slideQty.Text = slideQty.Value.ToString();
		}

		private void grdOrders_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private PurchaseOrderProcess ControlLedger
		{
			get
			{
				if(pop == null)
				{
					pop = new PurchaseOrderProcess();
				}
				return pop;
			}
		}
		void RecordBrowser.NewRecord()
		{
		}
		void RecordBrowser.SaveRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// An empty criteria string means an unfiltered load. That path asks for confirmation
		/// first, and Cancel leaves the current grid contents untouched. The status combo's integer
		/// value is cast directly to POP_STATUS.
		/// </summary>
		void RecordBrowser.ReLoadRecord()
		{
			string SQL = soP_Criteria1.SQLCriteria;
			if(SQL.Trim() == "")
			{
				if(ErrorLogger.Confirm("You are about to load your entire orders.\r\nIt may take several minutes to load.\r\nProceed?") == DialogResult.Cancel)
				{
					return;
				}
			}
			grdOrders.DataSource = ControlLedger.getMaintenanceOrders(SQL, ((POP_STATUS)(cboStatus.IntegerValue)));
		}
		/// <summary>
		/// The btnDelete.Enabled guard limits deletion to header-band selections, even when this
		/// method is called through the interface rather than the button.
		/// </summary>
		void RecordBrowser.DeleteRecord()
		{
			try
			{
				if(!btnDelete.Enabled)
					return;
			
				//Show prompt, stating that all selected order will be deleted.	
				string ids = getSelectedOrders(true);
				// Print-instruction ids are appended after the purchase-order ids, so both kinds
				// are deleted in one pass.
				string ids2 = getSelectedOrders(false);
				if(ids2.Trim() != "")
					ids += ids2;
				if(ids.Trim() != "")
				{
					if(ErrorLogger.Confirm("You are about to delete selected active purchase orders. Proceed?") == DialogResult.Cancel)
					{
						return;
					}
					// The trailing ";" leaves an empty last element, and the IsNumeric check skips
					// it.
					string[] grps = ids.Split(new char[] { ';' });
					bool OK = false;
					string errs = "";
					for(int i = 0; i < grps.Length; i++)
					{
						if(SharedRoutines.IsNumeric(grps[i]))
						{
							if(ControlLedger.Delete_POP_Order(Convert.ToInt32(grps[i]),ref errs))
							{
								OK = true;
							}
						}
					}
					// The grid is reloaded only if at least one delete succeeded. Error text that
					// Delete_POP_Order appends through ref is shown afterwards as a tip over the
					// grid.
					if(OK)
						((RecordBrowser)this).ReLoadRecord();
					if(errs.Trim() != "")
					{
						ErrorLogger.ShowTip(errs, grdOrders);
					}
				}
			}
			catch(Exception ex)
			{
				Commons.CommonRoutines.HandleError(ex);
			}
		}
		/// <summary>
		/// Navigation members throw, and BrowsingEnabled returns false for this control.
		/// </summary>
		void RecordBrowser.FirstRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		void RecordBrowser.PreviousRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		void RecordBrowser.NextRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		void RecordBrowser.LastRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		bool RecordBrowser.BrowsingEnabled
		{
			get
			{
				return false;
			}
		}
		bool RecordBrowser.DeletionEnabled
		{
			get
			{
				return true;
			}
		}
		bool RecordBrowser.SavingEnabled
		{
			get
			{
				return false;
			}
		}
		bool RecordBrowser.CreatingEnabled
		{
			get
			{
				return false;
			}
		}
		bool RecordBrowser.RefreshingEnabled
		{
			get
			{
				return true;
			}
		}
		void RecordBrowser.Print_DataList()
		{
			grdOrders.PrintList();
		}
		void RecordBrowser.Preview_DataList()
		{
			grdOrders.PreviewList();
		}
		void RecordBrowser.PDF_DataList()
		{
			grdOrders.SaveDataToPDF();
		}
		void RecordBrowser.Excel_DataList()
		{
			grdOrders.SaveDataToExcel();
		}
		void RecordBrowser.CSV_DataList()
		{
			grdOrders.SaveDataToCSV();
		}
		bool RecordBrowser.ContainsDataList
		{
			get
			{
				return true;
			}
		}
		public void Share_DataList()
		{
			SharedDialogs.ShareGridData(grdOrders);
		}
		internal event EventHandler<RecordLinkerEvent> RecordLoaderRequest;
		public event EventHandler<EventClasses.Tupple> AccountAccessed;
		public event EventHandler PropertyValueChanged;

		/// <summary>
		/// Both flags mirror ContainsDataList, which always returns true here.
		/// </summary>
		public bool PrintingEnabled => ((RecordBrowser)this).ContainsDataList;

		public bool PreviewEnabled => ((RecordBrowser)this).ContainsDataList;

		private void btnNew_Click(object sender, EventArgs e)
		{
			((RecordBrowser)this).NewRecord();
		}
		
		/// <summary>
		/// Puts the semicolon-terminated id list on the clipboard, in the same format that Paste
		/// splits.
		/// </summary>
		private void btnCopy_Click(object sender, EventArgs e)
		{
			string ids = getSelectedOrders(true);
			string ids2 = getSelectedOrders(false);
			if(ids2.Trim() != "")
				ids += ids2;
			if(ids.Trim() != "")
			{
				Clipboard.SetText(ids, TextDataFormat.Text);
			}
		}
		
		private void btnPaste_Click(object sender, EventArgs e)
		{
			Paste();
		}

		/// <summary>
		/// Duplicates every numeric id on the clipboard. from holds the first positive key returned
		/// and to holds the last. For example, copying "12;15;" with duplicates returning 101 and
		/// 102 gives from 101 and to 102. The criteria are then reset to that PURCH_ORD_CODE range
		/// and the grid is reloaded. If no duplicate succeeds, the grid is left unchanged.
		/// </summary>
		private void Paste()
		{
			try
			{
				string ids = Clipboard.GetText(TextDataFormat.Text);
				if (ids.Trim() != "")
				{
					if (ErrorLogger.Confirm("You are about to paste copied purchase orders. Proceed?") == DialogResult.Cancel)
					{
						return;
					}
					string[] grps = ids.Split(new char[] { ';' });
					long to = 0;
					long from = 0;
					for (int i = 0; i < grps.Length; i++)
					{
						if (SharedRoutines.IsNumeric(grps[i]))
						{
							long pk = ControlLedger.DuplicateOrder(Convert.ToInt32(grps[i]));
							if (pk > 0)
							{
								if (from == 0)
									from = pk;
								to = pk;
							}
						}
					}
					if (from > 0)
					{
						ClearCriteria();
						SelectCriteriaOption(CRITERIA_TYPE.PURCH_ORD_CODE, from, to);
						((RecordBrowser)this).ReLoadRecord();
					}
				}
			}
			catch (Exception ex)
			{
				Commons.CommonRoutines.HandleError(ex, false);
			}
		}

		/// <summary>
		/// Index 0 of the status combo is the "All Orders" item, so this restores an unfiltered
		/// status together with cleared criteria.
		/// </summary>
		internal void ClearCriteria()
		{
			soP_Criteria1.DeSelectAll();
			cboStatus.SelectedIndex = 0;
		}

		/// <summary>
		/// Expands the criteria panel so the newly selected option is visible.
		/// </summary>
		internal void SelectCriteriaOption(CRITERIA_TYPE type,Object fromVal,Object toVal)
		{
			soP_Criteria1.SelectOption(type, fromVal, toVal);
			soP_Criteria1.Expanded = true;
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			((RecordBrowser)this).DeleteRecord();
		}

		/// <summary>
		/// Either list may be null when nothing of that kind is selected; both are passed to
		/// PreviewDocuments as they are.
		/// </summary>
		private void btnView_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			SharedDialogs.PreviewDocuments(this.SelectedPurchaseOrders, DocumentTypes.PURCHASE_ORDER);
			SharedDialogs.PreviewDocuments(this.SelectedPrintInstructions, DocumentTypes.PRINT_INSTRUCTION);
			this.Cursor = Cursors.Default;
		}

		private void btnRecvd_Click(object sender, EventArgs e)
		{
			// Received processing for the selected lines only, using the IN clause from
			// SelectedRecordNumbers.
			this.StartPOPProcess(false, true, SelectedRecordNumbers);
		}
		
		private void btnInvdAll_Click(object sender, EventArgs e)
		{
			// Invoicing for everything matched by the current criteria rather than for the
			// selection.
			this.StartPOPProcess(true,false,soP_Criteria1.SQLCriteria);
		}

		private void btnInvd_Click(object sender, EventArgs e)
		{
			this.StartPOPProcess(false, false, SelectedRecordNumbers);
		}

		private void btnRecvdAll_Click(object sender, EventArgs e)
		{
			this.StartPOPProcess(true, true, soP_Criteria1.SQLCriteria);
		}

		/// <summary>
		/// all, delivery and criteria are copied onto the POP_Prompt before it is shown modally;
		/// the dialog result is not used here.
		/// </summary>
		private void StartPOPProcess(bool all,bool delivery,string criteria)
		{
			POP_Prompt c = new POP_Prompt();
			c.ForAllItems = all;
			c.AsDelivered = delivery;
			c.SelectionCriteria = criteria;
			DialogResult sel = SharedDialogs.displayPopupModal("Processing purchase order...", c, explorerBar1, new Size(700, 410),false,true);
		}

		/// <summary>
		/// Re-raises the loader request with this control as the sender, and only when there are
		/// subscribers.
		/// </summary>
		private void d_RecordLoaderRequest(System.Object sender, RecordLinkerEvent e)
		{
			if(RecordLoaderRequest != null)
			{
				RecordLoaderRequest(this, e);
			}
		}

		private void cboStatus_Load(object sender, EventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. It also defines the five status items, keyed "0" to "4", that
		/// ClearCriteria and ReLoadRecord rely on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_Maintenance));
			EventClasses.Tupple tupple1 = new EventClasses.Tupple();
			EventClasses.Tupple tupple2 = new EventClasses.Tupple();
			EventClasses.Tupple tupple3 = new EventClasses.Tupple();
			EventClasses.Tupple tupple4 = new EventClasses.Tupple();
			EventClasses.Tupple tupple5 = new EventClasses.Tupple();
			this.comboItem4 = new DevComponents.Editors.ComboItem();
			this.comboItem3 = new DevComponents.Editors.ComboItem();
			this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
			this.comboItem5 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.comboItem1 = new DevComponents.Editors.ComboItem();
			this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
			this.explorerBar1 = new DevComponents.DotNetBar.ExplorerBar();
			this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
			this.lblDetails = new Infragistics.Win.Misc.UltraLabel();
			this.bar = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.explorerBarGroupItem1 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
			this.btnView = new DevComponents.DotNetBar.ButtonItem();
			this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
			this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
			this.btnPaste = new DevComponents.DotNetBar.ButtonItem();
			this.btnProSel = new DevComponents.DotNetBar.ButtonItem();
			this.btnRecvd = new DevComponents.DotNetBar.ButtonItem();
			this.btnInvd = new DevComponents.DotNetBar.ButtonItem();
			this.explorerBarGroupItem4 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
			this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
			this.soP_Criteria1 = new SOP_Criteria();
			this.cboStatus = new Library.EntryPack();
			this.grdOrders = new Library.GridReport();
			this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
			this.mnuEdit = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
			this.slideQty = new DevComponents.DotNetBar.SliderItem();
			this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
			this.slideWT = new DevComponents.DotNetBar.SliderItem();
			this.mnuCancel = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
			this.ultraDesktopAlert1 = new Infragistics.Win.Misc.UltraDesktopAlert(this.components);
			((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).BeginInit();
			this.explorerBar1.SuspendLayout();
			this.ribbonClientPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.expandablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDesktopAlert1)).BeginInit();
			this.SuspendLayout();
			// 
			// comboItem4
			// 
			this.comboItem4.Text = "comboItem4";
			// 
			// comboItem3
			// 
			this.comboItem3.Text = "comboItem3";
			// 
			// controlContainerItem4
			// 
			this.controlContainerItem4.AllowItemResize = false;
			this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem4.Name = "controlContainerItem4";
			this.controlContainerItem4.ThemeAware = true;
			// 
			// comboItem5
			// 
			this.comboItem5.Text = "comboItem5";
			// 
			// comboItem2
			// 
			this.comboItem2.Text = "comboItem2";
			// 
			// comboItem1
			// 
			this.comboItem1.Text = "comboItem1";
			// 
			// expandableSplitter1
			// 
			this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
			this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
			this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
			this.expandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
			this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
			this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(254, 142, 75);
			this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 207, 139);
			this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
			this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.expandableSplitter1.Location = new System.Drawing.Point(0, 300);
			this.expandableSplitter1.Name = "expandableSplitter1";
			this.expandableSplitter1.Size = new System.Drawing.Size(206, 3);
			this.expandableSplitter1.TabIndex = 3;
			this.expandableSplitter1.TabStop = false;
			// 
			// explorerBar1
			// 
			this.explorerBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.explorerBar1.AllowUserCustomize = false;
			this.explorerBar1.BackColor = System.Drawing.Color.Transparent;
			this.explorerBar1.BackStyle.BackColor = System.Drawing.Color.Transparent;
			this.explorerBar1.BackStyle.BackColor2 = System.Drawing.Color.Transparent;
			this.explorerBar1.BackStyle.BackColorGradientAngle = 90;
			this.explorerBar1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.explorerBar1.Controls.Add(this.ribbonClientPanel1);
			this.explorerBar1.Cursor = System.Windows.Forms.Cursors.Default;
			this.explorerBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.explorerBar1.GroupImages = null;
			this.explorerBar1.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.explorerBarGroupItem1,
			this.explorerBarGroupItem4});
			this.explorerBar1.Images = null;
			this.explorerBar1.Location = new System.Drawing.Point(0, 0);
			this.explorerBar1.Name = "explorerBar1";
			this.explorerBar1.Size = new System.Drawing.Size(206, 300);
			this.explorerBar1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
			this.explorerBar1.TabIndex = 0;
			this.explorerBar1.Text = "explorerBar1";
			this.explorerBar1.ThemeAware = true;
			// 
			// ribbonClientPanel1
			// 
			this.ribbonClientPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.ribbonClientPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
			this.ribbonClientPanel1.Controls.Add(this.lblDetails);
			this.ribbonClientPanel1.Controls.Add(this.bar);
			this.ribbonClientPanel1.Location = new System.Drawing.Point(10, 183);
			this.ribbonClientPanel1.Name = "ribbonClientPanel1";
			this.ribbonClientPanel1.Size = new System.Drawing.Size(186, 87);
			this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
			this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonClientPanel1.TabIndex = 5;
			this.ribbonClientPanel1.Text = "ribbonClientPanel1";
			// 
			// lblDetails
			// 
			this.lblDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblDetails.Location = new System.Drawing.Point(0, 0);
			this.lblDetails.Name = "lblDetails";
			this.lblDetails.Size = new System.Drawing.Size(186, 75);
			this.lblDetails.TabIndex = 1;
			// 
			// bar
			// 
			this.bar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.bar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bar.Location = new System.Drawing.Point(0, 75);
			this.bar.Name = "bar";
			this.bar.Size = new System.Drawing.Size(186, 12);
			this.bar.TabIndex = 0;
			this.bar.Visible = false;
			// 
			// explorerBarGroupItem1
			// 
			this.explorerBarGroupItem1.BackStyle.BackColor = System.Drawing.Color.FromArgb(214, 223, 247);
			this.explorerBarGroupItem1.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.explorerBarGroupItem1.BackStyle.BorderBottomWidth = 1;
			this.explorerBarGroupItem1.BackStyle.BorderColor = System.Drawing.Color.White;
			this.explorerBarGroupItem1.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.explorerBarGroupItem1.BackStyle.BorderLeftWidth = 1;
			this.explorerBarGroupItem1.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.explorerBarGroupItem1.BackStyle.BorderRightWidth = 1;
			this.explorerBarGroupItem1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.explorerBarGroupItem1.Cursor = System.Windows.Forms.Cursors.Default;
			this.explorerBarGroupItem1.Expanded = true;
			this.explorerBarGroupItem1.Name = "explorerBarGroupItem1";
			this.explorerBarGroupItem1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
			this.explorerBarGroupItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.btnView,
			this.btnDelete,
			this.btnCopy,
			this.btnPaste,
			this.btnProSel});
			this.explorerBarGroupItem1.Text = "Manage Purchase Orders";
			this.explorerBarGroupItem1.TitleHotStyle.BackColor = System.Drawing.Color.White;
			this.explorerBarGroupItem1.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(199, 211, 247);
			this.explorerBarGroupItem1.TitleHotStyle.CornerDiameter = 3;
			this.explorerBarGroupItem1.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
			this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
			this.explorerBarGroupItem1.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.explorerBarGroupItem1.TitleStyle.BackColor = System.Drawing.Color.White;
			this.explorerBarGroupItem1.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(199, 211, 247);
			this.explorerBarGroupItem1.TitleStyle.CornerDiameter = 3;
			this.explorerBarGroupItem1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.explorerBarGroupItem1.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
			this.explorerBarGroupItem1.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
			this.explorerBarGroupItem1.TitleStyle.TextColor = System.Drawing.Color.FromArgb(33, 93, 198);
			// 
			// btnView
			// 
			this.btnView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnView.Enabled = false;
			this.btnView.ForeColor = System.Drawing.Color.FromArgb(33, 93, 198);
			this.btnView.HotFontUnderline = true;
			this.btnView.HotForeColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.btnView.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
			this.btnView.Image = NortaLor.Properties.Resources.printer_view;
			this.btnView.Name = "btnView";
			this.btnView.Text = "View Selected Order(s)";
			this.btnView.Click += new System.EventHandler(this.btnView_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDelete.Enabled = false;
			this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(33, 93, 198);
			this.btnDelete.HotFontUnderline = true;
			this.btnDelete.HotForeColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.btnDelete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
			this.btnDelete.Image = NortaLor.Properties.Resources.delete;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "Delete Selected Order(s)";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnCopy
			// 
			this.btnCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCopy.Enabled = false;
			this.btnCopy.ForeColor = System.Drawing.Color.FromArgb(33, 93, 198);
			this.btnCopy.HotFontUnderline = true;
			this.btnCopy.HotForeColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.btnCopy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
			this.btnCopy.Image = NortaLor.Properties.Resources.copy_16;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Text = "Copy Selected Order(s)";
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// btnPaste
			// 
			this.btnPaste.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnPaste.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPaste.Enabled = false;
			this.btnPaste.ForeColor = System.Drawing.Color.FromArgb(33, 93, 198);
			this.btnPaste.HotFontUnderline = true;
			this.btnPaste.HotForeColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.btnPaste.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
			this.btnPaste.Image = NortaLor.Properties.Resources.paste_16;
			this.btnPaste.Name = "btnPaste";
			this.btnPaste.Text = "Paste Order(s)";
			this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
			// 
			// btnProSel
			// 
			this.btnProSel.AutoExpandOnClick = true;
			this.btnProSel.BeginGroup = true;
			this.btnProSel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnProSel.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.btnProSel.ForeColor = System.Drawing.Color.FromArgb(33, 93, 198);
			this.btnProSel.HotFontUnderline = true;
			this.btnProSel.HotForeColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.btnProSel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
			this.btnProSel.Image = NortaLor.Properties.Resources.Writer2;
			this.btnProSel.Name = "btnProSel";
			this.btnProSel.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
			this.btnProSel.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.btnRecvd,
			this.btnInvd});
			this.btnProSel.Text = "Process Selected Detail Line(s)";
			// 
			// btnRecvd
			// 
			this.btnRecvd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRecvd.ForeColor = System.Drawing.Color.FromArgb(33, 93, 198);
			this.btnRecvd.HotForeColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.btnRecvd.Name = "btnRecvd";
			this.btnRecvd.Text = "As Orders Received";
			this.btnRecvd.Click += new System.EventHandler(this.btnRecvd_Click);
			// 
			// btnInvd
			// 
			this.btnInvd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnInvd.ForeColor = System.Drawing.Color.FromArgb(33, 93, 198);
			this.btnInvd.HotForeColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.btnInvd.Name = "btnInvd";
			this.btnInvd.Text = "As Purchase Invoice";
			this.btnInvd.Visible = false;
			this.btnInvd.Click += new System.EventHandler(this.btnInvd_Click);
			// 
			// explorerBarGroupItem4
			// 
			this.explorerBarGroupItem4.BackStyle.BackColor = System.Drawing.Color.FromArgb(214, 223, 247);
			this.explorerBarGroupItem4.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.explorerBarGroupItem4.BackStyle.BorderBottomWidth = 1;
			this.explorerBarGroupItem4.BackStyle.BorderColor = System.Drawing.Color.White;
			this.explorerBarGroupItem4.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.explorerBarGroupItem4.BackStyle.BorderLeftWidth = 1;
			this.explorerBarGroupItem4.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.explorerBarGroupItem4.BackStyle.BorderRightWidth = 1;
			this.explorerBarGroupItem4.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.explorerBarGroupItem4.Cursor = System.Windows.Forms.Cursors.Default;
			this.explorerBarGroupItem4.Expanded = true;
			this.explorerBarGroupItem4.Name = "explorerBarGroupItem4";
			this.explorerBarGroupItem4.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
			this.explorerBarGroupItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.controlContainerItem1});
			this.explorerBarGroupItem4.Text = "Details";
			this.explorerBarGroupItem4.TitleHotStyle.BackColor = System.Drawing.Color.White;
			this.explorerBarGroupItem4.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(199, 211, 247);
			this.explorerBarGroupItem4.TitleHotStyle.CornerDiameter = 3;
			this.explorerBarGroupItem4.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.explorerBarGroupItem4.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
			this.explorerBarGroupItem4.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
			this.explorerBarGroupItem4.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(66, 142, 255);
			this.explorerBarGroupItem4.TitleStyle.BackColor = System.Drawing.Color.White;
			this.explorerBarGroupItem4.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(199, 211, 247);
			this.explorerBarGroupItem4.TitleStyle.CornerDiameter = 3;
			this.explorerBarGroupItem4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.explorerBarGroupItem4.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
			this.explorerBarGroupItem4.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
			this.explorerBarGroupItem4.TitleStyle.TextColor = System.Drawing.Color.FromArgb(33, 93, 198);
			// 
			// controlContainerItem1
			// 
			this.controlContainerItem1.AllowItemResize = false;
			this.controlContainerItem1.Control = this.ribbonClientPanel1;
			this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem1.Name = "controlContainerItem1";
			this.controlContainerItem1.ThemeAware = true;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.expandablePanel1);
			this.splitContainer1.Panel1.Controls.Add(this.expandableSplitter1);
			this.splitContainer1.Panel1.Controls.Add(this.explorerBar1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.grdOrders);
			this.splitContainer1.Panel2.Controls.Add(this.contextMenuBar1);
			this.splitContainer1.Size = new System.Drawing.Size(836, 519);
			this.splitContainer1.SplitterDistance = 206;
			this.splitContainer1.TabIndex = 1;
			// 
			// expandablePanel1
			// 
			this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
			this.expandablePanel1.Controls.Add(this.soP_Criteria1);
			this.expandablePanel1.Controls.Add(this.cboStatus);
			this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.expandablePanel1.ExpandButtonVisible = false;
			this.expandablePanel1.Location = new System.Drawing.Point(0, 303);
			this.expandablePanel1.Name = "expandablePanel1";
			this.expandablePanel1.Size = new System.Drawing.Size(206, 216);
			this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.expandablePanel1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
			this.expandablePanel1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
			this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandablePanel1.Style.GradientAngle = 90;
			this.expandablePanel1.TabIndex = 2;
			this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
			this.expandablePanel1.TitleStyle.BackColor1.Color = System.Drawing.Color.Transparent;
			this.expandablePanel1.TitleStyle.BackColor2.Color = System.Drawing.Color.Transparent;
			this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandablePanel1.TitleStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
			this.expandablePanel1.TitleStyle.GradientAngle = 90;
			this.expandablePanel1.TitleText = "Data View Criteria";
			// 
			// soP_Criteria1
			// 
			this.soP_Criteria1.BackColor = System.Drawing.Color.Transparent;
			this.soP_Criteria1.Cursor = System.Windows.Forms.Cursors.Default;
			this.soP_Criteria1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.soP_Criteria1.Expanded = false;
			this.soP_Criteria1.Location = new System.Drawing.Point(0, 47);
			this.soP_Criteria1.Name = "soP_Criteria1";
			this.soP_Criteria1.Option_Types = new Utilities.CRITERIA_TYPE[] {
			Utilities.CRITERIA_TYPE.PURCH_ORD_DATE,
			Utilities.CRITERIA_TYPE.PURCH_ORD_CODE,
			Utilities.CRITERIA_TYPE.PURCH_ORD_SUPPLIER,
			Utilities.CRITERIA_TYPE.PURCH_ORD_ITEM,
			Utilities.CRITERIA_TYPE.PURCH_ORD_JOB};
			this.soP_Criteria1.PanelColor = System.Drawing.Color.Black;
			this.soP_Criteria1.SingleOrderOnly = false;
			this.soP_Criteria1.Size = new System.Drawing.Size(206, 169);
			this.soP_Criteria1.TabIndex = 2;
			this.soP_Criteria1.TextLink = "";
			// 
			// cboStatus
			// 
			this.cboStatus.AutoSizeBox = true;
			this.cboStatus.AutoSort = true;
			this.cboStatus.BackColor = System.Drawing.Color.Transparent;
			this.cboStatus.Canceled = false;
			this.cboStatus.CheckList = false;
			this.cboStatus.ContentOrientation = Library.Orientation.Horizontal;
			this.cboStatus.Customizable = false;
			this.cboStatus.DataFieldName = "";
			this.cboStatus.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.cboStatus.DataTableName = "";
			this.cboStatus.DecimalPlaces = 2;
			this.cboStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.cboStatus.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboStatus.DropdownItems")));
			this.cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboStatus.DropDownWidth = 0;
			this.cboStatus.EditorLeftMargin = 70;
			this.cboStatus.EditorTopMargin = 15;
			this.cboStatus.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboStatus.FileFilter = "All File (*.*)|*.*";
			this.cboStatus.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			this.cboStatus.FinderCriteriaFieldNames = null;
			this.cboStatus.FinderType = EventClasses.FinderPadType.None;
			this.cboStatus.InitialFolder = "C:\\";
			this.cboStatus.ISBN_Type = Library.ISBN_Types.ISBN13;
			tupple1.Image = null;
			tupple1.Key = "0";
			tupple1.Tag = null;
			tupple1.Text = "All Orders";
			tupple2.Image = null;
			tupple2.Key = "1";
			tupple2.Tag = null;
			tupple2.Text = "Not Delivered and Not Invoiced";
			tupple3.Image = null;
			tupple3.Key = "2";
			tupple3.Tag = null;
			tupple3.Text = "Delivered and Not Invoiced";
			tupple4.Image = null;
			tupple4.Key = "3";
			tupple4.Tag = null;
			tupple4.Text = "Not Delivered and Invoiced";
			tupple5.Image = null;
			tupple5.Key = "4";
			tupple5.Tag = null;
			tupple5.Text = "Delivered and Invoiced";
			this.cboStatus.Items = new EventClasses.Tupple[] {
			tupple1,
			tupple2,
			tupple3,
			tupple4,
			tupple5};
			this.cboStatus.Key = null;
			this.cboStatus.LabelText = "Status:";
			this.cboStatus.LabelVisible = false;
			this.cboStatus.ListColumnSortable = false;
			this.cboStatus.ListColumnTitle = "";
			this.cboStatus.ListColumnWidth = 0;
			this.cboStatus.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStatus.ListItemImage")));
			this.cboStatus.ListMultiSelection = true;
			this.cboStatus.ListOnlyView = false;
			this.cboStatus.Location = new System.Drawing.Point(0, 26);
			this.cboStatus.LookupAsPopupList = false;
			this.cboStatus.LookupAutoSearchFields = new string[0];
			this.cboStatus.LookupCanCreate = false;
			this.cboStatus.LookupField1 = "";
			this.cboStatus.LookupField2 = "";
			this.cboStatus.LookupFilter = "";
			this.cboStatus.LookupOtherFields = null;
			this.cboStatus.LookupTable = "";
			this.cboStatus.MaximumLength = 50;
			this.cboStatus.MultiLineText = false;
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.NumericMask = "";
			this.cboStatus.NumericMaximum = ((long)(2147483647));
			this.cboStatus.NumericMinimum = ((long)(-2147483647));
			this.cboStatus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboStatus.Orientation = Library.Orientation.Horizontal;
			this.cboStatus.ReadOnly = false;
			this.cboStatus.RestrictedChars = "";
			this.cboStatus.SelectedIndex = -1;
			this.cboStatus.Size = new System.Drawing.Size(206, 21);
			this.cboStatus.TabIndex = 4;
			this.cboStatus.TooltipText = "";
			this.cboStatus.TreeItems = null;
			this.cboStatus.Value = "";
			this.cboStatus.Visible_FileBox_AddButton = false;
			this.cboStatus.Load += new System.EventHandler(this.cboStatus_Load);
			// 
			// grdOrders
			// 
			this.grdOrders.AllowSelection = true;
			this.grdOrders.AllowSelectionDrag = false;
			this.grdOrders.AllowSorting = true;
			this.grdOrders.BackColor = System.Drawing.Color.Transparent;
			this.grdOrders.CardCaptionFieldName = "";
			this.grdOrders.CardView = false;
			this.grdOrders.DataSource = null;
			this.grdOrders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdOrders.DocumentTitle = "";
			this.grdOrders.HiddenColumns = null;
			this.grdOrders.HideColors = false;
			this.grdOrders.Location = new System.Drawing.Point(0, 0);
			this.grdOrders.MultiSelection = true;
			this.grdOrders.Name = "grdOrders";
			this.grdOrders.SelectedIndex = -1;
			this.grdOrders.Size = new System.Drawing.Size(626, 519);
			this.grdOrders.SummaryColumns = null;
			this.grdOrders.TabIndex = 1;
			this.grdOrders.Tooltip = "";
			this.grdOrders.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
			this.grdOrders.Visible_ToolBar = false;
			// 
			// contextMenuBar1
			// 
			this.contextMenuBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.mnuEdit});
			this.contextMenuBar1.Location = new System.Drawing.Point(157, 461);
			this.contextMenuBar1.Name = "contextMenuBar1";
			this.contextMenuBar1.Size = new System.Drawing.Size(259, 25);
			this.contextMenuBar1.Stretch = true;
			this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.contextMenuBar1.TabIndex = 0;
			this.contextMenuBar1.TabStop = false;
			this.contextMenuBar1.Text = "contextMenuBar1";
			// 
			// mnuEdit
			// 
			this.mnuEdit.AutoExpandOnClick = true;
			this.mnuEdit.Name = "mnuEdit";
			this.mnuEdit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem3,
			this.buttonItem4,
			this.mnuCancel,
			this.buttonItem2});
			this.mnuEdit.Text = "Edit";
			// 
			// buttonItem3
			// 
			this.buttonItem3.Image = NortaLor.Properties.Resources.box_full;
			this.buttonItem3.Name = "buttonItem3";
			this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.slideQty});
			this.buttonItem3.Text = "Revise Quantity";
			// 
			// slideQty
			// 
			this.slideQty.AutoCollapseOnClick = false;
			this.slideQty.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
			this.slideQty.LabelWidth = 50;
			this.slideQty.Maximum = 1000000;
			this.slideQty.Name = "slideQty";
			this.slideQty.Text = "0";
			this.slideQty.Value = 0;
			// 
			// buttonItem4
			// 
			this.buttonItem4.Image = NortaLor.Properties.Resources.balance1;
			this.buttonItem4.Name = "buttonItem4";
			this.buttonItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.slideWT});
			this.buttonItem4.Text = "Revise Weight";
			// 
			// slideWT
			// 
			this.slideWT.AutoCollapseOnClick = false;
			this.slideWT.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
			this.slideWT.Maximum = 1000000;
			this.slideWT.Name = "slideWT";
			this.slideWT.Text = "0.00";
			this.slideWT.Value = 0;
			// 
			// mnuCancel
			// 
			this.mnuCancel.Image = NortaLor.Properties.Resources.remove1;
			this.mnuCancel.Name = "mnuCancel";
			this.mnuCancel.Text = "Cancel Order Line";
			// 
			// buttonItem2
			// 
			this.buttonItem2.BeginGroup = true;
			this.buttonItem2.Image = NortaLor.Properties.Resources.logout;
			this.buttonItem2.Name = "buttonItem2";
			this.buttonItem2.Text = "Exit Menu";
			// 
			// POP_Maintenance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.splitContainer1);
			this.Name = "POP_Maintenance";
			this.Size = new System.Drawing.Size(836, 519);
			((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
			this.explorerBar1.ResumeLayout(false);
			this.ribbonClientPanel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.expandablePanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDesktopAlert1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
