/*
 * A three-page wizard for recording whether the delegates on a chosen course attended. On page one
 * a record finder picks a stock code, and its lookups run against the CRM handler's database.
 * Moving to page two checks that a code was entered and loads that code's attendance sheet into
 * the grid when the grid is empty. On page two the Yes and No buttons write an attendance flag and
 * a reason into columns 1 and 2 of the selected rows. Moving to page three asks for confirmation
 * and runs one UPDATE per flagged row in a single transaction; after that the user either starts
 * again at page one or the hosting form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Utilities;
using Database;
using System.Linq;
using Infragistics.Win.UltraWinGrid;

using System.Data;
using Library;
using FocusFAPInterfaces;

namespace NortaLor
{
    public partial class CRM_DelegateAttendance : UserControl
    {
        /// <summary>
        /// Supplies the database used for finder lookups, for loading the attendance sheet and for
        /// running the save transaction.
        /// </summary>
        private CRM_Handler _crm;
        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wzPage1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Library.RecordFinder txtStock;
        private DevComponents.DotNetBar.WizardPage wzPage2;
        private DevComponents.DotNetBar.WizardPage wzPage3;
        private Label label4;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnYES;
        private DevComponents.DotNetBar.ButtonItem btnNO;
        private GridReport mrAttendance;
        private DevComponents.DotNetBar.LabelX labelX1;
        private bool _ignoreOpns;


        /// <summary>
        /// Primary constructor function.
        /// </summary>
        public CRM_DelegateAttendance()
            : base()
        {
            // Must run first, because it creates the controls that the handlers below attach to.
            InitializeComponent();

            _crm = new CRM_Handler();

            // configure events only
            txtStock.QueryDatabase += txtCode_QueryDatabase;
            wizard1.CancelButtonClick += wizard1_CancelButtonClick;
            wizard1.FinishButtonClick += wizard1_FinishButtonClick;
            wizard1.WizardPageChanging += wizard1_WizardPageChanging;
            wizard1.WizardPageChanged += wizard1_WizardPageChanged;

            // provide ability to change options automatically
            this.txtStock.ValueChanged += txtStock_ValueChanged;
            this.txtStock.KeyDown += MoveToNextPage;
            this.mrAttendance.InitializeRow += mrTasks_InitializeRow;
            this.mrAttendance.RowSelectionChanged += mrTasks_RowSelectionChanged;
            
            // Turns off the sorting that the designer enabled, so rows keep the order in which
            // they were loaded.
            this.mrAttendance.AllowSorting = false;
        }

        private void MoveToNextPage(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the stock finder selects page two directly, without clicking Next.
            if (e.KeyCode == Keys.Return)
            {
                this.wizard1.SelectedPage = this.wzPage2;
            }
        }

        private void mrTasks_RowSelectionChanged(object sender, EventArgs e)
        {
            // Both buttons are enabled only when a row is selected and its first cell does not
            // read "1"; for example, a row whose first cell is "1" leaves Yes and No disabled.
            bool opnsAllowed = ((mrAttendance.SelectedRow != null) && 
                                (mrAttendance.SelectedRow.Cells[0].Value.ToString() != "1"));

            this.btnNO.Enabled = opnsAllowed;
            this.btnYES.Enabled = opnsAllowed;

            _ignoreOpns = false;
        }

        #region Events For The Wizard
        private void wizard1_CancelButtonClick(object sender, CancelEventArgs e)
        {
            // provide chance to close window
            Close();
        }

        private void chkStock_CheckedChanged(object sender, EventArgs e)
        {
            this.mrAttendance.DataSource = null; // force reset
        }

        private void chkLeader_CheckedChanged(object sender, EventArgs e)
        {
            this.mrAttendance.DataSource = null; // force reset
        }

        private void chkCode_CheckedChanged(object sender, EventArgs e)
        {
            this.mrAttendance.DataSource = null; // force reset
        }

        /// <summary>
        /// Colours each row by its column 1 value: text that lower-cases to "true" gives a bold
        /// white on midnight blue row, any other non-null value such as "False" gives yellow, and
        /// DBNull keeps the default look. Any exception while styling is swallowed.
        /// </summary>
        private void mrTasks_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                if (!(e.Row.Cells[1].Value is DBNull))
                {
                    if (e.Row.Cells[1].Value.ToString().ToLower() == "true")
                    {
                        e.Row.Appearance.BackColor = Color.MidnightBlue;
                        e.Row.Appearance.BackColor2 = Color.MidnightBlue;
                        e.Row.Appearance.ForeColor = Color.White;
                        e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    }
                    else
                    {
                        e.Row.Appearance.BackColor = Color.Yellow;
                        e.Row.Appearance.BackColor2 = Color.Yellow;
                        e.Row.Appearance.ForeColor = Color.Black;
                        e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.Default;
                    }
                }
            }
            catch { }
        }

        private void txtStock_ValueChanged(object sender, EventArgs e)
        {
            this.mrAttendance.DataSource = null;
        }

        private void wizard1_WizardPageChanged(object sender, WizardPageChangeEventArgs e)
        {
            // programicaclly, we can change ACTIONS
            if (e.OldPage == this.wzPage2)
            {
                // Runs only after the move from page two to page three has gone through, which
                // means the save succeeded.
                if (e.NewPage == this.wzPage3)
                {
                    // finished, close valid?
                    if (ErrorLogger.ConfirmTrue("Finished processing...\r\n Would you like to enter more attendance sheets?"))
                    {
                        // Clearing the grid makes the next entry into page two reload the sheet
                        // from the database.
                        this.mrAttendance.DataSource = null;
                        this.wizard1.SelectedPage = this.wzPage1;
                    }
                    else
                        Close();
                }
            }
        }

        private void wizard1_WizardPageChanging(object sender, WizardCancelPageChangeEventArgs e)
        {
            // programicaclly, we can change ACTIONS
            if (e.NewPage == this.wzPage2)
            {
                // ValidOptions shows its own message, so a cancelled move needs no further prompt
                // here.
                e.Cancel = !ValidOptions;

                if (!e.Cancel)
                {
                    DataSet ds = this.mrAttendance.DataSource;
                    // The sheet is reloaded only when the grid is empty, so marks made before
                    // going back to page one survive unless the stock code was changed, which
                    // clears the grid.
                    if ((ds == null) || (ds.Tables.Count == 0) || (ds.Tables[0].Rows.Count == 0))
                    {
                        // refill data
                        _ignoreOpns = true;
                        this.mrAttendance.DataSource = _crm.getAttendanceSheet(this.txtStock.Value as string);
                        _ignoreOpns = false;
                    }
                }
            }
            else if ((e.OldPage == this.wzPage2) && (e.NewPage == this.wzPage3))
            {
                // Any cancel below keeps the user on page two with the grid's marks intact.
                if (NewEntriesExist)
                {
                    if (!ErrorLogger.ConfirmTrue("About to process attendance sheet entries. Proceed?"))
                    {
                        e.Cancel = true;
                        return; // nothing more to do here
                    }

                    if (!SaveNewAttendanceSheets())
                    {
                        ErrorLogger.Prompt("Errors occurred while saving. Please view error log.");
                        e.Cancel = true;
                    }
                }
                else
                {
                    ErrorLogger.Prompt("Sorry, but you must select attendance-sheet entries from the list.");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Queues an update for each row whose column 0 is enabled and whose column 1 holds a
        /// non-null value, then runs them all as one transaction and returns its result.
        /// NewEntriesExist is checked first, so the list is not empty when this is reached from the
        /// wizard.
        /// </summary>
        private bool SaveNewAttendanceSheets()
        {
            List<QueryHandler> qhs = new List<QueryHandler>();

            for (int i = 0; i < this.mrAttendance.RowCount; i++)
            {
                if (this.mrAttendance.IsEnabled(0, i))
                {
                    object oFlag = this.mrAttendance.GetCellValue(i, 1);

                    if ((!(oFlag is DBNull)) && (oFlag != null))
                    {
                        SaveAttendanceSheet(qhs, i);
                    }
                }
            }

            return _crm.DATABASE.ExecuteTransaction(qhs);
        }

        private void SaveAttendanceSheet(List<QueryHandler> qhs, int i)
        {
            // Reads the flag from column 1, the delegate key from the hidden "ID" column and the
            // reason from column 2. Yes writes an empty reason, and No writes the text the user
            // typed.
            object oFlag = this.mrAttendance.GetCellValue(i, 1);
            string id = this.mrAttendance.GetCellValue(i, "ID") as string;
            string osReason = this.mrAttendance.GetCellValue(i, 2) as string;

            // Updates the delegate row that matches both the current company and this DelegateID,
            // and stamps it with the current time and user.
            var qh = new QueryHandler("CRM_Opportunity_Delegates", QueryType.UPDATE);
            qh.AddWhereClause(Relation.NONE, Brackets.NONE, "CompanyRecNo",
                                Condition.EQUAL_TO, DatabaseHandlers.CompanyCode,
                                Brackets.NONE, FieldType.FIELD_TYPE_INT);
            qh.AddWhereClause(Relation.AND, Brackets.NONE, "DelegateID",
                                Condition.EQUAL_TO, id,
                                Brackets.NONE, FieldType.FIELD_TYPE_VARCHAR);
            qh.AddParameter("Attendance_Status", oFlag, FieldType.FIELD_TYPE_BOOL);
            qh.AddParameter("Attendance_Ack_Date", DateTime.Now, FieldType.FIELD_TYPE_DATE);
            qh.AddParameter("Attendance_Ack_User", DatabaseHandlers.USERID, FieldType.FIELD_TYPE_VARCHAR);
            qh.AddParameter("NonAttendanceReason", osReason, FieldType.FIELD_TYPE_VARCHAR);
            qhs.Add(qh);
        }

        /// <summary>
        /// Applies the same row test as SaveNewAttendanceSheets, but returns true at the first
        /// match, so a save is attempted only when something would be written.
        /// </summary>
        private bool NewEntriesExist
        {
            get
            {
                for (int i = 0; i < this.mrAttendance.RowCount; i++)
                {
                    if (this.mrAttendance.IsEnabled(0, i))
                    {
                        object oFlag = this.mrAttendance.GetCellValue(i, 1);
                        if ((!(oFlag is DBNull)) && (oFlag != null))
                            return true;
                    }
                }
                return false;
            }
        }


        private string TaskFilter
        {
            get
            {
                return String.Format("StockCode = '{0}'", (this.txtStock.Text ?? "").Replace("'", "''"));
            }
        }

        private bool ValidOptions
        {
            get
            {
                // are the settings valid?
                if (this.txtStock.Text.Trim() == "")
                {
                    ErrorLogger.Prompt("Sorry, but you must enter the stock code.");
                    return false;
                }

                return true; // valid
            }
        }

        private void wizard1_FinishButtonClick(object sender, CancelEventArgs e)
        {
            // provide chance to close window
            Close();
        }

        /// <summary>
        /// Closes the form that hosts this control; when the control is not on a form, nothing
        /// happens.
        /// </summary>
        private void Close()
        {
            if (this.FindForm() != null) FindForm().Close();
        }

        /// <summary>
        /// Event handler for all queries.
        /// </summary>
        private void txtCode_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            // The finder builds its own query string; this handler only runs that query on the CRM
            // handler's database and hands the records back.
            e.Records = _crm.DATABASE.GetRecordset(e.QueryString);
        }
        #endregion

        private void btnYES_Click(object sender, EventArgs e)
        {
            // Marks every selected row as attended with an empty reason, then moves the grid to
            // the next row.
            if (this.mrAttendance.SelectedRow != null)
            {
                SetSelectionFlag(true, "");
                
                // move to next record
                this.mrAttendance.gotoNextRow();
            }
        }

        private void SetSelectionFlag(bool flag, string nonAttendanceReason)
        {
            // Writes to all selected rows, not just the current one, so a multi-row selection is
            // marked in one click.
            for (int i=0; i < this.mrAttendance.SelectedRows.Count; i++)
            {
                this.mrAttendance.SelectedRows[i].Cells[1].Value = flag;
                this.mrAttendance.SelectedRows[i].Cells[2].Value = nonAttendanceReason;
            }
        }

        private void btnNO_Click(object sender, EventArgs e)
        {
            if (this.mrAttendance.SelectedRow != null)
            {
                // The reason is required. A blank or cancelled input box returns an empty or
                // whitespace string, and then the rows are left unchanged and the grid stays on
                // the current row.
                string osReason = Microsoft.VisualBasic.Interaction.InputBox("Please enter the reason for the non-attendance.", 
                                                                             "Delegate Attendance", "", -1, -1);
                if (!String.IsNullOrWhiteSpace(osReason))
                {
                    SetSelectionFlag(false, osReason);

                    // move to next record
                    this.mrAttendance.gotoNextRow();
                }
            }
        }
    }
}
