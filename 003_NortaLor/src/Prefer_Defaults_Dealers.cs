/*
 * Edits default dealer settings, either company-wide for the sales or purchase ledger or for one
 * dealer account, depending on whether an account code is set. Reset loads one row from Ledger
 * into the controls of gbGeneral and gbOptions, matching each control to a column by its
 * DataFieldName. SaveRecord writes the values back: to DealerDefaults when no account is set,
 * otherwise to Dealers through FillDealerHandler. Any edit sets the modified flag and raises
 * EntryModified. The ForSales setter creates the Ledger that Reset and SaveRecord rely on, so the
 * constructors run it before any load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utilities;
using System.Data;
using Database;
using EventClasses;
using FocusFAPInterfaces;
using Commons;

namespace NortaLor {
    public partial class Prefer_Defaults_Dealers : UserControl, Library.Uniformity {
        /// <summary>
        /// Built by the ForSales setter; while it is still null, ForSales reads as false.
        /// </summary>
        Ledger lg;
        /// <summary>
        /// A blank or whitespace-only code means company-wide defaults mode rather than a single
        /// dealer account.
        /// </summary>
        string _acctCode = "";
        public Prefer_Defaults_Dealers(bool forSalesLedger) {
            // The controls must exist before the ForSales setter changes their titles and enabled
            // states.
            this.InitializeComponent();
            this.ForSales = forSalesLedger;
            this.InitializeOthers();
        }
        public Prefer_Defaults_Dealers() {
            this.InitializeComponent();
            // With no argument, the control defaults to the sales ledger.
            this.ForSales = true;
            this.InitializeOthers();
        }
        public event EventHandler EntryModified;

        /// <summary>
        /// Fills the lookup combos, limits the nominal lookup to the current company and hooks
        /// every data control to ep_ValueChanged; any exception is reported rather than thrown.
        /// </summary>
        private void InitializeOthers() {
            try {
                SharedDialogs.PopulateSaleTypes(this.cboSaleType);
                SharedDialogs.PopulateTaxes(this.cboTax);
                SharedDialogs.PopulatePriceNos(this.cboPrice);
                this.txtNom.LookupFilter = "CompanyRecNo = " + Database.DatabaseHandlers.CompanyCode.ToString();
                // Mail and email consent are disabled at start because the control opens in
                // company-wide mode, where Reset also keeps them disabled.
                if (SharedRoutines.ApplyGDPRCompliance) {
                    chkRecvEmail.Enabled = false;
                    chkRecvMail.Enabled = false;
                }
                this.txtNom.QueryDatabase += new EventHandler<Finder_Event>(this.ALLCodes_QueryDatabase);
                // Labels are skipped, EntryPack and MiscCode_ComboBox are both cast to EntryPack,
                // and any other control is cast to Dealer_Terms; a failed cast jumps to the catch
                // and leaves later controls unhooked.
                foreach (Control cont in this.gbGeneral.Controls) {
                    if (cont.GetType() != typeof(Infragistics.Win.Misc.UltraLabel)) {
                        if (cont.GetType() == typeof(Library.EntryPack) || cont.GetType() == typeof(MiscCode_ComboBox)) {
                            ((Library.EntryPack)cont).ValueChanged += new EventHandler(ep_ValueChanged);
                        } else {
                            ((Dealer_Terms)cont).ValueChanged += new EventHandler(ep_ValueChanged);
                        }
                    }
                }

                // Every control in the options panel is assumed to be an EntryPack.
                foreach (Control cont in this.gbOptions.Panel.Controls) {
                    ((Library.EntryPack)cont).ValueChanged += new EventHandler(ep_ValueChanged);
                }
            }
            catch (Exception err) { CommonRoutines.HandleError(err, false); }
        }
        public bool  ForSales{
            get {
                // The value is read back from the Ledger, not from a stored flag.
                if (this.lg == null) { return false; } 
                return this.lg.ForSalesLedger;
            }
            set{
                if (value == false) {
                    this.gbGeneral.Text = "Purchase Defaults";
                } else {
                    this.gbGeneral.Text = "Sales Defaults";
                }
                // Sales-only and purchase-only controls are enabled as opposites, so exactly one
                // group is active in defaults mode.
                this.EnableControlsForSales = value;
                this.EnableControlsForPurchase = !value;
                // Each assignment replaces the Ledger, so later loads and saves use the new ledger
                // side.
                this.lg = new Ledger(value);
            }
    }


        /// <summary>
        /// Write-only switch for the controls that only sales accounts use.
        /// </summary>
        internal bool EnableControlsForSales {
            set {    
                //Purchases don't have
                chkSendBatch.Enabled = value;
                cboSaleType.Enabled = value;
                chkDoNotMerge.Enabled = value;
                chkIgnPost.Enabled = value;
                chkNYP.Enabled = value;
                chkTOS.Enabled = value;
            }
        }

        /// <summary>
        /// Only the nominal code field is purchase-only.
        /// </summary>
        internal bool EnableControlsForPurchase {
            set {
                //Sales don't have

                this.txtNom.Enabled = value;
            }
        }

        public bool CountryEnabled {
            get { return this.cboCountry.Enabled; }
            set { this.cboCountry.Enabled = value; }
        }

        internal string Country {
            get {
                return cboCountry.Value;
            }
            set {
                cboCountry.Value = value;
            }
        }


        /// <summary>
        /// Shared handler for every data control, wired in InitializeOthers; the flag stays set
        /// until a successful save or a Reset.
        /// </summary>
        private void ep_ValueChanged(object sender, EventArgs e) {
            this.modified = true;
            if (this.EntryModified != null) {
                this.EntryModified.Invoke(this, EventArgs.Empty);
            }
        }

        private void ALLCodes_QueryDatabase(object sender, Finder_Event e) {
            // The finder supplies its own query text; this handler only runs it and hands back the
            // records.
            e.Records = new DatabaseHandlers().GetRecordset(e.QueryString);
        }




        private void Prefer_Defaults_Dealers_Load(object sender, EventArgs e) {
            // Loading data on first display means the controls show stored values before the user
            // edits anything.
            this.Reset();
        }

        public string AccountCode {
            get { return _acctCode; }
            set {
                _acctCode = value;
                // The country combo is shown only in company-wide mode; for example, a code of "
                // " counts as blank and shows it.
                this.cboCountry.Visible = (_acctCode == null || _acctCode.Trim() == "");
                // Changing the account reloads the controls at once, discarding any unsaved edits.
                this.Reset();
            }
        }


        public string SourceCode {
            get { return this.cboSource.Value; }
        }

        /// <summary>
        /// Collects the queries in a list and runs them as one transaction; the modified flag is
        /// cleared only when the transaction reports success.
        /// </summary>
        public bool SaveRecord() {
            List<QueryHandler> qhs = new List<QueryHandler>();
            QueryHandler qh;
            if (_acctCode == null || _acctCode.Trim() == "") {
                qh = new QueryHandler("DealerDefaults", QueryType.SelectUpdate);

                // Targets the existing defaults row for this company and ledger side.
                qh.AddWhereClause(Relation.Blank, Brackets.Blank, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.Blank, FieldType.Integer);
                qh.AddWhereClause(Relation.And, Brackets.Blank, "ForSales", Condition.Equals, this.lg.ForSalesLedger, Brackets.Blank, FieldType.Boolean);
                qhs.Add(qh);

                // The insert rebuilds the defaults row from the current control values, with
                // company and ledger side as fixed columns.
                qh = new QueryHandler("DealerDefaults", QueryType.Insert);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
                qh.AddParameter("ForSales", this.lg.ForSalesLedger, FieldType.Boolean);

                // Controls are matched by exact type, so labels and subclasses of these types add
                // no parameter.
                for (int i = 0; i < this.gbGeneral.Controls.Count; i++) {
                    if (this.gbGeneral.Controls[i].GetType() == typeof(MiscCode_ComboBox)) {
                        MiscCode_ComboBox ep = ((MiscCode_ComboBox)this.gbGeneral.Controls[i]);
                        qh.AddParameter(ep.DataFieldName, ep.Value, ep.DataFieldType);
                    } else if (this.gbGeneral.Controls[i].GetType() == typeof(Library.EntryPack)) {
                        Library.EntryPack ep = ((Library.EntryPack)this.gbGeneral.Controls[i]);
                        qh.AddParameter(ep.DataFieldName, ep.Value, ep.DataFieldType);
                    } else if (this.gbGeneral.Controls[i].GetType() == typeof(Dealer_Terms)) {
                        // Day and month are read from the dealer_Terms1 field rather than from the
                        // control found in the loop.
                        qh.AddParameter("PmtDays", dealer_Terms1.Day_Index, FieldType.Integer);
                        qh.AddParameter("PmtMth", dealer_Terms1.Month_Index, FieldType.Integer);
                    }
                }
                // Option checkboxes are stored as booleans via BooleanValue, not via Value.
                foreach (Library.EntryPack ep in this.gbOptions.Panel.Controls) {
                    qh.AddParameter(ep.DataFieldName, ep.BooleanValue, FieldType.Boolean);
                }
                qhs.Add(qh);
            } else {
                qh = new QueryHandler("Dealers", QueryType.Update);
                qh.AddWhereClause(Relation.Blank, Brackets.Blank, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.Blank, FieldType.Integer);
                qh.AddWhereClause(Relation.And, Brackets.Blank, "Code", Condition.Equals, this._acctCode, Brackets.Blank, FieldType.String);
                // Validation exceptions from FillDealerHandler are not caught here and reach the
                // caller before any query runs.
                this.FillDealerHandler(qh);
                qhs.Add(qh);
            }
            if (new DatabaseHandlers().ExecuteTransaction(qhs)) {
                this.modified = false;
                return true;
            } else {
                return false;
            }
        }

        internal bool HasCurrency {
            get {
                // The currency is taken as the text after the last colon; for example, "3:" gives
                // an empty last part and so false, while text with no colon is tested as a whole.
                string[] s = this.cboPrice.Text.Split(new char[] { ':' });
                return s[s.Length - 1].Trim() != "";
            }
        }

        internal bool HasSaleType {
            get {
                return this.cboSaleType.Value.Trim() != "";
            }
        }

        /// <summary>
        /// Checks currency and tax override first and throws before adding any parameter, then adds
        /// one parameter per dealer column.
        /// </summary>
        public void FillDealerHandler(QueryHandler qh) {

            if (!HasCurrency) throw new Exception("No specified account currency.");
            
            // Overriding product tax needs a tax code; a blank or whitespace-only code is refused.
            if (this.chkOverTax.BooleanValue) { 
                if(string.IsNullOrWhiteSpace(this.cboTax.Value) == true)
                    throw new Exception("No specified tax code for overriding product tax code.");
            }

            qh.AddParameter("DefaultNom", this.txtNom.Text, FieldType.String);
            qh.AddParameter("Tax", this.cboTax.Value, FieldType.String);
            qh.AddParameter("OverInvTax", this.chkOverTax.Value, FieldType.Boolean);
            qh.AddParameter("PriceNo", this.cboPrice.IntegerValue, FieldType.Integer);
            // Same split as HasCurrency, so the saved currency is exactly the text that check
            // accepted.
            string[] s = this.cboPrice.Text.Split(new char[] { ':' });
            qh.AddParameter("CurrencyCode", s[s.Length - 1].Trim(), FieldType.String);
            qh.AddParameter("PayMethod", this.cboPayMethod.Value, FieldType.String);
            qh.AddParameter("SaleType", this.cboSaleType.Value, FieldType.String);
            qh.AddParameter("Dept", this.cboDept.Value, FieldType.String);
            qh.AddParameter("Discount", this.uneDisc.Value, FieldType.Integer);
            qh.AddParameter("CredLimit", this.txtCredLimit.Value, FieldType.Integer);
            // Dealer rows take the day index under PmtDueDay, while the DealerDefaults save and
            // the Reset load use PmtDays.
            qh.AddParameter("PmtDueDay", this.dealer_Terms1.Day_Index, FieldType.Integer);
            qh.AddParameter("PmtMth", this.dealer_Terms1.Month_Index, FieldType.Integer);

            qh.AddParameter("CreditTerms", this.dealer_Terms1.CreditTerms, FieldType.String);

            qh.AddParameter("Source", this.cboSource.Value, FieldType.String);
            qh.AddParameter("Phoneable", this.chkPhoneable.Value, FieldType.Boolean);
            qh.AddParameter("RecvFax", this.chkFaxable.Value, FieldType.Boolean);
            qh.AddParameter("RecvMail", this.chkRecvMail.Value, FieldType.Boolean);
            qh.AddParameter("RecvCat", this.chkRecvCatg.Value, FieldType.Boolean);
            qh.AddParameter("RecvEmails", this.chkRecvEmail.Value, FieldType.Boolean);
            qh.AddParameter("RecvDemoVer", this.chkRecvDemo.Value, FieldType.Boolean);
            qh.AddParameter("PassMyDetails", this.chkPassDetail.Value, FieldType.Boolean);
            qh.AddParameter("RecvSample", this.chkRecvCopy.Value, FieldType.Boolean);
            qh.AddParameter("RecvPress", this.chkRecvPress.Value, FieldType.Boolean);
            qh.AddParameter("IgnorePostage", this.chkIgnPost.Value, FieldType.Boolean);
            qh.AddParameter("SendToBatchCoUK", this.chkSendBatch.Value, FieldType.Boolean);
            qh.AddParameter("DontStoreNYP", this.chkNYP.Value, FieldType.Boolean);
            qh.AddParameter("DontStoreTOS", this.chkTOS.Value, FieldType.Boolean);
            qh.AddParameter("DoNotMerge", this.chkDoNotMerge.Value, FieldType.Boolean);
        }

        /// <summary>
        /// Picks the company-wide or account query by the account code, copies the first returned
        /// row into the controls, then sets control states in the finally block.
        /// </summary>
        public void Reset() {
            try {
                DataSet ds;
                if (_acctCode == null || _acctCode.Trim() == "") {
                    // Consent boxes are locked in company-wide mode and unlocked for a specific
                    // account.
                    if (SharedRoutines.ApplyGDPRCompliance) { chkRecvEmail.Enabled = false; chkRecvMail.Enabled = false; }
                    ds = this.lg.getDefaultsALL();
                } else {
                    if (SharedRoutines.ApplyGDPRCompliance) { chkRecvEmail.Enabled = true; chkRecvMail.Enabled = true; }
                    ds = this.lg.getDefaultsACC(_acctCode);
                }
                // With no dataset, table or row, the controls keep their previous values.
                if (ds != null) {
                    if (ds.Tables.Count > 0) {
                        if (ds.Tables[0].Rows.Count > 0) {
                            DataRow dr = ds.Tables[0].Rows[0];
                            foreach (Control cont in this.gbGeneral.Controls) {
                                // Labels are skipped; any control that is neither combo type nor
                                // EntryPack is treated as the terms control and fed from the
                                // PmtMth and PmtDays columns.
                                if (cont.GetType() != typeof(Infragistics.Win.Misc.UltraLabel)) {
                                    if (cont.GetType() == typeof(MiscCode_ComboBox)) {
                                        ((MiscCode_ComboBox)cont).Value = dr[((MiscCode_ComboBox)cont).DataFieldName].ToString();
                                    } else if (cont.GetType() == typeof(Library.EntryPack)) {
                                        ((Library.EntryPack)cont).Value = dr[((Library.EntryPack)cont).DataFieldName].ToString();
                                    } else {
                                        this.dealer_Terms1.Month_Index = SharedRoutines.ToInteger(dr["PmtMth"]);
                                        this.dealer_Terms1.Day_Index = SharedRoutines.ToInteger(dr["PmtDays"]);
                                    }
                                }
                            }
                            foreach (Library.EntryPack ep in this.gbOptions.Panel.Controls) {
                                ep.Value = dr[ep.DataFieldName].ToString();
                            }
                        }
                    }
                }
            } catch (Exception err) {
                // Load errors are reported, not rethrown, and the finally block still runs.
                CommonRoutines.HandleError(err, false);
            } finally {
                // For an account, enabled groups follow the account type; a contra account can
                // enable both groups.
                if (_acctCode != null && _acctCode.Trim() != "") {
                    this.EnableControlsForSales = this.lg.IsSalesOrContra(_acctCode);
                    this.EnableControlsForPurchase = this.lg.IsPurchaseOrContra(_acctCode);
                } else {
                    // Company-wide consent to mail or email is forced off after loading, and the
                    // user is told only if either flag had been set.
                    if (SharedRoutines.ApplyGDPRCompliance) {
                        bool acc = this.chkRecvMail.BooleanValue || this.chkRecvEmail.BooleanValue;
                        this.chkRecvEmail.Value = "0";
                        this.chkRecvMail.Value = "0";
                        if (acc) ErrorLogger.Prompt("Due to EU GDPR Compliance rule, global settings for receiving mails and emails are prohibited."); 
                    }
                }

            }
            // Cleared last, so values set during loading and GDPR clearing do not leave the
            // control marked as modified.
            this.modified = false;
        }
        bool modified;
        public bool IsModified {
            get { return this.modified; }
        }
        string Library.Uniformity.AccountCode {
            get { throw new Exception("The method or operation is not implemented."); }
            set { throw new Exception("The method or operation is not implemented."); }
        }
        public void Focus() {
        }
        /// <summary>
        /// Unlike SaveRecord, this updates the given code instead of _acctCode, runs a single query
        /// without a transaction and leaves the modified flag unchanged.
        /// </summary>
        internal bool UpdateAccount(string acctCode) {
            QueryHandler qh = new QueryHandler("Dealers", QueryType.Update);
            qh.AddWhereClause(Relation.Blank, Brackets.Blank, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.Blank, FieldType.Integer);
            qh.AddWhereClause(Relation.And, Brackets.Blank, "Code", Condition.Equals, acctCode, Brackets.Blank, FieldType.String);
            this.FillDealerHandler(qh);
            return new DatabaseHandlers().ExecuteQuery(qh.ToString(), false);
        }
    }
}
