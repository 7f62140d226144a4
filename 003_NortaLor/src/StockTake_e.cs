/*
 * A four-page wizard that posts stock counts or stock adjustments from CSV files. Each file line
 * holds a stock code or ISBN, a quantity and an optional POP number. Moving from page 2 to 3 runs
 * VerifyFiles, which rebuilds the shared dsCSV from the selected files. Its Header and Details
 * tables are linked by FileName, and each line is checked against the StockLedger. Moving from
 * page 3 to 4 is allowed only after ValidateEntries approves the date, the location and the
 * valid-line count. After the page has switched, ProcessFiles posts all valid lines in one
 * database transaction, renames the files and closes the hosting form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Database;
using DevComponents.DotNetBar;
using FocusFAPInterfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using InputPrompt;
using Utilities;
using Commons;

namespace NortaLor
{
    /// <summary>
    /// Lives inside a form found through FindForm; the window title, Cancel and the end of posting
    /// all act on that form.
    /// </summary>
    internal sealed class StockTake_e : UserControl
    {
        /// <summary>
        /// Used only to execute the collected QueryHandler list as a single transaction in
        /// ProcessFiles.
        /// </summary>
        Database.DatabaseHandlers DatabaseHandler = new DatabaseHandlers();

        /// <summary>
        /// Created on first use by ControlLedger; read it through that property rather than
        /// directly.
        /// </summary>
        StockLedger myLedger;
        /// <summary>
        /// Rebuilt by VerifyFiles and read by getRecordCount, the grid and ProcessFiles; it is null
        /// after VerifyFiles finds no selected files.
        /// </summary>
        DataSet dsCSV;

        /// <summary>
        /// Set through IsElectronicAdjustment; it permits negative quantities, picks
        /// DoStockAdjustment over DoStockTaking and changes the captions.
        /// </summary>
        bool _IsElectronicAdjustment;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private DevComponents.DotNetBar.WizardPage wizardPage3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Library.EntryPack cboFolder;
        private Library.FileListBox fileListBox1;
        private Library.EntryPack barLoad;
        private Library.EntryPack txtDate;
        private Library.EntryPack cboLocation;
        private Library.GridReport gridReport1;
        private DevComponents.DotNetBar.WizardPage wizardPage4;
        private Library.EntryPack barPost;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;

        internal StockTake_e()
        {
            InitializeComponent();

            // WizardPageChanging fires before the switch and can cancel it; WizardPageChanged
            // fires afterwards and is where posting starts.
            wizard1.WizardPageChanged += new WizardPageChangeEventHandler(wizard1_WizardPageChanged);
            wizard1.WizardPageChanging += new WizardCancelPageChangeEventHandler(wizard1_WizardPageChanging);
            wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(wizard1_CancelButtonClick);

            cboLocation.Leave += new EventHandler(cboLocation_Leave);
            cboFolder.ValueChanged += new EventHandler(cboFolder_FolderSelected);

            gridReport1.Visible_ToolBar = true;
            gridReport1.InitializeRow += new InitializeRowEventHandler(gridReport1_InitializeRow);

            // Reading ControlLedger here creates the ledger, and the {0} placeholder in the
            // designer text becomes "STOCK CODE" or "ISBN" to match how column one is read.
            lblDescr.Text = String.Format(lblDescr.Text, ControlLedger.StockTakeByStockCode ? "STOCK CODE" : "ISBN");
        }

        private void wizard1_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CloseForm(); 
        }

        /// <summary>
        /// Band 1 holds the Details rows nested under each file through the Link1 relation; invalid
        /// lines are shown white on red.
        /// </summary>
        void gridReport1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 1)
            {
                if (!(e.Row.Cells["IsValid"].Value.ToBoolean()))
                {
                    e.Row.Appearance.BackColor = Color.Red;
                    e.Row.Appearance.ForeColor = Color.White;
                }
            }
        }

        void wizard1_WizardPageChanged(object sender, WizardPageChangeEventArgs e)
        {
            try
            {
                // Posting waits until the wizard has really moved from page 3 to page 4, so
                // ValidateEntries in the Changing handler has already confirmed it.
                if (e.OldPage == wizardPage3)
                {
                    switch (e.NewPage == wizardPage4)
                    {
                        case true:
                            ProcessFiles();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        void wizard1_WizardPageChanging(object sender, WizardCancelPageChangeEventArgs e)
        {
            try
            {

                // Each page change first restores FinishAndNext, so only the switch onto the file
                // page leaves the wizard with no form accept button.
                wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.FinishAndNext;

                if (e.OldPage == wizardPage1)
                {
                    switch (e.NewPage == wizardPage2)
                    {
                        case true:
                            wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.None;
                            // Called directly so the file list shows the folder in cboFolder on
                            // entering the page, whether or not ValueChanged has fired.
                            cboFolder_FolderSelected(cboFolder, EventArgs.Empty);
                            // Empties the load progress bar before any files are read.
                            barLoad.NumericMaximum = 0;
                            barLoad.NumericMinimum = 0;
                            barLoad.Value = "0";
                            barLoad.LabelText = "";
                            break;
                    }
                }

                if (e.OldPage == wizardPage2 && e.NewPage == wizardPage3)
                {
                    // Cancelling keeps the user on the file page; the grid is still rebound, to a
                    // null source if no file was selected.
                    e.Cancel = !VerifyFiles();

                    gridReport1.DataSource = dsCSV;
                    gridReport1.ExpandAll();
                }
                else if (e.OldPage == wizardPage3 && e.NewPage == wizardPage4)
                {
                    e.Cancel = !ValidateEntries();
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                // Any exception during a page change keeps the wizard on its current page.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns true only when a date is set, the location is non-blank, at least one Details
        /// row is valid and the user confirms. For example, 5 valid and 2 invalid rows produce a
        /// prompt that mentions 2 invalid lines.
        /// </summary>
        bool ValidateEntries()
        {
            if (txtDate.DateValue == SharedRoutines.ZeroDate)
            {
                ErrorLogger.Prompt("Please specify the transaction date.");
                return false;
            }

            if (cboLocation.Value.Trim() == "")
            {
                ErrorLogger.Prompt("Please specify the stock location.");
                return false;
            }

            int count = getRecordCount(true);

            if (count <= 0)
            {
                ErrorLogger.Prompt("Sorry, there is no valid transaction to post.");
                return false;
            }

            count = getRecordCount(false);

            string messageText = "<b>About to post stock transactions...</b>";
            if (count > 0)
                messageText += string.Format("<br/><br/>... but {0} invalid line(s) found.", count);
            messageText += string.Format("<br/><br/>Proceed?", count);

            return ErrorLogger.ConfirmTrue(messageText);
        }

        /// <summary>
        /// Convert.ToInt16 turns true into 1 and false into 0, giving filters like "IsValid = 1".
        /// This needs dsCSV to have been built by VerifyFiles.
        /// </summary>
        int getRecordCount(bool isValid)
        {
            return dsCSV.Tables["Details"].Select(String.Format("IsValid = {0}", Convert.ToInt16(isValid))).Length;
        }

        void cboFolder_FolderSelected(object sender, EventArgs e)
        {
            fileListBox1.FileDirectory = cboFolder.Value;
        }

        private StockLedger ControlLedger
        {
            get
            {
                if (myLedger == null)
                    myLedger = new StockLedger();

                return myLedger;
            }
        }

        #region "Events"

        private void cboLocation_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the location list and the default location, folder and date, then titles the host
        /// form; any exception is swallowed, so the control still opens with the designer values.
        /// </summary>
        private void StockTake_e_Load(object sender, EventArgs e)
        {
            try
            {
                SharedDialogs.PopulateLocations(cboLocation);
                cboLocation.Value = SharedRoutines.DefaultLocation;

                cboFolder.Value = SharedRoutines.StockTakePath;
                txtDate.Value = ControlLedger.TransactionDate.ToString();

                // Replaces the "ISBN," wording in the description with "STOCK CODE," when the
                // ledger counts by stock code.
                if (ControlLedger.StockTakeByStockCode)
                    lblDescr.Text = lblDescr.Text.Replace("ISBN,", "STOCK CODE,");

                this.FindForm().Text = _IsElectronicAdjustment ? "Electronic Stock Adjustment" : "Electronic Stock-Take";
            }
            catch
            {
            }
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }

        /// <summary>
        /// Adds one Header row per selected file and one Details row per line, invalid lines
        /// included, so the grid can list every problem per file.
        /// </summary>
        bool VerifyFiles()
        {
            List<string> selectedFiles = fileListBox1.SelectedFiles;
            dsCSV = null;

            if (selectedFiles.Count == 0)
            {
                ErrorLogger.Prompt("Sorry, no files were selected. Can not proceed.");
                return false;
            }

            bool _return = true;
            this.Cursor = Cursors.WaitCursor;

            // A fresh DataSet on each call means going back to page 2 and forward again discards
            // earlier results.
            dsCSV = new DataSet("CSV_Data");

            DataTable dtHDR = dsCSV.Tables.Add("Header");
            dtHDR.Columns.AddRange(new DataColumn[]{new DataColumn("FileName")
                  , new DataColumn("Title")});

            DataTable dtDT = dsCSV.Tables.Add("Details");
            dtDT.Columns.AddRange(new DataColumn[]{new DataColumn("FileName")
                  , new DataColumn("CODE")
                  , new DataColumn("QUANTITY", typeof(System.Int32))
                  , new DataColumn("POP_No", typeof(System.Int32))
                  , new DataColumn("IsValid", typeof(System.Boolean))
                  , new DataColumn("Remarks")
              });

            // The load bar counts files; per-line progress is shown through its label text in
            // verify_File.
            barLoad.NumericMaximum = selectedFiles.Count;
            barLoad.NumericMinimum = 0;
            barLoad.Value = "0";
            int idx = 0;

            foreach (string file in selectedFiles)
            {
                idx++;
                
                barLoad.Value = idx.ToString();
                DataRow dr = dtHDR.Rows.Add(new object[] { file
                    , SharedRoutines.StripFileName(file)});

                bool result = verify_File(file, dtDT);
            }

            this.Cursor = Cursors.Default;
            try
            {
                // The relation is added with createConstraints false, so no unique or foreign-key
                // constraints are placed on FileName; any exception from adding it is ignored.
                dsCSV.Relations.Add(new DataRelation("Link1"
                                , dtHDR.Columns["FileName"]
                                , dtDT.Columns["FileName"]
                                , false));
            }
            catch { }

            return _return;
        }

        /// <summary>
        /// Reads the whole file and adds one Details row per line. Quotes are removed before
        /// splitting on commas, so "ABC1",5,12 gives ABC1, 5 and 12, while a quoted field
        /// containing a comma splits into extra columns.
        /// </summary>
        bool verify_File(string file, DataTable dtDT)
        {
            string[] data = File.ReadAllLines(file);
            string code;
            bool result = true;

            for (int i = 0; i < data.Length; i++)
            {
                result = true;
                barLoad.LabelText = string.Format("Reading... Line {1}/{2} of {0}  "
                    , SharedRoutines.StripFileName(file), (i + 1), data.Length);

                DataRow dr = dtDT.NewRow();
                dr["FileName"] = file;
                dr["Remarks"] = "";

                string[] values = data[i].Replace("\"", "").Split(new char[] { ',' });
               
                // A line with fewer than two fields is stored as invalid with CODE, QUANTITY and
                // POP_No left unset.
                if (values.Length < 2)
                {
                    dr["Remarks"] = " - does not have at least 2 columns at line " + Convert.ToString(i + 1);
                    dr["IsValid"] = false;
                    dtDT.Rows.Add(dr);
                    continue;
                }
                // In stock-code mode the first field is used as is; otherwise the ledger maps it
                // from an ISBN to a stock code.
                code = ControlLedger.StockTakeByStockCode ? values[0] : ControlLedger.getStockCodewISBN(values[0]);

                if (code.Trim() == "" || (!ControlLedger.CodeExists(code)))
                {
                    // This is the first remark on the row; the checks that follow append to it, so
                    // one line can carry several remarks.
                    dr["Remarks"] = " -: has an invalid stock identification string at line " + Convert.ToString(i + 1);
                    result = false;
                }

                if (SharedRoutines.IsNumeric(values[1]) == false)
                {
                    dr["Remarks"] = dr["Remarks"].ToString() + " -: has a non-numeric quantity at line " + Convert.ToString(i + 1);
                    result = false;
                }
                else if (SharedRoutines.ToInteger(values[1]) < 0 && !_IsElectronicAdjustment)
                {
                    dr["Remarks"] = dr["Remarks"].ToString() + " -: has a negative quantity at line " + Convert.ToString(i + 1);
                    result = false;
                }

                // The third field is optional, and a blank value passes both POP checks.
                if (values.Length > 2)
                {
                    if ((!(string.IsNullOrWhiteSpace(values[2]))) && (SharedRoutines.IsNumeric(values[2]) == false))
                    {
                        dr["Remarks"] = dr["Remarks"].ToString() + " -: has a non-numeric POP Number at line " + Convert.ToString(i + 1);
                        result = false;
                    }
                }

                if (values.Length > 2)
                {
                    if ((!(string.IsNullOrWhiteSpace(values[2]))) && SharedRoutines.IsNumeric(values[2]) && (SharedRoutines.ToInteger(values[2]) < 0))
                    {
                        dr["Remarks"] = dr["Remarks"].ToString() + " -: has a negative POP Number at line " + Convert.ToString(i + 1);
                        result = false;
                    }
                }

                // The product-type checks run only while the line is still valid, so an unknown
                // code is never looked up. The first match clears result, so at most one of these
                // three remarks is added.
                if (result == true && ControlLedger.IsNonStock(code) == true)
                {
                    dr["Remarks"] = dr["Remarks"].ToString() + " -: has a Non-Stock record at line " + Convert.ToString(i + 1);
                    result = false;
                }

                if (result == true && ControlLedger.IsElectronicBook(code) == true)
                {
                    dr["Remarks"] = dr["Remarks"].ToString() + " -: has an Electronic Stock record at line " + Convert.ToString(i + 1);
                    result = false;
                }

                if (result == true && ControlLedger.IsDigitalProduct(code) == true)
                {
                    dr["Remarks"] = dr["Remarks"].ToString() + " -: has a Digital Stock record at line " + Convert.ToString(i + 1);
                    result = false;
                }

                // CODE and IsValid are stored on every row that reaches here, but QUANTITY and
                // POP_No are filled only for valid rows and stay DBNull otherwise.
                dr["CODE"] = code;
                dr["IsValid"] = result;

                if (result == true)
                {
                    dr["QUANTITY"] = SharedRoutines.ToInteger(values[1]);
                    dr["POP_No"] = values.Length > 2 ? values[2].ToInteger() : 0;
                }
                dtDT.Rows.Add(dr);
            }

            return true;
        }

        private void lnkStockTake_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessFiles();
        }
 
        /// <summary>
        /// For each valid Details row, the ledger adds its queries to qhs, and the whole list is
        /// then executed as one transaction. Files are collected without duplicates, so only files
        /// with at least one valid line are renamed.
        /// </summary>
        void ProcessFiles()
        {
            this.Cursor = Cursors.WaitCursor;
            List<QueryHandler> qhs = new List<QueryHandler>();

            List<string> files = new List<string>();

            DataRow[] drs = dsCSV.Tables["Details"].Select("IsValid = 1");

            barPost.NumericMaximum = drs.Length;
            barPost.NumericMinimum = 0;
            barPost.Value = "0";

            for (int i = 0; i < drs.Length; i++)
            {
                barPost.Value = Convert.ToString(i + 1);

                string code = drs[i]["CODE"].ToString();
                // These conversions rely on valid rows always having QUANTITY and POP_No set by
                // verify_File.
                int quantity = Convert.ToInt32(drs[i]["QUANTITY"]);
                int popNumber = Convert.ToInt32(drs[i]["POP_No"]);

                if (!files.Contains(drs[i]["FileName"].ToString()))
                    files.Add(drs[i]["FileName"].ToString());

                // Every line posts against the on-hand quantity at the chosen location and date;
                // the mode decides between a stock-take and an adjustment.
                if (!_IsElectronicAdjustment)
                    ControlLedger.DoStockTaking(qhs, QTY_TYPE.On_Hand, code, quantity, popNumber, cboLocation.Value, txtDate.DateValue, "");
                else
                    ControlLedger.DoStockAdjustment(qhs, QTY_TYPE.On_Hand, code, quantity, popNumber, cboLocation.Value, txtDate.DateValue, "");
            }

            this.Cursor = Cursors.Default;
            // An empty query list counts as success. On success the files are renamed, the list is
            // refreshed and the count of valid lines is reported.
            if (qhs.Count == 0 || DatabaseHandler.ExecuteTransaction(qhs))
            {
                renameSelectedFiles(files);
                fileListBox1.RefreshFiles();
                ErrorLogger.Prompt(String.Format("Successfully processed {0} line(s).", drs.Length));
            }
            else
            {
                ErrorLogger.Prompt("Failed to post. Please see error log.");
            }

            // The host form closes whether posting succeeded or failed.
            CloseForm();
        }

        private void CloseForm()
        {
            if (this.FindForm() != null)
            {
                this.FindForm().Close();
            }
        }

        /// <summary>
        /// The new name is the lowercased path with ".csv" replaced by ".old"; for example,
        /// C:\Data\Count.CSV becomes c:\data\count.old. An exception stops the remaining renames
        /// and is shown in a message box.
        /// </summary>
        void renameSelectedFiles(List<string> files)
        {
            try
            {
                foreach (string file in files)
                {

                    bool result = SharedRoutines.RenameFile(file, file.ToLowerInvariant().Replace(".csv", ".old"));
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void process_File(List<QueryHandler> qhs, string file)
        {
            string[] data = File.ReadAllLines(file);

            foreach (string theData in data)
            {
                string[] values = theData.Replace("\"", "").Split(new char[] { ',' });
            }
        }

        #endregion


        /// <summary>
        /// Set this to TRUE if there is an intention for the module to post electronic adjustments
        /// </summary>
        public bool IsElectronicAdjustment
        {
            get { return _IsElectronicAdjustment; }
            // Besides updating the welcome caption, the flag is read in Load for the window title,
            // so set it before the control loads.
            set
            {
                _IsElectronicAdjustment = value;
                lblCaption.Text = string.Format("Welcome to the Electronic {0} Wizard"
                    ,_IsElectronicAdjustment ? "Stock Adjustment" : "Stock-Take");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: the file list filters to *.csv, the grid hides the FileName column, and
        /// barLoad and barPost are progress-bar entries.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockTake_e));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.lblDescr = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.fileListBox1 = new Library.FileListBox();
            this.barLoad = new Library.EntryPack();
            this.cboFolder = new Library.EntryPack();
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.gridReport1 = new Library.GridReport();
            this.cboLocation = new Library.EntryPack();
            this.txtDate = new Library.EntryPack();
            this.wizardPage4 = new DevComponents.DotNetBar.WizardPage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.barPost = new Library.EntryPack();
            this.wizard1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.wizardPage2.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.wizardPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.BackColor = System.Drawing.Color.FromArgb(205, 229, 253);
            this.wizard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizard1.BackgroundImage")));
            this.wizard1.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard1.CancelButtonText = "Cancel";
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.ForeColor = System.Drawing.Color.FromArgb(15, 57, 129);
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.HeaderDescriptionIndent = 125;
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderHeight = 90;
            this.wizard1.HeaderImage = NortaLor.Properties.Resources.FAP_Logo3;
            this.wizard1.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(111, 55);
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(121, 157, 182);
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HeaderTitleIndent = 125;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(611, 469);
            this.wizard1.TabIndex = 18;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage4});
            // 
            // wizardPage1
            // 
            this.wizardPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage1.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage1.Controls.Add(this.pictureBox1);
            this.wizardPage1.Controls.Add(this.lblCaption);
            this.wizardPage1.Controls.Add(this.lblDescr);
            this.wizardPage1.Controls.Add(this.label5);
            this.wizardPage1.Controls.Add(this.ultraPictureBox2);
            this.wizardPage1.InteriorPage = false;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(611, 423);
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = NortaLor.Properties.Resources.box_full1;
            this.pictureBox1.Location = new System.Drawing.Point(446, 263);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 128);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lblCaption
            // 
            this.lblCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Font = new System.Drawing.Font("Tahoma", 16F);
            this.lblCaption.Location = new System.Drawing.Point(209, 18);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(388, 66);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Welcome to the Electronic Stock-Take Wizard";
            // 
            // lblDescr
            // 
            this.lblDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescr.BackColor = System.Drawing.Color.Transparent;
            this.lblDescr.Location = new System.Drawing.Point(206, 100);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(390, 291);
            this.lblDescr.TabIndex = 1;
            this.lblDescr.Text = resources.GetString("lblDescr.Text");
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(164, 400);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "To continue, click Next.";
            // 
            // ultraPictureBox2
            // 
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraPictureBox2.Appearance = appearance1;
            this.ultraPictureBox2.AutoSize = true;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            this.ultraPictureBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(200, 309);
            this.ultraPictureBox2.TabIndex = 8;
            // 
            // wizardPage2
            // 
            this.wizardPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage2.AntiAlias = false;
            this.wizardPage2.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage2.Controls.Add(this.fileListBox1);
            this.wizardPage2.Controls.Add(this.barLoad);
            this.wizardPage2.Controls.Add(this.cboFolder);
            this.wizardPage2.Location = new System.Drawing.Point(7, 102);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageTitle = "Select folder and files...";
            this.wizardPage2.Size = new System.Drawing.Size(597, 309);
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.TabIndex = 8;
            // 
            // fileListBox1
            // 
            this.fileListBox1.BackColor = System.Drawing.Color.Transparent;
            this.fileListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileListBox1.FileDirectory = "C:\\";
            this.fileListBox1.FileExtension = "*.csv";
            this.fileListBox1.Location = new System.Drawing.Point(0, 28);
            this.fileListBox1.Name = "fileListBox1";
            this.fileListBox1.Size = new System.Drawing.Size(597, 253);
            this.fileListBox1.TabIndex = 17;
            // 
            // barLoad
            // 
            this.barLoad.AutoSizeBox = true;
            this.barLoad.AutoSort = true;
            this.barLoad.BackColor = System.Drawing.Color.Transparent;
            this.barLoad.Canceled = false;
            this.barLoad.CheckList = false;
            this.barLoad.ContentOrientation = Library.Orientation.Horizontal;
            this.barLoad.Customizable = false;
            this.barLoad.DataFieldName = "";
            this.barLoad.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.barLoad.DataTableName = "";
            this.barLoad.DecimalPlaces = 2;
            this.barLoad.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barLoad.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("barLoad.DropdownItems")));
            this.barLoad.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.barLoad.DropDownWidth = 0;
            this.barLoad.EditorLeftMargin = 91;
            this.barLoad.EditorTopMargin = 15;
            this.barLoad.FieldType = InputPrompt.EntryType.ProgressBar;
            this.barLoad.FileFilter = "All File (*.*)|*.*";
            this.barLoad.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.barLoad.FinderCriteriaFieldNames = null;
            this.barLoad.FinderType = EventClasses.FinderPadType.None;
            this.barLoad.InitialFolder = "C:\\";
            this.barLoad.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.barLoad.Items = new EventClasses.Tupple[0];
            this.barLoad.Key = null;
            this.barLoad.LabelText = "";
            this.barLoad.LabelVisible = false;
            this.barLoad.ListColumnSortable = false;
            this.barLoad.ListColumnTitle = "";
            this.barLoad.ListColumnWidth = 0;
            this.barLoad.ListItemImage = ((System.Drawing.Image)(resources.GetObject("barLoad.ListItemImage")));
            this.barLoad.ListMultiSelection = true;
            this.barLoad.ListOnlyView = false;
            this.barLoad.Location = new System.Drawing.Point(0, 281);
            this.barLoad.LookupAsPopupList = false;
            this.barLoad.LookupAutoSearchFields = new string[0];
            this.barLoad.LookupCanCreate = false;
            this.barLoad.LookupField1 = "";
            this.barLoad.LookupField2 = "";
            this.barLoad.LookupFilter = "";
            this.barLoad.LookupOtherFields = null;
            this.barLoad.LookupTable = "";
            this.barLoad.MaximumLength = 50;
            this.barLoad.MultiLineText = false;
            this.barLoad.Name = "barLoad";
            this.barLoad.NumericMask = "";
            this.barLoad.NumericMaximum = ((long)(2147483647));
            this.barLoad.NumericMinimum = ((long)(-2147483647));
            this.barLoad.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.barLoad.Orientation = Library.Orientation.Horizontal;
            this.barLoad.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.barLoad.ReadOnly = false;
            this.barLoad.RestrictedChars = "";
            this.barLoad.SelectedIndex = -1;
            this.barLoad.Size = new System.Drawing.Size(597, 28);
            this.barLoad.TabIndex = 21;
            this.barLoad.TooltipText = "";
            this.barLoad.TreeItems = null;
            this.barLoad.Value = "-2147483647";
            this.barLoad.Visible_FileBox_AddButton = false;
            // 
            // cboFolder
            // 
            this.cboFolder.AutoSizeBox = true;
            this.cboFolder.AutoSort = true;
            this.cboFolder.BackColor = System.Drawing.Color.Transparent;
            this.cboFolder.Canceled = false;
            this.cboFolder.CheckList = false;
            this.cboFolder.ContentOrientation = Library.Orientation.Horizontal;
            this.cboFolder.Customizable = false;
            this.cboFolder.DataFieldName = "";
            this.cboFolder.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboFolder.DataTableName = "";
            this.cboFolder.DecimalPlaces = 2;
            this.cboFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFolder.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboFolder.DropdownItems")));
            this.cboFolder.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboFolder.DropDownWidth = 0;
            this.cboFolder.EditorLeftMargin = 91;
            this.cboFolder.EditorTopMargin = 15;
            this.cboFolder.FieldType = InputPrompt.EntryType.Folder;
            this.cboFolder.FileFilter = "All File (*.*)|*.*";
            this.cboFolder.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboFolder.FinderCriteriaFieldNames = null;
            this.cboFolder.FinderType = EventClasses.FinderPadType.None;
            this.cboFolder.InitialFolder = "C:\\";
            this.cboFolder.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboFolder.Items = new EventClasses.Tupple[0];
            this.cboFolder.Key = null;
            this.cboFolder.LabelText = "Select folder:";
            this.cboFolder.LabelVisible = true;
            this.cboFolder.ListColumnSortable = false;
            this.cboFolder.ListColumnTitle = "";
            this.cboFolder.ListColumnWidth = 0;
            this.cboFolder.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboFolder.ListItemImage")));
            this.cboFolder.ListMultiSelection = true;
            this.cboFolder.ListOnlyView = false;
            this.cboFolder.Location = new System.Drawing.Point(0, 0);
            this.cboFolder.LookupAsPopupList = false;
            this.cboFolder.LookupAutoSearchFields = new string[0];
            this.cboFolder.LookupCanCreate = false;
            this.cboFolder.LookupField1 = "";
            this.cboFolder.LookupField2 = "";
            this.cboFolder.LookupFilter = "";
            this.cboFolder.LookupOtherFields = null;
            this.cboFolder.LookupTable = "";
            this.cboFolder.MaximumLength = 50;
            this.cboFolder.MultiLineText = false;
            this.cboFolder.Name = "cboFolder";
            this.cboFolder.NumericMask = "";
            this.cboFolder.NumericMaximum = ((long)(2147483647));
            this.cboFolder.NumericMinimum = ((long)(-2147483647));
            this.cboFolder.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboFolder.Orientation = Library.Orientation.Horizontal;
            this.cboFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.cboFolder.ReadOnly = false;
            this.cboFolder.RestrictedChars = "";
            this.cboFolder.SelectedIndex = -1;
            this.cboFolder.Size = new System.Drawing.Size(597, 28);
            this.cboFolder.TabIndex = 20;
            this.cboFolder.TooltipText = "";
            this.cboFolder.TreeItems = null;
            this.cboFolder.Value = "C:\\";
            this.cboFolder.Visible_FileBox_AddButton = false;
            // 
            // wizardPage3
            // 
            this.wizardPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage3.AntiAlias = false;
            this.wizardPage3.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage3.Controls.Add(this.gridReport1);
            this.wizardPage3.Controls.Add(this.cboLocation);
            this.wizardPage3.Controls.Add(this.txtDate);
            this.wizardPage3.Location = new System.Drawing.Point(7, 102);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.PageTitle = "Specify date and location...";
            this.wizardPage3.Size = new System.Drawing.Size(597, 309);
            this.wizardPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.TabIndex = 9;
            // 
            // gridReport1
            // 
            this.gridReport1.AllowSelection = true;
            this.gridReport1.AllowSelectionDrag = false;
            this.gridReport1.AllowSorting = true;
            this.gridReport1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = null;
            this.gridReport1.DocumentTitle = "";
            this.gridReport1.HiddenColumns = new string[] {
        "FileName"};
            this.gridReport1.HideColors = false;
            this.gridReport1.Location = new System.Drawing.Point(0, 25);
            this.gridReport1.MultiSelection = false;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(597, 284);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 23;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // cboLocation
            // 
            this.cboLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLocation.AutoSizeBox = true;
            this.cboLocation.AutoSort = true;
            this.cboLocation.BackColor = System.Drawing.Color.Transparent;
            this.cboLocation.Canceled = false;
            this.cboLocation.CheckList = false;
            this.cboLocation.ContentOrientation = Library.Orientation.Horizontal;
            this.cboLocation.Customizable = false;
            this.cboLocation.DataFieldName = "";
            this.cboLocation.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboLocation.DataTableName = "";
            this.cboLocation.DecimalPlaces = 2;
            this.cboLocation.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboLocation.DropdownItems")));
            this.cboLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLocation.DropDownWidth = 0;
            this.cboLocation.EditorLeftMargin = 100;
            this.cboLocation.EditorTopMargin = 15;
            this.cboLocation.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboLocation.FileFilter = "All File (*.*)|*.*";
            this.cboLocation.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboLocation.FinderCriteriaFieldNames = null;
            this.cboLocation.FinderType = EventClasses.FinderPadType.None;
            this.cboLocation.InitialFolder = "C:\\";
            this.cboLocation.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboLocation.Items = new EventClasses.Tupple[0];
            this.cboLocation.Key = null;
            this.cboLocation.LabelText = "Stock Location:";
            this.cboLocation.LabelVisible = true;
            this.cboLocation.ListColumnSortable = false;
            this.cboLocation.ListColumnTitle = "";
            this.cboLocation.ListColumnWidth = 0;
            this.cboLocation.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLocation.ListItemImage")));
            this.cboLocation.ListMultiSelection = true;
            this.cboLocation.ListOnlyView = false;
            this.cboLocation.Location = new System.Drawing.Point(226, 0);
            this.cboLocation.LookupAsPopupList = false;
            this.cboLocation.LookupAutoSearchFields = new string[0];
            this.cboLocation.LookupCanCreate = false;
            this.cboLocation.LookupField1 = "";
            this.cboLocation.LookupField2 = "";
            this.cboLocation.LookupFilter = "";
            this.cboLocation.LookupOtherFields = null;
            this.cboLocation.LookupTable = "";
            this.cboLocation.MaximumLength = 50;
            this.cboLocation.MultiLineText = false;
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.NumericMask = "";
            this.cboLocation.NumericMaximum = ((long)(2147483647));
            this.cboLocation.NumericMinimum = ((long)(-2147483647));
            this.cboLocation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLocation.Orientation = Library.Orientation.Horizontal;
            this.cboLocation.ReadOnly = false;
            this.cboLocation.RestrictedChars = "";
            this.cboLocation.SelectedIndex = -1;
            this.cboLocation.Size = new System.Drawing.Size(371, 21);
            this.cboLocation.TabIndex = 22;
            this.cboLocation.TooltipText = "";
            this.cboLocation.TreeItems = null;
            this.cboLocation.Value = "";
            this.cboLocation.Visible_FileBox_AddButton = false;
            // 
            // txtDate
            // 
            this.txtDate.AutoSizeBox = true;
            this.txtDate.AutoSort = true;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Canceled = false;
            this.txtDate.CheckList = false;
            this.txtDate.ContentOrientation = Library.Orientation.Horizontal;
            this.txtDate.Customizable = false;
            this.txtDate.DataFieldName = "";
            this.txtDate.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtDate.DataTableName = "";
            this.txtDate.DecimalPlaces = 2;
            this.txtDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtDate.DropdownItems")));
            this.txtDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtDate.DropDownWidth = 0;
            this.txtDate.EditorLeftMargin = 100;
            this.txtDate.EditorTopMargin = 15;
            this.txtDate.FieldType = InputPrompt.EntryType.Date;
            this.txtDate.FileFilter = "All File (*.*)|*.*";
            this.txtDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtDate.FinderCriteriaFieldNames = null;
            this.txtDate.FinderType = EventClasses.FinderPadType.None;
            this.txtDate.InitialFolder = "C:\\";
            this.txtDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDate.Items = new EventClasses.Tupple[0];
            this.txtDate.Key = null;
            this.txtDate.LabelText = "Transaction Date:";
            this.txtDate.LabelVisible = true;
            this.txtDate.ListColumnSortable = false;
            this.txtDate.ListColumnTitle = "";
            this.txtDate.ListColumnWidth = 0;
            this.txtDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDate.ListItemImage")));
            this.txtDate.ListMultiSelection = true;
            this.txtDate.ListOnlyView = false;
            this.txtDate.Location = new System.Drawing.Point(0, 0);
            this.txtDate.LookupAsPopupList = false;
            this.txtDate.LookupAutoSearchFields = new string[0];
            this.txtDate.LookupCanCreate = false;
            this.txtDate.LookupField1 = "";
            this.txtDate.LookupField2 = "";
            this.txtDate.LookupFilter = "";
            this.txtDate.LookupOtherFields = null;
            this.txtDate.LookupTable = "";
            this.txtDate.MaximumLength = 50;
            this.txtDate.MultiLineText = false;
            this.txtDate.Name = "txtDate";
            this.txtDate.NumericMask = "";
            this.txtDate.NumericMaximum = ((long)(2147483647));
            this.txtDate.NumericMinimum = ((long)(-2147483647));
            this.txtDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDate.Orientation = Library.Orientation.Horizontal;
            this.txtDate.ReadOnly = false;
            this.txtDate.RestrictedChars = "";
            this.txtDate.SelectedIndex = -1;
            this.txtDate.Size = new System.Drawing.Size(220, 21);
            this.txtDate.TabIndex = 21;
            this.txtDate.TooltipText = "";
            this.txtDate.TreeItems = null;
            this.txtDate.Value = "0";
            this.txtDate.Visible_FileBox_AddButton = false;
            // 
            // wizardPage4
            // 
            this.wizardPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage4.AntiAlias = false;
            this.wizardPage4.BackButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wizardPage4.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage4.CancelButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wizardPage4.Controls.Add(this.labelX1);
            this.wizardPage4.Controls.Add(this.barPost);
            this.wizardPage4.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wizardPage4.Location = new System.Drawing.Point(7, 102);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.NextButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wizardPage4.PageTitle = "Finally...";
            this.wizardPage4.Size = new System.Drawing.Size(597, 309);
            this.wizardPage4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.TabIndex = 10;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(16, 111);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(111, 15);
            this.labelX1.TabIndex = 24;
            this.labelX1.Text = "Posting transactions...";
            // 
            // barPost
            // 
            this.barPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.barPost.AutoSizeBox = true;
            this.barPost.AutoSort = true;
            this.barPost.BackColor = System.Drawing.Color.Transparent;
            this.barPost.Canceled = false;
            this.barPost.CheckList = false;
            this.barPost.ContentOrientation = Library.Orientation.Horizontal;
            this.barPost.Customizable = false;
            this.barPost.DataFieldName = "";
            this.barPost.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.barPost.DataTableName = "";
            this.barPost.DecimalPlaces = 2;
            this.barPost.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("barPost.DropdownItems")));
            this.barPost.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.barPost.DropDownWidth = 0;
            this.barPost.EditorLeftMargin = 100;
            this.barPost.EditorTopMargin = 15;
            this.barPost.FieldType = InputPrompt.EntryType.ProgressBar;
            this.barPost.FileFilter = "All File (*.*)|*.*";
            this.barPost.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.barPost.FinderCriteriaFieldNames = null;
            this.barPost.FinderType = EventClasses.FinderPadType.None;
            this.barPost.InitialFolder = "C:\\";
            this.barPost.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.barPost.Items = new EventClasses.Tupple[0];
            this.barPost.Key = null;
            this.barPost.LabelText = "";
            this.barPost.LabelVisible = false;
            this.barPost.ListColumnSortable = false;
            this.barPost.ListColumnTitle = "";
            this.barPost.ListColumnWidth = 0;
            this.barPost.ListItemImage = ((System.Drawing.Image)(resources.GetObject("barPost.ListItemImage")));
            this.barPost.ListMultiSelection = true;
            this.barPost.ListOnlyView = false;
            this.barPost.Location = new System.Drawing.Point(16, 134);
            this.barPost.LookupAsPopupList = false;
            this.barPost.LookupAutoSearchFields = new string[0];
            this.barPost.LookupCanCreate = false;
            this.barPost.LookupField1 = "";
            this.barPost.LookupField2 = "";
            this.barPost.LookupFilter = "";
            this.barPost.LookupOtherFields = null;
            this.barPost.LookupTable = "";
            this.barPost.MaximumLength = 50;
            this.barPost.MultiLineText = false;
            this.barPost.Name = "barPost";
            this.barPost.NumericMask = "";
            this.barPost.NumericMaximum = ((long)(2147483647));
            this.barPost.NumericMinimum = ((long)(-2147483647));
            this.barPost.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.barPost.Orientation = Library.Orientation.Horizontal;
            this.barPost.ReadOnly = false;
            this.barPost.RestrictedChars = "";
            this.barPost.SelectedIndex = -1;
            this.barPost.Size = new System.Drawing.Size(564, 59);
            this.barPost.TabIndex = 23;
            this.barPost.TooltipText = "";
            this.barPost.TreeItems = null;
            this.barPost.Value = "-2147483647";
            this.barPost.Visible_FileBox_AddButton = false;
            // 
            // StockTake_e
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.wizard1);
            this.Name = "StockTake_e";
            this.Size = new System.Drawing.Size(611, 469);
            this.Load += new System.EventHandler(this.StockTake_e_Load);
            this.wizard1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
