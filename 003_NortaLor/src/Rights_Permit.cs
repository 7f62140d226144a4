/*
 * A user control for editing one rights permission record. The header fields are bound through an
 * EntryProcessor over gbRecord, and a grid (mrTitles) holds the titles the permission covers.
 * Setting PermissionReference calls Reset, which loads the header by Permit_ID and binds the title
 * rows. SaveRecord validates through CanBeSaved, gives a new record a GUID, and sends the header
 * update and the title inserts as one transaction. Grid edits, removals and payment popups set
 * processor.Modified, and processor changes are re-raised to the host as EntryModified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utilities;
using Database;
using EventClasses;
using Library;
using ColumnHeader = EventClasses.ColumnHeader;

namespace NortaLor {

	public class Rights_Permit : UserControl, Uniformity {

		/// <summary>
		/// Binds the controls inside gbRecord, holds the Modified flag, and carries the index field
		/// and value used when loading and saving.
		/// </summary>
		EntryProcessor processor;
		Rights rgt = new Rights();
		/// <summary>
		/// Empty means nothing has been saved or loaded yet. SaveRecord assigns a GUID here, and
		/// the same value tags title rows as Permit_Ref.
		/// </summary>
		string permitID = "";
		bool isNew = true;

		public Rights_Permit() {

			InitializeComponent();

			cboDate.Value = DateTime.Today.ToString();
			SharedDialogs.PopulateCombo(rgt.STOCK.getProductFormNames(), cboForms);
			SharedDialogs.PopulateCombo(rgt.getRightsTypes(), cboRights);
			SharedDialogs.PopulateCombo(rgt.getLanguages(), cboLanguage);
			SharedDialogs.PopulateCombo(rgt.getTerritories(), cboTerritory);

			chkGranted.ValueChanged += new EventHandler(chkGranted_ValueChanged);
			txtCode.QueryDatabase += new EventHandler<Finder_Event>(txtCode_QueryDatabase);

			mrTitles.DoFinderQuery += new EventHandler<Finder_Event>(txtCode_QueryDatabase);
			mrTitles.LinkClicked += new EventHandler<RecLine_Event>(mrTitles_LinkClicked);
			mrTitles.LineValidating += new EventHandler<RecLine_CancelEvent>(mrTitles_LineValidating);
			mrTitles.LineRemoved += new EventHandler<RecLine_Event>(mrTitles_LineRemoved);
			mrTitles.LineRemoving += new EventHandler<RecLine_CancelEvent>(mrTitles_LineRemoving);
			// Created after InitializeComponent because it needs gbRecord and its child controls
			// to exist.
			processor = new EntryProcessor(gbRecord);
			processor.EntryModified += new EventHandler(processor_EntryModified);

		}

		/// <summary>
		/// Column 2 is the "Order Placed?" (Processed) column, so a title whose order is placed
		/// cannot be removed.
		/// </summary>
		private void mrTitles_LineRemoving(object sender, RecLine_CancelEvent e) {
			if (SharedRoutines.ToBoolean(mrTitles.getRowValue(e.RowIndex, 2))) {
				ErrorLogger.Prompt("Sorry, this line can not be removed since the order has been placed.");
				e.Cancel = true;
				return;
			}
		}

		private void mrTitles_LineRemoved(object sender, RecLine_Event e) {
			processor.Modified = true;
		}

		private void processor_EntryModified(object sender, EventArgs e) {
			RaiseEntryModified();
		}

		private void RaiseEntryModified() {
			if (EntryModified != null) {
				EntryModified(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Any validated cell marks the record modified. When column 0 (stock code) changes, column
		/// 5 (ISBN) is filled from the stock lookup.
		/// </summary>
		private void mrTitles_LineValidating(object sender, RecLine_CancelEvent e) {
			processor.Modified = true;
			if (e.ColumnIndex == 0) {
				mrTitles.setRowValue(e.RowIndex, 5, rgt.STOCK.getStockISBN_13(e.ColumnValue.ToString()));
			}

		}

		/// <summary>
		/// Opens a payment popup for the clicked row and needs a licensee code first. The amount is
		/// fee (column 1) minus paid so far (column 4), floored at zero: fee 150 with 100 paid
		/// gives 50, and 200 paid gives 0. The row index travels in Tag to the callback.
		/// </summary>
		private void mrTitles_LinkClicked(object sender, RecLine_Event e) {

			if (txtCode.Text.Trim() == "") {

				ErrorLogger.ShowTip("Please enter the licensee account code.", txtCode);
				return;

			}

			PaymentShortcut pmt = new PaymentShortcut();
			pmt.AccountCode = txtCode.Text;

			Decimal invAmount = Convert.ToDecimal(mrTitles.getRowValue(e.RowIndex, 1));
			invAmount -= Convert.ToDecimal(mrTitles.getRowValue(e.RowIndex, 4));
			if (invAmount < 0) invAmount = 0;

			pmt.Amount = invAmount;
			pmt.Narration = "Permissions Fee";
			pmt.PaymentPosted += new EventHandler(d_PaymentPosted);
			pmt.Tag = e.RowIndex;
			processor.Modified = true;

			System.Drawing.Size szPopup = new System.Drawing.Size(pmt.Width + 20, pmt.Height + 50);
			DialogResult ret = SharedDialogs.displayPopupModal(pmt.Narration, pmt, null, szPopup);

		}

		/// <summary>
		/// Sets Paid (column 3) to True and adds the posted amount to column 4, so 100 plus 50
		/// becomes 150. It then closes the popup's host form if there is one.
		/// </summary>
		private void d_PaymentPosted(object sender, EventArgs e) {

			PaymentShortcut pmt = (PaymentShortcut)sender;
			Int32 rowIndex = Convert.ToInt32(pmt.Tag);

			mrTitles.setRowValue(rowIndex, 3, "True");
			Decimal newValue = Convert.ToDecimal(mrTitles.getRowValue(rowIndex, 4));
			newValue += pmt.Amount;
			mrTitles.setRowValue(rowIndex, 4, newValue);

			if (pmt.FindForm() != null) {
				pmt.FindForm().Close();
			}

		}

		/// <summary>
		/// Shared by the licensee finder and the grid's finder; runs the finder's query string and
		/// returns the records to it.
		/// </summary>
		private void txtCode_QueryDatabase(object sender, Finder_Event e) {
			e.Records = rgt.DATABASE.GetRecordset(e.QueryString);
		}

		/// <summary>
		/// The titles grid is shown only while "Permission Granted" is checked.
		/// </summary>
		private void chkGranted_ValueChanged(object sender, EventArgs e) {
			mrTitles.Visible = chkGranted.BooleanValue;
		}

		# region Uniformity Interface

		public String AccountCode {
			get { return txtCode.Text; }
		}

		/// <summary>
		/// The interface getter reads Value while the public property above reads Text. The setter
		/// raises the selection event so the finder reacts as if a user had picked the code.
		/// </summary>
		String Uniformity.AccountCode {
			get { return txtCode.Value; }
			set { txtCode.Value = value; txtCode.RaiseItemSelectionEvent(); }
		}

		# endregion

		public Boolean IsModified {
			get { return processor.Modified; }
			set { processor.Modified = value; }
		}

		/// <summary>
		/// Setting true blanks the control for a fresh entry: it clears permitID, the fields and
		/// the grid, selects the Details tab, defaults the date to today and focuses the type box.
		/// </summary>
		public Boolean IsNewRecord {
			get { return isNew; }
			set {

				isNew = value;

				if (isNew) {

					gbRecord.Text = "Permit Record [NEW]";
					permitID = "";
					Clear();
					tabPermit.Tabs[0].Selected = true;
					cboDate.Value = DateTime.Today.ToString();
					Boolean dummy = cboType.Focus();

				} else gbRecord.Text = "Permit Record";

			}
		}

		/// <summary>
		/// Assigning a reference loads that record immediately through Reset.
		/// </summary>
		public String PermissionReference {

			get { return permitID; }
			set {

				permitID = value;
				Reset();

			}
		}

		/// <summary>
		/// This getter has side effects: it shows a tip on the first empty required field, checking
		/// licensee, then rights, then type. For the licensee it also switches to the Office Use
		/// tab, where txtCode sits.
		/// </summary>
		public Boolean CanBeSaved {

			get {

				if (txtCode.Text.Trim() == "") {
					tabPermit.Tabs[1].Selected = true;
					ErrorLogger.ShowTip("Please complete this entry.", txtCode);
					return false;
				}
				if (cboRights.Value.Trim() == "") {

					ErrorLogger.ShowTip("Please complete this entry.", cboRights);
					return false;

				}
				if (cboType.Value.Trim() == "") {

					ErrorLogger.ShowTip("Please complete this entry.", cboType);
					return false;

				}

				return true;

			}

		}

		private void Clear() {
			processor.ClearEntries();
			mrTitles.ClearRows();
		}

		public Boolean SaveRecord() {

			if (!CanBeSaved) return false;

			// On first save the GUID becomes the processor's key value. The grid's hidden headers
			// stamp every inserted title row with this Permit_Ref and the company code.
			if (permitID == "") {

				permitID = Guid.NewGuid().ToString();
				processor.IndexField = "Permit_ID";
				processor.IndexValue = permitID;
				mrTitles.HiddenHeaders = new ColumnHeader[] {new ColumnHeader("Permit_Ref", FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE,permitID),
					new ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.NUMERIC_FIELD_TYPE, DatabaseHandlers.CompanyCode)
				};

			}

			List<QueryHandler> updateQuerys = new List<QueryHandler>();

			processor.FillUpdateHandler(updateQuerys);
			mrTitles.FillInsertHandlers(updateQuerys,true);
			
			// The header and title statements succeed or fail together.
			Boolean ret = rgt.DATABASE.ExecuteTransaction(updateQuerys);
			if (ret) {

				// After a new record saves, listeners are told first, and then the form is reset
				// to a blank new entry. On failure, Modified stays true so the edits are still
				// treated as unsaved.
				if (IsNewRecord) {
					if (NewPermissionSaved != null) NewPermissionSaved(this, EventArgs.Empty);
					IsNewRecord = true;
				}

				return true;

			} else {
				processor.Modified = true;
				return false;

			}


		}

		/// <summary>
		/// A null or blank reference is ignored. The hidden headers are set again so title rows
		/// inserted later carry the loaded id. Modified is cleared last so the freshly loaded state
		/// counts as unchanged.
		/// </summary>
		public void Reset() {

			if (permitID == null) return;
			if (permitID.Trim() == "") return;


			IsNewRecord = false;

			Boolean bRet = processor.LoadRecord("Permit_ID", permitID);
			mrTitles.HiddenHeaders = new ColumnHeader[] {new ColumnHeader("Permit_Ref", FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE,permitID),
					new ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.NUMERIC_FIELD_TYPE, DatabaseHandlers.CompanyCode)
			};

			mrTitles.DataSource = rgt.getPermitTitles(permitID);
			IsModified = false;
		}

		#region Events Section

		public event EventHandler NewPermissionSaved;
		public event EventHandler EntryModified;

		#endregion

		public void Focus() {

		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraGroupBox gbRecord;
		private Library.TreeRecorder mrTitles;
		private Library.EntryPack cboTerritory;
		private Library.EntryPack cboLanguage;
		private Library.EntryPack cboRights;
		private Library.EntryPack cboForms;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPermit;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Library.EntryPack entryPack6;
		private Library.EntryPack entryPack5;
		private Library.EntryPack entryPack7;
		private Library.EntryPack entryPack9;
		private Library.EntryPack entryPack8;
		private Library.EntryPack entryPack10;
		private Library.EntryPack entryPack13;
		private Library.EntryPack chkGranted;
		private Library.EntryPack cboDate;
		private Library.EntryPack entryPack1;
		private Library.EntryPack txtCode;
		private MiscCode_ComboBox cboType;
		private MiscCode_ComboBox cboMedium;
		private MiscCode_ComboBox cboDecision;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the header fields map to Rights_Permissions columns and the grid maps
		/// to Rights_Permit_Titles keyed by RecNo, starting hidden. The handlers above rely on the
		/// order of the grid's columns for their indices 0 to 5.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rights_Permit));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cboMedium = new MiscCode_ComboBox();
			this.entryPack9 = new Library.EntryPack();
			this.entryPack8 = new Library.EntryPack();
			this.entryPack7 = new Library.EntryPack();
			this.entryPack6 = new Library.EntryPack();
			this.entryPack5 = new Library.EntryPack();
			this.cboForms = new Library.EntryPack();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cboDecision = new MiscCode_ComboBox();
			this.txtCode = new Library.EntryPack();
			this.entryPack1 = new Library.EntryPack();
			this.cboDate = new Library.EntryPack();
			this.entryPack13 = new Library.EntryPack();
			this.chkGranted = new Library.EntryPack();
			this.entryPack10 = new Library.EntryPack();
			this.gbRecord = new Infragistics.Win.Misc.UltraGroupBox();
			this.cboType = new MiscCode_ComboBox();
			this.tabPermit = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.cboTerritory = new Library.EntryPack();
			this.cboLanguage = new Library.EntryPack();
			this.cboRights = new Library.EntryPack();
			this.mrTitles = new Library.TreeRecorder();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbRecord)).BeginInit();
			this.gbRecord.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPermit)).BeginInit();
			this.tabPermit.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.AutoScroll = true;
			this.ultraTabPageControl1.Controls.Add(this.cboMedium);
			this.ultraTabPageControl1.Controls.Add(this.entryPack9);
			this.ultraTabPageControl1.Controls.Add(this.entryPack8);
			this.ultraTabPageControl1.Controls.Add(this.entryPack7);
			this.ultraTabPageControl1.Controls.Add(this.entryPack6);
			this.ultraTabPageControl1.Controls.Add(this.entryPack5);
			this.ultraTabPageControl1.Controls.Add(this.cboForms);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(330, 331);
			// 
			// cboMedium
			// 
			this.cboMedium.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboMedium.AutoSizeBox = true;
			this.cboMedium.AutoSort = true;
			this.cboMedium.BackColor = System.Drawing.Color.Transparent;
			this.cboMedium.Canceled = false;
			this.cboMedium.CheckList = false;
			this.cboMedium.CodeType = Utilities.MiscCodeTypes.PermitMedium;
			this.cboMedium.Customizable = false;
			this.cboMedium.DataFieldName = "Medium";
			this.cboMedium.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.cboMedium.DataTableName = "Rights_Permissions";
			this.cboMedium.DecimalPlaces = 2;
			this.cboMedium.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboMedium.DropDownWidth = 0;
			this.cboMedium.EditorLeftMargin = 110;
			this.cboMedium.EditorTopMargin = 15;
			this.cboMedium.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboMedium.FileFilter = "All File (*.*)|*.*";
			this.cboMedium.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.cboMedium.FinderCriteriaFieldNames = null;
			this.cboMedium.FinderType = EventClasses.FinderPadType.Standard;
			this.cboMedium.InitialFolder = "C:\\";
			this.cboMedium.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.cboMedium.Items = new EventClasses.Tupple[0];
			this.cboMedium.Key = null;
			this.cboMedium.LabelText = "Medium:";
			this.cboMedium.LabelVisible = true;
			this.cboMedium.ListColumnSortable = false;
			this.cboMedium.ListColumnTitle = "";
			this.cboMedium.ListColumnWidth = 0;
			this.cboMedium.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboMedium.ListItemImage")));
			this.cboMedium.ListMultiSelection = true;
			this.cboMedium.ListOnlyView = false;
			this.cboMedium.Location = new System.Drawing.Point(7, 40);
			this.cboMedium.LookupAutoSearchFields = new string[0];
			this.cboMedium.LookupCanCreate = false;
			this.cboMedium.LookupField1 = "";
			this.cboMedium.LookupField2 = "";
			this.cboMedium.LookupFilter = "";
			this.cboMedium.LookupOtherFields = null;
			this.cboMedium.LookupTable = "";
			this.cboMedium.MaximumLength = 50;
			this.cboMedium.MultiLineText = false;
			this.cboMedium.Name = "cboMedium";
			this.cboMedium.NumericMask = "";
			this.cboMedium.NumericMaximum = 2147483647L;
			this.cboMedium.NumericMinimum = -2147483647L;
			this.cboMedium.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboMedium.Orientation = Library.Orientation.Horizontal;
			this.cboMedium.ReadOnly = false;
			this.cboMedium.RestrictedChars = "";
			this.cboMedium.SelectedIndex = -1;
			this.cboMedium.Size = new System.Drawing.Size(314, 21);
			this.cboMedium.TabIndex = 1;
			this.cboMedium.TooltipText = "To add a new code, click on the image button on the right.";
			this.cboMedium.TreeItems = null;
			this.cboMedium.Value = "";
			this.cboMedium.Visible_FileBox_AddButton = false;
			// 
			// entryPack9
			// 
			this.entryPack9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.entryPack9.AutoSizeBox = true;
			this.entryPack9.AutoSort = true;
			this.entryPack9.BackColor = System.Drawing.Color.Transparent;
			this.entryPack9.Canceled = false;
			this.entryPack9.CheckList = false;
			this.entryPack9.Customizable = false;
			this.entryPack9.DataFieldName = "Copies_Recv";
			this.entryPack9.DataFieldType = FocusFAPInterfaces.FieldType.DATE_FIELD_TYPE;
			this.entryPack9.DataTableName = "Rights_Permissions";
			this.entryPack9.DecimalPlaces = 2;
			this.entryPack9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.entryPack9.DropDownWidth = 0;
			this.entryPack9.EditorLeftMargin = 110;
			this.entryPack9.EditorTopMargin = 15;
			this.entryPack9.FieldType = InputPrompt.EntryType.DateBox;
			this.entryPack9.FileFilter = "All File (*.*)|*.*";
			this.entryPack9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.entryPack9.FinderCriteriaFieldNames = null;
			this.entryPack9.FinderType = EventClasses.FinderPadType.Standard;
			this.entryPack9.InitialFolder = "C:\\";
			this.entryPack9.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.entryPack9.Items = new EventClasses.Tupple[0];
			this.entryPack9.Key = null;
			this.entryPack9.LabelText = "Comp Copies Recvd";
			this.entryPack9.LabelVisible = true;
			this.entryPack9.ListColumnSortable = false;
			this.entryPack9.ListColumnTitle = "";
			this.entryPack9.ListColumnWidth = 0;
			this.entryPack9.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack9.ListItemImage")));
			this.entryPack9.ListMultiSelection = true;
			this.entryPack9.ListOnlyView = false;
			this.entryPack9.Location = new System.Drawing.Point(7, 175);
			this.entryPack9.LookupAutoSearchFields = new string[0];
			this.entryPack9.LookupCanCreate = false;
			this.entryPack9.LookupField1 = "";
			this.entryPack9.LookupField2 = "";
			this.entryPack9.LookupFilter = "";
			this.entryPack9.LookupOtherFields = null;
			this.entryPack9.LookupTable = "";
			this.entryPack9.MaximumLength = 50;
			this.entryPack9.MultiLineText = false;
			this.entryPack9.Name = "entryPack9";
			this.entryPack9.NumericMask = "";
			this.entryPack9.NumericMaximum = 2147483647L;
			this.entryPack9.NumericMinimum = -2147483647L;
			this.entryPack9.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.entryPack9.Orientation = Library.Orientation.Horizontal;
			this.entryPack9.ReadOnly = false;
			this.entryPack9.RestrictedChars = "";
			this.entryPack9.SelectedIndex = -1;
			this.entryPack9.Size = new System.Drawing.Size(314, 21);
			this.entryPack9.TabIndex = 6;
			this.entryPack9.TooltipText = "";
			this.entryPack9.TreeItems = null;
			this.entryPack9.Value = "0";
			this.entryPack9.Visible_FileBox_AddButton = false;
			// 
			// entryPack8
			// 
			this.entryPack8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.entryPack8.AutoSizeBox = true;
			this.entryPack8.AutoSort = true;
			this.entryPack8.BackColor = System.Drawing.Color.Transparent;
			this.entryPack8.Canceled = false;
			this.entryPack8.CheckList = false;
			this.entryPack8.Customizable = false;
			this.entryPack8.DataFieldName = "Copies_Due";
			this.entryPack8.DataFieldType = FocusFAPInterfaces.FieldType.DATE_FIELD_TYPE;
			this.entryPack8.DataTableName = "Rights_Permissions";
			this.entryPack8.DecimalPlaces = 2;
			this.entryPack8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.entryPack8.DropDownWidth = 0;
			this.entryPack8.EditorLeftMargin = 110;
			this.entryPack8.EditorTopMargin = 15;
			this.entryPack8.FieldType = InputPrompt.EntryType.DateBox;
			this.entryPack8.FileFilter = "All File (*.*)|*.*";
			this.entryPack8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.entryPack8.FinderCriteriaFieldNames = null;
			this.entryPack8.FinderType = EventClasses.FinderPadType.Standard;
			this.entryPack8.InitialFolder = "C:\\";
			this.entryPack8.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.entryPack8.Items = new EventClasses.Tupple[0];
			this.entryPack8.Key = null;
			this.entryPack8.LabelText = "Comp. Copies Due:";
			this.entryPack8.LabelVisible = true;
			this.entryPack8.ListColumnSortable = false;
			this.entryPack8.ListColumnTitle = "";
			this.entryPack8.ListColumnWidth = 0;
			this.entryPack8.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack8.ListItemImage")));
			this.entryPack8.ListMultiSelection = true;
			this.entryPack8.ListOnlyView = false;
			this.entryPack8.Location = new System.Drawing.Point(7, 148);
			this.entryPack8.LookupAutoSearchFields = new string[0];
			this.entryPack8.LookupCanCreate = false;
			this.entryPack8.LookupField1 = "";
			this.entryPack8.LookupField2 = "";
			this.entryPack8.LookupFilter = "";
			this.entryPack8.LookupOtherFields = null;
			this.entryPack8.LookupTable = "";
			this.entryPack8.MaximumLength = 50;
			this.entryPack8.MultiLineText = false;
			this.entryPack8.Name = "entryPack8";
			this.entryPack8.NumericMask = "";
			this.entryPack8.NumericMaximum = 2147483647L;
			this.entryPack8.NumericMinimum = -2147483647L;
			this.entryPack8.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.entryPack8.Orientation = Library.Orientation.Horizontal;
			this.entryPack8.ReadOnly = false;
			this.entryPack8.RestrictedChars = "";
			this.entryPack8.SelectedIndex = -1;
			this.entryPack8.Size = new System.Drawing.Size(314, 21);
			this.entryPack8.TabIndex = 5;
			this.entryPack8.TooltipText = "";
			this.entryPack8.TreeItems = null;
			this.entryPack8.Value = "0";
			this.entryPack8.Visible_FileBox_AddButton = false;
			// 
			// entryPack7
			// 
			this.entryPack7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.entryPack7.AutoSizeBox = true;
			this.entryPack7.AutoSort = true;
			this.entryPack7.BackColor = System.Drawing.Color.Transparent;
			this.entryPack7.Canceled = false;
			this.entryPack7.CheckList = false;
			this.entryPack7.Customizable = false;
			this.entryPack7.DataFieldName = "Comp_Copies";
			this.entryPack7.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC_FIELD_TYPE;
			this.entryPack7.DataTableName = "Rights_Permissions";
			this.entryPack7.DecimalPlaces = 2;
			this.entryPack7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.entryPack7.DropDownWidth = 0;
			this.entryPack7.EditorLeftMargin = 110;
			this.entryPack7.EditorTopMargin = 15;
			this.entryPack7.FieldType = InputPrompt.EntryType.NumericBox;
			this.entryPack7.FileFilter = "All File (*.*)|*.*";
			this.entryPack7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.entryPack7.FinderCriteriaFieldNames = null;
			this.entryPack7.FinderType = EventClasses.FinderPadType.Standard;
			this.entryPack7.InitialFolder = "C:\\";
			this.entryPack7.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.entryPack7.Items = new EventClasses.Tupple[0];
			this.entryPack7.Key = null;
			this.entryPack7.LabelText = "No. of Comp. Copies";
			this.entryPack7.LabelVisible = true;
			this.entryPack7.ListColumnSortable = false;
			this.entryPack7.ListColumnTitle = "";
			this.entryPack7.ListColumnWidth = 0;
			this.entryPack7.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack7.ListItemImage")));
			this.entryPack7.ListMultiSelection = true;
			this.entryPack7.ListOnlyView = false;
			this.entryPack7.Location = new System.Drawing.Point(7, 121);
			this.entryPack7.LookupAutoSearchFields = new string[0];
			this.entryPack7.LookupCanCreate = false;
			this.entryPack7.LookupField1 = "";
			this.entryPack7.LookupField2 = "";
			this.entryPack7.LookupFilter = "";
			this.entryPack7.LookupOtherFields = null;
			this.entryPack7.LookupTable = "";
			this.entryPack7.MaximumLength = 50;
			this.entryPack7.MultiLineText = false;
			this.entryPack7.Name = "entryPack7";
			this.entryPack7.NumericMask = "";
			this.entryPack7.NumericMaximum = 2147483647L;
			this.entryPack7.NumericMinimum = 0L;
			this.entryPack7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.entryPack7.Orientation = Library.Orientation.Horizontal;
			this.entryPack7.ReadOnly = false;
			this.entryPack7.RestrictedChars = "";
			this.entryPack7.SelectedIndex = -1;
			this.entryPack7.Size = new System.Drawing.Size(314, 21);
			this.entryPack7.TabIndex = 4;
			this.entryPack7.TooltipText = "";
			this.entryPack7.TreeItems = null;
			this.entryPack7.Value = "0";
			this.entryPack7.Visible_FileBox_AddButton = false;
			// 
			// entryPack6
			// 
			this.entryPack6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.entryPack6.AutoSizeBox = true;
			this.entryPack6.AutoSort = true;
			this.entryPack6.BackColor = System.Drawing.Color.Transparent;
			this.entryPack6.Canceled = false;
			this.entryPack6.CheckList = false;
			this.entryPack6.Customizable = false;
			this.entryPack6.DataFieldName = "Initials";
			this.entryPack6.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.entryPack6.DataTableName = "Rights_Permissions";
			this.entryPack6.DecimalPlaces = 2;
			this.entryPack6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.entryPack6.DropDownWidth = 0;
			this.entryPack6.EditorLeftMargin = 110;
			this.entryPack6.EditorTopMargin = 15;
			this.entryPack6.FieldType = InputPrompt.EntryType.TextBox;
			this.entryPack6.FileFilter = "All File (*.*)|*.*";
			this.entryPack6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.entryPack6.FinderCriteriaFieldNames = null;
			this.entryPack6.FinderType = EventClasses.FinderPadType.Standard;
			this.entryPack6.InitialFolder = "C:\\";
			this.entryPack6.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.entryPack6.Items = new EventClasses.Tupple[0];
			this.entryPack6.Key = null;
			this.entryPack6.LabelText = "Initials:";
			this.entryPack6.LabelVisible = true;
			this.entryPack6.ListColumnSortable = false;
			this.entryPack6.ListColumnTitle = "";
			this.entryPack6.ListColumnWidth = 0;
			this.entryPack6.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack6.ListItemImage")));
			this.entryPack6.ListMultiSelection = true;
			this.entryPack6.ListOnlyView = false;
			this.entryPack6.Location = new System.Drawing.Point(7, 94);
			this.entryPack6.LookupAutoSearchFields = new string[0];
			this.entryPack6.LookupCanCreate = false;
			this.entryPack6.LookupField1 = "";
			this.entryPack6.LookupField2 = "";
			this.entryPack6.LookupFilter = "";
			this.entryPack6.LookupOtherFields = null;
			this.entryPack6.LookupTable = "";
			this.entryPack6.MaximumLength = 50;
			this.entryPack6.MultiLineText = false;
			this.entryPack6.Name = "entryPack6";
			this.entryPack6.NumericMask = "";
			this.entryPack6.NumericMaximum = 2147483647L;
			this.entryPack6.NumericMinimum = -2147483647L;
			this.entryPack6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.entryPack6.Orientation = Library.Orientation.Horizontal;
			this.entryPack6.ReadOnly = false;
			this.entryPack6.RestrictedChars = "";
			this.entryPack6.SelectedIndex = -1;
			this.entryPack6.Size = new System.Drawing.Size(314, 21);
			this.entryPack6.TabIndex = 3;
			this.entryPack6.TooltipText = "";
			this.entryPack6.TreeItems = null;
			this.entryPack6.Value = "";
			this.entryPack6.Visible_FileBox_AddButton = false;
			// 
			// entryPack5
			// 
			this.entryPack5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.entryPack5.AutoSizeBox = true;
			this.entryPack5.AutoSort = true;
			this.entryPack5.BackColor = System.Drawing.Color.Transparent;
			this.entryPack5.Canceled = false;
			this.entryPack5.CheckList = false;
			this.entryPack5.Customizable = false;
			this.entryPack5.DataFieldName = "Editor";
			this.entryPack5.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.entryPack5.DataTableName = "Rights_Permissions";
			this.entryPack5.DecimalPlaces = 2;
			this.entryPack5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.entryPack5.DropDownWidth = 0;
			this.entryPack5.EditorLeftMargin = 110;
			this.entryPack5.EditorTopMargin = 15;
			this.entryPack5.FieldType = InputPrompt.EntryType.TextBox;
			this.entryPack5.FileFilter = "All File (*.*)|*.*";
			this.entryPack5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.entryPack5.FinderCriteriaFieldNames = null;
			this.entryPack5.FinderType = EventClasses.FinderPadType.Standard;
			this.entryPack5.InitialFolder = "C:\\";
			this.entryPack5.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.entryPack5.Items = new EventClasses.Tupple[0];
			this.entryPack5.Key = null;
			this.entryPack5.LabelText = "Editor (or Contact):";
			this.entryPack5.LabelVisible = true;
			this.entryPack5.ListColumnSortable = false;
			this.entryPack5.ListColumnTitle = "";
			this.entryPack5.ListColumnWidth = 0;
			this.entryPack5.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack5.ListItemImage")));
			this.entryPack5.ListMultiSelection = true;
			this.entryPack5.ListOnlyView = false;
			this.entryPack5.Location = new System.Drawing.Point(7, 67);
			this.entryPack5.LookupAutoSearchFields = new string[0];
			this.entryPack5.LookupCanCreate = false;
			this.entryPack5.LookupField1 = "";
			this.entryPack5.LookupField2 = "";
			this.entryPack5.LookupFilter = "";
			this.entryPack5.LookupOtherFields = null;
			this.entryPack5.LookupTable = "";
			this.entryPack5.MaximumLength = 50;
			this.entryPack5.MultiLineText = false;
			this.entryPack5.Name = "entryPack5";
			this.entryPack5.NumericMask = "";
			this.entryPack5.NumericMaximum = 2147483647L;
			this.entryPack5.NumericMinimum = -2147483647L;
			this.entryPack5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.entryPack5.Orientation = Library.Orientation.Horizontal;
			this.entryPack5.ReadOnly = false;
			this.entryPack5.RestrictedChars = "";
			this.entryPack5.SelectedIndex = -1;
			this.entryPack5.Size = new System.Drawing.Size(314, 21);
			this.entryPack5.TabIndex = 2;
			this.entryPack5.TooltipText = "";
			this.entryPack5.TreeItems = null;
			this.entryPack5.Value = "";
			this.entryPack5.Visible_FileBox_AddButton = false;
			// 
			// cboForms
			// 
			this.cboForms.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboForms.AutoSizeBox = true;
			this.cboForms.AutoSort = true;
			this.cboForms.BackColor = System.Drawing.Color.Transparent;
			this.cboForms.Canceled = false;
			this.cboForms.CheckList = false;
			this.cboForms.Customizable = false;
			this.cboForms.DataFieldName = "Format";
			this.cboForms.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.cboForms.DataTableName = "Rights_Permissions";
			this.cboForms.DecimalPlaces = 2;
			this.cboForms.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboForms.DropDownWidth = 0;
			this.cboForms.EditorLeftMargin = 110;
			this.cboForms.EditorTopMargin = 15;
			this.cboForms.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboForms.FileFilter = "All File (*.*)|*.*";
			this.cboForms.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.cboForms.FinderCriteriaFieldNames = null;
			this.cboForms.FinderType = EventClasses.FinderPadType.Standard;
			this.cboForms.InitialFolder = "C:\\";
			this.cboForms.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.cboForms.Items = new EventClasses.Tupple[0];
			this.cboForms.Key = null;
			this.cboForms.LabelText = "Format:";
			this.cboForms.LabelVisible = true;
			this.cboForms.ListColumnSortable = false;
			this.cboForms.ListColumnTitle = "";
			this.cboForms.ListColumnWidth = 0;
			this.cboForms.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboForms.ListItemImage")));
			this.cboForms.ListMultiSelection = true;
			this.cboForms.ListOnlyView = false;
			this.cboForms.Location = new System.Drawing.Point(7, 13);
			this.cboForms.LookupAutoSearchFields = new string[0];
			this.cboForms.LookupCanCreate = false;
			this.cboForms.LookupField1 = "";
			this.cboForms.LookupField2 = "";
			this.cboForms.LookupFilter = "";
			this.cboForms.LookupOtherFields = null;
			this.cboForms.LookupTable = "";
			this.cboForms.MaximumLength = 50;
			this.cboForms.MultiLineText = false;
			this.cboForms.Name = "cboForms";
			this.cboForms.NumericMask = "";
			this.cboForms.NumericMaximum = 2147483647L;
			this.cboForms.NumericMinimum = -2147483647L;
			this.cboForms.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboForms.Orientation = Library.Orientation.Horizontal;
			this.cboForms.ReadOnly = false;
			this.cboForms.RestrictedChars = "";
			this.cboForms.SelectedIndex = -1;
			this.cboForms.Size = new System.Drawing.Size(314, 21);
			this.cboForms.TabIndex = 0;
			this.cboForms.TooltipText = "";
			this.cboForms.TreeItems = null;
			this.cboForms.Value = "";
			this.cboForms.Visible_FileBox_AddButton = false;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.AutoScroll = true;
			this.ultraTabPageControl2.Controls.Add(this.cboDecision);
			this.ultraTabPageControl2.Controls.Add(this.txtCode);
			this.ultraTabPageControl2.Controls.Add(this.entryPack1);
			this.ultraTabPageControl2.Controls.Add(this.cboDate);
			this.ultraTabPageControl2.Controls.Add(this.entryPack13);
			this.ultraTabPageControl2.Controls.Add(this.chkGranted);
			this.ultraTabPageControl2.Controls.Add(this.entryPack10);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(330, 331);
			// 
			// cboDecision
			// 
			this.cboDecision.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboDecision.AutoSizeBox = true;
			this.cboDecision.AutoSort = true;
			this.cboDecision.BackColor = System.Drawing.Color.Transparent;
			this.cboDecision.Canceled = false;
			this.cboDecision.CheckList = false;
			this.cboDecision.CodeType = Utilities.MiscCodeTypes.PermitDecision;
			this.cboDecision.Customizable = false;
			this.cboDecision.DataFieldName = "Decision";
			this.cboDecision.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.cboDecision.DataTableName = "Rights_Permissions";
			this.cboDecision.DecimalPlaces = 2;
			this.cboDecision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboDecision.DropDownWidth = 0;
			this.cboDecision.EditorLeftMargin = 110;
			this.cboDecision.EditorTopMargin = 15;
			this.cboDecision.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboDecision.FileFilter = "All File (*.*)|*.*";
			this.cboDecision.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.cboDecision.FinderCriteriaFieldNames = null;
			this.cboDecision.FinderType = EventClasses.FinderPadType.Standard;
			this.cboDecision.InitialFolder = "C:\\";
			this.cboDecision.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.cboDecision.Items = new EventClasses.Tupple[0];
			this.cboDecision.Key = null;
			this.cboDecision.LabelText = "Permit Decision:";
			this.cboDecision.LabelVisible = true;
			this.cboDecision.ListColumnSortable = false;
			this.cboDecision.ListColumnTitle = "";
			this.cboDecision.ListColumnWidth = 0;
			this.cboDecision.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDecision.ListItemImage")));
			this.cboDecision.ListMultiSelection = true;
			this.cboDecision.ListOnlyView = false;
			this.cboDecision.Location = new System.Drawing.Point(7, 148);
			this.cboDecision.LookupAutoSearchFields = new string[0];
			this.cboDecision.LookupCanCreate = false;
			this.cboDecision.LookupField1 = "";
			this.cboDecision.LookupField2 = "";
			this.cboDecision.LookupFilter = "";
			this.cboDecision.LookupOtherFields = null;
			this.cboDecision.LookupTable = "";
			this.cboDecision.MaximumLength = 50;
			this.cboDecision.MultiLineText = false;
			this.cboDecision.Name = "cboDecision";
			this.cboDecision.NumericMask = "";
			this.cboDecision.NumericMaximum = 2147483647L;
			this.cboDecision.NumericMinimum = -2147483647L;
			this.cboDecision.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboDecision.Orientation = Library.Orientation.Horizontal;
			this.cboDecision.ReadOnly = false;
			this.cboDecision.RestrictedChars = "";
			this.cboDecision.SelectedIndex = -1;
			this.cboDecision.Size = new System.Drawing.Size(314, 21);
			this.cboDecision.TabIndex = 12;
			this.cboDecision.TooltipText = "To add a new code, click on the image button on the right.";
			this.cboDecision.TreeItems = null;
			this.cboDecision.Value = "";
			this.cboDecision.Visible_FileBox_AddButton = false;
			// 
			// txtCode
			// 
			this.txtCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtCode.AutoSizeBox = true;
			this.txtCode.AutoSort = true;
			this.txtCode.BackColor = System.Drawing.Color.Transparent;
			this.txtCode.Canceled = false;
			this.txtCode.CheckList = false;
			this.txtCode.Customizable = false;
			this.txtCode.DataFieldName = "Licensee";
			this.txtCode.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.txtCode.DataTableName = "Rights_Permissions";
			this.txtCode.DecimalPlaces = 2;
			this.txtCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.txtCode.DropDownWidth = 0;
			this.txtCode.EditorLeftMargin = 110;
			this.txtCode.EditorTopMargin = 15;
			this.txtCode.FieldType = InputPrompt.EntryType.FinderBox;
			this.txtCode.FileFilter = "All File (*.*)|*.*";
			this.txtCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.txtCode.FinderCriteriaFieldNames = null;
			this.txtCode.FinderType = EventClasses.FinderPadType.Standard;
			this.txtCode.InitialFolder = "C:\\";
			this.txtCode.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.txtCode.Items = new EventClasses.Tupple[0];
			this.txtCode.Key = null;
			this.txtCode.LabelText = "Licensee Account:*";
			this.txtCode.LabelVisible = true;
			this.txtCode.ListColumnSortable = false;
			this.txtCode.ListColumnTitle = "";
			this.txtCode.ListColumnWidth = 0;
			this.txtCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCode.ListItemImage")));
			this.txtCode.ListMultiSelection = true;
			this.txtCode.ListOnlyView = false;
			this.txtCode.Location = new System.Drawing.Point(7, 13);
			this.txtCode.LookupAutoSearchFields = new string[0];
			this.txtCode.LookupCanCreate = false;
			this.txtCode.LookupField1 = "Code";
			this.txtCode.LookupField2 = "Company";
			this.txtCode.LookupFilter = "BizRelate<2 and (Accttype = 'SL' or Accttype = 'CT') and IsRightsAcct <> 0";
			this.txtCode.LookupOtherFields = new string[] {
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
			this.txtCode.LookupTable = "Dealers";
			this.txtCode.MaximumLength = 50;
			this.txtCode.MultiLineText = false;
			this.txtCode.Name = "txtCode";
			this.txtCode.NumericMask = "";
			this.txtCode.NumericMaximum = 2147483647L;
			this.txtCode.NumericMinimum = -2147483647L;
			this.txtCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtCode.Orientation = Library.Orientation.Horizontal;
			this.txtCode.ReadOnly = false;
			this.txtCode.RestrictedChars = "";
			this.txtCode.SelectedIndex = -1;
			this.txtCode.Size = new System.Drawing.Size(314, 21);
			this.txtCode.TabIndex = 7;
			this.txtCode.TooltipText = "";
			this.txtCode.TreeItems = null;
			this.txtCode.Value = "";
			this.txtCode.Visible_FileBox_AddButton = false;
			// 
			// entryPack1
			// 
			this.entryPack1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.entryPack1.AutoSizeBox = true;
			this.entryPack1.AutoSort = true;
			this.entryPack1.BackColor = System.Drawing.Color.Transparent;
			this.entryPack1.Canceled = false;
			this.entryPack1.CheckList = false;
			this.entryPack1.Customizable = false;
			this.entryPack1.DataFieldName = "Remarks";
			this.entryPack1.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.entryPack1.DataTableName = "Rights_Permissions";
			this.entryPack1.DecimalPlaces = 2;
			this.entryPack1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.entryPack1.DropDownWidth = 0;
			this.entryPack1.EditorLeftMargin = 110;
			this.entryPack1.EditorTopMargin = 15;
			this.entryPack1.FieldType = InputPrompt.EntryType.TextBox;
			this.entryPack1.FileFilter = "All File (*.*)|*.*";
			this.entryPack1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.entryPack1.FinderCriteriaFieldNames = null;
			this.entryPack1.FinderType = EventClasses.FinderPadType.Standard;
			this.entryPack1.InitialFolder = "C:\\";
			this.entryPack1.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.entryPack1.Items = new EventClasses.Tupple[0];
			this.entryPack1.Key = null;
			this.entryPack1.LabelText = "Comments:";
			this.entryPack1.LabelVisible = true;
			this.entryPack1.ListColumnSortable = false;
			this.entryPack1.ListColumnTitle = "";
			this.entryPack1.ListColumnWidth = 0;
			this.entryPack1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack1.ListItemImage")));
			this.entryPack1.ListMultiSelection = true;
			this.entryPack1.ListOnlyView = false;
			this.entryPack1.Location = new System.Drawing.Point(7, 175);
			this.entryPack1.LookupAutoSearchFields = new string[0];
			this.entryPack1.LookupCanCreate = false;
			this.entryPack1.LookupField1 = "";
			this.entryPack1.LookupField2 = "";
			this.entryPack1.LookupFilter = "";
			this.entryPack1.LookupOtherFields = null;
			this.entryPack1.LookupTable = "";
			this.entryPack1.MaximumLength = int.MaxValue;
			this.entryPack1.MultiLineText = true;
			this.entryPack1.Name = "entryPack1";
			this.entryPack1.NumericMask = "";
			this.entryPack1.NumericMaximum = 2147483647L;
			this.entryPack1.NumericMinimum = -2147483647L;
			this.entryPack1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.entryPack1.Orientation = Library.Orientation.Vertical;
			this.entryPack1.ReadOnly = false;
			this.entryPack1.RestrictedChars = "";
			this.entryPack1.SelectedIndex = -1;
			this.entryPack1.Size = new System.Drawing.Size(314, 153);
			this.entryPack1.TabIndex = 13;
			this.entryPack1.TooltipText = "";
			this.entryPack1.TreeItems = null;
			this.entryPack1.Value = "";
			this.entryPack1.Visible_FileBox_AddButton = false;
			// 
			// cboDate
			// 
			this.cboDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboDate.AutoSizeBox = true;
			this.cboDate.AutoSort = true;
			this.cboDate.BackColor = System.Drawing.Color.Transparent;
			this.cboDate.Canceled = false;
			this.cboDate.CheckList = false;
			this.cboDate.Customizable = false;
			this.cboDate.DataFieldName = "Permit_Date";
			this.cboDate.DataFieldType = FocusFAPInterfaces.FieldType.DATE_FIELD_TYPE;
			this.cboDate.DataTableName = "Rights_Permissions";
			this.cboDate.DecimalPlaces = 2;
			this.cboDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboDate.DropDownWidth = 0;
			this.cboDate.EditorLeftMargin = 110;
			this.cboDate.EditorTopMargin = 15;
			this.cboDate.FieldType = InputPrompt.EntryType.DateBox;
			this.cboDate.FileFilter = "All File (*.*)|*.*";
			this.cboDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.cboDate.FinderCriteriaFieldNames = null;
			this.cboDate.FinderType = EventClasses.FinderPadType.Standard;
			this.cboDate.InitialFolder = "C:\\";
			this.cboDate.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.cboDate.Items = new EventClasses.Tupple[0];
			this.cboDate.Key = null;
			this.cboDate.LabelText = "Permission Date:";
			this.cboDate.LabelVisible = true;
			this.cboDate.ListColumnSortable = false;
			this.cboDate.ListColumnTitle = "";
			this.cboDate.ListColumnWidth = 0;
			this.cboDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDate.ListItemImage")));
			this.cboDate.ListMultiSelection = true;
			this.cboDate.ListOnlyView = false;
			this.cboDate.Location = new System.Drawing.Point(7, 40);
			this.cboDate.LookupAutoSearchFields = new string[0];
			this.cboDate.LookupCanCreate = false;
			this.cboDate.LookupField1 = "";
			this.cboDate.LookupField2 = "";
			this.cboDate.LookupFilter = "";
			this.cboDate.LookupOtherFields = null;
			this.cboDate.LookupTable = "";
			this.cboDate.MaximumLength = 50;
			this.cboDate.MultiLineText = false;
			this.cboDate.Name = "cboDate";
			this.cboDate.NumericMask = "";
			this.cboDate.NumericMaximum = 2147483647L;
			this.cboDate.NumericMinimum = -2147483647L;
			this.cboDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboDate.Orientation = Library.Orientation.Horizontal;
			this.cboDate.ReadOnly = false;
			this.cboDate.RestrictedChars = "";
			this.cboDate.SelectedIndex = -1;
			this.cboDate.Size = new System.Drawing.Size(314, 21);
			this.cboDate.TabIndex = 8;
			this.cboDate.TooltipText = "";
			this.cboDate.TreeItems = null;
			this.cboDate.Value = "0";
			this.cboDate.Visible_FileBox_AddButton = false;
			// 
			// entryPack13
			// 
			this.entryPack13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.entryPack13.AutoSizeBox = true;
			this.entryPack13.AutoSort = true;
			this.entryPack13.BackColor = System.Drawing.Color.Transparent;
			this.entryPack13.Canceled = false;
			this.entryPack13.CheckList = false;
			this.entryPack13.Customizable = false;
			this.entryPack13.DataFieldName = "Cancel_Date";
			this.entryPack13.DataFieldType = FocusFAPInterfaces.FieldType.DATE_FIELD_TYPE;
			this.entryPack13.DataTableName = "Rights_Permissions";
			this.entryPack13.DecimalPlaces = 2;
			this.entryPack13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.entryPack13.DropDownWidth = 0;
			this.entryPack13.EditorLeftMargin = 110;
			this.entryPack13.EditorTopMargin = 15;
			this.entryPack13.FieldType = InputPrompt.EntryType.DateBox;
			this.entryPack13.FileFilter = "All File (*.*)|*.*";
			this.entryPack13.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.entryPack13.FinderCriteriaFieldNames = null;
			this.entryPack13.FinderType = EventClasses.FinderPadType.Standard;
			this.entryPack13.InitialFolder = "C:\\";
			this.entryPack13.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.entryPack13.Items = new EventClasses.Tupple[0];
			this.entryPack13.Key = null;
			this.entryPack13.LabelText = "Expiration Date:";
			this.entryPack13.LabelVisible = true;
			this.entryPack13.ListColumnSortable = false;
			this.entryPack13.ListColumnTitle = "";
			this.entryPack13.ListColumnWidth = 0;
			this.entryPack13.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack13.ListItemImage")));
			this.entryPack13.ListMultiSelection = true;
			this.entryPack13.ListOnlyView = false;
			this.entryPack13.Location = new System.Drawing.Point(7, 121);
			this.entryPack13.LookupAutoSearchFields = new string[0];
			this.entryPack13.LookupCanCreate = false;
			this.entryPack13.LookupField1 = "";
			this.entryPack13.LookupField2 = "";
			this.entryPack13.LookupFilter = "";
			this.entryPack13.LookupOtherFields = null;
			this.entryPack13.LookupTable = "";
			this.entryPack13.MaximumLength = 50;
			this.entryPack13.MultiLineText = false;
			this.entryPack13.Name = "entryPack13";
			this.entryPack13.NumericMask = "";
			this.entryPack13.NumericMaximum = 2147483647L;
			this.entryPack13.NumericMinimum = -2147483647L;
			this.entryPack13.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.entryPack13.Orientation = Library.Orientation.Horizontal;
			this.entryPack13.ReadOnly = false;
			this.entryPack13.RestrictedChars = "";
			this.entryPack13.SelectedIndex = -1;
			this.entryPack13.Size = new System.Drawing.Size(314, 21);
			this.entryPack13.TabIndex = 11;
			this.entryPack13.TooltipText = "";
			this.entryPack13.TreeItems = null;
			this.entryPack13.Value = "0";
			this.entryPack13.Visible_FileBox_AddButton = false;
			// 
			// chkGranted
			// 
			this.chkGranted.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.chkGranted.AutoSizeBox = true;
			this.chkGranted.AutoSort = true;
			this.chkGranted.BackColor = System.Drawing.Color.Transparent;
			this.chkGranted.Canceled = false;
			this.chkGranted.CheckList = false;
			this.chkGranted.Customizable = false;
			this.chkGranted.DataFieldName = "Granted";
			this.chkGranted.DataFieldType = FocusFAPInterfaces.FieldType.BOOLEAN_FIELD_TYPE;
			this.chkGranted.DataTableName = "Rights_Permissions";
			this.chkGranted.DecimalPlaces = 2;
			this.chkGranted.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.chkGranted.DropDownWidth = 0;
			this.chkGranted.EditorLeftMargin = 110;
			this.chkGranted.EditorTopMargin = 15;
			this.chkGranted.FieldType = InputPrompt.EntryType.CheckBox;
			this.chkGranted.FileFilter = "All File (*.*)|*.*";
			this.chkGranted.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.chkGranted.FinderCriteriaFieldNames = null;
			this.chkGranted.FinderType = EventClasses.FinderPadType.Standard;
			this.chkGranted.InitialFolder = "C:\\";
			this.chkGranted.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.chkGranted.Items = new EventClasses.Tupple[0];
			this.chkGranted.Key = null;
			this.chkGranted.LabelText = "Permission Granted";
			this.chkGranted.LabelVisible = false;
			this.chkGranted.ListColumnSortable = false;
			this.chkGranted.ListColumnTitle = "";
			this.chkGranted.ListColumnWidth = 0;
			this.chkGranted.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkGranted.ListItemImage")));
			this.chkGranted.ListMultiSelection = true;
			this.chkGranted.ListOnlyView = false;
			this.chkGranted.Location = new System.Drawing.Point(118, 94);
			this.chkGranted.LookupAutoSearchFields = new string[0];
			this.chkGranted.LookupCanCreate = false;
			this.chkGranted.LookupField1 = "";
			this.chkGranted.LookupField2 = "";
			this.chkGranted.LookupFilter = "";
			this.chkGranted.LookupOtherFields = null;
			this.chkGranted.LookupTable = "";
			this.chkGranted.MaximumLength = 50;
			this.chkGranted.MultiLineText = false;
			this.chkGranted.Name = "chkGranted";
			this.chkGranted.NumericMask = "";
			this.chkGranted.NumericMaximum = 2147483647L;
			this.chkGranted.NumericMinimum = -2147483647L;
			this.chkGranted.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.chkGranted.Orientation = Library.Orientation.Horizontal;
			this.chkGranted.ReadOnly = false;
			this.chkGranted.RestrictedChars = "";
			this.chkGranted.SelectedIndex = -1;
			this.chkGranted.Size = new System.Drawing.Size(203, 21);
			this.chkGranted.TabIndex = 10;
			this.chkGranted.TooltipText = "";
			this.chkGranted.TreeItems = null;
			this.chkGranted.Value = "False";
			this.chkGranted.Visible_FileBox_AddButton = false;
			// 
			// entryPack10
			// 
			this.entryPack10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.entryPack10.AutoSizeBox = true;
			this.entryPack10.AutoSort = true;
			this.entryPack10.BackColor = System.Drawing.Color.Transparent;
			this.entryPack10.Canceled = false;
			this.entryPack10.CheckList = false;
			this.entryPack10.Customizable = false;
			this.entryPack10.DataFieldName = "Permit_Ref";
			this.entryPack10.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.entryPack10.DataTableName = "Rights_Permissions";
			this.entryPack10.DecimalPlaces = 2;
			this.entryPack10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.entryPack10.DropDownWidth = 0;
			this.entryPack10.EditorLeftMargin = 110;
			this.entryPack10.EditorTopMargin = 15;
			this.entryPack10.FieldType = InputPrompt.EntryType.TextBox;
			this.entryPack10.FileFilter = "All File (*.*)|*.*";
			this.entryPack10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.entryPack10.FinderCriteriaFieldNames = null;
			this.entryPack10.FinderType = EventClasses.FinderPadType.Standard;
			this.entryPack10.InitialFolder = "C:\\";
			this.entryPack10.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.entryPack10.Items = new EventClasses.Tupple[0];
			this.entryPack10.Key = null;
			this.entryPack10.LabelText = "Permit Reference:";
			this.entryPack10.LabelVisible = true;
			this.entryPack10.ListColumnSortable = false;
			this.entryPack10.ListColumnTitle = "";
			this.entryPack10.ListColumnWidth = 0;
			this.entryPack10.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack10.ListItemImage")));
			this.entryPack10.ListMultiSelection = true;
			this.entryPack10.ListOnlyView = false;
			this.entryPack10.Location = new System.Drawing.Point(7, 67);
			this.entryPack10.LookupAutoSearchFields = new string[0];
			this.entryPack10.LookupCanCreate = false;
			this.entryPack10.LookupField1 = "";
			this.entryPack10.LookupField2 = "";
			this.entryPack10.LookupFilter = "";
			this.entryPack10.LookupOtherFields = null;
			this.entryPack10.LookupTable = "";
			this.entryPack10.MaximumLength = 50;
			this.entryPack10.MultiLineText = false;
			this.entryPack10.Name = "entryPack10";
			this.entryPack10.NumericMask = "";
			this.entryPack10.NumericMaximum = 2147483647L;
			this.entryPack10.NumericMinimum = -2147483647L;
			this.entryPack10.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.entryPack10.Orientation = Library.Orientation.Horizontal;
			this.entryPack10.ReadOnly = false;
			this.entryPack10.RestrictedChars = "";
			this.entryPack10.SelectedIndex = -1;
			this.entryPack10.Size = new System.Drawing.Size(314, 21);
			this.entryPack10.TabIndex = 9;
			this.entryPack10.TooltipText = "";
			this.entryPack10.TreeItems = null;
			this.entryPack10.Value = "";
			this.entryPack10.Visible_FileBox_AddButton = false;
			// 
			// gbRecord
			// 
			this.gbRecord.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.BackColor2 = System.Drawing.Color.Transparent;
			this.gbRecord.Appearance = appearance1;
			this.gbRecord.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
			this.gbRecord.Controls.Add(this.cboType);
			this.gbRecord.Controls.Add(this.tabPermit);
			this.gbRecord.Controls.Add(this.cboTerritory);
			this.gbRecord.Controls.Add(this.cboLanguage);
			this.gbRecord.Controls.Add(this.cboRights);
			this.gbRecord.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this.gbRecord.Location = new System.Drawing.Point(3, 3);
			this.gbRecord.Name = "gbRecord";
			this.gbRecord.Size = new System.Drawing.Size(346, 506);
			this.gbRecord.TabIndex = 0;
			this.gbRecord.Text = "Permit Record [NEW]";
			// 
			// cboType
			// 
			this.cboType.AutoSizeBox = true;
			this.cboType.AutoSort = true;
			this.cboType.BackColor = System.Drawing.Color.Transparent;
			this.cboType.Canceled = false;
			this.cboType.CheckList = false;
			this.cboType.CodeType = Utilities.MiscCodeTypes.PermitType;
			this.cboType.Customizable = false;
			this.cboType.DataFieldName = "Permit_Type";
			this.cboType.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.cboType.DataTableName = "Rights_Permissions";
			this.cboType.DecimalPlaces = 2;
			this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboType.DropDownWidth = 0;
			this.cboType.EditorLeftMargin = 110;
			this.cboType.EditorTopMargin = 15;
			this.cboType.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboType.FileFilter = "All File (*.*)|*.*";
			this.cboType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.cboType.FinderCriteriaFieldNames = null;
			this.cboType.FinderType = EventClasses.FinderPadType.Standard;
			this.cboType.InitialFolder = "C:\\";
			this.cboType.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.cboType.Items = new EventClasses.Tupple[0];
			this.cboType.Key = null;
			this.cboType.LabelText = "Type of Permission:*";
			this.cboType.LabelVisible = true;
			this.cboType.ListColumnSortable = false;
			this.cboType.ListColumnTitle = "";
			this.cboType.ListColumnWidth = 0;
			this.cboType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboType.ListItemImage")));
			this.cboType.ListMultiSelection = true;
			this.cboType.ListOnlyView = false;
			this.cboType.Location = new System.Drawing.Point(7, 32);
			this.cboType.LookupAutoSearchFields = new string[0];
			this.cboType.LookupCanCreate = false;
			this.cboType.LookupField1 = "";
			this.cboType.LookupField2 = "";
			this.cboType.LookupFilter = "";
			this.cboType.LookupOtherFields = null;
			this.cboType.LookupTable = "";
			this.cboType.MaximumLength = 50;
			this.cboType.MultiLineText = false;
			this.cboType.Name = "cboType";
			this.cboType.NumericMask = "";
			this.cboType.NumericMaximum = 2147483647L;
			this.cboType.NumericMinimum = -2147483647L;
			this.cboType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboType.Orientation = Library.Orientation.Horizontal;
			this.cboType.ReadOnly = false;
			this.cboType.RestrictedChars = "";
			this.cboType.SelectedIndex = -1;
			this.cboType.Size = new System.Drawing.Size(333, 21);
			this.cboType.TabIndex = 0;
			this.cboType.TooltipText = "To add a new code, click on the image button on the right.";
			this.cboType.TreeItems = null;
			this.cboType.Value = "";
			this.cboType.Visible_FileBox_AddButton = false;
			// 
			// tabPermit
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.BackColor2 = System.Drawing.Color.Transparent;
			this.tabPermit.ActiveTabAppearance = appearance2;
			this.tabPermit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tabPermit.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabPermit.Controls.Add(this.ultraTabPageControl1);
			this.tabPermit.Controls.Add(this.ultraTabPageControl2);
			this.tabPermit.Location = new System.Drawing.Point(6, 140);
			this.tabPermit.Name = "tabPermit";
			this.tabPermit.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabPermit.Size = new System.Drawing.Size(334, 357);
			this.tabPermit.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.BackColor2 = System.Drawing.Color.Transparent;
			this.tabPermit.TabHeaderAreaAppearance = appearance3;
			this.tabPermit.TabIndex = 4;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Details";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Office Use";
			this.tabPermit.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
				ultraTab1,
				ultraTab2});
			this.tabPermit.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(330, 331);
			// 
			// cboTerritory
			// 
			this.cboTerritory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboTerritory.AutoSizeBox = true;
			this.cboTerritory.AutoSort = true;
			this.cboTerritory.BackColor = System.Drawing.Color.Transparent;
			this.cboTerritory.Canceled = false;
			this.cboTerritory.CheckList = false;
			this.cboTerritory.Customizable = false;
			this.cboTerritory.DataFieldName = "Territory";
			this.cboTerritory.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.cboTerritory.DataTableName = "Rights_Permissions";
			this.cboTerritory.DecimalPlaces = 2;
			this.cboTerritory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboTerritory.DropDownWidth = 0;
			this.cboTerritory.EditorLeftMargin = 110;
			this.cboTerritory.EditorTopMargin = 15;
			this.cboTerritory.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboTerritory.FileFilter = "All File (*.*)|*.*";
			this.cboTerritory.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.cboTerritory.FinderCriteriaFieldNames = null;
			this.cboTerritory.FinderType = EventClasses.FinderPadType.Standard;
			this.cboTerritory.InitialFolder = "C:\\";
			this.cboTerritory.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.cboTerritory.Items = new EventClasses.Tupple[0];
			this.cboTerritory.Key = null;
			this.cboTerritory.LabelText = "Territory:";
			this.cboTerritory.LabelVisible = true;
			this.cboTerritory.ListColumnSortable = false;
			this.cboTerritory.ListColumnTitle = "";
			this.cboTerritory.ListColumnWidth = 0;
			this.cboTerritory.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTerritory.ListItemImage")));
			this.cboTerritory.ListMultiSelection = true;
			this.cboTerritory.ListOnlyView = false;
			this.cboTerritory.Location = new System.Drawing.Point(6, 113);
			this.cboTerritory.LookupAutoSearchFields = new string[0];
			this.cboTerritory.LookupCanCreate = false;
			this.cboTerritory.LookupField1 = "";
			this.cboTerritory.LookupField2 = "";
			this.cboTerritory.LookupFilter = "";
			this.cboTerritory.LookupOtherFields = null;
			this.cboTerritory.LookupTable = "";
			this.cboTerritory.MaximumLength = 50;
			this.cboTerritory.MultiLineText = false;
			this.cboTerritory.Name = "cboTerritory";
			this.cboTerritory.NumericMask = "";
			this.cboTerritory.NumericMaximum = 2147483647L;
			this.cboTerritory.NumericMinimum = -2147483647L;
			this.cboTerritory.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboTerritory.Orientation = Library.Orientation.Horizontal;
			this.cboTerritory.ReadOnly = false;
			this.cboTerritory.RestrictedChars = "";
			this.cboTerritory.SelectedIndex = -1;
			this.cboTerritory.Size = new System.Drawing.Size(334, 21);
			this.cboTerritory.TabIndex = 3;
			this.cboTerritory.TooltipText = "";
			this.cboTerritory.TreeItems = null;
			this.cboTerritory.Value = "";
			this.cboTerritory.Visible_FileBox_AddButton = false;
			// 
			// cboLanguage
			// 
			this.cboLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboLanguage.AutoSizeBox = true;
			this.cboLanguage.AutoSort = true;
			this.cboLanguage.BackColor = System.Drawing.Color.Transparent;
			this.cboLanguage.Canceled = false;
			this.cboLanguage.CheckList = false;
			this.cboLanguage.Customizable = false;
			this.cboLanguage.DataFieldName = "Language";
			this.cboLanguage.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.cboLanguage.DataTableName = "Rights_Permissions";
			this.cboLanguage.DecimalPlaces = 2;
			this.cboLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboLanguage.DropDownWidth = 0;
			this.cboLanguage.EditorLeftMargin = 110;
			this.cboLanguage.EditorTopMargin = 15;
			this.cboLanguage.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboLanguage.FileFilter = "All File (*.*)|*.*";
			this.cboLanguage.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.cboLanguage.FinderCriteriaFieldNames = null;
			this.cboLanguage.FinderType = EventClasses.FinderPadType.Standard;
			this.cboLanguage.InitialFolder = "C:\\";
			this.cboLanguage.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.cboLanguage.Items = new EventClasses.Tupple[0];
			this.cboLanguage.Key = null;
			this.cboLanguage.LabelText = "Language:";
			this.cboLanguage.LabelVisible = true;
			this.cboLanguage.ListColumnSortable = false;
			this.cboLanguage.ListColumnTitle = "";
			this.cboLanguage.ListColumnWidth = 0;
			this.cboLanguage.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLanguage.ListItemImage")));
			this.cboLanguage.ListMultiSelection = true;
			this.cboLanguage.ListOnlyView = false;
			this.cboLanguage.Location = new System.Drawing.Point(6, 86);
			this.cboLanguage.LookupAutoSearchFields = new string[0];
			this.cboLanguage.LookupCanCreate = false;
			this.cboLanguage.LookupField1 = "";
			this.cboLanguage.LookupField2 = "";
			this.cboLanguage.LookupFilter = "";
			this.cboLanguage.LookupOtherFields = null;
			this.cboLanguage.LookupTable = "";
			this.cboLanguage.MaximumLength = 50;
			this.cboLanguage.MultiLineText = false;
			this.cboLanguage.Name = "cboLanguage";
			this.cboLanguage.NumericMask = "";
			this.cboLanguage.NumericMaximum = 2147483647L;
			this.cboLanguage.NumericMinimum = -2147483647L;
			this.cboLanguage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboLanguage.Orientation = Library.Orientation.Horizontal;
			this.cboLanguage.ReadOnly = false;
			this.cboLanguage.RestrictedChars = "";
			this.cboLanguage.SelectedIndex = -1;
			this.cboLanguage.Size = new System.Drawing.Size(334, 21);
			this.cboLanguage.TabIndex = 2;
			this.cboLanguage.TooltipText = "";
			this.cboLanguage.TreeItems = null;
			this.cboLanguage.Value = "";
			this.cboLanguage.Visible_FileBox_AddButton = false;
			// 
			// cboRights
			// 
			this.cboRights.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboRights.AutoSizeBox = true;
			this.cboRights.AutoSort = true;
			this.cboRights.BackColor = System.Drawing.Color.Transparent;
			this.cboRights.Canceled = false;
			this.cboRights.CheckList = false;
			this.cboRights.Customizable = false;
			this.cboRights.DataFieldName = "RightsCode";
			this.cboRights.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			this.cboRights.DataTableName = "Rights_Permissions";
			this.cboRights.DecimalPlaces = 2;
			this.cboRights.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboRights.DropDownWidth = 0;
			this.cboRights.EditorLeftMargin = 110;
			this.cboRights.EditorTopMargin = 15;
			this.cboRights.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboRights.FileFilter = "All File (*.*)|*.*";
			this.cboRights.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.cboRights.FinderCriteriaFieldNames = null;
			this.cboRights.FinderType = EventClasses.FinderPadType.Standard;
			this.cboRights.InitialFolder = "C:\\";
			this.cboRights.ISBN_Type = Library.ISBN_Types.ISBN_13;
			this.cboRights.Items = new EventClasses.Tupple[0];
			this.cboRights.Key = null;
			this.cboRights.LabelText = "Right:*";
			this.cboRights.LabelVisible = true;
			this.cboRights.ListColumnSortable = false;
			this.cboRights.ListColumnTitle = "";
			this.cboRights.ListColumnWidth = 0;
			this.cboRights.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboRights.ListItemImage")));
			this.cboRights.ListMultiSelection = true;
			this.cboRights.ListOnlyView = false;
			this.cboRights.Location = new System.Drawing.Point(6, 59);
			this.cboRights.LookupAutoSearchFields = new string[0];
			this.cboRights.LookupCanCreate = false;
			this.cboRights.LookupField1 = "";
			this.cboRights.LookupField2 = "";
			this.cboRights.LookupFilter = "";
			this.cboRights.LookupOtherFields = null;
			this.cboRights.LookupTable = "";
			this.cboRights.MaximumLength = 50;
			this.cboRights.MultiLineText = false;
			this.cboRights.Name = "cboRights";
			this.cboRights.NumericMask = "";
			this.cboRights.NumericMaximum = 2147483647L;
			this.cboRights.NumericMinimum = -2147483647L;
			this.cboRights.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboRights.Orientation = Library.Orientation.Horizontal;
			this.cboRights.ReadOnly = false;
			this.cboRights.RestrictedChars = "";
			this.cboRights.SelectedIndex = -1;
			this.cboRights.Size = new System.Drawing.Size(334, 21);
			this.cboRights.TabIndex = 1;
			this.cboRights.TooltipText = "";
			this.cboRights.TreeItems = null;
			this.cboRights.Value = "";
			this.cboRights.Visible_FileBox_AddButton = false;
			// 
			// mrTitles
			// 
			this.mrTitles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.mrTitles.AnchorPoint = new System.Drawing.Point(0, 0);
			this.mrTitles.BackColor = System.Drawing.Color.Transparent;
			this.mrTitles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mrTitles.BorderVisible = true;
			this.mrTitles.CancelButtonVisible = false;
			this.mrTitles.CanHandleQuery = true;
			columnHeader1.AutoSearchFields = null;
			columnHeader1.Compulsory = false;
			columnHeader1.DataFieldName = "StockCode";
			columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			columnHeader1.DateDefault = "01/01/1900 00:00:00";
			columnHeader1.DecimalPlaces = 2;
			columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
			columnHeader1.Editor = EventClasses.EditControl.FinderBox;
			columnHeader1.Enabled = true;
			columnHeader1.File_Filter = "*";
			columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			columnHeader1.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader1.HasDecimalPlaces = false;
			columnHeader1.Lookup_CanCreate = false;
			columnHeader1.Lookup_CodeFieldName = "Code";
			columnHeader1.Lookup_DescriptionFieldName = "BKTitle";
			columnHeader1.Lookup_Filter = "";
			columnHeader1.Lookup_OtherFieldNames = new string[] {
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
			columnHeader1.Lookup_TableName = "Stock_Rec";
			columnHeader1.MaximumLength = 50;
			columnHeader1.NumericDefault = 0D;
			columnHeader1.NumericMaximum = 999999999L;
			columnHeader1.NumericMinimum = 0L;
			columnHeader1.SelectedIndex = -1;
			columnHeader1.TabStop = true;
			columnHeader1.Text = "Stock Code";
			columnHeader1.TextAlignment = EventClasses.Alignment.Left;
			columnHeader1.TextColor = System.Drawing.Color.Maroon;
			columnHeader1.TextDefault = "";
			columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader1.UseInDeleteHandler = true;
			columnHeader1.Visible = true;
			columnHeader1.Width = 120;
			columnHeader2.AutoSearchFields = null;
			columnHeader2.Compulsory = false;
			columnHeader2.DataFieldName = "Permit_Fee";
			columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC_FIELD_TYPE;
			columnHeader2.DateDefault = "01/01/1900 00:00:00";
			columnHeader2.DecimalPlaces = 2;
			columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
			columnHeader2.Editor = EventClasses.EditControl.NumericBox;
			columnHeader2.Enabled = true;
			columnHeader2.File_Filter = "*";
			columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			columnHeader2.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader2.HasDecimalPlaces = true;
			columnHeader2.Lookup_CanCreate = false;
			columnHeader2.Lookup_CodeFieldName = "";
			columnHeader2.Lookup_DescriptionFieldName = "";
			columnHeader2.Lookup_Filter = "";
			columnHeader2.Lookup_OtherFieldNames = null;
			columnHeader2.Lookup_TableName = "";
			columnHeader2.MaximumLength = 50;
			columnHeader2.NumericDefault = 0D;
			columnHeader2.NumericMaximum = 999999999L;
			columnHeader2.NumericMinimum = 0L;
			columnHeader2.SelectedIndex = -1;
			columnHeader2.TabStop = true;
			columnHeader2.Text = "Permit Fee";
			columnHeader2.TextAlignment = EventClasses.Alignment.Left;
			columnHeader2.TextColor = System.Drawing.Color.Maroon;
			columnHeader2.TextDefault = "";
			columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader2.UseInDeleteHandler = true;
			columnHeader2.Visible = true;
			columnHeader2.Width = 100;
			columnHeader3.AutoSearchFields = null;
			columnHeader3.Compulsory = false;
			columnHeader3.DataFieldName = "Processed";
			columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.BOOLEAN_FIELD_TYPE;
			columnHeader3.DateDefault = "01/01/1900 00:00:00";
			columnHeader3.DecimalPlaces = 2;
			columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
			columnHeader3.Editor = EventClasses.EditControl.CheckBox;
			columnHeader3.Enabled = false;
			columnHeader3.File_Filter = "*";
			columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			columnHeader3.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader3.HasDecimalPlaces = false;
			columnHeader3.Lookup_CanCreate = false;
			columnHeader3.Lookup_CodeFieldName = "";
			columnHeader3.Lookup_DescriptionFieldName = "";
			columnHeader3.Lookup_Filter = "";
			columnHeader3.Lookup_OtherFieldNames = null;
			columnHeader3.Lookup_TableName = "";
			columnHeader3.MaximumLength = 50;
			columnHeader3.NumericDefault = 0D;
			columnHeader3.NumericMaximum = 999999999L;
			columnHeader3.NumericMinimum = 0L;
			columnHeader3.SelectedIndex = -1;
			columnHeader3.TabStop = true;
			columnHeader3.Text = "Order Placed?";
			columnHeader3.TextAlignment = EventClasses.Alignment.Left;
			columnHeader3.TextColor = System.Drawing.Color.Maroon;
			columnHeader3.TextDefault = "";
			columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader3.UseInDeleteHandler = true;
			columnHeader3.Visible = true;
			columnHeader3.Width = 88;
			columnHeader4.AutoSearchFields = null;
			columnHeader4.Compulsory = false;
			columnHeader4.DataFieldName = "Paid";
			columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.BOOLEAN_FIELD_TYPE;
			columnHeader4.DateDefault = "01/01/1900 00:00:00";
			columnHeader4.DecimalPlaces = 2;
			columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
			columnHeader4.Editor = EventClasses.EditControl.LinkLabel;
			columnHeader4.Enabled = true;
			columnHeader4.File_Filter = "*";
			columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			columnHeader4.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader4.HasDecimalPlaces = false;
			columnHeader4.Lookup_CanCreate = false;
			columnHeader4.Lookup_CodeFieldName = "";
			columnHeader4.Lookup_DescriptionFieldName = "";
			columnHeader4.Lookup_Filter = "";
			columnHeader4.Lookup_OtherFieldNames = null;
			columnHeader4.Lookup_TableName = "";
			columnHeader4.MaximumLength = 50;
			columnHeader4.NumericDefault = 0D;
			columnHeader4.NumericMaximum = 999999999L;
			columnHeader4.NumericMinimum = 0L;
			columnHeader4.SelectedIndex = -1;
			columnHeader4.TabStop = false;
			columnHeader4.Text = "Paid?";
			columnHeader4.TextAlignment = EventClasses.Alignment.Left;
			columnHeader4.TextColor = System.Drawing.Color.Maroon;
			columnHeader4.TextDefault = "False";
			columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader4.UseInDeleteHandler = true;
			columnHeader4.Visible = true;
			columnHeader4.Width = 62;
			columnHeader5.AutoSearchFields = null;
			columnHeader5.Compulsory = false;
			columnHeader5.DataFieldName = "PaidAmt";
			columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC_FIELD_TYPE;
			columnHeader5.DateDefault = "01/01/1900 00:00:00";
			columnHeader5.DecimalPlaces = 2;
			columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
			columnHeader5.Editor = EventClasses.EditControl.NumericBox;
			columnHeader5.Enabled = true;
			columnHeader5.File_Filter = "*";
			columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			columnHeader5.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader5.HasDecimalPlaces = true;
			columnHeader5.Lookup_CanCreate = false;
			columnHeader5.Lookup_CodeFieldName = "";
			columnHeader5.Lookup_DescriptionFieldName = "";
			columnHeader5.Lookup_Filter = "";
			columnHeader5.Lookup_OtherFieldNames = null;
			columnHeader5.Lookup_TableName = "";
			columnHeader5.MaximumLength = 50;
			columnHeader5.NumericDefault = 0D;
			columnHeader5.NumericMaximum = 999999999L;
			columnHeader5.NumericMinimum = 0L;
			columnHeader5.SelectedIndex = -1;
			columnHeader5.TabStop = false;
			columnHeader5.Text = "Amount Paid";
			columnHeader5.TextAlignment = EventClasses.Alignment.Left;
			columnHeader5.TextColor = System.Drawing.Color.Maroon;
			columnHeader5.TextDefault = "";
			columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader5.UseInDeleteHandler = true;
			columnHeader5.Visible = true;
			columnHeader5.Width = 99;
			columnHeader6.AutoSearchFields = null;
			columnHeader6.Compulsory = false;
			columnHeader6.DataFieldName = "";
			columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD_TYPE;
			columnHeader6.DateDefault = "01/01/1900 00:00:00";
			columnHeader6.DecimalPlaces = 2;
			columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
			columnHeader6.Editor = EventClasses.EditControl.TextBox;
			columnHeader6.Enabled = true;
			columnHeader6.File_Filter = "*";
			columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			columnHeader6.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader6.HasDecimalPlaces = false;
			columnHeader6.Lookup_CanCreate = false;
			columnHeader6.Lookup_CodeFieldName = "";
			columnHeader6.Lookup_DescriptionFieldName = "";
			columnHeader6.Lookup_Filter = "";
			columnHeader6.Lookup_OtherFieldNames = null;
			columnHeader6.Lookup_TableName = "";
			columnHeader6.MaximumLength = 50;
			columnHeader6.NumericDefault = 0D;
			columnHeader6.NumericMaximum = 999999999L;
			columnHeader6.NumericMinimum = 0L;
			columnHeader6.SelectedIndex = -1;
			columnHeader6.TabStop = true;
			columnHeader6.Text = "ISBN";
			columnHeader6.TextAlignment = EventClasses.Alignment.Left;
			columnHeader6.TextColor = System.Drawing.Color.Maroon;
			columnHeader6.TextDefault = "";
			columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader6.UseInDeleteHandler = true;
			columnHeader6.Visible = true;
			columnHeader6.Width = 108;
			columnHeader7.AutoSearchFields = null;
			columnHeader7.Compulsory = false;
			columnHeader7.DataFieldName = "Order_Ref";
			columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC_FIELD_TYPE;
			columnHeader7.DateDefault = "01/01/1900 00:00:00";
			columnHeader7.DecimalPlaces = 2;
			columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
			columnHeader7.Editor = EventClasses.EditControl.TextBox;
			columnHeader7.Enabled = true;
			columnHeader7.File_Filter = "*";
			columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			columnHeader7.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader7.HasDecimalPlaces = false;
			columnHeader7.Lookup_CanCreate = false;
			columnHeader7.Lookup_CodeFieldName = "";
			columnHeader7.Lookup_DescriptionFieldName = "";
			columnHeader7.Lookup_Filter = "";
			columnHeader7.Lookup_OtherFieldNames = null;
			columnHeader7.Lookup_TableName = "";
			columnHeader7.MaximumLength = 50;
			columnHeader7.NumericDefault = 0D;
			columnHeader7.NumericMaximum = 999999999L;
			columnHeader7.NumericMinimum = 0L;
			columnHeader7.SelectedIndex = -1;
			columnHeader7.TabStop = true;
			columnHeader7.Text = "Order Ref.";
			columnHeader7.TextAlignment = EventClasses.Alignment.Left;
			columnHeader7.TextColor = System.Drawing.Color.Maroon;
			columnHeader7.TextDefault = "0";
			columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader7.UseInDeleteHandler = true;
			columnHeader7.Visible = true;
			columnHeader7.Width = 76;
			this.mrTitles.ColumnHeaders = new EventClasses.ColumnHeader[] {
				columnHeader1,
				columnHeader2,
				columnHeader3,
				columnHeader4,
				columnHeader5,
				columnHeader6,
				columnHeader7};
			this.mrTitles.ColumnsVisible = true;
			this.mrTitles.Cursor = System.Windows.Forms.Cursors.Default;
			this.mrTitles.DataSource = null;
			this.mrTitles.DataTable = "Rights_Permit_Titles";
			this.mrTitles.DragDropEnabled = false;
			this.mrTitles.DragDropFreely = false;
			this.mrTitles.EnableRowDelete = true;
			this.mrTitles.EnableRowInsert = true;
			this.mrTitles.FooterHeight = 0;
			this.mrTitles.FooterVisible = false;
			this.mrTitles.HeaderHeight = 22;
			this.mrTitles.HiddenHeaders = new EventClasses.ColumnHeader[0];
			this.mrTitles.HorizontalScrollVisible = true;
			this.mrTitles.Location = new System.Drawing.Point(355, 3);
			this.mrTitles.MinimumHeight = 0;
			this.mrTitles.Name = "mrTitles";
			this.mrTitles.ParentGrandGrandKey = null;
			this.mrTitles.ParentGrandKey = null;
			this.mrTitles.ParentKey = null;
			this.mrTitles.PrimaryKey = "RecNo";
			this.mrTitles.RowCount = 0;
			this.mrTitles.RowHeight = 20;
			this.mrTitles.SecondaryKey = "";
			this.mrTitles.Size = new System.Drawing.Size(885, 506);
			this.mrTitles.TabIndex = 1;
			this.mrTitles.Title = "Permit Titles";
			this.mrTitles.TitleBarVisible = true;
			this.mrTitles.UseLineEditor = false;
			this.mrTitles.VerticalScrollVisible = true;
			this.mrTitles.Visible = false;
			// 
			// Rights_Permit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.mrTitles);
			this.Controls.Add(this.gbRecord);
			this.Name = "Rights_Permit";
			this.Size = new System.Drawing.Size(1243, 512);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbRecord)).EndInit();
			this.gbRecord.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPermit)).EndInit();
			this.tabPermit.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
