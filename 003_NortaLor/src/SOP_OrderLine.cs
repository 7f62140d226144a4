/*
 * Provides a WinForms control for editing one sales order line and keeps its money fields in step
 * with what the user enters. The constructor fills the pick lists from a `SalesOrderProcess`
 * instance. `Load` then wires change handlers so that edits to quantity, unit price, discount,
 * postage or tax code call `CalculateValues`, which rewrites quantity price, discount amount,
 * gross, VAT and net. Quantity and campaign changes first fetch a new unit price and discount,
 * using `_acctCode`, so the host should set `AccountCode` and `StockCode` before the user edits.
 * Clicking OK checks location, nominal and tax code, then raises `UserConfirmed` and closes the
 * hosting form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.AdvTree;
using EventClasses;
using Library;

namespace NortaLor
{
    /// <summary>
    /// Exposes every field as a property over its control, so callers read and write the line only
    /// through these properties and never through the child controls.
    /// </summary>
    public class SOP_OrderLine : UserControl
    {
        /// <summary>
        /// `InitializeComponent` has to run first because it creates the combos that the populate
        /// calls below fill.
        /// </summary>
        public SOP_OrderLine()
        {
            InitializeComponent();
            // populate items
            SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getMiscCodeList(4),cboLang);
            // `sop` is already built here, because field initializers run before the constructor
            // body.
            Utilities.SharedRoutines.PopulateCombo(sop.getLocations(), cboLocn);
            Utilities.SharedRoutines.PopulateCombo(sop.getTaxCodeList(), cboTax);
            Utilities.SharedRoutines.PopulateCombo(sop.getCreditReasons(), cboReason);
            // The nominal finder asks this control for its records, and the handler runs the
            // finder's own query string against `sop.DATABASE`.
            txtNominal.QueryDatabase += new EventHandler<Finder_Event>(txtNominal_QueryDatabase);
            txtDiscRate.ButtonCustomClick += new EventHandler(txtDiscRate_ButtonCustomClick);
        }
        /// <summary>
        /// Every price, discount, lookup and validation call in this control goes through this one
        /// instance.
        /// </summary>
        private Utilities.SalesOrderProcess sop = new Utilities.SalesOrderProcess(true);
        /// <summary>
        /// Starts at -1 until a caller sets `LineNumber`; the control only stores it.
        /// </summary>
        private int _lineNumber = -1;
        /// <summary>
        /// Empty until `AccountCode` is set, and the quantity and campaign handlers pass it to the
        /// price matrix as it stands.
        /// </summary>
        private string _acctCode = "";
        /// <summary>
        /// Raised only from `btnOk_Click`, and only after all three required fields pass.
        /// </summary>
        public event EventHandler UserConfirmed;
        /// <summary>
        /// Asks first, then replaces the discount with the matrix discount for the current account,
        /// stock and quantity, using the overload without a price number.
        /// </summary>
        private void txtDiscRate_ButtonCustomClick(object sender, EventArgs e)
        {
            if (Utilities.ErrorLogger.ConfirmTrue("You are about to generate the discount matrix. Proceed?"))
                this.DiscountRate = sop.getMatrixValues(this.AccountCode, this.StockCode, this.Quantity).Discount;
        }
        private void txtUnitPrice_ButtonCustomClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Looked up again on every read, so it always follows the current `AccountCode`; used only
        /// for the price matrix overload.
        /// </summary>
        private int PriceNumber
        {
            get
            {
                return sop.ACCOUNT.getDealerPriceNo(this.AccountCode);
            }
        }
        private void txtNominal_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            e.Records = sop.DATABASE.GetRecordset(e.QueryString);
        }
        /// <summary>
        /// The handlers are wired here rather than in the constructor, so values a caller sets
        /// before the control loads trigger no price lookup or recalculation. `FindForm` is null
        /// when the control is not on a form, in which case no accept button is set.
        /// </summary>
        private void SOP_OrderLine_Load(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
                this.FindForm().AcceptButton = this.btnOk;
            this.cboCampaign.SelectedIndexChanged += new EventHandler(cboCampaign_SelectedIndexChanged);
            this.txtQty.ValueChanged += new EventHandler(txtQty_ValueChanged);
            this.txtDiscRate.ValueChanged += new EventHandler(Transaction_ValueChanged);
            this.txtPostage.ValueChanged += new EventHandler(Transaction_ValueChanged);
            // Quantity has two handlers, and this one is added after `txtQty_ValueChanged`, so a
            // quantity change recalculates once more after the price and discount have been
            // refreshed.
            this.txtQty.ValueChanged += new EventHandler(Transaction_ValueChanged);
            this.txtUnitPrice.ValueChanged += new EventHandler(Transaction_ValueChanged);
            this.cboTax.SelectedIndexChanged += new EventHandler(Transaction_ValueChanged);
        }
        /// <summary>
        /// Chooses the price source. With a campaign selected, for example, the unit price becomes
        /// that campaign's price for the stock and the discount is forced to 0. With no campaign,
        /// both come from the matrix for account, stock and quantity, and the price also uses the
        /// dealer price number.
        /// </summary>
        private void txtQty_ValueChanged(object sender, EventArgs e)
        {
            if (this.Campaign.Trim() != "")
                this.UnitPrice = (decimal)sop.getCampaignPrice(this.StockCode, this.Campaign);
            else
                this.UnitPrice = (decimal)sop.getMatrixValues(_acctCode, this.StockCode, this.Quantity, PriceNumber).Price;
            this.DiscountRate = (this.Campaign.Trim() == "" ? sop.getMatrixValues(_acctCode, this.StockCode, this.Quantity).Discount : 0);
            this.CalculateValues();
        }
        private void chk_CheckedChanging(object sender, DevComponents.DotNetBar.Controls.CheckBoxXChangeEventArgs e)
        {
            e.Cancel = true;
        }
        private void Transaction_ValueChanged(object sender,EventArgs e)
        {
            this.CalculateValues();
        }
        /// <summary>
        /// Discount entry is locked while a campaign is selected, because campaign pricing always
        /// sets the discount to 0 below.
        /// </summary>
        private void cboCampaign_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtDiscRate.Enabled = (this.Campaign.Trim() == "");

            // Same price and discount choice as `txtQty_ValueChanged`, now driven by the campaign
            // selection.
            if (this.Campaign.Trim() != "") 
                this.UnitPrice = (decimal)sop.getCampaignPrice(this.StockCode, this.Campaign);
            else
                this.UnitPrice = (decimal)sop.getMatrixValues(_acctCode, this.StockCode, this.Quantity, PriceNumber).Price;

            this.DiscountRate = (this.Campaign.Trim() == "" ? sop.getMatrixValues(_acctCode, this.StockCode, this.Quantity).Discount : 0);
            this.CalculateValues();
        }
        /// <summary>
        /// Blocks nested calls while one pass is writing its outputs. If one of the calculation
        /// routines throws, the flag stays true and later calls return without recalculating.
        /// </summary>
        private bool _ignoreCalcs = false;
        private void CalculateValues()
        {
            if (!_ignoreCalcs)
            {
                _ignoreCalcs = true;
                // Quantity price is the gross calculated with a discount rate of 0, so it shows
                // the undiscounted value next to the discounted gross.
                this.QuantityPrice = Utilities.SharedRoutines.CalculateGross(this.Quantity, this.UnitPrice, 0, false);
                this.DiscountAmount = Utilities.SharedRoutines.CalculateDiscAmount(this.Quantity, this.UnitPrice, this.DiscountRate);
                this.Gross = Utilities.SharedRoutines.CalculateGross(this.Quantity, this.UnitPrice, this.DiscountRate, false);
                this.VAT = Utilities.SharedRoutines.CalculateTax(this.TaxCode, this.Quantity, this.UnitPrice, this.DiscountRate, this.StockCode,this.AccountCode, false);
                // Postage is added after the net calculation and is not passed to the tax or
                // discount routines. If `CalculateNET` returns 100 and postage is 5, net shows
                // 105.
                this.NetAmount = Utilities.SharedRoutines.CalculateNET(this.TaxCode, this.Quantity, this.UnitPrice, this.DiscountRate, this.StockCode,this.AccountCode, false) + this.Postage;
                _ignoreCalcs=false;
            }
        }
        /// <summary>
        /// Checks all three fields even after one fails, so every missing field turns red at once.
        /// Each failure takes the focus in turn, so the last failing field, tax code if it fails,
        /// ends up focused.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            bool ok = true;
            // A nominal code that `isValidNominal` rejects is cleared first, so it then fails the
            // empty check below and gets highlighted.
            if (this.NominalCode.Trim() != "")
            {
                if (!sop.NOMINAL.isValidNominal(this.NominalCode))
                    this.NominalCode = "";
            }
            if (this.StockLocation.Trim() == "")
            {
                this.highlighter1.SetHighlightColor(cboLocn, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                this.highlighter1.SetHighlightOnFocus(cboLocn, true);
                this.cboLocn.Focus();
                ok = false;
            }
            else
                this.highlighter1.SetHighlightColor(cboLocn, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            
            if (this.NominalCode.Trim() == "")
            {
                this.highlighter1.SetHighlightColor(txtNominal, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                this.highlighter1.SetHighlightOnFocus(txtNominal, true);
                this.txtNominal.Focus();
                ok = false;
            }
            else
                this.highlighter1.SetHighlightColor(txtNominal, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            if (this.TaxCode.Trim() == "")
            {
                this.highlighter1.SetHighlightColor(cboTax, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                this.highlighter1.SetHighlightOnFocus(cboTax, true);
                this.cboTax.Focus();
                ok = false;
            }
            else
                this.highlighter1.SetHighlightColor(cboTax, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            // The event is raised before the form closes, so handlers can still read the
            // properties while the form is open.
            if (ok)
            {
                this.RaiseUserConfirmed();
                if(this.FindForm()!=null)
                    this.FindForm().Close();
            }
        }
        private void RaiseUserConfirmed()
        {
            if (this.UserConfirmed != null)
                this.UserConfirmed(this, EventArgs.Empty);
        }
        /// <summary>
        /// The setter reloads the campaign list for the new stock code, so set `StockCode` before
        /// `Campaign`, because the campaign setter can only select an item from that list.
        /// </summary>
        public string StockCode
        {
            get
            {
                return this.txtStock.Text;
            }
            set
            {
                this.txtStock.Text = value;
                Utilities.SharedRoutines.PopulateCombo(sop.getCampaigns(this.txtStock.Text), cboCampaign);
            }
        }
        public string Reference
        {
            get
            {
                return this.txtReference.Text;
            }
            set
            {
                this.txtReference.Text = value;
            }
        }
        /// <summary>
        /// Returns "" when nothing is selected, which `btnOk_Click` treats as a missing location.
        /// </summary>
        public string StockLocation
        {
            get
            {
                if (this.cboLocn.SelectedItem != null)
                    return this.cboLocn.SelectedItem.ToString();
                return "";
            }
            set
            {
                this.cboLocn.SelectedItem=value;
            }
        }
        public bool StockLocationEnabled
        {
            get
            {
                return this.cboLocn.Enabled;
            }
            set
            {
                this.cboLocn.Enabled=value;
            }
        }
        public string Campaign
        {
            get
            {
                if (this.cboCampaign.SelectedItem != null)
                    return this.cboCampaign.SelectedItem.ToString();
                return "";
            }
            set
            {
                this.cboCampaign.SelectedItem = value;
            }
        }
        public string Description
        {
            get
            {
                return this.txtDescr.Text;
            }
            set
            {
                this.txtDescr.Text = value;
            }
        }
        /// <summary>
        /// Returns the finder's value only when it is a string, and null otherwise.
        /// </summary>
        public string NominalCode
        {
            get
            {
                return this.txtNominal.Value as string;
            }
            set
            {
                this.txtNominal.Value = value;
            }
        }
        /// <summary>
        /// The text of the selected tree node, or "" when no node is selected; the setter selects a
        /// node through `SharedDialogs.SetComboTreeValue`.
        /// </summary>
        public string TaxCode
        {
            get
            {
                if (this.cboTax.SelectedNode != null)
                    return this.cboTax.SelectedNode.Text;
                return "";
            }
            set
            {
                SharedDialogs.SetComboTreeValue(this.cboTax, value);
            }
        }

        /// <summary>
        /// Read back by parsing the text with `ToInteger` on every access; the designer limits the
        /// input to 0 through 999999999.
        /// </summary>
        public int Quantity
        {
            get
            {
                return Utilities.SharedRoutines.ToInteger(this.txtQty.Text);
            }
            set
            {
                this.txtQty.Text = value.ToString();
            }
        }
        public bool QuantityEnabled
        {
            get
            {
                return this.txtQty.Enabled;
            }
            set
            {
                this.txtQty.Enabled = value;
            }
        }
        public bool UpdateStockEnabled
        {
            get
            {
                return this.chkUpdate.Enabled;
            }
            set
            {
                this.chkUpdate.Enabled = value;
            }
        }
        public bool UpdateStock
        {
            get
            {
                return this.chkUpdate.Checked;
            }
            set
            {
                this.chkUpdate.Checked = value;
            }
        }
        /// <summary>
        /// The editor holds the price as a string, so the getter converts it on every read and the
        /// setter writes `ToString()` of the decimal.
        /// </summary>
        public decimal UnitPrice
        {
            get
            {
                return Utilities.SharedRoutines.ToDecimal(this.txtUnitPrice.Value);
            }
            set
            {
                this.txtUnitPrice.Value = value.ToString();
            }
        }
        public decimal QuantityPrice
        {
            get
            {
                return Utilities.SharedRoutines.ToDecimal(this.txtQtyPrice.Text);
            }
            set
            {
                this.txtQtyPrice.Text = value.ToString();
            }
        }
        public decimal Postage
        {
            get
            {
                return Utilities.SharedRoutines.ToDecimal(this.txtPostage.Text);
            }
            set
            {
                this.txtPostage.Text = value.ToString();
            }
        }
        /// <summary>
        /// A double, unlike the decimal amounts, and the designer limits it to 0 through 100.
        /// </summary>
        public double DiscountRate
        {
            get
            {
                return Utilities.SharedRoutines.ToDouble(this.txtDiscRate.Text);
            }
            set
            {
                this.txtDiscRate.Text = value.ToString();
            }
        }
        public decimal DiscountAmount
        {
            get
            {
                return Utilities.SharedRoutines.ToDecimal(this.txtDiscAmt.Text);
            }
            set
            {
                this.txtDiscAmt.Text = value.ToString();
            }
        }
        public decimal Gross
        {
            get
            {
                return Utilities.SharedRoutines.ToDecimal(this.txtGross.Text);
            }
            set
            {
                this.txtGross.Text = value.ToString();
            }
        }
        public decimal VAT
        {
            get
            {
                return Utilities.SharedRoutines.ToDecimal(this.txtVAT.Text);
            }
            set
            {
                this.txtVAT.Text = value.ToString();
            }
        }
        public decimal NetAmount
        {
            get
            {
                return Utilities.SharedRoutines.ToDecimal(this.txtNET.Text);
            }
            set
            {
                this.txtNET.Text = value.ToString();
            }
        }
        /// <summary>
        /// Write-only. The enum's integer value, turned into a string, selects the `cboStatus` item
        /// with that key; the designer defines keys "0", "1" and "2".
        /// </summary>
        internal DraraNo.SOP_Line_Status LineStatus
        {
            set
            {
                this.cboStatus.Value = Convert.ToString((int)value);
            }
        }
        public int LineNumber
        {
            get
            {
                return _lineNumber;
            }
            set
            {
                _lineNumber = value;
            }
        }
        /// <summary>
        /// Setting the account also relabels the money fields and reloads the territories for that
        /// account.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return _acctCode;
            }
            set
            {
                _acctCode = value;
                string cySym = Utilities.SharedRoutines.getForexSymbol(sop.ACCOUNT.GetDealerCurrency(_acctCode));
                // The symbol is added to the labels' current text, so each assignment with a
                // non-empty symbol adds another copy to all seven labels.
                if (cySym.Trim() != "")
                {
                    foreach (var item in new DevComponents.DotNetBar.LabelX[] { this.labelX9, this.labelX17, this.labelX10, this.labelX12, this.labelX13, this.labelX14, this.labelX15 })
                    {
                        item.Text += " " + cySym.Trim();
                    }
                }
                SharedDialogs.PopulateCombo(sop.ACCOUNT.getAccountTerritories(_acctCode), this.cboTerr);
            }
        }
        public bool CreditReasonEnabled
        {
            get
            {
                return this.cboReason.Enabled;
            }
            set
            {
                this.cboReason.Enabled = value;
            }
        }
        /// <summary>
        /// Same node-text rule as `TaxCode`; the designer starts `cboReason` disabled, and
        /// `CreditReasonEnabled` turns it on.
        /// </summary>
        public string CreditReason
        {
            get
            {
                if (this.cboReason.SelectedNode != null)
                    return this.cboReason.SelectedNode.Text;
                return "";
            }
            set
            {
                SharedDialogs.SetComboTreeValue(this.cboReason, value);
            }
        }
        public string Language
        {
            get
            {
                return this.cboLang.Value;
            }
            set
            {
                this.cboLang.Value = value;
            }
        }
        public string Territory
        {
            get
            {
                return this.cboTerr.Value;
            }
            set
            {
                this.cboTerr.Value = value;
            }
        }
        /// <summary>
        /// The designer starts this timer enabled at a 1 ms interval, so it fires once soon after
        /// the control is created, warns about a zero unit price, and then turns itself off.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.UnitPrice == 0)
            {
                Utilities.ErrorLogger.ShowTip("Please be aware of the zero price.", this.txtUnitPrice);
                this.txtUnitPrice.Focus();
            }
            this.timer1.Enabled = false;
        }

        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ribbonClientPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks first, then replaces the unit price with the matrix price, using the dealer price
        /// number, for the current account, stock and quantity.
        /// </summary>
        private void btnPriceMatrix_Click(object sender, EventArgs e)
        {
            if (Utilities.ErrorLogger.ConfirmTrue("You are about to generate the price matrix. Proceed?"))
                this.UnitPrice = (decimal)sop.getMatrixValues(this.AccountCode, this.StockCode, this.Quantity, PriceNumber).Price;
        }

        /// <summary>
        /// Holds the components created with a container, `timer1` among them, so that `Dispose`
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStock;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboLocn;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReference;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescr;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DoubleInput txtPostage;
        private DevComponents.Editors.IntegerInput txtQty;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGross;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDiscAmt;
        private DevComponents.Editors.DoubleInput txtDiscRate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNET;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVAT;
        private Library.RecordFinder txtNominal;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQtyPrice;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboTree cboReason;
        private DevComponents.AdvTree.Cell cell1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboCampaign;
        private DevComponents.DotNetBar.Controls.ComboTree cboTax;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUpdate;
        private Library.EntryPack cboStatus;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private Library.EntryPack cboTerr;
        private Library.EntryPack cboLang;
        private Library.EntryPack txtUnitPrice;
        private DevComponents.DotNetBar.ButtonX btnPriceMatrix;

        /// <summary>
        /// Releases the container's components only on an explicit dispose, then lets the base
        /// class dispose the child controls.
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
        /// Designer code that builds and lays out the controls, wires the OK, price-matrix, timer
        /// and `Load` handlers, and defines the three line-status items that `LineStatus` selects
        /// by key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_OrderLine));
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.chkUpdate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboTax = new DevComponents.DotNetBar.Controls.ComboTree();
            this.cboReason = new DevComponents.DotNetBar.Controls.ComboTree();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cboTerr = new Library.EntryPack();
            this.cboLang = new Library.EntryPack();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cboStatus = new Library.EntryPack();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtUnitPrice = new Library.EntryPack();
            this.btnPriceMatrix = new DevComponents.DotNetBar.ButtonX();
            this.txtQtyPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtNET = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtVAT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGross = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDiscAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDiscRate = new DevComponents.Editors.DoubleInput();
            this.txtPostage = new DevComponents.Editors.DoubleInput();
            this.txtQty = new DevComponents.Editors.IntegerInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtNominal = new Library.RecordFinder();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtDescr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboCampaign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtReference = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboLocn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.txtStock = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cell1 = new DevComponents.AdvTree.Cell();
            this.ribbonClientPanel1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominal)).BeginInit();
            this.SuspendLayout();
            // ribbonClientPanel1
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Controls.Add(this.chkUpdate);
            this.ribbonClientPanel1.Controls.Add(this.cboTax);
            this.ribbonClientPanel1.Controls.Add(this.cboReason);
            this.ribbonClientPanel1.Controls.Add(this.labelX16);
            this.ribbonClientPanel1.Controls.Add(this.groupPanel3);
            this.ribbonClientPanel1.Controls.Add(this.groupPanel2);
            this.ribbonClientPanel1.Controls.Add(this.groupPanel1);
            this.ribbonClientPanel1.Controls.Add(this.txtNominal);
            this.ribbonClientPanel1.Controls.Add(this.labelX6);
            this.ribbonClientPanel1.Controls.Add(this.labelX7);
            this.ribbonClientPanel1.Controls.Add(this.labelX5);
            this.ribbonClientPanel1.Controls.Add(this.txtDescr);
            this.ribbonClientPanel1.Controls.Add(this.cboCampaign);
            this.ribbonClientPanel1.Controls.Add(this.labelX4);
            this.ribbonClientPanel1.Controls.Add(this.labelX3);
            this.ribbonClientPanel1.Controls.Add(this.txtReference);
            this.ribbonClientPanel1.Controls.Add(this.cboLocn);
            this.ribbonClientPanel1.Controls.Add(this.labelX2);
            this.ribbonClientPanel1.Controls.Add(this.labelX1);
            this.ribbonClientPanel1.Controls.Add(this.btnOk);
            this.ribbonClientPanel1.Controls.Add(this.txtStock);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(626, 333);
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.TabIndex = 3;
            this.ribbonClientPanel1.Click += new System.EventHandler(this.ribbonClientPanel1_Click);
            // chkUpdate
            this.chkUpdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUpdate.Location = new System.Drawing.Point(348, 5);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(181, 15);
            this.chkUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkUpdate.TabIndex = 9;
            this.chkUpdate.Text = "Update stock location quantity";
            this.chkUpdate.CheckedChanged += new System.EventHandler(this.checkBoxX1_CheckedChanged);
            // cboTax
            this.cboTax.BackColor = System.Drawing.SystemColors.Window;
            this.cboTax.BackgroundStyle.Class = "TextBoxBorder";
            this.cboTax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboTax.ButtonDropDown.Visible = true;
            this.cboTax.Location = new System.Drawing.Point(109, 108);
            this.cboTax.Name = "cboTax";
            this.cboTax.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.FullRowSelect;
            this.cboTax.Size = new System.Drawing.Size(133, 20);
            this.cboTax.TabIndex = 7;
            this.cboTax.Text = "T09";
            // cboReason
            this.cboReason.BackColor = System.Drawing.SystemColors.Window;
            this.cboReason.BackgroundStyle.Class = "TextBoxBorder";
            this.cboReason.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboReason.ButtonDropDown.Visible = true;
            this.cboReason.Enabled = false;
            this.cboReason.Location = new System.Drawing.Point(109, 82);
            this.cboReason.Name = "cboReason";
            this.cboReason.Size = new System.Drawing.Size(133, 20);
            this.cboReason.TabIndex = 5;
            this.cboReason.Text = "T09";
            // labelX16
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(15, 82);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(83, 15);
            this.labelX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX16.TabIndex = 4;
            this.labelX16.Text = "Credit R&eason:";
            // groupPanel3
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.Controls.Add(this.cboTerr);
            this.groupPanel3.Controls.Add(this.cboLang);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(132, 278);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(333, 48);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 21;
            this.groupPanel3.Text = "Rights...";
            // cboTerr
            this.cboTerr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTerr.AutoSizeBox = true;
            this.cboTerr.AutoSort = true;
            this.cboTerr.BackColor = System.Drawing.Color.Transparent;
            this.cboTerr.Canceled = false;
            this.cboTerr.CheckList = false;
            this.cboTerr.Customizable = false;
            this.cboTerr.DataFieldName = "";
            this.cboTerr.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboTerr.DataTableName = "";
            this.cboTerr.DecimalPlaces = 2;
            this.cboTerr.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboTerr.DropDownWidth = 0;
            this.cboTerr.EditorLeftMargin = 55;
            this.cboTerr.EditorTopMargin = 15;
            this.cboTerr.FieldType = InputPrompt.EntryType.DropDown;
            this.cboTerr.FileFilter = "All File (*.*)|*.*";
            this.cboTerr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboTerr.FinderCriteriaFieldNames = null;
            this.cboTerr.FinderType = EventClasses.FinderPadType.Default;
            this.cboTerr.InitialFolder = "C:\\";
            this.cboTerr.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboTerr.Items = new EventClasses.Tupple[0];
            this.cboTerr.Key = null;
            this.cboTerr.LabelText = "Territory";
            this.cboTerr.LabelVisible = true;
            this.cboTerr.ListColumnSortable = false;
            this.cboTerr.ListColumnTitle = "";
            this.cboTerr.ListColumnWidth = 0;
            this.cboTerr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTerr.ListItemImage")));
            this.cboTerr.ListMultiSelection = true;
            this.cboTerr.ListOnlyView = false;
            this.cboTerr.Location = new System.Drawing.Point(183, 3);
            this.cboTerr.LookupAutoSearchFields = new string[0];
            this.cboTerr.LookupCanCreate = false;
            this.cboTerr.LookupField1 = "";
            this.cboTerr.LookupField2 = "";
            this.cboTerr.LookupFilter = "";
            this.cboTerr.LookupOtherFields = null;
            this.cboTerr.LookupTable = "";
            this.cboTerr.MaximumLength = 50;
            this.cboTerr.MultiLineText = false;
            this.cboTerr.Name = "cboTerr";
            this.cboTerr.NumericMask = "";
            this.cboTerr.NumericMaximum = ((long)(2147483647));
            this.cboTerr.NumericMinimum = ((long)(-2147483647));
            this.cboTerr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTerr.Orientation = Library.Orientation.Horizontal;
            this.cboTerr.ReadOnly = true;
            this.cboTerr.RestrictedChars = "";
            this.cboTerr.SelectedIndex = -1;
            this.cboTerr.Size = new System.Drawing.Size(141, 23);
            this.cboTerr.TabIndex = 23;
            this.cboTerr.TooltipText = "";
            this.cboTerr.TreeItems = null;
            this.cboTerr.Value = "";
            this.cboTerr.Visible_FileBox_AddButton = false;
            // cboLang
            this.cboLang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLang.AutoSizeBox = true;
            this.cboLang.AutoSort = true;
            this.cboLang.BackColor = System.Drawing.Color.Transparent;
            this.cboLang.Canceled = false;
            this.cboLang.CheckList = false;
            this.cboLang.Customizable = false;
            this.cboLang.DataFieldName = "";
            this.cboLang.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboLang.DataTableName = "";
            this.cboLang.DecimalPlaces = 2;
            this.cboLang.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLang.DropDownWidth = 0;
            this.cboLang.EditorLeftMargin = 60;
            this.cboLang.EditorTopMargin = 15;
            this.cboLang.FieldType = InputPrompt.EntryType.DropDown;
            this.cboLang.FileFilter = "All File (*.*)|*.*";
            this.cboLang.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboLang.FinderCriteriaFieldNames = null;
            this.cboLang.FinderType = EventClasses.FinderPadType.Default;
            this.cboLang.InitialFolder = "C:\\";
            this.cboLang.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboLang.Items = new EventClasses.Tupple[0];
            this.cboLang.Key = null;
            this.cboLang.LabelText = "Language";
            this.cboLang.LabelVisible = true;
            this.cboLang.ListColumnSortable = false;
            this.cboLang.ListColumnTitle = "";
            this.cboLang.ListColumnWidth = 0;
            this.cboLang.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLang.ListItemImage")));
            this.cboLang.ListMultiSelection = true;
            this.cboLang.ListOnlyView = false;
            this.cboLang.Location = new System.Drawing.Point(3, 3);
            this.cboLang.LookupAutoSearchFields = new string[0];
            this.cboLang.LookupCanCreate = false;
            this.cboLang.LookupField1 = "";
            this.cboLang.LookupField2 = "";
            this.cboLang.LookupFilter = "";
            this.cboLang.LookupOtherFields = null;
            this.cboLang.LookupTable = "";
            this.cboLang.MaximumLength = 50;
            this.cboLang.MultiLineText = false;
            this.cboLang.Name = "cboLang";
            this.cboLang.NumericMask = "";
            this.cboLang.NumericMaximum = ((long)(2147483647));
            this.cboLang.NumericMinimum = ((long)(-2147483647));
            this.cboLang.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLang.Orientation = Library.Orientation.Horizontal;
            this.cboLang.ReadOnly = true;
            this.cboLang.RestrictedChars = "";
            this.cboLang.SelectedIndex = -1;
            this.cboLang.Size = new System.Drawing.Size(174, 23);
            this.cboLang.TabIndex = 22;
            this.cboLang.TooltipText = "";
            this.cboLang.TreeItems = null;
            this.cboLang.Value = "";
            this.cboLang.Visible_FileBox_AddButton = false;
            // groupPanel2
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.Controls.Add(this.cboStatus);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(15, 278);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(110, 48);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 21;
            this.groupPanel2.Text = "Line Status";
            // cboStatus
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus.AutoSizeBox = true;
            this.cboStatus.AutoSort = true;
            this.cboStatus.BackColor = System.Drawing.Color.Transparent;
            this.cboStatus.Canceled = false;
            this.cboStatus.CheckList = false;
            this.cboStatus.Customizable = false;
            this.cboStatus.DataFieldName = "";
            this.cboStatus.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboStatus.DataTableName = "";
            this.cboStatus.DecimalPlaces = 2;
            this.cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboStatus.DropDownWidth = 0;
            this.cboStatus.EditorLeftMargin = 91;
            this.cboStatus.EditorTopMargin = 15;
            this.cboStatus.FieldType = InputPrompt.EntryType.DropDown;
            this.cboStatus.FileFilter = "All File (*.*)|*.*";
            this.cboStatus.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboStatus.FinderCriteriaFieldNames = null;
            this.cboStatus.FinderType = EventClasses.FinderPadType.Default;
            this.cboStatus.InitialFolder = "C:\\";
            this.cboStatus.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Rejected";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Reserved";
            tupple3.Image = null;
            tupple3.Key = "2";
            tupple3.Tag = null;
            tupple3.Text = "Back-Ordered";
            this.cboStatus.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3};
            this.cboStatus.Key = null;
            this.cboStatus.LabelText = "";
            this.cboStatus.LabelVisible = false;
            this.cboStatus.ListColumnSortable = false;
            this.cboStatus.ListColumnTitle = "";
            this.cboStatus.ListColumnWidth = 0;
            this.cboStatus.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStatus.ListItemImage")));
            this.cboStatus.ListMultiSelection = true;
            this.cboStatus.ListOnlyView = false;
            this.cboStatus.Location = new System.Drawing.Point(2, 3);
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
            this.cboStatus.NumericMaximum = ((long)(2147483647));
            this.cboStatus.NumericMinimum = ((long)(-2147483647));
            this.cboStatus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStatus.Orientation = Library.Orientation.Horizontal;
            this.cboStatus.ReadOnly = true;
            this.cboStatus.RestrictedChars = "";
            this.cboStatus.SelectedIndex = 1;
            this.cboStatus.Size = new System.Drawing.Size(101, 23);
            this.cboStatus.TabIndex = 22;
            this.cboStatus.TooltipText = "";
            this.cboStatus.TreeItems = null;
            this.cboStatus.Value = "0";
            this.cboStatus.Visible_FileBox_AddButton = false;
            // groupPanel1
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Controls.Add(this.txtUnitPrice);
            this.groupPanel1.Controls.Add(this.btnPriceMatrix);
            this.groupPanel1.Controls.Add(this.txtQtyPrice);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.txtNET);
            this.groupPanel1.Controls.Add(this.txtVAT);
            this.groupPanel1.Controls.Add(this.txtGross);
            this.groupPanel1.Controls.Add(this.txtDiscAmt);
            this.groupPanel1.Controls.Add(this.txtDiscRate);
            this.groupPanel1.Controls.Add(this.txtPostage);
            this.groupPanel1.Controls.Add(this.txtQty);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(15, 141);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(597, 117);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 16;
            this.groupPanel1.Text = "Transaction Values";
            // txtUnitPrice
            this.txtUnitPrice.AutoSizeBox = true;
            this.txtUnitPrice.AutoSort = true;
            this.txtUnitPrice.BackColor = System.Drawing.Color.Transparent;
            this.txtUnitPrice.Canceled = false;
            this.txtUnitPrice.CheckList = false;
            this.txtUnitPrice.Customizable = false;
            this.txtUnitPrice.DataFieldName = "";
            this.txtUnitPrice.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtUnitPrice.DataTableName = "";
            this.txtUnitPrice.DecimalPlaces = 4;
            this.txtUnitPrice.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtUnitPrice.DropDownWidth = 0;
            this.txtUnitPrice.EditorLeftMargin = 91;
            this.txtUnitPrice.EditorTopMargin = 15;
            this.txtUnitPrice.FieldType = InputPrompt.EntryType.Numeric;
            this.txtUnitPrice.FileFilter = "All File (*.*)|*.*";
            this.txtUnitPrice.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtUnitPrice.FinderCriteriaFieldNames = null;
            this.txtUnitPrice.FinderType = EventClasses.FinderPadType.Default;
            this.txtUnitPrice.InitialFolder = "C:\\";
            this.txtUnitPrice.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtUnitPrice.Items = new EventClasses.Tupple[0];
            this.txtUnitPrice.Key = null;
            this.txtUnitPrice.LabelText = "";
            this.txtUnitPrice.LabelVisible = false;
            this.txtUnitPrice.ListColumnSortable = false;
            this.txtUnitPrice.ListColumnTitle = "";
            this.txtUnitPrice.ListColumnWidth = 0;
            this.txtUnitPrice.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtUnitPrice.ListItemImage")));
            this.txtUnitPrice.ListMultiSelection = true;
            this.txtUnitPrice.ListOnlyView = false;
            this.txtUnitPrice.Location = new System.Drawing.Point(89, 39);
            this.txtUnitPrice.LookupAutoSearchFields = new string[0];
            this.txtUnitPrice.LookupCanCreate = false;
            this.txtUnitPrice.LookupField1 = "";
            this.txtUnitPrice.LookupField2 = "";
            this.txtUnitPrice.LookupFilter = "";
            this.txtUnitPrice.LookupOtherFields = null;
            this.txtUnitPrice.LookupTable = "";
            this.txtUnitPrice.MaximumLength = 50;
            this.txtUnitPrice.MultiLineText = false;
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.NumericMask = "";
            this.txtUnitPrice.NumericMaximum = ((long)(2147483647));
            this.txtUnitPrice.NumericMinimum = ((long)(0));
            this.txtUnitPrice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtUnitPrice.Orientation = Library.Orientation.Horizontal;
            this.txtUnitPrice.ReadOnly = false;
            this.txtUnitPrice.RestrictedChars = "";
            this.txtUnitPrice.SelectedIndex = -1;
            this.txtUnitPrice.Size = new System.Drawing.Size(116, 20);
            this.txtUnitPrice.TabIndex = 3;
            this.txtUnitPrice.TooltipText = "";
            this.txtUnitPrice.TreeItems = null;
            this.txtUnitPrice.Value = "999999999.9999";
            this.txtUnitPrice.Visible_FileBox_AddButton = false;
            // btnPriceMatrix
            this.btnPriceMatrix.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPriceMatrix.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPriceMatrix.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPriceMatrix.Location = new System.Drawing.Point(186, 14);
            this.btnPriceMatrix.Name = "btnPriceMatrix";
            this.btnPriceMatrix.Size = new System.Drawing.Size(19, 22);
            this.btnPriceMatrix.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnPriceMatrix.TabIndex = 2;
            this.btnPriceMatrix.Text = "...";
            this.btnPriceMatrix.Click += new System.EventHandler(this.btnPriceMatrix_Click);
            // txtQtyPrice
            this.txtQtyPrice.Border.Class = "TextBoxBorder";
            this.txtQtyPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQtyPrice.Location = new System.Drawing.Point(89, 65);
            this.txtQtyPrice.Name = "txtQtyPrice";
            this.txtQtyPrice.ReadOnly = true;
            this.txtQtyPrice.Size = new System.Drawing.Size(116, 20);
            this.txtQtyPrice.TabIndex = 5;
            this.txtQtyPrice.Text = "0.00";
            this.txtQtyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // labelX17
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(9, 65);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(51, 15);
            this.labelX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX17.TabIndex = 4;
            this.labelX17.Text = "Qty Price:";
            // txtNET
            this.txtNET.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNET.Border.Class = "TextBoxBorder";
            this.txtNET.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNET.Location = new System.Drawing.Point(474, 66);
            this.txtNET.Name = "txtNET";
            this.txtNET.ReadOnly = true;
            this.txtNET.Size = new System.Drawing.Size(109, 20);
            this.txtNET.TabIndex = 17;
            this.txtNET.Text = "0.00";
            this.txtNET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // txtVAT
            this.txtVAT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVAT.Border.Class = "TextBoxBorder";
            this.txtVAT.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVAT.Location = new System.Drawing.Point(474, 40);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.ReadOnly = true;
            this.txtVAT.Size = new System.Drawing.Size(109, 20);
            this.txtVAT.TabIndex = 15;
            this.txtVAT.Text = "0.00";
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // txtGross
            this.txtGross.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGross.Border.Class = "TextBoxBorder";
            this.txtGross.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGross.Location = new System.Drawing.Point(474, 14);
            this.txtGross.Name = "txtGross";
            this.txtGross.ReadOnly = true;
            this.txtGross.Size = new System.Drawing.Size(109, 20);
            this.txtGross.TabIndex = 13;
            this.txtGross.Text = "0.00";
            this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // txtDiscAmt
            this.txtDiscAmt.Border.Class = "TextBoxBorder";
            this.txtDiscAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscAmt.Location = new System.Drawing.Point(295, 40);
            this.txtDiscAmt.Name = "txtDiscAmt";
            this.txtDiscAmt.ReadOnly = true;
            this.txtDiscAmt.Size = new System.Drawing.Size(90, 20);
            this.txtDiscAmt.TabIndex = 9;
            this.txtDiscAmt.Text = "0.00";
            this.txtDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // txtDiscRate
            this.txtDiscRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscRate.ButtonCustom.Visible = true;
            this.txtDiscRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscRate.Increment = 1D;
            this.txtDiscRate.Location = new System.Drawing.Point(295, 14);
            this.txtDiscRate.MaxValue = 100D;
            this.txtDiscRate.MinValue = 0D;
            this.txtDiscRate.Name = "txtDiscRate";
            this.txtDiscRate.ShowUpDown = true;
            this.txtDiscRate.Size = new System.Drawing.Size(90, 20);
            this.txtDiscRate.TabIndex = 7;
            // txtPostage
            this.txtPostage.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPostage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPostage.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPostage.Increment = 1D;
            this.txtPostage.Location = new System.Drawing.Point(295, 66);
            this.txtPostage.MaxValue = 999999999D;
            this.txtPostage.MinValue = 0D;
            this.txtPostage.Name = "txtPostage";
            this.txtPostage.ShowUpDown = true;
            this.txtPostage.Size = new System.Drawing.Size(90, 20);
            this.txtPostage.TabIndex = 11;
            // txtQty
            this.txtQty.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtQty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQty.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtQty.Location = new System.Drawing.Point(89, 14);
            this.txtQty.MaxValue = 999999999;
            this.txtQty.MinValue = 0;
            this.txtQty.Name = "txtQty";
            this.txtQty.ShowUpDown = true;
            this.txtQty.Size = new System.Drawing.Size(96, 20);
            this.txtQty.TabIndex = 1;
            // labelX13
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(398, 66);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(20, 15);
            this.labelX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX13.TabIndex = 16;
            this.labelX13.Text = "Net";
            // labelX14
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(398, 41);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(24, 15);
            this.labelX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX14.TabIndex = 14;
            this.labelX14.Text = "VAT";
            // labelX15
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(398, 14);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(32, 15);
            this.labelX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX15.TabIndex = 12;
            this.labelX15.Text = "Gross";
            // labelX12
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(214, 41);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(49, 15);
            this.labelX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX12.TabIndex = 8;
            this.labelX12.Text = "Disc. Amt";
            // labelX11
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(214, 14);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(62, 15);
            this.labelX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX11.TabIndex = 6;
            this.labelX11.Text = "Disc&ount%";
            // labelX10
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(214, 66);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(50, 15);
            this.labelX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX10.TabIndex = 10;
            this.labelX10.Text = "Po&stage";
            // labelX9
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(9, 40);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(58, 15);
            this.labelX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX9.TabIndex = 2;
            this.labelX9.Text = "Unit &Price";
            // labelX8
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(9, 14);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(51, 15);
            this.labelX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "&Quantity";
            // txtNominal
            this.txtNominal.AllowAutoHide = true;
            this.txtNominal.AllowAutoSearch = true;
            this.txtNominal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.txtNominal.Appearance = appearance1;
            this.txtNominal.AutoSearchFields = new string[] {
        null,
        "AcctCode"};
            this.txtNominal.AutoSize = false;
            this.txtNominal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNominal.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance2;
            editorButton1.Width = 22;
            this.txtNominal.ButtonsRight.Add(editorButton1);
            this.txtNominal.CanCreateNew = true;
            this.txtNominal.Code_Field = "AcctCode";
            this.txtNominal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.txtNominal.DropDownHeight = 270;
            this.txtNominal.DropDownList = true;
            this.txtNominal.FinderType = EventClasses.FinderPadType.Default;
            this.txtNominal.IsModified = false;
            this.txtNominal.Location = new System.Drawing.Point(348, 108);
            this.txtNominal.Name = "txtNominal";
            this.txtNominal.Other_Fields = new string[] {
        "Department",
        "CostCentre",
        "AcctType",
        "FX_Currency"};
            this.txtNominal.Record_Filter = "";
            this.txtNominal.Size = new System.Drawing.Size(264, 20);
            this.txtNominal.TabIndex = 15;
            this.txtNominal.Table_Name = "Accounts_NLA";
            this.txtNominal.Title_Field = "AcctName";
            // labelX6
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(15, 108);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(57, 15);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "&Tax Code";
            // labelX7
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(257, 108);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(80, 15);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX7.TabIndex = 14;
            this.labelX7.Text = "&Nominal Code";
            // labelX5
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(257, 49);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(89, 15);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX5.TabIndex = 12;
            this.labelX5.Text = "Line &Description";
            // txtDescr
            this.txtDescr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescr.Border.Class = "TextBoxBorder";
            this.txtDescr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescr.Location = new System.Drawing.Point(348, 48);
            this.txtDescr.MaxLength = 250;
            this.txtDescr.Multiline = true;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescr.Size = new System.Drawing.Size(264, 55);
            this.txtDescr.TabIndex = 13;
            // cboCampaign
            this.cboCampaign.DisplayMember = "Text";
            this.cboCampaign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCampaign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCampaign.FormattingEnabled = true;
            this.cboCampaign.ItemHeight = 14;
            this.cboCampaign.Location = new System.Drawing.Point(109, 30);
            this.cboCampaign.Name = "cboCampaign";
            this.cboCampaign.Size = new System.Drawing.Size(133, 20);
            this.cboCampaign.Sorted = true;
            this.cboCampaign.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboCampaign.TabIndex = 1;
            // labelX4
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(15, 31);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(89, 15);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "&Campaign Code";
            // labelX3
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(257, 24);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(84, 15);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "Line &Reference";
            // txtReference
            this.txtReference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReference.Border.Class = "TextBoxBorder";
            this.txtReference.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReference.Location = new System.Drawing.Point(347, 23);
            this.txtReference.MaxLength = 50;
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(264, 20);
            this.txtReference.TabIndex = 11;
            // cboLocn
            this.cboLocn.DisplayMember = "Text";
            this.cboLocn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLocn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocn.FormattingEnabled = true;
            this.cboLocn.ItemHeight = 14;
            this.cboLocn.Location = new System.Drawing.Point(109, 56);
            this.cboLocn.Name = "cboLocn";
            this.cboLocn.Size = new System.Drawing.Size(133, 20);
            this.cboLocn.Sorted = true;
            this.cboLocn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboLocn.TabIndex = 3;
            // labelX2
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(15, 56);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(82, 15);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Stock &Location";
            // labelX1
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(62, 15);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "Stock Code:";
            // btnOk
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(517, 297);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 24);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "O&k";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // txtStock
            this.txtStock.Border.Class = "TextBoxBorder";
            this.txtStock.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStock.Enabled = false;
            this.txtStock.Location = new System.Drawing.Point(109, 6);
            this.txtStock.Name = "txtStock";
            this.txtStock.Size = new System.Drawing.Size(133, 20);
            this.txtStock.TabIndex = 9;
            // highlighter1
            this.highlighter1.ContainerControl = this;
            // superTooltip1
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray);
            // timer1
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // cell1
            this.cell1.Name = "cell1";
            this.cell1.StyleMouseOver = null;
            this.cell1.Text = "TAX 1";
            // SOP_OrderLine
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ribbonClientPanel1);
            this.Name = "SOP_OrderLine";
            this.Size = new System.Drawing.Size(626, 333);
            this.Load += new System.EventHandler(this.SOP_OrderLine_Load);
            this.ribbonClientPanel1.ResumeLayout(false);
            this.ribbonClientPanel1.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominal)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
