/*
 * A WinForms user control for one row of a sales, invoice or purchase order search, turning its
 * entries into a SQL WHERE fragment. Setting CriteriaType or LeftMargin calls updateView, which
 * rebuilds the layout, clears the entries and sets up the lookups for that criterion. The
 * sqlCriteria getter then reads epFrom, epTo, the bracket toggles and the relation button to build
 * the fragment. Duplicate_FromValue and ctrl_KeyDown keep the To value from falling below From.
 * The AfterSelection and ExecuteQuery events tell the host when the row's tick changes or Enter is
 * pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using InputPrompt;
using Library;
using Database;
using Infragistics.Win;
using Utilities;
using EventClasses;

namespace NortaLor
{
    public partial class SOP_Criteria_Unit : UserControl
    {
        private bool FOR_SUBSCRIPTIONS = false;

        /// <summary>
        /// Wires the finder, duplication and key handlers only when not in design mode, so
        /// DatabaseHandler is null in the designer.
        /// </summary>
        public SOP_Criteria_Unit()
        {
            InitializeComponent();

            if (!this.DesignMode)
            {
                DatabaseHandler = new DatabaseHandlers();

                // Both entries share one handler because each one's lookup query goes to the same
                // database connection.
                epFrom.QueryDatabase += new EventHandler<Finder_Event>(epFrom_QueryDatabase);
                epTo.QueryDatabase += new EventHandler<Finder_Event>(epFrom_QueryDatabase);

                this.LocationChanged += new EventHandler(SOP_Criteria_Unit_LocationChanged);

                // The copy runs both after a finder pick and after the From entry loses validated
                // focus, so either route keeps To at or above From.
                epFrom.ItemSelected += new EventHandler(Duplicate_FromValue);
                epFrom.Validated += new EventHandler(Duplicate_FromValue);

                epFrom.KeyDown += new KeyEventHandler(ctrl_KeyDown);
                epTo.KeyDown += new KeyEventHandler(ctrl_KeyDown);

            }
        }

        #region Events

        public event EventHandler AfterSelection;
        public event EventHandler ExecuteQuery;

        /// <summary>
        /// Copies From into To when To is below From, comparing by the From entry's field type. For
        /// numbers, From 10 and To 5 makes To 10. For text, the comparison is string.CompareTo,
        /// which is culture-aware, so From "B100" and To "A200" makes To "B100".
        /// </summary>
        private void Duplicate_FromValue(object sender, EventArgs e)
        {
            bool Change = false;

            switch (epFrom.FieldType)
            {
                case EntryType.Date:
                    Change = (epTo.DateValue < epFrom.DateValue) ? true : false;
                    break;
                case EntryType.Decimal:
                case EntryType.Number:
                    Change = (epTo.NumericValue < epFrom.NumericValue) ? true : false;
                    break;
                default:
                    Change = (epTo.Value.CompareTo(epFrom.Value) < 0) ? true : false;
                    break;
            }

            if (Change)
                epTo.Value = epFrom.Value;
        }

        private void epFrom_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, To is filled from From if To is blank or numerically smaller, and then
        /// ExecuteQuery is raised. The numeric test is used whatever the field type. Any exception,
        /// including one from raising an event with no subscriber, is caught and dropped.
        /// </summary>
        private void ctrl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if ((epTo.Value.Trim() == "") || (epTo.NumericValue < epFrom.NumericValue))
                        epTo.Value = epFrom.Value;

                    ExecuteQuery.Invoke(this, EventArgs.Empty);
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Answers a finder's lookup by running its query string and passing the recordset back on
        /// the event args.
        /// </summary>
        private void epFrom_QueryDatabase(object sender, Finder_Event e)
        {
            if (!this.DesignMode)
                e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }
        
        #endregion

        private void SOP_Criteria_Unit_LocationChanged(object sender, EventArgs e)
        {
            
        }

        #region Properties

        public string FromValue
        {
            get { return epFrom.Value; }
            set { epFrom.Value = value; }
        }

        public string ToValue
        {
            get { return epTo.Value; }
            set { epTo.Value = value; }
        }

        public bool OpeningBracket
        {
            get { return chkOpen.Checked; }
            set { chkOpen.Checked = value; }
        }

        public bool ClosingBracket
        {
            get { return chkClose.Checked; }
            set { chkClose.Checked = value; }
        }

        public string Relation
        {
            get { return btnRel.SelectedName; }
            set { btnRel.SelectedName = value; }
        }

        /// <summary>
        /// Defaults to InputDate, but updateView does not run until this or LeftMargin is assigned,
        /// so the designer layout shows until then.
        /// </summary>
        CRITERIA_TYPE crType = CRITERIA_TYPE.InputDate;
        /// <summary>
        /// Assigning this clears both entries and the tick label, so set FromValue and ToValue
        /// after CriteriaType, not before.
        /// </summary>
        public CRITERIA_TYPE CriteriaType
        {
            get { return crType; }
            set { crType = value; updateView(); }
        }

        int leftMargin = 3;
        public int LeftMargin
        {
            get { return leftMargin; }
            set { leftMargin = value; updateView(); }
        }

        public bool Selected
        {
            get { return chkUse.Checked; }
            set { chkUse.Checked = value; }
        }

        public bool SelectionEnabled
        {
            get { return chkUse.Enabled; }
            set { chkUse.Enabled = value; }
        }

        public bool SelectionVisible
        {
            get { return chkUse.Visible; }
            set { chkUse.Visible = value; }
        }

        public string SelectionLabel
        {
            get { return chkUse.Text; }
            set { chkUse.Text = value; }
        }

        /// <summary>
        /// Shows and enables the relation button together and slides the tick box beside it. With
        /// the designer sizes (button 54 wide, control 499 wide) the tick box sits at 60 and is 433
        /// wide; when disabled it moves to the button's left edge.
        /// </summary>
        public bool EnableRelation
        {
            get { return btnRel.Enabled; }
            set
            {
                btnRel.Enabled = value;
                btnRel.Visible = value;
                chkUse.Left = (value) ? btnRel.Width + 6 : btnRel.Left;
                chkUse.Width = this.Width - chkUse.Left - 6;
            }
        }

        public bool EnableEntry2
        {
            get { return epTo.Enabled; }
            set { epTo.Enabled = value; }
        }

        /// <summary>
        /// Reads and writes the same chkUse.Enabled flag as SelectionEnabled.
        /// </summary>
        public bool EnableUserTicks 
        {
            get { return chkUse.Enabled; }
            set { chkUse.Enabled = value; }
        }

        /// <summary>
        /// Changing the enabled state also unticks both brackets, so any grouping already chosen is
        /// dropped.
        /// </summary>
        public bool EnableBrackets
        {
            get { return chkOpen.Enabled; }
            set
            {
                chkOpen.Enabled = value;
                chkClose.Enabled = value;

                chkOpen.Checked = false;
                chkClose.Checked = false;
            }
        }

        /// <summary>
        /// Builds the fragment for the current CriteriaType without looking at Selected, so the
        /// caller decides whether to include it. Text goes through SqlText and numbers through
        /// SqlNumber. A type with no case here returns an empty string.
        /// </summary>
        public string sqlCriteria
        {
            get
            {
                string sql = "";
                string tem = "";
                string[] values;

                switch (crType)
                {
                    case CRITERIA_TYPE.AcctCode:
                        // An inclusive range on the order head's customer code, compared as text.
                        sql = "(Sales_Ord_Head.Cust_Code >= '" + SqlText(epFrom.Value) + "'  And Sales_Ord_Head.Cust_Code <= '" + SqlText(epTo.Value) + "')";
                        break;

                    case CRITERIA_TYPE.InputDate:

                        DateTime dt1 = epFrom.DateValue;
                        DateTime dt2 = epTo.DateValue;

                        // Moves the end date to 23:59:59 so that records at any time on the last
                        // day fall inside the range. A single day becomes 00:00:00 to 23:59:59.
                        dt2 = new DateTime(dt2.Year, dt2.Month, dt2.Day, 23, 59, 59);

                        // A row matches if any one of its input, received or required-by dates
                        // lies in the range.
                        sql = String.Format("((Input_Date >= '{0}' and Input_Date <= '{1}') OR (Recvd_Date >= '{0}' and Recvd_Date <= '{1}') OR (ReqBY_Date >= '{0}' and ReqBY_Date <= '{1}'))", SharedRoutines.ToDateTimeSQL(dt1), SharedRoutines.ToDateTimeSQL(dt2));

                        break;

                    case CRITERIA_TYPE.Location:
                        sql = "(Location =  '" + SqlText(epFrom.Value) + "')";
                        break;

                    case CRITERIA_TYPE.OrderNos:

                        // A semicolon-separated list of order numbers. Only entries that
                        // SharedRoutines.IsNumeric accepts are kept, and they are joined with Or.
                        // For example, "12;abc;15" gives "( Sales_Ord_Head.Ord_Ref = 12 Or
                        // Sales_Ord_Head.Ord_Ref = 15)".
                        values = epFrom.Value.Split(';');
                        
                        for (int i = 0; i < values.Length; i++)
                            if (SharedRoutines.IsNumeric(values[i]))
                            {
                                if (tem != "")
                                    tem += " Or ";

                                tem += " Sales_Ord_Head.Ord_Ref = " + SqlNumber(values[i]);
                                
                            }

                        // With no usable number, the filter falls back to order ref 0, so the
                        // clause stays valid SQL.
                        if (tem.Trim() == "")
                            tem = " Sales_Ord_Head.Ord_Ref = 0";

                        sql = sql + "(" + tem + ")";

                        break;

                    case CRITERIA_TYPE.StockCode_Multiple:

                        // Like OrderNos but for stock codes: blank entries are skipped and the
                        // rest are quoted as text.
                        values = epFrom.Value.Split(';');

                        for (int i = 0; i < values.Length; i++)
                        {
                            if (values[i].Trim() != "")
                            {
                                if (tem != "")
                                    tem += " Or ";

                                tem += " Sales_Ord_Detail.Stock_Code = '" + SqlText(values[i]) + "'";
                            }
                        }

                        // With no codes, the filter falls back to matching an empty stock code, so
                        // the clause still parses.
                        if (tem.Trim() == "")
                            tem = " Sales_Ord_Detail.Stock_Code = ''";

                        // Adds an extra outer pair of parentheses around the Or list.
                        sql = " ((" + tem + ")";


                        sql += ")";

                        break;

                    case CRITERIA_TYPE.DocRange:
                        sql = "(Sales_Ord_Detail.Doc_No >= " + SqlNumber(epFrom.Value) + " And Sales_Ord_Detail.Doc_No <= " + SqlNumber(epTo.Value) + ")";
                        break;

                    case CRITERIA_TYPE.StockCode:
                        sql = "(Sales_Ord_Detail.Stock_Code >= '" + SqlText(epFrom.Value) + "' And Sales_Ord_Detail.Stock_Code <= '" + SqlText(epTo.Value) + "')";
                        break;

                    case CRITERIA_TYPE.OrderRef:
                        // With the To entry disabled, this is an exact match on From, and that
                        // form has no parentheses.
                        if (epTo.Enabled)
                            sql = "(Sales_Ord_Head.Ord_Ref >= " + SqlNumber(epFrom.Value) + " And Sales_Ord_Head.Ord_Ref <= " + SqlNumber(epTo.Value) + ")";
                        else
                            sql = "Sales_Ord_Head.Ord_Ref = " + SqlNumber(epFrom.Value);
                        
                        break;

                    case CRITERIA_TYPE.Paid:
                        sql = "(Payment <> 0)";
                        break;

                    case CRITERIA_TYPE.ReqByDate:

                        DateTime dt3 = epFrom.DateValue;
                        DateTime dt4 = epTo.DateValue;

                        dt4 = new DateTime(dt4.Year, dt4.Month, dt4.Day, 23, 59, 59);

                        sql = String.Format("(ReqBY_Date >= '{0}' and ReqBY_Date <= '{1}')", SharedRoutines.ToDateTimeSQL(dt3), SharedRoutines.ToDateTimeSQL(dt4));

                        break;

                    case CRITERIA_TYPE.SaleType:
                        sql = "(SaleType =  '" + SqlText(epFrom.Value) + "')";
                        break;

                    case CRITERIA_TYPE.UserID:
                        sql = "(Sales_Ord_Head.LastUser =  '" + SqlText(epFrom.Value) + "')";
                        break;

                    case CRITERIA_TYPE.Source:
                        sql = "(Sales_Ord_Head.Source =  '" + SqlText(epFrom.Value) + "')";
                        break;

                    case CRITERIA_TYPE.Campaign:
                        sql = "(Sales_Ord_Detail.Campaign =  '" + SqlText(epFrom.Value) + "')";
                        break;

                    case CRITERIA_TYPE.CustRefKeyWord:
                        sql = "(Sales_Ord_Detail.Cust_Ref LIKE  '%" + SqlText(epFrom.Value) + "%')";
                        break;

                    case CRITERIA_TYPE.TrackNo:
                        sql = "(Sales_Ord_Head.TrackNo LIKE  '%" + SqlText(epFrom.Value) + "%')";
                        break;


                    case CRITERIA_TYPE.Inv_AcctCode:
                        sql = "(Invoice_Head.Acct_Code >= '" + SqlText(epFrom.Value) + "'  And Invoice_Head.Acct_Code <= '" + SqlText(epTo.Value) + "')";
                        break;

                    case CRITERIA_TYPE.Inv_DocRange:
                        sql = "(Invoice_Head.Inv_No >= " + SqlNumber(epFrom.Value) + " And Invoice_Head.Inv_No <= " + SqlNumber(epTo.Value) + ")";
                        break;

                    // Uses only the From entry, since updateView hides To for this type, and
                    // builds a half-open range from midnight up to the next midnight.
                    case CRITERIA_TYPE.Inv_InputDate:
                        // Any time of day on the From date matches.
                        sql = String.Format("(Invoice_Head.Inv_Date >= '{0}' and Invoice_Head.Inv_Date < '{1}')", SharedRoutines.ToDateTimeSQL(epFrom.DateValue.Date), SharedRoutines.ToDateTimeSQL(epFrom.DateValue.Date.AddDays(1)));
                        break;

                    case CRITERIA_TYPE.Inv_Sponsor:
                        sql = "(Invoice_Head.Sponsor >= '" + SqlText(epFrom.Value) + "'  And Invoice_Head.Sponsor <= '" + SqlText(epTo.Value) + "')";
                        break;

                    case CRITERIA_TYPE.Inv_UserID:
                        sql = "(Invoice_Head.UserID =  '" + SqlText(epFrom.Value) + "')";
                        break;

                    case CRITERIA_TYPE.PO_OrderRef:
                        sql = "(Purch_Ord_Header.Ord_Ref >= " + SqlNumber(epFrom.Value) + " And Purch_Ord_Header.Ord_Ref <= " + SqlNumber(epTo.Value) + ")";
                        break;

                    case CRITERIA_TYPE.PO_SuppRef:
                        // Purchase orders match when any of their detail lines has a supplier
                        // reference in the range, found through an IN subquery.
                        sql = "(Purch_Ord_Header.Ord_Ref IN (Select Ord_Ref from Purch_Ord_Detail where Purch_Ord_Detail.Supp_Ref >= '" + SqlText(epFrom.Value) + "' And Purch_Ord_Detail.Supp_Ref <= '" + SqlText(epTo.Value) + "'))";
                        break;

                    case CRITERIA_TYPE.PO_InputDate:
                        // The entry strings are parsed with Convert.ToDateTime in the current
                        // culture and sent as date-only text, with no time part.
                        sql = "(Purch_Ord_Header.InputDate >= '" + Convert.ToDateTime(epFrom.Value).ToString("yyyy-MM-dd") + "' and Purch_Ord_Header.InputDate <= '" + Convert.ToDateTime(epTo.Value).ToString("yyyy-MM-dd") + "')";
                        break;

                    case CRITERIA_TYPE.PO_SupplierCode:
                        sql = "(Purch_Ord_Header.VendorCode >= '" + SqlText(epFrom.Value) + "' And Purch_Ord_Header.VendorCode <= '" + SqlText(epTo.Value) + "')";
                        break;

                    case CRITERIA_TYPE.PO_StockCode:
                        sql = "(Purch_Ord_Header.Ord_Ref IN (Select Ord_Ref from Purch_Ord_Detail where Purch_Ord_Detail.StockCode >= '" + SqlText(epFrom.Value) + "' And Purch_Ord_Detail.StockCode <= '" + SqlText(epTo.Value) + "'))";
                        break;
                }

                // Brackets and the relation word are added only to a non-empty fragment. For
                // example, Relation "Or" with the open bracket ticked on a Paid row gives "Or
                // ((Payment <> 0)". The relation prefix depends on btnRel.Enabled, which unticking
                // the row turns off.
                if (sql.Trim() != "")
                {
                    if (chkOpen.Checked)
                        sql = "(" + sql;

                    if (chkClose.Checked)
                        sql += ")";

                    if (btnRel.Enabled)
                        sql = btnRel.SelectedName + " " + sql;
                }

                return sql;
            }
        }

        #endregion

        #region Private

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in the constructor only outside design mode. It serves the finder lookups.
        /// </summary>
        private DatabaseHandlers DatabaseHandler;

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, so "O'Neil"
        /// becomes "O''Neil". A null value is returned as null, and concatenation then treats it as
        /// empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture, allowing sign, decimal point and thousands
        /// separators, and writes the number back in invariant form. So " 1,250 " becomes "1250",
        /// and null or "abc" becomes "0". The fragment always gets a numeric literal.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);

            return "0";
        }

        /// <summary>
        /// Returns the bottom edge of the tick box alone while the row is unticked. When ticked, it
        /// returns the lowest bottom edge among the visible child controls. Callers add 2 pixels to
        /// get the control's height.
        /// </summary>
        private int MaxBottom
        {
            get
            {
                int m = chkUse.Top + chkUse.Height;

                if (chkUse.Checked)
                    foreach (Control c in this.Controls)
                        if (c.Visible)
                            if (m < c.Top + c.Height)
                                m = c.Top + c.Height;

                return m;
            }
        }

        /// <summary>
        /// Stretches From to the right edge and leaves room on To's row for the close bracket. With
        /// width 499 and To at 3, To is 474 wide and the bracket sits at 481.
        /// </summary>
        private void expandEntry2()
        {
            int margin = 4;

            epFrom.Width = this.Width - epFrom.Left - 6;
            epTo.Width = this.Width - epTo.Left - 6 - chkClose.Width;

            chkClose.Top = epTo.Top;
            chkClose.Left = epTo.Right + margin;
        }

        /// <summary>
        /// Puts the close bracket on From's row by narrowing From by the bracket width plus the
        /// margin, then removes To from the control. It subtracts from the current width, so it
        /// relies on expandEntry2 having just reset that width.
        /// </summary>
        private void collapseEntry2()
        {
            int margin = 4;

            epFrom.Width -= chkClose.Width + margin;

            chkClose.Top = epFrom.Top;
            chkClose.Left = epFrom.Right + margin;

            this.Controls.Remove(epTo);
        }

        /// <summary>
        /// Adds back any controls that an earlier criterion type removed, then lays out each
        /// control from leftMargin. After that it clears the values and the tick label and applies
        /// the settings for the current type. Last, it resizes the height to fit.
        /// </summary>
        private void updateView()
        {
            this.Controls.Add(epFrom);
            this.Controls.Add(epTo );
            
            // The relation button goes back only when it is enabled, so disabled rows keep it out
            // of the layout.
            if (EnableRelation)
                this.Controls.Add(btnRel);

            this.Controls.Add(chkOpen);
            this.Controls.Add(chkClose);

            string format;
            int margin = 4;
            btnRel.Left = leftMargin;
            chkOpen.Left = leftMargin;
            epTo.Left = leftMargin;
            chkUse.Left = (EnableRelation) ? btnRel.Right + margin : leftMargin;
            // From starts just right of the open bracket, so with a left margin of 3 and a bracket
            // 16 wide it sits at 23.
            epFrom.Left = chkOpen.Right + margin;

            chkClose.Left = epTo.Right + margin;

            expandEntry2();

            epTo.Value   = "";
            epFrom.Value = "";
            chkUse.Text = "";

            switch (crType)
            {
                case CRITERIA_TYPE.AcctCode:
                case CRITERIA_TYPE.Inv_AcctCode:

                    // Dealer lookup limited to the current company. The first placeholder takes
                    // the account type; this case passes "SL", while PO_SupplierCode passes "PL".
                    format = " (AcctType = '{0}' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and CompanyRecNo = {1}";
                    epFrom.LookupTable = "Dealers";
                    epFrom.LookupField1 = "Code";
                    epFrom.LookupField2 = "Company";
                    epFrom.LookupFilter = String.Format(format, "SL", DatabaseHandlers.CompanyCode);
                    epFrom.LookupOtherFields = new string[] 
                        {   "SurName",      "OtherNames",   "Address1",     "PostCode", "Email",    "SponsoredBy", 
                            "SAN_No",       "Shop_No",      "Town",         "Type_Code",    "AlternativeCode",  "Dept",
                            "Country",      "EAN_No"
                    };

                    epTo.LookupTable = "Dealers";
                    epTo.LookupField1 = "Code";
                    epTo.LookupField2 = "Company";
                    epTo.LookupFilter = String.Format(format, "SL", DatabaseHandlers.CompanyCode);
                    epTo.LookupOtherFields = new string[] 
                        {   "SurName",      "OtherNames",   "Address1",     "PostCode", "Email",    "SponsoredBy", 
                            "SAN_No",       "Shop_No",      "Town",         "Type_Code",    "AlternativeCode",  "Dept",
                            "Country",      "EAN_No"};

                    chkUse.Text = "Acct Code Range";
                    epFrom.FieldType = EntryType.FinderPad;
                    epTo.FieldType = EntryType.FinderPad;

                    break;
                case CRITERIA_TYPE.StockCode:
                case CRITERIA_TYPE.PO_StockCode:

                    // Stock lookup filtered only by the current company.
                    format = " CompanyRecNo = {0}";
                    epFrom.LookupTable = "Stock_Rec";
                    epFrom.LookupField1 = "Code";
                    epFrom.LookupField2 = "BKTitle";
                    epFrom.LookupFilter  = String.Format(format, DatabaseHandlers.CompanyCode);
                    epFrom.LookupOtherFields = new string[]
                        {   "ISBN",             "ISBN_10",      "Author",       "Sell_Price0",  "Supplier",     "SubTitle", 
                            "Editor",           "Status",       "CoverType",    "Alternative",  "ProdFormLink", "MainSubject",
                            "Subject",          "Series_Title", "Bin_No",       "CatalogCode"
                    };

                    epTo.LookupTable = "Stock_Rec";
                    epTo.LookupField1 = "Code";
                    epTo.LookupField2 = "BKTitle";
                    epTo.LookupFilter = String.Format(format, DatabaseHandlers.CompanyCode);
                    epTo.LookupOtherFields = new string[]
                        {   "ISBN",             "ISBN_10",      "Author",       "Sell_Price0",  "Supplier",     "SubTitle", 
                            "Editor",           "Status",       "CoverType",    "Alternative",  "ProdFormLink", "MainSubject",
                            "Subject",          "Series_Title", "Bin_No",       "CatalogCode"
                    };

                    chkUse.Text = "Stock Code Range";
                    epFrom.FieldType = EntryType.FinderPad;
                    epTo.FieldType = EntryType.FinderPad;

                    break;
                case CRITERIA_TYPE.InputDate:
                case CRITERIA_TYPE.PO_InputDate:

                    chkUse.Text = "Date Range";
                    epFrom.FieldType = EntryType.Date;
                    epTo.FieldType = EntryType.Date;
                    // Date types start with today in both entries, replacing the blanks set above.
                    epFrom.Value = DateTime.Today.ToString();
                    epTo.Value = DateTime.Today.ToString();

                    break;
                case CRITERIA_TYPE.Location:

                    chkUse.Text = "Stock Location";
                    // Single-value choice lists have no To entry. Their items are loaded only at
                    // run time, because that loading needs the shared dialogs and data.
                    epFrom.FieldType    = EntryType.ComboPad;
                    collapseEntry2();

                    if (!DesignMode)
                        SharedDialogs.PopulateLocations(epFrom);

                    break;
                case CRITERIA_TYPE.OrderNos:

                    chkUse.Text = "Multiple Orders";
                    epFrom.FieldType = EntryType.Other;
                    collapseEntry2();

                    break;
                case CRITERIA_TYPE.StockCode_Multiple:

                    chkUse.Text = "Multiple Stock";
                    epFrom.FieldType = EntryType.Other;
                    collapseEntry2();

                    break;
                case CRITERIA_TYPE.OrderRef:
                case CRITERIA_TYPE.PO_OrderRef:

                    chkUse.Text = "Order Ref. Range";
                    epFrom.FieldType = EntryType.Number;
                    epTo.FieldType = EntryType.Number;

                    break;
                case CRITERIA_TYPE.Paid:

                    // Needs no input, so the entries and both brackets are removed and only the
                    // tick box remains.
                    chkUse.Text = "Paid Orders only";
                    this.Controls.Remove(epFrom);
                    this.Controls.Remove(epTo);
                    this.Controls.Remove(chkClose);
                    this.Controls.Remove(chkOpen);

                    break;
                case CRITERIA_TYPE.ReqByDate:

                    chkUse.Text = "Reqd-By Date Range";
                    epFrom.FieldType = EntryType.Date;
                    epTo.FieldType = EntryType.Date;
                    epFrom.Value = DateTime.Today.ToString();
                    epTo.Value = DateTime.Today.ToString();

                    break;
                case CRITERIA_TYPE.SaleType:

                    chkUse.Text = "Sale Type";
                    epFrom.FieldType = EntryType.ComboPad;
                    collapseEntry2();

                    if (!DesignMode)
                        SharedDialogs.PopulateSaleTypes(epFrom);

                    break;
                case CRITERIA_TYPE.UserID:

                    chkUse.Text = "Orders updated by";
                    epFrom.FieldType = EntryType.ComboPad;
                    collapseEntry2();

                    if (!DesignMode)
                        SharedDialogs.PopulateUserIDs(epFrom);

                    break;
                case CRITERIA_TYPE.DocRange:

                    chkUse.Text = "Order's Doc. No. Range";
                    epFrom.FieldType = EntryType.Number;
                    epTo.FieldType = EntryType.Number;

                    break;
                case CRITERIA_TYPE.TrackNo:

                    chkUse.Text = "Order Track Number";
                    epFrom.FieldType = EntryType.Other;
                    collapseEntry2();

                    break;
                case CRITERIA_TYPE.Inv_DocRange:

                    chkUse.Text = "Doc. Number Range";
                    epFrom.FieldType = EntryType.Number;
                    epTo.FieldType = EntryType.Number;

                    break;
                case CRITERIA_TYPE.CustRefKeyWord:

                    chkUse.Text = "Cust. Reference";
                    epFrom.FieldType = EntryType.Other;
                    collapseEntry2();

                    break;
                case CRITERIA_TYPE.Campaign:

                    chkUse.Text = "Campaign";
                    epFrom.FieldType = EntryType.ComboPad;
                    collapseEntry2();

                    if (!DesignMode)
                        SharedDialogs.PopulateCampaigns(epFrom);
                    
                    break;
                case CRITERIA_TYPE.Source:

                    chkUse.Text = "Source";
                    epFrom.FieldType = EntryType.ComboPad;
                    collapseEntry2();

                    if (!DesignMode)
                        SharedDialogs.PopulateSources_Order(epFrom);

                    break;
                case CRITERIA_TYPE.Inv_InputDate:

                    chkUse.Text = "Document Dates";
                    epFrom.FieldType = EntryType.Date;
                    epTo.FieldType = EntryType.Date;
                    epFrom.Value = DateTime.Today.ToString();
                    epTo.Value = DateTime.Today.ToString();

                    // Both dates are set, but To is removed here, and sqlCriteria reads only From
                    // for this type.
                    collapseEntry2();
                    break;

                case CRITERIA_TYPE.Inv_Sponsor:

                    // Only the lookup filter is replaced. The lookup table, key fields and extra
                    // columns stay as last set, which the designer sets to the dealer table.
                    format = " (AcctType = '{0}' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and IsASponsor <> 0 and CompanyRecNo = {1}";
                    epFrom.LookupFilter = String.Format(format, "SL", DatabaseHandlers.CompanyCode);
                    epTo.LookupFilter   = String.Format(format, "SL", DatabaseHandlers.CompanyCode);
                    chkUse.Text = "Sponsor Code Range";
                    epFrom.FieldType = EntryType.FinderPad;
                    epTo.FieldType = EntryType.FinderPad;

                    break;

                case CRITERIA_TYPE.Inv_UserID:

                    chkUse.Text = "Documents Processed by";
                    epFrom.FieldType = EntryType.ComboPad;
                    this.Controls.Remove(epTo);
                    collapseEntry2();

                    if (!DesignMode)
                        SharedDialogs.PopulateUserIDs(epFrom);

                    break;

                case CRITERIA_TYPE.PO_SupplierCode:

                    format = " (AcctType = '{0}' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and CompanyRecNo = {1}";
                    epFrom.LookupTable = "Dealers";
                    epFrom.LookupField1 = "Code";
                    epFrom.LookupField2 = "Company";
                    epFrom.LookupFilter = String.Format(format, "PL", DatabaseHandlers.CompanyCode);
                    epFrom.LookupOtherFields = new string[] 
                        {   "SurName",      "OtherNames",   "Address1",     "PostCode", "Email",    "SponsoredBy", 
                            "SAN_No",       "Shop_No",      "Town",         "Type_Code",    "AlternativeCode",  "Dept",
                            "Country",      "EAN_No"
                    };

                    epTo.LookupTable = "Dealers";
                    epTo.LookupField1 = "Code";
                    epTo.LookupField2 = "Company";
                    epTo.LookupFilter = String.Format(format, "PL", DatabaseHandlers.CompanyCode);
                    epTo.LookupOtherFields = new string[] 
                        {   "SurName",      "OtherNames",   "Address1",     "PostCode", "Email",    "SponsoredBy", 
                            "SAN_No",       "Shop_No",      "Town",         "Type_Code",    "AlternativeCode",  "Dept",
                            "Country",      "EAN_No"
                    };

                    chkUse.Text = "Supplier Code Range";
                    epFrom.FieldType = EntryType.FinderPad;
                    epTo.FieldType = EntryType.FinderPad;

                    break;

                case CRITERIA_TYPE.PO_SuppRef:

                    chkUse.Text = "Supplier Reference Range";
                    // Plain text entries with no lookup, used as an inclusive text range.
                    epFrom.FieldType = EntryType.Other;
                    epTo.FieldType   = EntryType.Other;

                    break;
            }
            
            // Sized after all the removals so the height fits what remains visible.
            this.Height = MaxBottom + 2;
        }

        /// <summary>
        /// Ticking shows the entries and brackets, and the relation button as well when it is
        /// enabled; unticking hides them. The control then resizes and raises AfterSelection.
        /// Exceptions from the handlers, or from raising the event with none attached, are
        /// swallowed.
        /// </summary>
        private void chkUse_CheckedChanged(object sender, EventArgs e)
        {
            epFrom.Visible = chkUse.Checked;
            epTo  .Visible = chkUse.Checked;
            btnRel.Visible = (chkUse.Checked) ? (EnableRelation) ? true : false : false;
            chkOpen.Visible = chkUse.Checked;
            chkClose.Visible = chkUse.Checked;

            if (epFrom.Visible)
                epFrom.Focus();

            // Unticking also turns off EnableRelation, which drops the relation word from
            // sqlCriteria. Ticking again does not turn it back on.
            if (!chkUse.Checked)
                EnableRelation = false;

            this.Height = MaxBottom + 2;

            try
            {
                AfterSelection.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Shows a ticked open bracket in bold so the grouping is visible. The close bracket
        /// handler below does the same.
        /// </summary>
        private void chkOpen_CheckedChanged(object sender, EventArgs e)
        {
            FontStyle fontStyle = FontStyle.Regular;

            if (chkOpen.Checked)
                fontStyle = FontStyle.Bold;
    
            chkOpen.Font = new Font("Verdana", 8, fontStyle);
        }

        private void chkClose_CheckedChanged(object sender, EventArgs e)
        {
            FontStyle fontStyle = FontStyle.Regular;

            if (chkClose.Checked)
                fontStyle = FontStyle.Bold;
    
            chkClose.Font = new Font("Verdana", 8, fontStyle);
        }

        private void SOP_Criteria_Unit_Load(object sender, EventArgs e)
        {
            // The relation button starts disabled, so the host must enable it after load for rows
            // that need And or Or.
            EnableRelation = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Designer layout: the row starts ticked, and both entries start as date fields on the
        /// dealer lookup. The relation button offers And, And Not, Or and Or Not, selects And, and
        /// starts hidden and disabled.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Library.MenuButtonItem menuButtonItem15 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem16 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem17 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem18 = new Library.MenuButtonItem();
            this.chkUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOpen = new System.Windows.Forms.CheckBox();
            this.chkClose = new System.Windows.Forms.CheckBox();
            this.btnRel = new Library.MenuButton();
            this.epTo = new Library.EntryPack();
            this.epFrom = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // chkUse
            // 
            this.chkUse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.chkUse.Appearance = appearance20;
            this.chkUse.Checked = true;
            this.chkUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUse.Location = new System.Drawing.Point(62, 0);
            this.chkUse.Name = "chkUse";
            this.chkUse.Size = new System.Drawing.Size(428, 18);
            this.chkUse.TabIndex = 10;
            this.chkUse.Text = "Use Input Date:";
            this.chkUse.CheckedChanged += new System.EventHandler(this.chkUse_CheckedChanged);
            // 
            // chkOpen
            // 
            this.chkOpen.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkOpen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpen.Location = new System.Drawing.Point(3, 19);
            this.chkOpen.Name = "chkOpen";
            this.chkOpen.Size = new System.Drawing.Size(16, 21);
            this.chkOpen.TabIndex = 16;
            this.chkOpen.Text = "(";
            this.chkOpen.UseVisualStyleBackColor = true;
            this.chkOpen.CheckedChanged += new System.EventHandler(this.chkOpen_CheckedChanged);
            // 
            // chkClose
            // 
            this.chkClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkClose.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClose.Location = new System.Drawing.Point(477, 43);
            this.chkClose.Name = "chkClose";
            this.chkClose.Size = new System.Drawing.Size(16, 21);
            this.chkClose.TabIndex = 17;
            this.chkClose.Text = ")";
            this.chkClose.UseVisualStyleBackColor = true;
            this.chkClose.CheckedChanged += new System.EventHandler(this.chkClose_CheckedChanged);
            // 
            // btnRel
            // 
            this.btnRel.AllowEditFromIndex = 0;
            this.btnRel.AllowUserEdit = false;
            this.btnRel.BackColor = System.Drawing.Color.Transparent;
            this.btnRel.Caption = "And";
            this.btnRel.ControlContainer = null;
            this.btnRel.Enabled = false;
            this.btnRel.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRel.Location = new System.Drawing.Point(3, 0);
            menuButtonItem15.MainControl = null;
            menuButtonItem15.MenuName = "And";
            menuButtonItem15.MenuTitle = "And";
            menuButtonItem16.MainControl = null;
            menuButtonItem16.MenuName = "And Not";
            menuButtonItem16.MenuTitle = "And Not";
            menuButtonItem17.MainControl = null;
            menuButtonItem17.MenuName = "Or";
            menuButtonItem17.MenuTitle = "Or";
            menuButtonItem18.MainControl = null;
            menuButtonItem18.MenuName = "Or Not";
            menuButtonItem18.MenuTitle = "Or Not";
            this.btnRel.MenuItems = new Library.MenuButtonItem[] {
            menuButtonItem15,
            menuButtonItem16,
            menuButtonItem17,
            menuButtonItem18};
            this.btnRel.Name = "btnRel";
            this.btnRel.SelectedIndex = 0;
            this.btnRel.SelectedName = "And";
            this.btnRel.Size = new System.Drawing.Size(54, 17);
            this.btnRel.TabIndex = 13;
            this.btnRel.Visible = false;
            // 
            // epTo
            // 
            this.epTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.epTo.AutoSizeBox = true;
            this.epTo.BackColor = System.Drawing.Color.Transparent;
            this.epTo.CheckList = false;
            this.epTo.Customizable = false;
            this.epTo.DataFieldName = "";
            this.epTo.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.epTo.DataTableName = "";
            this.epTo.DecimalPlaces = 2;
            this.epTo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.epTo.EditorLeftMargin = 20;
            this.epTo.EditorTopMargin = 15;
            this.epTo.FieldType = InputPrompt.EntryType.Date;
            this.epTo.FileFilter = "All File (*.*)|*.*";
            this.epTo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            this.epTo.FinderCriteriaFieldNames = null;
            this.epTo.FinderType = EventClasses.FinderPadType.Finder;
            this.epTo.InitialFolder = "C:\\";
            this.epTo.Items = new EventClasses.Tupple[0];
            this.epTo.Key = null;
            this.epTo.LabelText = "To";
            this.epTo.LabelVisible = true;
            this.epTo.ListColumnSortable = false;
            this.epTo.ListColumnTitle = "";
            this.epTo.Location = new System.Drawing.Point(3, 43);
            this.epTo.LookupAutoSearchFields = new string[0];
            this.epTo.LookupCanCreate = false;
            this.epTo.LookupField1 = "Code";
            this.epTo.LookupField2 = "Company";
            this.epTo.LookupFilter = "";
            this.epTo.LookupOtherFields = new string[] {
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
            this.epTo.LookupTable = "Dealers";
            this.epTo.MaximumLength = 50;
            this.epTo.MultiLineText = false;
            this.epTo.Name = "epTo";
            this.epTo.NumericMask = "";
            this.epTo.NumericMaximum = ((long)(999999999));
            this.epTo.NumericMinimum = ((long)(1));
            this.epTo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epTo.Orientation = Library.Orientation.Horizontal;
            this.epTo.ReadOnly = false;
            this.epTo.SelectedIndex = -1;
            this.epTo.Size = new System.Drawing.Size(471, 21);
            this.epTo.TabIndex = 12;
            this.epTo.TooltipText = "";
            this.epTo.Value = "29/07/2008";
            // 
            // epFrom
            // 
            this.epFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.epFrom.AutoSizeBox = true;
            this.epFrom.BackColor = System.Drawing.Color.Transparent;
            this.epFrom.CheckList = false;
            this.epFrom.Customizable = false;
            this.epFrom.DataFieldName = "";
            this.epFrom.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.epFrom.DataTableName = "";
            this.epFrom.DecimalPlaces = 2;
            this.epFrom.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.epFrom.EditorLeftMargin = 91;
            this.epFrom.EditorTopMargin = 15;
            this.epFrom.FieldType = InputPrompt.EntryType.Date;
            this.epFrom.FileFilter = "All File (*.*)|*.*";
            this.epFrom.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
            this.epFrom.FinderCriteriaFieldNames = null;
            this.epFrom.FinderType = EventClasses.FinderPadType.Finder;
            this.epFrom.InitialFolder = "C:\\";
            this.epFrom.Items = new EventClasses.Tupple[0];
            this.epFrom.Key = null;
            this.epFrom.LabelText = "Entry Field:";
            this.epFrom.LabelVisible = false;
            this.epFrom.ListColumnSortable = false;
            this.epFrom.ListColumnTitle = "";
            this.epFrom.Location = new System.Drawing.Point(20, 19);
            this.epFrom.LookupAutoSearchFields = new string[0];
            this.epFrom.LookupCanCreate = false;
            this.epFrom.LookupField1 = "Code";
            this.epFrom.LookupField2 = "Company";
            this.epFrom.LookupFilter = "";
            this.epFrom.LookupOtherFields = new string[] {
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
            this.epFrom.LookupTable = "Dealers";
            this.epFrom.MaximumLength = 999999999;
            this.epFrom.MultiLineText = false;
            this.epFrom.Name = "epFrom";
            this.epFrom.NumericMask = "";
            this.epFrom.NumericMaximum = ((long)(999999999));
            this.epFrom.NumericMinimum = ((long)(1));
            this.epFrom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epFrom.Orientation = Library.Orientation.Horizontal;
            this.epFrom.ReadOnly = false;
            this.epFrom.SelectedIndex = -1;
            this.epFrom.Size = new System.Drawing.Size(470, 21);
            this.epFrom.TabIndex = 11;
            this.epFrom.TooltipText = "";
            this.epFrom.Value = "29/07/2008";
            // 
            // SOP_Criteria_Unit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkClose);
            this.Controls.Add(this.chkOpen);
            this.Controls.Add(this.btnRel);
            this.Controls.Add(this.epTo);
            this.Controls.Add(this.epFrom);
            this.Controls.Add(this.chkUse);
            this.Name = "SOP_Criteria_Unit";
            this.Size = new System.Drawing.Size(499, 73);
            this.Load += new System.EventHandler(this.SOP_Criteria_Unit_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The upper bound of a range. Single-value types remove it from the control.
        /// </summary>
        private Library.EntryPack epTo;
        /// <summary>
        /// The main value entry, and the lower bound for range types.
        /// </summary>
        private Library.EntryPack epFrom;
        
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUse;
        private Library.MenuButton btnRel;
        private CheckBox chkOpen;
        private CheckBox chkClose;

        #endregion
    }
}
