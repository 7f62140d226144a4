/*
 * Shows and edits one dealer's bank details, direct debit settings and factoring company. A Ledger
 * chosen through ForSales serves both reads. Setting AccountCode first loads the bank fields, then
 * the direct debit and factoring fields. FillInsertHandlers turns the current control values into
 * two queries for a caller to run: an update-or-add on DealerBanks and an update on Dealers. Both
 * are keyed by the account code and the current company code. Edits reported by the EntryProcessor
 * are raised again as this control's ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InputPrompt;
using FocusFAPInterfaces;
using EventClasses;
using System.Data;

namespace NortaLor
{
    public partial class Dealers_Bank : UserControl
    {
        /// <summary>
        /// Starts empty, so LoadRecord returns without reading until a non-blank code is assigned.
        /// </summary>
        string acctCode = "";
        /// <summary>
        /// Created by the constructor through the ForSales setter, before any account code can be
        /// loaded.
        /// </summary>
        Utilities.Ledger ControlLedger;
        EntryProcessor _processor;
        public Dealers_Bank()
        {
            InitializeComponent();
            // The processor is handed this control, and its EntryModified events are forwarded as
            // ValueChanged.
            _processor = new EntryProcessor(this);
            _processor.EntryModified += new EventHandler(_processor_EntryModified);
            // This has to run before AccountCode is set, because both loading methods read
            // ControlLedger.
            ForSales = true;
            chkDD.ValueChanged += new EventHandler(chkDD_ValueChanged);
            chkFactor.ValueChanged += new EventHandler(chkFactor_ValueChanged);
        }

        public event EventHandler ValueChanged;
        private void _processor_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }
        private void RaiseValueChanged()
        {
            // With no subscribers the event is null, so raising it then does nothing.
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        internal bool ForSales
        {
            get { return ControlLedger.ForSalesLedger; }
            // Each assignment builds a new Ledger, which later loads and saves use. Fields already
            // on screen are not reloaded. The getter reads the flag back from that ledger.
            set { ControlLedger = new Utilities.Ledger(value); }
        }
        private void chkDD_ValueChanged(object sender, EventArgs e)
        {
            // The direct debit group box is visible only while the checkbox value converts to
            // true.
            gbDD.Visible = Convert.ToBoolean(chkDD.Value);
        }
        private void chkFactor_ValueChanged(object sender, EventArgs e)
        {
            gbFactor.Visible = Convert.ToBoolean(chkFactor.Value);
        }
        public string AccountCode
        {
            get
            {
                return acctCode;
            }
            set
            {
                // The code is stored first because both loaders read the field rather than a
                // parameter. With a blank code, the bank fields are still cleared and queried, but
                // LoadRecord leaves the other fields as they were.
                acctCode = value;
                Utilities.Ledger lg = ControlLedger;
                LoadBankRecord(lg);
                LoadRecord();
            }
        }
        private void LoadRecord()
        {
            // Trimming makes a code of only spaces count as blank.
            if (acctCode == null || acctCode.Trim() == "")
                return;
            // Any failure part-way, such as a missing column or control, is reported to the user.
            // Fields filled before the failure keep their new values.
            try
            {
                DataSet ds = ControlLedger.getDealerRecord(acctCode);
                // With no table or no row, every control keeps the previous account's values.
                // LoadBankRecord instead clears its fields first.
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = ds.Tables[0].Rows[0];                                                          
                        // Each column is turned into text with ToString, so a database null shows
                        // as an empty string.
                        chkFactor.Value = dr["Use_Factoring"].ToString();
                        txtFname.Text = dr["Fact_Company"].ToString();
                        // This depends on gbFactor holding controls named txtFaddr1 to txtFaddr5
                        // and on columns Fact_Address1 to Fact_Address5. A missing control yields
                        // null, and its exception is reported by the catch.
                        for (int i = 1; i <= 5; i++)
                        {
                            // For example, when i is 3, column Fact_Address3 fills control
                            // txtFaddr3.
                            gbFactor.Controls["txtFaddr" + i.ToString()].Text = dr["Fact_Address" + i.ToString()].ToString();
                        }

                        chkDD.Value = dr["DirectDB"].ToString();
                        DD_Amt.Value = dr["DD_Amt"].ToString();
                        DD_Date.Value = dr["DD_Date"].ToString();
                        DD_Ref.Text = dr["DD_Ref"].ToString();
                        DD_SetDate.Value = dr["DD_SetDate"].ToString();
                    }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex);
            }
        }

        private void LoadBankRecord(Utilities.Ledger lg)
        {
            // There is no try/catch here, so a failed read propagates to whoever set AccountCode.
            // The fields are cleared before the row is read, so an account with no bank row shows
            // blanks.
            DataSet ds = ControlLedger.getDealerBankRec(acctCode);
            txtbnkName.Text = "";
            txtbnkAddr.Text = "";
            txtbnkTown.Text = "";
            txtbnkCounty.Text = "";
            txtbnkPost.Text = "";
            txtbnkAcctName.Text = "";
            txtbnkAcctNo.Text = "";
            txtbnkSort.Text = "";
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    txtbnkName.Text = dr["bnkName"].ToString();
                    txtbnkAddr.Text = dr["bnkAddress"].ToString();
                    txtbnkTown.Text = dr["bnkTown"].ToString();
                    txtbnkCounty.Text = dr["bnkCounty"].ToString();
                    txtbnkPost.Text = dr["bnkPostCode"].ToString();
                    txtbnkAcctName.Text = dr["bnkAcctName"].ToString();
                    txtbnkAcctNo.Text = dr["bnkAcctNo"].ToString();
                    txtbnkSort.Text = dr["bnkSortCode"].ToString();
                }
            }
        }

        /// <summary>
        /// A new query is built, with one database lookup, each time this is read. If a DealerBanks
        /// row exists for this dealer and company, it updates that row. If not, it adds one
        /// carrying DealerCode and CompanyRecNo. So a dealer's first save adds the row, and later
        /// saves update it.
        /// </summary>
        Database.QueryHandler BankUpdateHandler
        {
            get
            {
                Database.QueryHandler qh;
                if (ControlLedger.DATABASE.Exists("DealerBanks", "DealerCode", acctCode, " CompanyRecNo = " + Database.DatabaseHandlers.CompanyCode.ToString()))
                {
                    qh = new Database.QueryHandler("DealerBanks", QueryType.Update);
                    qh.AddWhereClause(Relation.None, Brackets.None, "DealerCode", Condition.EqualTo, acctCode, Brackets.None, FieldType.Plain_Text);
                    qh.AddWhereClause(Relation.AND, Brackets.None, "CompanyRecNo", Condition.EqualTo, Database.DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Number_Integer);
                }
                else
                {
                    qh = new Database.QueryHandler("DealerBanks", QueryType.Add);
                    qh.AddParameter("DealerCode", acctCode, FieldType.Plain_Text);
                    qh.AddParameter("CompanyRecNo", Database.DatabaseHandlers.CompanyCode, FieldType.Number_Integer);
                }
                // In both branches, all eight bank columns are taken from the text boxes as they
                // are now.
                qh.AddParameter("bnkName", txtbnkName.Text, FieldType.Plain_Text);
                qh.AddParameter("bnkAddress", txtbnkAddr.Text, FieldType.Plain_Text);
                qh.AddParameter("bnkTown", txtbnkTown.Text, FieldType.Plain_Text);
                qh.AddParameter("bnkCounty", txtbnkCounty.Text, FieldType.Plain_Text);
                qh.AddParameter("bnkPostCode", txtbnkPost.Text, FieldType.Plain_Text);
                qh.AddParameter("bnkAcctName", txtbnkAcctName.Text, FieldType.Plain_Text);
                qh.AddParameter("bnkAcctNo", txtbnkAcctNo.Text, FieldType.Plain_Text);
                qh.AddParameter("bnkSortCode", txtbnkSort.Text, FieldType.Plain_Text);
                return qh;
            }
        }

        /// <summary>
        /// Only appends queries and executes nothing. The bank query comes first and the Dealers
        /// update second, and the caller runs the list.
        /// </summary>
        internal void FillInsertHandlers(List<Database.QueryHandler> qhs)
        {
            qhs.Add(BankUpdateHandler);            
            // Unlike the bank query, this is always an Update, matched on CompanyRecNo and Code.
            Database.QueryHandler qh = new Database.QueryHandler("Dealers", QueryType.Update);
            qh.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.EqualTo, Database.DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Number_Integer);
            qh.AddWhereClause(Relation.AND, Brackets.None, "Code", Condition.EqualTo, acctCode, Brackets.None, FieldType.Plain_Text);

            // The raw control values are passed with a field type tag: Boolean for the checkboxes,
            // Date for the dates, and Number_Integer for the amount.
            qh.AddParameter("DirectDB", chkDD.Value, FieldType.Boolean);
            qh.AddParameter("DD_Date", DD_Date.Value, FieldType.Date);
            qh.AddParameter("DD_SetDate", DD_SetDate.Value, FieldType.Date);
            qh.AddParameter("DD_Ref", DD_Ref.Value, FieldType.Plain_Text);
            qh.AddParameter("DD_Amt", DD_Amt.Value, FieldType.Number_Integer);

            // The factoring fields are saved whether or not the factoring box is visible. The same
            // holds for the direct debit fields above.
            qh.AddParameter("Use_Factoring", chkFactor.Value, FieldType.Boolean);
            qh.AddParameter("Fact_Company", txtFname.Value, FieldType.Plain_Text);
            qh.AddParameter("Fact_Address1", txtFaddr1.Value, FieldType.Plain_Text);
            qh.AddParameter("Fact_Address2", txtFaddr2.Value, FieldType.Plain_Text);
            qh.AddParameter("Fact_Address3", txtFaddr3.Value, FieldType.Plain_Text);
            qh.AddParameter("Fact_Address4", txtFaddr4.Value, FieldType.Plain_Text);
            qh.AddParameter("Fact_Address5", txtFaddr5.Value, FieldType.Plain_Text);
            // Added after the bank query, so the list ends with the Dealers update.
            qhs.Add(qh);
        }

        private void Dealers_Bank_Load(object sender, EventArgs e)
        {

        }

        private void gbDD_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
