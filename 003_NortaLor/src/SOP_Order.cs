/*
 * Sales order entry control. The constructor wires the account finder, shipper, courier and date
 * fields and the order-line grid to handlers, fills the grid's dropdown columns, picks a default
 * location and sets document type 0. Secondary tabs are built only when first selected; each gets
 * the current dealer and order header rows and is recorded in controlsLoaded. When the header
 * changes, the delivery address, the payment rule, the weight-postage tab and any fixed line
 * discount are updated. Edits to the location, stock or quantity columns clear a line's automated
 * flag unless _ignoreAutoSet is raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// This is the user control which the sales order editor and entry forms.  
    /// </summary>
    internal sealed partial class SOP_Order : UserControl, RecordBrowser
    {
        // Readily accessible values for the order lines array.
        private const int _AUTOMATED_INDEX = 28;
        /// <summary>
        /// Slot positions in an order line, counting from 0 to 28. The same numbers are used as
        /// grid column indexes: the constructor fills dropdowns for 11 to 14 (tax, reason,
        /// territory, language), column 0 holds the location, 1 the stock code, 3 the quantity and
        /// 7 the discount.
        /// </summary>
        private const int _LINE_NET_INDEX = 27;
        private const int _LINE_VAT_INDEX = 26;
        private const int _LINE_GROSS_INDEX = 25;
        private const int _LINE_DISC_INDEX = 24;
        private const int _REJECTED_INDEX = 23;
        private const int _RESVDLOC_INDEX = 22;
        private const int _RESVDSTK_INDEX = 21;
        private const int _RESVDQTY_INDEX = 20;
        private const int _LINE_WHT_INDEX = 19;
        private const int _ISCOMPONENT_INDEX = 18;
        private const int _RESERVED_INDEX = 17;
        private const int _RECNO_INDEX = 16;
        private const int _UPDATE_INDEX = 15;
        private const int _LANGUAGE_INDEX = 14;
        private const int _TERRITORY_INDEX = 13;
        private const int _REASON_INDEX = 12;
        private const int _TAX_INDEX = 11;
        private const int _CAMPAIGN_INDEX = 10;
        private const int _NOM_INDEX = 9;
        private const int _POSTAGE_INDEX = 8;
        private const int _DISCOUNT_INDEX = 7;
        private const int _PRICE_INDEX = 6;
        private const int _TITLE_INDEX = 5;
        private const int _REF_INDEX = 4;
        private const int _QTY_INDEX = 3;
        private const int _ISBN_INDEX = 2;
        private const int _STOCK_INDEX = 1;
        private const int _LOCN_INDEX = 0;
        private int DocType;
        private int PriceNo;
        private string FX_Code = "";
        private bool OverrideTax;
        private double FX_Rate;
        private string DealerNC = "";
        private string DealerTax = "";
        private bool AllowTOSbackorder;
        private bool AllowNYPbackorder;
        private bool EditingOrder;
        private bool WasUnReserved;
        private bool WasReserved;
        private bool IgnoreCreditLimit;
        private bool ForceShutDown;
        private long Ack_No;
        /// <summary>
        /// While true, changes to the location, stock or quantity columns do not reset the line's
        /// automated flag, so code can fill those cells without clearing it.
        /// </summary>
        private bool _ignoreAutoSet;
        private SalesOrderProcess sop = new SalesOrderProcess(true);
        private bool WellValidated = true;
        private Database.DatabaseHandlers DatabaseHandler = new Database.DatabaseHandlers();
        private List<string> OrderLinesRemoved = new List<string>();
        /// <summary>
        /// Each tab control built on first selection is appended here, once per tab page.
        /// </summary>
        private List<Control> controlsLoaded = new List<Control>();
        /// <summary>
        /// Backing delegate for AccountAccessed; the accessors below replace it only through
        /// compare-and-swap.
        /// </summary>
        private event EventHandler<EventClasses.Tupple> accountAccessedHandler;
        public event EventHandler<EventClasses.Tupple> AccountAccessed
        {
            // Lock-free subscribe: build a combined delegate from a snapshot, then store it only
            // if the field still holds that snapshot.
            add
            {
                EventHandler<EventClasses.Tupple> eventHandler = this.accountAccessedHandler;
                EventHandler<EventClasses.Tupple> original;
                // If another thread changed the field between the read and the exchange,
                // CompareExchange returns the newer value, and the loop retries with it so neither
                // subscription is lost.
                do
                {
                    original = eventHandler;
                    // Delegate.Combine returns a new delegate and accepts a null original, so the
                    // first subscriber needs no special case.
                    EventHandler<EventClasses.Tupple> updated = (EventHandler<EventClasses.Tupple>)Delegate.Combine(original, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<EventClasses.Tupple>>(ref this.accountAccessedHandler, updated, original);
                }
                while (eventHandler != original);
            }
            remove
            {
                EventHandler<EventClasses.Tupple> eventHandler = this.accountAccessedHandler;
                EventHandler<EventClasses.Tupple> original;
                do
                {
                    original = eventHandler;
                    // Delegate.Remove returns the list without the last matching handler, or the
                    // same list if the handler was not subscribed; the loop then ends after one
                    // pass.
                    EventHandler<EventClasses.Tupple> updated = (EventHandler<EventClasses.Tupple>)Delegate.Remove(original, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<EventClasses.Tupple>>(ref this.accountAccessedHandler, updated, original);
                }
                while (eventHandler != original);
            }
        }
        /// <summary>
        /// Backing delegate for AfterSavingOrder, guarded by the same compare-and-swap pattern as
        /// AccountAccessed.
        /// </summary>
        private event EventHandler afterSavingOrderHandler;
        public event EventHandler AfterSavingOrder
        {
            add
            {
                EventHandler eventHandler = this.afterSavingOrderHandler;
                EventHandler original;
                do
                {
                    original = eventHandler;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.afterSavingOrderHandler, updated, original);
                }
                while (eventHandler != original);
            }
            remove
            {
                EventHandler eventHandler = this.afterSavingOrderHandler;
                EventHandler original;
                do
                {
                    original = eventHandler;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.afterSavingOrderHandler, updated, original);
                }
                while (eventHandler != original);
            }
        }
        private event EventHandler additionalHandler;
        private NortaLor.Views.SOP_OrderLineProperty _PropertyWindow;
        private SOP_Order_Header order_Header;
        private long _OrderReference;
        private bool _AllowAllocateAndReserve;
        private bool _ForceAddressChange;
        private NortaLor.Views.SOP_Order_Notes order_Notes;
        private NortaLor.Views.SOP_Order_Payment order_Payment;
        private DocumentPreviewer documentPreviewer1;
        private Stock_AutoInsert stock_AutoInsert1;
        private GridReport gridTrack;
        private GridReport gridErrors;
        private NortaLor.Views.SOP_Order_LoadInvoice loadInvoice;
        private NortaLor.Views.SOP_Order_WeightPostage weightPostage;
        /// <summary>
        /// Pair of decimals returned by sop.GetPostageByArea for the chosen courier type; it is
        /// replaced every time the courier type changes.
        /// </summary>
        private Tuple<decimal, decimal> _PostageByArea;
        /// <summary>
        /// Designer-created layout and editor controls follow; the constructor and handlers below
        /// reach most of them by these names.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Library.EntryPack mskDateReqdBy;
        private Library.RecordFinder txtCode;
        private System.Windows.Forms.Label lblCode;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonItem btnFindSTK;
        private DevComponents.DotNetBar.ButtonItem btnFindDOC;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private Library.TreeRecorder gridEditor1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabOrder;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private Library.EntryPack totalNET;
        private Library.EntryPack totalVAT;
        private Library.EntryPack totalGross;
        private Library.EntryPack totalWeight;
        private Library.EntryPack totalDisc;
        private Library.EntryPack totalQty;
        private Library.EntryPack chkProcess;
        private System.Windows.Forms.Panel panel3;
        private Library.AddressLabel labelDelivery;
        private Library.AddressLabel labelInvoice;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private Library.TreeRecorder mrVAT;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel lblExceed;
        private Library.EntryPack chkClose;
        private Infragistics.Win.Misc.UltraLabel lblDocType;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SOP_OrderAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SOP_OrderUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SOP_OrderUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SOP_OrderUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SOP_OrderUnpinnedTabAreaRight;
        private NortaLor.Views.SOP_OrderLineProperty soP_OrderLineProperty1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private System.Windows.Forms.Panel panel2;
        private Library.EntryPack cboShipper;
        private Library.AddressLabel labelShipper;
        private System.Windows.Forms.Panel panel4;
        private Library.EntryPack cboCourierType;

        /// <summary>
        /// The grid, finder and tabs must be created by InitializeComponent before any handler
        /// wiring or dropdown setup below.
        /// </summary>
        internal SOP_Order()
        {
            this.InitializeComponent();
            // Account lookup filter: type '{0}' (filled with "SL") or 'CT', BizRelate 0 or 1, and
            // only the current company.
            string text = " (AcctType = '{0}' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and CompanyRecNo = {1}";
            this.txtCode.Record_Filter = string.Format(text, "SL", Database.DatabaseHandlers.CompanyCode);
            // The finder events drive account selection; leaving, clicking and key handling are
            // also routed to this control.
            this.txtCode.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(this.txtCode_QueryDatabase);
            this.txtCode.ItemSelected += new EventHandler(this.txtCode_ItemSelected);
            this.txtCode.AfterItemSelected += new EventHandler(this.txtCode_AfterItemSelected);
            this.txtCode.ValueModified += new EventHandler(this.txtCode_TextChanged);
            ((Control)this.txtCode).Leave += new EventHandler(this.txtCode_Leave);
            this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
            ((Control)this.txtCode).Click += new EventHandler(this.txtCode_Click);
            this.cboShipper.Click += new EventHandler(this.cboShipper_Click);
            this.mskDateReqdBy.Click += new EventHandler(this.mskDateReqdBy_Click);
            this.cboShipper.KeyDown += new KeyEventHandler(this.Details_KeyDown);
            this.mskDateReqdBy.KeyDown += new KeyEventHandler(this.Details_KeyDown);
            this.Load += new EventHandler(this.SOP_Order_Load);
            this.cboShipper.ValueChanged += new EventHandler(this.cboShipper_SelectionChanged);
            this.cboCourierType.ValueChanged += new EventHandler(this.CboCourierType_ValueChanged);
            // Grid events: finder lookups, validation before and after a line commits, value
            // changes, and key presses all come back to this control.
            this.gridEditor1.DoFinderQuery += new EventHandler<EventClasses.Finder_Event>(this.mrLines_DoFinderQuery);
            this.gridEditor1.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(this.gridEditor1_EditorValidated);
            this.gridEditor1.LineValidated += new EventHandler<EventClasses.RecLine_Event>(this.gridEditor1_LineValidated);
            this.gridEditor1.LineValueChanged += new EventHandler<EventClasses.RecLine_Event>(this.gridEditor1_LineValueChanged);
            this.gridEditor1.LineKeyDown += new EventHandler<EventClasses.RecLine_KeyEvent>(this.gridEditor1_LineKeyDown);
            // Column 0 offers the locations known to the sales order process.
            this.gridEditor1.setDropdownValues(0, this.sop.getLocations());
            // A non-blank restricted location wins and locks column 0, so every line stays on that
            // location. A blank one falls back to the default location and leaves the cell
            // editable.
            string location = SharedRoutines.RestrictLocation;
            if (location.Trim() == "")
            {
                location = SharedRoutines.DefaultLocation;
            }
            else
            {
                this.gridEditor1.disableCell(0);
            }
            // Whichever location was chosen becomes column 0's default for lines the grid adds.
            this.gridEditor1.SetColumnDefaultValue(0, location);
            this.gridEditor1.ClearRows();
            // Dropdowns for the reason, territory and language columns come from three misc code
            // lists; the tax column uses the process's tax code list.
            this.gridEditor1.setDropdownValues(12, SharedRoutines.getMiscCodeList(11));
            this.gridEditor1.setDropdownValues(13, SharedRoutines.getMiscCodeList(51));
            this.gridEditor1.setDropdownValues(14, SharedRoutines.getMiscCodeList(4));
            this.gridEditor1.setDropdownValues(11, this.sop.getTaxCodeList());
            // Row insert, removal, entry, link and dropdown events are all handled here so totals
            // and the line property view stay in step with the grid.
            this.gridEditor1.BeforeNewLineAdded += new EventHandler<EventClasses.LineAdded_Event>(this.gridEditor1_BeforeRowInserted);
            this.gridEditor1.AfterNewLineAdded += new EventHandler<EventClasses.LineAdded_Event>(this.gridEditor1_AfterRowInserted);
            this.gridEditor1.LineRemoving += new EventHandler<EventClasses.RecLine_CancelEvent>(this.gridEditor1_BeforeRowsDeleted);
            this.gridEditor1.LineRemoved += new EventHandler<EventClasses.RecLine_Event>(this.gridEditor1_LineRemoved);
            this.gridEditor1.LineEntered += new EventHandler<EventClasses.RecLine_Event>(this.gridEditor1_AfterRowEntered);
            this.gridEditor1.LinkClicked += new EventHandler<EventClasses.RecLine_Event>(this.gridEditor1_LinkClicked);
            this.gridEditor1.DropDownSelected += new EventHandler<EventClasses.RecLine_Event>(this.gridEditor1_DropDownSelected);
            this.totalWeight.ValueChanged += new EventHandler(this.totalWeight_ValueChanged);
            new Utilities.NominalLedger();
            // Fill the shipper list before the first order loads.
            SharedDialogs.PopulateShippers(this.cboShipper);
            // The required-by date starts as today, passed as a string.
            this.mskDateReqdBy.Value = DateTime.Today.ToString();
            // Document type 0 is the one the preview tab names "Invoice Order Preview".
            this.DocumentType = 0;
        }

        /// <summary>
        /// A new courier type fetches its area postage pair first, so ApplyAutoPostage works from
        /// the updated _PostageByArea.
        /// </summary>
        private void CboCourierType_ValueChanged(object sender, EventArgs e)
        {
            _PostageByArea = this.sop.GetPostageByArea(this.cboCourierType.Value);
            this.ApplyAutoPostage(0, true);
        }

        /// <summary>
        /// Keeps PostalWeight in step with the weight total whenever that total changes.
        /// </summary>
        private void totalWeight_ValueChanged(object sender, EventArgs e)
        {
            this.PostalWeight = totalWeight.NumericValue;
        }

        /// <summary>
        /// After a line is deleted, the property view is cleared so it cannot show the removed
        /// line, and readTotals recalculates the order totals.
        /// </summary>
        private void gridEditor1_LineRemoved(object sender, EventClasses.RecLine_Event e)
        {
            this.soP_OrderLineProperty1.SelectedObject = null;
            this.readTotals();
        }

        /// <summary>
        /// Picking a location in column 0 makes it the default for later new lines. Choices in
        /// other columns do not change any default.
        /// </summary>
        private void gridEditor1_DropDownSelected(object sender, EventClasses.RecLine_Event e)
        {
            if (e.ColumnIndex == 0)
            {
                this.gridEditor1.SetColumnDefaultValue(0, e.ColumnValue);
            }
        }

        /// <summary>
        /// Enter in the shipper or required-by date field jumps to row 0, column 1 of the grid, the
        /// stock column.
        /// </summary>
        private void Details_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.gridEditor1.SetFocus(0, 1);
            }
        }

        private void mskDateReqdBy_Click(object sender, EventArgs e)
        {
            bool flag = ((Control)this.mskDateReqdBy).Focus();
        }

        private void cboShipper_Click(object sender, EventArgs e)
        {
            ((Control)this.cboShipper).Focus();
        }

        /// <summary>
        /// Focus is taken only when the finder does not already have it, so a click on a focused
        /// finder leaves the caret alone.
        /// </summary>
        private void txtCode_Click(object sender, EventArgs e)
        {
            if (!((Control)this.txtCode).Focused)
            {
                bool flag = ((TextEditorControlBase)this.txtCode).Focus();
            }
        }

        /// <summary>
        /// In columns after the stock column, F4 opens the line editor for that row. In the stock
        /// column, Enter runs the validation handler at once.
        /// </summary>
        private void gridEditor1_LineKeyDown(object sender, EventClasses.RecLine_KeyEvent e)
        {
            if (e.ColumnIndex > 1)
            {
                if (e.KeyCode == Keys.F4)
                {
                    this.EditLine(e.RowIndex);
                    return;
                }
            }
            else if (e.ColumnIndex == 1 && e.KeyCode == Keys.Return)
            {
                // Builds the same cancel event the grid would send, using the cell's current value
                // and the row key, so the stock code is checked without leaving the cell.
                this.gridEditor1_EditorValidated(sender, new EventClasses.RecLine_CancelEvent(e.RowIndex, e.ColumnIndex, (sender as EventClasses.MultipleRecorder).getRowValue(e.RowIndex, e.ColumnIndex), (sender as EventClasses.MultipleRecorder).getRowKey(e.RowIndex)));
            }
        }

        /// <summary>
        /// A hand edit of location (0), stock (1) or quantity (3) turns off the line's automated
        /// flag. Other columns, or edits made while _ignoreAutoSet is true, keep it.
        /// </summary>
        private void gridEditor1_LineValueChanged(object sender, EventClasses.RecLine_Event e)
        {
            if (!this._ignoreAutoSet && (e.ColumnIndex == 0 || e.ColumnIndex == 1 || e.ColumnIndex == 3))
            {
                this.SetAutomated(e.RowIndex, false);
            }
        }

        /// <summary>
        /// Tab pages are filled lazily: a page with no child controls is treated as never opened.
        /// The control type is chosen by the tab's lowercased caption, so a renamed caption falls
        /// through and the page stays empty.
        /// </summary>
        private void tabOrder_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (e.Tab.TabPage.Controls.Count == 0)
            {
                // The wait cursor stays up for as long as the chosen control is built and loaded.
                using (new Focus.FAP.Library.Library.WaitCursor_WinForm(base.FindForm()))
                {
                    Control control = null;
                    string text = e.Tab.Text.ToLowerInvariant();
                    switch (text)
                    {
                        case "header":
                            // The header tab gets the order reference and a ValueChanged hook
                            // first, then the dealer and order header rows if they exist.
                            this.order_Header = new SOP_Order_Header();
                            this.order_Header.SetOrderReference(this.OrderReference);
                            this.order_Header.ValueChanged += new EventHandler(this.Order_Header_ValueChanged);
                            if (this.DealerRecordRow != null)
                            {
                                this.order_Header.LoadDealer(this.DealerRecordRow);
                            }
                            if (this.OrderHeaderRow != null)
                            {
                                this.order_Header.LoadOrderHeader(this.OrderHeaderRow, false);
                            }
                            control = this.order_Header;
                            break;
                        case "document notes":
                            // Notes read only the order header row; with no order loaded they
                            // start empty.
                            this.order_Notes = new NortaLor.Views.SOP_Order_Notes();
                            if (this.OrderHeaderRow != null)
                            {
                                this.order_Notes.LoadOrderHeader(this.OrderHeaderRow, false);
                            }
                            control = this.order_Notes;
                            break;
                        case "payment":
                            // The payment tab's must-be-paid setting follows the account type; the
                            // dealer and header rows load after it.
                            this.order_Payment = new NortaLor.Views.SOP_Order_Payment();
                            NortaLor.Views.SOP_Order_Payment sop_Order_Payment = this.order_Payment;
                            if (sop_Order_Payment != null)
                            {
                                sop_Order_Payment.SetMustBePaid(this.OrderAccountType);
                            }
                            if (this.DealerRecordRow != null)
                            {
                                this.order_Payment.LoadDealer(this.DealerRecordRow);
                            }
                            if (this.OrderHeaderRow != null)
                            {
                                this.order_Payment.LoadOrderHeader(this.OrderHeaderRow, false);
                            }
                            control = this.order_Payment;
                            break;
                        case "preview":
                            // The previewer only gets its logo and title here. Its data is set in
                            // the tab index 4 step below, each time that tab is selected.
                            this.documentPreviewer1 = new DocumentPreviewer();
                            this.documentPreviewer1.CompanyLogoFile = SharedRoutines.CompanyLogoFile;
                            // The title follows the document type: for example 2 gives "Credit
                            // Note Order Preview", and any value outside 0 to 2 gives "Invalid
                            // Document Type".
                            switch (this.DocumentType)
                            {
                                case 0:
                                    this.documentPreviewer1.DocumentName = "Invoice Order Preview";
                                    break;
                                case 1:
                                    this.documentPreviewer1.DocumentName = "Proforma Order Preview";
                                    break;
                                case 2:
                                    this.documentPreviewer1.DocumentName = "Credit Note Order Preview";
                                    break;
                                default:
                                    this.documentPreviewer1.DocumentName = "Invalid Document Type";
                                    break;
                            }
                            control = this.documentPreviewer1;
                            break;
                        case "quick ordering":
                            this.stock_AutoInsert1 = new Stock_AutoInsert();
                            // Quick ordering raises CreateAnOrder back into this control.
                            this.stock_AutoInsert1.CreateAnOrder += new EventHandler(this.stock_AutoInsert1_CreateAnOrder);
                            control = this.stock_AutoInsert1;
                            break;
                        case "tracking":
                            // Tracking and error tabs are plain grid reports with a toolbar; only
                            // their titles differ.
                            this.gridTrack = new GridReport
                            {
                                Visible_ToolBar = true,
                                DocumentTitle = "Order Tracking Report"
                            };
                            control = this.gridTrack;
                            break;
                        case "processing errors":
                            this.gridErrors = new GridReport
                            {
                                Visible_ToolBar = true,
                                DocumentTitle = "Order Processing Errors"
                            };
                            control = this.gridErrors;
                            break;
                        case "load invoice":
                            this.loadInvoice = new NortaLor.Views.SOP_Order_LoadInvoice();
                            // The invoice loader is given the current account code, or null if the
                            // finder is empty. Choosing an invoice comes back through
                            // InvoiceOrderSelected.
                            this.loadInvoice.SetAccountCode(((TextEditorControlBase)this.txtCode).Value?.ToString());
                            this.loadInvoice.InvoiceOrderSelected += new EventHandler<EventClasses.Tupple>(this.LoadInvoice_InvoiceOrderSelected);
                            control = this.loadInvoice;
                            break;
                        case "weight postage":
                            this.weightPostage = new NortaLor.Views.SOP_Order_WeightPostage();
                            // PostalWeight is set from the weight total before the postage tab
                            // loads the dealer and header rows.
                            this.PostalWeight = this.totalWeight.NumericValue;
                            if (this.DealerRecordRow != null)
                            {
                                this.weightPostage.LoadDealer(this.DealerRecordRow);
                            }
                            if (this.OrderHeaderRow != null)
                            {
                                this.weightPostage.LoadOrderHeader(this.OrderHeaderRow, false);
                            }
                            control = this.weightPostage;
                            break;
                    }
                    // Any control built above fills its tab page and is recorded. When no caption
                    // matched, control is null and the page stays empty, so it is tried again on
                    // the next selection.
                    if (control != null)
                    {
                        control.Dock = DockStyle.Fill;
                        e.Tab.TabPage.Controls.Add(control);
                        this.controlsLoaded.Add(control);
                    }
                }
            }
            // This runs on every selection of the tab at index 4, not just the first. The
            // preview's XML data and currency symbol are refreshed each time, so it shows the
            // current lines.
            if (e.Tab.Index == 4)
            {
                this.documentPreviewer1.XMLDataValues = this.getPreviewDataXML();
                this.documentPreviewer1.CurrencySymbol = this.AccountForexSymbol;
                this.documentPreviewer1.RefreshReport();
            }
        }

        /// <summary>
        /// The chosen invoice's key loads the header first and then the detail lines; after that
        /// the first tab is selected again.
        /// </summary>
        private void LoadInvoice_InvoiceOrderSelected(object sender, EventClasses.Tupple e)
        {
            string key = e.Key;
            this.LoadOrderHeader(key, true);
            this.LoadOrderDetail(key, true);
            ((UltraTabControlBase)this.tabOrder).Tabs[0].Selected = true;
        }

        /// <summary>
        /// Header changes update the payment rule first, because the account type may have changed.
        /// </summary>
        private void Order_Header_ValueChanged(object sender, EventArgs e)
        {
            this.order_Payment?.SetMustBePaid(this.OrderAccountType);
            // The delivery address is rebuilt from the account only when the user has not changed
            // it by hand. With CSV export set to ship type, the account builder is used with an
            // extra flag; otherwise the process builder is used.
            if (!this.order_Header.IsAddressChanged)
            {
                string text;
                if (this.sop.CanExportCSV && this.sop.DefaultCSVExport == Utilities.CSVExportTypes.Ship)
                {
                    text = this.sop.ACCOUNT.BuildAddress(((TextEditorControlBase)this.txtCode).Value?.ToString(), false, true);
                }
                else
                {
                    text = this.sop.BuildAddress(((TextEditorControlBase)this.txtCode).Value?.ToString(), false);
                }
                this.OrderDeliveryAddress = text;
                this.order_Header?.ClearAddressSelection();
            }
            // The stock lookup in column 1 is limited to items that are not obsolete and belong to
            // the current company.
            string f = "Obsolete = 0 and CompanyRecNo = {0}";
            f = string.Format(f, Database.DatabaseHandlers.CompanyCode);
            this.gridEditor1.setLookupFilter(1, f);
            this.labelDelivery.AddressBody = this.OrderDeliveryAddress;
            // Without weight-based postage, the weight is zeroed and the weight tab ("wt") is
            // hidden; with it, the tab is shown.
            if (!this.IsPostageByWeight)
            {
                this.PostalWeight = 0.0;
            }
            ((UltraTabControlBase)this.tabOrder).Tabs["wt"].Visible = this.IsPostageByWeight;
            // A fixed discount above zero locks column 7, makes it the default and writes it into
            // every row, with each row's summary recalculated. For example, 5.0 puts 5 in every
            // line's discount cell. The return skips EnableCell.
            if (this.FixedDiscount > 0.0)
            {
                this.gridEditor1.disableCell(7);
                this.gridEditor1.SetColumnDefaultValue(7, this.FixedDiscount);
                for (int i = 0; i < this.gridEditor1.RowCount; i++)
                {
                    this.gridEditor1.SetCellValue(7, i, this.FixedDiscount);
                    this.HandleLineSummaries(i);
                }
                return;
            }
            // With no fixed discount, column 7 becomes editable again; values already in its cells
            // are left unchanged.
            this.gridEditor1.EnableCell(7);
        }

        private object padLock = 1;
    }
}
