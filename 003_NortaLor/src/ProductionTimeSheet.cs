/*
 * Runs a three-page wizard for recording production time sheets. Page one picks filters (personnel
 * code, project code, project leader). Page two loads matching task rows into a grid where the
 * user marks them done, and page three confirms the save. Leaving page one builds a filter from
 * the ticked options and loads the grid only when it is empty, so every filter edit clears the
 * grid to force a reload. Leaving page two gathers the ticked, unlocked rows into query handlers
 * and runs them as one database transaction, while the grid's InitializeRow handler does the row
 * colouring, cost-code checks and tick propagation, guarded by a shared flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

namespace NortaLor
{
    public class ProductionTimeSheet : UserControl
    {
        /// <summary>
        /// Used both to load the task rows and to build and execute the save transaction.
        /// </summary>
        Utilities.Production prod;
        Utilities.JobCosting job;
        /// <summary>
        /// While true, InitializeRow skips its propagation step; it is set during the bulk load and
        /// while propagation itself writes into neighbouring rows.
        /// </summary>
        private bool _ignoreOpns;
        /// <summary>
        /// Pressing Enter in any of the three finders jumps straight to the grid page.
        /// </summary>
        private void MoveToNextPage(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                wizard1.SelectedPage = wzPage2;
            }
        }
        private void mrTasks_RowSelectionChanged(object sender, EventArgs e)
        {
            // The buttons are usable only when a row is selected and its column 0 is not "1", the
            // value InitializeRow treats as an already-recorded, locked row.
            btnNO.Enabled = btnYES.Enabled = mrTasks.SelectedRow != null && ((((mrTasks.SelectedRow.Cells[0]).Value).ToString()) != "1");
            // Clears the guard on every selection change, so propagation is active again even if
            // an earlier InitializeRow pass left it set.
            _ignoreOpns = false;
        }
        private void wizard1_CancelButtonClick(object sender, CancelEventArgs e)
        {
            Close();
        }
        private void chkStock_CheckedChanged(object sender, EventArgs e)
        {
            // Emptying the grid makes the next move to page two reload rows with the new filter
            // instead of keeping the old list.
            mrTasks.DataSource = null;
        }
        private void chkLeader_CheckedChanged(object sender, EventArgs e)
        {
            mrTasks.DataSource = null;
        }
        private void chkCode_CheckedChanged(object sender, EventArgs e)
        {
            mrTasks.DataSource = null;
        }
        private void mrTasks_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                // The Date cell is overwritten with display text in the form day, weekday, month,
                // year; SaveTimeSheet later reads this text back through
                // SharedRoutines.ToDateTime.
                e.Row.Cells["Date"].Value = Convert.ToDateTime(e.Row.Cells["Date"].Value).ToString("dd ddd MMM yyyy");
                // Column 0 equal to "1" marks a row recorded earlier: its first cell is disabled,
                // which is what IsEnabled(0, i) checks when saving.
                if (((e.Row.Cells[0]).Value).ToString() == "1")
                {
                    e.Row.Cells[0].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Row.Appearance.BackColor = Color.SaddleBrown;
                    e.Row.Appearance.BackColor2 = Color.SaddleBrown;
                    e.Row.Appearance.ForeColor = Color.White;
                }            
            }
            catch { }
            try
            {
                // A tick in column 1 is refused when the row has a blank cost code; the value is
                // reset to "0" and a tip is shown on the grid.
                if (Convert.ToBoolean((e.Row.Cells[1]).Value))
                {
                    if (((e.Row.Cells["Cost Code"]).Value).ToString().Trim() == "")
                    {
                        Utilities.ErrorLogger.ShowTip("There is no cost code assigned to task.", mrTasks);
                        e.Row.Cells[1].Value = "0";
                    }
                }
            }
            catch { }
            try
            {
                // Unlocked rows are drawn bold on dark blue when ticked, and plain on a
                // transparent background when not.
                if (((e.Row.Cells[0]).Value).ToString() == "0")
                {
                    if (((e.Row.Cells[1]).Value).ToString() == "1")
                    {
                        e.Row.Appearance.BackColor = Color.MidnightBlue;
                        e.Row.Appearance.BackColor2 = Color.MidnightBlue;
                        e.Row.Appearance.ForeColor = Color.White;
                        e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    }
                    else
                    {
                        e.Row.Appearance.BackColor = Color.FromArgb(0, 0, 0, 0);
                        e.Row.Appearance.BackColor2 = Color.FromArgb(0, 0, 0, 0);
                        e.Row.Appearance.ForeColor = Color.Black;
                        e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.Default;
                    }
                }
            }
            catch { }
            try
            {
                // Propagation keeps the ticks of one TaskID consistent across adjacent rows.
                // Ticking a row ticks the run of same-TaskID rows above it, and unticking clears
                // the run below. For example, if rows 3, 4 and 5 share a TaskID, ticking row 5
                // ticks 4 and 3, and unticking row 3 clears 4 and 5.
                if (!_ignoreOpns)
                {
                    // Set before the writes below so that any InitializeRow they raise for the
                    // neighbouring rows does not start another propagation.
                    _ignoreOpns = true;
                    string tid = ((e.Row.Cells["TaskID"]).Value).ToString();
                    if (Convert.ToBoolean((e.Row.Cells[1]).Value))
                    {
                        for (int i = e.Row.Index - 1; i >= 0; i--)
                        {
                            // The walk stops at the first row with a different TaskID, so it
                            // relies on rows of one task being adjacent, which is why sorting is
                            // switched off in the constructor.
                            if (tid != (mrTasks.GetCellValue(i, "TaskID")).ToString()) break;
                            mrTasks.SetCellValue(1, i, "1");
                        }
                    }
                    else
                    {
                        // Any exception in this walk is swallowed by the catch below, and in that
                        // case the guard is not reset here.
                        for (int i = e.Row.Index + 1; i <= mrTasks.RowCount; i++)
                        {
                            if (tid != (mrTasks.GetCellValue(i, "TaskID")).ToString()) break;
                            mrTasks.SetCellValue(1, i, "0");
                        }
                    }
                    _ignoreOpns = false;
                }
            }
            catch { }
        }
        private void txtStock_ValueChanged(object sender, EventArgs e)
        {
            // The finder text drives its check box: any non-blank entry ticks it, and blank
            // unticks it.
            chkStock.Checked = txtStock.Text.Trim() != "";
            mrTasks.DataSource = null;
        }
        private void txtLeader_ValueChanged(object sender, EventArgs e)
        {
            chkLeader.Checked = txtLeader.Text.Trim() != "";
            mrTasks.DataSource = null;
        }
        private void txtCode_ValueChanged(object sender, EventArgs e)
        {
            chkCode.Checked = txtCode.Text.Trim() != "";
            mrTasks.DataSource = null;
        }
        private void wizard1_WizardPageChanged(object sender, DevComponents.DotNetBar.WizardPageChangeEventArgs e)
        {
            // Reached only when WizardPageChanging allowed the move, so the save has already
            // succeeded. Answering yes clears the grid and restarts at page one, otherwise the
            // hosting form closes.
            if (e.OldPage == wzPage2)
            {
                if (e.NewPage == wzPage3)
                {
                    if (Utilities.ErrorLogger.ConfirmTrue("Finished processing...\r\n Would you like to enter more time sheets?"))
                    {
                        mrTasks.DataSource = null;
                        wizard1.SelectedPage = wzPage1;
                    }
                    else Close();
                }
            }
        }
        private void wizard1_WizardPageChanging(object sender, DevComponents.DotNetBar.WizardCancelPageChangeEventArgs e)
        {
            if (e.NewPage == wzPage2)
            {
                // Assigns Cancel from ValidOptions (which prompts on failure) and continues only
                // when the options are valid.
                if (!(e.Cancel = !ValidOptions))
                {
                    DataSet ds = mrTasks.DataSource;
                    // Rows already in the grid are kept, so going back to page one and returning
                    // without changing a filter preserves the user's ticks.
                    if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    {
                        if (!Utilities.ErrorLogger.ConfirmTrue("About to load job records... Proceed?"))
                        {
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            // Suppresses propagation while each loaded row raises InitializeRow;
                            // colouring and cost-code checks still run.
                            _ignoreOpns = true;
                            mrTasks.DataSource = prod.getTimeSheet(TaskFilter);
                            _ignoreOpns = false;
                        }
                    }
                }
            }
            else if (e.OldPage == wzPage2 && e.NewPage == wzPage3)
            {
                if (NewEntriesExist)
                {
                    if (!Utilities.ErrorLogger.ConfirmTrue("About to process new time sheet entries. Proceed?"))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // On a failed save the wizard stays on page two with all ticks intact, so
                        // the user can retry.
                        if (!SaveNewTimeSheets())
                        {
                            Utilities.ErrorLogger.Prompt("Errors occurred while saving. Please view error log.");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else
                {
                    // Reached when no unlocked row is ticked, including when the grid is empty.
                    Utilities.ErrorLogger.Prompt("Sorry, but you must select new time-sheet entries from the list.");
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Only rows that are unlocked (column 0 enabled) and ticked in column 1 are saved. Their
        /// handlers are collected first and then run together, so the caller gets a single success
        /// or failure for the whole batch.
        /// </summary>
        private bool SaveNewTimeSheets()
        {
            List<Database.QueryHandler> qhs = new List<Database.QueryHandler>();
            for (int i = 0; i < mrTasks.RowCount; i++)
            {
                if (mrTasks.IsEnabled(0, i))
                {
                    if (Convert.ToBoolean(mrTasks.GetCellValue(i, 1)))
                    {
                        SaveTimeSheet(qhs, i);
                    }
                }
            }
            return prod.DATABASE.ExecuteTransaction(qhs);
        }
        private void SaveTimeSheet(List<Database.QueryHandler> qhs, int i)
        {
            DateTime Xdt = Utilities.SharedRoutines.ToDateTime(mrTasks.GetCellValue(i, "Date"));
            string tid = (mrTasks.GetCellValue(i, "TaskID")).ToString();
            string tsk = (mrTasks.GetCellValue(i, "Task")).ToString();
            string lvl = (mrTasks.GetCellValue(i, "Schedule")).ToString();
            string stk = (mrTasks.GetCellValue(i, "Stock Code")).ToString();
            string sup = (mrTasks.GetCellValue(i, "Supplier")).ToString();
            string pnl = (mrTasks.GetCellValue(i, "Cost Code")).ToString();

            // Only adds this row's handlers to the shared list; nothing is executed until
            // ExecuteTransaction.
            prod.FillTimeSheetHandlers(qhs, Xdt, tid, tsk, lvl, stk, sup, pnl);
        }
        /// <summary>
        /// Uses the same unlocked-and-ticked test as SaveNewTimeSheets and returns at the first
        /// match.
        /// </summary>
        private bool NewEntriesExist
        {
            get
            {
                for (int i = 0; i < mrTasks.RowCount; i++)
                {
                    if (mrTasks.IsEnabled(0, i))
                    {
                        if (Convert.ToBoolean(mrTasks.GetCellValue(i, 1)))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Builds a condition string joined by AND in the order personnel, project code, leader,
        /// with single quotes doubled. For example, a code of O'Neil becomes Personnel = 'O''Neil'.
        /// The company code is inserted unquoted, and the result is empty when no box is ticked,
        /// which ValidOptions rules out before loading.
        /// </summary>
        private string TaskFilter
        {
            get
            {
                string flt = "";
                if (chkCode.Checked)
                {
                    flt += string.Format("Personnel = '{0}'", txtCode.Text.Replace("'", "''"));
                }
                if (chkStock.Checked)
                {
                    if (flt.Trim() != "") flt += " AND ";
                    flt += string.Format("ProjectCode = '{0}'", txtStock.Text.Replace("'", "''"));
                }
                if (chkLeader.Checked)
                {
                    if (flt.Trim() != "") flt += " AND ";
                    flt += string.Format("ProjectCode IN (Select Code from Project_Rec where Editor = '{0}' and CompanyRecNo = {1})",
                        txtLeader.Text.Replace("'", "''"), Database.DatabaseHandlers.CompanyCode);
                }
                return flt;
            }
        }
        private bool ValidOptions
        {
            get
            {
                // At least one option must be ticked; after that, each ticked option must have
                // non-blank text. The first failing check prompts the user and returns false.
                if (!chkCode.Checked)
                    if (!chkLeader.Checked)
                        if (!chkStock.Checked)
                        {
                            Utilities.ErrorLogger.Prompt("Sorry, but you must select one of the options (Supplier, Stock or Leader).");
                            return false;
                        }
                if (chkCode.Checked)
                    if (txtCode.Text.Trim() == "")
                    {
                        Utilities.ErrorLogger.Prompt("Sorry, but you must enter the supplier code.");
                        return false;
                    }
                if (chkLeader.Checked)
                    if (txtLeader.Text.Trim() == "")
                    {
                        Utilities.ErrorLogger.Prompt("Sorry, but you must select the project leader.");
                        return false;
                    }
                if (chkStock.Checked)
                    if (txtStock.Text.Trim() == "")
                    {
                        Utilities.ErrorLogger.Prompt("Sorry, but you must enter the stock code.");
                        return false;
                    }
                return true;
            }
        }
        private void wizard1_FinishButtonClick(object sender, CancelEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Closes the hosting form if there is one; when the control is not on a form this does
        /// nothing.
        /// </summary>
        private void Close()
        {
            if (FindForm() != null) FindForm().Close();
        }
        /// <summary>
        /// Shared by all three finders: runs the finder's own query string against the production
        /// database and hands the records back through the event.
        /// </summary>
        private void txtCode_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            e.Records = prod.DATABASE.GetRecordset(e.QueryString);
        }
        private void btnYES_Click(object sender, EventArgs e)
        {
            if (mrTasks.SelectedRow != null)
            {
                // Ticks the selected row and moves on, so several rows can be marked in sequence;
                // the InitializeRow rules then act on the changed row.
                mrTasks.SelectedRow.Cells[1].Value = "1";
                mrTasks.gotoNextRow();
            }
        }
        private void btnNO_Click(object sender, EventArgs e)
        {
            if (mrTasks.SelectedRow != null)
            {
                mrTasks.SelectedRow.Cells[1].Value = "0";
                mrTasks.gotoNextRow();
            }
        }
        public ProductionTimeSheet()
        {
            InitializeComponent();
            prod = new Utilities.Production();
            job = new Utilities.JobCosting();
            // Wire up Finder Query events
            txtCode.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtCode_QueryDatabase);
            txtStock.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtCode_QueryDatabase);
            txtLeader.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtCode_QueryDatabase);
            // Wire up all events
            wizard1.CancelButtonClick += new CancelEventHandler(wizard1_CancelButtonClick);
            wizard1.FinishButtonClick += new CancelEventHandler(wizard1_FinishButtonClick);
            wizard1.WizardPageChanging += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(wizard1_WizardPageChanging);
            wizard1.WizardPageChanged += new DevComponents.DotNetBar.WizardPageChangeEventHandler(wizard1_WizardPageChanged);
            txtCode.ValueChanged += new EventHandler(txtCode_ValueChanged);
            txtLeader.ValueChanged += new EventHandler(txtLeader_ValueChanged);
            txtStock.ValueChanged += new EventHandler(txtStock_ValueChanged);
            txtCode.KeyDown += new KeyEventHandler(MoveToNextPage);
            txtLeader.KeyDown += new KeyEventHandler(MoveToNextPage);
            txtStock.KeyDown += new KeyEventHandler(MoveToNextPage);
            chkCode.CheckedChanged += new EventHandler(chkCode_CheckedChanged);
            chkLeader.CheckedChanged += new EventHandler(chkLeader_CheckedChanged);
            chkStock.CheckedChanged += new EventHandler(chkStock_CheckedChanged);
            mrTasks.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(mrTasks_InitializeRow);
            mrTasks.RowSelectionChanged += new EventHandler(mrTasks_RowSelectionChanged);
            // Overrides the designer's AllowSorting = true, so rows stay in loaded order for the
            // same-TaskID walk in InitializeRow.
            mrTasks.AllowSorting = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionTimeSheet));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wzPage1 = new DevComponents.DotNetBar.WizardPage();
            this.txtLeader = new Library.RecordFinder();
            this.txtStock = new Library.RecordFinder();
            this.txtCode = new Library.RecordFinder();
            this.chkLeader = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkStock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wzPage2 = new DevComponents.DotNetBar.WizardPage();
            this.mrTasks = new Library.GridReport();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnYES = new DevComponents.DotNetBar.ButtonItem();
            this.btnNO = new DevComponents.DotNetBar.ButtonItem();
            this.wzPage3 = new DevComponents.DotNetBar.WizardPage();
            this.label4 = new System.Windows.Forms.Label();
            this.wizard1.SuspendLayout();
            this.wzPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            this.wzPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.wzPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(229)))), ((int)(((byte)(253)))));
            this.wizard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizard1.BackgroundImage")));
            this.wizard1.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard1.CancelButtonText = "Cancel";
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonTabIndex = 3;
            // 
            // 
            // 
            this.wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.None;
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.HeaderDescriptionIndent = 125;
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderHeight = 90;
            this.wizard1.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(111, 48);
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.wizard1.HeaderTitleIndent = 125;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(867, 506);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wzPage1,
            this.wzPage2,
            this.wzPage3});
            // 
            // wzPage1
            // 
            this.wzPage1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.wzPage1.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wzPage1.BackColor = System.Drawing.Color.Transparent;
            this.wzPage1.Controls.Add(this.txtLeader);
            this.wzPage1.Controls.Add(this.txtStock);
            this.wzPage1.Controls.Add(this.txtCode);
            this.wzPage1.Controls.Add(this.chkLeader);
            this.wzPage1.Controls.Add(this.chkStock);
            this.wzPage1.Controls.Add(this.chkCode);
            this.wzPage1.Controls.Add(this.label1);
            this.wzPage1.Controls.Add(this.label2);
            this.wzPage1.Controls.Add(this.label3);
            this.wzPage1.InteriorPage = false;
            this.wzPage1.Location = new System.Drawing.Point(0, 0);
            this.wzPage1.Name = "wzPage1";
            this.wzPage1.Size = new System.Drawing.Size(867, 460);
            // 
            // 
            // 
            this.wzPage1.Style.BackgroundImage = global::NortaLor.Properties.Resources.FAP_Wiz_Image;
            this.wzPage1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.wzPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage1.TabIndex = 8;
            // 
            // txtLeader
            // 
            this.txtLeader.AllowAutoHide = true;
            this.txtLeader.AllowAutoSearch = true;
            this.txtLeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader.Appearance = appearance2;
            this.txtLeader.AutoSearchFields = new string[] {
        "Company",
        "Code"};
            this.txtLeader.AutoSize = false;
            this.txtLeader.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance4.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance4;
            editorButton1.Width = 22;
            this.txtLeader.ButtonsRight.Add(editorButton1);
            this.txtLeader.CanCreateNew = false;
            this.txtLeader.Code_Field = "Code";
            this.txtLeader.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtLeader.DropDownHeight = 300;
            this.txtLeader.DropDownList = true;
            this.txtLeader.FinderType = EventClasses.FinderPadType.Dealers;
            this.txtLeader.IsModified = false;
            this.txtLeader.Location = new System.Drawing.Point(379, 268);
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.Other_Fields = new string[] {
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
            this.txtLeader.Record_Filter = "BizRelate < 2 and (AcctType = \'PL\' or AcctType = \'CT\') and IsProdnPerson <> 0";
            this.txtLeader.Size = new System.Drawing.Size(404, 21);
            this.txtLeader.TabIndex = 10;
            this.txtLeader.Table_Name = "Dealers";
            this.txtLeader.Title_Field = "Company";
            // 
            // txtStock
            // 
            this.txtStock.AllowAutoHide = true;
            this.txtStock.AllowAutoSearch = true;
            this.txtStock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.txtStock.Appearance = appearance1;
            this.txtStock.AutoSearchFields = new string[] {
        "BKTitle",
        "Code"};
            this.txtStock.AutoSize = false;
            this.txtStock.BackColor = System.Drawing.SystemColors.Window;
            this.txtStock.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance5.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton2.Appearance = appearance5;
            editorButton2.Width = 22;
            this.txtStock.ButtonsRight.Add(editorButton2);
            this.txtStock.CanCreateNew = false;
            this.txtStock.Code_Field = "Code";
            this.txtStock.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtStock.DropDownHeight = 300;
            this.txtStock.DropDownList = true;
            this.txtStock.FinderType = EventClasses.FinderPadType.Dealers;
            this.txtStock.IsModified = false;
            this.txtStock.Location = new System.Drawing.Point(379, 228);
            this.txtStock.Name = "txtStock";
            this.txtStock.Other_Fields = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            this.txtStock.Record_Filter = null;
            this.txtStock.Size = new System.Drawing.Size(404, 21);
            this.txtStock.TabIndex = 9;
            this.txtStock.Table_Name = "Project_Rec";
            this.txtStock.Title_Field = "BKTitle";
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance3;
            this.txtCode.AutoSearchFields = new string[] {
        "Company",
        "Code"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton3.Appearance = appearance6;
            editorButton3.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton3);
            this.txtCode.CanCreateNew = false;
            this.txtCode.Code_Field = "Code";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 300;
            this.txtCode.DropDownList = true;
            this.txtCode.FinderType = EventClasses.FinderPadType.Dealers;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(379, 190);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = new string[] {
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
            this.txtCode.Record_Filter = "BizRelate < 2 and (AcctType = \'PL\' or AcctType = \'CT\') and IsProdnPerson <> 0";
            this.txtCode.Size = new System.Drawing.Size(404, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.Table_Name = "Dealers";
            this.txtCode.Title_Field = "Company";
            // 
            // chkLeader
            // 
            // 
            // 
            // 
            this.chkLeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkLeader.Location = new System.Drawing.Point(215, 268);
            this.chkLeader.Name = "chkLeader";
            this.chkLeader.Size = new System.Drawing.Size(158, 20);
            this.chkLeader.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkLeader.TabIndex = 7;
            this.chkLeader.Text = "For this Project Leader:";
            // 
            // chkStock
            // 
            // 
            // 
            // 
            this.chkStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkStock.Location = new System.Drawing.Point(215, 228);
            this.chkStock.Name = "chkStock";
            this.chkStock.Size = new System.Drawing.Size(158, 20);
            this.chkStock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkStock.TabIndex = 5;
            this.chkStock.Text = "For this Project Code:";
            // 
            // chkCode
            // 
            // 
            // 
            // 
            this.chkCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCode.Location = new System.Drawing.Point(215, 190);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(158, 20);
            this.chkCode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCode.TabIndex = 3;
            this.chkCode.Text = "For this Supplier Code:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(210, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(643, 66);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the management of Production Time Sheets.";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(642, 65);
            this.label2.TabIndex = 1;
            this.label2.Text = "This wizard will guide you through the management of all production time sheets." +
                "\r\nPlease select your prefered option from the entries below and click on the Nex" +
                "t button.\r\n";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(210, 437);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To continue, click Next.";
            // 
            // wzPage2
            // 
            this.wzPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzPage2.AntiAlias = false;
            this.wzPage2.BackColor = System.Drawing.Color.Transparent;
            this.wzPage2.Controls.Add(this.mrTasks);
            this.wzPage2.Controls.Add(this.bar1);
            this.wzPage2.Location = new System.Drawing.Point(7, 102);
            this.wzPage2.Name = "wzPage2";
            this.wzPage2.PageDescription = "Please tick as done...";
            this.wzPage2.PageHeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wzPage2.PageTitle = "Time Sheet entries...";
            this.wzPage2.Size = new System.Drawing.Size(853, 346);
            // 
            // 
            // 
            this.wzPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage2.TabIndex = 9;
            // 
            // mrTasks
            // 
            this.mrTasks.AllowSelection = true;
            this.mrTasks.AllowSelectionDrag = false;
            this.mrTasks.AllowSorting = true;
            this.mrTasks.BackColor = System.Drawing.Color.Transparent;
            this.mrTasks.CardCaptionFieldName = "";
            this.mrTasks.CardView = false;
            this.mrTasks.DataSource = null;
            this.mrTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrTasks.DocumentTitle = "";
            this.mrTasks.HiddenColumns = new string[] {
        "Prev_Done",
        "Curr_Done",
        "TaskID"};
            this.mrTasks.HideColors = false;
            this.mrTasks.Location = new System.Drawing.Point(0, 25);
            this.mrTasks.MultiSelection = false;
            this.mrTasks.Name = "mrTasks";
            this.mrTasks.SelectedIndex = -1;
            this.mrTasks.Size = new System.Drawing.Size(853, 321);
            this.mrTasks.SummaryColumns = null;
            this.mrTasks.TabIndex = 2;
            this.mrTasks.Tooltip = "";
            this.mrTasks.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.mrTasks.Visible_ToolBar = false;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnYES,
            this.btnNO});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(853, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnYES
            // 
            this.btnYES.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnYES.Enabled = false;
            this.btnYES.Image = global::NortaLor.Properties.Resources.Select;
            this.btnYES.Name = "btnYES";
            this.btnYES.Text = "Yes, done";
            this.btnYES.Click += new System.EventHandler(this.btnYES_Click);
            // 
            // btnNO
            // 
            this.btnNO.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNO.Enabled = false;
            this.btnNO.Image = global::NortaLor.Properties.Resources.No;
            this.btnNO.Name = "btnNO";
            this.btnNO.Text = "No, not done";
            this.btnNO.Click += new System.EventHandler(this.btnNO_Click);
            // 
            // wzPage3
            // 
            this.wzPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzPage3.AntiAlias = false;
            this.wzPage3.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wzPage3.BackColor = System.Drawing.Color.Transparent;
            this.wzPage3.CancelButtonVisible = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wzPage3.Controls.Add(this.label4);
            this.wzPage3.Location = new System.Drawing.Point(7, 102);
            this.wzPage3.Name = "wzPage3";
            this.wzPage3.PageDescription = "< Wizard step description >";
            this.wzPage3.PageHeaderImage = global::NortaLor.Properties.Resources.FAP_Logo3;
            this.wzPage3.PageTitle = "< Wizard step title >";
            this.wzPage3.Size = new System.Drawing.Size(853, 346);
            // 
            // 
            // 
            this.wzPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wzPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzPage3.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(76, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(704, 238);
            this.label4.TabIndex = 2;
            this.label4.Text = "SUCCESSFULLY SAVED...\r\n\r\nAll new time sheet entries were:\r\n1. Posted as job trans" +
                "actions.\r\n2. Used to update the production tasks.";
            // 
            // ProductionTimeSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.wizard1);
            this.Name = "ProductionTimeSheet";
            this.Size = new System.Drawing.Size(867, 506);
            this.wizard1.ResumeLayout(false);
            this.wzPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            this.wzPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.wzPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wzPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCode;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkLeader;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStock;
        private Library.RecordFinder txtStock;
        private Library.RecordFinder txtCode;
        private DevComponents.DotNetBar.WizardPage wzPage2;
        private DevComponents.DotNetBar.WizardPage wzPage3;
        private System.Windows.Forms.Label label4;
        private Library.RecordFinder txtLeader;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnYES;
        private DevComponents.DotNetBar.ButtonItem btnNO;
        /// <summary>
        /// Task grid. Its first two columns are read by position: column 0 "1" means the row is
        /// locked as recorded, and column 1 holds this session's done tick.
        /// </summary>
        private Library.GridReport mrTasks;
    }
}
