/*
 * Loads, validates, saves, deletes, duplicates and browses stock records for a stock-maintenance
 * control, passing each record code on to its many optional sub-panels. Loading reads the first
 * row of the stock record into the header fields and then hands the code to every sub-panel that
 * exists. Saving builds one update-or-insert handler for the main row, adds whatever handlers each
 * panel supplies, runs them all as one transaction and then does the follow-up work. The cached
 * TimeUpdated string is the shared state behind change detection: it is set on load and after each
 * save, and timer2 compares it with the database to offer a reload when the record has been saved
 * elsewhere.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using NortaLor.Views;
using Library;
using Utilities;
using DevComponents.DotNetBar;
using FocusFAPInterfaces;

using Servicer = Database.DatabaseHandlers;
using Database;
using System.Collections.Generic;
using Commons;
using System.Threading;

namespace NortaLor 
{
	internal sealed partial class Stock_Main : UserControl, RecordBrowser 
    {
		#region Record Handling

		/// <summary>
		/// Fills the header controls from the stock row and then passes code to every sub-panel
		/// that exists. The finally block runs whether or not a row was found or an error was
		/// caught, so the panels follow the code even when it has no stock row. Afterwards the
		/// modified flag is cleared and timer2 polling resumes.
		/// </summary>
		private void loadAccount(string code, bool showSuperceded = false)
		{
			try 
			{
				// When the current menu item sits under the group named "bgSummary", the btnSTK1
				// click handler runs first, before any data is read.
				if(SelectedMenu!=null){
					switch(SelectedMenu.Parent.Name){
						case "bgSummary":
							btnSTK_Click(btnSTK1, EventArgs.Empty);
							break;
					}
				}

				this.Cursor = Cursors.WaitCursor;

				// Only the first row of the first table is used. An empty DataSet or table skips
				// every header update, so the controls keep whatever they showed before.
				DataSet ds = ControlLedger.getStockRecord(code);
				if(ds.Tables.Count>0) {
					if(ds.Tables[0].Rows.Count>0) {
						
                        if (stock_Supplier1 != null)stock_Supplier1.StockCode = code;

						DataRow dr = ds.Tables[0].Rows[0];

						btnDuplicate.Enabled = true;

						// Records that this user has opened this stock code; timer3 later reports
						// shared access for the same table and code.
						_RecordAccess.AddNewAccess(Database.DatabaseHandlers.USERID, AccessRecordTables.Stock_Rec, code);
						// This is the baseline that CheckTimeUpdated compares with the database on
						// each timer2 tick.
						TimeUpdated = dr["TimeUpdated"].ToString();
						txtCatalogCode.Value = dr["CatalogCode"].ToString();
                        lblCoverText.Text = dr["CoverTypeText"].ToString();

						txtTitle.Text = dr["BKTitle"].ToString();
						chkUseOnixTitle.Value = dr["UseOnixTitle"].ToString();
						txtOnixTitle.Value = dr["Onix_StockTitle"].ToString();
						txtISBN10.Text = dr["ISBN_10"].ToString();
						txtISBN13.Text = dr["ISBN"].ToString();
						cboForm.Value = dr["CoverType"].ToString();
						txtEpubType.Value = dr["ePub_Type"].ToString();
						txtEpubFormat.Value = dr["ePub_Format"].ToString();
                        txtTitlePrefix.Value = dr["TitlePrefix"].ToString();

						// Tracking
						DisplayUpdateDateTime(dr["CreatedBy"],dr["DateCreated"],dr["UpdatedBy"],dr["DateUpdated"]);
						// Note
						tsNotes.Text = Utilities.ClassExtensions.ToBoolean(dr["ScrollNote"]) ? dr["Note"].ToString() : "";

						// Convert.ToBoolean accepts only "True" or "False" text, ignoring case;
						// any other value throws and is handled by the catch below. The memo
						// dialog appears only when both memo parts, joined and trimmed, are
						// non-empty. For example, Memo "  " with Memo2 "" trims to "" and shows
						// nothing.
						if(Convert.ToBoolean(dr["ShowMemo"].ToString()))
						{
							if(string.Concat(dr["Memo"].ToString(),dr["Memo2"].ToString()).Trim() != "") {
								SharedRoutines.DisplayMemo("Memo on " + code, dr["Memo"].ToString() + dr["Memo2"].ToString(), SharedDialogs.ApplicationIcon);
							}
						}
					}
				}
			}
			catch (Exception ex){Commons.CommonRoutines.HandleError(ex, false); }
			finally
			{
				// This separate try means a failing panel cannot stop the cursor reset below, but
				// the panels after the one that failed are not updated.
				try 
				{
					//custom fields
					if(stock_General1 != null)	stock_General1.StockCode = code;
					if(stock_Details1 != null)	stock_Details1.StockCode = code;
					if(stock_Sales1 != null)	stock_Sales1.StockCode = code;
					if(stock_Products1 != null)	stock_Products1.StockCode = code;
					if(userDefinedEntries != null)	userDefinedEntries.AccountCode = code;
					if (stockLinks != null)			stockLinks.StartupStockLink(code);
					if(rightsAllowed != null)		rightsAllowed.InitializeStock(code);

					if(stock_Internal1 != null)		stock_Internal1.StockCode = code;
					if(stock_Blurbs1 != null)		stock_Blurbs1.StockCode = code;
					if(stock_ReviewStorage != null)	stock_ReviewStorage.StockCode = code;
					if(stock_Images1 != null)		stock_Images1.RecordCode = code;


					if(stock_Memos1 != null)		stock_Memos1.StockCode = code;
					if(stock_Royalty1 != null)		stock_Royalty1.StockCode = code;
					if(stock_Onix1 != null)			stock_Onix1.AccountCode = code;
					if(stock_SpecialPrices1 != null)stock_SpecialPrices1.StockCode = code;
					if(stock_Supplier1 != null)		stock_Supplier1.StockCode = code;
					if(stock_Letters1 != null)		stock_Letters1.StockCode = code;
					if(stock_Analysis1 != null)		stock_Analysis1.StockCode = code;

					// grdActivity's Tag holds the transaction type as an integer, which is cast to
					// STK_TRANSTYPE to choose which activity rows are loaded.
					if(grdActivity != null){
						var type = SharedRoutines.ToInteger(grdActivity.Tag);
						grdActivity.DataSource = ControlLedger.getActivity(code, (STK_TRANSTYPE)type);
					}

					if(grdRvwLetters != null){
						grdRvwLetters.DataSource = ControlLedger.getReviewLetters(code);
					}
					
					// Each dam panel also receives the code; SaveAllRecords saves this same list
					// after a successful transaction.
					foreach(var p in dam_Panels) p.StockCode = code;
				}
				catch (Exception ex){CommonRoutines.HandleError(ex, false); }

				this.Cursor = Cursors.Default;
			}

			// Cleared only after all controls and panels are filled, so the freshly loaded record
			// counts as unchanged.
			this.ValueModified = false;
			timer2.Enabled = true;
		}

		/// <summary>
		/// Shows the creator and last updater with their dates in long date form. A null or DBNull
		/// value shows "..." instead.
		/// </summary>
		void DisplayUpdateDateTime(object createdBy, object createdDate, object updatedBy, object updateDate)
		{
			lblUser.Text = (createdBy != DBNull.Value && createdBy!=null)?createdBy.ToString():"...";
			lblDate.Text = (createdDate != DBNull.Value && createdDate!=null)?SharedRoutines.ToDateTime(createdDate).ToLongDateString():"...";

			lblUser2.Text = (updatedBy != DBNull.Value && updatedBy!=null)?updatedBy.ToString():"...";
			lblDate2.Text = (updateDate != DBNull.Value && updateDate!=null)?SharedRoutines.ToDateTime(updateDate).ToLongDateString():"...";
		}
		
		public void NewRecord() {txtCode.ShowNewRecordPad();}

		/// <summary>
		/// Entry point for RecordBrowser. The result of SaveAllRecords is not passed on, so callers
		/// see failure only through the prompts that SaveAllRecords shows.
		/// </summary>
		public void SaveRecord()
		{bool success = SaveAllRecords();}

		/// <summary>Pushes each product form copied from a saved title to ONIX.</summary>
		private sealed class dv
		{
			/// <summary>
			/// Must be assigned before avl is used. SaveAllRecords assigns it in the object
			/// initializer, using the same instance it uses for the async synchronization.
			/// </summary>
			public ONIX2_1 onix;

			/// <summary>
			/// Passed as the per-form callback to CopyToProductForms, which supplies each form
			/// code.
			/// </summary>
			public void avl(string formCode)
			{
				onix.Synchronize_to_ONIX(formCode);
			}
		}

		/// <summary>
		/// Saves All Records in this form..
		/// </summary>
		private bool SaveAllRecords()
		{
			// Stays false on every early validation return and when the transaction fails.
			bool success = false;

			try 
			{
				// Ensures that any changes made are committed first before the record is saved
				this.ActiveControl = null;
				bool valid = this.FindForm().Validate();

				#region Perform Field Validation
				
				// Checks run in a fixed order and stop at the first failure, focusing the control
				// at fault: code, then title, then form, then e-publication type only when its box
				// is enabled.
				if(((String)txtCode.Value).ToString().Trim() == ""){
					ErrorLogger.Prompt("Please enter the Stock Code.");
					txtCode.Focus();
					return false;
				}

				if(txtTitle.Text.Trim()==""){
					ErrorLogger.Prompt("Please enter the Stock Title.");
					txtTitle.Focus();
					return false;
				}

				if(cboForm.Value.Trim()==""){
					ErrorLogger.Prompt("Please enter the Stock Form.");
					cboForm.Focus();
					return false;
				}

                if (this.txtEpubType.Enabled)
                {
                    if (this.txtEpubType.Value.Trim() == "")
                    {
                        ErrorLogger.Prompt("Please enter the e-Publication Type.");
                        this.txtEpubType.Focus();
                        return false;
                    }
                }

				// A non-blank ISBN-13 already used by another code asks for confirmation.
				// Declining ends the save with nothing written.
				if(txtISBN13.Value.Trim() != ""){
					if(ControlLedger.ISBNExists(txtISBN13.Value, ((String)txtCode.Value).ToString())){
						if(!Utilities.ErrorLogger.ConfirmTrue("The specified isbn-13 already exists for another stock. Proceed anyway?")){
							return false;
						}
					}
				}
				#endregion

				// timer2 is stopped before anything is written, so a poll cannot compare the new
				// database TimeUpdated with the old cached value and offer to reload this
				// session's own save. The early returns above leave timer2 as it was.
				this.timer2.Enabled = false; // for a while
				
				#region Construct Valid Query Handlers

				// The main Stock_Rec handler goes first. Each existing panel then appends its own
				// handlers, and ExecuteTransaction runs the whole list together.
				List<QueryHandler> queryHandlers = new List<QueryHandler>();
				queryHandlers.Add(StockUpdateHandler);
				if(stock_General1 != null) stock_General1.FillQueryHandlers(queryHandlers);
				if(stock_Details1 != null) stock_Details1.FillQueryHandlers(queryHandlers);
                if (stock_Sales1 != null) stock_Sales1.FillQueryHandlers(queryHandlers);
				if(stock_Products1 != null) stock_Products1.FillQueryHandlers(queryHandlers);
				if(userDefinedEntries != null) userDefinedEntries.FillInsertHandlers(queryHandlers);
                if (stock_Blurbs1 != null) stock_Blurbs1.FillBlurbUpdateHandlers(queryHandlers);
                if (stock_Internal1 != null) stock_Internal1.FillBlurbUpdateHandlers(queryHandlers);
				if(stock_ReviewStorage != null) stock_ReviewStorage.FillUpdateHandlers(queryHandlers);	
				if(stock_Memos1 != null) stock_Memos1.FillQueryHandlers(queryHandlers);
				if(stock_Supplier1 != null) stock_Supplier1.FillQueryHandlers(queryHandlers);
				if(stock_Royalty1 != null) stock_Royalty1.FillQueryHandlers(queryHandlers);
				if(stock_SpecialPrices1 != null) stock_SpecialPrices1.FillQueryHandlers(queryHandlers);

				#endregion

				// The image, dam panel, ONIX and product-form steps below are not among these
				// handlers, so they run only after the transaction reports success.
				success = ControlLedger.DATABASE.ExecuteTransaction(queryHandlers);
				// After saving, retrieves the current date from db and refresh the record
				if(success) 
				{
					var onix = new ONIX2_1();
					var asyncHndlr = new dv{onix=onix};
					// Re-reading the saved TimeUpdated makes the cache match the database, so the
					// next timer2 tick sees no change.
					var timeSaved = ControlLedger.getTimeUpdated(((String)txtCode.Value).ToString());
					TimeUpdated = timeSaved;

					_RecordAccess.SetAccessSaved(Servicer.USERID, AccessRecordTables.Stock_Rec, ((String)txtCode.Value).ToString());

					onix.Synchronize_to_ONIX_Async(((String)txtCode.Value).ToString());
					
					if(stock_Images1 != null)  stock_Images1.SaveAccountImages(((String)txtCode.Value).ToString());

					// Saves ELanguage Records
					foreach(var p in dam_Panels) p.SaveRecords();

					// Copies the saved title to its product forms. For each copied form, the dv
					// callback synchronizes that form with ONIX.
					ControlLedger.CopyToProductForms(new[]{((String)txtCode.Value).ToString()}, asyncHndlr.avl );
					
					
					if(stock_Onix1 != null) stock_Onix1.AccountCode = ((String)txtCode.Value).ToString();
					
                    // The created-by and created-date labels are passed back as their own
                    // displayed text, while the updated side shows this user and today.
                    this.DisplayUpdateDateTime(lblUser.Text, lblDate.Text, Servicer.USERID, DateTime.Today) ;
					if(stock_Products1!=null) stock_Products1.ComponentModified = false;
					this.ValueModified = false;

					ErrorLogger.ShowTip("DB Update Handler", "Record has been Sucessfully Saved.", txtCode);
				}
				else 
				{ // Something is wrong! Revert back to last update
					// The cache is refreshed from the database on failure as well, so change
					// detection stays in step with what is actually stored.
					var timeSaved = ControlLedger.getTimeUpdated(((String)txtCode.Value).ToString());
					TimeUpdated = timeSaved;

					ErrorLogger.Prompt("Failed to update database. See error log.");
				}
			}
			catch(Exception ex){CommonRoutines.HandleError(ex, false); ErrorLogger.Prompt(ex.Message);}
			
			// Reached after a successful or failed transaction and after a caught exception, but
			// not after the validation returns above.
			timer2.Enabled = true; // do again
			return success;
		}
		
		/// <summary>
		/// Reloads whatever code is in the code box and overwrites any unsaved edits on screen.
		/// </summary>
		public void ReLoadRecord() {loadAccount(((String)txtCode.Value).ToString());}

		/// <summary>
		/// Needs a non-blank code and the user's confirmation. Only when DeleteStock reports
		/// success is the code cleared and the text-changed handler called directly, so the screen
		/// follows the empty code.
		/// </summary>
		public void DeleteRecord()
		{
			if(((String)txtCode.Value).ToString().Trim() != ""){
				if(ControlLedger != null) {
					if(Utilities.ErrorLogger.ConfirmTrue("About to delete stock record. Proceed?")) {
						if(ControlLedger.DeleteStock(((String)txtCode.Value).ToString())) {
							this.AccountCode = "";
							this.txtCode_TextChanged(txtCode, System.EventArgs.Empty);
						}
					}
				}
			}
		}

		public void FirstRecord(){ txtCode.goFirstCode();}

		public void PreviousRecord() {	txtCode.goPriorCode();}
		
		public void NextRecord() {txtCode.goNextCode(); }

		public void LastRecord() {txtCode.goLastCode();}
		
		internal void RecentCodes() {throw new Exception("The method or operation is not implemented.");}
		
		#endregion

		#region RecordBrowser Members

		public bool BrowsingEnabled{ get { return true; }}

		/// <summary>
		/// Users who can only view stock cannot delete, save or create; browsing and refreshing
		/// stay available.
		/// </summary>
		public bool DeletionEnabled{ get { return !Utilities.SharedRoutines.CanOnlyViewStock;}}

		public bool SavingEnabled{ get { return !Utilities.SharedRoutines.CanOnlyViewStock;}}

		public bool CreatingEnabled{ get { return !Utilities.SharedRoutines.CanOnlyViewStock;}}

		public bool RefreshingEnabled{ get { return true;}}

		#endregion
		#region Private Properties

		/// <summary>
		/// Field update handler
		/// </summary>
		private QueryHandler StockUpdateHandler
		{
			// Built anew on each read, and each read calls CodeExists. An existing code gives an
			// update keyed on Code and the current CompanyRecNo. A new code gives an insert that
			// also sets Code, CompanyRecNo, DateCreated and CreatedBy. Both kinds then write the
			// same tracking and header fields.
			get
			{
				QueryHandler UHandler ;
				// Creates update or insert query handler for account table
				if(ControlLedger.CodeExists(((String)txtCode.Value).ToString())){
					UHandler = new QueryHandler("Stock_Rec", QueryType.RecordUpdate);
					UHandler.AddWhereClause(Relation.AddWhere , "Code", Condition.Equal, ((String)txtCode.Value).ToString());
					UHandler.AddWhereClause(Relation.AddAnd , "CompanyRecNo", Condition.Equal, Servicer.CompanyCode, FieldType.NumericType);
				}
				else {
					UHandler = new QueryHandler("Stock_Rec", QueryType.RecordInsert);
					UHandler.AddParameter("Code", ((String)txtCode.Value).ToString());
					UHandler.AddParameter("CompanyRecNo", Servicer.CompanyCode, FieldType.NumericType);
					UHandler.AddParameter("DateCreated", System.DateTime.Today, FieldType.DateType);
					UHandler.AddParameter("CreatedBy", Servicer.USERID);
				}

				// Stored as long time-of-day text in the current culture rather than as a full
				// timestamp. CheckTimeUpdated compares exactly this string.
				string timeNow = DateTime.Now.ToLongTimeString();

				UHandler.AddParameter("TimeUpdated", timeNow);
				UHandler.AddParameter("DateUpdated", System.DateTime.Today, FieldType.DateType);
				UHandler.AddParameter("UpdatedBy", Servicer.USERID);

				UHandler.AddParameter("BKTitle", txtTitle.Text);
				UHandler.AddParameter("UseOnixTitle", chkUseOnixTitle.BooleanValue, FieldType.BooleanType);
				UHandler.AddParameter("Onix_StockTitle", txtOnixTitle.Value);
				UHandler.AddParameter("ISBN", txtISBN13.Text);
				UHandler.AddParameter("ISBN_10", txtISBN10.Text);
				UHandler.AddParameter("CatalogCode", txtCatalogCode.Value);
				// Sent as a numeric field, so cboForm.Value must hold numeric text.
				UHandler.AddParameter("CoverType", cboForm.Value, FieldType.NumericType);
				UHandler.AddParameter("ePub_Type", txtEpubType.Value);
				UHandler.AddParameter("ePub_Format", txtEpubFormat.Value);
				UHandler.AddParameter("TitlePrefix", txtTitlePrefix.Value);
				
				return UHandler;
			}
		}

		#endregion
		#region Sub-formcontrol Events

		private void stock_Supplier1_CostPriceChanged(object sender, EventArgs e)
		{
			// Copies CostPrice_Local from the supplier panel into the general panel whenever the
			// supplier cost changes, if the general panel exists.
			if(stock_General1!=null){
				stock_General1.CostPrice = stock_Supplier1.CostPrice_Local;
			}
		}
		#endregion

		private void tabPrices_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Works as a one-shot timer: it focuses the code box on the first tick and then
			// disables itself.
			txtCode.Focus();
			this.timer1.Enabled = false;
		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			CheckTimeUpdated();
		}

		private void panelEx1_Click(object sender, EventArgs e)
		{
		}

		private void Stock_Main_Load(object sender, EventArgs e)
		{
			// Duplication is hidden for users who can only view. Form events are hooked only when
			// the control sits on a form, and they let activation pause and resume timer2.
			if(!this.SavingEnabled) btnDuplicate.Visible = false;

			if(this.FindForm()!=null){
				this.FindForm().FormClosing += new FormClosingEventHandler(Stock_Main_FormClosing);
				this.FindForm().Activated += new EventHandler(Stock_Main_Activated);
				this.FindForm().Deactivate += new EventHandler(Stock_Main_Deactivate);
			}

			// delay so that winform constructor can fully for ease of pass value to constructor
			var bgw = new BackgroundWorker();
			bgw.DoWork += (s,ev)=>{Thread.Sleep(300);};
			// BackgroundWorker raises RunWorkerCompleted through the synchronization context of
			// the thread that started it, which is the UI thread in WinForms. That makes it
			// possible to open the "GEN" menu node here and touch controls.
			bgw.RunWorkerCompleted += (s,ev)=>{ tvMenus_NodeLinkClicked(tvMenus, new EventClasses.Tupple("GEN","General"));};
			bgw.RunWorkerAsync();
		}

		private void Stock_Main_Deactivate(object sender, EventArgs e)
		{
			// Together with Stock_Main_Activated, this means timer2 polls only while the host form
			// is active.
			timer2.Enabled = false;
		}

		private void Stock_Main_Activated(object sender, EventArgs e)
		{
			timer2.Enabled = true;
		}

		/// <summary>
		/// Skips the check when there is no baseline or no code. timer2 is stopped during the
		/// check, so ticks cannot stack prompts while the confirmation is open. A blank database
		/// value is ignored. When the values differ, the user may reload. Either way the baseline
		/// takes the database value, so a change stored as value B against a cached value A is
		/// offered once, and later ticks find them equal.
		/// </summary>
		void CheckTimeUpdated()
		{
			if(TimeUpdated.Trim()!="") {
				if(((String)txtCode.Value).ToString().Trim() != "") {
					timer2.Enabled  = false ;
					// TimePadlock serializes the read-compare-update of TimeUpdated.
					lock(TimePadlock){
						string ret = ControlLedger.getTimeUpdated(((String)txtCode.Value).ToString());
						if(ret.Trim()!="") {
							if(ret.Trim() != TimeUpdated.Trim())
							{
								if(Utilities.ErrorLogger.ConfirmTrue(string.Format("The record '{0}' has just been updated elsewhere.\r\nWould you like to reload this record on your screen?",((String)txtCode.Value).ToString()))) 
								{
									ReLoadRecord();
								}
								TimeUpdated = ret;
							}
						}
					}
					timer2.Enabled = true ;
				}
			};

		}

		#region Printing DataList and Related
		/// <summary>
		/// Created once and then reused, but StockCode and the printer are refreshed on every read,
		/// so each print or export uses the current code. A non-string code value gives a null
		/// StockCode. The getter never returns null, so the null checks below always pass.
		/// </summary>
		AISheetController AISheet
		{
			get
			{
				if(_AISheetController==null) _AISheetController = new AISheetController();
				_AISheetController.StockCode = txtCode.Value as string;
				_AISheetController.PrinterUsed = printerBox1.PrinterSetting;

				return _AISheetController;
			}
		}

		public void Print_DataList() {
			if(AISheet!=null) this.AISheet.PrintList();
		}
		public void Preview_DataList() {
			if(AISheet!=null) this.AISheet.PreviewList();
		}
		public void PDF_DataList() {
			if(AISheet!=null) this.AISheet.SaveDataToPDF();
		}
		public void Excel_DataList() {
			if(AISheet!=null) this.AISheet.SaveDataToExcel();
		}
		public void CSV_DataList() {
			if(AISheet!=null) this.AISheet.SaveDataToCSV();
		}
		
		public bool ContainsDataList{ get{ return true; }	}
		public void Share_DataList()
		{
			if(this.AISheet != null) this.AISheet.ShareData();
		}
		#endregion

		private void bar1_ItemClick(object sender, EventArgs e)
		{
			
		}

		private void btnGetCode_Click(object sender, EventArgs e)
		{
			// Asks ControlLedger for a new code based on the current one and puts it in the
			// duplicate-code box.
			txtDupe.Text = ControlLedger.getNewAccountCode(txtCode.Value as string);
		}

		/// <summary>
		/// Checks in order and prompts on the first failure: a current code, a duplicate code, the
		/// two differing when case is ignored ("ab12" and "AB12" are refused as equal), the current
		/// code existing, and the new code not existing yet.
		/// </summary>
		bool OkToDuplicate 
		{
			get
			{
				if(((String)txtCode.Value).ToString().Trim() == "")
				{
					ErrorLogger.Prompt("Please select the existing record to duplicate.");
					return false;
				}
				else if(txtDupe.Text.Trim() == "")
				{
					ErrorLogger.Prompt("Please enter the code to use for the duplicate record.");
					return false;
				}
				else if(txtDupe.Text.Trim().ToLowerInvariant() == ((String)txtCode.Value).ToString().Trim().ToLowerInvariant())
				{
					ErrorLogger.Prompt("Please enter a different code from the specified existing record.");
					return false;
				}
				else if(!ControlLedger.CodeExists(((String)txtCode.Value).ToString()))
				{
					ErrorLogger.Prompt(string.Format("Please enter an existing code to duplicate because <br/> this code '{0}' does not exist.", ((String)txtCode.Value).ToString()));
					return false;
				}
				else if(ControlLedger.CodeExists(txtDupe.Text.ToString()))
				{
					ErrorLogger.Prompt(string.Format("Please enter a non-existing (new) code because <br/> this code '{0}' already exists.", txtDupe.Text.ToString()));
					return false;
				}
				else
					return true;
			}
		}

		private void btnDuplicateNow_Click(object sender, EventArgs e)
		{
			if(!this.OkToDuplicate)
				return;

			if(Utilities.ErrorLogger.ConfirmTrue(string.Format("About to duplicate this record using the code '{0}'.<br/>Proceed?",txtDupe.Text))) 
			{
				this.Cursor = Cursors.WaitCursor;

				// On success the code box switches to the new code and the selection event is
				// raised, so the duplicate loads as if the user had picked it. The duplicate box
				// is then cleared for the next copy.
				if(ControlLedger.DuplicateStock(((String)txtCode.Value).ToString(), txtDupe.Text))
				{
					this.txtCode.Value = txtDupe.Text.ToString();
					txtCode.RaiseItemSelectionEvent();

					txtDupe.Text = "";
				}
				else
					ErrorLogger.ShowTip("Sorry, the existing record failed to duplicate.", bar1);

				this.Cursor = Cursors.Default;
			}
		}

		private void entryPack3_Load(object sender, EventArgs e)
		{

		}

		private void txtISBN13_Load(object sender, EventArgs e)
		{

		}

		private void timer3_Tick(object sender, EventArgs e)
		{
			// The null-conditional operator passes null when the code box value is null.
			_RecordAccess.NotifySharedAccessInfo(Database.DatabaseHandlers.USERID, AccessRecordTables.Stock_Rec, ((String)txtCode.Value)?.ToString() , this);
		}

		/// <summary>
		/// The event accessors below add to and remove from this delegate.
		/// </summary>
		private EventHandler aeb;
		public event EventHandler PropertyValueChanged {add{	aeb += value; }remove{aeb -= value; }}
		/// <summary>
		/// Printing and preview both follow ContainsDataList, which always returns true.
		/// </summary>
		public bool PrintingEnabled{get{ return this.ContainsDataList;}}
		public bool PreviewEnabled{get{ return this.ContainsDataList;}}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, meaning a call from Dispose()
			// rather than from a finalizer; the base call runs in both cases.
			if(disposing)
			{
				if(components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
