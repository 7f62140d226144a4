/*
 * Loads a company's stock default values into a group of entry controls, lets the user edit them,
 * saves them back, and can copy them onto one stock record. The constructor fills the dropdown
 * lists and hooks the change events of the entries in the group box. The Load handler hides the
 * publishing-only fields when needed and then calls Reset, which reads the stored defaults row.
 * SaveRecord replaces the company's Stock_Defaults row, naming its columns from each control's
 * DataFieldName, and UpdateStock writes the current values into Stock_Rec for one code. Any entry
 * change sets the modified flag and raises EntryModified, and Reset clears the flag.
 */
namespace NortaLor
{
    using Commons;
    using Database;
    using DevComponents.DotNetBar;
    using EventClasses;
    using FocusFAPInterfaces;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using InputPrompt;
    using Library;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Utilities;

    public class Prefer_Defaults_Stock : UserControl, Uniformity
    {
        /// <summary>
        /// Set to true by ep_ValueChanged and cleared at the end of Reset; IsModified reports it.
        /// </summary>
        private bool modified;
        /// <summary>
        /// Supplies the stored defaults that Reset reads.
        /// </summary>
        private StockLedger lg;
        /// <summary>
        /// Backing delegate for EntryModified, which ep_ValueChanged invokes directly.
        /// </summary>
        private EventHandler EntryModified_r;
        private EventHandler TaxCodeChanged_r;
        private IContainer components;
        private PanelEx panelEx1;
        private UltraGroupBox gbGeneral;
        private EntryPack txtMinLevel;
        private EntryPack cboLang;
        private EntryPack cboTax;
        private EntryPack cboLocn;
        private EntryPack cboValuation;
        private EntryPack txtLead;
        private EntryPack txtBuyQty;
        private EntryPack txtNomPL;
        private EntryPack txtNomSL;
        private EntryPack txtPubCode;
        private EntryPack txtEdition;
        private EntryPack txtCost;
        private EntryPack chkPayRoy;
        private MiscCode_ComboBox cboDimensions;
        private EntryPack txtEpubType;
        private EntryPack cboImprint;
        private EntryPack cboCountry;
        private EntryPack txtTown;

        /// <summary>
        /// Each accessor retries the compare-exchange until no other thread has replaced the
        /// delegate between the read and the write, so concurrent subscribes and unsubscribes do
        /// not drop each other's handlers.
        /// </summary>
        public event EventHandler EntryModified
        {
            add
            {
                EventHandler original;
                EventHandler entryModified_r = this.EntryModified_r;
                do
                {
                    original = entryModified_r;
                    EventHandler updated = (EventHandler) Delegate.Combine(original, value);
                    entryModified_r = Interlocked.CompareExchange<EventHandler>(ref this.EntryModified_r, updated, original);
                }
                while (entryModified_r != original);
            }
            remove
            {
                EventHandler original;
                EventHandler entryModified_r = this.EntryModified_r;
                do
                {
                    original = entryModified_r;
                    EventHandler updated = (EventHandler) Delegate.Remove(original, value);
                    entryModified_r = Interlocked.CompareExchange<EventHandler>(ref this.EntryModified_r, updated, original);
                }
                while (entryModified_r != original);
            }
        }

        /// <summary>
        /// Uses the same lock-free retry loop as EntryModified, on the TaxCodeChanged_r field.
        /// </summary>
        public event EventHandler TaxCodeChanged
        {
            add
            {
                EventHandler original;
                EventHandler taxCodeChanged_r = this.TaxCodeChanged_r;
                do
                {
                    original = taxCodeChanged_r;
                    EventHandler updated = (EventHandler) Delegate.Combine(original, value);
                    taxCodeChanged_r = Interlocked.CompareExchange<EventHandler>(ref this.TaxCodeChanged_r, updated, original);
                }
                while (taxCodeChanged_r != original);
            }
            remove
            {
                EventHandler original;
                EventHandler taxCodeChanged_r = this.TaxCodeChanged_r;
                do
                {
                    original = taxCodeChanged_r;
                    EventHandler updated = (EventHandler) Delegate.Remove(original, value);
                    taxCodeChanged_r = Interlocked.CompareExchange<EventHandler>(ref this.TaxCodeChanged_r, updated, original);
                }
                while (taxCodeChanged_r != original);
            }
        }

