/*
 * Provides a browse-and-edit panel for customer or supplier accounts. ForSales switches between
 * the two by setting the code finder's filter and rebuilding the Ledger used for lookups. Saving
 * checks the required fields, then builds a list of query handlers and runs them in one
 * ExecuteTransaction call. The list holds one Dealers handler, an optional DealerAccts handler,
 * and whatever each loaded sub-panel adds. Sub-panel fields stay null until assigned, and each is
 * used only when present. PreLoadData fills the combo boxes and reports progress through events
 * that can cancel it, and closing the host form offers to save unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Library;
using Utilities;
using EventClasses;
using Database;
namespace NortaLor
{
internal sealed partial class Dealers : UserControl, RecordBrowser
{
	/// <summary>
	/// Same as the filtered constructor, with an empty account filter.
	/// </summary>
	internal Dealers() : this(string.Empty)
	{
	}
	/// <summary>
	/// Starts in customer mode. Only the ForSales setter or direct assignment changes it.
	/// </summary>
	private bool IsForSales = true;
	private readonly DatabaseHandlers DatabaseHandler = new DatabaseHandlers();
	private readonly RecordAccess _RecordAccess = new RecordAccess();
	/// <summary>
	/// Set to the current long time string each time DealerUpdateHandler is read. After a failed
	/// save it is reset to the stored value from the ledger. CheckModifications only prompts while
	/// it is non-empty.
	/// </summary>
	private string TimeUpdated = "";
	private ButtonItem SelectedMenu;
	/// <summary>
	/// Built by PreLoadData or the ForSales setter. Saving calls it directly, so one of those must
	/// run first.
	/// </summary>
	private Ledger ControlLedger;
	private System.Data.DataSet SummaryDS;
	/// <summary>
	/// Each panel is saved after a successful transaction, separately from it.
	/// </summary>
	private List<DigitalAsset_Panel> dam_Panels = new List<DigitalAsset_Panel>();
	internal Dealers(string acctFilter) {
		this.InitializeComponent();
		this.InitialiseOthers(acctFilter);
	}
	#region events handling
	/// <summary>
	/// PreLoadData raises these in order: start, several progress steps, end.
	/// </summary>
	internal event EventHandler StartProgress;
	internal event EventHandler<ProgressEvent> Progressed;
	internal event EventHandler EndProgress;
	#endregion
	#region RecordBrowser Interface
	public event EventHandler<Tupple> AccountAccessed;
	public event EventHandler<Tupple> OpenNewWindow;
	/// <summary>
	/// Sub-panels stay null until assigned. Every fill and save step below skips a null panel.
	/// </summary>
	Subscription_Register _subscripions;
	Prefer_Defaults_Dealers dealerDefaults;
	Dealers_Details dealers_Details;
	Dealers_Subjects dealers_Subjects;
	Dealers_Interests dealers_Interests;
	Dealers_Keywords  dealers_Keywords;
	Dealers_Memo dealers_Memo;
	Dealers_AcctHolder dealers_AcctHolder;
	Matrix dealers_Matrix;
	Dealers_Commission dealers_Commission;
	Dealers_Bank dealers_Bank;
	Graphs dealers_Charts;
	GridReport dealers_Summary;
	Dealers_StmtBody dealers_StmtBody;
	Dealers_Blurb dealers_Blurb;
	Dealers_RightsProfile dealers_Rights;
	Stock_Images acct_Images1;
	EntryProcessor _processor;
	bool _modified;
	DPSheetController _DPSheetController;
	Dealers_ContactDetails dealers_ContactDetails1;
	private System.ComponentModel.IContainer components;
	private PanelEx panelEx1;
	private ExplorerBarGroupItem explorerBarGroupItem1;
	private ButtonItem btnMenu1;
	private ButtonItem btnMenu2;
	private ButtonItem btnMenu3;
	private ExplorerBarGroupItem explorerBarGroupItem2;
	private ButtonItem btnMenu4;
	private ButtonItem btnMenu5;
	private ExplorerBarGroupItem bgSummary;
	private ButtonItem btnMenu9;
	private ButtonItem btnMenu10;
	private UltraTabControl tabSections;
	private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
	private PanelEx pnlDealer;
	private ButtonItem btnMenu6;
	private ButtonItem btnMenu8;
	private ButtonItem btnMenu11;
	private LabelItem lblCode;
	private UltraTabPageControl ultraTabPageControl10;
	private UltraGroupBox ultraGroupBox1;
	private ImageList imageList1;
	private ButtonItem btnMenu12;
	private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
	private BalloonTip balloonTip1;
	private Library.EntryPack txtCompany;
	private Library.EntryPack cboTitle;
	private Library.EntryPack txtOther;
	private Library.EntryPack txtLast;
	private Library.EntryPack cboSuffix;
	private Library.EntryPack cboTypeCode;
	private Library.EntryPack cboAcctType;
	private Library.TextScroller tsNotes;
	private System.Windows.Forms.Timer timer1;
	private System.Windows.Forms.Timer timer2;
	private ButtonItem btnMenu7;
	private Bar bar1;
	private LabelItem labelItem1;
	private ButtonItem btnDuplicate;
	private LabelItem labelItem2;
	private ItemContainer itemContainer1;
	private TextBoxItem txtDupe;
	private ButtonItem btnGetCode;
	private ButtonItem btnDuplicateNow;
	private LabelItem labelItem3;
	private LabelItem lblUser;
	private LabelItem labelItem5;
	private LabelItem lblDate;
	private LabelItem labelItem7;
	private LabelItem lblUser2;
	private LabelItem labelItem8;
	private LabelItem lblDate2;
	private Library.RecordFinder txtCode;
	private ControlContainerItem controlContainerItem1;
	private MiscCode_ComboBox cboPosition;
	private System.Windows.Forms.Panel panel3;
	private ExpandableSplitter expandableSplitter1;
	private PanelEx panelEx2;
	private Library.TreeViewEx tvMenus;
	private ExpandablePanel epTitle;
	private System.Windows.Forms.Timer timer3;
	private Library.PrinterBox printerBox1;
	private ControlContainerItem controlContainerItem2;
	internal bool ValueModified {
		get { return _modified; }
		set { _modified = value; }
	}
	/// <summary>
	/// Setting true gives a filter like "(AcctType = 'SL' OR AcctType = 'CT') and COMPANYRECNO=5"
	/// for company 5, and false swaps SL for PL. CT accounts are listed in both modes.
	/// </summary>
	internal bool ForSales {
		get { return IsForSales; }
		set {
			IsForSales = value;
			if(value) {
				lblCode.Text = "<br/>&nbsp;&nbsp;&nbsp;Customer Account Code:";
				txtCode.Record_Filter = string.Format("(AcctType = 'SL' OR AcctType = 'CT') and COMPANYRECNO={0}", DatabaseHandlers.CompanyCode);
			} else {
				lblCode.Text = "<br/>&nbsp;&nbsp;&nbsp;Supplier Account Code:";
				txtCode.Record_Filter = string.Format("(AcctType = 'PL' OR AcctType = 'CT') and COMPANYRECNO={0}", DatabaseHandlers.CompanyCode);
			}
			// A new Ledger is built on every set, so later lookups follow the current mode.
			ControlLedger = new Ledger(IsForSales);
			// Only the defaults and details panels learn the new mode here.
			if(dealerDefaults != null)
				dealerDefaults.ForSales = IsForSales;
			if(dealers_Details != null)
				dealers_Details.ForSales = IsForSales;
		}
	}
	/// <summary>
	/// Reading this has side effects: it stamps TimeUpdated and builds a new handler. It makes an
	/// update keyed on Code and CompanyRecNo when the code exists in the ledger, and otherwise an
	/// insert. Only the insert sets the creation fields.
	/// </summary>
	QueryHandler DealerUpdateHandler {
		get {
			TimeUpdated = DateTime.Now.ToLongTimeString();
			QueryHandler DealerUpdateHandler;
			if(ControlLedger.CodeExists(txtCode.Value.ToString())) {
				DealerUpdateHandler = new QueryHandler("Dealers", FocusFAPInterfaces.QueryType.UpdateOnly);
				DealerUpdateHandler.AddWhereClause(FocusFAPInterfaces.Relation.None, FocusFAPInterfaces.Brackets.None, "Code", FocusFAPInterfaces.Condition.Equal, txtCode.Value.ToString(), FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Char);
				DealerUpdateHandler.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equal, DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Numeric);
			} else {
				DealerUpdateHandler = new QueryHandler("Dealers", FocusFAPInterfaces.QueryType.InsertOnly);
				DealerUpdateHandler.AddParameter("Code", txtCode.Value.ToString(), FocusFAPInterfaces.FieldType.Char);
				DealerUpdateHandler.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FocusFAPInterfaces.FieldType.Numeric);
				DealerUpdateHandler.AddParameter("DateCreated", DateTime.Today, FocusFAPInterfaces.FieldType.Date);
				DealerUpdateHandler.AddParameter("CreatedBy", DatabaseHandlers.USERID, FocusFAPInterfaces.FieldType.Char);
			}
			// Uses the value stamped at the top of this getter, so the saved time matches
			// TimeUpdated.
			DealerUpdateHandler.AddParameter("TimeUpdated", TimeUpdated, FocusFAPInterfaces.FieldType.Char);
			DealerUpdateHandler.AddParameter("DateUpdated", DateTime.Today, FocusFAPInterfaces.FieldType.Date);
			DealerUpdateHandler.AddParameter("UpdatedBy", DatabaseHandlers.USERID, FocusFAPInterfaces.FieldType.Char);

			DealerUpdateHandler.AddParameter("Company", txtCompany.Text, FocusFAPInterfaces.FieldType.Char);
			DealerUpdateHandler.AddParameter("Title", cboTitle.Value, FocusFAPInterfaces.FieldType.Char);
			DealerUpdateHandler.AddParameter("Surname", txtLast.Text, FocusFAPInterfaces.FieldType.Char);
			DealerUpdateHandler.AddParameter("OtherNames", txtOther.Text, FocusFAPInterfaces.FieldType.Char);
			DealerUpdateHandler.AddParameter("Suffix", cboSuffix.Value, FocusFAPInterfaces.FieldType.Char);
			DealerUpdateHandler.AddParameter("Position", cboPosition.Value, FocusFAPInterfaces.FieldType.Char);
			// The same integer decides in SaveAllRecords whether a DealerAccts row is written.
			DealerUpdateHandler.AddParameter("BizRelate", cboAcctType.IntegerValue, FocusFAPInterfaces.FieldType.Numeric);
			DealerUpdateHandler.AddParameter("Type_Code", cboTypeCode.Value, FocusFAPInterfaces.FieldType.Char);
			// Loaded panels add their own columns to the same handler, after the main fields.
			if(dealers_ContactDetails1 != null)
				dealers_ContactDetails1.FillDealerHandler(DealerUpdateHandler);
			if(dealerDefaults != null)
				dealerDefaults.FillDealerHandler(DealerUpdateHandler);			
			if(dealers_Memo != null)
				dealers_Memo.FillDealerHandler(DealerUpdateHandler);			
			if(dealers_AcctHolder != null)
				dealers_AcctHolder.FillDealerHandler(DealerUpdateHandler);			
			if(dealers_Details != null)
				dealers_Details.FillDealerHandler(DealerUpdateHandler);
			if(dealers_Blurb != null)
				dealers_Blurb.FillDealerHandler(DealerUpdateHandler);			
			return DealerUpdateHandler;
		}
	}
	public void NewRecord() {
		txtCode.ShowNewRecordPad();
	}
	public void SaveRecord() {
		// The success flag is dropped here. Callers that need it use SaveAllRecords.
		SaveAllRecords();
	}
	/// <summary>
	/// Returns true only when the transaction succeeded. A failed check, a failed transaction or an
	/// exception raised before the transaction all give false.
	/// </summary>
	public bool SaveAllRecords() {
		bool bolUpdateStarted = false;
		try {
			// Clearing the active control and validating the form runs validation on the focused
			// editor before any values are read.
			this.ActiveControl = null;
			this.FindForm().Validate();
			if(txtCode.Value.ToString().Trim() == "") {
				Utilities.ErrorLogger.ShowTip("Please enter the Account Code.", txtCode);
				return false;
			}
			// With other names "X" and surname "Y", the company becomes "X Y". If both are empty,
			// the result is " ", which trims to empty, so the next check fails.
			if(txtCompany.Text.Trim() == "") {
				txtCompany.Text = txtOther.Text + " " + txtLast.Text;
			}
			if(txtCompany.Text.Trim() == "") {
				Utilities.ErrorLogger.ShowTip("Please enter the Company Name.", txtCompany);
				return false;
			}
			// The type code is required only while its combo is enabled, that is in sales mode
			// through EnableControlsForSales.
			if(cboTypeCode.Enabled) {
				if(cboTypeCode.Value.Trim() == "") {
					Utilities.ErrorLogger.ShowTip("Please enter the account type.", cboTypeCode);
					return false;
				}
			}
			
			if(SharedRoutines.ApplyGDPRCompliance) {
				// Uses the defaults panel's source when that panel is loaded, and otherwise the
				// stored source from the ledger.
				var updatingSourceCode = dealerDefaults == null
					? ControlLedger.getDealerSource(txtCode.Value.ToString())
					: dealerDefaults.SourceCode;
				
				if(string.IsNullOrWhiteSpace(updatingSourceCode)) {
					ErrorLogger.Prompt("Please specify the 'Source' for this account.\r\nThis is required for EU GDPR Compliance.");
					return false;
				}
			}
			
			// timer2 stays off while the save runs and is turned back on after either result.
			timer2.Enabled = false;
			var updates = new List<QueryHandler>();
			// Reading the property builds a fresh handler here.
			updates.Add(this.DealerUpdateHandler);
			// A value of 0 or 1 writes a DealerAccts row, while 2 or more skips it.
			if(cboAcctType.IntegerValue < 2) {
				var accountType = ForSales ? "SL" : "PL";
				QueryHandler dealerAccountHandler;
				if(ControlLedger.IsInDealerAccts(txtCode.Value.ToString())) {
					// For an existing row, the type comes from the holder panel or from the stored
					// value, not the mode default. Saving in the other mode therefore does not
					// overwrite it.
					if(dealers_AcctHolder != null)
						accountType = dealers_AcctHolder.DealerType;
					else
						accountType = ControlLedger.getDealerAcctType(txtCode.Value.ToString());
					
					dealerAccountHandler = new QueryHandler("DealerAccts", FocusFAPInterfaces.QueryType.UpdateOnly);
					dealerAccountHandler.AddWhereClause(FocusFAPInterfaces.Relation.None, FocusFAPInterfaces.Brackets.None, "Code", FocusFAPInterfaces.Condition.Equal, txtCode.Value.ToString(), FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Char);
					dealerAccountHandler.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equal, DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Numeric);
					dealerAccountHandler.AddParameter("Name", txtCompany.Value, FocusFAPInterfaces.FieldType.Char);
					dealerAccountHandler.AddParameter("AcctType", accountType, FocusFAPInterfaces.FieldType.Char);
					dealerAccountHandler.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FocusFAPInterfaces.FieldType.Numeric);
				} else {
					// For a new row, the holder panel's type wins when loaded. Otherwise SL or PL
					// is used, following the mode.
					if(dealers_AcctHolder != null)
						accountType = dealers_AcctHolder.DealerType;
					
					dealerAccountHandler = new QueryHandler("DealerAccts", FocusFAPInterfaces.QueryType.InsertOnly);
					dealerAccountHandler.AddParameter("Code", txtCode.Value.ToString(), FocusFAPInterfaces.FieldType.Char);
					dealerAccountHandler.AddParameter("Name", txtCompany.Value, FocusFAPInterfaces.FieldType.Char);
					dealerAccountHandler.AddParameter("AcctType", accountType, FocusFAPInterfaces.FieldType.Char);
					dealerAccountHandler.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FocusFAPInterfaces.FieldType.Numeric);
				}
				updates.Add(dealerAccountHandler);
			}			
			// Each loaded panel adds its handlers after the Dealers and DealerAccts ones.
			if(dealers_ContactDetails1 != null)
				dealers_ContactDetails1.FillInsertHandlers(updates);			
			if(dealers_Subjects != null)
				dealers_Subjects.FillInsertHandlers(updates);			
			if(dealers_Interests != null)
				dealers_Interests.FillInsertHandlers(updates);			
			if(dealers_Matrix != null)
				dealers_Matrix.FillInsertHandlers(updates);			
			if(dealers_Commission != null)
				dealers_Commission.FillInsertHandlers(updates);			
			if(dealers_Bank != null)
				dealers_Bank.FillInsertHandlers(updates);			
			if(dealers_Keywords != null)
				dealers_Keywords.FillInsertHandlers(updates);			
			if(dealers_StmtBody != null)
				dealers_StmtBody.FillInsertHandlers(updates);
			if(dealers_Rights != null)
				dealers_Rights.FillUpdateHandlers(updates);
			if(_subscripions != null)
				_subscripions.FillUpdateHandlers(updates);			
			// All collected handlers run as one transaction. Its result is both the branch
			// condition and the method's return value.
			bolUpdateStarted = DatabaseHandler.ExecuteTransaction(updates);
			if(bolUpdateStarted) {
				// These steps run only after the commit and outside the transaction. The image and
				// asset-panel results do not change the return value.
				_RecordAccess.SetAccessSaved(DatabaseHandlers.USERID, AccessRecordTables.Dealers, txtCode.Value.ToString());
				if(acct_Images1 != null)
					acct_Images1.SaveAccountImages(txtCode.Value.ToString());
				foreach(var dam_Panel in dam_Panels) {
					var bolSuccess = dam_Panel.SaveRecords();
				}				
				ControlLedger.UpdateLabelAddress(txtCode.Value.ToString());
				if(dealers_Memo != null)
					tsNotes.Text = dealers_Memo.ScrollableNote;
				DisplayUpdateDateTime(lblUser.Text, lblDate.Text, DatabaseHandlers.USERID, DateTime.Today);
				
				// The contact panel's code is reassigned only when address synchronisation reports
				// true.
				if(ControlLedger.SynchronizeAddressLines(txtCode.Value.ToString()) && dealers_ContactDetails1 != null)
					dealers_ContactDetails1.AccountCode = txtCode.Value.ToString();
				
				// If the charts or summary tab is showing, the view switches to Contact Details.
				if(tabSections.SelectedTab != null) {
					string tabKey = tabSections.SelectedTab.Key;
					if(tabKey == "CHT" || tabKey == "SUM")
						DisplayControl("CON", "Contact Details");
				}
				ValueModified = false;
				Utilities.ErrorLogger.ShowTip("DB Update Handler", "Record has been Sucessfully Saved.", txtCode);
			} else {
				// Reverts the time stamped by the uncommitted handler to the stored one.
				string lastTimeUpdated = ControlLedger.getTimeUpdated(txtCode.Value.ToString());
				TimeUpdated = lastTimeUpdated;
				Utilities.ErrorLogger.Prompt("Failed to update database. See error log.");
			}
			timer2.Enabled = true;
		} catch(Exception ex) {
			Commons.CommonRoutines.HandleError(ex);
			Utilities.ErrorLogger.Prompt("Could not save...\r\n"+ex.Message);
		}
		return bolUpdateStarted;
	}	
	public void ReLoadRecord() {
		this.loadAccount(txtCode.Value.ToString());
	}
	public bool BrowsingEnabled {
		get { return true; }
	}
	public bool DeletionEnabled {
		// Deletion, saving and creation share one rule: each is off when the user may only view
		// accounts of the current mode.
		get {
			if(ForSales)
				return !SharedRoutines.CanOnlyViewCustomer;
			return !SharedRoutines.CanOnlyViewSupplier;
		}
	}
	public bool SavingEnabled {
		get {
			if(ForSales)
				return !SharedRoutines.CanOnlyViewCustomer;
			return !SharedRoutines.CanOnlyViewSupplier;
		}
	}
	public bool CreatingEnabled {
		get {
			if(ForSales)
				return !SharedRoutines.CanOnlyViewCustomer;
			return !SharedRoutines.CanOnlyViewSupplier;
		}
	}
	public bool RefreshingEnabled {
		get { return true; }
	}
	public void DeleteRecord() {
		// Does nothing when the code is blank or no ledger exists yet.
		if(txtCode.Value.ToString().Trim() != "") {
			if(ControlLedger != null) {
				if(SharedRoutines.ApplyGDPRCompliance) {
					var removeByGDPR = new AccountDeletionByGDPR(txtCode.Value.ToString(), ControlLedger);
					// In the GDPR path, the form is cleared only when the popup reports that data
					// was removed. Clearing the code and re-running the text-changed handler
					// refreshes the form for an empty code.
					removeByGDPR.DataRemoved += (s, e) => {
						this.AccountCode = "";
						this.txtCode_TextChanged(this.txtCode, EventArgs.Empty);
					};						
					SharedDialogs.displayPopupModal("GDPR-Compliant Deletion", removeByGDPR,
					                                null, new Size(492, 288), false);
				} else {
					if(ErrorLogger.ConfirmTrue("About to delete account record. Proceed?")) {
						// Without GDPR, the form is cleared only after confirmation and a
						// successful delete.
						if(ControlLedger.DeleteAccount(txtCode.Value.ToString())) {
							this.AccountCode = "";
							this.txtCode_TextChanged(this.txtCode, EventArgs.Empty);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Record navigation is delegated to the code finder.
	/// </summary>
	public void FirstRecord() {
		this.txtCode.goFirstCode();
	}
	public void PreviousRecord() {
		this.txtCode.goPriorCode();
	}
	public void NextRecord() {
		this.txtCode.goNextCode();
	}
	public void LastRecord() {
		this.txtCode.goLastCode();
	}
	#endregion
	internal void RecentCodes() {
		throw new Exception("The method or operation is not implemented.");
	}
	#region load controls
	/// <summary>
	/// Reports steps against a maximum of 31. If a Progressed handler sets Cancel, the method
	/// returns at once, which skips the remaining population calls and EndProgress.
	/// </summary>
	internal void PreLoadData() {
		RaiseStartProgressEvent();
		int maxvalue = 31;		if(RaiseProgressEvent(1,maxvalue))	return;
			ControlLedger = new Ledger(IsForSales);		if(RaiseProgressEvent(2,maxvalue))	return;
			if(RaiseProgressEvent(3,maxvalue))	return;		if(RaiseProgressEvent(6,maxvalue))	return;
			SharedDialogs.PopulateNameSuffix(cboSuffix);		if(RaiseProgressEvent(7,maxvalue))	return;
			SharedDialogs.PopulateNameTitles(cboTitle);		if(RaiseProgressEvent(20,maxvalue))	return;		if(RaiseProgressEvent(22,maxvalue))	return;		if(RaiseProgressEvent(23,maxvalue))	return;		if(RaiseProgressEvent(24,maxvalue))	return;		if(RaiseProgressEvent(30,maxvalue)) return;
			if(RaiseProgressEvent(31,maxvalue))	return;
			// The raise helpers swallow every exception, including the NullReferenceException from
			// invoking an event with no subscribers. With no Progressed subscriber,
			// RaiseProgressEvent returns false and loading continues.
			SharedDialogs.PopulatePositions(cboPosition);		RaiseEndProgressEvent();	}	void RaiseStartProgressEvent() {		try {			StartProgress(this,EventArgs.Empty);		} catch(Exception ) {		}	}	bool RaiseProgressEvent(int value, int max) {		try {			var e = new ProgressEvent(value,max);			Progressed(this,e);			return e.Cancel;		} catch(Exception)	{ return false;  }	}	void RaiseEndProgressEvent() {		try {			EndProgress(this,EventArgs.Empty);		} catch(Exception ) {		}	}
	/// <summary>
	/// Write-only switch. Load passes IsForSales, so in supplier mode the account-type and
	/// type-code combos, the sponsor field and the consignee field are disabled. The panel fields
	/// are changed only when those panels exist.
	/// </summary>
	bool EnableControlsForSales {
		set {
			this.cboAcctType.Enabled = value;
			this.cboTypeCode.Enabled = value;
			if(dealers_ContactDetails1 != null)
				dealers_ContactDetails1.EnabledSponsor = value;
			if(dealers_AcctHolder != null)
				dealers_AcctHolder.EnabledConsignee = value;
		}
	}
	#endregion
	#region form events
	/// <summary>
	/// FindForm returns null until the control has a host form, and then no form events are hooked.
	/// </summary>
	void Dealers_Load(object sender, EventArgs e) {
		EnableControlsForSales = IsForSales;
		if(this.FindForm() != null) {
			this.FindForm().Activated += new EventHandler(Dealers_Activated);
			this.FindForm().Deactivate += new EventHandler(Dealers_Deactivate);
			this.FindForm().FormClosing += new FormClosingEventHandler(Dealers_FormClosing);
		}
	}
	void Dealers_FormClosing(object sender, FormClosingEventArgs e) {
		// Closing is cancelled only when the user chose to save and the save failed. Record access
		// is finalized only when closing goes ahead.
		e.Cancel = !CheckModifications();
		if(!e.Cancel) 
			_RecordAccess.FinalizeAccess(DatabaseHandlers.USERID, AccessRecordTables.Dealers);
	}
	/// <summary>
	/// Prompts only when TimeUpdated is non-empty, ValueModified is set and saving is enabled.
	/// Answering no discards the flag and clears TimeUpdated. Every path except a failed save
	/// returns true.
	/// </summary>
	bool CheckModifications() {
		if(!String.IsNullOrEmpty(TimeUpdated)) {
			if(ValueModified) {
				if(SavingEnabled) {
					if(ErrorLogger.ConfirmTrue("Account entries were modified... would you like to save?", Utilities.csMessageButtons.YesNo)) {
						return SaveAllRecords();
					} else {
						ValueModified = false;
						TimeUpdated = "";
					}
				}
			}
		}
		return true;
	}
	/// <summary>
	/// timer2 runs only while the host form is active.
	/// </summary>
	void Dealers_Deactivate(object sender, EventArgs e) {
		timer2.Enabled = false;
	}
	void Dealers_Activated(object sender, EventArgs e) {
		timer2.Enabled = true;
	}
	#endregion
}
}
