/*
 * Lets a user record royalty income against one customer's rights contracts, either by editing the
 * contract grid or by importing electronic sales files. Picking an account in the toolbar finder
 * loads that customer's contract lines into mrContracts. Changing the account text clears the
 * grid, the statement fields and any imported data. An import parses comma-separated files row by
 * row through FileTransfer progress events into eSalesDS, then adds the totals into the grid and
 * offers to save. SaveRecord turns every grid row and every imported row into query handlers and
 * passes them together to ExecuteTransaction. _modified tracks unsaved edits between a load and a
 * save.
 */
using Library;
using Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace NortaLor
{
	public class Rights_RoyaltyIN : UserControl , Uniformity
	{
		/// <summary>
		/// Source of account, stock and database access, and of the handler builders that
		/// SaveRecord sends to the database.
		/// </summary>
		private Utilities.Rights rgt = new Utilities.Rights();
        /// <summary>
        /// Null until an import starts. ft_StartProgress fills it with one table of ISBN, Quantity
        /// and Amount. It is set back to null on an account change, at the start of each import and
        /// after a parsing error.
        /// </summary>
        private DataSet eSalesDS;
        /// <summary>
        /// Built in code rather than by the designer, so that it can be hosted inside the toolbar
        /// through controlContainerItem2.
        /// </summary>
        private EntryPack txtCode;
        bool _modified;

        /// <summary>
        /// Set from the import prompt; it decides which records ft_Progressed keeps and whether
        /// writeImportTrans adds unmatched ISBNs as new lines.
        /// </summary>
        private Utilities.eSalesTypes eSalesType = Utilities.eSalesTypes.eRights;

        /// <summary>
        /// Backing delegate for EntryModified; it is read directly when the event is raised.
        /// </summary>
        private EventHandler entryModified;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private NotifyIcon notifyIcon1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.CheckBoxItem chkIncExpired;
        private DevComponents.DotNetBar.ComboBoxItem cboSort2;
        private DevComponents.DotNetBar.ButtonItem btnImport;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private FlowLayoutPanel flowLayoutPanel1;
        private EntryPack cboDate;
        private EntryPack txtStmtNo;
        private EntryPack txtNarration;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private TreeRecorder mrContracts;
        private GridReport gridReport2;
        private DevComponents.DotNetBar.LabelItem labelItem1;

        public Rights_RoyaltyIN()
        {
            InitializeComponent();

            // customer account finder hosted in the toolbar
            txtCode = new EntryPack();
            txtCode.FieldType = InputPrompt.EntryType.Finder;
            txtCode.FinderType = EventClasses.FinderPadType.Standard;
            txtCode.LookupField1 = "Code";
            txtCode.LookupField2 = "Company";
            txtCode.LookupFilter = "BizRelate<2 and (Accttype = 'SL' or Accttype = 'CT') and IsRightsAcct <> 0";
            txtCode.LookupOtherFields = new string[] { "SurName", "OtherNames", "Address1", "PostCode", "Email", "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode", "Dept", "Country", "EAN_No" };
            txtCode.LookupTable = "Dealers";
            txtCode.LabelText = "Customer code";
            txtCode.Size = new Size(200, 21);
            // Puts the finder into the toolbar item, where it sits to the left of the checkbox,
            // sort box and import button.
            controlContainerItem2.Control = txtCode;

            // Replaces the designer's placeholder value "0" with today's date.
            cboDate.Value = DateTime.Today.ToString();
            // Selects the first item, ISBN, so that SortBy has a selection on the first load.
            cboSort2.SelectedIndex = 0;

            txtCode.QueryDatabase += txtCode_QueryDatabase;
            txtCode.ItemSelected += txtCode_ItemSelected;
            txtCode.ValueChanged += txtCode_ValueChanged;
            chkIncExpired.CheckStateChanged += chkIncExpired_ValueChanged;
            cboSort2.SelectedIndexChanged += chkIncExpired_ValueChanged;
            // Any line validated in the grid counts as an unsaved change.
            mrContracts.LineValidating += mrContracts_LineValidating;
        }

        public event EventHandler EntryModified
        {
            add
            {
                EventHandler handler = entryModified;
                EventHandler original;

                // Lock-free add: delegates are immutable, so a new combined delegate is built and
                // swapped in only if entryModified still holds the one that was read; if another thread
                // changed it in between, the loop retries with the newer value.
                do
                {
                    original = handler;
                    EventHandler updated = System.Delegate.Combine(original, value) as EventHandler;
                    handler = System.Threading.Interlocked.CompareExchange(ref entryModified, updated, original);
                }
                while (handler != original);

            }
            // Same retry loop as add, but it removes the handler with Delegate.Remove.
            remove            {
                EventHandler handler = entryModified;
                EventHandler original;

                do
                {
                    original = handler;
                    EventHandler updated = System.Delegate.Remove(original, value) as EventHandler;
                    handler = System.Threading.Interlocked.CompareExchange(ref entryModified, updated, original);
                }
                while (handler != original);
            }
        }

        /// <summary>
        /// Raises EntryModified after setting the flag, so listeners that read IsModified see true.
        /// </summary>
        private void mrContracts_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            // signal changes to the backbone
            _modified = true;
            if (entryModified != null)
            {
                entryModified(this, new EventArgs());
            }
        }

        private void chkIncExpired_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any edit to the account text discards the loaded lines and any imported data, and
        /// disables import until a new account is selected.
        /// </summary>
        private void txtCode_ValueChanged(object sender, EventArgs e)
        {
            // clear current list
            btnImport.Enabled = false;
            txtStmtNo.Text = "";
            txtNarration.Text = "";
            cboDate.Value = DateTime.Today.ToString();
            mrContracts.Title = "";
            mrContracts.DataSource = null;
            gridReport2.DataSource = null;
            eSalesDS = null;
        }

        private void txtCode_ItemSelected(object sender, EventArgs e)
        {
            LoadContracts();
        }

        /// <summary>
        /// With a blank account, only the modified flag is reset and the grid is left unchanged.
        /// Otherwise the Amount column title gets the dealer's currency symbol, e.g. "Amount (X)"
        /// for symbol X, and the lines are reloaded using the expired-contracts checkbox and the
        /// current sort column.
        /// </summary>
        public void LoadContracts()
        {
            if (txtCode.Value.Trim() != "")
            {
                string sCurrSymbol = SharedRoutines.getForexSymbol(rgt.ACCOUNT.GetDealerCurrency(txtCode.Value));
                btnImport.Enabled = true;
                mrContracts.SetColumnTitle(1, string.Format("Amount ({0})", sCurrSymbol));
                mrContracts.Title = "Transactions for " + rgt.ACCOUNT.getDealerCompanyName(txtCode.Value);
                mrContracts.DataSource = rgt.getRoyaltyINdata(txtCode.Value, chkIncExpired.Checked, SortBy);

            }
            // clear modified on db loading
            _modified = false;
        }

        /// <summary>
        /// Maps the sort box text to a data column, e.g. "Title" → "TITLE" → "ALT_BKTitle". Unknown
        /// text, or an exception such as there being no selected item, falls back to
        /// "Contract_ISBN".
        /// </summary>
        private string SortBy
        {
            get
            {
                // return the column to sort by
                try
                {
                    // Upper-casing makes the comparisons below case-insensitive.
                    string s = cboSort2.SelectedItem.ToString().ToUpperInvariant();
                    if(s == "ISBN")
                    {
                        s = "Contract_ISBN";
                    }
                    else if (s == "TITLE") {
                        s = "ALT_BKTitle";
                    }
                    else if (s == "RIGHTS")
                    {
                        s = "RightsCode";
                    }
                    else if (s == "AGENCY")
                    {
                        s = "SubAgent";
                    }
                    else
                    {
                        s = "Contract_ISBN";
                    }
                    return s;
                }
                catch { }
                return "Contract_ISBN";    // sort by this column
            }
        }

        /// <summary>
        /// Serves the finder's lookups by running its query string and handing the recordset back
        /// through the event.
        /// </summary>
        private void txtCode_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            e.Records = rgt.DATABASE.GetRecordset(e.QueryString);
        }

        private void btnImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// The import starts from the dialog's ImportSalesFiles event while it is open, not from
        /// the dialog result.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // prompt for the file names
            Rights_ePrompt d = new Rights_ePrompt();
            d.ImportSalesFiles += d_ImportSalesFiles;
            DialogResult r = SharedDialogs.displayPopupModal("Electronic Sales...", d, null, new Size(390, 280));
        }

        /// <summary>
        /// Order matters here. The type is stored before parsing because ft_Progressed reads it.
        /// The merge only runs when at least one record was kept, and it is skipped if a parsing
        /// error nulled eSalesDS.
        /// </summary>
        void d_ImportSalesFiles(object sender, ePromptEvent e)
        {
            eSalesType = e.Type;
            process_eSales(e.FileNames);
            if (eSalesDS != null)
            {
                if (eSalesDS.Tables.Count > 0)
                {
                    if (eSalesDS.Tables[0].Rows.Count > 0)
                    {
                        // Reloads fresh contract lines so imported totals are added to database
                        // values. Because this clears _modified, the flag is set again after the
                        // merge.
                        LoadContracts();
                        gridReport2.DataSource = eSalesDS;

                        if (eSalesType == eSalesTypes.eRights)
                        {
                            bool bResult = rgt.InsertRightsType("eRights", "Electronic Rights", "0");
                        }

                        // append the new transactions to the grid
                        writeImportTrans();
                        _modified = true;
                        if (ErrorLogger.ConfirmTrue("Would you like to save to database now?"))
                        {
                            bool bResult = SaveRecord();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches each imported row's ISBN (column 0) against grid column 2. Quantity (column 1)
        /// goes into grid column 0 and amount (column 2) into grid column 1. For ePub, unmatched
        /// rows are skipped, which cannot happen because ft_Progressed kept only ISBNs already in
        /// the grid. Other types add an adhoc line instead.
        /// </summary>
        private void writeImportTrans()
        {
            // when import file is ready we can then create the eRights record being processed
            // get the details from the control

            foreach (DataRow r in eSalesDS.Tables[0].Rows)
            {
                if (eSalesType == eSalesTypes.ePub)
                {
                    // do normal eSales
                    int iIdx = mrContracts.FindValue(2, r[0].ToString());
                    if (iIdx >= 0)
                    {
                        // add to existing
                        mrContracts.AddToRowValue(iIdx, 0, r[1].ToString());
                        mrContracts.AddToRowValue(iIdx, 1, r[2].ToString());
                    }
                    notifyMessage(string.Format("Please wait... summarising transactions ({0}/{1}).", eSalesDS.Tables[0].Rows.IndexOf(r) + 1, eSalesDS.Tables[0].Rows.Count));
                }
                else
                {
                    int iIdx = mrContracts.FindValue(2, r[0].ToString());
                    if (iIdx >= 0)
                    {
                        // add to existing
                        mrContracts.AddToRowValue(iIdx, 0, r[1].ToString());
                        mrContracts.AddToRowValue(iIdx, 1, r[2].ToString());
                    }
                    else
                    {
                        // no contract for this ISBN, add an adhoc line
                        int iNew = mrContracts.AddRow(new string[] { r[1].ToString(), r[2].ToString(), r[0].ToString(), "Adhoc Electronic Sales", "eRights" }, null, "Adhoc");
                    }

                    notifyMessage(string.Format("Please wait... summarising transactions ({0}/{1}).", eSalesDS.Tables[0].Rows.IndexOf(r) + 1, eSalesDS.Tables[0].Rows.Count));
                }
            }
        }

        /// <summary>
        /// Reads files with no header row, no quotes and comma separators, renaming each file after
        /// import. Rows arrive through ft_Progressed, not through the return value.
        /// </summary>
        private void process_eSales(string[] files)
        {
            // the headings are used for the drop down
            FileTransfer ft = new FileTransfer(
                Utilities.ImportTypes.DirectBatch,
                Utilities.FileTypes.TabDelimited,
                "csv",
                null
            ) 
            { HeaderIncluded = false, QuotesIncluded = false, Delimiter = ",", RenameAfterImport = true };
            ft.StartProgress += ft_StartProgress;
            ft.Progressed += ft_Progressed;
            ft.EndProgress += ft_EndProgress;
            ft.MessageAlert += ft_MessageAlert;

            // import records
            eSalesDS = null;
            bool b =  ft.ExecuteImport(files, CancellationToken.None);
        }

        void ft_MessageAlert(object sender, EventClasses.AlertEvent e)
        {
            notifyMessage(e.MesageText);
            // Pauses the calling thread for five seconds after each alert.
            Thread.Sleep(5000);
        }

        void ft_StartProgress(object sender, EventArgs e)
        {
            // need to initialise a recordset to hold the processed information
            notifyMessage("Started processing e-Sales file.");
            // The table is only created when none exists. Its column order (ISBN, Quantity,
            // Amount) must match the positions used by Rows.Add here and by writeImportTrans.
            if (eSalesDS == null)
            {
                eSalesDS = new DataSet();
                System.Data.DataTable resultDT = eSalesDS.Tables.Add();
                // create table columns
                eSalesDS.Tables[0].Columns.Add("ISBN", System.Type.GetType("System.String"));
                DataColumn dtc = eSalesDS.Tables[0].Columns.Add("Quantity", System.Type.GetType("System.Int32"));
                eSalesDS.Tables[0].Columns.Add("Amount", System.Type.GetType("System.Double"));
            }
        }

        /// <summary>
        /// Each record is expected as ISBN, quantity and amount. ePub keeps only ISBNs already
        /// listed in the grid; other types keep ISBNs known to stock. A non-numeric quantity or
        /// amount fails the typed column conversion, and fewer than three values fails the array
        /// index. Either way the error is shown, the import is cancelled and eSalesDS is cleared.
        /// </summary>
        void ft_Progressed(object sender, EventClasses.TransferCancelEvent e)
        {
            try
            {
                // get the values from the array

                string[] vals = e.RecordValues;
                if (eSalesType == eSalesTypes.ePub)
                {
                    // only keep lines for publications listed in the contracts
                    if (mrContracts.ValueExists(-1, 2, vals[0]))
                    {
                        DataRow dr = eSalesDS.Tables[0].Rows.Add(new object[] { vals[0], vals[1], vals[2] });
                    }
                }
                else
                {
                    // electronic sales check that it's a valid ISBN
                    if (rgt.STOCK.ISBNExists(vals[0]))
                    {
                        DataRow dr = eSalesDS.Tables[0].Rows.Add(new object[] { vals[0], vals[1], vals[2] });
                    }
                }
                notifyMessage(string.Format("Processed {0}/{1} records.", e.ProgressValue, e.ProgressMaximum));
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
                // cancel the import
                e.Cancel = true;
                eSalesDS = null;
            }
        }

        void ft_EndProgress(object sender, EventArgs e)
        {
            // finished process
            notifyMessage("Finished processing e-Sales file.");
        }

        private void notifyMessage(string msg, string title)
        {
            // Shows a balloon tip with a 60000 ms timeout on the tray icon set up by
            // InitializeComponent.
            notifyIcon1.ShowBalloonTip(60000, title, msg, ToolTipIcon.Info);
        }

        private void notifyMessage(string msg)
        {
            notifyMessage(msg, "Importing e-Sales File...");
        }

        #region Uniformity Members

        /// <summary>
        /// All handlers are built before anything is executed, so a conversion error on any row
        /// throws out before the database is touched. A handler builder may return null; that row
        /// is then left out.
        /// </summary>
        public bool SaveRecord()
        {
            // save record
            List<Database.QueryHandler> qh = new List<Database.QueryHandler>();
            
            // grid transactions
            for (int i = 0; i < mrContracts.RowCount; i++)
            {
                // Grid columns 0–6 here are quantity, amount, ISBN, title, rights, language and
                // exclusive; the row key supplies the contract reference.
                long iValue = Convert.ToInt64(mrContracts.getRowValue(i, 0));
                double iValue2 = Convert.ToDouble(mrContracts.getRowValue(i, 1));
                string PubID = mrContracts.getRowValue(i, 2).ToString();
                object objContractNum = mrContracts.getRowKey(i);
                string resID = mrContracts.getRowValue(i, 4).ToString();
                string langID = mrContracts.getRowValue(i, 5).ToString();
                string exclusive = mrContracts.getRowValue(i, 6).ToString();

                Database.QueryHandler q = rgt.getRoyaltyINHandler(txtCode.Value, objContractNum, iValue, iValue2, cboDate.DateValue, txtStmtNo.Text, txtNarration.Value, PubID, resID, langID, exclusive);
                if (q != null) qh.Add(q);

                notifyMessage(string.Format("Preparing to save transactions ({0}/{1}).", i + 1, mrContracts.RowCount), "Saving data...");
            }

            // add e-Sales details
            if (eSalesDS != null)
            {
                if (eSalesDS.Tables.Count > 0)
                {
                    foreach (DataRow dr in eSalesDS.Tables[0].Rows)
                    {
                        // Every imported row is saved as well, under the same statement number and
                        // date as the grid lines.
                        Database.QueryHandler q = rgt.geteSalesHandler(txtStmtNo.Text, cboDate.DateValue, dr["ISBN"].ToString(), Convert.ToInt32(dr["Quantity"]), Convert.ToDouble(dr["Amount"]));
                        if (q != null) qh.Add(q);

                        notifyMessage(string.Format("Preparing to save e-Sales details ({0}/{1}).", eSalesDS.Tables[0].Rows.IndexOf(dr) + 1, eSalesDS.Tables[0].Rows.Count), "Saving data...");
                    }
                }
            }

            // normal transaction insert statement is inside the appropriate function
            notifyMessage("Please wait... now saving and committing to database.", "Saving data...");
            // On failure the grid, the account and the flag are kept, so the user can try again.
            if (rgt.DATABASE.ExecuteTransaction(qh))
            {
                _modified = false;
                txtCode.Value = "";
                txtCode.Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reloads the current account from the database, dropping unsaved grid edits and clearing
        /// the modified flag.
        /// </summary>
        public void Reset()
        {
            LoadContracts();
        }

        public bool IsModified
        {
            get { return this._modified; }
        }

        public void Focus()
        {

        }

        /// <summary>
        /// Setting the account also raises the finder's selection event, so a value set in code
        /// loads contracts through txtCode_ItemSelected, the same way a user pick does.
        /// </summary>
        public string AccountCode
        {
            get { return txtCode.Value; }
            set
            {
                txtCode.Value = value;
                txtCode.RaiseItemSelectionEvent();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar (account finder, expired checkbox, sort box, import button), the
        /// statement date, number and narration row, and two tabs. The first tab holds the
        /// eight-column contract grid, whose column order gives the indexes used elsewhere in this
        /// control; only Quantity and Amount have numeric editors. The second tab shows the
        /// imported e-Sales rows. The import button starts disabled and is wired to btnImport_Click
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rights_RoyaltyIN));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            mrContracts = new TreeRecorder();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            gridReport2 = new GridReport();
            panel1 = new Panel();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            flowLayoutPanel1 = new FlowLayoutPanel();
            cboDate = new EntryPack();
            txtStmtNo = new EntryPack();
            txtNarration = new EntryPack();
            bar1 = new DevComponents.DotNetBar.Bar();
            controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            chkIncExpired = new DevComponents.DotNetBar.CheckBoxItem();
            cboSort2 = new DevComponents.DotNetBar.ComboBoxItem();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboItem3 = new DevComponents.Editors.ComboItem();
            comboItem4 = new DevComponents.Editors.ComboItem();
            labelItem1 = new DevComponents.DotNetBar.LabelItem();
            btnImport = new DevComponents.DotNetBar.ButtonItem();
            ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            notifyIcon1 = new NotifyIcon(components);
            ultraTabPageControl1.SuspendLayout();
            ultraTabPageControl2.SuspendLayout();
            panel1.SuspendLayout();
            panelEx1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraTabControl1).BeginInit();
            ultraTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(mrContracts);
            ultraTabPageControl1.Location = new Point(1, 1);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new Size(1032, 458);
            // 
            // mrContracts
            // 
            mrContracts.AnchorPoint = new Point(0, 0);
            mrContracts.BackColor = Color.Transparent;
            mrContracts.BorderVisible = true;
            mrContracts.CancelButtonVisible = false;
            mrContracts.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader1.DropdownValues");
            columnHeader1.Editor = EventClasses.EditControl.Numeric;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader1.FinderType = EventClasses.FinderPadType.Standard;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = 999999999L;
            columnHeader1.NumericMinimum = -999999999L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Quantity";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 86;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader2.DropdownValues");
            columnHeader2.Editor = EventClasses.EditControl.Numeric;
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
            columnHeader2.NumericMinimum = -999999999L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Amount";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 98;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader3.DropdownValues");
            columnHeader3.Editor = EventClasses.EditControl.None;
            columnHeader3.Enabled = true;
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
            columnHeader3.Text = "ISBN";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 132;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader4.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader4.DropdownValues");
            columnHeader4.Editor = EventClasses.EditControl.None;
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
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Title";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 150;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader5.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader5.DropdownValues");
            columnHeader5.Editor = EventClasses.EditControl.None;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader5.FinderType = EventClasses.FinderPadType.Standard;
            columnHeader5.HasDecimalPlaces = false;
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
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Rights";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 117;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = false;
            columnHeader6.DataFieldName = "";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader6.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader6.DropdownValues");
            columnHeader6.Editor = EventClasses.EditControl.None;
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
            columnHeader6.Text = "Language";
            columnHeader6.TextAlignment = EventClasses.Alignment.Left;
            columnHeader6.TextColor = Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 109;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.DataFieldName = "";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader7.DateDefault = "01/01/1900 00:00:00";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader7.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader7.DropdownValues");
            columnHeader7.Editor = EventClasses.EditControl.None;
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
            columnHeader7.Text = "Exclusive";
            columnHeader7.TextAlignment = EventClasses.Alignment.Left;
            columnHeader7.TextColor = Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = true;
            columnHeader7.Width = 150;
            columnHeader8.AutoSearchFields = null;
            columnHeader8.Compulsory = false;
            columnHeader8.DataFieldName = "";
            columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader8.DateDefault = "01/01/1900 00:00:00";
            columnHeader8.DecimalPlaces = 2;
            columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader8.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader8.DropdownValues");
            columnHeader8.Editor = EventClasses.EditControl.None;
            columnHeader8.Enabled = true;
            columnHeader8.File_Filter = "*";
            columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            columnHeader8.FinderType = EventClasses.FinderPadType.Standard;
            columnHeader8.HasDecimalPlaces = false;
            columnHeader8.Lookup_CanCreate = false;
            columnHeader8.Lookup_CodeFieldName = "";
            columnHeader8.Lookup_DescriptionFieldName = "";
            columnHeader8.Lookup_Filter = "";
            columnHeader8.Lookup_OtherFieldNames = null;
            columnHeader8.Lookup_TableName = "";
            columnHeader8.MaximumLength = 50;
            columnHeader8.NumericDefault = 0D;
            columnHeader8.NumericMaximum = 999999999L;
            columnHeader8.NumericMinimum = 0L;
            columnHeader8.SelectedIndex = -1;
            columnHeader8.TabStop = true;
            columnHeader8.Text = "Agency";
            columnHeader8.TextAlignment = EventClasses.Alignment.Left;
            columnHeader8.TextColor = Color.Maroon;
            columnHeader8.TextDefault = "";
            columnHeader8.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
            columnHeader8.UseInDeleteHandler = true;
            columnHeader8.Visible = true;
            columnHeader8.Width = 150;
            mrContracts.ColumnHeaders = new EventClasses.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6, columnHeader7, columnHeader8 };
            mrContracts.ColumnsVisible = true;
            mrContracts.DataSource = null;
            mrContracts.DataTable = null;
            mrContracts.Dock = DockStyle.Fill;
            mrContracts.DragDropEnabled = false;
            mrContracts.DragDropFreely = false;
            mrContracts.EnableRowDelete = false;
            mrContracts.EnableRowInsert = false;
            mrContracts.FooterHeight = 0;
            mrContracts.FooterVisible = false;
            mrContracts.HeaderHeight = 21;
            mrContracts.HiddenHeaders = new EventClasses.ColumnHeader[0];
            mrContracts.HorizontalScrollVisible = true;
            mrContracts.Location = new Point(0, 0);
            mrContracts.MinimumHeight = 0;
            mrContracts.Name = "mrContracts";
            mrContracts.ParentGrandGrandKey = null;
            mrContracts.ParentGrandKey = null;
            mrContracts.ParentKey = null;
            mrContracts.PrimaryKey = "Request_Ref";
            mrContracts.RowCount = 0;
            mrContracts.RowHeight = 20;
            mrContracts.SecondaryKey = "";
            mrContracts.Size = new Size(1032, 458);
            mrContracts.TabIndex = 0;
            mrContracts.Title = "";
            mrContracts.TitleBarVisible = true;
            mrContracts.UseLineEditor = false;
            mrContracts.VerticalScrollVisible = true;
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(gridReport2);
            ultraTabPageControl2.Location = new Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new Size(1032, 458);
            // 
            // gridReport2
            // 
            gridReport2.AllowSelection = true;
            gridReport2.AllowSelectionDrag = false;
            gridReport2.AllowSorting = true;
            gridReport2.BackColor = Color.Transparent;
            gridReport2.CardCaptionFieldName = "";
            gridReport2.CardView = false;
            gridReport2.DataSource = null;
            gridReport2.Dock = DockStyle.Fill;
            gridReport2.DocumentTitle = "";
            gridReport2.HiddenColumns = null;
            gridReport2.Location = new Point(0, 0);
            gridReport2.MultiSelection = false;
            gridReport2.Name = "gridReport2";
            gridReport2.SelectedIndex = -1;
            gridReport2.Size = new Size(1032, 458);
            gridReport2.SummaryColumns = null;
            gridReport2.TabIndex = 0;
            gridReport2.Tooltip = "";
            gridReport2.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            gridReport2.Visible_ToolBar = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(panelEx1);
            panel1.Controls.Add(bar1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1034, 67);
            panel1.TabIndex = 0;
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx1.Controls.Add(flowLayoutPanel1);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 28);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(1034, 39);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Controls.Add(cboDate);
            flowLayoutPanel1.Controls.Add(txtStmtNo);
            flowLayoutPanel1.Controls.Add(txtNarration);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new Padding(5);
            flowLayoutPanel1.Size = new Size(1034, 39);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // cboDate
            // 
            cboDate.AutoSizeBox = true;
            cboDate.AutoSort = true;
            cboDate.BackColor = Color.Transparent;
            cboDate.Canceled = false;
            cboDate.CheckList = false;
            cboDate.Customizable = false;
            cboDate.DataFieldName = "";
            cboDate.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            cboDate.DataTableName = "";
            cboDate.DecimalPlaces = 2;
            cboDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            cboDate.EditorLeftMargin = 91;
            cboDate.EditorTopMargin = 15;
            cboDate.FieldType = InputPrompt.EntryType.Date;
            cboDate.FileFilter = "All File (*.*)|*.*";
            cboDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            cboDate.FinderCriteriaFieldNames = null;
            cboDate.FinderType = EventClasses.FinderPadType.Standard;
            cboDate.InitialFolder = "C:\\";
            cboDate.ISBN_Type = ISBN_Types.ISBN13;
            cboDate.Items = new EventClasses.Tupple[0];
            cboDate.Key = null;
            cboDate.LabelText = "Statement Date:";
            cboDate.LabelVisible = true;
            cboDate.ListColumnSortable = false;
            cboDate.ListColumnTitle = "";
            cboDate.ListColumnWidth = 0;
            cboDate.ListItemImage = (Image)resources.GetObject("cboDate.ListItemImage");
            cboDate.ListOnlyView = false;
            cboDate.Location = new Point(8, 8);
            cboDate.LookupAutoSearchFields = new string[0];
            cboDate.LookupCanCreate = false;
            cboDate.LookupField1 = "";
            cboDate.LookupField2 = "";
            cboDate.LookupFilter = "";
            cboDate.LookupOtherFields = null;
            cboDate.LookupTable = "";
            cboDate.MaximumLength = 50;
            cboDate.MultiLineText = false;
            cboDate.Name = "cboDate";
            cboDate.NumericMask = "";
            cboDate.NumericMaximum = 2147483647L;
            cboDate.NumericMinimum = -2147483647L;
            cboDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            cboDate.Orientation = Library.Orientation.Horizontal;
            cboDate.ReadOnly = false;
            cboDate.SelectedIndex = -1;
            cboDate.Size = new Size(239, 21);
            cboDate.TabIndex = 0;
            cboDate.TooltipText = "";
            cboDate.TreeItems = null;
            cboDate.Value = "0";
            // 
            // txtStmtNo
            // 
            txtStmtNo.AutoSizeBox = true;
            txtStmtNo.AutoSort = true;
            txtStmtNo.BackColor = Color.Transparent;
            txtStmtNo.Canceled = false;
            txtStmtNo.CheckList = false;
            txtStmtNo.Customizable = false;
            txtStmtNo.DataFieldName = "";
            txtStmtNo.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            txtStmtNo.DataTableName = "";
            txtStmtNo.DecimalPlaces = 2;
            txtStmtNo.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            txtStmtNo.EditorLeftMargin = 91;
            txtStmtNo.EditorTopMargin = 15;
            txtStmtNo.FieldType = InputPrompt.EntryType.Text;
            txtStmtNo.FileFilter = "All File (*.*)|*.*";
            txtStmtNo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            txtStmtNo.FinderCriteriaFieldNames = null;
            txtStmtNo.FinderType = EventClasses.FinderPadType.Standard;
            txtStmtNo.InitialFolder = "C:\\";
            txtStmtNo.ISBN_Type = ISBN_Types.ISBN13;
            txtStmtNo.Items = new EventClasses.Tupple[0];
            txtStmtNo.Key = null;
            txtStmtNo.LabelText = "Statement No.:";
            txtStmtNo.LabelVisible = true;
            txtStmtNo.ListColumnSortable = false;
            txtStmtNo.ListColumnTitle = "";
            txtStmtNo.ListColumnWidth = 0;
            txtStmtNo.ListItemImage = (Image)resources.GetObject("txtStmtNo.ListItemImage");
            txtStmtNo.ListOnlyView = false;
            txtStmtNo.Location = new Point(253, 8);
            txtStmtNo.LookupAutoSearchFields = new string[0];
            txtStmtNo.LookupCanCreate = false;
            txtStmtNo.LookupField1 = "";
            txtStmtNo.LookupField2 = "";
            txtStmtNo.LookupFilter = "";
            txtStmtNo.LookupOtherFields = null;
            txtStmtNo.LookupTable = "";
            txtStmtNo.MaximumLength = 50;
            txtStmtNo.MultiLineText = false;
            txtStmtNo.Name = "txtStmtNo";
            txtStmtNo.NumericMask = "";
            txtStmtNo.NumericMaximum = 2147483647L;
            txtStmtNo.NumericMinimum = -2147483647L;
            txtStmtNo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            txtStmtNo.Orientation = Library.Orientation.Horizontal;
            txtStmtNo.ReadOnly = false;
            txtStmtNo.SelectedIndex = -1;
            txtStmtNo.Size = new Size(239, 21);
            txtStmtNo.TabIndex = 1;
            txtStmtNo.TooltipText = "";
            txtStmtNo.TreeItems = null;
            txtStmtNo.Value = "";
            // 
            // txtNarration
            // 
            txtNarration.AutoSizeBox = true;
            txtNarration.AutoSort = true;
            txtNarration.BackColor = Color.Transparent;
            txtNarration.Canceled = false;
            txtNarration.CheckList = false;
            txtNarration.Customizable = false;
            txtNarration.DataFieldName = "";
            txtNarration.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            txtNarration.DataTableName = "";
            txtNarration.DecimalPlaces = 2;
            txtNarration.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            txtNarration.EditorLeftMargin = 91;
            txtNarration.EditorTopMargin = 15;
            txtNarration.FieldType = InputPrompt.EntryType.Text;
            txtNarration.FileFilter = "All File (*.*)|*.*";
            txtNarration.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            txtNarration.FinderCriteriaFieldNames = null;
            txtNarration.FinderType = EventClasses.FinderPadType.Standard;
            txtNarration.InitialFolder = "C:\\";
            txtNarration.ISBN_Type = ISBN_Types.ISBN13;
            txtNarration.Items = new EventClasses.Tupple[0];
            txtNarration.Key = null;
            txtNarration.LabelText = "Narration:";
            txtNarration.LabelVisible = true;
            txtNarration.ListColumnSortable = false;
            txtNarration.ListColumnTitle = "";
            txtNarration.ListColumnWidth = 0;
            txtNarration.ListItemImage = (Image)resources.GetObject("txtNarration.ListItemImage");
            txtNarration.ListOnlyView = false;
            txtNarration.Location = new Point(498, 8);
            txtNarration.LookupAutoSearchFields = new string[0];
            txtNarration.LookupCanCreate = false;
            txtNarration.LookupField1 = "";
            txtNarration.LookupField2 = "";
            txtNarration.LookupFilter = "";
            txtNarration.LookupOtherFields = null;
            txtNarration.LookupTable = "";
            txtNarration.MaximumLength = 50;
            txtNarration.MultiLineText = false;
            txtNarration.Name = "txtNarration";
            txtNarration.NumericMask = "";
            txtNarration.NumericMaximum = 2147483647L;
            txtNarration.NumericMinimum = -2147483647L;
            txtNarration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            txtNarration.Orientation = Library.Orientation.Horizontal;
            txtNarration.ReadOnly = false;
            txtNarration.SelectedIndex = -1;
            txtNarration.Size = new Size(310, 21);
            txtNarration.TabIndex = 2;
            txtNarration.TooltipText = "";
            txtNarration.TreeItems = null;
            txtNarration.Value = "";
            // 
            // bar1
            // 
            bar1.AntiAlias = true;
            bar1.Dock = DockStyle.Top;
            bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { controlContainerItem2, chkIncExpired, cboSort2, labelItem1, btnImport });
            bar1.Location = new Point(0, 0);
            bar1.Name = "bar1";
            bar1.RoundCorners = false;
            bar1.Size = new Size(1034, 28);
            bar1.Stretch = true;
            bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            bar1.TabIndex = 2;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // 
            // controlContainerItem2
            // 
            controlContainerItem2.AllowItemResize = false;
            controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            controlContainerItem2.Name = "controlContainerItem2";
            // 
            // chkIncExpired
            // 
            chkIncExpired.Name = "chkIncExpired";
            chkIncExpired.Text = "Include expired contracts";
            // 
            // cboSort2
            // 
            cboSort2.AlwaysShowCaption = true;
            cboSort2.Caption = "Sort By:";
            cboSort2.ComboWidth = 70;
            cboSort2.DropDownHeight = 106;
            cboSort2.ItemHeight = 17;
            cboSort2.Items.AddRange(new object[] { comboItem1, comboItem2, comboItem3, comboItem4 });
            cboSort2.Name = "cboSort2";
            cboSort2.Text = "ISBN";
            // 
            // comboItem1
            // 
            comboItem1.Text = "ISBN";
            // 
            // comboItem2
            // 
            comboItem2.Text = "Title";
            // 
            // comboItem3
            // 
            comboItem3.Text = "Agency";
            // 
            // comboItem4
            // 
            comboItem4.Text = "Rights";
            // 
            // labelItem1
            // 
            labelItem1.Name = "labelItem1";
            labelItem1.Text = "  ";
            // 
            // btnImport
            // 
            btnImport.BeginGroup = true;
            btnImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            btnImport.Enabled = false;
            btnImport.Image = Properties.Resources.import1;
            btnImport.Name = "btnImport";
            btnImport.Text = "Import e-Sales";
            btnImport.Click += btnImport_Click;
            // 
            // ultraTabControl1
            // 
            ultraTabControl1.Controls.Add(ultraTabSharedControlsPage1);
            ultraTabControl1.Controls.Add(ultraTabPageControl1);
            ultraTabControl1.Controls.Add(ultraTabPageControl2);
            ultraTabControl1.Dock = DockStyle.Fill;
            ultraTabControl1.Location = new Point(0, 67);
            ultraTabControl1.Name = "ultraTabControl1";
            ultraTabControl1.SharedControlsPage = ultraTabSharedControlsPage1;
            ultraTabControl1.Size = new Size(1034, 481);
            ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            ultraTabControl1.TabIndex = 2;
            ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.TabPage = ultraTabPageControl1;
            ultraTab1.Text = "Transactions";
            ultraTab2.TabPage = ultraTabPageControl2;
            ultraTab2.Text = "e-Sales Contents";
            ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new Size(1032, 458);
            // 
            // notifyIcon1
            // 
            notifyIcon1.Icon = (Icon)resources.GetObject("notifyIcon1.Icon");
            notifyIcon1.Text = "e-Sales Import";
            notifyIcon1.Visible = true;
            // 
            // Rights_RoyaltyIN
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(ultraTabControl1);
            Controls.Add(panel1);
            Name = "Rights_RoyaltyIN";
            Size = new Size(1034, 548);
            ultraTabPageControl1.ResumeLayout(false);
            ultraTabPageControl2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panelEx1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraTabControl1).EndInit();
            ultraTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
	}
}
