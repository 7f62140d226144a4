/*
 * Shows one sales- or purchase-ledger account in a Windows Forms user control, with the account
 * finder and memos on the left and a set of history tabs on the right. Picking an account calls
 * RefreshRecords, which reads the header balances, clears every grid and calls LoadReport.
 * LoadReport fills only the grid behind the selected tab, and each Load method queries the ledger
 * only while its grid's DataSource is null, so setting a DataSource to null is how the code forces
 * a reload. The ForSales setter chooses the finder filter, ledger title and visible tabs. The
 * context menus on the transaction and orders-due grids enable their items from the selected row
 * and run modal dialogs that refresh the account afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Commons;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Library;
using Utilities;
using Database;
using Focus.FAP.Library.Library;
using WaitCursor_WinForm = Library.WaitCursor_WinForm;
using EventClasses;
using FocusFAPInterfaces;


namespace NortaLor
{
    /// <summary>
    /// A read-only account browser: through RecordBrowser it supports first/previous/next/last
    /// navigation and refresh, while the new, save and delete members throw and their Enabled flags
    /// report false.
    /// </summary>
    class DealerProfile : UserControl, RecordBrowser   
    {
        /// <summary>
        /// Raised from txtCode_ItemSelected with the account code and the company name read from
        /// the ledger, and only when a handler is attached and the code is not blank.
        /// </summary>
        public event EventHandler<Tupple> AccountAccessed;
        /// <summary>
        /// Raised by the Mail Merge button with EventArgs.Empty; the control only signals, and the
        /// subscriber does the merge.
        /// </summary>
        internal event EventHandler AccountMailMerge;

        /// <summary>
        /// Transaction type filter passed to getProfile_AllTrans. It stays -1 until a type button
        /// is clicked, after which btnALL, btnINV, btnCRE, btnPMT and btnADJ set 0 to 4 in that
        /// order.
        /// </summary>
        private int docType = -1;
        /// <summary>
        /// Backing value for ForSales, read by Caption, by the lazy ledger creation, by the
        /// find-by-transaction dialog and by the document preview logic.
        /// </summary>
        private bool IsForSales = true;
        /// <summary>
        /// Used only for the account finder's lookups; the transaction filter finder queries
        /// through ControlLedger.DATABASE instead.
        /// </summary>
        private DatabaseHandlers DatabaseHandler = new DatabaseHandlers();
        /// <summary>
        /// Builds the designer layout and then wires the runtime handlers, so no handler fires for
        /// values set inside InitializeComponent.
        /// </summary>
        internal DealerProfile() 
        {
            InitializeComponent();

            // Replaces the fixed designer date with today. It runs before ValueChanged is attached
            // below, so this assignment starts no ageing load.
            cboAgeDate.Value = DateTime.Today.ToString();

            // Every type sub-item also copies its caption into lblTitle. This is on top of each
            // button's own Click handler, which sets docType and reloads.
            foreach (ButtonItem t in btnType.SubItems)
                t.Click += new EventHandler(btn_Click);

            grdTrans.InitializeRow += new InitializeRowEventHandler(GrdTrans_InitializeRow);
            grdTrans.InitializeLayout += new InitializeLayoutEventHandler(grdTrans_InitializeLayout);
            txtCode.ItemSelected += new EventHandler(txtCode_ItemSelected);
            txtCode.QueryDatabase += new EventHandler<Finder_Event>(txtCode_QueryDatabase);
            txtCode.ValueModified += new System.EventHandler(txtCode_TextChanged);

            btnAgeing.MenuSelected += new EventHandler<MenuButtonItem>(btnAgeing_MenuSelected);
            btnEDI.MenuSelected += new EventHandler<MenuButtonItem>(btnEDI_MenuSelected);
            btnRoy.MenuSelected += new EventHandler<MenuButtonItem>(btnRoy_MenuSelected);
            // The ageing tree asks for an expansion indicator only when a node is expanded, so
            // nodes without children lose their indicator at that point.
            tvAged.Override.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;

            cboAgeDate.ValueChanged += new EventHandler(cboAgeDate_ValueChanged);
            grdQues.SelectionChanged += new EventHandler(grdQues_SelectionChanged);
            grdQues.DataSourceChanged += new EventHandler(grdQues_DataSourceChanged);
            questionnaire1.AfterTransactionUpdated += new EventHandler(questionnaire1_AfterTransactionUpdated);

            marketing_SimpleQuery1.FieldChanged += new EventHandler(marketing_SimpleQuery1_FieldChanged);
            // Both option checkboxes share one handler, which drops the transactions grid data and
            // reloads, so either change requeries with the new flags.
            chkOSonly.CheckedChanged += new CheckBoxChangeEventHandler(chkOSonly_CheckedChanged);
            chkDetails.CheckedChanged += new CheckBoxChangeEventHandler(chkOSonly_CheckedChanged);
            grdChq.DoubleClickRow += new EventHandler(grdChq_DoubleClickRow);
            grdRoy.DoubleClickRow += new EventHandler(GrdRoy_DoubleClickRow);
            tsMemos.TaskItemAdding += new EventHandler<TuppleCancel>(tsMemos_TaskItemAdding);
            btnTXmenus.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(btnTXmenus_PopupOpen);
            btnTXmenus.PopupShowing += new EventHandler(btnTXmenus_PopupShowing);
            btnOrdersDue.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(btnOrdersDue_PopupOpen);
            btnOrdersDue.PopupShowing += new EventHandler(btnOrdersDue_PopupShowing);
            txtFilter.QueryDatabase += new EventHandler<Finder_Event>(txtFilter_QueryDatabase);
            txtFilter.ItemSelected += new EventHandler(txtFilter_ItemSelected);

            // Hosts the filter finder inside the transactions toolbar; the designer creates
            // txtFilter outside the toolbar.
            ccFilter.Control = txtFilter;
        }
        /// <summary>
        /// Previews the statement behind a royalty row, on the purchase side only.
        /// Convert.ToBoolean of btnRoy's index turns 0 into false, which selects
        /// DLTypeMultiTitleStatement, and any other index into true, which selects
        /// DLTypeRoyaltyStatement. The Link_ID column is hidden in the grid but still read here.
        /// </summary>
        private void GrdRoy_DoubleClickRow(object sender, EventArgs e)
        {
            if (grdRoy.SelectedRow != null)
            {

                if (!ForSales)
                {
                    List<String> myfiles = new List<String>();
                    myfiles.Add(grdRoy.SelectedRow.Cells["Link_ID"].Value.ToString());
                    var dtype = Convert.ToBoolean(btnRoy.SelectedIndex) ? DocumentTypes.DLTypeRoyaltyStatement : DocumentTypes.DLTypeMultiTitleStatement;
                    SharedDialogs.PreviewDocuments(myfiles, dtype);
                }
            }
        }
        /// <summary>
        /// A chosen filter value reloads the whole account. RefreshRecords clears the grids, and
        /// LoadActivity then passes txtFilter.Value to the query.
        /// </summary>
        private void txtFilter_ItemSelected(object sender, EventArgs e)
        {
            ReLoadRecord();
        }

        /// <summary>
        /// Filter lookups go through the ledger's database object, so they follow the ledger side
        /// that ControlLedger was created with.
        /// </summary>
        private void txtFilter_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }
        private void btnOrdersDue_PopupShowing(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Cancels the orders-due popup unless the first selected row is in the top band. With
        /// nothing selected the popup is always cancelled.
        /// </summary>
        private void btnOrdersDue_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            e.Cancel = grdDues.SelectedRows.Count > 0 ? grdDues.SelectedRows[0].Band.Index != 0 : true;
        }

        /// <summary>
        /// Sets each transaction menu item from the selected row. Items are first disabled and then
        /// switched back on case by case. Any exception, such as a missing column or no selection,
        /// is swallowed and leaves the states set up to that point.
        /// </summary>
        private void btnTXmenus_PopupShowing(object sender, EventArgs e)
        {
            try
            {
                btnMoveTo.Enabled = false;
                btnAllocHist.Enabled = false;
                btnViewDoc.Enabled = false;
                btnDespInfo.Enabled = false;
                btnChangeStock.Enabled = false;
                btnChangeCustRef.Enabled = false;
                // Edit and More Details only work on parent rows. Child rows from the "Show
                // transaction details" option have band index 1 or higher.
                btnEdit.Enabled = grdTrans.SelectedRows[0].Band.Index == 0;
                btnMore.Enabled = grdTrans.SelectedRows[0].Band.Index == 0;
                int typ = grdTrans.SelectedRows[0].Cells["Type"].Text.ToInteger();
                // Change Product needs Type 2, a DocType value of 1 or 2, and nothing allocated.
                // For example, Type 2, DocType 1 and Allocated 0 enables it, while the same row
                // with Allocated 15.50 leaves it disabled.
                btnChangeStock.Enabled = typ == 2 && Convert.ToInt32(grdTrans.SelectedRows[0].Cells["DocType"].Value) <= 2 ? grdTrans.SelectedRows[0].Cells["Allocated"].Text.ToDouble() == 0 : false;
                btnChangeCustRef.Enabled = typ == 2 && Convert.ToInt32(grdTrans.SelectedRows[0].Cells["DocType"].Value) <= 2;
                // Allocation history is offered only when the row has a positive allocation
                // reference; btnAllocHist_Click reads the same cell.
                btnAllocHist.Enabled = Convert.ToInt64(grdTrans.SelectedRows[0].Cells["Alloc Ref"].Value) > 0;

                // The switch works on the display text of DocType, which comes from the dropdown
                // that LoadActivity attaches, while the branches below read the cell's underlying
                // numeric value.
                switch (grdTrans.SelectedRows[0].Cells["DocType"].Text.ToLowerInvariant())
                {
                    case "payment":
                    case "payment adjustment":
                        {
                            //===>Payment, Payment Adjustment
                            var i = Convert.ToInt32(grdTrans.SelectedRows[0].Cells["DocType"].Value);
                            var refer = grdTrans.SelectedRows[0].Cells["Receipt No"].Text;

                            //--View
                            var ok = i == 3 ? ControlLedger.ReceiptExists(refer) : false;
                            // A receipt is looked up only when the underlying DocType value is 3.
                            // Payment adjustments and other values leave View disabled.
                            btnViewDoc.Enabled = ok;

                            //--Despatch details
                            btnDespInfo.Enabled = false;

                            //--Move to other account
                            var als = grdTrans.SelectedRows[0].Cells["Allocated"].Text.ToDouble();
                            // A payment can move to another account only while it is fully
                            // unallocated; any allocated amount keeps the item disabled.
                            btnMoveTo.Enabled = als == 0;

                        } break;

                    // Covers every other type name. DocType values other than 1, 2 and 5 keep the
                    // default DLTypeInvoice in the lookup below.
                    default:
                        {
                            //====>Invoice, Credit Note, Statement
                            var i = DocumentTypes.DLTypeInvoice;


                            // Reads SelectedRow here, while the rest of the method uses
                            // SelectedRows[0]; with the grid's single selection these refer to one
                            // row.
                            switch (grdTrans.SelectedRow.Cells["DocType"].Value.ToString())
                            {
                                case "1":
                                    i = DocumentTypes.DLTypeInvoice;
                                    break;
                                case "2":
                                    i = DocumentTypes.DLTypeCreditNote;
                                    break;
                                case "5":
                                    i = DocumentTypes.DLTypeStatement;
                                    break;
                            }

                            var refer = grdTrans.SelectedRows[0].Cells["Reference"].Text;

                            //--View
                            var ok = new SalesOrderProcess(ForSales).DocumentExists(refer, (int)i);
                            // The document existence check switches on both Despatch info and
                            // View, so a transaction with no stored document offers neither.
                            btnDespInfo.Enabled = ok;
                            btnViewDoc.Enabled = ok;

                            //--Move to other account
                            if (i == DocumentTypes.DLTypeInvoice || i == DocumentTypes.DLTypeCreditNote)
                            {
                                var als = grdTrans.SelectedRows[0].Cells["Allocated"].Text.ToDouble();
                                btnMoveTo.Enabled = als == 0;
                            }

                        } break;
                }

            }
            catch { }
        }

        /// <summary>
        /// Blocks the transaction popup when no row is selected, so PopupShowing normally finds
        /// SelectedRows[0] present.
        /// </summary>
        private void btnTXmenus_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            e.Cancel = grdTrans.SelectedRows.Count == 0;
        }

        /// <summary>
        /// Cancels a new memo when no account is loaded or the memo text is blank. Otherwise the
        /// memo stays only if the ledger insert returns true, so the list shows only memos that
        /// were written.
        /// </summary>
        private void tsMemos_TaskItemAdding(object sender, TuppleCancel e)
        {
            if (txtCode.Value.ToString().Trim() == "" || e.Text.Trim() == "")
            {
                e.Cancel = true;
                return;
            }
            e.Cancel = !ControlLedger.InsertAccountMemo(txtCode.Value.ToString(), e.Text);
        }

        /// <summary>
        /// Double-clicking a cheque row previews the remittance by the row's first cell value;
        /// failures are reported as non-fatal errors.
        /// </summary>
        private void grdChq_DoubleClickRow(object sender, EventArgs e)
        {
            try
            {
                if (grdChq.SelectedRow != null)
                    SharedDialogs.PreviewDocuments(new string[] { grdChq.SelectedRow.Cells[0].Value.ToString() }, DocumentTypes.DLTypeRemittanceCheque);
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }
        /// <summary>
        /// Colours top-band rows by the status cell's raw value: "2" gives pink with dark red text,
        /// "1" gives dark red with white text, and any other value keeps the default look.
        /// </summary>
        private void GrdTrans_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                var t = e.Row.Cells["Transact. Status"].Value.ToString();

                switch (t)
                {
                    case "2":
                        e.Row.Appearance.BackColor = Color.FromArgb(255, 199, 206);
                        e.Row.Appearance.ForeColor = Color.FromArgb(160, 0, 0);
                        break;
                    case "1":
                        e.Row.Appearance.BackColor = Color.DarkRed;
                        e.Row.Appearance.ForeColor = Color.White;
                        break;
                }
            }
        }

        /// <summary>
        /// Widens each column in every band to fit its visible rows but never narrows one. Any
        /// sizing error is ignored so the grid still shows.
        /// </summary>
        private void grdTrans_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                for (int i = 0; i < e.Layout.Bands.Count; i++)
                {
                    for (int x = 0; x < e.Layout.Bands[i].Columns.Count; x++)
                    {
                        var newWidth = e.Layout.Bands[i].Columns[x].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
                        if (newWidth > e.Layout.Bands[i].Columns[x].Width)
                            e.Layout.Bands[i].Columns[x].Width = newWidth;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the chosen transaction type's caption as the toolbar title.
        /// </summary>
        void btn_Click(object sender, EventArgs e)
        {
            lblTitle.Text = ((ButtonItem)sender).Text;
        }

        /// <summary>
        /// Restores the saved read-only field list. The setting is semicolon-separated and empty
        /// pieces are dropped, so "A;B;" yields two fields. A null or blank setting leaves the
        /// designer's empty list.
        /// </summary>
        void DealerProfile_Load(object sender, EventArgs e)
        {
            string s = Properties.Settings.Default.SLProfile_Fields;
            if (s != null)
            {
                if (s.Trim() != "")
                {
                    var s1 = s.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    marketing_SimpleQuery1.ReadOnlyFields = s1;
                }
            }
        }
        /// <summary>
        /// Saves the field list with a semicolon after each name, so ["A","B"] becomes "A;B;",
        /// which the Load handler splits back into two names. An empty list saves "".
        /// </summary>
        void marketing_SimpleQuery1_FieldChanged(object sender, EventArgs e)
        {
            var s1 = marketing_SimpleQuery1.ReadOnlyFields;
            var s2 = "";
            for (int i = 0; i < s1.Length; i++)
                s2 += s1[i] + ";";

            Properties.Settings.Default.SLProfile_Fields = s2;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Dropping the data source makes LoadActivity requery with the current checkbox states;
        /// LoadReport still only loads the grid on the selected tab.
        /// </summary>
        void chkOSonly_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            grdTrans.DataSource = null;
            LoadReport();
        }

        /// <summary>
        /// Setting the code raises the finder's selection event, so a programmatic change refreshes
        /// the account as a user pick would.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return txtCode.Value.ToString();
            }
            set
            {
                txtCode.Value = value;
                txtCode.RaiseItemSelectionEvent();
            }
        }

        /// <summary>
        /// Any new inspections data hides the questionnaire panel until a row is selected again.
        /// </summary>
        void grdQues_DataSourceChanged(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
        }

        /// <summary>
        /// After the questionnaire saves, its ID is written into the selected row's first cell.
        /// Reselecting the row then loads that questionnaire instead of the old ID.
        /// </summary>
        void questionnaire1_AfterTransactionUpdated(object sender, EventArgs e)
        {
            if (grdQues.SelectedRows != null)
            {
                if (grdQues.SelectedRows.Count > 0)
                {
                    grdQues.SelectedRows[0].Cells[0].Value = questionnaire1.QuestionnaireID;
                }
            }
        }

        /// <summary>
        /// Loads the questionnaire for the selected inspection row. The first cell must convert to
        /// an integer ID, and the account, stock, reference and record number are set before
        /// LoadQuestionnaire runs. The panel is then shown.
        /// </summary>
        void grdQues_SelectionChanged(object sender, EventArgs e)
        {
            if (grdQues.SelectedRows != null)
            {
                if (grdQues.SelectedRows.Count > 0)
                {
                    int questionnaireID = Convert.ToInt32(grdQues.SelectedRows[0].Cells[0].Value.ToString());
                    questionnaire1.AcctCode = txtCode.Value.ToString();
                    questionnaire1.StockCode = grdQues.SelectedRows[0].Cells["Stock"].Value.ToString();
                    questionnaire1.TransactionReference = grdQues.SelectedRows[0].Cells["Doc_Ref"].Value.ToString();
                    questionnaire1.TransactionRecNo = Convert.ToInt32(grdQues.SelectedRows[0].Cells["RecNo"].Value);
                    questionnaire1.LoadQuestionnaire(questionnaireID);
                    splitContainer1.Panel2Collapsed = false;
                }
            }
        }
        /// <summary>
        /// Clears the royalty grid so LoadRoyalty requeries with the new single/multi choice.
        /// </summary>
        void btnRoy_MenuSelected(object sender, MenuButtonItem e)
        {
            grdRoy.DataSource = null;
            LoadReport();
        }

        /// <summary>
        /// Clears the EDI grid so LoadEDI requeries with the newly chosen document kind.
        /// </summary>
        void btnEDI_MenuSelected(object sender, MenuButtonItem e)
        {
            grdEDI.DataSource = null;
            LoadReport();
        }

        /// <summary>
        /// A new as-at date drops the tree so LoadAgeing requeries with that date.
        /// </summary>
        void cboAgeDate_ValueChanged(object sender, EventArgs e)
        {
            tvAged.DataSource = null;
            LoadAgeing();
        }

        /// <summary>
        /// A new overdue bucket drops the tree so LoadAgeing requeries for it.
        /// </summary>
        void btnAgeing_MenuSelected(object sender, MenuButtonItem e)
        {
            tvAged.DataSource = null;
            LoadAgeing();
        }

        /// <summary>
        /// Loads the aged transactions tree. When no bucket is chosen, which is the state ClearAll
        /// leaves, it selects the first bucket and returns without querying.
        /// </summary>
        void LoadAgeing()
        {
            if (btnAgeing.SelectedIndex == -1)
            {
                btnAgeing.SelectedIndex = 0;
                return;
            }

            // The day threshold is 30 times the bucket position: index 0 gives 0, index 2 gives
            // 60, and index 5 gives 150. These match the designer menu names "0" to "150".
            if (tvAged.DataSource == null)
                tvAged.DataSource = ControlLedger.getProfile_AgeTrans(txtCode.Value.ToString(), 30 * btnAgeing.SelectedIndex, Convert.ToDateTime(cboAgeDate.Value));
        }

        void txDocTypes_MenuSelected(object sender, MenuButtonItem e)
        {
            grdTrans.DataSource=null;
            LoadReport();
        }

        /// <summary>
        /// Loads transactions with the outstanding-only flag, docType, the detail flag and the
        /// filter value. It then sets dropdowns so the DocType and status columns show names, which
        /// btnTXmenus_PopupShowing switches on.
        /// </summary>
        void LoadActivity()
        {
            if (grdTrans.DataSource == null)
            {
                grdTrans.DataSource = ControlLedger.getProfile_AllTrans(txtCode.Value.ToString(), chkOSonly.Checked, docType, chkDetails.Checked, (string)txtFilter.Value);
                grdTrans.SetDropdown("DocType", ControlLedger.getTransactionTypes());
                grdTrans.SetDropdown("Transact. Status", ControlLedger.getTransStatusTypes());
            }
        }

        /// <summary>
        /// Any edit to the code text empties every tab, so data from the previous account is never
        /// shown against a new code. Errors are ignored.
        /// </summary>
        void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ClearAll();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Nulls every data source so the next Load call for each tab queries again. The ageing
        /// bucket is reset to -1 so LoadAgeing picks its default. The header labels and memos are
        /// left as they are.
        /// </summary>
        private void ClearAll()
        {
            grdTrans.DataSource = null;

            //--clear others
            btnAgeing.SelectedIndex = -1;
            tvAged.DataSource = null;
            grdDues.DataSource = null;
            grdStmts.DataSource = null;
            grdChq.DataSource = null;
            grdCons.DataSource = null;
            grdEDI.DataSource = null;
            grdLett.DataSource = null;
            grdQues.DataSource = null;
            grdRetn.DataSource = null;
            grdRoy.DataSource = null;
            grdSaleTitle.DataSource = null;
        }

        /// <summary>
        /// Account lookups use this control's own DatabaseHandlers instance with the query string
        /// the finder builds.
        /// </summary>
        void txtCode_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// The refresh runs before AccountAccessed is raised, and the company name comes from a
        /// separate ledger query.
        /// </summary>
        void txtCode_ItemSelected(object sender, EventArgs e)
        {
            RefreshRecords();

            if (AccountAccessed != null)
                if (txtCode.Value.ToString().Trim() != "") 
                    AccountAccessed(this, new Tupple(txtCode.Value.ToString(), 
                        ControlLedger.getDealerCompanyName(txtCode.Value.ToString())));
        }

        /// <summary>
        /// Reloads the header, memos, balance labels and dealer fields for the current code. The
        /// grids are cleared and the current tab reloaded only when the header returns a row;
        /// otherwise balances show "0.00". Any exception stops the remaining steps and is
        /// swallowed.
        /// </summary>
        void RefreshRecords()
        {
            //Header
            try
            {
                DataSet header = ControlLedger.getProfile_Header(txtCode.Value.ToString());
                String slBF = "0.00", slbal = "0.00", plBF = "0.00", plbal = "0.00";
                if (header != null)
                {
                    if (header.Tables.Count > 0)
                    {
                        if (header.Tables[0].Rows.Count > 0)
                        {
                            this.pnlHeader.TitleText = Caption + " - " + header.Tables[0].Rows[0]["Company"].ToString();
                            slBF = SharedRoutines.FormatAmount(Convert.ToDouble(header.Tables[0].Rows[0]["SL_BF"]));
                            plBF = SharedRoutines.FormatAmount(Convert.ToDouble(header.Tables[0].Rows[0]["PL_BF"]));
                            plbal = SharedRoutines.FormatAmount(Convert.ToDouble(header.Tables[0].Rows[0]["PL_Balance"]));
                            slbal = SharedRoutines.FormatAmount(Convert.ToDouble(header.Tables[0].Rows[0]["SL_Balance"]));
                            ClearAll();
                            LoadReport();

                        }
                    }
                }

                tsMemos.Clear();
                tsMemos.ImageCount = 0;
                tsMemos.DefaultGroupCode = "Account Memos";
                tsMemos.DefaultGroupTitle = "Account Memos";
                tsMemos.DataSource = ControlLedger.getAccountMemos(txtCode.Value.ToString());
                tsMemos.ExpandAll();

                // Right-aligns each amount in 17 characters for the fixed-width Courier New
                // labels. For example, a 9-character "12,345.67" gets 8 leading spaces. A string
                // longer than 17 makes PadRight throw, and the catch below then skips the dealer
                // fields and bar refresh.
                int mx = 17;
                lblBal_PL.Text = string.Format("{1}{0}", plbal, "".PadRight(mx - plbal.Length));
                lblBal_SL.Text = string.Format("{1}{0}", slbal, "".PadRight(mx - slbal.Length));
                lblBF_PL.Text = string.Format("{1}{0}", plBF, "".PadRight(mx - plBF.Length));
                lblBF_SL.Text = string.Format("{1}{0}", slBF, "".PadRight(mx - slBF.Length));


                // Fills the read-only dealer record panel; the fields shown there are those
                // restored in DealerProfile_Load.
                marketing_SimpleQuery1.ReadOnlyDatasource = ControlLedger.getDealerRecord(txtCode.Value.ToString());

                explorerBar1.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Loads only the selected tab. The index is the tab's position as added in the designer,
        /// from 0 (Transactions) to 11 (Questionnaire), and tabs hidden by ForSales keep their
        /// positions. The form cursor shows busy during the load.
        /// </summary>
        void LoadReport()
        {
            this.FindForm().Cursor = Cursors.WaitCursor;

            switch (this.tabProfile.SelectedTab.Index)
            {
                case 0:
                    LoadActivity();
                    break;
                case 1:
                    LoadAgeing();
                    break;
                case 2:
                    LoadOrdersDue();
                    break;
                case 3:
                    LoadSalesTitle();
                    break;
                case 4:
                    LoadStatement();
                    break;
                case 5:
                    LoadConsignment();
                    break;
                case 6:
                    LoadRoyalty();
                    break;
                case 7:
                    LoadLetters();
                    break;
                case 8:
                    LoadEDI();
                    break;
                case 9:
                    LoadCheques();
                    break;
                case 10:
                    LoadReturns();
                    break;
                case 11:
                    LoadInspections();
                    break;
            }
            this.FindForm().Cursor = Cursors.Default;
        }

        /// <summary>
        /// The inspections tab uses a plain DataGridView, so DataMember must name the first table
        /// for rows to appear. Every column is then made read-only and questionnaire edits happen
        /// in the side panel.
        /// </summary>
        void LoadInspections()
        {
            
            if (grdQues.DataSource == null)
            {
                DataSet q = ControlLedger.getProfile_Inspection(txtCode.Value.ToString()) ;
                grdQues.DataSource = q;
                if (q!=null)
                {
                    if(q.Tables.Count>0)
                        grdQues.DataMember=q.Tables[0].TableName;
                }
                
                for(int i=0;i<grdQues.ColumnCount; i++)
                    grdQues.Columns[i].ReadOnly=true;
            }
        }

        /// <summary>
        /// Returns history, queried once per account until ClearAll.
        /// </summary>
        void LoadReturns()
        {
            if (grdRetn.DataSource == null)
                grdRetn.DataSource = ControlLedger.getProfile_Returns(txtCode.Value.ToString());
        }
        void LoadCheques()
        {
             if (grdChq.DataSource == null)
                 grdChq.DataSource = ControlLedger.getProfile_Cheques(txtCode.Value.ToString());
        }

        /// <summary>
        /// Passes btnEDI's position, 0 to 3, as the document kind, not the menu item's name.
        /// </summary>
        void LoadEDI()
        {
            if (grdEDI.DataSource == null)
                grdEDI.DataSource = ControlLedger.getProfile_EDI(txtCode.Value.ToString(),btnEDI.SelectedIndex);
        }

        void LoadLetters()
        {
            if (grdLett.DataSource == null)
                grdLett.DataSource = ControlLedger.getProfile_Letters(txtCode.Value.ToString());

        }

        /// <summary>
        /// Passes true for any nonzero royalty menu position, the same mapping the royalty preview
        /// uses.
        /// </summary>
        void LoadRoyalty()
        {
            if (grdRoy.DataSource == null)
                grdRoy.DataSource =
                    ControlLedger.getProfile_Royalty(txtCode.Value.ToString(),Convert.ToBoolean(btnRoy.SelectedIndex));
        }

        void LoadConsignment()
        {
            if (grdCons.DataSource == null)
                grdCons.DataSource =
                    ControlLedger.getProfile_Consignments(txtCode.Value.ToString());
        }

        private void LoadStatement()
        {
            if (grdStmts.DataSource == null)
                grdStmts.DataSource = ControlLedger.getProfile_Statements(txtCode.Value.ToString());
        }

        void LoadSalesTitle()
        {
            if (grdSaleTitle.DataSource == null)
                grdSaleTitle.DataSource = ControlLedger.getProfile_SalesByTitle(txtCode.Value.ToString());

        }

        void LoadOrdersDue()
        {
            if (grdDues.DataSource == null)
                grdDues.DataSource = ControlLedger.getProfile_Dues(txtCode.Value.ToString());

        }

        /// <summary>
        /// Created on first use by ControlLedger.
        /// </summary>
        Utilities.Ledger myLedger;
        /// <summary>
        /// Builds the ledger on first access with the IsForSales value at that moment. A later
        /// ForSales change does not replace it, so the ledger side stays fixed after first use.
        /// </summary>
        internal Utilities.Ledger ControlLedger
        {
            get
            {
                if (myLedger == null)
                    myLedger = new Utilities.Ledger(IsForSales);
                return myLedger;
            }
        }
        /// <summary>
        /// Switches the control between the sales and purchase views; it does not reload the
        /// current account.
        /// </summary>
        internal bool ForSales
        {
            get
            {
                return IsForSales;
            }
            set
            {
                IsForSales = value;

                pnlHeader.TitleText = Caption;

                string fdType;
                // {0} is the ledger code and {1} the company code. For sales with company 3 this
                // gives " (AcctType = 'SL' or AcctType = 'CT') and BizRelate < 2 and CompanyRecNo
                // = 3", so CT accounts appear in both ledgers.
                string trans_filte = " (AcctType = '{0}' or AcctType = 'CT') and BizRelate < 2 and CompanyRecNo = {1}";
                if (IsForSales)
                {
                    txtCode.Record_Filter = string.Format(trans_filte, "SL", DatabaseHandlers.CompanyCode);
                    ebgLedger.Text = "Sales Ledger";
                    fdType = "SL";
                    txtFilter.Table_Name = "Sales_Trans";
                }
                else
                {
                    txtCode.Record_Filter = string.Format(trans_filte, "PL", DatabaseHandlers.CompanyCode);
                    ebgLedger.Text = "Purchase Ledger";
                    fdType = "PL";

                    txtFilter.Table_Name = "Purch_Trans";
                }

                // A tab tagged CT always shows, and any other tab shows only when its tag matches
                // the ledger. For purchase, Royalty and Cheques show while Orders Due, Sales By
                // Title, Consignment, EDI, Returns and Questionnaire are hidden.
                for (int i = 0; i < tabProfile.Tabs.Count; i++)
                {
                    tabProfile.Tabs[i].Visible =
                        tabProfile.Tabs[i].Tag.ToString() == "CT" ? true : tabProfile.Tabs[i].Tag.ToString() == fdType;
                }
            }
        }

        /// <summary>
        /// Header title for the current side, also used as the prefix before the company name in
        /// RefreshRecords.
        /// </summary>
        string Caption
        {
            get
            {
                if (IsForSales)
                    return "Customer Profile";
                else
                    return "Supplier Profile";
            }
        }
        /// <summary>
        /// Switching tabs loads that tab's grid, but only when an account code is present.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (txtCode.Value.ToString().Trim() != "")
                LoadReport();
        }
        #region RecordBrowser Members

        void chkOSonly_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Not supported; CreatingEnabled reports false so callers can avoid this call.
        /// </summary>
        public void NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void SaveRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Refresh from the host re-reads the header, memos and current tab for the loaded code.
        /// </summary>
        public void ReLoadRecord()
        {
            RefreshRecords();
        }

        public void DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Navigation moves the finder's code; any reload depends on the finder's own events.
        /// </summary>
        public void FirstRecord()
        {
            txtCode.goFirstCode();
        }

        public void PreviousRecord()
        {
            txtCode.goPriorCode();

        }

        public void NextRecord()
        {
           txtCode.goNextCode();

        }

        public void LastRecord()
        {
            txtCode.goLastCode();

        }

        internal void RecentCodes()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Only browsing and refreshing are offered; deletion, saving and creating are reported
        /// off.
        /// </summary>
        public bool BrowsingEnabled
        {
            get { return true; }
        }

        public bool DeletionEnabled
        {
            get { return false; }
        }

        public bool SavingEnabled
        {
            get { return false; }
        }

        public bool CreatingEnabled
        {
            get { return false; }
        }

        public bool RefreshingEnabled
        {
            get { return true; }
        }
        #endregion

        private void cboAgeDate_Load(object sender, EventArgs e)
        {

        }

        private void chkQuest_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the find-by-transaction dialog for the current side. Its callback sets the code
        /// and calls the selection handler directly, which refreshes the account and raises
        /// AccountAccessed.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            var frm = new Views.DealerProfile_FindAcctByTrans((code) => 
                {
                    txtCode.Value = code;
                    txtCode_ItemSelected(sender, e);
                },IsForSales);

            var rslt = SharedDialogs.displayPopupModal("Find Account By Transaction...", frm, null, new Size(550, 345), false, true);
        }

        /// <summary>
        /// Only raises AccountMailMerge; without a subscriber the click does nothing.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            if (AccountMailMerge != null)
                AccountMailMerge(this,EventArgs.Empty);
        }

        /// <summary>
        /// One-shot: the designer starts the timer with a 1000 ms interval, so about a second after
        /// creation the code box gets focus and the timer turns itself off.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            var x=txtCode.Focus(); 
            timer1.Enabled = false;
        }

        /// <summary>
        /// Previews the document for the selected row on the current tab. Only some tab and ledger
        /// combinations add a file, and with none added nothing opens. Errors are reported, and the
        /// cursor is reset after the catch.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            this.FindForm().Cursor = Cursors.WaitCursor;
            try
            {
                List<String> myfiles = new List<String>();
                DocumentTypes dtype = DocumentTypes.DLTypeInvoice;
                switch (tabProfile.SelectedTab.Index)
                {
                    case 0:
                        {
                            if (grdTrans.SelectedRow != null)
                            {

                                // Transaction documents are previewed only on the sales side.
                                // DocType 3 uses the receipt number, and 1, 2 and 5 use the
                                // reference.
                                if (ForSales)
                                {
                                    switch (grdTrans.SelectedRow.Cells["DocType"].Value.ToString())
                                    {
                                        case "1":
                                            myfiles.Add(grdTrans.SelectedRow.Cells["Reference"].Value.ToString());
                                            dtype = DocumentTypes.DLTypeInvoice;
                                            break;
                                        case "2":
                                            myfiles.Add(grdTrans.SelectedRow.Cells["Reference"].Value.ToString());
                                            dtype = DocumentTypes.DLTypeCreditNote;
                                            break;
                                        case "3":
                                            myfiles.Add(grdTrans.SelectedRow.Cells["Receipt No"].Value.ToString());
                                            dtype = DocumentTypes.DLTypeCashReceipt;
                                            break;
                                        case "5":
                                            myfiles.Add(grdTrans.SelectedRow.Cells["Reference"].Value.ToString());
                                            dtype = DocumentTypes.DLTypeStatement;
                                            break;
                                    }
                                }
                            }
                        } break;
                    case 4:
                        {
                            // Statements preview on either side, with the document type chosen by
                            // the ledger.
                            if (grdStmts.SelectedRow != null)
                            {
                                myfiles.Add(grdStmts.SelectedRow.Cells["Statement_No"].Value.ToString());
                                dtype = ForSales ? DocumentTypes.DLTypeSalesStatement : DocumentTypes.DLTypePurchaseStatement;
                            }
                        } break;
                    case 5:
                        {
                            if (grdCons.SelectedRow != null)
                            {
                                if (ForSales)
                                {
                                    myfiles.Add(grdCons.SelectedRow.Cells["Document_No"].Value.ToString());
                                    dtype = DocumentTypes.DLTypeStatement;
                                }
                            }

                        } break;
                    case 6:
                        {
                            if (grdRoy.SelectedRow != null)
                            {

                                if (!ForSales)
                                {
                                    myfiles.Add(grdRoy.SelectedRow.Cells["Link_ID"].Value.ToString());
                                    dtype = Convert.ToBoolean(btnRoy.SelectedIndex) ? DocumentTypes.DLTypeRoyaltyStatement : DocumentTypes.DLTypeMultiTitleStatement;
                                }
                            }

                        } break;
                    case 9:
                        {
                            if (grdChq.SelectedRow != null)
                            {
                                if (!ForSales)
                                {
                                    myfiles.Add(grdChq.SelectedRow.Cells[0].Value.ToString());
                                    dtype = DocumentTypes.DLTypeRemittanceCheque;
                                }
                            }
                        } break;
                    case 10:
                        {
                            if (grdRetn.SelectedRow != null)
                            {
                                if (ForSales)
                                {
                                    myfiles.Add(grdRetn.SelectedRow.Cells["Returns_Code"].Value.ToString());
                                    dtype = DocumentTypes.DLTypeReturnsNote;
                                }
                            }
                        } break;
                    case 11:
                        {

                        } break;
                }
                if (myfiles.Count > 0)
                    SharedDialogs.PreviewDocuments(myfiles, dtype);



            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
            this.FindForm().Cursor = Cursors.Default;
        }

        /// <summary>
        /// Maps the selected tab to its GridReport. Ageing (1) and Questionnaire (11) are not
        /// GridReports, so this returns null and the list commands below do nothing there.
        /// </summary>
        internal GridReport GRID
        {
            get
            {
                switch (this.tabProfile.SelectedTab.Index)
                {
                    case 0: return grdTrans;
                    case 2: return grdDues;
                    case 3: return grdSaleTitle;
                    case 4: return grdStmts;
                    case 5: return grdCons;
                    case 6: return grdRoy;
                    case 7: return grdLett;
                    case 8: return grdEDI;
                    case 9: return grdChq;
                    case 10: return grdRetn;
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Each list command works on the grid behind the selected tab and is a no-op when GRID is
        /// null.
        /// </summary>
        public void Print_DataList()
        {
            if (GRID != null)
                GRID.PrintList();
        }
        public void Preview_DataList()
        {
            if (GRID != null)
                GRID.PreviewList();
        }
        public void PDF_DataList()
        {
            if (GRID != null)
                GRID.SaveDataToPDF();
        }
        public void Excel_DataList()
        {
            if (GRID != null)
                GRID.SaveDataToExcel();
        }
        public void CSV_DataList()
        {
            if (GRID != null)
                GRID.SaveDataToCSV();
        }
        /// <summary>
        /// Always true; PrintingEnabled and PreviewEnabled read it back through the RecordBrowser
        /// interface.
        /// </summary>
        public bool ContainsDataList
        {
            get { return true; }
        }
        private void grdSaleTitle_Load(object sender, EventArgs e)
        {

        }

        private void grdStmts_Load(object sender, EventArgs e)
        {

        }

        private void grdCons_Load(object sender, EventArgs e)
        {

        }

        private void grdRoy_Load(object sender, EventArgs e)
        {

        }

        private void grdRetn_Load(object sender, EventArgs e)
        {

        }

        private void grdRetn_Load_1(object sender, EventArgs e)
        {

        }

        private void grdTrans_Load(object sender, EventArgs e)
        {

        }

        private void btnViewDoc_Click(object sender, EventArgs e)
        {

        }

        private void chkOSonly_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each type button sets docType (0 all, 1 invoices, 2 credit notes, 3 payments, 4
        /// adjustments), drops the grid data and reloads.
        /// </summary>
        private void btnALL_Click(object sender, EventArgs e)
        {
            docType = 0;
            grdTrans.DataSource = null;
            LoadReport();
        }

        private void btnINV_Click(object sender, EventArgs e)
        {
            docType = 1;
            grdTrans.DataSource = null;
            LoadReport();

        }

        private void btnCRE_Click(object sender, EventArgs e)
        {
            docType = 2;
            grdTrans.DataSource = null;
            LoadReport();
        }

        private void btnPMT_Click(object sender, EventArgs e)
        {
            docType = 3;
            grdTrans.DataSource = null;
            LoadReport();
        }

        private void btnADJ_Click(object sender, EventArgs e)
        {
            docType = 4;
            grdTrans.DataSource = null;
            LoadReport();
        }

        private void ultraTabPageControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnTXmenus_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The context menu's View document reuses the sidebar handler; on tab 0 that previews the
        /// selected sales transaction.
        /// </summary>
        private void btnViewDoc_Click_1(object sender, EventArgs e)
        {
            btnView_Click(btnView, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the header editor for the selected transaction. Edited values reach the grid
        /// through EntriesProcessed, and confirming the dialog clears the grid selection.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            var ed = new DealerProfile_EditTrans();

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            ed.ForSales = ForSales;

            ed.TransactionID = grdTrans.SelectedRows[0].Cells["Transaction_ID"].Text;
            ed.EntriesProcessed += new EventHandler(p_EntriesProcessed);

            this.Cursor = System.Windows.Forms.Cursors.Default;
 
            if( ErrorLogger.ConfirmTrue(
                "You are about to edit the selected transaction header.\r\n" + 
                "Please complete the entries below and click on the OK button.", ed))
            {
                grdTrans.ClearSelections();
            }
        }

        /// <summary>
        /// Writes edited values back into the selected row. The editor's Value is a string of ENTRY
        /// elements, wrapped here in a ROOT element to form one document. Each label attribute
        /// names a column, so an ENTRY labelled "Your Ref" with text ABC sets that cell to "ABC",
        /// and an empty ENTRY sets "". Any failure is ignored.
        /// </summary>
        void p_EntriesProcessed(object sender, EventArgs e)
        {
            try
            {
                var md = (DealerProfile_EditTrans)sender;

                var st = string.Format("<ROOT>{0}</ROOT>", md.Value);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(st);

                foreach (XmlNode n in doc.DocumentElement.SelectNodes("ENTRY"))
                    grdTrans.SelectedRows[0].Cells[n.Attributes["label"].Value].Value =
                        n.ChildNodes.Count == 0 ? "" : n.ChildNodes[0].InnerText;
            }
            catch { }
        }

        /// <summary>
        /// Uses the same DocType-to-document mapping as the popup check and shows despatch text
        /// only when some is returned.
        /// </summary>
        private void btnDespInfo_Click(object sender, EventArgs e)
        {
            var i = DocumentTypes.DLTypeInvoice;

            switch (grdTrans.SelectedRow.Cells["DocType"].Value.ToString())
            {
                case "1":
                    i = DocumentTypes.DLTypeInvoice;
                    break;
                case "2":
                    i = DocumentTypes.DLTypeCreditNote;
                    break;
                case "5":
                    i = DocumentTypes.DLTypeStatement;
                    break;
            }
            var inf = new SalesOrderProcess(ForSales).getDespatchInfo(grdTrans.SelectedRows[0].Cells["Reference"].Text, (int)i);
            if (!string.IsNullOrEmpty(inf))
                Utilities.ErrorLogger.Prompt(inf);
        }

        /// <summary>
        /// Reads the allocation history for the row's allocation reference and shows it in a modal
        /// grid with its toolbar.
        /// </summary>
        private void btnAllocHist_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;          

            //Allocation history report
            long refx=SharedRoutines.ToLong(grdTrans.SelectedRow.Cells["Alloc Ref"].Value);
            DataSet ds=ControlLedger.getAllocationHistory(refx);
            GridReport gr = new GridReport();
            gr.Visible_ToolBar = true;
            gr.DataSource = ds;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            var dr = SharedDialogs.displayPopupModal("Allocation history.", gr, null, new Size(600,400), false, true);

         
        }

        #region IDataList Members

        /// <summary>
        /// Shares the current tab's grid data; no-op on tabs without a GridReport.
        /// </summary>
        public void Share_DataList()
        {
            if (GRID!=null)
                SharedDialogs.ShareGridData(GRID);
        }

        #endregion

        public event EventHandler PropertyValueChanged;

        #region IDataList Members


        /// <summary>
        /// Printing and preview follow ContainsDataList, which is always true.
        /// </summary>
        public bool PrintingEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        #endregion

        /// <summary>
        /// Aborts each selected orders-due line with a sales-side order process after one
        /// confirmation. The per-line results are not checked, and the grid is reloaded either way.
        /// </summary>
        private void btnAbortLine_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to abort selected order line(s)!\r\nAny order reservations will also be removed.\r\n\r\nProceed?"))
            {
                var sp = new SalesOrderProcess(true);
                foreach (UltraGridRow r in grdDues.SelectedRows)
                {
                    bool ok = sp.AbortOrderLine((long)r.Cells["RecNo"].Value.ToLong(), false);
                }
                grdDues.DataSource = null;
                LoadOrdersDue();
            }
        }

        /// <summary>
        /// For each selected line marked reserved, releases the quantity and then clears the line's
        /// reserved flag only if the release succeeded. Unreserved lines are skipped, and the grid
        /// is reloaded at the end.
        /// </summary>
        private void btnRemoveReserve_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to remove order reservations (if any)! Proceed?"))
            {
                var sp = new SalesOrderProcess(true);
                foreach (UltraGridRow r in grdDues.SelectedRows)
                {
                    if (r.Cells["Reserved"].Value.ToBoolean())
                    {
                        bool ok = sp.UnReserveQty(
                            r.Cells["Location"].Text,
                            r.Cells["Stock_Code"].Text,
                            r.Cells["Stock Qty"].Text.ToInteger(),
                            r.Cells["Branch Code"].Text, 0.00, r.Cells["Internal Ref"].Text.ToLong());

                        if (ok)
                        {
                            bool ok1 = sp.UpdateOrderDetailReserved((long)r.Cells["RecNo"].Value.ToLong(), false);
                        }
                    }
                }
                grdDues.DataSource = null;
                LoadOrdersDue();
            }
        }

        /// <summary>
        /// Shows extra details for the selected transaction in a modal grid. The using block
        /// restores the cursor even when the query throws.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {            
            try
            {
                using (new WaitCursor_WinForm(this.FindForm()))
                {
                    var refer = grdTrans.SelectedRows[0].Cells["Reference"].Text;
                    var typ = grdTrans.SelectedRows[0].Cells["DocType"].Value.ToInteger();
                    var tid = grdTrans.SelectedRows[0].Cells["Transaction_ID"].Text;
                    var linenumber = grdTrans.SelectedRows[0].Cells["RecNo"].Value.ToLong();

                    DataSet ds = ControlLedger?.getProfile_MoreDetails(refer, typ, tid, linenumber);
                    var gr = new GridReport() { DocumentTitle = "More Details...", Visible_ToolBar=true, DataSource=ds };
                    SharedDialogs.displayPopupModal("More Details...", gr, null, new Size(900, 400), false, true);
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Opens the product change dialog for the selected line; a successful change refreshes the
        /// whole account.
        /// </summary>
        private void btnChangeStock_Click(object sender, EventArgs e)
        {
            try
            {
                using (new WaitCursor_WinForm(this.FindForm()))
                {
                    var bookinfo = grdTrans.SelectedRows[0].Cells["Details"].Text;
                    var stockcode = grdTrans.SelectedRows[0].Cells["Stock"].Text;                    
                    var tid = grdTrans.SelectedRows[0].Cells["Transaction_ID"].Text;
                    var frm = new Views.DealerProfile_MoveStock(grdTrans.SelectedRows[0].Cells["RecNo"].Value.ToLong(), tid, stockcode, bookinfo, ControlLedger.ForSalesLedger);
                    frm.StockCodeChanged += (s, ev) => RefreshRecords();
                    var rslt = SharedDialogs.displayPopupModal("Change Product...", frm, null, new Size(458, 225), false, false);
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Asks for a new customer reference of up to 50 characters, prefilled with the current
        /// one. A blank or whitespace reply changes nothing, and the account refreshes only when
        /// the ledger update succeeds.
        /// </summary>
        private void btnChangeCustRef_Click(object sender, EventArgs e)
        {
            try
            {
                using (new WaitCursor_WinForm(this.FindForm()))
                {
                    var current_ref = grdTrans.SelectedRows[0].Cells["Your Ref"].Text;
                    var recno = grdTrans.SelectedRows[0].Cells["RecNo"].Value.ToLong();                    
                    var cref = SharedDialogs.InputBox("Please enter the new customer reference below.", 50, current_ref,"Change Customer Reference", null);

                    if (!string.IsNullOrWhiteSpace(cref))
                    {
                        if (ControlLedger.ChangeCustomerReference(recno,cref,AccountCode))
                        {
                            RefreshRecords();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }
        /// <summary>
        /// Opens the move dialog for the selected transaction; a completed move refreshes the
        /// account, so the row disappears if it left.
        /// </summary>
        private void btnMoveTo_Click(object sender, EventArgs e)
        {
            try
            {
                using (new WaitCursor_WinForm(this.FindForm()))
                {
                    var tid = grdTrans.SelectedRows[0].Cells["Transaction_ID"].Text;
                    var frm = new DealerProfile_MoveTrans(grdTrans.SelectedRows[0].Cells["RecNo"].Value.ToLong(), tid, ControlLedger.ForSalesLedger);
                    frm.TransactionMoved += (s, ev) => RefreshRecords();
                    var rslt = SharedDialogs.displayPopupModal("Move Transaction...", frm, null, new Size(458, 225), false, false);
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which holds the data source, image list,
        /// timer and tooltip.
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
        /// Designer layout. Tab order and Tag values (CT, SL, PL) set here are what LoadReport,
        /// GRID, btnView_Click and the ForSales setter rely on. The btnAgeing menu names are
        /// multiples of 30 that match LoadAgeing's day calculation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealerProfile));
            Library.MenuButtonItem menuButtonItem1 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem2 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem3 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem4 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem5 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem6 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem7 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem8 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem9 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem10 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem11 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem12 = new Library.MenuButtonItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand2 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 4");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 5");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 2");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdTrans = new Library.GridReport();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnType = new DevComponents.DotNetBar.ButtonItem();
            this.btnALL = new DevComponents.DotNetBar.ButtonItem();
            this.btnINV = new DevComponents.DotNetBar.ButtonItem();
            this.btnCRE = new DevComponents.DotNetBar.ButtonItem();
            this.btnPMT = new DevComponents.DotNetBar.ButtonItem();
            this.btnADJ = new DevComponents.DotNetBar.ButtonItem();
            this.btnOptions = new DevComponents.DotNetBar.ButtonItem();
            this.chkOSonly = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkDetails = new DevComponents.DotNetBar.CheckBoxItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.ccFilter = new DevComponents.DotNetBar.ControlContainerItem();
            this.lblTitle = new DevComponents.DotNetBar.LabelItem();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cboAgeDate = new Library.EntryPack();
            this.tvAged = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnAgeing = new Library.MenuButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdDues = new Library.GridReport();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdSaleTitle = new Library.GridReport();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdStmts = new Library.GridReport();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdCons = new Library.GridReport();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdRoy = new Library.GridReport();
            this.btnRoy = new Library.MenuButton();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdLett = new Library.GridReport();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnEDI = new Library.MenuButton();
            this.grdEDI = new Library.GridReport();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdChq = new Library.GridReport();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdRetn = new Library.GridReport();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdQues = new System.Windows.Forms.DataGridView();
            this.questionnaire1 = new Questionnaire();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.explorerBar1 = new DevComponents.DotNetBar.ExplorerBar();
            this.txtCode = new Library.RecordFinder();
            this.tsMemos = new Library.TaskSchedule();
            this.marketing_SimpleQuery1 = new Marketing_SimpleQuery();
            this.ebgLedger = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnSearch = new DevComponents.DotNetBar.ButtonItem();
            this.btnMail = new DevComponents.DotNetBar.ButtonItem();
            this.btnView = new DevComponents.DotNetBar.ButtonItem();
            this.explorerBarGroupItem1 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.explorerBarGroupItem2 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.lblBF_SL2 = new DevComponents.DotNetBar.LabelItem();
            this.lblBF_SL = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.lblBal_SL2 = new DevComponents.DotNetBar.LabelItem();
            this.lblBal_SL = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.lblBF_PL2 = new DevComponents.DotNetBar.LabelItem();
            this.lblBF_PL = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.lblBal_PL2 = new DevComponents.DotNetBar.LabelItem();
            this.lblBal_PL = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.tabProfile = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlHeader = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtSponsor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.btnTXmenus = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnViewDoc = new DevComponents.DotNetBar.ButtonItem();
            this.btnDespInfo = new DevComponents.DotNetBar.ButtonItem();
            this.btnAllocHist = new DevComponents.DotNetBar.ButtonItem();
            this.btnMoveTo = new DevComponents.DotNetBar.ButtonItem();
            this.btnChangeStock = new DevComponents.DotNetBar.ButtonItem();
            this.btnChangeCustRef = new DevComponents.DotNetBar.ButtonItem();
            this.btnMore = new DevComponents.DotNetBar.ButtonItem();
            this.btnOrdersDue = new DevComponents.DotNetBar.ButtonItem();
            this.btnAbortLine = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemoveReserve = new DevComponents.DotNetBar.ButtonItem();
            this.txtAddr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEAN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSAN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPLBal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPLBF = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSLBal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSLBF = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtFilter = new Library.RecordFinder();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvAged)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdQues)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).BeginInit();
            this.explorerBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabProfile)).BeginInit();
            this.tabProfile.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSponsor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLBal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLBF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLBal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLBF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.grdTrans);
            this.ultraTabPageControl1.Controls.Add(this.bar1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1048, 556);
            this.ultraTabPageControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraTabPageControl1_Paint);
            // 
            // grdTrans
            // 
            this.grdTrans.AllowSelection = true;
            this.grdTrans.AllowSelectionDrag = false;
            this.grdTrans.AllowSorting = true;
            this.grdTrans.BackColor = System.Drawing.Color.Transparent;
            this.grdTrans.CardCaptionFieldName = "";
            this.grdTrans.CardView = false;
            this.contextMenuBar1.SetContextMenuEx(this.grdTrans, this.btnTXmenus);
            this.grdTrans.DataSource = null;
            this.grdTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTrans.DocumentTitle = "";
            this.grdTrans.HiddenColumns = null;
            this.grdTrans.HideColors = false;
            this.grdTrans.Location = new System.Drawing.Point(0, 25);
            this.grdTrans.MultiSelection = false;
            this.grdTrans.Name = "grdTrans";
            this.grdTrans.SelectedIndex = -1;
            this.grdTrans.Size = new System.Drawing.Size(1048, 531);
            this.grdTrans.SummaryColumns = null;
            this.grdTrans.TabIndex = 3;
            this.grdTrans.Tooltip = "";
            this.grdTrans.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdTrans.Visible_ToolBar = false;
            this.grdTrans.Load += new System.EventHandler(this.grdTrans_Load);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnType,
            this.btnOptions,
            this.labelItem2,
            this.ccFilter,
            this.lblTitle});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(1048, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 4;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnType
            // 
            this.btnType.AutoExpandOnClick = true;
            this.btnType.Name = "btnType";
            this.btnType.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnALL,
            this.btnINV,
            this.btnCRE,
            this.btnPMT,
            this.btnADJ});
            this.btnType.Text = "Type of Transactions";
            // 
            // btnALL
            // 
            this.btnALL.AutoCheckOnClick = true;
            this.btnALL.Checked = true;
            this.btnALL.Name = "btnALL";
            this.btnALL.OptionGroup = "tx";
            this.btnALL.Text = "All Transactions";
            this.btnALL.Click += new System.EventHandler(this.btnALL_Click);
            // 
            // btnINV
            // 
            this.btnINV.AutoCheckOnClick = true;
            this.btnINV.Name = "btnINV";
            this.btnINV.OptionGroup = "tx";
            this.btnINV.Text = "Invoices";
            this.btnINV.Click += new System.EventHandler(this.btnINV_Click);
            // 
            // btnCRE
            // 
            this.btnCRE.AutoCheckOnClick = true;
            this.btnCRE.Name = "btnCRE";
            this.btnCRE.OptionGroup = "tx";
            this.btnCRE.Text = "Credit Notes";
            this.btnCRE.Click += new System.EventHandler(this.btnCRE_Click);
            // 
            // btnPMT
            // 
            this.btnPMT.AutoCheckOnClick = true;
            this.btnPMT.Name = "btnPMT";
            this.btnPMT.OptionGroup = "tx";
            this.btnPMT.Text = "Payments";
            this.btnPMT.Click += new System.EventHandler(this.btnPMT_Click);
            // 
            // btnADJ
            // 
            this.btnADJ.AutoCheckOnClick = true;
            this.btnADJ.Name = "btnADJ";
            this.btnADJ.OptionGroup = "tx";
            this.btnADJ.Text = "Payment Adjustments";
            this.btnADJ.Click += new System.EventHandler(this.btnADJ_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.AutoExpandOnClick = true;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkOSonly,
            this.chkDetails});
            this.btnOptions.Text = "Options";
            // 
            // chkOSonly
            // 
            this.chkOSonly.AutoCollapseOnClick = false;
            this.chkOSonly.Checked = true;
            this.chkOSonly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOSonly.Name = "chkOSonly";
            this.chkOSonly.Text = "Outstanding Transactions Only";
            this.chkOSonly.Click += new System.EventHandler(this.chkOSonly_Click);
            // 
            // chkDetails
            // 
            this.chkDetails.AutoCollapseOnClick = false;
            this.chkDetails.Name = "chkDetails";
            this.chkDetails.Text = "Show transaction details";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Filter:";
            // 
            // ccFilter
            // 
            this.ccFilter.AllowItemResize = true;
            this.ccFilter.AutoCollapseOnClick = false;
            this.ccFilter.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.ccFilter.Name = "ccFilter";
            this.ccFilter.Text = "controlContainerItem5";
            // 
            // lblTitle
            // 
            this.lblTitle.BeginGroup = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Maroon;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "All Transactions";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cboAgeDate);
            this.ultraTabPageControl2.Controls.Add(this.tvAged);
            this.ultraTabPageControl2.Controls.Add(this.btnAgeing);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1048, 556);
            // 
            // cboAgeDate
            // 
            this.cboAgeDate.AutoSizeBox = true;
            this.cboAgeDate.AutoSort = true;
            this.cboAgeDate.BackColor = System.Drawing.Color.Transparent;
            this.cboAgeDate.Canceled = false;
            this.cboAgeDate.CheckList = false;
            this.cboAgeDate.ContentOrientation = Library.Orientation.Horizontal;
            this.cboAgeDate.Customizable = false;
            this.cboAgeDate.DataFieldName = "";
            this.cboAgeDate.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.cboAgeDate.DataTableName = "";
            this.cboAgeDate.DecimalPlaces = 2;
            this.cboAgeDate.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboAgeDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboAgeDate.DropdownItems")));
            this.cboAgeDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboAgeDate.DropDownWidth = 0;
            this.cboAgeDate.EditorLeftMargin = 91;
            this.cboAgeDate.EditorTopMargin = 15;
            this.cboAgeDate.FieldType = InputPrompt.EntryType.Date;
            this.cboAgeDate.FileFilter = "All File (*.*)|*.*";
            this.cboAgeDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboAgeDate.FinderCriteriaFieldNames = null;
            this.cboAgeDate.FinderType = EventClasses.FinderPadType.Standard;
            this.cboAgeDate.InitialFolder = "C:\\";
            this.cboAgeDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboAgeDate.Items = new EventClasses.Tupple[0];
            this.cboAgeDate.Key = null;
            this.cboAgeDate.LabelText = "Age As At:";
            this.cboAgeDate.LabelVisible = true;
            this.cboAgeDate.ListColumnSortable = false;
            this.cboAgeDate.ListColumnTitle = "";
            this.cboAgeDate.ListColumnWidth = 0;
            this.cboAgeDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAgeDate.ListItemImage")));
            this.cboAgeDate.ListMultiSelection = true;
            this.cboAgeDate.ListOnlyView = false;
            this.cboAgeDate.Location = new System.Drawing.Point(177, 0);
            this.cboAgeDate.LookupAsPopupList = false;
            this.cboAgeDate.LookupAutoSearchFields = new string[0];
            this.cboAgeDate.LookupCanCreate = false;
            this.cboAgeDate.LookupField1 = "";
            this.cboAgeDate.LookupField2 = "";
            this.cboAgeDate.LookupFilter = "";
            this.cboAgeDate.LookupOtherFields = null;
            this.cboAgeDate.LookupTable = "";
            this.cboAgeDate.MaximumLength = 50;
            this.cboAgeDate.MultiLineText = false;
            this.cboAgeDate.Name = "cboAgeDate";
            this.cboAgeDate.NumericMask = "";
            this.cboAgeDate.NumericMaximum = 2147483647L;
            this.cboAgeDate.NumericMinimum = -2147483647L;
            this.cboAgeDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAgeDate.Orientation = Library.Orientation.Horizontal;
            this.cboAgeDate.ReadOnly = false;
            this.cboAgeDate.RestrictedChars = "";
            this.cboAgeDate.SelectedIndex = -1;
            this.cboAgeDate.Size = new System.Drawing.Size(235, 22);
            this.cboAgeDate.TabIndex = 8;
            this.cboAgeDate.TooltipText = "";
            this.cboAgeDate.TreeItems = null;
            this.cboAgeDate.Value = "09/07/2008";
            this.cboAgeDate.Visible_FileBox_AddButton = false;
            this.cboAgeDate.Load += new System.EventHandler(this.cboAgeDate_Load);
            // 
            // tvAged
            // 
            this.tvAged.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvAged.Location = new System.Drawing.Point(0, 22);
            this.tvAged.Name = "tvAged";
            this.tvAged.Size = new System.Drawing.Size(984, 533);
            this.tvAged.TabIndex = 7;
            // 
            // btnAgeing
            // 
            this.btnAgeing.AllowEditFromIndex = 0;
            this.btnAgeing.AllowUserEdit = false;
            this.btnAgeing.BackColor = System.Drawing.Color.Transparent;
            this.btnAgeing.Caption = "";
            this.btnAgeing.ControlContainer = null;
            this.btnAgeing.Location = new System.Drawing.Point(2, 0);
            menuButtonItem1.MainControl = null;
            menuButtonItem1.MenuName = "0";
            menuButtonItem1.MenuTitle = "Currently OverDue";
            menuButtonItem2.MainControl = null;
            menuButtonItem2.MenuName = "30";
            menuButtonItem2.MenuTitle = "30 Days OverDue";
            menuButtonItem3.MainControl = null;
            menuButtonItem3.MenuName = "60";
            menuButtonItem3.MenuTitle = "60 Days OverDue";
            menuButtonItem4.MainControl = null;
            menuButtonItem4.MenuName = "90";
            menuButtonItem4.MenuTitle = "90 Days OverDue";
            menuButtonItem5.MainControl = null;
            menuButtonItem5.MenuName = "120";
            menuButtonItem5.MenuTitle = "120 Days OverDue";
            menuButtonItem6.MainControl = null;
            menuButtonItem6.MenuName = "150";
            menuButtonItem6.MenuTitle = "Over 120 Days OverDue";
            this.btnAgeing.MenuItems = new Library.MenuButtonItem[] {
        menuButtonItem1,
        menuButtonItem2,
        menuButtonItem3,
        menuButtonItem4,
        menuButtonItem5,
        menuButtonItem6};
            this.btnAgeing.Name = "btnAgeing";
            this.btnAgeing.SelectedIndex = -1;
            this.btnAgeing.SelectedName = "";
            this.btnAgeing.Size = new System.Drawing.Size(166, 21);
            this.btnAgeing.TabIndex = 6;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.grdDues);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1048, 556);
            // 
            // grdDues
            // 
            this.grdDues.AllowSelection = true;
            this.grdDues.AllowSelectionDrag = false;
            this.grdDues.AllowSorting = true;
            this.grdDues.BackColor = System.Drawing.Color.Transparent;
            this.grdDues.CardCaptionFieldName = "";
            this.grdDues.CardView = false;
            this.contextMenuBar1.SetContextMenuEx(this.grdDues, this.btnOrdersDue);
            this.grdDues.DataSource = null;
            this.grdDues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDues.DocumentTitle = "";
            this.grdDues.HiddenColumns = null;
            this.grdDues.HideColors = false;
            this.grdDues.Location = new System.Drawing.Point(0, 0);
            this.grdDues.MultiSelection = true;
            this.grdDues.Name = "grdDues";
            this.grdDues.SelectedIndex = -1;
            this.grdDues.Size = new System.Drawing.Size(1048, 556);
            this.grdDues.SummaryColumns = null;
            this.grdDues.TabIndex = 2;
            this.grdDues.Tooltip = "";
            this.grdDues.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdDues.Visible_ToolBar = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.grdSaleTitle);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1048, 556);
            // 
            // grdSaleTitle
            // 
            this.grdSaleTitle.AllowSelection = true;
            this.grdSaleTitle.AllowSelectionDrag = false;
            this.grdSaleTitle.AllowSorting = true;
            this.grdSaleTitle.BackColor = System.Drawing.Color.Transparent;
            this.grdSaleTitle.CardCaptionFieldName = "";
            this.grdSaleTitle.CardView = false;
            this.grdSaleTitle.DataSource = null;
            this.grdSaleTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSaleTitle.DocumentTitle = "";
            this.grdSaleTitle.HiddenColumns = null;
            this.grdSaleTitle.HideColors = false;
            this.grdSaleTitle.Location = new System.Drawing.Point(0, 0);
            this.grdSaleTitle.MultiSelection = false;
            this.grdSaleTitle.Name = "grdSaleTitle";
            this.grdSaleTitle.SelectedIndex = -1;
            this.grdSaleTitle.Size = new System.Drawing.Size(1048, 556);
            this.grdSaleTitle.SummaryColumns = null;
            this.grdSaleTitle.TabIndex = 3;
            this.grdSaleTitle.Tooltip = "";
            this.grdSaleTitle.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdSaleTitle.Visible_ToolBar = false;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.grdStmts);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1048, 556);
            // 
            // grdStmts
            // 
            this.grdStmts.AllowSelection = true;
            this.grdStmts.AllowSelectionDrag = false;
            this.grdStmts.AllowSorting = true;
            this.grdStmts.BackColor = System.Drawing.Color.Transparent;
            this.grdStmts.CardCaptionFieldName = "";
            this.grdStmts.CardView = false;
            this.grdStmts.DataSource = null;
            this.grdStmts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStmts.DocumentTitle = "";
            this.grdStmts.HiddenColumns = null;
            this.grdStmts.HideColors = false;
            this.grdStmts.Location = new System.Drawing.Point(0, 0);
            this.grdStmts.MultiSelection = false;
            this.grdStmts.Name = "grdStmts";
            this.grdStmts.SelectedIndex = -1;
            this.grdStmts.Size = new System.Drawing.Size(1048, 556);
            this.grdStmts.SummaryColumns = null;
            this.grdStmts.TabIndex = 4;
            this.grdStmts.Tooltip = "";
            this.grdStmts.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdStmts.Visible_ToolBar = false;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.grdCons);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1048, 556);
            // 
            // grdCons
            // 
            this.grdCons.AllowSelection = true;
            this.grdCons.AllowSelectionDrag = false;
            this.grdCons.AllowSorting = true;
            this.grdCons.BackColor = System.Drawing.Color.Transparent;
            this.grdCons.CardCaptionFieldName = "";
            this.grdCons.CardView = false;
            this.grdCons.DataSource = null;
            this.grdCons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCons.DocumentTitle = "";
            this.grdCons.HiddenColumns = null;
            this.grdCons.HideColors = false;
            this.grdCons.Location = new System.Drawing.Point(0, 0);
            this.grdCons.MultiSelection = false;
            this.grdCons.Name = "grdCons";
            this.grdCons.SelectedIndex = -1;
            this.grdCons.Size = new System.Drawing.Size(1048, 556);
            this.grdCons.SummaryColumns = null;
            this.grdCons.TabIndex = 5;
            this.grdCons.Tooltip = "";
            this.grdCons.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdCons.Visible_ToolBar = false;
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.grdRoy);
            this.ultraTabPageControl11.Controls.Add(this.btnRoy);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(1048, 556);
            // 
            // grdRoy
            // 
            this.grdRoy.AllowSelection = true;
            this.grdRoy.AllowSelectionDrag = false;
            this.grdRoy.AllowSorting = false;
            this.grdRoy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRoy.BackColor = System.Drawing.Color.Transparent;
            this.grdRoy.CardCaptionFieldName = "";
            this.grdRoy.CardView = false;
            this.grdRoy.DataSource = null;
            this.grdRoy.DocumentTitle = "";
            this.grdRoy.HiddenColumns = new string[] {
        "Link_ID"};
            this.grdRoy.HideColors = false;
            this.grdRoy.Location = new System.Drawing.Point(2, 25);
            this.grdRoy.MultiSelection = false;
            this.grdRoy.Name = "grdRoy";
            this.grdRoy.SelectedIndex = -1;
            this.grdRoy.Size = new System.Drawing.Size(980, 528);
            this.grdRoy.SummaryColumns = null;
            this.grdRoy.TabIndex = 6;
            this.grdRoy.Tooltip = "";
            this.grdRoy.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdRoy.Visible_ToolBar = false;
            // 
            // btnRoy
            // 
            this.btnRoy.AllowEditFromIndex = 0;
            this.btnRoy.AllowUserEdit = false;
            this.btnRoy.BackColor = System.Drawing.Color.Transparent;
            this.btnRoy.Caption = "Single-Title Royalty";
            this.btnRoy.ControlContainer = null;
            this.btnRoy.Location = new System.Drawing.Point(0, 2);
            menuButtonItem7.MainControl = null;
            menuButtonItem7.MenuName = "0";
            menuButtonItem7.MenuTitle = "Single-Title Royalty";
            menuButtonItem8.MainControl = null;
            menuButtonItem8.MenuName = "1";
            menuButtonItem8.MenuTitle = "Multi-Title Royalty";
            this.btnRoy.MenuItems = new Library.MenuButtonItem[] {
        menuButtonItem7,
        menuButtonItem8};
            this.btnRoy.Name = "btnRoy";
            this.btnRoy.SelectedIndex = 0;
            this.btnRoy.SelectedName = "0";
            this.btnRoy.Size = new System.Drawing.Size(166, 21);
            this.btnRoy.TabIndex = 5;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.grdLett);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(1048, 556);
            // 
            // grdLett
            // 
            this.grdLett.AllowSelection = true;
            this.grdLett.AllowSelectionDrag = false;
            this.grdLett.AllowSorting = true;
            this.grdLett.BackColor = System.Drawing.Color.Transparent;
            this.grdLett.CardCaptionFieldName = "";
            this.grdLett.CardView = false;
            this.grdLett.DataSource = null;
            this.grdLett.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLett.DocumentTitle = "";
            this.grdLett.HiddenColumns = null;
            this.grdLett.HideColors = false;
            this.grdLett.Location = new System.Drawing.Point(0, 0);
            this.grdLett.MultiSelection = false;
            this.grdLett.Name = "grdLett";
            this.grdLett.SelectedIndex = -1;
            this.grdLett.Size = new System.Drawing.Size(1048, 556);
            this.grdLett.SummaryColumns = null;
            this.grdLett.TabIndex = 4;
            this.grdLett.Tooltip = "";
            this.grdLett.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdLett.Visible_ToolBar = false;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.btnEDI);
            this.ultraTabPageControl8.Controls.Add(this.grdEDI);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(1048, 556);
            // 
            // btnEDI
            // 
            this.btnEDI.AllowEditFromIndex = 0;
            this.btnEDI.AllowUserEdit = false;
            this.btnEDI.BackColor = System.Drawing.Color.Transparent;
            this.btnEDI.Caption = "Invoices";
            this.btnEDI.ControlContainer = null;
            this.btnEDI.Location = new System.Drawing.Point(2, 0);
            menuButtonItem9.MainControl = null;
            menuButtonItem9.MenuName = "0";
            menuButtonItem9.MenuTitle = "Invoices";
            menuButtonItem10.MainControl = null;
            menuButtonItem10.MenuName = "1";
            menuButtonItem10.MenuTitle = "Acknowledgments";
            menuButtonItem11.MainControl = null;
            menuButtonItem11.MenuName = "3";
            menuButtonItem11.MenuTitle = "Credit Notes";
            menuButtonItem12.MainControl = null;
            menuButtonItem12.MenuName = "4";
            menuButtonItem12.MenuTitle = "Delivery Notes";
            this.btnEDI.MenuItems = new Library.MenuButtonItem[] {
        menuButtonItem9,
        menuButtonItem10,
        menuButtonItem11,
        menuButtonItem12};
            this.btnEDI.Name = "btnEDI";
            this.btnEDI.SelectedIndex = 0;
            this.btnEDI.SelectedName = "0";
            this.btnEDI.Size = new System.Drawing.Size(166, 21);
            this.btnEDI.TabIndex = 4;
            // 
            // grdEDI
            // 
            this.grdEDI.AllowSelection = true;
            this.grdEDI.AllowSelectionDrag = false;
            this.grdEDI.AllowSorting = false;
            this.grdEDI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdEDI.BackColor = System.Drawing.Color.Transparent;
            this.grdEDI.CardCaptionFieldName = "";
            this.grdEDI.CardView = false;
            this.grdEDI.DataSource = null;
            this.grdEDI.DocumentTitle = "";
            this.grdEDI.HiddenColumns = null;
            this.grdEDI.HideColors = false;
            this.grdEDI.Location = new System.Drawing.Point(2, 25);
            this.grdEDI.MultiSelection = false;
            this.grdEDI.Name = "grdEDI";
            this.grdEDI.SelectedIndex = -1;
            this.grdEDI.Size = new System.Drawing.Size(980, 528);
            this.grdEDI.SummaryColumns = null;
            this.grdEDI.TabIndex = 7;
            this.grdEDI.Tooltip = "";
            this.grdEDI.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdEDI.Visible_ToolBar = false;
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.grdChq);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(1048, 556);
            // 
            // grdChq
            // 
            this.grdChq.AllowSelection = true;
            this.grdChq.AllowSelectionDrag = false;
            this.grdChq.AllowSorting = true;
            this.grdChq.BackColor = System.Drawing.Color.Transparent;
            this.grdChq.CardCaptionFieldName = "";
            this.grdChq.CardView = false;
            this.grdChq.DataSource = null;
            this.grdChq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdChq.DocumentTitle = "";
            this.grdChq.HiddenColumns = new string[] {
        "Link_ID"};
            this.grdChq.HideColors = false;
            this.grdChq.Location = new System.Drawing.Point(0, 0);
            this.grdChq.MultiSelection = false;
            this.grdChq.Name = "grdChq";
            this.grdChq.SelectedIndex = -1;
            this.grdChq.Size = new System.Drawing.Size(1048, 556);
            this.grdChq.SummaryColumns = null;
            this.grdChq.TabIndex = 4;
            this.grdChq.Tooltip = "";
            this.toolTip1.SetToolTip(this.grdChq, "Double-Click to view Remittance Cheque");
            this.grdChq.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdChq.Visible_ToolBar = false;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.grdRetn);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(1048, 556);
            // 
            // grdRetn
            // 
            this.grdRetn.AllowSelection = true;
            this.grdRetn.AllowSelectionDrag = false;
            this.grdRetn.AllowSorting = true;
            this.grdRetn.BackColor = System.Drawing.Color.Transparent;
            this.grdRetn.CardCaptionFieldName = "";
            this.grdRetn.CardView = false;
            this.grdRetn.DataSource = null;
            this.grdRetn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRetn.DocumentTitle = "";
            this.grdRetn.HiddenColumns = null;
            this.grdRetn.HideColors = false;
            this.grdRetn.Location = new System.Drawing.Point(0, 0);
            this.grdRetn.MultiSelection = false;
            this.grdRetn.Name = "grdRetn";
            this.grdRetn.SelectedIndex = -1;
            this.grdRetn.Size = new System.Drawing.Size(1048, 556);
            this.grdRetn.SummaryColumns = null;
            this.grdRetn.TabIndex = 4;
            this.grdRetn.Tooltip = "";
            this.grdRetn.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdRetn.Visible_ToolBar = false;
            this.grdRetn.Load += new System.EventHandler(this.grdRetn_Load_1);
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.splitContainer1);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(1048, 556);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grdQues);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.questionnaire1);
            this.splitContainer1.Size = new System.Drawing.Size(1048, 556);
            this.splitContainer1.SplitterDistance = 737;
            this.splitContainer1.TabIndex = 0;
            // 
            // grdQues
            // 
            this.grdQues.AllowUserToAddRows = false;
            this.grdQues.AllowUserToDeleteRows = false;
            this.grdQues.AllowUserToResizeRows = false;
            this.grdQues.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdQues.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdQues.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdQues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdQues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQues.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdQues.Location = new System.Drawing.Point(0, 0);
            this.grdQues.MultiSelect = false;
            this.grdQues.Name = "grdQues";
            this.grdQues.RowHeadersVisible = false;
            this.grdQues.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdQues.ShowEditingIcon = false;
            this.grdQues.Size = new System.Drawing.Size(737, 556);
            this.grdQues.TabIndex = 5;
            // 
            // questionnaire1
            // 
            this.questionnaire1.AcctCode = null;
            this.questionnaire1.BackColor = System.Drawing.Color.Transparent;
            this.questionnaire1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.questionnaire1.Location = new System.Drawing.Point(0, 0);
            this.questionnaire1.Name = "questionnaire1";
            this.questionnaire1.Size = new System.Drawing.Size(307, 556);
            this.questionnaire1.StockCode = null;
            this.questionnaire1.TabIndex = 16;
            this.questionnaire1.TransactionRecNo = 0;
            this.questionnaire1.TransactionReference = "";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.explorerBar1);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(196, 605);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            // 
            // explorerBar1
            // 
            this.explorerBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBar1.BackColor = System.Drawing.Color.Transparent;
            this.explorerBar1.BackStyle.BackColor = System.Drawing.Color.Transparent;
            this.explorerBar1.BackStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.explorerBar1.BackStyle.BackColorGradientAngle = 90;
            this.explorerBar1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBar1.Controls.Add(this.txtCode);
            this.explorerBar1.Controls.Add(this.tsMemos);
            this.explorerBar1.Controls.Add(this.marketing_SimpleQuery1);
            this.explorerBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerBar1.GroupImages = null;
            this.explorerBar1.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ebgLedger,
            this.explorerBarGroupItem1,
            this.explorerBarGroupItem2});
            this.explorerBar1.Images = null;
            this.explorerBar1.Location = new System.Drawing.Point(0, 0);
            this.explorerBar1.Name = "explorerBar1";
            this.explorerBar1.Size = new System.Drawing.Size(196, 605);
            this.explorerBar1.TabIndex = 40;
            this.explorerBar1.Text = "explorerBar1";
            this.explorerBar1.ThemeAware = true;
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance1;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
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
            this.txtCode.Code_Field = "Code";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 200;
            this.txtCode.DropDownList = true;
            this.txtCode.FinderType = EventClasses.FinderPadType.Standard;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(16, 55);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = new string[] {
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
            this.txtCode.Record_Filter = null;
            this.txtCode.Size = new System.Drawing.Size(164, 21);
            this.txtCode.TabIndex = 5;
            this.txtCode.Table_Name = "Dealers";
            this.txtCode.Title_Field = "Company";
            // 
            // tsMemos
            // 
            this.tsMemos.AllowDeletion = false;
            this.tsMemos.AllowDrag = false;
            this.tsMemos.AllowInsert = true;
            this.tsMemos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMemos.BackColor = System.Drawing.Color.Transparent;
            this.tsMemos.BooleanImage = null;
            this.tsMemos.BooleanImageDataField = "";
            this.tsMemos.DataSource = null;
            this.tsMemos.DefaultGroupCode = "";
            this.tsMemos.DefaultGroupTitle = "";
            this.tsMemos.GroupField = null;
            this.tsMemos.GroupIcon = null;
            this.tsMemos.GroupLabelFont = null;
            tupple1.Image = null;
            tupple1.Key = "memos";
            tupple1.Tag = null;
            tupple1.Text = "Account Memos";
            this.tsMemos.Groups = new EventClasses.Tupple[] {
        tupple1};
            this.tsMemos.ImageCount = 3;
            this.tsMemos.InsertionLabel = "Type new account memo";
            this.tsMemos.Location = new System.Drawing.Point(11, 163);
            this.tsMemos.MaxTextLength = 32767;
            this.tsMemos.MultiSelect = false;
            this.tsMemos.Name = "tsMemos";
            this.tsMemos.Padding = new System.Windows.Forms.Padding(3);
            this.tsMemos.SelectedTasks = new EventClasses.Tupple[0];
            this.tsMemos.ShowNodeTips = true;
            this.tsMemos.Size = new System.Drawing.Size(174, 120);
            this.tsMemos.TabIndex = 5;
            this.tsMemos.TaskFont = null;
            this.tsMemos.VisibleDialogButton = false;
            this.tsMemos.VisibleMenu_Mark = false;
            // 
            // marketing_SimpleQuery1
            // 
            this.marketing_SimpleQuery1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.marketing_SimpleQuery1.AutoScroll = true;
            this.marketing_SimpleQuery1.BackColor = System.Drawing.Color.White;
            this.marketing_SimpleQuery1.Location = new System.Drawing.Point(14, 390);
            this.marketing_SimpleQuery1.Name = "marketing_SimpleQuery1";
            this.marketing_SimpleQuery1.Padding = new System.Windows.Forms.Padding(3);
            this.marketing_SimpleQuery1.ReadOnly = true;
            this.marketing_SimpleQuery1.ReadOnlyFields = new string[0];
            this.marketing_SimpleQuery1.Size = new System.Drawing.Size(167, 194);
            this.marketing_SimpleQuery1.TabIndex = 5;
            this.marketing_SimpleQuery1.TableName = "Dealers";
            // 
            // ebgLedger
            // 
            this.ebgLedger.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebgLedger.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderBottomWidth = 1;
            this.ebgLedger.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderLeftWidth = 1;
            this.ebgLedger.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderRightWidth = 1;
            this.ebgLedger.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgLedger.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.BackStyle.BorderTopWidth = 1;
            this.ebgLedger.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgLedger.CanCustomize = false;
            this.ebgLedger.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgLedger.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ebgLedger.ExpandButtonVisible = false;
            this.ebgLedger.Expanded = true;
            this.ebgLedger.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.ebgLedger.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgLedger.HeaderExpands = false;
            this.ebgLedger.Name = "ebgLedger";
            this.ebgLedger.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem2,
            this.btnSearch,
            this.btnMail,
            this.btnView});
            this.ebgLedger.Text = "Ledger";
            this.ebgLedger.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.ebgLedger.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgLedger.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.ebgLedger.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ebgLedger.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ebgLedger.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgLedger.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "<br/>&nbsp;&nbsp;&nbsp;Account Code:";
            this.labelItem1.ThemeAware = true;
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.txtCode;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            this.controlContainerItem2.ThemeAware = true;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSearch.HotFontUnderline = true;
            this.btnSearch.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSearch.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnSearch.Image = global::NortaLor.Properties.Resources.find_file;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnSearch.Text = "Search For Account";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnMail
            // 
            this.btnMail.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMail.HotFontUnderline = true;
            this.btnMail.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnMail.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnMail.Image = global::NortaLor.Properties.Resources.Mailmerge;
            this.btnMail.Name = "btnMail";
            this.btnMail.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnMail.Text = "Mail Merge";
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // btnView
            // 
            this.btnView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnView.HotFontUnderline = true;
            this.btnView.HotForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnView.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnView.Image = global::NortaLor.Properties.Resources.printer_view;
            this.btnView.Name = "btnView";
            this.btnView.Text = "View Document";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // explorerBarGroupItem1
            // 
            this.explorerBarGroupItem1.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem1.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.CanCustomize = false;
            this.explorerBarGroupItem1.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem1.Expanded = true;
            this.explorerBarGroupItem1.Name = "explorerBarGroupItem1";
            this.explorerBarGroupItem1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Blue;
            this.explorerBarGroupItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem3});
            this.explorerBarGroupItem1.Text = "Account Memos";
            this.explorerBarGroupItem1.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem1.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.explorerBarGroupItem1.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem1.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.tsMemos;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            this.controlContainerItem3.ThemeAware = true;
            // 
            // explorerBarGroupItem2
            // 
            this.explorerBarGroupItem2.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.explorerBarGroupItem2.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.BackStyle.BorderTopWidth = 1;
            this.explorerBarGroupItem2.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.CanCustomize = false;
            this.explorerBarGroupItem2.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem2.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.ExpandBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem2.Expanded = true;
            this.explorerBarGroupItem2.ExpandForeColor = System.Drawing.SystemColors.Highlight;
            this.explorerBarGroupItem2.ExpandHotBackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.ExpandHotBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem2.Name = "explorerBarGroupItem2";
            this.explorerBarGroupItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1,
            this.itemContainer2,
            this.itemContainer3,
            this.itemContainer4,
            this.controlContainerItem1});
            this.explorerBarGroupItem2.Text = "Statistics";
            this.explorerBarGroupItem2.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.explorerBarGroupItem2.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.explorerBarGroupItem2.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
            this.explorerBarGroupItem2.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.explorerBarGroupItem2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem2.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblBF_SL2,
            this.lblBF_SL});
            this.itemContainer1.ThemeAware = true;
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // lblBF_SL2
            // 
            this.lblBF_SL2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBF_SL2.Name = "lblBF_SL2";
            this.lblBF_SL2.PaddingBottom = 3;
            this.lblBF_SL2.Text = "SL Bal B/F:";
            this.lblBF_SL2.ThemeAware = true;
            // 
            // lblBF_SL
            // 
            this.lblBF_SL.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBF_SL.Name = "lblBF_SL";
            this.lblBF_SL.Text = "          0.00";
            this.lblBF_SL.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblBF_SL.ThemeAware = true;
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblBal_SL2,
            this.lblBal_SL});
            this.itemContainer2.ThemeAware = true;
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // lblBal_SL2
            // 
            this.lblBal_SL2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBal_SL2.Name = "lblBal_SL2";
            this.lblBal_SL2.PaddingBottom = 3;
            this.lblBal_SL2.Text = "SL Balance:";
            this.lblBal_SL2.ThemeAware = true;
            // 
            // lblBal_SL
            // 
            this.lblBal_SL.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBal_SL.Name = "lblBal_SL";
            this.lblBal_SL.Text = "          0.00";
            this.lblBal_SL.ThemeAware = true;
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblBF_PL2,
            this.lblBF_PL});
            this.itemContainer3.ThemeAware = true;
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // lblBF_PL2
            // 
            this.lblBF_PL2.BeginGroup = true;
            this.lblBF_PL2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBF_PL2.Name = "lblBF_PL2";
            this.lblBF_PL2.PaddingBottom = 3;
            this.lblBF_PL2.Text = "PL Bal B/F:";
            this.lblBF_PL2.ThemeAware = true;
            // 
            // lblBF_PL
            // 
            this.lblBF_PL.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBF_PL.Name = "lblBF_PL";
            this.lblBF_PL.Text = "          0.00";
            this.lblBF_PL.ThemeAware = true;
            // 
            // itemContainer4
            // 
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblBal_PL2,
            this.lblBal_PL});
            this.itemContainer4.ThemeAware = true;
            this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // lblBal_PL2
            // 
            this.lblBal_PL2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBal_PL2.Name = "lblBal_PL2";
            this.lblBal_PL2.PaddingBottom = 3;
            this.lblBal_PL2.Text = "PL Balance:";
            this.lblBal_PL2.ThemeAware = true;
            // 
            // lblBal_PL
            // 
            this.lblBal_PL.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBal_PL.Name = "lblBal_PL";
            this.lblBal_PL.Text = "          0.00";
            this.lblBal_PL.ThemeAware = true;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.marketing_SimpleQuery1;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.ThemeAware = true;
            // 
            // ultraDataSource1
            // 
            ultraDataBand2.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            ultraDataBand1.ChildBands.AddRange(new object[] {
            ultraDataBand2});
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "arrow_i.gif");
            this.imageList1.Images.SetKeyName(1, "Arw05dn.ico");
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(199, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1050, 605);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.tabProfile);
            this.panelEx3.Controls.Add(this.pnlHeader);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1050, 605);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 5;
            // 
            // tabProfile
            // 
            this.tabProfile.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabProfile.Controls.Add(this.ultraTabPageControl2);
            this.tabProfile.Controls.Add(this.ultraTabPageControl3);
            this.tabProfile.Controls.Add(this.ultraTabPageControl4);
            this.tabProfile.Controls.Add(this.ultraTabPageControl5);
            this.tabProfile.Controls.Add(this.ultraTabPageControl6);
            this.tabProfile.Controls.Add(this.ultraTabPageControl7);
            this.tabProfile.Controls.Add(this.ultraTabPageControl8);
            this.tabProfile.Controls.Add(this.ultraTabPageControl9);
            this.tabProfile.Controls.Add(this.ultraTabPageControl10);
            this.tabProfile.Controls.Add(this.ultraTabPageControl11);
            this.tabProfile.Controls.Add(this.ultraTabPageControl12);
            this.tabProfile.Controls.Add(this.ultraTabPageControl1);
            this.tabProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProfile.Location = new System.Drawing.Point(0, 26);
            this.tabProfile.Name = "tabProfile";
            this.tabProfile.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabProfile.Size = new System.Drawing.Size(1050, 579);
            this.tabProfile.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.tabProfile.TabIndex = 11;
            this.tabProfile.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Tag = "CT";
            ultraTab1.Text = "Transactions";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Tag = "CT";
            ultraTab2.Text = "Aged";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Tag = "SL";
            ultraTab3.Text = "Orders Due";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Tag = "SL";
            ultraTab4.Text = "Sales By Title";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Tag = "CT";
            ultraTab5.Text = "Statements";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Tag = "SL";
            ultraTab6.Text = "Consignment";
            ultraTab7.TabPage = this.ultraTabPageControl11;
            ultraTab7.Tag = "PL";
            ultraTab7.Text = "Royalty";
            ultraTab8.TabPage = this.ultraTabPageControl7;
            ultraTab8.Tag = "CT";
            ultraTab8.Text = "Letters";
            ultraTab9.TabPage = this.ultraTabPageControl8;
            ultraTab9.Tag = "SL";
            ultraTab9.Text = "EDI History";
            ultraTab10.TabPage = this.ultraTabPageControl12;
            ultraTab10.Tag = "PL";
            ultraTab10.Text = "Cheques";
            ultraTab11.TabPage = this.ultraTabPageControl9;
            ultraTab11.Tag = "SL";
            ultraTab11.Text = "Returns History";
            ultraTab12.TabPage = this.ultraTabPageControl10;
            ultraTab12.Tag = "SL";
            ultraTab12.Text = "Questionnaire";
            this.tabProfile.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12});
            this.tabProfile.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabProfile.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1048, 556);
            // 
            // pnlHeader
            // 
            this.pnlHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlHeader.Controls.Add(this.txtSponsor);
            this.pnlHeader.Controls.Add(this.ultraLabel8);
            this.pnlHeader.Controls.Add(this.contextMenuBar1);
            this.pnlHeader.Controls.Add(this.txtAddr);
            this.pnlHeader.Controls.Add(this.ultraLabel7);
            this.pnlHeader.Controls.Add(this.txtEAN);
            this.pnlHeader.Controls.Add(this.ultraLabel6);
            this.pnlHeader.Controls.Add(this.txtSAN);
            this.pnlHeader.Controls.Add(this.ultraLabel5);
            this.pnlHeader.Controls.Add(this.txtPLBal);
            this.pnlHeader.Controls.Add(this.ultraLabel3);
            this.pnlHeader.Controls.Add(this.txtPLBF);
            this.pnlHeader.Controls.Add(this.ultraLabel4);
            this.pnlHeader.Controls.Add(this.txtSLBal);
            this.pnlHeader.Controls.Add(this.ultraLabel2);
            this.pnlHeader.Controls.Add(this.txtSLBF);
            this.pnlHeader.Controls.Add(this.ultraLabel1);
            this.pnlHeader.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.ExpandButtonVisible = false;
            this.pnlHeader.Expanded = false;
            this.pnlHeader.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 983, 130);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1050, 26);
            this.pnlHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlHeader.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pnlHeader.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlHeader.Style.GradientAngle = 90;
            this.pnlHeader.TabIndex = 9;
            this.pnlHeader.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlHeader.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlHeader.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlHeader.TitleStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHeader.TitleStyle.ForeColor.Color = System.Drawing.Color.Maroon;
            this.pnlHeader.TitleStyle.GradientAngle = 90;
            this.pnlHeader.TitleText = "Sales Profile - Account Name";
            // 
            // txtSponsor
            // 
            this.txtSponsor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSponsor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtSponsor.Location = new System.Drawing.Point(419, 105);
            this.txtSponsor.Name = "txtSponsor";
            this.txtSponsor.ReadOnly = true;
            this.txtSponsor.Size = new System.Drawing.Size(624, 21);
            this.txtSponsor.TabIndex = 16;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(320, 108);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(78, 14);
            this.ultraLabel8.TabIndex = 15;
            this.ultraLabel8.Text = "Sponsored By:";
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.contextMenuBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTXmenus,
            this.btnOrdersDue});
            this.contextMenuBar1.Location = new System.Drawing.Point(377, 1);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(252, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.contextMenuBar1.TabIndex = 8;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // btnTXmenus
            // 
            this.btnTXmenus.AutoExpandOnClick = true;
            this.btnTXmenus.Name = "btnTXmenus";
            this.btnTXmenus.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnEdit,
            this.btnViewDoc,
            this.btnDespInfo,
            this.btnAllocHist,
            this.btnMoveTo,
            this.btnChangeStock,
            this.btnChangeCustRef,
            this.btnMore});
            this.btnTXmenus.Text = "Transaction Menus";
            this.btnTXmenus.Click += new System.EventHandler(this.btnTXmenus_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::NortaLor.Properties.Resources.data_edit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit record";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnViewDoc
            // 
            this.btnViewDoc.Image = global::NortaLor.Properties.Resources.printer_view;
            this.btnViewDoc.Name = "btnViewDoc";
            this.btnViewDoc.Text = "View document";
            this.btnViewDoc.Click += new System.EventHandler(this.btnViewDoc_Click_1);
            // 
            // btnDespInfo
            // 
            this.btnDespInfo.Image = global::NortaLor.Properties.Resources.forklift4;
            this.btnDespInfo.Name = "btnDespInfo";
            this.btnDespInfo.Text = "Despatch info";
            this.btnDespInfo.Click += new System.EventHandler(this.btnDespInfo_Click);
            // 
            // btnAllocHist
            // 
            this.btnAllocHist.Image = global::NortaLor.Properties.Resources.data_history;
            this.btnAllocHist.Name = "btnAllocHist";
            this.btnAllocHist.Text = "Allocation history";
            this.btnAllocHist.Click += new System.EventHandler(this.btnAllocHist_Click);
            // 
            // btnMoveTo
            // 
            this.btnMoveTo.Image = global::NortaLor.Properties.Resources.Arrow_CW;
            this.btnMoveTo.Name = "btnMoveTo";
            this.btnMoveTo.Text = "Move to account...";
            this.btnMoveTo.Click += new System.EventHandler(this.btnMoveTo_Click);
            // 
            // btnChangeStock
            // 
            this.btnChangeStock.Image = global::NortaLor.Properties.Resources.EditStock;
            this.btnChangeStock.Name = "btnChangeStock";
            this.btnChangeStock.Text = "Change Product";
            this.btnChangeStock.Click += new System.EventHandler(this.btnChangeStock_Click);
            // 
            // btnChangeCustRef
            // 
            this.btnChangeCustRef.Image = global::NortaLor.Properties.Resources.EditStock;
            this.btnChangeCustRef.Name = "btnChangeCustRef";
            this.btnChangeCustRef.Text = "Change 'Your Ref'";
            this.btnChangeCustRef.Click += new System.EventHandler(this.btnChangeCustRef_Click);
            // 
            // btnMore
            // 
            this.btnMore.Name = "btnMore";
            this.btnMore.Text = "More Details...";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnOrdersDue
            // 
            this.btnOrdersDue.AutoExpandOnClick = true;
            this.btnOrdersDue.Name = "btnOrdersDue";
            this.btnOrdersDue.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAbortLine,
            this.btnRemoveReserve});
            this.btnOrdersDue.Text = "Orders Due";
            // 
            // btnAbortLine
            // 
            this.btnAbortLine.Name = "btnAbortLine";
            this.btnAbortLine.Text = "Abort Order Line(s)";
            this.btnAbortLine.Click += new System.EventHandler(this.btnAbortLine_Click);
            // 
            // btnRemoveReserve
            // 
            this.btnRemoveReserve.Name = "btnRemoveReserve";
            this.btnRemoveReserve.Text = "Remove Reservation(s)";
            this.btnRemoveReserve.Click += new System.EventHandler(this.btnRemoveReserve_Click);
            // 
            // txtAddr
            // 
            this.txtAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddr.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtAddr.Location = new System.Drawing.Point(419, 32);
            this.txtAddr.Multiline = true;
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.ReadOnly = true;
            this.txtAddr.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAddr.Size = new System.Drawing.Size(624, 71);
            this.txtAddr.TabIndex = 14;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(320, 35);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(93, 14);
            this.ultraLabel7.TabIndex = 13;
            this.ultraLabel7.Text = "Account Address:";
            // 
            // txtEAN
            // 
            this.txtEAN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtEAN.Location = new System.Drawing.Point(75, 105);
            this.txtEAN.Name = "txtEAN";
            this.txtEAN.ReadOnly = true;
            this.txtEAN.Size = new System.Drawing.Size(238, 21);
            this.txtEAN.TabIndex = 12;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(6, 108);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(74, 14);
            this.ultraLabel6.TabIndex = 11;
            this.ultraLabel6.Text = "EAN Number:";
            // 
            // txtSAN
            // 
            this.txtSAN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtSAN.Location = new System.Drawing.Point(75, 82);
            this.txtSAN.Name = "txtSAN";
            this.txtSAN.ReadOnly = true;
            this.txtSAN.Size = new System.Drawing.Size(238, 21);
            this.txtSAN.TabIndex = 10;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 85);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(74, 14);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "SAN Number:";
            // 
            // txtPLBal
            // 
            this.txtPLBal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtPLBal.Location = new System.Drawing.Point(231, 55);
            this.txtPLBal.Name = "txtPLBal";
            this.txtPLBal.ReadOnly = true;
            this.txtPLBal.Size = new System.Drawing.Size(82, 21);
            this.txtPLBal.TabIndex = 8;
            this.txtPLBal.Text = "0.00";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(164, 58);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(41, 14);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "PL Bal:";
            // 
            // txtPLBF
            // 
            this.txtPLBF.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtPLBF.Location = new System.Drawing.Point(75, 55);
            this.txtPLBF.Name = "txtPLBF";
            this.txtPLBF.ReadOnly = true;
            this.txtPLBF.Size = new System.Drawing.Size(82, 21);
            this.txtPLBF.TabIndex = 6;
            this.txtPLBF.Text = "0.00";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 58);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(61, 14);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "PL Bal B/F:";
            // 
            // txtSLBal
            // 
            this.txtSLBal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtSLBal.Location = new System.Drawing.Point(231, 32);
            this.txtSLBal.Name = "txtSLBal";
            this.txtSLBal.ReadOnly = true;
            this.txtSLBal.Size = new System.Drawing.Size(82, 21);
            this.txtSLBal.TabIndex = 4;
            this.txtSLBal.Text = "0.00";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(164, 35);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(41, 14);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "SL Bal:";
            // 
            // txtSLBF
            // 
            this.txtSLBF.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtSLBF.Location = new System.Drawing.Point(75, 32);
            this.txtSLBF.Name = "txtSLBF";
            this.txtSLBF.ReadOnly = true;
            this.txtSLBF.Size = new System.Drawing.Size(82, 21);
            this.txtSLBF.TabIndex = 2;
            this.txtSLBF.Text = "0.00";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 35);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(61, 14);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "SL Bal B/F:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtFilter
            // 
            this.txtFilter.AllowAutoHide = true;
            this.txtFilter.AllowAutoSearch = true;
            appearance3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtFilter.Appearance = appearance3;
            this.txtFilter.AutoSearchFields = new string[] {
        null};
            this.txtFilter.AutoSize = false;
            this.txtFilter.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtFilter.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton2.Appearance = appearance4;
            editorButton2.Width = 22;
            this.txtFilter.ButtonsRight.Add(editorButton2);
            this.txtFilter.CanCreateNew = false;
            this.txtFilter.Code_Field = null;
            this.txtFilter.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtFilter.DropDownHeight = 300;
            this.txtFilter.DropDownList = true;
            this.txtFilter.FinderType = EventClasses.FinderPadType.Filter;
            this.txtFilter.IsModified = true;
            this.txtFilter.Location = new System.Drawing.Point(396, 132);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Other_Fields = null;
            this.txtFilter.ReadOnly = true;
            this.txtFilter.Record_Filter = null;
            this.txtFilter.Size = new System.Drawing.Size(210, 21);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.Table_Name = "";
            this.txtFilter.Text = "recordFinder1";
            this.txtFilter.Title_Field = null;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(196, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 605);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // DealerProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelEx2);
            this.Name = "DealerProfile";
            this.Size = new System.Drawing.Size(1249, 605);
            this.Load += new System.EventHandler(this.DealerProfile_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvAged)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl12.ResumeLayout(false);
            this.ultraTabPageControl9.ResumeLayout(false);
            this.ultraTabPageControl10.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdQues)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
            this.explorerBar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabProfile)).EndInit();
            this.tabProfile.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSponsor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLBal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLBF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLBal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLBF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ExplorerBar explorerBar1;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgLedger;
        private DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem2;
        private DevComponents.DotNetBar.ButtonItem btnMail;
        private DevComponents.DotNetBar.ButtonItem btnSearch;
        private DevComponents.DotNetBar.ExpandablePanel pnlHeader;
        /// <summary>
        /// Tab indexes follow the order of Tabs.AddRange in InitializeComponent, not the order of
        /// the page controls.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabProfile;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPLBal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPLBF;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSLBal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSLBF;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEAN;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSAN;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSponsor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Overdue bucket selector; its position times 30 is the day threshold for the ageing
        /// query.
        /// </summary>
        private Library.MenuButton btnAgeing;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinTree.UltraTree tvAged;
        private Library.EntryPack cboAgeDate;
        private Library.MenuButton btnEDI;
        private Library.MenuButton btnRoy;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Questionnaire questionnaire1;
        private System.Windows.Forms.DataGridView grdQues;
        /// <summary>
        /// Transactions grid; its DocType, Type, Allocated, Alloc Ref, Reference, Receipt No, RecNo
        /// and Transaction_ID columns drive the context menu and its actions.
        /// </summary>
        private Library.GridReport grdTrans;
        private Library.GridReport grdDues;
        private Library.GridReport grdSaleTitle;
        private System.Windows.Forms.Timer timer1;
        private Library.GridReport grdRoy;
        private Library.GridReport grdStmts;
        private Library.GridReport grdChq;
        private Library.GridReport grdRetn;
        private DevComponents.DotNetBar.ButtonItem btnView;
        private Library.GridReport grdCons;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnType;
        private DevComponents.DotNetBar.CheckBoxItem chkOSonly;
        /// <summary>
        /// Account code finder; its value is the key for every ledger query in this control.
        /// </summary>
        private Library.RecordFinder txtCode;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.ButtonItem btnALL;
        private DevComponents.DotNetBar.ButtonItem btnINV;
        private DevComponents.DotNetBar.ButtonItem btnCRE;
        private DevComponents.DotNetBar.ButtonItem btnPMT;
        private DevComponents.DotNetBar.ButtonItem btnADJ;
        private DevComponents.DotNetBar.LabelItem lblBF_SL2;
        private DevComponents.DotNetBar.LabelItem lblBal_SL2;
        private DevComponents.DotNetBar.LabelItem lblBF_PL2;
        private DevComponents.DotNetBar.LabelItem lblBal_PL2;
        private Marketing_SimpleQuery marketing_SimpleQuery1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.LabelItem lblTitle;
        private Library.GridReport grdLett;
        private Library.GridReport grdEDI;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.LabelItem lblBF_SL;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.LabelItem lblBal_SL;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.LabelItem lblBF_PL;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.LabelItem lblBal_PL;
        private System.Windows.Forms.ToolTip toolTip1;
        private Library.TaskSchedule tsMemos;
        private DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem btnTXmenus;
        private DevComponents.DotNetBar.ButtonItem btnEdit;
        private DevComponents.DotNetBar.ButtonItem btnViewDoc;
        private DevComponents.DotNetBar.ButtonItem btnDespInfo;
        private DevComponents.DotNetBar.ButtonItem btnAllocHist;
        private DevComponents.DotNetBar.ButtonItem btnOptions;
        private DevComponents.DotNetBar.CheckBoxItem chkDetails;
        /// <summary>
        /// Filter finder hosted in the transactions toolbar; its table name follows the ledger side
        /// set in ForSales.
        /// </summary>
        private Library.RecordFinder txtFilter;
        private DevComponents.DotNetBar.ControlContainerItem ccFilter;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.ButtonItem btnOrdersDue;
        private DevComponents.DotNetBar.ButtonItem btnAbortLine;
        private DevComponents.DotNetBar.ButtonItem btnRemoveReserve;
        private DevComponents.DotNetBar.ButtonItem btnMore;
        private DevComponents.DotNetBar.ButtonItem btnMoveTo;
        private DevComponents.DotNetBar.ButtonItem btnChangeStock;
        private DevComponents.DotNetBar.ButtonItem btnChangeCustRef;
    }
        
}
