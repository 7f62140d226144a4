/*
 * Creates a new product form record from an existing parent project and fills in its ISBN, form,
 * e-publication and publication-date fields. Assigning ParentStockCode loads the parent's stock
 * row into the fields. Picking form value 41 enables the e-publication type and copies the
 * publication date from the parent's starter form. On Ok, OkToDuplicate validates the input,
 * PROD.CreateProductForm builds the record from the parent's project row, and an update on
 * Stock_Rec writes the field values for the new code. On success OkButtonClicked is raised and the
 * host form closes; STOCK and PROD are created lazily and shared by all handlers.
 */
using Database;
using FocusFAPInterfaces;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NortaLor.Views
{
    public partial class Product_Forms_Create : UserControl
    {
        #region FIELD-VARIABLES
        /// <summary>
        /// Backing field for ParentStockCode; it is only assigned through the property, which also
        /// reloads the fields.
        /// </summary>
        private string _ParentStockCode;
        private Utilities.StockLedger _stockLedger;
        private Utilities.Production _prod;
        #endregion FIELD-VARIABLES

        #region LOCAL-EVENT-HANDLERS
        /// <summary>
        /// Handlers are attached right after InitializeComponent; the type and format combos are
        /// filled from ONIX code lists 10 and 11.
        /// </summary>
        public Product_Forms_Create()
        {
            InitializeComponent();
            this.cboForm.ValueChanged += (cboForm_ValueChanged);
            this.txtEpubType.ValueChanged += (txtEpubType_ValueChanged);
            this.txtISBN13.AllocateISBN += (txtISBN13_AllocateISBN);
            SharedDialogs.PopulateProductForms(cboForm);
            Utilities.ONIX2_1 ONIX_21 = new Utilities.ONIX2_1();
            SharedDialogs.PopulateCombo(ONIX_21.getONIXCodeList(10), txtEpubType);
            SharedDialogs.PopulateCombo(ONIX_21.getONIXCodeList(11), txtEpubFormat);

            txtEpubType.Value = Utilities.SharedRoutines.DefaultEpubType;
        }
        /// <summary>
        /// The Tupple passed to subscribers carries the new code in both positions.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> OkButtonClicked;
        /// <summary>
        /// Reads _stockLedger directly rather than through STOCK, so it relies on the Load handler
        /// having created the ledger already.
        /// </summary>
        void txtISBN13_AllocateISBN(object sender, Library.ISBN_Event e)
        {
            if (string.IsNullOrWhiteSpace(mskCode.Text))
            {
                Utilities.ErrorLogger.Prompt("Please enter the new stock code.");
                return;
            }
            bool ans = Utilities.ErrorLogger.ConfirmTrue("About to allocate isbn-13 code (if available) to this stock.<br/>Proceed?");
            // If the user declines, e.ISBN_Value is left unchanged and nothing is allocated.
            if (ans)
            {
                e.ISBN_Value = this._stockLedger.AutoAllocateISBN(mskCode.Text);
            }

        }
        /// <summary>
        /// Any change of type clears the format and enables it only for a non-blank type, so no
        /// format from an earlier type is kept.
        /// </summary>
        void txtEpubType_ValueChanged(object sender, EventArgs e)
        {
            this.txtEpubFormat.Value = "";
            this.txtEpubFormat.Enabled = (this.txtEpubType.Value.Trim() != "");
        }
        /// <summary>
        /// Format is disabled and type cleared on every form change; only value 41 re-enables the
        /// type field.
        /// </summary>
        void cboForm_ValueChanged(object sender, EventArgs e)
        {
            bool epubform = (cboForm.IntegerValue == 41);
            this.txtEpubFormat.Enabled = false;
            this.txtEpubType.Enabled = (epubform);
            this.txtEpubType.Value = "";

            //--->>> set here the pubdate for the e-pub only. has to be same as master record.
            if (cboForm.IntegerValue == 41)
            {
                string starterCode = PROD.GetStarterFormCode(ParentStockCode);
                // With no starter code, the publication date already in the field is kept.
                if (!string.IsNullOrWhiteSpace(starterCode))
                {
                    this.txtPubDate.Value = this.STOCK.getStockPubDate(starterCode).ToString();
                }
            }
        }
        #endregion LOCAL-EVENT-HANDLERS

        #region LOCAL-PROPERTIES
        /// <summary>
        /// Setting this immediately runs LoadRecord, so the parent's values overwrite whatever the
        /// user has entered so far.
        /// </summary>
        internal string ParentStockCode { get { return _ParentStockCode; } set { _ParentStockCode = value; LoadRecord(); } }
        private Utilities.StockLedger STOCK { get { if (_stockLedger == null) _stockLedger = new Utilities.StockLedger(); return _stockLedger; } }
        Utilities.Production PROD { get { if (_prod == null) _prod = new Utilities.Production(); return _prod; } }
        #endregion LOCAL-PROPERTIES

        #region LOCAL-PROCEDURES-N-FUNCTIONS
        /// <summary>
        /// Uses the first row of the first table only; if there is no table or no row, every field
        /// stays as it was.
        /// </summary>
        void LoadRecord()
        {
            DataSet ds = STOCK.getStockRecord(_ParentStockCode);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow row = ds.Tables[0].Rows[0];
                    mskCode.InputMask = this.STOCK.getCodeFormat();
                    this.mskCode.Text = this.STOCK.getNewAccountCode();
                    // ISBN is cleared instead of copied, so the new record does not take the
                    // parent's ISBN.
                    this.txtISBN13.Value = "";
                    // Form is set before type and type before format because, if setting Value
                    // raises ValueChanged, those handlers clear the fields set after them.
                    this.cboForm.Value = row[cboForm.DataFieldName].ToString();
                    this.txtEpubType.Value = row[txtEpubType.DataFieldName].ToString();
                    this.txtEpubFormat.Value = row[txtEpubFormat.DataFieldName].ToString();
                    this.txtPubDate.Value = row[txtPubDate.DataFieldName].ToString();
                }
            }
        }
        #endregion LOCAL-PROCEDURES-N-FUNCTIONS

        #region WORKING-AREA
        #endregion WORKING-AREA

        #region FACTORY-PROCEDURES-N-FUNCTIONS
        #endregion FACTORY-PROCEDURES-N-FUNCTIONS

        #region EVENT-HANLDERS

        private void Product_Forms_Create_Load(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
            {
                this.FindForm().AcceptButton = this.btnOk;
                this.FindForm().CancelButton = this.btnCancel;
            }

            // Without a generated code the user types one in the configured code format.
            this.mskCode.InputMask = this.STOCK.getCodeFormat();
            string nxt = this.STOCK.getNewAccountCode();
            if (!string.IsNullOrWhiteSpace(nxt))
            {
                // One '&' per character of the generated code, e.g. "P00123" gives "&&&&&&", so
                // the mask fits it exactly, and the box is then locked.
                this.mskCode.InputMask = "".PadRight(nxt.Length, '&');
                this.mskCode.Text = nxt;
                this.mskCode.Enabled = false;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!OkToDuplicate) return;
            // Stops without a message if the project record is null or has no tables; the first
            // row is assumed to exist.
            DataSet ds = PROD.getProjectRecord(_ParentStockCode);
            if (ds == null) return;
            if (ds.Tables.Count == 0) return;
            DataRow row = ds.Tables[0].Rows[0];
            bool ok = PROD.CreateProductForm(
                row,
                mskCode.Text,
                cboForm.IntegerValue,
                null,
                false);
            if (ok)
            {
                // The update is limited to the current company and the new code, so only the
                // record just created receives these values.
                QueryHandler qh = new QueryHandler("Stock_Rec", QueryType.Update);
                qh.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo",
                    Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Number);
                qh.AddWhereClause(Relation.AND, Brackets.None, "Code",
                                    Condition.Equals, this.mskCode.Text, Brackets.None, FieldType.Text);

                // Each value is written to its control's DataFieldName with its DataFieldType.
                qh.AddParameter(this.txtISBN13.DataFieldName, this.txtISBN13.Value, this.txtISBN13.DataFieldType);
                qh.AddParameter(this.cboForm.DataFieldName, this.cboForm.Value, this.cboForm.DataFieldType);
                qh.AddParameter(this.txtEpubType.DataFieldName, this.txtEpubType.Value, this.txtEpubType.DataFieldType);
                qh.AddParameter(this.txtEpubFormat.DataFieldName, this.txtEpubFormat.Value, this.txtEpubFormat.DataFieldType);
                qh.AddParameter(this.txtPubDate.DataFieldName, this.txtPubDate.Value, this.txtPubDate.DataFieldType);
                // The event fires and the dialog closes only when the update succeeds; a failed
                // update leaves the dialog open.
                if (STOCK.DATABASE.ExecuteQuery(qh.ToString(), false))
                {
                    RaiseOkButtonClicked();
                    this.FindForm().Close();
                }
                
            }
        }
        /// <summary>
        /// Checks run in order and only the first failure is shown. The code comparison is trimmed
        /// and case-insensitive, so "abc " matches "ABC". The parent must exist as a project, the
        /// new code must not exist yet, and a form must be chosen.
        /// </summary>
        bool OkToDuplicate
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_ParentStockCode))
                {
                    Utilities.ErrorLogger.Prompt("Please select an existing record to duplicate.");
                    return false;
                }
                if (this.mskCode.Text.Trim() == "")
                {
                    Utilities.ErrorLogger.Prompt("Please enter the code to use for the duplicate record.");
                    return false;
                }
                if (this.mskCode.Text.Trim().ToLowerInvariant() == _ParentStockCode.Trim().ToLowerInvariant())
                {
                    Utilities.ErrorLogger.Prompt("Please enter a different code from the specified existing record.");
                    return false;
                }
                if (this.PROD.ProjectCodeExists(this._ParentStockCode) == false)
                {
                    Utilities.ErrorLogger.Prompt(
                        string.Format("Please enter an existing project code because <br/> this code '{0}' does not exist.", this._ParentStockCode));
                    return false;
                }
                if (this.STOCK.CodeExists(mskCode.Text))
                {
                    Utilities.ErrorLogger.Prompt(
                        string.Format("Please enter a non-existing (new) code because <br/> this code '{0}' already exists.", this.mskCode.Text));
                    return false;
                }
                if (this.cboForm.Value.Trim() == "")
                {
                    Utilities.ErrorLogger.Prompt("Please select the product form.");
                    return false;
                }
                return true;
            }
        }
        private void RaiseOkButtonClicked()
        {
            // The null check skips raising the event when it has no subscribers.
            if (this.OkButtonClicked != null)
            {
                this.OkButtonClicked(this, new EventClasses.Tupple(mskCode.Text, mskCode.Text));
            }
        }
        #endregion EVENT-HANLDERS
    }
}
