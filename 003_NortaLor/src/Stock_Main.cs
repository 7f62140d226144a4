/*
 * A user control that shows and edits one stock record. The constructor disables the title entries
 * when stock entries are disabled and hides the publishing sections for non-publishing companies.
 * It then wires the code finder, the ISBN-13 allocation, the thirteen section buttons and the tree
 * menu, and adds DAM links built from epub extension rows. Entry edits raised by the
 * EntryProcessor set the modified flag. Before the finder selects another code, CheckModifications
 * decides whether the switch goes ahead.
 */
namespace NortaLor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Infragistics.Win.UltraWinTabControl;
    using Library;
    using Utilities;
    using Commons;
    using EventClasses;

    internal sealed partial class Stock_Main : UserControl, RecordBrowser
    {
        /// <summary>
        /// The constructor sets this to btnSTK1, so the first section button counts as selected
        /// before any button is clicked.
        /// </summary>
        DevComponents.DotNetBar.ButtonItem SelectedMenu;

        private Utilities.StockLedger ControlLedger;
        private Stock_Products stock_Products1;
        private Stock_Sales stock_Sales1;
        private Stock_Details stock_Details1;
        private CustomFieldsLIVE userDefinedEntries;
        private Views.Stock_Links stockLinks;
        private RightsAllowedForm rightsAllowed;
        private Stock_Blurbs stock_Blurbs1;
        private Stock_Blurbs_Internal stock_Internal1;
        private Stock_Images stock_Images1;
        private Stock_Memos stock_Memos1;
        private Stock_Analysis stock_Analysis1;
        private Onix_21_Section stock_Onix1;
        private Royalty_Rates stock_Royalty1;
        private Stock_Supplier stock_Supplier1;
        private Stock_SpecialPrices stock_SpecialPrices1;
        private Stock_Letters stock_Letters1;
        private Stock_ReviewStorage stock_ReviewStorage;
        private Stock_General stock_General1;
        private GridReport grdActivity;
        private GridReport grdRvwLetters;

        private System.ComponentModel.IContainer components;
        private TextScroller tsNotes;
        private PanelEx panelEx1;
        private RecordFinder txtCode;
        private ExplorerBarGroupItem explorerBarGroupItem1;
        private LabelItem lblCode;
        private ButtonItem btnSTK1;
        private ButtonItem btnSTK5;
        private ButtonItem btnSTK2;
        private ButtonItem btnSTK4;
        private ExplorerBarGroupItem explorerBarGroupItem2;
        private ButtonItem btnSTK8;
        private ButtonItem btnSTK9;
        private ExplorerBarGroupItem bgSummary;
        private ButtonItem btnSTK10;
        private ButtonItem btnSTK11;
        private ButtonItem btnSTK13;
        private ButtonItem btnSTK7;
        private ButtonItem btnSTK6;
        private ButtonItem btnSTK3;
        private PanelEx pnlStock;
        private ButtonItem btnSTK12;
        private EntryPack txtTitle;
        private EntryPack txtISBN13;
        private EntryPack txtISBN10;
        private EntryPack cboForm;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private ControlContainerItem controlContainerItem1;
        private ControlContainerItem controlContainerItem2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.Bar bar1;
        private LabelItem labelItem1;
        private ButtonItem btnDuplicate;
        private LabelItem labelItem2;
        private ItemContainer itemContainer1;
        private TextBoxItem txtDupe;
        private ButtonItem btnGetCode;
        private ButtonItem btnDuplicateNow;
        private LabelItem labelItem3;
        private LabelItem lblUser;
        private LabelItem labelItem5;
        private LabelItem lblDate;
        private LabelItem labelItem7;
        private LabelItem lblUser2;
        private LabelItem labelItem8;
        private LabelItem lblDate2;
        private EntryPack txtOnixTitle;
        private EntryPack chkUseOnixTitle;
        private ControlContainerItem controlContainerItem4;
        private System.Windows.Forms.Panel panel3;
        private TreeViewEx tvMenus;
        private ExpandableSplitter expandableSplitter1;
        private PanelEx panelEx2;
        private EntryPack txtCatalogCode;
        private EntryPack txtEpubFormat;
        private EntryPack txtEpubType;
        private ExpandablePanel expandablePanel1;
        private UltraTabControl tabSections;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.Panel pnlPublishing;
        private EntryPack txtTitlePrefix;
        private PrinterBox printerBox1;
        private ControlContainerItem controlContainerItem5;
        private PanelEx panel1;
        private System.Windows.Forms.Label lblCoverText;
        private System.Windows.Forms.Timer timer3;

        internal Stock_Main()
        {
            try
            {
                InitializeComponent();
                // When this flag is true, only the title, title prefix, use-ONIX-title checkbox
                // and ONIX title entries are disabled. Every other entry keeps its designer state.
                bool passive = Utilities.SharedRoutines.DisableStockEntries;
                this.txtTitle.Enabled = !passive;
                this.txtTitlePrefix.Enabled = !passive;
                this.chkUseOnixTitle.Enabled = !passive;
                this.txtOnixTitle.Enabled = !passive;
                // This runs right after InitializeComponent, so the publishing panel and tree
                // nodes exist by the time their visibility is changed.
                ReflectNonPublishing();
                // The processor's EntryModified event is what turns ValueModified on for every
                // tracked entry.
                _processor = new EntryProcessor(this);
                _processor.EntryModified += _processor_EntryModified;
                this.controlContainerItem4.Control = this.txtCode;
                // The filter limits the finder to non-obsolete records of the current company. For
                // example, company code 3 gives "Obsolete = 0 and CompanyRecNo = 3".
                this.txtCode.Record_Filter = "Obsolete = 0 and CompanyRecNo = " + Database.DatabaseHandlers.CompanyCode.ToString();
                this.txtCode.QueryDatabase += Execute_SQLQuery;
                // BeforeItemSelected carries a cancel flag, which lets the control refuse a new
                // selection while unsaved changes exist.
                this.txtCode.BeforeItemSelected += txtCode_BeforeItemSelected;
                this.txtCode.ItemSelected += txtCode_ItemSelected;
                this.txtCode.ValueModified += txtCode_TextChanged;
                this.txtCode.Validated += txtCode_Validated;
                this.txtISBN13.AllocateISBN += txtISBN13_AllocateISBN;
                this.Disposed += Stock_Main_Disposed;
                this.cboForm.ValueChanged += cboForm_ValueChanged;
                this.chkUseOnixTitle.ValueChanged += chkUseOnixTitle_ValueChanged;
                this.txtEpubType.ValueChanged += txtEpubType_ValueChanged;
                tvMenus.NodeLinkClicked += tvMenus_NodeLinkClicked;

                SelectedMenu = btnSTK1;
                // All thirteen buttons share one click handler, and menus receives the same
                // buttons in order 1 to 13. A new section button needs both a handler hookup and a
                // menus entry.
                btnSTK1.Click += btnSTK_Click;
                btnSTK2.Click += btnSTK_Click;
                btnSTK3.Click += btnSTK_Click;
                btnSTK4.Click += btnSTK_Click;
                btnSTK5.Click += btnSTK_Click;
                btnSTK6.Click += btnSTK_Click;
                btnSTK7.Click += btnSTK_Click;
                btnSTK8.Click += btnSTK_Click;
                btnSTK9.Click += btnSTK_Click;
                btnSTK10.Click += btnSTK_Click;
                btnSTK11.Click += btnSTK_Click;
                btnSTK12.Click += btnSTK_Click;
                btnSTK13.Click += btnSTK_Click;
                menus.Add(btnSTK1);
                menus.Add(btnSTK2);
                menus.Add(btnSTK3);
                menus.Add(btnSTK4);
                menus.Add(btnSTK5);
                menus.Add(btnSTK6);
                menus.Add(btnSTK7);
                menus.Add(btnSTK8);
                menus.Add(btnSTK9);
                menus.Add(btnSTK10);
                menus.Add(btnSTK11);
                menus.Add(btnSTK12);
                menus.Add(btnSTK13);
                // The nested checks guard against a null DataSet, a DataSet with no tables and a
                // first table with no rows. The DAM node is cleared only when at least one row
                // exists, so the design-time DAM children stay if the query returns nothing.
                DataSet dsE = new ONIX2_1().getEpubExtensions();
                if (dsE != null)
                {
                    if (dsE.Tables.Count > 0)
                    {
                        if (dsE.Tables[0].Rows.Count > 0)
                        {
                            tvMenus.ClearNodeByKey("DAM");

                            foreach (DataRow dr in dsE.Tables[0].Rows)
                            {
                                // Rows whose column 1 is blank after trimming are skipped. The
                                // second argument comes from column 2, and the third joins column
                                // 0, a colon and the trimmed column 1. For example, the values 7,
                                // " abc " and "Name" give "Name" and "7:abc".
                                if (dr[1].ToString().Trim() != "")
                                {
                                    Infragistics.Win.UltraWinTree.UltraTreeNode nd = tvMenus.AddLinkNode("DAM", dr[2].ToString(), dr[0].ToString() + ":" + dr[1].ToString().Trim(), NortaLor.Properties.Resources.Dam_16);
                                }
                            }//end of each data row to generate DAM nav links
                        }//end of some rows
                    }//end of some tables
                }
            }
            catch (Exception ex)
            {
                // Any exception during construction is passed to HandleError with false and then
                // swallowed. Handlers hooked after the failing line stay unattached, and the DAM
                // links are left unbuilt.
                CommonRoutines.HandleError(ex, false);
            }
        }
        #region RecordBrowser Members - Control Level Routines
        internal event EventHandler StartProgress;
        internal event EventHandler<ProgressEvent> Progressed;
        internal event EventHandler EndProgress;

        public event EventHandler<Tupple> AccountAccessed;
        public event EventHandler<Tupple> OpenNewWindow;
        #endregion

        /// <summary>
        /// This only ever hides the publishing panel and the DET, BLB, RVW, ROY_ and ONX_ nodes. It
        /// never shows them again, so calling it when the company is a publishing one changes
        /// nothing.
        /// </summary>
        private void ReflectNonPublishing()
        {
            //if set to anything other than publishing company then do not show publishing panel - or menus
            if (SharedRoutines.IsNonPublishingCompany)
            {
                pnlPublishing.Visible = false;
                this.tvMenus.SetNodeVisibility("DET", false);
                this.tvMenus.SetNodeVisibility("BLB", false);
                this.tvMenus.SetNodeVisibility("RVW", false);
                this.tvMenus.SetNodeVisibility("ROY_", false);
                this.tvMenus.SetNodeVisibility("ONX_", false);
            }
        }

        /// <summary>
        /// A false result from CheckModifications cancels the selection, so the current record
        /// stays loaded.
        /// </summary>
        void txtCode_BeforeItemSelected(object sender, TuppleCancel e)
        {
            e.Cancel = !CheckModifications();
        }

        /// <summary>
        /// Any change reported by the processor marks the whole control as modified. Nothing in
        /// this code resets the flag to false.
        /// </summary>
        void _processor_EntryModified(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        private EntryProcessor _processor;
        /// <summary>
        /// This is a plain wrapper over _modified with no side effects. Setting it does not notify
        /// the processor or the UI.
        /// </summary>
        internal bool ValueModified
        {
            get { return _modified; }
            set { _modified = value; }
        }

        /// <summary>
        /// An ISBN-13 is allocated only when the current code already exists in the ledger and the
        /// user confirms the prompt. Otherwise e.ISBN_Value is left as the raiser supplied it. The
        /// same txtCode value is passed to both the existence check and the allocation.
        /// </summary>
        void txtISBN13_AllocateISBN(object sender, ISBN_Event e)
        {
            if (ControlLedger.CodeExists(txtCode.Value.ToString()))
            {
                if (ErrorLogger.ConfirmTrue("About to allocate isbn-13 code (if available) to this stock.<br/>Proceed?"))
                    e.ISBN_Value = ControlLedger.AutoAllocateISBN(txtCode.Value.ToString());
            }
        }

		/// <summary>
		/// This is the backing field for ValueModified. It starts false and is set true by the
		/// EntryModified handler.
		/// </summary>
		private bool _modified;
		/// <summary>
		/// The constructor fills this with the thirteen section buttons in order 1 to 13.
		/// </summary>
		private List<ButtonItem> menus = new List<ButtonItem>();

		private readonly RecordAccess _RecordAccess = new RecordAccess();

		/// <summary>
		/// This list starts empty and nothing in this code adds to it.
		/// </summary>
		private List<Views.Stock_ELibrary> dam_Panels = new List<Views.Stock_ELibrary>();

		private AISheetController _AISheetController;

		private string TimeUpdated = "";

		private object TimePadlock = 1;
	}
}
