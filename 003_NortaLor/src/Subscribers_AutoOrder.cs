/*
 * Runs a four-page wizard that creates sales orders for a set of subscriber accounts. Page two
 * collects the location, required-by date, customer reference and order type, and is checked
 * before moving on. Page three lists rows in mrOrder, and each row expands into a stock and
 * quantity editor built by getDetailEditor. Entering page four turns those rows into an XML string
 * and places one order per account. AutoOrdering and SelectedAccounts must be set before Load,
 * because SetupUI reads them there and _autoOrdering decides both the row layout and which column
 * holds the account codes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using System.Collections.Generic;
using System.Xml;
using Utilities;
using Commons;
using EventClasses;
using FocusFAPInterfaces;

namespace NortaLor
{
    internal sealed partial class Subscribers_AutoOrder : UserControl
    {
        internal Subscribers_AutoOrder()
        {
            InitializeComponent();

            // subs is created by its field initializer, which runs before this body, so subs.SOP
            // can be read here.
            this.NewOrder = subs.SOP;

            SharedDialogs.PopulateLocations(this.cboLocn);
            this.cboLocn.Value = SharedRoutines.DefaultLocation;

            // Assigned through the property rather than the field so that label2 gets the
            // simple-ordering text; a caller can switch modes later, before Load.
            this.AutoOrdering = false;
            this.cboReqdBy.Value = subs.ACCOUNT.TransactionDate.ToString();

            this.wizard1.WizardPageChanging += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.wizard1_WizardPageChanging);
            this.wizard1.WizardPageChanged += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.wizard1_WizardPageChanged);
            this.wizard1.CancelButtonClick += new CancelEventHandler(this.wizard1_CancelButtonClick);

            // Each row expansion of mrOrder asks for its editor here, so ExpandAll in SetupUI
            // builds every detail editor at once.
            this.mrOrder.GetLineEditor += new System.EventHandler<EventClasses.LineExpand_Event>(mrOrder_GetLineEditor);
        }

        #region Events
        /// <summary>
        /// The row key comes from SetupUI: it is an account code in auto mode and a journal type in
        /// simple mode, and getDetailEditor reads it with that meaning.
        /// </summary>
        void mrOrder_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            e.Editor = getDetailEditor(e.RowKey.ToString());            
        }

        /// <summary>
        /// Only the simple-mode stock code finder is wired to this handler; it runs the finder's
        /// query string directly against the subscription database.
        /// </summary>
        void mrLines_DoFinderQuery(object sender, EventClasses.Finder_Event e)
        {
            e.Records = this.subs.DATABASE.GetRecordset(e.QueryString);
        }
        #endregion

        #region Code, Properties and Methods

        private void wizard1_CancelButtonClick(object sender, CancelEventArgs e)
        {
            this.CloseWindow();
        }

        /// <summary>
        /// When the control is not hosted in a form, FindForm returns null and nothing is closed.
        /// </summary>
        private void CloseWindow()
        {
            if (FindForm() != null)
                FindForm().Close();
        }

        private SalesOrderProcess NewOrder;
        private Subscription subs = new Subscription();
        string dealerCriteria = "";

        /// <summary>
        /// Page four is only reached after the confirmation in wizard1_WizardPageChanging, so
        /// arriving there starts order creation.
        /// </summary>
        private void wizard1_WizardPageChanged(object sender, DevComponents.DotNetBar.WizardPageChangeEventArgs e)
        {
            if (e.NewPage == this.wzPage4)
                this.ProcessItems_Async();
        }

        /// <summary>
        /// No DoWork handler is attached, so all order work happens in the completion handler,
        /// which BackgroundWorker raises through the UI synchronization context and which may
        /// therefore touch controls.
        /// </summary>
        private void ProcessItems_Async()
        {
            BackgroundWorker bw = new BackgroundWorker();
            
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Shows progress per account: with three ORDER nodes, pBar runs from 0 to 3 and takes the
        /// values 1, 2 and 3 as each account is processed. Any exception goes to HandleError,
        /// leaving the window open, and orders already saved before the failure remain saved.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var xmlRoot = getOrderInfo().ToXmlDocument().DocumentElement;

                this.pBar.NumericMinimum = 0;
                this.pBar.NumericMaximum = xmlRoot.ChildNodes.Count;
                for (int cnt = 0; cnt < xmlRoot.ChildNodes.Count; cnt++)
                {
                    this.pBar.LabelText = xmlRoot.ChildNodes[cnt].Attributes["acct"].Value;
                    this.pBar.Value = (cnt + 1).ToString();
                    this.ProcessGroupItems(xmlRoot.ChildNodes[cnt]);
                }
                this.CloseWindow();
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Builds three parallel lists from the LINE children; the customer reference is repeated
        /// once per line so that every list has the same length.
        /// </summary>
        private void ProcessGroupItems(XmlNode xmlNode)
        {
            List<string> stockCodes = new List<string>();
            List<int> quantities = new List<int>();
            List<string> order_refs = new List<string>();

            string acct = xmlNode.Attributes["acct"].Value;

            foreach (XmlNode n in xmlNode.ChildNodes)
            {
                stockCodes.Add(n.Attributes["stock"].Value);
                // ToInteger turns the qty attribute back into a number; getOrderInfo only writes
                // quantities above zero.
                quantities.Add(n.Attributes["qty"].Value.ToInteger());
                order_refs.Add(this.txtCustRef.Value);
            }

            // A blank account is skipped. A non-blank account with no lines still calls
            // AutoSaveOrder, passing empty lists.
            if (acct.Trim() != "")
            {
                // The order type is 0 when the invoice option is checked and 1 for proforma; the
                // order date is always today.
                var res = NewOrder.AutoSaveOrder(acct, stockCodes, quantities, order_refs, 
                    this.cboLocn.Value, this.cboReqdBy.DateValue, NewOrder.DefaultOrderSource, 
                    this.chkINV.Checked ? 0 : 1, DateTime.Today);
            }
        }

        /// <summary>
        /// Builds the XML that bw_RunWorkerCompleted walks. Rows whose editor is null or empty are
        /// skipped, and each account in a row gets its own ORDER element carrying a copy of all of
        /// that row's valid lines.
        /// </summary>
        private string getOrderInfo()
        {
            string _xml = "<ORDERS>";

            for (int cnt = 0; cnt < this.mrOrder.RowCount; cnt++)
            {
                var g = (EventClasses.MultipleRecorder)this.mrOrder.getRowEditor(cnt);

                if (g != null)
                {
                    if (g.RowCount > 0)
                    {
                        // In auto mode, column 0 holds the single account code. In simple mode,
                        // column 1 holds codes joined by semicolons: "A1;B2" with two valid lines
                        // gives two ORDER elements, each with the same two LINE elements.
                        string[] accts = (this._autoOrdering ? this.mrOrder.getRowValue(cnt, 0).ToString() :
                            this.mrOrder.getRowValue(cnt, 1).ToString()).Split(';');
                        foreach (string acct in accts)
                        {
                            // Values are encoded so that quotes or angle brackets in codes cannot
                            // break the attribute markup.
                            _xml += string.Format("<ORDER acct=\"{0}\">",
                                SharedRoutines.HTMLEncode(acct));

                            for (int i = 0; i < g.RowCount; i++)
                            {
                                string stockcode = g.getRowValue(i, 0).ToString();
                                int qty = g.getRowValue(i, 1).ToInteger();
                                // Lines with a blank stock code or a quantity of zero or less are
                                // left out.
                                if (stockcode.Trim() != "" && qty > 0)
                                    _xml += string.Format("<LINE stock=\"{0}\" qty=\"{1}\" />",
                                        SharedRoutines.HTMLEncode(stockcode),
                                        qty);
                            }

                            _xml += "</ORDER>";
                        }
                    }
                }
            }
            _xml += "</ORDERS>";
            return _xml;
        }

        /// <summary>
        /// Validation runs only when moving forward from page two to page three, so going back from
        /// page two is never blocked.
        /// </summary>
        private void wizard1_WizardPageChanging(object sender, DevComponents.DotNetBar.WizardCancelPageChangeEventArgs e)
        {
            if (e.OldPage == wzPage2)
            {
                if (e.NewPage == wzPage3)
                {
                    if (this.cboLocn.Value.Trim() == "")
                    {
                        ErrorLogger.Prompt("Sorry, but you have not selected the location to sell from.");
                        e.Cancel = true;
                        return;
                    }

                    // A date at or before SharedRoutines.ZeroDate counts as not entered.
                    if (this.cboReqdBy.DateValue <= SharedRoutines.ZeroDate)
                    {
                        ErrorLogger.Prompt("Please specify the 'Required-By' date.");
                        e.Cancel = true;
                        return;
                    }
                }
            }


            if (e.OldPage == this.wzPage3 && e.NewPage == wzPage4)
            {
                // The page change is cancelled unless the user confirms.
                e.Cancel = !ErrorLogger.ConfirmTrue("About to create subscription sales orders for selected items. \r\n\r\nProceed?");
            }
        }

        private void lvRows_MouseUp(object sender, MouseEventArgs e)
        {
            this.StartLabelEdit();
        }

        private void StartLabelEdit()
        {

        }

        private void lvRows_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.StartLabelEdit();
        }

        /// <summary>
        /// In the code shown, this value is only stored and returned.
        /// </summary>
        internal string RecordCriteria
        {
            get { return this.dealerCriteria; }
            set
            {
                this.dealerCriteria = value;
            }
        }

        private void reloadData()
        {
            if (!this._autoOrdering)
            {

            }
        }

        /// <summary>
        /// SetupUI runs here rather than in the constructor so that SelectedAccounts and
        /// AutoOrdering, set after construction, are already in place.
        /// </summary>
        private void Subscribers_AutoOrder_Load(object sender, EventArgs e)
        {
            this.SetupUI();
        }

        bool _autoOrdering; 
        internal bool AutoOrdering
        {
            get { return this._autoOrdering; }
            set
            {
                this._autoOrdering = value;
                string _txt = this._autoOrdering ? 
                    "Auto-Ordering...\r\n\r\nUsing the selected subscriber accounts, this process analyses your sales orders and then selects published, unexpired and unsuspended journals that are part of the subscriber's journal type but has not yet been ordered by the subscriber." : 
                    "Simple Ordering...\r\n\r\nUsing the selected subscriber accounts, this process enables you to enter minimal entries and place multiple orders.";
                this.label2.Text = _txt;
            }
        }

        /// <summary>
        /// Column 0 is the stock code and column 1 the quantity in both modes, which is the order
        /// in which getOrderInfo reads them.
        /// </summary>
        private EventClasses.MultipleRecorder getDetailEditor(string code)
        {
            EventClasses.MultipleRecorder mr = new EventClasses.MultipleRecorder();

            // Simple mode is an editable grid that starts with one empty row. The stock code
            // finder looks up Stock_Rec limited to the current company and to the row's journal
            // type, and the quantity defaults to 1.
            if (!this._autoOrdering)
            {
                EventClasses.ColumnHeader[] _headers = new EventClasses.ColumnHeader[]{
				new EventClasses.ColumnHeader("Stock Code", EditControl.FinderPad , 150, "", FieldType.String, ""),
                new EventClasses.ColumnHeader("Quantity", EditControl.NumericUpDown, 100, "", FieldType.Numeric, 1),
                };
                _headers[0].Lookup_CodeFieldName = "Code";
                _headers[0].Lookup_DescriptionFieldName = "BKTitle";
                // Single quotes are doubled so that "O'Neil" becomes "O''Neil" in the filter. A
                // null code becomes "", which makes the conditions JournalType <> '' and
                // JournalType = '' contradict each other, so no stock matches.
                _headers[0].Lookup_Filter = string.Format("JournalType <> '' and JournalType is not null and CompanyRecNo = {0} and JournalType = '{1}'", Database.DatabaseHandlers.CompanyCode, (code ?? "").Replace("'", "''"));
                _headers[0].Lookup_OtherFieldNames = new string[] { "ISBN", "ISBN_10",  "Author",  "Sell_Price0",  "Supplier",  "SubTitle",  "Editor",  "Status",
                "CoverType",  "Alternative",  "ProdFormLink",  "MainSubject",  "Subject",
                "Series_Title",  "Bin_No",  "CatalogCode"};
                _headers[0].Lookup_TableName = "Stock_Rec";
                _headers[0].FinderType = EventClasses.FinderPadType.Default;

                mr.ColumnHeaders = _headers;
                mr.EnableRowDelete = true;
                mr.EnableRowInsert = true;
                mr.RowCount = 1;
                mr.DoFinderQuery += new EventHandler<EventClasses.Finder_Event>(this.mrLines_DoFinderQuery);
            }
            else
            {
                // In auto mode the editor is read-only and filled from subs.getAutoOrderList,
                // using the account code as its argument.
                EventClasses.ColumnHeader[] _headers = new EventClasses.ColumnHeader[]{
				new EventClasses.ColumnHeader("Stock Code", EditControl.None , 150, "", FieldType.String, ""),
                new EventClasses.ColumnHeader("Quantity", EditControl.None, 100, "", FieldType.Numeric, 1),                
                };
                mr.ColumnHeaders = _headers;
                mr.EnableRowDelete = false;
                mr.EnableRowInsert = false;
                mr.RowCount = 0;
                mr.DataSource = this.subs.getAutoOrderList(code);
            }
            return mr;
        }

        /// <summary>
        /// Does nothing when no accounts are selected. Auto mode adds one row per account, showing
        /// the account code and dealer company name under the designer's column headers.
        /// </summary>
        private void SetupUI()
        {
            if (this._selAccts != null)
            {
                if (this._selAccts.Length > 0)
                {
                    if (this._autoOrdering)
                    {
                        foreach (string acct in this._selAccts)
                            this.mrOrder.AddRow(new string[]{
                            acct, this.subs.ACCOUNT.getDealerCompanyName(acct)}, acct);
                    }
                    else
                    {
                        // Simple mode replaces the headers and groups accounts by journal type:
                        // account A with types X and Y, plus account B with type X, gives the rows
                        // X = "A;B" and Y = "A".
                        this.mrOrder.ColumnHeaders = new EventClasses.ColumnHeader[]{
                        new EventClasses.ColumnHeader("Journal Type", EditControl.None, 100),
                        new EventClasses.ColumnHeader("Account Codes", EditControl.None, 300)
                        };
                        List<Tupple> jts = new List<Tupple>();
                        foreach (string acct in this._selAccts)
                        {
                            var arr = this.subs.ACCOUNT.getDealerJournalTypes(acct);

                            if (arr != null)
                            {
                                for (int cnt = 0; cnt < arr.Length; cnt++)
                                {
                                    if (arr[cnt].Trim() != "")
                                    {
                                        int indx = -1;
                                        // A linear search over jts finds an existing journal type;
                                        // an account listed twice in SelectedAccounts is appended
                                        // twice and so gets two orders.
                                        for (int j = 0; j < jts.Count; j++)
                                        {
                                            if (jts[j].Key == arr[cnt])
                                            {
                                                indx = j;
                                                break;
                                            }
                                        }
                                        if (indx < 0)
                                            jts.Add(new Tupple(arr[cnt], acct));
                                        else
                                            jts[indx].Text += ";" + acct;
                                    }
                                }
                            }
                        }

                        foreach (Tupple tupple in jts)
                        {
                            int newRow = this.mrOrder.AddRow(new string[] {
                            tupple.Key, tupple.Text}, tupple.Key);
                        }
                    }
                    // Expanding every row makes mrOrder request an editor for each row now,
                    // through mrOrder_GetLineEditor.
                    this.mrOrder.ExpandAll();
                }
            }
        }

        string[] _selAccts;
        /// <summary>
        /// Read by SetupUI at Load; a null or empty array leaves mrOrder with no rows.
        /// </summary>
        internal string[] SelectedAccounts
        {
            get { return this._selAccts; }
            set { this._selAccts = value; }
        }

        #endregion
    }
}
