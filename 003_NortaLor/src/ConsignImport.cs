/*
 * Runs a four-page wizard that imports consignment sales for one consignee account from CSV files
 * picked in the file list. Page 2 collects the account, stock location, tax code and how documents
 * are sent. Moving from page 3 to page 4 builds a DataSet from the selected files through the
 * shared Consignment object, shows it in the tree and totals its AMOUNT column. Finish passes that
 * same DataSet to ImportConsignment, then prints or emails the returned document references and
 * renames the files on a background task. The Consignment's progress events drive both progress
 * bars, and its alerts write remarks and set errorsFound.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Commons;
using Utilities;
using Library;
using System.Threading.Tasks;
using System.Linq;
namespace NortaLor
{
    sealed partial class ConsignImport : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Cleared before each data load and set by cons_ProcessAlert; read right after DataSource
        /// is built to pick the visible tab and the Finish button state.
        /// </summary>
        private bool errorsFound;
        /// <summary>
        /// One Consignment instance both builds the preview dataset and performs the import, so
        /// both steps share its state.
        /// </summary>
        readonly Consignment cons = new Consignment();
        private readonly Ledger acc;

        internal ConsignImport()
        {
            InitializeComponent();

            // Account lookups, consignee checks and finder queries all go through the ledger owned
            // by cons.
            acc = cons.ACCOUNT;

            // Handlers are attached before any work runs, so progress and alerts from the first
            // load are caught.
            cons.ProcessAlert += cons_ProcessAlert;
            cons.ProcessEnd += cons_ProcessEnd;
            cons.ProcessInProgress += cons_ProcessInProgress;
            cons.ProcessStart += cons_ProcessStart;

            // The lists are filled before the default values below are assigned.
            SharedDialogs.PopulateLocations(cboLocation);
            SharedDialogs.PopulateTaxes(cboTaxCode);
            // Wired before cboFolder.Value is set below, so that assignment can go through
            // cboFolder_FolderSelected and point the file list at the consignment path.
            cboFolder.ValueChanged += cboFolder_FolderSelected;
            txtCode.QueryDatabase += txtCode_QueryDatabase;
            txtCode.ItemSelected += txtCode_ItemSelected;
            txtCode.ValueChanged += txtCode_ValueChanged;

            cboLocation.Value = SharedRoutines.DefaultLocation;
            cboFolder.Value = SharedRoutines.ConsignmentPath;
            cboTaxCode.Value = SharedRoutines.getZeroRatedTax();

            wizard1.WizardPageChanged += wizard1_WizardPageChanged;
            wizard1.WizardPageChanging += wizard1_WizardPageChanging;
            wizard1.FinishButtonClick += wizard1_FinishButtonClick;
            wizard1.CancelButtonClick += wizard1_CancelButtonClick;

            cboSend.ValueChanged += cboSend_ValueChanged;
        }

        private void cboSend_ValueChanged(object sender, EventArgs e)
        {
            // The send choices have keys 0 (Printer) and 1 (Email), so the value selects tab 0
            // with the printer box or tab 1 with the no-prompt checkbox.
            tabSend.Tabs[cboSend.IntegerValue].Selected = true;
        }
        private void wizard1_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CloseWindow();
        }
        private void wizard1_WizardPageChanged(object sender, DevComponents.DotNetBar.WizardPageChangeEventArgs e)
        {
            if (e.NewPage.Equals(wizardPage2))
                txtCode.Focus();
        }
        private void wizard1_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // With the Xero module available, a non-compliant consignment throws here; the
                // catch below shows the message and nothing is imported.
                if (SharedRoutines.IsAvailableFAPModule(FAP_Modules.XERO_MODULE))
                {
                    ThrowIfXeroErrors();
                }

                if (ErrorLogger.Confirm("About to commence Consignment Sales Import. Proceed?") == DialogResult.Cancel)
                    return;

                // The Remarks tab is shown so alerts raised during the import are visible.
                tabData.Tabs[1].Selected = true;
                Cursor = Cursors.WaitCursor;

                // The tree holds the dataset built on the page 3 to page 4 change, so the import
                // uses exactly what was previewed.
                var data = (DataSet)tvData.DataSource;
                // The code uses index 0 as the credit note reference and index 1 as the invoice
                // reference. A null result skips sending and renaming, and the window still
                // closes.
                var refs = cons.ImportConsignment(data, txtCode.Value, cboLocation.Value, chkAdd.BooleanValue, cboTaxCode.Value);
                

                if (refs != null)
                {
                    if (cboSend.IntegerValue == 0) //print
                    {
                        // refs[0] is read with no count check, so a non-null result needs at least
                        // one entry; references that are not above zero are skipped.
                        if (refs[0].ToLong() > 0)
                            SharedDialogs.PrintDocumentsAsync(new[] { refs[0] }, DocumentTypes.CRNOTE, printerBox1.PrinterSetting);
                        if (refs.Count > 1)
                            if (refs[1].ToLong() > 0)
                                SharedDialogs.PrintDocumentsAsync(new[] { refs[1] }, DocumentTypes.INVOICE, printerBox1.PrinterSetting);
                    }
                    else
                    {
                        // If the dealer has a blank email address, nothing is sent.
                        var strEmailAddress = cons.ACCOUNT.getDealerEmail(txtCode.Value);
                        if (strEmailAddress.Trim() != "")
                        {
                            // When the no-prompt box is unchecked, an email form opens for each
                            // document; when it is checked, documents are sent directly.
                            if (!chkPrompt.BooleanValue)
                            {
                                if (refs[0].ToLong() > 0)
                                    SharedDialogs.ShowEmailFormAsync(strEmailAddress, "Credit note document...",
                                        "Please see attached file.", new[] { refs[0] }, DocumentTypes.CRNOTE, "");
                                if (refs.Count > 1)
                                    if (refs[1].ToLong() > 0)
                                        SharedDialogs.ShowEmailFormAsync(strEmailAddress, "Invoice document...",
                                            "Please see attached file.", new[] { refs[1] }, DocumentTypes.INVOICE, "");
                            }
                            else
                            {
                                if (refs[0].ToLong() > 0)
                                    SharedRoutines.EmailDocuments(new[] { refs[0] }, DocumentTypes.CRNOTE, strEmailAddress,
                                        "Credit note document...", "");
                                if (refs.Count > 1)
                                    if (refs[1].ToLong() > 0)
                                        SharedRoutines.EmailDocuments(new[] { refs[1] }, DocumentTypes.INVOICE, strEmailAddress,
                                        "Invoice document...", "");
                            }
                        }
                    }
                    // The file list is copied into a local first, so the background rename does
                    // not read the control. The task is not awaited, and the window closes at
                    // once.
                    var files = fileListBox1.SelectedFiles;
                    var tskRename = new TaskFactory();
                    var task = tskRename.StartNew(()=> SharedRoutines.RenameFiles(files, "old"));
                }
                Cursor = Cursors.Default;
                CloseWindow();
            }
            catch (Exception exp) { Cursor = Cursors.Default; ErrorLogger.Prompt(exp.Message); exp.HandleError(); }
        }

        private void ThrowIfXeroErrors()
        {
            // For every row of every table, column 0 goes to getStockCodewISBN to get a product
            // code. The nominal code for that account and product is looked up, and the distinct
            // codes go to the Xero controller, which throws on non-compliance.
            var accNominalCodesWithErrors = ((DataSet)tvData.DataSource).Tables.Cast<DataTable>()
                .SelectMany(dt => dt.Rows.Cast<DataRow>()
                    .Select(dr =>
                    {
                        var productCode = cons.STOCK.getStockCodewISBN(dr[0].ToString());
                        return cons.SOP.getNominalCode(txtCode.Value, productCode);
                    }))
                .Distinct()
                .ToArray();

            XeroHelperApi.XeroController.GetInstance().ThrowIfNonCompliantConsignments(txtCode.Value, cboTaxCode.Value,
                accNominalCodesWithErrors);
        }

        private void CloseWindow()
        {
            // Closes the form that hosts this control, so the control must sit on a form.
            FindForm().Close();
        }
        private void wizard1_WizardPageChanging(object sender, DevComponents.DotNetBar.WizardCancelPageChangeEventArgs e)
        {
            // The accept button is reset on every change; entering page 2 or 3 sets it to None
            // below.
            wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.FinishAndNext;
            if (e.OldPage.Equals(wizardPage3) && e.NewPage.Equals(wizardPage4))
            {
                if (!ErrorLogger.ConfirmTrue("About to load data... Proceed?"))
                {
                    e.Cancel = true;
                    return;
                }

                // Total, remarks and error flag are cleared so a reload after going back does not
                // mix in earlier results.
                lblTotal.Text = "0.00";
                rtfRemarks.Text = "";
                errorsFound = false;
                // Each read of DataSource parses the selected files again, so it is read once and
                // reused.
                var ds = DataSource;
                tvData.DataSource = ds;
                // Sums AMOUNT across all tables; for example, rows of 10.5 and 4.5 in one table
                // and 5 in another give 20. A null dataset leaves gTotal null, which displays
                // "0.00".
                var gTotal = ds?.Tables.Cast<DataTable>()
                    .Sum(table => table.Rows.Cast<DataRow>().Sum(x => x["AMOUNT"].ToDouble()));
                lblTotal.Text = gTotal.HasValue ? SharedRoutines.FormatAmount(gTotal.Value) : "0.00";
                // Chooses the Remarks tab or the data tab and sets Finish on the new page
                // according to whether any alert was raised during the load.
                if (errorsFound)
                {
                    tabData.Tabs[1].Selected = true;
                    e.NewPage.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
                }
                else
                {
                    tabData.Tabs[0].Selected = true;
                    e.NewPage.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
                }
                tvData.ExpandAll();
            }
            else if (e.OldPage.Equals(wizardPage2) && e.NewPage.Equals(wizardPage3))
            {
                // Checks run in order: a non-blank account, then a consignee account, then a
                // location, then Xero sign-in. The first failure cancels the move to page 3.
                if (txtCode.Value.Trim() == "")
                {
                    ErrorLogger.ShowTip("Please enter the Account Code.", txtCode);
                    txtCode.Focus();
                    e.Cancel = true;
                    return;
                }
                
                if (!acc.IsConsignee(txtCode.Value))
                {
                    ErrorLogger.ShowTip("Please enter a consignee account code.", txtCode);
                    txtCode.Focus();
                    e.Cancel = true;
                    return;
                }
                if (cboLocation.Value.Trim() == "")
                {
                    ErrorLogger.ShowTip("Please select the Stock Location.", cboLocation);
                    cboLocation.Focus();
                    e.Cancel = true;
                    return;
                }

                if (SharedRoutines.IsAvailableFAPModule(FAP_Modules.XERO_MODULE))
                {
                    // A failed Xero sign-in keeps the user on page 2 without a tip.
                    if (!SharedDialogs.IsXeroSignedIn())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            if (e.NewPage.Equals(wizardPage3) || e.NewPage.Equals(wizardPage2))
                wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.None;
        }
        void cons_ProcessStart(object sender, EventClasses.Tupple e)
        {
            // Both bars are reset because page 3 and page 4 each show one, and either page may be
            // visible.
            progressBarX1.Value = 0;
            progressBarX1.Text = e.Text;
            progressBarX2.Value = 0;
            progressBarX2.Text = e.Text;
        }
        void cons_ProcessInProgress(object sender, EventClasses.ProgressEvent e)
        {
            // Maximum is set before Value on each bar, so the new value falls within the new
            // range.
            progressBarX1.Maximum = e.Maximum;
            progressBarX1.Minimum = 0;
            progressBarX1.Value = e.Value;
            progressBarX1.Text = e.Label;
            progressBarX2.Text = e.Label;
            progressBarX2.Maximum = e.Maximum;
            progressBarX2.Minimum = 0;
            progressBarX2.Value = e.Value;
        }
        void cons_ProcessEnd(object sender, EventArgs e)
        {
            progressBarX1.Value = 0;
            progressBarX1.Text = "";
            progressBarX2.Value = 0;
            progressBarX2.Text = "";
        }
        void cons_ProcessAlert(object sender, EventClasses.Tupple e)
        {
            writeRemark(e.Text);
            errorsFound = true;
        }
        void txtCode_ItemSelected(object sender, EventArgs e)
        {
            // A blank dealer location keeps the current selection, but the tax code is always
            // replaced by the dealer's own.
            var location = acc.getDealerLocation(txtCode.Value);
            if (location.Trim() != "") cboLocation.Value = location;
            
            cboTaxCode.Value = acc.GetDealerTaxCode(txtCode.Value);

            WriteAcctDetails(txtCode.Value);
        }

        void WriteAcctDetails(string acctCode)
        {
            // Builds markup for the formatted text editor, which renders the bold tags and line
            // breaks.
            string strAcctDetail = string.Format("<b>Account Name:</b> {0}<br/>" +
                "<b>Email Address:</b> {1}<br/>" +
                "<b>Account Currency:</b> {2}<br/>" +
                "<b>Tax Code:</b> {3}<br/>" +
                "<b>Transaction Date:</b> {4}<br/>",
                acc.getDealerCompanyName(acctCode),
                acc.getDealerEmail(acctCode),
                acc.GetDealerCurrency(acctCode),
                acc.GetDealerTaxCode(acctCode),
                acc.TransactionDate);
            txtAcctDetails.Value = strAcctDetail;
        }
        void txtCode_ValueChanged(object sender, EventArgs e)
        {
        }
        void txtCode_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            // Finder searches run the query string from the finder against the ledger database,
            // and the recordset goes back through the event.
            e.Records = acc.DATABASE.GetRecordset(e.QueryString);
        }
        void cboFolder_FolderSelected(object sender, EventArgs e)
        {
            fileListBox1.FileDirectory = cboFolder.Value;
        }
        DataSet DataSource
        {
            get
            {
                // Parses the currently selected files for the chosen location on each read.
                return cons.CreateImportDataset(fileListBox1.SelectedFiles, cboLocation.Value);
            }
        }
        void writeRemark(string text)
        {
            // The font and colour are set before SelectedText, so the appended line at the caret
            // uses them; the box then scrolls to the caret.
            rtfRemarks.SelectionColor = Color.Black;
            rtfRemarks.SelectionFont = new Font("Verdana", 8, FontStyle.Regular);
            rtfRemarks.SelectedText = text + "\r\n";
            rtfRemarks.ScrollToCaret();
        }
        void lnkImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        private void ConsignImport_Load(object sender, EventArgs e)
        {
        }

        private void cboLocation_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
