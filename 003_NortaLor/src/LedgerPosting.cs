/*
 * Defines ReferenceEvent, which carries a reference number and type, and LedgerPosting, a user
 * control that holds a single-account posting panel and a multiple-account panel on two tabs. Most
 * properties, methods and events pass straight to ledgerPosting_Single1. ForInvoices and ForSales
 * go to both panels and also rebuild the title through Caption. The checked state of btnSingle
 * decides which panel SaveRecord and ReLoadRecord act on. A timer that starts enabled puts focus
 * on the single panel once and then turns itself off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Database;
using Utilities;
using EventClasses;
using Infragistics.Win;
using Library;

namespace NortaLor
{
	/// <summary>
	/// Reference number and type are set only in the constructor and exposed read-only. Cancel is a
	/// public field that starts false, so a handler can set it.
	/// </summary>
	public class ReferenceEvent : EventArgs
	{
		
		private string Ref_No;
		private ReferenceTypes Ref_Type;
		
		
		public bool Cancel;
		
		public ReferenceEvent(string refNo, ReferenceTypes type)
		{
			Ref_No = refNo;
			Ref_Type = type;
		}
		
		public ReferenceTypes ReferenceType
		{
			get
			{
				return Ref_Type;
			}
		}
		
		public string ReferenceNumber
		{
			get
			{
				return Ref_No;
			}
		}
	}
	
	public class LedgerPosting : System.Windows.Forms.UserControl, RecordBrowser
	{
		/// <summary>
		/// Holds the value last given to AllocateTransaction; the same value is also pushed to the
		/// single panel.
		/// </summary>
		private bool AllocateTrans = false;
		#region Component Designer generated code
		internal DevComponents.DotNetBar.ButtonItem btnBatch;
		internal DevComponents.DotNetBar.ButtonItem btnLoad;
		internal DevComponents.DotNetBar.ButtonItem btnStore;
		internal DevComponents.DotNetBar.ButtonItem btnClear;
		internal DevComponents.DotNetBar.LabelItem lblTotals;
		internal DevComponents.DotNetBar.ButtonItem buttonItem4;
		internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer1;
		internal DevComponents.DotNetBar.ComboBoxItem comboBoxItem1;
		internal DevComponents.DotNetBar.LabelItem lblFind;
		internal DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
		internal DevComponents.DotNetBar.ButtonItem btnFind;
		/// <summary>
		/// Both flags start true to match the panels' designer settings and the "Sales Invoice"
		/// title. Caption reads both.
		/// </summary>
		private bool IsForSales = true;
		private bool IsInvoice = true;
		internal System.Windows.Forms.Panel panel2;
		internal DevComponents.DotNetBar.Bar bar2;
		internal DevComponents.DotNetBar.ButtonItem btnSingle;
		internal DevComponents.DotNetBar.LabelItem lblTitle;
		internal DevComponents.DotNetBar.LabelItem labelItem1;
		internal Infragistics.Win.UltraWinTabControl.UltraTabControl tabPost;
		internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		internal LedgerPosting_Single ledgerPosting_Single1;
		internal LedgerPosting_Multi ledgerPosting_Multi1;

		#endregion
		
		public LedgerPosting()
		{
			
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the control first loads, so the single panel's date is reset before the
		/// user types anything.
		/// </summary>
		private void LedgerPosting_Load(object sender, System.EventArgs e)
		{
			
			ledgerPosting_Single1.ResetDate();
		}
		
		
		/// <summary>
		/// Only shows or hides the Multiple Accounts button. Hiding it does not move the view off
		/// tab 1 if that tab is already selected.
		/// </summary>
		public bool AllowMultipleAccounts
		{
			get { return this.btnBatch.Visible; }
			set { this.btnBatch.Visible = value; }
		}
		
		/// <summary>
		/// IsInvoice must be stored before Caption is read, because the Caption getter branches on
		/// it and resets the past-list visibility on the single panel.
		/// </summary>
		public bool ForInvoices
		{
			get { return IsInvoice; }
			set 
			{ 
				IsInvoice = value;
				this.ledgerPosting_Multi1.ForInvoices = value;
				this.ledgerPosting_Single1.ForInvoices = value;
				this.lblTitle.Text = this.Caption; 
			}
		}
		
		public bool ForSales
		{
			get { return IsForSales; }
			set 
			{ 
				IsForSales = value;
				this.lblTitle.Text = this.Caption;
				ledgerPosting_Single1.ForSales = value;
				this.ledgerPosting_Multi1.ForSales = value;
			}
		}

		public bool AllocateTransaction
		{
			get{return this.AllocateTrans;}
			set
			{
				AllocateTrans = value;
				this.ledgerPosting_Single1.AllocateTransaction = value;
				
			}
		}
		
		public decimal NetAmount
		{
			get{return this.ledgerPosting_Single1.NetAmount;}
		}
		
		/// <summary>
		/// The getter has side effects: every read resets the single panel's past-list flags. Sales
		/// invoice gives "Sales Invoice " with neither list shown; purchase invoice gives "Purchase
		/// Invoice " with past orders shown; either credit note shows past invoices. The setter
		/// only writes the label, so the next ForSales or ForInvoices assignment overwrites it.
		/// </summary>
		public string Caption
		{
			get
			{
				string caption;
				
				if(this.IsForSales)
					caption = "Sales ";
				else caption = "Purchase ";
				
				
				// Both lists are cleared first so that at most one is turned back on below.
				ledgerPosting_Single1.PastOrdersVisible = false;
				ledgerPosting_Single1.PastInvoicesVisible = false;
				if(this.IsInvoice)
					{
					ledgerPosting_Single1.PastOrdersVisible = !IsForSales;
					caption += "Invoice ";
					}
				else
					{
					ledgerPosting_Single1.PastInvoicesVisible = true;
					caption += "Credit Note ";
					}
				
				return caption;
			}
			set{this.lblTitle.Text = value;}
		}
		
		public string TransactionCurrency
		{
			get{return this.ledgerPosting_Single1.TransactionCurrency;}
			set{this.ledgerPosting_Single1.TransactionCurrency = value;}
		}
		
		internal DateTime TransactionDate
		{
			get{return this.ledgerPosting_Single1.TransactionDate;}
			set{this.ledgerPosting_Single1.TransactionDate = value;}
		}
		
		/// <summary>
		/// Checks the single panel only, whichever tab is showing.
		/// </summary>
		public bool OkToSave()
		{
			return ledgerPosting_Single1.OkToSave();
		}
		
		public string AllocationReference
		{
			get {return ledgerPosting_Single1.AllocationReference;}
			set{ledgerPosting_Single1.AllocationReference = value;}
		}
		
		public bool PanelVisible
		{
			get{return ledgerPosting_Single1.PanelVisible;}
			set{ledgerPosting_Single1.PanelVisible = value;}
		}
		
		public bool PastOrdersVisible
		{
			get{return ledgerPosting_Single1.PastOrdersVisible;}
			set{ledgerPosting_Single1.PastOrdersVisible = value;}
		}
		
		public bool PastInvoicesVisible
		{
			get{
				return ledgerPosting_Single1.PastInvoicesVisible;
			}
			set{
				ledgerPosting_Single1.PastInvoicesVisible = value;
				}
		}
		
		public string AccountCode
		{
			get{return this.ledgerPosting_Single1.AccountCode;}
			set{this.ledgerPosting_Single1.AccountCode = value;}
		}

		void RecordBrowser.NewRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		
		/// <summary>
		/// btnSingle and btnBatch share OptionGroup "P" with AutoCheckOnClick, so an unchecked
		/// btnSingle means the batch tab was chosen.
		/// </summary>
		public void SaveRecord()
		{
			if(this.btnSingle.Checked)
				this.ledgerPosting_Single1.SaveRecord();
			else
				this.ledgerPosting_Multi1.SaveRecord();
		}

		/// <summary>
		/// If the user declines the confirmation, neither panel is touched.
		/// </summary>
		void RecordBrowser.ReLoadRecord()
		{
			if(!ErrorLogger.ConfirmTrue("About to clear and refresh screen. Proceed?"))
				return;
			
			if(this.btnSingle.Checked)
				this.ledgerPosting_Single1.ReLoadRecord();
			else
				this.ledgerPosting_Multi1.ReLoadRecord();
		}

		void RecordBrowser.DeleteRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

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

		public void RecentCodes()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Of the capability flags, only SavingEnabled and RefreshingEnabled return true.
		/// </summary>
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
				return false;
			}
		}

		bool RecordBrowser.SavingEnabled
		{
			get
			{
				return true;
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
			throw new Exception("The method or operation is not implemented.");
		}

		void RecordBrowser.Preview_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		void RecordBrowser.PDF_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		void RecordBrowser.Excel_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		void RecordBrowser.CSV_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		bool RecordBrowser.ContainsDataList
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// ClearAll, ClearRows, LoadLayout and StoreLayout act on the single panel only.
		/// </summary>
		public void ClearAll()
		{
			this.ledgerPosting_Single1.ClearAll();
		}
		
		public void ClearRows()
		{
			this.ledgerPosting_Single1.ClearRows();
		}
		
		public void LoadLayout()
		{
			this.ledgerPosting_Single1.LoadLayout();
		}
		
		public void StoreLayout()
		{
			this.ledgerPosting_Single1.StoreLayout();
		}
		
		/// <summary>
		/// Hands the caller's handler list to the single panel and returns the string that panel
		/// returns.
		/// </summary>
		public string FillUpdateHandlers(System.Collections.Generic.List<Database.QueryHandler>qhs)
		{
			return this.ledgerPosting_Single1.FillUpdateHandlers(qhs);
		}

		public bool IsForwardTransaction
		{
			get{return this.ledgerPosting_Single1.IsForwardTransaction;}
		}
		
		/// <summary>
		/// These accessors register handlers directly on the single panel's events, so they fire
		/// from that panel. Subscribing here adds nothing to the multiple-account panel.
		/// </summary>
		internal event EventHandler FooterValueChanged
		{
			add
			{
				this.ledgerPosting_Single1.FooterValueChanged += value;
			}
			remove
			{
				this.ledgerPosting_Single1.FooterValueChanged -= value;
			}
		}
		
		internal event EventHandler ExternalSaveRequest
		{
			add
			{
				this.ledgerPosting_Single1.ExternalSaveRequest += value;
			}
			remove
			{
				this.ledgerPosting_Single1.ExternalSaveRequest -= value;
			}
		}

		internal event EventHandler DateChanged
		{
			add
			{
				this.ledgerPosting_Single1.DateChanged += value;
			}
			remove
			{
				this.ledgerPosting_Single1.DateChanged -= value;
			}
		}

		internal event EventHandler CurrencyChanged
		{
			add
			{
				this.ledgerPosting_Single1.CurrencyChanged += value;
			}
			remove
			{
				this.ledgerPosting_Single1.CurrencyChanged -= value;
			}
		}

		internal event System.EventHandler AccountChanged
		{
			add
			{
				this.ledgerPosting_Single1.AccountChanged += value;
			}
			remove
			{
				this.ledgerPosting_Single1.AccountChanged -= value;
			}
		}
		
		public event EventHandler<Tupple> AccountAccessed
		{
			add
			{
				this.ledgerPosting_Single1.AccountAccessed += value;
			}
			remove
			{
				this.ledgerPosting_Single1.AccountAccessed -= value;
			}
		}

		/// <summary>
		/// The tab indexes follow InitializeComponent: tab 0 holds the single panel and tab 1 holds
		/// the multiple-account panel.
		/// </summary>
		private void btnSingle_Click(object sender, System.EventArgs e)
		{
			this.tabPost.Tabs[0].Selected = true;
			this.ledgerPosting_Single1.SetFocus();
		}
		private void btnBatch_Click(object sender, System.EventArgs e)
		{
			this.tabPost.Tabs[1].Selected = true;
			this.ledgerPosting_Multi1.SetFocus();
		}
		/// <summary>
		/// timer1 is enabled at design time with the default interval. The first tick focuses the
		/// single panel and disables the timer, so it runs only once after the control appears.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			this.ledgerPosting_Single1.SetFocus();
			this.timer1.Enabled = false;
		}

		public void Share_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		
		public event EventHandler PropertyValueChanged;
		
		/// <summary>
		/// The cast is needed to reach the explicitly implemented ContainsDataList. That member
		/// returns false, so this property and PreviewEnabled are both false.
		/// </summary>
		public bool PrintingEnabled
		{
			get
			{
				return ((RecordBrowser)this).ContainsDataList;
			}
		}
		
		public bool PreviewEnabled
		{
			get
			{
				return ((RecordBrowser)this).ContainsDataList;
			}
		}

		#region Component Designer generated code

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Disposing components also disposes timer1, because the timer was created with that
			// container.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the layout. Page 1 holds the single panel at the origin, and page 2 holds the
		/// multiple-account panel at -10000,-10000 until its tab is selected. btnSingle starts
		/// checked, and lblTitle shows designer text until ForSales or ForInvoices is set.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance _Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab _Dummy1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab _Dummy2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ledgerPosting_Single1 = new NortaLor.LedgerPosting_Single();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ledgerPosting_Multi1 = new NortaLor.LedgerPosting_Multi();
			this.panel2 = new System.Windows.Forms.Panel();
			this.bar2 = new DevComponents.DotNetBar.Bar();
			this.btnSingle = new DevComponents.DotNetBar.ButtonItem();
			this.btnBatch = new DevComponents.DotNetBar.ButtonItem();
			this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
			this.lblTitle = new DevComponents.DotNetBar.LabelItem();
			this.lblFind = new DevComponents.DotNetBar.LabelItem();
			this.lblTotals = new DevComponents.DotNetBar.LabelItem();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.comboBoxItem1 = new DevComponents.DotNetBar.ComboBoxItem();
			this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
			this.tabPost = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
			this.btnLoad = new DevComponents.DotNetBar.ButtonItem();
			this.btnStore = new DevComponents.DotNetBar.ButtonItem();
			this.btnClear = new DevComponents.DotNetBar.ButtonItem();
			this.btnFind = new DevComponents.DotNetBar.ButtonItem();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPost)).BeginInit();
			this.tabPost.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ledgerPosting_Single1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(1163, 522);
			// 
			// ledgerPosting_Single1
			// 
			this.ledgerPosting_Single1.AccountCode = "";
			this.ledgerPosting_Single1.AllocateTransaction = false;
			this.ledgerPosting_Single1.AllocationReference = "";
			this.ledgerPosting_Single1.BackColor = System.Drawing.Color.Transparent;
			this.ledgerPosting_Single1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ledgerPosting_Single1.ForInvoices = true;
			this.ledgerPosting_Single1.ForSales = true;
			this.ledgerPosting_Single1.Location = new System.Drawing.Point(0, 0);
			this.ledgerPosting_Single1.Name = "ledgerPosting_Single1";
			this.ledgerPosting_Single1.PanelVisible = true;
			this.ledgerPosting_Single1.PastInvoicesVisible = false;
			this.ledgerPosting_Single1.PastOrdersVisible = false;
			this.ledgerPosting_Single1.SaveAsAllocated = false;
			this.ledgerPosting_Single1.Size = new System.Drawing.Size(1163, 522);
			this.ledgerPosting_Single1.TabIndex = 0;
			this.ledgerPosting_Single1.TransactionCurrency = "";
			this.ledgerPosting_Single1.TransactionReference = "";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ledgerPosting_Multi1);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(1163, 522);
			// 
			// ledgerPosting_Multi1
			// 
			this.ledgerPosting_Multi1.BackColor = System.Drawing.Color.Transparent;
			this.ledgerPosting_Multi1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ledgerPosting_Multi1.ForInvoices = true;
			this.ledgerPosting_Multi1.ForSales = true;
			this.ledgerPosting_Multi1.Location = new System.Drawing.Point(0, 0);
			this.ledgerPosting_Multi1.Name = "ledgerPosting_Multi1";
			this.ledgerPosting_Multi1.Size = new System.Drawing.Size(1163, 522);
			this.ledgerPosting_Multi1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.bar2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1163, 25);
			this.panel2.TabIndex = 9;
			// 
			// bar2
			// 
			this.bar2.AntiAlias = true;
			this.bar2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Top;
			this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSingle,
            this.btnBatch,
            this.labelItem1,
            this.lblTitle});
			this.bar2.Location = new System.Drawing.Point(0, 0);
			this.bar2.Name = "bar2";
			this.bar2.RoundCorners = false;
			this.bar2.Size = new System.Drawing.Size(1163, 25);
			this.bar2.Stretch = true;
			this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.bar2.TabIndex = 8;
			this.bar2.TabStop = false;
			this.bar2.Text = "bar2";
			// 
			// btnSingle
			// 
			this.btnSingle.AutoCheckOnClick = true;
			this.btnSingle.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnSingle.Checked = true;
			this.btnSingle.Image = global::NortaLor.Properties.Resources.user3;
			this.btnSingle.Name = "btnSingle";
			this.btnSingle.OptionGroup = "P";
			this.btnSingle.Text = "Single Account";
			this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
			// 
			// btnBatch
			// 
			this.btnBatch.AutoCheckOnClick = true;
			this.btnBatch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnBatch.Image = global::NortaLor.Properties.Resources.user_group;
			this.btnBatch.Name = "btnBatch";
			this.btnBatch.OptionGroup = "P";
			this.btnBatch.Text = "Multiple Accounts";
			this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
			// 
			// labelItem1
			// 
			this.labelItem1.Name = "labelItem1";
			this.labelItem1.Text = "   ";
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.Maroon;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Text = "Sales Invoice - Account Name";
			// 
			// lblFind
			// 
			this.lblFind.Name = "lblFind";
			this.lblFind.Text = "Load Past Invoice:";
			// 
			// lblTotals
			// 
			this.lblTotals.BeginGroup = true;
			this.lblTotals.Name = "lblTotals";
			this.lblTotals.Stretch = true;
			this.lblTotals.Text = "Totals: Gross=\'0.00\'; Vat=\'0.00\'; Net=\'0.00\'";
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(1002, 83);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// comboBoxItem1
			//
			this.comboBoxItem1.DropDownHeight = 106;
			this.comboBoxItem1.Name = "comboBoxItem1";
			// 
			// controlContainerItem2
			// 
			this.controlContainerItem2.AllowItemResize = false;
			this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem2.Name = "controlContainerItem2";
			// 
			// tabPost
			// 
			_Appearance1.BackColor = System.Drawing.Color.Transparent;
			_Appearance1.BackColor2 = System.Drawing.Color.Transparent;
			this.tabPost.Appearance = _Appearance1;
			this.tabPost.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabPost.Controls.Add(this.ultraTabPageControl1);
			this.tabPost.Controls.Add(this.ultraTabPageControl2);
			this.tabPost.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPost.Location = new System.Drawing.Point(0, 25);
			this.tabPost.Name = "tabPost";
			this.tabPost.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabPost.Size = new System.Drawing.Size(1163, 522);
			this.tabPost.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
			this.tabPost.TabIndex = 10;
			_Dummy1.TabPage = this.ultraTabPageControl1;
			_Dummy1.Text = "tab1";
			_Dummy2.TabPage = this.ultraTabPageControl2;
			_Dummy2.Text = "tab2";
			this.tabPost.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _Dummy1,
            _Dummy2});
			this.tabPost.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1163, 522);
			// 
			// buttonItem4
			// 
			this.buttonItem4.AutoExpandOnClick = true;
			this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem4.Image = global::NortaLor.Properties.Resources.tool1;
			this.buttonItem4.Name = "buttonItem4";
			this.buttonItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLoad,
            this.btnStore,
            this.btnClear});
			this.buttonItem4.Text = "Tools";
			// 
			// btnLoad
			// 
			this.btnLoad.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnLoad.Image = global::NortaLor.Properties.Resources.folder;
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Text = "Load layout";
			// 
			// btnStore
			// 
			this.btnStore.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnStore.Image = global::NortaLor.Properties.Resources.document_write;
			this.btnStore.Name = "btnStore";
			this.btnStore.Text = "Store layout";
		    // 
			// btnClear
			// 
			this.btnClear.BeginGroup = true;
			this.btnClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnClear.Image = global::NortaLor.Properties.Resources.remove1;
			this.btnClear.Name = "btnClear";
			this.btnClear.Text = "Clear transactions";
			// 
			// btnFind
			// 
			this.btnFind.AutoExpandOnClick = true;
			this.btnFind.Enabled = false;
			this.btnFind.Image = global::NortaLor.Properties.Resources.document_find;
			this.btnFind.Name = "btnFind";
			this.btnFind.Text = "buttonItem1";
			// 
			// LedgerPosting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tabPost);
			this.Controls.Add(this.panel2);
			this.Name = "LedgerPosting";
			this.Size = new System.Drawing.Size(1163, 547);
			this.Load += new System.EventHandler(this.LedgerPosting_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPost)).EndInit();
			this.tabPost.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
