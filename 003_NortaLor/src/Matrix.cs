/*
 * Hosts the per-account pricing matrix editor: the left panel picks an account, and a hosted WPF
 * view on the right shows and edits that account's matrix rows and their quantity breaks. Data
 * moves between this control and the view only as XML carried by the events declared here. On
 * account selection, database rows are turned into XML and sent out through LoadEntryXmlRequested.
 * On save, ExtractEntryXmlRequested fetches the current XML, which becomes a delete-then-insert
 * batch run as one transaction. One lazily created Ledger, the panel's AccountCode and the
 * Override checkbox form the state shared by loading, saving, copying and layout file handling.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Library;
using Database;
using InputPrompt;
using Utilities;
using FocusFAPInterfaces;
using EventClasses;
using Commons;
using System.Linq;
using System.Xml;
using DevComponents.DotNetBar;
using WPF_Library.Matrix.Views;
using System.Windows.Forms.Integration;
using System.Text;

namespace NortaLor
{
    /// <summary>
    /// Implements RecordBrowser so the host's navigation and save commands reach the account panel
    /// and SaveAccountMatrix. Implements IMatrixDataProvider, and the constructor hands this
    /// instance to the WPF view as its provider.
    /// </summary>
    internal sealed class Matrix : UserControl, RecordBrowser, IMatrixDataProvider
    {
        /// <summary>
        /// Used only to run the record finder's lookup queries.
        /// </summary>
        private DatabaseHandlers DatabaseHandler = new DatabaseHandlers();
        private List<MatrixEntry> meList = new List<MatrixEntry>();

        /// <summary>
        /// Backing field for ControlLedger; do not read it directly, because it stays null until
        /// the property first creates it.
        /// </summary>
        private Utilities.Ledger acctLedger;
        internal Matrix()
        {
            InitializeComponent();
            // These handlers are attached after InitializeComponent, so the designer-created
            // controls already exist. Override changes surface as ValueChanged, panel events drive
            // loading, clearing, layout files and the SortKey5 copy, and finder queries go through
            // DatabaseHandler.
            chkOverride.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkOverride_CheckedChanged);
            xpPanel.AccountChanged += new System.EventHandler(xpPanel_AccountChanged);
            xpPanel.AccountSelected += new System.EventHandler(xpPanel_AccountSelected);
            xpPanel.ClearLayout += xpPanel_ClearLayout;
            xpPanel.LoadLayout += xpPanel_LoadLayout;
            xpPanel.StoreLayout += xpPanel_StoreLayout;
            xpPanel.UpdateSortKey5Accounts += xpPanel_UpdateSortKey5Accounts;
            txtCode.QueryDatabase +=new EventHandler<EventClasses.Finder_Event>(mrMatrix_DoFinderQuery);

            // Gives the WPF matrix view this control as its data provider.
            v_Matrix1.SetDataProvider(this);
        }

        /// <summary>
        /// Creates the Ledger on first use and returns the same instance afterwards, so every
        /// database call in this class shares it.
        /// </summary>
        private Ledger ControlLedger
        {
            get {
                if (acctLedger == null) {
                    acctLedger = new Ledger(false);
                }
                return acctLedger;
            }
        }

        #region events
        /// <summary>
        /// The XML events form the only link to whatever handles the grid. Extract handlers must
        /// fill Tupple.Text. Overwrite and load handlers receive the account code plus the XML, and
        /// clear handlers get no data.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> AccountAccessed;
        public event EventHandler ValueChanged;
        public event EventHandler<EventClasses.Tupple> ExtractEntryXmlRequested;
        public event EventHandler<EventClasses.Tupple> OverwriteEntryXmlRequested;
        public event EventHandler<EventClasses.Tupple> LoadEntryXmlRequested;
        public event EventHandler ClearEntryXmlRequested;
        #endregion

        /// <summary>
        /// Saves the matrix, then copies it to every account sharing this account's SortKey5. Any
        /// thrown message, including a missing SortKey5, is shown through ErrorLogger.Prompt. If
        /// the prompt is cancelled or the copy call returns false, the aborted message appears
        /// instead.
        /// </summary>
        private void xpPanel_UpdateSortKey5Accounts(object sender, EventArgs e)
        {
            try {
                string messageEditor = GetSortKey5MessagePrompt();
                if (string.IsNullOrWhiteSpace(messageEditor)) {
                    throw new Exception("Sorry... no specified 'SortKey 5' for the account.");
                }

                // The boolean prompt defaults to "1", meaning "copy only selected rows" starts
                // ticked.
                InputPrompter pt = new InputPrompter(EntryType.BOOLEAN, "1", "Copy selected matrix records only.");
                string selectedOptionOnly = InputPrompts.InputBoolean(pt, string.Format("{0}\r\n\r\n(Tick the checkbox below to copy only selected rows)", messageEditor), "1", "Update 'SortKey5' accounts...");
                bool result = false;
                // A null answer skips both save and copy, so result stays false and the aborted
                // message is shown.
                if (selectedOptionOnly != null) {
                    // The matrix is saved before any copy is attempted; if the save fails, nothing
                    // is copied.
                    if (!SaveAccountMatrix()) {
                        throw new Exception("The matrix could not be saved, so nothing was copied.");
                    }
                    // ids stays null when the box is unticked, which selects the overwrite copy
                    // below. When ticked, ids holds the selected row ids.
                    string[] ids = Utilities.ClassExtensions.ToBoolean(selectedOptionOnly) ? GetSelectedIDs() : null;

                    // Ticked but nothing selected gives an empty array, which is rejected here
                    // rather than passed on as an empty copy.
                    if (ids != null && ids.Length == 0) {
                        throw new Exception("No selected matrix record to copy.");
                    }
                    result = ids != null ? ControlLedger.CopyMatrixToSortKey5Accounts(xpPanel.AccountCode, ids)
                        : ControlLedger.CopyMatrixToSortKey5Accounts_Overwrite(xpPanel.AccountCode, null);

                }

                if (!result) {
                    Utilities.ErrorLogger.Prompt("Global matrix update was aborted.");
                }
            }
            catch(Exception ex) {
                Utilities.ErrorLogger.Prompt(ex.Message);
            }
        }

        /// <summary>
        /// Offers "Delete Series" (0) or "Delete Occurrence" (1). A blank answer deletes nothing
        /// and returns false. Answer "1" passes true as the second argument to DeleteMatrixRecord.
        /// </summary>
        public bool PromptMatrixDelete(string matrixId)
        {
            InputPrompter ipt = new InputPrompter(EntryType.DROPDOWN, "0", "");
            ipt.SetDropdownValues(Infragistics.Win.DropDownStyle.DropDownList, 
                new Tupple[] { new Tupple("0", "Delete Series"),
                                new Tupple("1", "Delete Occurrence") });
            string promptResult = InputPrompts.InputCombobox(ipt, "About to delete selected matrix row.", "0", "");
            if (!string.IsNullOrWhiteSpace(promptResult)) {
                return ControlLedger.DeleteMatrixRecord(matrixId, promptResult.ToInteger() == 1);
            }
            return false;
        }

        /// <summary>
        /// Reads the view's current XML and returns the id of each child of the root whose selected
        /// attribute is true. For children id='A' selected='true' and id='B' selected='false', the
        /// result is ["A"]. Every child must carry both attributes.
        /// </summary>
        private string[] GetSelectedIDs()
        {
            return ((System.Xml.XmlDocument)RaiseExtractEntryXmlRequested().ToXmlDocument())
                .DocumentElement.ChildNodes.Cast<System.Xml.XmlNode>()
                .Where(xn => ((XmlNode)xn).Attributes["selected"].Value.ToBoolean())
                .Select(xn => ((XmlNode)xn).Attributes["id"].Value).ToArray();
        }

        /// <summary>
        /// Returns null when there is no account code or the account has no SortKey5 value. The
        /// caller turns that null into an error message.
        /// </summary>
        private string GetSortKey5MessagePrompt()
        {
            if (string.IsNullOrWhiteSpace(AccountCode))
            {
                return null;
            }
            string sortKey5 = ControlLedger.getDealerSortKey5(xpPanel.AccountCode);
            if (string.IsNullOrWhiteSpace(sortKey5))
            {
                return null;
            }
            string msg = string.Format("About to save this matrix and copy to other accounts " +
                "\r\nthat have the same SortKey5 value '{0}'.\r\n\r\nProceed?", sortKey5);
            return msg;
        }

        /// <summary>
        /// Writes the view's current XML unchanged to a user-chosen .xml file. An empty filename,
        /// as returned when the dialog is dismissed, writes nothing.
        /// </summary>
        private void xpPanel_StoreLayout(object sender, EventArgs e)
        {
            string filename = SharedRoutines.getFileToSave(new string[] { "xml" }, 
                CommonRoutines.SalesMatrixPath);
            if (!string.IsNullOrEmpty(filename)) {
                string xmlData = RaiseExtractEntryXmlRequested();
                CommonRoutines.WriteToFile(filename, xmlData, false);
            }
        }

        /// <summary>
        /// Hands handlers an empty Tupple and returns whatever they put in its Text. Returns null
        /// when nobody is subscribed, which callers must allow for.
        /// </summary>
        private string RaiseExtractEntryXmlRequested()
        {
            if (ExtractEntryXmlRequested != null) {
                Tupple result = new Tupple();
                ExtractEntryXmlRequested(this, result);
                return result.Text;
            }
            return null;
        }

        /// <summary>
        /// Opens the chosen file only when a name came back from the dialog.
        /// </summary>
        private void xpPanel_LoadLayout(object sender, EventArgs e)
        {
            string filename = SharedRoutines.getFileToOpen(new string[] { "xml" },
                CommonRoutines.SalesMatrixPath);
            if (!string.IsNullOrEmpty(filename)) {
                LoadLayout(filename);
            }
        }

        /// <summary>
        /// Parsing through XmlDocument rejects malformed files before anything reaches the view,
        /// and any load error goes to HandleError. Re-serialising with OuterXml sends the view a
        /// normalised copy of the file.
        /// </summary>
        private void LoadLayout(string fileName)
        {
            try {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the loader does not fetch external resources referenced by the
                // file.
                doc.XmlResolver = null;
                doc.Load(fileName);
                RaiseOverwriteEntryXmlRequested(doc.OuterXml);
            }
            catch (System.Exception ex) {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// The loaded layout is tagged with the current account code, so it applies to whichever
        /// account is selected now.
        /// </summary>
        private void RaiseOverwriteEntryXmlRequested(string outerXml)
        {
            if (OverwriteEntryXmlRequested != null) {
                Tupple tuple = new Tupple(AccountCode, outerXml);
                OverwriteEntryXmlRequested(this, tuple);
            }
        }

        private void xpPanel_ClearLayout(object sender, EventArgs e)
        {
            RaiseClearEntryXmlRequested();
        }

        /// <summary>
        /// Asks the view to empty itself; nothing is deleted from the database here.
        /// </summary>
        private void RaiseClearEntryXmlRequested()
        {
            if (ClearEntryXmlRequested != null) {
                ClearEntryXmlRequested(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Any change to the Override box reports the control as changed.
        /// </summary>
        private void chkOverride_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            RaiseValueChanged();
        }

        private void RaiseValueChanged() {
            if (ValueChanged != null) {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Has no storage of its own; reads and writes go straight to the account panel.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return xpPanel.AccountCode;
            }
            set
            {
                xpPanel.AccountCode = value;
            }
        }
        /// <summary>
        /// Inverted mapping: true means the left account panel is expanded.
        /// </summary>
        public bool VisiblePanel
        {
            get { return !splitContainer1.Panel1Collapsed; }
            set { splitContainer1.Panel1Collapsed = !value; }
        }

        private void mrMatrix_LineCollapsing(object sender, RecLine_CancelEvent e)
        {
        }

        private void mrMatrix_LineExpanding(object sender, RecLine_CancelEvent e)
        {
        }

        #region xpPanel event handlers


        /// <summary>
        /// A blank account code does nothing. Otherwise the Override flag is reset, the stored
        /// matrix is loaded into the view, and AccountAccessed reports the code with its company
        /// name.
        /// </summary>
        private void xpPanel_AccountSelected(object sender, EventArgs e)
        {
            if (xpPanel.AccountCode.Trim() != "")
            {
                chkOverride.Checked = false;
                System.Data.DataSet rs = ControlLedger.getMatrixRecords(xpPanel.AccountCode);
                if (rs.Tables.Count > 0 && rs.Tables[0].Rows.Count > 0)
                {
                    // Override is read from the first row only. FillInsertHandlers writes the same
                    // checkbox value to every row, so all rows of an account agree.
                    chkOverride.Checked = Convert.ToBoolean(rs.Tables[0].Rows[0]["Override"]);
                    RaiseLoadEntryXmlRequested(ConvertMatrixDataToXml(rs));
                } else
                {
                    // An account with no rows still gets a load, with an empty root, so the
                    // previous account's rows do not remain.
                    RaiseLoadEntryXmlRequested("<AccountMatrix />");
                }

                if (AccountAccessed != null) {
                    AccountAccessed(this, new EventClasses.Tupple(AccountCode, ControlLedger.getDealerCompanyName(AccountCode)));
                }
            }
        }

        private void RaiseLoadEntryXmlRequested(string xmlData)
        {
            if (LoadEntryXmlRequested != null) {
                LoadEntryXmlRequested(this, new Tupple(AccountCode, xmlData));
            }
        }

        /// <summary>
        /// Builds the view's XML from two tables: Tables[0] holds matrix rows and Tables[1] holds
        /// quantity breaks. Tables[1] must exist whenever Tables[0] has rows. Its attribute names
        /// match those FillInsertHandlers reads back, except fielddescr, which is display-only. A
        /// null or table-less set yields just the root element.
        /// </summary>
        private string ConvertMatrixDataToXml(DataSet ds)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<AccountMatrix>");
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Only StkCode and Description are HTML-encoded before being placed in
                        // single-quoted attributes. The other values are inserted as formatted,
                        // and selected always starts as false.
                        string s = string.Format("<matrix id='{0}' type='{1}' value='{2}' controlfield='{3}' fieldvalue='{4}' fielddescr='{5}' expirydate='{6}' selected='{7}' linkid='{8}'>",
                            row["MatrixID"], row["Matrix"], row["Amount"], row["IsStock"],
                            SharedRoutines.HTMLEncode(row["StkCode"].ToString()), SharedRoutines.HTMLEncode(row["Description"].ToString()), 
                            row["ExpiryDate"], "false", row["CopyLinkId"]);
                        sb.AppendLine(s);

                        // Breaks are matched to their parent by comparing MatrixID as strings. A
                        // matrix row with id 7 and two matching rows gets two qb children, and a
                        // row with no matches gets an empty matrix element.
                        foreach(DataRow r in ds.Tables[1].Rows.Cast<DataRow>().Where(qtyRow => qtyRow["MatrixID"].ToString() == row["MatrixID"].ToString()))
                        {
                            s = string.Format("<qb from='{0}' to='{1}' price='{2}' discount='{3}' />",
                                r["FroQty"], r["ToQty"], r["Price"], r["Discount"]);
                            sb.AppendLine(s);
                        }
                        sb.AppendLine("</matrix>");
                    }
                }
            }

            sb.AppendLine("</AccountMatrix>");
            return sb.ToString();
        }

        /// <summary>
        /// Changing the typed account clears the view and the Override box without touching stored
        /// data.
        /// </summary>
        private void xpPanel_AccountChanged(object sender, EventArgs e)
        {
            chkOverride.Checked = false;
            RaiseClearEntryXmlRequested();
        }




        #endregion

        /// <summary>
        /// Runs the finder's query text and hands the records back through the event argument.
        /// </summary>
        private void mrMatrix_DoFinderQuery(object sender, EventClasses.Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Looks up the description for a code. Type 0 uses Stock_Grp (Description to
        /// Description2), type 2 uses MiscCodes limited to type 21, and any other type uses
        /// Stock_Rec (Code to BKTitle). This mapping must stay in step with setupLookup.
        /// </summary>
        private string getCodeDescr(int typeId, string code)
        {
            string table = "";
            string ctrlField = " {0} = '{1}' and CompanyRecNo = " + DatabaseHandlers.CompanyCode.ToString();
            string[] indexEntry;
            if (typeId == 0)
            {
                table = "Stock_Grp";
                indexEntry = new string[] { "Description", "Description2" };
            } else if (typeId ==2)
            {
                table = "MiscCodes";
                indexEntry = new string[] { "Description", "Description2" };
                ctrlField += " and type=21";
            }
            else
            {
                table = "Stock_Rec";
                indexEntry = new string[] { "Code", "BKTitle" };
            }

            // Single quotes in the code are doubled so it fits inside the quoted literal. Type 1
            // with code AB'C gives " Code = 'AB''C' and CompanyRecNo = n". A null code formats as
            // an empty string.
            ctrlField = string.Format(ctrlField, indexEntry[0], code?.Replace("'", "''"));

            return ControlLedger.DATABASE.GetValue(table, indexEntry[1], ctrlField)?.ToString();
        }
        #region code
        /// <summary>
        /// Points the hidden finder at the table for the field type. The first field is the code,
        /// the second is the title, and the rest become extra columns: 16 for Stock_Rec, none for
        /// the other two tables. The filter limits rows to the current company.
        /// </summary>
        private void setupLookup(int ctrlFieldCode)
        {
            string[] indexFields = null;
            string ctrlField = " CompanyRecNo = " + DatabaseHandlers.CompanyCode.ToString();
            string table;

            int id = (int)ctrlFieldCode;
            if (id == 0)
            {
                table = "Stock_Grp";
                indexFields = new string[] { "Description", "Description2" };
            }
            else if (id == 2)
            {
                table = "MiscCodes";
                indexFields = new string[] { "Description", "Description2" };
                ctrlField += " and type=21";
            }
            else
            {
                table = "Stock_Rec";
                indexFields = new string[] { "Code",  "BKTitle", "ISBN", "ISBN_10",
                    "Author", "Sell_Price0", "Supplier", "SubTitle", 
                    "Editor", "Status", "CoverType", "Alternative", "ProdFormLink",
                    "MainSubject", "Subject", "Series_Title", "Bin_No", "CatalogCode"};
            }
            this.txtCode.Table_Name = table;
            this.txtCode.Code_Field = indexFields[0];
            this.txtCode.Title_Field = indexFields[1];
            this.txtCode.Other_Fields = indexFields.Skip(2).ToArray();

            this.txtCode.Record_Filter = ctrlField;
        }
        #endregion
        #region Qty property

        /// <summary>
        /// Builds a grid editor for the Matrix_Qty breaks of one matrix id. Hidden columns carry
        /// the company, account, stock code, stock flag and matrix id as fixed values. Discount
        /// allows decimals and is capped at 100.
        /// </summary>
        private EventClasses.MultipleRecorder getQtyMatrix(string id, int sType, string sValue)
        {
            EventClasses.MultipleRecorder rec = new EventClasses.MultipleRecorder();

            rec.CancelButtonVisible = false;
            rec.CanHandleQuery = true;
            rec.ColumnHeaders = new EventClasses.ColumnHeader[]{
                    new EventClasses.ColumnHeader("From Qty", EventClasses.EditControl.NUMBER, 82, "FroQty", FieldType.NUMERIC_TYPE, (int)0),
                    new EventClasses.ColumnHeader("To Qty", EventClasses.EditControl.NUMBER, 87, "ToQty", FieldType.NUMERIC_TYPE, (int)0),
                    new EventClasses.ColumnHeader("Price", EventClasses.EditControl.NUMBER, 106, "Price", FieldType.NUMERIC_TYPE, (int)0),
                    new EventClasses.ColumnHeader("Discount", EventClasses.EditControl.NUMBER, 77, "Discount", FieldType.NUMERIC_TYPE, (int)0)
            };
            rec.ColumnHeaders[2].HasDecimalPlaces = true;
            rec.ColumnHeaders[3].HasDecimalPlaces = true;
            rec.ColumnHeaders[3].NumericMaximum = 100;
            rec.ColumnsVisible = true;
            rec.DataTable = "Matrix_Qty";
            rec.EnableRowDelete = true;
            rec.EnableRowInsert = true;
            rec.FooterHeight = 22;
            rec.FooterVisible = false;
            rec.PrimaryKey = "RecNo";
            rec.RowCount = 1;
            rec.TitleBarVisible = false;
            rec.UseLineEditor = false;
            rec.VerticalScrollVisible = true;
            rec.HiddenHeaders = new EventClasses.ColumnHeader[] {
                new EventClasses.ColumnHeader("CompanyRecNo", FieldType.NUMERIC_TYPE, DatabaseHandlers.CompanyCode),
                new EventClasses.ColumnHeader("AcctCode", FieldType.CHARACTER_TYPE, AccountCode, false),
                new EventClasses.ColumnHeader("stkCode", FieldType.CHARACTER_TYPE, sValue, false),
                new EventClasses.ColumnHeader("IsStock", FieldType.NUMERIC_TYPE, sType, false),
                new EventClasses.ColumnHeader("MatrixID", FieldType.CHARACTER_TYPE, id)
            };

            rec.DataSource = ControlLedger.getMatrixQty(id);
            return rec;
        }



        #endregion

        #region RecordBrowser Members

        /// <summary>
        /// Creation is reported as off through CreatingEnabled; calling this throws.
        /// </summary>
        void RecordBrowser.NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// A blank account code shows a tip and saves nothing. The true/false result of
        /// SaveAccountMatrix is not used here.
        /// </summary>
        void RecordBrowser.SaveRecord()
        {
            if (xpPanel.AccountCode.Trim()=="")
            {
                ErrorLogger.ShowTip("Please enter account code. No Data was saved.", xpPanel);
                return;
            }

            SaveAccountMatrix();
        }

        /// <summary>
        /// Clearing ActiveControl takes focus off the current editor before the view's XML is read.
        /// The transaction either applies the whole delete and insert batch or returns false with
        /// no message. RemoveRedundantMatrixQty and the success tip run only after the transaction
        /// succeeds.
        /// </summary>
        private bool SaveAccountMatrix()
        {
            this.ActiveControl = null;
            List<QueryHandler> qhs = new List<QueryHandler>();
            FillInsertHandlers(qhs);
            if (ControlLedger.DATABASE.ExecuteTransaction(qhs)) {
                bool result = ControlLedger.RemoveRedundantMatrixQty();
                ErrorLogger.ShowTip("Entries were successfully saved.", xpPanel);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Queues deletes of all Matrix and Matrix_Qty rows for this company and account, then
        /// inserts from the XML. Because the deletes come first in the list, the stored matrix
        /// afterwards matches the XML exactly, and an empty root wipes the account. Two matrix
        /// elements with three and zero qb children give 2 + 2 + 3 = 7 handlers.
        /// </summary>
        internal void FillInsertHandlers(List<QueryHandler> qhs)
        {
            QueryHandler q = new QueryHandler("Matrix", QueryType.DELETE);
            q.AddWhereClause(FocusFAPInterfaces.Relation.NONE,
                                FocusFAPInterfaces.Brackets.NONE,
                                "CompanyRecNo",
                                FocusFAPInterfaces.Condition.EQUAL,
                                DatabaseHandlers.CompanyCode,
                                FocusFAPInterfaces.Brackets.NONE,
                                FocusFAPInterfaces.FieldType.NUMERIC_TYPE);
            q.AddWhereClause(FocusFAPInterfaces.Relation.AND,
                                FocusFAPInterfaces.Brackets.NONE,
                                "AcctCode",
                                FocusFAPInterfaces.Condition.EQUAL,
                                xpPanel.AccountCode,
                                FocusFAPInterfaces.Brackets.NONE,
                                FocusFAPInterfaces.FieldType.CHARACTER_TYPE);

            qhs.Add(q);

            q = new QueryHandler("Matrix_Qty", QueryType.DELETE);
            q.AddWhereClause(FocusFAPInterfaces.Relation.NONE,
                                FocusFAPInterfaces.Brackets.NONE,
                                "CompanyRecNo",
                                FocusFAPInterfaces.Condition.EQUAL,
                                DatabaseHandlers.CompanyCode,
                                FocusFAPInterfaces.Brackets.NONE,
                                FocusFAPInterfaces.FieldType.NUMERIC_TYPE);
            q.AddWhereClause(FocusFAPInterfaces.Relation.AND,
                                FocusFAPInterfaces.Brackets.NONE,
                                "AcctCode",
                                FocusFAPInterfaces.Condition.EQUAL,
                                xpPanel.AccountCode,
                                FocusFAPInterfaces.Brackets.NONE,
                                FocusFAPInterfaces.FieldType.CHARACTER_TYPE);

            qhs.Add(q);

            // When no document is produced, only the two deletes are queued.
            XmlDocument xmlDoc = RaiseExtractEntryXmlRequested().ToXmlDocument();
            if (xmlDoc != null) {
                foreach (XmlNode xn in xmlDoc.DocumentElement.ChildNodes) {
                    q = new QueryHandler("Matrix", QueryType.INSERT);
                    q.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.NUMERIC_TYPE);
                    q.AddParameter("AcctCode", xpPanel.AccountCode, FieldType.CHARACTER_TYPE);
                    q.AddParameter("stkCode", xn.Attributes["fieldvalue"].Value, FieldType.CHARACTER_TYPE);
                    q.AddParameter("IsStock", xn.Attributes["controlfield"].Value, FieldType.NUMERIC_TYPE);
                    q.AddParameter("Matrix", xn.Attributes["type"].Value, FieldType.NUMERIC_TYPE);
                    q.AddParameter("Amount", xn.Attributes["value"].Value, FieldType.NUMERIC_TYPE);
                    q.AddParameter("ExpiryDate", xn.Attributes["expirydate"].Value, FieldType.DATE_TYPE);
                    // Every row gets the same Override value taken from the checkbox.
                    q.AddParameter("Override", chkOverride.Checked, FieldType.BOOL_TYPE);
                    q.AddParameter("MatrixID", xn.Attributes["id"].Value, FieldType.CHARACTER_TYPE);
                    q.AddParameter("CopyLinkId", xn.Attributes["linkid"].Value, FieldType.CHARACTER_TYPE);
                    qhs.Add(q);

                    // Each break row repeats its parent's stock code, stock flag and id, so child
                    // elements must follow the qb attribute layout.
                    foreach (XmlNode xp in xn.ChildNodes) {
                        q = new QueryHandler("Matrix_Qty", QueryType.INSERT);
                        q.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.NUMERIC_TYPE);
                        q.AddParameter("AcctCode", xpPanel.AccountCode, FieldType.CHARACTER_TYPE);
                        q.AddParameter("stkCode", xn.Attributes["fieldvalue"].Value, FieldType.CHARACTER_TYPE);
                        q.AddParameter("IsStock", xn.Attributes["controlfield"].Value, FieldType.NUMERIC_TYPE);
                        q.AddParameter("FroQty", xp.Attributes["from"].Value, FieldType.NUMERIC_TYPE);
                        q.AddParameter("ToQty", xp.Attributes["to"].Value, FieldType.NUMERIC_TYPE);
                        q.AddParameter("Price", xp.Attributes["price"].Value, FieldType.NUMERIC_TYPE);
                        q.AddParameter("Discount", xp.Attributes["discount"].Value, FieldType.NUMERIC_TYPE);
                        q.AddParameter("MatrixID", xn.Attributes["id"].Value, FieldType.CHARACTER_TYPE);
                        qhs.Add(q);
                    }
                }
            }
        }

        /// <summary>
        /// Ends editing and validates the form, then reloads exactly as if the account had been
        /// selected.
        /// </summary>
        void RecordBrowser.ReLoadRecord()
        {
            this.ActiveControl = null;
            if (FindForm() != null) {
                FindForm().Validate();
            }
            xpPanel_AccountSelected(xpPanel, EventArgs.Empty);
        }

        /// <summary>
        /// Deletion is reported as off through DeletionEnabled; calling this throws.
        /// </summary>
        void RecordBrowser.DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The four navigation commands move the account panel, which then raises its own account
        /// events.
        /// </summary>
        void RecordBrowser.FirstRecord()
        {
            xpPanel.goFirst();
        }

        void RecordBrowser.PreviousRecord()
        {
            xpPanel.goPrior();
        }

        void RecordBrowser.NextRecord()
        {
            xpPanel.goNext();
        }

        void RecordBrowser.LastRecord()
        {
            xpPanel.goLast();
        }

        /// <summary>
        /// Browsing, saving and refreshing are enabled; deleting, creating and data lists are not.
        /// </summary>
        bool RecordBrowser.BrowsingEnabled
        {
            get { return true; }
        }

        bool RecordBrowser.DeletionEnabled
        {
            get { return false; }
        }

        bool RecordBrowser.SavingEnabled
        {
            get { return true; }
        }

        bool RecordBrowser.CreatingEnabled
        {
            get { return false; }
        }

        bool RecordBrowser.RefreshingEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Throws whenever it is called.
        /// </summary>
        internal void RecentCodes()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

        private void chkOverride_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// UpgradeMatrix runs on the control's Load, before any account is selected.
        /// </summary>
        private void Matrix_Load(object sender, EventArgs e)
        {
            ControlLedger.UpgradeMatrix();
        }

        /// <summary>
        /// Data-list output is unavailable; ContainsDataList returns false, and each of these
        /// export methods throws.
        /// </summary>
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
            get { return false; }
        }

        #region RecordBrowser Members


        /// <summary>
        /// Throws NotSupportedException whenever it is called.
        /// </summary>
        public void Share_DataList()
        {
            throw new NotSupportedException();
        }

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Mirrors ContainsDataList, so printing is reported as disabled, and so is preview below.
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


        #endregion

        private void xpPanel_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Throws NotSupportedException whenever it is called.
        /// </summary>
        public string LoadMatrixDataXml()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Configures the hidden finder for the field type, then opens its drop-down. The result is
        /// non-null only if ItemSelected fires before OpenDropDown returns. For "2" it returns the
        /// chosen MiscCodes code and its Description2.
        /// </summary>
        public Tuple<string, string> UserSelectRecord(string controlFieldCode)
        {
            Tuple<string, string> result = null;
            setupLookup(controlFieldCode.ToInteger());
            txtCode.ItemSelected += (s, e) =>
            {
                string txtValue = txtCode.Value as string;
                string descriptionText = getCodeDescr(controlFieldCode.ToInteger(), txtValue);
                result = new Tuple<string, string>(txtValue, descriptionText);
            };
            txtCode.OpenDropDown("", (DataSet)null);
            return result;
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose rather than a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Left panel, fixed at width 235, holds the account panel and the finder, which is hidden
        /// and opened only by UserSelectRecord. The right panel hosts the WPF view under a status
        /// bar that carries the Override checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Matrix));
            this.checkBoxItem1 = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkOverride = new DevComponents.DotNetBar.CheckBoxItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txtCode = new Library.RecordFinder();
            this.xpPanel = new LedgerPanel();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.v_Matrix1 = new WPF_Library.Matrix.Views.V_Matrix();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxItem1
            // 
            this.checkBoxItem1.Name = "checkBoxItem1";
            this.checkBoxItem1.Text = "checkBoxItem1";
            // 
            // chkOverride
            // 
            this.chkOverride.Name = "chkOverride";
            this.chkOverride.Text = "<b>Override All Sponsor's matrix</b>";
            this.chkOverride.Click += new System.EventHandler(this.chkOverride_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.txtCode);
            this.splitContainer1.Panel1.Controls.Add(this.xpPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.elementHost1);
            this.splitContainer1.Panel2.Controls.Add(this.panelEx1);
            this.splitContainer1.Size = new System.Drawing.Size(1099, 623);
            this.splitContainer1.SplitterDistance = 235;
            this.splitContainer1.TabIndex = 7;
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance1;
            this.txtCode.AutoSearchFields = new string[0];
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance2;
            editorButton1.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton1);
            this.txtCode.CanCreateNew = false;
            this.txtCode.Code_Field = null;
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 300;
            this.txtCode.DropDownList = false;
            this.txtCode.FinderType = EventClasses.FinderPadType.Standard;
            this.txtCode.IsModified = true;
            this.txtCode.Location = new System.Drawing.Point(49, 406);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = null;
            this.txtCode.Record_Filter = null;
            this.txtCode.Size = new System.Drawing.Size(135, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.Table_Name = "";
            this.txtCode.Title_Field = null;
            this.txtCode.Visible = false;
            // 
            // xpPanel
            // 
            this.xpPanel.AccountCode = "";
            this.xpPanel.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel.ForSales = true;
            this.xpPanel.ForTransactions = false;
            this.xpPanel.GlobalUpdateVisible = true;
            this.xpPanel.Location = new System.Drawing.Point(0, 0);
            this.xpPanel.Name = "xpPanel";
            this.xpPanel.PastInvoicesVisible = false;
            this.xpPanel.PastOrdersVisible = false;
            this.xpPanel.PastPaymentVisible = false;
            this.xpPanel.Size = new System.Drawing.Size(235, 623);
            this.xpPanel.TabIndex = 1;
            this.xpPanel.TransactionCurrency = "";
            this.xpPanel.TransactionDate = new System.DateTime(2018, 1, 15, 0, 0, 0, 0);
            this.xpPanel.UtilityVisible = true;
            this.xpPanel.Load += new System.EventHandler(this.xpPanel_Load);
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 23);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(860, 600);
            this.elementHost1.TabIndex = 7;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.v_Matrix1;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.bar1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(860, 23);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // bar1
            // 
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkOverride});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(860, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 5;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // Matrix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Matrix";
            this.Size = new System.Drawing.Size(1099, 623);
            this.Load += new System.EventHandler(this.Matrix_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Source of the account code used by every load, save and copy.
        /// </summary>
        private LedgerPanel xpPanel;
        private DevComponents.DotNetBar.CheckBoxItem checkBoxItem1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.CheckBoxItem chkOverride;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        /// <summary>
        /// WPF matrix view, hosted through elementHost1.
        /// </summary>
        private WPF_Library.Matrix.Views.V_Matrix v_Matrix1;
        private Library.RecordFinder txtCode;
    }
}
