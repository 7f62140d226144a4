/*
 * A Windows Forms control for sales returns that works in two modes, switched by the btnRET and
 * btnSOP option buttons, each showing one page of tabALL. In the first mode, returns lines are
 * picked from a sales-order finder or a manual-entry form into a selection list. Saving that list
 * groups it by customer account and writes each account's detail and header queries in its own
 * transaction under a newly drawn credit-note reference. It can then print or email the document.
 * In the second mode, an existing returns code is looked up and its lines are shown in lvCredit,
 * where actual quantities can be edited and saved back, or turned into a single credit sales
 * order. btnRET.Checked decides which branch SaveRecord and ReLoadRecord take, and _selAccts
 * caches the account list between reads during a save.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace NortaLor
{
    /// <summary>
    /// Of its RecordBrowser switches, only saving and refreshing report true; creating and deleting
    /// report false and their methods have empty bodies.
    /// </summary>
    internal sealed class SOP_Returns : UserControl, Library.RecordBrowser
    {
        /// <summary>
        /// Distinct customer codes taken from the selection list, built lazily by SelectedAccounts;
        /// it must be set back to null after each save attempt so the next save rebuilds it from
        /// the current selection.
        /// </summary>
        private List<string> _selAccts;
        private IContainer components;
        #region -- designer variables --
        private Library.EntryPack txtCode;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Infragistics.Win.UltraWinListView.UltraListView lvCredit;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Panel panel1;
		private SOP_ReturnsFind soP_ReturnsFind1;
        private DevComponents.DotNetBar.Bar bar1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabALL;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private SOP_ReturnsSEL soP_ReturnsSEL1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ButtonItem btnRET;
        private DevComponents.DotNetBar.ButtonItem btnSOP;
        private SOP_ReturnsAdhoc sop_ReturnsAdhoc1;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnRem;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
		private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem btnDelAppr;
        private DevComponents.DotNetBar.ButtonItem btnViewAppr;
        private DevComponents.DotNetBar.ButtonItem btnSaveSOP;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private Library.PrinterBox printerBox1;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ComboBoxItem cboDestin;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.CheckBoxItem chkNoPrompt;
		#endregion

		/// <summary>
		/// Shared helper that reads returns data and appends insert or update queries to handler
		/// lists for later execution by db.
		/// </summary>
		private Utilities.SalesOrderProcess sop = new Utilities.SalesOrderProcess(true);
		private string UsedCriteria = "";
        private Database.DatabaseHandlers db = new Database.DatabaseHandlers();

        internal SOP_Returns()
        {
            InitializeComponent();

            // Limits the finder to codes of the current company that also have a header row; with
            // company code 7, both CompanyRecNo tests read "= 7".
            txtCode.LookupFilter = string.Format("CompanyRecNo = {0} and Retn_Code IN (Select Retn_Code from Retns_Ord_Head where CompanyRecNo = {0})", Database.DatabaseHandlers.CompanyCode);
            txtCode.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtRetnsCode_QueryDatabase);
            txtCode.ItemSelected += new EventHandler(txtRetnsCode_ItemSelected);
            txtCode.ValueChanged += new EventHandler(txtRetnsCode_ValueChanged);

            // Quantity edits in lvCredit are validated on exit; a double-click starts an edit of
            // the selected row.
            lvCredit.ItemExitingEditMode += new Infragistics.Win.UltraWinListView.ItemExitingEditModeEventHandler(lvCredit_ItemExitingEditMode);
            lvCredit.DoubleClick += new EventHandler(lvCredit_DoubleClick);
            soP_ReturnsFind1.AddToReturnsList += new EventHandler(soP_ReturnsFind1_AddToReturnsList);
            soP_ReturnsSEL1.RowDeSelected += new EventHandler(soP_ReturnsSEL1_RowDeSelected);
            soP_ReturnsSEL1.RowSelected += new EventHandler(soP_ReturnsSEL1_RowSelected);

            // The destination combo decides which follow-up control is visible on bar2.
            cboDestin.ComboBoxEx.SelectedIndexChanged += new EventHandler(ComboBoxEx_SelectedIndexChanged);
        }

        public event EventHandler<EventClasses.Tupple> AccountAccessed;
        /// <summary>
        /// Index 1 ("Print documents") shows the printer picker, index 2 ("Email documents") shows
        /// the no-prompt check box, and index 0 hides both. SaveReturns casts this same index to
        /// Utilities.Doc_Destinations, so the item order must match that enum's Printed and Emailed
        /// values.
        /// </summary>
        void ComboBoxEx_SelectedIndexChanged(object sender, EventArgs e)
        {
            controlContainerItem2.Visible = (cboDestin.SelectedIndex == 1);
            chkNoPrompt.Visible = (cboDestin.SelectedIndex == 2);
            bar2.Refresh();
        }
        /// <summary>
        /// btnRem follows the selection state of the returns list, so "Remove from List" is only
        /// clickable while a row is selected.
        /// </summary>
        void soP_ReturnsSEL1_RowSelected(object sender, EventArgs e)
        {
            btnRem.Enabled = true;
        }
        void soP_ReturnsSEL1_RowDeSelected(object sender, EventArgs e)
        {
            btnRem.Enabled = false;
        }
        /// <summary>
        /// Copies the finder's current selection into the returns list, like btnAdd on the first
        /// tab, but without moving the finder to the next row.
        /// </summary>
        void soP_ReturnsFind1_AddToReturnsList(object sender, EventArgs e)
        {
            soP_ReturnsSEL1.Add(soP_ReturnsFind1.SelectedItems);
        }
        #region -- RecordBrowser Members --

        #region -- AccountCode --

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

        private void lvCredit_ItemEnteredEditMode(object sender, Infragistics.Win.UltraWinListView.ItemEnteredEditModeEventArgs e)
        {
        }
		/// <summary>
		/// Only the first selected item is put into edit mode, even when several are selected.
		/// </summary>
		private void lvCredit_DoubleClick(object sender, EventArgs e)
		{
			if (lvCredit.SelectedItems.Count > 0)
				lvCredit.SelectedItems[0].BeginEdit();
		}
        /// <summary>
        /// Rejects the edited "Actual Qty" unless it is numeric, no greater than the value in the
        /// first sub-item, and not negative. For example, with 5 in the first sub-item, 7 is
        /// refused, 3 is kept, and "abc" is refused. On refusal a tip is shown and ApplyChanges is
        /// set to false, so the item keeps its previous text.
        /// </summary>
        private void lvCredit_ItemExitingEditMode(object sender, Infragistics.Win.UltraWinListView.ItemExitingEditModeEventArgs e)
        {
			string s = "";

			if (Utilities.SharedRoutines.IsNumeric(e.Editor.Value.ToString()))
			{
				if (Convert.ToInt32(e.Item.SubItems[0].Text) < Convert.ToInt32(e.Editor.Value))
					s = "Sorry, the actual value can not exceed the authorised value.";
				else if (Convert.ToInt32(e.Editor.Value) < 0)
					s = "Sorry, the actual value can not be a negative value.";
			}
			else
				s = "Sorry, value must be numeric.";

			if (s.Trim() != "")
			{
				Utilities.ErrorLogger.ShowTip(s, lvCredit);
				e.ApplyChanges = false;
			}
        }

        private void ru_AccountChanged(object sender, EventArgs e)
        {
			
		}

		#region -- Top Controls --

		/// <summary>
		/// Any change of code empties the list and disables the three action buttons; only a
		/// completed ItemSelected turns them back on.
		/// </summary>
		private void txtRetnsCode_ValueChanged(object sender, EventArgs e)
		{
			lvCredit.Items.Clear();
			btnDelAppr.Enabled = false;
			btnViewAppr.Enabled = false;
			btnSaveSOP.Enabled = false;
		}
		/// <summary>
		/// ReturnsSavedToSOP returning true means a credit order already exists for this code. In
		/// that case the lines are still loaded for viewing, but deleting and creating another
		/// order stay disabled.
		/// </summary>
		private void txtRetnsCode_ItemSelected(object sender, EventArgs e)
		{
			bool deadCoded = sop.ReturnsSavedToSOP(txtCode.Value);

			btnDelAppr.Enabled = !deadCoded;
			btnViewAppr.Enabled = true;
			btnSaveSOP.Enabled = !deadCoded;

			LoadReturnsDetails();

			if (deadCoded)
				Utilities.ErrorLogger.ShowTip("A credit note order has been created for this returns letter.", txtCode);
		}

		/// <summary>
		/// Rebuilds lvCredit from getReturnsDetails for the current code; item selection, refresh,
		/// and credit-order creation all rely on this.
		/// </summary>
		private void LoadReturnsDetails()
		{
			Utilities.SharedRoutines.PopulateView(sop.getReturnsDetails(txtCode.Value), lvCredit, "", true);
		}
		/// <summary>
		/// Runs whatever query string the finder builds against the database and hands the records
		/// back to it.
		/// </summary>
		private void txtRetnsCode_QueryDatabase(object sender, EventClasses.Finder_Event e)
		{
			e.Records = db.GetRecordset(e.QueryString);
		}

		private void lvCredit_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
		{
			if (e.Item != null)
				e.Item.BeginEdit();
		}

		#endregion

		/// <summary>
		/// On first read, collects each distinct "Customer" value from the first table of
		/// SelectedOrders in row order; rows A, B, A give [A, B]. It stays empty when there is no
		/// dataset or no table. Later reads return the cached list until _selAccts is reset.
		/// </summary>
		private List<string> SelectedAccounts
		{
			get
			{
				if (_selAccts == null)
				{
					_selAccts = new List<string>();

					DataSet ds = soP_ReturnsSEL1.SelectedOrders;

					if (ds != null && ds.Tables.Count > 0)
					{
						foreach (DataRow row in ds.Tables[0].Rows)
						{
							string s = row["Customer"].ToString();

							if (_selAccts.IndexOf(s) < 0)
								_selAccts.Add(s);
						}
					}
				}

				return _selAccts;
			}
		}

        #region ---- Button Functions ----

		public void NewRecord()
		{
		}
		/// <summary>
		/// In "Specify Returns" mode a save creates new returns records; otherwise it writes back
		/// the edited quantities of the loaded code.
		/// </summary>
		public void SaveRecord()
		{
			if (btnRET.Checked)
                SaveReturns();
            else
                UpdateReturns();
		}
        /// <summary>
        /// Each row's main-column quantity is written against its RecNo one call at a time. A
        /// failure does not stop the loop, and a single message reports whether every row
        /// succeeded.
        /// </summary>
        private void UpdateReturns()
        {
            bool allOK = true;
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in lvCredit.Items)
            {
                bool IsOK = sop.UpdateReturnsDetail(item.SubItems["RecNo"].Text, Utilities.SharedRoutines.ToInteger(item.Text));
                if (!IsOK)
                    allOK = false;
            }

            if (allOK)
                Utilities.ErrorLogger.ShowTip("Existing Returns", "Record(s)... Sucessfully Saved.", this);
            else
                Utilities.ErrorLogger.Prompt("One or more returns details could not be saved.");
        }
        /// <summary>
        /// Any exception from the two validation calls, or from later steps, jumps to the catch, so
        /// nothing after the failing step runs.
        /// </summary>
        private void SaveReturns()
        {
            try
            {
                soP_ReturnsSEL1.ValidateEntries();
                soP_ReturnsSEL1.ValidateQuantities();

                List<Database.QueryHandler> lste;
                List<string> failedAccts = new List<string>();
                
                // Each account gets its own handler list, totals and reference, so one account's
                // failed transaction does not roll back another's.
                foreach (string acct in SelectedAccounts)
                {
                    string accountId = acct;
                    bool hasRecords = false;
                    long reference = 0;
                    Utilities.Document_Totals sopTotals = new Utilities.Document_Totals();

                    lste = new List<Database.QueryHandler>();

                    // reference is reset to 0 on every pass, so this condition always holds and a
                    // new credit-note reference is drawn for each account, including one that ends
                    // up with no records.
                    if (reference == 0)
                        reference = Utilities.SharedRoutines.getNextReference(Utilities.ReferenceTypes.Credit_Note, true);

                    //Add SOP Details --------------------------------------------
                    if (soP_ReturnsSEL1.FillUpdateHandler(lste, accountId, reference, sopTotals))
                        hasRecords = true;

                    if (hasRecords)
                    {
                        if (lste.Count > 0)
                        {
                            // The header is appended after the details, so it is built from the
                            // totals the details just filled in.
                            sop.FillReturnsHeaderHandler(lste, accountId, reference, sopTotals, false);

                            // Printing or emailing only happens after the account's transaction
                            // succeeds; a failed account is recorded and the loop moves on.
                            if (db.ExecuteTransaction(lste))
                            {
                                switch ((Utilities.Doc_Destinations)cboDestin.SelectedIndex)
                                {
                                    case Utilities.Doc_Destinations.Printed:
                                        Utilities.SharedRoutines.PrintDocuments(new string[] { reference.ToString() }, Utilities.DocumentTypes.Sales_Returns, printerBox1.PrinterSetting);
                                        break;
                                    case Utilities.Doc_Destinations.Emailed:

                                        // An error while emailing is handled here, so the
                                        // remaining accounts are still processed.
                                        try
                                        {
                                            string email = sop.ACCOUNT.getDealerEmail(accountId);
                                            // The document is sent directly only when "Send emails
                                            // without prompting" is checked and the dealer has a
                                            // non-blank address. Otherwise it is exported to a
                                            // file and opened in the email form, where the address
                                            // may be blank.
                                            if (chkNoPrompt.Checked && email != null && email.Trim() != "")
                                                Utilities.SharedRoutines.EmailDocuments(new string[] { reference.ToString() }, Utilities.DocumentTypes.Sales_Returns, email, "Returns Letter...", "");
                                            else
                                            {
                                                string file = Utilities.SharedRoutines.ExportDocuments(new string[] { reference.ToString() }, Utilities.DocumentTypes.Sales_Returns, "");
                                                SharedDialogs.ShowEmailForm(email, "Returns Letter...", new string[] { file }, "Please see attached file.");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Commons.CommonRoutines.HandleError(ex, false);
                                        }

                                        break;
                                }
                            }
                            else
                                failedAccts.Add(accountId);
                        }
                    }
                }


                // Runs even when some accounts failed: the selection list is emptied and the
                // account cache reset before the result is reported.
                ClearAll();
                ReLoadRecord();
                if (failedAccts.Count > 0)
                    Utilities.ErrorLogger.Prompt("Returns could not be saved for account(s): " + string.Join(", ", failedAccts.ToArray()));
                else
                    Utilities.ErrorLogger.ShowTip("New Returns", "Record(s)... Sucessfully Saved.", this);
            }
            catch (Exception ex)
            {
                Utilities.ErrorLogger.Prompt("Returns could not be processed...\r\n" + ex.Message);
                // The cache is reset here but the selection list is kept, so the user can correct
                // the list and save again.
                if (_selAccts != null) { _selAccts.Clear(); _selAccts = null; }
            }
        }

		/// <summary>
		/// Expects _selAccts to be non-null, which holds when it runs after SaveReturns has read
		/// SelectedAccounts.
		/// </summary>
		private void ClearAll()
		{
			soP_ReturnsSEL1.ClearOrders();
			_selAccts.Clear();
			_selAccts = null;
		}

		//Refresh
		public void ReLoadRecord()
		{
			// Refreshes whichever mode is active: the finder grid in "Specify Returns" mode,
			// otherwise the loaded returns lines.
			if (btnRET.Checked)
			{
				soP_ReturnsFind1.ReLoadRecord();
			}
			else
			{
				LoadReturnsDetails();
			}
		}

		//Delete
		public void DeleteRecord()
		{
		}

		//GoFirst
		public void FirstRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		//GoPrevious
		public void PreviousRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		//GoNext
		public void NextRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		//GoLast
		public void LastRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		//History
		internal void RecentCodes()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion

		#region ---- Button Control ----

		/// <summary>
		/// Host switches: browsing, deletion and creation are off, while saving and refreshing are
		/// on.
		/// </summary>
		public Boolean BrowsingEnabled
		{
			get { return false; }
		}
		public Boolean DeletionEnabled
		{
			get { return false; }
		}
		public Boolean SavingEnabled
		{
			get { return true; }
		}
		public Boolean CreatingEnabled
		{
			get { return false; }
		}
		public Boolean RefreshingEnabled
		{
			get { return true; }
		}

		#endregion

		#endregion

		#region --- Control Creation Methods ---

		/// <summary>
		/// Builds a single credit sales order from every line of the loaded returns code, after
		/// checking permission and asking for confirmation.
		/// </summary>
		private void CreateCreditOrder()
		{
            if (!Utilities.SharedRoutines.CanCreateCreditNoteOrders)
            {
                Utilities.ErrorLogger.Prompt("Sorry, you are not permitted to create credit note orders.");
                return;
            }

			try
			{
				if (this.FindForm() != null) //clear control focus due to data validation issues!!
					this.FindForm().ActiveControl = null;

				// The lines are reloaded through getReturnsDetails before building, so the order
				// uses the rows that call returns.
				LoadReturnsDetails();

				if (lvCredit.Items.Count > 0)
				{
					if (Utilities.ErrorLogger.Confirm("About to generate credit orders for the returns... Proceed?") == DialogResult.Cancel)
						return;

					int orderNumber = 2;
					// One sales-order reference is drawn for the whole batch, and every detail
					// line and returns-header update shares it.
					long sopNumber = Utilities.SharedRoutines.getNextReference(Utilities.ReferenceTypes.Sales_Orders, true);
					// The dealer, and from it the currency, come from the first row only, and
					// every line is booked under that dealer.
					string dealer = lvCredit.Items[0].SubItems["Cust_Code"].Text;
					string curcode = sop.ACCOUNT.GetDealerCurrency(dealer);
		        
					decimal d_gross = 0, d_tax = 0, d_net = 0;
					double d_weight = 0;
        
					List<Database.QueryHandler> lst = new List<Database.QueryHandler>();
        
					foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in lvCredit.Items)
					{
						// Rows whose quantity is zero or less add no order line and no totals, yet
						// the returns-header update below still stamps them with sopNumber. For
						// example, rows with quantities 3 and 0 give one order line, and both
						// returns numbers are flagged.
						if (Convert.ToInt32(item.Text) > 0)
						{
							//Add SOP Details
							sop.InsertOrderDetail(
								lst, 
								sopNumber.ToString(), 
								orderNumber, 
								dealer, 
								item.SubItems["Location"].Text, 
								item.SubItems["Stock_Code"].Text, 
								Convert.ToInt32(item.Text), 
								item.SubItems["Retn_Ref"].Text, 
								item.SubItems["Description"].Text, 
								Convert.ToDecimal(item.SubItems["Price_Amt"].Text), 
								Convert.ToDouble(item.SubItems["Disc_Rate"].Text),
								Convert.ToDecimal(item.SubItems["PostChg"].Text), 
								sop.getNominalCode(dealer, item.SubItems["Stock_Code"].Text), 
								"", 
								item.SubItems["TaxCode"].Text, 
                                item.SubItems["Reason_Code"].Text, //returns reason
								"", //special discount
								"", //order address
								Convert.ToBoolean(item.SubItems["UpdateSTK"].Text), //update stock 
								false, //ViewDetail 
								false, //Short Description
								curcode,
                                "Active",
                                Utilities.ClassExtensions.ToLong(item.SubItems["Returns Number"].Text),
                                false,
                                0d
							);

							// Weight, net, tax and gross are summed over the included lines and
							// passed to the order header.
							d_weight += sop.STOCK.getStockWeight(item.SubItems["Stock_Code"].Text);
							d_net += Utilities.SharedRoutines.CalculateNET(item.SubItems["TaxCode"].Text, Convert.ToInt32(item.Text), Convert.ToDecimal(item.SubItems["Price_Amt"].Text), Convert.ToDouble(item.SubItems["Disc_Rate"].Text), item.SubItems["Stock_Code"].Text, dealer, false);
							d_tax += Utilities.SharedRoutines.CalculateTax(item.SubItems["TaxCode"].Text, Convert.ToInt32(item.Text), Convert.ToDecimal(item.SubItems["Price_Amt"].Text), Convert.ToDouble(item.SubItems["Disc_Rate"].Text), item.SubItems["Stock_Code"].Text, dealer, false);
							d_gross += Utilities.SharedRoutines.CalculateGross(Convert.ToInt32(item.Text), Convert.ToDecimal(item.SubItems["Price_Amt"].Text), Convert.ToDouble(item.SubItems["Disc_Rate"].Text), false);
						}

						//Flag Returns Appr on Sales Order
						sop.UpdateReturnsHeader(lst, item.SubItems["Returns Number"].Text, sopNumber);
					}

                    // With no journal types the header gets an empty journal; otherwise the first
                    // entry is used.
                    string[] journalTypes = sop.ACCOUNT.getDealerJournalTypes(dealer);

					//Add SOP Header Details
					sop.InsertOrderHeader(lst, orderNumber, sopNumber.ToString(), dealer, sop.ACCOUNT.getDealerSaleType(dealer), sop.ACCOUNT.getDealerTypeCode(dealer), 
						journalTypes == null ? "" : journalTypes[0], //journal
						"", "", "Active", sop.DefaultOrderSource, sop.ACCOUNT.BuildAddress(dealer), false,
						sop.ACCOUNT.BuildAddress(dealer), sop.ACCOUNT.getDealerShipperCode(dealer),
						DateTime.Today, DateTime.Today, DateTime.Today, sop.getRequiredByDate(dealer),
						"", 0, //carriage
						"", "", "", "", //reasons; 
						"", false, 0, "", //order number
						"", "", //sop_reference, payment terms
						true, //de_address_change
						d_gross, d_tax, d_net,
						d_weight,
						false,
						curcode,
						""
					);

					//Connected Records: SOP
					if (db.ExecuteTransaction(lst))
					{
						LoadReturnsDetails();
						btnDelAppr.Enabled = false;
						btnSaveSOP.Enabled = false;
						Utilities.ErrorLogger.ShowTip("DB Update Handler", "Credit Order(s)... Sucessfully Saved.", this);
					}
				}
				else
					Utilities.ErrorLogger.ShowTip("No displayed returns item.", this);
			}
			catch (Exception ex)
			{
				Commons.CommonRoutines.HandleError(ex, false);
			}
		}

		/// <summary>
		/// Restores the last destination and auto-send choice. The save-on-close hook is attached
		/// only if the control is already inside a form when it loads.
		/// </summary>
		private void SOP_Returns_Load(object sender, EventArgs e)
		{
			cboDestin.SelectedIndex = Properties.Settings.Default.ReturnsDestination;
			chkNoPrompt.Checked = Properties.Settings.Default.ReturnsAutoSend;

			if (this.FindForm() != null)
				this.FindForm().FormClosing += new FormClosingEventHandler(SOP_Returns_FormClosing);
		}
		/// <summary>
		/// Persists the destination index and the auto-send flag so the next Load restores them.
		/// </summary>
		private void SOP_Returns_FormClosing(object sender, FormClosingEventArgs e)
		{
			Properties.Settings.Default.ReturnsDestination = cboDestin.SelectedIndex;
			Properties.Settings.Default.ReturnsAutoSend = chkNoPrompt.Checked;
			Properties.Settings.Default.Save();
		}

		#endregion

		//Print
		public void Print_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		//Preview
		public void Preview_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		//PDF
		public void PDF_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		//Excel
		public void Excel_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		//CSV
		public void CSV_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public void Share_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public Boolean ContainsDataList
		{
			get { return false; }
		}

        /// <summary>
        /// btnRET and btnSOP share the option group "R", so the checked button, which SaveRecord
        /// and ReLoadRecord test, always matches the page shown here.
        /// </summary>
        private void btnRET_Click(object sender, EventArgs e)
        {
			tabALL.Tabs[0].Selected = true;
            soP_ReturnsSEL1.Focus();
        }
        private void btnSOP_Click(object sender, EventArgs e)
        {
			tabALL.Tabs[1].Selected = true;
            txtCode.Focus();
        }

        /// <summary>
        /// Keeps the add button's caption in line with the source tab, e.g. "Add "Manual Entries"
        /// to List".
        /// </summary>
        private void ultraTabControl2_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            btnAdd.Text = string.Format("Add \"{0}\" to List", e.Tab.Text);
        }
        /// <summary>
        /// Tab 0 adds the finder's selection and advances the finder to its next row; the other tab
        /// adds the manual entry and clears that form. Any exception is shown as a message and
        /// nothing is added.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (ultraTabControl2.SelectedTab.Index == 0)
                {
                    soP_ReturnsSEL1.Add(soP_ReturnsFind1.SelectedItems);
                    soP_ReturnsFind1.GoToNextRow();
                }
                else
                {
                    soP_ReturnsSEL1.Add(sop_ReturnsAdhoc1.SelectedItems);
                    sop_ReturnsAdhoc1.Clear();
                }
            }
            catch(Exception ex)
            {
                Utilities.ErrorLogger.Prompt(ex.Message);
            }
        }
        private void btnRem_Click(object sender, EventArgs e)
        {
			soP_ReturnsSEL1.RemoveSelected();
        }

        private void btnSaveSOP_Click(object sender, EventArgs e)
        {
            CreateCreditOrder();
        }
        private void chkPrint_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only after confirmation and a successful delete are the code box and the list cleared.
        /// </summary>
        private void btnDelAppr_Click(object sender, EventArgs e)
        {
            if (Utilities.ErrorLogger.ConfirmTrue("This Returns Approval will be deleted. Are you sure?"))
            {
                if (sop.Delete_Returns(txtCode.Value))
                {
                    txtCode.Value = "";
                    txtCode.ClearItems();
                    lvCredit.Items.Clear();
                }
            }
        }
        /// <summary>
        /// Previews the returns letter for the code currently in txtCode.
        /// </summary>
        private void btnViewAppr_Click(object sender, EventArgs e)
        {
			SharedDialogs.PreviewDocuments(new string[] { txtCode.Value }, Utilities.DocumentTypes.Sales_Returns);
        }

        #region Not used
        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Both follow ContainsDataList, which returns false.
        /// </summary>
        public Boolean PrintingEnabled
        {
            get { return ContainsDataList; }
        }
        public Boolean PreviewEnabled
        {
            get { return ContainsDataList; }
        }
        #endregion

        #region Designer Generated Code
        /// <summary>
        /// Disposes designer-owned components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. It wires the Click handlers, tab change, item activation and Load; the
        /// lookup, validation and selection events are wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources;
            resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_Returns));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.printerBox1 = new Library.PrinterBox();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnRem = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.cboDestin = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.chkNoPrompt = new DevComponents.DotNetBar.CheckBoxItem();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lvCredit = new Infragistics.Win.UltraWinListView.UltraListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.txtCode = new Library.EntryPack();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnDelAppr = new DevComponents.DotNetBar.ButtonItem();
            this.btnViewAppr = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveSOP = new DevComponents.DotNetBar.ButtonItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRET = new DevComponents.DotNetBar.ButtonItem();
            this.btnSOP = new DevComponents.DotNetBar.ButtonItem();
            this.tabALL = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.soP_ReturnsSEL1 = new NortaLor.SOP_ReturnsSEL();
            this.soP_ReturnsFind1 = new NortaLor.SOP_ReturnsFind();
            this.sop_ReturnsAdhoc1 = new NortaLor.SOP_ReturnsAdhoc();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.bar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvCredit)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabALL)).BeginInit();
            this.tabALL.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.soP_ReturnsFind1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1314, 238);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.sop_ReturnsAdhoc1);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(1314, 238);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.soP_ReturnsSEL1);
            this.ultraTabPageControl4.Controls.Add(this.bar2);
            this.ultraTabPageControl4.Controls.Add(this.expandableSplitter1);
            this.ultraTabPageControl4.Controls.Add(this.ultraTabControl2);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1316, 612);
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Controls.Add(this.printerBox1);
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.btnAdd,
            this.btnRem,
            this.labelItem3,
            this.cboDestin,
            this.controlContainerItem2,
            this.chkNoPrompt});
            this.bar2.Location = new System.Drawing.Point(0, 266);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.Size = new System.Drawing.Size(1316, 28);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 3;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // printerBox1
            // 
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Location = new System.Drawing.Point(685, 3);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(208, 20);
            this.printerBox1.TabIndex = 4;
            this.printerBox1.VisibleButton = true;
            // 
            // labelItem1
            // 
            this.labelItem1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem1.ForeColor = System.Drawing.Color.Maroon;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Sales Returns List ...";
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Image = global::NortaLor.Properties.Resources.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add \"Sales Order Selection\" to List";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRem
            // 
            this.btnRem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRem.Enabled = false;
            this.btnRem.Image = global::NortaLor.Properties.Resources.remove;
            this.btnRem.Name = "btnRem";
            this.btnRem.Text = "Remove from List";
            this.btnRem.Click += new System.EventHandler(this.btnRem_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "  After saving...";
            // 
            // cboDestin
            // 
            this.cboDestin.ComboWidth = 120;
            this.cboDestin.DropDownHeight = 106;
            this.cboDestin.ItemHeight = 17;
            this.cboDestin.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem1,
            this.comboItem2});
            this.cboDestin.Name = "cboDestin";
            this.comboItem3.Text = "Do nothing";
            this.comboItem1.Text = "Print documents";
            this.comboItem2.Text = "Email documents";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.printerBox1;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // chkNoPrompt
            // 
            this.chkNoPrompt.Name = "chkNoPrompt";
            this.chkNoPrompt.Text = "Send emails without prompting.";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 261);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(1316, 5);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 2;
            this.expandableSplitter1.TabStop = false;
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(1316, 261);
            this.ultraTabControl2.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTabControl2.TabHeaderAreaAppearance = appearance26;
            this.ultraTabControl2.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageControl6;
            ultraTab1.Text = "Sales Order Selection";
            ultraTab2.TabPage = this.ultraTabPageControl7;
            ultraTab2.Text = "Manual Entries";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl2.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.ultraTabControl2.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl2_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(1314, 238);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.panel1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1316, 612);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelEx4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1316, 612);
            this.panel1.TabIndex = 10;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.lvCredit);
            this.panelEx4.Controls.Add(this.panel2);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1316, 612);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 11;
            // 
            // lvCredit
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.lvCredit.Appearance = appearance13;
            this.lvCredit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCredit.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.True;
            appearance14.Image = global::NortaLor.Properties.Resources.box;
            this.lvCredit.ItemSettings.Appearance = appearance14;
            this.lvCredit.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Multiple;
            this.lvCredit.Location = new System.Drawing.Point(0, 25);
            this.lvCredit.MainColumn.Text = "Actual Qty";
            this.lvCredit.MainColumn.Width = 70;
            this.lvCredit.Name = "lvCredit";
            this.lvCredit.Size = new System.Drawing.Size(1316, 587);
            this.lvCredit.TabIndex = 7;
            this.lvCredit.Text = "ultraListView1";
            this.lvCredit.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            appearance25.BackColor = System.Drawing.Color.DarkSeaGreen;
            appearance25.BackColor2 = System.Drawing.Color.DarkGreen;
            appearance25.ForeColor = System.Drawing.Color.White;
            this.lvCredit.ViewSettingsDetails.ColumnHeaderAppearance = appearance25;
            this.lvCredit.ViewSettingsDetails.FullRowSelect = true;
            this.lvCredit.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.lvCredit_ItemActivated);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bar3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1316, 25);
            this.panel2.TabIndex = 11;
            // 
            // bar3
            // 
            this.bar3.AntiAlias = true;
            this.bar3.Controls.Add(this.txtCode);
            this.bar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar3.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.buttonItem1,
            this.controlContainerItem1,
            this.btnDelAppr,
            this.btnViewAppr,
            this.btnSaveSOP});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.RoundCorners = false;
            this.bar3.Size = new System.Drawing.Size(1316, 25);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 0;
            this.bar3.TabStop = false;
            this.bar3.Text = "bar3";
            // 
            // txtCode
            // 
            this.txtCode.AutoSizeBox = true;
            this.txtCode.AutoSort = true;
            this.txtCode.BackColor = System.Drawing.Color.Transparent;
            this.txtCode.Canceled = false;
            this.txtCode.CheckList = false;
            this.txtCode.Customizable = false;
            this.txtCode.DataFieldName = "";
            this.txtCode.DataFieldType = FocusFAPInterfaces.FieldType.Letters;
            this.txtCode.DataTableName = "";
            this.txtCode.DecimalPlaces = ((byte)(2));
            this.txtCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtCode.DropDownWidth = ((short)(0));
            this.txtCode.EditorLeftMargin = 91;
            this.txtCode.EditorTopMargin = 15;
            this.txtCode.FieldType = InputPrompt.EntryType.Finder;
            this.txtCode.FileFilter = "All File (*.*)|*.*";
            this.txtCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.General;
            this.txtCode.FinderCriteriaFieldNames = null;
            this.txtCode.FinderType = EventClasses.FinderPadType.OK_Cancel;
            this.txtCode.InitialFolder = "C:\\";
            this.txtCode.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.txtCode.Items = new EventClasses.Tupple[0];
            this.txtCode.Key = null;
            this.txtCode.LabelText = "";
            this.txtCode.LabelVisible = false;
            this.txtCode.ListColumnSortable = false;
            this.txtCode.ListColumnTitle = "";
            this.txtCode.ListColumnWidth = 0;
            this.txtCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCode.ListItemImage")));
            this.txtCode.ListMultiSelection = true;
            this.txtCode.ListOnlyView = false;
            this.txtCode.Location = new System.Drawing.Point(167, 3);
            this.txtCode.LookupAutoSearchFields = new string[0];
            this.txtCode.LookupCanCreate = false;
            this.txtCode.LookupField1 = "Retn_Code";
            this.txtCode.LookupField2 = "Address";
            this.txtCode.LookupFilter = "";
            this.txtCode.LookupOtherFields = new string[] {
        "Input_Date",
        "Input_Time",
        "TotQty_Retns"};
            this.txtCode.LookupTable = "Retns_Ord_Head";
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
            this.txtCode.Size = new System.Drawing.Size(166, 18);
            this.txtCode.TabIndex = 0;
            this.txtCode.TooltipText = "";
            this.txtCode.TreeItems = null;
            this.txtCode.Value = "";
            this.txtCode.Visible_FileBox_AddButton = false;
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Search by:";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.buttonItem3});
            this.buttonItem1.Text = "Returns Number";
            // 
            // buttonItem2
            // 
            this.buttonItem2.AutoCheckOnClick = true;
            this.buttonItem2.Checked = true;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.OptionGroup = "s";
            this.buttonItem2.Text = "Returns Number";
            // 
            // buttonItem3
            // 
            this.buttonItem3.AutoCheckOnClick = true;
            this.buttonItem3.Enabled = false;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.OptionGroup = "s";
            this.buttonItem3.Text = "Account Code";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.txtCode;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // btnDelAppr
            // 
            this.btnDelAppr.BeginGroup = true;
            this.btnDelAppr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelAppr.Enabled = false;
            this.btnDelAppr.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDelAppr.Name = "btnDelAppr";
            this.btnDelAppr.Text = "Delete Approval Letter";
            this.btnDelAppr.Click += new System.EventHandler(this.btnDelAppr_Click);
            // 
            // btnViewAppr
            // 
            this.btnViewAppr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnViewAppr.Enabled = false;
            this.btnViewAppr.Image = global::NortaLor.Properties.Resources.printer_view;
            this.btnViewAppr.Name = "btnViewAppr";
            this.btnViewAppr.Text = "View Approval Letter";
            this.btnViewAppr.Click += new System.EventHandler(this.btnViewAppr_Click);
            // 
            // btnSaveSOP
            // 
            this.btnSaveSOP.BeginGroup = true;
            this.btnSaveSOP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveSOP.Enabled = false;
            this.btnSaveSOP.Name = "btnSaveSOP";
            this.btnSaveSOP.Text = "Create Credit Note Orders";
            this.btnSaveSOP.Click += new System.EventHandler(this.btnSaveSOP_Click);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(299, 676);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(694, 431);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(694, 431);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(694, 431);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRET,
            this.btnSOP});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(1316, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 15;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnRET
            // 
            this.btnRET.AutoCheckOnClick = true;
            this.btnRET.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRET.Checked = true;
            this.btnRET.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnRET.Image = global::NortaLor.Properties.Resources.recycle;
            this.btnRET.Name = "btnRET";
            this.btnRET.OptionGroup = "R";
            this.btnRET.Text = "Specify Returns";
            this.btnRET.Click += new System.EventHandler(this.btnRET_Click);
            // 
            // btnSOP
            // 
            this.btnSOP.AutoCheckOnClick = true;
            this.btnSOP.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSOP.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnSOP.Image = global::NortaLor.Properties.Resources.documents;
            this.btnSOP.Name = "btnSOP";
            this.btnSOP.OptionGroup = "R";
            this.btnSOP.Text = "To Sales Orders";
            this.btnSOP.Click += new System.EventHandler(this.btnSOP_Click);
            // 
            // tabALL
            // 
            this.tabALL.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabALL.Controls.Add(this.ultraTabPageControl4);
            this.tabALL.Controls.Add(this.ultraTabPageControl5);
            this.tabALL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabALL.Location = new System.Drawing.Point(0, 25);
            this.tabALL.Name = "tabALL";
            this.tabALL.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabALL.Size = new System.Drawing.Size(1316, 612);
            this.tabALL.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabALL.TabIndex = 16;
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "tab1";
            ultraTab4.TabPage = this.ultraTabPageControl5;
            ultraTab4.Text = "tab2";
            this.tabALL.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1316, 612);
            // 
            // soP_ReturnsSEL1
            // 
            this.soP_ReturnsSEL1.BackColor = System.Drawing.Color.Transparent;
            this.soP_ReturnsSEL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.soP_ReturnsSEL1.Location = new System.Drawing.Point(0, 294);
            this.soP_ReturnsSEL1.Name = "soP_ReturnsSEL1";
            this.soP_ReturnsSEL1.Size = new System.Drawing.Size(1316, 318);
            this.soP_ReturnsSEL1.TabIndex = 0;
            // 
            // soP_ReturnsFind1
            // 
            this.soP_ReturnsFind1.BackColor = System.Drawing.Color.Transparent;
            this.soP_ReturnsFind1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.soP_ReturnsFind1.Location = new System.Drawing.Point(0, 0);
            this.soP_ReturnsFind1.Name = "soP_ReturnsFind1";
            this.soP_ReturnsFind1.Size = new System.Drawing.Size(1314, 238);
            this.soP_ReturnsFind1.TabIndex = 14;
            // 
            // sop_ReturnsAdhoc1
            // 
            this.sop_ReturnsAdhoc1.AutoScroll = true;
            this.sop_ReturnsAdhoc1.BackColor = System.Drawing.Color.Transparent;
            this.sop_ReturnsAdhoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sop_ReturnsAdhoc1.Location = new System.Drawing.Point(0, 0);
            this.sop_ReturnsAdhoc1.Name = "sop_ReturnsAdhoc1";
            this.sop_ReturnsAdhoc1.Size = new System.Drawing.Size(1314, 238);
            this.sop_ReturnsAdhoc1.TabIndex = 0;
            // 
            // SOP_Returns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabALL);
            this.Controls.Add(this.bar1);
            this.Name = "SOP_Returns";
            this.Size = new System.Drawing.Size(1316, 637);
            this.Load += new System.EventHandler(this.SOP_Returns_Load);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.bar2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvCredit)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabALL)).EndInit();
            this.tabALL.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
