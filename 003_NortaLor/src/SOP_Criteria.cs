/*
 * Hosts a WPF criteria panel inside a WinForms control and describes its filter entries to it as
 * XML. A caller sets Option_Types and, optionally, a preselected range through SelectOption.
 * Do_SingleOrder then rebuilds the panel from scratch: either a single order-reference entry, or
 * one entry per option type built by GetLayoutXml calling GetEntryXml. Rebuilds happen on Load,
 * when SingleOrderOnly is set, on tab change and in SelectOption. The panel's execute request is
 * passed on as ExecuteQuery, and SQLCriteria reads the panel's SQL back.
 */
using Database;
using Focus.FAP.Utilities.Interfaces;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// Setting Option_Types does not rebuild the panel, so a new list only shows after the next
    /// call to Do_SingleOrder.
    /// </summary>
    public class SOP_Criteria : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fills the whole control and carries displayCriteria1 as its child, so the WPF panel is
        /// what the user sees.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private WrappedLibraryWPF.DisplayCriteria displayCriteria1;

        /// <summary>
        /// Backs Option_Count. It is 10 until Option_Types is assigned, which first resets it to 0
        /// and then sets it to the array length.
        /// </summary>
        int OpCount = 10;
        /// <summary>
        /// When true, the panel shows one numeric order-ref entry, and SQLCriteria throws if
        /// nothing was entered.
        /// </summary>
        bool singleOrder = false;

        #region Variables used to select criteria sections. (SelectOption method)

        /// <summary>
        /// Until SelectOption runs, this holds the enum's default value, so a listed option equal
        /// to that default also gets a values element built from the unset Sel_FromVal and
        /// Sel_ToVal.
        /// </summary>
        Utilities.CRITERIA_TYPE Sel_Type;
        Object Sel_FromVal;
        Object Sel_ToVal;

        #endregion

        /// <summary>
        /// Standard constructor for the user control.
        /// </summary>
        public SOP_Criteria()
        {
            this.InitializeComponent();

            this.displayCriteria1.ExecuteRequested += DisplayCriteria1_ExecuteRequested;
        }

        /// <summary>
        /// Raised whenever the hosted panel fires ExecuteRequested, with this control as sender.
        /// </summary>
        public event EventHandler ExecuteQuery;

        private void DisplayCriteria1_ExecuteRequested(object sender, EventArgs e)
        {
            // Copies the delegate to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler handler = this.ExecuteQuery;

            if (handler == null)
                return;

            handler(this, EventArgs.Empty);
        }

        private void SOP_Criteria_Load(object sender, EventArgs e)
        {
            // Builds the panel once the control loads; before that the hosted panel has no
            // entries.
            Do_SingleOrder();
        }

        /// <summary>
        /// Wraps one entry per option type in a criteria root, in the order of optionTypes. An
        /// empty list yields only the opening and closing criteria tags. For example, after
        /// SelectOption(ORDER_NO, 100, 200) the ORDER_NO entry gets values from="100" to="200".
        /// </summary>
        string GetLayoutXml()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<criteria>");


            foreach (Utilities.CRITERIA_TYPE option in optionTypes)
            {
                string valuesXml = string.Empty;

                // Every option equal to Sel_Type gets the values element, so a type listed twice
                // gets it twice.
                if (Sel_Type == option)
                {
                    // HtmlEncode escapes quotes and angle brackets in the preselected values, so
                    // they cannot end the double-quoted attributes early.
                    valuesXml = "<values from=\"" + System.Web.HttpUtility.HtmlEncode(Sel_FromVal) + "\" to=\"" + System.Web.HttpUtility.HtmlEncode(Sel_ToVal) + "\" />";
                }

                // An option type with no case in GetEntryXml returns an empty string, which still
                // adds a blank line here.
                string criteriaXml = GetEntryXml(option, valuesXml);

                sb.AppendLine(criteriaXml);
            }

            sb.AppendLine("</criteria>");

            return sb.ToString();
        }

        /// <summary>
        /// Writes the opening entry tag and, for lookup types, a lookup element. Closing is left to
        /// the check at the end, so the default case returns an empty string. Where fieldname holds
        /// a SQL condition with {0} and {1} placeholders instead of a column, it is HTML-encoded
        /// because it contains comparison operators and quotes.
        /// </summary>
        private string GetEntryXml(Utilities.CRITERIA_TYPE option, string valuesXml)
        {
            StringBuilder sb = new StringBuilder();

            string filterText = string.Empty;
            string fieldName = string.Empty;

            switch (option)
            {
                case Utilities.CRITERIA_TYPE.COMPANIES:

                    // Limits the Dealers lookup to account type SL or CT, BizRelate from 0 up to
                    // but not including 2, and the current company. CompanyCode is inserted
                    // unquoted.
                    filterText = string.Format(" (AcctType = '{0}' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and CompanyRecNo = {1}", "SL", DatabaseHandlers.CompanyCode);

                    // Same lookup as ACC_CODE, but the range applies to Invoice_Head.Acct_Code
                    // rather than Sales_Ord_Head.Cust_Code.
                    sb.AppendLine("<entry type='popup' label='Acct Code Range' fieldname='Invoice_Head.Acct_Code' isrange='true'>");
                    sb.AppendLine("<lookup table=\"Dealers\" code=\"Code\" title=\"Company\" others=\"SurName;OtherNames;Address1;PostCode;Email;SponsoredBy;SAN_No;Shop_No;Town;Type_Code;AlternativeCode;Dept;Country;EAN_No\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.ACC_CODE:

                    filterText = string.Format(" (AcctType = '{0}' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and CompanyRecNo = {1}", "SL", DatabaseHandlers.CompanyCode);

                    sb.AppendLine("<entry type='popup' label='Acct Code Range' fieldname='Sales_Ord_Head.Cust_Code' isrange='true'>");
                    sb.AppendLine("<lookup table=\"Dealers\" code=\"Code\" title=\"Company\" others=\"SurName;OtherNames;Address1;PostCode;Email;SponsoredBy;SAN_No;Shop_No;Town;Type_Code;AlternativeCode;Dept;Country;EAN_No\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.SUPPLIER_ORDER:

                    filterText = string.Format(" CompanyRecNo = {0}", DatabaseHandlers.CompanyCode);
                    // Labelled as a stock code range, but it selects purchase orders that have any
                    // detail line whose StockCode lies between {0} and {1}.
                    fieldName = "(Purch_Ord_Header.Ord_Ref IN (Select Ord_Ref from Purch_Ord_Detail where Purch_Ord_Detail.StockCode >= {0} And Purch_Ord_Detail.StockCode <= {1}))";

                    sb.AppendLine("<entry type=\"popup\" label=\"Stock Code Range\" fieldname=\"" + System.Web.HttpUtility.HtmlEncode(fieldName) + "\" isrange=\"true\">");
                    sb.AppendLine("<lookup table=\"Stock_Rec\" code=\"Code\" title=\"BKTitle\" others=\"ISBN;ISBN_10;Author;Sell_Price0;Supplier;SubTitle;Editor;Status;CoverType;Alternative;ProdFormLink;MainSubject;Subject;Series_Title;Bin_No;CatalogCode\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");


                    break;

                case Utilities.CRITERIA_TYPE.STOCK_CODE:

                    filterText = string.Format(" CompanyRecNo = {0}", DatabaseHandlers.CompanyCode);
                    fieldName = "Sales_Ord_Detail.Stock_Code";

                    sb.AppendLine("<entry type=\"popup\" label=\"Stock Code Range\" fieldname=\"" + System.Web.HttpUtility.HtmlEncode(fieldName) + "\" isrange=\"true\">");
                    sb.AppendLine("<lookup table=\"Stock_Rec\" code=\"Code\" title=\"BKTitle\" others=\"ISBN;ISBN_10;Author;Sell_Price0;Supplier;SubTitle;Editor;Status;CoverType;Alternative;ProdFormLink;MainSubject;Subject;Series_Title;Bin_No;CatalogCode\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");


                    break;

                case Utilities.CRITERIA_TYPE.ORDER_DATE:

                    fieldName = "Purch_Ord_Header.InputDate";

                    // No lookup is written for date entries; the entry holds only its type, label
                    // and field.
                    sb.AppendLine("<entry type=\"date\" label=\"Date Range\" fieldname=\"" + System.Web.HttpUtility.HtmlEncode(fieldName) + "\" isrange=\"true\">");
                    break;

                case Utilities.CRITERIA_TYPE.DATE:

                    // A row matches if any one of its three dates falls in the range; each
                    // placeholder is used three times.
                    fieldName = "((Input_Date >= {0} and Input_Date <= {1}) OR (Recvd_Date >= {0} and Recvd_Date <= {1}) OR (ReqBY_Date >= {0} and ReqBY_Date <= {1}))";

                    sb.AppendLine("<entry type=\"date\" label=\"Date Range\" fieldname=\"" + System.Web.HttpUtility.HtmlEncode(fieldName) + "\" isrange=\"true\">");
                    break;

                case Utilities.CRITERIA_TYPE.DELIVERY_LOCATION:

                    filterText = string.Format("Type = 20 and CompanyRecNo = {0}", DatabaseHandlers.CompanyCode);

                    sb.AppendLine("<entry type='dropdown' label='Stock Location' fieldname='Location' isrange='false'>");
                    sb.AppendLine("<lookup table=\"MiscCodes\" code=\"Description\" title=\"Description2\" others=\"\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.MULTIIORDER:

                    // Order numbers are entered as one semicolon-separated list, not as a range.
                    sb.AppendLine("<entry type=\"multinumeric\" label=\"Multiple Order Numbers (delimited by semi-colons)\" fieldname=\"Sales_Ord_Head.Ord_Ref\" isrange=\"false\">");
                    break;

                case Utilities.CRITERIA_TYPE.MULTISTOCK:

                    sb.AppendLine("<entry type=\"multitext\" label=\"Multiple stock codes (delimited by semi-colons)\" fieldname=\"Sales_Ord_Detail.Stock_Code\" isrange=\"false\">");
                    break;

                case Utilities.CRITERIA_TYPE.PO_ORDER_NO:

                    sb.AppendLine("<entry type='numeric' label='Order Ref. Range' fieldname='Purch_Ord_Header.Ord_Ref' isrange='true'>");
                    break;

                case Utilities.CRITERIA_TYPE.ORDER_NO:

                    // Empty filter, so the order lookup is not restricted to the current company.
                    filterText = string.Empty;

                    sb.AppendLine("<entry type='popupint' label='Order Ref. Range' fieldname='Sales_Ord_Head.Ord_Ref' isrange='true'>");
                    sb.AppendLine("<lookup table=\"Sales_Ord_Head\" code=\"Ord_Ref\" title=\"Invo_Addr\" others=\"Cust_Code,Delv_Addr,Shipper,SaleType,AcctType,Status,DocType,CurrencyCode,Source,FootText\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.ORDERPAYMENT:

                    filterText = "";
                    // IsPaid is 1 when Payment is above 0, otherwise 0, and {0} receives the
                    // chosen dropdown code. For example, choosing code 1 keeps only orders with
                    // Payment > 0.
                    fieldName = "Sales_Ord_Head.Ord_Ref IN (select ord_ref from (SELECT ord_ref, (case when(Payment > 0) then 1 else 0 end) as IsPaid FROM [Sales_Ord_Head]) a where a.IsPaid = {0})";

                    sb.AppendLine("<entry type='dropdownbool' label='Order contains payment?' fieldname='" + System.Web.HttpUtility.HtmlEncode(fieldName) + "' isrange='false'>");

                    // The lookup table is an inline derived table with two rows, code 0 titled
                    // False and code 1 titled True.
                    sb.AppendLine("<lookup table=\"(select 0 as Code, 'False' as Title union all select 1 as Code, ' True' as Title) a\" code=\"Code\" title=\"Title\" others=\"\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.REQBY_DATE:

                    fieldName = "ReqBY_Date";

                    sb.AppendLine("<entry type=\"date\" label=\"Reqd-By Date Range\" fieldname=\"" + System.Web.HttpUtility.HtmlEncode(fieldName) + "\" isrange=\"true\">");
                    break;

                case Utilities.CRITERIA_TYPE.SALETYPE:

                    filterText = string.Format("CompanyRecNo = {0}", DatabaseHandlers.CompanyCode);

                    sb.AppendLine("<entry type='dropdown' label='Sale Type' fieldname='SaleType' isrange='false'>");
                    // The title attribute carries a column expression with an alias, not a plain
                    // column name.
                    sb.AppendLine("<lookup table=\"SaleTypes\" code=\"Description\" title=\"Description as Description2\" others=\"\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.STAFF_UPDATED:

                    // Lists only users of the current company whose for_FAP flag is non-zero.
                    filterText = string.Format("for_FAP <> 0 and CompanyRecNo = {0}", DatabaseHandlers.CompanyCode);

                    sb.AppendLine("<entry type='dropdown' label='Orders updated by' fieldname='Sales_Ord_Head.LastUser' isrange='false'>");
                    sb.AppendLine("<lookup table=\"User_Pass\" code=\"UserID\" title=\"UserID as Description2\" others=\"\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.STOCK_QTY_BALANCE_VAL:

                    // Despite the option name, this entry is a numeric range on
                    // Sales_Ord_Detail.Doc_No.
                    sb.AppendLine("<entry type='numeric' label='Document Number Range' fieldname='Sales_Ord_Detail.Doc_No' isrange='true' >");
                    break;

                case Utilities.CRITERIA_TYPE.TRACK_NO:
                    // Free-text entry on the order track number, with no range and no lookup.
                    sb.AppendLine("<entry type='subtext' label='Order Track Number' fieldname='Sales_Ord_Head.TrackNo' isrange='false' >");
                    break;

                case Utilities.CRITERIA_TYPE.INVOICE_NO:
                    sb.AppendLine("<entry type='numeric' label='Document Number Range' fieldname='Invoice_Head.Inv_No' isrange='true' >");
                    break;

                case Utilities.CRITERIA_TYPE.CUST_REF:

                    sb.AppendLine("<entry type='subtext' label='Cust. Reference' fieldname='Sales_Ord_Detail.Cust_Ref' isrange='false' >");
                    break;

                case Utilities.CRITERIA_TYPE.SOURCE:

                    filterText = string.Format("CompanyRecNo = {0}", DatabaseHandlers.CompanyCode);

                    sb.AppendLine("<entry type='dropdown' label='Campaign' fieldname='Sales_Ord_Detail.Campaign' isrange='false'>");
                    sb.AppendLine("<lookup table=\"Campaign\" code=\"Title\" title=\"Name\" others=\"\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.WEB_SOURCE:

                    filterText = string.Format("Type = 25 and CompanyRecNo = {0}", DatabaseHandlers.CompanyCode);

                    sb.AppendLine("<entry type='dropdown' label='Source' fieldname='Sales_Ord_Head.Source' isrange='false'>");
                    sb.AppendLine("<lookup table=\"MiscCodes\" code=\"Description\" title=\"Description2\" others=\"\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.INVOICE_DATE:
                    fieldName = "Invoice_Head.Inv_Date";

                    // Unlike the other date entries, this one takes a single date (isrange is
                    // false).
                    sb.AppendLine("<entry type=\"date\" label=\"Document Date\" fieldname=\"" + System.Web.HttpUtility.HtmlEncode(fieldName) + "\" isrange=\"false\" >");
                    break;

                case Utilities.CRITERIA_TYPE.SPONSOR_COMPANIES:

                    // Same Dealers filter as COMPANIES, with the added condition IsASponsor <> 0.
                    filterText = string.Format(" (AcctType = '{0}' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and IsASponsor <> 0 and CompanyRecNo = {1}", "SL", DatabaseHandlers.CompanyCode);

                    sb.AppendLine("<entry type='popup' label='Sponsor Code Range' fieldname='Invoice_Head.Acct_Code' isrange='true'>");
                    sb.AppendLine("<lookup table=\"Dealers\" code=\"Code\" title=\"Company\" others=\"SurName;OtherNames;Address1;PostCode;Email;SponsoredBy;SAN_No;Shop_No;Town;Type_Code;AlternativeCode;Dept;Country;EAN_No\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.STAFF_PROC:

                    filterText = string.Format("for_FAP <> 0 and CompanyRecNo = {0}", DatabaseHandlers.CompanyCode);

                    sb.AppendLine("<entry type='dropdown' label='Documents Processed by' fieldname='Invoice_Head.UserID' isrange='false'>");
                    sb.AppendLine("<lookup table=\"User_Pass\" code=\"UserID\" title=\"UserID as Description2\" others=\"\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");
                    break;



                case Utilities.CRITERIA_TYPE.SUPPLIER_SOP_CODE:

                    // Uses account type PL instead of SL, so the lookup lists supplier accounts
                    // for the purchase order vendor code.
                    filterText = string.Format(" (AcctType = '{0}' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and CompanyRecNo = {1}", "PL", DatabaseHandlers.CompanyCode);

                    sb.AppendLine("<entry type='popup' label='Supplier Code Range' fieldname='Purch_Ord_Header.VendorCode' isrange='true'>");
                    sb.AppendLine("<lookup table=\"Dealers\" code=\"Code\" title=\"Company\" others=\"SurName;OtherNames;Address1;PostCode;Email;SponsoredBy;SAN_No;Shop_No;Town;Type_Code;AlternativeCode;Dept;Country;EAN_No\" filter=\"" + System.Web.HttpUtility.HtmlEncode(filterText) + "\" />");

                    break;

                case Utilities.CRITERIA_TYPE.SUPPLIER_REF:

                    // Text range on supplier reference, matched through purchase order detail
                    // lines, with no lookup.
                    fieldName = "(Purch_Ord_Header.Ord_Ref IN (Select Ord_Ref from Purch_Ord_Detail where Purch_Ord_Detail.Supp_Ref >= {0} And Purch_Ord_Detail.Supp_Ref <= {1}))";

                    sb.AppendLine("<entry type='text' label='Supplier Reference Range' fieldname='" + System.Web.HttpUtility.HtmlEncode(fieldName) + "' isrange='true'>");
                    break;

                default:
                    break;

            }

            // Only a case that wrote an opening tag gets the values and the closing tag; otherwise
            // the empty string is returned.
            if (!string.IsNullOrWhiteSpace(sb.ToString()))
            {
                if (!string.IsNullOrWhiteSpace(valuesXml))
                {
                    // Values go after any lookup element and before the closing tag.
                    sb.AppendLine(valuesXml);
                }
                sb.AppendLine("</entry>");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Fixed layout with one self-closed numeric entry. It has no values element, so a range
        /// stored by SelectOption is not shown in single-order mode.
        /// </summary>
        string GetSingleXml()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<criteria>");
            sb.AppendLine("<entry type='numeric' label='Order Ref. Number' fieldname='Sales_Ord_Head.Ord_Ref' isrange='false' />");
            sb.AppendLine("</criteria>");

            return sb.ToString();
        }

        /// <summary>
        /// Returns whatever SQL the panel builds from its entries. Outside single-order mode an
        /// empty string is returned as it is; in single-order mode a blank result throws a plain
        /// Exception, so callers must catch it.
        /// </summary>
        public string SQLCriteria
        {
            get
            {
                string sqlCriteria = this.displayCriteria1.GetValueSql();

                if (singleOrder == true)
                {
                    if (string.IsNullOrWhiteSpace(sqlCriteria) == true)
                    {
                        throw new Exception("Please specify an order refernce number.");
                    }
                }

                return sqlCriteria;
            }
        }

        private void tabCriteria_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Rebuilds the panel with a new CriteriaController using the current mode and options.
            Do_SingleOrder();
        }

        private void tabCriteria_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            this.Cursor = Cursors.Default;
        }

        private void SetupCriteria()
        {
        }

        string linkText = "";
        public string TextLink
        {
            // Only stored and returned; nothing else in this control reads linkText.
            get
            {
                return linkText;
            }
            set
            {
                linkText = value;
            }
        }

        int Option_Count
        {
            get
            {
                return OpCount;
            }
            set
            {
                OpCount = value;
            }
        }

        /// <summary>
        /// Backing list for Option_Types; the getter returns a copy, so callers cannot change it
        /// directly.
        /// </summary>
        List<Utilities.CRITERIA_TYPE> optionTypes = new List<Utilities.CRITERIA_TYPE>();

        public Utilities.CRITERIA_TYPE[] Option_Types
        {
            get
            {
                return optionTypes.ToArray();
            }
            // A null or empty array sets Option_Count to 0 but keeps the earlier list, so the next
            // rebuild still shows the earlier options.
            set
            {
                this.Option_Count = 0;

                if (value != null)
                {
                    if (value.Length > 0)
                    {
                        // Replaces the earlier list rather than adding to it, keeping any
                        // duplicates in the new array.
                        optionTypes.Clear();

                        foreach (Utilities.CRITERIA_TYPE crit in value)
                        {
                            optionTypes.Add(crit);
                        }

                        this.Option_Count = value.Length;
                    }
                }
            }
        }

        /// <summary>
        /// Always returns black; the setter discards the value.
        /// </summary>
        public Color PanelColor
        {
            get
            {
                return Color.Black;
            }
            set
            {
            }
        }

        /// <summary>
        /// Setting this rebuilds the panel at once, even if the value has not changed.
        /// </summary>
        public bool SingleOrderOnly
        {
            get
            {
                return singleOrder;
            }
            set
            {
                singleOrder = value;

                Do_SingleOrder();
            }
        }

        /// <summary>
        /// Always returns false; the setter discards the value.
        /// </summary>
        public bool Expanded
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Picks the XML by singleOrder. Each call creates a new CriteriaController and
        /// reinitializes the panel from scratch.
        /// </summary>
        void Do_SingleOrder()
        {
            if (singleOrder)
            {
                this.displayCriteria1.InitializeUI(new CriteriaController(), GetSingleXml());
            }
            else
            {
                this.displayCriteria1.InitializeUI(new CriteriaController(), GetLayoutXml());
            }
        }

        #region Deselect Selected options
        public void DeSelectAll()
        {
        }
        #endregion

        #region Select criteria with specified arguments
        /// <summary>
        /// Only one preselection is kept: a later call replaces the type and both values. It also
        /// leaves single-order mode, since a range is only shown in the multi-option layout.
        /// </summary>
        public void SelectOption(Utilities.CRITERIA_TYPE type, Object fromVal, Object toVal)
        {
            this.Sel_Type = type;
            this.Sel_FromVal = fromVal;
            this.Sel_ToVal = toVal;

            singleOrder = false;

            Do_SingleOrder();
        }
        #endregion

        #region Raise Parent Event from scu
        /// <summary>
        /// Calls ExecuteQuery directly. With no subscribers this throws a NullReferenceException,
        /// which the empty catch swallows along with any exception from a handler.
        /// </summary>
        private void scu_ExecuteQuery(object sender, EventArgs e)
        {
            try
            {
                ExecuteQuery(this, EventArgs.Empty);
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region used for after selections
        private void scu_AfterSelection(object sender, EventArgs e)
        {
        }
        #endregion

        private void soP_Criteria_Unit1_Load(object sender, EventArgs e)
        {

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base control dispose its
        /// child controls.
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
        /// Docks the element host to fill the control, makes the WPF panel its child, and hooks
        /// Load so the first layout is built when the control loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.displayCriteria1 = new WrappedLibraryWPF.DisplayCriteria();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(414, 330);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.displayCriteria1;
            // 
            // SOP_Criteria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.elementHost1);
            this.Name = "SOP_Criteria";
            this.Size = new System.Drawing.Size(414, 330);
            this.Load += new System.EventHandler(this.SOP_Criteria_Load);
            this.ResumeLayout(false);
        }
    }
}
