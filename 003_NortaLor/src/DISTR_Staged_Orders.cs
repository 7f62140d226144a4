/*
 * Shows the orders that sit at one workflow stage in a grid, and lets the user act on the selected
 * orders: move them to the next stage, print stage documents and labels, record courier despatch,
 * commit to sales, allocate stock, convert proformas and re-activate suspended orders. Setting
 * Stage fetches the records through the shared Distribution instance and then shows only the
 * action buttons that fit that stage. The handlers turn the grid selection into order references,
 * or into detail RecNos looked up in the second table of the loaded DataSet, before they call
 * Distribution and its SOP object. Label files and printer settings are not chosen here. Each
 * print path raises RequestingLabel and reads back whatever the host wrote into the
 * LabelRequestArgs. Progress, stage moves, edit requests and selection changes are passed up to
 * the host as events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Library;
using Utilities;
using Database;
using Commons;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using EventClasses;
using System.Linq;

namespace NortaLor
{
    public partial class DISTR_Staged_Orders : UserControl
    {
        /// <summary>
        /// Relays Distribution progress reports to the host, with this control as the sender.
        /// </summary>
        internal event EventHandler<ProgressEvent> ProgressChanged;
        /// <summary>
        /// Raised after a successful stage move, carrying both the stage the orders left and the
        /// stage they moved to.
        /// </summary>
        internal event EventHandler<StageMoveArgs> MovedToNextStage;
        /// <summary>
        /// The host answers this by filling LabelFileName, PrinterName and PrinterSetting on the
        /// args. Every print path here depends on that reply.
        /// </summary>
        internal event EventHandler<LabelRequestArgs> RequestingLabel;
        /// <summary>
        /// Raised on a row double-click with the references of the selected orders.
        /// </summary>
        internal event EventHandler<ArrayEventArgs> EditOrders;
        internal event EventHandler SelectionChanged;

        /// <summary>
        /// One Distribution instance serves every load, stage move, action mark and SOP release.
        /// btnConvert_Click and btnActivate_Click create a separate one only to apply stage rules.
        /// </summary>
        Distribution Distr = new Distribution();
        /// <summary>
        /// Starts at NONE, which hides the grid toolbar and closes the action pane until a real
        /// stage is assigned.
        /// </summary>
        ORDER_STAGES _stage = ORDER_STAGES.NONE;
        string _filter = "";

        /// <summary>
        /// The last loaded result. Table 0 holds the order rows listed in the grid, and table 1
        /// maps each order Reference to its detail RecNo values.
        /// </summary>
        DataSet _source;
        /// <summary>
        /// Optional bounds passed to the record query and shown in the caption. A null range is
        /// left out of both.
        /// </summary>
        NumberRange _qty, _amt, _lines, _fulfill;

        public DISTR_Staged_Orders()
        {
            InitializeComponent();

            GridReport gr = this.gridReport1;
            // Layout, selection and double-click handlers are attached here, after
            // InitializeComponent, so the grid already exists when they are wired.
            gr.InitializeLayout += gridReport1_InitializeLayout;
            gr.InitializeRow += new InitializeRowEventHandler(gridReport1_InitializeRow);
            gr.RowSelectionChanged += gridReport1_RowSelectionChanged;
            gr.DoubleClickRow += gridReport1_DoubleClickRow;

            // Without this subscription, progress from long Distribution operations would never
            // reach the host.
            Distr.ProgressChanged += new EventHandler<ProgressEvent>(Distr_ProgressChanged);
        }

        private void gridReport1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void gridReport1_DoubleClickRow(object sender, EventArgs e)
        {
            if (EditOrders != null)
            {
                ArrayEventArgs ae = new ArrayEventArgs(this.SelectedOrders);
                this.EditOrders(this, ae);
            }
        }

        private void gridReport1_RowSelectionChanged(object sender, EventArgs e)
        {
            // Buttons are enabled only when at least one row is selected and the first selected
            // row is a top-level order row. A selection that starts on a child detail row keeps
            // every button disabled.
            this.EnableButtons(gridReport1.SelectedRows.Count > 0 && gridReport1.SelectedRows[0].Band.Index == 0);
            RaiseSelectionChanged();
        }

        private void RaiseSelectionChanged()
        {
            if (this.SelectionChanged != null)
                this.SelectionChanged(this, EventArgs.Empty);
        }

        void EnableButtons(bool flag)
        {
            // Changes only Enabled, on every button including hidden ones. Visibility is set
            // separately by SetupButtons.
            foreach (Control c in this.flowLayoutPanel1.Controls)
                c.Enabled = flag;
        }

        void Distr_ProgressChanged(object sender, ProgressEvent e)
        {
            if (this.ProgressChanged != null)
                ProgressChanged(this, e);
        }

        void gridReport1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // Fixes the BO column at 30 pixels and the Notes column at 40. The empty catch
                // covers stage datasets that have no such columns, so layout still completes.
                e.Layout.MaxRowScrollRegions = 10;

                e.Layout.Bands[0].Columns["BO"].Width = 30;
                e.Layout.Bands[0].Columns["BO"].MinValue = 30;
                e.Layout.Bands[0].Columns["BO"].MaxWidth = 30;

                e.Layout.Bands[0].Columns["Notes"].Width = 40;
                e.Layout.Bands[0].Columns["Notes"].MinValue = 40;
                e.Layout.Bands[0].Columns["Notes"].MaxWidth = 40;
            }
            catch { }
        }

        void ultraDockManager1_BeforeDockChange(object sender, Infragistics.Win.UltraWinDock.BeforeDockChangeEventArgs e)
        {

        }


        /// <summary>
        /// None of the range setters reloads the grid. A new range takes effect the next time Stage
        /// is set or ReloadRecords runs.
        /// </summary>
        internal NumberRange Range_Quantity
        {
            get { return _qty; }
            set { _qty = value; }
        }

        internal NumberRange Range_Amount
        {
            get { return _amt; }
            set { _amt = value; }
        }

        internal NumberRange Range_Lines
        {
            get { return _lines; }
            set { _lines = value; }
        }

        internal NumberRange Range_Fulfillment
        {
            get { return _fulfill; }
            set { _fulfill = value; }
        }

        public ORDER_STAGES Stage
        {
            get { return this._stage; }
            // The order matters. Records load first, then the caption is built from the current
            // stage, ranges and filter, then button visibility is set. Buttons end disabled until
            // the user selects a row.
            set
            {
                this._stage = value;
                LoadRecords();
                SetCaption();
                SetupButtons();
                EnableButtons(false);
            }
        }

        private void SetupButtons()
        {
            // The range tests below compare enum ordinals. They rely on the declared order of
            // ORDER_STAGES, so reordering that enum changes which stages get the action pane.
            this.gridReport1.Visible_ToolBar = this._stage != ORDER_STAGES.NONE;

            // Stages from PROFORMA_ALLOC to POSTED_COMMIT, stages from CREDITNOTES_DRAFT_PRINTED
            // to CREDITNOTES_POST, and three named proforma stages get the action pane. Every
            // other stage closes it.
            if ((int)this._stage >= (int)ORDER_STAGES.PROFORMA_ALLOC && (int)this._stage <= (int)ORDER_STAGES.POSTED_COMMIT || (int)this._stage >= (int)ORDER_STAGES.CREDITNOTES_DRAFT_PRINTED && (int)this._stage <= (int)ORDER_STAGES.CREDITNOTES_POST || this._stage == ORDER_STAGES.PROFORMA_PICK || this._stage == ORDER_STAGES.PROFORMA_NOTES_PRINT || this._stage == ORDER_STAGES.PROFORMA_SUSPENDED)
            {
                DockableControlPane d = this.ultraDockManager1.ControlPanes[0];
                d.Show();

                this.gridReport1.AllowSelectionDrag = true;
                this.gridReport1.MultiSelection = true;

                // Every button is hidden first, so the switch below only has to reveal the ones
                // that apply. A stage with no case keeps all buttons hidden.
                this.btnMoveNext.Visible = false;
                this.btnPrintAddress.Visible = false;
                this.btnPrintBoxing.Visible = false;
                this.btnPrintCourier.Visible = false;
                this.btnPrint.Visible = false;
                this.btnCommit.Visible = false;

                btnAlloc.Visible = false;
                btnConvert.Visible = false;
                btnActivate.Visible = false;

                switch (this._stage)
                {
                    case ORDER_STAGES.PROFORMA_SUSPENDED:
                        btnActivate.Visible = true;
                        this.gridReport1.AllowSelectionDrag = false;
                        break;

                    case ORDER_STAGES.PROFORMA_PICK:
                        btnAlloc.Visible = true;
                        this.gridReport1.AllowSelectionDrag = false;
                        break;

                    case ORDER_STAGES.PROFORMA_ALLOC:
                        this.btnMoveNext.Visible = true;
                        break;

                    case ORDER_STAGES.PROFORMA_PICK_PRINT:
                        this.btnPrint.Text = "Print Picking Tickets";
                        this.btnMoveNext.Visible = true;
                        this.btnPrint.Visible = true;
                        break;

                    case ORDER_STAGES.POSTED_INVOICE:
                        this.btnPrint.Text = "Print Invoice Documents";
                        this.btnMoveNext.Visible = true;
                        this.btnPrint.Visible = true;
                        break;

                    case ORDER_STAGES.POSTED_LABELS:
                        this.btnMoveNext.Visible = true;
                        this.btnPrintAddress.Visible = true;
                        this.btnPrintBoxing.Visible = true;
                        break;

                    case ORDER_STAGES.POSTED_COURIER:
                        this.btnMoveNext.Visible = true;
                        this.btnPrintCourier.Visible = true;
                        // Courier despatch is recorded through a modal dialog for the current
                        // selection, so this stage allows only one row to be selected at a time.
                        this.gridReport1.MultiSelection = false;
                        break;

                    case ORDER_STAGES.POSTED_COMMIT:
                        this.btnCommit.Visible = true;
                        break;

                    case ORDER_STAGES.POSTED_DESPATCHED:

                        break;

                    case ORDER_STAGES.CREDITNOTES_DRAFT_PRINTED:
                        this.btnMoveNext.Visible = true;
                        break;

                    case ORDER_STAGES.CREDITNOTES_COMMIT:
                        this.btnMoveNext.Visible = true;
                        break;

                    case ORDER_STAGES.CREDITNOTES_POST:
                        this.btnCommit.Visible = true;
                        break;

                    case ORDER_STAGES.PROFORMA_CONVERTED:

                        break;

                    // The shared btnPrint caption is rewritten for each stage. btnPrint_Click
                    // builds its confirmation message from this text.
                    case ORDER_STAGES.PROFORMA_NOTES_PRINT:
                        this.btnPrint.Text = "Print Proforma Notes";
                        this.btnConvert.Visible = true;
                        this.btnPrint.Visible = true;
                        this.gridReport1.AllowSelectionDrag = false;
                        break;
                }
            }
            else
            {
                DockableControlPanesCollection c = this.ultraDockManager1.ControlPanes;
                c[0].Close();
                this.gridReport1.AllowSelectionDrag = false;
            }


        }

        private void LoadRecords()
        {
            // The grid is detached before the query runs, so no previous rows remain on display
            // while the new data is fetched.
            this.gridReport1.DataSource = null;
            // Current stage, ranges and filter are all passed to the query, so the grid always
            // reflects the full set of criteria.
            this._source = Distr.getStageRecords(this._stage, this._amt, this._qty, this._lines, this._fulfill, this._filter);
            this.gridReport1.DataSource = this._source;
        }

        /// <summary>
        /// Counts come straight from the grid, so they change as soon as the DataSource changes.
        /// </summary>
        public int ItemCount { get { return this.gridReport1.RowCount; } }
        public int SelectionCount { get { return this.gridReport1.SelectedRows.Count; } }
        
        public string RecordFilter
        {
            get { return this._filter; }
            // Updates the caption and clears the grid without fetching anything. The new filter is
            // applied on the next LoadRecords, which runs through Stage or ReloadRecords.
            set
            {
                this._filter = value;
                SetCaption();
                this.gridReport1.DataSource = null;
            }
        }

        private void SetCaption()
        {
            // Example: stage PROFORMA_ALLOC, with only an amount range set and no filter, gives
            // "PROFORMA_ALLOC [ Amount(...) No Other Filter]". The filter part, os[1], is placed
            // last by the format string.
            if ((int)this._stage >= (int)ORDER_STAGES.PROFORMA_ALLOC && (int)this._stage <= (int)ORDER_STAGES.POSTED_COMMIT)
            {
                string fmt =  "{0} [{2}{3}{4}{5}{1}]";
                object[] os = new object[6];
                os[0] = this._stage.ToString();
                os[1] = string.IsNullOrEmpty(this._filter) ? " No Other Filter" : " " + this._filter;
                os[2] = _amt == null ? "" : string.Format(" Amount({0})", _amt.ToString());
                os[3] = _qty == null ? "" : string.Format(" Quantity({0})", _qty.ToString());
                os[4] = _lines == null ? "" : string.Format(" Lines({0})", _lines.ToString());
                os[5] = _fulfill == null ? "" : string.Format(" Fulfillment%({0})", _fulfill.ToString());
                string s = string.Format(fmt, os);
                this.gridReport1.DocumentTitle = s;
            }
            else            
                this.gridReport1.DocumentTitle = this._stage.ToString().Replace("_", ": ");
        }

        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            this.MoveToNext();
        }

        /// <summary>
        /// Returns false when nothing usable is selected, when the user declines printing, when
        /// printing or marking fails, or when the move itself fails.
        /// </summary>
        private bool MoveToNext()
        {
            //Get selected recnos
            string[] ss = this.SelectedRecNos;
            // A null result means the dataset is missing or empty, or nothing is selected.
            if (ss == null) return false;

            ORDER_STAGES to = Distr.getNextStage(_stage);

            // If some required actions are still outstanding, the list of names is built and shown
            // to the user. When that list comes back empty, the code falls through and moves the
            // orders anyway.
            if (!Distr.AllStagesActioned(ss, _stage, to))
            {
                List<string> actionsThatFailed = Distr.ToStringList( Distr.getActionsToBeDone(ss, _stage, to) ); //check stage print actions
                if (actionsThatFailed.Count > 0)
                {
                    string sa = string.Join(", ", actionsThatFailed.ToArray());
                    sa = sa.ToUpperInvariant();
                    // Each action name goes on its own upper-case line in the prompt. The same
                    // br-joined string is then passed to MarkAsActioned.
                    sa = sa.Replace(", ", "<br/>");

                    if(ErrorLogger.ConfirmTrue(string.Format("At least one order line has not been printed as <br/><b>{0}</b>. <br/><br/>Would you like to print document(s) now and <br/>move to next stage?", sa)))
                    {
                        bool allGood = false;
                        // PrintStageDocument returns false for stages that have no print case, so
                        // moving from such a stage with outstanding actions always ends with the
                        // "could not print" prompt.
                        if (this.PrintStageDocument(ss, this._stage))
                            allGood = Distr.MarkAsActioned(ss, sa);

                        if (!allGood)
                        {
                            ErrorLogger.Prompt("Sorry, could not print document.");
                            return false;
                        }
                    }
                    else
                        return false;
                        
                }
            }

            //Move to next stage
            if (Distr.MoveToNextStage(ss, _stage, to))
            {
                // Records are reloaded before the event is raised. The moved orders have already
                // left this stage's grid by the time the host reacts.
                LoadRecords();
                this.RaiseMovedToNextStage(to);
                return true;
            }
            else
                return false;
        }

        private string[] SelectedRecNos
        {
            get
            {
                // Needs at least two tables and at least one order row. Otherwise there is no
                // table 1 to map references to RecNos.
                if (this._source == null || (this._source.Tables.Count <= 1 || this._source.Tables[0].Rows.Count == 0) )
                    return null;

                string[] sOrd = this.SelectedOrders;
                if (sOrd == null || sOrd.Length == 0) return null;

                string soList = string.Join(",", sOrd);
                // Example: selected orders 101 and 102 produce "Reference IN (101,102)". An order
                // with three detail lines adds three RecNos, so the result can be longer than the
                // selection.
                DataRow[] dd = this._source.Tables[1].Select(string.Format("Reference IN ({0})", soList));

                string[] ss = new string[dd.Length];
                for (int i = 0; i < ss.Length; i++)
                    ss[i] = dd[i]["RecNo"].ToString();

                return ss;
            }
        }

        private string[] SelectedOrders
        {
            get
            {
                // The value in the first cell of each selected row is taken as the order
                // reference. With no selection this returns an empty array, not null.
                string[] ss = new string[this.gridReport1.SelectedRows.Count];
                for (int i = 0; i < ss.Length; i++)
                    ss[i] = this.gridReport1.SelectedRows[i].Cells[0].Value.ToString();

                return ss;
            }
        }

        private string[] SelectedAccounts
        {
            get
            {
                // Returns null when the first selected row belongs to a child band, because only
                // top-band rows have an Account cell to read.
                if (this.gridReport1.SelectedRows.Count > 0)
                    if (this.gridReport1.SelectedRows[0].Band.Index != 0) return null;

                string[] ss = new string[this.gridReport1.SelectedRows.Count];
                for (int i = 0; i < ss.Length; i++)
                    ss[i] = this.gridReport1.SelectedRows[i].Cells["Account"].Value.ToString();

                return ss;
            }
        }

        private DataSet SelectedDealers
        {
            // Dealer records for the selected accounts. PrintLabel uses this as the mail-merge
            // data.
            get { return Distr.getSelectedDealerRecords(this.SelectedAccounts); }
        }

        private void RaiseMovedToNextStage(ORDER_STAGES newStage)
        {
            try
            {
                // The event carries the unchanged _stage as the old stage, because MoveToNext
                // never changes _stage itself. Exceptions from host handlers are swallowed, so a
                // failing subscriber cannot undo a move that already succeeded.
                if (this.MovedToNextStage != null)
                    this.MovedToNextStage(this, new StageMoveArgs(this._stage, newStage));
            }
            catch { }
        }

        private void btnPrintAddress_Click(object sender, EventArgs e)
        {
            this.PrintLabel(STAGE_LABELS.DEALER);
        }

        /// <summary>
        /// Nothing happens when no host handles RequestingLabel. The host reply must supply a
        /// non-blank label file, and the dealer dataset must contain rows before anything prints.
        /// </summary>
        private void PrintLabel(STAGE_LABELS labelType)
        {
            try
            {
                if (this.RequestingLabel != null)
                {
                    LabelRequestArgs lr = new LabelRequestArgs( labelType );
                    this.RequestingLabel(this, lr);

                    if (lr.LabelFileName != null && lr.LabelFileName.Trim() != "")
                        {                            
                            DataSet ds = this.SelectedDealers;
                            if (ds != null)
                                if (ds.Tables.Count > 0)
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        // Courier documents skip this confirmation because the
                                        // despatch dialog opened by PrintCourierDocuments already
                                        // acts as the user's chance to cancel.
                                        if (labelType != STAGE_LABELS.COURIER_DOCS)
                                            if (!ErrorLogger.ConfirmTrue(string.Format("About to print {0}... Proceed?", labelType.ToString().ToLowerInvariant().Replace("_", " ")) ))
                                                return;

                                        string[] sRecNos = this.SelectedRecNos;

                                        bool printed = true;
                                        // A mail-merge label print leaves printed as true. Only
                                        // the courier path can report failure, which happens when
                                        // the dialog is cancelled or no invoices are found.
                                        if (labelType == STAGE_LABELS.COURIER_DOCS)
                                            printed = PrintCourierDocuments(sRecNos, lr);
                                        else
                                            PrintLabel(ds, lr.LabelFileName, lr.PrinterName);

                                        //mark as actioned
                                        bool allGood = printed && Distr.MarkAsActioned(sRecNos, labelType == STAGE_LABELS.COURIER_DOCS ? StagePrintActions.COURIER_DOCS : StagePrintActions.LABELS);
                                        
                                        // Returning here means the "no selected records" prompt
                                        // below appears only when the dealer dataset is null or
                                        // has no rows.
                                        return;
                                    }

                            ErrorLogger.Prompt("Sorry, no selected records.");
                        }
                        else
                            ErrorLogger.Prompt("Sorry, no specified label file.");
                }
            }
            catch (Exception e)
            {
                ErrorLogger.Prompt(e.Message);
            }
        }

        internal void PrintLabel(DataSet srcDataset, string labelFileName, string printerName)
        {
            // A new GUID is appended to the mail-merge path, so each print writes to its own
            // output file.
            string mailMergeOutputDocFile = SharedRoutines.MailMergePath + Guid.NewGuid().ToString();
            MailMerge mm = SharedRoutines.MailMergeLetters(labelFileName, srcDataset,
                                mailMergeOutputDocFile, MailDataSourceTypes.ODBC, MailDestinations.PRINTER, "", "", EmailFormats.WORD, 0, 0, printerName,
                                this.getNotifier(), "", true);
        }

        private NotifyIcon getNotifier()
        {
            // Builds a separate tray icon in the same container, using the designer icon's image,
            // for the mail merge to report feedback on.
            NotifyIcon niFeedback = new NotifyIcon(this.notifyIcon1.Container);
            niFeedback.Icon = this.notifyIcon1.Icon;
            return niFeedback;
        }

        private void btnPrintCourier_Click(object sender, EventArgs e)
        {
            this.PrintLabel(STAGE_LABELS.COURIER_DOCS);
        }

        private void btnPrintBoxing_Click(object sender, EventArgs e)
        {
            this.PrintLabel(STAGE_LABELS.BOXING);
        }

        /// <summary>
        /// Returns false for a null or empty RecNo list, and for any stage without a case below.
        /// Every ReleaseOrders call limits the run with the filter "Sales_Ord_Detail.RecNo IN
        /// (...)" built from the given RecNos.
        /// </summary>
        internal bool PrintStageDocument(string[] orderRecNos, ORDER_STAGES stage)
        {
            bool allGood = false;
            if (orderRecNos == null || orderRecNos.Length == 0) return allGood;

            switch (stage)
            {
                case ORDER_STAGES.PROFORMA_PICK_PRINT:
                    LabelRequestArgs llr1 = getUserLabelFile(STAGE_LABELS.DEALER);
                    string ssql12 = string.Format("Sales_Ord_Detail.RecNo IN ({0})", string.Join(",", orderRecNos));
                    // Picking tickets are produced through a Release run, with the printer setting
                    // taken from the host's reply to a DEALER label request.
                    allGood = Distr.SOP.ReleaseOrders(OriginalOrderTypes.SALES_ORDER, PaperTypes.PICKING_TICKET, InvoicingType.ALL_OPEN_ORDERS, SPOOLTypes.Spool1, Distr.SOP.TransactionDate, false, DateTime.Today, true, false, ssql12, false, llr1.PrinterSetting, false, InvoicingGroups.NONE, false, OrderProcess.Release);
                    break;

                case ORDER_STAGES.POSTED_LABELS:
                    LabelRequestArgs llr2 = getUserLabelFile(STAGE_LABELS.DEALER);
                    // Dealer labels and boxing labels are each printed only if the host supplies a
                    // file for them. The result is true when at least one of the two printed.
                    if (llr2.LabelFileName.Trim() != "")
                    {
                        this.PrintLabel(Distr.getOrderDocuments(orderRecNos), llr2.LabelFileName, llr2.PrinterName);
                        allGood = true;
                    }

                    llr2 = getUserLabelFile(STAGE_LABELS.BOXING);
                    if (llr2.LabelFileName.Trim() != "")
                    {
                        this.PrintLabel(Distr.getOrderDocuments(orderRecNos), llr2.LabelFileName, llr2.PrinterName);
                        allGood = true;
                    }
                    break;

                case ORDER_STAGES.POSTED_COURIER:
                    LabelRequestArgs llr3 = getUserLabelFile(STAGE_LABELS.COURIER_DOCS);
                    allGood = PrintCourierDocuments(orderRecNos, llr3);
                    break;

                case ORDER_STAGES.POSTED_INVOICE:
                    LabelRequestArgs llr4 = getUserLabelFile(STAGE_LABELS.DEALER);
                    string ssql43 = string.Format("Sales_Ord_Detail.RecNo IN ({0})", string.Join(",", orderRecNos));
                    // Invoice documents are grouped by the SOP grouping mode. Picking tickets and
                    // proforma notes use InvoicingGroups.NONE instead.
                    allGood = Distr.SOP.ReleaseOrders(OriginalOrderTypes.SALES_ORDER, PaperTypes.SALES_INVOICE, InvoicingType.ALL_OPEN_ORDERS, SPOOLTypes.Spool1, Distr.SOP.TransactionDate, false, DateTime.Today, true, false, ssql43, false, llr4.PrinterSetting, false, Distr.SOP.GroupOrdersBy_Mode, false, OrderProcess.Release);
                    break;

                case ORDER_STAGES.PROFORMA_NOTES_PRINT:
                    LabelRequestArgs llr5 = getUserLabelFile(STAGE_LABELS.DEALER);
                    string ssql51 = string.Format("Sales_Ord_Detail.RecNo IN ({0})", string.Join(",", orderRecNos));
                    allGood = Distr.SOP.ReleaseOrders(OriginalOrderTypes.PROFORMA, PaperTypes.PROFORMA, InvoicingType.ALL_OPEN_ORDERS, SPOOLTypes.Spool1, Distr.SOP.TransactionDate, false, DateTime.Today, true, false, ssql51, false, llr5.PrinterSetting, false, InvoicingGroups.NONE, false, OrderProcess.Release);
                    break;

                case ORDER_STAGES.CREDITNOTES_COMMIT:
                    LabelRequestArgs llr7 = getUserLabelFile(STAGE_LABELS.DEALER);
                    string ssql72 = string.Format("Sales_Ord_Detail.RecNo IN ({0})", string.Join(",", orderRecNos));
                    allGood = Distr.SOP.ReleaseOrders(OriginalOrderTypes.CREDIT_NOTE, PaperTypes.CREDIT_NOTE, InvoicingType.ALL_OPEN_ORDERS, SPOOLTypes.Spool1, Distr.SOP.TransactionDate, false, DateTime.Today, true, false, ssql72, false, llr7.PrinterSetting, false, Distr.SOP.GroupOrdersBy_Mode, false, OrderProcess.Release);
                    break;
                
                default:
                    break;
            }

            return allGood;
        }

        private bool PrintCourierDocuments(string[] orderRecNos, LabelRequestArgs ev)
        {
            // Builds a ";"-separated list of invoice numbers for the selected orders. When none
            // are found, no dialog opens and the method returns false.
            string invList = SharedRoutines.ConcatenateValues(Distr.getOrderDocuments(orderRecNos), "Inv_No", ";", false);
            if (string.IsNullOrEmpty(invList)) return false;

            SOP_DespatchUpdate du = new SOP_DespatchUpdate();
            du.DocType = 7; //invoice
            du.SelectedDocuments = invList;
            // The RecNos travel to du_UserEntriesSaved in Tag, because that handler receives only
            // the dialog as its sender.
            du.Tag = orderRecNos;
            du.DocNosVisible = false;
            du.UserEntriesSaved += new EventHandler(du_UserEntriesSaved);

            DialogResult dr = SharedDialogs.displayPopupModal("Despatch data...", du, null, new System.Drawing.Size(423, 336));
            // Only an OK result counts as printed. The despatch saving and the actual printing
            // happen in du_UserEntriesSaved, while the modal dialog is open.
            return dr == DialogResult.OK;
        }

        /// <summary>
        /// Runs when the despatch dialog saves, in this order: despatch entries per invoice, the
        /// courier on the orders, a shipping notice release, then the carrier's own label output.
        /// </summary>
        void du_UserEntriesSaved(object sender, EventArgs e)
        {
            SOP_DespatchUpdate du = (SOP_DespatchUpdate)sender;
            string[] orderRecNos = (string[])du.Tag;
            DataSet ds = Distr.getOrderDocuments(orderRecNos, false);

            if (ds != null)
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // One query per invoice, all run in a single transaction, so the despatch
                        // details for the batch are applied together.
                        List<QueryHandler> qris = new List<QueryHandler>();
                        foreach(DataRow dr in ds.Tables[0].Rows)
                        {
                            QueryHandler qri = du.getQueryHandler( dr["Inv_No"].ToString(), 1);
                            qris.Add(qri);
                        }

                        Distr.DATABASE.ExecuteTransaction(qris);
                    }

            string invRefs = string.Join(",", orderRecNos);
            Distr.UpdateOrderCourier( invRefs, du.DespatchCarrier );

            LabelRequestArgs lr = new LabelRequestArgs(STAGE_LABELS.COURIER_DOCS);
            // A fresh label request for courier documents supplies the printer setting for the
            // shipping notice and the label file used for DOC-style labels.
            this.RequestingLabel(this, lr);

            string ssql47 = string.Format("Sales_Ord_Detail.RecNo IN ({0})", invRefs);
            bool allGood = Distr.SOP.ReleaseOrders(OriginalOrderTypes.SALES_ORDER, PaperTypes.SHIPPING_NOTICE, InvoicingType.ALL_OPEN_ORDERS, SPOOLTypes.Spool1, Distr.SOP.TransactionDate, false, DateTime.Today, true, false, ssql47, false, lr.PrinterSetting, false, InvoicingGroups.NONE, false, OrderProcess.Release);
            if (allGood)
            {
                // Carrier labels are produced only when the shipping notice release succeeds. The
                // label style for the carrier decides between a mail-merge print and one CityLink
                // file per invoice. Any other style produces nothing further.
                switch (Distr.getLabelStyle(du.DespatchCarrier))
                {
                    case ShippingLabelStyles.DOC:
                        this.PrintLabel(Distr.getOrderDocuments(orderRecNos), lr.LabelFileName, lr.PrinterName);
                        break;

                    case ShippingLabelStyles.CITYLINK_XML:
                        this.DoCityLinkXML(Distr.getLabelFolder(du.DespatchCarrier), Distr.getOrderDocuments(orderRecNos));
                        break;

                    default:
                        break;
                }
            }
        }

        private void DoCityLinkXML(string labelFolder, DataSet dsDocs)
        {
            if (dsDocs != null)
                if (dsDocs.Tables.Count > 0)
                    if (dsDocs.Tables[0].Rows.Count > 0)
                        foreach (DataRow dr in dsDocs.Tables[0].Rows)
                            Distr.DoCityLinkFile(labelFolder, SharedRoutines.ToInteger(dr["Inv_No"]));
        }

        /// <summary>
        /// Returns the args after the host has filled them, or null when no host is subscribed.
        /// </summary>
        private LabelRequestArgs getUserLabelFile(STAGE_LABELS labelType)
        {
            if (this.RequestingLabel != null)
            {
                LabelRequestArgs lr = new LabelRequestArgs(labelType);
                this.RequestingLabel(this, lr);

                return lr;
            }

            return null;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The confirmation text reuses the stage-specific btnPrint caption set in
            // SetupButtons.
            if (!ErrorLogger.ConfirmTrue( string.Format("About to create and {0}... Proceed?", this.btnPrint.Text.ToLowerInvariant())) )
                return;

            if (this.Stage == ORDER_STAGES.PROFORMA_PICK_PRINT)
            {
                string[] sRecNos = this.SelectedRecNos;
                bool allgood = this.PrintStageDocument(sRecNos, ORDER_STAGES.PROFORMA_PICK_PRINT);
                // Picking tickets are marked as actioned only if printing succeeded. That is the
                // mark MoveToNext checks before allowing the stage move.
                bool allacted = allgood && Distr.MarkAsActioned(sRecNos, StagePrintActions.PICKTICKETS);
            }
            else if (this.Stage == ORDER_STAGES.POSTED_INVOICE)
            {
                string[] sRecNos = this.SelectedRecNos;
                bool allgood = this.PrintStageDocument(this.SelectedRecNos, ORDER_STAGES.POSTED_INVOICE);
                if (allgood)
                    Distr.MarkAsActioned(sRecNos, StagePrintActions.CREDITNOTES_DRAFT_PRINTED);
            }
            else if (this.Stage == ORDER_STAGES.PROFORMA_NOTES_PRINT)
            {
                string[] sRecNos = this.SelectedRecNos;
                bool allgood = this.PrintStageDocument(this.SelectedRecNos, ORDER_STAGES.PROFORMA_NOTES_PRINT);
                // Proforma notes are marked as NOTES_PRINTED only after a successful print.
                bool allacted = allgood && Distr.MarkAsActioned(sRecNos, StagePrintActions.NOTES_PRINTED);
            }
        }

        /// <summary>
        /// Also applies a changed RecordFilter or range, since those setters do not reload the grid
        /// themselves.
        /// </summary>
        internal void ReloadRecords() { this.LoadRecords(); }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            if (!ErrorLogger.ConfirmTrue("About to commit to sales... Proceed?"))
                return;

            string[] sRecNos = this.SelectedRecNos;
            if (sRecNos == null) return;

            // Only the POSTED_COMMIT and CREDITNOTES_POST stages show this button. Any other stage
            // does nothing after the confirmation.
            if (_stage == ORDER_STAGES.POSTED_COMMIT)
                CommitSales(sRecNos);

            else if (_stage == ORDER_STAGES.CREDITNOTES_POST)
                CommitReturns(sRecNos);
        }

        /// <summary>
        /// Posts the selected orders as sales invoices, using OrderProcess.Invoice rather than the
        /// Release used for printing. On success it moves them to POSTED_DESPATCHED, marks them,
        /// removes their stage trail and reloads. If the release fails, nothing further happens.
        /// </summary>
        private void CommitSales(string[] orderRecNos)
        {
            try
            {
                //post to sales 
                LabelRequestArgs llr6 = getUserLabelFile(STAGE_LABELS.DEALER);
                string ssql62 = string.Format("Sales_Ord_Detail.RecNo IN ({0})", string.Join(",", orderRecNos));
                bool allGood = Distr.SOP.ReleaseOrders(OriginalOrderTypes.SALES_ORDER, PaperTypes.SALES_INVOICE, InvoicingType.ALL_OPEN_ORDERS, SPOOLTypes.Spool1, Distr.SOP.TransactionDate, false, DateTime.Today, true, false, ssql62, false, llr6.PrinterSetting, false, Distr.SOP.GroupOrdersBy_Mode, false, OrderProcess.Invoice);
                if (allGood)
                {
                    // The posting has already happened at this point. A failed stage move
                    // therefore raises a critical error telling the user that manual reversal may
                    // be needed, and the catch below shows it.
                    if (Distr.MoveToNextStage(orderRecNos, ORDER_STAGES.POSTED_COMMIT, ORDER_STAGES.POSTED_DESPATCHED))
                    {
                        bool allacted = Distr.MarkAsActioned(orderRecNos, "Invoice transactions have been posted.");
                        Distr.RemoveStageTrail(orderRecNos, false);

                        ReloadRecords();
                    }
                    else
                        throw new Exception("Critical Error: Could not move orders to next stage after posting sales invoices.\r\n You may need to reverse transactions manually.");
                }
            }
            catch (Exception e)
            {
                CommonRoutines.HandleError(e, false);
                ErrorLogger.Prompt(e.Message);
            }
        }

        /// <summary>
        /// Does the same for credit notes, posting them as CREDIT_NOTE and moving them from
        /// CREDITNOTES_POST to CREDITNOTES_POSTED. Here RemoveStageTrail is called with true.
        /// </summary>
        private void CommitReturns(string[] orderRecNos)
        {
            try
            {
                LabelRequestArgs llr6 = getUserLabelFile(STAGE_LABELS.DEALER);
                string ssql62 = string.Format("Sales_Ord_Detail.RecNo IN ({0})", string.Join(",", orderRecNos));
                bool allGood = Distr.SOP.ReleaseOrders(OriginalOrderTypes.CREDIT_NOTE, PaperTypes.CREDIT_NOTE, InvoicingType.ALL_OPEN_ORDERS, SPOOLTypes.Spool1, Distr.SOP.TransactionDate, false, DateTime.Today, true, false, ssql62, false, llr6.PrinterSetting, false, Distr.SOP.GroupOrdersBy_Mode, false, OrderProcess.Invoice);
                if (allGood)
                {
                    if (Distr.MoveToNextStage(orderRecNos, ORDER_STAGES.CREDITNOTES_POST, ORDER_STAGES.CREDITNOTES_POSTED))
                    {
                        bool allacted = Distr.MarkAsActioned(orderRecNos, "Credit note transactions have been posted.");
                        bool removed = Distr.RemoveStageTrail(orderRecNos, true);
                        
                        ReloadRecords();
                    }
                    else
                        throw new Exception("Critical Error: Could not move orders to next stage after posting sales credit notes.\r\n You may need to reverse transactions manually.");
                }
            }
            catch (Exception e)
            {
                CommonRoutines.HandleError(e, false);
                ErrorLogger.Prompt(e.Message);
            }
        }

        private void btnAlloc_Click(object sender, EventArgs e)
        {
            // Order references, not detail RecNos, are used here. The allocation rules filter on
            // Ord_Ref.
            string[] recnos = this.SelectedOrders;
            if (recnos == null) return;

            if (ErrorLogger.ConfirmTrue(string.Format("About to allocate stock to {0} selected order(s). Proceed?", recnos.Length)))
            {
                string soList = string.Join(",", recnos );
                string filter = string.Format("Ord_Ref IN ({0})", soList);
                // Example: selecting orders 101 and 102 runs the rules with "Ord_Ref IN
                // (101,102)". The grid is then reloaded, so allocated orders can leave this stage.
                Distr.PerformRules(filter);
                LoadRecords();
            }
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            string[] recnos = this.SelectedOrders;
            if (recnos == null) return;

            if (ErrorLogger.ConfirmTrue(string.Format("About to convert {0} selected proforma(s) to invoice(s). Proceed?", recnos.Length)))
            {
                // Stage rules are applied and the grid reloaded only when the SOP reports that
                // every selected proforma was converted.
                bool allGone = Distr.SOP.ConvertTo_Invoice(recnos);
                if (allGone)
                {
                    //apply rule therefore stage to next stage.
                    Distribution s = new Distribution();
                    s.ApplyStageRules(recnos);

                    //reload
                    this.LoadRecords();
                }
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            string[] recnos = this.SelectedOrders;
            if (recnos == null) return;

            if (ErrorLogger.ConfirmTrue(string.Format("About to convert {0} suspended orders to active orders. Proceed?", recnos.Length)))
            {
                // Re-activated orders pass through the stage rules before reloading, so they can
                // land in their proper active stage and drop out of the suspended list.
                if (Distr.SOP.Convert_SuspendedToActive(recnos))
                {
                    Distribution s = new Distribution();
                    s.ApplyStageRules(recnos);
                    this.LoadRecords();
                }
            }
        }
    }
}
