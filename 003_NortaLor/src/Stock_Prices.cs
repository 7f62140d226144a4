/*
 * Hosts seven editable price boxes on an excl-VAT tab and seven read-only counterparts on an
 * incl-VAT tab, and keeps the two tabs and the price slots in step. On load, the currency list
 * from the stock ledger enables only slots with a non-blank currency code, adds the currency
 * symbol to their labels and routes their changes to the public ValueChanged event. Editing price
 * 1 fills each other slot that has a currency by converting price 1 at that currency's rate.
 * Incl-VAT figures are recomputed from the excl-VAT boxes when TaxCode is set or the second tab is
 * shown, and the unpriced tick zeroes and locks every price.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Utilities;
using FocusFAPInterfaces;


namespace NortaLor
{
    /// <summary>
    /// Summary description for Stock_Prices.
    /// </summary>
    public class Stock_Prices : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Number of price slots on each tab. Loops use it as their bound because pagePrices also
        /// holds chkUnpriced, so that page's control count is one more than this.
        /// </summary>
        private const int NumberOfPrices = 7;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrices;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl pagePrices;
        private Library.EntryPack txtPrice7;
        private Library.EntryPack txtPrice6;
        private Library.EntryPack txtPrice5;
        private Library.EntryPack txtPrice4;
        private Library.EntryPack txtPrice3;
        private Library.EntryPack txtPrice2;
        private Library.EntryPack txtPrice1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl pagePricesV;
        private Library.EntryPack txtPriceV7;
        private Library.EntryPack txtPriceV6;
        private Library.EntryPack txtPriceV5;
        private Library.EntryPack txtPriceV4;
        private Library.EntryPack txtPriceV3;
        private Library.EntryPack txtPriceV2;
        private Library.EntryPack txtPriceV1;
        private string _stkCode = "";
        private string _taxCode = "";
        /// <summary>
        /// Supplies the per-slot currency codes read on load and after price 1 is validated; entry
        /// i of that array belongs to txtPrice{i+1}.
        /// </summary>
        private StockLedger stk = new StockLedger();
        private Library.EntryPack chkUnpriced;


        public Stock_Prices()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // These hooks are added after InitializeComponent because the controls do not exist
            // before it runs.
            chkUnpriced.ValueChanged +=new EventHandler(chkUnpriced_ValueChanged);
            txtPrice1.Validated += new EventHandler(txtPrice1_Validated);
        }

        #region Events

        public event EventHandler ValueChanged;

        #endregion

        #region Event-Handlers

        void chkUnpriced_ValueChanged(object sender, EventArgs e)
        {
            #region Reset the Prices if unpriced items is ticked

            for (int i = 0; i < NumberOfPrices; i++)
            {
                // Boxes are found by their designer Name, so renaming one makes the lookup return
                // null and the loop throw.
                Library.EntryPack txt = (Library.EntryPack)pagePrices.Controls[string.Format("txtPrice{0}", i + 1)];
                // Ticking zeroes every price; unticking leaves the zeros in place but makes the
                // boxes editable again.
                if (this.chkUnpriced.BooleanValue == true)
                {
                    txt.Value = "0";
                }
                txt.ReadOnly = this.chkUnpriced.BooleanValue;
            }

            #endregion        
        }
        /// <summary>
        /// Calculate the Forex Prices if the Currency Code was specified
        /// </summary>
        private void txtPrice1_Validated(object sender, EventArgs eventArg)
        {
            // Conversion happens only when WasModified reports an edit, so leaving price 1
            // otherwise does not overwrite the other slots.
            if (txtPrice1.WasModified == true)
            {
                string[] Forex_Codes = stk.getPriceCurrencies();
                if (Forex_Codes != null)
                {
                    // Starts at n = 1 because price 1 is the source: slot n+1 gets price 1
                    // converted at the rate for code n. Forex_Codes must have an entry for each
                    // index reached, up to 6.
                    for (int n = 1; n < pagePrices.Controls.Count & n < NumberOfPrices; n++)//Don't exceed the number of Forex Codes defined in the query: SELECT max(Price_Number) FROM Supplier_Prices
                    {
                        // Slots with a blank code are skipped and keep their typed value.
                        if (Forex_Codes[n].Trim() != "")
                        {
                            Library.EntryPack forexPrice = (Library.EntryPack)pagePrices.Controls[string.Format("txtPrice{0}", n + 1)];
                            double exchange = SharedRoutines.getForexRate(Forex_Codes[n]);
                            forexPrice.Value = SharedRoutines.ConvertCurrencyTo_Forex(txtPrice1.NumericValue, exchange).ToString();
                        }
                    }
                }
            }
        }

        private void Stock_Prices_Load(object sender, System.EventArgs e)
        {
            #region Enable/Disable Prices as indicated by the CurrencyCode field in the Supplier_Prices table

            string[] Forex_Codes = stk.getPriceCurrencies();
            // When the ledger returns null, every box stays enabled with its designer label and no
            // handler is attached, so the control never raises ValueChanged.
            if (Forex_Codes != null)
            {
                for (int i = 0; i < pagePrices.Controls.Count & i < NumberOfPrices; i++)//Don't exceed the number of Forex Codes defined in the query: SELECT max(Price_Number) FROM Supplier_Prices
                {
                    Library.EntryPack epExcl = (Library.EntryPack)pagePrices.Controls[string.Format("txtPrice{0}", i + 1)];
                    Library.EntryPack epIncl = (Library.EntryPack)pagePricesV.Controls[string.Format("txtPriceV{0}", i + 1)];
                    // Entry 0 governs price 1 too, so price 1 is disabled if its own code is
                    // blank.
                    epExcl.Enabled = Forex_Codes[i].Trim() != "";
                    epIncl.Enabled = Forex_Codes[i].Trim() != "";
                    
                    // Only the excl-VAT boxes report changes; the incl-VAT boxes hold computed
                    // output.
                    epExcl.ValueChanged += new EventHandler(epExcl_ValueChanged);

                    string forexSymbol = SharedRoutines.getForexSymbol(Forex_Codes[i]);
                    if (forexSymbol.Trim() != "")
                    {
                        // For example, "Price 2:" becomes "Price 2: (symbol)" with the returned
                        // symbol inside the brackets; blank symbols leave the label alone.
                        epExcl.LabelText += string.Format(" ({0})", forexSymbol);
                        epIncl.LabelText += string.Format(" ({0})", forexSymbol);
                    }
                }
            }

            #endregion
        }

        void epExcl_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        #endregion

        #region Code
        
        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Properties

        #region TaxCode

        internal string TaxCode
        {
            get { return _taxCode; }
            set
            {
                _taxCode = value;
                // Null is stored as an empty string, so CalculateNET always receives a string.
                if (_taxCode == null)
                {
                    _taxCode = "";
                }
                ShowVattedPrices();
            }
        }
        internal string StockCode
        {
            get {
                return _stkCode;
            }
            set {
                _stkCode = value;
            }
        }
        internal bool IsUnpricedProduct
        {
            get { return this.chkUnpriced.BooleanValue; }
            // Written as "True" or "False", the same text form the designer uses for the tick's
            // initial value.
            set { this.chkUnpriced.Value = value.ToString(); }
        }
        private void ShowVattedPrices()
        {
            // Rebuilds all seven incl-VAT boxes from the current excl-VAT values. It runs only on
            // TaxCode assignment and on switching to the second tab, so edits on the first tab
            // show there only after one of those.
            for (int n = 0; n < NumberOfPrices; n++) //Don't exceed the number of Forex Codes defined in the query: SELECT max(Price_Number) FROM Supplier_Prices
            {
               
                Library.EntryPack txtPrice = (Library.EntryPack)pagePrices.Controls[string.Format("txtPrice{0}", n + 1)];
                Library.EntryPack txtPriceV = (Library.EntryPack)pagePricesV.Controls[string.Format("txtPriceV{0}", n + 1)];
                // The excl-VAT double is cast to decimal and passed with _taxCode and _stkCode;
                // whatever CalculateNET returns is shown as text.
                decimal VATable_UnitPrice = SharedRoutines.CalculateNET(_taxCode, 1, (decimal)txtPrice.NumericValue, 0, _stkCode, null, false);
                txtPriceV.Value = VATable_UnitPrice.ToString();
            }
        }

        public double[] Prices
        {
            get
            {
                // The length follows pagePrices.Controls.Count, which is eight including
                // chkUnpriced, while only the first seven entries are filled; any others stay 0.
                double[] j = new double[pagePrices.Controls.Count];
                for (int i = 0; i < NumberOfPrices; i++)//SELECT max(Price_Number) FROM Supplier_Prices
                {
                    Control ctl = pagePrices.Controls[string.Format("txtPrice{0}", i + 1)];
                    j[i] = ((Library.EntryPack)ctl).NumericValue;
                }
                return j;
            }
            set
            {
                // Switches back to the excl-VAT tab before loading new prices.
                tabPrices.Tabs[0].Selected = true;
                double[] j = (double[])value;
                // A null array leaves the boxes unchanged; a non-null one must hold at least seven
                // values, applied in slot order.
                if (j != null)
                {
                    for (int i = 0; i < NumberOfPrices; i++)//SELECT max(Price_Number) FROM Supplier_Prices
                    {
                        Library.EntryPack ctl = (Library.EntryPack)pagePrices.Controls[string.Format("txtPrice{0}", i + 1)];
                        ctl.Value = j[i].ToString();
                    }
                }
            }
        }

        #endregion
        #endregion

        private void tabPrices_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Index 1 is the incl-VAT page, the second tab added in InitializeComponent.
            if (e.Tab.Index == 1)// Prices incl. vat
            {
                ShowVattedPrices();
            }
        }


        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization.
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stock_Prices));
            this.pagePrices = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtPrice7 = new Library.EntryPack();
            this.txtPrice6 = new Library.EntryPack();
            this.txtPrice5 = new Library.EntryPack();
            this.txtPrice4 = new Library.EntryPack();
            this.txtPrice3 = new Library.EntryPack();
            this.txtPrice2 = new Library.EntryPack();
            this.txtPrice1 = new Library.EntryPack();
            this.pagePricesV = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtPriceV7 = new Library.EntryPack();
            this.txtPriceV6 = new Library.EntryPack();
            this.txtPriceV5 = new Library.EntryPack();
            this.txtPriceV4 = new Library.EntryPack();
            this.txtPriceV3 = new Library.EntryPack();
            this.txtPriceV2 = new Library.EntryPack();
            this.txtPriceV1 = new Library.EntryPack();
            this.tabPrices = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.chkUnpriced = new Library.EntryPack();
            this.pagePrices.SuspendLayout();
            this.pagePricesV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrices)).BeginInit();
            this.tabPrices.SuspendLayout();
            this.SuspendLayout();
            // 
            // pagePrices
            // 
            this.pagePrices.Controls.Add(this.chkUnpriced);
            this.pagePrices.Controls.Add(this.txtPrice7);
            this.pagePrices.Controls.Add(this.txtPrice6);
            this.pagePrices.Controls.Add(this.txtPrice5);
            this.pagePrices.Controls.Add(this.txtPrice4);
            this.pagePrices.Controls.Add(this.txtPrice3);
            this.pagePrices.Controls.Add(this.txtPrice2);
            this.pagePrices.Controls.Add(this.txtPrice1);
            this.pagePrices.Location = new System.Drawing.Point(1, 22);
            this.pagePrices.Name = "pagePrices";
            this.pagePrices.Size = new System.Drawing.Size(374, 240);
            // 
            // txtPrice7
            // 
            this.txtPrice7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice7.AutoSizeBox = true;
            this.txtPrice7.AutoSort = true;
            this.txtPrice7.BackColor = System.Drawing.Color.Transparent;
            this.txtPrice7.Canceled = false;
            this.txtPrice7.CheckList = false;
            this.txtPrice7.Customizable = false;
            this.txtPrice7.DataFieldName = "";
            this.txtPrice7.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPrice7.DataTableName = "";
            this.txtPrice7.DecimalPlaces = 4;
            this.txtPrice7.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPrice7.DropDownWidth = 0;
            this.txtPrice7.EditorLeftMargin = 91;
            this.txtPrice7.EditorTopMargin = 15;
            this.txtPrice7.FieldType = InputPrompt.EntryType.NumericUpDown;
            this.txtPrice7.FileFilter = "All File (*.*)|*.*";
            this.txtPrice7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPrice7.FinderCriteriaFieldNames = null;
            this.txtPrice7.FinderType = EventClasses.FinderPadType.None;
            this.txtPrice7.InitialFolder = "C:\\";
            this.txtPrice7.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPrice7.Items = new EventClasses.Tupple[0];
            this.txtPrice7.Key = null;
            this.txtPrice7.LabelText = "Price 7:";
            this.txtPrice7.LabelVisible = true;
            this.txtPrice7.ListColumnSortable = false;
            this.txtPrice7.ListColumnTitle = "";
            this.txtPrice7.ListColumnWidth = 0;
            this.txtPrice7.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPrice7.ListItemImage")));
            this.txtPrice7.ListMultiSelection = true;
            this.txtPrice7.ListOnlyView = false;
            this.txtPrice7.Location = new System.Drawing.Point(3, 147);
            this.txtPrice7.LookupAsPopupList = false;
            this.txtPrice7.LookupAutoSearchFields = new string[0];
            this.txtPrice7.LookupCanCreate = false;
            this.txtPrice7.LookupField1 = "";
            this.txtPrice7.LookupField2 = "";
            this.txtPrice7.LookupFilter = "";
            this.txtPrice7.LookupOtherFields = null;
            this.txtPrice7.LookupTable = "";
            this.txtPrice7.MaximumLength = 10;
            this.txtPrice7.MultiLineText = false;
            this.txtPrice7.Name = "txtPrice7";
            this.txtPrice7.NumericMask = "";
            this.txtPrice7.NumericMaximum = ((long)(2147483647));
            this.txtPrice7.NumericMinimum = ((long)(0));
            this.txtPrice7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPrice7.Orientation = Library.Orientation.Vertical;
            this.txtPrice7.ReadOnly = false;
            this.txtPrice7.RestrictedChars = "";
            this.txtPrice7.SelectedIndex = -1;
            this.txtPrice7.Size = new System.Drawing.Size(368, 22);
            this.txtPrice7.TabIndex = 8;
            this.txtPrice7.TooltipText = "";
            this.txtPrice7.TreeItems = null;
            this.txtPrice7.Value = "0";
            this.txtPrice7.Visible_FileBox_AddButton = false;
            // 
            // txtPrice6
            // 
            this.txtPrice6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice6.AutoSizeBox = true;
            this.txtPrice6.AutoSort = true;
            this.txtPrice6.BackColor = System.Drawing.Color.Transparent;
            this.txtPrice6.Canceled = false;
            this.txtPrice6.CheckList = false;
            this.txtPrice6.Customizable = false;
            this.txtPrice6.DataFieldName = "";
            this.txtPrice6.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPrice6.DataTableName = "";
            this.txtPrice6.DecimalPlaces = 4;
            this.txtPrice6.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPrice6.DropDownWidth = 0;
            this.txtPrice6.EditorLeftMargin = 91;
            this.txtPrice6.EditorTopMargin = 15;
            this.txtPrice6.FieldType = InputPrompt.EntryType.NumericUpDown;
            this.txtPrice6.FileFilter = "All File (*.*)|*.*";
            this.txtPrice6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPrice6.FinderCriteriaFieldNames = null;
            this.txtPrice6.FinderType = EventClasses.FinderPadType.None;
            this.txtPrice6.InitialFolder = "C:\\";
            this.txtPrice6.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPrice6.Items = new EventClasses.Tupple[0];
            this.txtPrice6.Key = null;
            this.txtPrice6.LabelText = "Price 6:";
            this.txtPrice6.LabelVisible = true;
            this.txtPrice6.ListColumnSortable = false;
            this.txtPrice6.ListColumnTitle = "";
            this.txtPrice6.ListColumnWidth = 0;
            this.txtPrice6.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPrice6.ListItemImage")));
            this.txtPrice6.ListMultiSelection = true;
            this.txtPrice6.ListOnlyView = false;
            this.txtPrice6.Location = new System.Drawing.Point(3, 123);
            this.txtPrice6.LookupAsPopupList = false;
            this.txtPrice6.LookupAutoSearchFields = new string[0];
            this.txtPrice6.LookupCanCreate = false;
            this.txtPrice6.LookupField1 = "";
            this.txtPrice6.LookupField2 = "";
            this.txtPrice6.LookupFilter = "";
            this.txtPrice6.LookupOtherFields = null;
            this.txtPrice6.LookupTable = "";
            this.txtPrice6.MaximumLength = 10;
            this.txtPrice6.MultiLineText = false;
            this.txtPrice6.Name = "txtPrice6";
            this.txtPrice6.NumericMask = "";
            this.txtPrice6.NumericMaximum = ((long)(2147483647));
            this.txtPrice6.NumericMinimum = ((long)(0));
            this.txtPrice6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPrice6.Orientation = Library.Orientation.Vertical;
            this.txtPrice6.ReadOnly = false;
            this.txtPrice6.RestrictedChars = "";
            this.txtPrice6.SelectedIndex = -1;
            this.txtPrice6.Size = new System.Drawing.Size(368, 22);
            this.txtPrice6.TabIndex = 7;
            this.txtPrice6.TooltipText = "";
            this.txtPrice6.TreeItems = null;
            this.txtPrice6.Value = "0";
            this.txtPrice6.Visible_FileBox_AddButton = false;
            // 
            // txtPrice5
            // 
            this.txtPrice5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice5.AutoSizeBox = true;
            this.txtPrice5.AutoSort = true;
            this.txtPrice5.BackColor = System.Drawing.Color.Transparent;
            this.txtPrice5.Canceled = false;
            this.txtPrice5.CheckList = false;
            this.txtPrice5.Customizable = false;
            this.txtPrice5.DataFieldName = "";
            this.txtPrice5.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPrice5.DataTableName = "";
            this.txtPrice5.DecimalPlaces = 4;
            this.txtPrice5.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPrice5.DropDownWidth = 0;
            this.txtPrice5.EditorLeftMargin = 91;
            this.txtPrice5.EditorTopMargin = 15;
            this.txtPrice5.FieldType = InputPrompt.EntryType.NumericUpDown;
            this.txtPrice5.FileFilter = "All File (*.*)|*.*";
            this.txtPrice5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPrice5.FinderCriteriaFieldNames = null;
            this.txtPrice5.FinderType = EventClasses.FinderPadType.None;
            this.txtPrice5.InitialFolder = "C:\\";
            this.txtPrice5.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPrice5.Items = new EventClasses.Tupple[0];
            this.txtPrice5.Key = null;
            this.txtPrice5.LabelText = "Price 5:";
            this.txtPrice5.LabelVisible = true;
            this.txtPrice5.ListColumnSortable = false;
            this.txtPrice5.ListColumnTitle = "";
            this.txtPrice5.ListColumnWidth = 0;
            this.txtPrice5.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPrice5.ListItemImage")));
            this.txtPrice5.ListMultiSelection = true;
            this.txtPrice5.ListOnlyView = false;
            this.txtPrice5.Location = new System.Drawing.Point(3, 99);
            this.txtPrice5.LookupAsPopupList = false;
            this.txtPrice5.LookupAutoSearchFields = new string[0];
            this.txtPrice5.LookupCanCreate = false;
            this.txtPrice5.LookupField1 = "";
            this.txtPrice5.LookupField2 = "";
            this.txtPrice5.LookupFilter = "";
            this.txtPrice5.LookupOtherFields = null;
            this.txtPrice5.LookupTable = "";
            this.txtPrice5.MaximumLength = 10;
            this.txtPrice5.MultiLineText = false;
            this.txtPrice5.Name = "txtPrice5";
            this.txtPrice5.NumericMask = "";
            this.txtPrice5.NumericMaximum = ((long)(2147483647));
            this.txtPrice5.NumericMinimum = ((long)(0));
            this.txtPrice5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPrice5.Orientation = Library.Orientation.Vertical;
            this.txtPrice5.ReadOnly = false;
            this.txtPrice5.RestrictedChars = "";
            this.txtPrice5.SelectedIndex = -1;
            this.txtPrice5.Size = new System.Drawing.Size(368, 22);
            this.txtPrice5.TabIndex = 6;
            this.txtPrice5.TooltipText = "";
            this.txtPrice5.TreeItems = null;
            this.txtPrice5.Value = "0";
            this.txtPrice5.Visible_FileBox_AddButton = false;
            // 
            // txtPrice4
            // 
            this.txtPrice4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice4.AutoSizeBox = true;
            this.txtPrice4.AutoSort = true;
            this.txtPrice4.BackColor = System.Drawing.Color.Transparent;
            this.txtPrice4.Canceled = false;
            this.txtPrice4.CheckList = false;
            this.txtPrice4.Customizable = false;
            this.txtPrice4.DataFieldName = "";
            this.txtPrice4.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPrice4.DataTableName = "";
            this.txtPrice4.DecimalPlaces = 4;
            this.txtPrice4.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPrice4.DropDownWidth = 0;
            this.txtPrice4.EditorLeftMargin = 91;
            this.txtPrice4.EditorTopMargin = 15;
            this.txtPrice4.FieldType = InputPrompt.EntryType.NumericUpDown;
            this.txtPrice4.FileFilter = "All File (*.*)|*.*";
            this.txtPrice4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPrice4.FinderCriteriaFieldNames = null;
            this.txtPrice4.FinderType = EventClasses.FinderPadType.None;
            this.txtPrice4.InitialFolder = "C:\\";
            this.txtPrice4.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPrice4.Items = new EventClasses.Tupple[0];
            this.txtPrice4.Key = null;
            this.txtPrice4.LabelText = "Price 4:";
            this.txtPrice4.LabelVisible = true;
            this.txtPrice4.ListColumnSortable = false;
            this.txtPrice4.ListColumnTitle = "";
            this.txtPrice4.ListColumnWidth = 0;
            this.txtPrice4.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPrice4.ListItemImage")));
            this.txtPrice4.ListMultiSelection = true;
            this.txtPrice4.ListOnlyView = false;
            this.txtPrice4.Location = new System.Drawing.Point(3, 75);
            this.txtPrice4.LookupAsPopupList = false;
            this.txtPrice4.LookupAutoSearchFields = new string[0];
            this.txtPrice4.LookupCanCreate = false;
            this.txtPrice4.LookupField1 = "";
            this.txtPrice4.LookupField2 = "";
            this.txtPrice4.LookupFilter = "";
            this.txtPrice4.LookupOtherFields = null;
            this.txtPrice4.LookupTable = "";
            this.txtPrice4.MaximumLength = 10;
            this.txtPrice4.MultiLineText = false;
            this.txtPrice4.Name = "txtPrice4";
            this.txtPrice4.NumericMask = "";
            this.txtPrice4.NumericMaximum = ((long)(2147483647));
            this.txtPrice4.NumericMinimum = ((long)(0));
            this.txtPrice4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPrice4.Orientation = Library.Orientation.Vertical;
            this.txtPrice4.ReadOnly = false;
            this.txtPrice4.RestrictedChars = "";
            this.txtPrice4.SelectedIndex = -1;
            this.txtPrice4.Size = new System.Drawing.Size(368, 22);
            this.txtPrice4.TabIndex = 5;
            this.txtPrice4.TooltipText = "";
            this.txtPrice4.TreeItems = null;
            this.txtPrice4.Value = "0";
            this.txtPrice4.Visible_FileBox_AddButton = false;
            // 
            // txtPrice3
            // 
            this.txtPrice3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice3.AutoSizeBox = true;
            this.txtPrice3.AutoSort = true;
            this.txtPrice3.BackColor = System.Drawing.Color.Transparent;
            this.txtPrice3.Canceled = false;
            this.txtPrice3.CheckList = false;
            this.txtPrice3.Customizable = false;
            this.txtPrice3.DataFieldName = "";
            this.txtPrice3.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPrice3.DataTableName = "";
            this.txtPrice3.DecimalPlaces = 4;
            this.txtPrice3.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPrice3.DropDownWidth = 0;
            this.txtPrice3.EditorLeftMargin = 91;
            this.txtPrice3.EditorTopMargin = 15;
            this.txtPrice3.FieldType = InputPrompt.EntryType.NumericUpDown;
            this.txtPrice3.FileFilter = "All File (*.*)|*.*";
            this.txtPrice3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPrice3.FinderCriteriaFieldNames = null;
            this.txtPrice3.FinderType = EventClasses.FinderPadType.None;
            this.txtPrice3.InitialFolder = "C:\\";
            this.txtPrice3.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPrice3.Items = new EventClasses.Tupple[0];
            this.txtPrice3.Key = null;
            this.txtPrice3.LabelText = "Price 3:";
            this.txtPrice3.LabelVisible = true;
            this.txtPrice3.ListColumnSortable = false;
            this.txtPrice3.ListColumnTitle = "";
            this.txtPrice3.ListColumnWidth = 0;
            this.txtPrice3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPrice3.ListItemImage")));
            this.txtPrice3.ListMultiSelection = true;
            this.txtPrice3.ListOnlyView = false;
            this.txtPrice3.Location = new System.Drawing.Point(3, 51);
            this.txtPrice3.LookupAsPopupList = false;
            this.txtPrice3.LookupAutoSearchFields = new string[0];
            this.txtPrice3.LookupCanCreate = false;
            this.txtPrice3.LookupField1 = "";
            this.txtPrice3.LookupField2 = "";
            this.txtPrice3.LookupFilter = "";
            this.txtPrice3.LookupOtherFields = null;
            this.txtPrice3.LookupTable = "";
            this.txtPrice3.MaximumLength = 10;
            this.txtPrice3.MultiLineText = false;
            this.txtPrice3.Name = "txtPrice3";
            this.txtPrice3.NumericMask = "";
            this.txtPrice3.NumericMaximum = ((long)(2147483647));
            this.txtPrice3.NumericMinimum = ((long)(0));
            this.txtPrice3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPrice3.Orientation = Library.Orientation.Vertical;
            this.txtPrice3.ReadOnly = false;
            this.txtPrice3.RestrictedChars = "";
            this.txtPrice3.SelectedIndex = -1;
            this.txtPrice3.Size = new System.Drawing.Size(368, 22);
            this.txtPrice3.TabIndex = 4;
            this.txtPrice3.TooltipText = "";
            this.txtPrice3.TreeItems = null;
            this.txtPrice3.Value = "0";
            this.txtPrice3.Visible_FileBox_AddButton = false;
            // 
            // txtPrice2
            // 
            this.txtPrice2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice2.AutoSizeBox = true;
            this.txtPrice2.AutoSort = true;
            this.txtPrice2.BackColor = System.Drawing.Color.Transparent;
            this.txtPrice2.Canceled = false;
            this.txtPrice2.CheckList = false;
            this.txtPrice2.Customizable = false;
            this.txtPrice2.DataFieldName = "";
            this.txtPrice2.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPrice2.DataTableName = "";
            this.txtPrice2.DecimalPlaces = 4;
            this.txtPrice2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPrice2.DropDownWidth = 0;
            this.txtPrice2.EditorLeftMargin = 91;
            this.txtPrice2.EditorTopMargin = 15;
            this.txtPrice2.FieldType = InputPrompt.EntryType.NumericUpDown;
            this.txtPrice2.FileFilter = "All File (*.*)|*.*";
            this.txtPrice2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPrice2.FinderCriteriaFieldNames = null;
            this.txtPrice2.FinderType = EventClasses.FinderPadType.None;
            this.txtPrice2.InitialFolder = "C:\\";
            this.txtPrice2.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPrice2.Items = new EventClasses.Tupple[0];
            this.txtPrice2.Key = null;
            this.txtPrice2.LabelText = "Price 2:";
            this.txtPrice2.LabelVisible = true;
            this.txtPrice2.ListColumnSortable = false;
            this.txtPrice2.ListColumnTitle = "";
            this.txtPrice2.ListColumnWidth = 0;
            this.txtPrice2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPrice2.ListItemImage")));
            this.txtPrice2.ListMultiSelection = true;
            this.txtPrice2.ListOnlyView = false;
            this.txtPrice2.Location = new System.Drawing.Point(3, 27);
            this.txtPrice2.LookupAsPopupList = false;
            this.txtPrice2.LookupAutoSearchFields = new string[0];
            this.txtPrice2.LookupCanCreate = false;
            this.txtPrice2.LookupField1 = "";
            this.txtPrice2.LookupField2 = "";
            this.txtPrice2.LookupFilter = "";
            this.txtPrice2.LookupOtherFields = null;
            this.txtPrice2.LookupTable = "";
            this.txtPrice2.MaximumLength = 10;
            this.txtPrice2.MultiLineText = false;
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.NumericMask = "";
            this.txtPrice2.NumericMaximum = ((long)(2147483647));
            this.txtPrice2.NumericMinimum = ((long)(0));
            this.txtPrice2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPrice2.Orientation = Library.Orientation.Vertical;
            this.txtPrice2.ReadOnly = false;
            this.txtPrice2.RestrictedChars = "";
            this.txtPrice2.SelectedIndex = -1;
            this.txtPrice2.Size = new System.Drawing.Size(368, 22);
            this.txtPrice2.TabIndex = 3;
            this.txtPrice2.TooltipText = "";
            this.txtPrice2.TreeItems = null;
            this.txtPrice2.Value = "0";
            this.txtPrice2.Visible_FileBox_AddButton = false;
            // 
            // txtPrice1
            // 
            this.txtPrice1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice1.AutoSizeBox = true;
            this.txtPrice1.AutoSort = true;
            this.txtPrice1.BackColor = System.Drawing.Color.Transparent;
            this.txtPrice1.Canceled = false;
            this.txtPrice1.CheckList = false;
            this.txtPrice1.Customizable = false;
            this.txtPrice1.DataFieldName = "";
            this.txtPrice1.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPrice1.DataTableName = "";
            this.txtPrice1.DecimalPlaces = 4;
            this.txtPrice1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPrice1.DropDownWidth = 0;
            this.txtPrice1.EditorLeftMargin = 91;
            this.txtPrice1.EditorTopMargin = 15;
            this.txtPrice1.FieldType = InputPrompt.EntryType.NumericUpDown;
            this.txtPrice1.FileFilter = "All File (*.*)|*.*";
            this.txtPrice1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPrice1.FinderCriteriaFieldNames = null;
            this.txtPrice1.FinderType = EventClasses.FinderPadType.None;
            this.txtPrice1.InitialFolder = "C:\\";
            this.txtPrice1.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPrice1.Items = new EventClasses.Tupple[0];
            this.txtPrice1.Key = null;
            this.txtPrice1.LabelText = "Price 1:";
            this.txtPrice1.LabelVisible = true;
            this.txtPrice1.ListColumnSortable = false;
            this.txtPrice1.ListColumnTitle = "";
            this.txtPrice1.ListColumnWidth = 0;
            this.txtPrice1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPrice1.ListItemImage")));
            this.txtPrice1.ListMultiSelection = true;
            this.txtPrice1.ListOnlyView = false;
            this.txtPrice1.Location = new System.Drawing.Point(3, 3);
            this.txtPrice1.LookupAsPopupList = false;
            this.txtPrice1.LookupAutoSearchFields = new string[0];
            this.txtPrice1.LookupCanCreate = false;
            this.txtPrice1.LookupField1 = "";
            this.txtPrice1.LookupField2 = "";
            this.txtPrice1.LookupFilter = "";
            this.txtPrice1.LookupOtherFields = null;
            this.txtPrice1.LookupTable = "";
            this.txtPrice1.MaximumLength = 10;
            this.txtPrice1.MultiLineText = false;
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.NumericMask = "";
            this.txtPrice1.NumericMaximum = ((long)(2147483647));
            this.txtPrice1.NumericMinimum = ((long)(0));
            this.txtPrice1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPrice1.Orientation = Library.Orientation.Vertical;
            this.txtPrice1.ReadOnly = false;
            this.txtPrice1.RestrictedChars = "";
            this.txtPrice1.SelectedIndex = -1;
            this.txtPrice1.Size = new System.Drawing.Size(368, 22);
            this.txtPrice1.TabIndex = 2;
            this.txtPrice1.TooltipText = "";
            this.txtPrice1.TreeItems = null;
            this.txtPrice1.Value = "0";
            this.txtPrice1.Visible_FileBox_AddButton = false;
            // 
            // pagePricesV
            // 
            this.pagePricesV.Controls.Add(this.txtPriceV7);
            this.pagePricesV.Controls.Add(this.txtPriceV6);
            this.pagePricesV.Controls.Add(this.txtPriceV5);
            this.pagePricesV.Controls.Add(this.txtPriceV4);
            this.pagePricesV.Controls.Add(this.txtPriceV3);
            this.pagePricesV.Controls.Add(this.txtPriceV2);
            this.pagePricesV.Controls.Add(this.txtPriceV1);
            this.pagePricesV.Location = new System.Drawing.Point(-10000, -10000);
            this.pagePricesV.Name = "pagePricesV";
            this.pagePricesV.Size = new System.Drawing.Size(374, 240);
            // 
            // txtPriceV7
            // 
            this.txtPriceV7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceV7.AutoSizeBox = true;
            this.txtPriceV7.AutoSort = true;
            this.txtPriceV7.BackColor = System.Drawing.Color.Transparent;
            this.txtPriceV7.Canceled = false;
            this.txtPriceV7.CheckList = false;
            this.txtPriceV7.Customizable = false;
            this.txtPriceV7.DataFieldName = "";
            this.txtPriceV7.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPriceV7.DataTableName = "";
            this.txtPriceV7.DecimalPlaces = 2;
            this.txtPriceV7.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPriceV7.DropDownWidth = 0;
            this.txtPriceV7.EditorLeftMargin = 91;
            this.txtPriceV7.EditorTopMargin = 15;
            this.txtPriceV7.FieldType = InputPrompt.EntryType.String;
            this.txtPriceV7.FileFilter = "All File (*.*)|*.*";
            this.txtPriceV7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPriceV7.FinderCriteriaFieldNames = null;
            this.txtPriceV7.FinderType = EventClasses.FinderPadType.None;
            this.txtPriceV7.InitialFolder = "C:\\";
            this.txtPriceV7.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPriceV7.Items = new EventClasses.Tupple[0];
            this.txtPriceV7.Key = null;
            this.txtPriceV7.LabelText = "Price 7:";
            this.txtPriceV7.LabelVisible = true;
            this.txtPriceV7.ListColumnSortable = false;
            this.txtPriceV7.ListColumnTitle = "";
            this.txtPriceV7.ListColumnWidth = 0;
            this.txtPriceV7.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV7.ListItemImage")));
            this.txtPriceV7.ListMultiSelection = true;
            this.txtPriceV7.ListOnlyView = false;
            this.txtPriceV7.Location = new System.Drawing.Point(3, 147);
            this.txtPriceV7.LookupAsPopupList = false;
            this.txtPriceV7.LookupAutoSearchFields = new string[0];
            this.txtPriceV7.LookupCanCreate = false;
            this.txtPriceV7.LookupField1 = "";
            this.txtPriceV7.LookupField2 = "";
            this.txtPriceV7.LookupFilter = "";
            this.txtPriceV7.LookupOtherFields = null;
            this.txtPriceV7.LookupTable = "";
            this.txtPriceV7.MaximumLength = 10;
            this.txtPriceV7.MultiLineText = false;
            this.txtPriceV7.Name = "txtPriceV7";
            this.txtPriceV7.NumericMask = "";
            this.txtPriceV7.NumericMaximum = ((long)(2147483647));
            this.txtPriceV7.NumericMinimum = ((long)(-2147483647));
            this.txtPriceV7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPriceV7.Orientation = Library.Orientation.Vertical;
            this.txtPriceV7.ReadOnly = true;
            this.txtPriceV7.RestrictedChars = "";
            this.txtPriceV7.SelectedIndex = -1;
            this.txtPriceV7.Size = new System.Drawing.Size(368, 22);
            this.txtPriceV7.TabIndex = 15;
            this.txtPriceV7.TooltipText = "";
            this.txtPriceV7.TreeItems = null;
            this.txtPriceV7.Value = "0.00";
            this.txtPriceV7.Visible_FileBox_AddButton = false;
            // 
            // txtPriceV6
            // 
            this.txtPriceV6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceV6.AutoSizeBox = true;
            this.txtPriceV6.AutoSort = true;
            this.txtPriceV6.BackColor = System.Drawing.Color.Transparent;
            this.txtPriceV6.Canceled = false;
            this.txtPriceV6.CheckList = false;
            this.txtPriceV6.Customizable = false;
            this.txtPriceV6.DataFieldName = "";
            this.txtPriceV6.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPriceV6.DataTableName = "";
            this.txtPriceV6.DecimalPlaces = 2;
            this.txtPriceV6.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPriceV6.DropDownWidth = 0;
            this.txtPriceV6.EditorLeftMargin = 91;
            this.txtPriceV6.EditorTopMargin = 15;
            this.txtPriceV6.FieldType = InputPrompt.EntryType.String;
            this.txtPriceV6.FileFilter = "All File (*.*)|*.*";
            this.txtPriceV6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPriceV6.FinderCriteriaFieldNames = null;
            this.txtPriceV6.FinderType = EventClasses.FinderPadType.None;
            this.txtPriceV6.InitialFolder = "C:\\";
            this.txtPriceV6.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPriceV6.Items = new EventClasses.Tupple[0];
            this.txtPriceV6.Key = null;
            this.txtPriceV6.LabelText = "Price 6:";
            this.txtPriceV6.LabelVisible = true;
            this.txtPriceV6.ListColumnSortable = false;
            this.txtPriceV6.ListColumnTitle = "";
            this.txtPriceV6.ListColumnWidth = 0;
            this.txtPriceV6.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV6.ListItemImage")));
            this.txtPriceV6.ListMultiSelection = true;
            this.txtPriceV6.ListOnlyView = false;
            this.txtPriceV6.Location = new System.Drawing.Point(3, 123);
            this.txtPriceV6.LookupAsPopupList = false;
            this.txtPriceV6.LookupAutoSearchFields = new string[0];
            this.txtPriceV6.LookupCanCreate = false;
            this.txtPriceV6.LookupField1 = "";
            this.txtPriceV6.LookupField2 = "";
            this.txtPriceV6.LookupFilter = "";
            this.txtPriceV6.LookupOtherFields = null;
            this.txtPriceV6.LookupTable = "";
            this.txtPriceV6.MaximumLength = 10;
            this.txtPriceV6.MultiLineText = false;
            this.txtPriceV6.Name = "txtPriceV6";
            this.txtPriceV6.NumericMask = "";
            this.txtPriceV6.NumericMaximum = ((long)(2147483647));
            this.txtPriceV6.NumericMinimum = ((long)(-2147483647));
            this.txtPriceV6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPriceV6.Orientation = Library.Orientation.Vertical;
            this.txtPriceV6.ReadOnly = true;
            this.txtPriceV6.RestrictedChars = "";
            this.txtPriceV6.SelectedIndex = -1;
            this.txtPriceV6.Size = new System.Drawing.Size(368, 22);
            this.txtPriceV6.TabIndex = 14;
            this.txtPriceV6.TooltipText = "";
            this.txtPriceV6.TreeItems = null;
            this.txtPriceV6.Value = "0.00";
            this.txtPriceV6.Visible_FileBox_AddButton = false;
            // 
            // txtPriceV5
            // 
            this.txtPriceV5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceV5.AutoSizeBox = true;
            this.txtPriceV5.AutoSort = true;
            this.txtPriceV5.BackColor = System.Drawing.Color.Transparent;
            this.txtPriceV5.Canceled = false;
            this.txtPriceV5.CheckList = false;
            this.txtPriceV5.Customizable = false;
            this.txtPriceV5.DataFieldName = "";
            this.txtPriceV5.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPriceV5.DataTableName = "";
            this.txtPriceV5.DecimalPlaces = 2;
            this.txtPriceV5.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPriceV5.DropDownWidth = 0;
            this.txtPriceV5.EditorLeftMargin = 91;
            this.txtPriceV5.EditorTopMargin = 15;
            this.txtPriceV5.FieldType = InputPrompt.EntryType.String;
            this.txtPriceV5.FileFilter = "All File (*.*)|*.*";
            this.txtPriceV5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPriceV5.FinderCriteriaFieldNames = null;
            this.txtPriceV5.FinderType = EventClasses.FinderPadType.None;
            this.txtPriceV5.InitialFolder = "C:\\";
            this.txtPriceV5.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPriceV5.Items = new EventClasses.Tupple[0];
            this.txtPriceV5.Key = null;
            this.txtPriceV5.LabelText = "Price 5:";
            this.txtPriceV5.LabelVisible = true;
            this.txtPriceV5.ListColumnSortable = false;
            this.txtPriceV5.ListColumnTitle = "";
            this.txtPriceV5.ListColumnWidth = 0;
            this.txtPriceV5.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV5.ListItemImage")));
            this.txtPriceV5.ListMultiSelection = true;
            this.txtPriceV5.ListOnlyView = false;
            this.txtPriceV5.Location = new System.Drawing.Point(3, 99);
            this.txtPriceV5.LookupAsPopupList = false;
            this.txtPriceV5.LookupAutoSearchFields = new string[0];
            this.txtPriceV5.LookupCanCreate = false;
            this.txtPriceV5.LookupField1 = "";
            this.txtPriceV5.LookupField2 = "";
            this.txtPriceV5.LookupFilter = "";
            this.txtPriceV5.LookupOtherFields = null;
            this.txtPriceV5.LookupTable = "";
            this.txtPriceV5.MaximumLength = 10;
            this.txtPriceV5.MultiLineText = false;
            this.txtPriceV5.Name = "txtPriceV5";
            this.txtPriceV5.NumericMask = "";
            this.txtPriceV5.NumericMaximum = ((long)(2147483647));
            this.txtPriceV5.NumericMinimum = ((long)(-2147483647));
            this.txtPriceV5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPriceV5.Orientation = Library.Orientation.Vertical;
            this.txtPriceV5.ReadOnly = true;
            this.txtPriceV5.RestrictedChars = "";
            this.txtPriceV5.SelectedIndex = -1;
            this.txtPriceV5.Size = new System.Drawing.Size(368, 22);
            this.txtPriceV5.TabIndex = 13;
            this.txtPriceV5.TooltipText = "";
            this.txtPriceV5.TreeItems = null;
            this.txtPriceV5.Value = "0.00";
            this.txtPriceV5.Visible_FileBox_AddButton = false;
            // 
            // txtPriceV4
            // 
            this.txtPriceV4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceV4.AutoSizeBox = true;
            this.txtPriceV4.AutoSort = true;
            this.txtPriceV4.BackColor = System.Drawing.Color.Transparent;
            this.txtPriceV4.Canceled = false;
            this.txtPriceV4.CheckList = false;
            this.txtPriceV4.Customizable = false;
            this.txtPriceV4.DataFieldName = "";
            this.txtPriceV4.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPriceV4.DataTableName = "";
            this.txtPriceV4.DecimalPlaces = 2;
            this.txtPriceV4.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPriceV4.DropDownWidth = 0;
            this.txtPriceV4.EditorLeftMargin = 91;
            this.txtPriceV4.EditorTopMargin = 15;
            this.txtPriceV4.FieldType = InputPrompt.EntryType.String;
            this.txtPriceV4.FileFilter = "All File (*.*)|*.*";
            this.txtPriceV4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPriceV4.FinderCriteriaFieldNames = null;
            this.txtPriceV4.FinderType = EventClasses.FinderPadType.None;
            this.txtPriceV4.InitialFolder = "C:\\";
            this.txtPriceV4.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPriceV4.Items = new EventClasses.Tupple[0];
            this.txtPriceV4.Key = null;
            this.txtPriceV4.LabelText = "Price 4:";
            this.txtPriceV4.LabelVisible = true;
            this.txtPriceV4.ListColumnSortable = false;
            this.txtPriceV4.ListColumnTitle = "";
            this.txtPriceV4.ListColumnWidth = 0;
            this.txtPriceV4.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV4.ListItemImage")));
            this.txtPriceV4.ListMultiSelection = true;
            this.txtPriceV4.ListOnlyView = false;
            this.txtPriceV4.Location = new System.Drawing.Point(3, 75);
            this.txtPriceV4.LookupAsPopupList = false;
            this.txtPriceV4.LookupAutoSearchFields = new string[0];
            this.txtPriceV4.LookupCanCreate = false;
            this.txtPriceV4.LookupField1 = "";
            this.txtPriceV4.LookupField2 = "";
            this.txtPriceV4.LookupFilter = "";
            this.txtPriceV4.LookupOtherFields = null;
            this.txtPriceV4.LookupTable = "";
            this.txtPriceV4.MaximumLength = 10;
            this.txtPriceV4.MultiLineText = false;
            this.txtPriceV4.Name = "txtPriceV4";
            this.txtPriceV4.NumericMask = "";
            this.txtPriceV4.NumericMaximum = ((long)(2147483647));
            this.txtPriceV4.NumericMinimum = ((long)(-2147483647));
            this.txtPriceV4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPriceV4.Orientation = Library.Orientation.Vertical;
            this.txtPriceV4.ReadOnly = true;
            this.txtPriceV4.RestrictedChars = "";
            this.txtPriceV4.SelectedIndex = -1;
            this.txtPriceV4.Size = new System.Drawing.Size(368, 22);
            this.txtPriceV4.TabIndex = 12;
            this.txtPriceV4.TooltipText = "";
            this.txtPriceV4.TreeItems = null;
            this.txtPriceV4.Value = "0.00";
            this.txtPriceV4.Visible_FileBox_AddButton = false;
            // 
            // txtPriceV3
            // 
            this.txtPriceV3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceV3.AutoSizeBox = true;
            this.txtPriceV3.AutoSort = true;
            this.txtPriceV3.BackColor = System.Drawing.Color.Transparent;
            this.txtPriceV3.Canceled = false;
            this.txtPriceV3.CheckList = false;
            this.txtPriceV3.Customizable = false;
            this.txtPriceV3.DataFieldName = "";
            this.txtPriceV3.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPriceV3.DataTableName = "";
            this.txtPriceV3.DecimalPlaces = 2;
            this.txtPriceV3.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPriceV3.DropDownWidth = 0;
            this.txtPriceV3.EditorLeftMargin = 91;
            this.txtPriceV3.EditorTopMargin = 15;
            this.txtPriceV3.FieldType = InputPrompt.EntryType.String;
            this.txtPriceV3.FileFilter = "All File (*.*)|*.*";
            this.txtPriceV3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPriceV3.FinderCriteriaFieldNames = null;
            this.txtPriceV3.FinderType = EventClasses.FinderPadType.None;
            this.txtPriceV3.InitialFolder = "C:\\";
            this.txtPriceV3.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPriceV3.Items = new EventClasses.Tupple[0];
            this.txtPriceV3.Key = null;
            this.txtPriceV3.LabelText = "Price 3:";
            this.txtPriceV3.LabelVisible = true;
            this.txtPriceV3.ListColumnSortable = false;
            this.txtPriceV3.ListColumnTitle = "";
            this.txtPriceV3.ListColumnWidth = 0;
            this.txtPriceV3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV3.ListItemImage")));
            this.txtPriceV3.ListMultiSelection = true;
            this.txtPriceV3.ListOnlyView = false;
            this.txtPriceV3.Location = new System.Drawing.Point(3, 51);
            this.txtPriceV3.LookupAsPopupList = false;
            this.txtPriceV3.LookupAutoSearchFields = new string[0];
            this.txtPriceV3.LookupCanCreate = false;
            this.txtPriceV3.LookupField1 = "";
            this.txtPriceV3.LookupField2 = "";
            this.txtPriceV3.LookupFilter = "";
            this.txtPriceV3.LookupOtherFields = null;
            this.txtPriceV3.LookupTable = "";
            this.txtPriceV3.MaximumLength = 10;
            this.txtPriceV3.MultiLineText = false;
            this.txtPriceV3.Name = "txtPriceV3";
            this.txtPriceV3.NumericMask = "";
            this.txtPriceV3.NumericMaximum = ((long)(2147483647));
            this.txtPriceV3.NumericMinimum = ((long)(-2147483647));
            this.txtPriceV3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPriceV3.Orientation = Library.Orientation.Vertical;
            this.txtPriceV3.ReadOnly = true;
            this.txtPriceV3.RestrictedChars = "";
            this.txtPriceV3.SelectedIndex = -1;
            this.txtPriceV3.Size = new System.Drawing.Size(368, 22);
            this.txtPriceV3.TabIndex = 11;
            this.txtPriceV3.TooltipText = "";
            this.txtPriceV3.TreeItems = null;
            this.txtPriceV3.Value = "0.00";
            this.txtPriceV3.Visible_FileBox_AddButton = false;
            // 
            // txtPriceV2
            // 
            this.txtPriceV2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceV2.AutoSizeBox = true;
            this.txtPriceV2.AutoSort = true;
            this.txtPriceV2.BackColor = System.Drawing.Color.Transparent;
            this.txtPriceV2.Canceled = false;
            this.txtPriceV2.CheckList = false;
            this.txtPriceV2.Customizable = false;
            this.txtPriceV2.DataFieldName = "";
            this.txtPriceV2.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPriceV2.DataTableName = "";
            this.txtPriceV2.DecimalPlaces = 2;
            this.txtPriceV2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPriceV2.DropDownWidth = 0;
            this.txtPriceV2.EditorLeftMargin = 91;
            this.txtPriceV2.EditorTopMargin = 15;
            this.txtPriceV2.FieldType = InputPrompt.EntryType.String;
            this.txtPriceV2.FileFilter = "All File (*.*)|*.*";
            this.txtPriceV2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPriceV2.FinderCriteriaFieldNames = null;
            this.txtPriceV2.FinderType = EventClasses.FinderPadType.None;
            this.txtPriceV2.InitialFolder = "C:\\";
            this.txtPriceV2.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPriceV2.Items = new EventClasses.Tupple[0];
            this.txtPriceV2.Key = null;
            this.txtPriceV2.LabelText = "Price 2:";
            this.txtPriceV2.LabelVisible = true;
            this.txtPriceV2.ListColumnSortable = false;
            this.txtPriceV2.ListColumnTitle = "";
            this.txtPriceV2.ListColumnWidth = 0;
            this.txtPriceV2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV2.ListItemImage")));
            this.txtPriceV2.ListMultiSelection = true;
            this.txtPriceV2.ListOnlyView = false;
            this.txtPriceV2.Location = new System.Drawing.Point(3, 27);
            this.txtPriceV2.LookupAsPopupList = false;
            this.txtPriceV2.LookupAutoSearchFields = new string[0];
            this.txtPriceV2.LookupCanCreate = false;
            this.txtPriceV2.LookupField1 = "";
            this.txtPriceV2.LookupField2 = "";
            this.txtPriceV2.LookupFilter = "";
            this.txtPriceV2.LookupOtherFields = null;
            this.txtPriceV2.LookupTable = "";
            this.txtPriceV2.MaximumLength = 10;
            this.txtPriceV2.MultiLineText = false;
            this.txtPriceV2.Name = "txtPriceV2";
            this.txtPriceV2.NumericMask = "";
            this.txtPriceV2.NumericMaximum = ((long)(2147483647));
            this.txtPriceV2.NumericMinimum = ((long)(-2147483647));
            this.txtPriceV2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPriceV2.Orientation = Library.Orientation.Vertical;
            this.txtPriceV2.ReadOnly = true;
            this.txtPriceV2.RestrictedChars = "";
            this.txtPriceV2.SelectedIndex = -1;
            this.txtPriceV2.Size = new System.Drawing.Size(368, 22);
            this.txtPriceV2.TabIndex = 10;
            this.txtPriceV2.TooltipText = "";
            this.txtPriceV2.TreeItems = null;
            this.txtPriceV2.Value = "0.00";
            this.txtPriceV2.Visible_FileBox_AddButton = false;
            // 
            // txtPriceV1
            // 
            this.txtPriceV1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceV1.AutoSizeBox = true;
            this.txtPriceV1.AutoSort = true;
            this.txtPriceV1.BackColor = System.Drawing.Color.Transparent;
            this.txtPriceV1.Canceled = false;
            this.txtPriceV1.CheckList = false;
            this.txtPriceV1.Customizable = false;
            this.txtPriceV1.DataFieldName = "";
            this.txtPriceV1.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.txtPriceV1.DataTableName = "";
            this.txtPriceV1.DecimalPlaces = 2;
            this.txtPriceV1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPriceV1.DropDownWidth = 0;
            this.txtPriceV1.EditorLeftMargin = 91;
            this.txtPriceV1.EditorTopMargin = 15;
            this.txtPriceV1.FieldType = InputPrompt.EntryType.String;
            this.txtPriceV1.FileFilter = "All File (*.*)|*.*";
            this.txtPriceV1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPriceV1.FinderCriteriaFieldNames = null;
            this.txtPriceV1.FinderType = EventClasses.FinderPadType.None;
            this.txtPriceV1.InitialFolder = "C:\\";
            this.txtPriceV1.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtPriceV1.Items = new EventClasses.Tupple[0];
            this.txtPriceV1.Key = null;
            this.txtPriceV1.LabelText = "Price 1:";
            this.txtPriceV1.LabelVisible = true;
            this.txtPriceV1.ListColumnSortable = false;
            this.txtPriceV1.ListColumnTitle = "";
            this.txtPriceV1.ListColumnWidth = 0;
            this.txtPriceV1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV1.ListItemImage")));
            this.txtPriceV1.ListMultiSelection = true;
            this.txtPriceV1.ListOnlyView = false;
            this.txtPriceV1.Location = new System.Drawing.Point(3, 3);
            this.txtPriceV1.LookupAsPopupList = false;
            this.txtPriceV1.LookupAutoSearchFields = new string[0];
            this.txtPriceV1.LookupCanCreate = false;
            this.txtPriceV1.LookupField1 = "";
            this.txtPriceV1.LookupField2 = "";
            this.txtPriceV1.LookupFilter = "";
            this.txtPriceV1.LookupOtherFields = null;
            this.txtPriceV1.LookupTable = "";
            this.txtPriceV1.MaximumLength = 10;
            this.txtPriceV1.MultiLineText = false;
            this.txtPriceV1.Name = "txtPriceV1";
            this.txtPriceV1.NumericMask = "";
            this.txtPriceV1.NumericMaximum = ((long)(2147483647));
            this.txtPriceV1.NumericMinimum = ((long)(-2147483647));
            this.txtPriceV1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPriceV1.Orientation = Library.Orientation.Vertical;
            this.txtPriceV1.ReadOnly = true;
            this.txtPriceV1.RestrictedChars = "";
            this.txtPriceV1.SelectedIndex = -1;
            this.txtPriceV1.Size = new System.Drawing.Size(368, 22);
            this.txtPriceV1.TabIndex = 9;
            this.txtPriceV1.TooltipText = "";
            this.txtPriceV1.TreeItems = null;
            this.txtPriceV1.Value = "0.00";
            this.txtPriceV1.Visible_FileBox_AddButton = false;
            // 
            // tabPrices
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.tabPrices.Appearance = appearance1;
            this.tabPrices.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabPrices.Controls.Add(this.pagePrices);
            this.tabPrices.Controls.Add(this.pagePricesV);
            this.tabPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrices.Location = new System.Drawing.Point(0, 0);
            this.tabPrices.Name = "tabPrices";
            this.tabPrices.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabPrices.Size = new System.Drawing.Size(376, 263);
            this.tabPrices.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.OneNote;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.tabPrices.TabHeaderAreaAppearance = appearance2;
            this.tabPrices.TabIndex = 18;
            ultraTab1.TabPage = this.pagePrices;
            ultraTab1.Text = "Prices Excl. VAT";
            ultraTab2.TabPage = this.pagePricesV;
            ultraTab2.Text = "Prices Incl. VAT";
            this.tabPrices.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabPrices.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabPrices.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrices_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(374, 240);
            // 
            // chkUnpriced
            // 
            this.chkUnpriced.AutoSizeBox = true;
            this.chkUnpriced.AutoSort = true;
            this.chkUnpriced.BackColor = System.Drawing.Color.Transparent;
            this.chkUnpriced.Canceled = false;
            this.chkUnpriced.CheckList = false;
            this.chkUnpriced.Customizable = false;
            this.chkUnpriced.DataFieldName = "";
            this.chkUnpriced.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            this.chkUnpriced.DataTableName = "";
            this.chkUnpriced.DecimalPlaces = 4;
            this.chkUnpriced.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkUnpriced.DropDownWidth = 0;
            this.chkUnpriced.EditorLeftMargin = 91;
            this.chkUnpriced.EditorTopMargin = 15;
            this.chkUnpriced.FieldType = InputPrompt.EntryType.Tick;
            this.chkUnpriced.FileFilter = "All File (*.*)|*.*";
            this.chkUnpriced.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.chkUnpriced.FinderCriteriaFieldNames = null;
            this.chkUnpriced.FinderType = EventClasses.FinderPadType.None;
            this.chkUnpriced.InitialFolder = "C:\\";
            this.chkUnpriced.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.chkUnpriced.Items = new EventClasses.Tupple[0];
            this.chkUnpriced.Key = null;
            this.chkUnpriced.LabelText = "Is an unpriced product";
            this.chkUnpriced.LabelVisible = false;
            this.chkUnpriced.ListColumnSortable = false;
            this.chkUnpriced.ListColumnTitle = "";
            this.chkUnpriced.ListColumnWidth = 0;
            this.chkUnpriced.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkUnpriced.ListItemImage")));
            this.chkUnpriced.ListMultiSelection = true;
            this.chkUnpriced.ListOnlyView = false;
            this.chkUnpriced.Location = new System.Drawing.Point(92, 175);
            this.chkUnpriced.LookupAsPopupList = false;
            this.chkUnpriced.LookupAutoSearchFields = new string[0];
            this.chkUnpriced.LookupCanCreate = false;
            this.chkUnpriced.LookupField1 = "";
            this.chkUnpriced.LookupField2 = "";
            this.chkUnpriced.LookupFilter = "";
            this.chkUnpriced.LookupOtherFields = null;
            this.chkUnpriced.LookupTable = "";
            this.chkUnpriced.MaximumLength = 10;
            this.chkUnpriced.MultiLineText = false;
            this.chkUnpriced.Name = "chkUnpriced";
            this.chkUnpriced.NumericMask = "";
            this.chkUnpriced.NumericMaximum = ((long)(2147483647));
            this.chkUnpriced.NumericMinimum = ((long)(0));
            this.chkUnpriced.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkUnpriced.Orientation = Library.Orientation.Vertical;
            this.chkUnpriced.ReadOnly = false;
            this.chkUnpriced.RestrictedChars = "";
            this.chkUnpriced.SelectedIndex = -1;
            this.chkUnpriced.Size = new System.Drawing.Size(166, 17);
            this.chkUnpriced.TabIndex = 9;
            this.chkUnpriced.TooltipText = "";
            this.chkUnpriced.TreeItems = null;
            this.chkUnpriced.Value = "False";
            this.chkUnpriced.Visible_FileBox_AddButton = false;
            // 
            // Stock_Prices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabPrices);
            this.Name = "Stock_Prices";
            this.Size = new System.Drawing.Size(376, 263);
            this.Load += new System.EventHandler(this.Stock_Prices_Load);
            this.pagePrices.ResumeLayout(false);
            this.pagePricesV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrices)).EndInit();
            this.tabPrices.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