        public Prefer_Defaults_Stock()
        {
            this.InitializeComponent();
            this.lg = new StockLedger();
            // The lists are filled here, at construction, and the Load handler's Reset then
            // assigns the stored codes into them.
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(4), this.cboLang);
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.LOCATION), this.cboLocn);
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.IMPRINT), this.cboImprint);
            SharedDialogs.PopulateTaxes(this.cboTax);
            SharedDialogs.PopulateCombo(new ONIX2_1().getEpubTypes(), this.txtEpubType);
            SharedDialogs.PopulateOnixCountries(this.cboCountry);
            // cboTax is also hooked by the loop below, so a tax change raises both TaxCodeChanged
            // and EntryModified.
            this.cboTax.ValueChanged += new EventHandler(this.cboTax_ValueChanged);
            // These four lookup fields share one handler, which runs the query text the field
            // supplies.
            this.txtCost.QueryDatabase += new EventHandler<Finder_Event>(this.ALLCodes_QueryDatabase);
            this.txtNomPL.QueryDatabase += new EventHandler<Finder_Event>(this.ALLCodes_QueryDatabase);
            this.txtNomSL.QueryDatabase += new EventHandler<Finder_Event>(this.ALLCodes_QueryDatabase);
            this.txtPubCode.QueryDatabase += new EventHandler<Finder_Event>(this.ALLCodes_QueryDatabase);
            // Only direct children of gbGeneral and their own children are searched. Because the
            // check uses exact GetType, a subclass of EntryPack other than MiscCode_ComboBox is
            // skipped. Casting a MiscCode_ComboBox to EntryPack relies on it deriving from
            // EntryPack.
            foreach (Control control in this.gbGeneral.Controls)
            {
                if ((control.GetType() == typeof(EntryPack)) || (control.GetType() == typeof(MiscCode_ComboBox)))
                {
                    ((EntryPack) control).ValueChanged += new EventHandler(this.ep_ValueChanged);
                }
                else
                {
                    foreach (Control control2 in control.Controls)
                    {
                        if ((control2.GetType() == typeof(EntryPack)) || (control2.GetType() == typeof(MiscCode_ComboBox)))
                        {
                            ((EntryPack) control2).ValueChanged += new EventHandler(this.ep_ValueChanged);
                        }
                    }
                }
            }
        }

        private void cboTax_ValueChanged(object sender, EventArgs e)
        {
            if (this.TaxCodeChanged_r != null)
            {
                this.TaxCodeChanged_r(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Both events pass this control as the sender, not the entry that changed, so subscribers
        /// cannot tell which field was edited.
        /// </summary>
        private void ep_ValueChanged(object sender, EventArgs e)
        {
            this.modified = true;
            if (this.EntryModified_r != null)
            {
                this.EntryModified_r(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fills the event's Records with the recordset for the query string the lookup field
        /// built, handing the search results back to that field.
        /// </summary>
        private void ALLCodes_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = new DatabaseHandlers().GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Nine publishing fields are hidden for non-publishing companies, but SaveRecord and
        /// UpdateStock still write their values because neither method checks Visible.
        /// </summary>
        private void Prefer_Defaults_Stock_Load(object sender, EventArgs e)
        {
            EntryPack[] entryPackArray = new EntryPack[] { this.txtEdition, this.txtLead, this.cboValuation, this.cboLang, this.chkPayRoy, this.txtEpubType, this.cboImprint, this.txtTown, this.cboCountry };
            bool isNonPublishingCompany = SharedRoutines.IsNonPublishingCompany;
            foreach (EntryPack pack in entryPackArray)
            {
                pack.Visible = !isNonPublishingCompany;
            }
            if (isNonPublishingCompany)
            {
                this.txtPubCode.LabelText = "Default Manufacturer";
            }
            this.Reset();
        }

        /// <summary>
        /// The delete and the insert run as one transaction, in that order, so the company ends
        /// with a single defaults row. The insert's column list comes from the controls'
        /// DataFieldName values, so adding an entry to gbGeneral adds a column to this insert. The
        /// method returns whatever ExecuteTransaction reports.
        /// </summary>
        public bool SaveRecord()
        {
            List<QueryHandler> queryHandlers = new List<QueryHandler>();
            QueryHandler item = new QueryHandler("Stock_Defaults", QueryType.Delete);
            item.AddWhereClause(FocusFAPInterfaces.Relation.NONE, Brackets.NONE, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.Integer);
            queryHandlers.Add(item);
            item = new QueryHandler("Stock_Defaults", QueryType.Insert);
            item.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            // Uses the same two-level walk as the constructor, so the fields that are saved match
            // the fields whose changes are tracked.
            foreach (Control control in this.gbGeneral.Controls)
            {
                if ((control.GetType() == typeof(EntryPack)) || (control.GetType() == typeof(MiscCode_ComboBox)))
                {
                    EntryPack pack = (EntryPack) control;
                    item.AddParameter(pack.DataFieldName, pack.Value, pack.DataFieldType);
                }
                else
                {
                    foreach (Control control2 in control.Controls)
                    {
                        if ((control2.GetType() == typeof(EntryPack)) || (control2.GetType() == typeof(MiscCode_ComboBox)))
                        {
                            EntryPack pack2 = (EntryPack) control2;
                            item.AddParameter(pack2.DataFieldName, pack2.Value, pack2.DataFieldType);
                        }
                    }
                }
            }
            queryHandlers.Add(item);
            return new DatabaseHandlers().ExecuteTransaction(queryHandlers);
        }

        /// <summary>
        /// If no row is returned, the controls keep their current values. A control whose
        /// DataFieldName is not a column makes the row indexer throw, so controls after it stay
        /// unset, and the error goes to HandleError.
        /// </summary>
        public void Reset()
        {
            try
            {
                DataSet defaultsAll = this.lg.getDefaultsAll();
                // Each of these guards prevents an exception on an empty result, whether the
                // result is null, has no tables or has no rows.
                if ((defaultsAll != null) && (defaultsAll.Tables.Count > 0) && (defaultsAll.Tables[0].Rows.Count > 0))
                {
                    DataRow row = defaultsAll.Tables[0].Rows[0];
                    foreach (Control control in this.gbGeneral.Controls)
                    {
                        if (control.GetType() == typeof(EntryPack))
                        {
                            EntryPack pack = (EntryPack) control;
                            // A database null becomes an empty string here, because
                            // DBNull.ToString returns "".
                            pack.Value = row[pack.DataFieldName].ToString();
                        }
                        else if (control.GetType() == typeof(MiscCode_ComboBox))
                        {
                            MiscCode_ComboBox box = (MiscCode_ComboBox) control;
                            box.Value = row[box.DataFieldName].ToString();
                        }
                        else
                        {
                            foreach (Control control2 in control.Controls)
                            {
                                if (control2.GetType() == typeof(EntryPack))
                                {
                                    EntryPack pack2 = (EntryPack) control2;
                                    pack2.Value = row[pack2.DataFieldName].ToString();
                                }
                                else if (control2.GetType() == typeof(MiscCode_ComboBox))
                                {
                                    MiscCode_ComboBox box2 = (MiscCode_ComboBox) control2;
                                    box2.Value = row[box2.DataFieldName].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                CommonRoutines.HandleError(exception, false);
            }
            // Cleared even after an error, and after all assignments, so any modified flags set
            // while the values were loaded are dropped.
            this.modified = false;
        }

        public bool IsModified
        {
            get
            {
                return this.modified;
            }
        }

        string Uniformity.AccountCode
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Declared with new, not as an override, so only calls made through this type reach
        /// txtEdition.
        /// </summary>
        public void Focus()
        {
            this.txtEdition.Focus();
        }

        /// <summary>
        /// Only enables or disables the field. SaveRecord still writes the cost code whether the
        /// field is enabled or not.
        /// </summary>
        public bool CostCodeEnabled
        {
            get
            {
                return this.txtCost.Enabled;
            }
            set
            {
                this.txtCost.Enabled = value;
            }
        }

        /// <summary>
        /// Current tax selection, for TaxCodeChanged subscribers to read.
        /// </summary>
        internal string TaxCode
        {
            get
            {
                return this.cboTax.Value;
            }
        }

        /// <summary>
        /// The WHERE placeholders {12} and {13} sit between {11} and {14}, so the argument array
        /// must keep the stock code and company code at those positions. Cost code is not copied.
        /// Numeric values are inserted unquoted, and PayRoyalty becomes 0 or 1 through
        /// Convert.ToInt16.
        /// </summary>
        internal bool UpdateStock(string stkCode)
        {
            string query = "Update Stock_Rec SET Location = '{0}', Tax = '{1}', LeadTime = {2}, Valuation_Meth = '{3}', Sales_Nominal = '{4}',Purch_Nominal = '{5}', MinStock = {6}, BuyQty = {7}, Publisher = '{8}', PayRoyalty = '{9}', Edition = '{10}', Language = '{11}', Dimension='{14}', ePub_Type = '{15}', Imprint = '{16}', Pub_Place = '{17}', Pub_Country = '{18}' where Code = '{12}' and CompanyRecNo = {13}";
            // Text values go through SqlText. For example, a stock code of O'Neil becomes
            // 'O''Neil' in the WHERE clause.
            query = string.Format(query, new object[] { SqlText(this.cboLocn.Value), SqlText(this.cboTax.Value), this.txtLead.NumericValue, SqlText(this.cboValuation.Value), SqlText(this.txtNomSL.Value), SqlText(this.txtNomPL.Value), this.txtMinLevel.NumericValue, this.txtBuyQty.NumericValue, SqlText(this.txtPubCode.Value), Convert.ToInt16(this.chkPayRoy.BooleanValue), this.txtEdition.Value.Replace("'", "''"), SqlText(this.cboLang.Value), SqlText(stkCode), DatabaseHandlers.CompanyCode, SqlText(this.cboDimensions.Value), SqlText(this.txtEpubType.Value), SqlText(this.cboImprint.Value), SqlText(this.txtTown.Value), SqlText(this.cboCountry.Value) });
            return new DatabaseHandlers().ExecuteQuery(query, false);
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal. Null passes
        /// through, and string.Format renders a null argument as an empty string, so the column
        /// receives ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout code sets each entry's DataFieldName, which ties that control to a database
        /// column in Reset and SaveRecord. cboValuation is given two items, key 0 for
        /// Last-In-First-Out and key 1 for First-In-First-Out. The Load handler is wired near the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.Tupple tupple = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Prefer_Defaults_Stock));
            this.panelEx1 = new PanelEx();
            this.gbGeneral = new UltraGroupBox();
            this.cboDimensions = new MiscCode_ComboBox();
            this.txtCost = new EntryPack();
            this.txtMinLevel = new EntryPack();
            this.cboTax = new EntryPack();
            this.cboLocn = new EntryPack();
            this.txtBuyQty = new EntryPack();
            this.txtNomPL = new EntryPack();
            this.txtNomSL = new EntryPack();
            this.txtPubCode = new EntryPack();
            this.cboImprint = new EntryPack();
            this.txtEpubType = new EntryPack();
            this.cboLang = new EntryPack();
            this.cboValuation = new EntryPack();
            this.chkPayRoy = new EntryPack();
            this.txtLead = new EntryPack();
            this.txtEdition = new EntryPack();
            this.cboCountry = new EntryPack();
            this.txtTown = new EntryPack();
            this.panelEx1.SuspendLayout();
            this.gbGeneral.BeginInit();
            this.gbGeneral.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.gbGeneral);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x27e, 0x203);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance {
                BackColor = Color.Transparent,
                BackColor2 = Color.Transparent
            };
            this.gbGeneral.Appearance = appearance;
            this.gbGeneral.Controls.Add(this.cboCountry);
            this.gbGeneral.Controls.Add(this.cboDimensions);
            this.gbGeneral.Controls.Add(this.txtTown);
            this.gbGeneral.Controls.Add(this.cboImprint);
            this.gbGeneral.Controls.Add(this.txtEpubType);
            this.gbGeneral.Controls.Add(this.txtCost);
            this.gbGeneral.Controls.Add(this.txtMinLevel);
            this.gbGeneral.Controls.Add(this.cboTax);
            this.gbGeneral.Controls.Add(this.cboLocn);
            this.gbGeneral.Controls.Add(this.txtBuyQty);
            this.gbGeneral.Controls.Add(this.txtNomPL);
            this.gbGeneral.Controls.Add(this.txtNomSL);
            this.gbGeneral.Controls.Add(this.txtPubCode);
            this.gbGeneral.Controls.Add(this.cboLang);
            this.gbGeneral.Controls.Add(this.cboValuation);
            this.gbGeneral.Controls.Add(this.chkPayRoy);
            this.gbGeneral.Controls.Add(this.txtLead);
            this.gbGeneral.Controls.Add(this.txtEdition);
            this.gbGeneral.Location = new Point(8, 7);
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.Size = new Size(0x22a, 0x1d9);
            this.gbGeneral.TabIndex = 1;
            this.gbGeneral.Text = "Stock Defaults";
            this.cboDimensions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboDimensions.AutoSizeBox = true;
            this.cboDimensions.AutoSort = true;
            this.cboDimensions.BackColor = Color.Transparent;
            this.cboDimensions.Canceled = false;
            this.cboDimensions.CheckList = false;
            this.cboDimensions.CodeType = MiscCodeTypes.DIMENSION;
            this.cboDimensions.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.cboDimensions.Customizable = false;
            this.cboDimensions.DataFieldName = "Dimension";
            this.cboDimensions.DataFieldType = FieldType.Text;
            this.cboDimensions.DataTableName = "";
            this.cboDimensions.DecimalPlaces = 2;
            this.cboDimensions.DefaultControlSize = new Size(0x1dc, 0xac);
            this.cboDimensions.DropdownItems = (ValueListItemsCollection) resources.GetObject("cboDimensions.DropdownItems");
            this.cboDimensions.DropDownStyle = DropDownStyle.DropDownList;
            this.cboDimensions.DropDownWidth = 0;
            this.cboDimensions.EditorLeftMargin = 150;
            this.cboDimensions.EditorTopMargin = 15;
            this.cboDimensions.FieldType = EntryType.CHECKLIST_COMBOBOX;
            this.cboDimensions.FileFilter = "All File (*.*)|*.*";
            this.cboDimensions.FileSelectionType = FileSelectorType.FILE;
            this.cboDimensions.FinderCriteriaFieldNames = null;
            this.cboDimensions.FinderType = FinderPadType.NORMAL;
            this.cboDimensions.InitialFolder = @"C:\";
            this.cboDimensions.ISBN_Type = ISBN_Types.GENERAL;
            this.cboDimensions.Items = new EventClasses.Tupple[0];
            this.cboDimensions.Key = null;
            this.cboDimensions.LabelText = "Dimension:";
            this.cboDimensions.LabelVisible = true;
            this.cboDimensions.ListColumnSortable = false;
            this.cboDimensions.ListColumnTitle = "";
            this.cboDimensions.ListColumnWidth = 0;
            this.cboDimensions.ListItemImage = (Image) resources.GetObject("cboDimensions.ListItemImage");
            this.cboDimensions.ListMultiSelection = true;
            this.cboDimensions.ListOnlyView = false;
            this.cboDimensions.Location = new Point(11, 0xde);
            this.cboDimensions.LookupAsPopupList = false;
            this.cboDimensions.LookupAutoSearchFields = new string[0];
            this.cboDimensions.LookupCanCreate = false;
            this.cboDimensions.LookupField1 = "";
            this.cboDimensions.LookupField2 = "";
            this.cboDimensions.LookupFilter = "";
            this.cboDimensions.LookupOtherFields = null;
            this.cboDimensions.LookupTable = "";
            this.cboDimensions.MaximumLength = 50;
            this.cboDimensions.MultiLineText = false;
            this.cboDimensions.Name = "cboDimensions";
            this.cboDimensions.NumericMask = "";
            this.cboDimensions.NumericMaximum = 2147483647L;
            this.cboDimensions.NumericMinimum = -2147483647L;
            this.cboDimensions.NumericType = NumericType.Integer;
            this.cboDimensions.Orientation = Library.Orientation.HORIZONTAL;
            this.cboDimensions.ReadOnly = false;
            this.cboDimensions.RestrictedChars = "";
            this.cboDimensions.SelectedIndex = -1;
            this.cboDimensions.Size = new Size(0x213, 0x16);
            this.cboDimensions.TabIndex = 9;
            this.cboDimensions.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboDimensions.TreeItems = null;
            this.cboDimensions.Value = "";
            this.cboDimensions.Visible_FileBox_AddButton = false;
            this.txtCost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCost.AutoSizeBox = false;
            this.txtCost.AutoSort = true;
            this.txtCost.BackColor = Color.Transparent;
            this.txtCost.Canceled = false;
            this.txtCost.CheckList = false;
            this.txtCost.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.txtCost.Customizable = false;
            this.txtCost.DataFieldName = "CostCode";
            this.txtCost.DataFieldType = FieldType.Text;
            this.txtCost.DataTableName = "";
            this.txtCost.DecimalPlaces = 2;
            this.txtCost.DefaultControlSize = new Size(0x1dc, 0xac);
            this.txtCost.DropdownItems = (ValueListItemsCollection) resources.GetObject("txtCost.DropdownItems");
            this.txtCost.DropDownStyle = DropDownStyle.DropDownList;
            this.txtCost.DropDownWidth = 0;
            this.txtCost.EditorLeftMargin = 150;
            this.txtCost.EditorTopMargin = 15;
            this.txtCost.FieldType = EntryType.NEW_SELECT;
            this.txtCost.FileFilter = "All File (*.*)|*.*";
            this.txtCost.FileSelectionType = FileSelectorType.FILE;
            this.txtCost.FinderCriteriaFieldNames = null;
            this.txtCost.FinderType = FinderPadType.NORMAL;
            this.txtCost.InitialFolder = @"C:\";
            this.txtCost.ISBN_Type = ISBN_Types.GENERAL;
            this.txtCost.Items = new EventClasses.Tupple[0];
            this.txtCost.Key = null;
            this.txtCost.LabelText = "Default P.O.P. Cost Code:";
            this.txtCost.LabelVisible = true;
            this.txtCost.ListColumnSortable = false;
            this.txtCost.ListColumnTitle = "";
            this.txtCost.ListColumnWidth = 0;
            this.txtCost.ListItemImage = (Image) resources.GetObject("txtCost.ListItemImage");
            this.txtCost.ListMultiSelection = true;
            this.txtCost.ListOnlyView = false;
            this.txtCost.Location = new Point(11, 0xc5);
            this.txtCost.LookupAsPopupList = false;
            this.txtCost.LookupAutoSearchFields = new string[0];
            this.txtCost.LookupCanCreate = false;
            this.txtCost.LookupField1 = "Code";
            this.txtCost.LookupField2 = "Description";
            this.txtCost.LookupFilter = "";
            this.txtCost.LookupOtherFields = new string[] { "Category", "Unit_Rate", "Inc_Calc", "IsPrinting", "IsExpense", "Nominal" };
            this.txtCost.LookupTable = "Job_Costs";
            this.txtCost.MaximumLength = 50;
            this.txtCost.MultiLineText = false;
            this.txtCost.Name = "txtCost";
            this.txtCost.NumericMask = "";
            this.txtCost.NumericMaximum = 2147483647L;
            this.txtCost.NumericMinimum = -2147483647L;
            this.txtCost.NumericType = NumericType.Integer;
            this.txtCost.Orientation = Library.Orientation.HORIZONTAL;
            this.txtCost.ReadOnly = false;
            this.txtCost.RestrictedChars = "";
            this.txtCost.SelectedIndex = -1;
            this.txtCost.Size = new Size(0x213, 0x15);
            this.txtCost.TabIndex = 8;
            this.txtCost.TooltipText = "";
            this.txtCost.TreeItems = null;
            this.txtCost.Value = "";
            this.txtCost.Visible_FileBox_AddButton = false;
            this.txtMinLevel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMinLevel.AutoSizeBox = true;
            this.txtMinLevel.AutoSort = true;
            this.txtMinLevel.BackColor = Color.Transparent;
            this.txtMinLevel.Canceled = false;
            this.txtMinLevel.CheckList = false;
            this.txtMinLevel.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.txtMinLevel.Customizable = false;
            this.txtMinLevel.DataFieldName = "MinStock";
            this.txtMinLevel.DataFieldType = FieldType.Integer;
            this.txtMinLevel.DataTableName = "";
            this.txtMinLevel.DecimalPlaces = 2;
            this.txtMinLevel.DefaultControlSize = new Size(0x1dc, 0xac);
            this.txtMinLevel.DropdownItems = (ValueListItemsCollection) resources.GetObject("txtMinLevel.DropdownItems");
            this.txtMinLevel.DropDownStyle = DropDownStyle.DropDownList;
            this.txtMinLevel.DropDownWidth = 0;
            this.txtMinLevel.EditorLeftMargin = 150;
            this.txtMinLevel.EditorTopMargin = 15;
            this.txtMinLevel.FieldType = EntryType.INTEGERENTRY;
            this.txtMinLevel.FileFilter = "All File (*.*)|*.*";
            this.txtMinLevel.FileSelectionType = FileSelectorType.FILE;
            this.txtMinLevel.FinderCriteriaFieldNames = null;
            this.txtMinLevel.FinderType = FinderPadType.NORMAL;
            this.txtMinLevel.InitialFolder = @"C:\";
            this.txtMinLevel.ISBN_Type = ISBN_Types.GENERAL;
            this.txtMinLevel.Items = new EventClasses.Tupple[0];
            this.txtMinLevel.Key = null;
            this.txtMinLevel.LabelText = "Minimum Stock Level:";
            this.txtMinLevel.LabelVisible = true;
            this.txtMinLevel.ListColumnSortable = false;
            this.txtMinLevel.ListColumnTitle = "";
            this.txtMinLevel.ListColumnWidth = 0;
            this.txtMinLevel.ListItemImage = (Image) resources.GetObject("txtMinLevel.ListItemImage");
            this.txtMinLevel.ListMultiSelection = true;
            this.txtMinLevel.ListOnlyView = false;
            this.txtMinLevel.Location = new Point(11, 172);
            this.txtMinLevel.LookupAsPopupList = false;
            this.txtMinLevel.LookupAutoSearchFields = new string[0];
            this.txtMinLevel.LookupCanCreate = false;
            this.txtMinLevel.LookupField1 = "";
            this.txtMinLevel.LookupField2 = "";
            this.txtMinLevel.LookupFilter = "";
            this.txtMinLevel.LookupOtherFields = null;
            this.txtMinLevel.LookupTable = "";
            this.txtMinLevel.MaximumLength = 50;
            this.txtMinLevel.MultiLineText = false;
            this.txtMinLevel.Name = "txtMinLevel";
            this.txtMinLevel.NumericMask = "";
            this.txtMinLevel.NumericMaximum = 2147483647L;
            this.txtMinLevel.NumericMinimum = -2147483647L;
            this.txtMinLevel.NumericType = NumericType.Integer;
            this.txtMinLevel.Orientation = Library.Orientation.HORIZONTAL;
            this.txtMinLevel.ReadOnly = false;
            this.txtMinLevel.RestrictedChars = "";
            this.txtMinLevel.SelectedIndex = -1;
            this.txtMinLevel.Size = new Size(0x213, 0x15);
            this.txtMinLevel.TabIndex = 7;
            this.txtMinLevel.TooltipText = "";
            this.txtMinLevel.TreeItems = null;
            this.txtMinLevel.Value = "0";
            this.txtMinLevel.Visible_FileBox_AddButton = false;
            this.cboTax.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboTax.AutoSizeBox = true;
            this.cboTax.AutoSort = true;
            this.cboTax.BackColor = Color.Transparent;
            this.cboTax.Canceled = false;
            this.cboTax.CheckList = false;
            this.cboTax.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.cboTax.Customizable = false;
            this.cboTax.DataFieldName = "TaxCode";
            this.cboTax.DataFieldType = FieldType.Text;
            this.cboTax.DataTableName = "";
            this.cboTax.DecimalPlaces = 2;
            this.cboTax.DefaultControlSize = new Size(0x1dc, 0xac);
            this.cboTax.DropdownItems = (ValueListItemsCollection) resources.GetObject("cboTax.DropdownItems");
            this.cboTax.DropDownStyle = DropDownStyle.DropDownList;
            this.cboTax.DropDownWidth = 0;
            this.cboTax.EditorLeftMargin = 150;
            this.cboTax.EditorTopMargin = 15;
            this.cboTax.FieldType = EntryType.CHECKLIST_COMBOBOX;
            this.cboTax.FileFilter = "All File (*.*)|*.*";
            this.cboTax.FileSelectionType = FileSelectorType.FILE;
            this.cboTax.FinderCriteriaFieldNames = null;
            this.cboTax.FinderType = FinderPadType.NORMAL;
            this.cboTax.InitialFolder = @"C:\";
            this.cboTax.ISBN_Type = ISBN_Types.GENERAL;
            this.cboTax.Items = new EventClasses.Tupple[0];
            this.cboTax.Key = null;
            this.cboTax.LabelText = "Tax Code:";
            this.cboTax.LabelVisible = true;
            this.cboTax.ListColumnSortable = false;
            this.cboTax.ListColumnTitle = "";
            this.cboTax.ListColumnWidth = 0;
            this.cboTax.ListItemImage = (Image) resources.GetObject("cboTax.ListItemImage");
            this.cboTax.ListMultiSelection = true;
            this.cboTax.ListOnlyView = false;
            this.cboTax.Location = new Point(11, 0x91);
            this.cboTax.LookupAsPopupList = false;
            this.cboTax.LookupAutoSearchFields = new string[0];
            this.cboTax.LookupCanCreate = false;
            this.cboTax.LookupField1 = "";
            this.cboTax.LookupField2 = "";
            this.cboTax.LookupFilter = "";
            this.cboTax.LookupOtherFields = null;
            this.cboTax.LookupTable = "";
            this.cboTax.MaximumLength = 50;
            this.cboTax.MultiLineText = false;
            this.cboTax.Name = "cboTax";
            this.cboTax.NumericMask = "";
            this.cboTax.NumericMaximum = 2147483647L;
            this.cboTax.NumericMinimum = -2147483647L;
            this.cboTax.NumericType = NumericType.Integer;
            this.cboTax.Orientation = Library.Orientation.HORIZONTAL;
            this.cboTax.ReadOnly = false;
            this.cboTax.RestrictedChars = "";
            this.cboTax.SelectedIndex = -1;
            this.cboTax.Size = new Size(0x213, 0x15);
            this.cboTax.TabIndex = 6;
            this.cboTax.TooltipText = "";
            this.cboTax.TreeItems = null;
            this.cboTax.Value = "";
            this.cboTax.Visible_FileBox_AddButton = false;
            this.cboLocn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboLocn.AutoSizeBox = true;
            this.cboLocn.AutoSort = true;
            this.cboLocn.BackColor = Color.Transparent;
            this.cboLocn.Canceled = false;
            this.cboLocn.CheckList = false;
            this.cboLocn.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.cboLocn.Customizable = false;
            this.cboLocn.DataFieldName = "Location";
            this.cboLocn.DataFieldType = FieldType.Text;
            this.cboLocn.DataTableName = "";
            this.cboLocn.DecimalPlaces = 2;
            this.cboLocn.DefaultControlSize = new Size(0x1dc, 0xac);
            this.cboLocn.DropdownItems = (ValueListItemsCollection) resources.GetObject("cboLocn.DropdownItems");
            this.cboLocn.DropDownStyle = DropDownStyle.DropDownList;
            this.cboLocn.DropDownWidth = 0;
            this.cboLocn.EditorLeftMargin = 150;
            this.cboLocn.EditorTopMargin = 15;
            this.cboLocn.FieldType = EntryType.CHECKLIST_COMBOBOX;
            this.cboLocn.FileFilter = "All File (*.*)|*.*";
            this.cboLocn.FileSelectionType = FileSelectorType.FILE;
            this.cboLocn.FinderCriteriaFieldNames = null;
            this.cboLocn.FinderType = FinderPadType.NORMAL;
            this.cboLocn.InitialFolder = @"C:\";
            this.cboLocn.ISBN_Type = ISBN_Types.GENERAL;
            this.cboLocn.Items = new EventClasses.Tupple[0];
            this.cboLocn.Key = null;
            this.cboLocn.LabelText = "Location:";
            this.cboLocn.LabelVisible = true;
            this.cboLocn.ListColumnSortable = false;
            this.cboLocn.ListColumnTitle = "";
            this.cboLocn.ListColumnWidth = 0;
            this.cboLocn.ListItemImage = (Image) resources.GetObject("cboLocn.ListItemImage");
            this.cboLocn.ListMultiSelection = true;
            this.cboLocn.ListOnlyView = false;
            this.cboLocn.Location = new Point(11, 120);
            this.cboLocn.LookupAsPopupList = false;
            this.cboLocn.LookupAutoSearchFields = new string[0];
            this.cboLocn.LookupCanCreate = false;
            this.cboLocn.LookupField1 = "";
            this.cboLocn.LookupField2 = "";
            this.cboLocn.LookupFilter = "";
            this.cboLocn.LookupOtherFields = null;
            this.cboLocn.LookupTable = "";
            this.cboLocn.MaximumLength = 50;
            this.cboLocn.MultiLineText = false;
            this.cboLocn.Name = "cboLocn";
            this.cboLocn.NumericMask = "";
            this.cboLocn.NumericMaximum = 2147483647L;
            this.cboLocn.NumericMinimum = -2147483647L;
            this.cboLocn.NumericType = NumericType.Integer;
            this.cboLocn.Orientation = Library.Orientation.HORIZONTAL;
            this.cboLocn.ReadOnly = false;
            this.cboLocn.RestrictedChars = "";
            this.cboLocn.SelectedIndex = -1;
            this.cboLocn.Size = new Size(0x213, 0x15);
            this.cboLocn.TabIndex = 5;
            this.cboLocn.TooltipText = "";
            this.cboLocn.TreeItems = null;
            this.cboLocn.Value = "";
            this.cboLocn.Visible_FileBox_AddButton = false;
            this.txtBuyQty.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBuyQty.AutoSizeBox = true;
            this.txtBuyQty.AutoSort = true;
            this.txtBuyQty.BackColor = Color.Transparent;
            this.txtBuyQty.Canceled = false;
            this.txtBuyQty.CheckList = false;
            this.txtBuyQty.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.txtBuyQty.Customizable = false;
            this.txtBuyQty.DataFieldName = "BuyQty";
            this.txtBuyQty.DataFieldType = FieldType.Integer;
            this.txtBuyQty.DataTableName = "";
            this.txtBuyQty.DecimalPlaces = 2;
            this.txtBuyQty.DefaultControlSize = new Size(0x1dc, 0xac);
            this.txtBuyQty.DropdownItems = (ValueListItemsCollection) resources.GetObject("txtBuyQty.DropdownItems");
            this.txtBuyQty.DropDownStyle = DropDownStyle.DropDownList;
            this.txtBuyQty.DropDownWidth = 0;
            this.txtBuyQty.EditorLeftMargin = 150;
            this.txtBuyQty.EditorTopMargin = 15;
            this.txtBuyQty.FieldType = EntryType.INTEGERENTRY;
            this.txtBuyQty.FileFilter = "All File (*.*)|*.*";
            this.txtBuyQty.FileSelectionType = FileSelectorType.FILE;
            this.txtBuyQty.FinderCriteriaFieldNames = null;
            this.txtBuyQty.FinderType = FinderPadType.NORMAL;
            this.txtBuyQty.InitialFolder = @"C:\";
            this.txtBuyQty.ISBN_Type = ISBN_Types.GENERAL;
            this.txtBuyQty.Items = new EventClasses.Tupple[0];
            this.txtBuyQty.Key = null;
            this.txtBuyQty.LabelText = "Buying Quantity:";
            this.txtBuyQty.LabelVisible = true;
            this.txtBuyQty.ListColumnSortable = false;
            this.txtBuyQty.ListColumnTitle = "";
            this.txtBuyQty.ListColumnWidth = 0;
            this.txtBuyQty.ListItemImage = (Image) resources.GetObject("txtBuyQty.ListItemImage");
            this.txtBuyQty.ListMultiSelection = true;
            this.txtBuyQty.ListOnlyView = false;
            this.txtBuyQty.Location = new Point(11, 0x5f);
            this.txtBuyQty.LookupAsPopupList = false;
            this.txtBuyQty.LookupAutoSearchFields = new string[0];
            this.txtBuyQty.LookupCanCreate = false;
            this.txtBuyQty.LookupField1 = "";
            this.txtBuyQty.LookupField2 = "";
            this.txtBuyQty.LookupFilter = "";
            this.txtBuyQty.LookupOtherFields = null;
            this.txtBuyQty.LookupTable = "";
            this.txtBuyQty.MaximumLength = 50;
            this.txtBuyQty.MultiLineText = false;
            this.txtBuyQty.Name = "txtBuyQty";
            this.txtBuyQty.NumericMask = "";
            this.txtBuyQty.NumericMaximum = 999999L;
            this.txtBuyQty.NumericMinimum = 0L;
            this.txtBuyQty.NumericType = NumericType.Integer;
            this.txtBuyQty.Orientation = Library.Orientation.HORIZONTAL;
            this.txtBuyQty.ReadOnly = false;
            this.txtBuyQty.RestrictedChars = "";
            this.txtBuyQty.SelectedIndex = -1;
            this.txtBuyQty.Size = new Size(0x213, 0x15);
            this.txtBuyQty.TabIndex = 4;
            this.txtBuyQty.TooltipText = "";
            this.txtBuyQty.TreeItems = null;
            this.txtBuyQty.Value = "0";
            this.txtBuyQty.Visible_FileBox_AddButton = false;
            this.txtNomPL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNomPL.AutoSizeBox = false;
            this.txtNomPL.AutoSort = true;
            this.txtNomPL.BackColor = Color.Transparent;
            this.txtNomPL.Canceled = false;
            this.txtNomPL.CheckList = false;
            this.txtNomPL.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.txtNomPL.Customizable = false;
            this.txtNomPL.DataFieldName = "Purch_Nominal";
            this.txtNomPL.DataFieldType = FieldType.Text;
            this.txtNomPL.DataTableName = "";
            this.txtNomPL.DecimalPlaces = 2;
            this.txtNomPL.DefaultControlSize = new Size(0x1dc, 0xac);
            this.txtNomPL.DropdownItems = (ValueListItemsCollection) resources.GetObject("txtNomPL.DropdownItems");
            this.txtNomPL.DropDownStyle = DropDownStyle.DropDownList;
            this.txtNomPL.DropDownWidth = 0;
            this.txtNomPL.EditorLeftMargin = 150;
            this.txtNomPL.EditorTopMargin = 15;
            this.txtNomPL.FieldType = EntryType.NEW_SELECT;
            this.txtNomPL.FileFilter = "All File (*.*)|*.*";
            this.txtNomPL.FileSelectionType = FileSelectorType.FILE;
            this.txtNomPL.FinderCriteriaFieldNames = null;
            this.txtNomPL.FinderType = FinderPadType.NORMAL;
            this.txtNomPL.InitialFolder = @"C:\";
            this.txtNomPL.ISBN_Type = ISBN_Types.GENERAL;
            this.txtNomPL.Items = new EventClasses.Tupple[0];
            this.txtNomPL.Key = null;
            this.txtNomPL.LabelText = "Purchase Nominal Code:";
            this.txtNomPL.LabelVisible = true;
            this.txtNomPL.ListColumnSortable = false;
            this.txtNomPL.ListColumnTitle = "";
            this.txtNomPL.ListColumnWidth = 0;
            this.txtNomPL.ListItemImage = (Image) resources.GetObject("txtNomPL.ListItemImage");
            this.txtNomPL.ListMultiSelection = true;
            this.txtNomPL.ListOnlyView = false;
            this.txtNomPL.Location = new Point(11, 0x47);
            this.txtNomPL.LookupAsPopupList = false;
            this.txtNomPL.LookupAutoSearchFields = new string[0];
            this.txtNomPL.LookupCanCreate = false;
            this.txtNomPL.LookupField1 = "AcctCode";
            this.txtNomPL.LookupField2 = "AcctName";
            this.txtNomPL.LookupFilter = "Suspended=0";
            this.txtNomPL.LookupOtherFields = new string[] { "FX_Currency", "Analysis" };
            this.txtNomPL.LookupTable = "Accounts_NLA";
            this.txtNomPL.MaximumLength = 50;
            this.txtNomPL.MultiLineText = false;
            this.txtNomPL.Name = "txtNomPL";
            this.txtNomPL.NumericMask = "";
            this.txtNomPL.NumericMaximum = 2147483647L;
            this.txtNomPL.NumericMinimum = -2147483647L;
            this.txtNomPL.NumericType = NumericType.Integer;
            this.txtNomPL.Orientation = Library.Orientation.HORIZONTAL;
            this.txtNomPL.ReadOnly = false;
            this.txtNomPL.RestrictedChars = "";
            this.txtNomPL.SelectedIndex = -1;
            this.txtNomPL.Size = new Size(0x213, 0x15);
            this.txtNomPL.TabIndex = 3;
            this.txtNomPL.TooltipText = "";
            this.txtNomPL.TreeItems = null;
            this.txtNomPL.Value = "";
            this.txtNomPL.Visible_FileBox_AddButton = false;
            this.txtNomSL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNomSL.AutoSizeBox = false;
            this.txtNomSL.AutoSort = true;
            this.txtNomSL.BackColor = Color.Transparent;
            this.txtNomSL.Canceled = false;
            this.txtNomSL.CheckList = false;
            this.txtNomSL.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.txtNomSL.Customizable = false;
            this.txtNomSL.DataFieldName = "Sales_Nominal";
            this.txtNomSL.DataFieldType = FieldType.Text;
            this.txtNomSL.DataTableName = "";
            this.txtNomSL.DecimalPlaces = 2;
            this.txtNomSL.DefaultControlSize = new Size(0x1dc, 0xac);
            this.txtNomSL.DropdownItems = (ValueListItemsCollection) resources.GetObject("txtNomSL.DropdownItems");
            this.txtNomSL.DropDownStyle = DropDownStyle.DropDownList;
            this.txtNomSL.DropDownWidth = 0;
            this.txtNomSL.EditorLeftMargin = 150;
            this.txtNomSL.EditorTopMargin = 15;
            this.txtNomSL.FieldType = EntryType.NEW_SELECT;
            this.txtNomSL.FileFilter = "All File (*.*)|*.*";
            this.txtNomSL.FileSelectionType = FileSelectorType.FILE;
            this.txtNomSL.FinderCriteriaFieldNames = null;
            this.txtNomSL.FinderType = FinderPadType.NORMAL;
            this.txtNomSL.InitialFolder = @"C:\";
            this.txtNomSL.ISBN_Type = ISBN_Types.GENERAL;
            this.txtNomSL.Items = new EventClasses.Tupple[0];
            this.txtNomSL.Key = null;
            this.txtNomSL.LabelText = "Sales Nominal Code:";
            this.txtNomSL.LabelVisible = true;
            this.txtNomSL.ListColumnSortable = false;
            this.txtNomSL.ListColumnTitle = "";
            this.txtNomSL.ListColumnWidth = 0;
            this.txtNomSL.ListItemImage = (Image) resources.GetObject("txtNomSL.ListItemImage");
            this.txtNomSL.ListMultiSelection = true;
            this.txtNomSL.ListOnlyView = false;
            this.txtNomSL.Location = new Point(11, 0x2f);
            this.txtNomSL.LookupAsPopupList = false;
            this.txtNomSL.LookupAutoSearchFields = new string[0];
            this.txtNomSL.LookupCanCreate = false;
            this.txtNomSL.LookupField1 = "AcctCode";
            this.txtNomSL.LookupField2 = "AcctName";
            this.txtNomSL.LookupFilter = "Suspended=0";
            this.txtNomSL.LookupOtherFields = new string[] { "FX_Currency", "Analysis" };
            this.txtNomSL.LookupTable = "Accounts_NLA";
            this.txtNomSL.MaximumLength = 50;
            this.txtNomSL.MultiLineText = false;
            this.txtNomSL.Name = "txtNomSL";
            this.txtNomSL.NumericMask = "";
            this.txtNomSL.NumericMaximum = 2147483647L;
            this.txtNomSL.NumericMinimum = -2147483647L;
            this.txtNomSL.NumericType = NumericType.Integer;
            this.txtNomSL.Orientation = Library.Orientation.HORIZONTAL;
            this.txtNomSL.ReadOnly = false;
            this.txtNomSL.RestrictedChars = "";
            this.txtNomSL.SelectedIndex = -1;
            this.txtNomSL.Size = new Size(0x213, 0x15);
            this.txtNomSL.TabIndex = 2;
            this.txtNomSL.TooltipText = "";
            this.txtNomSL.TreeItems = null;
            this.txtNomSL.Value = "";
            this.txtNomSL.Visible_FileBox_AddButton = false;
            this.txtPubCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPubCode.AutoSizeBox = false;
            this.txtPubCode.AutoSort = true;
            this.txtPubCode.BackColor = Color.Transparent;
            this.txtPubCode.Canceled = false;
            this.txtPubCode.CheckList = false;
            this.txtPubCode.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.txtPubCode.Customizable = false;
            this.txtPubCode.DataFieldName = "Pub_Code";
            this.txtPubCode.DataFieldType = FieldType.Text;
            this.txtPubCode.DataTableName = "";
            this.txtPubCode.DecimalPlaces = 2;
            this.txtPubCode.DefaultControlSize = new Size(0x1dc, 0xac);
            this.txtPubCode.DropdownItems = (ValueListItemsCollection) resources.GetObject("txtPubCode.DropdownItems");
            this.txtPubCode.DropDownStyle = DropDownStyle.DropDownList;
            this.txtPubCode.DropDownWidth = 0;
            this.txtPubCode.EditorLeftMargin = 150;
            this.txtPubCode.EditorTopMargin = 15;
            this.txtPubCode.FieldType = EntryType.NEW_SELECT;
            this.txtPubCode.FileFilter = "All File (*.*)|*.*";
            this.txtPubCode.FileSelectionType = FileSelectorType.FILE;
            this.txtPubCode.FinderCriteriaFieldNames = null;
            this.txtPubCode.FinderType = FinderPadType.NORMAL;
            this.txtPubCode.InitialFolder = @"C:\";
            this.txtPubCode.ISBN_Type = ISBN_Types.GENERAL;
            this.txtPubCode.Items = new EventClasses.Tupple[0];
            this.txtPubCode.Key = null;
            this.txtPubCode.LabelText = "Default Publisher Code";
            this.txtPubCode.LabelVisible = true;
            this.txtPubCode.ListColumnSortable = false;
            this.txtPubCode.ListColumnTitle = "";
            this.txtPubCode.ListColumnWidth = 0;
            this.txtPubCode.ListItemImage = (Image) resources.GetObject("txtPubCode.ListItemImage");
            this.txtPubCode.ListMultiSelection = true;
            this.txtPubCode.ListOnlyView = false;
            this.txtPubCode.Location = new Point(11, 0x17);
            this.txtPubCode.LookupAsPopupList = false;
            this.txtPubCode.LookupAutoSearchFields = new string[0];
            this.txtPubCode.LookupCanCreate = false;
            this.txtPubCode.LookupField1 = "Code";
            this.txtPubCode.LookupField2 = "Company";
            this.txtPubCode.LookupFilter = "IsPublisher<>0 and (AcctType = 'PL' or AcctType = 'CT')";
            this.txtPubCode.LookupOtherFields = new string[] { "SurName", "OtherNames", "Address1", "PostCode", "Email", "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode", "Dept", "Country", "EAN_No" };
            this.txtPubCode.LookupTable = "Dealers";
            this.txtPubCode.MaximumLength = 50;
            this.txtPubCode.MultiLineText = false;
            this.txtPubCode.Name = "txtPubCode";
            this.txtPubCode.NumericMask = "";
            this.txtPubCode.NumericMaximum = 2147483647L;
            this.txtPubCode.NumericMinimum = -2147483647L;
            this.txtPubCode.NumericType = NumericType.Integer;
            this.txtPubCode.Orientation = Library.Orientation.HORIZONTAL;
            this.txtPubCode.ReadOnly = false;
            this.txtPubCode.RestrictedChars = "";
            this.txtPubCode.SelectedIndex = -1;
            this.txtPubCode.Size = new Size(0x213, 0x15);
            this.txtPubCode.TabIndex = 1;
            this.txtPubCode.TooltipText = "";
            this.txtPubCode.TreeItems = null;
            this.txtPubCode.Value = "";
            this.txtPubCode.Visible_FileBox_AddButton = false;
            this.cboImprint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboImprint.AutoSizeBox = true;
            this.cboImprint.AutoSort = true;
            this.cboImprint.BackColor = Color.Transparent;
            this.cboImprint.Canceled = false;
            this.cboImprint.CheckList = false;
            this.cboImprint.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.cboImprint.Customizable = false;
            this.cboImprint.DataFieldName = "Imprint";
            this.cboImprint.DataFieldType = FieldType.Text;
            this.cboImprint.DataTableName = "";
            this.cboImprint.DecimalPlaces = 2;
            this.cboImprint.DefaultControlSize = new Size(0x1dc, 0xac);
            this.cboImprint.DropdownItems = (ValueListItemsCollection) resources.GetObject("cboImprint.DropdownItems");
            this.cboImprint.DropDownStyle = DropDownStyle.DropDownList;
            this.cboImprint.DropDownWidth = 0;
            this.cboImprint.EditorLeftMargin = 150;
            this.cboImprint.EditorTopMargin = 15;
            this.cboImprint.FieldType = EntryType.CHECKLIST_COMBOBOX;
            this.cboImprint.FileFilter = "All File (*.*)|*.*";
            this.cboImprint.FileSelectionType = FileSelectorType.FILE;
            this.cboImprint.FinderCriteriaFieldNames = null;
            this.cboImprint.FinderType = FinderPadType.NORMAL;
            this.cboImprint.InitialFolder = @"C:\";
            this.cboImprint.ISBN_Type = ISBN_Types.GENERAL;
            this.cboImprint.Items = new EventClasses.Tupple[0];
            this.cboImprint.Key = null;
            this.cboImprint.LabelText = "Imprint:";
            this.cboImprint.LabelVisible = true;
            this.cboImprint.ListColumnSortable = false;
            this.cboImprint.ListColumnTitle = "";
            this.cboImprint.ListColumnWidth = 0;
            this.cboImprint.ListItemImage = (Image) resources.GetObject("cboImprint.ListItemImage");
            this.cboImprint.ListMultiSelection = true;
            this.cboImprint.ListOnlyView = false;
            this.cboImprint.Location = new Point(11, 0x18b);
            this.cboImprint.LookupAsPopupList = false;
            this.cboImprint.LookupAutoSearchFields = new string[0];
            this.cboImprint.LookupCanCreate = false;
            this.cboImprint.LookupField1 = "";
            this.cboImprint.LookupField2 = "";
            this.cboImprint.LookupFilter = "";
            this.cboImprint.LookupOtherFields = null;
            this.cboImprint.LookupTable = "";
            this.cboImprint.MaximumLength = 10;
            this.cboImprint.MultiLineText = false;
            this.cboImprint.Name = "cboImprint";
            this.cboImprint.NumericMask = "";
            this.cboImprint.NumericMaximum = 2147483647L;
            this.cboImprint.NumericMinimum = -2147483647L;
            this.cboImprint.NumericType = NumericType.Integer;
            this.cboImprint.Orientation = Library.Orientation.HORIZONTAL;
            this.cboImprint.ReadOnly = false;
            this.cboImprint.RestrictedChars = "";
            this.cboImprint.SelectedIndex = -1;
            this.cboImprint.Size = new Size(0x213, 0x17);
            this.cboImprint.TabIndex = 0x10;
            this.cboImprint.TooltipText = "";
            this.cboImprint.TreeItems = null;
            this.cboImprint.Value = "";
            this.cboImprint.Visible_FileBox_AddButton = false;
            this.txtEpubType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtEpubType.AutoSizeBox = true;
            this.txtEpubType.AutoSort = true;
            this.txtEpubType.BackColor = Color.Transparent;
            this.txtEpubType.Canceled = false;
            this.txtEpubType.CheckList = false;
            this.txtEpubType.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.txtEpubType.Customizable = false;
            this.txtEpubType.DataFieldName = "ePub_Type";
            this.txtEpubType.DataFieldType = FieldType.Text;
            this.txtEpubType.DataTableName = "";
            this.txtEpubType.DecimalPlaces = 2;
            this.txtEpubType.DefaultControlSize = new Size(0x1dc, 0xac);
            this.txtEpubType.DropdownItems = (ValueListItemsCollection) resources.GetObject("txtEpubType.DropdownItems");
            this.txtEpubType.DropDownStyle = DropDownStyle.DropDownList;
            this.txtEpubType.DropDownWidth = 0;
            this.txtEpubType.EditorLeftMargin = 150;
            this.txtEpubType.EditorTopMargin = 15;
            this.txtEpubType.FieldType = EntryType.CHECKLIST_COMBOBOX;
            this.txtEpubType.FileFilter = "All File (*.*)|*.*";
            this.txtEpubType.FileSelectionType = FileSelectorType.FILE;
            this.txtEpubType.FinderCriteriaFieldNames = null;
            this.txtEpubType.FinderType = FinderPadType.NORMAL;
            this.txtEpubType.InitialFolder = @"C:\";
            this.txtEpubType.ISBN_Type = ISBN_Types.GENERAL;
            this.txtEpubType.Items = new EventClasses.Tupple[0];
            this.txtEpubType.Key = null;
            this.txtEpubType.LabelText = "e-Publication Type:";
            this.txtEpubType.LabelVisible = true;
            this.txtEpubType.ListColumnSortable = false;
            this.txtEpubType.ListColumnTitle = "";
            this.txtEpubType.ListColumnWidth = 0;
            this.txtEpubType.ListItemImage = (Image) resources.GetObject("txtEpubType.ListItemImage");
            this.txtEpubType.ListMultiSelection = true;
            this.txtEpubType.ListOnlyView = false;
            this.txtEpubType.Location = new Point(11, 0x173);
            this.txtEpubType.LookupAsPopupList = false;
            this.txtEpubType.LookupAutoSearchFields = new string[0];
            this.txtEpubType.LookupCanCreate = false;
            this.txtEpubType.LookupField1 = "";
            this.txtEpubType.LookupField2 = "";
            this.txtEpubType.LookupFilter = "";
            this.txtEpubType.LookupOtherFields = null;
            this.txtEpubType.LookupTable = "";
            this.txtEpubType.MaximumLength = 10;
            this.txtEpubType.MultiLineText = false;
            this.txtEpubType.Name = "txtEpubType";
            this.txtEpubType.NumericMask = "";
            this.txtEpubType.NumericMaximum = 2147483647L;
            this.txtEpubType.NumericMinimum = -2147483647L;
            this.txtEpubType.NumericType = NumericType.Integer;
            this.txtEpubType.Orientation = Library.Orientation.HORIZONTAL;
            this.txtEpubType.ReadOnly = false;
            this.txtEpubType.RestrictedChars = "";
            this.txtEpubType.SelectedIndex = -1;
            this.txtEpubType.Size = new Size(0x213, 0x17);
            this.txtEpubType.TabIndex = 15;
            this.txtEpubType.TooltipText = "";
            this.txtEpubType.TreeItems = null;
            this.txtEpubType.Value = "";
            this.txtEpubType.Visible_FileBox_AddButton = false;
            this.cboLang.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboLang.AutoSizeBox = true;
            this.cboLang.AutoSort = true;
            this.cboLang.BackColor = Color.Transparent;
            this.cboLang.Canceled = false;
            this.cboLang.CheckList = false;
            this.cboLang.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.cboLang.Customizable = false;
            this.cboLang.DataFieldName = "Language";
            this.cboLang.DataFieldType = FieldType.Text;
            this.cboLang.DataTableName = "";
            this.cboLang.DecimalPlaces = 2;
            this.cboLang.DefaultControlSize = new Size(0x1dc, 0xac);
            this.cboLang.DropdownItems = (ValueListItemsCollection) resources.GetObject("cboLang.DropdownItems");
            this.cboLang.DropDownStyle = DropDownStyle.DropDownList;
            this.cboLang.DropDownWidth = 0;
            this.cboLang.EditorLeftMargin = 150;
            this.cboLang.EditorTopMargin = 15;
            this.cboLang.FieldType = EntryType.CHECKLIST_COMBOBOX;
            this.cboLang.FileFilter = "All File (*.*)|*.*";
            this.cboLang.FileSelectionType = FileSelectorType.FILE;
            this.cboLang.FinderCriteriaFieldNames = null;
            this.cboLang.FinderType = FinderPadType.NORMAL;
            this.cboLang.InitialFolder = @"C:\";
            this.cboLang.ISBN_Type = ISBN_Types.GENERAL;
            this.cboLang.Items = new EventClasses.Tupple[0];
            this.cboLang.Key = null;
            this.cboLang.LabelText = "Language:";
            this.cboLang.LabelVisible = true;
            this.cboLang.ListColumnSortable = false;
            this.cboLang.ListColumnTitle = "";
            this.cboLang.ListColumnWidth = 0;
            this.cboLang.ListItemImage = (Image) resources.GetObject("cboLang.ListItemImage");
            this.cboLang.ListMultiSelection = true;
            this.cboLang.ListOnlyView = false;
            this.cboLang.Location = new Point(11, 0x141);
            this.cboLang.LookupAsPopupList = false;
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
            this.cboLang.NumericMaximum = 2147483647L;
            this.cboLang.NumericMinimum = -2147483647L;
            this.cboLang.NumericType = NumericType.Integer;
            this.cboLang.Orientation = Library.Orientation.HORIZONTAL;
            this.cboLang.ReadOnly = false;
            this.cboLang.RestrictedChars = "";
            this.cboLang.SelectedIndex = -1;
            this.cboLang.Size = new Size(0x213, 0x15);
            this.cboLang.TabIndex = 13;
            this.cboLang.TooltipText = "";
            this.cboLang.TreeItems = null;
            this.cboLang.Value = "";
            this.cboLang.Visible_FileBox_AddButton = false;
            this.cboValuation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboValuation.AutoSizeBox = true;
            this.cboValuation.AutoSort = true;
            this.cboValuation.BackColor = Color.Transparent;
            this.cboValuation.Canceled = false;
            this.cboValuation.CheckList = false;
            this.cboValuation.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.cboValuation.Customizable = false;
            this.cboValuation.DataFieldName = "Valuation_Meth";
            this.cboValuation.DataFieldType = FieldType.Integer;
            this.cboValuation.DataTableName = "";
            this.cboValuation.DecimalPlaces = 2;
            this.cboValuation.DefaultControlSize = new Size(0x1dc, 0xac);
            this.cboValuation.DropdownItems = (ValueListItemsCollection) resources.GetObject("cboValuation.DropdownItems");
            this.cboValuation.DropDownStyle = DropDownStyle.DropDownList;
            this.cboValuation.DropDownWidth = 0;
            this.cboValuation.EditorLeftMargin = 150;
            this.cboValuation.EditorTopMargin = 15;
            this.cboValuation.FieldType = EntryType.CHECKLIST_COMBOBOX;
            this.cboValuation.FileFilter = "All File (*.*)|*.*";
            this.cboValuation.FileSelectionType = FileSelectorType.FILE;
            this.cboValuation.FinderCriteriaFieldNames = null;
            this.cboValuation.FinderType = FinderPadType.NORMAL;
            this.cboValuation.InitialFolder = @"C:\";
            this.cboValuation.ISBN_Type = ISBN_Types.GENERAL;
            tupple.Image = null;
            tupple.Key = "0";
            tupple.Tag = null;
            tupple.Text = "Last-In-First-Out";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "First-In-First-Out";
            this.cboValuation.Items = new EventClasses.Tupple[] { tupple, tupple2 };
            this.cboValuation.Key = null;
            this.cboValuation.LabelText = "Valuation Method:";
            this.cboValuation.LabelVisible = true;
            this.cboValuation.ListColumnSortable = false;
            this.cboValuation.ListColumnTitle = "";
            this.cboValuation.ListColumnWidth = 0;
            this.cboValuation.ListItemImage = (Image) resources.GetObject("cboValuation.ListItemImage");
            this.cboValuation.ListMultiSelection = true;
            this.cboValuation.ListOnlyView = false;
            this.cboValuation.Location = new Point(11, 0x128);
            this.cboValuation.LookupAsPopupList = false;
            this.cboValuation.LookupAutoSearchFields = new string[0];
            this.cboValuation.LookupCanCreate = false;
            this.cboValuation.LookupField1 = "";
            this.cboValuation.LookupField2 = "";
            this.cboValuation.LookupFilter = "";
            this.cboValuation.LookupOtherFields = null;
            this.cboValuation.LookupTable = "";
            this.cboValuation.MaximumLength = 50;
            this.cboValuation.MultiLineText = false;
            this.cboValuation.Name = "cboValuation";
            this.cboValuation.NumericMask = "";
            this.cboValuation.NumericMaximum = 2147483647L;
            this.cboValuation.NumericMinimum = -2147483647L;
            this.cboValuation.NumericType = NumericType.Integer;
            this.cboValuation.Orientation = Library.Orientation.HORIZONTAL;
            this.cboValuation.ReadOnly = false;
            this.cboValuation.RestrictedChars = "";
            this.cboValuation.SelectedIndex = 1;
            this.cboValuation.Size = new Size(0x213, 0x16);
            this.cboValuation.TabIndex = 12;
            this.cboValuation.TooltipText = "";
            this.cboValuation.TreeItems = null;
            this.cboValuation.Value = "0";
            this.cboValuation.Visible_FileBox_AddButton = false;
            this.chkPayRoy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.chkPayRoy.AutoSizeBox = true;
            this.chkPayRoy.AutoSort = true;
            this.chkPayRoy.BackColor = Color.Transparent;
            this.chkPayRoy.Canceled = false;
            this.chkPayRoy.CheckList = false;
            this.chkPayRoy.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.chkPayRoy.Customizable = false;
            this.chkPayRoy.DataFieldName = "Pay_Royal";
            this.chkPayRoy.DataFieldType = FieldType.Boolean;
            this.chkPayRoy.DataTableName = "";
            this.chkPayRoy.DecimalPlaces = 2;
            this.chkPayRoy.DefaultControlSize = new Size(0x1dc, 0xac);
            this.chkPayRoy.DropdownItems = (ValueListItemsCollection) resources.GetObject("chkPayRoy.DropdownItems");
            this.chkPayRoy.DropDownStyle = DropDownStyle.DropDownList;
            this.chkPayRoy.DropDownWidth = 0;
            this.chkPayRoy.EditorLeftMargin = 150;
            this.chkPayRoy.EditorTopMargin = 15;
            this.chkPayRoy.FieldType = EntryType.CHECKBOX;
            this.chkPayRoy.FileFilter = "All File (*.*)|*.*";
            this.chkPayRoy.FileSelectionType = FileSelectorType.FILE;
            this.chkPayRoy.FinderCriteriaFieldNames = null;
            this.chkPayRoy.FinderType = FinderPadType.NORMAL;
            this.chkPayRoy.InitialFolder = @"C:\";
            this.chkPayRoy.ISBN_Type = ISBN_Types.GENERAL;
            this.chkPayRoy.Items = new EventClasses.Tupple[0];
            this.chkPayRoy.Key = null;
            this.chkPayRoy.LabelText = "Pay Royalty on stock by default.";
            this.chkPayRoy.LabelVisible = false;
            this.chkPayRoy.ListColumnSortable = false;
            this.chkPayRoy.ListColumnTitle = "";
            this.chkPayRoy.ListColumnWidth = 0;
            this.chkPayRoy.ListItemImage = (Image) resources.GetObject("chkPayRoy.ListItemImage");
            this.chkPayRoy.ListMultiSelection = true;
            this.chkPayRoy.ListOnlyView = false;
            this.chkPayRoy.Location = new Point(0xa2, 0x15c);
            this.chkPayRoy.LookupAsPopupList = false;
            this.chkPayRoy.LookupAutoSearchFields = new string[0];
            this.chkPayRoy.LookupCanCreate = false;
            this.chkPayRoy.LookupField1 = "";
            this.chkPayRoy.LookupField2 = "";
            this.chkPayRoy.LookupFilter = "";
            this.chkPayRoy.LookupOtherFields = null;
            this.chkPayRoy.LookupTable = "";
            this.chkPayRoy.MaximumLength = 50;
            this.chkPayRoy.MultiLineText = false;
            this.chkPayRoy.Name = "chkPayRoy";
            this.chkPayRoy.NumericMask = "";
            this.chkPayRoy.NumericMaximum = 2147483647L;
            this.chkPayRoy.NumericMinimum = -2147483647L;
            this.chkPayRoy.NumericType = NumericType.Integer;
            this.chkPayRoy.Orientation = Library.Orientation.HORIZONTAL;
            this.chkPayRoy.ReadOnly = false;
            this.chkPayRoy.RestrictedChars = "";
            this.chkPayRoy.SelectedIndex = -1;
            this.chkPayRoy.Size = new Size(380, 0x11);
            this.chkPayRoy.TabIndex = 14;
            this.chkPayRoy.TooltipText = "";
            this.chkPayRoy.TreeItems = null;
            this.chkPayRoy.Value = "False";
            this.chkPayRoy.Visible_FileBox_AddButton = false;
            this.txtLead.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLead.AutoSizeBox = true;
            this.txtLead.AutoSort = true;
            this.txtLead.BackColor = Color.Transparent;
            this.txtLead.Canceled = false;
            this.txtLead.CheckList = false;
            this.txtLead.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.txtLead.Customizable = false;
            this.txtLead.DataFieldName = "LeadTime";
            this.txtLead.DataFieldType = FieldType.Integer;
            this.txtLead.DataTableName = "";
            this.txtLead.DecimalPlaces = 2;
            this.txtLead.DefaultControlSize = new Size(0x1dc, 0xac);
            this.txtLead.DropdownItems = (ValueListItemsCollection) resources.GetObject("txtLead.DropdownItems");
            this.txtLead.DropDownStyle = DropDownStyle.DropDown;
            this.txtLead.DropDownWidth = 0;
            this.txtLead.EditorLeftMargin = 150;
            this.txtLead.EditorTopMargin = 15;
            this.txtLead.FieldType = EntryType.INTEGERENTRY;
            this.txtLead.FileFilter = "All File (*.*)|*.*";
            this.txtLead.FileSelectionType = FileSelectorType.FILE;
            this.txtLead.FinderCriteriaFieldNames = null;
            this.txtLead.FinderType = FinderPadType.NORMAL;
            this.txtLead.InitialFolder = @"C:\";
            this.txtLead.ISBN_Type = ISBN_Types.GENERAL;
            this.txtLead.Items = new EventClasses.Tupple[0];
            this.txtLead.Key = null;
            this.txtLead.LabelText = "Lead Time:";
            this.txtLead.LabelVisible = true;
            this.txtLead.ListColumnSortable = false;
            this.txtLead.ListColumnTitle = "";
            this.txtLead.ListColumnWidth = 0;
            this.txtLead.ListItemImage = (Image) resources.GetObject("txtLead.ListItemImage");
            this.txtLead.ListMultiSelection = true;
            this.txtLead.ListOnlyView = false;
            this.txtLead.Location = new Point(11, 0x10f);
            this.txtLead.LookupAsPopupList = false;
            this.txtLead.LookupAutoSearchFields = new string[0];
            this.txtLead.LookupCanCreate = false;
            this.txtLead.LookupField1 = "";
            this.txtLead.LookupField2 = "";
            this.txtLead.LookupFilter = "";
            this.txtLead.LookupOtherFields = null;
            this.txtLead.LookupTable = "";
            this.txtLead.MaximumLength = 50;
            this.txtLead.MultiLineText = false;
            this.txtLead.Name = "txtLead";
            this.txtLead.NumericMask = "";
            this.txtLead.NumericMaximum = 99999L;
            this.txtLead.NumericMinimum = 0L;
            this.txtLead.NumericType = NumericType.Integer;
            this.txtLead.Orientation = Library.Orientation.HORIZONTAL;
            this.txtLead.ReadOnly = false;
            this.txtLead.RestrictedChars = "";
            this.txtLead.SelectedIndex = -1;
            this.txtLead.Size = new Size(0x213, 0x15);
            this.txtLead.TabIndex = 11;
            this.txtLead.TooltipText = "";
            this.txtLead.TreeItems = null;
            this.txtLead.Value = "30";
            this.txtLead.Visible_FileBox_AddButton = false;
            this.txtEdition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtEdition.AutoSizeBox = true;
            this.txtEdition.AutoSort = true;
            this.txtEdition.BackColor = Color.Transparent;
            this.txtEdition.Canceled = false;
            this.txtEdition.CheckList = false;
            this.txtEdition.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.txtEdition.Customizable = false;
            this.txtEdition.DataFieldName = "Edition";
            this.txtEdition.DataFieldType = FieldType.Text;
            this.txtEdition.DataTableName = "";
            this.txtEdition.DecimalPlaces = 2;
            this.txtEdition.DefaultControlSize = new Size(0x1dc, 0xac);
            this.txtEdition.DropdownItems = (ValueListItemsCollection) resources.GetObject("txtEdition.DropdownItems");
            this.txtEdition.DropDownStyle = DropDownStyle.DropDown;
            this.txtEdition.DropDownWidth = 0;
            this.txtEdition.EditorLeftMargin = 150;
            this.txtEdition.EditorTopMargin = 15;
            this.txtEdition.FieldType = EntryType.DEFAULT;
            this.txtEdition.FileFilter = "All File (*.*)|*.*";
            this.txtEdition.FileSelectionType = FileSelectorType.FILE;
            this.txtEdition.FinderCriteriaFieldNames = null;
            this.txtEdition.FinderType = FinderPadType.NORMAL;
            this.txtEdition.InitialFolder = @"C:\";
            this.txtEdition.ISBN_Type = ISBN_Types.GENERAL;
            this.txtEdition.Items = new EventClasses.Tupple[0];
            this.txtEdition.Key = null;
            this.txtEdition.LabelText = "Default Edition (text):";
            this.txtEdition.LabelVisible = true;
            this.txtEdition.ListColumnSortable = false;
            this.txtEdition.ListColumnTitle = "";
            this.txtEdition.ListColumnWidth = 0;
            this.txtEdition.ListItemImage = (Image) resources.GetObject("txtEdition.ListItemImage");
            this.txtEdition.ListMultiSelection = true;
            this.txtEdition.ListOnlyView = false;
            this.txtEdition.Location = new Point(11, 0xf7);
            this.txtEdition.LookupAsPopupList = false;
            this.txtEdition.LookupAutoSearchFields = new string[0];
            this.txtEdition.LookupCanCreate = false;
            this.txtEdition.LookupField1 = "";
            this.txtEdition.LookupField2 = "";
            this.txtEdition.LookupFilter = "";
            this.txtEdition.LookupOtherFields = null;
            this.txtEdition.LookupTable = "";
            this.txtEdition.MaximumLength = 50;
            this.txtEdition.MultiLineText = false;
            this.txtEdition.Name = "txtEdition";
            this.txtEdition.NumericMask = "";
            this.txtEdition.NumericMaximum = 2147483647L;
            this.txtEdition.NumericMinimum = -2147483647L;
            this.txtEdition.NumericType = NumericType.Integer;
            this.txtEdition.Orientation = Library.Orientation.HORIZONTAL;
            this.txtEdition.ReadOnly = false;
            this.txtEdition.RestrictedChars = "";
            this.txtEdition.SelectedIndex = -1;
            this.txtEdition.Size = new Size(0x213, 0x15);
            this.txtEdition.TabIndex = 10;
            this.txtEdition.TooltipText = "";
            this.txtEdition.TreeItems = null;
            this.txtEdition.Value = "";
            this.txtEdition.Visible_FileBox_AddButton = false;
            this.cboCountry.AutoSizeBox = true;
            this.cboCountry.AutoSort = true;
            this.cboCountry.BackColor = Color.Transparent;
            this.cboCountry.Canceled = false;
            this.cboCountry.CheckList = false;
            this.cboCountry.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.cboCountry.Customizable = false;
            this.cboCountry.DataFieldName = "Pub_Country";
            this.cboCountry.DataFieldType = FieldType.Text;
            this.cboCountry.DataTableName = "";
            this.cboCountry.DecimalPlaces = 2;
            this.cboCountry.DefaultControlSize = new Size(0x1dc, 0xac);
            this.cboCountry.DropdownItems = (ValueListItemsCollection) resources.GetObject("cboCountry.DropdownItems");
            this.cboCountry.DropDownStyle = DropDownStyle.DropDownList;
            this.cboCountry.DropDownWidth = 0;
            this.cboCountry.EditorLeftMargin = 150;
            this.cboCountry.EditorTopMargin = 15;
            this.cboCountry.FieldType = EntryType.CHECKLIST_COMBOBOX;
            this.cboCountry.FileFilter = "All File (*.*)|*.*";
            this.cboCountry.FileSelectionType = FileSelectorType.FILE;
            this.cboCountry.FinderCriteriaFieldNames = null;
            this.cboCountry.FinderType = FinderPadType.NORMAL;
            this.cboCountry.InitialFolder = @"C:\";
            this.cboCountry.ISBN_Type = ISBN_Types.GENERAL;
            this.cboCountry.Items = new EventClasses.Tupple[0];
            this.cboCountry.Key = null;
            this.cboCountry.LabelText = "Country of Publication:";
            this.cboCountry.LabelVisible = true;
            this.cboCountry.ListColumnSortable = false;
            this.cboCountry.ListColumnTitle = "";
            this.cboCountry.ListColumnWidth = 0;
            this.cboCountry.ListItemImage = (Image) resources.GetObject("cboCountry.ListItemImage");
            this.cboCountry.ListMultiSelection = true;
            this.cboCountry.ListOnlyView = false;
            this.cboCountry.Location = new Point(11, 0x1bd);
            this.cboCountry.LookupAsPopupList = false;
            this.cboCountry.LookupAutoSearchFields = new string[0];
            this.cboCountry.LookupCanCreate = false;
            this.cboCountry.LookupField1 = "";
            this.cboCountry.LookupField2 = "";
            this.cboCountry.LookupFilter = "";
            this.cboCountry.LookupOtherFields = null;
            this.cboCountry.LookupTable = "";
            this.cboCountry.MaximumLength = 10;
            this.cboCountry.MultiLineText = false;
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.NumericMask = "";
            this.cboCountry.NumericMaximum = 2147483647L;
            this.cboCountry.NumericMinimum = -2147483647L;
            this.cboCountry.NumericType = NumericType.Integer;
            this.cboCountry.Orientation = Library.Orientation.HORIZONTAL;
            this.cboCountry.ReadOnly = false;
            this.cboCountry.RestrictedChars = "";
            this.cboCountry.SelectedIndex = -1;
            this.cboCountry.Size = new Size(0x213, 0x15);
            this.cboCountry.TabIndex = 0x12;
            this.cboCountry.TooltipText = "";
            this.cboCountry.TreeItems = null;
            this.cboCountry.Value = "";
            this.cboCountry.Visible_FileBox_AddButton = false;
            this.txtTown.AutoSizeBox = true;
            this.txtTown.AutoSort = true;
            this.txtTown.BackColor = Color.Transparent;
            this.txtTown.Canceled = false;
            this.txtTown.CheckList = false;
            this.txtTown.ContentOrientation = Library.Orientation.HORIZONTAL;
            this.txtTown.Customizable = false;
            this.txtTown.DataFieldName = "Pub_Place";
            this.txtTown.DataFieldType = FieldType.Text;
            this.txtTown.DataTableName = "";
            this.txtTown.DecimalPlaces = 2;
            this.txtTown.DefaultControlSize = new Size(0x1dc, 0xac);
            this.txtTown.DropdownItems = (ValueListItemsCollection) resources.GetObject("txtTown.DropdownItems");
            this.txtTown.DropDownStyle = DropDownStyle.DropDown;
            this.txtTown.DropDownWidth = 0;
            this.txtTown.EditorLeftMargin = 150;
            this.txtTown.EditorTopMargin = 15;
            this.txtTown.FieldType = EntryType.DEFAULT;
            this.txtTown.FileFilter = "All File (*.*)|*.*";
            this.txtTown.FileSelectionType = FileSelectorType.FILE;
            this.txtTown.FinderCriteriaFieldNames = null;
            this.txtTown.FinderType = FinderPadType.NORMAL;
            this.txtTown.InitialFolder = @"C:\";
            this.txtTown.ISBN_Type = ISBN_Types.GENERAL;
            this.txtTown.Items = new EventClasses.Tupple[0];
            this.txtTown.Key = null;
            this.txtTown.LabelText = "Place of Publication:";
            this.txtTown.LabelVisible = true;
            this.txtTown.ListColumnSortable = false;
            this.txtTown.ListColumnTitle = "";
            this.txtTown.ListColumnWidth = 0;
            this.txtTown.ListItemImage = (Image) resources.GetObject("txtTown.ListItemImage");
            this.txtTown.ListMultiSelection = true;
            this.txtTown.ListOnlyView = false;
            this.txtTown.Location = new Point(11, 0x1a4);
            this.txtTown.LookupAsPopupList = false;
            this.txtTown.LookupAutoSearchFields = new string[0];
            this.txtTown.LookupCanCreate = false;
            this.txtTown.LookupField1 = "";
            this.txtTown.LookupField2 = "";
            this.txtTown.LookupFilter = "";
            this.txtTown.LookupOtherFields = null;
            this.txtTown.LookupTable = "";
            this.txtTown.MaximumLength = 50;
            this.txtTown.MultiLineText = false;
            this.txtTown.Name = "txtTown";
            this.txtTown.NumericMask = "";
            this.txtTown.NumericMaximum = 2147483647L;
            this.txtTown.NumericMinimum = -2147483647L;
            this.txtTown.NumericType = NumericType.Integer;
            this.txtTown.Orientation = Library.Orientation.HORIZONTAL;
            this.txtTown.ReadOnly = false;
            this.txtTown.RestrictedChars = "";
            this.txtTown.SelectedIndex = -1;
            this.txtTown.Size = new Size(0x213, 0x15);
            this.txtTown.TabIndex = 0x11;
            this.txtTown.TooltipText = "";
            this.txtTown.TreeItems = null;
            this.txtTown.Value = "";
            this.txtTown.Visible_FileBox_AddButton = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.panelEx1);
            base.Name = "Prefer_Defaults_Stock";
            base.Size = new Size(0x27e, 0x203);
            base.Load += new EventHandler(this.Prefer_Defaults_Stock_Load);
            this.panelEx1.ResumeLayout(false);
            this.gbGeneral.EndInit();
            this.gbGeneral.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
