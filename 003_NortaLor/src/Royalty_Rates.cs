/*
 * Edits the royalty setup of one stock: whether royalty is paid, the reason when it is not, and,
 * per author, rates, payee splits and rights rates, all read and written through an
 * IRoyaltyController. Assigning StockCode loads the pay flag, the reason and the author rows. Each
 * author row in mrRoyalty expands on demand into nested MultipleRecorder editors: three sections,
 * then a mode, then a rate grid for that mode. Each editor is bound to a table and carries hidden
 * CompanyRecNo, AuthorCode and StockCode values taken when it is built. FillQueryHandlers gathers
 * the grid's insert handlers plus an update of the stock's pay flag and reason, and
 * SaveRoyaltyRates runs them as one transaction. A context menu on the rights-template column
 * saves one author's rights rates as a named template and applies stored templates back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Utilities;
using EventClasses;
using Database;
using DevComponents.AdvTree;
using Library;
using ColumnHeader = EventClasses.ColumnHeader;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Focus.FAP.Utilities.Interfaces;
using Commons;

namespace NortaLor
{
    public partial class Royalty_Rates : UserControl
    {
        /// <summary>
        /// Runs the save and delete transactions and the finder queries of the author and payee
        /// grids.
        /// </summary>
        private DatabaseHandlers DatabaseHandler = new DatabaseHandlers();
        /// <summary>
        /// Starts null and is created on first use by ControlLedger; the constructor already
        /// touches it to read the quantity field types.
        /// </summary>
        private Ledger acctLedger = null;
        /// <summary>
        /// Starts null and is created on first use by ControlStock.
        /// </summary>
        private IRoyaltyController stkLedger = null;
        /// <summary>
        /// Backing field of StockCode. The section builders read it directly when an editor is
        /// built and store it as the hidden StockCode value, so a stock must be assigned before any
        /// author row is expanded.
        /// </summary>
        private string Stock_Code ="";

        /// <summary>
        /// Set by every grid, check box or reason change. Cleared only when a non-blank stock is
        /// loaded. Exposed through IsModified.
        /// </summary>
        private bool _modified;
        private readonly AppSettings _AppSettings = new AppSettings();
        /// <summary>
        /// Template for a "More settings" cell, with from quantity, to quantity and net-receipt
        /// flag as {0}, {1} and {2}. For example, Format(_DiscountSettingsXml, 0, 999999999, false)
        /// gives
        /// "&lt;settings&gt;&lt;fromQty&gt;0&lt;/fromQty&gt;&lt;toQty&gt;999999999&lt;/toQty&gt;&lt;useNetReceipt&gt;False&lt;/useNetReceipt&gt;&lt;/settings&gt;",
        /// which Mr_LinkClicked parses back.
        /// </summary>
        private const string _DiscountSettingsXml = "<settings><fromQty>{0}</fromQty><toQty>{1}</toQty><useNetReceipt>{2}</useNetReceipt></settings>";
        /// <summary>
        /// SQL types of RoyaltyReg.FromQty1 and ToQty1, read once in the constructor. When a type
        /// is not INT, the From and To columns of the range grids accept decimal places.
        /// </summary>
        private readonly FocusFAPInterfaces.FieldTypeSql fromQtyFieldType;
        private readonly FocusFAPInterfaces.FieldTypeSql toQtyFieldType;
        /// <summary>
        /// Row of the last link click in mrRoyalty. The template menu handlers read the author code
        /// from this row, so they depend on the link click that opened the menu.
        /// </summary>
        private int LinkClickRowIndex { get; set; }

        public Royalty_Rates()
        {
            // Must run first, because the handlers below attach to controls it creates.
            InitializeComponent();

            // Reading the field types here creates the Ledger through ControlLedger.
            this.fromQtyFieldType = this.ControlLedger.DATABASE.getFieldTypeSql("RoyaltyReg", "FromQty1");
            this.toQtyFieldType = this.ControlLedger.DATABASE.getFieldTypeSql("RoyaltyReg", "ToQty1");

            this.Load += new EventHandler(Stock_Royalty_Load);
            // Wires the author grid: expanding a row validates the author, and GetLineEditor then
            // builds the nested editors for the row key.
            mrRoyalty.GetLineEditor += new EventHandler<LineExpand_Event>(mrRoyalty_GetLineEditor);
            mrRoyalty.DoFinderQuery += new System.EventHandler<Finder_Event>(mrRoyalty_DoFinderQuery);
            mrRoyalty.LineValidating += new System.EventHandler<RecLine_CancelEvent>(mrRoyalty_LineValidated);
            mrRoyalty.LineExpanding += new System.EventHandler<RecLine_CancelEvent>(mrRoyalty_LineExpanding);
            mrRoyalty.LineCollapsing += new System.EventHandler<RecLine_CancelEvent>(mrRoyalty_LineCollapsing);
            mrRoyalty.LineRemoving += new System.EventHandler<RecLine_CancelEvent>(mrRoyalty_LineRemoving);
            mrRoyalty.VisibleChanged +=new EventHandler(mrRoyalty_VisibleChanged);
            mrRoyalty.LinkClicked += new EventHandler<RecLine_Event>(MrRoyalty_LinkClicked);

            // chkPay's ValueChanged is subscribed twice. Delegates run in subscription order, so
            // visibility is toggled before the change is recorded.
            this.chkPay.ValueChanged += new EventHandler(chkPay_ValueChanged);
            this.txtWhy.Validating += new System.ComponentModel.CancelEventHandler(txtWhy_Validating);

            // One shared handler records changes from the grid, the check box and the reason text.
            this.mrRoyalty.CellValueChanged +=new EventHandler(mrRoyalty_CellValueChanged);
            this.chkPay.ValueChanged += new EventHandler(mrRoyalty_CellValueChanged);
            this.txtWhy.ValueChanged += new EventHandler(mrRoyalty_CellValueChanged);
        }

        /// <summary>
        /// Raised after any edit made in this control, so an owner can react to unsaved changes.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Column indexes follow the four designer columns of mrRoyalty: 0 author code, 1 company
        /// name, 2 the "Copy Author Rates To" button and 3 the "Rights Template" button. Other
        /// columns do nothing beyond storing the row.
        /// </summary>
        private void MrRoyalty_LinkClicked(object sender, RecLine_Event e)
        {
            // Stored before the switch, because the context menu's Opening and item handlers read
            // the author from this row.
            this.LinkClickRowIndex = e.RowIndex;

            switch (e.ColumnIndex) {
                case 2:

                    if (string.IsNullOrWhiteSpace(this.StockCode)) return;

                    // Saves current edits before the copy dialog opens. The dialog receives only
                    // the author and stock codes, not the grid contents.
                    var rslt = this.SaveRoyaltyRates();

                    var ctrl = new Royalty_RatesCopyTo
                    {
                        CopyFromAuthor = mrRoyalty.GetCellValue(e.RowIndex, 0).ToString(),
                        CopyFromStock = this.StockCode,
                        Dock = DockStyle.Fill
                    };

                    // Modal, so the code below runs only after the dialog closes.
                    SharedDialogs.displayPopupModal("Copy author royalty rates to another...", ctrl, null
                                , new Size(313, 143), false, false, false, false, true, false);

                    // Reassigning the same code re-runs the setter, which reloads the flag, the
                    // reason and the author rows from the database and clears _modified.
                    this.StockCode = Stock_Code; // reload rates
                    break;

                case 3:

                    // Opens at the mouse position. cntxRightsTemplate_Opening may cancel it or
                    // refill its template items.
                    cntxRightsTemplate.Show(mrRoyalty, mrRoyalty.MouseLocation);
                    break;
            }
        }

        /// <summary>
        /// Asks for a template name and stops on a blank or empty answer. It then saves all the
        /// stock's royalty entries and stops if that transaction fails. Only then does it build the
        /// template XML from the stored rights rates of the clicked author and store it under the
        /// name.
        /// </summary>
        private void mnuSaveAsTemplate_Click(object sender, EventArgs e)
        {
            var tname = SharedDialogs.InputBox("This action will:\r\n1. Save all the stock's royalty entries."
                                                + "\r\n2. Save the rights royalty rates as template."
                                                + "\r\n\r\nPlease enter the template name below.");

            if (string.IsNullOrWhiteSpace(tname)) return;

            if (!this.SaveRoyaltyRates()) return;

            // Built after the save, so it reads the rights rows just written, not only what is on
            // screen.
            var xml = this.GetRightsTemplateXml();
            var rslt = _AppSettings.SaveSettings(AppSettingType.ROYALTY_RIGHTS_TEMPLATE, tname, xml, false);
        }

        /// <summary>
        /// Turns the stored rights rates of the clicked author into template XML. A row with
        /// Royalty 12.5, RightsType ANY, Language EN and Territory UK yields
        /// "&lt;settings&gt;&lt;royalty
        /// rate='12.5'&gt;&lt;Rights&gt;ANY&lt;/Rights&gt;&lt;Language&gt;EN&lt;/Language&gt;&lt;Territory&gt;UK&lt;/Territory&gt;&lt;/royalty&gt;&lt;/settings&gt;".
        /// A null dataset or one with no tables yields "&lt;settings&gt;&lt;/settings&gt;".
        /// </summary>
        private string GetRightsTemplateXml()
        {
            var xml = new StringBuilder("<settings>");
            var author = mrRoyalty.getRowValue(this.LinkClickRowIndex, 0)?.ToString();
            var ds = ControlStock.getRightsRoyaltyRates(this.Stock_Code, author);
            if (ds is null || ds.Tables.Count == 0)
            {
                return xml.Append("</settings>").ToString();
            }

            // Only the first table of the dataset is read. Text values are HTML-encoded before
            // they go into element bodies.
            foreach (DataRow r in ds.Tables[0].Rows) {
                xml.Append($"<royalty rate='{r["Royalty"]}'>")
                    .Append($"<Rights>{r["RightsType"].ToString().HtmlEncode()}</Rights>")
                    .Append($"<Language>{ r["Language"].ToString().HtmlEncode() }</Language>")
                    .Append($"<Territory>{ r["Territory"].ToString().HtmlEncode() }</Territory>")
                    .Append("</royalty>");
            }

            return xml.Append("</settings>").ToString();
        }

        /// <summary>
        /// Cancels the menu with a tip unless both the clicked row's author code and the stock code
        /// are non-blank. Otherwise it rebuilds the template items from the stored settings.
        /// </summary>
        private void cntxRightsTemplate_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var author = mrRoyalty.getRowValue(this.LinkClickRowIndex, 0)?.ToString();
            if (string.IsNullOrWhiteSpace(author) || string.IsNullOrWhiteSpace(StockCode))
            {
                ErrorLogger.ShowTip("Please enter both the stock code and the author code.", mrRoyalty);
                e.Cancel = true;
                return;
            }

            // Without this, the template items added on each opening would pile up.
            ClearRightsMenus();

            // Column 0 of each settings row becomes the item Name, which MnuItem_Click later
            // parses as the template id. Column 1 becomes the text shown.
            var ds = _AppSettings.GetSettings(AppSettingType.ROYALTY_RIGHTS_TEMPLATE, false);
            if (ds is null || ds.Tables.Count == 0) return;

            foreach (DataRow tmpl in ds.Tables[0].Rows) {

                var menu = new ToolStripMenuItem {
                    Name = tmpl[0].ToString(),
                    Text = tmpl[1].ToString()
                };

                menu.Click += new System.EventHandler(this.MnuItem_Click);
                cntxRightsTemplate.Items.Add(menu);
            }
        }

        /// <summary>
        /// Applies a stored rights template to the clicked author after confirmation. The id comes
        /// from the item's Name and the XML from the settings store, and both go to
        /// SaveRightsRoyalty. On success the stock is reloaded. Any exception goes to
        /// CommonRoutines.HandleError.
        /// </summary>
        private void MnuItem_Click(object sender, EventArgs e)
        {
            try {

                if (!ErrorLogger.ConfirmTrue("About to apply the selected template. Proceed?")) return;

                var tmpl = (sender as ToolStripMenuItem).Name.ToLong();
                var xml = _AppSettings.GetValue(tmpl, false);
                var code = mrRoyalty.getRowValue(this.LinkClickRowIndex, 0)?.ToString();

                // The reload runs only when SaveRightsRoyalty returns true. It reassigns
                // StockCode, so the grid is refilled from the database.
                if (ControlStock.SaveRightsRoyalty(StockCode, code, xml)) this.StockCode = Stock_Code; // reload rates
            }
            catch (Exception x) {
                CommonRoutines.HandleError(x);
            }
        }

        /// <summary>
        /// Keeps the first two items, "Save as template" and its separator, and removes the rest
        /// from index 2. For example, with 5 items, three removals leave 2.
        /// </summary>
        private void ClearRightsMenus()
        {
            while (cntxRightsTemplate.Items.Count > 2) {
                cntxRightsTemplate.Items.RemoveAt(2);
            }
        }

        private void mrRoyalty_CellValueChanged(object sender, EventArgs e)
        {
            // Recorded before the event is raised, so a handler of ValueChanged already sees
            // IsModified as true.
            _modified = true;
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            // Does nothing when no handler is attached.
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The grid is hidden when chkPay is unchecked, so its open editor windows are closed then.
        /// </summary>
        private void mrRoyalty_VisibleChanged(object sender, EventArgs e)
        {
            ClosePopups();
        }

        internal void ClosePopups()
        {
            mrRoyalty.CloseEditorWindows();
        }

        /// <summary>
        /// A blank reason becomes "N/A" only when royalty is not paid. When it is paid, a blank
        /// reason stays blank.
        /// </summary>
        private void txtWhy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtWhy.Value.Trim() == "")
            {
                if (!chkPay.BooleanValue)
                    txtWhy.Value = "N/A";
            }
        }

        /// <summary>
        /// The author grid and the reason box are shown alternately: checked shows the grid,
        /// unchecked shows the reason.
        /// </summary>
        private void chkPay_ValueChanged(object sender, EventArgs e)
        {
            this.mrRoyalty.Visible = chkPay.BooleanValue;
            txtWhy.Visible = !chkPay.BooleanValue;
        }

        /// <summary>
        /// Picks the account key from the removed row's column value, or from its row key when the
        /// value is blank. It returns without a prompt when neither gives a key. After confirmation
        /// it deletes the stored royalty records of that account and stock at once, in its own
        /// transaction, separate from the later save. Declining cancels the removal.
        /// </summary>
        private void mrRoyalty_LineRemoving(object sender, RecLine_CancelEvent e)
        {
            string _key = null;

            if (e.ColumnValue.ToString().Trim() == "")
            {
                if (e.RowKey != null)
                {
                    _key = e.RowKey.ToString();
                }
                else
                {
                    return;
                }
            }
            else
            {
                _key = e.ColumnValue.ToString();
            }
            if (string.IsNullOrWhiteSpace(_key)) return;

            if (!ErrorLogger.ConfirmTrue(string.Format("Royalty records of the account: {0} for the stock: {1} will be deleted.\r\n\r\nPlease confirm deletion."
                                    , _key, this.Stock_Code)))
            {
                e.Cancel = true;
                return;
            }

            // The tip appears only when the delete transaction reports success.
            if (DatabaseHandler.ExecuteTransaction(ControlStock.getRoyaltyDeleteHandler(_key, Stock_Code)))
                ErrorLogger.ShowTip("DB Update Handler", "Records were Sucessfully Deleted.", sender);
        }

        /// <summary>
        /// Assigning a non-blank code loads the stock's pay flag, its reason and its author
        /// accounts. Assigning blank or whitespace resets the check box and empties the grid.
        /// </summary>
        public string StockCode
        {
            get { return Stock_Code;}
            set
            {
                Stock_Code = value;

                if (!string.IsNullOrWhiteSpace(Stock_Code))
                {
                    // The check box is reset to false before the stored flag is applied, so the
                    // flag passes through false on every load, whatever the previous stock showed.
                    chkPay.Value="0";
                    chkPay.Value = ControlStock.IsRoyaltyPayable(Stock_Code).ToString();
                    txtWhy.Value = ControlStock.getWhyNoRoyalty(Stock_Code);
                    mrRoyalty.DataSource = ControlStock.getRoyaltyAccounts(value);
                    // Loaded author codes are locked so they cannot drift from the stored rows.
                    // Rows added later are locked in mrRoyalty_LineExpanding.
                    for (int i = 0; i < this.mrRoyalty.RowCount; i++) {
                        this.mrRoyalty.disableCell(i, 0);
                    }
                    // Cleared last, so the values written while loading do not count as user
                    // edits.
                    _modified = false;
                }
                else
                {
                    // The blank branch leaves txtWhy and _modified as they were.
                    chkPay.Value = "0";
                    mrRoyalty.ClearRows();
                }
            }
        }

        /// <summary>
        /// Appends this control's save statements to lst. Nothing is added when the user lacks
        /// royalty-update rights, which also shows a prompt. Nothing is added when no stock is set.
        /// Otherwise the grid's insert handlers go in first, followed by an update of Stock_Rec
        /// that sets PayRoyalty and WhyNoRoyal for this company and stock code.
        /// </summary>
        public void FillQueryHandlers(List<QueryHandler> lst)
        {
            if (!SharedRoutines.CanUpdateRoyaltyRates)
            {
                ErrorLogger.Prompt("Sorry. Not authorised to update royalty rates.");
                return;
            }

            if (!string.IsNullOrWhiteSpace(Stock_Code))
            {
                mrRoyalty.FillInsertHandlers(lst, true);
                QueryHandler qh = new QueryHandler("Stock_Rec", FocusFAPInterfaces.QueryType.UPDATE);
                qh.AddWhereClause(
                    FocusFAPInterfaces.Relation.WHERE,
                    FocusFAPInterfaces.Brackets.NONE,
                    "CompanyRecNo",
                    FocusFAPInterfaces.Condition.EQUAL_TO,
                    DatabaseHandlers.CompanyCode,
                    FocusFAPInterfaces.Brackets.NONE,
                    FocusFAPInterfaces.FieldType.INT);
                qh.AddWhereClause(
                    FocusFAPInterfaces.Relation.AND,
                    FocusFAPInterfaces.Brackets.NONE,
                    "Code",
                    FocusFAPInterfaces.Condition.EQUAL_TO,
                    Stock_Code,
                    FocusFAPInterfaces.Brackets.NONE,
                    FocusFAPInterfaces.FieldType.VARCHAR);
                qh.AddParameter("PayRoyalty", chkPay.BooleanValue, FocusFAPInterfaces.FieldType.BOOL);
                qh.AddParameter("WhyNoRoyal", txtWhy.Value, FocusFAPInterfaces.FieldType.VARCHAR);
                lst.Add(qh);
            }
        }

        /// <summary>
        /// Created once on first access and reused for name lookups and code lists.
        /// </summary>
        private Ledger ControlLedger
        {
            get
            {
                if (acctLedger == null)
                {
                    acctLedger = new Ledger(false);
                }
                return acctLedger;
            }
        }

        /// <summary>
        /// Created once on first access; every royalty read and write goes through it.
        /// </summary>
        private IRoyaltyController ControlStock
        {
            get
            {
                if (stkLedger == null)
                {
                    stkLedger = new RoyaltyController();
                }
                return stkLedger;
            }
        }

        private void mrRoyalty_LineCollapsing(object sender, RecLine_CancelEvent e)
        {
        }

        /// <summary>
        /// Rejects expansion when the author code in column 0 is unknown to the ledger, or appears
        /// on another row. A new row gets the author code as its row key, and that key reaches
        /// get3RoyaltySections as the author for every nested editor. Column 0 is then locked so
        /// the code and key stay equal.
        /// </summary>
        private void mrRoyalty_LineExpanding(object sender, RecLine_CancelEvent e)
        {
            string _key = mrRoyalty.getRowValue(e.RowIndex, 0).ToString();

            if (!(new Ledger(false)).CodeExists(_key))
            {
                ErrorLogger.ShowTip("Invalid Author Code!", sender);
                e.Cancel = true;
                return;
            }

            if (mrRoyalty.KeyExists(_key, e.RowIndex))
            {
                ErrorLogger.ShowTip("Duplicate Author Code exists on the list. Please change the code.", sender);
                e.Cancel = true;
                return;
            }

            if (mrRoyalty.getRowKey(e.RowIndex) == null)
            {
                e.RowKey = _key;
            }

            mrRoyalty.disableCell(e.RowIndex, 0);
        }

        /// <summary>
        /// After column 0 is edited, the company name of that account is written into column 1. An
        /// unknown account shows "Invalid Account Code." but the line is not cancelled.
        /// </summary>
        private void mrRoyalty_LineValidated(object sender, RecLine_CancelEvent e)
        {
            if (e.ColumnIndex == 0)
            {
                string val = this.ControlLedger.getDealerCompanyName(e.ColumnValue.ToString());

                if (val.Trim() == "") val = "Invalid Account Code.";
                mrRoyalty.setRowValue(e.RowIndex, e.ColumnIndex + 1, val);
            }
        }

        private void Stock_Royalty_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the finder's query as given. The payee grid shares this handler.
        /// </summary>
        private void mrRoyalty_DoFinderQuery(object sender, Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        private void mrRoyalty_GetLineEditor(object sender, LineExpand_Event e)
        {
            // The row key, which is the author code, chooses what the nested editors load.
            e.Editor = get3RoyaltySections(e.RowKey);
        }

        /// <summary>
        /// Builds a three-row option list whose row keys 0, 1 and 2 match the cases of
        /// ThreeSection_GetLineEditor. ParentKey keeps the author code for that handler. A null key
        /// gives no editor.
        /// </summary>
        private MultipleRecorder get3RoyaltySections(object key)
        {
            if (key == null) return null;

            MultipleRecorder mr = new MultipleRecorder();

            ColumnHeader[] c2 = new ColumnHeader[]
            {
                new ColumnHeader()
            };

            c2[0].Editor = EditControl.OptionsEditor;

            mr.TitleBarVisible = false;
            mr.FooterVisible = false;
            mr.ColumnsVisible = false;
            mr.EnableRowDelete = false;
            mr.EnableRowInsert = false;
            mr.UseLineEditor = true;
            mr.ColumnHeaders = c2;

            string[] texts = null;
            texts = new string[] { "Payee Records" }; int n1 = mr.AddRow(texts, 0, key);
            texts = new string[] { "Author Royalty Rates" }; int n2 = mr.AddRow(texts, 1, key);
            texts = new string[] { "Rights Royalty Rates" }; int n3 = mr.AddRow(texts, 2, key);

            mr.Height = 60;
            mr.VerticalScrollVisible = false;
            mr.HorizontalScrollVisible = false;
            mr.CanHandleQuery = false;
            mr.ParentKey = key;
            mr.GetLineEditor += new System.EventHandler<LineExpand_Event>(ThreeSection_GetLineEditor);

            return mr;
        }

        /// <summary>
        /// Reads the author code from the sending list's ParentKey and builds the section chosen by
        /// the row key: 0 payees, 1 royalty mode, 2 rights rates. Any other key leaves e.Editor
        /// unset.
        /// </summary>
        private void ThreeSection_GetLineEditor(object sender, LineExpand_Event e)
        {
            object authorCode = (sender as MultipleRecorder).ParentKey;

            switch (Convert.ToInt32(e.RowKey))
            {
                case 0: // payees
                    e.Editor = getMultiPayeeRate(authorCode);
                    break;

                case 1:
                    e.Editor = getRoyaltyModeSection(authorCode);
                    break;

                case 2:
                    e.Editor = getMultiRightsRate(authorCode);
                    break;
            }
        }

        /// <summary>
        /// Payee split grid bound to ROYAL_PAYEES. The hidden headers supply CompanyRecNo,
        /// AuthorCode and StockCode for every saved row. Payee names in column 2 are filled in by
        /// mr_LineValidated, and rows are read only when the author key is non-null.
        /// </summary>
        private MultipleRecorder getMultiPayeeRate(object key)
        {
            MultipleRecorder tsMulti = new MultipleRecorder();

            ColumnHeader[] c2 = new ColumnHeader[]
            {
                new ColumnHeader(),
                new ColumnHeader(),
                new ColumnHeader()
            };

            c2[0].Text = "Ration%";
            c2[0].Editor = EditControl.NumEditor;
            c2[0].NumericMaximum = 100;
            c2[0].HasDecimalPlaces = true;
            c2[0].DataFieldName = "Ration";
            c2[0].DataFieldType = FocusFAPInterfaces.FieldType.INT;

            c2[1].Text = "Payee Code";
            c2[1].Editor = EditControl.FindRecords;
            c2[1].DataFieldName = "PayeeCode";
            c2[1].DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;
            c2[1].Lookup_CodeFieldName = "Code";
            c2[1].Lookup_DescriptionFieldName = "Company";
            // The company code is joined into the filter text, so the lookup lists only this
            // company's PL and CT accounts.
            c2[1].Lookup_Filter = "CompanyRecNo = " + DatabaseHandlers.CompanyCode + " and (AcctType = 'PL' or AcctType = 'CT')";
            c2[1].Lookup_TableName = "Dealers";
            c2[1].Lookup_OtherFieldNames = new string[]
            {
                "SurName", "OtherNames", "Address1", "PostCode", "Email"
                , "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode"
                ,"Dept", "Country", "EAN_No"
            };

            c2[2].Text = "Payee Name";
            c2[2].Editor = EditControl.RegularText;

            // property settings
            tsMulti.TitleBarVisible = false;
            tsMulti.FooterVisible = false;
            tsMulti.ColumnsVisible = true;
            tsMulti.EnableRowDelete = true;
            tsMulti.EnableRowInsert = true;
            tsMulti.UseLineEditor = false;
            tsMulti.VerticalScrollVisible = true;
            tsMulti.HorizontalScrollVisible = true;
            tsMulti.ColumnHeaders = c2;
            tsMulti.RowCount = 1;
            tsMulti.Height = 145;
            tsMulti.BorderStyle = BorderStyle.FixedSingle;


            c2 = new ColumnHeader[]
            {
                new ColumnHeader ("CompanyRecNo", FocusFAPInterfaces.FieldType.INT, DatabaseHandlers.CompanyCode),
                new ColumnHeader("AuthorCode", FocusFAPInterfaces.FieldType.VARCHAR, key),
                new ColumnHeader("StockCode", FocusFAPInterfaces.FieldType.VARCHAR, Stock_Code)
            };

            tsMulti.HiddenHeaders = c2;
            tsMulti.DataTable = "ROYAL_PAYEES";


            if (key != null) // get current payees split rate
            {
                tsMulti.DataSource = ControlStock.getRoyaltyPayees(Stock_Code, key.ToString());
            }

            tsMulti.LineValidating += new System.EventHandler<RecLine_CancelEvent>(mr_LineValidated);
            tsMulti.DoFinderQuery += new System.EventHandler<Finder_Event>(mrRoyalty_DoFinderQuery);

            return tsMulti;
        }

        /// <summary>
        /// When column 1 holds a payee code, the account name is written into column 2. When column
        /// 0 changes, the new ration is written back first, so the column-0 total includes it. If
        /// that total exceeds 100, rows are walked top to bottom and each keeps at most what
        /// remains of 100. For example, 60, 30 and a new 20 total 110. The first row keeps 60,
        /// leaving 40; the second keeps 30, leaving 10; the third becomes 10. Once nothing remains,
        /// any later non-zero row becomes 0.
        /// </summary>
        private void mr_LineValidated(object sender, RecLine_CancelEvent e)
        {
            MultipleRecorder mr = (MultipleRecorder)sender;

            if (e.ColumnIndex == 1)
            {
                if (e.ColumnValue.ToString().Trim() != "")
                {
                    // validate payee code
                    string val = this.ControlLedger.getDealerCompanyName(e.ColumnValue.ToString());
                    if (val.Trim() == "") val = "Invalid Account Code.";
                    mr.setRowValue(e.RowIndex, e.ColumnIndex + 1, val);
                    return;
                }
            }

            if (e.ColumnIndex == 0)
            {
                // compute total percentage for all % column
                mr.setRowValue(e.RowIndex, e.ColumnIndex, e.ColumnValue);

                double total = mr.ComputeFooterValues(0);
                if (total > 100)
                {
                    ErrorLogger.Prompt("Sorry, the total ration% exceeds 100% maximum.<br/> All rations will be auto-adjusted to conform to 100% maximum.");
                    total = 100; // re-initialize total

                    for (int i = 0; i < mr.RowCount; i++)
                    {
                        double currVal = Convert.ToDouble(mr.getRowValue(i, 0));
                        double temp = total - currVal;

                        if (temp < 0)
                        {
                            currVal = SharedRoutines.Round(total, 2);
                            mr.setRowValue(i, 0, currVal);

                            if (e.RowIndex == i) // if this the current row, then adjust e.ColumnValue
                            {
                                // The event also carries the cut value, so the edited cell ends up
                                // with the adjusted ration.
                                e.ColumnValue = currVal;
                            }
                        }
                        total = total - currVal;
                    }
                }
            }
        }

        /// <summary>
        /// Rights rate grid bound to Rights_RoyaltyReg, with rate, rights type, territory and
        /// language. Each code list gets "ANY" at the top. Its column names are the ones
        /// GetRightsTemplateXml reads back. Only three hidden headers are set here, with no
        /// Paymode.
        /// </summary>
        private MultipleRecorder getMultiRightsRate(object key)
        {
            MultipleRecorder mrRights = new MultipleRecorder();

            ColumnHeader[] c2 = new ColumnHeader[]
            {
                new ColumnHeader(),
                new ColumnHeader(),
                new ColumnHeader(),
                new ColumnHeader()                
            };

            c2[0].Text = "Royalty%";
            c2[0].Editor = EditControl.NumEditor;
            c2[0].NumericMaximum = 100;
            c2[0].HasDecimalPlaces = true;
            c2[0].DataFieldName = "Royalty";
            c2[0].DataFieldType = FocusFAPInterfaces.FieldType.INT;

            c2[1].Text = "Type of Rights";
            c2[1].Editor = EditControl.TextBox;
            c2[1].DropdownStyle = DropDownStyle.DropDown;
            SharedRoutines.PopulateValueList(ControlLedger.getRightsCodes(), c2[1].DropdownValues);
            c2[1].DropdownValues.Insert(0, "ANY", "ANY");
            c2[1].DataFieldName = "RightsType";
            c2[1].DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;

            c2[2].Text = "Territory";
            c2[2].Editor = EditControl.TextBox;
            c2[2].DropdownStyle = DropDownStyle.DropDown;
            SharedRoutines.PopulateValueList(ControlLedger.getTerritories(), c2[2].DropdownValues);
            c2[2].DropdownValues.Insert(0, "ANY", "ANY");
            c2[2].DataFieldName = "Territory";
            c2[2].DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;

            c2[3].Text = "Language";
            c2[3].Editor = EditControl.TextBox;
            c2[3].DropdownStyle = DropDownStyle.DropDown;
            SharedRoutines.PopulateValueList(ControlLedger.getLanguages(), c2[3].DropdownValues);
            c2[3].DropdownValues.Insert(0, "ANY", "ANY");
            c2[3].DataFieldName = "Language";
            c2[3].DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;

            // property settings
            mrRights.TitleBarVisible = false;
            mrRights.FooterVisible = false;
            mrRights.ColumnsVisible = true;
            mrRights.EnableRowDelete = true;
            mrRights.EnableRowInsert = true;
            mrRights.UseLineEditor = false;
            mrRights.VerticalScrollVisible = true;
            mrRights.HorizontalScrollVisible = true;
            mrRights.ColumnHeaders = c2;
            mrRights.RowCount = 1;
            mrRights.Height = 145;
            mrRights.BorderStyle = BorderStyle.FixedSingle;
            mrRights.DataTable = "Rights_RoyaltyReg";

            c2 = new ColumnHeader[]
            {
                new ColumnHeader ("CompanyRecNo", FocusFAPInterfaces.FieldType.INT, DatabaseHandlers.CompanyCode),
                new ColumnHeader("AuthorCode", FocusFAPInterfaces.FieldType.VARCHAR, key),
                new ColumnHeader("StockCode", FocusFAPInterfaces.FieldType.VARCHAR, Stock_Code)
            };

            mrRights.HiddenHeaders = c2;

            if (key != null) // get current mode
            {
                mrRights.DataSource = ControlStock.getRightsRoyaltyRates(Stock_Code, key.ToString());
            }

            return mrRights;
        }

        /// <summary>
        /// Single-row mode picker. Each mode's index in texts is both its dropdown value and the
        /// row key, and it must equal the case number in getRoyaltyRateSection and the Paymode
        /// stored by setHiddenHeaders. With a null key the mode stays 0, By Net Sales.
        /// </summary>
        private MultipleRecorder getRoyaltyModeSection(object key)
        {
            MultipleRecorder mrMode = new MultipleRecorder();
            ColumnHeader[] c = new ColumnHeader[]
            {
                new ColumnHeader("Royalty Mode", EditControl.TextBox, 150)
            };

            // value mode must correspond to the 'mode' pane's function number. Royalty mode options
            string[] texts = new string[]
            {
                "By Net Sales"
                , "By Quantity Sold"
                , "Using Variable Qty Sold"
                , "Using Discount Bands"
                , "Using Variable Net Sales"
                , "Using Geo. Area's Net Sales"
                , "Using Geo. Area's Qty Sold"
                , "Using Discount Ranges"
            };

            c[0].DropdownStyle = DropDownStyle.DropDown;

            int mode = 0; // first value in the array list is the default value
            if (key != null) // get current mode
            {
                mode = (int)ControlStock.getRoyaltyMode(Stock_Code, key.ToString());
            }

            for (int i=0; i<texts.Length; i++)
            {
                c[0].DropdownValues.Add(i, texts[i]);
            }

            mrMode.TitleBarVisible = false;
            mrMode.FooterVisible = false;
            mrMode.ColumnsVisible = true;
            mrMode.EnableRowDelete = false;
            mrMode.EnableRowInsert = false;
            mrMode.UseLineEditor = true;
            mrMode.VerticalScrollVisible = false;
            mrMode.HorizontalScrollVisible = false;
            mrMode.ColumnHeaders = c;
            mrMode.Height = 25;
            mrMode.ParentKey = key;
            // The mode index is both the row's value and its key, so the first expansion builds
            // the rate grid of the stored mode.
            mrMode.AddRow(new string[] { mode.ToString() },mode);
            mrMode.CanHandleQuery = false;
            mrMode.GetLineEditor += new System.EventHandler<LineExpand_Event>(getRoyaltyRateSection);
            // Choosing another mode swaps the row key and rebuilds the rate editor in
            // RoyMode_Selected.
            mrMode.DropDownSelected += new System.EventHandler<RecLine_Event>(RoyMode_Selected);

            return mrMode;
        }

        /// <summary>
        /// Maps a mode to its editor. Modes 0 and 1 get a single rate. Modes 2, 4 and 7 get range
        /// grids over quantity, amount and discount, with mode 7 adding area and more settings.
        /// Mode 3 gets the LOW/HIGH bands. Modes 5 and 6 get area grids with distributor charge.
        /// Any other key leaves the editor null.
        /// </summary>
        private void getRoyaltyRateSection(object sender, LineExpand_Event e)
        {
            object authorCode = (sender as MultipleRecorder).ParentKey;

            MultipleRecorder mr = null;

            switch (Convert.ToInt32(e.RowKey))
            {
                case 0:
                    mr = getSingleRoyaltyRate(authorCode, 0);
                    break;

                case 1:
                    mr = getSingleRoyaltyRate(authorCode, 1);
                    break;

                case 2:
                    mr = getMultiRoyaltyRate("From Qty", "To Qty", authorCode, 2);
                    break;

                case 3:
                    mr = this.getBandRoyaltyRate(authorCode);
                    break;

                case 4:
                    mr = getMultiRoyaltyRate("From Amount", "To Amount", authorCode, 4);
                    break;

                case 5:
                    mr = getMultiAreaRoyaltyRate("From Amount", "To Amount", authorCode, 5);
                    break;

                case 6:
                    mr = getMultiAreaRoyaltyRate("From Qty", "To Qty", authorCode, 6);
                    break;

                case 7:
                    mr = this.getMultiRoyaltyRate("From Discount", "To Discount", authorCode, 7, true);
                    break;
            }

            e.Editor = mr;
        }

        /// <summary>
        /// Two-row grid of discount bands with a rate each, stored in RoyaltyReg with Paymode 3 and
        /// the band name in FilterCode. Row insert and delete are off, so the band count set at the
        /// end is fixed.
        /// </summary>
        private MultipleRecorder getBandRoyaltyRate(object key)
        {
            MultipleRecorder mrBand = new MultipleRecorder();

            ColumnHeader[] c2 = new ColumnHeader[]
            {
                new ColumnHeader(),
                new ColumnHeader()
            };

            c2[0].Text = "Royalty Rate";
            c2[0].Editor = EditControl.NumEditor;
            c2[0].HasDecimalPlaces = true;
            c2[0].DecimalPlaces = 3;
            c2[0].NumericMaximum = 100;

            c2[0].DataFieldName = "Royalty";
            c2[0].DataFieldType = FocusFAPInterfaces.FieldType.INT;

            c2[1].Text = "Discount Band";
            c2[1].Editor = EditControl.TextBox;
            c2[1].DropdownStyle = DropDownStyle.DropDown;
            ValueListItem v1 = c2[1].DropdownValues.Add("LOW");
            ValueListItem v2 = c2[1].DropdownValues.Add("HIGH");

            c2[1].DataFieldName = "FilterCode";
            c2[1].DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;

            // property settings
            mrBand.TitleBarVisible = false;
            mrBand.FooterVisible = false;
            mrBand.ColumnsVisible = true;
            mrBand.EnableRowDelete = false;
            mrBand.EnableRowInsert = false;
            mrBand.UseLineEditor = false;
            mrBand.VerticalScrollVisible = false;
            mrBand.HorizontalScrollVisible = false;
            mrBand.ColumnHeaders = c2;
            mrBand.Height = 65;
            mrBand.DataTable = "RoyaltyReg";
            this.setHiddenHeaders(mrBand, key, 3);

            if (key != null)
            {
                mrBand.DataSource = ControlStock.getRoyaltyBandRates(Stock_Code, key.ToString());
            }

            // Set after the data source, so the grid shows two rows even when fewer are stored.
            mrBand.RowCount = 2; //ensure that two rows is default

            return mrBand;
        }

        /// <summary>
        /// Hidden values written with every saved RoyaltyReg row: company, author, stock and the
        /// Paymode of the editor, so each stored rate row records which mode it belongs to. The
        /// author is converted with key.ToString().
        /// </summary>
        private void setHiddenHeaders(MultipleRecorder mr, object key, int mode)
        {
            ColumnHeader[] c2 = new ColumnHeader[]
            {
                new ColumnHeader ("CompanyRecNo", FocusFAPInterfaces.FieldType.INT, DatabaseHandlers.CompanyCode),
                new ColumnHeader("AuthorCode", FocusFAPInterfaces.FieldType.VARCHAR, key.ToString()),
                new ColumnHeader("StockCode", FocusFAPInterfaces.FieldType.VARCHAR, Stock_Code),
                new ColumnHeader("Paymode", FocusFAPInterfaces.FieldType.INT, mode, false)
            };

            mr.HiddenHeaders = c2;
        }

        /// <summary>
        /// One-row editor showing the stored rate, used for modes 0 and 1. The mode passed in
        /// becomes the Paymode of the saved row.
        /// </summary>
        private MultipleRecorder getSingleRoyaltyRate(object key, int mode)
        {
            MultipleRecorder tsSingl = new MultipleRecorder();
            ColumnHeader[] c = new ColumnHeader[] { 
                new ColumnHeader("Royalty Rate", EditControl.NumEditor, 200) 
            };

            c[0].HasDecimalPlaces = true;
            c[0].DecimalPlaces = 3;
            c[0].NumericMaximum = 100;
            c[0].DataFieldName = "Royalty";
            c[0].DataFieldType = FocusFAPInterfaces.FieldType.INT;

            double val = 0;
            if (key != null) // royalty rate
            {
                val = ControlStock.getRoyaltyRate(Stock_Code, key.ToString());
            }

            // A negative stored rate is shown as 0; for example, -1 displays as 0.
            if (val < 0) val = 0;

            tsSingl.TitleBarVisible = false;
            tsSingl.FooterVisible = false;
            tsSingl.ColumnsVisible = true;
            tsSingl.EnableRowDelete = false;
            tsSingl.EnableRowInsert = false;
            tsSingl.UseLineEditor = false;
            tsSingl.VerticalScrollVisible = false;
            tsSingl.HorizontalScrollVisible = false;
            tsSingl.ColumnHeaders = c;
            tsSingl.AddNewRow(new string[] { val.ToString() });
            tsSingl.Height = 45;
            tsSingl.DataTable = "RoyaltyReg";
            
            setHiddenHeaders(tsSingl, key, mode);

            return tsSingl;
        }

        /// <summary>
        /// Range grid whose From and To columns map to FromQty1 and ToQty1 for every mode, with
        /// only the labels differing. With includeArea, which mode 7 uses, it has 5 columns: a Geo.
        /// Area code in FilterCode and a "More settings" button cell defaulting to the 0 to
        /// 999999999 settings XML, whose width is four times the default. Only then are the link
        /// and key handlers attached.
        /// </summary>
        private MultipleRecorder getMultiRoyaltyRate(string fromText, string toText , object key, int mode, bool includeArea = false)
        {
            MultipleRecorder tsMulti = new MultipleRecorder();
            var c1 = includeArea ? 5 : 3;

            ColumnHeader[] c2 = new ColumnHeader[c1];

            c2[0] = new ColumnHeader
            {
                Text = "Royalty Rate"
                , Editor = EditControl.NumEditor
                , NumericMaximum = 100
                , HasDecimalPlaces = true
                , DecimalPlaces = 3
                , DataFieldName = "Royalty"
                , DataFieldType = FocusFAPInterfaces.FieldType.INT
            };

            c2[1] = new ColumnHeader
            {
                Text = fromText
                , Editor = EditControl.NumEditor
                , DataFieldName = "FromQty1"
                , DataFieldType = FocusFAPInterfaces.FieldType.INT
                , HasDecimalPlaces = this.fromQtyFieldType != FocusFAPInterfaces.FieldTypeSql.INT
            };

            c2[2] = new ColumnHeader
            {
                Text = toText
                , Editor = EditControl.NumEditor
                , DataFieldName = "ToQty1"
                , DataFieldType = FocusFAPInterfaces.FieldType.INT
                , HasDecimalPlaces = this.toQtyFieldType != FocusFAPInterfaces.FieldTypeSql.INT
            };

            if (includeArea)
            {
                // add Geo. Area for Royalty Carve Out (Discount by Range)
                c2[3] = new ColumnHeader
                {
                    Text = "Geo. Area"
                    , Editor = EditControl.TextBox
                    , DropdownStyle = DropDownStyle.DropDown
                    , DataFieldName = "FilterCode"
                    , DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR
                };

                c2[4] = new ColumnHeader
                {
                    Text = "More settings"
                    , Editor = EditControl.ButtonEditor
                    , DataFieldName = "MoreSettings"
                    , DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR
                    , TextDefault = string.Format(_DiscountSettingsXml, 0, 999999999, false)
                };
                c2[4].Width *= 4;

                SharedRoutines.PopulateValueList(ControlLedger.getGeographicalAreas(), c2[3].DropdownValues);

                tsMulti.LinkClicked += new EventHandler<RecLine_Event>(this.Mr_LinkClicked);
                tsMulti.LineKeyDown += new EventHandler<RecLine_KeyEvent>(this.Mr_LineKeyDown);
            }

            tsMulti.TitleBarVisible = false;
            tsMulti.FooterVisible = false;
            tsMulti.ColumnsVisible = true;
            tsMulti.EnableRowDelete = true;
            tsMulti.EnableRowInsert = true;
            tsMulti.UseLineEditor = false;
            tsMulti.VerticalScrollVisible = true;
            tsMulti.HorizontalScrollVisible = true;
            tsMulti.ColumnHeaders = c2;
            tsMulti.RowCount = 1; // tried Zero and couldn't see the expandable area
            tsMulti.Height = 145;
            tsMulti.BorderStyle = BorderStyle.FixedSingle;
            tsMulti.DataTable = "RoyaltyReg";

            setHiddenHeaders(tsMulti, key, mode);
            if (key != null) // authorcode
            {
                tsMulti.DataSource = ControlStock.getRoyaltyRatesAndSettings(Stock_Code, key.ToString());
            }

            return tsMulti;
        }

        private void Mr_LineKeyDown(object sender, RecLine_KeyEvent e)
        {
        }

        /// <summary>
        /// Opens the discount settings dialog seeded from the clicked cell's XML. On OK, the
        /// dialog's values are formatted with _DiscountSettingsXml and written back into that cell.
        /// The handler captures mr and e, so it writes to the row and column that were clicked.
        /// </summary>
        private void Mr_LinkClicked(object sender, RecLine_Event e)
        {
            var mr = (MultipleRecorder)sender;
            var ctrl = new Royalty_MoreDiscSettings();

            ctrl.OkButtonClicked += new EventHandler(delegate (object s, EventArgs ev) {
                var xml = string.Format(_DiscountSettingsXml, ctrl.FromQuantity, ctrl.ToQuantity, ctrl.UseNetReceipt);
                mr.setRowValue(e.RowIndex, e.ColumnIndex, xml);
            });

            try {

                // A missing fromQty, toQty or useNetReceipt element, or unparsable text, throws
                // into the catch below. The dialog then opens with whatever values it already
                // holds.
                var xdoc = ((string)e.ColumnText).ToXmlDocument(); 
                if (xdoc != null) {
                    ctrl.FromQuantity = xdoc.DocumentElement.SelectSingleNode("fromQty").InnerText.ToInteger();
                    ctrl.ToQuantity = xdoc.DocumentElement.SelectSingleNode("toQty").InnerText.ToInteger();
                    ctrl.UseNetReceipt = xdoc.DocumentElement.SelectSingleNode("useNetReceipt").InnerText.ToBoolean();
                }
            }
            catch {
                ;
            }

            SharedDialogs.displayPopupModal("More settings for discount by range royalty.", ctrl, null, new Size(338, 206), false, false);
        }

        /// <summary>
        /// Area range grid for modes 5 and 6: rate, from, to, Geo. Area code and a 0 to 100
        /// distributor charge stored as DistributorRate. Its rows come from getRoyaltyMultiRates.
        /// </summary>
        private MultipleRecorder getMultiAreaRoyaltyRate(string fromText, string toText, object key, int mode)
        {
            MultipleRecorder tsMulti = new MultipleRecorder();
            ColumnHeader[] c2 = new ColumnHeader[]
            {
                new ColumnHeader(),
                new ColumnHeader(),
                new ColumnHeader(),
                new ColumnHeader(),
                new ColumnHeader()
            };

            c2[0].Text = "Royalty Rate";
            c2[0].Editor = EditControl.NumEditor;
            c2[0].NumericMaximum = 100;
            c2[0].HasDecimalPlaces = true;
            c2[0].DecimalPlaces = 3;
            c2[0].DataFieldName = "Royalty";
            c2[0].DataFieldType = FocusFAPInterfaces.FieldType.INT;

            c2[1].Text = fromText;
            c2[1].Editor = EditControl.NumEditor;
            c2[1].DataFieldName = "FromQty1";
            c2[1].DataFieldType = FocusFAPInterfaces.FieldType.INT;
            c2[1].HasDecimalPlaces = this.fromQtyFieldType != FocusFAPInterfaces.FieldTypeSql.INT;

            c2[2].Text = toText;
            c2[2].Editor = EditControl.NumEditor;
            c2[2].DataFieldName = "ToQty1";
            c2[2].DataFieldType = FocusFAPInterfaces.FieldType.INT;
            c2[2].HasDecimalPlaces = this.toQtyFieldType != FocusFAPInterfaces.FieldTypeSql.INT;

            // add Geo. Area for Royalty Carve Out (Discount by Range)
            c2[3].Text = "Geo. Area";
            c2[3].Editor = EditControl.TextBox;
            c2[3].DropdownStyle = DropDownStyle.DropDown;
            c2[3].DataFieldName = "FilterCode";
            c2[3].DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;
            SharedRoutines.PopulateValueList(ControlLedger.getGeographicalAreas(), c2[3].DropdownValues);

            c2[4] = new ColumnHeader("Distributor %Charge", EditControl.NumEditor, 150)
            {
                NumericMinimum = 0
                , NumericMaximum = 100
                , HasDecimalPlaces = true

                , DataFieldName = "DistributorRate"
                , DataFieldType = FocusFAPInterfaces.FieldType.INT
            };

            tsMulti.TitleBarVisible = false;
            tsMulti.FooterVisible = false;
            tsMulti.ColumnsVisible = true;
            tsMulti.EnableRowDelete = true;
            tsMulti.EnableRowInsert = true;
            tsMulti.UseLineEditor = false;
            tsMulti.VerticalScrollVisible = true;
            tsMulti.HorizontalScrollVisible = true;
            tsMulti.ColumnHeaders = c2;
            tsMulti.RowCount = 1;
            tsMulti.Height = 145;
            tsMulti.BorderStyle = BorderStyle.FixedSingle;
            tsMulti.DataTable = "RoyaltyReg";

            this.setHiddenHeaders(tsMulti, key, mode);
            if (key != null) // authorcode
            {
                tsMulti.DataSource = ControlStock.getRoyaltyMultiRates(Stock_Code, key.ToString());
            }

            return tsMulti;
        }

        private void RoyMode_Selected(object sender, RecLine_Event e)
        {
            // The key must change before the rebuild, because ForceNewEditor leads to
            // getRoyaltyRateSection, which picks the grid from the row key.
            e.RowKey = e.ColumnValue;
            (sender as MultipleRecorder).ForceNewEditor(e.RowIndex);
        }

        /// <summary>
        /// Runs all statements from FillQueryHandlers in one transaction and returns its result.
        /// The link-click and template paths call it before copying or templating.
        /// </summary>
        internal bool SaveRoyaltyRates()
        {
            List<QueryHandler> lst = new List<QueryHandler>();
            this.FillQueryHandlers(lst);
            return DatabaseHandler.ExecuteTransaction(lst);
        }

        /// <summary>
        /// Writable, so an owner can clear it after saving through its own query list.
        /// </summary>
        internal bool IsModified
        {
            get { return _modified; }
            set { _modified = value; }
        }

    }
}
