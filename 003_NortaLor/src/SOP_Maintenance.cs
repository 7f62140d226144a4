/*
 * Lists sales orders in a grid and lets the user create, edit, delete, copy, paste, convert and
 * release them. The criteria panel and the type and status combos all lead to ReLoadRecord, which
 * calls LoadRecords. LoadRecords builds one SQL filter, asks ControlLedger for the matching orders
 * and binds the result to grdOrders. The sop field is shared state: ControlLedger creates it on
 * first use, and the Load handler is the first to touch ControlLedger. Several methods read sop
 * directly and so rely on that order. Selections travel as ';'-separated id strings, through the
 * clipboard for copy and paste and through events to the host for new and edit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Win32;
using System.Threading;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Utilities;
using Library;

namespace NortaLor {
    internal sealed partial class SOP_Maintenance : UserControl, RecordBrowser {

        #region Local data
        /// <summary>
        /// Backing field for ControlLedger, null until that property first runs; the finder query,
        /// row expansion, conversion and date reset read it directly.
        /// </summary>
        private SalesOrderProcess sop;
        #endregion

        #region Local events
        /// <summary>
        /// CreateInvoice, CreateProforma and CreateCreditNote are invoked by RaiseNewOrder without
        /// a null check, so the host is expected to subscribe to all three.
        /// </summary>
        internal event EventHandler CreateInvoice;
        internal event EventHandler CreateProforma;
        internal event EventHandler CreateCreditNote;
        /// <summary>
        /// Carries the selected order ids split on ';'; because SelectedOrders ends every id with
        /// ';', "12;15;" arrives as "12", "15" and a final empty entry.
        /// </summary>
        internal event EventHandler<EventClasses.ArrayEventArgs> EditOrders;
        #endregion

        #region other form events
        public event EventHandler<EventClasses.Tupple> AccountAccessed;
        #endregion

        internal SOP_Maintenance() {
            // InitializeComponent must run first because SetupCriteria configures soP_Criteria1,
            // which it creates.
            InitializeComponent();
            SetupCriteria();

            this.Load += SOP_Maintenance_Load;
            // Both combos share one KeyDown handler, so pressing Enter in either one reloads the
            // list.
            cboStatus.KeyDown += new KeyEventHandler(cboStatus_KeyDown);
            cboType.KeyDown += new KeyEventHandler(cboStatus_KeyDown);
            grdOrders.DoubleClickRow += new EventHandler(grdOrders_DoubleClickRow);
            grdOrders.InitializeLayout += new InitializeLayoutEventHandler(grdOrders_InitializeLayout);
            grdOrders.InitializeRow += new InitializeRowEventHandler(grdOrders_InitializeRow);
            grdOrders.BeforeRowExpanded += new CancelableRowEventHandler(grdOrders_BeforeRowExpanded);
            txtCode.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtCode_QueryDatabase);

            // Fills the status and type combos once here; the Load handler then sets their
            // defaults to "All" and "0".
            SharedDialogs.PopulateCombo(SharedRoutines.getOrderStatusTypes(), cboStatus, false);
            SharedDialogs.PopulateCombo(SharedRoutines.getOrderTypes(), cboType, false);
        }

        private void ComboBoxEx_KeyUp(object sender, KeyEventArgs e) {
            Keys eKeyCode = e.KeyCode;
        }

        /// <summary>
        /// Answers the hidden account finder's lookups by running its query string against sop's
        /// database.
        /// </summary>
        void txtCode_QueryDatabase(object sender, EventClasses.Finder_Event e) {
            e.Records = sop.DATABASE.GetRecordset(e.QueryString) ;
        }

        /// <summary>
        /// Colours only top-band order rows, checking in priority order: Done is grey, then
        /// delivered is purple, then picked is yellow, otherwise the doc type decides. A row that
        /// is both picked and delivered therefore turns purple, and an unrecognised doc type keeps
        /// the default colour.
        /// </summary>
        void grdOrders_InitializeRow(object sender, InitializeRowEventArgs e) {
            if (e.Row.Band.Index == 0) {
                if (e.Row.Cells["Status"].Value.ToString().ToLowerInvariant() == "done") {
                    e.Row.Appearance.BackColor = System.Drawing.Color.LightGray;
                } else if (e.Row.Cells["WasDelivered"].Value.ToString().ToBoolean()) {
                    e.Row.Appearance.BackColor = System.Drawing.Color.MediumPurple;
                } else if (e.Row.Cells["WasPicked"].Value.ToString().ToBoolean()) {
                    e.Row.Appearance.BackColor = System.Drawing.Color.Yellow;
                } else {
                    switch (SharedRoutines.ToInteger(e.Row.Cells["Doc. Type"].Value)) {
                        case (int)PaperTypes.Invoice:
                            e.Row.Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window); break;
                        case (int)PaperTypes.Proforma:
                            e.Row.Appearance.BackColor = System.Drawing.Color.Salmon; break;
                        case (int)PaperTypes.CreditNote:
                            e.Row.Appearance.BackColor = System.Drawing.Color.LightGreen; break;
                    }

                }
            }
        }

        void grdOrders_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
        }

        /// <summary>
        /// Just before a parent row expands, refreshes each child row still marked "active" with
        /// its live status from sop. A blank answer leaves the cell as it was. When the answer is
        /// "done", the document number and date are filled in as well. Children with a null RecNo
        /// are skipped, and any exception is swallowed so the expansion still goes ahead.
        /// </summary>
        void grdOrders_BeforeRowExpanded(object sender, CancelableRowEventArgs e) {
            try {
            int k;
                for (k = 0; k < e.Row.ChildBands[0].Rows.Count; k++) {

                object ordNo = e.Row.ChildBands[0].Rows[k].Cells["RecNo"].Value;

                if (ordNo != null) {

                if (e.Row.ChildBands[0].Rows[k].Cells["Status"].Value.ToString().ToLowerInvariant() == "active") {

                    string status = sop.getOrderDetailStatus(ordNo.ToString());

                    if (status.Trim() != "") {
                        e.Row.ChildBands[0].Rows[k].Cells["Status"].Value = status;
                    }

                    if (status.ToLowerInvariant() == "done") {
                        e.Row.ChildBands[0].Rows[k].Cells["Doc_No"].Value = sop.getOrderDetailDocNo(ordNo.ToString());
                        e.Row.ChildBands[0].Rows[k].Cells["Doc_Date"].Value = sop.getOrderDetailDocDate(ordNo.ToString());
                    }

                    }
            
                }
                }
            }
            catch {
            }
        }

        #region Utility routine

        /// <summary>
        /// Starts a background thread whose only job is to marshal ExpandCriteria back to the UI
        /// thread. The criteria panel therefore expands only after the Load handler that called
        /// this has returned.
        /// </summary>
        void ExpandCriteria_Async() {
            Thread m_thd = new Thread(ExpandCriteria_Thread);
            m_thd.IsBackground = true;
            m_thd.Start();
        }

        delegate void ExpandCriteriaCallBack();

        void ExpandCriteria_Thread() {
            // The thread is never the UI thread, so Invoke is the branch normally taken; the
            // direct call covers the case where no marshalling is needed.
            if (soP_Criteria1.InvokeRequired) {
                ExpandCriteriaCallBack expcb = new ExpandCriteriaCallBack(ExpandCriteria);
                soP_Criteria1.Invoke(expcb);
            }else{
                ExpandCriteria();
            }
        }
        void ExpandCriteria() {
            soP_Criteria1.Expanded = true;
        }
        /// <summary>
        /// Declares which search options the criteria panel offers and makes its ExecuteQuery event
        /// reload the grid.
        /// </summary>
        private void SetupCriteria() {
            this.Cursor = Cursors.WaitCursor;
            soP_Criteria1.Option_Types = new CRITERIA_TYPE[] { CRITERIA_TYPE.ByCode, 
                CRITERIA_TYPE.ByDateRange, 
                CRITERIA_TYPE.BySerialRange, 
                CRITERIA_TYPE.ToOrFromDate, 
                CRITERIA_TYPE.ByInputDateRange, 
                CRITERIA_TYPE.ByChequeNoRange, 
                CRITERIA_TYPE.ToOrFromInputDate, 
                CRITERIA_TYPE.ToOrFromChequeDate,
                CRITERIA_TYPE.ByPurchaseOrderRange,
                CRITERIA_TYPE.ByMagazineCode,
                CRITERIA_TYPE.ByAgentCode,
                CRITERIA_TYPE.ByTransactionStage,
                CRITERIA_TYPE.ByExpectedDateRange,
                CRITERIA_TYPE.ToOrFromExpectedDate,
                CRITERIA_TYPE.ToOrFromPickingHandled,
                CRITERIA_TYPE.ToOrFromDeliveryHandled
            };

            soP_Criteria1.SingleOrderOnly = false;
            soP_Criteria1.ExecuteQuery += new EventHandler(soP_Criteria1_ExecuteQuery);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A double-click on a top-band row opens the editor unless the order is done. On a child
        /// row, a positive document number previews that document using the doc type looked up from
        /// Ord_Ref; otherwise the editor opens. The editor receives every selected order, not only
        /// the clicked one. Errors are swallowed.
        /// </summary>
        void grdOrders_DoubleClickRow(object sender, EventArgs e) {
            try {
                if (grdOrders.SelectedRow != null) {
                    if (grdOrders.SelectedRow.Band.Index == 0) {

                        if (grdOrders.SelectedRow.Cells["Status"].Value.ToString().ToLowerInvariant() != "done") {
                            RaiseEditOrders();
                        }

                    } else if (grdOrders.SelectedRow.Band.Index == 1) {
                        string[] docNo = new string[] { grdOrders.SelectedRow.Cells["Doc_No"].Value.ToString() };
                        if (docNo.Length > 0 && SharedRoutines.ToInteger(docNo[0]) > 0) {
                            string ordRef = grdOrders.SelectedRow.Cells["Ord_Ref"].Value.ToString();
                            int doctype = sop.getOrderDocType(ordRef);
                            SharedDialogs.PreviewDocuments(docNo, (DocumentTypes)doctype);
                        } else {
                            RaiseEditOrders();
                        }
                    }
                }
            }catch {
            }
        }
        public string AccountCode {
            get { throw new Exception("The method or operation is not implemented."); }
            set { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// Returns the first cell of each selected row, each followed by ';', with duplicates
        /// dropped. Prefixing ';' to both sides of the search stops "2;" from matching inside
        /// "12;". For selected ids 12, 2, 12 the loop yields "12;", then "12;2;", then skips the
        /// repeat 12. Any exception gives "".
        /// </summary>
        internal string SelectedOrders {
            get {

                try {
                    string selOrders = "";
                    
                    for (int i = 0; i <= this.grdOrders.SelectedRows.Count - 1; i += 1) {
                        string tmp = grdOrders.SelectedRows[i].Cells[0].Value.ToString() + ";";
                        if ((";" + selOrders).IndexOf(";" + tmp) < 0) {
                            selOrders += tmp;
                        }
                    }

                    return selOrders;
                }catch (Exception){
                    return "";
                }
            }
        } 
        #endregion

        #region Event Handlers

        /// <summary>
        /// Enter reloads the list with the current combo and criteria values.
        /// </summary>
        private void cboStatus_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                ((RecordBrowser)this).ReLoadRecord();
            }
        }

        /// <summary>
        /// Runs when the criteria panel asks for its query to be executed.
        /// </summary>
        void soP_Criteria1_ExecuteQuery(object sender, EventArgs e) {
            ((RecordBrowser)this).ReLoadRecord();
        }

        /// <summary>
        /// Reading Using2Tier here is also what first creates sop through ControlLedger. The
        /// picking and delivery release buttons show only when that flag is true.
        /// </summary>
        void SOP_Maintenance_Load(object sender, EventArgs e) {
            bool ctrl = ControlLedger.Using2Tier;
            btnDelv.Visible = ctrl;
            btnRelPick.Visible = ctrl;

            cboStatus.Value = "All";
            // Type "0" matches no case that adds a clause in LoadRecords, so by default no
            // doc-type filter is applied.
            cboType.Value = "0";
            
            ExpandCriteria_Async();
        }

        #endregion

        private void ultraExplorerBar1_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e) {

        }

        /// <summary>
        /// Creates the SalesOrderProcess on first access and returns the same instance from then
        /// on.
        /// </summary>
        private SalesOrderProcess ControlLedger {
            get {
                if (sop == null) {
                    sop = new SalesOrderProcess(true);
                }
                return sop;
            }
        }

        #region RecordBrowser Members

        /// <summary>
        /// The generic New action always starts an invoice order.
        /// </summary>
        void RecordBrowser.NewRecord() {
            RaiseNewOrder(PaperTypes.Invoice);
        }

        void RecordBrowser.SaveRecord() {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reloading always rebuilds the filter through LoadRecords.
        /// </summary>
        void RecordBrowser.ReLoadRecord() {
            bool isempty = (soP_Criteria1 != null ? soP_Criteria1.SQLCriteria : "").Trim() == "";
            LoadRecords();
        }

        private void LoadRecords() {
            // The disposable wait cursor is shown for the whole query and is restored when the
            // using block ends, even if the query throws.
            using (new Focus.FAP.Library.Library.WaitCursor_WinForm(FindForm())) {
                string crit = soP_Criteria1 != null ? soP_Criteria1.SQLCriteria : "";
                string filter = "";

                // Type codes map to header clauses: 1 gives DocType=1, 4 gives DocType=0, 5 gives
                // DocType=2. Code 2 adds DocType=0 plus a detail line that was picked, and code 3
                // adds DocType=0 plus a detail line in '2-Tier'. Code 0 or any other value adds
                // nothing. The subqueries are limited to the current company.
                switch (cboType.IntegerValue) {
                    case 1: filter = " Sales_Ord_Head.DocType=1"; break;
                    case 2: filter = " Sales_Ord_Head.DocType=0";
                            filter += " and EXISTS(Select * From Sales_Ord_Detail where Sales_Ord_Detail.WasPicked <> 0 and Sales_Ord_Detail.Ord_Ref = Sales_Ord_Head.Ord_Ref and Sales_Ord_Detail.CompanyRecNo=" + Database.DatabaseHandlers.CompanyCode.ToString() + ")"; ;
                            break;
                    case 3: filter = " Sales_Ord_Head.DocType=0";
                            filter += " and EXISTS(Select * From Sales_Ord_Detail where Sales_Ord_Detail.Status = '2-Tier' and Sales_Ord_Detail.Ord_Ref = Sales_Ord_Head.Ord_Ref and Sales_Ord_Detail.CompanyRecNo=" + Database.DatabaseHandlers.CompanyCode.ToString() + ")";
                            break;
                    case 4: filter = " Sales_Ord_Head.DocType=0"; break;
                    case 5: filter = " Sales_Ord_Head.DocType=2"; break;
                    case 0: break;
                }
                
                
                // Any status other than "All" adds an equality test, with single quotes doubled
                // inside the value.
                if (cboStatus.Value.ToLowerInvariant() != "all") {
                    if (filter.Trim() != "") {
                        filter += " and ";
                    }
                    
                    filter += "(Sales_Ord_Head.Status = '" + cboStatus.Value.Replace("'", "''") + "'";

                    // "active" also matches headers that have any detail line in '2-Tier' or
                    // 'Active', so those orders still appear.
                    if (cboStatus.Value.ToLowerInvariant() == "active") {
                        filter += " OR EXISTS(Select * From Sales_Ord_Detail where Sales_Ord_Detail.Status = '2-Tier' and Sales_Ord_Detail.Ord_Ref = Sales_Ord_Head.Ord_Ref and Sales_Ord_Detail.CompanyRecNo=" + Database.DatabaseHandlers.CompanyCode.ToString() + ")";
                        filter += " OR EXISTS(Select * From Sales_Ord_Detail where Sales_Ord_Detail.Status = 'Active' and Sales_Ord_Detail.Ord_Ref = Sales_Ord_Head.Ord_Ref and Sales_Ord_Detail.CompanyRecNo=" + Database.DatabaseHandlers.CompanyCode.ToString() + ")";
                    }

                    // The closing bracket keeps the OR alternatives from escaping the AND with the
                    // type clause. For example, type 4 with status "Done" gives "
                    // Sales_Ord_Head.DocType=0 and (Sales_Ord_Head.Status = 'Done')".
                    filter += ")";
                }

                // The criteria panel's SQL is ANDed on last; when neither combo adds a clause it
                // becomes the whole filter, and it may be empty.
                if (filter.Trim() == "") {
                    filter = crit;
                } else {
                    if (crit.Trim() != "")
                        filter += " And " + crit;
                }

                grdOrders.DataSource = ControlLedger.getMaintenanceOrders(filter);
            }
        }

        void RecordBrowser.DeleteRecord() {
            DeleteSelected();
        }

        void RecordBrowser.FirstRecord() {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.PreviousRecord() {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.NextRecord() {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.LastRecord() {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// These flags report which RecordBrowser actions this view supports: browsing and saving
        /// are off, while deleting, creating and refreshing are on.
        /// </summary>
        bool RecordBrowser.BrowsingEnabled {
            get { return false; }
        }

        bool RecordBrowser.DeletionEnabled {
            get { return true; }
        }

        bool RecordBrowser.SavingEnabled {
            get { return false; }
        }

        bool RecordBrowser.CreatingEnabled {
            get { return true; }
        }

        bool RecordBrowser.RefreshingEnabled {
            get { return true; }
        } 
        /// <summary>
        /// Duplicates the order ids that cmd_CopyOrder placed on the clipboard. AsDocType -1 keeps
        /// each source order's own type, while 0, 1 and 2 force invoice, proforma or credit note,
        /// matching the labels array indexed by AsDocType+1. When lookupCode is true, each copy is
        /// moved to an account the user picks.
        /// </summary>
        private void PasteAs(int AsDocType, bool lookupCode) {
            try {
                if (AsDocType < -1) {
                    return;
                }

                // The general create permission is checked once, before anything is read from the
                // clipboard.
                if (!SharedRoutines.CanCreateSalesOrders){
                    ErrorLogger.Prompt("Sorry, you are not permitted to create sales orders.");
                    return;
                }


                string copiedText = System.Windows.Forms.Clipboard.GetText( TextDataFormat.Text);
                
                if (copiedText.Trim() != "") {
                    
                    // Opens the hidden account finder. Cancelling or leaving it empty aborts the
                    // paste before the user is asked to confirm.
                    if (lookupCode) {
                        txtCode.Text = "";
                        txtCode.OpenDropDown("", null);
                        if (txtCode.Text.Trim() == "") {
                            return;
                        }
                    }
                    
                    string paper = new string[]{"", " as an Invoice", " as a Proforma", " as a Credit Note"}[AsDocType + 1];
                    if (ErrorLogger.Confirm("You are about to paste copied orders" + paper + ". Proceed?") == DialogResult.Cancel) {
                        return;
                    }
                    // Splitting on ';' yields a trailing empty entry, which the blank check below
                    // skips; non-numeric entries are skipped as well.
                    string[] orders = copiedText.Split(new char[] { ';' });
                    long start = 0, end = 0;

                    for (int i = 0; i < orders.Length; i++) {
                        if (orders[i].Trim() != "") {
                            if (SharedRoutines.IsNumeric(orders[i])) {
                                int nxtPaperType = AsDocType;
                                // With no forced type, each order keeps the doc type looked up
                                // from its source.
                                if (nxtPaperType < 0) {
                                    nxtPaperType = ControlLedger.getOrderDocType(Convert.ToInt32(orders[i]).ToString());
                                }
                                
                                // The credit-note permission is checked for each order, so a
                                // refused order is skipped while the rest of the paste carries on.
                                if (nxtPaperType == (int)PaperTypes.CreditNote) {
                                    if (!SharedRoutines.CanCreateCreditNoteOrders) {
                                        ErrorLogger.Prompt("Sorry, you are not permitted to create credit note orders.");
                                        continue;
                                    }
                                }

                                long newOrder = ControlLedger.DuplicateOrder(Convert.ToInt32(orders[i]), nxtPaperType);

                                // Only an id greater than zero counts as a created order; only
                                // those are moved to the chosen account, get stage rules applied
                                // and are tracked in the start and end range.
                                if (newOrder > 0) {
                                    if (txtCode.Text.Trim() != "" && lookupCode){
                                        ControlLedger.TransferOrderToAcct(newOrder, txtCode.Text);
                                    }
                                    
                                    // start keeps the first new id and end the last. Pasting
                                    // "12;15;" into new orders 101 and 102 gives a range of 101 to
                                    // 102.
                                    if (start == 0) {
                                        start = newOrder;    //rec start Sales Order
                                    }

                                    end = newOrder;
                                    new Distribution().ApplyStageRules((int)newOrder);
                                }
                            }
                        }
                    }

                    //goto recs pasted...
                    if (start > 0) {
                        // Replaces the search with a serial range covering the new orders and
                        // resets both combos so the reload shows exactly what was pasted.
                        if (soP_Criteria1 != null) {
                            soP_Criteria1.DeSelectAll();
                            soP_Criteria1.SelectOption(CRITERIA_TYPE.BySerialRange, start, end); 
                            soP_Criteria1.Expanded = true;
                        }
                                                
                        cboStatus.Value = "All";
                        cboType.Value = "0";
                        ((RecordBrowser)this).ReLoadRecord();
                    }
                }
                
            }catch (Exception ex) {
                Commons.CommonRoutines.HandleError(ex, false); return;
            }
        }

        /// <summary>
        /// Does nothing when no rows are selected, and reloads only when the ledger reports that
        /// the delete succeeded.
        /// </summary>
        private void DeleteSelected() {
            string OrderRecNos = SelectedOrders;
           
            if (OrderRecNos.Trim() != "") {
                
                if (ErrorLogger.Confirm("You are about to delete the selected active orders. Proceed?") == DialogResult.Cancel) {
                    return;
                }

                if (ControlLedger.DeleteSelectedOrders(OrderRecNos)) {
                    ((RecordBrowser)this).ReLoadRecord();
                }
            }
        }

        /// <summary>
        /// Checks the general create permission first; credit notes also need their own permission.
        /// Invoice and any other paper type raise CreateInvoice.
        /// </summary>
        private void RaiseNewOrder(PaperTypes docType) {
            try {

                if (!SharedRoutines.CanCreateSalesOrders) {
                    ErrorLogger.Prompt("Sorry, you are not permitted to create sales orders.");
                    return;
                }

                switch (docType){

                    case PaperTypes.Proforma:
                        CreateProforma(this, EventArgs.Empty); break;

                    case PaperTypes.CreditNote:
                        if (!SharedRoutines.CanCreateCreditNoteOrders) {
                            ErrorLogger.Prompt("Sorry, you are not permitted to create credit note orders.");
                            return;
                        }
                        CreateCreditNote(this, EventArgs.Empty); break;

                    default:
                        CreateInvoice(this, EventArgs.Empty); break;
                }
            }catch (Exception ex) {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        private void RaiseEditOrders() {
            try {
                // The host opens the editors; all the selected ids go in one event.
                if (EditOrders != null) {
                    EditOrders(this, new EventClasses.ArrayEventArgs(SelectedOrders.Split(new char[]{';'})));
                }
            }catch (Exception ex) {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// The release buttons pass their paper type, the grid and the current selection to the
        /// shared release dialog.
        /// </summary>
        private void btnProcessPro_Click(object sender, EventArgs e) {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.Proforma, grdOrders , SelectedOrders, false);
        }

        private void btnProcessInv_Click(object sender, EventArgs e) {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.Invoice, grdOrders, SelectedOrders, false);
                
        }

        private void btnProcessCre_Click(object sender, EventArgs e) {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.CreditNote, grdOrders, SelectedOrders, false);
      }

        private void btnRelPick_Click(object sender, EventArgs e) {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.Picking, grdOrders, SelectedOrders, false);
        }

        private void tabControl1_Click(object sender, EventArgs e) {
        }

        private void btnRelDelv_Click(object sender, EventArgs e) {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.Delivery, grdOrders, SelectedOrders, false);
        }

        private void btnRelDelv_e_Click(object sender, EventArgs e) {
            // Electronic delivery passes no selection and true as the last argument, unlike the
            // manual delivery release.
            SharedDialogs.Prompt_SOP_Release(PaperTypes.Delivery, grdOrders, "", true);
        }

        void RecordBrowser.Print_DataList() {
            grdOrders.PrintList();
        }

        void RecordBrowser.Preview_DataList() {
            grdOrders.PreviewList();
        }

        void RecordBrowser.PDF_DataList() {
            grdOrders.SaveDataToPDF();
        }

        void RecordBrowser.Excel_DataList() {
            grdOrders.SaveDataToExcel();
        }

        void RecordBrowser.CSV_DataList() {
            grdOrders.SaveDataToCSV();
        }

        bool RecordBrowser.ContainsDataList {
            get { return true; }
        }

        /// <summary>
        /// Hands the grid to the shared dialog for sharing its data.
        /// </summary>
        public void Share_DataList() {
            SharedDialogs.ShareGridData(grdOrders);
        }



        #endregion

        private void SOP_Maintenance_Load_1(object sender, EventArgs e) {

        }

        /// <summary>
        /// The host registers each order editor here so that saving an order refreshes this list
        /// and brings its form back to the front.
        /// </summary>
        internal void AddOrderEvents(SOP_Order order) {
            order.AfterSavingOrder += new EventHandler(order_AfterSavingOrder);
        }

        void order_AfterSavingOrder(object sender, EventArgs e) {
            LoadRecords();

            if (this.FindForm() != null) {
                this.FindForm().Activate();
            }
        }

        private void btnFind_Click(object sender, EventArgs e) {
        }

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Printing and preview follow ContainsDataList, which this view always reports as true.
        /// </summary>
        public bool PrintingEnabled {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        public bool PreviewEnabled {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        #region Commands
        private void cmd_NewOrderPRO_Executed(object sender, EventArgs e) {
            RaiseNewOrder(PaperTypes.Proforma);
        }

        private void cmd_NewOrderINV_Executed(object sender, EventArgs e) {
            RaiseNewOrder(PaperTypes.Invoice);
        }

        private void cmd_NewOrderCRE_Executed(object sender, EventArgs e) {
            RaiseNewOrder(PaperTypes.CreditNote);
        }

        private void cmd_EditOrder_Executed(object sender, EventArgs e) {
            RaiseEditOrders();
        }

        private void cmd_DeleteOrder_Executed(object sender, EventArgs e) {
            DeleteSelected();
        }

        /// <summary>
        /// Places the same ';'-terminated id list that PasteAs later splits onto the clipboard as
        /// plain text.
        /// </summary>
        private void cmd_CopyOrder_Executed(object sender, EventArgs e) {
            string selOrders = SelectedOrders;
            if (selOrders.Trim() != "") {
                Clipboard.SetText(selOrders, TextDataFormat.Text);
            } else {
                ErrorLogger.ShowTip("Sorry, no selected orders to copy.", grdOrders);
            }
        }

        private void cmd_PasteOrder_Executed(object sender, EventArgs e) {
            // The three same-account paste commands pass false, so no account lookup happens; the
            // plain paste passes -1 to keep the copied types.
            PasteAs(-1, false);
        }

        private void cmd_PasteOrderINV_Executed(object sender, EventArgs e) {
            PasteAs(0, false);
        }

        private void cmd_PasteOrderPRO_Executed(object sender, EventArgs e) {
            PasteAs(1, false);
        }

        private void cmd_PasteOrderCRE_Executed(object sender, EventArgs e) {
            PasteAs(2, false);
        }

        /// <summary>
        /// The other-account variants pass true, which opens the account finder before pasting.
        /// </summary>
        private void cmd_PasteOrderINV2_Executed(object sender, EventArgs e) {
            PasteAs(0, true);
        }

        private void cmd_PasteOrderPRO2_Executed(object sender, EventArgs e) {
            PasteAs(1, true);
        }

        private void cmd_PasteOrderCRE2_Executed(object sender, EventArgs e) {
            PasteAs(2, true);
        }
        
        /// <summary>
        /// Like SelectedOrders, but keeps only rows whose Doc. Type is proforma. It removes
        /// duplicates with the list and joins with ';' without a trailing separator; any exception
        /// gives "".
        /// </summary>
        internal string SelectedProformaOrders {
            get {

                try {
                    System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

                    for (int i = 0; i <= this.grdOrders.SelectedRows.Count - 1; i += 1) {
                        if (SharedRoutines.ToInteger(grdOrders.SelectedRows[i].Cells["Doc. Type"].Value.ToString()) == (int)PaperTypes.Proforma){
                            string tmp = grdOrders.SelectedRows[i].Cells[0].Value.ToString();
                            if (!list.Contains(tmp)) {
                                list.Add(tmp);
                            }
                        }
                    }

                    return string.Join(";", list);
                } catch (Exception) {
                    return "";
                }
            }
        }

        private void cmd_ConvertToINV_Executed(object sender, EventArgs e) {

            // Conversion acts only on the proforma rows in the selection and stops with a prompt
            // when there are none.
            string selOrders = SelectedProformaOrders;
            if (selOrders.Trim() == "") {
                ErrorLogger.Prompt("Sorry, no selected proforma orders.");
                return;
            }

            if (ErrorLogger.ConfirmTrue("This action will ONLY convert Proforma order(s) into Invoice order(s).\r\n Proceed?")) {
                if (ConvertProformaToInvoice(selOrders)) {
                    ErrorLogger.Prompt("Finished.");
                } 
            }
        }

        /// <summary>
        /// On success, the selected proforma rows are relabelled as invoices in place instead of
        /// reloading the grid. Stage rules are then applied to each converted order and the
        /// selection is cleared. Exceptions pass on to the caller, but the finally block always
        /// restores the cursor. Returns false when sop reports that the conversion failed.
        /// </summary>
        private bool ConvertProformaToInvoice(string selOrders) {
            try {

                this.Cursor = Cursors.WaitCursor;

                // RemoveEmptyEntries guards against empty pieces, such as a trailing separator,
                // reaching the ledger.
                string[] ordRefs = selOrders.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                if (sop.ConvertTo_Invoice(ordRefs)) {
                    //Update user interface
                    for (int i = 0; i <= this.grdOrders.SelectedRows.Count - 1; i += 1) {
                        if (SharedRoutines.ToInteger(grdOrders.SelectedRows[i].Cells["Doc. Type"].Value.ToString()) == (int)PaperTypes.Proforma)
                            grdOrders.SelectedRows[i].Cells["Doc. Type"].Value = (int)PaperTypes.Invoice;
                    }

                    Distribution dist = new Distribution();

                    foreach (string ordref in ordRefs) {
                        dist.ApplyStageRules(SharedRoutines.ToInteger(ordref));
                    }

                    grdOrders.ClearSelections();

                    return true;
                } else {
                    return false;
                }
                
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void cmd_ConvertToINVAndRelease_Executed(object sender, EventArgs e) {

            string selOrders = SelectedProformaOrders;
            if (selOrders.Trim() == "") {
                ErrorLogger.Prompt("Sorry, no selected proforma orders.");
                return;
            }

            if (!ErrorLogger.ConfirmTrue("About to convert Proforma order(s) into Invoice order(s) and release them.\r\n Proceed?")) {
                return;
            }

            // The release runs only when the conversion succeeded, and it uses the same id list,
            // which now refers to invoices.
            if (ConvertProformaToInvoice(selOrders)) {
                
                SharedDialogs.Prompt_SOP_Release(PaperTypes.Invoice, grdOrders, selOrders, false);
            }

            this.Cursor = Cursors.Default;
        }

        private void cmd_ResetReqdByDate_Executed(object sender, EventArgs e) {
            try{
                string selOrders = SelectedOrders;
                if (selOrders.Trim() != "") {
                    // Because SelectedOrders ends every id with ';', counting ';' gives the number
                    // of distinct orders, so "12;2;" shows as 2 orders in the prompt.
                    int c = selOrders.Frequency(';');
                    string d = InputPrompt.InputPrompts.InputDate(new InputPrompter(),
                                    string.Format("You are about to reset the 'Required-By' date(s) of <br/><br/><b>{0} order(s)</b>.<br/><br/>Please specify the new date below and click the OK button.", c),
                    sop.ACCOUNT.TransactionDate.ToString());
                    if (!string.IsNullOrEmpty(d)) {
                        // An input of "0" is turned into the shared zero date before it is parsed
                        // and saved.
                        if (d == "0") {
                            d = SharedRoutines.ZeroDate.ToString();
                        }
                        if (sop.UpdateReqdByDate(selOrders.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries),
                            SharedRoutines.ToDateTime(d))) {//sucess, update the UI
                            // The grid is updated in place only when the database update reports
                            // success; every selected row gets the date text as entered.
                            foreach (UltraGridRow row in grdOrders.SelectedRows) {
                                row.Cells["Required By"].Value = d;
                            }
                            grdOrders.ClearSelections();
                        }
                    }
                } else {
                    ErrorLogger.Prompt( "Sorry, no selected orders.");
                }
            }catch (Exception ex){
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }
    }
    #endregion
}
