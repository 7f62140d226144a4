/*
 * Edits one questionnaire row held in the Questionnaire table, for the account, stock code and
 * sales transaction that the host sets through the public properties. The control starts with the
 * tabs hidden and only Add New enabled. RegisterNew inserts a skeleton row, links it to the
 * transaction and shows the tabs. LoadQuestionnaire fills every field from an existing row, and
 * btnSave writes all fields back as one update. QuestID is the shared state: the Refresh and Save
 * buttons and both database paths act on whatever value it holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Utilities;
using InputPrompt;
using Library;
using Database;

namespace NortaLor
{
    public partial class Questionnaire : UserControl
    {
        #region Events


        /// <summary>
        /// Raised after a new questionnaire has been inserted and its reference written into
        /// Sales_Trans, so the host can refresh its view of the transaction.
        /// </summary>
        public event EventHandler  AfterTransactionUpdated;


        #endregion
        #region Member variables
        /// <summary>
        /// Set by the host, or overwritten from the row by LoadQuestionnaire; it is copied into the
        /// Stock_Code column on insert and on save.
        /// </summary>
        private string stockCode; 
        private string acctCode;
        /// <summary>
        /// Starts as "" so the SqlText call in RegisterNew always gets a string even when the host
        /// never sets TransactionReference.
        /// </summary>
        private string Doc_Ref = "";
        /// <summary>
        /// Zero means no questionnaire is loaded; LoadQuestionnaire resets it to 0 when the lookup
        /// finds no row.
        /// </summary>
        private int QuestID;
        /// <summary>
        /// RecNo of the Sales_Trans row that RegisterNew stamps with the new Quest_Ref; the host
        /// must set it before Add New is clicked.
        /// </summary>
        private int TransRecNo;
        /// <summary>
        /// Created on first use by ControlLedger rather than here.
        /// </summary>
        private Ledger myLedger = null;
        private DatabaseHandlers DatabaseHandler = new DatabaseHandlers();
        #endregion
        #region Constructors
        public Questionnaire()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the controls they reference
            // are only created there.
            this.Load += new EventHandler(Questionnaire_Load);
            this.txtInstitution.SelectionChanged += new EventHandler(txtInstitution_SelectionChanged);
            this.chkInform.ValueChanged += new EventHandler(chkInform_ValueChanged);
            this.chkLeader.ValueChanged += new EventHandler(chkLeader_ValueChanged);
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Checking the box copies the first and last names as they are at that moment and locks
        /// the leader field. Unchecking unlocks it but keeps the copied text. Later edits to the
        /// names are not carried over.
        /// </summary>
        void chkLeader_ValueChanged(object sender, EventArgs e)
        {
            // If leader is selected, then default name with User name
            if (Convert.ToBoolean(chkLeader.Value))
            {
                txtLeader.Text = txtFirstName.Text + " " + txtSurName.Text;
                txtLeader.Enabled = false;
            }
            else txtLeader.Enabled = true;
        }
        /// <summary>
        /// Both bookshop fields start disabled in the designer, so they become editable only when
        /// this box is checked; focus moves to the shop name to prompt entry.
        /// </summary>
        void chkInform_ValueChanged(object sender, EventArgs e)
        {
            bool valu = Convert.ToBoolean(chkInform.Value);
            txtBookshop.Enabled = valu;
            txtShopAddr.Enabled = valu;
            if (valu) txtBookshop.Focus();
        }
        void txtInstitution_SelectionChanged(object sender, EventArgs e)
        {
            // Overwrites any typed address with the one looked up for the selected institution. The
            // blank item (its value null, read as "") is skipped. Otherwise the value must convert to an int.
            if (!string.IsNullOrEmpty(txtInstitution.Value)) txtAddress.Text = this.ControlLedger.getUniversityAddress(Convert.ToInt32(txtInstitution.Value));
        }
        /// <summary>
        /// Fills the institution list when the control loads; its selection later drives the
        /// address lookup.
        /// </summary>
        void Questionnaire_Load(object sender, EventArgs e)
        {
            // Populate the Comboboxes
            SharedDialogs.PopulateUniversity(txtInstitution);
        }

        #endregion
        #region Properties
        /// <summary>
        /// Builds the Ledger lazily, so no instance exists until the first lookup, load or insert
        /// needs one.
        /// </summary>
        internal Ledger ControlLedger
        {
            get
            {
                if (myLedger == null)
                    myLedger = new Ledger(true);
                return myLedger;

            }
        }
        public string StockCode
        {
            get { return stockCode; }
            set { stockCode = value; }
        }
        public string AcctCode
        {
            get { return acctCode; }
            set { acctCode = value; }
        }
        public int TransactionRecNo
        {
            get { return TransRecNo; }
            set { TransRecNo = value; }
        }
        public string TransactionReference
        {
            get { return Doc_Ref; }
            set { Doc_Ref = value; }
        }
        /// <summary>
        /// Read-only to callers; only LoadQuestionnaire and RegisterNew change the value behind it.
        /// </summary>
        public int QuestionnaireID
        {
            get { return QuestID; }
        }
        #endregion
        #region Other Procedures
        /// <summary>
        /// Reads only the first row of the first table. A null dataset, no tables or no rows all
        /// fall through to hiding the tabs and clearing QuestID. QuestID is set only once a row is
        /// found. chkLeader is assigned before txtLeader, so the stored leader name is written
        /// after the checkbox value.
        /// </summary>
        public void LoadQuestionnaire(int RefNo)
        {
            // Load Questionnaire
            DataSet dataSet = ControlLedger.getQuestionnaire(RefNo);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        QuestID = RefNo;
                        DataRow resultRow = dataSet.Tables[0].Rows[0];
                        cboDateSent.Value = resultRow["Quest_Date"].ToString();
                        cboDateRecv.Value = resultRow["Recv_Date"].ToString();
                        Doc_Ref = resultRow["Doc_Ref"].ToString();
                        txtFirstName.Text = resultRow["FirstName"].ToString();
                        txtSurName.Text = resultRow["SurName"].ToString();
                        txtInstitution.Text = resultRow["Institution"].ToString();
                        txtDept.Text = resultRow["Dept"].ToString();
                        txtAddress.Text = resultRow["Address"].ToString();
                        txtSubjects.Text = resultRow["Subjects"].ToString();
                        txtCourse.Text = resultRow["Course"].ToString();
                        txtPhone.Text = resultRow["Tel_No"].ToString();
                        txtFax.Text = resultRow["Fax_No"].ToString();
                        txtEmail.Text = resultRow["Email"].ToString();
                        // The comment is stored across two columns; joining them here is the
                        // inverse of the split done in btnSave.
                        txtComments.Text = resultRow["Comments"].ToString() + resultRow["Comment2"].ToString();
                        txtRecomBk1.Text = resultRow["Recom_Bk1"].ToString();
                        txtRecomBk2.Text = resultRow["Recom_Bk2"].ToString();
                        txtRecomBk3.Text = resultRow["Recom_Bk3"].ToString();
                        txtRecomBk4.Text = resultRow["Recom_Bk4"].ToString();
                        txtCompeteBk1.Text = resultRow["Compet_Bk1"].ToString();
                        txtCompeteBk2.Text = resultRow["Compet_Bk2"].ToString();
                        txtCompeteBk3.Text = resultRow["Compet_Bk3"].ToString();
                        txtCompeteBk4.Text = resultRow["Compet_Bk4"].ToString();
                        chkLeader.Value = resultRow["IsLeader"].ToString();
                        txtLeader.Text = resultRow["CoursLeader"].ToString();
                        txtTotStuds.Text = resultRow["Tot_Studs"].ToString();
                        cboCourseDate.Value = resultRow["StartDate"].ToString();
                        chkInform.Value = resultRow["ShopInform"].ToString();
                        txtBookshop.Text = resultRow["ShopName"].ToString();
                        txtShopAddr.Text = resultRow["ShopAddr"].ToString();
                        chkSuited.Value = resultRow["Suitable"].ToString();
                        chkQuote.Value = resultRow["QuoteMe"].ToString();
                        chkContactme.Value = resultRow["ContactMe"].ToString();
                        cboRecommend.Value = resultRow["RecomNDX"].ToString();
                        acctCode = resultRow["AcctCode"].ToString();
                        stockCode = resultRow["Stock_Code"].ToString();
                        // Shows the tabs, enables Save and Refresh, and disables Add New.
                        enableButtons(true);
                        // Done
                        return;
                    }
                }
            }

            // Disable Controls
            enableButtons(false);
            QuestID = 0;
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            RegisterNew();
        }
        /// <summary>
        /// Doubles each single quote so text such as O'Neil becomes O''Neil inside a quoted
        /// literal. A null input yields "".
        /// </summary>
        private static string SqlText(string value)
        {
            // Escape quotes for use inside a SQL string literal
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// The new ID is taken before the insert is attempted. Only the quoted placeholders go
        /// through SqlText; QuestID, the company code and the literal 3 are numeric and are placed
        /// unquoted. Both dates are today in yyyy-MM-dd form. The name and address come from the
        /// dealer record for acctCode, not from the form.
        /// </summary>
        private void RegisterNew()
        {
            // Register a new entry
            QuestID = SharedRoutines.getNextQuestionnaireID();
            string strSql = "Insert into Questionnaire(Quest_Ref,Doc_Ref,AcctCode,SurName,FirstName, Stock_Code,Quest_Date,Recv_Date, Address,CompanyRecNo,RecomNDX)" +
                "Values({0}, '{1}', '{2}', '{3}','{4}', '{5}', '{6}', '{7}', '{8}', {9}, {10})";
            strSql = string.Format(strSql, QuestID,
                                            SqlText(Doc_Ref),
                                            SqlText(acctCode),
                                            SqlText(ControlLedger.getDealerSurName(this.acctCode)),
                                            SqlText(ControlLedger.getDealerFirstName(this.acctCode)),
                                            SqlText(this.stockCode),
                                            DateTime.Today.ToString("yyyy-MM-dd"),
                                            DateTime.Today.ToString("yyyy-MM-dd"),
                                            SqlText(ControlLedger.BuildAddress(this.acctCode)),
                                            DatabaseHandlers.CompanyCode,
                                            3);
            // Create the Questionnaire
            if (DatabaseHandler.ExecuteQuery(strSql, false))
            {
                // Runs only if the insert succeeded, linking transaction TransRecNo to the new
                // questionnaire.
                strSql = "Update Sales_Trans Set Quest_Ref = {0} where RecNo = {1}";
                strSql = string.Format(strSql, this.QuestID, this.TransRecNo);
                // Update the Transactions
                if (DatabaseHandler.ExecuteQuery(strSql, false))
                {
                    // Any exception from raising the event is discarded, so enableButtons still
                    // runs after both statements have succeeded.
                    try
                    {
                        AfterTransactionUpdated(this, EventArgs.Empty);
                    }
                    catch (Exception)
                    {
                    }
                    enableButtons(true);
                }
            }
        }
        /// <summary>
        /// Switches between the two states of the control. With true, the tabs are shown and
        /// Refresh and Save are usable while Add New is not. With false, the reverse holds, so a
        /// second row cannot be registered while one is open.
        /// </summary>
        private void enableButtons(bool flag)
        {
            // Set the Visibility of the buttons
            btnLoad.Enabled = flag;
            btnSave.Enabled = flag;
            tabQuest.Visible = flag;
            btnNew.Enabled = !flag;
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Reloads QuestID from the database and discards unsaved edits. If the row has
            // disappeared, the control drops back to the empty state.
            LoadQuestionnaire(QuestID);
        }
        /// <summary>
        /// Both the questionnaire ID and the company code filter the update, so only this company's
        /// row with that Quest_Ref is changed. Success shows a tip anchored on the toolbar. A
        /// failed update shows nothing from this method.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save the Questionnaire
            QueryHandler myQuery = new QueryHandler("Questionnaire", FocusFAPInterfaces.QueryType.Update);
            myQuery.AddWhereClause(FocusFAPInterfaces.Relation.And, FocusFAPInterfaces.Brackets.None, "Quest_Ref", FocusFAPInterfaces.Condition.Equals, QuestID, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.eNumeric);
            myQuery.AddWhereClause(FocusFAPInterfaces.Relation.And, FocusFAPInterfaces.Brackets.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.eNumeric);
            myQuery.AddParameter("Quest_Date", cboDateSent.Value, FocusFAPInterfaces.FieldType.eDateTime);
            myQuery.AddParameter("Recv_Date", cboDateRecv.Value, FocusFAPInterfaces.FieldType.eDateTime);
            myQuery.AddParameter("Doc_Ref", Doc_Ref, FocusFAPInterfaces.FieldType.eNumeric);
            myQuery.AddParameter("FirstName", txtFirstName.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("SurName", txtSurName.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Institution", txtInstitution.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Dept", txtDept.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Address", txtAddress.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Subjects", txtSubjects.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Course", txtCourse.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Tel_No", txtPhone.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Fax_No", txtFax.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Email", txtEmail.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Recom_Bk1", txtRecomBk1.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Recom_Bk2", txtRecomBk2.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Recom_Bk3", txtRecomBk3.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Recom_Bk4", txtRecomBk4.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Compet_Bk1", txtCompeteBk1.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Compet_Bk2", txtCompeteBk2.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Compet_Bk3", txtCompeteBk3.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Compet_Bk4", txtCompeteBk4.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("IsLeader", chkLeader.Value, FocusFAPInterfaces.FieldType.eBoolean);
            myQuery.AddParameter("CoursLeader", txtLeader.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Tot_Studs", txtTotStuds.Text, FocusFAPInterfaces.FieldType.eNumeric);
            myQuery.AddParameter("StartDate", cboCourseDate.Value, FocusFAPInterfaces.FieldType.eDateTime);
            myQuery.AddParameter("ShopInform", chkInform.Value, FocusFAPInterfaces.FieldType.eBoolean);
            myQuery.AddParameter("ShopName", txtBookshop.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("ShopAddr", txtShopAddr.Text, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Suitable", chkSuited.Value, FocusFAPInterfaces.FieldType.eBoolean);
            myQuery.AddParameter("QuoteMe", chkQuote.Value, FocusFAPInterfaces.FieldType.eBoolean);
            myQuery.AddParameter("ContactMe", chkContactme.Value, FocusFAPInterfaces.FieldType.eBoolean);
            myQuery.AddParameter("RecomNDX", cboRecommend.Value, FocusFAPInterfaces.FieldType.eNumeric);
            myQuery.AddParameter("AcctCode", acctCode, FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Stock_Code", stockCode, FocusFAPInterfaces.FieldType.eCharacter);
            // txtComments allows 510 characters. The text is split at offset 255 into two slices
            // of length 255, one per column, matching the concatenation in LoadQuestionnaire.
            myQuery.AddParameter("Comments", SharedRoutines.Mid(txtComments.Text, 0, 255), FocusFAPInterfaces.FieldType.eCharacter);
            myQuery.AddParameter("Comment2", SharedRoutines.Mid(txtComments.Text, 255, 255), FocusFAPInterfaces.FieldType.eCharacter);
            // Create the Queries
            List<QueryHandler> queryHandlers = new List<QueryHandler>();
            // The single update is wrapped in a list because ExecuteTransaction takes a batch of
            // queries.
            queryHandlers.Add(myQuery);
            // Now execute
            if (DatabaseHandler.ExecuteTransaction(queryHandlers))
            {
                // Notify the user
                ErrorLogger.ShowTip("DB Update Handler", "... Sucessfully Saved.", bar1);
            }
        }
        #endregion
    }
}
