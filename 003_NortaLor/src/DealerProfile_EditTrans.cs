/*
 * A WinForms editor control for one ledger transaction. It shows the transaction's header fields
 * on a General tab and, for sales invoices, a Sales Tracking tab with five stage check boxes,
 * their completion dates and attached documents. Setting ForSales creates the Ledger, and setting
 * TransactionID then loads the data through that ledger, so ForSales must be set first whenever it
 * should differ from the constructor's default of true. ValidateAndProcessEntries collects SQL
 * statements that update the transaction row, the invoice head and the tracking row, and runs them
 * as one database transaction. Only after that succeeds does it store any document files that were
 * picked and raise EntriesProcessed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FocusFAPInterfaces;
using Utilities;
using InputPrompt;
using Database;
using EventClasses;
using Library;

namespace NortaLor
{
    public class DealerProfile_EditTrans : System.Windows.Forms.UserControl, IPromptEditor
    {
        #region --- Control Section ---
        /// <summary>
        /// Backing delegate for EntriesProcessed, invoked through RaiseEntriesProcessed after a
        /// successful save.
        /// </summary>
        event EventHandler _entriesProcessed;
        public event EventHandler EntriesProcessed 
        {
            add { _entriesProcessed = (EventHandler)(System.Delegate.Combine(_entriesProcessed, value)); }
            remove { _entriesProcessed = (EventHandler)(System.Delegate.Remove(_entriesProcessed, value)); }
        }
        /// <summary>
        /// ErrorMessage - The error message returned by the last call to ValidateAndProcessEntries.
        /// </summary>
        public string ErrorMessage { get; protected set; }

        EntryProcessor _processor;

        string _transID;
        /// <summary>
        /// Setting the ID reloads every field at once from the current _ledger, so the
        /// sales/purchase choice must already be in place.
        /// </summary>
        internal string TransactionID { get { return _transID; } set { _transID = value; LoadData(); } }

        bool _forSales;
        /// <summary>
        /// Each assignment replaces the ledger, which is built for either the sales side or the
        /// purchase side of the accounts.
        /// </summary>
        internal bool ForSales { get { return _forSales; } set { _forSales = value; _ledger = new Ledger(_forSales); } }

        Ledger _ledger;

        /// <summary>
        /// Keyed by the stage check box's Name. Each value pairs that check box with the label
        /// showing its completion date. Entries are added from stage 4 down to stage 0, and
        /// Stage_ValueChanged depends on walking them in that order.
        /// </summary>
        private readonly Dictionary<string, Tuple<EntryPack, Infragistics.Win.Misc.UltraLabel>> _stages;

        /// <summary>
        /// File extensions offered by the Store buttons' file picker.
        /// </summary>
        private static readonly string[] _documentTypes = new string[] { "pdf", "jpg", "jpeg", "emf", "ico", "icon", "gif", "png", "wmf", "tif", "tiff" };

        public DealerProfile_EditTrans()
        {
            InitializeComponent();
            // Assigned before anything else so that _ledger exists before TransactionID can be
            // set.
            ForSales = true;
            tabEditor.SelectedTab = tabEditor.Tabs[0];
            _processor = new EntryProcessor(this);
            _processor.EntryModified += new EventHandler(_processor_EntryModified);

            _stages = new Dictionary<string, Tuple<EntryPack, Infragistics.Win.Misc.UltraLabel>>()
            {
                { "chkStage4", new Tuple<EntryPack, Infragistics.Win.Misc.UltraLabel>(chkStage4, lblStage4) },
                { "chkStage3", new Tuple<EntryPack, Infragistics.Win.Misc.UltraLabel>(chkStage3, lblStage3) },
                { "chkStage2", new Tuple<EntryPack, Infragistics.Win.Misc.UltraLabel>(chkStage2, lblStage2) },
                { "chkStage1", new Tuple<EntryPack, Infragistics.Win.Misc.UltraLabel>(chkStage1, lblStage1) },
                { "chkStage0", new Tuple<EntryPack, Infragistics.Win.Misc.UltraLabel>(chkStage0, lblStage0) }
            };
            chkStage0.ValueChanged += new EventHandler(Stage_ValueChanged);
            chkStage1.ValueChanged += new EventHandler(Stage_ValueChanged);
            chkStage2.ValueChanged += new EventHandler(Stage_ValueChanged);
            chkStage3.ValueChanged += new EventHandler(Stage_ValueChanged);
            chkStage4.ValueChanged += new EventHandler(Stage_ValueChanged);
        }

        private void Stage_ValueChanged(object sender, EventArgs e)
        {
            // Senders that are not EntryPack controls, or are not stage boxes in _stages, are
            // ignored.
            EntryPack pack = sender as EntryPack; 
            if (pack != null)
            {
                if (_stages.ContainsKey(pack.Name))
                {
                    // Stays null until the loop reaches the stage that was clicked. Enabled stages
                    // before that point (the higher-numbered ones) are cleared, and the clicked
                    // stage and every enabled stage after it take the clicked value. Example:
                    // ticking stage 2 clears stages 4 and 3 and ticks stages 2, 1 and 0 with
                    // today's date. Unticking stage 2 unticks stages 2, 1 and 0 as well.
                    bool? CompletedDate;
                    CompletedDate = null;
                    foreach (string key in _stages.Keys)
                    {
                        try
                        {
                            // Detached while Value is set so that the change does not re-enter
                            // this handler. The finally block reattaches it even if the assignment
                            // throws.
                            _stages[key].Item1.ValueChanged -= Stage_ValueChanged;
                            if (key == pack.Name)
                                CompletedDate = pack.BooleanValue;
                            // Disabled stages were locked by LoadData from saved tracking data, so
                            // their value and date are left unchanged.
                            if (_stages[key].Item1.Enabled)
                                if (CompletedDate.HasValue)
                                {
                                    _stages[key].Item1.Value = CompletedDate.Value.ToString();
                                    // Uses the dd/MM/yyyy format that ValidateAndProcessEntries
                                    // later parses back into the tracking date column.
                                    _stages[key].Item2.Text = CompletedDate.Value ? DateTime.Today.ToString("dd/MM/yyyy") : "";
                                }
                                else
                                {
                                    _stages[key].Item1.Value = "False";
                                    _stages[key].Item2.Text = "";
                                }
                        }
                        finally
                        {
                            _stages[key].Item1.ValueChanged += Stage_ValueChanged;
                        }
                    }
                    // A document can be picked only while its stage is ticked.
                    btnStore2.Enabled = chkStage2.BooleanValue;
                    btnStore4.Enabled = chkStage4.BooleanValue;
                }
            }
        }

        /// <summary>
        /// Edits reported by the EntryProcessor are passed on to ValueChanged subscribers.
        /// </summary>
        void _processor_EntryModified(object sender, EventArgs e)
        {
            if (_valueChanged != null)
                _valueChanged(this, EventArgs.Empty);
        }

        private void LoadData()
        {
            try
            {
                // An empty or missing result leaves every control as it was. Any exception,
                // including a missing column, is reported at the catch block below.
                DataSet ds = _ledger.getHeaderTransaction(_transID);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count>0)
                        {
                            DataRow r = ds.Tables[0].Rows[0];
                            // Each control on the General tab is cast to EntryPack and filled from
                            // the column named by its DataFieldName.
                            foreach (Control u in tabEditor.Tabs[0].TabPage.Controls)
                                ((EntryPack)u).Value = r[((EntryPack)u).DataFieldName].ToString();
                            int DocType = Convert.ToInt32(r["DocType"]);
                            // Our reference and payment method stay editable only for DocType 3 or
                            // 4.
                            txtOurRef.Enabled = (DocType == 3 || DocType == 4);
                            cboPayMethod.Enabled = (DocType == 3 || DocType == 4);
                            // The tracking tab is shown only for sales transactions whose DocType
                            // is 1.
                            bool forSales = ForSales && DocType == 1;
                            tabEditor.Tabs[1].Visible = forSales;
                            if (forSales)
                            {
                                txtCostCentre.Value = r["Cost_Centre"].ToString();
                                txtYourRef2.Value = r["Cust_Ref2"].ToString();
                                // stage 0, invoice
                                _stages["chkStage0"].Item1.Value = "True";
                                // Stage 0 is always ticked, dated with the header's Date and
                                // locked, because the invoice exists.
                                _stages["chkStage0"].Item2.Text = r["Date"].ToString().ToDateTime().ToString("dd/MM/yyyy");
                                _stages["chkStage0"].Item1.Enabled = false;
                                btnView2.Visible = false;
                                btnView4.Visible = false;
                                // get tracking
                                ds = _ledger.GetSalesTracking(_transID);
                                if (ds != null)
                                {
                                    if (ds.Tables.Count > 0)
                                    {
                                        if (ds.Tables[0].Rows.Count > 0)
                                        {
                                            r = ds.Tables[0].Rows[0];
                                            // Only stages whose check box has a Tag take part. The
                                            // Tag names the flag column, and the paired label's
                                            // Tag names the date column. Each stage flagged done
                                            // is ticked, dated and disabled, so neither
                                            // Stage_ValueChanged nor the save step touches it
                                            // again.
                                            foreach (string k in _stages.Keys)
                                                if (_stages[k].Item1.Tag != null)
                                                    if (r[_stages[k].Item1.Tag.ToString()].ToBoolean())
                                                    {
                                                        _stages[k].Item1.Value = "True";
                                                        _stages[k].Item2.Text = r[_stages[k].Item2.Tag.ToString()].ToString().ToDateTime().ToString("dd/MM/yyyy");
                                                        _stages[k].Item1.Enabled = false;
                                                    }
                                            // View is offered only when a file name is stored for
                                            // that stage.
                                            btnView2.Visible = !string.IsNullOrWhiteSpace(r["Stage2_RPO_FileName"].ToString());
                                            btnView4.Visible = !string.IsNullOrWhiteSpace(r["Stage4_RAR_FileName"].ToString());
                                            btnStore2.Enabled = chkStage2.BooleanValue;
                                            btnStore4.Enabled = chkStage4.BooleanValue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Commons.CommonRoutines.HandleError(err, false);
            }
        }

        event EventHandler _valueChanged;
        /// <summary>
        /// Raised from _processor_EntryModified.
        /// </summary>
        public event EventHandler ValueChanged { add { _valueChanged = (EventHandler)(Delegate.Combine(_valueChanged, value)); } remove { _valueChanged = (EventHandler)(Delegate.Remove(_valueChanged, value)); } }

        public string CodeName
        {
            // This editor has no code value, so it always reports an empty string.
            get { return ""; }
        }

        /// <summary>
        /// Value - returns the data in HTML format
        /// </summary>
        public string Value
        {
            // Builds one ENTRY element per General tab control, using its label text and its
            // HTML-encoded value. The tracking tab is not included.
            get
            {
                string Value = "";
                foreach (Control c in tabEditor.Tabs[0].TabPage.Controls)
                {
                    EntryPack ep = (EntryPack)c;
                    Value += string.Format("<ENTRY label='{0}'>{1}</ENTRY>", ep.LabelText, ep.Value.HTMLEncode());
                }
                return Value;
            }
        }

        /// <summary>
        /// Preferred size reported to the host prompt.
        /// </summary>
        public System.Drawing.Size DefaultControlSize { get { return new System.Drawing.Size(525, 215); } }
        #endregion

        #region --- Methods ---
        public bool ValidateAndProcessEntries()
        {
            List<string> Sqls = new List<string>();
            // Updates only the row with Type 1 for this company and transaction ID, in Sales_Trans
            // or Purch_Trans depending on ForSales.
            QueryHandler handler = new QueryHandler(ForSales ? "Sales_Trans" : "Purch_Trans", QueryType.Update);
            handler
                .AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Short)
                .AddWhereClause(Relation.AND, Brackets.None, "Transaction_ID", Condition.Equals, this._transID, Brackets.None, FieldType.Text)
                .AddWhereClause(Relation.AND, Brackets.None, "Type", Condition.Equals, 1, Brackets.None, FieldType.Short);
            // Every General tab control adds its DataFieldName column with its current value and
            // field type.
            foreach (Control c in tabEditor.Tabs[0].TabPage.Controls)
            {
                EntryPack ep = (EntryPack)c;
                handler.AddParameter(ep.DataFieldName, ep.Value, ep.DataFieldType);
            }
            // Tab visibility, set by LoadData, is used here as the sign that this is a sales
            // invoice with tracking.
            if (tabEditor.Tabs[1].Visible)
            {
                handler.AddParameter("Cost_Centre", txtCostCentre.Value, FieldType.Text);
                handler.AddParameter("Cust_Ref2", txtYourRef2.Value, FieldType.Text);
            }
            Sqls.Add(handler.ToString());

            // update invoice header
            if (tabEditor.Tabs[1].Visible)
            {
                // Copies the cost centre onto every Invoice_Head row whose Inv_No matches a
                // Doc_Ref of this transaction in Sales_Trans. The values are passed through
                // AsSQLQuoted because they are placed into the SQL text directly.
                string Sql = string.Format("Update IH SET Cost_Centre = '{0}' from Invoice_Head IH where CompanyRecNo = {1} AND Inv_No IN (Select Doc_Ref from Sales_Trans where Transaction_ID='{2}')",
                    txtCostCentre.Value.AsSQLQuoted(), DatabaseHandlers.CompanyCode, _transID.AsSQLQuoted());
                Sqls.Add(Sql);

                // Checks whether a tracking row already exists. If it does, that row is updated by
                // key; if not, a new row is saved with the key columns set as values.
                bool Status = (_ledger.DATABASE.ExistsAny("Sales_Trans_Tracking", string.Format("Transaction_ID = '{0}' and CompanyRecNo = {1}", _transID.AsSQLQuoted(), DatabaseHandlers.CompanyCode)));
                handler = new QueryHandler("Sales_Trans_Tracking", Status ?QueryType.Update : QueryType.Save);
                if (Status)
                    handler
                        .AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Short)
                        .AddWhereClause(Relation.AND, Brackets.None, "Transaction_ID", Condition.Equals, this._transID, Brackets.None, FieldType.Text);
                else
                {
                    handler.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Short);
                    handler.AddParameter("Transaction_ID", this._transID, FieldType.Text);
                }

                // Only stages that are still editable, ticked and carry a Tag are written. Locked
                // stages keep their saved values, and unticked stages add nothing.
                foreach (string key in _stages.Keys)
                    if (_stages[key].Item1.Enabled)
                        if (_stages[key].Item1.BooleanValue)
                            if (_stages[key].Item1.Tag != null)
                            {
                                handler.AddParameter(_stages[key].Item1.Tag.ToString(), _stages[key].Item1.BooleanValue, FieldType.Boolean);
                                // The date is parsed back from the label text that LoadData or
                                // Stage_ValueChanged wrote in dd/MM/yyyy format.
                                handler.AddParameter(_stages[key].Item2.Tag.ToString(), _stages[key].Item2.Text.ToDateTime(), FieldType.Date);
                            }

                // The tracking statement and its audit columns are added only if the handler
                // collected parameters.
                if (handler.ParameterCount > 0)
                {
                    handler.AddParameter("UpdatedBy", DatabaseHandlers.USERID, FieldType.Text);
                    handler.AddParameter("UpdatedDate", DateTime.Now, FieldType.Date);
                    Sqls.Add(handler.ToString());
                }
            }
            // All statements succeed or fail together. On failure no files are stored and no event
            // is raised.
            if (_ledger.DATABASE.ExecuteTransaction(Sqls))
            {
                // store new files
                StorePendingBLOBs();
                RaiseEntriesProcessed();
                return true;
            }
            return false;
        }

        private void StorePendingBLOBs()
        {
            // A stage's file is stored only if its stage is ticked and a path was picked with its
            // Store button, which keeps the path in the button's Tag.
            if (chkStage2.BooleanValue)
                if (btnStore2.Tag != null)
                {
                    string file = btnStore2.Tag.ToString();
                    _ledger.StoreSalesTracking_RPO(_transID, file);
                }
            if (chkStage4.BooleanValue)
                if (btnStore4.Tag != null)
                {
                    string file = btnStore4.Tag.ToString();
                    _ledger.StoreSalesTracking_RAR(_transID, file);
                }
        }

        private void RaiseEntriesProcessed()
        {
            if (_entriesProcessed != null)
                _entriesProcessed(this, EventArgs.Empty);
        }
        /// <summary>
        /// IPromptEditor members that this editor does not use; they accept and ignore their input.
        /// </summary>
        public InputPrompt.EntryType EntryType { set { } }
        public string DefaultValue { set { } }
        public void SetFinderboxValues(FinderPadType style, string srcTable, string codeField, string descriptionField, string[] otherFields, string recordCriteria)
        { }
        public void SetMaximumLength(int maxLength)
        { }

        private void btnStore2_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the picker, which gives an empty result, keeps any earlier choice.
                // Errors are shown to the user rather than thrown.
                string file = SharedRoutines.getFileToOpen(_documentTypes, null);
                if (!string.IsNullOrEmpty(file))
                    btnStore2.Tag = file;
            }
            catch (Exception err)
            {
                ErrorLogger.Prompt(err.Message);
            }
        }

        private void btnStore4_Click(object sender, EventArgs e)
        {
            try
            {
                string file = SharedRoutines.getFileToOpen(_documentTypes, null);
                if (!string.IsNullOrEmpty(file))
                    btnStore4.Tag = file;
            }
            catch (Exception err)
            {
                ErrorLogger.Prompt(err.Message);
            }
        }

        private void btnView2_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the stored stage 2 document to a file from its name and byte columns,
                // then opens that file with the program Windows associates with it.
                string file = _ledger.DATABASE.BuildTrackingFile(_transID, "Stage2_RPO_FileName", "Stage2_RPO_FileByte");
                if (!string.IsNullOrWhiteSpace(file))
                    System.Diagnostics.Process.Start(file);
            }
            catch (Exception err)
            {
                ErrorLogger.Prompt(err.Message);
            }
        }

        private void btnView4_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as btnView2_Click, but reads the stage 4 name and byte columns.
                string file = _ledger.DATABASE.BuildTrackingFile(_transID, "Stage4_RAR_FileName", "Stage4_RAR_FileByte");
                if (!string.IsNullOrWhiteSpace(file))
                    System.Diagnostics.Process.Start(file);
            }
            catch (Exception err)
            {
                ErrorLogger.Prompt(err.Message);
            }
        }
        #endregion

        #region --- Windows Form Designer generated code ---

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// General tab editors; LoadData, Value and ValidateAndProcessEntries each handle them
        /// through DataFieldName.
        /// </summary>
        private EntryPack txtOurRef;
        private EntryPack txtYourRef;
        private EntryPack txtDescr;
        private MiscCode_ComboBox cboPayMethod;
        private EntryPack cboStatus;
        private EntryPack txtDueDate;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabEditor;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private EntryPack txtYourRef2;
        /// <summary>
        /// Read and saved through the explicit Cost_Centre column name in LoadData and
        /// ValidateAndProcessEntries, not through its DataFieldName.
        /// </summary>
        private EntryPack txtCostCentre;
        private Infragistics.Win.Misc.UltraLabel lblStage4;
        private Infragistics.Win.Misc.UltraLabel lblStage2;
        private Infragistics.Win.Misc.UltraLabel lblStage3;
        private Infragistics.Win.Misc.UltraLabel lblStage1;
        private Infragistics.Win.Misc.UltraLabel lblStage0;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Tracking check boxes carry their done-flag column in Tag, and the matching lblStage
        /// labels carry the date column. chkStage0 and lblStage0 have no Tag, so stage 0 is never
        /// written to the tracking row.
        /// </summary>
        private EntryPack chkStage4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private EntryPack chkStage2;
        private EntryPack chkStage3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private EntryPack chkStage1;
        private EntryPack chkStage0;
        private Infragistics.Win.Misc.UltraButton btnView2;
        /// <summary>
        /// The Store buttons start disabled and are enabled only while their stage is ticked. Their
        /// Tag holds the path of the file waiting to be stored.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton btnStore4;
        private Infragistics.Win.Misc.UltraButton btnStore2;
        private Infragistics.Win.Misc.UltraButton btnView4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose, not
            // during finalization.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealerProfile_EditTrans));
            Tupple resource_0 = new Tupple();
            Tupple resource_1 = new Tupple();
            Tupple resource_2 = new Tupple();
            Infragistics.Win.Appearance resource_3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance resource_15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabEditor_UltraTab0 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabEditor_UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtOurRef = new Library.EntryPack();
            this.txtDueDate = new Library.EntryPack();
            this.txtYourRef = new Library.EntryPack();
            this.cboStatus = new Library.EntryPack();
            this.txtDescr = new Library.EntryPack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnStore4 = new Infragistics.Win.Misc.UltraButton();
            this.btnStore2 = new Infragistics.Win.Misc.UltraButton();
            this.btnView4 = new Infragistics.Win.Misc.UltraButton();
            this.btnView2 = new Infragistics.Win.Misc.UltraButton();
            this.lblStage4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStage2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStage3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStage1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStage0 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkStage4 = new Library.EntryPack();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkStage2 = new Library.EntryPack();
            this.chkStage3 = new Library.EntryPack();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkStage1 = new Library.EntryPack();
            this.txtCostCentre = new Library.EntryPack();
            this.chkStage0 = new Library.EntryPack();
            this.txtYourRef2 = new Library.EntryPack();
            this.tabEditor = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cboPayMethod = new NortaLor.MiscCode_ComboBox();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabEditor)).BeginInit();
            this.tabEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtOurRef);
            this.ultraTabPageControl1.Controls.Add(this.txtDueDate);
            this.ultraTabPageControl1.Controls.Add(this.txtYourRef);
            this.ultraTabPageControl1.Controls.Add(this.cboStatus);
            this.ultraTabPageControl1.Controls.Add(this.txtDescr);
            this.ultraTabPageControl1.Controls.Add(this.cboPayMethod);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(487, 176);
            // 
            // txtOurRef
            // 
            this.txtOurRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOurRef.AutoSizeBox = true;
            this.txtOurRef.AutoSort = true;
            this.txtOurRef.BackColor = System.Drawing.Color.Transparent;
            this.txtOurRef.Canceled = false;
            this.txtOurRef.CheckList = false;
            this.txtOurRef.ContentOrientation = Library.Orientation.Horizontal;
            this.txtOurRef.Customizable = false;
            this.txtOurRef.DataFieldName = "DOC_Ref";
            this.txtOurRef.DataFieldType = FieldType.Text;
            this.txtOurRef.DataTableName = "";
            this.txtOurRef.DecimalPlaces = 2;
            this.txtOurRef.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtOurRef.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtOurRef.DropdownItems")));
            this.txtOurRef.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtOurRef.DropDownWidth = 0;
            this.txtOurRef.EditorLeftMargin = 91;
            this.txtOurRef.EditorTopMargin = 15;
            this.txtOurRef.FieldType = InputPrompt.EntryType.Text;
            this.txtOurRef.FileFilter = "All File (*.*)|*.*";
            this.txtOurRef.FileSelectionType = FileSelectorType.OpenFile;
            this.txtOurRef.FinderCriteriaFieldNames = null;
            this.txtOurRef.FinderType = FinderPadType.None;
            this.txtOurRef.InitialFolder = "C:\\";
            this.txtOurRef.ISBN_Type = Library.ISBN_Types.Code_39;
            this.txtOurRef.Items = new Tupple[0];
            this.txtOurRef.Key = null;
            this.txtOurRef.LabelText = "Reference";
            this.txtOurRef.LabelVisible = true;
            this.txtOurRef.ListColumnSortable = false;
            this.txtOurRef.ListColumnTitle = "";
            this.txtOurRef.ListColumnWidth = 0;
            this.txtOurRef.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtOurRef.ListItemImage")));
            this.txtOurRef.ListMultiSelection = true;
            this.txtOurRef.ListOnlyView = false;
            this.txtOurRef.Location = new System.Drawing.Point(7, 12);
            this.txtOurRef.LookupAsPopupList = false;
            this.txtOurRef.LookupAutoSearchFields = new string[0];
            this.txtOurRef.LookupCanCreate = false;
            this.txtOurRef.LookupField1 = "";
            this.txtOurRef.LookupField2 = "";
            this.txtOurRef.LookupFilter = "";
            this.txtOurRef.LookupOtherFields = null;
            this.txtOurRef.LookupTable = "";
            this.txtOurRef.MaximumLength = 50;
            this.txtOurRef.MultiLineText = false;
            this.txtOurRef.Name = "txtOurRef";
            this.txtOurRef.NumericMask = "";
            this.txtOurRef.NumericMaximum = 2147483647;
            this.txtOurRef.NumericMinimum = -2147483647;
            this.txtOurRef.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtOurRef.Orientation = Library.Orientation.Horizontal;
            this.txtOurRef.ReadOnly = false;
            this.txtOurRef.RestrictedChars = "";
            this.txtOurRef.SelectedIndex = -1;
            this.txtOurRef.Size = new System.Drawing.Size(469, 24);
            this.txtOurRef.TabIndex = 0;
            this.txtOurRef.TooltipText = "";
            this.txtOurRef.TreeItems = null;
            this.txtOurRef.Value = "";
            this.txtOurRef.Visible_FileBox_AddButton = false;
            // 
            // txtDueDate
            // 
            this.txtDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDueDate.AutoSizeBox = true;
            this.txtDueDate.AutoSort = true;
            this.txtDueDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDueDate.Canceled = false;
            this.txtDueDate.CheckList = false;
            this.txtDueDate.ContentOrientation = Library.Orientation.Horizontal;
            this.txtDueDate.Customizable = false;
            this.txtDueDate.DataFieldName = "Due_Date";
            this.txtDueDate.DataFieldType = FieldType.Date;
            this.txtDueDate.DataTableName = "";
            this.txtDueDate.DecimalPlaces = 2;
            this.txtDueDate.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtDueDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtDueDate.DropdownItems")));
            this.txtDueDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtDueDate.DropDownWidth = 0;
            this.txtDueDate.EditorLeftMargin = 91;
            this.txtDueDate.EditorTopMargin = 15;
            this.txtDueDate.FieldType = InputPrompt.EntryType.Date;
            this.txtDueDate.FileFilter = "All File (*.*)|*.*";
            this.txtDueDate.FileSelectionType = FileSelectorType.OpenFile;
            this.txtDueDate.FinderCriteriaFieldNames = null;
            this.txtDueDate.FinderType = FinderPadType.None;
            this.txtDueDate.InitialFolder = "C:\\";
            this.txtDueDate.ISBN_Type = Library.ISBN_Types.Code_39;
            this.txtDueDate.Items = new Tupple[0];
            this.txtDueDate.Key = null;
            this.txtDueDate.LabelText = "Due Date";
            this.txtDueDate.LabelVisible = true;
            this.txtDueDate.ListColumnSortable = false;
            this.txtDueDate.ListColumnTitle = "";
            this.txtDueDate.ListColumnWidth = 0;
            this.txtDueDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDueDate.ListItemImage")));
            this.txtDueDate.ListMultiSelection = true;
            this.txtDueDate.ListOnlyView = false;
            this.txtDueDate.Location = new System.Drawing.Point(7, 142);
            this.txtDueDate.LookupAsPopupList = false;
            this.txtDueDate.LookupAutoSearchFields = new string[0];
            this.txtDueDate.LookupCanCreate = false;
            this.txtDueDate.LookupField1 = "";
            this.txtDueDate.LookupField2 = "";
            this.txtDueDate.LookupFilter = "";
            this.txtDueDate.LookupOtherFields = null;
            this.txtDueDate.LookupTable = "";
            this.txtDueDate.MaximumLength = 50;
            this.txtDueDate.MultiLineText = false;
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.NumericMask = "";
            this.txtDueDate.NumericMaximum = 2147483647;
            this.txtDueDate.NumericMinimum = -2147483647;
            this.txtDueDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDueDate.Orientation = Library.Orientation.Horizontal;
            this.txtDueDate.ReadOnly = false;
            this.txtDueDate.RestrictedChars = "";
            this.txtDueDate.SelectedIndex = -1;
            this.txtDueDate.Size = new System.Drawing.Size(469, 21);
            this.txtDueDate.TabIndex = 5;
            this.txtDueDate.TooltipText = "";
            this.txtDueDate.TreeItems = null;
            this.txtDueDate.Value = "0";
            this.txtDueDate.Visible_FileBox_AddButton = false;
            // 
            // txtYourRef
            // 
            this.txtYourRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtYourRef.AutoSizeBox = true;
            this.txtYourRef.AutoSort = true;
            this.txtYourRef.BackColor = System.Drawing.Color.Transparent;
            this.txtYourRef.Canceled = false;
            this.txtYourRef.CheckList = false;
            this.txtYourRef.ContentOrientation = Library.Orientation.Horizontal;
            this.txtYourRef.Customizable = false;
            this.txtYourRef.DataFieldName = "Cust_Ref";
            this.txtYourRef.DataFieldType = FieldType.Text;
            this.txtYourRef.DataTableName = "";
            this.txtYourRef.DecimalPlaces = 2;
            this.txtYourRef.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtYourRef.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtYourRef.DropdownItems")));
            this.txtYourRef.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtYourRef.DropDownWidth = 0;
            this.txtYourRef.EditorLeftMargin = 91;
            this.txtYourRef.EditorTopMargin = 15;
            this.txtYourRef.FieldType = InputPrompt.EntryType.Text;
            this.txtYourRef.FileFilter = "All File (*.*)|*.*";
            this.txtYourRef.FileSelectionType = FileSelectorType.OpenFile;
            this.txtYourRef.FinderCriteriaFieldNames = null;
            this.txtYourRef.FinderType = FinderPadType.None;
            this.txtYourRef.InitialFolder = "C:\\";
            this.txtYourRef.ISBN_Type = Library.ISBN_Types.Code_39;
            this.txtYourRef.Items = new Tupple[0];
            this.txtYourRef.Key = null;
            this.txtYourRef.LabelText = "Your Ref";
            this.txtYourRef.LabelVisible = true;
            this.txtYourRef.ListColumnSortable = false;
            this.txtYourRef.ListColumnTitle = "";
            this.txtYourRef.ListColumnWidth = 0;
            this.txtYourRef.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtYourRef.ListItemImage")));
            this.txtYourRef.ListMultiSelection = true;
            this.txtYourRef.ListOnlyView = false;
            this.txtYourRef.Location = new System.Drawing.Point(7, 38);
            this.txtYourRef.LookupAsPopupList = false;
            this.txtYourRef.LookupAutoSearchFields = new string[0];
            this.txtYourRef.LookupCanCreate = false;
            this.txtYourRef.LookupField1 = "";
            this.txtYourRef.LookupField2 = "";
            this.txtYourRef.LookupFilter = "";
            this.txtYourRef.LookupOtherFields = null;
            this.txtYourRef.LookupTable = "";
            this.txtYourRef.MaximumLength = 50;
            this.txtYourRef.MultiLineText = false;
            this.txtYourRef.Name = "txtYourRef";
            this.txtYourRef.NumericMask = "";
            this.txtYourRef.NumericMaximum = 2147483647;
            this.txtYourRef.NumericMinimum = -2147483647;
            this.txtYourRef.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtYourRef.Orientation = Library.Orientation.Horizontal;
            this.txtYourRef.ReadOnly = false;
            this.txtYourRef.RestrictedChars = "";
            this.txtYourRef.SelectedIndex = -1;
            this.txtYourRef.Size = new System.Drawing.Size(469, 24);
            this.txtYourRef.TabIndex = 1;
            this.txtYourRef.TooltipText = "";
            this.txtYourRef.TreeItems = null;
            this.txtYourRef.Value = "";
            this.txtYourRef.Visible_FileBox_AddButton = false;
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus.AutoSizeBox = true;
            this.cboStatus.AutoSort = true;
            this.cboStatus.BackColor = System.Drawing.Color.Transparent;
            this.cboStatus.Canceled = false;
            this.cboStatus.CheckList = false;
            this.cboStatus.ContentOrientation = Library.Orientation.Horizontal;
            this.cboStatus.Customizable = false;
            this.cboStatus.DataFieldName = "TXStatus";
            this.cboStatus.DataFieldType = FieldType.Short;
            this.cboStatus.DataTableName = "";
            this.cboStatus.DecimalPlaces = 2;
            this.cboStatus.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboStatus.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboStatus.DropdownItems")));
            this.cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboStatus.DropDownWidth = 0;
            this.cboStatus.EditorLeftMargin = 91;
            this.cboStatus.EditorTopMargin = 15;
            this.cboStatus.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboStatus.FileFilter = "All File (*.*)|*.*";
            this.cboStatus.FileSelectionType = FileSelectorType.OpenFile;
            this.cboStatus.FinderCriteriaFieldNames = null;
            this.cboStatus.FinderType = FinderPadType.None;
            this.cboStatus.InitialFolder = "C:\\";
            this.cboStatus.ISBN_Type = Library.ISBN_Types.Code_39;
            resource_0.Image = null;
            resource_0.Key = "0";
            resource_0.Tag = null;
            resource_0.Text = "Ok to pay transaction";
            resource_1.Image = null;
            resource_1.Key = "1";
            resource_1.Tag = null;
            resource_1.Text = "Disputed transaction";
            resource_2.Image = null;
            resource_2.Key = "2";
            resource_2.Tag = null;
            resource_2.Text = "Unauthorised transaction";
            this.cboStatus.Items = new Tupple[] {
        resource_0,
        resource_1,
        resource_2};
            this.cboStatus.Key = null;
            this.cboStatus.LabelText = "Transact. Status";
            this.cboStatus.LabelVisible = true;
            this.cboStatus.ListColumnSortable = false;
            this.cboStatus.ListColumnTitle = "";
            this.cboStatus.ListColumnWidth = 0;
            this.cboStatus.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStatus.ListItemImage")));
            this.cboStatus.ListMultiSelection = true;
            this.cboStatus.ListOnlyView = false;
            this.cboStatus.Location = new System.Drawing.Point(7, 116);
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
            this.cboStatus.NumericMaximum = 2147483647;
            this.cboStatus.NumericMinimum = -2147483647;
            this.cboStatus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStatus.Orientation = Library.Orientation.Horizontal;
            this.cboStatus.ReadOnly = false;
            this.cboStatus.RestrictedChars = "";
            this.cboStatus.SelectedIndex = -1;
            this.cboStatus.Size = new System.Drawing.Size(469, 24);
            this.cboStatus.TabIndex = 4;
            this.cboStatus.TooltipText = "";
            this.cboStatus.TreeItems = null;
            this.cboStatus.Value = "";
            this.cboStatus.Visible_FileBox_AddButton = false;
            // 
            // txtDescr
            // 
            this.txtDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescr.AutoSizeBox = true;
            this.txtDescr.AutoSort = true;
            this.txtDescr.BackColor = System.Drawing.Color.Transparent;
            this.txtDescr.Canceled = false;
            this.txtDescr.CheckList = false;
            this.txtDescr.ContentOrientation = Library.Orientation.Horizontal;
            this.txtDescr.Customizable = false;
            this.txtDescr.DataFieldName = "DOC_Description";
            this.txtDescr.DataFieldType = FieldType.Text;
            this.txtDescr.DataTableName = "";
            this.txtDescr.DecimalPlaces = 2;
            this.txtDescr.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtDescr.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtDescr.DropdownItems")));
            this.txtDescr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtDescr.DropDownWidth = 0;
            this.txtDescr.EditorLeftMargin = 91;
            this.txtDescr.EditorTopMargin = 15;
            this.txtDescr.FieldType = InputPrompt.EntryType.Text;
            this.txtDescr.FileFilter = "All File (*.*)|*.*";
            this.txtDescr.FileSelectionType = FileSelectorType.OpenFile;
            this.txtDescr.FinderCriteriaFieldNames = null;
            this.txtDescr.FinderType = FinderPadType.None;
            this.txtDescr.InitialFolder = "C:\\";
            this.txtDescr.ISBN_Type = Library.ISBN_Types.Code_39;
            this.txtDescr.Items = new Tupple[0];
            this.txtDescr.Key = null;
            this.txtDescr.LabelText = "Description";
            this.txtDescr.LabelVisible = true;
            this.txtDescr.ListColumnSortable = false;
            this.txtDescr.ListColumnTitle = "";
            this.txtDescr.ListColumnWidth = 0;
            this.txtDescr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDescr.ListItemImage")));
            this.txtDescr.ListMultiSelection = true;
            this.txtDescr.ListOnlyView = false;
            this.txtDescr.Location = new System.Drawing.Point(7, 64);
            this.txtDescr.LookupAsPopupList = false;
            this.txtDescr.LookupAutoSearchFields = new string[0];
            this.txtDescr.LookupCanCreate = false;
            this.txtDescr.LookupField1 = "";
            this.txtDescr.LookupField2 = "";
            this.txtDescr.LookupFilter = "";
            this.txtDescr.LookupOtherFields = null;
            this.txtDescr.LookupTable = "";
            this.txtDescr.MaximumLength = 100;
            this.txtDescr.MultiLineText = false;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.NumericMask = "";
            this.txtDescr.NumericMaximum = 2147483647;
            this.txtDescr.NumericMinimum = -2147483647;
            this.txtDescr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDescr.Orientation = Library.Orientation.Horizontal;
            this.txtDescr.ReadOnly = false;
            this.txtDescr.RestrictedChars = "";
            this.txtDescr.SelectedIndex = -1;
            this.txtDescr.Size = new System.Drawing.Size(469, 24);
            this.txtDescr.TabIndex = 2;
            this.txtDescr.TooltipText = "";
            this.txtDescr.TreeItems = null;
            this.txtDescr.Value = "";
            this.txtDescr.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.btnStore4);
            this.ultraTabPageControl2.Controls.Add(this.btnStore2);
            this.ultraTabPageControl2.Controls.Add(this.btnView4);
            this.ultraTabPageControl2.Controls.Add(this.btnView2);
            this.ultraTabPageControl2.Controls.Add(this.lblStage4);
            this.ultraTabPageControl2.Controls.Add(this.lblStage2);
            this.ultraTabPageControl2.Controls.Add(this.lblStage3);
            this.ultraTabPageControl2.Controls.Add(this.lblStage1);
            this.ultraTabPageControl2.Controls.Add(this.lblStage0);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl2.Controls.Add(this.chkStage4);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl2.Controls.Add(this.chkStage2);
            this.ultraTabPageControl2.Controls.Add(this.chkStage3);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl2.Controls.Add(this.chkStage1);
            this.ultraTabPageControl2.Controls.Add(this.txtCostCentre);
            this.ultraTabPageControl2.Controls.Add(this.chkStage0);
            this.ultraTabPageControl2.Controls.Add(this.txtYourRef2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(487, 176);
            // 
            // btnStore4
            // 
            resource_3.BorderColor = System.Drawing.Color.Navy;
            resource_3.BorderColor2 = System.Drawing.Color.Navy;
            this.btnStore4.Appearance = resource_3;
            this.btnStore4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnStore4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStore4.Enabled = false;
            this.btnStore4.Location = new System.Drawing.Point(339, 149);
            this.btnStore4.Name = "btnStore4";
            this.btnStore4.Size = new System.Drawing.Size(60, 20);
            this.btnStore4.TabIndex = 5;
            this.btnStore4.Text = "Store";
            this.btnStore4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnStore4.Click += new System.EventHandler(this.btnStore4_Click);
            // 
            // btnStore2
            // 
            resource_4.BorderColor = System.Drawing.Color.Navy;
            resource_4.BorderColor2 = System.Drawing.Color.Navy;
            this.btnStore2.Appearance = resource_4;
            this.btnStore2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnStore2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStore2.Enabled = false;
            this.btnStore2.Location = new System.Drawing.Point(339, 103);
            this.btnStore2.Name = "btnStore2";
            this.btnStore2.Size = new System.Drawing.Size(60, 20);
            this.btnStore2.TabIndex = 5;
            this.btnStore2.Text = "Store";
            this.btnStore2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnStore2.Click += new System.EventHandler(this.btnStore2_Click);
            // 
            // btnView4
            // 
            resource_5.BorderColor = System.Drawing.Color.Navy;
            resource_5.BorderColor2 = System.Drawing.Color.Navy;
            this.btnView4.Appearance = resource_5;
            this.btnView4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnView4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView4.Location = new System.Drawing.Point(405, 149);
            this.btnView4.Name = "btnView4";
            this.btnView4.Size = new System.Drawing.Size(60, 20);
            this.btnView4.TabIndex = 5;
            this.btnView4.Text = "View";
            this.btnView4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnView4.Click += new System.EventHandler(this.btnView4_Click);
            // 
            // btnView2
            // 
            resource_6.BorderColor = System.Drawing.Color.Navy;
            resource_6.BorderColor2 = System.Drawing.Color.Navy;
            this.btnView2.Appearance = resource_6;
            this.btnView2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnView2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView2.Location = new System.Drawing.Point(405, 103);
            this.btnView2.Name = "btnView2";
            this.btnView2.Size = new System.Drawing.Size(60, 20);
            this.btnView2.TabIndex = 5;
            this.btnView2.Text = "View";
            this.btnView2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnView2.Click += new System.EventHandler(this.btnView2_Click);
            // 
            // lblStage4
            // 
            resource_7.TextHAlignAsString = "Center";
            resource_7.TextVAlignAsString = "Middle";
            this.lblStage4.Appearance = resource_7;
            this.lblStage4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblStage4.Location = new System.Drawing.Point(226, 149);
            this.lblStage4.Name = "lblStage4";
            this.lblStage4.Size = new System.Drawing.Size(99, 21);
            this.lblStage4.TabIndex = 4;
            this.lblStage4.Tag = "Stage4_RAR_Date";
            // 
            // lblStage2
            // 
            resource_8.TextHAlignAsString = "Center";
            resource_8.TextVAlignAsString = "Middle";
            this.lblStage2.Appearance = resource_8;
            this.lblStage2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblStage2.Location = new System.Drawing.Point(226, 103);
            this.lblStage2.Name = "lblStage2";
            this.lblStage2.Size = new System.Drawing.Size(99, 21);
            this.lblStage2.TabIndex = 4;
            this.lblStage2.Tag = "Stage2_RPO_Date";
            // 
            // lblStage3
            // 
            resource_9.TextHAlignAsString = "Center";
            resource_9.TextVAlignAsString = "Middle";
            this.lblStage3.Appearance = resource_9;
            this.lblStage3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblStage3.Location = new System.Drawing.Point(226, 126);
            this.lblStage3.Name = "lblStage3";
            this.lblStage3.Size = new System.Drawing.Size(99, 21);
            this.lblStage3.TabIndex = 4;
            this.lblStage3.Tag = "Stage3_INS_Date";
            // 
            // lblStage1
            // 
            resource_10.TextHAlignAsString = "Center";
            resource_10.TextVAlignAsString = "Middle";
            this.lblStage1.Appearance = resource_10;
            this.lblStage1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblStage1.Location = new System.Drawing.Point(226, 80);
            this.lblStage1.Name = "lblStage1";
            this.lblStage1.Size = new System.Drawing.Size(99, 21);
            this.lblStage1.TabIndex = 4;
            this.lblStage1.Tag = "Stage1_APO_Date";
            // 
            // lblStage0
            // 
            resource_11.TextHAlignAsString = "Center";
            resource_11.TextVAlignAsString = "Middle";
            this.lblStage0.Appearance = resource_11;
            this.lblStage0.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblStage0.Location = new System.Drawing.Point(226, 57);
            this.lblStage0.Name = "lblStage0";
            this.lblStage0.Size = new System.Drawing.Size(99, 21);
            this.lblStage0.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            resource_12.TextHAlignAsString = "Center";
            resource_12.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = resource_12;
            this.ultraLabel3.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(331, 38);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(144, 15);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Documents";
            // 
            // chkStage4
            // 
            this.chkStage4.AutoSizeBox = true;
            this.chkStage4.AutoSort = true;
            this.chkStage4.BackColor = System.Drawing.Color.Transparent;
            this.chkStage4.Canceled = false;
            this.chkStage4.CheckList = false;
            this.chkStage4.ContentOrientation = Library.Orientation.Horizontal;
            this.chkStage4.Customizable = false;
            this.chkStage4.DataFieldName = "Cust_Ref2";
            this.chkStage4.DataFieldType = FieldType.Text;
            this.chkStage4.DataTableName = "";
            this.chkStage4.DecimalPlaces = 2;
            this.chkStage4.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkStage4.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkStage4.DropdownItems")));
            this.chkStage4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkStage4.DropDownWidth = 0;
            this.chkStage4.EditorLeftMargin = 70;
            this.chkStage4.EditorTopMargin = 15;
            this.chkStage4.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkStage4.FileFilter = "All File (*.*)|*.*";
            this.chkStage4.FileSelectionType = FileSelectorType.OpenFile;
            this.chkStage4.FinderCriteriaFieldNames = null;
            this.chkStage4.FinderType = FinderPadType.None;
            this.chkStage4.InitialFolder = "C:\\";
            this.chkStage4.ISBN_Type = Library.ISBN_Types.Code_39;
            this.chkStage4.Items = new Tupple[0];
            this.chkStage4.Key = null;
            this.chkStage4.LabelText = "Stage 4 - Remittance advice received";
            this.chkStage4.LabelVisible = false;
            this.chkStage4.ListColumnSortable = false;
            this.chkStage4.ListColumnTitle = "";
            this.chkStage4.ListColumnWidth = 0;
            this.chkStage4.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkStage4.ListItemImage")));
            this.chkStage4.ListMultiSelection = true;
            this.chkStage4.ListOnlyView = false;
            this.chkStage4.Location = new System.Drawing.Point(5, 149);
            this.chkStage4.LookupAsPopupList = false;
            this.chkStage4.LookupAutoSearchFields = new string[0];
            this.chkStage4.LookupCanCreate = false;
            this.chkStage4.LookupField1 = "";
            this.chkStage4.LookupField2 = "";
            this.chkStage4.LookupFilter = "";
            this.chkStage4.LookupOtherFields = null;
            this.chkStage4.LookupTable = "";
            this.chkStage4.MaximumLength = 50;
            this.chkStage4.MultiLineText = false;
            this.chkStage4.Name = "chkStage4";
            this.chkStage4.NumericMask = "";
            this.chkStage4.NumericMaximum = 2147483647;
            this.chkStage4.NumericMinimum = -2147483647;
            this.chkStage4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkStage4.Orientation = Library.Orientation.Horizontal;
            this.chkStage4.ReadOnly = false;
            this.chkStage4.RestrictedChars = "";
            this.chkStage4.SelectedIndex = -1;
            this.chkStage4.Size = new System.Drawing.Size(215, 21);
            this.chkStage4.TabIndex = 2;
            this.chkStage4.Tag = "Stage4_RAR_Done";
            this.chkStage4.TooltipText = "";
            this.chkStage4.TreeItems = null;
            this.chkStage4.Value = "False";
            this.chkStage4.Visible_FileBox_AddButton = false;
            // 
            // ultraLabel2
            // 
            resource_13.TextHAlignAsString = "Center";
            resource_13.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = resource_13;
            this.ultraLabel2.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(220, 38);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(106, 15);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Date Completed";
            // 
            // chkStage2
            // 
            this.chkStage2.AutoSizeBox = true;
            this.chkStage2.AutoSort = true;
            this.chkStage2.BackColor = System.Drawing.Color.Transparent;
            this.chkStage2.Canceled = false;
            this.chkStage2.CheckList = false;
            this.chkStage2.ContentOrientation = Library.Orientation.Horizontal;
            this.chkStage2.Customizable = false;
            this.chkStage2.DataFieldName = "Cust_Ref2";
            this.chkStage2.DataFieldType = FieldType.Text;
            this.chkStage2.DataTableName = "";
            this.chkStage2.DecimalPlaces = 2;
            this.chkStage2.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkStage2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkStage2.DropdownItems")));
            this.chkStage2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkStage2.DropDownWidth = 0;
            this.chkStage2.EditorLeftMargin = 70;
            this.chkStage2.EditorTopMargin = 15;
            this.chkStage2.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkStage2.FileFilter = "All File (*.*)|*.*";
            this.chkStage2.FileSelectionType = FileSelectorType.OpenFile;
            this.chkStage2.FinderCriteriaFieldNames = null;
            this.chkStage2.FinderType = FinderPadType.None;
            this.chkStage2.InitialFolder = "C:\\";
            this.chkStage2.ISBN_Type = Library.ISBN_Types.Code_39;
            this.chkStage2.Items = new Tupple[0];
            this.chkStage2.Key = null;
            this.chkStage2.LabelText = "Stage 2 - Received Purchase Order ";
            this.chkStage2.LabelVisible = false;
            this.chkStage2.ListColumnSortable = false;
            this.chkStage2.ListColumnTitle = "";
            this.chkStage2.ListColumnWidth = 0;
            this.chkStage2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkStage2.ListItemImage")));
            this.chkStage2.ListMultiSelection = true;
            this.chkStage2.ListOnlyView = false;
            this.chkStage2.Location = new System.Drawing.Point(5, 103);
            this.chkStage2.LookupAsPopupList = false;
            this.chkStage2.LookupAutoSearchFields = new string[0];
            this.chkStage2.LookupCanCreate = false;
            this.chkStage2.LookupField1 = "";
            this.chkStage2.LookupField2 = "";
            this.chkStage2.LookupFilter = "";
            this.chkStage2.LookupOtherFields = null;
            this.chkStage2.LookupTable = "";
            this.chkStage2.MaximumLength = 50;
            this.chkStage2.MultiLineText = false;
            this.chkStage2.Name = "chkStage2";
            this.chkStage2.NumericMask = "";
            this.chkStage2.NumericMaximum = 2147483647;
            this.chkStage2.NumericMinimum = -2147483647;
            this.chkStage2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkStage2.Orientation = Library.Orientation.Horizontal;
            this.chkStage2.ReadOnly = false;
            this.chkStage2.RestrictedChars = "";
            this.chkStage2.SelectedIndex = -1;
            this.chkStage2.Size = new System.Drawing.Size(215, 21);
            this.chkStage2.TabIndex = 2;
            this.chkStage2.Tag = "Stage2_RPO_Done";
            this.chkStage2.TooltipText = "";
            this.chkStage2.TreeItems = null;
            this.chkStage2.Value = "False";
            this.chkStage2.Visible_FileBox_AddButton = false;
            // 
            // chkStage3
            // 
            this.chkStage3.AutoSizeBox = true;
            this.chkStage3.AutoSort = true;
            this.chkStage3.BackColor = System.Drawing.Color.Transparent;
            this.chkStage3.Canceled = false;
            this.chkStage3.CheckList = false;
            this.chkStage3.ContentOrientation = Library.Orientation.Horizontal;
            this.chkStage3.Customizable = false;
            this.chkStage3.DataFieldName = "Cust_Ref2";
            this.chkStage3.DataFieldType = FieldType.Text;
            this.chkStage3.DataTableName = "";
            this.chkStage3.DecimalPlaces = 2;
            this.chkStage3.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkStage3.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkStage3.DropdownItems")));
            this.chkStage3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkStage3.DropDownWidth = 0;
            this.chkStage3.EditorLeftMargin = 70;
            this.chkStage3.EditorTopMargin = 15;
            this.chkStage3.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkStage3.FileFilter = "All File (*.*)|*.*";
            this.chkStage3.FileSelectionType = FileSelectorType.OpenFile;
            this.chkStage3.FinderCriteriaFieldNames = null;
            this.chkStage3.FinderType = FinderPadType.None;
            this.chkStage3.InitialFolder = "C:\\";
            this.chkStage3.ISBN_Type = Library.ISBN_Types.Code_39;
            this.chkStage3.Items = new Tupple[0];
            this.chkStage3.Key = null;
            this.chkStage3.LabelText = "Stage 3 - Invoice submitted";
            this.chkStage3.LabelVisible = false;
            this.chkStage3.ListColumnSortable = false;
            this.chkStage3.ListColumnTitle = "";
            this.chkStage3.ListColumnWidth = 0;
            this.chkStage3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkStage3.ListItemImage")));
            this.chkStage3.ListMultiSelection = true;
            this.chkStage3.ListOnlyView = false;
            this.chkStage3.Location = new System.Drawing.Point(5, 126);
            this.chkStage3.LookupAsPopupList = false;
            this.chkStage3.LookupAutoSearchFields = new string[0];
            this.chkStage3.LookupCanCreate = false;
            this.chkStage3.LookupField1 = "";
            this.chkStage3.LookupField2 = "";
            this.chkStage3.LookupFilter = "";
            this.chkStage3.LookupOtherFields = null;
            this.chkStage3.LookupTable = "";
            this.chkStage3.MaximumLength = 50;
            this.chkStage3.MultiLineText = false;
            this.chkStage3.Name = "chkStage3";
            this.chkStage3.NumericMask = "";
            this.chkStage3.NumericMaximum = 2147483647;
            this.chkStage3.NumericMinimum = -2147483647;
            this.chkStage3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkStage3.Orientation = Library.Orientation.Horizontal;
            this.chkStage3.ReadOnly = false;
            this.chkStage3.RestrictedChars = "";
            this.chkStage3.SelectedIndex = -1;
            this.chkStage3.Size = new System.Drawing.Size(215, 21);
            this.chkStage3.TabIndex = 2;
            this.chkStage3.Tag = "Stage3_INS_Done";
            this.chkStage3.TooltipText = "";
            this.chkStage3.TreeItems = null;
            this.chkStage3.Value = "False";
            this.chkStage3.Visible_FileBox_AddButton = false;
            // 
            // ultraLabel1
            // 
            resource_14.TextHAlignAsString = "Center";
            resource_14.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = resource_14;
            this.ultraLabel1.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(5, 38);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(215, 15);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Invoice Tracking";
            // 
            // chkStage1
            // 
            this.chkStage1.AutoSizeBox = true;
            this.chkStage1.AutoSort = true;
            this.chkStage1.BackColor = System.Drawing.Color.Transparent;
            this.chkStage1.Canceled = false;
            this.chkStage1.CheckList = false;
            this.chkStage1.ContentOrientation = Library.Orientation.Horizontal;
            this.chkStage1.Customizable = false;
            this.chkStage1.DataFieldName = "Cust_Ref2";
            this.chkStage1.DataFieldType = FieldType.Text;
            this.chkStage1.DataTableName = "";
            this.chkStage1.DecimalPlaces = 2;
            this.chkStage1.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkStage1.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkStage1.DropdownItems")));
            this.chkStage1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkStage1.DropDownWidth = 0;
            this.chkStage1.EditorLeftMargin = 70;
            this.chkStage1.EditorTopMargin = 15;
            this.chkStage1.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkStage1.FileFilter = "All File (*.*)|*.*";
            this.chkStage1.FileSelectionType = FileSelectorType.OpenFile;
            this.chkStage1.FinderCriteriaFieldNames = null;
            this.chkStage1.FinderType = FinderPadType.None;
            this.chkStage1.InitialFolder = "C:\\";
            this.chkStage1.ISBN_Type = Library.ISBN_Types.Code_39;
            this.chkStage1.Items = new Tupple[0];
            this.chkStage1.Key = null;
            this.chkStage1.LabelText = "Stage 1 - Awaiting Purchase Order ";
            this.chkStage1.LabelVisible = false;
            this.chkStage1.ListColumnSortable = false;
            this.chkStage1.ListColumnTitle = "";
            this.chkStage1.ListColumnWidth = 0;
            this.chkStage1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkStage1.ListItemImage")));
            this.chkStage1.ListMultiSelection = true;
            this.chkStage1.ListOnlyView = false;
            this.chkStage1.Location = new System.Drawing.Point(5, 80);
            this.chkStage1.LookupAsPopupList = false;
            this.chkStage1.LookupAutoSearchFields = new string[0];
            this.chkStage1.LookupCanCreate = false;
            this.chkStage1.LookupField1 = "";
            this.chkStage1.LookupField2 = "";
            this.chkStage1.LookupFilter = "";
            this.chkStage1.LookupOtherFields = null;
            this.chkStage1.LookupTable = "";
            this.chkStage1.MaximumLength = 50;
            this.chkStage1.MultiLineText = false;
            this.chkStage1.Name = "chkStage1";
            this.chkStage1.NumericMask = "";
            this.chkStage1.NumericMaximum = 2147483647;
            this.chkStage1.NumericMinimum = -2147483647;
            this.chkStage1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkStage1.Orientation = Library.Orientation.Horizontal;
            this.chkStage1.ReadOnly = false;
            this.chkStage1.RestrictedChars = "";
            this.chkStage1.SelectedIndex = -1;
            this.chkStage1.Size = new System.Drawing.Size(215, 21);
            this.chkStage1.TabIndex = 2;
            this.chkStage1.Tag = "Stage1_APO_Done";
            this.chkStage1.TooltipText = "";
            this.chkStage1.TreeItems = null;
            this.chkStage1.Value = "False";
            this.chkStage1.Visible_FileBox_AddButton = false;
            // 
            // txtCostCentre
            // 
            this.txtCostCentre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostCentre.AutoSizeBox = true;
            this.txtCostCentre.AutoSort = true;
            this.txtCostCentre.BackColor = System.Drawing.Color.Transparent;
            this.txtCostCentre.Canceled = false;
            this.txtCostCentre.CheckList = false;
            this.txtCostCentre.ContentOrientation = Library.Orientation.Horizontal;
            this.txtCostCentre.Customizable = false;
            this.txtCostCentre.DataFieldName = "CostCentre";
            this.txtCostCentre.DataFieldType = FieldType.Text;
            this.txtCostCentre.DataTableName = "";
            this.txtCostCentre.DecimalPlaces = 2;
            this.txtCostCentre.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtCostCentre.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtCostCentre.DropdownItems")));
            this.txtCostCentre.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtCostCentre.DropDownWidth = 0;
            this.txtCostCentre.EditorLeftMargin = 70;
            this.txtCostCentre.EditorTopMargin = 15;
            this.txtCostCentre.FieldType = InputPrompt.EntryType.Text;
            this.txtCostCentre.FileFilter = "All File (*.*)|*.*";
            this.txtCostCentre.FileSelectionType = FileSelectorType.OpenFile;
            this.txtCostCentre.FinderCriteriaFieldNames = null;
            this.txtCostCentre.FinderType = FinderPadType.None;
            this.txtCostCentre.InitialFolder = "C:\\";
            this.txtCostCentre.ISBN_Type = Library.ISBN_Types.Code_39;
            this.txtCostCentre.Items = new Tupple[0];
            this.txtCostCentre.Key = null;
            this.txtCostCentre.LabelText = "Cost Centre:";
            this.txtCostCentre.LabelVisible = true;
            this.txtCostCentre.ListColumnSortable = false;
            this.txtCostCentre.ListColumnTitle = "";
            this.txtCostCentre.ListColumnWidth = 0;
            this.txtCostCentre.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCostCentre.ListItemImage")));
            this.txtCostCentre.ListMultiSelection = true;
            this.txtCostCentre.ListOnlyView = false;
            this.txtCostCentre.Location = new System.Drawing.Point(238, 11);
            this.txtCostCentre.LookupAsPopupList = false;
            this.txtCostCentre.LookupAutoSearchFields = new string[0];
            this.txtCostCentre.LookupCanCreate = false;
            this.txtCostCentre.LookupField1 = "";
            this.txtCostCentre.LookupField2 = "";
            this.txtCostCentre.LookupFilter = "";
            this.txtCostCentre.LookupOtherFields = null;
            this.txtCostCentre.LookupTable = "";
            this.txtCostCentre.MaximumLength = 50;
            this.txtCostCentre.MultiLineText = false;
            this.txtCostCentre.Name = "txtCostCentre";
            this.txtCostCentre.NumericMask = "";
            this.txtCostCentre.NumericMaximum = 2147483647;
            this.txtCostCentre.NumericMinimum = -2147483647;
            this.txtCostCentre.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCostCentre.Orientation = Library.Orientation.Horizontal;
            this.txtCostCentre.ReadOnly = false;
            this.txtCostCentre.RestrictedChars = "";
            this.txtCostCentre.SelectedIndex = -1;
            this.txtCostCentre.Size = new System.Drawing.Size(239, 21);
            this.txtCostCentre.TabIndex = 2;
            this.txtCostCentre.TooltipText = "";
            this.txtCostCentre.TreeItems = null;
            this.txtCostCentre.Value = "";
            this.txtCostCentre.Visible_FileBox_AddButton = false;
            // 
            // chkStage0
            // 
            this.chkStage0.AutoSizeBox = true;
            this.chkStage0.AutoSort = true;
            this.chkStage0.BackColor = System.Drawing.Color.Transparent;
            this.chkStage0.Canceled = false;
            this.chkStage0.CheckList = false;
            this.chkStage0.ContentOrientation = Library.Orientation.Horizontal;
            this.chkStage0.Customizable = false;
            this.chkStage0.DataFieldName = "Cust_Ref2";
            this.chkStage0.DataFieldType = FieldType.Text;
            this.chkStage0.DataTableName = "";
            this.chkStage0.DecimalPlaces = 2;
            this.chkStage0.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkStage0.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkStage0.DropdownItems")));
            this.chkStage0.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkStage0.DropDownWidth = 0;
            this.chkStage0.EditorLeftMargin = 70;
            this.chkStage0.EditorTopMargin = 15;
            this.chkStage0.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkStage0.FileFilter = "All File (*.*)|*.*";
            this.chkStage0.FileSelectionType = FileSelectorType.OpenFile;
            this.chkStage0.FinderCriteriaFieldNames = null;
            this.chkStage0.FinderType = FinderPadType.None;
            this.chkStage0.InitialFolder = "C:\\";
            this.chkStage0.ISBN_Type = Library.ISBN_Types.Code_39;
            this.chkStage0.Items = new Tupple[0];
            this.chkStage0.Key = null;
            this.chkStage0.LabelText = "Stage 0 - Invoice raised";
            this.chkStage0.LabelVisible = false;
            this.chkStage0.ListColumnSortable = false;
            this.chkStage0.ListColumnTitle = "";
            this.chkStage0.ListColumnWidth = 0;
            this.chkStage0.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkStage0.ListItemImage")));
            this.chkStage0.ListMultiSelection = true;
            this.chkStage0.ListOnlyView = false;
            this.chkStage0.Location = new System.Drawing.Point(5, 57);
            this.chkStage0.LookupAsPopupList = false;
            this.chkStage0.LookupAutoSearchFields = new string[0];
            this.chkStage0.LookupCanCreate = false;
            this.chkStage0.LookupField1 = "";
            this.chkStage0.LookupField2 = "";
            this.chkStage0.LookupFilter = "";
            this.chkStage0.LookupOtherFields = null;
            this.chkStage0.LookupTable = "";
            this.chkStage0.MaximumLength = 50;
            this.chkStage0.MultiLineText = false;
            this.chkStage0.Name = "chkStage0";
            this.chkStage0.NumericMask = "";
            this.chkStage0.NumericMaximum = 2147483647;
            this.chkStage0.NumericMinimum = -2147483647;
            this.chkStage0.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkStage0.Orientation = Library.Orientation.Horizontal;
            this.chkStage0.ReadOnly = false;
            this.chkStage0.RestrictedChars = "";
            this.chkStage0.SelectedIndex = -1;
            this.chkStage0.Size = new System.Drawing.Size(215, 21);
            this.chkStage0.TabIndex = 2;
            this.chkStage0.TooltipText = "";
            this.chkStage0.TreeItems = null;
            this.chkStage0.Value = "False";
            this.chkStage0.Visible_FileBox_AddButton = false;
            // 
            // txtYourRef2
            // 
            this.txtYourRef2.AutoSizeBox = true;
            this.txtYourRef2.AutoSort = true;
            this.txtYourRef2.BackColor = System.Drawing.Color.Transparent;
            this.txtYourRef2.Canceled = false;
            this.txtYourRef2.CheckList = false;
            this.txtYourRef2.ContentOrientation = Library.Orientation.Horizontal;
            this.txtYourRef2.Customizable = false;
            this.txtYourRef2.DataFieldName = "Cust_Ref2";
            this.txtYourRef2.DataFieldType = FieldType.Text;
            this.txtYourRef2.DataTableName = "";
            this.txtYourRef2.DecimalPlaces = 2;
            this.txtYourRef2.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtYourRef2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtYourRef2.DropdownItems")));
            this.txtYourRef2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtYourRef2.DropDownWidth = 0;
            this.txtYourRef2.EditorLeftMargin = 70;
            this.txtYourRef2.EditorTopMargin = 15;
            this.txtYourRef2.FieldType = InputPrompt.EntryType.Text;
            this.txtYourRef2.FileFilter = "All File (*.*)|*.*";
            this.txtYourRef2.FileSelectionType = FileSelectorType.OpenFile;
            this.txtYourRef2.FinderCriteriaFieldNames = null;
            this.txtYourRef2.FinderType = FinderPadType.None;
            this.txtYourRef2.InitialFolder = "C:\\";
            this.txtYourRef2.ISBN_Type = Library.ISBN_Types.Code_39;
            this.txtYourRef2.Items = new Tupple[0];
            this.txtYourRef2.Key = null;
            this.txtYourRef2.LabelText = "Your Ref 2:";
            this.txtYourRef2.LabelVisible = true;
            this.txtYourRef2.ListColumnSortable = false;
            this.txtYourRef2.ListColumnTitle = "";
            this.txtYourRef2.ListColumnWidth = 0;
            this.txtYourRef2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtYourRef2.ListItemImage")));
            this.txtYourRef2.ListMultiSelection = true;
            this.txtYourRef2.ListOnlyView = false;
            this.txtYourRef2.Location = new System.Drawing.Point(5, 11);
            this.txtYourRef2.LookupAsPopupList = false;
            this.txtYourRef2.LookupAutoSearchFields = new string[0];
            this.txtYourRef2.LookupCanCreate = false;
            this.txtYourRef2.LookupField1 = "";
            this.txtYourRef2.LookupField2 = "";
            this.txtYourRef2.LookupFilter = "";
            this.txtYourRef2.LookupOtherFields = null;
            this.txtYourRef2.LookupTable = "";
            this.txtYourRef2.MaximumLength = 50;
            this.txtYourRef2.MultiLineText = false;
            this.txtYourRef2.Name = "txtYourRef2";
            this.txtYourRef2.NumericMask = "";
            this.txtYourRef2.NumericMaximum = 2147483647;
            this.txtYourRef2.NumericMinimum = -2147483647;
            this.txtYourRef2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtYourRef2.Orientation = Library.Orientation.Horizontal;
            this.txtYourRef2.ReadOnly = false;
            this.txtYourRef2.RestrictedChars = "";
            this.txtYourRef2.SelectedIndex = -1;
            this.txtYourRef2.Size = new System.Drawing.Size(227, 21);
            this.txtYourRef2.TabIndex = 2;
            this.txtYourRef2.TooltipText = "";
            this.txtYourRef2.TreeItems = null;
            this.txtYourRef2.Value = "";
            this.txtYourRef2.Visible_FileBox_AddButton = false;
            // 
            // tabEditor
            // 
            this.tabEditor.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.tabEditor.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabEditor.Controls.Add(this.ultraTabPageControl1);
            this.tabEditor.Controls.Add(this.ultraTabPageControl2);
            this.tabEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEditor.Location = new System.Drawing.Point(3, 3);
            this.tabEditor.Name = "tabEditor";
            this.tabEditor.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabEditor.Size = new System.Drawing.Size(489, 199);
            this.tabEditor.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2013;
            resource_15.BackColor = System.Drawing.Color.Transparent;
            resource_15.BackColor2 = System.Drawing.Color.Transparent;
            this.tabEditor.TabHeaderAreaAppearance = resource_15;
            this.tabEditor.TabIndex = 6;
            this.tabEditor.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            _tabEditor_UltraTab0.TabPage = this.ultraTabPageControl1;
            _tabEditor_UltraTab0.Text = "General";
            _tabEditor_UltraTab1.TabPage = this.ultraTabPageControl2;
            _tabEditor_UltraTab1.Text = "Sales Tracking";
            this.tabEditor.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _tabEditor_UltraTab0,
            _tabEditor_UltraTab1});
            this.tabEditor.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(487, 176);
            // 
            // cboPayMethod
            // 
            this.cboPayMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPayMethod.AutoSizeBox = true;
            this.cboPayMethod.AutoSort = true;
            this.cboPayMethod.BackColor = System.Drawing.Color.Transparent;
            this.cboPayMethod.Canceled = false;
            this.cboPayMethod.CheckList = false;
            this.cboPayMethod.CodeType = MiscCodeTypes.cPayMethod;
            this.cboPayMethod.ContentOrientation = Library.Orientation.Horizontal;
            this.cboPayMethod.Customizable = false;
            this.cboPayMethod.DataFieldName = "PayMethod";
            this.cboPayMethod.DataFieldType = FieldType.Text;
            this.cboPayMethod.DataTableName = "";
            this.cboPayMethod.DecimalPlaces = 2;
            this.cboPayMethod.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboPayMethod.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboPayMethod.DropdownItems")));
            this.cboPayMethod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboPayMethod.DropDownWidth = 0;
            this.cboPayMethod.EditorLeftMargin = 91;
            this.cboPayMethod.EditorTopMargin = 15;
            this.cboPayMethod.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboPayMethod.FileFilter = "All File (*.*)|*.*";
            this.cboPayMethod.FileSelectionType = FileSelectorType.OpenFile;
            this.cboPayMethod.FinderCriteriaFieldNames = null;
            this.cboPayMethod.FinderType = FinderPadType.None;
            this.cboPayMethod.InitialFolder = "C:\\";
            this.cboPayMethod.ISBN_Type = Library.ISBN_Types.Code_39;
            this.cboPayMethod.Items = new Tupple[0];
            this.cboPayMethod.Key = null;
            this.cboPayMethod.LabelText = "Payment Method";
            this.cboPayMethod.LabelVisible = true;
            this.cboPayMethod.ListColumnSortable = false;
            this.cboPayMethod.ListColumnTitle = "";
            this.cboPayMethod.ListColumnWidth = 0;
            this.cboPayMethod.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboPayMethod.ListItemImage")));
            this.cboPayMethod.ListMultiSelection = true;
            this.cboPayMethod.ListOnlyView = false;
            this.cboPayMethod.Location = new System.Drawing.Point(7, 90);
            this.cboPayMethod.LookupAsPopupList = false;
            this.cboPayMethod.LookupAutoSearchFields = new string[0];
            this.cboPayMethod.LookupCanCreate = false;
            this.cboPayMethod.LookupField1 = "";
            this.cboPayMethod.LookupField2 = "";
            this.cboPayMethod.LookupFilter = "";
            this.cboPayMethod.LookupOtherFields = null;
            this.cboPayMethod.LookupTable = "";
            this.cboPayMethod.MaximumLength = 50;
            this.cboPayMethod.MultiLineText = false;
            this.cboPayMethod.Name = "cboPayMethod";
            this.cboPayMethod.NumericMask = "";
            this.cboPayMethod.NumericMaximum = 2147483647;
            this.cboPayMethod.NumericMinimum = -2147483647;
            this.cboPayMethod.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboPayMethod.Orientation = Library.Orientation.Horizontal;
            this.cboPayMethod.ReadOnly = false;
            this.cboPayMethod.RestrictedChars = "";
            this.cboPayMethod.SelectedIndex = -1;
            this.cboPayMethod.Size = new System.Drawing.Size(469, 24);
            this.cboPayMethod.TabIndex = 3;
            this.cboPayMethod.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboPayMethod.TreeItems = null;
            this.cboPayMethod.Value = "";
            this.cboPayMethod.Visible_FileBox_AddButton = false;
            // 
            // DealerProfile_EditTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabEditor);
            this.Name = "DealerProfile_EditTrans";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(495, 205);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabEditor)).EndInit();
            this.tabEditor.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
