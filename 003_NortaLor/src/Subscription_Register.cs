/*
 * Edits the subscription settings of one account. Setting AccountCode fills the fields from the
 * subscriber record, the dealer journal types and the joint member rows. Edits in the entry panel
 * and validated member lines are both passed on as ValueChanged. SaveEntries validates the
 * entries, builds one list of query handlers for the subscriber, dealer, member and history
 * tables, and runs that list as one transaction. Loading and saving are both keyed on _acctCode,
 * so AccountCode must be set before anything is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Focus.FAP.Library;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;


namespace NortaLor
{
    internal sealed partial class Subscription_Register : UserControl
    {
        private string sqlFilter = " BizRelate < 2 and (AcctType = 'SL' or AcctType = 'CT') and Type_Code IN (Select Code from AcctTypes where For_Subscribe <> 0 and CompanyRecNo = " + Database.DatabaseHandlers.CompanyCode + ")";
        /// <summary>
        /// Shared by loading and saving; it supplies the record lookups, the ACCOUNT helper and the
        /// DATABASE used for the existence check and the transaction.
        /// </summary>
        private Focus.FAP.Utilities.Subscription subs = new Focus.FAP.Utilities.Subscription();
        private string _acctCode = "";
        private EntryProcessor process;

        internal Subscription_Register()
        {
            InitializeComponent();

            // Watches the entries inside panelEx1, which holds both group panels.
            process = new EntryProcessor(panelEx1);
            process.EntryModified += new EventHandler(process_EntryModified);

            // Member grid edits are reported through their own event, so they need a separate hook
            // to count as changes.
            mrMembs.LineValidated += new EventHandler<Focus.FAP.Library.EventClasses.RecLine_Event>(mrMembs_LineValidated);
        }

        public event EventHandler ValueChanged;

        private void mrMembs_LineValidated(object sender, EventClasses.RecLine_Event e)
        {
            RaiseValueChanged();
        }

        private void process_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        internal string AccountCode
        {
            get { return _acctCode; }
            // Every assignment reloads from the database, even if the code is unchanged.
            set
            {
                _acctCode = value;
                LoadRecord();
            }
        }

        private void LoadRecord()
        {
            DataSet rsSubr = subs.getSubscriberRecord(_acctCode);

            // With no subscriber row, the start, renewal and quantity fields go back to their
            // defaults.
            cboInsuranceStart.Value = "0";
            cboInsuranceRenewal.Value = "0";
            txtOrderQty.Value = "1";
            // Each level guards a different empty case: a null DataSet, a DataSet with no tables,
            // or a table with no rows.
            if (rsSubr != null)
            {
                if (rsSubr.Tables.Count > 0)
                {
                    if (rsSubr.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = rsSubr.Tables[0].Rows[0];

                        cboInsuranceStart.Value = dr["Insurance_Start"].ToString();
                        cboInsuranceRenewal.Value = dr["Insurance_Renew"].ToString();
                        txtOrderQty.Value = dr["AutoOrderQty"].ToString();
                    }
                }
            }

            string[] acctJNs = subs.ACCOUNT.getDealerJournalTypes(_acctCode);
            // When the lookup returns null or an empty array, cboJNType is not assigned and keeps
            // the value from the previous account.
            if (acctJNs != null)
            {
                for (int i = 0; i < acctJNs.Length; i++)
                {
                    cboJNType.Value = acctJNs[i];
                }
            }

            mrMembs.DataSource = subs.getSubscriptionMembers(_acctCode);
        }

        /// <summary>
        /// Appends handlers to the caller's list in this order: the Subscribers insert or update,
        /// the Dealers update, the member inserts, then the history entry. Validation runs first
        /// and throws before anything is added.
        /// </summary>
        internal void FillUpdateHandlers(List<Database.QueryHandler> qhs)
        {
            Database.QueryHandler qh;
            ValidateEntries();

            // An existing row is updated in place, matched on company and code. Otherwise a new
            // row is inserted with those two keys as values. Both branches then receive the same
            // three field values.
            if (subs.DATABASE.Exists("Subscribers",
                "Code", _acctCode,
                String.Format("CompanyRecNo = {0}", Database.DatabaseHandlers.CompanyCode)))
            {
                qh = new Database.QueryHandler("Subscribers", FocusFAPInterfaces.QueryType.UPDATE);
                qh.AddWhereClause(FocusFAPInterfaces.Relation.NULL, FocusFAPInterfaces.Brackets.NONE,
                    "CompanyRecNo", FocusFAPInterfaces.Condition.EQUALS_TO, Database.DatabaseHandlers.CompanyCode,
                    FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.NUMERIC);

                qh.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.NONE,
                    "Code", FocusFAPInterfaces.Condition.EQUALS_TO, _acctCode,
                    FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.TEXT);
            }
            else
            {
                qh = new Database.QueryHandler("Subscribers", FocusFAPInterfaces.QueryType.INSERT);
                qh.AddParameter("CompanyRecNo", Database.DatabaseHandlers.CompanyCode, FocusFAPInterfaces.FieldType.NUMERIC);
                qh.AddParameter("Code", _acctCode, FocusFAPInterfaces.FieldType.TEXT);
            }

            qh.AddParameter("Insurance_Start", cboInsuranceStart.Value, FocusFAPInterfaces.FieldType.DATE);
            qh.AddParameter("Insurance_Renew", cboInsuranceRenewal.Value, FocusFAPInterfaces.FieldType.DATE);
            qh.AddParameter("AutoOrderQty", txtOrderQty.Value, FocusFAPInterfaces.FieldType.NUMERIC);
            qhs.Add(qh);
            // Dealers is only ever updated here, never inserted. The journal type is stored on the
            // row with the same company and code.
            qh = new Database.QueryHandler("Dealers", FocusFAPInterfaces.QueryType.UPDATE);
            qh.AddWhereClause(FocusFAPInterfaces.Relation.NULL, FocusFAPInterfaces.Brackets.NONE,
                "CompanyRecNo", FocusFAPInterfaces.Condition.EQUALS_TO, Database.DatabaseHandlers.CompanyCode,
                FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.NUMERIC);

            qh.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.NONE,
                "Code", FocusFAPInterfaces.Condition.EQUALS_TO, _acctCode,
                FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.TEXT);

            qh.AddParameter("JournType", cboJNType.Value, FocusFAPInterfaces.FieldType.TEXT);

            qhs.Add(qh);

            // These hidden columns stamp every member row with the account code and company, so
            // they must be set before FillInsertHandlers builds the inserts.
            mrMembs.HiddenHeaders = new[] { new EventClasses.ColumnHeader("AcctCode", FocusFAPInterfaces.FieldType.TEXT, _acctCode, true),
                new EventClasses.ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.NUMERIC, Database.DatabaseHandlers.CompanyCode, true)};

            mrMembs.FillInsertHandlers(qhs, true);

            subs.InsertHistoryAction(qhs, "Updated subscriber record.", Database.DatabaseHandlers.USERID,
                DateTime.Now, AccountCode, subs.ACCOUNT.getDealerCompanyName(AccountCode));
        }

        private void Subscription_Register_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Throws a plain Exception with a message instead of returning a result. A journal type of
        /// only spaces counts as blank. A quantity of 0 fails, while 1 passes.
        /// </summary>
        internal void ValidateEntries()
        {
            bool isJNValid = false;

            if (cboJNType.Value.Trim() != "")
                isJNValid = true;

            if (!isJNValid)
                throw new Exception("Unspecified subscription journal type.");

            if (txtOrderQty.IntegerValue <= 0)
                throw new Exception("Unspecified auto-ordering quantity.");
        }

        /// <summary>
        /// Any validation exception propagates to the caller before the transaction starts;
        /// otherwise the result of ExecuteTransaction is returned unchanged.
        /// </summary>
        internal bool SaveEntries()
        {
            bool retVal = false;
            var qhs = new List<Database.QueryHandler>();

            FillUpdateHandlers(qhs);

            retVal = subs.DATABASE.ExecuteTransaction(qhs);

            return retVal;
        }
    }
}
